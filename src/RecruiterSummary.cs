/*
 * Lists active members with a recruiter and a join date inside the range. It keeps the rows whose
 * date parses and falls in the range, groups them by recruiter, and fills the base form's grid and
 * totals line.
 */
using System;
using System.Linq;

namespace SelvoNor
{
    /// <summary>
    /// For the active members who joined within the range, each recruiter with the number
    /// recruited, highest first.
    /// </summary>
    public class RecruiterSummary : RangeReport
    {
        public RecruiterSummary(DateTime startdt, DateTime enddt, TimeSpan rangedays)
            : base("New Members Recruiter Summary", startdt, enddt, rangedays)
        {
            AddColumn("Recruiter", 250);
            AddColumn("Number Recruited", 130);
            // The dates are filtered here rather than in SQL because datejoined is read as text,
            // so unreadable dates drop out. Recruiters with equal counts are ordered by name.
            var recruiters = Query("SELECT recruiter, datejoined FROM membertbl WHERE inactive = FALSE AND recruiter != 'N/A' AND recruiter != '';")
                .Where(r => InRange((string)r[1])).GroupBy(r => (string)r[0])
                .OrderByDescending(g => g.Count()).ThenBy(g => g.Key).ToList();
            foreach (var g in recruiters)
                AddRow(g.Key, g.Count().ToString());
            label2.Text = string.Format("Total Recruiters = {0}     Total Recruited = {1}", recruiters.Count, recruiters.Sum(g => g.Count()));
        }
    }
}
