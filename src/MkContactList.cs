/*
 * Loads every active member from the database into a read-only grid and builds several outputs
 * from that one load: a printed landscape list, a plain-text short list saved to the report
 * folder, clipboard copies, mailing labels and a Word mail-merge letter. The constructor calls
 * getmembrs, which fills the grid and two parallel arrays: prtmbrarray feeds printing and prarray
 * feeds the short list, so those two paths never read the grid. Labels and mail merge read only
 * the selected grid rows, through MakeTheList, which packs four strings per row into the static
 * send2addrs array and passes it on. Printing, saving, labels and mail merge each close the form
 * when they finish, and the static selectedRowCount that drives the select-all toggle is reset
 * whenever the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Microsoft;
using Organization;
using Npgsql;
using NpgsqlTypes;


namespace SelvoNor
{
    public partial class MkContactList : Form
    {
        /// <summary>
        /// Replaced in getmembrs by a command bound to the shared connection; this initial instance
        /// is not used for a query.
        /// </summary>
        NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// A static initializer, so it copies MainMenu.conn once, when this class is first used,
        /// and every instance of the form shares that connection.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        private string cmdstr;
        public static string progkey;
        private string firstname;
        private string lastname;
        private string addr1;
        private string city;
        private string state;
        private string zip;
        private string phone;
        private string altphone;
        private string email;
        private string addr2;
        private string MI;
        /// <summary>
        /// Member count used to size the arrays in getmembrs; the arrays hold this many members
        /// plus one (plus five for prtmbrarray).
        /// </summary>
        private int mbrs2list = 0;
        /// <summary>
        /// Indexed as [field, member]: the first index is the query column (0 first name through 10
        /// alt phone), the second is the row position from the reader.
        /// </summary>
        private string[,] mbrarray;
        private string[] listarray;
        private int mbrslisted;
        private int mbrsonlist;
        /// <summary>
        /// One preformatted text line per member for the saved short list, in the same last-name
        /// order as the grid.
        /// </summary>
        private string[] prarray;
        private int i;
        private int ry;
        /// <summary>
        /// Row counter that runs alongside the loop index in getmembrs; since it starts at zero and
        /// the constructor calls getmembrs once, lno - 1 equals the current member index.
        /// </summary>
        private int lno;
        /// <summary>
        /// Index of the next member to print; it persists between pd_PrintPage calls so each page
        /// resumes where the previous one stopped.
        /// </summary>
        private int MbrCount = 0;
        /// <summary>
        /// Page number drawn on each printed page and increased whenever another page follows.
        /// </summary>
        public int pageno = 1;
        /// <summary>
        /// Indexed as [grid column, member]; rows 0 through 9 hold count, first name with initial,
        /// last name, address 1, address 2, city, state, zip, phone and email.
        /// </summary>
        public string[,] prtmbrarray;
        private string pagenumstr;
        /// <summary>
        /// Word interop methods take optional parameters by ref, so this boxed Missing value is
        /// passed wherever the default is wanted.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// Boxed false, passed by ref for Word options such as save-changes, pause and
        /// insert-as-field.
        /// </summary>
        private object oFalse = false;
        private DialogResult reslt;
        public static string fullname;
        public static string addr;
        public static string address;
        /// <summary>
        /// These statics are shared by every instance of the form and by any other code that reads
        /// them after MakeTheList fills them.
        /// </summary>
        public static string[] addrline;
        public static string[,] send2addrs;
        public static int sentcount;
        public static int firstrow;
        public static int maxrows;
        /// <summary>
        /// Drives the SELECT ALL toggle: zero means the next click selects everything, any positive
        /// value means it clears the selection.
        /// </summary>
        public static int selectedRowCount;
        /// <summary>
        /// Indexed as [column, header row]; each printed column header has two stacked lines, for
        /// example "First" above "Name".
        /// </summary>
        private string[,] colheader = new string[12, 8];
        private string[] title = new string[8];
        private string outfile;
        private Microsoft.Office.Interop.Word.Application wrdApp;
        private Microsoft.Office.Interop.Word._Document wrdDoc;
        private string FILE_NAME;
        /// <summary>
        /// Replaced several times during printing; each swap disposes the previous font.
        /// </summary>
        public Font printFont;

        /// <summary>
        /// The grid is filled first, then selecting everything and clearing it while in cell mode
        /// leaves the form showing with no row selected, so the selection-driven actions start from
        /// an empty selection.
        /// </summary>
        public MkContactList()
        {
            InitializeComponent();
            getmembrs();
            memberGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            memberGridView.SelectAll();
            memberGridView.ClearSelection();
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }


        /// <summary>
        /// Runs the active-member query once and fills three targets per member in the same pass: a
        /// grid row, a column of prtmbrarray for printing and a preformatted prarray line for the
        /// short list.
        /// </summary>
        private void getmembrs()
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            // The array sizes depend on this count, so it must be at least the number of rows the
            // query returns or the writes below run past the array bounds.
            mbrs2list = MyDB.CountMembers("TOT");
            mbrarray = new string[25, mbrs2list + 1];
            prarray = new string[mbrs2list + 1];
            prtmbrarray = new string[12, mbrs2list + 5];
            
            cmdstr = "SELECT firstname, lastname, street, city, state, zip, phone, email, addr2, MI, altphone FROM membertbl WHERE inactive = FALSE  ORDER BY lastname, firstname;";
            cmd = new NpgsqlCommand(cmdstr, conn);
            // The reader must be closed before another command runs on this connection, which
            // happens right after the loop.
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // GetString throws on a database NULL, so every one of the eleven selected columns
                // must hold a value for each active member.
                mbrarray[0, mbrslisted] = rdr.GetString(0);
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrarray[5, mbrslisted] = rdr.GetString(5);
                mbrarray[6, mbrslisted] = rdr.GetString(6);
                mbrarray[7, mbrslisted] = rdr.GetString(7);
                mbrarray[8, mbrslisted] = rdr.GetString(8);
                mbrarray[9, mbrslisted] = rdr.GetString(9);
                mbrarray[10, mbrslisted] = rdr.GetString(10);
                mbrslisted++;
            };
            rdr.Close();
            int count = 0;
            for (int k = 0; k < mbrslisted; k++)
            {
                firstname = mbrarray[0, k];
                lastname = mbrarray[1, k];
                addr1 = mbrarray[2, k];
                city = mbrarray[3, k];
                state = mbrarray[4, k];
                zip = mbrarray[5, k];
                phone = mbrarray[6, k];
                email = mbrarray[7, k];
                addr2 = mbrarray[8, k];
                MI = mbrarray[9, k];
                altphone = mbrarray[10, k];
                // The middle initial is joined to the first name, so "Ann" with initial "B"
                // becomes "Ann B"; every later output that reads the grid's first-name column
                // carries the initial as well.
                firstname = firstname + " " + MI;
                lno += 1;
                count += 1;
                // The order here fixes the grid column order: count, first name, last name,
                // address 1, address 2, city, state, zip, phone, email, alt phone.
                listarray = new String[] { count.ToString(), firstname, lastname, addr1, addr2, city, state, zip, phone, email , altphone};
                memberGridView.Rows.Add(listarray);
                mbrsonlist += 1;
                if (listarray[0] != "")
                {
                    // Only the first ten entries are copied, so alt phone is kept in the grid but
                    // not in the print array.
                    for (ry = 0; ry < 10; ry++)
                    {
                        prtmbrarray[ry, (lno - 1)] = listarray[ry];
                    }
                }

                // Builds a fixed-width line: "Smith,  Ann B" padded on the right to 26 characters,
                // the phone right-aligned in 14 and the email right-aligned in 32; a value longer
                // than its width is not cut and pushes the later fields to the right.
                prarray[k] = (listarray[2] + ",  " + listarray[1]).PadRight(26) + phone.PadLeft(14) + email.PadLeft(32);
            }
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            // The button text and the static count move together, so a later click undoes whatever
            // the previous click did.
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

        private void MailMrgBtn_Click(object sender, EventArgs e)
        {
            // This local hides the static field of the same name, so checking the selection here
            // does not change the select-all toggle.
            int selectedRowCount=0;
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (selectedRowCount == 0)
            {
                // Retry only dismisses the message and leaves the form open so rows can be
                // selected; Cancel closes the form.
                reslt = MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE YOUR SELECTION\nAND TRY AGAIN.", "SELECTION ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                if (reslt == DialogResult.Cancel) { this.Close(); }
            }
            else
            {
                LetterPrep l = new LetterPrep();
                l.ShowDialog();
                // LetterPrep reports a cancel through a static flag, which is cleared after use so
                // the next letter dialog starts without a cancel.
                if (LetterPrep.CANCEL == true) { this.Close(); LetterPrep.CANCEL = false; }
                else
                MakeTheList("MRG", null);
            }
        }

        private void MkListBtn_Click(object sender, EventArgs e)
        {
            int selectedRowCount = 0;
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (selectedRowCount == 0)
            {
                reslt = MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE YOUR SELECTION\nAND TRY AGAIN.", "SELECTION ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                if (reslt == DialogResult.Cancel) { this.Close(); }
            }
            else
                MakeTheList("LBLS", null);
        }

        /// <summary>
        /// prog chooses both the layout of send2addrs and what runs next: "MRG" goes to the Word
        /// mail merge and "LBLS" to the label setup, and the form closes afterwards in either case.
        /// </summary>
        public void MakeTheList(string prog, EventArgs e)
        {
            outfile = string.Format(@"C:\Users\{0}\SAL\Reports For PELNOTEC DB\DataDoc.doc", Environment.UserName);
            // Append mode creates the data file when it does not exist; the stream is closed
            // further down, before Word opens the same path.
            FileStream outFile = (new FileStream(outfile, FileMode.Append));

            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            addrline = new string[memberGridView.RowCount];
            // Each column is one selected member, filled in grid order starting at 0; rows 0 to 3
            // hold the four strings that the next step reads.
            send2addrs = new string[10, memberGridView.RowCount+1];
            firstrow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            maxrows = memberGridView.Rows.Count;
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (selectedRowCount > 0) 
            {
                int num2send = 0;
                string address, address2, fstLn, lastLn, addrln1, addrln2, addrcty, addrst, addrzp;
                // The scan starts at the first selected row and checks every row after it, because
                // a selection need not be contiguous.
                for (int i = firstrow; i < maxrows; i++)
                {
                    if (memberGridView.Rows[i].Selected)
                    {
                        address = "";
                        fstLn = memberGridView.Rows[i].Cells[1].Value.ToString(); ;
                        lastLn = memberGridView.Rows[i].Cells[2].Value.ToString(); ;
                        fullname = fstLn + " " + lastLn;
                        addrln1 = memberGridView.Rows[i].Cells[3].Value.ToString();
                        addrln2 = memberGridView.Rows[i].Cells[4].Value.ToString();
                        // A blank second address line is left out; otherwise both lines are joined
                        // with CRLF, so the single merge field Address can show two lines.
                        if (addrln2 == "")
                            address = addrln1;
                        else if (addrln2 != "")
                            address = addrln1 + "\r\n" + addrln2;
                        addrcty = memberGridView.Rows[i].Cells[5].Value.ToString();
                        addrst = memberGridView.Rows[i].Cells[6].Value.ToString();
                        addrzp = memberGridView.Rows[i].Cells[7].Value.ToString();
                        // For city "Dover", state "DE" and zip "19901" this gives "Dover, DE
                        // 19901".
                        address2 = (addrcty + ", " + addrst + " " + addrzp);
                    
                        if (prog=="MRG")
                        {
                            // Mail merge keeps first and last name apart so the letter can use
                            // FirstName again in the greeting.
                            send2addrs[0, num2send] = fstLn;
                            send2addrs[1, num2send] = lastLn;
                            send2addrs[2, num2send] = address;
                            send2addrs[3, num2send] = address2;
                       }
                        else if (prog=="LBLS")
                        {

                            // Labels take the joined full name and the two address lines
                            // separately, with the second line possibly empty.
                            send2addrs[0, num2send] = fullname;
                            send2addrs[1, num2send] = addrln1;
                            send2addrs[2, num2send] = addrln2;
                            send2addrs[3, num2send] = address2;
                        }
                    
                        num2send +=1;
                        address2 = null;
                        addrln2 = null;
                        addrln1 = null;
                        lastLn = null;
                        fstLn = null;
                    }
                }
  
            }
            outFile.Close();     
            // The selected count equals the number of columns filled above, so the next step reads
            // columns 0 to sentcount - 1.
            sentcount = selectedRowCount;
            if (prog == "MRG")
                MailMergeMethod();
            else if (prog == "LBLS")
                MailLblsClass.LabelSetUP(send2addrs, sentcount);
            
            Close();   
        }

        /// <summary>
        /// Types LineNum empty paragraphs at the Word selection; a value of zero or less types
        /// nothing.
        /// </summary>
        private void InsertLines(int LineNum)
        {
            for (int i = 1; i <= LineNum; i++)
            {
                wrdApp.Selection.TypeParagraph();
            }
        }

        /// <summary>
        /// Word table cells are 1-based, so columns 1 to 4 receive the four texts in order in the
        /// given row of the document's first table.
        /// </summary>
        private void FillRow(Microsoft.Office.Interop.Word._Document oDoc, int Row, string Text1, string Text2, string Text3, string Text4)
        {
            oDoc.Tables[1].Cell(Row, 1).Range.InsertAfter(Text1);
            oDoc.Tables[1].Cell(Row, 2).Range.InsertAfter(Text2);
            oDoc.Tables[1].Cell(Row, 3).Range.InsertAfter(Text3);
            oDoc.Tables[1].Cell(Row, 4).Range.InsertAfter(Text4);
        }

        /// <summary>
        /// Creates the merge data document for wrdDoc, with a header row holding the four field
        /// names, then reopens it and writes one row per member collected in send2addrs.
        /// </summary>
        private void CreateMailMergeDataFile()
        {
            object fn = string.Format(@"C:\Users\{0}\SAL\Reports For PELNOTEC DB\DataDoc.doc", Environment.UserName);
            object SQ = "FirstName, LastName, Address, CityStateZip";
            // This also attaches the new file as wrdDoc's data source, which must happen before
            // MailMergeMethod adds fields with these names.
            wrdDoc.MailMerge.CreateDataSource(
                ref fn, ref oMissing, ref oMissing, ref SQ,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            Microsoft.Office.Interop.Word._Document oDoc =
                wrdApp.Documents.
                Open(ref fn, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
       
            // The new table already holds one data row under the header, so only sentcount - 1
            // rows are added; with sentcount 3, two rows are added and rows 2 to 4 hold the data.
            for (int i = 1; i < sentcount; i++)
            {
                oDoc.Tables[1].Rows.Add(ref oMissing);
            }
            // Row 1 is the header, so member i goes into row i + 2.
            int row = 2;
            for (int i = 0; i < sentcount; i++)
            {
                FillRow(oDoc, row, send2addrs[0, i], send2addrs[1, i], send2addrs[2, i], send2addrs[3, i]);
                row += 1;
            }
            oDoc.Save();
            // Changes were saved just above, so the document is closed without being saved again.
            oDoc.Close(ref oFalse, ref oMissing, ref oMissing);
        }

        /// <summary>
        /// Builds the merge letter in a new visible Word document from top to bottom at the
        /// selection, using the spacing, letterhead and text choices that LetterPrep left in its
        /// static fields, then merges into a new document and deletes the data file.
        /// </summary>
        private void MailMergeMethod()
        {
            wrdApp = new Microsoft.Office.Interop.Word.Application();
            wrdApp.Visible = true;

            wrdDoc = wrdApp.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            wrdDoc.Select();
            Microsoft.Office.Interop.Word.Selection objSel = wrdApp.Selection;
            Microsoft.Office.Interop.Word.MailMerge objMMerge = wrdDoc.MailMerge;
            // The data source must exist before any merge field is inserted below.
            CreateMailMergeDataFile();

            objSel.ParagraphFormat.SpaceAfter = 0f;
            // Single spacing is the default; SPACES equal to 1 switches to one-and-a-half lines
            // and 2 to double.
            objSel.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceSingle;
            // set line spacing for the letter depending upon user selection from LetterPrep.cs
            // wdLineSpace1pt5, wdLineSpaceDouble
            if (LetterPrep.SPACES == 1)
                objSel.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpace1pt5;
            else if (LetterPrep.SPACES == 2F)
                objSel.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceDouble;

            // Fewer blank lines are typed as spacing grows so the drop stays similar: 12 at
            // single, 8 at one-and-a-half and 6 at double spacing.
            if (LetterPrep.LETTERHEAD == true)
            {
                // insert lines to take mail off the letterhead.
                if (LetterPrep.SPACES == 1)
                    InsertLines(8);
                else if (LetterPrep.SPACES == 2F)
                    InsertLines(6);
                else
                    InsertLines(12);
                // The flag is cleared so the next letter starts without a letterhead unless
                // LetterPrep sets it again.
                LetterPrep.LETTERHEAD = false;
            }
            else
            {
                string likehead; 
                // Without a letterhead, the post's name, number, address and phone are typed
                // centered as a heading; the second address line is left out when empty or blank.
                if (string.IsNullOrWhiteSpace(cono.coaddr2))
                   likehead = cono.coname + " \r\nPost " + cono.postnum + "\r\n" + cono.coaddr1 + "\r\n" + cono.cocity + ", " + cono.costate + " " + cono.cozip + 
                       "\r\nTel: " + FmtTelNo.formatnum(cono.cotelno1);
                else
                    likehead = cono.coname + " \r\nPost " + cono.postnum + "\r\n" + cono.coaddr1 + "\r\n" + cono.coaddr2 + "\r\n" + cono.cocity + ", " + cono.costate + " " + cono.cozip +
                        "\r\nTel: " + FmtTelNo.formatnum(cono.cotelno1);
                objSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                objSel.TypeText(likehead);
                if (LetterPrep.SPACES == 1)
                    InsertLines(2);
                else if (LetterPrep.SPACES == 2F)
                    InsertLines(1);
                else
                    InsertLines(3);
                // These two lines are added after the spacing-dependent ones, so at single spacing
                // five blank paragraphs follow the heading.
                InsertLines(2);
            }

            // begin setting up the inser of the mail merge addressing portion of the letter.
            objSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Each field is inserted at the selection's range, so the text typed between fields (a
            // space, paragraph marks) lays out the address block.
            Microsoft.Office.Interop.Word.MailMergeFields oFields = objMMerge.Fields;
            oFields.Add(objSel.Range, "FirstName");
            objSel.TypeText(" ");
            oFields.Add(objSel.Range, "LastName");
            objSel.TypeParagraph();
            oFields.Add(objSel.Range, "Address");
            objSel.TypeParagraph();
            oFields.Add(objSel.Range, "CityStateZip");
            if (LetterPrep.SPACES == 1)
                InsertLines(1);
            else if (LetterPrep.SPACES == 2F)
                InsertLines(1);
            else
                InsertLines(2);

            // With InsertAsField false the date is typed as fixed text in this format: full
            // weekday, full month name, two-digit day and four-digit year.
            object oDate = "dddd, MMMM dd, yyyy";
            objSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            objSel.InsertDateTime(ref oDate, ref oFalse, ref oMissing, ref oMissing, ref oMissing);
            if (LetterPrep.SPACES == 1)
                InsertLines(1);
            else if (LetterPrep.SPACES == 2F)
                InsertLines(1);
            else
                InsertLines(1);

            objSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // The subject line appears only when one was entered, with one blank line typed before
            // it.
            if (LetterPrep.subject != "")
            {
                InsertLines(1);
                objSel.TypeText("Subject:  " + LetterPrep.subject);
                if (LetterPrep.SPACES == 1)
                    InsertLines(1);
                else if (LetterPrep.SPACES == 2F)
                    InsertLines(1);
                else
                    InsertLines(1);
            }
            if (LetterPrep.SPACES == 1)
                InsertLines(1);
            else if (LetterPrep.SPACES == 2F)
                InsertLines(1);
            else
                InsertLines(2);

            objSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphJustify;
            // With greeting "Dear" this produces "Dear Ann B,", since the FirstName value carries
            // the middle initial.
            objSel.TypeText(LetterPrep.greeting + " ");
            oFields.Add(objSel.Range, "FirstName");
            objSel.TypeText(",");
            
            if (LetterPrep.SPACES == 1)
                InsertLines(1);
            else if (LetterPrep.SPACES == 2F)
                InsertLines(1);
            else
                InsertLines(2);

            objSel.TypeText(LetterPrep.my_msg);

            if (LetterPrep.SPACES == 1)
                InsertLines(1);
            else if (LetterPrep.SPACES == 2F)
                InsertLines(1);
            else
                InsertLines(2);

            objSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // The four CRLFs leave three empty lines for a signature between the closing and the
            // signer's name, followed by the title on the next line.
            string closing = LetterPrep.closing + ",\r\n\r\n\r\n\r\n" + LetterPrep.signer + "\r\n" + LetterPrep.title;
            objSel.TypeText(closing);

            // The enclosure line is typed only when enclosure text was given.
            if (LetterPrep.encl != "")
            {
                if (LetterPrep.SPACES == 1)
                    InsertLines(1);
                else if (LetterPrep.SPACES == 2F)
                    InsertLines(1);
                else
                    InsertLines(2);
                objSel.TypeText("Encl: " + LetterPrep.encl);
            }

            objMMerge.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
            // Passing false runs the merge without pausing to check for errors; the merged letters
            // go to a new document that stays open in the visible Word window.
            objMMerge.Execute(ref oFalse);

             // Marking the main document as saved and closing it with false discards the template
             // without a prompt; only the merged output remains.
             wrdDoc.Saved = true;
            wrdDoc.Close(ref oFalse, ref oMissing, ref oMissing);
            
            objSel = null;
            objMMerge = null;
            oFields = null;
            wrdDoc = null;
            wrdApp = null;
            // The data file is deleted once the merge has run, so each letter run starts from a
            // fresh file.
            System.IO.File.Delete(string.Format(@"C:\Users\{0}\SAL\Reports For PELNOTEC DB\DataDoc.doc", Environment.UserName));

        }

        private void prtbtn_Click(object sender, EventArgs e)
        {
            prtrpt(prtmbrarray, mbrs2list);
        }

        /// <summary>
        /// Sets the title and the two-line column headers, asks for a printer, and prints in
        /// landscape; pd_PrintPage reads the member data from fields, not from these parameters.
        /// </summary>
        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new System.Drawing.Font("Times New Roman", 12, FontStyle.Regular);

            title[0] = cono.coname;
            title[1] = "Full Member Contact List";

            colheader[0, 1] = "Count";
            colheader[1, 0] = "First";
            colheader[1, 1] = "Name";
            colheader[2, 0] = "Last";
            colheader[2, 1] = "Name";
            colheader[3, 1] = "Address";
            colheader[4, 1] = "City";
            colheader[5, 1] = "St.";
            colheader[6, 1] = "Zip";
            colheader[7, 1] = "Phone"; ;
            colheader[8, 1] = "Email";

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();


            PrintDialog PrintDialog1 = new PrintDialog();

            PrintDialog1.AllowPrintToFile = false;
          
            DialogResult result = PrintDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = true;
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
                // Only the copy count and printer name are taken from the dialog; all other page
                // settings stay at the document defaults apart from landscape.
                pd.PrinterSettings.Copies = PrintDialog1.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = PrintDialog1.PrinterSettings.PrinterName;

                // Print raises PrintPage once per page until the handler sets HasMorePages to
                // false.
                pd.Print();
            }
            else if (result == DialogResult.Cancel)
            {
                this.Close();
            }
            PrintDialog1.Reset();
        Close();
        }

        /// <summary>
        /// Draws one page: two title lines, a page number, two header lines and a blank line, then
        /// member rows until the page is full or MbrCount reaches mbrsonlist.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;

            StringFormat centerformat = new StringFormat();
            centerformat.Alignment = StringAlignment.Center;
            centerformat.LineAlignment = StringAlignment.Center;
            StringFormat leftformat = new StringFormat();
            leftformat.Alignment = StringAlignment.Near;
            leftformat.LineAlignment = StringAlignment.Near;
            StringFormat rightformat = new StringFormat();
            rightformat.Alignment = StringAlignment.Far;
            // Far on both axes puts text at the right and bottom of its rectangle; it is used for
            // the page number and the count column.
            rightformat.LineAlignment = StringAlignment.Far;

            // Calculate the number of lines per page.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            // Example: a margin height of 650 with a font height of 19 gives about 34.2 lines.
            float fontheight;

            // Centers the page title only on the first sheet.
            for (int index = 0; index < 2; index++)
            {
                // Each line's top is the top margin plus count lines, so count is the running line
                // position on the page.
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                line = title[index];
                // The using block captures the current font, runs the assignment, then disposes
                // the captured old font, so the variable ends up holding only the new one.
                using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                fontheight = printFont.GetHeight(ev.Graphics);
                RectangleF rect = new RectangleF(50, yPos, 750, fontheight);
                ev.Graphics.DrawString(line, printFont, Brushes.Black, rect, centerformat);
                count++;
            }

            using (printFont) printFont = new Font("Times New Roman", 11, FontStyle.Regular);
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
            fontheight = printFont.GetHeight(ev.Graphics);
            // The page number sits at the right, from x 770 to 920, on the line below the two
            // title lines.
            RectangleF rect2 = new RectangleF(770, yPos, 150, fontheight);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, rect2, rightformat);
            count++;

            // set up column headers
            using (printFont) printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            for (int index = 0; index < 2; index++)
            {
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));


                fontheight = printFont.GetHeight(ev.Graphics);
                // The header rectangles use the same x positions and widths as the data rows
                // below, so each header sits over its column.
                RectangleF crect1 = new RectangleF(40, yPos, 46, fontheight);
                RectangleF crect2 = new RectangleF(90, yPos, 83, fontheight);
                RectangleF crect3 = new RectangleF(175, yPos, 95, fontheight);
                RectangleF crect4 = new RectangleF(274, yPos, 230, fontheight);
                RectangleF crect5 = new RectangleF(508, yPos, 116, fontheight);
                RectangleF crect6 = new RectangleF(628, yPos, 30, fontheight);
                RectangleF crect7 = new RectangleF(662, yPos, 45, fontheight);
                RectangleF crect8 = new RectangleF(711, yPos, 95, fontheight);
                RectangleF crect9 = new RectangleF(810, yPos, 210, fontheight);

                using (printFont) printFont = new Font(printFont.Name, 11, FontStyle.Regular);

                ev.Graphics.DrawString(colheader[0, index], printFont, Brushes.Black, crect1, centerformat);
                ev.Graphics.DrawString(colheader[1, index], printFont, Brushes.Black, crect2, centerformat);
                ev.Graphics.DrawString(colheader[2, index], printFont, Brushes.Black, crect3, centerformat);
                ev.Graphics.DrawString(colheader[3, index], printFont, Brushes.Black, crect4, centerformat);
                ev.Graphics.DrawString(colheader[4, index], printFont, Brushes.Black, crect5, centerformat);
                ev.Graphics.DrawString(colheader[5, index], printFont, Brushes.Black, crect6, centerformat);
                ev.Graphics.DrawString(colheader[6, index], printFont, Brushes.Black, crect7, centerformat);
                ev.Graphics.DrawString(colheader[7, index], printFont, Brushes.Black, crect8, centerformat);
                ev.Graphics.DrawString(colheader[8, index], printFont, Brushes.Black, crect9, centerformat);
                count++;
            }

            using (printFont) printFont = new Font(printFont.Name, 11, FontStyle.Regular);
            count++;

            using (printFont) printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            // Rows print while count stays under linesPerPage - 2; with 34.2 lines that is counts
            // 6 through 32, or 27 members on the page.
            for (; (count < linesPerPage - 2) && (MbrCount < mbrsonlist); )
            {
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));




                fontheight = printFont.GetHeight(ev.Graphics);
                RectangleF crect1 = new RectangleF(40, yPos, 46, fontheight);
                RectangleF crect2 = new RectangleF(90, yPos, 83, fontheight);
                RectangleF crect3 = new RectangleF(175, yPos, 95, fontheight);
                RectangleF crect4 = new RectangleF(274, yPos, 230, fontheight);
                RectangleF crect5 = new RectangleF(508, yPos, 116, fontheight);
                RectangleF crect6 = new RectangleF(628, yPos, 30, fontheight);
                RectangleF crect7 = new RectangleF(662, yPos, 45, fontheight);
                RectangleF crect8 = new RectangleF(711, yPos, 95, fontheight);
                RectangleF crect9 = new RectangleF(810, yPos, 240, fontheight);

                using (printFont) printFont = new Font(printFont.Name, 11, FontStyle.Regular);
                // Both address lines share the 230-wide address column, separated by three spaces.
                string linetext = prtmbrarray[3,MbrCount] + "   " + prtmbrarray[4,MbrCount];
                ev.Graphics.DrawString(prtmbrarray[0,MbrCount], printFont, Brushes.Black, crect1, rightformat);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, crect2, leftformat);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, crect3, leftformat);
                ev.Graphics.DrawString(linetext, printFont, Brushes.Black, crect4, leftformat);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, crect5, leftformat);
                ev.Graphics.DrawString(prtmbrarray[6, MbrCount], printFont, Brushes.Black, crect6, leftformat);
                ev.Graphics.DrawString(prtmbrarray[7, MbrCount], printFont, Brushes.Black, crect7, leftformat);
                ev.Graphics.DrawString(prtmbrarray[8, MbrCount], printFont, Brushes.Black, crect8, leftformat);
                ev.Graphics.DrawString(prtmbrarray[9, MbrCount], printFont, Brushes.Black, crect9, leftformat);

                count++;
                MbrCount++;

            }
            
            // Remaining members set HasMorePages and advance the page number, so the next call
            // continues from MbrCount.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Writes a plain-text list to the report folder: a centered title, the centered company
        /// name, then the prarray lines built in getmembrs, one per active member.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            PROG.printit = true;
            FILE_NAME = path.rptdirpath + "\\Short ContactLst.doc";
            // StreamWriter with only a path replaces any earlier file of that name.
            StreamWriter outfile = new StreamWriter(FILE_NAME);
             
            string line;

            int space; 
            int x;
            line = "Member Short Contact List";
            // Centers within 60 characters: the 25-character title gives (60 - 25) / 2 = 17, one
            // starting space plus 16 from the loop, so 17 spaces come before the text.
            space = ((60 - line.Length) / 2);
            line = " ";
            for (x = 1; x < space; x++)
                line += " ";
            line += "Member Short Contact List";
            outfile.WriteLine(line);

            // A name of 60 characters or more makes space zero or negative; the loop then adds
            // nothing and the name starts after a single space.
            space = ((60 - cono.coname.Length) / 2);
            line = " ";
            for (x = 1; x < space; x++)
                line += " ";
            line += cono.coname;
            // The added "\n\n" plus the writer's own line ending leave blank lines before the
            // first member.
            outfile.WriteLine(line + "\n\n");          

            for (x = 0; x < mbrsonlist; x++)
            {
                line = prarray[x];
                outfile.WriteLine(line);
                line = "";
            }
            outfile.Close();
            MessageBox.Show("Member Contact List SAVED at: \n" + FILE_NAME +
            "\nYou may use Word under the FILE menu to access the Report");
            PROG.printit = false;
            this.Close();

        }

        private void copybtn_Click(object sender, EventArgs e)
        {
			// With full-row selection, each selected row brings all its cells; the designer's
			// clipboard mode copies them without the header text.
			if(memberGridView.SelectedCells.Count > 0)
			{
				try
				{
					// Add the selection to the clipboard.
					Clipboard.SetDataObject(memberGridView.GetClipboardContent());
                   // The message shows the copied text as the clipboard now holds it, with cells
                   // separated by tabs.
                   MessageBox.Show("Data to be Coppied\n\n" + Clipboard.GetText());
				}
				catch (ExternalException)
				{
					MessageBox.Show("The Clipboard could not be accessed. Please " +
						"try again.");
				}
			}

        }

        /// <summary>
        /// Each menu item forwards to the matching button with PerformClick, so both paths run the
        /// same handler; the designer hides the menu strip.
        /// </summary>
        private void mailMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MailMrgBtn.PerformClick();
        }

        private void printCompleteListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prtbtn.PerformClick();
        }

        private void saveShortListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            savebtn.PerformClick();
        }

        private void copyDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copybtn.PerformClick();
        }

        private void makeLabelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MkListBtn.PerformClick();
        }



        /// <summary>
        /// The designer also makes this the form's CancelButton, so Esc runs the same handler.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;
            this.Close();
        }

        /// <summary>
        /// Resetting here covers every way the form closes, so a new instance begins with the
        /// SELECT ALL toggle in its selecting state.
        /// </summary>
        private void MkContactList_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectedRowCount = 0;
        }

        


    }
}
