/*
 * Shows and edits the post description held in the static cono fields, using a fixed array of text
 * boxes, and writes it to a binary post file on save. GetPostInfo and SetPostInfo convert between
 * cono and a 32-entry string array whose order matches both the boxes array and the file layout,
 * so all three orders must change together. The constructor fills the boxes from GetPostInfo.
 * savebtn_Click cleans and checks the box texts, then calls SetPostInfo and WritePostFile before
 * closing. Money and phone boxes have key and leave handlers that use shared helpers to filter and
 * format input.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// The post description: one box for each entry of the post file, filled from cono. SAVE sets
    /// cono and writes the post file; CANCEL leaves both as they were.
    /// </summary>
    public partial class PostMaint : Form
    {
        /// <summary>The boxes in the order of the entries in the post file.</summary>
        private TextBox[] boxes;

        public PostMaint()
        {
            InitializeComponent();
            // Box y shows entry y of GetPostInfo, and SetPostInfo reads entry y back, so this list
            // must hold the same 32 items in the same order.
            boxes = new TextBox[] { conamebox, coaddr1box, coaddr2box, cocitybox, costatebox, cozipbox, cotelno1box, cotelno2box,
                cofaxnobox, coemailbox, coSMTPbox, curFYbox, curduesbox, percaptaxbox, deptgoalbox, postgoalbox, fedtaxidnumbox,
                sttaxidnumbox, distnamebox, deptnamebox, postnumbox, cocards2datebox, colastxmitalnumbox, deptadjbox, deptalbox,
                deptstrtbox, deptcitybox, deptstatebox, deptzipbox, rptmakerbox, serialnumbox, emaillimitbox };
            if (PROG.newdb)
                titlelbl.Text = "DESCRIBE YOUR POST BEFORE YOU BEGIN";
            string[] postinfo = GetPostInfo();
            for (int y = 0; y < boxes.Length; y++)
                boxes[y].Text = postinfo[y] ?? "";
            // For a new database, the dues and tax boxes start at zero and the email limit starts
            // at NONE, whatever cono holds.
            if (PROG.newdb)
            {
                curduesbox.Text = "0.00";
                percaptaxbox.Text = "0.00";
                emaillimitbox.Text = "NONE";
            }
            else
            {
                // This replaces the plain ToString text from GetPostInfo with two decimals, so 25m
                // shows as "25.00" and 25.5m as "25.50".
                curduesbox.Text = cono.curdues.ToString("0.00");
                percaptaxbox.Text = cono.percaptax.ToString("0.00");
            }
        }

        /// <summary>cono's values in the order of the post file, as Reset_Dues.DoReset lists them.</summary>
        public static string[] GetPostInfo()
        {
            return new string[] { cono.coname, cono.coaddr1, cono.coaddr2, cono.cocity, cono.costate, cono.cozip, cono.cotelno1,
                cono.cotelno2, cono.cofaxno, cono.coemail, cono.coSMTP, cono.curFY, cono.curdues.ToString(), cono.percaptax.ToString(),
                cono.deptgoal.ToString(), cono.postgoal.ToString(), cono.fedtaxidnum, cono.sttaxidnum, cono.distname, cono.deptname,
                cono.postnum, cono.cocards2date, cono.colastxmitalnum, cono.deptadj, cono.deptal, cono.deptstrt, cono.deptcity,
                cono.deptstate, cono.deptzip, cono.rptmaker, cono.serialnum, cono.emaillimit };
        }

        /// <summary>Sets cono from the post file's entries; dues and per capita tax are decimals,
        /// the goals whole numbers.</summary>
        public static void SetPostInfo(string[] postinfo)
        {
            cono.coname = postinfo[0];
            cono.coaddr1 = postinfo[1];
            cono.coaddr2 = postinfo[2];
            cono.cocity = postinfo[3];
            cono.costate = postinfo[4];
            cono.cozip = postinfo[5];
            cono.cotelno1 = postinfo[6];
            cono.cotelno2 = postinfo[7];
            cono.cofaxno = postinfo[8];
            cono.coemail = postinfo[9];
            cono.coSMTP = postinfo[10];
            cono.curFY = postinfo[11];
            // If parsing fails, TryParse sets the field to zero, so "abc" saves dues of 0 with no
            // message.
            decimal.TryParse(postinfo[12], out cono.curdues);
            decimal.TryParse(postinfo[13], out cono.percaptax);
            // The goals must be whole numbers; "12.5" fails to parse and becomes 0.
            int.TryParse(postinfo[14], out cono.deptgoal);
            int.TryParse(postinfo[15], out cono.postgoal);
            cono.fedtaxidnum = postinfo[16];
            cono.sttaxidnum = postinfo[17];
            cono.distname = postinfo[18];
            cono.deptname = postinfo[19];
            cono.postnum = postinfo[20];
            cono.cocards2date = postinfo[21];
            cono.colastxmitalnum = postinfo[22];
            cono.deptadj = postinfo[23];
            cono.deptal = postinfo[24];
            cono.deptstrt = postinfo[25];
            cono.deptcity = postinfo[26];
            cono.deptstate = postinfo[27];
            cono.deptzip = postinfo[28];
            cono.rptmaker = postinfo[29];
            cono.serialnum = postinfo[30];
            cono.emaillimit = postinfo[31];
        }

        /// <summary>Writes cono to the post file, each entry a length-prefixed string.</summary>
        public static void WritePostFile()
        {
            // FileMode.Create replaces any existing file. BinaryWriter writes each string with its
            // length first.
            using (BinaryWriter w = new BinaryWriter(new FileStream(path.cofilepath, FileMode.Create)))
            {
                // Null entries are written as empty strings, so the file always holds 32 entries
                // and a reader can still find each entry by its place.
                foreach (string entry in GetPostInfo())
                    w.Write(entry ?? "");
            }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // This variable first holds the parsed fiscal year and is later reused for the email
            // limit.
            int year;
            // Every box is trimmed and cleaned before the checks, so a box holding only spaces
            // counts as empty.
            foreach (TextBox box in boxes)
                box.Text = CleanseString.cleanstring(box.Text.Trim());
            if (conamebox.Text == "")
            {
                MissingFieldErr.MissingField("Post Name");
                conamebox.Focus();
                return;
            }
            if (postnumbox.Text == "")
            {
                MissingFieldErr.MissingField("Post Number");
                postnumbox.Focus();
                return;
            }
            if (curFYbox.Text == "")
            {
                MissingFieldErr.MissingField("Fiscal Year");
                curFYbox.Focus();
                return;
            }
            // This runs after the empty check, so an empty year gets the missing-field message and
            // "FY25" gets this one.
            if (!int.TryParse(curFYbox.Text, out year))
            {
                MessageBox.Show("The Fiscal Year must be a whole number, such as 2025.", "Post Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
                curFYbox.Focus();
                return;
            }
            foreach (TextBox box in new[] { cotelno1box, cotelno2box, cofaxnobox })
            {
                if (!FmtTelNo.tst4goodnum(box.Text))
                {
                    MessageBox.Show("A telephone or fax number must have 7 or 10 digits.", "Post Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    box.Focus();
                    return;
                }
            }
            // An empty limit, or "none" in any case, is saved as NONE. Any other value must be a
            // whole number of at least 1, so "0" is rejected and "50" is kept.
            if (emaillimitbox.Text == "")
                emaillimitbox.Text = "NONE";
            if (emaillimitbox.Text.ToUpper() == "NONE")
                emaillimitbox.Text = "NONE";
            else if (!int.TryParse(emaillimitbox.Text, out year) || year < 1)
            {
                MessageBox.Show("The Email Limit is the number of addresses in one message, or NONE.", "Post Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
                emaillimitbox.Focus();
                return;
            }
            // The texts are copied in box order, which gives the indexes SetPostInfo expects.
            string[] postinfo = new string[boxes.Length];
            for (int y = 0; y < boxes.Length; y++)
                postinfo[y] = boxes[y].Text;
            // cono must be set first, because WritePostFile reads its values through GetPostInfo.
            SetPostInfo(postinfo);
            WritePostFile();
            Close();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void moneybox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;
            // KeyDown runs before KeyPress for the same key. This call sets
            // MonTest.nonMoneyEntered, which the KeyPress handler reads.
            MonTest.Test4Money(e, box.MaxLength, box.Text);
        }

        private void moneybox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled stops the character from reaching the box.
            if (MonTest.nonMoneyEntered == true)
                e.Handled = true;
        }

        private void moneybox_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // This finishes the money text when focus leaves. The shared decimalEntered flag is
            // then cleared, so the next money box starts fresh.
            box.Text = MonTest.monboxfinish(box.MaxLength, box.Text, box.Text.Length);
            MonTest.decimalEntered = false;
        }

        private void phonebox_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // The number is stripped to its digits and formatted again, so any layout the user
            // typed ends up in one form.
            box.Text = FmtTelNo.formatnum(FmtTelNo.unformatnum(box.Text));
        }
    }
}
