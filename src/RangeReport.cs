using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// The frame of the reports GetDateRange opens for a range of dates (both days included): a
    /// title naming the range, the grid a report fills, its totals under the grid, PRINT and CLOSE.
    /// </summary>
    public partial class RangeReport : Form
    {
        public static NpgsqlConnection conn = MainMenu.conn;
        protected DateTime startdt;
        protected DateTime enddt;
        protected int days;
        protected string rpttitle;
        private int MbrCount = 0;
        public int pageno = 1;
        public Font printFont;

        // For the designer.
        protected RangeReport()
        {
            InitializeComponent();
        }

        protected RangeReport(string title, DateTime start, DateTime end, TimeSpan rangedays) : this()
        {
            startdt = start.Date;
            enddt = end.Date;
            days = (int)rangedays.TotalDays;
            rpttitle = title;
            Text = title;
            label1.Text = string.Format("{0}\nFrom {1} Through {2}, {3} Days.", title, startdt.ToString("MM/dd/yyyy"), enddt.ToString("MM/dd/yyyy"), days);
        }

        /// <summary>Every row the query returns, each as its column values.</summary>
        protected static List<object[]> Query(string cmdstr)
        {
            List<object[]> rows = new List<object[]>();
            NpgsqlCommand cmd = new NpgsqlCommand(cmdstr, conn);
            NpgsqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                object[] row = new object[rdr.FieldCount];
                rdr.GetValues(row);
                rows.Add(row);
            }
            rdr.Close();
            return rows;
        }

        /// <summary>True when the date falls within the range, both ends included.</summary>
        protected bool InRange(DateTime dt)
        {
            return dt.Date >= startdt && dt.Date <= enddt;
        }

        /// <summary>Reads a stored date (MM/dd/yyyy); "" and markers such as N/A are no date.</summary>
        protected bool InRange(string date)
        {
            DateTime dt;
            return DateTime.TryParse(date, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt) && InRange(dt);
        }

        protected void AddColumn(string header, int width)
        {
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = header, Width = width, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
        }

        protected void AddRow(params object[] cells)
        {
            dataGridView1.Rows.Add(cells);
        }

        /// <summary>Runs once the report has gone to the printer.</summary>
        protected virtual void Printed()
        {
        }

        private void prtbtn_Click(object sender, EventArgs e)
        {
            printFont = new Font("Times New Roman", 11, FontStyle.Regular);
            PrintDocument pd = new PrintDocument();
            PrintDialog pdg = new PrintDialog();
            pdg.AllowPrintToFile = false;
            if (pdg.ShowDialog() == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = dataGridView1.Columns.Count > 5;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.PrinterSettings.Copies = pdg.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pdg.PrinterSettings.PrinterName;
                pd.Print();
                Printed();
            }
            pdg.Reset();
            Close();
        }

        /// <summary>
        /// Prints the post name, the report's title and range and the page number, the column
        /// headers, then the rows from MbrCount on until the page is full; the totals follow the
        /// last row.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Drawn in points, which Mono's printing takes whatever the page unit; the margins come
            // in hundredths of an inch.
            ev.Graphics.PageUnit = GraphicsUnit.Point;
            RectangleF margins = new RectangleF(ev.MarginBounds.Left * 0.72f, ev.MarginBounds.Top * 0.72f, ev.MarginBounds.Width * 0.72f, ev.MarginBounds.Height * 0.72f);
            float lineheight = printFont.GetHeight(72f);
            float left = margins.Left;
            float y = margins.Top;
            Font bold = new Font(printFont.Name, 12, FontStyle.Bold);
            Font heading = new Font(printFont.Name, 9, FontStyle.Bold);
            foreach (string line in new[] { cono.coname, rpttitle, label1.Text.Split('\n')[1] })
            {
                ev.Graphics.DrawString(line, bold, Brushes.Black, left, y);
                y += bold.GetHeight(72f);
            }
            ev.Graphics.DrawString("Page Number -" + pageno + "-", printFont, Brushes.Black, margins.Right - 90, y);
            y += 2 * lineheight;

            // Each column is at least as wide as its widest word, so that no word is broken, and
            // shares the rest of the page's width as the grid's columns do; each text is wrapped
            // inside its column, a gap short of the next one.
            int n = dataGridView1.Columns.Count;
            List<string[]> texts = new List<string[]> { dataGridView1.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow row in dataGridView1.Rows)
                texts.Add(row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
            float[] least = new float[n];
            float total = 0, spare = margins.Width;
            for (int i = 0; i < n; i++)
            {
                for (int r = 0; r < texts.Count; r++)
                    foreach (string word in texts[r][i].Split(' '))
                        least[i] = Math.Max(least[i], ev.Graphics.MeasureString(word, r == 0 ? heading : printFont).Width + 6);
                total += dataGridView1.Columns[i].Width;
                spare -= least[i];
            }
            RectangleF[] cols = new RectangleF[n];
            float x = left;
            for (int i = 0; i < n; i++)
            {
                float width = least[i] + Math.Max(0, spare) * dataGridView1.Columns[i].Width / total;
                cols[i] = new RectangleF(x, 0, width - 6, margins.Height);
                x += width;
            }
            y += DrawRow(ev.Graphics, texts[0], heading, cols, y, true) + 0.5f * lineheight;

            while (MbrCount < dataGridView1.Rows.Count && y + DrawRow(ev.Graphics, texts[MbrCount + 1], printFont, cols, y, false) < margins.Bottom)
            {
                y += DrawRow(ev.Graphics, texts[MbrCount + 1], printFont, cols, y, true);
                MbrCount++;
            }
            if (MbrCount < dataGridView1.Rows.Count)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
            {
                ev.Graphics.DrawString(label2.Text, bold, Brushes.Black, left, y + lineheight);
                ev.HasMorePages = false;
            }
        }

        /// <summary>The height of a row, that of its tallest text wrapped in its column; with draw,
        /// the texts are drawn at y.</summary>
        private static float DrawRow(Graphics g, string[] texts, Font font, RectangleF[] cols, float y, bool draw)
        {
            float height = 0;
            for (int i = 0; i < cols.Length; i++)
            {
                SizeF size = g.MeasureString(texts[i], font, cols[i].Size);
                if (draw)
                    g.DrawString(texts[i], font, Brushes.Black, new RectangleF(cols[i].X, y, cols[i].Width, size.Height + 1));
                height = Math.Max(height, size.Height);
            }
            return height;
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
