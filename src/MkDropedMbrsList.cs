/*
 * Lists inactive members in a read-only grid, either dropped and resigned members or members
 * marked deceased, and lets the user print the list or delete selected members. The constructor's
 * key sets the window title, the date column heading, which buttons show and which query makelist
 * runs. makelist copies the query rows into mbrarray, then into the grid and into prtmbrarray.
 * Printing goes through prtrpt, which fills the titles, headers and printFont before PrintDocument
 * calls pd_PrintPage once per page, with MbrCount and pageno carrying progress between pages.
 * Deleting removes each selected member's row and photo file, and the static selectedRowCount
 * drives the Select All toggle and is zeroed whenever the form closes.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;

namespace SelvoNor {
  public partial class MkDropedMbrsList : Form {
    /// <summary>
    /// Page number printed in each page header; pd_PrintPage increments it only when another page
    /// follows.
    /// </summary>
    public int pageno = 1;
    string cmdstr;
    /// <summary>
    /// A static initializer, so MainMenu's connection is read once, when this class is first used,
    /// and is shared by every instance.
    /// </summary>
    public static NpgsqlConnection conn = MainMenu.conn;
    NpgsqlCommand cmd = new NpgsqlCommand();
    public static NpgsqlDataReader rdr = null;
    int i;
    int ry;
    /// <summary>
    /// Count of all members from CountMembers; it sizes both member arrays in makelist.
    /// </summary>
    int mbrs2list = 0;
    /// <summary>
    /// Running row counter for makelist. It is never reset, so it starts at 0 for each new form and
    /// places row n at prtmbrarray index n - 1.
    /// </summary>
    int lno;
    int startmo, endmo;
    string pagenumstr;
    string mbrid;
    string lastname;
    string firstname;
    string mbrdelta;
    string deltadate;
    string deathdate;
    string MI;
    /// <summary>
    /// Raw query results indexed [field, member]: fields 0 to 6 are ID, last name, first name,
    /// action, action date, death date and middle initial.
    /// </summary>
    string[,] mbrarray;
    /// <summary>
    /// Grid rows as shown, indexed [column, row]; pd_PrintPage prints columns 0 to 5 and skips
    /// column 6.
    /// </summary>
    public string[,] prtmbrarray;
    /// <summary>
    /// Next prtmbrarray row to print. It is kept across PrintPage calls so each page resumes where
    /// the previous one stopped.
    /// </summary>
    int MbrCount = 0;
    string[] listarray;
    string[,] colheader = new string[12, 8];
    string[] title = new string[8];
    /// <summary>
    /// mbrslisted counts rows read from the database; mbrsonlist counts rows added to the grid and
    /// sets how many rows pd_PrintPage prints.
    /// </summary>
    int mbrslisted;
    int mbrsonlist;
    string datestr;
    string progkey;
    public Font printFont;
    DialogResult rslt;
    int n, k;
    string[] idnumarray;
    string msg;

    // Public variables
    public static int selectedRowCount; //  number of rows selected in the gridview 

    /// <summary>
    /// Any key other than the four checked keeps the designer title and headings, and makelist then
    /// lists nothing because neither query branch matches.
    /// </summary>
    public MkDropedMbrsList(string KEY) {
      InitializeComponent();
      progkey = KEY;
      if (progkey == "RESIGN") {
        this.Text = "Resigned and Dropped Members";
        mbrgridview.Columns[5].HeaderText = "Date Dropped";
      }
      if (progkey == "DECEASED") {
        this.Text = "Members Transferred to  Post Everlasting";
        mbrgridview.Columns[5].HeaderText = "Date of Death";
      }
      // The two PRG keys are the removal modes: they hide PRINT and show the hint label and
      // DELETE.
      if (progkey == "PRGDEAD") {
        this.Text = "Remove Deceased Members";
        mbrgridview.Columns[5].HeaderText = "Date of Death";
        prtbtn.Visible = false;
        label1.Visible = true;
        execbtn.Visible = true;
      }
      if (progkey == "PRGDROPS") {
        this.Text = "Remove Inactive Members";
        mbrgridview.Columns[5].HeaderText = "Date Dropped";
        prtbtn.Visible = false;
        label1.Visible = true;
        execbtn.Visible = true;
      }
      // Captured once, so every printed title shows the day the form was opened.
      datestr = DateTime.Now.ToShortDateString();
      makelist();
    }

    // Method to make the member gridview list
    void makelist() {
      mbrs2list = 0;
      mbrslisted = 0;
      mbrsonlist = 0;
      int z = 0;
      // Array capacity is the count of all members plus 5 spare slots; the inactive rows read
      // below must fit within it.
      mbrs2list = MyDB.CountMembers("ALL");
      mbrarray = new string[10, mbrs2list + 5];
      prtmbrarray = new string[10, mbrs2list + 5];
      // RESIGN and PRGDROPS list inactive members not marked deceased. No key matches both
      // branches, so only one query runs.
      if (progkey == "RESIGN" || progkey == "PRGDROPS") {
        cmdstr = "SELECT mbridnum, lastname, firstname, mbrdelta, deltadate, deathdate, MI FROM membertbl WHERE mbrdelta != 'DECEASED' AND inactive = TRUE ORDER BY lastname;";
        cmd = new NpgsqlCommand(cmdstr, conn);
        rdr = cmd.ExecuteReader();
        // fetch all records; a read that throws still closes the reader
        try {
        while (rdr.Read()) {
          // GetString throws on a NULL column, so every listed row must have these fields filled;
          // a resigned or dropped member has no date of death, and a NULL one reads as empty.
          mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();
          mbrarray[1, mbrslisted] = rdr.GetString(1);
          mbrarray[2, mbrslisted] = rdr.GetString(2);
          mbrarray[3, mbrslisted] = rdr.GetString(3);
          mbrarray[4, mbrslisted] = rdr.GetString(4);
          mbrarray[5, mbrslisted] = rdr.GetValue(5).ToString();
          mbrarray[6, mbrslisted] = rdr.GetString(6);
          mbrslisted += 1;
        }
        } finally {
        rdr.Close();
        }
        listarray = new string[8];
        listarray[0] = "";
        for (i = 0; i < mbrslisted; i++) {  //dont chg
          mbrid = mbrarray[0, i];
          lastname = mbrarray[1, i];
          firstname = mbrarray[2, i];
          mbrdelta = mbrarray[3, i];
          deltadate = mbrarray[4, i];
          deathdate = mbrarray[5, i];
          MI = mbrarray[6, i];
          // The middle initial is appended after a space, e.g. "John" and "Q" give "John Q".
          firstname = firstname + " " + MI;
          lno += 1;
          // 1-based number for the Count column. lno advances in step, so grid row i lands at
          // prtmbrarray row i.
          z += 1;
          // Column 5 gets the action date and hidden column 6 the death date, matching the "Date
          // Dropped" heading.
          listarray = new string[] { z.ToString(), mbrid, lastname, firstname, mbrdelta, deltadate, deathdate };
          mbrgridview.Rows.Add(listarray);
          mbrsonlist += 1;
          if (listarray[0] != "") {
            for (ry = 0; ry < 7; ry++) {  //dont chg
              prtmbrarray[ry, lno - 1] = listarray[ry];
            } // for ry
          }  //if
        } // for i
      } // outer if
      // Deceased branch. It copies rows the same way, but GetString on column 5 needs a death date
      // on every row.
      if (progkey == "DECEASED" || progkey == "PRGDEAD") { // list all deceased members for transfer
        cmdstr = "SELECT mbridnum, lastname, firstname, mbrdelta, deltadate, deathdate, MI FROM membertbl  WHERE mbrdelta = 'DECEASED' AND inactive = TRUE ORDER BY lastname;";
        cmd = new NpgsqlCommand(cmdstr, conn);
        rdr = cmd.ExecuteReader();
        // fetch all records; a read that throws still closes the reader
        try {
        while (rdr.Read()) {
          mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();
          mbrarray[1, mbrslisted] = rdr.GetString(1);
          mbrarray[2, mbrslisted] = rdr.GetString(2);
          mbrarray[3, mbrslisted] = rdr.GetString(3);
          mbrarray[4, mbrslisted] = rdr.GetString(4);
          mbrarray[5, mbrslisted] = rdr.GetString(5);
          mbrarray[6, mbrslisted] = rdr.GetString(6);
          mbrslisted += 1;
        }
        } finally {
        rdr.Close();
        }
        listarray = new string[8];
        listarray[0] = "";
        for (i = 0; i < mbrslisted; i++) {  //dont chg
          mbrid = mbrarray[0, i];
          lastname = mbrarray[1, i];
          firstname = mbrarray[2, i];
          mbrdelta = mbrarray[3, i];
          deltadate = mbrarray[4, i];
          deathdate = mbrarray[5, i];
          MI = mbrarray[6, i];
          firstname = firstname + " " + MI;
          lno += 1;
          z += 1;
          // The death date fills both column 5 and hidden column 6, so the grid and the printout
          // show it under "Date of Death".
          listarray = new string[] { z.ToString(), mbrid, lastname, firstname, mbrdelta, deathdate, deathdate };
          mbrgridview.Rows.Add(listarray);
          mbrsonlist += 1;
          if (listarray[0] != "") {
            for (ry = 0; ry < 7; ry++) {  //dont chg
              prtmbrarray[ry, lno - 1] = listarray[ry];
            } // for ry
          }  //if
        } // for i
      } // if
    }  // method

    // Method to close form 
    void clsbtn_Click(object sender, EventArgs e) {
      // Zeroed before closing so the next form starts in select-all state; FormClosing zeroes it
      // again.
      selectedRowCount = 0;
      this.Close();
    }

    // Method to Print report
    void prtbtn_Click(object sender, EventArgs e) {
      // Reachable only in RESIGN and DECEASED modes, since the removal modes hide PRINT.
      prtrpt(prtmbrarray, mbrs2list);
    }

    // Method to select print report parameters
    void prtrpt(string[,] prtmemarray, int totrooms) {

      // pd_PrintPage reads this font's height first, so it must be set here before Print starts.
      printFont = new Font("Times New Roman", 12, FontStyle.Regular);

      title[0] = cono.coname;
      // Only these two keys set the second title line; they are also the only modes that show
      // PRINT.
      if (progkey == "RESIGN") title[1] = $"List of Dropped Members as of {datestr}.";
      if (progkey == "DECEASED") title[1] = $"Transfers to Post Everlasting as of {datestr}.";

      // column headers
      if (progkey == "RESIGN") {
        colheader[0, 0] = "Count";
        colheader[1, 0] = "ID Number";
        colheader[2, 0] = "Last Name";
        colheader[3, 0] = "First Name";
        colheader[4, 0] = "Action";
        colheader[5, 0] = "Action Date";
      }

      if (progkey == "DECEASED") {
        colheader[0, 0] = "Count";
        colheader[1, 0] = "ID Number";
        colheader[2, 0] = "Last Name";
        colheader[3, 0] = "First Name";
        colheader[4, 0] = "Action";
        colheader[5, 0] = "Date of Death";
      }

      PrintDocument pd = new PrintDocument();
      PrintDialog dlg = new PrintDialog();
      dlg.AllowPrintToFile = false;
      // Every outcome ends in Close (Cancel closes at once, OK closes after printing), so MbrCount
      // and pageno are never reused for a second print.
      DialogResult result = dlg.ShowDialog();
      // If the result is OK then print the report.
      if (result == DialogResult.OK) {
        pd.DefaultPageSettings.Landscape = false;
        pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
        pd.PrinterSettings.Copies = dlg.PrinterSettings.Copies;
        pd.PrinterSettings.PrinterName = dlg.PrinterSettings.PrinterName;
        // Print calls pd_PrintPage again for each page until it sets HasMorePages to false.
        pd.Print();
      }
      else if (result == DialogResult.Cancel) {
        this.Close();
      }
      dlg.Reset();
      this.Close();
    }

    //  method to print page
    void pd_PrintPage(object sender, PrintPageEventArgs ev) {
      float linesPerPage = 0;
      float yPos = 0;
      int hctr = 0;
      float leftMargin = ev.MarginBounds.Left;
      float topMargin = ev.MarginBounds.Top;
      float rightMargin = 0;

      string text;

      StringFormat center = new StringFormat();
      center.Alignment = StringAlignment.Center;
      center.LineAlignment = StringAlignment.Center;

      StringFormat left = new StringFormat();
      left.Alignment = StringAlignment.Near;
      left.LineAlignment = StringAlignment.Near;

      StringFormat right = new StringFormat();
      right.Alignment = StringAlignment.Far;
      right.LineAlignment = StringAlignment.Far;

      // Lines that fit between the margins; e.g. a margin height of 900 and a line height of 18
      // give 50.
      linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

      int j = 0;
      for (j = 0; j < 2; j++) {
        yPos = topMargin + (hctr * printFont.GetHeight(ev.Graphics));
        text = title[j];
        // using captures the old font before the assignment and disposes it at the end, so each
        // swap frees the previous Font while printFont keeps the new one.
        using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Bold);
        float titleheight = printFont.GetHeight(ev.Graphics);
        RectangleF RecF = new RectangleF(50, yPos, 750, titleheight);
        ev.Graphics.DrawString(text, printFont, Brushes.Black, RecF, center);
        hctr++;

      }

      using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);

      hctr++;
      // After a blank line at hctr 2, the page number is drawn right-aligned at hctr 3.
      pagenumstr = "Page Number -" + pageno.ToString() + "-";

      yPos = topMargin + (hctr * printFont.GetHeight(ev.Graphics));   
      float lineheight = printFont.GetHeight(ev.Graphics);
      RectangleF Rect = new RectangleF(550, yPos, 150, lineheight);
      ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, Rect, right);
      hctr++;

      // Blank line at hctr 4; the two header lines follow at hctr 5 and 6.
      hctr++;

      for (j = 0; j < 2; j++) {
        yPos = topMargin + (hctr * printFont.GetHeight(ev.Graphics));

        lineheight = printFont.GetHeight(ev.Graphics);
        RectangleF H1 = new RectangleF(50, yPos, 60, lineheight);
        RectangleF H2 = new RectangleF(110, yPos, 100, lineheight);
        RectangleF H3 = new RectangleF(230, yPos, 110, lineheight);
        RectangleF H4 = new RectangleF(350, yPos, 110, lineheight);
        RectangleF H5 = new RectangleF(460, yPos, 100, lineheight);
        RectangleF H6 = new RectangleF(580, yPos, 120, lineheight);
        // printFont.Name is read from the old font before it is disposed, because disposal happens
        // after the assignment.
        using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);
        ev.Graphics.DrawString(colheader[0, j], printFont, Brushes.Black, H1, center);
        ev.Graphics.DrawString(colheader[1, j], printFont, Brushes.Black, H2, center);
        ev.Graphics.DrawString(colheader[2, j], printFont, Brushes.Black, H3, center);
        ev.Graphics.DrawString(colheader[3, j], printFont, Brushes.Black, H4, center);
        ev.Graphics.DrawString(colheader[4, j], printFont, Brushes.Black, H5, center);
        ev.Graphics.DrawString(colheader[5, j], printFont, Brushes.Black, H6, center);
        hctr++;
      } // for j


      using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);

      using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular); // dtl data
      // Detail rows start at hctr 7 and stop at the page bottom or the end of the list; with
      // linesPerPage 50 they fill hctr 7 through 49, giving 43 rows per page.
      while (hctr < linesPerPage && MbrCount < mbrsonlist) {
        yPos = topMargin + (hctr * printFont.GetHeight(ev.Graphics));
        lineheight = printFont.GetHeight(ev.Graphics);
        RectangleF R1 = new RectangleF(50, yPos, 45, lineheight);
        RectangleF R2 = new RectangleF(110, yPos, 100, lineheight);
        RectangleF R3 = new RectangleF(230, yPos, 110, lineheight);
        RectangleF R4 = new RectangleF(350, yPos, 110, lineheight);
        RectangleF R5 = new RectangleF(460, yPos, 100, lineheight);
        RectangleF R6 = new RectangleF(570, yPos, 120, lineheight);
        using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);
        // Count and ID are right-aligned, the names left-aligned, and the action and date
        // right-aligned.
        ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, R1, right);
        ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, R2, right);
        ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, R3, left);
        ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, R4, left);
        ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, R5, right);
        ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, R6, right);
        hctr++;
        MbrCount++;
      } // while hline < lines per page         
      // Leftover rows request another page, which resumes at MbrCount with pageno one higher.
      if (MbrCount < mbrsonlist) {
        ev.HasMorePages = true;
        pageno++;
      }
      else ev.HasMorePages = false;
    } // PrintPage


    // Method to execute the selection
    void execbtn_Click(object sender, EventArgs e) {
      // Multi-row selection is on so CTL-Click can pick several members, as the label says.
      mbrgridview.MultiSelect = true;
      mbrgridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      int i = mbrgridview.Rows.GetFirstRow(DataGridViewElementStates.Selected);
      int r = mbrgridview.Rows.Count;
      // The static count is refreshed here from the grid's live selection, which also changes the
      // Select All toggle state.
      selectedRowCount = mbrgridview.Rows.GetRowCount(DataGridViewElementStates.Selected);
      // Holds at least 50 slots. Each selected row's ID from grid column 1 fills it in row order.
      idnumarray = new string[Math.Max(selectedRowCount, 50)];
      n = 0;
      if (selectedRowCount > 0) {
        for (k = 0; k < r; k++) {
          if (mbrgridview.Rows[k].Selected) {
            idnumarray[n] = mbrgridview.Rows[k].Cells[1].Value.ToString();
            n += 1;
          }
        }
      }
      // The message depends on the key. With nothing selected it still asks, and the delete loop
      // then runs zero times.
      if (progkey == "DECEASED" || progkey == "PRGDEAD")
        msg = $"Do you want to Delete these {selectedRowCount} Deceased Members from the Member Database?";
      if (progkey == "PRGDROPS" || progkey == "RESIGN")
        msg = $"Do you want to Delete these {selectedRowCount} Inactive Members from the Member Database?";
      rslt = MessageBox.Show(msg, "Delete Inactive Members", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (rslt == DialogResult.Yes) {
        for (n = 0; n < selectedRowCount; n++) {
          // One parameterized DELETE per ID; int.Parse turns the grid's ID text back into the
          // integer key.
          cmdstr = "DELETE FROM membertbl WHERE mbridnum = @mbrid;";
          cmd = new NpgsqlCommand(cmdstr, conn);
          cmd.Parameters.AddWithValue("@mbrid", int.Parse(idnumarray[n]));
          cmd.ExecuteNonQuery();
          // The member's photo, named by ID plus ".jpg" under path.photopath, is removed only if
          // the file exists.
          if (File.Exists(path.photopath + "\\" + idnumarray[n] + ".jpg"))
            File.Delete(path.photopath + "\\" + idnumarray[n] + ".jpg");
        }
        if (progkey == "DECEASED" || progkey == "PRGDEAD")
          MessageBox.Show($"The {selectedRowCount} Deceased Members were DELETED from the Member Database.");
        if (progkey == "PRGDROPS" || progkey == "RESIGN")
          MessageBox.Show($"The {selectedRowCount} Inactive Members  were DELETED from the Member Database.");
      }
      else MessageBox.Show($"The {selectedRowCount} Names were NOT deleted from the Inactive Member Database.");
      // The form closes whether or not members were deleted.
      this.Close();
    }

    // Method to select/deselec all rows when Select All button is clicked on
    void SelectAllBtn_Click(object sender, EventArgs e) {
      // The toggle follows selectedRowCount, not the grid: rows picked by CTL-Click leave it at 0,
      // so the next click selects every row.
      if (selectedRowCount == 0) {
        mbrgridview.SelectAll();
        selectedRowCount = mbrgridview.Rows.GetRowCount(DataGridViewElementStates.Selected);
        SelectAllBtn.Text = "DESELECT ALL";
      }
      else {
        if (selectedRowCount > 0) {
          mbrgridview.ClearSelection();
          selectedRowCount = 0;
          SelectAllBtn.Text = "SELECT ALL";
        }        
      }
    }

    //Method to take care of actions when Form is Closing
    private void MkDropedMbrsList_FormClosing(object sender, FormClosingEventArgs e) {
      // Zeroed on every close path, including the window's close box, because the static value
      // outlives this form.
      selectedRowCount = 0;
    }

  }  // class
}  // namespace
