/*
 * Drives the contact list form end to end: tests seed three members through the TestDb base, open
 * the form, select grid rows, then check the merged letters file, the letter form's validation or
 * the printed labels. Select seeds the members and picks the rows. Letters reads back the single
 * Letters*.txt file that the merge leaves in the working directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class ContactListTests : TestDb
    {
        /// <summary>
        /// Shows the form before selecting, then selects only the given row positions, so 0 and 2
        /// pick Able and Carr when the grid keeps the seeded order.
        /// </summary>
        private MkContactList Select(params int[] rows)
        {
            // Member 1 alone has a middle initial and a second address line, so its letter covers
            // both, while members 2 and 3 cover the blank cases.
            Member(1, "Able", "Ann", "MI", "B", "street", "1 Oak St", "addr2", "Apt 2", "city", "Reston", "state", "VA", "zip", "20190");
            Member(2, "Baker", "Bob", "street", "2 Elm St", "city", "Vienna", "state", "VA", "zip", "22180");
            Member(3, "Carr", "Cy", "street", "3 Ash St", "city", "Herndon", "state", "VA", "zip", "20170");
            MkContactList cl = new MkContactList();
            cl.Show();
            DataGridView g = Ui.Find<DataGridView>(cl, "memberGridView");
            // ClearSelection drops any row the grid selected on display, so only the requested
            // rows end up selected.
            g.ClearSelection();
            foreach (int r in rows)
                g.Rows[r].Selected = true;
            return cl;
        }

        private static string Letters()
        {
            // Single throws unless exactly one matching file exists, so a merge that wrote no
            // file, or two files, fails here.
            return File.ReadAllText(Directory.GetFiles(".", "Letters*.txt").Single());
        }

        [Fact]
        public void MailMergeWritesOneLetterPerSelectedMember()
        {
            MkContactList cl = Select(0, 2);
            // Clicks the merge button and answers the LetterPrep dialog that opens, filling each
            // field before clicking OK.
            Ui.Run(() => Ui.ClickButton(cl, "MailMrgBtn"), Ui.On<LetterPrep>(lp =>
            {
                Ui.Find<TextBox>(lp, "subjectbox").Text = "Annual dinner";
                Ui.Find<TextBox>(lp, "greetingbox").Text = "Dear";
                Ui.Find<TextBox>(lp, "msgbox").Text = "Please join us on May 1.";
                Ui.Find<TextBox>(lp, "closingbox").Text = "Sincerely";
                Ui.Find<TextBox>(lp, "signerbox").Text = "Pat Post";
                Ui.Find<TextBox>(lp, "titlebox").Text = "Adjutant";
                Ui.Find<TextBox>(lp, "enclbox").Text = "Menu";
                Ui.ClickButton(lp, "okbtn");
            }));
            // Letters are split on form feeds; two selected members must give exactly two pieces,
            // so nothing follows the last letter.
            string[] letters = Letters().Split('\f');
            Assert.Equal(2, letters.Length);
            Assert.Contains("Test Post \r\nPost 1234\r\n1 Main St\r\nSpringfield, VA 22150", letters[0]);
            Assert.Contains("Ann B Able\r\n1 Oak St\r\nApt 2\r\nReston, VA 20190", letters[0]);
            Assert.Contains("Subject:  Annual dinner", letters[0]);
            Assert.Contains("Dear Ann B,", letters[0]);
            Assert.Contains("Please join us on May 1.", letters[0]);
            Assert.Contains("Sincerely,\r\n\r\n\r\n\r\nPat Post\r\nAdjutant", letters[0]);
            Assert.Contains("Encl: Menu", letters[0]);
            // Cy has no middle initial, so two spaces remain in the name and a space remains
            // before the greeting's comma; his missing second address line is left out, not
            // printed blank.
            Assert.Contains("Cy  Carr\r\n3 Ash St\r\nHerndon, VA 20170", letters[1]);
            Assert.Contains("Dear Cy ,", letters[1]);
            // Bob was not selected, so his name must appear in no letter.
            Assert.DoesNotContain("Bob", Letters());
        }

        [Fact]
        public void LetterheadLetterLeavesOutHeadingSubjectAndEnclosure()
        {
            // Sets LetterPrep's static fields directly and calls MakeTheList with MRG, so no
            // dialog is involved.
            MkContactList cl = Select(1);
            LetterPrep.LETTERHEAD = true;
            LetterPrep.SPACES = 2;
            LetterPrep.subject = LetterPrep.encl = LetterPrep.title = "";
            LetterPrep.greeting = "Hello";
            LetterPrep.my_msg = "Dues are due.";
            LetterPrep.closing = "Regards";
            LetterPrep.signer = "Pat";
            cl.MakeTheList("MRG", null);
            string letter = Letters();
            // With LETTERHEAD set, the letter opens with six blank lines and then the recipient's
            // address, instead of the post's heading.
            Assert.StartsWith("\r\n\r\n\r\n\r\n\r\n\r\nBob  Baker\r\n2 Elm St\r\nVienna, VA 22180", letter);
            Assert.DoesNotContain("Subject", letter);
            Assert.DoesNotContain("Encl", letter);
            Assert.Contains("Hello Bob ,", letter);
            // The merge is expected to clear LETTERHEAD once it has run.
            Assert.False(LetterPrep.LETTERHEAD);
        }

        [Fact]
        public void LetterNeedsGreeting()
        {
            LetterPrep lp = new LetterPrep();
            lp.Show();
            // OK on an empty form brings up the required-field box, answered with OK; Ui.Seen[0]
            // holds that box's text.
            Ui.Run(() => Ui.ClickButton(lp, "okbtn"), Ui.Click("OK"));
            Assert.Contains("Greeting is a required field", Ui.Seen[0]);
            // A failed check is expected to leave CANCEL true.
            Assert.True(LetterPrep.CANCEL);
        }

        [Fact]
        public void LabelsPrintSelectedAddresses()
        {
            // Taken a second early, so output printed within the same second still counts.
            DateTime before = DateTime.Now.AddSeconds(-1);
            MkContactList cl = Select(0, 1);
            Ui.Run(() => Ui.ClickButton(cl, "MkListBtn"), Ui.Click("OK"));
            // Printed returns output printed since before that contains the marker name, or null
            // when there is none.
            string text = Ui.Printed(before, "Ann B Able");
            Assert.NotNull(text);
            foreach (string s in new[] { "Ann B Able", "1 Oak St", "Apt 2", "Reston, VA 20190", "Baker", "Vienna, VA 22180" })
                Assert.Contains(s, text);
            Assert.DoesNotContain("Carr", text);
        }
    }
}
