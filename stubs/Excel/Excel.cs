// Stand-in for Microsoft Office's Excel object model, which cannot be had here. It holds only the
// members that Export2XL calls. A sheet keeps the values written into its cells, and each time a
// whole range is worked on (AutoFormat, AutoFit, Replace) it saves itself as a CSV file named after
// the sheet in the working folder, so an export can be read. Formatting calls do nothing; a sheet
// name over 31 characters is refused, as Excel refuses it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlEnableSelection { xlNoRestrictions = 0 }

    public enum XlRangeAutoFormat { xlRangeAutoFormatClassic2 = 2 }

    public class Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; }
        public _Worksheet ActiveSheet { get { return Workbooks.Last().ActiveSheet; } }

        public Application()
        {
            Workbooks = new Workbooks();
        }
    }

    public class Workbooks : List<Workbook>
    {
        public Workbook Add()
        {
            Workbook book = new Workbook();
            base.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        public _Worksheet ActiveSheet { get; } = new _Worksheet();
    }

    public class _Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> values = new Dictionary<Tuple<int, int>, object>();
        private string file;

        private string name = "Sheet1";

        /// <summary>As in Excel, a sheet name longer than 31 characters is refused.</summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (value.Length > 31)
                    throw new ArgumentException("A sheet name holds at most 31 characters: " + value);
                name = value;
            }
        }
        public XlEnableSelection EnableSelection { get; set; }
        public Range Cells { get { return new Range(this, 1, 1, 0, 0); } }
        public Range Columns { get { return Cells; } }

        /// <summary>Takes A1 references: a cell ("A1"), or whole columns ("C:C", "A:J").</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int[] first = Parse(Cell1.ToString().Split(':')[0]);
            string last = Cell2 is string ? (string)Cell2 : Cell1.ToString().Split(':').Last();
            int[] end = Parse(last);
            return new Range(this, Math.Max(first[0], 1), first[1], end[0], end[1]);
        }

        // Returns { row, column }; a row of 0 means the whole column.
        private static int[] Parse(string reference)
        {
            Match m = Regex.Match(reference.Trim().ToUpperInvariant(), "^([A-Z]+)([0-9]*)$");
            if (!m.Success)
                throw new ArgumentException("Not a cell reference: " + reference);
            int col = 0;
            foreach (char c in m.Groups[1].Value)
                col = col * 26 + (c - 'A' + 1);
            return new[] { m.Groups[2].Value == "" ? 0 : int.Parse(m.Groups[2].Value), col };
        }

        /// <summary>Writes the sheet as CSV, one line a row up to the last row that holds a value. A
        /// file of that name left by another sheet is kept: this one gets " (2)", " (3)" and so on.</summary>
        internal void Save()
        {
            int rows = values.Count == 0 ? 0 : values.Keys.Max(k => k.Item1);
            int cols = values.Count == 0 ? 0 : values.Keys.Max(k => k.Item2);
            StringBuilder csv = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                List<string> line = new List<string>();
                for (int c = 1; c <= cols; c++)
                {
                    object v;
                    string s = values.TryGetValue(Tuple.Create(r, c), out v) && v != null ? v.ToString() : "";
                    if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                        s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    line.Add(s);
                }
                csv.Append(string.Join(",", line)).Append("\r\n");
            }
            if (file == null)
            {
                file = Name + ".csv";
                for (int n = 2; File.Exists(file); n++)
                    file = Name + " (" + n + ").csv";
            }
            File.WriteAllText(file, csv.ToString());
        }
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int row1, col1, row2, col2;   // row2 or col2 of 0: no end

        internal Range(_Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
        }

        public object NumberFormat { get; set; }

        /// <summary>The cell at a row and column counted from the range's top left, both from 1.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object v;
                sheet.values.TryGetValue(Key(RowIndex, ColumnIndex), out v);
                return v;
            }
            set { sheet.values[Key(RowIndex, ColumnIndex)] = value; }
        }

        private Tuple<int, int> Key(object row, object col)
        {
            return Tuple.Create(row1 + Convert.ToInt32(row) - 1, col1 + Convert.ToInt32(col) - 1);
        }

        private bool Holds(Tuple<int, int> cell)
        {
            return cell.Item1 >= row1 && (row2 == 0 || cell.Item1 <= row2)
                && cell.Item2 >= col1 && (col2 == 0 || cell.Item2 <= col2);
        }

        public object Merge(object Across)
        {
            return null;
        }

        public object AutoFormat(XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width)
        {
            sheet.Save();
            return null;
        }

        public object AutoFit()
        {
            sheet.Save();
            return null;
        }

        /// <summary>Replaces What by Replacement inside the text of every cell of the range; case is
        /// ignored unless MatchCase is true. Returns true.</summary>
        public bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat)
        {
            RegexOptions options = MatchCase is bool && (bool)MatchCase ? RegexOptions.None : RegexOptions.IgnoreCase;
            foreach (Tuple<int, int> cell in sheet.values.Keys.Where(Holds).ToList())
            {
                object v = sheet.values[cell];
                if (v != null)
                    sheet.values[cell] = Regex.Replace(v.ToString(), Regex.Escape(What.ToString()), Replacement.ToString().Replace("$", "$$"), options);
            }
            sheet.Save();
            return true;
        }
    }
}
