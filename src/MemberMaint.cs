/*
 * Shows one member's record in this form and saves it according to the mode key passed to the
 * constructor. The constructor copies the member array into the form's controls, using the
 * parallel columns and slots arrays, and locks or unlocks each control for the mode. On save,
 * savebtn_Click sends the work to one of four routines, each of which runs a parameterized Npgsql
 * command on the shared conn. ChangeStatus, ChangeID and RecordPayment find the row by the
 * original ID in foundmbr[0]; an EDIT save through SaveMember does too. Closing the form by any
 * path runs PROGFUNC.clearall.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// Shows one member's record and does what its mode says: ADD a new member, EDIT, VIEW, DELETE
    /// (drop), RESIGN, XFEROUT, DECEASED, REACTIVATE, NEWMEMNUM and FIXID (a new ID number) and
    /// ONLINEPAY. The member comes as the array MyDB.GetMbrData returns; ADD gets null.
    /// </summary>
    public partial class MemberMaint : Form
    {
        /// <summary>
        /// Takes the reference held in MainMenu.conn when this class is first initialized; every
        /// command on this form runs on it.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// The mode key given to the constructor; savebtn_Click picks its save routine by comparing
        /// against it.
        /// </summary>
        private string progkey;
        /// <summary>
        /// Null for ADD; otherwise slot 0 is the member ID, which ChangeStatus, ChangeID and
        /// RecordPayment use to find the row, and slot 31 is the days-late count.
        /// </summary>
        private string[] foundmbr;
        /// <summary>
        /// Parallel to columns: fields[i] is the control for columns[i].
        /// </summary>
        private Control[] fields;

        // The columns shown on the form, each in the box (name + "box") or check box (name + "chk")
        // of that name, and the slot of the array from MyDB.GetMbrData that holds it.
        private static readonly string[] columns = { "pfx", "firstname", "MI", "lastname", "sfx", "nickname", "street", "addr2",
            "city", "state", "zip", "phone", "altphone", "email", "spouse", "emergcontact", "DOB", "mbrsince", "Yrsmbr", "datejoined",
            "service", "era", "gender", "committee", "officertitle", "recruiter", "frompost", "duesstatus", "PdDate", "priorduesdate",
            "comments", "PFL", "HLM", "PDstatus", "curofficer", "mbrcardsent", "subscribed", "photofiled", "DD214filed", "NEWMBER",
            "inactive", "hasidnum", "onlinepay", "actduty" };
        /// <summary>
        /// Must stay the same length and order as columns (44 each); for example, index 0 maps pfx
        /// to slot 47 and index 1 maps firstname to slot 1.
        /// </summary>
        private static readonly int[] slots = { 47, 1, 46, 2, 48, 3, 4, 45, 5, 6, 7, 8, 9, 10, 11, 50, 12, 17, 18, 34, 28, 29, 30,
            19, 41, 39, 38, 21, 16, 35, 27, 13, 14, 15, 22, 23, 24, 25, 26, 33, 40, 42, 43, 49 };
        // Columns that only the modes set, never the user.
        private static readonly string[] setbymode = { "NEWMBER", "inactive", "hasidnum", "onlinepay" };

        public MemberMaint(string key, string[] mbr)
        {
            InitializeComponent();
            progkey = key;
            foundmbr = mbr;
            // Looks up the text box first and then the check box, searching only the form's direct
            // child controls, so every entry in columns needs a control named this way.
            fields = columns.Select(c => Controls[c + "box"] ?? Controls[c + "chk"]).ToArray();

            // Sets the matching PROG flag, title and save-button caption; a key not listed here
            // sets no flag and leaves the designer's caption and button as they are.
            if (progkey == "ADD") { PROG.add = true; modelbl.Text = "ADD NEW MEMBER"; }
            else if (progkey == "EDIT") { PROG.edit = true; modelbl.Text = "EDIT MEMBER"; }
            else if (progkey == "VIEW") { PROG.viewit = true; modelbl.Text = "VIEW MEMBER"; savebtn.Visible = false; }
            else if (progkey == "DELETE") { PROG.delit = true; modelbl.Text = "DROP MEMBER"; savebtn.Text = "DROP"; }
            else if (progkey == "RESIGN") { PROG.delit = true; modelbl.Text = "MEMBER RESIGNED"; savebtn.Text = "RESIGN"; }
            else if (progkey == "XFEROUT") { PROG.delit = true; modelbl.Text = "TRANSFER MEMBER OUT"; savebtn.Text = "TRANSFER"; }
            else if (progkey == "DECEASED") { PROG.delit = true; modelbl.Text = "TRANSFER MEMBER TO POST EVERLASTING"; savebtn.Text = "DECEASED"; }
            else if (progkey == "REACTIVATE") { PROG.edit = true; modelbl.Text = "REACTIVATE MEMBER"; savebtn.Text = "REACTIVATE"; }
            else if (progkey == "NEWMEMNUM") { PROG.edit = true; modelbl.Text = "ASSIGN PERMANENT ID NUMBER"; savebtn.Text = "ASSIGN ID"; }
            else if (progkey == "FIXID") { PROG.edit = true; modelbl.Text = "CORRECT MEMBER ID NUMBER"; savebtn.Text = "CHANGE ID"; }
            else if (progkey == "ONLINEPAY") { PROG.edit = true; modelbl.Text = "RECORD ON-LINE PAYMENT"; savebtn.Text = "RECORD PAYMENT"; }

            // Copies the stored values into the controls by each column's slot.
            if (foundmbr != null)
            {
                mbridbox.Text = foundmbr[0];
                dayslatebox.Text = foundmbr[31];
                for (int i = 0; i < columns.Length; i++)
                {
                    // A check box is ticked only when the stored text is exactly "True"; "true" or
                    // "1" leaves it clear.
                    if (fields[i] is CheckBox)
                        ((CheckBox)fields[i]).Checked = foundmbr[slots[i]] == "True";
                    else
                        fields[i].Text = foundmbr[slots[i]];
                }
            }
            else
            {
                // A new member's markers are set when the record is saved.
                duesstatusbox.Text = "CURRENT";
                // Defaults for a new member; SaveMember later replaces datejoined and PdDate with
                // its own values anyway.
                Yrsmbrbox.Text = "0";
                recruiterbox.Text = "N/A";
                servicebox.Text = "UNKNOWN";
                erabox.Text = "UNKNOWN";
                dayslatebox.Text = "0";
                datejoinedbox.Text = DateTime.Now.ToString("MM/dd/yyyy");
                PdDatebox.Text = "NEW MBR";
            }

            // Only ADD and EDIT let the user change columns, and the setbymode columns stay locked
            // even then.
            bool editing = progkey == "ADD" || progkey == "EDIT";
            for (int i = 0; i < columns.Length; i++)
                SetEditable(fields[i], editing && !setbymode.Contains(columns[i]));
            // Days late is only ever computed, by CalcLatePay on an EDIT save or from the stored
            // record.
            SetEditable(dayslatebox, false);
            // The ID box is open for ADD, where it is optional, and for the two modes that change
            // the ID.
            SetEditable(mbridbox, progkey == "ADD" || progkey == "NEWMEMNUM" || progkey == "FIXID");
            if (progkey == "ADD")
            {
                // For ADD both dates are filled in by SaveMember, so they are not editable.
                SetEditable(datejoinedbox, false);
                SetEditable(PdDatebox, false);
            }
            // The death date is asked for only when recording a death, and ChangeStatus requires
            // it.
            deathdatelbl.Visible = deathdatebox.Visible = progkey == "DECEASED";
            AcceptButton = savebtn;
        }

        /// <summary>
        /// A read-only text box still lets the user select and copy its text; any other control is
        /// disabled instead.
        /// </summary>
        private static void SetEditable(Control c, bool editable)
        {
            if (c is TextBox)
                ((TextBox)c).ReadOnly = !editable;
            else
                c.Enabled = editable;
        }

        private string FullName()
        {
            // Joins the non-blank, trimmed name parts with single spaces; for example "Mr",
            // "John", "", "Doe", "" gives "Mr John Doe".
            return string.Join(" ", new[] { pfxbox.Text, firstnamebox.Text, MIbox.Text, lastnamebox.Text, sfxbox.Text }
                .Select(s => s.Trim()).Where(s => s != ""));
        }

        private string Today()
        {
            // The same MM/dd/yyyy form that FmtDate stores.
            return DateTime.Now.ToString("MM/dd/yyyy");
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            bool done;
            try
            {
                // ADD and EDIT go to SaveMember; REACTIVATE and the four inactivating modes go to
                // ChangeStatus.
                if (progkey == "ADD" || progkey == "EDIT")
                    done = SaveMember();
                else if (progkey == "NEWMEMNUM" || progkey == "FIXID")
                    done = ChangeID();
                else if (progkey == "ONLINEPAY")
                    done = RecordPayment();
                else
                    done = ChangeStatus();
            }
            catch (NpgsqlException ex)
            {
                // Only database errors are caught; the form stays open so the user can retry.
                MessageBox.Show(ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A routine returns false when validation fails or the user answers No, which keeps
            // the form open with focus on the field concerned.
            if (done)
                Close();
        }

        /// <summary>
        /// Dates are stored as MM/dd/yyyy; a box that does not hold a date is refused.
        /// </summary>
        private bool FmtDate(TextBox box, string field)
        {
            DateTime dt;
            // An empty box is accepted as it is.
            if (box.Text == "")
                return true;
            // Parses with the current culture and rewrites the text in the stored form, so
            // "7/4/1976" becomes "07/04/1976".
            if (!DateTime.TryParse(box.Text, out dt))
            {
                MessageBox.Show(string.Format("{0} must be a date such as 07/04/1976.", field), "Member Maintenance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                box.Focus();
                return false;
            }
            box.Text = dt.ToString("MM/dd/yyyy");
            return true;
        }

        /// <summary>ADD inserts the member, EDIT updates every column shown.</summary>
        private bool SaveMember()
        {
            // Trims and cleans every text field, and the ID, before any check reads them; check
            // boxes are skipped because their Text is only the caption.
            foreach (Control c in fields.Where(f => !(f is CheckBox)).Concat(new Control[] { mbridbox }))
                c.Text = CleanseString.cleanstring(c.Text.Trim());
            if (firstnamebox.Text == "")
            {
                MissingFieldErr.MissingField("First Name");
                firstnamebox.Focus();
                return false;
            }
            if (lastnamebox.Text == "")
            {
                MissingFieldErr.MissingField("Last Name");
                lastnamebox.Focus();
                return false;
            }
            // Each phone box is checked, then rewritten in one standard layout by stripping its
            // formatting and formatting it again.
            foreach (TextBox box in new[] { phonebox, altphonebox })
            {
                if (!FmtTelNo.tst4goodnum(box.Text))
                {
                    MessageBox.Show("A telephone number must have 7 or 10 digits.", "Member Maintenance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    box.Focus();
                    return false;
                }
                box.Text = FmtTelNo.formatnum(FmtTelNo.unformatnum(box.Text));
            }
            // Because of the short-circuit, a bad Date of Birth stops the save before Date Joined
            // is checked.
            if (!FmtDate(DOBbox, "Date of Birth") || !FmtDate(datejoinedbox, "Date Joined"))
                return false;

            // Each key is both the table column name and the parameter name, so the INSERT and
            // UPDATE text are built straight from the keys.
            Dictionary<string, object> values = new Dictionary<string, object>();
            for (int i = 0; i < columns.Length; i++)
                values[columns[i]] = fields[i] is CheckBox ? (object)((CheckBox)fields[i]).Checked : fields[i].Text;
            values["fullname"] = FullName();

            NpgsqlCommand cmd;
            if (progkey == "ADD")
            {
                int id;
                if (mbridbox.Text != "")
                {
                    // A typed ID must parse as a whole number and must not already be in the
                    // table; it then counts as a permanent ID (hasidnum).
                    if (!int.TryParse(mbridbox.Text, out id) || MyDB.GetMbrData(mbridbox.Text, "mbridnum", "ADDNEWMEM") != null)
                    {
                        MessageBox.Show(string.Format("Member ID Number {0} is already taken.", mbridbox.Text), "Member Maintenance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mbridbox.Focus();
                        return false;
                    }
                    values["hasidnum"] = true;
                }
                else
                {
                    // A temporary number below 1, one less than the lowest number held.
                    cmd = new NpgsqlCommand("SELECT LEAST(COALESCE(MIN(mbridnum), 1) - 1, 0) FROM membertbl;", conn);
                    // For example, a lowest ID of 12 gives LEAST(11, 0) = 0, a lowest of -3 gives
                    // -4, and an empty table gives 0, so each new temporary number is unique and
                    // never a permanent one.
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                    values["hasidnum"] = false;
                }
                // A member with a former post is recorded as a transfer in rather than a new
                // member.
                bool xferin = frompostbox.Text != "";
                values["mbridnum"] = id;
                // These overwrite whatever the form held for the same keys, including the PdDate
                // and datejoined defaults.
                values["NEWMBER"] = true;
                values["mbrDelta"] = xferin ? "XFERIN" : "NEWMBR";
                values["PdDate"] = xferin ? "XFERIN" : "NEW MBR";
                values["datejoined"] = Today();
                values["deltaDate"] = Today();
                values["dayslate"] = "0";
                // Builds one column and one @parameter per key; the parameters themselves are
                // added in the loop below.
                cmd = new NpgsqlCommand(string.Format("INSERT INTO membertbl ({0}) VALUES ({1});", string.Join(", ", values.Keys),
                    string.Join(", ", values.Keys.Select(k => "@" + k))), conn);
            }
            else
            {
                try
                {
                    // Recomputes days late from the paid date and the current fiscal year; a null
                    // result is stored as "0".
                    values["dayslate"] = CalcLatePay.CalcDaysLate(PdDatebox.Text, cono.curFY) ?? "0";
                }
                catch (FormatException)
                {
                    MessageBox.Show("The Paid Date must be a month and day such as 03-15, or UNPAID.", "Member Maintenance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PdDatebox.Focus();
                    return false;
                }
                // Sets every key in values, including the setbymode columns with their loaded
                // values; the ID box is locked in EDIT, so the row keeps its ID.
                cmd = new NpgsqlCommand(string.Format("UPDATE membertbl SET {0} WHERE mbridnum = @key;",
                    string.Join(", ", values.Keys.Select(k => k + " = @" + k))), conn);
                cmd.Parameters.AddWithValue("@key", int.Parse(foundmbr[0]));
            }
            foreach (KeyValuePair<string, object> v in values)
                cmd.Parameters.AddWithValue("@" + v.Key, v.Value);
            // The routine returns true without checking how many rows were changed.
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>DELETE, RESIGN, XFEROUT and DECEASED make the member inactive after a Yes;
        /// REACTIVATE makes the member active again.</summary>
        private bool ChangeStatus()
        {
            // Maps the mode to the stored change code: DELETE becomes DROP, REACTIVATE becomes
            // N/A, and RESIGN, XFEROUT and DECEASED are stored as they are.
            string delta = progkey == "DELETE" ? "DROP" : progkey == "REACTIVATE" ? "N/A" : progkey;
            if (progkey == "DECEASED")
            {
                // A death date is required and is normalized to MM/dd/yyyy before it is stored.
                deathdatebox.Text = deathdatebox.Text.Trim();
                if (deathdatebox.Text == "")
                {
                    MissingFieldErr.MissingField("Date of Death");
                    deathdatebox.Focus();
                    return false;
                }
                if (!FmtDate(deathdatebox, "Date of Death"))
                    return false;
            }
            // Only making a member inactive needs a Yes; answering No leaves the form open.
            if (progkey != "REACTIVATE")
            {
                string msg = string.Format("Do you want to record {0}, Member ID {1}, as {2}?\n\nThe member will be made inactive.",
                    FullName(), foundmbr[0], savebtn.Text);
                if (MessageBox.Show(msg, modelbl.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
            }
            // The deathdate column is included in the SQL only for DECEASED.
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE membertbl SET inactive = @inactive, mbrDelta = @delta, deltaDate = @today" +
                (progkey == "DECEASED" ? ", deathdate = @deathdate" : "") + " WHERE mbridnum = @key;", conn);
            // True for every mode except REACTIVATE.
            cmd.Parameters.AddWithValue("@inactive", progkey != "REACTIVATE");
            cmd.Parameters.AddWithValue("@delta", delta);
            cmd.Parameters.AddWithValue("@today", Today());
            cmd.Parameters.AddWithValue("@deathdate", deathdatebox.Text);
            cmd.Parameters.AddWithValue("@key", int.Parse(foundmbr[0]));
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>The member gets the new number, held by no other row, and the photo and DD214
        /// files follow it.</summary>
        private bool ChangeID()
        {
            int newid;
            mbridbox.Text = mbridbox.Text.Trim();
            // A blank ID, or the member's current one, counts as no new number.
            if (mbridbox.Text == "" || mbridbox.Text == foundmbr[0])
            {
                MissingFieldErr.MissingField("New Member ID Number");
                mbridbox.Focus();
                return false;
            }
            // Permanent IDs start at 1, which keeps them apart from the temporary numbers of 0 and
            // below that ADD hands out.
            if (!int.TryParse(mbridbox.Text, out newid) || newid < 1)
            {
                MessageBox.Show("A Member ID Number is a whole number above 0.", "Member Maintenance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mbridbox.Focus();
                return false;
            }
            // Refuses a number that any row already holds before the ID is changed.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT COUNT(*) FROM membertbl WHERE mbridnum = @id;", conn);
            cmd.Parameters.AddWithValue("@id", newid);
            if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
            {
                MessageBox.Show(string.Format("Member ID Number {0} is already taken.", newid), "Member Maintenance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mbridbox.Focus();
                return false;
            }
            // A permanent number ends the member's wait for one (NEWMBER), which FIXID then allows.
            cmd = new NpgsqlCommand("UPDATE membertbl SET mbridnum = @newid, hasidnum = TRUE" + (progkey == "NEWMEMNUM" ? ", NEWMBER = FALSE" : "") + " WHERE mbridnum = @key;", conn);
            cmd.Parameters.AddWithValue("@newid", newid);
            cmd.Parameters.AddWithValue("@key", int.Parse(foundmbr[0]));
            cmd.ExecuteNonQuery();
            // Once the row has the new ID, the member's photo and DD214 images, named by ID, are
            // renamed to match; a missing file is skipped.
            foreach (string folder in new[] { path.photopath, path.DD214path })
            {
                string oldfile = folder + "\\" + foundmbr[0] + ".jpg";
                if (File.Exists(oldfile))
                    File.Move(oldfile, folder + "\\" + newid + ".jpg");
            }
            return true;
        }

        /// <summary>Records dues paid on line today, after a Yes.</summary>
        private bool RecordPayment()
        {
            string msg = string.Format("Record the on-line dues payment of {0}, Member ID {1}, as paid today?", FullName(), foundmbr[0]);
            if (MessageBox.Show(msg, modelbl.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // The paid date is stored as month-day, such as 03-15, the form the EDIT path's
            // CalcLatePay check asks for.
            string pddate = DateTime.Now.ToString("MM-dd");
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE membertbl SET onlinepay = TRUE, PDstatus = TRUE, duesstatus = 'CURRENT', " +
                "PdDate = @pddate, dayslate = @dayslate WHERE mbridnum = @key;", conn);
            cmd.Parameters.AddWithValue("@pddate", pddate);
            // Days late is worked out from today's month-day for the current fiscal year, with a
            // null result stored as "0".
            cmd.Parameters.AddWithValue("@dayslate", CalcLatePay.CalcDaysLate(pddate, cono.curFY) ?? "0");
            cmd.Parameters.AddWithValue("@key", int.Parse(foundmbr[0]));
            cmd.ExecuteNonQuery();
            return true;
        }

        private void photobtn_Click(object sender, EventArgs e)
        {
            // Uses the ID currently in the box, which in ADD or the ID-change modes may be a
            // number not yet saved.
            string file = path.photopath + "\\" + mbridbox.Text + ".jpg";
            if (mbridbox.Text != "" && File.Exists(file))
                new MbrPicWin(file, FullName(), mbridbox.Text).ShowDialog();
            else
                MessageBox.Show("There is no photo on file for this member.", "Member Photo");
        }

        private void dd214btn_Click(object sender, EventArgs e)
        {
            string file = path.DD214path + "\\" + mbridbox.Text + ".jpg";
            if (mbridbox.Text != "" && File.Exists(file))
                new Mbr214Win(file, FullName(), mbridbox.Text).ShowDialog();
            else
                MessageBox.Show("There is no DD214 on file for this member.", "Member DD214");
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs PROGFUNC.clearall on every close, whether through the close button or after a
        /// successful save.
        /// </summary>
        private void MemberMaint_FormClosed(object sender, FormClosedEventArgs e)
        {
            PROGFUNC.clearall();
        }

        private void phonebox_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // Only reformats the number on leaving the box; the 7- or 10-digit check is done by
            // SaveMember.
            box.Text = FmtTelNo.formatnum(FmtTelNo.unformatnum(box.Text));
        }

        private void mbridbox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before KeyPress, so this sets NumberTest.nonNumberEntered for the key
            // press that follows.
            NumberTest.Test4Number(e);
        }

        private void mbridbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discards the character when the preceding KeyDown marked it as not a number.
            if (NumberTest.nonNumberEntered == true)
                e.Handled = true;
        }
    }
}
