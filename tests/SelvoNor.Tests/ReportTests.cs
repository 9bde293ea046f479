/*
 * Builds each report form, either directly or through the GetDateRange dialog, and checks its
 * grid, totals label and printed text against small member sets. The range reports share one March
 * range, and grid column 1 holds the member ID. Calendar picks go through AcctngCalendar and
 * PickDate, and typed dates go through TypedRange. The transmittal test also checks that printing
 * stores its numbers in the post file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class ReportTests : TestDb
    {
        private static readonly DateTime start = new DateTime(2027, 3, 1);
        private static readonly DateTime end = new DateTime(2027, 3, 31);
        /// <summary>
        /// The day before start is subtracted so that both ends count: 31 March minus 28 February
        /// gives 31 days.
        /// </summary>
        private static readonly TimeSpan days = end - start.AddDays(-1);

        private static string[][] Grid(Form report)
        {
            // Returns the grid's rows as strings, one array per row.
            return Ui.Rows(Ui.Find<DataGridView>(report, "dataGridView1")).ToArray();
        }

        private static string Totals(Form report)
        {
            // label2 carries the report's totals line.
            return Ui.Find<Label>(report, "label2").Text;
        }

        [Fact]
        public void NewMembersReportListsActiveMembersJoinedInRange()
        {
            // Members who joined on either end of the range are in; those who joined before it,
            // are inactive, or have N/A are out.
            Member(1, "Late", "Lu", "datejoined", "03/31/2027", "mbrDelta", "XFERIN", "recruiter", "Sam");
            Member(2, "Early", "Ed", "datejoined", "03/01/2027", "mbrDelta", "NEWMBR");
            Member(3, "Before", "Bo", "datejoined", "02/28/2027");
            Member(4, "Gone", "Gus", "datejoined", "03/10/2027", "inactive", true);
            Member(5, "Old", "Ola", "datejoined", "N/A");
            MkNewMemberRpt r = new MkNewMemberRpt(start, end, days);
            string[][] rows = Grid(r);
            Assert.Equal(new[] { "2", "1" }, rows.Select(x => x[1]));
            // Column 7 spells out the change code, NEWMBR as New and XFERIN as Transfer In; column
            // 8 is the recruiter.
            Assert.Equal(new[] { "New", "Transfer In" }, rows.Select(x => x[7]));
            Assert.Equal("Sam", rows[1][8]);
            Assert.Contains("31 Days", Ui.Find<Label>(r, "label1").Text);
            Assert.Contains("= 2", Totals(r));
        }

        [Fact]
        public void NewMembersReportPrintsEachColumnApart()
        {
            Member(7, "Printer", "Pam", "phone", "703-555-1234", "datejoined", "03/05/2027", "mbrDelta", "NEWMBR", "recruiter", "Sam");
            // The mark is set one second earlier, so the print made next is newer than it.
            DateTime before = DateTime.Now.AddSeconds(-1);
            MkNewMemberRpt r = new MkNewMemberRpt(start, end, days);
            r.Show();
            Ui.Run(() => Ui.ClickButton(r, "prtbtn"), Ui.Click("OK"));
            string text = Ui.Printed(before, "Printer");
            // Requiring at least one space between phone, join date, type and recruiter shows that
            // the printed columns don't run together.
            Assert.Matches(@"703-555-1234 +03/05/2027 +New +Sam", text);
        }

        [Fact]
        public void RecruiterSummaryCountsRecruitsInRange()
        {
            Member(1, "A", "A", "datejoined", "03/02/2027", "recruiter", "Sam");
            Member(2, "B", "B", "datejoined", "03/03/2027", "recruiter", "Sam");
            Member(3, "C", "C", "datejoined", "03/04/2027", "recruiter", "Ann");
            Member(4, "D", "D", "datejoined", "04/04/2027", "recruiter", "Ann");
            Member(5, "E", "E", "datejoined", "03/04/2027", "recruiter", "N/A");
            Member(6, "F", "F", "datejoined", "03/04/2027", "recruiter", "Ann", "inactive", true);
            string[][] rows = Grid(new RecruiterSummary(start, end, days));
            // Sam recruited two members in range. Ann's April recruit and her inactive one don't
            // count, and N/A is not a recruiter.
            Assert.Equal(new[] { "Sam:2", "Ann:1" }, rows.Select(x => x[0] + ":" + x[1]));
        }

        [Fact]
        public void MonthlyStatsCountsMembersAndChangesInRange()
        {
            // A goal of 4 with 3 active members gives 75%.
            cono.postgoal = 4;
            Member(1, "A", "A", "service", "Navy", "era", "Korea", "gender", "Male", "duesstatus", "CURRENT", "mbrDelta", "NEWMBR", "deltaDate", "03/05/2027");
            Member(2, "B", "B", "service", "Navy", "gender", "Female", "duesstatus", "UNPAID", "mbrDelta", "XFERIN", "deltaDate", "03/06/2027");
            Member(3, "C", "C", "inactive", true, "mbrDelta", "RESIGN", "deltaDate", "03/07/2027");
            Member(4, "D", "D", "inactive", true, "mbrDelta", "DECEASED", "deltaDate", "04/07/2027");
            Member(0, "E", "E", "mbrDelta", "NEWMBR", "deltaDate", "02/27/2027");
            // Blank first cells get unique keys, so spacer rows don't make ToDictionary throw on a
            // duplicate key.
            var rows = Grid(new MostatsPage(start, end, days)).ToDictionary(x => x[0] == "" ? Guid.NewGuid().ToString() : x[0], x => x[1]);
            Assert.Equal("3", rows["Total Active Members"]);
            Assert.Equal("2", rows["Navy"]);
            Assert.Equal("1", rows["Korea"]);
            // Member 0 counts as having no ID number.
            Assert.Equal("1", rows["Members Without ID Numbers"]);
            Assert.Equal("2", rows["Inactive Members"]);
            // Member 0's NEWMBR change falls before the range, which leaves only member 1 as
            // joined.
            Assert.Equal("1", rows["Joined"]);
            Assert.Equal("1", rows["Transferred In"]);
            Assert.Equal("1", rows["Dropped or Resigned"]);
            // The DECEASED change is dated April, outside the range.
            Assert.Equal("0", rows["Deceased"]);
            Assert.Equal("75%", rows["Percent of Post Goal"]);
        }

        [Fact]
        public void TransmittalListsCurrentDuesPaidInRangeAndKeepsNumbersWhenPrinted()
        {
            // An empty post file exists so that printing has a file to write the numbers into.
            File.WriteAllText(path.cofilepath, "");
            cono.colastxmitalnum = "6";
            cono.cocards2date = "40";
            Member(1, "A", "A", "duesstatus", "CURRENT", "PdDate", "03-15");
            Member(2, "B", "B", "duesstatus", "CURRENT", "PdDate", "04-15");
            Member(3, "C", "C", "duesstatus", "UNPAID", "PdDate", "UNPAID");
            Member(4, "D", "D", "duesstatus", "CURRENT", "PdDate", "03-16", "inactive", true);
            Member(5, "E", "E", "duesstatus", "CURRENT", "PdDate", "NEW MBR");
            DuesXmitRpt r = new DuesXmitRpt(start, end, days);
            r.Show();
            // Only member 1 is current, active and paid in range. 04-15 falls outside the range,
            // UNPAID and NEW MBR are not dates, and member 4 is inactive.
            Assert.Equal(new[] { "1" }, Grid(r).Select(x => x[1]));
            Assert.Contains("Total Per Capita Tax = 12.50", Totals(r));
            // Both counts are the stored values plus one: transmittal 6 becomes 7, and 40 cards
            // plus one member gives 41.
            Assert.Contains("Transmittal Number = 7", Totals(r));
            Assert.Contains("Cards To Date = 41", Totals(r));
            // Printing saves these numbers, so clearing the fields and reloading shows they were
            // kept.
            Ui.Run(() => Ui.ClickButton(r, "prtbtn"), Ui.Click("OK"));
            cono.colastxmitalnum = cono.cocards2date = null;
            MainMenu.LoadPostInfo();
            Assert.Equal("7", cono.colastxmitalnum);
            Assert.Equal("41", cono.cocards2date);
        }

        [Fact]
        public void TransmittalForOctoberListsOctoberPayments()
        {
            Member(1, "A", "A", "duesstatus", "CURRENT", "PdDate", "10-05");
            Member(2, "B", "B", "duesstatus", "CURRENT", "PdDate", "11-01");
            GetDateRange gd = new GetDateRange("DEPTDUESRPT");
            gd.Show();
            // October 2026 falls in fiscal year 2027, so the month-day 10-05 matches while 11-01
            // does not.
            Ui.Run(() => Ui.ClickButton(gd, "startcalbtn"), Ui.On<AcctngCalendar>(c => PickDate(c, new DateTime(2026, 10, 1))));
            Ui.Run(() => Ui.ClickButton(gd, "endcalbtn"), Ui.On<AcctngCalendar>(c => PickDate(c, new DateTime(2026, 10, 31))));
            string[][] rows = null;
            Ui.Run(() => Ui.ClickButton(gd, "gobtn"), Ui.On<DuesXmitRpt>(r => { rows = Grid(r); r.Close(); }));
            Assert.Equal("1", rows.Single()[1]);
        }

        // A click on a day of the calendar.
        private static void PickDate(AcctngCalendar c, DateTime day)
        {
            MonthCalendar cal = Ui.Find<MonthCalendar>(c, "monthCalendar1");
            // SetDate alone doesn't raise DateSelected, which fires on a user's pick, so the event
            // is raised by hand.
            cal.SetDate(day);
            Ui.Raise(cal, "OnDateSelected", new DateRangeEventArgs(day, day));
        }

        // Dates typed in the regional setting's form; Enter presses GO without leaving the box.
        private static string TypedRange(string from, string through, bool leave)
        {
            GetDateRange gd = new GetDateRange("NEWMBRRPT");
            gd.Show();
            foreach (var box in new[] { Tuple.Create("startdatebox", from), Tuple.Create("enddatebox", through) })
            {
                TextBox tb = Ui.Find<TextBox>(gd, box.Item1);
                tb.Text = box.Item2;
                // Raising OnLeave acts like tabbing out; without it, GO is clicked with the focus
                // still in the box.
                if (leave)
                    Ui.Raise(tb, "OnLeave", EventArgs.Empty);
            }
            string seen = null;
            Ui.Run(() => Ui.ClickButton(gd, "gobtn"), Ui.On<MkNewMemberRpt>(r =>
            {
                // Returns the range label and the listed IDs, joined by | so one assert can check
                // both.
                seen = Ui.Find<Label>(r, "label1").Text + "|" + string.Join(",", Grid(r).Select(x => x[1]));
                r.Close();
            }));
            return seen;
        }

        [Fact]
        public void TypedDatesOpenTheirRange()
        {
            Member(1, "A", "A", "datejoined", "02/10/2027");
            Member(2, "B", "B", "datejoined", "03/02/2027");
            Assert.EndsWith("From 02/01/2027 Through 02/28/2027, 28 Days.|1", TypedRange("02/01/2027", "02/28/2027", false));
            // Under en-GB the typed 01/03/2027 is read day-first as 1 March. The label still shows
            // it month-first, with 31 days.
            InCulture("en-GB", () => Assert.EndsWith("From 03/01/2027 Through 03/31/2027, 31 Days.|2", TypedRange("01/03/2027", "31/03/2027", true)));
        }

        [Fact]
        public void CancelledDialogLeavesNoReportForTheNext()
        {
            GetDateRange first = new GetDateRange("NEWMBRRPT");
            first.Show();
            // Cancelling the first dialog must leave nothing behind, so the second dialog's GO
            // opens RecruiterSummary rather than a new-member report.
            Ui.ClickButton(first, "canclbtn");
            GetDateRange gd = new GetDateRange("RECRUITER");
            gd.Show();
            Ui.Find<TextBox>(gd, "startdatebox").Text = "03/01/2027";
            Ui.Find<TextBox>(gd, "enddatebox").Text = "03/31/2027";
            Ui.Run(() => Ui.ClickButton(gd, "gobtn"), Ui.On<RecruiterSummary>(r => r.Close()));
        }

        [Fact]
        public void DateRangeFromCalendarOpensReport()
        {
            Member(1, "A", "A", "datejoined", "03/02/2027");
            GetDateRange gd = new GetDateRange("NEWMBRRPT");
            gd.Show();
            Ui.Run(() => Ui.ClickButton(gd, "startcalbtn"), Ui.On<AcctngCalendar>(c => PickDate(c, start)));
            Ui.Run(() => Ui.ClickButton(gd, "endcalbtn"), Ui.On<AcctngCalendar>(c => PickDate(c, end)));
            // The day count includes both ends, so 1 through 31 March gives 31.
            Assert.Equal("31", Ui.Find<TextBox>(gd, "rangedaysbox").Text);
            string[][] rows = null;
            Ui.Run(() => Ui.ClickButton(gd, "gobtn"), Ui.On<MkNewMemberRpt>(r => { rows = Grid(r); r.Close(); }));
            Assert.Equal("1", rows.Single()[1]);
        }
    }
}
