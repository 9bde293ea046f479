/*
 * Lists active members whose record lacks the item named by the constructor argument, shows them
 * in a grid, and can print the list. The constructor stores that key and calls GetMbrs, which
 * picks one SQL query by key, reads the rows into mbrarray, then fills the grid and prtmbrarray,
 * the copy that printing reads. Double-clicking a row loads that member's data and opens
 * MemberMaint modally. PRINT shows a print dialog, and pd_PrintPage then draws prtmbrarray page by
 * page, using the fields MbrCount and pageno to resume where the previous page stopped; the form
 * closes once the dialog is done.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;

namespace SelvoNor
{
    public partial class MissingData : Form
    {
        /// <summary>
        /// The argument is appended to the heading and kept as progkey; only "NEWMEMNUM" also sets
        /// oldkey, which later switches the query, the double-click mode and the labels. GetMbrs
        /// runs here, so the grid is filled before the form is shown.
        /// </summary>
        public MissingData(string missing)
        {
            InitializeComponent();
            label1.Text += missing;
            progkey = missing;
            if (progkey == "NEWMEMNUM") oldkey = progkey;
            GetMbrs();
        }
        /// <summary>
        /// Static fields are shared by every MissingData instance; the connection is the one
        /// MainMenu holds.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        private NpgsqlCommand cmd = new NpgsqlCommand();
        public static NpgsqlDataReader rdr = null;
        private string cmdstr = "";
        public string progkey = "";
        public string oldkey = "";
        /// <summary>
        /// Total from MyDB.CountMembers("TOT"), used only to size the member arrays.
        /// </summary>
        private int mbrs2list = 0;
        /// <summary>
        /// Rows read from the reader; it is also the write index into mbrarray during the read
        /// loop.
        /// </summary>
        private int mbrslisted = 0;
        /// <summary>
        /// Rows added to the grid; pd_PrintPage prints this many members.
        /// </summary>
        private int mbrsonlist = 0;
        /// <summary>
        /// Index of the next prtmbrarray row to print; as a field it carries the position from one
        /// PrintPage call to the next.
        /// </summary>
        private int MbrCount = 0;
        public int pageno = 1;
        private string mbridnum = "";
        private string firstname = "";
        private string lastname = "";
        private string nick = "";
        private string street = "";
        private string city = "";
        private string state = "";
        private string zip = "";
        private string phone = "";
        private string email = "";
        private string spouse = "";
        private string DOB = "";
        private string mbrsince = "";
        private string yrsmbr = "";
        private string gender = "";
        private string service = "";
        private string era = "";
        private string comment = "";
        private string MI = "";
        /// <summary>
        /// Receives the member data looked up on double-click and handed to MemberMaint.
        /// </summary>
        public static string[] foundmbr = new string[70];
        /// <summary>
        /// Raw query rows, indexed [column, row], with columns in SELECT order: ID, last name,
        /// first name, phone, MI.
        /// </summary>
        private string[,] mbrarray = null;
        /// <summary>
        /// Rows as shown in the grid (count, ID, last, first with initial, phone), indexed [column,
        /// row].
        /// </summary>
        public string[,] prtmbrarray = null;
        private string[,] colheader = new string[12, 8];
        private string[] title = new string[8];
        private string[] listarray = null;
        private int i = 0;
        private int ry = 0;
        /// <summary>
        /// Row counter for prtmbrarray; it starts at 0 and GetMbrs does not reset it.
        /// </summary>
        private int lno = 0;
        private string pagenumstr = "";
        public Font printFont;


        private void GetMbrs()
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            int n = 0;

            // The arrays are sized from the member total, with one spare row in mbrarray and five
            // in prtmbrarray; the read loop writes one mbrarray row per result row, so the query
            // must return no more rows than that.
            mbrs2list = MyDB.CountMembers("TOT");
            mbrarray = new string[10, mbrs2list + 1];
            prtmbrarray = new string[10, mbrs2list + 5];

            // Each key picks its own WHERE clause; every query returns the same five columns in
            // the same order, keeps only rows with inactive = FALSE and sorts by last name. A key
            // that matches none leaves cmdstr unchanged.
            if (progkey == "ADDRESS")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE (street = '' OR city = '' OR state = '') AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "PHONE")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE (phone = '' OR phone = 'NONE' OR phone = ' ') AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "EMAIL")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE (email = '' OR email = ' ') AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "DOB")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE DOB = '' AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "SERVICE")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE (SERVICE = '' OR SERVICE = 'UNKNOWN' OR SERVICE = 'Unknown Branch of Svc')  AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "ERA")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE (ERA = '' OR ERA = 'UNKNOWN' OR ERA = 'Missing War Era')  AND inactive = FALSE ORDER BY lastname; ";

            if (progkey == "SPOUSE")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE SPOUSE = '' AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "MEMBER SINCE")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE MBRSINCE = '' AND inactive = FALSE ORDER BY lastname; ";

            if (progkey == "DD214")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE DD214FILED = FALSE AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "ID CARD")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE MBRCARDSENT = FALSE AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "PHOTO")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE PHOTOFILED = FALSE AND inactive = FALSE ORDER BY lastname; ";
            if (progkey == "NEWS LETTER")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE SUBSCRIBED = FALSE AND inactive = FALSE ORDER BY lastname; ";

            // oldkey is set only by the constructor for "NEWMEMNUM"; this query lists new members
            // flagged NEWMBR that have no ID number yet.
            if (oldkey == "NEWMEMNUM")
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl WHERE NEWMBER = TRUE AND mbrDelta = 'NEWMBR' AND hasIDnum = FALSE AND inactive = FALSE ORDER BY lastname; ";

            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // Column 0 is read as an integer and stored as text; the others are read as
                // strings.
                mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrslisted++;
            }
            rdr.Close();

            listarray = new string[8];
            listarray[0] = "";
            // With no rows, one placeholder row is added whose Count cell is "0". Real rows are
            // numbered from 1, so the double-click handler uses "0" to recognise it; mbrsonlist
            // stays 0, so printing lists no members.
            if (mbrslisted == 0)
            {
                dataGridView1.Rows.Add(new object[] { "0", "", "NO ITEMS FOUND" });
            }
            else
            {
                for (i = 0; i < mbrslisted; i++)
                {
                    mbridnum = mbrarray[0, i];
                    lastname = mbrarray[1, i];
                    firstname = mbrarray[2, i];
                    phone = mbrarray[3, i];
                    MI = mbrarray[4, i];

                    lno += 1;
                    n++;
                    // Appends the middle initial; for example "Ann" and "B" give "Ann B", and an
                    // empty MI leaves a trailing space.
                    firstname += " " + MI;
                    // The order matches the designer's grid columns: Count, ID Number, Last Name,
                    // First Name, Phone.
                    listarray = new string[] { n.ToString(), mbridnum, lastname, firstname, phone };
                    dataGridView1.Rows.Add(listarray);
                    mbrsonlist++;
                    // n.ToString() is never empty, so every grid row is also copied to prtmbrarray
                    // at index lno - 1; the first row lands at 0 because lno starts at 0.
                    if (listarray[0] != "")
                    {
                        for (ry = 0; ry < 5; ry++)
                            prtmbrarray[ry, lno - 1] = listarray[ry];
                    }
                }
            }
            if (n >= 0) label2.Text = string.Format("Total Members with Missing {0} in Member Database. = {1} ", progkey, n);
            // In new-number mode the heading and total text are replaced and the Count column is
            // hidden.
            if (oldkey == "NEWMEMNUM")
            {
                label1.Text = "                 Members WITHOUT Permanent ID Numbers";
                dataGridView1.Columns[0].Visible = false;
                label2.Text = string.Format("Total Members WITHOUT permanent ID Number is {0}.", n);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Does nothing while PROG.add is set.
            if (PROG.add) return;
            string findid = "";
            string firstfind = "";
            string lastfind = "";
            // A header double-click gives RowIndex -1, skips this block and returns below.
            if (e.RowIndex > -1)
            {
                // Cell 0 holds "0" only on the placeholder row added when the query found nothing.
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() == "0")
                {
                    MessageBox.Show("NO ITEMS FOUND.");
                    return;
                }
                // Cell 1 is the ID Number; firstfind gets cell 2 (Last Name) and lastfind gets
                // cell 3 (First Name plus initial).
                findid = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                firstfind = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                lastfind = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
            }
            if (e.RowIndex < 0) return;          // SKIP DOUBLE CLICKS ON HEADERS AND BLANK CELLS
            mbridnum = findid;
            firstname = firstfind;
            lastname = lastfind;

            // The member is looked up by the ID from the grid, and the result opens MemberMaint in
            // "NEWMEMNUM" mode when oldkey is set, otherwise in "EDIT" mode.
            foundmbr = MyDB.GetMbrData(findid, "mbridnum", "LISTFIND");

            string mode;
            if (oldkey == "NEWMEMNUM")
                mode = "NEWMEMNUM";
            else mode = "EDIT";
            MemberMaint MF = new MemberMaint(mode, foundmbr);
            MF.ShowDialog();
            // These counters are zeroed after the dialog closes. The grid rows, prtmbrarray and
            // mbrsonlist, the count PRINT prints, keep their contents.
            mbrslisted = this.lno = 0;
        }
        private void prtbtn_Click(object sender, EventArgs e)
        {
            // pd_PrintPage reads the fields directly rather than these arguments.
            prtrpt(prtmbrarray, mbrs2list);
        }
        /// <summary>
        /// Sets the three title lines and the column headings, then prints through the chosen
        /// printer. Whatever the dialog returns, Close runs afterwards.
        /// </summary>
        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            PrintDocument pd = null;
            PrintDialog pdg = null;
            DialogResult dresult;
            // This regular font is the one pd_PrintPage measures first and then disposes when it
            // swaps in the bold title font.
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            //SET UP THE HEADER ARRAY
            title[0] = cono.coname;
            title[1] = string.Format("Report of Members with Missing {0}.", progkey);
            // The third title shows today's date in the long date format.
            title[2] = "Report As Of " + DateTime.Now.Date.ToLongDateString();

            colheader[0, 0] = "Count";
            colheader[1, 0] = "ID Number";
            colheader[2, 0] = "Last Name";
            colheader[3, 0] = "First Name";
            colheader[4, 0] = "Phone";

            pd = new PrintDocument();
            pdg = new PrintDialog();
            pdg.AllowPrintToFile = false;
            dresult = pdg.ShowDialog();
            // Print runs here and raises PrintPage once per page until HasMorePages is false.
            if (dresult == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = false;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                // The copy count and printer chosen in the dialog are copied onto the document.
                pd.PrinterSettings.Copies = pdg.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pdg.PrinterSettings.PrinterName;
                pd.Print();
            }
            else if (dresult == DialogResult.Cancel)
            {
                Close();
            }
            pdg.Reset();
            Close();
        }
        void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float vpos = 0;
            float lineheight = 0;
            int lncnt = 0;
            float hpos = ev.MarginBounds.Left;
            float vpos2 = ev.MarginBounds.Top;
            string titleline;
            StringFormat strformat = new StringFormat();
            strformat.Alignment = StringAlignment.Center;
            strformat.LineAlignment = StringAlignment.Center;

            StringFormat strformatL = new StringFormat();
            strformatL.Alignment = StringAlignment.Near;
            strformatL.LineAlignment = StringAlignment.Near;

            StringFormat strformatR = new StringFormat();
            strformatR.Alignment = StringAlignment.Far;
            strformatR.LineAlignment = StringAlignment.Far;

            // linesPerPage is the number of text lines that fit between the top and bottom margins.
            // For example, a 900-unit margin height and an 18.4-unit line height give about 48.9
            // lines.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            for (int cnt = 0; cnt < 3; cnt++)
            {
                //PRINT TITLE LINES 0 - 2 THREE IN ALL
                vpos = vpos2 + (lncnt * printFont.GetHeight(ev.Graphics));
                titleline = title[cnt]; //ASSIGN THE CORRECT INDEXED TITLE TO A FIELD TO PRINT
                using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                lineheight = printFont.GetHeight(ev.Graphics);
                RectangleF rect = new RectangleF(50, vpos, 750, lineheight);
                ev.Graphics.DrawString(titleline, printFont, Brushes.Black, rect, strformat);
                lncnt++;
            }
            using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            //PRINT THE PAGE NUMBER
            lncnt++;
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            vpos = vpos2 + (lncnt * printFont.GetHeight(ev.Graphics));
            lineheight = printFont.GetHeight(ev.Graphics);
            RectangleF rect2 = new RectangleF(550, vpos, 150, lineheight);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, rect2, strformatR);  //SET TO PRINT PAGE NUMBER

            //SKIP A COUPLE LINE AFTER HEADER LINES.
            lncnt++;
            lncnt++;

            //COLUMN HEADERS, 2 LINES TO PRINT
            for (int cnt = 0; cnt < 2; cnt++)
            {
                vpos = vpos2 + (lncnt * printFont.GetHeight(ev.Graphics));
                //ASSIGN THE CORRECT INDEXED TITLE TO A FIELD TO PRINT

                lineheight = printFont.GetHeight(ev.Graphics);
                // The heading boxes are centred over roughly the same x ranges as the member boxes
                // below.
                RectangleF rect1 = new RectangleF(55, vpos, 55, lineheight);
                RectangleF rect3 = new RectangleF(125, vpos, 110, lineheight);
                RectangleF rect5 = new RectangleF(240, vpos, 110, lineheight);
                RectangleF rect7 = new RectangleF(360, vpos, 100, lineheight);
                RectangleF rect9 = new RectangleF(470, vpos, 100, lineheight);

                using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(colheader[0, cnt], printFont, Brushes.Black, rect1, strformat);
                ev.Graphics.DrawString(colheader[1, cnt], printFont, Brushes.Black, rect3, strformat);
                ev.Graphics.DrawString(colheader[2, cnt], printFont, Brushes.Black, rect5, strformat);
                ev.Graphics.DrawString(colheader[3, cnt], printFont, Brushes.Black, rect7, strformat);
                ev.Graphics.DrawString(colheader[4, cnt], printFont, Brushes.Black, rect9, strformat);
                lncnt++;
            }

            using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            //PRINT MEMBER LINES CAN'T CHANGE THEM TOO MANY
            using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            while (lncnt < linesPerPage && MbrCount < mbrsonlist)
            {
                vpos = vpos2 + (lncnt * printFont.GetHeight(ev.Graphics));

                lineheight = printFont.GetHeight(ev.Graphics);
                RectangleF rect1 = new RectangleF(55, vpos, 55, lineheight);
                RectangleF rect3 = new RectangleF(120, vpos, 110, lineheight);
                RectangleF rect5 = new RectangleF(245, vpos, 110, lineheight);
                RectangleF rect7 = new RectangleF(365, vpos, 100, lineheight);
                // Count, ID and phone use strformatR, which aligns them right and to the bottom of
                // the line box; both names align left and top.
                RectangleF rect9 = new RectangleF(475, vpos, 125, lineheight);

                using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, rect1, strformatR);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, rect3, strformatR);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, rect5, strformatL);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, rect7, strformatL);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, rect9, strformatR);

                lncnt++;
                MbrCount++;
            }
            //CHECK IF THERE ARE MORE PAGES TO PRINT
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
                ev.HasMorePages = false;
        }
        /// <summary>
        /// The designer also sets this button as the form's CancelButton, so Esc closes the form
        /// the same way.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
