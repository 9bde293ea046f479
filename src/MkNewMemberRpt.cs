/*
 * Lists active members whose join date falls in the report range, one numbered row each. The query
 * drops blank and "N/A" join dates in SQL, returns rows sorted by last and first name, and then
 * keeps only dates InRange accepts. The rows are then re-sorted by join date parsed with the
 * invariant culture.
 */
using System;
using System.Linq;

namespace SelvoNor
{
    /// <summary>
    /// The active members who joined within the range, in the order they joined.
    /// </summary>
    public class MkNewMemberRpt : RangeReport
    {
        public MkNewMemberRpt(DateTime startdt, DateTime enddt, TimeSpan rangedays)
            : base("New Members Report", startdt, enddt, rangedays)
        {
            AddColumn("Count", 50);
            AddColumn("ID Number", 70);
            AddColumn("Name", 170);
            AddColumn("Address", 170);
            AddColumn("City, State, Zip", 170);
            AddColumn("Phone", 100);
            AddColumn("Date Joined", 90);
            AddColumn("New or Transfer", 100);
            AddColumn("Recruiter", 120);
            // Row slots follow the SELECT list: r[8] is datejoined, r[9] mbrDelta and r[10]
            // recruiter. OrderBy is a stable sort, so members who joined on the same date stay in
            // name order.
            var joined = Query("SELECT mbridnum, fullname, street, addr2, city, state, zip, phone, datejoined, mbrDelta, recruiter " +
                "FROM membertbl WHERE inactive = FALSE AND datejoined != '' AND datejoined != 'N/A' ORDER BY lastname, firstname;")
                .Where(r => InRange((string)r[8])).OrderBy(r => DateTime.Parse((string)r[8], System.Globalization.CultureInfo.InvariantCulture)).ToList();
            int count = 0;
            foreach (object[] r in joined)
            {
                count++;
                // Any mbrDelta code other than these two leaves the column blank.
                string how = (string)r[9] == "NEWMBR" ? "New" : (string)r[9] == "XFERIN" ? "Transfer In" : "";
                // Street and addr2 are trimmed after joining, so "12 Main St" with an empty addr2
                // gives "12 Main St" with no trailing space.
                AddRow(count.ToString(), r[0].ToString(), r[1], ((string)r[2] + " " + r[3]).Trim(),
                    string.Format("{0}, {1} {2}", r[4], r[5], r[6]), r[7], r[8], how, r[10]);
            }
            label2.Text = string.Format("Total New Members = {0}", count);
        }
    }
}
