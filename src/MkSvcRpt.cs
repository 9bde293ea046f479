/*
 * Lists the members of one branch of service or one era, shows them in a grid, and lets the user
 * print the list or email selected rows. The constructor runs one of two queries, chosen by the
 * report key, and copies each row into mbrarray. From there it fills both the grid and
 * prtmbrarray, which holds the printed columns. Printing goes through prtrpt, which starts a
 * PrintDocument whose pd_PrintPage handler draws as many rows per page as fit, resuming from
 * MbrCount. The send button collects the email cells of selected rows for EmailCreate, and the
 * static selectedRowCount is shared by select-all toggling, sending and closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using Npgsql;
using NpgsqlTypes;

namespace SelvoNor
{
    public class MkSvcRpt : System.Windows.Forms.Form
    {
        private NpgsqlCommand cmd = new NpgsqlCommand();
        private string cmdstr;
        /// <summary>
        /// The static initializer copies the MainMenu.conn reference when this class is first used,
        /// so a later reassignment of MainMenu.conn is not seen here.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        int i;
        int ry;
        /// <summary>
        /// Raised once per grid row; row x of the result is written to prtmbrarray slot lno-1,
        /// which equals x.
        /// </summary>
        int lno;
        int count;
        /// <summary>
        /// Raised in pd_PrintPage each time another page follows, so the header of page n shows n.
        /// </summary>
        public int pageno = 1;
        string pagenumstr;
        /// <summary>
        /// Member total from MyDB.CountMembers("TOT"); it only sizes the arrays and is not a count
        /// of the rows this report returns.
        /// </summary>
        int mbrs2list = 0;
        /// <summary>
        /// Index of the next row to print; it keeps its value between PrintPage calls so each page
        /// resumes where the previous one stopped.
        /// </summary>
        int MbrCount = 0;


        string lastname;
        string firstname;
        string fullname;
        string service;
        string era;
        string yrsmbr;
        string mbridnum;

        private string progkey;
        private string rptkey;
        private string email;
        private string MI;
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// First index is the field (0 lastname, 1 service, 2 era, 3 yrsmbr, 4 email, 5 firstname,
        /// 6 mbridnum, 7 MI), second is the result row.
        /// </summary>
        private string[,] mbrarray;
        /// <summary>
        /// First index follows listarray: 0 count, 1 "last, first MI", 2 service, 3 era, 4 yrsmbr,
        /// 5 email, 6 mbridnum; second index is the row.
        /// </summary>
        public string[,] prtmbrarray;
        private string[,] colheader = new string[12, 8];
        private string[] title = new string[8];
        private string[] gridarray;
        private string[] listarray;
        private int mbrslisted;
        /// <summary>
        /// Rows actually added to the grid; pd_PrintPage prints rows 0 through mbrsonlist-1.
        /// </summary>
        private int mbrsonlist;
        /// <summary>
        /// Zero means the select-all toggle is in its "select" state; it is set only by the buttons
        /// and reset on close, not by clicking rows.
        /// </summary>
        public static int selectedRowCount;
        public static string[] emailaddrlist;
        private int sentcount;

        
        public Font printFont;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView memberGridView;
        private System.Windows.Forms.Button prtbtn;
        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SelectAllBtn;
        private System.Windows.Forms.Button sendbtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;


        /// <summary>
        /// rpt picks the query ("svcrpt" matches the service column, "erarpt" the era column), and
        /// key is the value matched and shown in the heading.
        /// </summary>
        public MkSvcRpt(string rpt, string key)
        {
            InitializeComponent();
            progkey = key;
            rptkey = rpt;
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            int num = 0;
            mbrs2list = MyDB.CountMembers("TOT");
            // The print array has four more row slots than the read array.
            mbrarray = new string[10, mbrs2list + 1];
            prtmbrarray = new string[10,mbrs2list + 5];
            DateTime date = DateTime.Now;
            string currentdate = date.ToShortDateString();
            if (rptkey == "svcrpt")
            {
                label1.Text = string.Format("Report of {0} Service Members in Post {1} as of {2}.", progkey, cono.postnum, currentdate);
                cmdstr = "SELECT lastname, service, era, yrsmbr, email, firstname, mbridnum, MI FROM membertbl  WHERE service = @key AND inactive = FALSE ORDER BY lastname, firstname;";
            }
            else if (rptkey == "erarpt")
            {
                this.Text = "Era of Service List";
                label1.Text = string.Format("Report of {0} Era Members in Post {1} as of {2}.", progkey, cono.postnum, currentdate);
                cmdstr = "SELECT lastname, service, era, yrsmbr, email, firstname, mbridnum, MI FROM membertbl  WHERE era = @key AND inactive = FALSE ORDER BY lastname, firstname;";

            }
            cmd = new NpgsqlCommand(cmdstr, conn);
            // A null key is sent as DBNull; under SQL "=" a NULL never matches, so no rows come
            // back.
            cmd.Parameters.AddWithValue("@key", (object)progkey ?? DBNull.Value);

            rdr = cmd.ExecuteReader();
            // A read that throws still closes the reader.
            try
            {
            while (rdr.Read() == true)
            {
                // Reads follow the SELECT column order, except that mbridnum is read as an integer
                // and stored as text.
                mbrarray[0, mbrslisted] = rdr.GetString(0);//lastname
                mbrarray[1, mbrslisted] = rdr.GetString(1);//service
                mbrarray[2, mbrslisted] = rdr.GetString(2);//era
                mbrarray[3, mbrslisted] = rdr.GetString(3);//yrsmbr
                mbrarray[4, mbrslisted] = rdr.GetString(4);//email
                mbrarray[5, mbrslisted] = rdr.GetString(5);//firstname
                mbrarray[6, mbrslisted] = rdr.GetInt32(6).ToString();//mbridnum
                mbrarray[7, mbrslisted] = rdr.GetString(7);//MI            
                mbrslisted++;
            }
            }
            finally
            {
            rdr.Close();
            }
            gridarray = new string[9];
            listarray = new string[8];
            listarray[0] = "";
            // For each row read, one grid row and one print row are built: lastname "Smith",
            // firstname "John" and MI "A" give grid cells "Smith" and "John A" and the print name
            // "Smith, John A".
            for (int x = 0; x < mbrslisted; x++)
            {
                MI = mbrarray[7, x];

                lastname = mbrarray[0, x];
                firstname = mbrarray[5, x] + " " + MI;
                fullname = mbrarray[0, x] + ", " + mbrarray[5, x] + " " + MI;
                service = mbrarray[1, x];
                era = mbrarray[2, x];
                yrsmbr = mbrarray[3, x];
                email = mbrarray[4, x];
                // An empty address becomes "NONE" in both the grid and the print row, and
                // sendbtn_Click checks for that text.
                if (email == "") email = "NONE";
                mbridnum = mbrarray[6, x];
                lno++;
                num++;
                // Cell order must match the grid columns set in InitializeComponent, with email at
                // index 6 and the hidden ID column last.
                gridarray = new string[8] { num.ToString(), lastname, firstname, service, era, yrsmbr, email, mbridnum};
                listarray = new string[7] { num.ToString(), fullname, service, era, yrsmbr, email, mbridnum};
                memberGridView.Rows.Add(gridarray);
                mbrsonlist++;

                // listarray[0] holds the running count, so each row is copied into prtmbrarray.
                if (listarray[0] != "")
                {
                    for (ry = 0; ry < 7; ry++)
                    {
                        prtmbrarray[ry,lno-1] = listarray[ry];
                    }
                }
            }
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
        /// Resetting the static count lets the next instance of this form start with SELECT ALL
        /// choosing rather than clearing.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
			selectedRowCount = 0;
            this.Close();
        }

        /// <summary>
        /// Builds emailaddrlist from the email cell (index 6) of every selected row, in grid order,
        /// and hands it to EmailCreate.
        /// </summary>
        private void sendbtn_Click(object sender, EventArgs e)
        {
            int rC = 0;
            rC = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            // Shows a message and returns nothing when no row is selected.
            if (rC == 0) MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
            else
            {
                memberGridView.MultiSelect = true;
                memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // The first selected row fills slot 0; the loop below then scans only the rows
                // after it.
                int nexttoselect = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
                int i;
                int listpos = 1;
                int rCnt = memberGridView.Rows.Count;
                selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                emailaddrlist = new string[selectedRowCount];


                if (selectedRowCount > 0)
                {
                    if (memberGridView.Rows[nexttoselect].Cells[6].Value.ToString() != "")
                    {
                        emailaddrlist[0] = memberGridView.Rows[nexttoselect].Cells[6].Value.ToString();
                    }
                    // Each later selected row with a non-empty cell takes the next slot; with rows
                    // 2 and 5 selected, the list is [row 2 email, row 5 email] and listpos ends at
                    // 2.
                    for (i = nexttoselect + 1; i < rCnt; i++)
                    {
                        if (memberGridView.Rows[i].Cells[6].Value.ToString() != "")
                        {
                            if ((memberGridView.Rows[i]).Selected)
                            {
                                emailaddrlist[listpos] = memberGridView.Rows[i].Cells[6].Value.ToString();
                                listpos++;
                            }
                        }
                    }
                }
                sentcount = selectedRowCount;
                // The warning covers only a single selection whose address is "NONE"; with several
                // rows selected, "NONE" entries are passed on in the list.
                if (sentcount == 1 && emailaddrlist[0] == "NONE")
                {
                    MessageBox.Show("The only selection you made has an Email ddress of " + '"' + "NONE" +
                    '"' + ".\nYou can not send Email to persons with no Email address.");
                    // Nothing was sent, so SELECT ALL selects every row again.
                    selectedRowCount = 0;
                }
                else
                {
                    // The email form is modal, so this form closes only after it returns.
                    EmailCreate EmailCreateForm = new EmailCreate(sentcount, emailaddrlist);
                    EmailCreateForm.ShowDialog();
                    Close();
                }
			}
        }

        /// <summary>
        /// Toggles between selecting every row and clearing the selection, based on
        /// selectedRowCount rather than on what the grid shows.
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
        //print the report

        private void prtbtn_Click(object sender, EventArgs e)
        {
			prtrpt(prtmbrarray, mbrs2list);
        }
        /// <summary>
        /// Sets the title lines and column headers, then asks for a printer. On OK it prints in
        /// portrait through pd_PrintPage; in both cases the form closes afterwards.
        /// </summary>
        void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            title[0] = cono.coname;
            DateTime date = DateTime.Now;
            string currentdate = date.ToShortDateString();
            // The era heading here reads "Service Era", while the on-screen label reads "Era
            // Members".
            if (rptkey == "svcrpt")
                title[1] = string.Format("Report of {0} Service Members in Post {1} as of {2}.", progkey, cono.postnum, currentdate);
            else if (rptkey == "erarpt")
                title[1] = string.Format("Report of {0} Service Era in Post {1} as of {2}.", progkey, cono.postnum, currentdate);

            colheader[0, 1] = "Count";
            colheader[1, 1] = "Member Name";
            colheader[2, 1] = "Service";
            colheader[3, 1] = "Era";
            colheader[4, 0] = "Years as";
            colheader[4, 1] = "Member";
            colheader[5, 1] = "Email";
            PrintDocument pd = new PrintDocument();
            PrintDialog pDialog = new PrintDialog();
            pDialog.AllowPrintToFile = false;
            DialogResult dlgr = pDialog.ShowDialog();
            if (dlgr == DialogResult.OK)
            {
            
                // The copy count and printer name chosen in the dialog are copied into the new
                // PrintDocument before printing.
                pd.DefaultPageSettings.Landscape = false;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.PrinterSettings.Copies = pDialog.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pDialog.PrinterSettings.PrinterName;
                pd.Print();
            }
            else if (dlgr == DialogResult.Cancel)
            {
                this.Close();
            }
            pDialog.Reset();
            this.Close();
        }
        /// <summary>
        /// Called once per printed page. It draws two centered title lines, a right-aligned page
        /// number, two header lines and then member rows at fixed x positions, setting HasMorePages
        /// while rows remain.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float lpp = 0;
            float pos_x = 0;
            float pos_y = 0;
            int cur_line = 0;
            float left_margin = ev.MarginBounds.Left;
            float top_margin = ev.MarginBounds.Top;
            float pointsLine = 0;
            string tline;
            StringFormat centerformat = new StringFormat();
            centerformat.Alignment = StringAlignment.Center;
            centerformat.LineAlignment = StringAlignment.Center;
            StringFormat leftformat = new StringFormat();
            leftformat.Alignment = StringAlignment.Near;
            leftformat.LineAlignment = StringAlignment.Near;
            StringFormat rightformat = new StringFormat();
            rightformat.Alignment = StringAlignment.Far;
            rightformat.LineAlignment = StringAlignment.Far;

            // Lines per page is the margin height divided by the line height: with a 900-unit
            // margin box and a 19-unit line, lpp is about 47.
            lpp = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            float yPos = 0;
            for (int x = 0; x < 2; x++)
            {
                yPos = top_margin + cur_line * printFont.GetHeight(ev.Graphics);
                tline = title[x];
                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                pointsLine = printFont.GetHeight(ev.Graphics);
                RectangleF pageHeader = new RectangleF(50, yPos, 750, pointsLine);
                ev.Graphics.DrawString(tline, printFont, Brushes.Black, pageHeader, centerformat);
                cur_line++;
            }
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            cur_line++;
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            yPos = top_margin + cur_line * printFont.GetHeight(ev.Graphics);
            pointsLine = printFont.GetHeight(ev.Graphics);
            RectangleF pnumber = new RectangleF(550, yPos, 150, pointsLine);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, pnumber, rightformat);
            cur_line++;
            cur_line++;
            //	This is where I will put the column headers for the out put form.

            for (int x = 0; x < 2; x++)
            {
                yPos = top_margin + cur_line * printFont.GetHeight(ev.Graphics);
                pointsLine = printFont.GetHeight(ev.Graphics);
                RectangleF columnOneHeader = new RectangleF(50, yPos, 55, pointsLine);
                RectangleF columnTwoHeader = new RectangleF(105, yPos, 175, pointsLine);
                RectangleF columnThreeHeader = new RectangleF(275, yPos, 95, pointsLine);
                RectangleF columnFourHeader = new RectangleF(382, yPos, 100, pointsLine);
                RectangleF columnFiveHeader = new RectangleF(483, yPos, 75, pointsLine);
                RectangleF columnsixHeader = new RectangleF(560, yPos, 180, pointsLine);
                printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(colheader[0, x], printFont, Brushes.Black, columnOneHeader, centerformat);
                ev.Graphics.DrawString(colheader[1, x], printFont, Brushes.Black, columnTwoHeader, centerformat);
                ev.Graphics.DrawString(colheader[2, x], printFont, Brushes.Black, columnThreeHeader, centerformat);
                ev.Graphics.DrawString(colheader[3, x], printFont, Brushes.Black, columnFourHeader, centerformat);
                ev.Graphics.DrawString(colheader[4, x], printFont, Brushes.Black, columnFiveHeader, centerformat);
                ev.Graphics.DrawString(colheader[5, x], printFont, Brushes.Black, columnsixHeader, centerformat);   
                cur_line++;
            }
            printFont = new Font(printFont.Name, 12, FontStyle.Regular);
            cur_line++;

            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            // Stops at the page's line budget or after the last row; cur_line counts from the top
            // of the page, so the header lines use part of the budget.
            while (cur_line < lpp && MbrCount < mbrsonlist)
            {
                yPos = top_margin + cur_line * printFont.GetHeight(ev.Graphics);
                pointsLine = printFont.GetHeight(ev.Graphics);
                RectangleF columnOne = new RectangleF(50, yPos, 45, pointsLine);
                RectangleF columnTwo = new RectangleF(105, yPos, 150, pointsLine);
                RectangleF columnThree = new RectangleF(260, yPos, 95, pointsLine);
                RectangleF columnFour = new RectangleF(365, yPos, 135, pointsLine);
                RectangleF columnFive = new RectangleF(520, yPos, 10, pointsLine);
                RectangleF columnSix = new RectangleF(530, yPos, 280, pointsLine);
                printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                // Columns 0 to 5 of prtmbrarray are printed, and the member ID in column 6 is left
                // out.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, columnOne, rightformat);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, columnTwo, leftformat);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, columnThree, rightformat);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, columnFour, rightformat);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, columnFive, rightformat);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, columnSix, rightformat);
                cur_line++;
                MbrCount++;             
            }
            // HasMorePages makes PrintDocument call this handler again for the next page, starting
            // from the current MbrCount.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else ev.HasMorePages = false;
        }

		/// <summary>
		/// Runs on every close path, including prtrpt's Close calls, so the static count never
		/// carries over to another instance.
		/// </summary>
		void MkSvcRpt_FormClosing(object sender, FormClosingEventArgs e)
		{
			selectedRowCount = 0;
		}

        /// <summary>
        /// The grid's eight columns are Count, Last Name, First Name, Service, Era, Years Member,
        /// Email Address and a hidden MbrIDNum, in the order the constructor fills them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MkSvcRpt));
            this.memberGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.prtbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.SelectAllBtn = new System.Windows.Forms.Button();
            this.sendbtn = new System.Windows.Forms.Button();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToDeleteRows = false;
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
            this.Column8,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.memberGridView.Location = new System.Drawing.Point(26, 65);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new System.Drawing.Size(656, 459);
            this.memberGridView.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(34, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // prtbtn
            // 
            this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.Location = new System.Drawing.Point(26, 544);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(75, 23);
            this.prtbtn.TabIndex = 8;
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
            this.clsbtn.Location = new System.Drawing.Point(607, 544);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 7;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new System.Drawing.Point(194, 544);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(95, 23);
            this.SelectAllBtn.TabIndex = 15;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // sendbtn
            // 
            this.sendbtn.Image = global::SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendbtn.Location = new System.Drawing.Point(295, 544);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(176, 23);
            this.sendbtn.TabIndex = 14;
            this.sendbtn.Text = "CONTINUE TO SEND EMAIL";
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
            // Column8
            // 
            this.Column8.HeaderText = "Last Name";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "First Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 90;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Service";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Era";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.HeaderText = "Years Member";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.HeaderText = "Email Address";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 90;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "MbrIDNum";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // MkSvcRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 579);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.memberGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MkSvcRpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Branch of Service List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MkSvcRpt_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
