/*
 * Reads member rows from the PostgreSQL membertbl table and writes them into a new, visible Excel
 * worksheet through Office interop, in a layout picked by a key string. setupXL stores the date
 * range as static strings and calls dump2xl. dump2xl picks a query by key, copies every row into
 * mbrarray, then filters and reorders the rows into the static prtmbrarray, sets mbrsonlist and
 * calls the static DisplayInExcel. DisplayInExcel reads only that static state, so it must be
 * filled first, and each later export overwrites it. Key NEW gives 21 columns and EMAIL gives 6,
 * each under a date-range title; every other key gives the 42-column listing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

//
// Used STRICTLY to export PostgreSQL member data into an Excel spreadsheet.
//
namespace SelvoNor
{
    public class Export2XL
    {
        /// <summary>
        /// Copied from MainMenu.conn once, when the class is first initialized, so a connection
        /// that MainMenu.conn points to later is not seen here. dump2xl runs its query on this
        /// connection, and ExecuteReader throws if it is not open.
        /// </summary>
        public static Npgsql.NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Replaced by a new command in each dump2xl call, so the instance made here is never
        /// executed.
        /// </summary>
        Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand();
        /// <summary>
        /// Shared by all instances; dump2xl opens it and closes it in a finally block before
        /// building the output rows.
        /// </summary>
        public static Npgsql.NpgsqlDataReader rdr = null;

        /// <summary>
        /// Builds the sheet from the static prtmbrarray and mbrsonlist, so it shows whatever the
        /// latest dump2xl call left there. Row 1 holds a title, row 2 the headers, and member a
        /// goes to row a + 3.
        /// </summary>
        public static void DisplayInExcel(string progkey)
        {
            // Visible so the user watches the sheet fill; this method leaves the workbook open and
            // never saves it.
            var excelApp = new Excel.Application
            {
                Visible = true
            };

            // The added workbook becomes the active one, which is why ActiveSheet on the next step
            // is its sheet.
            excelApp.Workbooks.Add();

            // single worksheet
            Excel._Worksheet workSheet = excelApp.ActiveSheet;

            // Month, day and year joined by underscores with no leading zeros. Excel does not
            // allow "/" in sheet names, so the culture's short date form cannot be used here, and
            // a sheet name holds at most 31 characters.
            string exportdate = DateTime.Now.Month + "_" + DateTime.Now.Day + "_" + DateTime.Now.Year;
                    // NEW and EMAIL get their own names; ACTIVE, the empty key and any other value
                    // all get the backup name. NEW is the longest: 21 characters of text plus at
                    // most 10 for the date (two-digit month and day, four-digit year, two
                    // underscores) gives 31, exactly the limit.
                    if (progkey == "NEW")
                        workSheet.Name = string.Format("New Member Worksheet {0}", exportdate);
                    else
                        if (progkey == "EMAIL")
                            workSheet.Name = string.Format("Member Email List, {0}", exportdate);
                        else
                            workSheet.Name = string.Format("Exported Backup, {0}", exportdate);
            
            // Lets the user select any cell, locked or not; this setting takes effect only while
            // the sheet is protected.
            workSheet.EnableSelection = Excel.XlEnableSelection.xlNoRestrictions;

            // Text format is set on all of columns C and H before anything is written, so Excel
            // keeps the values entered there as text instead of turning them into numbers or
            // dates. In the NEW and full layouts these are Last Name and State; in the EMAIL
            // layout C is Nickname.
            workSheet.get_Range("C:C", Type.Missing).NumberFormat = "@";
            workSheet.get_Range("H:H", Type.Missing).NumberFormat = "@";

            // Final Export Format
            int row = 1;
            // The 21 columns take chosen prtmbrarray indexes; these follow prtmbrarray's output
            // order, where addr2 sits at 5, not the query's column order.
            if (progkey == "NEW")
            {
                // Only row 1 is merged across A:J, so the title spans the first ten columns and
                // the data rows keep their own cells.
                workSheet.get_Range("A1:J1", Type.Missing).Merge(true);
                // The title uses the static strings set by setupXL; if dump2xl ran without setupXL
                // they hold an earlier export's values or are null, and String.Format writes null
                // as empty text.
                workSheet.Cells[ row, 1] = String.Format("For {0} days, From {1} Through {2}.", rangedays, startdate, enddate);
                row++;
                workSheet.Cells[row, 1] = "ID Number";
                workSheet.Cells[row, 2] = "First Name";
                workSheet.Cells[row, 3] = "Last Name";
                workSheet.Cells[row, 4] = "Nickname";
                workSheet.Cells[row, 5] = "Address 1";
                workSheet.Cells[row, 6] = "Address 2";
                workSheet.Cells[row, 7] = "City";
                workSheet.Cells[row, 8] = "State";
                workSheet.Cells[row, 9] = "Zip";
                workSheet.Cells[row, 10] = "Phone";
                workSheet.Cells[row, 11] = "Email";
                workSheet.Cells[row, 12] = "Alt Phone";
                workSheet.Cells[row, 13] = "Full Name";
                workSheet.Cells[row, 14] = "Service";
                workSheet.Cells[row, 15] = "Era";
                workSheet.Cells[row, 16] = "Gender";
                workSheet.Cells[row, 17] = "Date Joined";
                workSheet.Cells[row, 18] = "Mbr Delta";
                workSheet.Cells[row, 19] = "Recruiter";
                workSheet.Cells[row, 20] = "Active Duty";
                workSheet.Cells[row, 21] = "Emerg Contact";

                // The same text format is set again before the member rows are written.
                workSheet.get_Range("C:C", Type.Missing).NumberFormat = "@";

                // Reset to 2 and raised at the top of each pass, so the first member lands on row
                // 3; with 5 members the data fills rows 3 to 7.
                row =2;
                // mbrsonlist counts only the rows dump2xl kept, so the spare slots of prtmbrarray
                // past it are never read.
                for (int a = 0; a < mbrsonlist; a++)
                {
                    row++;
                        workSheet.Cells[row, 1] = prtmbrarray[ 0, a];                 // mbridnum
                        workSheet.Cells[row, 2] = prtmbrarray[ 1, a];                 // firstname
                        workSheet.Cells[row, 3] = prtmbrarray[ 2, a];                 // lastname
                        workSheet.Cells[row, 4] = prtmbrarray[ 3, a];                 // nickname
                        workSheet.Cells[row, 5] = prtmbrarray[ 4, a];                 // street
                        workSheet.Cells[row, 6] = prtmbrarray[ 5, a];                 // addr2
                        workSheet.Cells[row, 7] = prtmbrarray[ 6, a];                 // city
                        workSheet.Cells[row, 8] = prtmbrarray[ 7, a];                 // state
                        workSheet.Cells[row, 9] = prtmbrarray[ 8, a];                 // zip
                        workSheet.Cells[row, 10] = prtmbrarray[ 9, a];                // phone
                        workSheet.Cells[row, 11] = prtmbrarray[ 10, a];               // email
                        // Alt phone comes from index 20; this layout skips spouse through
                        // committee (indexes 11 to 19) and also comments, dayslate and the other
                        // status fields.
                        workSheet.Cells[row, 12] = prtmbrarray[ 20, a];               // altphone
                        workSheet.Cells[row, 13] = prtmbrarray[ 27, a];               // fullname
                        workSheet.Cells[row, 14] = prtmbrarray[ 29, a];               // service
                        workSheet.Cells[row, 15] = prtmbrarray[ 30, a];               // era
                        workSheet.Cells[row, 16] = prtmbrarray[ 31, a];               // gender
                        workSheet.Cells[row, 17] = prtmbrarray[ 33, a];               // date Joined
                        { if (prtmbrarray[ 36, a] == "NEWMBR"){ prtmbrarray[ 36, a] = "JOINED NEW"; } };
                        { if (prtmbrarray[ 36, a] == "XFERIN") { prtmbrarray[ 36, a] = "TRANSFER IN"; } };
                        // The two checks above rewrite the delta code inside the shared
                        // prtmbrarray before it is written: NEWMBR becomes JOINED NEW and XFERIN
                        // becomes TRANSFER IN, and any other code is written as stored.
                        workSheet.Cells[row, 18] = prtmbrarray[ 36, a];               // mbrDelta
                        workSheet.Cells[row, 19] = prtmbrarray[ 39, a];               // recruiter
                        workSheet.Cells[row, 20] = prtmbrarray[ 40, a];               // actduty
                        workSheet.Cells[row, 21] = prtmbrarray[ 41, a];               // emergcontact
                }
                workSheet.get_Range("C:C", Type.Missing).NumberFormat = "@";
            }
            else
            {
                // Six columns, with email before phone, the reverse of their order in prtmbrarray
                // (10 and 9). For this key dump2xl has already dropped members whose email is
                // empty.
                if (progkey == "EMAIL")
                {
                    // The title is merged across ten columns although this layout uses only six.
                    workSheet.get_Range("A1:J1", Type.Missing).Merge(true);
                    workSheet.Cells[row, 1] = String.Format("For {0} days, From {1} Through {2}.", rangedays, startdate, enddate);
                    row++;
                    workSheet.Cells[row, 1] = "First Name";
                    workSheet.Cells[row, 2] = "Last Name";
                    workSheet.Cells[row, 3] = "Nickname";
                    workSheet.Cells[row, 4] = "Email";
                    workSheet.Cells[row, 5] = "Phone";
                    workSheet.Cells[row, 6] = "Full Name";

                    // Same row numbering as the NEW layout: the first member goes to row 3.
                    row = 2;
                    for (int a = 0; a < mbrsonlist; a++)
                    {
                        row++;
                        workSheet.Cells[row, 1] = prtmbrarray[ 1, a];                 // firstname
                        workSheet.Cells[row, 2] = prtmbrarray[ 2, a];                 // lastname
                        workSheet.Cells[row, 3] = prtmbrarray[ 3, a];                 // nickname
                        workSheet.Cells[row, 4] = prtmbrarray[ 10, a];               // email
                        workSheet.Cells[row, 5] = prtmbrarray[ 9, a];                // phone
                        workSheet.Cells[row, 6] = prtmbrarray[ 27, a];               // fullname
                    }
                }
                else
                {
                    // The full listing serves ACTIVE, the empty key and every other value; only
                    // the title wording differs between ACTIVE and the rest.
                    workSheet.get_Range("A1:J1", Type.Missing).Merge(true);
                    // ToLongDateString follows the current culture's long date pattern, unlike the
                    // fixed sheet-name date.
                    if (progkey == "ACTIVE")
                        workSheet.Cells[row, 1] = String.Format("Complete Listing of All Active Members at {0}", DateTime.Now.ToLongDateString());
                    else
                        workSheet.Cells[row, 1] = String.Format("Complete Listing of All Active and Inactive Members at {0}", DateTime.Now.ToLongDateString());
                    row++;
                    workSheet.Cells[ row, 1] = "ID Number";
                    workSheet.Cells[ row, 2] = "First Name";
                    workSheet.Cells[ row, 3] = "Last Name";
                    workSheet.Cells[ row, 4] = "Nickname";
                    workSheet.Cells[ row, 5] = "Address 1";
                    workSheet.Cells[ row, 6] = "Address 2";
                    workSheet.Cells[ row, 7] = "City";
                    workSheet.Cells[ row, 8] = "State";
                    workSheet.Cells[ row, 9] = "Zip";
                    workSheet.Cells[ row, 10] = "Phone";
                    workSheet.Cells[ row, 11] = "Email";
                    workSheet.Cells[ row, 12] = "Spouse";
                    workSheet.Cells[ row, 13] = "DOB";
                    workSheet.Cells[ row, 14] = "PFL";
                    workSheet.Cells[ row, 15] = "HLM";
                    workSheet.Cells[ row, 16] = "Paid Status";
                    workSheet.Cells[ row, 17] = "Paid Date";
                    workSheet.Cells[ row, 18] = "Member Since";
                    workSheet.Cells[ row, 19] = "Years Member";
                    workSheet.Cells[ row, 20] = "Committee";
                    workSheet.Cells[ row, 21] = "Alt Phone";
                    workSheet.Cells[ row, 22] = "Dues Status";
                    workSheet.Cells[ row, 23] = "Current Officer";
                    workSheet.Cells[ row, 24] = "Mbr Card Sent";
                    workSheet.Cells[ row, 25] = "Subscribed";
                    workSheet.Cells[ row, 26] = "Photo Filed";
                    workSheet.Cells[ row, 27] = "DD214 Filed";
                    workSheet.Cells[ row, 28] = "Full Name";
                    workSheet.Cells[ row, 29] = "Comments";
                    workSheet.Cells[ row, 30] = "Service";
                    workSheet.Cells[ row, 31] = "Era";
                    workSheet.Cells[ row, 32] = "Gender";
                    workSheet.Cells[ row, 33] = "Days Late";
                    workSheet.Cells[ row, 34] = "Date Joined";
                    workSheet.Cells[ row, 35] = "New Member";
                    workSheet.Cells[ row, 36] = "Last Dues Date";
                    workSheet.Cells[ row, 37] = "Mbr Delta";
                    workSheet.Cells[ row, 38] = "Delta Date";
                    workSheet.Cells[ row, 39] = "Not Active";
                    workSheet.Cells[ row, 40] = "Recruiter";
                    workSheet.Cells[ row, 41] = "Active Duty";
                    workSheet.Cells[ row, 42] = "Emerg Contact";

                    workSheet.get_Range("C:C", Type.Missing).NumberFormat = "@";

                    // Same row numbering as the other layouts: the first member goes to row 3.
                    row = 2;
                    // Column j takes prtmbrarray index j - 1 for all 42 columns, so every stored
                    // field appears in output order; for example column 6, Address 2, is index 5,
                    // addr2.
                    for (int a = 0; a < mbrsonlist; a++)
                    {
                        row++;

                        workSheet.Cells[ row, 1] = prtmbrarray[ 0, a];                // mbridnum
                        workSheet.Cells[ row, 2] = prtmbrarray[ 1, a];                // firstname
                        workSheet.Cells[ row, 3] = prtmbrarray[ 2, a];                // lastname
                        workSheet.Cells[ row, 4] = prtmbrarray[ 3, a];                // nickname
                        workSheet.Cells[ row, 5] = prtmbrarray[ 4, a];                // street
                        workSheet.Cells[ row, 6] = prtmbrarray[ 5, a];                // addr2
                        workSheet.Cells[ row, 7] = prtmbrarray[ 6, a];                // city
                        workSheet.Cells[ row, 8] = prtmbrarray[ 7, a];                // state
                        workSheet.Cells[ row, 9] = prtmbrarray[ 8, a];                // zip
                        workSheet.Cells[ row, 10] = prtmbrarray[ 9, a];               // phone
                        workSheet.Cells[ row, 11] = prtmbrarray[ 10, a];              // email
                        workSheet.Cells[ row, 12] = prtmbrarray[ 11, a];              // spouse
                        workSheet.Cells[ row, 13] = prtmbrarray[ 12, a];              // DOB
                        // PFL, HLM and Paid Status (indexes 13 to 15) hold bool.ToString text,
                        // True or False, as do the officer, card, subscribed, photo, DD214, new
                        // member, inactive and active duty fields.
                        workSheet.Cells[ row, 14] = prtmbrarray[ 13, a];              // PFL
                        workSheet.Cells[ row, 15] = prtmbrarray[ 14, a];              // HLM
                        workSheet.Cells[ row, 16] = prtmbrarray[ 15, a];              // PDStatus
                        workSheet.Cells[ row, 17] = prtmbrarray[ 16, a];              // PDDate
                        workSheet.Cells[ row, 18] = prtmbrarray[ 17, a];              // MbrSince
                        workSheet.Cells[ row, 19] = prtmbrarray[ 18, a];              // YrsMbr
                        workSheet.Cells[ row, 20] = prtmbrarray[ 19, a];              // Committee
                        workSheet.Cells[ row, 21] = prtmbrarray[ 20, a];              // Altphone
                        workSheet.Cells[ row, 22] = prtmbrarray[ 21, a];              // Duesstatus
                        workSheet.Cells[ row, 23] = prtmbrarray[ 22, a];              // Curofficer
                        workSheet.Cells[ row, 24] = prtmbrarray[ 23, a];              // Mbrcardsent
                        workSheet.Cells[ row, 25] = prtmbrarray[ 24, a];              // Subscribed
                        workSheet.Cells[ row, 26] = prtmbrarray[ 25, a];              // Photofiled
                        workSheet.Cells[ row, 27] = prtmbrarray[ 26, a];              // DD214filed
                        workSheet.Cells[ row, 28] = prtmbrarray[ 27, a];              // fullname
                        workSheet.Cells[ row, 29] = prtmbrarray[ 28, a];              // comments
                        workSheet.Cells[ row, 30] = prtmbrarray[ 29, a];              // service
                        workSheet.Cells[ row, 31] = prtmbrarray[ 30, a];              // era
                        workSheet.Cells[ row, 32] = prtmbrarray[ 31, a];              // gender
                        workSheet.Cells[ row, 33] = prtmbrarray[ 32, a];              // dayslate
                        workSheet.Cells[ row, 34] = prtmbrarray[ 33, a];              // datejoined
                        workSheet.Cells[ row, 35] = prtmbrarray[ 34, a];              // newmber
                        workSheet.Cells[ row, 36] = prtmbrarray[ 35, a];              // prioduesdate
                        workSheet.Cells[ row, 37] = prtmbrarray[ 36, a];              // mbrDelta
                        workSheet.Cells[ row, 38] = prtmbrarray[ 37, a];              // deltadate
                        workSheet.Cells[ row, 39] = prtmbrarray[ 38, a];              // inactive
                        workSheet.Cells[ row, 40] = prtmbrarray[ 39, a];              // recruiter
                        workSheet.Cells[ row, 41] = prtmbrarray[ 40, a];              // actduty
                        workSheet.Cells[ row, 42] = prtmbrarray[ 41, a];              // emergcontact
                    }
                }
            }

            // A1 to AP1 covers 42 columns (26 single letters plus AA to AP, 16 more), the width of
            // the full layout; the narrower layouts get the same range.
            workSheet.get_Range("A1", "AP1").AutoFormat(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic2, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // Runs after every value is in place, so the widths fit the final contents.
            workSheet.Columns.AutoFit();

            // NEW only: in column C, Last Name in this layout, the text TRUE is replaced by True.
            // The other Replace options are left Missing, so Excel reuses the match settings of
            // its last find or replace, and those decide whether partial matches and letter case
            // count.
            if (progkey == "NEW")
                workSheet.get_Range("C:C", Type.Missing).Replace("TRUE", "True", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// Row count from MyDB.CountMembers; both arrays get mbrs2list + 10 row slots, so a query
        /// that returns more rows than that throws IndexOutOfRangeException while reading.
        /// </summary>
        int mbrs2list = 0;
        /// <summary>
        /// Rows read so far into mbrarray, which is also the next free row slot.
        /// </summary>
        int mbrslisted = 0;
        string cmdstr;
        int ry;
        /// <summary>
        /// Rows kept for output; the row that makes this lno goes to slot lno - 1 of prtmbrarray,
        /// and the final count becomes mbrsonlist.
        /// </summary>
        int lno = 0;
        /// <summary>
        /// Instance copy of the key; DisplayInExcel is static and uses the value passed to it
        /// instead.
        /// </summary>
        string progkey;
        /// <summary>
        /// This field and the ones after it, down to emergcontact, hold the current row's values
        /// while dump2xl reorders them into listarray.
        /// </summary>
        string mbridnum;
        string firstname;
        string lastname;
        string nickname;
        string street;
        string city;
        string state;
        string zip;
        string phone;
        string email;
        string spouse;
        string DOB;
        string PFL;
        string HLM;
        string PdStatus;
        string PdDate;
        string mbrsince;
        string Yrsmbr;
        string committee;
        string altphone;
        string duesstatus;
        string curofficer;
        string mbrcardsent;
        string subscribed;
        string photofiled;
        string DD214filed;
        string fullname;
        string comments;
        string service;
        string era;
        string gender;
        string dayslate;
        string datejoined;
        string NEWMBER;
        string priorduesdate;
        string mbrDelta;
        string DeltaDate;
        string inactive;
        string addr2;
        string recruiter;
        string actduty;
        string emergcontact;

        /// <summary>
        /// Laid out as [field, row], with fields in the query's column order, so addr2 sits at 38.
        /// </summary>
        public string[,] mbrarray;
        /// <summary>
        /// Laid out as [field, kept row], with fields in output order: addr2 moves to 5 and city
        /// through inactive shift up by one. It is static so DisplayInExcel can read it.
        /// </summary>
        public static string[,] prtmbrarray;
        /// <summary>
        /// Holds one row in output order before it is copied into prtmbrarray.
        /// </summary>
        string[] listarray;

        /// <summary>
        /// Number of filled rows in prtmbrarray; DisplayInExcel loops up to this count.
        /// </summary>
        public static int mbrsonlist = 0;
        public static string rangeline;

        DateTime joindt;
        /// <summary>
        /// Range bounds from setupXL; the NEW filter compares join dates against these.
        /// </summary>
        DateTime Xstart;
        DateTime Xend;
        /// <summary>
        /// Title text shared with the static DisplayInExcel, so setupXL must set these before the
        /// export runs.
        /// </summary>
        public static string rangedays;
        public static string startdate;
        public static string enddate;

        /// <summary>
        /// Stores the key and range, then runs the whole export. rangedays keeps whole days only: a
        /// span of 30 days 12 hours gives 30. In the MM/dd/yyyy custom format the slash is the
        /// current culture's date separator, so the title dates follow the machine's culture.
        /// </summary>
        public void setupXL(string prog, DateTime  startdt, DateTime enddt, TimeSpan rngdays)
        {
            progkey = prog;
            rangedays = rngdays.Days.ToString();
            Xstart = startdt;
            Xend = enddt;
            startdate = Xstart.Date.ToString("MM/dd/yyyy");
            enddate = Xend.Date.ToString("MM/dd/yyyy");
            cmdstr = "";

            dump2xl(prog);
        }  // end public setupXL

        /// <summary>
        /// ACTIVE and EMAIL read rows with inactive = FALSE, NEW reads the same rows sorted by
        /// mbrDelta and then datejoined, and the empty key reads every row. The rows are then
        /// filtered per key into prtmbrarray and shown.
        /// </summary>
        public void dump2xl(string prog)
        {
            progkey = prog;
            if ((progkey == "ACTIVE") || (progkey == "EMAIL"))
            {
                // The arrays are sized from this count, not from the number of rows the query
                // actually returns.
                mbrs2list = MyDB.CountMembers("TOT");
                cmdstr = "SELECT mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, PdDate, mbrsince,Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, addr2, recruiter, actduty, emergcontact from membertbl WHERE inactive = FALSE; ";
            }
            else
            {
                if (progkey == "NEW")
                {
                    mbrs2list = MyDB.CountMembers("TOT");
                    // The rows keep their query order through the filter, so the NEW sheet lists
                    // members grouped by delta code and then by join date as stored.
                    cmdstr = "SELECT mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, PdDate, mbrsince,Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, addr2, recruiter, actduty, emergcontact from membertbl WHERE inactive = FALSE ORDER BY mbrDelta, datejoined; ";
                }
                else
                {
                    if (progkey == "")
                    {
                        mbrs2list = MyDB.CountMembers("ALL");
                        cmdstr = "SELECT mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, PdDate, mbrsince,Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, addr2, recruiter, actduty, emergcontact from membertbl; ";
                    }
                }
            }
            cmd = new Npgsql.NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();

            // Each array has 50 field slots for the 42 columns and 10 spare row slots beyond the
            // count.
            mbrarray = new string[50, mbrs2list + 10];
            prtmbrarray = new string[50, mbrs2list + 10];

            // Read all member records; the reader is closed even when a read throws.
            try
            {
            // Each column is read with the getter for its type, and booleans become True or False
            // through ToString. A NULL in any column makes its getter throw, which ends the export
            // once the finally has closed the reader.
            while (rdr.Read()) 
            {
                // The id is an integer turned into text, so it is never empty; the empty-id check
                // before copying relies on this.
                mbrarray[ 0, mbrslisted] = rdr.GetInt32(0).ToString();
                mbrarray[ 1, mbrslisted] = rdr.GetString(1);
                mbrarray[ 2, mbrslisted] = rdr.GetString(2);
                mbrarray[ 3, mbrslisted] = rdr.GetString(3);
                mbrarray[ 4, mbrslisted] = rdr.GetString(4);
                mbrarray[ 5, mbrslisted] = rdr.GetString(5); 
                mbrarray[ 6, mbrslisted] = rdr.GetString(6);
                mbrarray[ 7, mbrslisted] = rdr.GetString(7);
                mbrarray[ 8, mbrslisted] = rdr.GetString(8);
                mbrarray[ 9, mbrslisted] = rdr.GetString(9);
                mbrarray[ 10, mbrslisted] = rdr.GetString(10);
                mbrarray[ 11, mbrslisted] = rdr.GetString(11);
                mbrarray[ 12, mbrslisted] = rdr.GetBoolean(12).ToString(); 
                mbrarray[ 13, mbrslisted] = rdr.GetBoolean(13).ToString(); 
                mbrarray[ 14, mbrslisted] = rdr.GetBoolean(14).ToString(); 
                mbrarray[ 15, mbrslisted] = rdr.GetString(15);
                mbrarray[ 16, mbrslisted] = rdr.GetString(16); 
                mbrarray[ 17, mbrslisted] = rdr.GetString(17);
                mbrarray[ 18, mbrslisted] = rdr.GetString(18);
                mbrarray[ 19, mbrslisted] = rdr.GetString(19);
                mbrarray[ 20, mbrslisted] = rdr.GetString(20);
                mbrarray[ 21, mbrslisted] = rdr.GetBoolean(21).ToString(); 
                mbrarray[ 22, mbrslisted] = rdr.GetBoolean(22).ToString();
                mbrarray[ 23, mbrslisted] = rdr.GetBoolean(23).ToString();
                mbrarray[ 24, mbrslisted] = rdr.GetBoolean(24).ToString();
                mbrarray[ 25, mbrslisted] = rdr.GetBoolean(25).ToString();
                mbrarray[ 26, mbrslisted] = rdr.GetString(26);
                mbrarray[ 27, mbrslisted] = rdr.GetString(27);
                mbrarray[ 28, mbrslisted] = rdr.GetString(28);
                mbrarray[ 29, mbrslisted] = rdr.GetString(29);
                mbrarray[ 30, mbrslisted] = rdr.GetString(30);
                mbrarray[ 31, mbrslisted] = rdr.GetString(31);
                mbrarray[ 32, mbrslisted] = rdr.GetString(32);
                mbrarray[ 33, mbrslisted] = rdr.GetBoolean(33).ToString();
                mbrarray[ 34, mbrslisted] = rdr.GetString(34);
                mbrarray[ 35, mbrslisted] = rdr.GetString(35);
                mbrarray[ 36, mbrslisted] = rdr.GetString(36);
                mbrarray[ 37, mbrslisted] = rdr.GetBoolean(37).ToString();
                mbrarray[ 38, mbrslisted] = rdr.GetString(38);
                mbrarray[ 39, mbrslisted] = rdr.GetString(39);
                mbrarray[ 40, mbrslisted] = rdr.GetBoolean(40).ToString();
                mbrarray[ 41, mbrslisted] = rdr.GetString(41);
                mbrslisted = mbrslisted + 1;
            }
            }
            finally
            {
            // close SQL DataReader
            rdr.Close();
            }

            // listarray to pass member array by ref
            listarray = new string[42];
            // An empty id here means no row has been kept yet, so nothing reaches prtmbrarray
            // until the first match.
            listarray[0] = "";

            // Walks only the rows actually read, copying each into the named fields and then
            // building listarray when the key's filter keeps it.
            for (int i = 0; i < mbrslisted; i++)
            {
                mbridnum = mbrarray[ 0, i];
                firstname = mbrarray[ 1, i];
                lastname = mbrarray[ 2, i];
                nickname = mbrarray[ 3, i];
                street = mbrarray[ 4, i];
                city = mbrarray[ 5, i];
                state = mbrarray[ 6, i];
                zip = mbrarray[ 7, i];
                phone = mbrarray[ 8, i];
                email = mbrarray[ 9, i];
                spouse = mbrarray[ 10, i];
                DOB = mbrarray[ 11, i];
                PFL = mbrarray[ 12, i];
                HLM = mbrarray[ 13, i];
                PdStatus = mbrarray[ 14, i];
                PdDate = mbrarray[ 15, i];
                mbrsince = mbrarray[ 16, i];
                Yrsmbr = mbrarray[ 17, i];
                committee = mbrarray[ 18, i];
                altphone = mbrarray[ 19, i];
                duesstatus = mbrarray[ 20, i];
                curofficer = mbrarray[ 21, i];
                mbrcardsent = mbrarray[ 22, i];
                subscribed = mbrarray[ 23, i];
                photofiled = mbrarray[ 24, i];
                DD214filed = mbrarray[ 25, i];
                fullname = mbrarray[ 26, i];
                comments = mbrarray[ 27, i];
                service = mbrarray[ 28, i];
                era = mbrarray[ 29, i];
                gender = mbrarray[ 30, i];
                dayslate = mbrarray[ 31, i];
                datejoined = mbrarray[ 32, i];
                NEWMBER = mbrarray[ 33, i];
                priorduesdate = mbrarray[ 34, i];
                mbrDelta = mbrarray[ 35, i];
                DeltaDate = mbrarray[ 36, i];
                inactive = mbrarray[ 37, i];
                addr2 = mbrarray[ 38, i];
                recruiter = mbrarray[ 39, i];
                actduty = mbrarray[ 40, i];
                emergcontact = mbrarray[ 41, i];

                if (progkey == "NEW")
                {
                    // "N/A" and empty join dates are skipped. Any other text that
                    // Convert.ToDateTime cannot parse as a month-first date throws a
                    // FormatException and stops the export.
                    if ((datejoined != "N/A") && (datejoined != ""))
                    {
                        joindt = Convert.ToDateTime(datejoined, System.Globalization.CultureInfo.InvariantCulture);
                        {
                            // Both bounds are inclusive and joindt is cut to its date: with Xend
                            // at midnight on the 31st, a member who joined on the 31st is kept.
                            if ((joindt.Date.CompareTo(Xstart) >= 0) && (joindt.Date.CompareTo(Xend) <= 0))
                            {
                                lno++;
                                // Builds the row in output order, moving addr2 from query position
                                // 38 to 5.
                                listarray= new string[] { mbridnum, firstname, lastname, nickname, street, addr2, city,
                                        state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, PdDate, mbrsince, 
                                        Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled,
                                        DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, 
                                        priorduesdate, mbrDelta, DeltaDate, inactive, recruiter, actduty, emergcontact };
                            }
                        }
                    }
                }
                else
                {
                    if (progkey == "EMAIL")
                    {
                        // Only an exactly empty string is dropped; an email made of spaces is
                        // kept.
                        if (email != "")
                        {
                            lno++;
                            listarray= new string[] { mbridnum, firstname, lastname, nickname, street, addr2, city,
                                state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, PdDate, mbrsince, 
                                Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled,
                                DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, 
                                priorduesdate, mbrDelta, DeltaDate, inactive, recruiter, actduty, emergcontact };
                        }
                    }
                    else
                    {
                        // Every other key keeps each row that was read.
                        lno++;
                        listarray= new string[] { mbridnum, firstname, lastname, nickname, street, addr2, city,
                                state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, PdDate, mbrsince, 
                                Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled,
                                DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, 
                                priorduesdate, mbrDelta, DeltaDate, inactive, recruiter, actduty, emergcontact };
                    }
                }
                // Once a row has been kept, listarray still holds it, so a later skipped row
                // copies the same values into the same slot lno - 1 again and nothing changes.
                if (listarray[0] != "")
                {
                    for (ry = 0; ry < 42; ry++)
                    {
                        // Copies all 42 fields into column lno - 1, so kept rows fill prtmbrarray
                        // from slot 0 with no gaps.
                        prtmbrarray[ ry, (lno -1)] = listarray[ ry];
                    }
                }
            } // end for i...

            // Only the first lno slots of prtmbrarray are filled; the spare slots after them stay
            // null.
            mbrsonlist = lno;

            // Runs last, after prtmbrarray and mbrsonlist hold their final values for this export.
            DisplayInExcel(progkey);

        } // end public void dump2XL

    } // end class Export2XL
}  // end Namespace SelvoNor
