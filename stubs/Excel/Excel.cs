// Stand-in for Excel automation (Excel is not available here): keeps the cell values and number formats written and saves them with ClosedXML; pivot tables and charts are accepted and not drawn.
using System;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Excel
{
    public enum XlRangeValueDataType { xlRangeValueDefault = 10 }
    public enum XlPivotTableSourceType { xlDatabase = 1 }
    public enum XlOrder { xlDownThenOver = 1 }
    public enum XlPivotFormatType { xlPTNone = 21 }
    public enum XlPivotFieldOrientation { xlHidden = 0, xlRowField = 1, xlColumnField = 2, xlPageField = 3, xlDataField = 4 }
    public enum XlChartLocation { xlLocationAsNewSheet = 1, xlLocationAsObject = 2, xlLocationAutomatic = 3 }

    public class ApplicationClass
    {
        public Workbooks Workbooks = new Workbooks();
        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
    }

    public class Workbooks
    {
        /// <summary>Opens the workbook file; the other arguments of Excel's Open are accepted and ignored.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(new XLWorkbook(Filename), Filename);
        }

        public Workbook Add(object Template = null)
        {
            XLWorkbook wb = new XLWorkbook();
            wb.Worksheets.Add("Sheet1");
            return new Workbook(wb, null);
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Book;
        string path;
        public Sheets Worksheets;
        public Charts Charts = new Charts();

        internal Workbook(XLWorkbook book, string path)
        {
            Book = book;
            this.path = path;
            Worksheets = new Sheets(this);
        }

        public void Save() { if (path == null) throw new InvalidOperationException("Workbook has no file: use SaveAs."); Book.Save(); }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null,
            object CreateBackup = null, object AccessMode = null, object ConflictResolution = null, object AddToMru = null, object TextCodepage = null,
            object TextVisualLayout = null, object Local = null)
        {
            // FileFormat, the passwords and the other arguments are ignored. Excel writes the
            // chosen format and protects the file with the given password.
            path = (string)Filename;
            Book.SaveAs(path);
        }

        /// <summary>Records the pivot table under its name on the destination sheet; nothing is drawn.</summary>
        public PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand,
            object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery,
            object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
        {
            Range dest = (Range)TableDestination;
            PivotTable pt = new PivotTable(dest);
            dest.Sheet.pivots[(string)TableName] = pt;
            return pt;
        }
    }

    public class Sheets
    {
        readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }

        /// <summary>1-based, in sheet order.</summary>
        public object this[object Index] { get { return new Worksheet(book.Book.Worksheet(Convert.ToInt32(Index))); } }

        /// <summary>Adds a sheet in front of the first sheet, as Excel does in front of the active one.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            string name = "Sheet" + (book.Book.Worksheets.Count + 1);
            for (int n = book.Book.Worksheets.Count + 2; book.Book.Worksheets.Contains(name); n++) name = "Sheet" + n;
            // Before, After, Count and Type are ignored and exactly one worksheet is added. Excel
            // places Count sheets before or after the sheet it is given.
            return new Worksheet(book.Book.Worksheets.Add(name, 1));
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal readonly Dictionary<string, PivotTable> pivots = new Dictionary<string, PivotTable>();
        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; }

        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }

        public Range get_Range(object Cell1, object Cell2)
        {
            string a = Cell1.ToString();
            if (Cell2 != null && !(Cell2 is System.Reflection.Missing)) a += ":" + Cell2;
            return new Range(this, Sheet.Range(a));
        }

        public Range Cells { get { return new Range(this, Sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); } }

        /// <summary>
        /// Only a name is accepted, since a number fails the string cast. Excel also takes a pivot
        /// table's index.
        /// </summary>
        public object PivotTables(object Index) { return pivots[(string)Index]; }
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        readonly IXLRange range;
        internal Range(Worksheet sheet, IXLRange range) { Sheet = sheet; this.range = range; }

        public void set_Value(object RangeValueDataType, object value)
        {
            XLCellValue v = value == null || value is DBNull ? Blank.Value : XLCellValue.FromObject(value);
            // Every cell gets the same single value. Excel fills the cells element by element when
            // given an array.
            foreach (IXLCell c in range.Cells(false)) c.Value = v;
        }

        public string NumberFormatLocal
        {
            get { return range.FirstCell().Style.NumberFormat.Format; }
            // The format text is stored as given, with no translation, whereas Excel reads
            // NumberFormatLocal in the user's local format codes.
            set { foreach (IXLCell c in range.Cells(false)) c.Style.NumberFormat.Format = value; }
        }

        public Font Font { get; } = new Font();

        public int Count { get { return range.RowCount() * range.ColumnCount(); } }

        /// <summary>The cell at RowIndex/ColumnIndex (1-based, from this range's first cell); setting it writes the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).set_Value(null, value); }
        }

        Range Cell(object r, object c)
        {
            IXLCell first = range.FirstCell();
            IXLCell cell = Sheet.Sheet.Cell(first.Address.RowNumber + Convert.ToInt32(r) - 1, first.Address.ColumnNumber + Convert.ToInt32(c) - 1);
            return new Range(Sheet, Sheet.Sheet.Range(cell, cell));
        }
    }

    /// <summary>Font settings are accepted and not applied.</summary>
    public class Font
    {
        public object Size { get; set; }
        public object Bold { get; set; }
        public object ColorIndex { get; set; }
    }

    /// <summary>A pivot table that is recorded and not drawn; its data body is its destination cell.</summary>
    public class PivotTable
    {
        readonly Range destination;
        readonly Dictionary<int, PivotField> fields = new Dictionary<int, PivotField>();
        internal PivotTable(Range destination) { this.destination = destination; }

        public void Format(XlPivotFormatType Format) { }

        public object PivotFields(object Index)
        {
            int i = Convert.ToInt32(Index);
            PivotField f;
            if (!fields.TryGetValue(i, out f)) fields[i] = f = new PivotField();
            return f;
        }

        public Range DataBodyRange { get { return destination; } }
    }

    public class PivotField
    {
        public XlPivotFieldOrientation Orientation { get; set; }
        public void set_Subtotals(object Index, object value) { }
    }

    public class Charts
    {
        public object Add(object Before = null, object After = null, object Count = null, object Type = null) { return new Chart(); }
    }

    /// <summary>A chart that is accepted and not drawn.</summary>
    public class Chart
    {
        public Chart Location(XlChartLocation Where, object Name = null) { return this; }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Named only by alias directives in the code; nothing in it is used.</summary>
    public static class _Ns { }
}
