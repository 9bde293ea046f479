/*
 * Counts members per recruiter, shows the totals in a grid and prints them as a paged report. The
 * constructor runs the count through a temporary table on the shared MainMenu connection and
 * copies each row into both the grid and prtmbrarray. The print button sets the title and column
 * headers, asks for a printer, then prints. pd_PrintPage is called once per page and resumes from
 * the MbrCount cursor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using System.Drawing.Printing;

namespace SelvoNor
{
	public class Recruits : System.Windows.Forms.Form
	{
		/// <summary>
		/// This connection must already be open when the constructor runs, because the commands
		/// execute on it directly.
		/// </summary>
		public static NpgsqlConnection conn = MainMenu.conn; 
        public static NpgsqlDataReader rdr = null;
        private NpgsqlCommand cmd = new NpgsqlCommand();
		#region Variable declarations
		private string cmdstr;
		private int ry;
		/// <summary>
		/// A 1-based running position, so prtmbrarray is written at lno - 1; it starts from the
		/// field default of 0.
		/// </summary>
		private int lno;
		private int count;
		private string pagenumstr = "";
		public int pageno = 1;
		/// <summary>
		/// Indexed as [field, recruiter position]: field 0 is the recruiter name and field 1 is the
		/// count. A query returning more than mbrs2list + 1 rows would throw
		/// IndexOutOfRangeException.
		/// </summary>
		private string[,] mbrarray;
		private int mbrs2list = 0;
		private int MbrCount = 0;
		/// <summary>
		/// Indexed as [column, header line]; only [0,0], [1,0] and [1,1] are given text.
		/// </summary>
		private string[,] colheader = new string[12, 8];
	
		// 2-dim array used for printing
		public string[,] prtmbrarray;
		// Report title lines
		private string[] title = new string[8];
		private string[] listarray;
		private int mbrslisted;
		/// <summary>
		/// mbrsonlist counts the rows added to the grid and is the upper bound the print loop stops
		/// at.
		/// </summary>
		private int mbrsonlist;
		public Font printFont;

		private DataGridView dataGridView1;
		private Button clsbtn;
        private Button prtbtn;
        private Label label5;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Initialization Method
		/// </summary>
        public Recruits()
        {
            InitializeComponent();
            CountRecruitments();
        }

		#region Count Recruitments For Display and Printing 
            /// <summary>
            /// Reads every recruiter other than 'N/A' with a count of their members, then fills the
            /// grid and the print array in read order.
            /// </summary>
            private void CountRecruitments()
		{
			mbrslisted = 0; 
			mbrsonlist = 0; 
			// This value sizes both arrays and is also passed to prtrpt.
			mbrs2list = MyDB.CountMembers("TOT");

            mbrarray = new string[10, mbrs2list + 1];  //List of items in the query.
            listarray = new string[8]; //Formatting for one line of the query to be displayed.

			prtmbrarray = new string[10, mbrs2list + 5];

			// A TEMP table is visible only to this session on this connection, and it is dropped
			// at the end of this method.
			cmdstr = "create TEMP table junk as (SELECT recruiter, COUNT(lastname) as num FROM " +
				"membertbl WHERE recruiter != 'N/A' GROUP BY recruiter ORDER BY num DESC) ";

		    cmd = new NpgsqlCommand(cmdstr, conn);
		    cmd.ExecuteNonQuery();  
				
			// The junk table holds each recruiter's total, sorted by count
			cmdstr = "SELECT recruiter, num FROM junk";
            cmd = new NpgsqlCommand(cmdstr, conn);
			rdr = cmd.ExecuteReader();

			while (rdr.Read()) 
			{
				mbrarray[0,mbrslisted] = rdr.GetString(0); // recruiter
                // PostgreSQL COUNT returns bigint, so the column is read as Int64 and stored as
                // text.
                mbrarray[1, mbrslisted] = rdr.GetInt64(1).ToString();  // number recruited
                mbrslisted++;  
			}
			rdr.Close();

			// Example: with three recruiters read, lno runs 1, 2, 3, and the rows land in
			// prtmbrarray columns 0, 1, 2.
			for (int x = 0; x < mbrslisted; x++)  // Loop through the recruiters read
			{
				lno++;
				count++;
                listarray = new string[]{
					mbrarray[0,x], // recruiter
					mbrarray[1,x], // number recruited
                }; 
                dataGridView1.Rows.Add(listarray);
				mbrsonlist++;
				// A row with an empty recruiter name still goes into the grid and counts in
				// mbrsonlist, but its print slot is left null.
				if (listarray[0] != "")
				{
					for (ry = 0; ry < 2; ry++)
						prtmbrarray[ry, lno-1] = listarray[ry]; 
				}
			}
            // Without this drop, a second CREATE TEMP TABLE junk on the same connection would fail
            // because the table already exists.
            cmd = new NpgsqlCommand("DROP TABLE junk", conn);
            cmd.ExecuteNonQuery();
        }
		#endregion

		#region Button Events
		/// <summary>
		/// Close  button.
		/// </summary>
        private void clsbtn_Click(object sender, System.EventArgs e)
        {
			this.Close();
        }

		/// <summary>
		/// Print button.
		/// </summary>
		private void prtbtn_Click(object sender, System.EventArgs e)
		{
			prtrpt(prtmbrarray, mbrs2list);  
		}
		#endregion

		#region Print Report
		private void prtrpt(string[,] prtmemarray, int totrooms)
		{
			PrintDocument pd = new PrintDocument();

			printFont = new Font("Times New Roman", 12, FontStyle.Regular);

			title[0] = cono.coname;
			title[1] = "Cumulative Summary of Recruitments"; 
			title[2] = "By Recruiter"; 
			title[3] = "Report As Of " + DateTime.Now.Date.ToLongDateString();
	
			colheader[0,0] = "Recruiter Name";
            colheader[1, 0] = "Total";
            colheader[1, 1] = "Recruits";
		
			PrintDialog pt = new PrintDialog ();
			pt.AllowPrintToFile = false;
			// The dialog keeps its own PrinterSettings, so the chosen copies and printer name are
			// copied onto pd below.
			DialogResult result = pt.ShowDialog();
						
			if (result == DialogResult.OK) 
			{
                pd.DefaultPageSettings.Landscape = false;  // true for Landscape or false for portrait.
                
                pd.PrintPage += new PrintPageEventHandler (this.pd_PrintPage);
				pd.PrinterSettings.Copies  = pt.PrinterSettings.Copies;
				pd.PrinterSettings.PrinterName  = pt.PrinterSettings.PrinterName;
				// Print raises PrintPage again for as long as the handler sets HasMorePages to
				// true.
				pd.Print();  
			} 
			else if (result == DialogResult.Cancel) 
			{
				this.Close();
			} 
			pt.Reset();
			pt.Dispose();
			pd.Dispose();
			// The report window closes after the dialog, whether printing happened or was
			// cancelled.
			this.Close();
		}
		#endregion

        private void pd_PrintPage(Object sender, PrintPageEventArgs ev)
		{
			float linesPerPage = 0;
			float yPosn = 0;
			int _lineno = 0;
						
			float topMargin = ev.MarginBounds.Top;
			
			String line = null;

			StringFormat cf = new StringFormat();  // Center justified string format variables
			cf.Alignment = StringAlignment.Center;
			cf.LineAlignment = StringAlignment.Center;

			StringFormat rf = new StringFormat();  // Right justified string format variables
			rf.Alignment = StringAlignment.Far;
			rf.LineAlignment = StringAlignment.Far;
			
			// Worked out with the regular font that is current when the page starts.
			linesPerPage = ev.MarginBounds.Height/ printFont.GetHeight(ev.Graphics);

			// print headers 
			for (int i = 0; i < 4; i++) 
			{
				yPosn = topMargin + (_lineno * printFont.GetHeight(ev.Graphics));
				line = title[i];
				// The using captures the old font object and disposes it after the new one is
				// assigned, so each font swap releases the previous font.
				using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Bold);
				float _height = printFont.GetHeight(ev.Graphics);
				RectangleF layoutRect = new RectangleF(50, yPosn, 750, _height);
				// Print each line of title.
				ev.Graphics.DrawString (line, printFont, Brushes.Black, layoutRect, cf);
				_lineno++;
			}
			// Print page number.
			using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);
			_lineno++;
			pagenumstr = "Page Number -" + pageno.ToString() + "-";
			yPosn = topMargin + (_lineno * printFont.GetHeight(ev.Graphics));
			float _height1 = printFont.GetHeight(ev.Graphics);
			// A right-aligned box from x = 550 to 700 pushes the page number to the right side.
			RectangleF layoutRect1 = new RectangleF(550, yPosn, 150, _height1); 
			ev.Graphics.DrawString (pagenumstr, printFont, Brushes.Black, layoutRect1, rf);

			_lineno++;
			_lineno++;
			// now print header

			// loop thru header
			for (int i = 0; i < 2; i++)
			{
				using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Bold);
				yPosn = topMargin + (_lineno * printFont.GetHeight(ev.Graphics));
				float _height = printFont.GetHeight(ev.Graphics);
				// The name column spans x = 250 to 450 and the count column spans x = 460 to 545;
				// body rows reuse the same boxes.
				RectangleF _layoutRect1 = new RectangleF(250, yPosn, 200, _height);  
                RectangleF _layoutRect2 = new RectangleF(460, yPosn, 85, _height);  
                ev.Graphics.DrawString (colheader[0, i], printFont, Brushes.Black, _layoutRect1, cf);
                ev.Graphics.DrawString(colheader[1, i], printFont, Brushes.Black, _layoutRect2, cf);
                _lineno++;
			}

			// printFont.Name is read from the old font before the using disposes it.
			using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular); 
			_lineno++;

			using (printFont) printFont = new Font("Times New Roman", 12, FontStyle.Regular);

			// now print body of report
			while ( (_lineno < linesPerPage) && (MbrCount < mbrsonlist)) 
			{
				yPosn = topMargin + (_lineno * printFont.GetHeight(ev.Graphics));
				float _height = printFont.GetHeight(ev.Graphics);
				RectangleF _layoutRect1 = new RectangleF(250, yPosn, 200, _height);
                RectangleF _layoutRect2 = new RectangleF(460, yPosn, 85, _height);
				using (printFont) printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, _layoutRect1, rf);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, _layoutRect2, cf);
                _lineno++;
				MbrCount++;
			}
			// Setting HasMorePages makes PrintDocument call this handler again, and pageno is
			// advanced so the next header shows the new page number.
			if (MbrCount < mbrsonlist)
			{
				ev.HasMorePages = true;
				pageno++;
			}
			else ev.HasMorePages = false;
		
		}

		#region Dispose statement
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.clsbtn = new System.Windows.Forms.Button();
            this.prtbtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(36, 86);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(193, 385);
            this.dataGridView1.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Recruiter Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.HeaderText = "Total Recruits";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 50;
            // 
            // clsbtn
            // 
            clsbtn.Image = Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.Location = new System.Drawing.Point(170, 499);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 2;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // prtbtn
            // 
            this.prtbtn.Image = Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prtbtn.Location = new System.Drawing.Point(11, 499);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(75, 23);
            this.prtbtn.TabIndex = 27;
            this.prtbtn.Text = "PRINT";
            this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F,
                ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold |
                System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(33, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(212, 51);
            this.label5.TabIndex = 28;
            this.label5.Text = "   Fiscal Year-To-Date\r\nSummary of New Members \r\nrecruited by each Recruiter.";
            // 
            // Recruits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 534);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Recruits";
            this.Text = "Cumulative Recruiter Totals";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
	}
}
