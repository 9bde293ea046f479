/*
 * Builds a member list from membertbl and shows it in a grid. With the key "AGE" it lists every
 * active member with a birth date, oldest first; with any other key it lists only the members
 * whose birth month string equals the key. The constructor runs Getmembrs once, which reads rows
 * into mbrarray, filters them, and fills both the grid and prtmbrarray from the same ten-value
 * rows. Printing walks prtmbrarray page by page through pd_PrintPage, keeping its position in the
 * MbrCount and pageno fields. The static selectedRowCount is shared by the select-all toggle and
 * the send handler, and it is reset to zero whenever the form closes.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Xml.XPath;
using System.Drawing.Printing;
using Npgsql;


namespace SelvoNor
{
    public class MkBdayList : Form 
    {
        /// <summary>
        /// Uses the connection held by MainMenu. This form neither opens nor closes it, so it must
        /// already be open before the constructor runs the query.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        
        NpgsqlCommand cmd = new NpgsqlCommand();
        private string cmdstr;
        /// <summary>
        /// i and ry are loop counters kept as fields; i is reused by the Getmembrs loop and by the
        /// header loops in pd_PrintPage.
        /// </summary>
        private int i,ry;
        /// <summary>
        /// lno counts rows copied into prtmbrarray and is never reset, so it only lines up with the
        /// array for the single Getmembrs call the constructor makes.
        /// </summary>
        private int lno,bmonth,thismonth,byr,thisyr,yrsold;
        public int pageno = 1;  // starts at page 1
        private string pagenumstr;
        private string fullname,service,era,yrsmbr,spouse,age,DOB,mbridnum,email,status,MI;
        private string srchkey;
        /// <summary>
        /// mbrs2list is the member total from MyDB.CountMembers and sizes both arrays; mbrslisted
        /// counts rows read from the query; mbrsonlist counts rows that passed the filter and
        /// bounds the printing loop.
        /// </summary>
        private int mbrs2list = 0;
        private int mbrslisted, mbrsonlist; 
        /// <summary>
        /// Laid out as [field, row]. Fields 0-8 are name, service, era, DOB, spouse, years member,
        /// member id, email and dues status, in query column order.
        /// </summary>
        private string[,] mbrarray;
        /// <summary>
        /// Laid out as [column, row], with the ten grid values per row: count, name, service, era,
        /// age, birth date, spouse, years member, email and status. pd_PrintPage prints columns 0-6
        /// and 9.
        /// </summary>
        public string[,] prtmbrarray;
        private string[] listarray;
        /// <summary>
        /// Index of the next prtmbrarray row to print. It is kept across PrintPage calls so each
        /// page resumes where the previous one stopped.
        /// </summary>
        private int MbrCount = 0;
		private int sentcount; 
        private string[,] colheader = new string[12, 8];
        private string[] title = new string[8];
        /// <summary>
        /// Static, so its value outlives a single form. clsbtn_Click and FormClosing set it back to
        /// zero so the next list starts in the "SELECT ALL" state.
        /// </summary>
        public static int selectedRowCount;
        public static string[] emailaddrlist;
        private DataGridView memberGridView;
        public Font printFont;
        private Button prtbtn;
        private Label label1;
        private Button clsbtn;
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private Button copybtn;
        private Button SelectAllBtn;
        private Button sendbtn;

        /// <summary>
        /// mo is either "AGE" or a month string that Getmembrs compares with calmonth.calmo
        /// entries; both the captions and the filter depend on it.
        /// </summary>
        public MkBdayList(string mo) 
        {
            InitializeComponent();
            srchkey = mo; 

            if (srchkey == "AGE")
            {
                this.Text = "Age List";
                label1.Text = "AGE OF MEMBERS REPORT";
            }
            else
               label1.Text = "Birthdays during the month of " + srchkey + ".";

            if (srchkey == "AGE")
            {
                sendbtn.Text = "   CONTINUE TO SEND EMAIL";
                sendbtn.Width = 190;
            }

            // Rows are loaded before the form is shown, so a query or date parse error surfaces
            // while the form is being constructed.
            Getmembrs();
        }

        private void Getmembrs()   // gets all the needed members from the database. also calcs a field birthmonth based on the Birthday field. 
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;

            int y = 0;
            mbrs2list = MyDB.CountMembers("TOT");
            // mbrarray gets one slot more than the member total and prtmbrarray five more; query
            // rows and filtered rows are written into these slots from index 0.
            mbrarray = new string[10, mbrs2list + 1];
            prtmbrarray = new string[10, mbrs2list + 5];

            DateTime bday;
          
            string mo; 

            // The AGE query orders by birth date cast to a date, so the oldest member comes first.
            // The month query orders by last and first name, and the grid is re-sorted later. Both
            // skip inactive members and empty DOB values.
            if (srchkey == "AGE")
                cmdstr = "SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, MI FROM membertbl  WHERE inactive = FALSE AND DOB != '' order by CAST(DOB as date);";  // for BDAY report
            else
              cmdstr = "SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, lastname, firstname, MI FROM membertbl  WHERE inactive = FALSE AND DOB != '' order by lastname, firstname;";  
 
            cmd = new NpgsqlCommand(cmdstr, conn);  // execute the Statement
            
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // Only the first nine query columns are copied. MI, and in the month query
                // lastname and firstname, are selected but not stored.
                mbrarray[0, mbrslisted] = rdr.GetString(0);
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrarray[5, mbrslisted] = rdr.GetString(5);
                // The member id is read as an integer and stored as text like the other fields.
                mbrarray[6, mbrslisted] = rdr.GetInt32(6).ToString();
                mbrarray[7, mbrslisted] = rdr.GetString(7);
                mbrarray[8, mbrslisted] = rdr.GetString(8);
                mbrslisted++;                
            }  // end of reader
            // The shared static reader is closed before the grid is filled, since a connection can
            // serve only one open reader at a time.
            rdr.Close();
 
            listarray = new string[8];
            listarray[0] = "";
            thisyr = DateTime.Now.Year;

            y = 0; 
            for (i=0 ; i<mbrslisted; i++)
            {
                fullname = mbrarray[0,i];
                service = mbrarray[1,i];
                era = mbrarray[2,i];
                DOB = mbrarray[3,i];

                if (DOB != "")
                {
                    // Dates are normalised to MM/dd/yyyy, so both the grid text and the re-parse
                    // below see one format, read month first whatever the regional setting. A DOB
                    // that DateTime.Parse cannot read throws here and stops the whole list.
                    DOB = DateTime.Parse(DOB, CultureInfo.InvariantCulture).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                }

                spouse = mbrarray[4,i];
                yrsmbr = mbrarray[5,i];
                mbridnum = mbrarray[6,i];
                email = mbrarray[7, i];
                // Empty emails become the text "NONE", so the empty-cell checks in sendbtn_Click
                // never match; "NONE" is what marks a missing address.
                if (email == "")
                    email = "NONE";
                status = mbrarray[8, i];

                if (DOB != "")
                {
                    bday = DateTime.Parse(DOB, CultureInfo.InvariantCulture);
                    // The name of the birth month comes from calmonth.calmo at index Month-1. It
                    // is the value the month filter compares with srchkey.
                    mo = calmonth.calmo[bday.Month-1];
                    byr = bday.Year;
                    bmonth = bday.Month;
                    thismonth = DateTime.Now.Month;
                    // Only months are compared, not days, so the new age already shows throughout
                    // the birth month. Example: for someone born 05/20/1960, March 2024 gives 3 <
                    // 5, so 2024 - 1960 - 1 = 63; from May 1, 2024 the result is 64.
                    if (thismonth < bmonth)
                        yrsold = (thisyr - byr) - 1;   // borthday has not happened yet so subtract 1 in age
                    else if (thismonth >= bmonth)
                        yrsold = (thisyr - byr);
                    age = yrsold.ToString();
                }
                else
                    mo = "";

                // In AGE mode every row is listed in query order. Otherwise only rows whose month
                // string equals srchkey exactly are listed, so the key must match the calmo
                // spelling and case.
                if (srchkey == "AGE")
                {
                    lno++;
                    y++;
                    listarray = new string[] { y.ToString(), fullname, service, era, age, DOB, spouse, yrsmbr, email, status };
                    memberGridView.Rows.Add(listarray);

                    mbrsonlist++; 
                    // listarray[0] is the running count y, which is never empty, so each listed
                    // row is copied into prtmbrarray at index lno - 1.
                    if (listarray[0] != "")
                        for (ry = 0; ry < 10; ry++)
                            prtmbrarray[ry, lno - 1] = listarray[ry];
                }
                else if (mo == srchkey)
                {
                    lno++;
                    y++;
                    listarray = new string[] { y.ToString(), fullname, service, era, age, DOB, spouse, yrsmbr, email, status };
                    memberGridView.Rows.Add(listarray);


                    mbrsonlist++;
                    if (listarray[0] != "")
                        for (ry = 0; ry < 10; ry++)
                            prtmbrarray[ry, lno - 1] = listarray[ry];                    

                   // The birth date text is MM/dd/yyyy, so within one month a string sort orders
                   // by day and then year; for example, 05/03/1970 comes before 05/20/1960.
                   // prtmbrarray is not sorted and keeps the name order from the query.
                   memberGridView.Sort(Column5, ListSortDirection.Ascending);

                }               
            }

            // With no rows listed, the label keeps its designer text.
            if (y > 0)
            {
                label2.Text = "Total Birthdays on Report = " + y.ToString();
            }
        }
 
        /// <summary>
        /// Collects the email cell (index 8) of each selected row, scanning downward from the first
        /// selected row in display order, and hands the array to EmailCreate. The form closes after
        /// that dialog returns.
        /// </summary>
        private void sendbtn_Click(object sender, EventArgs e) 
        {
            int SRowCount = 0;
            SRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (SRowCount == 0)
            {
                MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }

            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // x is the first selected row in display order, and the loop below checks every later
            // row, so each selected row is reached.
            int x = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            int rc = memberGridView.Rows.Count;

            // The array holds exactly one slot per selected row. Because empty emails were
            // replaced by "NONE", every selected row fills a slot.
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            emailaddrlist = new string[selectedRowCount];

            int r = 0;           
            if (selectedRowCount > 0)
            {
                if (memberGridView.Rows[x].Cells[8].Value.ToString() != "")
                {
                    if (r == 0) 
                    {
                        emailaddrlist[0] = memberGridView.Rows[x].Cells[8].Value.ToString();
                        r = r + 1; 
                    }
                }

                if (r > 0)
                {
                    for (int y = x + 1; y < rc; y++)
                    {
                        if (memberGridView.Rows[y].Cells[8].Value.ToString() != "")
                        { 
                            if (memberGridView.Rows[y].Selected == true)
                            {
                                emailaddrlist[r] = memberGridView.Rows[y].Cells[8].Value.ToString();
                                r = r + 1; 
                            }
                        }
                    } // for
                }  // if totout>
            } // if totout

            sentcount = selectedRowCount;

            // Only a lone "NONE" selection is stopped here. With two or more rows, "NONE" entries
            // are passed to EmailCreate as they are.
            if (sentcount == 1)
            {
                if (emailaddrlist[0] == "NONE")
                {
                    MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\nYou can not send Email to persons with no Email address.");
                    return;
                }
            }

            // open form that runs the email transmitting. 
            EmailCreate efml = new EmailCreate(sentcount, emailaddrlist);
            efml.ShowDialog();

            Close();
        }

        /// <summary>
        /// Toggles on the static count rather than on the grid's current selection. Rows picked by
        /// hand leave the count unchanged, so the next click still selects all.
        /// </summary>
        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            if (selectedRowCount == 0)
            {
                memberGridView.SelectAll();
                selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";
            }
            else if (selectedRowCount > 0)
            {
                memberGridView.ClearSelection();
                selectedRowCount = 0;
                SelectAllBtn.Text = "SELECT ALL";
            }
        }

        private void clsbtn_Click(object sender, EventArgs e) 
        {
            // Resets the shared count before closing; FormClosing does the same for every other
            // way the form is closed.
            selectedRowCount = 0;
            Close();
        }

        private void prtbtn_Click(object sender, EventArgs e) 
        {
            prtrpt(prtmbrarray, mbrs2list);
            return;
        }

        /// <summary>
        /// Sets up the three title lines and the first header line, then asks for a printer. The
        /// form closes afterwards, whether printing ran or the dialog was cancelled.
        /// </summary>
        private void prtrpt(string[,] prtmemarray, int totrooms) 
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // The first title line comes from cono.coname, the second names the report mode, and
            // the third gives today's date.
            title[0] = cono.coname;

            if (srchkey == "AGE")
                title[1] = "AGE OF MEMBERS REPORT";
            else
                title[1] = "BirthdayList for the month of " + srchkey + ".";

            title[2] = "Report As Of " + DateTime.Now.Date.ToLongDateString();

            colheader[0, 0] = "Count";
            colheader[1, 0] = "Member Name";
            colheader[2, 0] = "Service";
            colheader[3, 0] = "Era";
            colheader[4, 0] = "Age";
            colheader[5, 0] = "Birth Date";
            colheader[6, 0] = "Spouse";
            colheader[7, 0] = "Status";

            PrintDocument pd = new PrintDocument();
            PrintDialog pdialog = new PrintDialog();
            pdialog.AllowPrintToFile = false;

            DialogResult printdiagresult;
            printdiagresult = pdialog.ShowDialog();
            if (printdiagresult == DialogResult.OK)
            {
                // The column frames in pd_PrintPage extend to x = 990 (890 + 100), so the page is
                // turned to landscape.
                pd.DefaultPageSettings.Landscape = true;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage); // this not located in the procedure.
                pd.PrinterSettings.Copies = pdialog.PrinterSettings.Copies;
                // The copy count and printer chosen in the dialog are copied onto the document,
                // which was created separately from the dialog.
                pd.PrinterSettings.PrinterName = pdialog.PrinterSettings.PrinterName;
                pd.Print();
            }
            else if (printdiagresult == DialogResult.Cancel)
            {
                Close();
            }

            pdialog.Reset();
            Close(); 
        }

        /* 
 * Functions to print the header and grid lines
 */

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
 
            // Called by PrintDocument once per page. Each page draws three bold title lines, a
            // blank line, the page number, another blank line and two header lines, then member
            // rows until the line count reaches linesPerPage. Each line's y position is the top
            // margin plus count times the font height.
            float linesPerPage = 0;
            float y = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            float lineHeight = 0;
            string prtline;
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            StringFormat strleftFormat = new StringFormat();
            strleftFormat.Alignment = StringAlignment.Near;
            strleftFormat.LineAlignment = StringAlignment.Near;
            StringFormat strFormatR = new StringFormat();
            strFormatR.Alignment = StringAlignment.Far;
            strFormatR.LineAlignment = StringAlignment.Far;

            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            for (i = 0; i < 3; i++)   // the o offset will run 0, 1, and then 2
            {
                y = topMargin + (count * printFont.GetHeight(ev.Graphics));
                prtline = title[i];
                // using (printFont) captures the current font, the assignment installs the new
                // one, and the captured font is disposed when the statement ends, so each swap
                // frees the previous font.
                using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                lineHeight = printFont.GetHeight(ev.Graphics);
                RectangleF titleFrame = new RectangleF(50, y, 750, lineHeight);
                ev.Graphics.DrawString(prtline, printFont, Brushes.Black, titleFrame, strFormat);
                count++;
            }

            using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // add a blank line
            count++;
            pagenumstr = "Page Number - " + pageno.ToString() + " -";
            y = topMargin + (count * printFont.GetHeight(ev.Graphics));
            lineHeight = printFont.GetHeight(ev.Graphics);
            RectangleF PageNoFrame = new RectangleF(550, y, 150, lineHeight);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, PageNoFrame, strFormatR);
            count++;
            // add a blank line
            count++;

            for (i = 0; i < 2; i++)   // for 2 lines of column headers. 
            {
                y = topMargin + (count * printFont.GetHeight(ev.Graphics));
                lineHeight = printFont.GetHeight(ev.Graphics);

                RectangleF Frame0 = new RectangleF(55, y, 55, lineHeight);
                RectangleF Frame1 = new RectangleF(105, y, 210, lineHeight);
                RectangleF Frame3 = new RectangleF(327, y, 102, lineHeight);
 
                RectangleF Frame4 = new RectangleF(445, y, 100, lineHeight);
                RectangleF Frame5 = new RectangleF(560, y, 90, lineHeight);
                RectangleF Frame6 = new RectangleF(660, y, 100, lineHeight);
                RectangleF Frame7 = new RectangleF(770, y, 100, lineHeight);
                RectangleF Frame8 = new RectangleF(875, y, 100, lineHeight);


                // printFont.Name is read from the old font before that font is disposed, so the
                // face name carries over to the new one.
                using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                ev.Graphics.DrawString(colheader[0, i], printFont, Brushes.Black, Frame0, strFormat);
                ev.Graphics.DrawString(colheader[1, i], printFont, Brushes.Black, Frame1, strFormat);
                ev.Graphics.DrawString(colheader[2, i], printFont, Brushes.Black, Frame3, strFormat);
                ev.Graphics.DrawString(colheader[3, i], printFont, Brushes.Black, Frame4, strFormat);
                ev.Graphics.DrawString(colheader[4, i], printFont, Brushes.Black, Frame5, strFormat);
                ev.Graphics.DrawString(colheader[5, i], printFont, Brushes.Black, Frame6, strFormat);
                ev.Graphics.DrawString(colheader[6, i], printFont, Brushes.Black, Frame7, strFormat);
                ev.Graphics.DrawString(colheader[7, i], printFont, Brushes.Black, Frame8, strFormat);
                count++;
            }

            using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            // MbrCount is a field, so on the next page this loop resumes with the first unprinted
            // row.
            while (count < linesPerPage && MbrCount < mbrsonlist)
            { 
                y = topMargin + (count * printFont.GetHeight(ev.Graphics));
                lineHeight = printFont.GetHeight(ev.Graphics);

                RectangleF Frame0 = new RectangleF(55, y, 30, lineHeight);
                RectangleF Frame1 = new RectangleF(105, y, 210, lineHeight);
                RectangleF Frame3 = new RectangleF(327, y, 102, lineHeight);

                RectangleF Frame4 = new RectangleF(445, y, 100, lineHeight);
                RectangleF Frame5 = new RectangleF(525, y, 100, lineHeight);
                RectangleF Frame6 = new RectangleF(660, y, 100, lineHeight);
                RectangleF Frame7 = new RectangleF(780, y, 100, lineHeight);
                RectangleF Frame8 = new RectangleF(890, y, 100, lineHeight);

                using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                // The frame names skip 2, but prtmbrarray column n still lands under colheader
                // column n. Name, spouse and status are left aligned; the other columns are right
                // aligned.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, Frame0, strFormatR);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, Frame1, strleftFormat);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, Frame3, strFormatR);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, Frame4, strFormatR);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, Frame5, strFormatR);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, Frame6, strFormatR);
                ev.Graphics.DrawString(prtmbrarray[6, MbrCount], printFont, Brushes.Black, Frame7, strleftFormat);
                ev.Graphics.DrawString(prtmbrarray[9, MbrCount], printFont, Brushes.Black, Frame8, strleftFormat);
              
                count++;
                MbrCount++;
            }

            // Setting HasMorePages makes PrintDocument call this handler again. pageno is bumped
            // here so the next page's header shows the new number.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Copies the selected cells, without header text as set in InitializeComponent, and shows
        /// the copied text back to the user.
        /// </summary>
        private void copybtn_Click(object sender, EventArgs e)
        {
            if (memberGridView.SelectedCells.Count > 0) 
            {
                try 
                {
                    // Clipboard calls throw ExternalException when another program holds the
                    // clipboard, and the user is then asked to try again.
                    Clipboard.SetDataObject(memberGridView.GetClipboardContent());

                    MessageBox.Show("Data to be Coppied\n\n" + Clipboard.GetText());
                } 
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    MessageBox.Show("The Clipboard could not be accessed. Please try again.");
                }
            }
        }

        /// <summary>
        /// Also runs when the form closes after printing or sending, so selectedRowCount is zero
        /// for the next list.
        /// </summary>
        private void MkBdayList_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectedRowCount = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      

        /// <summary>
        /// Grid columns are added in listarray order, so cell index 8 is Email and 9 is Dues
        /// Status. The service and era columns are hidden but still hold values. The "N0" and "d"
        /// formats do not change the string values added.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MkBdayList));
            this.memberGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.prtbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.copybtn = new System.Windows.Forms.Button();
            this.SelectAllBtn = new System.Windows.Forms.Button();
            this.sendbtn = new System.Windows.Forms.Button();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToDeleteRows = false;
            this.memberGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.memberGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.memberGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.memberGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column8,
            this.Column6,
            this.Column9,
            this.Column10});
            this.memberGridView.Location = new System.Drawing.Point(10, 53);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new System.Drawing.Size(809, 409);
            this.memberGridView.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            // 
            // prtbtn
            // 
            this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.Location = new System.Drawing.Point(10, 510);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(75, 23);
            this.prtbtn.TabIndex = 14;
            this.prtbtn.Text = "PRINT";
            this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(744, 510);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 11;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(98, 476);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "label2";
            // 
            // copybtn
            // 
            this.copybtn.Image = global::SelvoNor.Properties.Resources.CopyHS;
            this.copybtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.copybtn.Location = new System.Drawing.Point(146, 510);
            this.copybtn.Name = "copybtn";
            this.copybtn.Size = new System.Drawing.Size(97, 23);
            this.copybtn.TabIndex = 17;
            this.copybtn.Text = "COPY DATA";
            this.copybtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.copybtn.UseVisualStyleBackColor = true;
            this.copybtn.Click += new System.EventHandler(this.copybtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new System.Drawing.Point(320, 510);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(95, 23);
            this.SelectAllBtn.TabIndex = 19;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // sendbtn
            // 
            this.sendbtn.Image = global::SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendbtn.Location = new System.Drawing.Point(421, 510);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(159, 23);
            this.sendbtn.TabIndex = 18;
            this.sendbtn.Text = "SEND EMAIL GREETING";
            this.sendbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new System.EventHandler(this.sendbtn_Click);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Count";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Member Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 220;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Service";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Era";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.HeaderText = "Age";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.HeaderText = "Birth Date";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Spouse";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Years Member";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 50;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Email";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Dues Status";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // MkBdayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 554);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.copybtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.memberGridView);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clsbtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MkBdayList";
            this.Text = "Post Birthday List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MkBdayList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }   
}
