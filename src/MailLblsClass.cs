using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Organization
{
    /// <summary>
    /// Prints mailing labels for the contact list: sheets of 2.625 by 1 inch labels, three across and
    /// ten down, each with the name, the first address line, the second where it is not empty, and
    /// the city line.
    /// </summary>
    public class MailLblsClass
    {
        private static string[,] labels;
        private static int labelcount;
        private static int nextlabel;

        /// <summary>addrs holds, for each label i, the name in [0, i], the address lines in [1, i] and
        /// [2, i] and the city line in [3, i].</summary>
        public static void LabelSetUP(string[,] addrs, int count)
        {
            labels = addrs;
            labelcount = count;
            nextlabel = 0;
            PrintDocument pd = new PrintDocument();
            PrintDialog pdg = new PrintDialog();
            pdg.AllowPrintToFile = false;
            if (pdg.ShowDialog() == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = false;
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.PrinterSettings.Copies = pdg.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pdg.PrinterSettings.PrinterName;
                pd.Print();
            }
            pdg.Reset();
        }

        // Positions in points (1/72 inch): the sheet's top margin, its left margin, the distance from
        // one label to the next across and down, and the text's inset on the label.
        private const float top = 36, left = 13.5f, across = 198, down = 72, inset = 9;

        private static void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Drawn in points, which Mono's printing takes whatever the page unit.
            ev.Graphics.PageUnit = GraphicsUnit.Point;
            Font font = new Font("Times New Roman", 10, FontStyle.Regular);
            float lineheight = font.GetHeight(72f);
            for (int slot = 0; slot < 30 && nextlabel < labelcount; slot++, nextlabel++)
            {
                float x = left + inset + (slot % 3) * across;
                float y = top + inset / 2 + (slot / 3) * down;
                foreach (string line in new[] { labels[0, nextlabel], labels[1, nextlabel], labels[2, nextlabel], labels[3, nextlabel] })
                {
                    if (string.IsNullOrEmpty(line))
                        continue;
                    ev.Graphics.DrawString(line, font, Brushes.Black, x, y);
                    y += lineheight;
                }
            }
            ev.HasMorePages = nextlabel < labelcount;
        }
    }
}
