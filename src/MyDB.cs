/*
 * Reads member counts and member records from the PostgreSQL table membertbl for a Windows Forms
 * app. CountMembers turns a keyword into a fixed COUNT query. GetMbrData builds a parameterized
 * SELECT on one quoted column, copies each row into a string array, and uses message boxes to let
 * the user accept a row, skip to the next one or cancel. Both methods share the static fields cmd,
 * rdr, result and foundmbr, and each call overwrites them. CountMembers uses MainMenu.conn
 * directly, while GetMbrData uses conn, which holds whatever MainMenu.conn was when this class's
 * statics were initialized.
 */
using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using System.Windows.Forms;

namespace SelvoNor
{
    class MyDB
    {

        /// <summary>
        /// Replaced by both methods on each call, so it only ever holds the most recent command.
        /// </summary>
        public static NpgsqlCommand cmd = new NpgsqlCommand();
        public static string cmdstr;
        /// <summary>
        /// Shared reader for GetMbrData; every path out of that method closes it.
        /// </summary>
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// Captured once at static initialization, so a later reassignment of MainMenu.conn is not
        /// seen by GetMbrData.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Holds the user's last answer in the Find Member dialog; GetMbrData reads it after its
        /// row loop.
        /// </summary>
        public static DialogResult result;
        /// <summary>
        /// GetMbrData replaces this with a new array on every call.
        /// </summary>
        public static string[] foundmbr = new string[1];

        // Method to count memberships by category using database query 
        public static int CountMembers(string KeyWord)
        {
            // Stays 0 if ExecuteScalar returns null.
            int count = 0;
            object scalar;

            // Keywords are matched exactly and case-sensitively. Most queries skip inactive
            // members, but ALL and OTHER also count inactive rows, and INACT counts only inactive
            // rows.
            if (KeyWord == "TOT")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE inactive = FALSE", MainMenu.conn);
            else if (KeyWord == "NEW")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE NEWMBER = TRUE AND inactive = FALSE ", MainMenu.conn);
            else if (KeyWord == "ALL")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl", MainMenu.conn);
            else if (KeyWord == "CURRENT")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE duesstatus = 'CURRENT' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "UNPAID")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE duesstatus = 'UNPAID' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "ARMY")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Army' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "AF")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Air Force' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "NAVY")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Navy' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "MC")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Marines' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "CG")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Coast Guard' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "OTHER")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Other'   ", MainMenu.conn);
            else if (KeyWord == "UNKNOWN")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'UNKNOWN' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "WWII")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'WWII' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "KOR")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Korea' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "VIET")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Vietnam' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "GREN")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Lebanon/Grenada' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "PAN")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Panama' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "GULF")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Persian Gulf' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "UNKNOWNERA")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'UNKNOWN' AND inactive = FALSE  ", MainMenu.conn);
            else if (KeyWord == "MALE")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE gender = 'Male' AND inactive = FALSE ", MainMenu.conn);
            else if (KeyWord == "FEMALE")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE gender = 'Female' AND inactive = FALSE ", MainMenu.conn);
            else if (KeyWord == "NONUM")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE mbridnum < 1 AND inactive = FALSE ", MainMenu.conn);
            else if (KeyWord == "INACT")
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE inactive = TRUE ", MainMenu.conn);
            
            // An unrecognized keyword leaves cmd as it was, so the command stored by the previous
            // call runs again.
            scalar = cmd.ExecuteScalar();
            // COUNT returns a bigint, which Convert.ToInt32 narrows to int.
            if (scalar != null)
                count = Convert.ToInt32(scalar);
            return count;
        }

        /// <summary>
        /// Searches field2srch for mbr2find and returns the chosen row as strings in slots 0 to 50.
        /// It returns null when nothing matches, when the user cancels or rejects every row, or
        /// when NEWMEMNUM hits a row that is not new.
        /// </summary>
        public static string[] GetMbrData (string mbr2find, string field2srch, string progkey)
        {   // Find Member in Database
            
            int i = 0;

            // Only slots 0 to 50 are filled, and slots 51 to 59 stay null.
            foundmbr = new string[60];  //create new array for return to calling procedure

            // The order of these columns fixes the reader indexes used below, from mbridnum at 0
            // to emergcontact at 50. altphone appears twice, at index 9 and at index 20.
            string mbrdatastr = "mbridnum,  firstname, lastname, nickname, street, city, state, zip, phone, altphone, email, spouse, DOB,  PFL, HLM, PDstatus, PdDate, mbrsince, Yrsmbr,  " +
                                " committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed,  comments, service, era,  gender, dayslate, fullname, NEWMBER, datejoined, priorduesdate, mbrDelta, deltaDate," +
                                "frompost, recruiter, inactive, officertitle, hasidnum, onlinepay, rptseqnum, addr2, MI, pfx, sfx, actduty, emergcontact "; 

            // force first letter of a last name search to uppercase to correct for newbie errors
            if (field2srch == "lastname" )  
            {
                String str, restofstr;
                restofstr = "";

                // For example "smith" becomes "S" + "mith" = "Smith". An empty mbr2find makes
                // Substring(0, 1) throw before any query runs.
                str = mbr2find.Substring(0, 1);
                restofstr = mbr2find.Substring(1);
                str = str.ToUpper();
                mbr2find = str + restofstr;
            }

            // format number string for pre-existing hyphens 
            if (field2srch == "phone")  
                mbr2find = FmtTelNo.formatnum(mbr2find);

            // The column name goes into the SQL text as a quoted identifier, while the search
            // value travels separately as @find.
            string srchcol = QuoteColumn(field2srch);
            
            // allow the use of regex pattern to search name or address fileds;
           
            if (progkey == "REACTIVATE")  // look for inactive member to activate or change to another number
                cmdstr = string.Format("SELECT {1} FROM membertbl WHERE  {0}  ~* @find AND inactive = true ORDER BY lastname, firstname ;", srchcol, mbrdatastr);
            else if (progkey == "LISTFIND" || progkey == "ADDNEWMEM")
                // modify query to find exact match on number then name for Member List byNumber and Add with supplied Number
                cmdstr = string.Format("SELECT {1} FROM membertbl WHERE  {0}  = @find AND inactive = false ORDER BY lastname, firstname ;", srchcol, mbrdatastr);
            else
                cmdstr = string.Format("SELECT {1} FROM membertbl WHERE  {0}  = @find AND inactive = false ORDER BY lastname, firstname ;", srchcol, mbrdatastr);
            
            // REACTIVATE uses ~*, a case-insensitive regular-expression match, and looks only at
            // inactive rows. Both other branches build the same exact-match query over active
            // rows.
            cmd = new NpgsqlCommand(cmdstr, conn);
            // Unknown sends the value as untyped text so the server takes its type from the
            // compared column, letting the same string match integer mbridnum or a text column.
            NpgsqlParameter findparm = new NpgsqlParameter("find", NpgsqlDbType.Unknown);
            // A null search value is sent as an empty string.
            findparm.Value = mbr2find ?? "";
            cmd.Parameters.Add(findparm);
            rdr = cmd.ExecuteReader();

            // No match returns null without showing any message.
            if (!rdr.HasRows)  // exit if no data from query
            {
                rdr.Close();
                return null;
            }

            // Read next member record data and display; a read that throws still closes the reader.
            try
            {
            while (rdr.Read())
            {
                
                // GetString throws on a NULL column; the finally block still closes the reader.
                // Columns read through GetValue().ToString() give "" for NULL instead of throwing.
                foundmbr[0] = (rdr.GetInt32(0)).ToString();  // mbrid
                foundmbr[1] = rdr.GetString(1);  // first
                foundmbr[2] = rdr.GetString(2);  // last
                foundmbr[3] = rdr.GetString(3);  // nick
                foundmbr[4] = rdr.GetString(4);  // street
                foundmbr[5] = rdr.GetString(5);  // city
                foundmbr[6] = rdr.GetString(6);  // state
                foundmbr[7] = rdr.GetString(7);  // zip
                foundmbr[8] = rdr.GetString(8);  // phone
                foundmbr[9] = rdr.GetString(9);  // altphone
                foundmbr[10] = rdr.GetString(10);   // email
                foundmbr[11] = rdr.GetString(11);   // spouse
                foundmbr[12] = rdr.GetString(12);   // DOB
                foundmbr[13] = rdr.GetValue(13).ToString();   // PFL
                foundmbr[14] = rdr.GetValue(14).ToString();   // HLM
                foundmbr[15] = rdr.GetValue(15).ToString();   // PDstatus
                foundmbr[16] = rdr.GetString(16);   // Pddate
                foundmbr[17] = rdr.GetString(17);   // Mbr Since                
                foundmbr[18] = rdr.GetString(18);   // YrsMbr
                foundmbr[19] = rdr.GetString(19);   // Committee
                foundmbr[20] = rdr.GetString(20);   // Alt phone
                foundmbr[21] = rdr.GetString(21);   // duesstatus
                foundmbr[22] = rdr.GetValue(22).ToString (); // curofficer
                foundmbr[23] = rdr.GetValue(23).ToString();   // mbrcardsent
                foundmbr[24] = rdr.GetValue(24).ToString();     // subscribed
                foundmbr[25] = rdr.GetValue(25).ToString();   // photofiled
                foundmbr[26] = rdr.GetValue(26).ToString();   // DD214filed
                foundmbr[27] = rdr.GetString(27);   // comments
                foundmbr[28] = rdr.GetString(28);   // Service
                foundmbr[29] = rdr.GetString(29);   // Era
                foundmbr[30] = rdr.GetString(30);   // Gender
                foundmbr[31] = rdr.GetString(31);   // dayslate
                foundmbr[32] = rdr.GetString(32);   // FullName
                foundmbr[33] = rdr.GetValue(33).ToString();   // NEWMBER
                // Boolean true turns into the string "True", so any other value aborts the whole
                // search on the first row, even if later rows would qualify.
                if (progkey == "NEWMEMNUM" && foundmbr[33] != "True")
                {
                    MessageBox.Show("NOT A NEW MEMBER");
                    rdr.Close();
                    return null;
                }
                foundmbr[34] = rdr.GetString(34);   // datejoined
                foundmbr[35] = rdr.GetString(35);   // priordues
                foundmbr[36] = rdr.GetString(36);   // mbrdeltastrg
                foundmbr[37] = rdr.GetString(37);   // deltaDatestrg
                foundmbr[38] = rdr.GetString(38);   // frompost
                foundmbr[39] = rdr.GetString(39);   // recruiter
                // GetBoolean values are stored as "True" or "False".
                foundmbr[40] = rdr.GetBoolean(40).ToString();   // inactive
                foundmbr[41] = rdr.GetString(41);   // officertitle
                foundmbr[42] = rdr.GetBoolean(42).ToString();   // hasidnum
                foundmbr[43] = rdr.GetBoolean(43).ToString(); // onlinepay
                foundmbr[44] = rdr.GetString(44);    // rptseqnum
                foundmbr[45] = rdr.GetString(45);    // addr2
                foundmbr[46] = rdr.GetString(46);    // MI
                foundmbr[47] = rdr.GetString(47);    // prefix
                foundmbr[48] = rdr.GetString(48);    // suffix
                foundmbr[49] = rdr.GetBoolean(49).ToString();  // actduty
                foundmbr[50] = rdr.GetString(50);    // emergcontact

                // Argument positions differ from slot numbers. {4} is foundmbr[8], the phone, and
                // {8} is foundmbr[7], the zip.
                string txtstr = string.Format("Found Member ID: {0} \n\nName: {1} \nStreet: {2} \nCity: {3} \nZip: {8} \nPhone: {4}, \nDOB: {5} \nGender: {6} \nDues Status: {7}", foundmbr[0], foundmbr[32], foundmbr[4], foundmbr[5], foundmbr[8], foundmbr[12], foundmbr[30], foundmbr[21], foundmbr[7]);
             
                // These keys return the first row in lastname, firstname order with no dialog.
                if (progkey == "LISTFIND" || progkey == "ADDNEWMEM")  //List of All Members with match on Last Name -- don't show message box just skip on matches
                {
                    rdr.Close();
                    return foundmbr;
                }

                // Yes keeps this row in foundmbr and leaves the loop. No moves on, and the next
                // row overwrites foundmbr. Cancel returns null at once.
                result = MessageBox.Show(txtstr + "\n\n        Is this the correct result?", "Find Member Result", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    rdr.Close();
                    break;
                }
                else if (result == DialogResult.Cancel)
                {
                    rdr.Close();
                    return null;
                }
                i = i + 1;
                
            } 
            }
            finally
            {
                // Runs on every exit from the try, including the early returns inside the loop.
                rdr.Close(); 
            }
                
                // Reached after Yes or after every row was answered No. Since HasRows guaranteed
                // at least one row, the dialog has set result during this call.
                if (result == DialogResult.No)
                {
                    // The last rejected row is still in foundmbr, but the caller gets null.
                    rdr.Close(); MessageBox.Show(" No Member Chosen "); return null;
                }
                else
                {
                    rdr.Close(); return foundmbr;
                }
            }     

        // Quote a column name as PostgreSQL would fold an unquoted one
        private static string QuoteColumn(string name)
        {
            // For example "LastName" becomes "lastname" wrapped in double quotes, matching how
            // PostgreSQL folds an unquoted name. Any embedded double quote is doubled, and null
            // yields an empty quoted identifier.
            return "\"" + (name ?? "").ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }
       
    }  
}
