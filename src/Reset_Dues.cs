/*
 * Closes a fiscal year for the member database after a chain of confirmations. The start handler
 * asks whether to go ahead, then whether to delete deceased, transferred-out, and resigned or
 * dropped members, and records each answer in a flag. After a final warning it takes a backup and
 * calls DoReset. DoReset moves the year in cono to NewYr, rewrites the post file, resets the dues
 * fields of each member row, clears status markers and runs the deletions the flags allow. It then
 * opens PostMaint for checking the post settings. All database work uses the connection shared
 * from MainMenu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    public partial class Reset_Dues : Form
    {
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// Static initializer: it captures MainMenu.conn when this type is first used, so that
        /// connection must exist by then; this form never opens or closes it.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Placeholder; each database step replaces it with a new command on the shared connection.
        /// </summary>
        NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// Next year, worked out once when the form is built: a curFY of 41 gives 42. curFY must be
        /// an integer string, or construction throws.
        /// </summary>
        string NewYr = ((int.Parse(cono.curFY) + 1).ToString());
        /// <summary>
        /// Member rows read by DoReset, one column per member. Only rows 0, 1, 4 and 5 are filled:
        /// id, dues status, years of membership and paid date.
        /// </summary>
        public static string[,] mbrarray;
        /// <summary>
        /// Count of member rows read into mbrarray; the update loop runs over exactly these.
        /// </summary>
        private int mbrslisted;
        private DialogResult result;
        int i;
        bool resetFY;
        /// <summary>
        /// Answers to the removal questions; DoReset deletes a group only when its flag is true.
        /// </summary>
        bool deldead;
        bool deldrops;
        bool delxferout;
        String mbridnum;
        String duesstatus;
        String pfl;
        String hlm;
        String yrsmbr;
        String pddate;
        string cmdstr;
        private int mbrs2list = 0;

        public Reset_Dues()
        {
            InitializeComponent();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void startbtn_Click(object sender, EventArgs e)
        {
            String msg = "";
            msg = String.Format ("The Fiscal Year in the Post Maintenance file is currently set to {0}.\nDo you want to reset your New Fiscal Year to {1}?" +
   "\n\nClick NO to terminate the Year End Closing without making any changes. ", cono.curFY, NewYr);
            result = MessageBox.Show(msg, "RESET DUES YEAR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            // No ends the process before anything is written. Close only asks the form to close,
            // so the message still shows, and the return stops the handler.
            if (result == DialogResult.No)
            {
                this.Close();
                MessageBox.Show("Year End Reset Terminating Now. No changes have been made to your database.\nTry again when you are ready to set the New Fiscal Year date in the Post Description File."
, "RESET DUES YEAR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else
                resetFY = true;

            // The answer only sets deldead; nothing is deleted until DoReset runs after the final
            // OK.
            msg = String.Format("Do you want to remove all records for Members DECEASED during Fiscal Year {0}?\n\nIf you answer YES all records for all " +
            "Members DECEASED during Fiscal Year {0}, and any DECEASED records remaining from a prior year, will be permanantly removed from the database.", cono.curFY);
            result = MessageBox.Show(msg, "REMOVE DECEASED RECORDS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (result == DialogResult.Yes)
            {
                MessageBox.Show("All DECEASED members will be removed from the database when this Year End closing process completes.",
                    "REMOVE DECEASED RECORDS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                deldead = true;
                
            }
            else            
                {
                MessageBox.Show("DECEASED members will NOT be removed from the database.",
                    "REMOVE DECEASED RECORDS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                deldead = false;
            }

            msg = String.Format("Do you want to remove all records for Members TRANSFERRED OUT during Fiscal Year {0}?\n\nIf you answer YES all records for all " +
            "Members TRANSFERRED OUT during Fiscal Year {0}, and any TRANSFERRED OUT records remaining from a prior year, will be permanantly removed from the database.", cono.curFY);
            result = MessageBox.Show(msg, "REMOVE TRANSFERRED OUT RECORDS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (result == DialogResult.Yes)
            {
                MessageBox.Show("All TRANSFERRED OUT members will be removed from the database when this Year End closing process completes.",
                    "REMOVE TRANSFERRED OUT RECORDS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                delxferout = true;
            }
            else
            {
                MessageBox.Show("TRANSFERRED OUT members will NOT be removed from the database.",
                    "REMOVE TRANSFERRED OUT RECORDS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                delxferout = false;
            }

            msg = String.Format("Do you want to remove all records for Members RESIGNED and DROPPED during Fiscal Year {0}?\n\nIf you answer YES all records for all " +
            "Members RESIGNED and/or DROPPED during Fiscal Year {0}, and any RESIGNED and DROPPED records remaining from a prior year, will be permanantly removed from the database."
            , cono.curFY);

            result = MessageBox.Show(msg, "REMOVE RESIGNED and DROPPED RECORDS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (result == DialogResult.Yes)
            {
                MessageBox.Show("All RESIGNED and DROPPED members will be removed from the database when this Year End closing process completes.",
                    "REMOVE RESIGNED and DROPPED RECORDS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                deldrops = true;
            }
            else
            {
                MessageBox.Show("RESIGNED and DROPPED members will NOT be removed from the database.",
                    "REMOVE RESIGNED and DROPPED RECORDS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                deldrops = false;
            }


            msg = "WARNING! \n\nIf you continue with this Fiscal-Year-End RESET function the dates for all " +
"Current Dues Paid for the past year will be erased." +
"\n\nIf you are sure this is what you want to do click the OK button below.  " +
"If you do NOT want to reset all the dues payment records click the CANCEL button." +
"\n\nRESETTING MAY TAKE A FEW SECONDS OR MINUTES.";

            // Cancel leaves the database and the post file unchanged, since nothing has been
            // written yet, and the removal answers are dropped.
            result = MessageBox.Show(msg, "RESET DUES YEAR", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("Fiscal-Year_End Closing aborted.  No records were changed.");
                this.Close();
                return;
            }
            // The backup is taken before DoReset changes anything. Both buttons are hidden, so the
            // process cannot be started again or cancelled while it runs.
            if (result == DialogResult.OK)
            {
//**** Backup all files

                MkCSV_Backup.MkBackup("FYE");

                label4.Visible = true;
                cancelbtn.Visible = false;
                startbtn.Visible = false;
                pBar1.Visible = true;
                DoReset();
            }

        }

        private void DoReset()
        {
            pBar1.Visible = true;
            pBar1.Minimum = 1;
            // The bar starts at 1 and moves one step per updated member.
            pBar1.Maximum = MyDB.CountMembers("TOT");
            pBar1.Value = 1;
            pBar1.Step = 1;

            // The new year and the zeroed counters go into cono first, so the post file written
            // below already carries them.
            cono.curFY = NewYr;
            cono.cocards2date = "0";
            cono.colastxmitalnum = "0";
           
            //START Update the Post Info using the existing file
             String[] postinfo = new String[32];
            
                    // Each slot's index is its position in the post file, which holds these 32
                    // strings in this order. Adding or moving a slot changes the file layout for
                    // whatever reads it.
                    postinfo[00] = cono.coname;
                    postinfo[01] = cono.coaddr1;
                    postinfo[02] = cono.coaddr2;
                    postinfo[03] = cono.cocity;
                    postinfo[04] = cono.costate;
                    postinfo[05] = cono.cozip;
                    postinfo[06] = cono.cotelno1;
                    postinfo[07] = cono.cotelno2;
                    postinfo[08] = cono.cofaxno;
                    postinfo[09] = cono.coemail;
                    postinfo[10] = cono.coSMTP;
                    postinfo[11] = cono.curFY;
                    postinfo[12] = cono.curdues.ToString();
                    postinfo[13] = cono.percaptax.ToString();
                    postinfo[14] = cono.deptgoal.ToString();
                    postinfo[15] = cono.postgoal.ToString();
                    postinfo[16] = cono.fedtaxidnum;
                    postinfo[17] = cono.sttaxidnum;
                    postinfo[18] = cono.distname;
                    postinfo[19] = cono.deptname;
                    postinfo[20] = cono.postnum;
                    postinfo[21] = cono.cocards2date;
                   postinfo[22] = cono.colastxmitalnum;
                    postinfo[23] = cono.deptadj;
                    postinfo[24] = cono.deptal;
                    postinfo[25] = cono.deptstrt;
                    postinfo[26] = cono.deptcity;
                    postinfo[27] = cono.deptstate;
                    postinfo[28] = cono.deptzip;
                    postinfo[29] = cono.rptmaker;
                    postinfo[30] = cono.serialnum;
                    postinfo[31] = cono.emaillimit;

                    // Create empties a longer file left from before, so no old bytes follow.
                    FileStream fs = new FileStream(path.cofilepath, FileMode.Create);
                    BinaryWriter w = new BinaryWriter(fs);
                    for (int y = 0; y < postinfo.Length; y++)
                    {
                        // BinaryWriter.Write throws on a null string, so a missing value is
                        // written as one space.
                        if (postinfo[y] == null)
                            postinfo[y] = new String(' ', 1);
                        // Each string is written length-prefixed, directly after the one before
                        // it.
                        w.Write(postinfo[y]);
                    }
                    w.Close();
                    fs.Close();
// END Update the Post Info using the existing file

            mbrs2list = MyDB.CountMembers("ALL");
            // One column per member, with ten spare columns beyond the count.
            mbrarray = new string[25, mbrs2list + 10];

            cmdstr = "SELECT mbridnum, duesstatus, Yrsmbr, PdDate FROM membertbl;";
            cmd = new NpgsqlCommand(cmdstr, conn);
            // All rows are read and the reader is closed before any UPDATE runs, because the
            // shared connection cannot run another command while a reader is open.
            rdr = cmd.ExecuteReader();


            while (rdr.Read())
            {
                // GetString throws on a database NULL, so duesstatus, Yrsmbr and PdDate must be
                // non-null in every row.
                mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();  //mbrnum
                mbrarray[1, mbrslisted] = rdr.GetString(1); //duesstatus
                mbrarray[4, mbrslisted] = rdr.GetString(2); //yrsmbr
                mbrarray[5, mbrslisted] = rdr.GetString(3); //pddate
                mbrslisted++;
            }
            rdr.Close();

                    for (i = 0; i < mbrslisted; i++)
                {
                    mbridnum = mbrarray[0, i];
                    duesstatus = mbrarray[1, i];
                    yrsmbr = mbrarray[4, i];
                    pddate = mbrarray[5, i];


                        // Every member, whatever their status, becomes unpaid for the new year.
                        // The old paid date moves to priorduesdate and years of membership go up
                        // by one: Yrsmbr "4" with PdDate X becomes Yrsmbr "5", PdDate "UNPAID" and
                        // priorduesdate X.
                        cmdstr = "UPDATE membertbl SET duesstatus = 'UNPAID' , dayslate = '0',  PdDate = 'UNPAID', PDstatus = FALSE, Yrsmbr = @yrsmbr, priorduesdate = @pddate, recruiter = 'N/A' WHERE mbridnum = @mbridnum";
                    
                    cmd = new NpgsqlCommand(cmdstr, conn);
                    cmd.Parameters.AddWithValue("@mbridnum", int.Parse(mbridnum));
                    // Yrsmbr is held as text, so it is parsed, raised and turned back into a
                    // string; a non-numeric value throws here.
                    cmd.Parameters.AddWithValue("@yrsmbr", (int.Parse(yrsmbr) + 1).ToString());
                    cmd.Parameters.AddWithValue("@pddate", pddate);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (NpgsqlException ex)
                    {
                        // A failed update ends DoReset at once. Rows already updated and the
                        // rewritten post file keep their changes, and the marker resets, deletions
                        // and closing below do not run.
                        MessageBox.Show(ex.ToString());
                        return;
                    }
                    // One step for each member row updated.
                    this.pBar1.PerformStep();
                }

        // RESET THE VALUES IN THE XFERIN FIELD BACK TO ZERO
        // RESET THE VALUES IN THE NEWMBR FIELD TO FALSE - ZERO
              
                    cmdstr = "Update membertbl set mbrDelta = 'N/A' WHERE mbrDelta = 'NEWMBR';";
                    // Members marked new in the closed year lose that marker.
                    cmd = new NpgsqlCommand(cmdstr, conn);
                    cmd.ExecuteNonQuery();                
               
                    // Transferred-in members lose their marker and have NEWMBER cleared.
                    cmdstr = "Update membertbl set NEWMBER = FALSE, mbrDelta = 'N/A' WHERE mbrDelta = 'XFERIN';";
                    cmd = new NpgsqlCommand(cmdstr, conn);
                    cmd.ExecuteNonQuery();

        // RESET THE VALUES IN THE ONLNPAY FIELD TO FALSE
                    cmdstr = "Update membertbl set onlinepay = FALSE;";
                    // Clears the online payment flag on every row.
                    cmd = new NpgsqlCommand(cmdstr, conn);
                    cmd.ExecuteNonQuery();                
         
                // REMOVE ALL DECEASED                
                    if (deldead == true)
                    {
                        // Deletions run after the per-member update, and only for groups the user
                        // agreed to remove. They match on mbrDelta alone, so rows from any earlier
                        // year with that marker are removed too.
                        cmdstr = "Delete from membertbl where mbrDelta = 'DECEASED';";
                        cmd = new NpgsqlCommand(cmdstr, conn);
                        cmd.ExecuteNonQuery();                        
                    }
          
                // REMOVE ALL XFERRED OUT                
                    if (delxferout == true)
                    {
                        cmdstr = "Delete from membertbl where mbrDelta = 'XFEROUT';";
                        cmd = new NpgsqlCommand(cmdstr, conn);
                        cmd.ExecuteNonQuery();
                    }
          
                // REMOVE ALL DROPS/RESIGNS               
                    if (deldrops == true)
                    {
                        // DROP and RESIGN rows are both removed under the one answer.
                        cmdstr = "Delete from membertbl where mbrDelta = 'DROP' OR mbrDelta = 'RESIGN';";
                        cmd = new NpgsqlCommand(cmdstr, conn);
                        cmd.ExecuteNonQuery();
                    }

                String msg = String.Format("ALL DUES PAYMENT RECORDS HAVE BEEN RESET TO START THE NEW {0} FISCAL YEAR.", int.Parse(NewYr));
                result = MessageBox.Show(msg, "RESET DUES YEAR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                msg = "You will now be redirected to check the Post Description File to verify the Fiscal Year, Detachment Transmittal numbers, " +
                "all dollar amounts, all goals, and any other information is correct for starting the new year.";
                MessageBox.Show(msg);

                // The reset form closes before PostMaint opens. PROG.edit is set before the dialog
                // is built, so it is already in place when PostMaint starts, and ShowDialog waits
                // until that dialog is closed.
                this.Close();

// open PostMaint() and send edit = true;

                PROG.edit = true;
                PostMaint pm = new PostMaint();
                pm.ShowDialog();
            
        }

    }
}
