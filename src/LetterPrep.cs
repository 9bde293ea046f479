using System;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// The letter for the contact list's mail merge: OK hands subject, greeting, message, closing,
    /// signer, title, enclosure, spacing (0 single, 1 one and a half, 2 double) and letterhead back
    /// through the static fields with CANCEL false; CANCEL, or closing the window, leaves CANCEL true.
    /// </summary>
    public partial class LetterPrep : Form
    {
        public static bool CANCEL;
        public static int SPACES;
        public static bool LETTERHEAD;
        public static string subject = "";
        public static string greeting = "";
        public static string my_msg = "";
        public static string closing = "";
        public static string signer = "";
        public static string title = "";
        public static string encl = "";

        public LetterPrep()
        {
            InitializeComponent();
            CANCEL = true;
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            foreach (TextBox box in new[] { greetingbox, msgbox, closingbox, signerbox })
            {
                if (box.Text.Trim() == "")
                {
                    MissingFieldErr.MissingField(Controls[box.Name.Replace("box", "lbl")].Text);
                    box.Focus();
                    return;
                }
            }
            subject = subjectbox.Text.Trim();
            greeting = greetingbox.Text.Trim();
            my_msg = msgbox.Text;
            closing = closingbox.Text.Trim();
            signer = signerbox.Text.Trim();
            title = titlebox.Text.Trim();
            encl = enclbox.Text.Trim();
            SPACES = spc15rb.Checked ? 1 : spc2rb.Checked ? 2 : 0;
            LETTERHEAD = letterheadchk.Checked;
            CANCEL = false;
            Close();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            CANCEL = true;
            Close();
        }
    }
}
