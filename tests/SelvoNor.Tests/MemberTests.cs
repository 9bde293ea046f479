/*
 * Exercises member upkeep through the FindMbr search form and the MemberMaint edit form. The tests
 * cover adding with and without an ID, validation messages, edit, view, drop, deceased,
 * reactivate, ID assignment and fixes, online payment, and the pick list with its photo. Find
 * opens FindMbr in a mode string, types into one search box, clicks find, answers the found-member
 * question with Yes, and then runs the caller's steps on the forms that follow. Save builds the
 * common step that fills MemberMaint and clicks save. Results are read back from the test database
 * with Value and Ids.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class MemberTests : TestDb
    {
        /// <summary>
        /// Uses the same month/day/year pattern that the member table's date columns are asserted
        /// in.
        /// </summary>
        private static string Today { get { return DateTime.Now.ToString("MM/dd/yyyy"); } }

        private static void Type(Form f, string box, string text)
        {
            // Sets Text on any named control, so it serves text boxes and other controls alike,
            // without raising focus events.
            Ui.Find<Control>(f, box).Text = text;
        }

        // FindMbr as the Members menu opens it: a search by ID, the found member confirmed, then
        // MemberMaint handled by the steps.
        private static void FindById(string mode, int id, params Func<Form, Action>[] steps)
        {
            // The mode string decides what FindMbr, and the MemberMaint it opens, will do.
            Find(mode, "mbrIDbox", id.ToString(), steps);
        }

        private static void Find(string mode, string box, string text, params Func<Form, Action>[] steps)
        {
            FindMbr fm = new FindMbr(mode);
            fm.Show();
            Type(fm, box, text);
            // The Yes answering the found-member confirmation always goes first, so callers list
            // only what happens after it.
            Ui.Run(() => Ui.ClickButton(fm, "findbtn"), new[] { Ui.Click("Yes") }.Concat(steps).ToArray());
            fm.Close();
        }

        private static Func<Form, Action> Save(Action<MemberMaint> fill = null)
        {
            // fill runs before the save click, so a test can change boxes first; with no fill the
            // form saves what it loaded.
            return Ui.On<MemberMaint>(m => { if (fill != null) fill(m); Ui.ClickButton(m, "savebtn"); });
        }

        [Fact]
        public void AddWithoutNumberGetsTemporaryNumber()
        {
            // An existing temporary number of -2 leads the new member to get -3.
            Member(-2, "Old", "Temp", "NEWMBER", true);
            MemberMaint mm = new MemberMaint("ADD", null);
            mm.Show();
            Assert.True(PROG.add);
            Type(mm, "firstnamebox", "Mary");
            Type(mm, "MIbox", "K");
            Type(mm, "lastnamebox", "O'Neil");
            Type(mm, "phonebox", "7035550101");
            // The saved row shows the input reshaped: the apostrophe is dropped from O'Neil, the
            // full name is built as first name, middle initial and last name, and the ten phone
            // digits are grouped 3-3-4.
            Ui.ClickButton(mm, "savebtn");
            Assert.Equal("ONeil", Value(-3, "lastname"));
            Assert.Equal("Mary K ONeil", Value(-3, "fullname"));
            Assert.Equal("703-555-0101", Value(-3, "phone"));
            Assert.Equal(false, Value(-3, "hasidnum"));
            Assert.Equal(true, Value(-3, "NEWMBER"));
            Assert.Equal("NEWMBR", Value(-3, "mbrDelta"));
            Assert.Equal("NEW MBR", Value(-3, "PdDate"));
            Assert.Equal(Today, Value(-3, "datejoined"));
            // add goes back to false once the save finishes.
            Assert.False(PROG.add);
        }

        [Fact]
        public void AddTransferWithNumber()
        {
            MemberMaint mm = new MemberMaint("ADD", null);
            mm.Show();
            Type(mm, "mbridbox", "77");
            Type(mm, "firstnamebox", "Ed");
            Type(mm, "lastnamebox", "Moss");
            // A from-post entry together with an ID marks the member as a transfer in, and XFERIN
            // is written to both the change column and the paid-date column.
            Type(mm, "frompostbox", "Post 9");
            Ui.ClickButton(mm, "savebtn");
            Assert.Equal(true, Value(77, "hasidnum"));
            Assert.Equal("XFERIN", Value(77, "mbrDelta"));
            Assert.Equal("XFERIN", Value(77, "PdDate"));
        }

        [Fact]
        public void AddRefusesTakenNumberBadPhoneAndMissingName()
        {
            Member(5, "Held", "Number");
            MemberMaint mm = new MemberMaint("ADD", null);
            mm.Show();
            // Checks run in a fixed order, so the blank first name is refused before the phone or
            // ID are looked at.
            Ui.Run(() => Ui.ClickButton(mm, "savebtn"), Ui.Click("OK"));
            Assert.Contains("First Name is a required field", Ui.Seen[0]);
            Type(mm, "firstnamebox", "Al");
            Type(mm, "lastnamebox", "Ames");
            // Five digits fit neither the 7-digit nor the 10-digit form.
            Type(mm, "phonebox", "12345");
            Ui.Run(() => Ui.ClickButton(mm, "savebtn"), Ui.Click("OK"));
            Assert.Contains("7 or 10 digits", Ui.Seen[0]);
            // An empty phone passes, which leaves the taken ID as the only fault.
            Type(mm, "phonebox", "");
            Type(mm, "mbridbox", "5");
            Ui.Run(() => Ui.ClickButton(mm, "savebtn"), Ui.Click("OK"));
            Assert.Contains("already taken", Ui.Seen[0]);
            // Only the first member remains, so none of the refused saves added a row.
            Assert.Equal(new[] { 5 }, Ids());
        }

        [Fact]
        public void EditUpdatesMemberAndDaysLate()
        {
            Member(10, "Stone", "Sam", "city", "Old Town");
            FindMbr fm = new FindMbr("EDIT");
            fm.Show();
            // The lowercase search still finds Stone.
            Type(fm, "lastnamebox", "stone");
            Ui.Run(() => Ui.ClickButton(fm, "findbtn"), Ui.Click("Yes"), Save(m =>
            {
                Assert.Equal("Old Town", Ui.Find<TextBox>(m, "citybox").Text);
                Type(m, "citybox", "New Town");
                Type(m, "PdDatebox", "08-15");
            }));
            Assert.Equal("New Town", Value(10, "city"));
            // Fiscal year 2027 starts on 07/01/2026: August is in 2026, January in 2027.
            Assert.Equal("45", Value(10, "dayslate"));
            // Worked from the fiscal year start: July's 31 days plus 14 gives 45 for 08-15, and
            // the 184 days of July through December plus 14 gives 198 for 01-15.
            Find("EDIT", "lastnamebox", "stone", Save(m => Type(m, "PdDatebox", "01-15")));
            Assert.Equal("198", Value(10, "dayslate"));
        }

        [Fact]
        public void ViewShowsMemberWithoutSave()
        {
            Member(11, "Vance", "Val", "street", "9 Elm");
            // In VIEW mode the form is read-only with save hidden, so the step closes the form
            // itself.
            FindById("VIEW", 11, Ui.On<MemberMaint>(m =>
            {
                Assert.True(PROG.viewit);
                Assert.Equal("9 Elm", Ui.Find<TextBox>(m, "streetbox").Text);
                Assert.True(Ui.Find<TextBox>(m, "streetbox").ReadOnly);
                Assert.False(Ui.Find<Button>(m, "savebtn").Visible);
                m.Close();
            }));
        }

        [Fact]
        public void LastNameBoxCompletesFromMemberNames()
        {
            Member(12, "Vance", "Val");
            FindMbr fm = new FindMbr("EDIT");
            fm.Show();
            TextBox box = Ui.Find<TextBox>(fm, "lastnamebox");
            // The completion list is filled when the box is entered, so OnEnter is raised before
            // the list is read.
            Ui.Raise(box, "OnEnter", EventArgs.Empty);
            string[] names = box.AutoCompleteCustomSource.Cast<string>().ToArray();
            Assert.Contains("Vance", names);
            // Mono's completion list throws on a null entry as soon as the user types a letter.
            Assert.DoesNotContain(null, names);
            fm.Close();
        }

        [Fact]
        public void DropMakesMemberInactiveAfterYes()
        {
            Member(12, "Drake", "Dan");
            // Answering No keeps the member active and leaves MemberMaint open, so a further step
            // closes it.
            FindById("DELETE", 12, Save(), Ui.Click("No"), Ui.On<MemberMaint>(m => m.Close()));
            Assert.Equal(false, Value(12, "inactive"));
            // Answering Yes completes the drop: the member becomes inactive, with change code DROP
            // and today's change date.
            FindById("DELETE", 12, Save(), Ui.Click("Yes"));
            Assert.Equal(true, Value(12, "inactive"));
            Assert.Equal("DROP", Value(12, "mbrDelta"));
            Assert.Equal(Today, Value(12, "deltaDate"));
        }

        [Fact]
        public void DeceasedNeedsDateOfDeath()
        {
            Member(13, "Dent", "Del");
            // The first save with no date of death is refused and answered OK; the second save,
            // with a date, goes on to the Yes confirmation.
            FindById("DECEASED", 13, Save(), Ui.Click("OK"), Save(m => Type(m, "deathdatebox", "3/2/2026")), Ui.Click("Yes"));
            // Seen lines up with the steps, leading Yes included, so index 2 is the message that
            // the OK answered.
            Assert.Contains("Date of Death is a required field", Ui.Seen[2]);
            Assert.Equal("DECEASED", Value(13, "mbrDelta"));
            // The typed 3/2/2026 is stored zero-padded.
            Assert.Equal("03/02/2026", Value(13, "deathdate"));
            Assert.Equal(true, Value(13, "inactive"));
        }

        [Fact]
        public void ReactivateFindsInactiveMember()
        {
            Member(1201, "Reed", "Ray", "inactive", true, "mbrDelta", "RESIGN");
            // REACTIVATE finds an inactive member, and saving clears inactive and resets the
            // change code to N/A.
            FindById("REACTIVATE", 1201, Save());
            Assert.Equal(false, Value(1201, "inactive"));
            Assert.Equal("N/A", Value(1201, "mbrDelta"));
        }

        [Fact]
        public void AssignIdMovesPhotoLeavesMissingListAndAllowsFixId()
        {
            Member(0, "Newman", "Nia", "NEWMBER", true, "mbrDelta", "NEWMBR");
            Member(30, "Taken", "Tom");
            // Any bytes serve here, because the file only has to move, not load as an image.
            File.WriteAllText(path.photopath + "\\0.jpg", "photo");
            // Row 1 of the missing-ID list holds member 0 before an ID is assigned; after
            // assignment that row is empty.
            Assert.Equal("0", new MissingData("NEWMEMNUM").prtmbrarray[1, 0]);
            // The first try at 30 collides with the member named Taken and is answered OK; the
            // second try at 31 is saved.
            FindById("NEWMEMNUM", 0, Save(m => Type(m, "mbridbox", "30")), Ui.Click("OK"), Save(m => Type(m, "mbridbox", "31")));
            Assert.Contains("already taken", Ui.Seen[2]);
            Assert.Equal(true, Value(31, "hasidnum"));
            // The photo was renamed with the new ID, from 0.jpg to 31.jpg.
            Assert.True(File.Exists(path.photopath + "\\31.jpg"));
            Assert.Null(new MissingData("NEWMEMNUM").prtmbrarray[1, 0]);
            FindById("FIXID", 31, Save(m => Type(m, "mbridbox", "32")));
            // FIXID renumbers 31 to 32, so only 30 and 32 remain.
            Assert.Equal(new[] { 30, 32 }, Ids());
        }

        [Fact]
        public void FixIdRefusedForTransferIn()
        {
            Member(40, "Xavier", "Xu", "NEWMBER", true, "mbrDelta", "XFERIN");
            // A member still flagged as new with change code XFERIN is refused an ID fix. The
            // message is seen at index 1, after the leading Yes.
            FindById("FIXID", 40, Ui.Click("OK"));
            Assert.Contains("transferred in", Ui.Seen[1]);
            // Clearing the new-member flag is enough to allow the fix.
            Exec("UPDATE membertbl SET NEWMBER = FALSE");
            FindById("FIXID", 40, Save(m => Type(m, "mbridbox", "41")));
            Assert.Equal(new[] { 41 }, Ids());
        }

        [Fact]
        public void OnlinePaymentMakesDuesCurrent()
        {
            Member(15, "Payne", "Pat", "duesstatus", "UNPAID", "PdDate", "UNPAID");
            FindById("ONLINEPAY", 15, Save(), Ui.Click("Yes"));
            // Online payment records today's date as the paid date in month-day form.
            string pd = DateTime.Now.ToString("MM-dd");
            Assert.Equal("CURRENT", Value(15, "duesstatus"));
            Assert.Equal(pd, Value(15, "PdDate"));
            Assert.Equal(true, Value(15, "onlinepay"));
            Assert.Equal(true, Value(15, "PDstatus"));
            // Days late are whatever CalcLatePay gives for today's date in the current fiscal
            // year.
            Assert.Equal(CalcLatePay.CalcDaysLate(pd, cono.curFY), Value(15, "dayslate"));
        }

        [Fact]
        public void PickListOpensChosenMemberAndPhotoShows()
        {
            Member(20, "Adams", "Al");
            Member(21, "Baker", "Bea", "inactive", true);
            Member(22, "Cole", "Cy");
            // A real JPEG is needed here, because the picture window must load it into its picture
            // box.
            using (Bitmap b = new Bitmap(4, 4))
                b.Save(path.photopath + "\\22.jpg", ImageFormat.Jpeg);
            FindMbr fm = new FindMbr("EDIT");
            fm.Show();
            // Double-clicking the last name box opens the pick list.
            Ui.Run(() => Ui.Raise(fm.lastnamebox, "OnDoubleClick", EventArgs.Empty),
                Ui.On<MkShortMbrList>(l =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(l, "memberGridView");
                    // Inactive member 21 is left out of the list.
                    Assert.Equal(new[] { "20", "22" }, Ui.Rows(grid).Select(r => r[0]));
                    // Selecting the second row picks member 22.
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Ui.ClickButton(l, "selectbtn");
                }),
                Ui.On<MemberMaint>(m =>
                {
                    Assert.Equal("22", Ui.Find<TextBox>(m, "mbridbox").Text);
                    Ui.ClickButton(m, "photobtn");
                }),
                Ui.On<MbrPicWin>(w => { Assert.NotNull(w.MbrPicBox.Image); w.Close(); }),
                Ui.On<MemberMaint>(m => m.Close()));
        }
    }
}
