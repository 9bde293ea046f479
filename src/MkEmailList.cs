/*
 * Loads active members who have an email address from membertbl into a read-only grid: all of
 * them, or only those whose dues status is UNPAID, depending on the key passed to the constructor.
 * The user selects rows, and the Email column of each selected row is passed to an EmailCreate
 * dialog. The constructor runs getmembrs once. That method reads the rows into mbrarray, closes
 * the reader, then adds one grid row and one prtmbrarray column per member. Printing walks
 * prtmbrarray page by page through pd_PrintPage, which uses MbrCount and pageno as cursors that
 * carry over between page events.
 */
using Npgsql;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SelvoNor
{
    public partial class MkEmailList : Form
    {
        /// <summary>
        /// Static, so it is the MainMenu connection captured when this class is first initialized;
        /// every command here runs on that shared connection.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Static reader shared across instances; getmembrs closes it before building the grid.
        /// </summary>
        public static NpgsqlDataReader rdr = null;
        private NpgsqlCommand cmd = new NpgsqlCommand();
        string cmdstr;
        string progkey;

        /// <summary>
        /// Scratch fields holding one member's values while the listing loop builds a grid row.
        /// </summary>
        string item, firstname, lastname, phone, email, duesstatus, mbridnum, 
            MI, altphone;

        /// <summary>
        /// mbrs2list is the total member count used to size the arrays; MbrCount is the print
        /// cursor into prtmbrarray.
        /// </summary>
        private int mbrs2list = 0;
        private int MbrCount = 0;
        /// <summary>
        /// First index is the field (0 to 7 are filled), second is the member's position in query
        /// order.
        /// </summary>
        string[,] mbrarray;
        string[] listarray;
        
        /// <summary>
        /// mbrslisted counts rows read from the reader; mbrsonlist counts rows added to the grid
        /// and bounds the print loop.
        /// </summary>
        int mbrslisted;
        int mbrsonlist;

        string[] prarray;
        /// <summary>
        /// First index is the print column (0 to 6 filled), second is the member line, lno - 1.
        /// </summary>
        public string[,] prtmbrarray;
        public int pageno = 1;
        int i, lno;
        string pagenumstr;

        public static string[] foundmbr = new string[70];
        /// <summary>
        /// Static, so its value outlives a form instance; close and FormClosing reset it to zero.
        /// </summary>
        public static int selectedRowCount;
        public static string send2addrs;
        public static string[] emailaddrlist ;
        int sentcount;
        
        /// <summary>
        /// key selects the query: "CONTACTS" lists every active member with an email, "DUES" only
        /// the unpaid ones. Any other value leaves cmdstr unset before the command is built.
        /// </summary>
        public MkEmailList(string key)
        {
            InitializeComponent();
            progkey = key;
            getmembrs();
        }

        private void getmembrs()
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            // The arrays are sized from this count plus slack, so the read loop relies on the
            // filtered query returning no more rows than this count.
            mbrs2list = MyDB.CountMembers("TOT");           

            mbrarray = new string[25, mbrs2list + 1];
            prarray = new string[mbrs2list + 1];
            prtmbrarray = new string[10, mbrs2list + 5];

            // Both queries skip empty and single-space emails and inactive members, and sort by
            // last name then first name.
            if (progkey == "CONTACTS")
                cmdstr = "SELECT firstname, lastname, email, phone, duesstatus, mbridnum, MI, altphone " +
                    "FROM membertbl WHERE email != '' AND email != ' ' AND inactive = FALSE "+
                    " ORDER BY lastname, firstname;";
            if (progkey == "DUES")
            {
                // Only the DUES mode retitles the form; CONTACTS keeps the designer title.
                this.Text = "Email Dues Reminder List";
                cmdstr = "SELECT firstname, lastname, email, phone, duesstatus, mbridnum, MI, altphone FROM membertbl " + 
                    "WHERE email != '' AND email != ' '  AND duesstatus = 'UNPAID' AND inactive = FALSE "+
                    " ORDER BY lastname, firstname;";            
            }
            cmd = new NpgsqlCommand(cmdstr, conn);
            // ExecuteReader sits outside the try, so if it throws there is no reader to close.
            rdr = cmd.ExecuteReader();
            try
            {
            // Columns are read by position in SELECT order. A NULL in any of them makes the Get
            // call throw, and the finally block still closes the reader.
            while (rdr.Read())
            {
                mbrarray[0, mbrslisted] = rdr.GetString(0); // firstnane
                mbrarray[1, mbrslisted] = rdr.GetString(1);   // lastname
                mbrarray[2, mbrslisted] = rdr.GetString(2);   //email
                mbrarray[3, mbrslisted] = rdr.GetString(3);  //phone
                mbrarray[4, mbrslisted] = rdr.GetString(4);   // duesstatus
                // mbridnum is read as a 32-bit integer and stored as text like the other fields.
                mbrarray[5, mbrslisted] = rdr.GetInt32(5).ToString();   // membernumber
                mbrarray[6, mbrslisted] = rdr.GetString(6);   // MI middle initial
                mbrarray[7, mbrslisted] = rdr.GetString(7);  //altphone
                mbrslisted++;
            }
            }
            finally
            {
            // The reader is closed before the loop below, and when a read throws, so the shared
            // connection is free for other commands.
            rdr.Close();
            }

            int x = 0;
            int MBR = 0;
            for (MBR = 0; MBR < mbrslisted; MBR++)
            {
                firstname = mbrarray[0, MBR];
                lastname = mbrarray[1, MBR];
                email = mbrarray[2, MBR];
                // The phone is stripped by unformatnum and then rebuilt by formatnum, so every row
                // shows the same layout whatever was stored.
                phone = FmtTelNo.unformatnum(mbrarray[3, MBR]);
                phone = FmtTelNo.formatnum(phone);
                duesstatus = mbrarray[4, MBR];
                mbridnum = mbrarray[5, MBR];
                MI = mbrarray[6, MBR];
                // The middle initial is appended after a space, so "Ann" with MI "B" shows as "Ann
                // B". An empty MI leaves a trailing space.
                firstname = firstname + " " + MI;
                altphone = mbrarray[7, MBR];
                lno = lno + 1;
                // x is the 1-based row number shown in the unnamed first column; the first member
                // gets "1".
                x = x + 1;
                listarray = new string[8] { 
                   x.ToString(), firstname, lastname, email, phone, duesstatus, mbridnum, altphone 
                };
                memberGridView.Rows.Add(listarray);
                mbrsonlist++;
                // Copies the first seven values (count through member ID) into print column lno -
                // 1, so alt phone is not printed. lno starts at zero, so the first member fills
                // column 0.
                if (listarray[0] != "")
                {
                    for (int y = 0; y < 7; y++)
                    {
                        prtmbrarray[y, lno - 1] = listarray[y];
                    }
                }
            }            
        }

        /// <summary>
        /// Collects the Email cell (index 3) of each selected row, in grid order, into the static
        /// emailaddrlist and opens EmailCreate with it.
        /// </summary>
        private void sendbtn_Click(object sender, EventArgs e)
        {
            int slctdcnt = 0;
            slctdcnt = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (slctdcnt == 0)
            {
                MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }
            // Reasserts multi-row, full-row selection so the selected-state checks below see whole
            // rows.
            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //Determine from what member row the addresses will start to be extracted
            int firstRow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);

            //Determine how many total rows there are
            int numberOfRows = memberGridView.Rows.Count;

            //Determine the number of rows which are currently highlighted
            selectedRowCount = memberGridView.Rows.GetRowCount
                (DataGridViewElementStates.Selected);

            // Sized to the selected count; j fills it in order, one slot per selected row.
            emailaddrlist = new string[selectedRowCount];
            int j = 0;

            if (selectedRowCount > 0)
            {
                // The first selected row is taken here, and the loop then scans only the rows
                // after it. With rows 2 and 5 selected, firstRow is 2 and the list becomes row 2's
                // email, then row 5's.
                if (j == 0)
                {
                    // Extract the cell values for email addresses from the selected member rows
                    emailaddrlist[j] = memberGridView.Rows[firstRow].Cells[3].Value.ToString();
                    j++;
                }

                // Iterate through all rows checking the "selected" state of each
                for (int x = firstRow + 1; x < numberOfRows; x++)
                {
                    if (memberGridView.Rows[x].Selected == true)
                    {
                        // Extract the cell values for email addresses from the selected member rows
                        emailaddrlist[j] = memberGridView.Rows[x].Cells[3].Value.ToString();
                        j++;
                    }
                }
            }

            sentcount = selectedRowCount;
            // Blocks only the case of a single selection whose email is "NONE"; with several
            // selections, "NONE" entries stay in the list.
            if(sentcount == 1 && emailaddrlist[0] == "NONE")
            {
                MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\n" +
                    "You can not send Email to persons with no Email address.");
                return;
            }

            // The email dialog is modal; this form closes once it returns.
            EmailCreate email = new EmailCreate(sentcount, emailaddrlist);
            email.ShowDialog();
            Close();
        }

        private void prtbtn_Click(object sender, EventArgs e)
        {
            // Prints the member lines collected by getmembrs.
            prtrpt(prtmbrarray, mbrs2list);
        }

        public Font printFont;
        private string[,] colheader = new string[12, 8];
        private string[] title = new string[8];

        /// <summary>
        /// Fills the titles and column headers, then shows a PrintDialog. On OK, the chosen copies
        /// and printer name go into a new PrintDocument, and Print raises pd_PrintPage once per
        /// page. The form closes whether or not printing happened.
        /// </summary>
        private void prtrpt(String[,] prtmemarray, int totrooms)
        {
            //Load Print Font
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // Assign Titles
            title[0] = cono.coname;
            title[1] = "Member Email Contact List";

            // Assign Column Headers
            colheader[0, 0] = "Count";
            colheader[1, 0] = "First Name";
            colheader[2, 0] = "Last Name";
            colheader[3, 0] = "EMail";
            colheader[4, 0] = "Phone";
            colheader[5, 0] = "Dues Status";
           
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            System.Windows.Forms.PrintDialog currPrint = new System.Windows.Forms.PrintDialog();
            currPrint.AllowPrintToFile = false;

            DialogResult result = currPrint.ShowDialog();
            if (result == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = false;
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                pd.PrinterSettings.Copies = currPrint.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = currPrint.PrinterSettings.PrinterName;
                pd.Print();
            }
            else
            {
                if (result == DialogResult.Cancel)
                {
                    Close();
                }
            }
            currPrint.Reset();
            Close();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line1 = null;
            StringFormat centerformat = new StringFormat();
            centerformat.Alignment = StringAlignment.Center;
            centerformat.LineAlignment = StringAlignment.Center;

            StringFormat leftformat = new StringFormat();
            leftformat.Alignment = StringAlignment.Near;
            leftformat.LineAlignment = StringAlignment.Near;

            StringFormat rightformat = new StringFormat();
            rightformat.Alignment = StringAlignment.Far;
            rightformat.LineAlignment = StringAlignment.Far;

            // Calculate the number of lines per page.
            linesPerPage = ev.MarginBounds.Height /
              printFont.GetHeight(ev.Graphics);

            // Print each title, actually two title lines.
            for (int i = 0; i < 2; i++)
            {
                yPos = topMargin + (count *
                   printFont.GetHeight(ev.Graphics));
                line1 = title[i];

                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                float lineHeight1 = printFont.GetHeight(ev.Graphics);
                // Text rectangles use fixed x positions on the page, not the margin bounds.
                RectangleF rect1 = new RectangleF(50, yPos, 750, lineHeight1);
                ev.Graphics.DrawString(line1, printFont,
                   Brushes.Black, rect1, centerformat);
                count++;
            }

            // Print the page number.
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            count = count + 1;
            pagenumstr = "Page Number -" + pageno.ToString() + "-";

            yPos = topMargin + (count *
                  printFont.GetHeight(ev.Graphics));
            float lineHeight = printFont.GetHeight(ev.Graphics);

            RectangleF rect = new RectangleF(550, yPos, 150, lineHeight);
            ev.Graphics.DrawString(pagenumstr, printFont,
              Brushes.Black, rect, rightformat);
            count = count + 1;

            count = count + 1;
            // Print each column header.
            for (int i = 0; i < 2; i++)
            {
                yPos = topMargin + (count *
                  printFont.GetHeight(ev.Graphics));
                lineHeight = printFont.GetHeight(ev.Graphics);
                // The six header rectangles match the member columns below, so each header lines
                // up over its column.
                RectangleF rect1 = new RectangleF(50, yPos, 50, lineHeight);
                RectangleF rect2 = new RectangleF(105, yPos, 100, lineHeight);
                RectangleF rect3 = new RectangleF(215, yPos, 115, lineHeight);
                RectangleF rect4 = new RectangleF(340, yPos, 220, lineHeight);
                RectangleF rect5 = new RectangleF(570, yPos, 100, lineHeight);
                RectangleF rect6 = new RectangleF(680, yPos, 100, lineHeight);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(colheader[0, i], printFont,
                  Brushes.Black, rect1, centerformat);
                ev.Graphics.DrawString(colheader[1, i], printFont,
                    Brushes.Black, rect2, centerformat);
                ev.Graphics.DrawString(colheader[2, i], printFont,
                    Brushes.Black, rect3, centerformat);
                ev.Graphics.DrawString(colheader[3, i], printFont,
                    Brushes.Black, rect4, centerformat);
                ev.Graphics.DrawString(colheader[4, i], printFont,
                   Brushes.Black, rect5, centerformat);
                ev.Graphics.DrawString(colheader[5, i], printFont,
                   Brushes.Black, rect6, centerformat);
                count++;
            }
            printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            // Print each member line.  
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // MbrCount is a field, so the next page event resumes at the first member not yet
            // printed.
            while ((count < linesPerPage) && (MbrCount < mbrsonlist))
            {
                yPos = topMargin + (count *
                  printFont.GetHeight(ev.Graphics));
                lineHeight = printFont.GetHeight(ev.Graphics);
                RectangleF rect1 = new RectangleF(45, yPos, 45, lineHeight);
                RectangleF rect2 = new RectangleF(105, yPos, 100, lineHeight);
                RectangleF rect3 = new RectangleF(215, yPos, 115, lineHeight);
                RectangleF rect4 = new RectangleF(340, yPos, 220, lineHeight);
                RectangleF rect5 = new RectangleF(570, yPos, 100, lineHeight);
                RectangleF rect6 = new RectangleF(680, yPos, 100, lineHeight);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                // Count, phone and dues status are right-aligned; names and email are
                // left-aligned.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont,
                  Brushes.Black, rect1, rightformat);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont,
                    Brushes.Black, rect2, leftformat);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont,
                    Brushes.Black, rect3, leftformat);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont,
                    Brushes.Black, rect4, leftformat);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont,
                   Brushes.Black, rect5, rightformat);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont,
                   Brushes.Black, rect6, rightformat);
                count++;
                MbrCount++;
            }

            // HasMorePages tells PrintDocument to raise this event again, and pageno is advanced
            // for the next page header.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno = pageno + 1;
            }
            else
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Resets the shared selection count so the next form starts with SELECT ALL behaviour.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;
            
            Close();
        }

        /// <summary>
        /// Toggles on the static selectedRowCount rather than the grid's state. Selecting rows by
        /// hand does not change that count, so the toggle follows the last button press.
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

        /// <summary>
        /// Resets the static count on every close path, including the title-bar close, since it
        /// would otherwise carry into the next instance.
        /// </summary>
        private void MkEmailList_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectedRowCount = 0;
        }
        
    }
}
