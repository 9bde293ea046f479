namespace Microsoft.Office.Interop.Word
{
    public class Application { public bool Visible; public Documents Documents; public Selection Selection; }
    public class Documents { public _Document Add(ref object a, ref object b, ref object c, ref object d) { return null; }
      public _Document Open(ref object a1, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8, ref object a9, ref object a10, ref object a11, ref object a12, ref object a13, ref object a14, ref object a15) { return null; } }
    public class _Document { public Tables Tables; public MailMerge MailMerge; public bool Saved; public void Select() {} public void Save() {} public void Close(ref object a, ref object b, ref object c) {} }
    public class Tables { public Table this[int i] { get { return null; } } }
    public class Table { public Cell Cell(int r, int c) { return null; } public Rows Rows; }
    public class Rows { public object Add(ref object a) { return null; } }
    public class Cell { public Range Range; }
    public class Range { public void InsertAfter(string s) {} }
    public class Selection { public ParagraphFormat ParagraphFormat; public Range Range; public void TypeText(string s) {} public void TypeParagraph() {} public void InsertDateTime(ref object a, ref object b, ref object c, ref object d, ref object e) {} }
    public class ParagraphFormat { public float SpaceAfter; public WdLineSpacing LineSpacingRule; public WdParagraphAlignment Alignment; }
    public class MailMerge { public MailMergeFields Fields; public WdMailMergeDestination Destination; public void CreateDataSource(ref object a1, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8, ref object a9) {} public void Execute(ref object a) {} }
    public class MailMergeFields { public object Add(Range r, string n) { return null; } }
    public enum WdLineSpacing { wdLineSpaceSingle, wdLineSpace1pt5, wdLineSpaceDouble }
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight, wdAlignParagraphJustify }
    public enum WdMailMergeDestination { wdSendToNewDocument }
}
