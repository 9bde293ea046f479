// Stand-in for Microsoft Office's Word object model, which cannot be had here. It holds only the
// members that MkContactList calls, and does the mail merge for real: CreateDataSource writes the
// data file with its header fields, a table's rows are saved in it (CSV), and Execute makes one
// letter per data row from the typed text, the paragraphs and the merge fields, written as the text
// file LettersN.txt in the working folder, a page break between letters. Alignment and spacing are
// kept but change nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdLineSpacing { wdLineSpaceSingle = 0, wdLineSpace1pt5 = 1, wdLineSpaceDouble = 2 }

    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }

    public enum WdMailMergeDestination { wdSendToNewDocument = 0 }

    public class Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; }
        public Selection Selection { get { return Documents.Active.Selection; } }

        public Application()
        {
            Documents = new Documents();
        }
    }

    public class Documents
    {
        private readonly List<_Document> open = new List<_Document>();
        internal _Document Active { get; set; }

        internal void Opened(_Document doc)
        {
            open.Add(doc);
            Active = doc;
        }

        internal void Closed(_Document doc)
        {
            open.Remove(doc);
            Active = open.LastOrDefault();
        }

        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            _Document doc = new _Document(this, null);
            Opened(doc);
            return doc;
        }

        /// <summary>Opens a data file written by CreateDataSource or Save: its table, one CSV line a row.</summary>
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog)
        {
            _Document doc = new _Document(this, FileName.ToString());
            doc.Tables.Add(new Table(Csv.Read(File.ReadAllText(doc.FullName))));
            Opened(doc);
            return doc;
        }
    }

    public class _Document
    {
        private readonly Documents documents;
        // The text typed into the document; a MergeField stands where a merge field was added.
        internal readonly List<object> content = new List<object>();

        internal _Document(Documents documents, string fullname)
        {
            this.documents = documents;
            FullName = fullname;
            Tables = new Tables();
            MailMerge = new MailMerge(this);
            Selection = new Selection(this);
        }

        public string FullName { get; private set; }
        public Tables Tables { get; }
        public MailMerge MailMerge { get; }
        public bool Saved { get; set; }
        internal Selection Selection { get; }

        public void Select()
        {
            documents.Active = this;
        }

        /// <summary>Writes the document's first table to its file.</summary>
        public void Save()
        {
            File.WriteAllText(FullName, Csv.Write(Tables[1].cells));
            Saved = true;
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (SaveChanges is bool && (bool)SaveChanges && !Saved && FullName != null)
                Save();
            documents.Closed(this);
        }
    }

    internal class MergeField
    {
        internal string Name;
    }

    public class Tables
    {
        private readonly List<Table> tables = new List<Table>();

        internal void Add(Table table)
        {
            tables.Add(table);
        }

        /// <summary>Counted from 1, as in Word.</summary>
        public Table this[int Index] { get { return tables[Index - 1]; } }
    }

    public class Table
    {
        internal readonly List<List<string>> cells;

        internal Table(List<List<string>> cells)
        {
            this.cells = cells;
            Rows = new Rows(this);
        }

        public Rows Rows { get; }

        /// <summary>Row and column counted from 1.</summary>
        public Cell Cell(int Row, int Column)
        {
            return new Cell(this, Row - 1, Column - 1);
        }
    }

    public class Rows
    {
        private readonly Table table;

        internal Rows(Table table)
        {
            this.table = table;
        }

        /// <summary>Adds an empty row at the end of the table.</summary>
        public object Add(ref object BeforeRow)
        {
            table.cells.Add(table.cells[0].Select(c => "").ToList());
            return null;
        }
    }

    public class Cell
    {
        internal Cell(Table table, int row, int column)
        {
            Range = new Range(text => table.cells[row][column] += text);
        }

        public Range Range { get; }
    }

    /// <summary>A place in a document: a table cell's end, or the selection's insertion point.</summary>
    public class Range
    {
        internal readonly Action<object> insert;

        internal Range(Action<string> insert)
        {
            this.insert = o => insert((string)o);
        }

        internal Range(List<object> content)
        {
            insert = o => content.Add(o);
        }

        public void InsertAfter(string Text)
        {
            insert(Text);
        }
    }

    public class Selection
    {
        private readonly _Document doc;

        internal Selection(_Document doc)
        {
            this.doc = doc;
            ParagraphFormat = new ParagraphFormat();
        }

        public ParagraphFormat ParagraphFormat { get; }
        public Range Range { get { return new Range(doc.content); } }

        public void TypeText(string Text)
        {
            doc.content.Add(Text);
        }

        public void TypeParagraph()
        {
            doc.content.Add("\r\n");
        }

        /// <summary>Types today's date in the format given (Word's day and month codes are .NET's).</summary>
        public void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth, ref object DateLanguage, ref object CalendarType)
        {
            doc.content.Add(DateTime.Now.ToString(DateTimeFormat.ToString()));
        }
    }

    public class ParagraphFormat
    {
        public float SpaceAfter { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class MailMergeFields
    {
        public object Add(Range Range, string Name)
        {
            Range.insert(new MergeField { Name = Name });
            return null;
        }
    }

    public class MailMerge
    {
        private readonly _Document doc;
        private string datasource;

        internal MailMerge(_Document doc)
        {
            this.doc = doc;
            Fields = new MailMergeFields();
        }

        public MailMergeFields Fields { get; }
        public WdMailMergeDestination Destination { get; set; }

        /// <summary>Writes the data file Name: a header row of the fields in HeaderRecord
        /// (comma-separated) and one empty row; the document merges from it.</summary>
        public void CreateDataSource(ref object Name, ref object PasswordDocument, ref object WritePasswordDocument, ref object HeaderRecord,
            ref object MSQuery, ref object SQLStatement, ref object SQLStatement1, ref object Connection, ref object LinkToSource)
        {
            datasource = Name.ToString();
            List<string> header = HeaderRecord.ToString().Split(',').Select(f => f.Trim()).ToList();
            File.WriteAllText(datasource, Csv.Write(new List<List<string>> { header, header.Select(f => "").ToList() }));
        }

        /// <summary>Makes one letter per data row, each merge field replaced by that row's value.</summary>
        public void Execute(ref object Pause)
        {
            List<List<string>> rows = Csv.Read(File.ReadAllText(datasource));
            List<string> header = rows[0];
            StringBuilder letters = new StringBuilder();
            foreach (List<string> row in rows.Skip(1))
            {
                if (letters.Length > 0)
                    letters.Append("\f");
                foreach (object part in doc.content)
                {
                    MergeField field = part as MergeField;
                    letters.Append(field == null ? (string)part : row[header.IndexOf(field.Name)]);
                }
                letters.Append("\r\n");
            }
            int n = 1;
            while (File.Exists("Letters" + n + ".txt"))
                n++;
            File.WriteAllText("Letters" + n + ".txt", letters.ToString());
        }
    }

    /// <summary>The table of a data file as CSV: values holding a comma, quote or line break quoted.</summary>
    internal static class Csv
    {
        internal static string Write(List<List<string>> rows)
        {
            return string.Concat(rows.Select(r => string.Join(",", r.Select(v =>
                v.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + v.Replace("\"", "\"\"") + "\"" : v)) + "\r\n"));
        }

        internal static List<List<string>> Read(string text)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                        value.Append(text[++i]);
                    else if (c == '"')
                        quoted = false;
                    else
                        value.Append(c);
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    row.Add(value.ToString());
                    value.Clear();
                }
                else if (c == '\n')
                {
                    row.Add(value.ToString());
                    value.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else if (c != '\r')
                    value.Append(c);
            }
            return rows;
        }
    }
}
