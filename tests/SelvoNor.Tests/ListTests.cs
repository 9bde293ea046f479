/*
 * Checks the list and report forms that read the member table: missing-data lists, birthday and
 * age lists, email, service and era lists, dropped and deceased members, the saved contact list,
 * recruiter counts and the required-field box. Most tests seed members, build a form and read one
 * grid column through Column. A few show the form and answer its dialogs through Ui.Run, to check
 * printing, copying, deleting or saving.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class ListTests : TestDb
    {
        private static string[] Column(Form f, string grid, int col)
        {
            // Column counts from zero and keeps the grid's row order.
            return Ui.Rows(Ui.Find<DataGridView>(f, grid)).Select(r => r[col]).ToArray();
        }

        [Fact]
        public void MissingEmailListsActiveMembersWithBlankEmail()
        {
            // Members 1 and 4 should be reported, so a single space counts as missing; the
            // inactive member 3 with a blank email should not be.
            Member(1, "Able", "Ann", "email", "");
            Member(2, "Baker", "Bob", "email", "bob@example.org");
            Member(3, "Carr", "Cy", "email", "", "inactive", true);
            Member(4, "Dunn", "Di", "email", " ");
            MissingData md = new MissingData("EMAIL");
            // Index 1 of the first dimension is expected to hold ids; null slots after the last
            // member are dropped.
            Assert.Equal(new[] { "1", "4" }, Enumerable.Range(0, 5).Select(i => md.prtmbrarray[1, i]).Where(v => v != null));
        }

        [Fact]
        public void MissingDataPrintsEveryMemberAfterAnEdit()
        {
            // Eighty members missing an email fill more than one printed page.
            foreach (int i in Enumerable.Range(1, 80))
                Member(i, "Name" + i, "First", "email", "");
            MissingData md = new MissingData("EMAIL");
            md.Show();
            // Double-clicks column 1 of row 0, which opens MemberMaint, closed at once; the
            // printout afterwards must still cover every member.
            Ui.Run(() => Ui.Raise(Ui.Find<DataGridView>(md, "dataGridView1"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0)),
                Ui.On<MemberMaint>(m => m.Close()));
            // Taken after the edit, so only pages printed by prtbtn are counted.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Ui.Run(() => Ui.ClickButton(md, "prtbtn"), Ui.Click("OK"));
            // Two pages are expected for the eighty members.
            Assert.Equal(2, Ui.PrintedPages(before));
        }

        [Fact]
        public void MissingDataWithNothingMissingShowsPlaceholder()
        {
            Member(1, "Able", "Ann", "photofiled", true);
            MissingData md = new MissingData("PHOTO");
            // With no member lacking a photo, the grid holds one row showing NO ITEMS FOUND in
            // column 2.
            Assert.Equal("NO ITEMS FOUND", Column(md, "dataGridView1", 2).Single());
        }

        [Fact]
        public void BirthdayListShowsOnlyThatMonth()
        {
            Member(1, "Able", "Ann", "DOB", "03/20/1950");
            Member(2, "Baker", "Bob", "DOB", "04/02/1950");
            Member(3, "Carr", "Cy", "DOB", "03/02/1960");
            Member(4, "Dunn", "Di", "DOB", "03/05/1955", "inactive", true);
            Member(5, "Eads", "Ed", "DOB", "");
            MkBdayList bl = new MkBdayList("March");
            // Only active March birthdays are listed, ordered by day of month, so 03/02 comes
            // before 03/20 whatever the year; Eads, with no date, is left out.
            Assert.Equal(new[] { "03/02/1960", "03/20/1950" }, Column(bl, "memberGridView", 5));
            Assert.Equal(new[] { "NONE", "NONE" }, Column(bl, "memberGridView", 8));
            // The dates still read month first when built under en-GB.
            InCulture("en-GB", () => Assert.Equal(new[] { "03/02/1960", "03/20/1950" }, Column(new MkBdayList("March"), "memberGridView", 5)));
        }

        [Fact]
        public void AgeListShowsEveryActiveMemberWithBirthDateOldestFirst()
        {
            Member(1, "Able", "Ann", "DOB", "03/20/1950");
            Member(2, "Baker", "Bob", "DOB", "01/01/1940");
            Member(3, "Carr", "Cy", "DOB", "");
            Member(4, "Dunn", "Di", "DOB", "03/05/1930", "inactive", true);
            MkBdayList bl = new MkBdayList("AGE");
            // AGE lists active members with a birth date as First Last, oldest first.
            Assert.Equal(new[] { "Bob Baker", "Ann Able" }, Column(bl, "memberGridView", 1));
            // For a 1 January birthday the plain year difference is the exact age on any day.
            int age = DateTime.Now.Year - 1940;
            Assert.Equal(age.ToString(), Column(bl, "memberGridView", 4)[0]);
        }

        [Fact]
        public void BirthdayListCopiesSelectedRows()
        {
            Member(1, "Able", "Ann", "DOB", "03/20/1950");
            MkBdayList bl = new MkBdayList("March");
            bl.Show();
            Ui.ClickButton(bl, "SelectAllBtn");
            Ui.Run(() => Ui.ClickButton(bl, "copybtn"), Ui.Click("OK"));
            // The copy confirmation box must show the copied names.
            Assert.Contains("Ann Able", Ui.Seen[0]);
        }

        [Fact]
        public void DuesEmailListShowsUnpaidActiveMembersWithEmail()
        {
            Member(1, "Able", "Ann", "email", "ann@example.org", "duesstatus", "UNPAID");
            Member(2, "Baker", "Bob", "email", "bob@example.org", "duesstatus", "CURRENT");
            Member(3, "Carr", "Cy", "email", "", "duesstatus", "UNPAID");
            Member(4, "Dunn", "Di", "email", "di@example.org", "duesstatus", "UNPAID", "inactive", true);
            // DUES keeps active unpaid members who have an address; CONTACTS takes every active
            // member with an email, whatever their dues status.
            Assert.Equal(new[] { "ann@example.org" }, Column(new MkEmailList("DUES"), "memberGridView", 3));
            Assert.Equal(new[] { "ann@example.org", "bob@example.org" }, Column(new MkEmailList("CONTACTS"), "memberGridView", 3));
        }

        [Fact]
        public void ServiceAndEraListsShowOnlyThatServiceOrEra()
        {
            Member(1, "Able", "Ann", "service", "Navy", "era", "Korea");
            Member(2, "Baker", "Bob", "service", "Army", "era", "Korea");
            Member(3, "Carr", "Cy", "service", "Navy", "era", "Vietnam", "inactive", true);
            // svcrpt filters on service and erarpt on era, and both leave out inactive Carr;
            // column 7 holds the id.
            Assert.Equal(new[] { "1" }, Column(new MkSvcRpt("svcrpt", "Navy"), "memberGridView", 7));
            Assert.Equal(new[] { "1", "2" }, Column(new MkSvcRpt("erarpt", "Korea"), "memberGridView", 7));
        }

        [Fact]
        public void DroppedAndDeceasedListsShowInactiveMembers()
        {
            Member(1, "Able", "Ann", "inactive", true, "mbrDelta", "RESIGN", "deltaDate", "01/02/2027");
            Member(2, "Baker", "Bob", "inactive", true, "mbrDelta", "DECEASED", "deathdate", "02/03/2027");
            Member(3, "Carr", "Cy", "mbrDelta", "N/A");
            MkDropedMbrsList dl = new MkDropedMbrsList("RESIGN");
            // Each mode lists only members with that mbrDelta; column 5 shows deltaDate for RESIGN
            // and deathdate for DECEASED.
            Assert.Equal(new[] { "1" }, Column(dl, "mbrgridview", 1));
            Assert.Equal("01/02/2027", Column(dl, "mbrgridview", 5)[0]);
            dl = new MkDropedMbrsList("DECEASED");
            Assert.Equal(new[] { "2" }, Column(dl, "mbrgridview", 1));
            Assert.Equal("02/03/2027", Column(dl, "mbrgridview", 5)[0]);
        }

        [Fact]
        public void RemoveDeceasedDeletesSelectedMembersAndPhotos()
        {
            Member(1, "Able", "Ann", "inactive", true, "mbrDelta", "DECEASED");
            Member(2, "Baker", "Bob", "inactive", true, "mbrDelta", "DECEASED");
            Member(3, "Carr", "Cy");
            // Only member 1 has a photo file, named after its id.
            File.WriteAllText(path.photopath + "\\1.jpg", "photo");
            MkDropedMbrsList dl = new MkDropedMbrsList("PRGDEAD");
            dl.Show();
            DataGridView g = Ui.Find<DataGridView>(dl, "mbrgridview");
            g.ClearSelection();
            g.Rows[0].Selected = true;
            // Yes confirms the deletion and OK dismisses the result; only ids 2 and 3 may remain,
            // and member 1's photo must be gone.
            Ui.Run(() => Ui.ClickButton(dl, "execbtn"), Ui.Click("Yes"), Ui.Click("OK"));
            Assert.Equal(new[] { 2, 3 }, Ids());
            Assert.False(File.Exists(path.photopath + "\\1.jpg"));
        }

        [Fact]
        public void ContactListShowsActiveMembersAndSavesShortList()
        {
            Member(1, "Able", "Ann", "phone", "703-555-0101", "email", "ann@example.org");
            Member(2, "Baker", "Bob", "inactive", true);
            MkContactList cl = new MkContactList();
            // Column 2 holds the last name, and inactive Baker is not listed.
            Assert.Equal(new[] { "Able" }, Column(cl, "memberGridView", 2));
            cl.Show();
            Ui.Run(() => Ui.ClickButton(cl, "savebtn"), Ui.Click("OK"));
            // The file is saved in the reports folder under a fixed name, with entries written as
            // Last, two spaces, First.
            string saved = File.ReadAllText(path.rptdirpath + "\\Short ContactLst.doc");
            Assert.Contains("Test Post", saved);
            Assert.Contains("Able,  Ann", saved);
            Assert.Contains("703-555-0101", saved);
            Assert.DoesNotContain("Baker", saved);
        }

        [Fact]
        public void RecruitersAreCountedHighestFirst()
        {
            Member(1, "A", "A", "recruiter", "Sam");
            Member(2, "B", "B", "recruiter", "Ann");
            Member(3, "C", "C", "recruiter", "Ann");
            Member(4, "D", "D", "recruiter", "N/A");
            Recruits r = new Recruits();
            // N/A is not counted as a recruiter, and names are ordered by count, highest first.
            Assert.Equal(new[] { "Ann:2", "Sam:1" }, Ui.Rows(Ui.Find<DataGridView>(r, "dataGridView1")).Select(x => x[0] + ":" + x[1]));
        }

        [Fact]
        public void ErrorBoxIsAnswered()
        {
            Ui.Run(() => MissingFieldErr.MissingField("Last Name"), Ui.Click("OK"));
            // The box must be the only one seen.
            Assert.Contains("Last Name is a required field", Ui.Seen.Single());
        }
    }
}
