/*
 * Covers the fiscal year-end reset and the post description form, both of which keep post settings
 * in the static cono fields and in the post file at path.cofilepath. The reset is driven through a
 * fixed chain of Yes/No/OK answers. Its results are then checked in the backup CSV, the member
 * table and the settings reloaded by MainMenu.LoadPostInfo. The post description tests save
 * through PostMaint, clear the fields and reload them the same way.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class PostTests : TestDb
    {
        /// <summary>
        /// Shorthand step handlers; each read builds a fresh one from Ui.Click.
        /// </summary>
        private static Func<Form, Action> Yes { get { return Ui.Click("Yes"); } }
        private static Func<Form, Action> No { get { return Ui.Click("No"); } }
        private static Func<Form, Action> OK { get { return Ui.Click("OK"); } }

        [Fact]
        public void YearEndResetBacksUpResetsDuesAndRemovesChosen()
        {
            // These are settings the reset must carry into the rewritten post file; the
            // transmittal number is the exception.
            cono.rptmaker = "Pat";
            cono.serialnum = "S-1";
            cono.emaillimit = "25";
            cono.colastxmitalnum = "9";
            // A 4000-character file lets the end of the test prove the file was rewritten, because
            // the new file is shorter.
            File.WriteAllText(path.cofilepath, new string('x', 4000));
            // Five members cover the cases: two active (one new with a recruiter, one transfer in)
            // and three inactive (deceased, transfer out, resigned).
            Member(1, "Able", "Ann", "duesstatus", "CURRENT", "PdDate", "08-15", "Yrsmbr", "4", "mbrDelta", "NEWMBR", "NEWMBER", true, "recruiter", "Sam");
            Member(2, "Baker", "Bob", "duesstatus", "CURRENT", "PdDate", "09-01", "Yrsmbr", "1", "mbrDelta", "XFERIN", "NEWMBER", true);
            Member(3, "Carr", "Cy", "inactive", true, "mbrDelta", "DECEASED", "Yrsmbr", "10");
            Member(4, "Dunn", "Di", "inactive", true, "mbrDelta", "XFEROUT", "Yrsmbr", "3");
            Member(5, "Eads", "Ed", "inactive", true, "mbrDelta", "RESIGN", "Yrsmbr", "2");
            Reset_Dues rd = new Reset_Dues();
            rd.Show();
            string newyear = null;
            // With these answers, including one No, the reset ends by opening PostMaint for the
            // new year, which the handler reads and closes.
            Ui.Run(() => Ui.ClickButton(rd, "startbtn"), Yes, Yes, OK, No, OK, Yes, OK, OK, OK, OK,
                Ui.On<PostMaint>(pm => { newyear = Ui.Find<TextBox>(pm, "curFYbox").Text; pm.Close(); }));
            // The current year 2027 moves on by one.
            Assert.Equal("2028", newyear);

            string[] backup = File.ReadAllLines(Directory.GetFiles(".", "*FYE Member Backup*.csv").Single());
            // The backup holds the header plus all five members. It was taken before the reset,
            // since member 1 still shows paid date 08-15.
            Assert.Equal(6, backup.Length);
            Assert.StartsWith("mbridnum,firstname,lastname", backup[0]);
            Assert.Contains("08-15", backup[1]);

            // Members 3 and 5 are removed while member 4 stays.
            Assert.Equal(new[] { 1, 2, 4 }, Ids());
            Assert.Equal("UNPAID", Value(1, "duesstatus"));
            Assert.Equal("UNPAID", Value(1, "PdDate"));
            Assert.Equal("08-15", Value(1, "priorduesdate"));
            // Years of membership go from 4 to 5, and the old paid date moves to priorduesdate.
            Assert.Equal("5", Value(1, "Yrsmbr"));
            Assert.Equal("N/A", Value(1, "mbrDelta"));
            Assert.Equal("N/A", Value(1, "recruiter"));
            Assert.Equal("N/A", Value(2, "mbrDelta"));
            Assert.Equal(false, Value(2, "NEWMBER"));

            // The fields are nulled by reflection so that every value checked next must come from
            // the reloaded file.
            foreach (string entry in new[] { "coname", "curFY", "rptmaker", "serialnum", "emaillimit", "colastxmitalnum" })
                typeof(cono).GetField(entry).SetValue(null, null);
            MainMenu.LoadPostInfo();
            Assert.Equal("Test Post", cono.coname);
            Assert.Equal("2028", cono.curFY);
            // The transmittal number restarts at 0 for the new year, while the other settings
            // carry over.
            Assert.Equal("0", cono.colastxmitalnum);
            Assert.Equal("Pat", cono.rptmaker);
            Assert.Equal("S-1", cono.serialnum);
            Assert.Equal("25", cono.emaillimit);
            Assert.True(new FileInfo(path.cofilepath).Length < 4000);
        }

        [Fact]
        public void NoToNewYearChangesNothing()
        {
            Member(1, "Able", "Ann", "duesstatus", "CURRENT", "PdDate", "08-15");
            Reset_Dues rd = new Reset_Dues();
            rd.Show();
            // Declining the first question ends the reset after one OK, with no post file written
            // and dues left alone.
            Ui.Run(() => Ui.ClickButton(rd, "startbtn"), No, OK);
            Assert.Equal("CURRENT", Value(1, "duesstatus"));
            Assert.False(File.Exists(path.cofilepath));
        }

        [Fact]
        public void PostDescriptionSavedAndReadBack()
        {
            // Edit mode opens the form on the current settings, which show dues of 35.00.
            PROG.edit = true;
            PostMaint pm = new PostMaint();
            pm.Show();
            Assert.Equal("35.00", Ui.Find<TextBox>(pm, "curduesbox").Text);
            Ui.Find<TextBox>(pm, "conamebox").Text = "Valley Post";
            Ui.Find<TextBox>(pm, "cotelno1box").Text = "7035550199";
            Ui.Find<TextBox>(pm, "percaptaxbox").Text = "14.75";
            // An empty e-mail limit is read back as NONE.
            Ui.Find<TextBox>(pm, "emaillimitbox").Text = "";
            Ui.ClickButton(pm, "savebtn");
            cono.coname = cono.cotelno1 = cono.emaillimit = null;
            cono.percaptax = 0;
            MainMenu.LoadPostInfo();
            Assert.Equal("Valley Post", cono.coname);
            Assert.Equal("7035550199", cono.cotelno1);
            Assert.Equal(14.75m, cono.percaptax);
            Assert.Equal("NONE", cono.emaillimit);
            // The fiscal year was left untouched, so it reloads as 2027.
            Assert.Equal("2027", cono.curFY);
        }

        [Fact]
        public void PostDescriptionRefusesMissingNameAndBadYear()
        {
            PostMaint pm = new PostMaint();
            pm.Show();
            Ui.Find<TextBox>(pm, "conamebox").Text = "";
            // The blank name is refused first, and nothing is saved.
            Ui.Run(() => Ui.ClickButton(pm, "savebtn"), OK);
            Assert.Contains("Post Name is a required field", Ui.Seen[0]);
            Ui.Find<TextBox>(pm, "conamebox").Text = "Valley Post";
            // A year that is not a whole number is refused next, and neither save writes the post
            // file.
            Ui.Find<TextBox>(pm, "curFYbox").Text = "next";
            Ui.Run(() => Ui.ClickButton(pm, "savebtn"), OK);
            Assert.Contains("whole number", Ui.Seen[0]);
            Assert.False(File.Exists(path.cofilepath));
        }
    }
}
