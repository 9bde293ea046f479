/*
 * Builds a two-column page in three blocks separated by blank rows. The first block has one count
 * per key in the counts table. The second tallies change codes for rows whose deltaDate falls in
 * the range. The last shows the post goal and the total's share of it. The footer label repeats
 * the total and the goal.
 */
using System;
using System.Linq;

namespace SelvoNor
{
    /// <summary>
    /// The membership statistics: every count MyDB.CountMembers gives, the changes recorded within
    /// the range (mbrDelta with its deltaDate), and the post's goal against the total.
    /// </summary>
    public class MostatsPage : RangeReport
    {
        public MostatsPage(DateTime startdt, DateTime enddt, TimeSpan rangedays)
            : base("Monthly Statistical Report", startdt, enddt, rangedays)
        {
            AddColumn("Membership", 300);
            AddColumn("Count", 100);
            // Each pair is a key passed to MyDB.CountMembers and the label shown for it, and rows
            // print in table order.
            string[,] counts = { { "TOT", "Total Active Members" }, { "CURRENT", "Dues Current" }, { "UNPAID", "Dues Unpaid" },
                { "INACT", "Inactive Members" }, { "NONUM", "Members Without ID Numbers" }, { "ARMY", "Army" }, { "AF", "Air Force" },
                { "NAVY", "Navy" }, { "MC", "Marines" }, { "CG", "Coast Guard" }, { "OTHER", "Other Service" },
                { "UNKNOWN", "Service Unknown" }, { "WWII", "WWII" }, { "KOR", "Korea" }, { "VIET", "Vietnam" },
                { "GREN", "Lebanon/Grenada" }, { "PAN", "Panama" }, { "GULF", "Persian Gulf" }, { "UNKNOWNERA", "Era Unknown" },
                { "MALE", "Male" }, { "FEMALE", "Female" } };
            for (int i = 0; i < counts.GetLength(0); i++)
                AddRow(counts[i, 1], MyDB.CountMembers(counts[i, 0]).ToString());

            // There is no inactive filter here, so dropped, resigned and deceased members are
            // counted too. Each member row adds at most one change, the current mbrDelta, and only
            // when its deltaDate is in range.
            var changes = Query("SELECT mbrDelta, deltaDate FROM membertbl;").Where(r => InRange((string)r[1])).Select(r => (string)r[0]).ToList();
            AddRow("", "");
            AddRow("Changes During The Period", "");
            AddRow("Joined", changes.Count(d => d == "NEWMBR").ToString());
            AddRow("Transferred In", changes.Count(d => d == "XFERIN").ToString());
            // DROP and RESIGN are tallied together on one row.
            AddRow("Dropped or Resigned", changes.Count(d => d == "DROP" || d == "RESIGN").ToString());
            AddRow("Deceased", changes.Count(d => d == "DECEASED").ToString());
            AddRow("Transferred Out", changes.Count(d => d == "XFEROUT").ToString());

            int total = MyDB.CountMembers("TOT");
            AddRow("", "");
            AddRow("Post Goal", cono.postgoal.ToString());
            // The guard keeps a zero goal from dividing, and the cell then stays blank. The
            // integer division truncates, so a total of 47 against a goal of 60 gives 4700 / 60 =
            // 78, shown as "78%".
            AddRow("Percent of Post Goal", cono.postgoal > 0 ? (total * 100 / cono.postgoal) + "%" : "");
            label2.Text = string.Format("Total Active Members = {0}     Post Goal = {1}", total, cono.postgoal);
        }
    }
}
