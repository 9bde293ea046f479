/*
 * Tests database upkeep and reports against the test database: zip and phone clean-ups, CSV
 * exports, member lookup, category counts, the fiscal-year days-late figure, and reads from a
 * table whose columns hold NULL. Each test seeds members through TestDb and runs one operation. It
 * then checks the stored values with Value, or reads back the single CSV the export wrote, through
 * Sheet.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SelvoNor.Tests
{
    public class DataTests : TestDb
    {
        private static string[] Sheet(string prefix)
        {
            // Single fails the test unless exactly one CSV with that prefix is in the working
            // directory.
            return File.ReadAllLines(Directory.GetFiles(".", prefix + "*.csv").Single());
        }

        [Fact]
        public void FixZipsAddsLeadingZero()
        {
            // A four-digit zip gets a leading zero, so 2123 becomes 02123; the inactive member's
            // five-digit zip and the empty zip must stay as they are.
            Member(1, "A", "A", "zip", "2123");
            Member(2, "B", "B", "zip", "22150", "inactive", true);
            Member(3, "C", "C", "zip", "");
            new FixZipCode().FixZips();
            Assert.Equal("02123", Value(1, "zip"));
            Assert.Equal("22150", Value(2, "zip"));
            Assert.Equal("", Value(3, "zip"));
        }

        [Fact]
        public void FixNumsFormatsPhones()
        {
            // Punctuation and spaces are dropped; ten digits become 703-555-0101 and seven become
            // 555-0102, while member 2's ten-digit altphone, next to an empty phone, is expected
            // to stay as typed.
            Member(1, "A", "A", "phone", "(703) 555.0101", "altphone", "5550102");
            Member(2, "B", "B", "phone", "", "altphone", "7035550103");
            FmtAllPhones fmt = new FmtAllPhones();
            fmt.FixNums();
            Assert.Equal("703-555-0101", Value(1, "phone"));
            Assert.Equal("555-0102", Value(1, "altphone"));
            Assert.Equal("7035550103", Value(2, "altphone"));
            // Changing the stored phone and running FixNums again on the same instance checks that
            // a second run formats new data as well.
            Exec("UPDATE membertbl SET phone = '(703) 555 0199' WHERE mbridnum = 1");
            fmt.FixNums();
            Assert.Equal("703-555-0199", Value(1, "phone"));
        }

        [Fact]
        public void ActiveExportPutsActiveMembersInSheet()
        {
            // The exported row is checked by position: id, first and last name lead, the seventh
            // field is the city and the fourteenth reads True.
            Member(1, "Able", "Ann", "city", "Reston", "PFL", true);
            Member(2, "Baker", "Bob", "inactive", true);
            new Export2XL().dump2xl("ACTIVE");
            string[] sheet = Sheet("Exported Backup");
            Assert.StartsWith("\"Complete Listing of All Active Members", sheet[0]);
            Assert.StartsWith("ID Number,First Name,Last Name", sheet[1]);
            // Three lines means title, header and one data row, so the inactive member is left
            // out.
            Assert.Equal(3, sheet.Length);
            string[] row = sheet[2].Split(',');
            Assert.Equal(new[] { "1", "Ann", "Able" }, row.Take(3));
            Assert.Equal("Reston", row[6]);
            Assert.Equal("True", row[13]);
        }

        [Fact]
        public void NewMemberExportTakesJoinedInRange()
        {
            // Only member 1 is both active and joined in March 2027; Bob joined in January, Carr's
            // date is N/A, Dunn is inactive, and the twelve members with ids 10 to 21 joined in
            // 2020.
            Member(1, "Able", "Ann", "datejoined", "03/05/2027", "mbrDelta", "NEWMBR");
            Member(2, "Baker", "Bob", "datejoined", "01/05/2027", "mbrDelta", "NEWMBR");
            Member(3, "Carr", "Cy", "datejoined", "N/A");
            Member(4, "Dunn", "Di", "datejoined", "03/06/2027", "mbrDelta", "XFERIN", "inactive", true);
            foreach (int i in Enumerable.Range(10, 12))
                Member(i, "Older" + i, "Ola", "datejoined", "01/05/2020");
            DateTime start = new DateTime(2027, 3, 1), end = new DateTime(2027, 3, 31);
            // The last argument is the period length: 31 March minus 28 February is 31 days, which
            // the first line reports as For 31 days.
            new Export2XL().setupXL("NEW", start, end, end - start.AddDays(-1));
            string[] sheet = Sheet("New Member Worksheet");
            // TrimEnd drops trailing commas after the title cell.
            Assert.Equal("\"For 31 days, From 03/01/2027 Through 03/31/2027.\"", sheet[0].TrimEnd(','));
            Assert.Equal(3, sheet.Length);
            Assert.StartsWith("1,Ann,Able", sheet[2]);
            Assert.Contains("JOINED NEW", sheet[2]);
        }

        [Fact]
        public void GetMbrDataFindsByNamePhoneZipAndId()
        {
            Member(7, "Smith", "Jo", "phone", "703-555-0101", "zip", "22150", "service", "Navy");
            Member(8, "Smith", "Al", "inactive", true);
            // A last-name search asks for confirmation in a Yes/No box naming Jo Smith, and Yes
            // returns Jo's id 7 as the first field rather than inactive Al's.
            Ui.Run(() => Assert.Equal("7", MyDB.GetMbrData("smith", "lastname", "EDIT")[0]), Ui.Click("Yes"));
            Assert.Contains("Jo Smith", Ui.Seen[0]);
            // Bare digits still find the stored 703-555-0101; field 28 of the result holds the
            // service.
            Ui.Run(() => Assert.Equal("Navy", MyDB.GetMbrData("7035550101", "phone", "EDIT")[28]), Ui.Click("Yes"));
            Ui.Run(() => Assert.Equal("7", MyDB.GetMbrData("22150", "zip", "VIEW")[0]), Ui.Click("Yes"));
            // LISTFIND returns without a prompt, and returns null for an inactive member.
            Assert.Equal("Jo", MyDB.GetMbrData("7", "mbridnum", "LISTFIND")[1]);
            Assert.Null(MyDB.GetMbrData("8", "mbridnum", "LISTFIND"));
            // No on the match, then OK on the box that follows, gives null; that second box reads
            // No Member Chosen.
            Ui.Run(() => Assert.Null(MyDB.GetMbrData("smith", "lastname", "EDIT")), Ui.Click("No"), Ui.Click("OK"));
            Assert.Contains("No Member Chosen", Ui.Seen[1]);
        }

        [Fact]
        public void CountMembersByCategory()
        {
            // Worked counts: TOT is 3 and ALL is 4, so only ALL takes inactive member 3; NONUM
            // finds the id 0 member; NEW is 1 because member 3 is flagged NEWMBER but inactive.
            Member(1, "A", "A", "service", "Navy", "era", "Korea", "gender", "Female", "duesstatus", "CURRENT", "NEWMBER", true);
            Member(2, "B", "B", "service", "Navy", "duesstatus", "UNPAID");
            Member(0, "C", "C", "service", "Navy");
            Member(3, "D", "D", "service", "Navy", "inactive", true, "NEWMBER", true);
            Assert.Equal(3, MyDB.CountMembers("TOT"));
            Assert.Equal(4, MyDB.CountMembers("ALL"));
            Assert.Equal(3, MyDB.CountMembers("NAVY"));
            Assert.Equal(1, MyDB.CountMembers("KOR"));
            Assert.Equal(1, MyDB.CountMembers("FEMALE"));
            Assert.Equal(1, MyDB.CountMembers("CURRENT"));
            Assert.Equal(1, MyDB.CountMembers("UNPAID"));
            Assert.Equal(1, MyDB.CountMembers("NONUM"));
            Assert.Equal(1, MyDB.CountMembers("INACT"));
            Assert.Equal(1, MyDB.CountMembers("NEW"));
        }

        [Fact]
        public void DaysLateCountFromStartOfFiscalYear()
        {
            // The fiscal year starts on July 1 of the year before its number; January to June take
            // the fiscal year's number as their year.
            Assert.Equal("198", CalcLatePay.CalcDaysLate("01-15", "2027"));
            // Fiscal 2027 starts 1 July 2026, so 15 January is 198 days on and 30 June is 364.
            Assert.Equal("364", CalcLatePay.CalcDaysLate("06-30", "2027"));
            // Dues statuses that are not dates, and the empty string, give null instead of a
            // count.
            Assert.Null(CalcLatePay.CalcDaysLate("UNPAID", "2027"));
            Assert.Null(CalcLatePay.CalcDaysLate("NEW MBR", "2027"));
            Assert.Null(CalcLatePay.CalcDaysLate("", "2027"));
            // The same result is expected under en-GB, where dates are written day first.
            InCulture("en-GB", () => Assert.Equal("198", CalcLatePay.CalcDaysLate("01-15", "2027")));
        }

        [Fact]
        public void NullColumnsOfAnOlderTable()
        {
            // The body runs with the listed columns holding NULL values, as the writes below need.
            WithNullColumns(() =>
            {
                Member(1, "A", "A", "phone", DBNull.Value, "altphone", DBNull.Value);
                Member(2, "B", "B", "phone", "(703) 555.0101");
                // FixNums must pass over member 1's NULL phones and still format member 2.
                new FmtAllPhones().FixNums();
                Assert.Equal("703-555-0101", Value(2, "phone"));
                Member(3, "C", "C", "inactive", true, "mbrDelta", "RESIGN", "deathdate", DBNull.Value);
                // A NULL deathdate must not stop the resigned list; the id is in the grid's second
                // column.
                Assert.Equal("3", Ui.Rows(Ui.Find<System.Windows.Forms.DataGridView>(new MkDropedMbrsList("RESIGN"), "mbrgridview")).Single()[1]);

                // A read that throws leaves the shared connection free for the next command.
                Exec("UPDATE membertbl SET MI = NULL WHERE mbridnum = 3");
                Assert.ThrowsAny<Exception>(() => new MkDropedMbrsList("RESIGN"));
                Assert.Equal(3, MyDB.CountMembers("ALL"));
                // Member 4 has NULL MI and comments, so the email list and the LISTFIND lookup
                // each throw, and a count follows each one.
                Member(4, "D", "D", "email", "d@example.org", "MI", DBNull.Value, "comments", DBNull.Value);
                Assert.ThrowsAny<Exception>(() => new MkEmailList("CONTACTS"));
                Assert.Equal(4, MyDB.CountMembers("ALL"));
                Assert.ThrowsAny<Exception>(() => MyDB.GetMbrData("4", "mbridnum", "LISTFIND"));
                Assert.Equal(4, MyDB.CountMembers("ALL"));
            }, "phone", "altphone", "deathdate", "MI", "comments");
        }
    }
}
