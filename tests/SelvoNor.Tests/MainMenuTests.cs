/*
 * Drives the main menu form against the test database. A first start with no post file must show
 * the post description form. Each leaf menu item other than Exit must open the form its job needs,
 * and a report must open from the Reports menu. The application config must also keep
 * finalizer-thread errors from ending the process. Items walks the menu tree to its leaves, and
 * each test answers forms and message boxes through Ui.Run, with handlers listed in the order they
 * are expected to appear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SelvoNor.Tests
{
    public class MainMenuTests : TestDb
    {
        /// <summary>
        /// Walks the menu depth-first and yields only leaves, meaning items with no drop-down
        /// children. A parent such as Members is never returned itself, only its descendants.
        /// Separators and other non-menu items are skipped by OfType.
        /// </summary>
        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                if (item.DropDownItems.Count == 0)
                    yield return item;
                foreach (ToolStripMenuItem sub in Items(item.DropDownItems))
                    yield return sub;
            }
        }

        private static ToolStripMenuItem Item(MainMenu mm, string text)
        {
            // Matches the exact Text, mnemonic ampersands included. First throws if no leaf has
            // that text, which fails the test at once.
            return Items(mm.MainMenuStrip.Items).First(i => i.Text == text);
        }

        [Fact]
        public void FirstStartAsksForPostDescription()
        {
            MainMenu mm = new MainMenu();
            // Show is the action here, so the post description form opens as part of showing the
            // menu, and newdb must already be true by then.
            Ui.Run(mm.Show, Ui.On<PostMaint>(pm =>
            {
                Assert.True(PROG.newdb);
                Ui.Find<TextBox>(pm, "conamebox").Text = "Hill Post";
                Ui.Find<TextBox>(pm, "postnumbox").Text = "77";
                Ui.Find<TextBox>(pm, "curFYbox").Text = "2027";
                Ui.ClickButton(pm, "savebtn");
            }));
            // The saved post name and post number both end up in the menu's title.
            Assert.Contains("Hill Post", mm.Text);
            Assert.Contains("77", mm.Text);
            Assert.True(File.Exists(path.cofilepath));
            mm.Close();
        }

        [Fact]
        public void EveryMenuItemOpensItsJob()
        {
            // Writing the post file first keeps the menu from opening PostMaint on Show, which the
            // first-start test shows it does otherwise.
            PostMaint.WritePostFile();
            // The four-digit zip gives Fix Zip Codes something to pad, and the result is checked
            // at the end.
            Member(1, "Able", "Ann", "zip", "2123");
            MainMenu mm = new MainMenu();
            mm.Show();
            // Exact item texts whose form differs from their parent menu's usual one; any other
            // item falls back to the rule keyed on its parent.
            Dictionary<string, Type> forms = new Dictionary<string, Type>
            {
                { "Add New Member", typeof(MemberMaint) }, { "Members Without Permanent ID Numbers", typeof(MissingData) },
                { "Contact List", typeof(MkContactList) }, { "Email Contact List", typeof(MkEmailList) },
                { "Email Dues Reminders", typeof(MkEmailList) }, { "Age of Members", typeof(MkBdayList) },
                { "Resigned and Dropped Members", typeof(MkDropedMbrsList) }, { "Post Everlasting", typeof(MkDropedMbrsList) },
                { "Recruiters", typeof(Recruits) }, { "Post Description", typeof(PostMaint) },
                { "Remove Deceased Members", typeof(MkDropedMbrsList) }, { "Remove Inactive Members", typeof(MkDropedMbrsList) },
                { "Fiscal Year-End Reset", typeof(Reset_Dues) }, { "New Members", typeof(GetDateRange) },
            };
            string[] done = { "Fix Zip Codes", "Format All Phone Numbers" };
            string[] exports = { "Active Members", "Member Email List", "All Members (Backup)" };
            int opened = 0;
            foreach (ToolStripMenuItem item in Items(mm.MainMenuStrip.Items).Where(i => i.Text != "Exit"))
            {
                // OwnerItem is the drop-down parent, and its ampersands are stripped so a mnemonic
                // such as &Members still compares equal to Members.
                string parent = item.OwnerItem.Text.Replace("&", "");
                // A null expected type can match no form, so such an item adds nothing to the
                // count.
                Type expected = forms.ContainsKey(item.Text) ? forms[item.Text]
                    : parent == "Members" ? typeof(FindMbr) : parent == "Reports" ? typeof(GetDateRange)
                    : parent == "Birthdays" ? typeof(MkBdayList) : parent == "Missing Data" ? typeof(MissingData)
                    : parent.StartsWith("Members by") ? typeof(MkSvcRpt) : null;
                // Exports run with no handler and the Fix/Format items only need an OK, so none of
                // these counts as opened.
                if (exports.Contains(item.Text))
                    Ui.Run(item.PerformClick);
                else if (done.Contains(item.Text))
                    Ui.Run(item.PerformClick, Ui.Click("OK"));
                else
                {
                    // The handler counts and closes only a form of the expected type and gives no
                    // action for any other form, so a wrong form leaves the total short of 66.
                    Ui.Run(item.PerformClick, f => f.GetType() == expected ? (Action)(() => { opened++; f.Close(); }) : null);
                    PROGFUNC.clearall();
                }
            }
            // Members 12; Lists 3 + 12 birthdays + 1 + 7 services + 7 eras + 12 keys + 3; Reports 4; Export 1; Utilities 4.
            Assert.Equal(12 + 45 + 4 + 1 + 4, opened);
            // The three exports each leave one CSV file in the working folder.
            Assert.Equal(3, Directory.GetFiles(".", "*.csv").Length);
            // Fix Zip Codes padded the zip to five digits: 2123 becomes 02123.
            Assert.Equal("02123", Value(1, "zip"));
            mm.Close();
        }

        [Fact]
        public void ReportOpensFromReportsMenu()
        {
            PostMaint.WritePostFile();
            Member(1, "Able", "Ann", "datejoined", DateTime.Now.ToString("MM/dd/yyyy"));
            MainMenu mm = new MainMenu();
            mm.Show();
            string[][] rows = null;
            // Item finds the leaf by its exact text, so this test fails if the menu item is
            // renamed.
            Ui.Run(Item(mm, "New Members Report").PerformClick,
                Ui.On<GetDateRange>(gd =>
                {
                    foreach (string box in new[] { "startdatebox", "enddatebox" })
                    {
                        TextBox tb = Ui.Find<TextBox>(gd, box);
                        tb.Text = DateTime.Now.ToString("MM/dd/yyyy");
                        // Raising OnLeave acts as the user tabbing out of each box after typing.
                        Ui.Raise(tb, "OnLeave", EventArgs.Empty);
                    }
                    Ui.ClickButton(gd, "gobtn");
                }),
                Ui.On<MkNewMemberRpt>(r => { rows = Ui.Rows(Ui.Find<DataGridView>(r, "dataGridView1")).ToArray(); r.Close(); }));
            // Column 1 holds the member ID, and a range of just today finds the one member who
            // joined today.
            Assert.Equal("1", rows.Single()[1]);
            mm.Close();
        }

        [Fact]
        public void ProgramOutlivesFinalizerErrors()
        {
            // Under Mono a dialog finalized after its owner's fonts throws on the finalizer thread.
            XElement policy = XDocument.Load(typeof(MainMenu).Assembly.Location + ".config").Root
                .Element("runtime").Element("legacyUnhandledExceptionPolicy");
            // With enabled set to 1, legacyUnhandledExceptionPolicy keeps the runtime running
            // after an unhandled exception on a thread other than the main one. A missing element
            // fails the test with a null reference.
            Assert.Equal("1", (string)policy.Attribute("enabled"));
        }
    }
}
