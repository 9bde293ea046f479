/*
 * The main window fills its report submenus from fixed string lists and sends each menu choice to
 * a dialog, passing a key string that tells the dialog which job to do. On load it needs the post
 * file. If the file is missing, it sets PROG.newdb and opens PostMaint so the post can be
 * described, and it closes if the file still does not exist. LoadPostInfo reads up to 32 strings
 * from that file into PostMaint.SetPostInfo, and ShowPost then builds the title bar from cono.
 * After PostMaint or Reset_Dues closes, PROGFUNC.clearall runs and then ShowPost, so the title is
 * rebuilt from the file as it now stands.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// The main window: its menus open every job. It holds the one database connection that the
    /// other classes copy into their own static fields.
    /// </summary>
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Static, so it can be set and read without a MainMenu instance.
        /// </summary>
        public static NpgsqlConnection conn;

        // The values stored in membertbl's service and era columns, one menu item each.
        private static readonly string[] services = { "Army", "Air Force", "Navy", "Marines", "Coast Guard", "Other", "UNKNOWN" };
        /// <summary>
        /// As with services, byEra_Click passes an item's text to MkSvcRpt unchanged, so renaming
        /// an entry changes the string that report receives.
        /// </summary>
        private static readonly string[] eras = { "WWII", "Korea", "Vietnam", "Lebanon/Grenada", "Panama", "Persian Gulf", "UNKNOWN" };
        /// <summary>
        /// missingData_Click passes each entry's text to MissingData as its key; "NEWMEMNUM"
        /// reaches the same class from the without-ID item instead.
        /// </summary>
        private static readonly string[] missingkeys = { "ADDRESS", "PHONE", "EMAIL", "DOB", "SERVICE", "ERA", "SPOUSE",
            "MEMBER SINCE", "DD214", "ID CARD", "PHOTO", "NEWS LETTER" };

        public MainMenu()
        {
            // Must run before the loops below, because it creates the menu items they add to.
            InitializeComponent();
            // Every item in one submenu shares one handler, which reads the clicked item's Text
            // from sender; a month name becomes the key MkBdayList gets, just as "AGE" does.
            foreach (string mo in calmonth.calmo)
                birthdaysToolStripMenuItem.DropDownItems.Add(mo, null, birthdayMonth_Click);
            foreach (string svc in services)
                byServiceToolStripMenuItem.DropDownItems.Add(svc, null, byService_Click);
            foreach (string era in eras)
                byEraToolStripMenuItem.DropDownItems.Add(era, null, byEra_Click);
            foreach (string key in missingkeys)
                missingDataToolStripMenuItem.DropDownItems.Add(key, null, missingData_Click);
        }

        /// <summary>
        /// Reads the post file into cono, in the order Reset_Dues.DoReset and PostMaint write it.
        /// Entries are trimmed, since Reset_Dues writes an empty one as a single space.
        /// </summary>
        public static void LoadPostInfo()
        {
            // Fixed at 32 slots. The loop stops at 32 or at end of stream, whichever comes first.
            // A file holding 20 strings leaves postinfo[20] through [31] null, and strings past
            // the 32nd are never read.
            string[] postinfo = new string[32];
            // FileMode.Open throws if the file is absent, which is why MainMenu_Load checks
            // File.Exists first. ReadString reads length-prefixed strings, matching
            // BinaryWriter.Write(string).
            using (BinaryReader r = new BinaryReader(new FileStream(path.cofilepath, FileMode.Open, FileAccess.Read)))
            {
                for (int y = 0; y < postinfo.Length && r.BaseStream.Position < r.BaseStream.Length; y++)
                    postinfo[y] = r.ReadString().Trim();
            }
            // Called after the using block, so the file is already closed when the values are
            // handed on.
            PostMaint.SetPostInfo(postinfo);
        }

        /// <summary>
        /// A new installation has no post file yet, so the post is described first; without one
        /// the program cannot run and closes.
        /// </summary>
        private void MainMenu_Load(object sender, EventArgs e)
        {
            if (!File.Exists(path.cofilepath))
            {
                // Set before PostMaint opens, so the dialog can see it is describing a new post;
                // the edit path sets PROG.edit instead.
                PROG.newdb = true;
                PostMaint pm = new PostMaint();
                pm.ShowDialog();
                PROGFUNC.clearall();
                // Checked again because the dialog can close without writing the file; returning
                // here keeps ShowPost from opening a file that is not there.
                if (!File.Exists(path.cofilepath))
                {
                    Close();
                    return;
                }
            }
            ShowPost();
        }

        private void ShowPost()
        {
            LoadPostInfo();
            // With coname "Lakeside" and postnum "12" the title is "Lakeside  Post 12
            // Membership", with two spaces on each side of the post part.
            this.Text = string.Format("{0}  Post {1}  Membership", cono.coname, cono.postnum);
        }

        private void ShowMember(string key)
        {
            // The key picks the action FindMbr takes on the member the user finds; ShowDialog
            // blocks until it closes.
            FindMbr fm = new FindMbr(key);
            fm.ShowDialog();
        }

        private void addNewMemberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No member exists yet, so none is passed, only the ADD key.
            MemberMaint mm = new MemberMaint("ADD", null);
            mm.ShowDialog();
        }

        private void editMemberToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("EDIT"); }

        private void viewMemberToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("VIEW"); }

        private void onlinePaymentsToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("ONLINEPAY"); }

        private void assignIDToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("NEWMEMNUM"); }

        private void withoutIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists members lacking an ID through MissingData, while the assign-ID item goes to
            // FindMbr for a single member with the same NEWMEMNUM key.
            MissingData md = new MissingData("NEWMEMNUM");
            md.ShowDialog();
        }

        private void correctIDToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("FIXID"); }

        private void reactivateToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("REACTIVATE"); }

        private void dropMemberToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("DELETE"); }

        private void resignedToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("RESIGN"); }

        private void deceasedToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("DECEASED"); }

        private void transferOutToolStripMenuItem_Click(object sender, EventArgs e) { ShowMember("XFEROUT"); }

        private void contactListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkContactList cl = new MkContactList();
            cl.ShowDialog();
        }

        private void emailContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkEmailList el = new MkEmailList("CONTACTS");
            el.ShowDialog();
        }

        private void emailDuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkEmailList el = new MkEmailList("DUES");
            el.ShowDialog();
        }

        private void birthdayMonth_Click(object sender, EventArgs e)
        {
            MkBdayList bl = new MkBdayList(((ToolStripItem)sender).Text);
            bl.ShowDialog();
        }

        private void ageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkBdayList bl = new MkBdayList("AGE");
            bl.ShowDialog();
        }

        private void byService_Click(object sender, EventArgs e)
        {
            // The first argument picks the service report; byEra_Click passes "erarpt" to the same
            // class.
            MkSvcRpt sr = new MkSvcRpt("svcrpt", ((ToolStripItem)sender).Text);
            sr.ShowDialog();
        }

        private void byEra_Click(object sender, EventArgs e)
        {
            MkSvcRpt sr = new MkSvcRpt("erarpt", ((ToolStripItem)sender).Text);
            sr.ShowDialog();
        }

        private void missingData_Click(object sender, EventArgs e)
        {
            MissingData md = new MissingData(((ToolStripItem)sender).Text);
            md.ShowDialog();
        }

        private void resignedListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MkDropedMbrsList also serves the purge items, which pass PRGDEAD and PRGDROPS.
            MkDropedMbrsList dl = new MkDropedMbrsList("RESIGN");
            dl.ShowDialog();
        }

        private void everlastingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkDropedMbrsList dl = new MkDropedMbrsList("DECEASED");
            dl.ShowDialog();
        }

        private void recruitersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Recruits rc = new Recruits();
            rc.ShowDialog();
        }

        private void ShowDateRange(string key)
        {
            // The key tells GetDateRange which report or export to produce once a range is chosen.
            GetDateRange gd = new GetDateRange(key);
            gd.ShowDialog();
        }

        private void newMembersReportToolStripMenuItem_Click(object sender, EventArgs e) { ShowDateRange("NEWMBRRPT"); }

        private void recruiterSummaryToolStripMenuItem_Click(object sender, EventArgs e) { ShowDateRange("RECRUITER"); }

        private void monthlyStatsToolStripMenuItem_Click(object sender, EventArgs e) { ShowDateRange("MOSTATS"); }

        private void transmittalToolStripMenuItem_Click(object sender, EventArgs e) { ShowDateRange("DEPTDUESRPT"); }

        private void activeXLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three Export2XL items differ only in the key passed to dump2xl.
            new Export2XL().dump2xl("ACTIVE");
        }

        private void emailXLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Export2XL().dump2xl("EMAIL");
        }

        private void backupXLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Export2XL().dump2xl("");
        }

        /// <summary>
        /// Unlike the other exports, this one asks for a date range first.
        /// </summary>
        private void newMembersXLToolStripMenuItem_Click(object sender, EventArgs e) { ShowDateRange("X2XL"); }

        private void postDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the dialog as editing an existing post rather than creating the first one.
            PROG.edit = true;
            PostMaint pm = new PostMaint();
            pm.ShowDialog();
            // Clears state before ShowPost re-reads the post file and rebuilds the title.
            PROGFUNC.clearall();
            ShowPost();
        }

        private void fixZipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FixZipCode().FixZips();
            // Shown once FixZips returns.
            MessageBox.Show("The zip codes have been fixed.", "Fix Zip Codes");
        }

        private void formatPhonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FmtAllPhones().FixNums();
            MessageBox.Show("The phone numbers have been formatted.", "Format All Phone Numbers");
        }

        private void removeDeceasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkDropedMbrsList dl = new MkDropedMbrsList("PRGDEAD");
            dl.ShowDialog();
        }

        private void removeInactiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkDropedMbrsList dl = new MkDropedMbrsList("PRGDROPS");
            dl.ShowDialog();
        }

        private void yearEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reset_Dues rd = new Reset_Dues();
            // Reset_Dues.DoReset writes the post file, so it is reloaded afterwards to keep cono
            // and the title current.
            rd.ShowDialog();
            PROGFUNC.clearall();
            ShowPost();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
