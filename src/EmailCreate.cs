/*
 * Collects a subject, a message, a list of attachment files and an address-visibility choice for a
 * mailing whose recipient count and addresses come in through the constructor. The send handler
 * first checks that the subject and message are not blank. It then writes all the inputs into the
 * public static fields before it creates and shows EmailSentSummary. Those fields keep their
 * values after this form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Composes an email to the members chosen on a list: subject, message, attachments and whether
    /// every recipient's address is shown. SEND hands the message to EmailSentSummary through the
    /// static fields, which sends it and shows the summary.
    /// </summary>
    public partial class EmailCreate : Form
    {
        public static bool ShowAdr = false;
        public static string subject = "";
        public static string my_msg = "";
        public static string attachmt = "";
        public static int msgscnt = 0;
        public static string[] attchmts = new string[0];
        private int mails2send;
        private string[] maillist;

        public EmailCreate(int num2send, string[] addrs)
        {
            InitializeComponent();
            mails2send = num2send;
            maillist = addrs;
            // num2send picks the word, so 1 gives "1 Member" and 3 gives "3 Members".
            label1.Text = string.Format("This message will be sent to {0} {1}.", num2send, num2send == 1 ? "Member" : "Members");
        }

        private void attachbtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Title = "Select the files to attach";
            // Files already in the list are skipped, so picking the same file again, even in a
            // later pick, keeps only one entry.
            if (ofd.ShowDialog() == DialogResult.OK)
                attachlist.Items.AddRange(ofd.FileNames.Where(f => !attachlist.Items.Contains(f)).ToArray());
        }

        private void removebtn_Click(object sender, EventArgs e)
        {
            if (attachlist.SelectedItem != null)
                attachlist.Items.Remove(attachlist.SelectedItem);
        }

        private void sendbtn_Click(object sender, EventArgs e)
        {
            if (subjectbox.Text.Trim() == "")
            {
                MissingFieldErr.MissingField("Subject");
                subjectbox.Focus();
                return;
            }
            if (msgbox.Text.Trim() == "")
            {
                MissingFieldErr.MissingField("Message");
                msgbox.Focus();
                return;
            }
            subject = subjectbox.Text.Trim();
            // The message is kept untrimmed, so its leading spaces and line breaks survive; it is
            // trimmed only for the blank check.
            my_msg = msgbox.Text;
            ShowAdr = showadrchk.Checked;
            attchmts = attachlist.Items.Cast<string>().ToArray();
            // msgscnt holds the number of attachments, and attachmt holds the first path, or an
            // empty string when none were added.
            msgscnt = attchmts.Length;
            attachmt = msgscnt == 0 ? "" : attchmts[0];
            EmailSentSummary ess = new EmailSentSummary(mails2send, maillist);
            // ShowDialog blocks until the summary form closes, and only then does this form close.
            ess.ShowDialog();
            Close();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
