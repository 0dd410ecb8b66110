// Stands in for Microsoft.Office.Interop.Excel (Excel's object model, which the add-in and the
// program drive through COM): an in-memory Excel with the types and members the project calls.
// Workbooks, sheets, cells, rows, shapes and the selection live in memory; opening and saving
// .xlsx files, printing and the PDF export are in Microsoft.Office.Interop.Excel.Files.cs.
// As in Excel, rows and columns are 1-based, a multi-cell Value is an object[1..r, 1..c] array,
// a single cell's Value is the scalar, and an empty cell is null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFindLookIn { xlFormulas = -4123, xlComments = -4144, xlValues = -4163 }
    public enum XlLookAt { xlWhole = 1, xlPart = 2 }
    public enum XlSearchOrder { xlByRows = 1, xlByColumns = 2 }
    public enum XlSearchDirection { xlNext = 1, xlPrevious = 2 }
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }
    public enum XlFixedFormatType { xlTypePDF = 0, xlTypeXPS = 1 }

    /// <summary>Excel itself: its open workbooks and the selection.</summary>
    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public bool DisplayAlerts { get; set; } = true;
        /// <summary>The last selected Range, or DrawingObjects for selected shapes.</summary>
        public object Selection { get; internal set; }
        public void Quit()
        {
            foreach (Workbook wb in Workbooks.ToList()) wb.Close(false);
        }

        internal static bool IsMissing(object o) { return o == null || o is System.Reflection.Missing; }
    }

    public class Workbooks : IEnumerable<Workbook>
    {
        internal readonly List<Workbook> _list = new List<Workbook>();
        private readonly Application _app;
        private int _newCount;

        internal Workbooks(Application app) { _app = app; }

        public int Count { get { return _list.Count; } }
        public Workbook this[object Index]
        {
            get { return Index is string s ? _list.First(w => w.Name == s) : _list[Convert.ToInt32(Index) - 1]; }
        }

        /// <summary>Reads an .xlsx file (sheets, names, cell values, pictures).</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook wb = new Workbook(_app, System.IO.Path.GetFullPath(Filename));
            ExcelFiles.Load(wb);
            return Activate(wb);
        }

        /// <summary>A new workbook with one empty sheet, named Book1, Book2 and so on.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(_app, "Book" + (++_newCount));
            wb.Sheets.Add();
            return Activate(wb);
        }

        private Workbook Activate(Workbook wb)
        {
            _list.Add(wb);
            _app.ActiveWorkbook = wb;
            return wb;
        }

        public IEnumerator<Workbook> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, string fullName)
        {
            Application = app;
            FullName = fullName;
            Sheets = new Sheets(this);
        }

        public Application Application { get; }
        /// <summary>The file's full path; for a new workbook not yet saved, its name.</summary>
        public string FullName { get; private set; }
        public string Name { get { return System.IO.Path.GetFileName(FullName); } }
        public Sheets Sheets { get; }
        public Sheets Worksheets { get { return Sheets; } }
        public Worksheet ActiveSheet { get; internal set; }

        /// <summary>Writes the workbook as an .xlsx file; the workbook then takes that name.</summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            object AccessMode = null, object ConflictResolution = null, object AddToMru = null,
            object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string file = Application.IsMissing(Filename) ? FullName : Convert.ToString(Filename);
            if (System.IO.Path.GetExtension(file) == "") file += ".xlsx";
            file = System.IO.Path.GetFullPath(file);
            ExcelFiles.Save(this, file);
            FullName = file;
        }

        /// <summary>Closes the workbook; with SaveChanges true it is saved first (to Filename if given).</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool save && save) SaveAs(Filename);
            Application.Workbooks._list.Remove(this);
            if (Application.ActiveWorkbook == this) Application.ActiveWorkbook = Application.Workbooks._list.LastOrDefault();
        }
    }

    /// <summary>The sheets of a workbook, in tab order; Index is 1-based or a sheet name.</summary>
    public class Sheets : IEnumerable<Worksheet>
    {
        internal readonly List<Worksheet> _list = new List<Worksheet>();
        private readonly Workbook _book;

        internal Sheets(Workbook book) { _book = book; }

        public int Count { get { return _list.Count; } }
        public Worksheet this[object Index]
        {
            get { return Index is string s ? _list.First(w => w.Name == s) : _list[Convert.ToInt32(Index) - 1]; }
        }

        /// <summary>As in Excel: a new sheet before the active one (or Before/After a given sheet), made active.</summary>
        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int n = _list.Count + 1;
            while (_list.Any(w => w.Name == "Sheet" + n)) n++;
            Worksheet ws = new Worksheet(_book, "Sheet" + n);
            int pos = Before is Worksheet b ? _list.IndexOf(b)
                : After is Worksheet a ? _list.IndexOf(a) + 1
                : _book.ActiveSheet != null ? _list.IndexOf(_book.ActiveSheet) : _list.Count;
            _list.Insert(pos, ws);
            _book.ActiveSheet = ws;
            return ws;
        }

        internal void Load(Worksheet ws) { _list.Add(ws); }

        public IEnumerator<Worksheet> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public interface _Worksheet
    {
        Range get_Range(object Cell1, object Cell2 = null);
        object Pictures(object Index = null);
        object PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null,
            object IgnorePrintAreas = null);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename = null, object Quality = null,
            object IncludeDocProperties = null, object IgnorePrintAreas = null, object From = null, object To = null,
            object OpenAfterPublish = null, object FixedFormatExtClassPtr = null);
    }

    public class Worksheet : _Worksheet
    {
        public const int MaxRows = 1048576, MaxColumns = 16384;

        internal readonly Dictionary<(int r, int c), object> _values = new Dictionary<(int r, int c), object>();
        internal readonly Dictionary<(int r, int c), int> _colors = new Dictionary<(int r, int c), int>();
        internal readonly List<KeyValuePair<Range, string>> _formats = new List<KeyValuePair<Range, string>>();
        internal readonly Dictionary<int, double> _widths = new Dictionary<int, double>();

        internal Worksheet(Workbook book, string name)
        {
            Parent = book;
            Name = name;
            Shapes = new Shapes(this);
        }

        public string Name { get; set; }
        public Workbook Parent { get; }
        public Application Application { get { return Parent.Application; } }
        public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns, 0); } }
        public Range Rows { get { return new Range(this, 1, 1, MaxRows, MaxColumns, 1); } }
        public Range Columns { get { return new Range(this, 1, 1, MaxRows, MaxColumns, 2); } }
        public Shapes Shapes { get; }

        /// <summary>Range["B3"], Range["A1", "C4"], Range[cell1, cell2].</summary>
        public RangeProperty Range { get { return new RangeProperty(this); } }

        public class RangeProperty
        {
            private readonly Worksheet _sheet;
            internal RangeProperty(Worksheet sheet) { _sheet = sheet; }
            public Range this[object Cell1, object Cell2 = null] { get { return _sheet.get_Range(Cell1, Cell2); } }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return Cells.get_Range(Cell1, Cell2);
        }

        /// <summary>The picture (shape) of that name or 1-based number; throws if there is none.</summary>
        public object Pictures(object Index = null)
        {
            if (Application.IsMissing(Index)) return Shapes.Where(s => s.Type == MsoShapeType.msoPicture).ToList();
            return Shapes.Item(Index);
        }

        public void Activate()
        {
            Parent.ActiveSheet = this;
            Application.ActiveWorkbook = Parent;
        }

        /// <summary>Excel's printing to a device. The stand-in has no printer: the job goes nowhere.</summary>
        public object PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null,
            object IgnorePrintAreas = null)
        {
            return true;
        }

        /// <summary>Excel's renderer: writes a one-page PDF of the sheet's values and shapes.</summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename = null, object Quality = null,
            object IncludeDocProperties = null, object IgnorePrintAreas = null, object From = null, object To = null,
            object OpenAfterPublish = null, object FixedFormatExtClassPtr = null)
        {
            if (Type != XlFixedFormatType.xlTypePDF) throw new NotSupportedException("Only PDF export is available.");
            string file = Application.IsMissing(Filename) ? System.IO.Path.ChangeExtension(Parent.FullName, ".pdf") : Convert.ToString(Filename);
            if (System.IO.Path.GetExtension(file) == "") file += ".pdf";
            ExcelFiles.ExportPdf(this, file);
        }

        internal object GetCell(int r, int c)
        {
            object v;
            return _values.TryGetValue((r, c), out v) ? v : null;
        }

        /// <summary>Numbers are kept as double, as Excel does; null and "" empty the cell.</summary>
        internal void SetCell(int r, int c, object v)
        {
            if (v == null || v is string s && s.Length == 0 || v is DBNull) _values.Remove((r, c));
            else if (v is string || v is bool || v is DateTime) _values[(r, c)] = v;
            else if (v is IConvertible && !(v is char)) _values[(r, c)] = Convert.ToDouble(v);
            else _values[(r, c)] = v.ToString();
        }
    }

    /// <summary>
    /// A rectangle of cells on a sheet. Kind 0 is cells, 1 the rows of Rows, 2 the columns of
    /// Columns/EntireColumn: it decides what the single index [i] and enumeration give.
    /// </summary>
    public class Range : IEnumerable
    {
        private readonly Worksheet _sheet;
        private readonly int _r1, _c1, _r2, _c2, _kind;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, int kind)
        {
            _sheet = sheet; _r1 = r1; _c1 = c1; _r2 = r2; _c2 = c2; _kind = kind;
        }

        internal bool Contains(int r, int c) { return r >= _r1 && r <= _r2 && c >= _c1 && c <= _c2; }
        internal int FirstRow { get { return _r1; } }
        internal int LastRow { get { return _r2; } }
        internal int FirstColumn { get { return _c1; } }
        internal int LastColumn { get { return _c2; } }

        public Worksheet Worksheet { get { return _sheet; } }
        public Application Application { get { return _sheet.Application; } }
        public int Row { get { return _r1; } }
        public int Column { get { return _c1; } }
        public int Count { get { return _kind == 1 ? _r2 - _r1 + 1 : _kind == 2 ? _c2 - _c1 + 1 : (_r2 - _r1 + 1) * (_c2 - _c1 + 1); } }
        public Range Cells { get { return new Range(_sheet, _r1, _c1, _r2, _c2, 0); } }
        public Range Rows { get { return new Range(_sheet, _r1, _c1, _r2, _c2, 1); } }
        public Range Columns { get { return new Range(_sheet, _r1, _c1, _r2, _c2, 2); } }
        public Range EntireColumn { get { return new Range(_sheet, 1, _c1, Worksheet.MaxRows, _c2, 2); } }
        public Font Font { get { return new Font(this); } }

        /// <summary>The i-th row (of Rows), column (of Columns) or cell (row by row), 1-based.</summary>
        public Range this[int RowIndex]
        {
            get
            {
                if (_kind == 1) return new Range(_sheet, _r1 + RowIndex - 1, _c1, _r1 + RowIndex - 1, _c2, 0);
                if (_kind == 2) return new Range(_sheet, _r1, _c1 + RowIndex - 1, _r2, _c1 + RowIndex - 1, 0);
                int w = _c2 - _c1 + 1;
                return this[(RowIndex - 1) / w + 1, (RowIndex - 1) % w + 1];
            }
        }

        public Range this[int RowIndex, int ColumnIndex]
        {
            get { return new Range(_sheet, _r1 + RowIndex - 1, _c1 + ColumnIndex - 1, _r1 + RowIndex - 1, _c1 + ColumnIndex - 1, 0); }
        }

        /// <summary>Dates come back as DateTime.</summary>
        public object Value { get { return GetValue(false); } set { SetValue(value); } }
        /// <summary>Dates come back as their serial number.</summary>
        public object Value2 { get { return GetValue(true); } set { SetValue(value); } }

        private object GetValue(bool serialDates)
        {
            Func<int, int, object> cell = (r, c) =>
            {
                object v = _sheet.GetCell(r, c);
                return serialDates && v is DateTime d ? d.ToOADate() : v;
            };
            if (_r1 == _r2 && _c1 == _c2) return cell(_r1, _c1);
            Array a = Array.CreateInstance(typeof(object), new[] { _r2 - _r1 + 1, _c2 - _c1 + 1 }, new[] { 1, 1 });
            foreach (var k in _sheet._values.Keys.Where(k => Contains(k.r, k.c)).ToList())
                a.SetValue(cell(k.r, k.c), k.r - _r1 + 1, k.c - _c1 + 1);
            return a;
        }

        /// <summary>An array fills the cells it covers; a single value fills every cell.</summary>
        private void SetValue(object value)
        {
            Array a = value as Array;
            if (a != null && a.Rank <= 2)
            {
                bool two = a.Rank == 2;
                int rows = two ? a.GetLength(0) : 1, cols = a.GetLength(two ? 1 : 0);
                for (int i = 0; i < rows && _r1 + i <= _r2; i++)
                    for (int j = 0; j < cols && _c1 + j <= _c2; j++)
                        _sheet.SetCell(_r1 + i, _c1 + j, two ? a.GetValue(a.GetLowerBound(0) + i, a.GetLowerBound(1) + j)
                                                         : a.GetValue(a.GetLowerBound(0) + j));
                return;
            }
            if (value == null || value is string s && s.Length == 0)
            {
                ClearContents();
                return;
            }
            for (int r = _r1; r <= _r2; r++)
                for (int c = _c1; c <= _c2; c++)
                    _sheet.SetCell(r, c, value);
        }

        public object ClearContents()
        {
            foreach (var k in _sheet._values.Keys.Where(k => Contains(k.r, k.c)).ToList()) _sheet._values.Remove(k);
            return true;
        }

        /// <summary>The number format of the first cell; setting it applies to the whole range.</summary>
        public object NumberFormat
        {
            get
            {
                var f = _sheet._formats.LastOrDefault(p => p.Key.Contains(_r1, _c1));
                return f.Value ?? "General";
            }
            set { _sheet._formats.Add(new KeyValuePair<Range, string>(Cells, Convert.ToString(value))); }
        }

        /// <summary>
        /// As Excel's Find: the next (or previous) cell after After (default: the first cell),
        /// searching by rows or by columns and wrapping around; null when nothing matches. What is
        /// matched as text with Excel's wildcards * and ?.
        /// </summary>
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null,
            object SearchOrder = null, object SearchDirection = null, object MatchCase = null,
            object MatchByte = null, object SearchFormat = null)
        {
            string pattern = Regex.Escape(Convert.ToString(What)).Replace(@"\*", ".*").Replace(@"\?", ".");
            if (!(LookAt is XlLookAt la && la == XlLookAt.xlPart)) pattern = "^" + pattern + "$";
            Regex re = new Regex(pattern, MatchCase is bool mc && mc ? RegexOptions.Singleline : RegexOptions.Singleline | RegexOptions.IgnoreCase);
            bool byColumns = SearchOrder is XlSearchOrder so && so == XlSearchOrder.xlByColumns;
            bool previous = SearchDirection is XlSearchDirection sd && sd == XlSearchDirection.xlPrevious;
            Func<int, int, long> order = (r, c) => byColumns ? (long)c * Worksheet.MaxRows + r : (long)r * Worksheet.MaxColumns + c;
            Range after = After as Range;
            long from = after != null ? order(after.Row, after.Column) : order(_r1, _c1);
            var found = _sheet._values.Where(p => Contains(p.Key.r, p.Key.c) && re.IsMatch(Convert.ToString(p.Value)))
                                      .Select(p => p.Key).OrderBy(k => order(k.r, k.c)).ToList();
            if (found.Count == 0) return null;
            var hit = previous ? found.LastOrDefault(k => order(k.r, k.c) < from) : found.FirstOrDefault(k => order(k.r, k.c) > from);
            if (hit == default((int, int))) hit = previous ? found.Last() : found.First();
            return new Range(_sheet, hit.r, hit.c, hit.r, hit.c, 0);
        }

        /// <summary>"$B$3" or "$A$1:$C$4" (or R1C1 style); RowAbsolute/ColumnAbsolute false drop the "$".</summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            bool ra = !(RowAbsolute is bool b1) || b1, ca = !(ColumnAbsolute is bool b2) || b2;
            Func<int, int, string> one = (r, c) => ReferenceStyle == XlReferenceStyle.xlR1C1
                ? "R" + r + "C" + c
                : (ca ? "$" : "") + ColumnName(c) + (ra ? "$" : "") + r;
            string a = one(_r1, _c1);
            return _r1 == _r2 && _c1 == _c2 ? a : a + ":" + one(_r2, _c2);
        }

        /// <summary>A range given by addresses ("B3", "A1:C4") or ranges, relative to this range's first cell.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range a = Resolve(Cell1);
            Range b = Application.IsMissing(Cell2) ? a : Resolve(Cell2);
            return new Range(_sheet, Math.Min(a._r1, b._r1), Math.Min(a._c1, b._c1), Math.Max(a._r2, b._r2), Math.Max(a._c2, b._c2), 0);
        }

        private Range Resolve(object cell)
        {
            Range given = cell as Range;
            if (given != null) return given;
            string[] parts = Convert.ToString(cell).Split(':');
            int[] p1 = ParseCell(parts[0]), p2 = ParseCell(parts[parts.Length - 1]);
            return new Range(_sheet, _r1 + Math.Min(p1[0], p2[0]) - 1, _c1 + Math.Min(p1[1], p2[1]) - 1,
                                     _r1 + Math.Max(p1[0], p2[0]) - 1, _c1 + Math.Max(p1[1], p2[1]) - 1, 0);
        }

        private static int[] ParseCell(string address)
        {
            Match m = Regex.Match(address.Trim(), @"^\$?([A-Za-z]{1,3})\$?([0-9]{1,7})$");
            if (!m.Success) throw new ArgumentException("Not a cell address: " + address);
            int c = 0;
            foreach (char ch in m.Groups[1].Value.ToUpperInvariant()) c = c * 26 + (ch - 'A' + 1);
            int r = int.Parse(m.Groups[2].Value);
            if (r < 1 || r > Worksheet.MaxRows || c > Worksheet.MaxColumns) throw new ArgumentException("Not a cell address: " + address);
            return new[] { r, c };
        }

        internal static string ColumnName(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        /// <summary>Makes this range the selection (and its sheet the active one).</summary>
        public object Select()
        {
            _sheet.Activate();
            _sheet.Application.Selection = this;
            return true;
        }

        /// <summary>Sets each column's width (in characters) to fit its longest value; wide (CJK) characters count twice.</summary>
        public object AutoFit()
        {
            foreach (var g in _sheet._values.Where(p => Contains(p.Key.r, p.Key.c)).GroupBy(p => p.Key.c))
            {
                int len = g.Max(p => Convert.ToString(p.Value).Sum(ch => ch >= '\u1100' ? 2 : 1));
                _sheet._widths[g.Key] = Math.Min(255, len + 1.5);
            }
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++) yield return this[i];
        }
    }

    public class Font
    {
        private readonly Range _range;
        internal Font(Range range) { _range = range; }

        /// <summary>An OLE colour (0x00BBGGRR), as ColorTranslator.ToOle gives; black when unset.</summary>
        public object Color
        {
            get
            {
                int v;
                return (double)(_range.Worksheet._colors.TryGetValue((_range.Row, _range.Column), out v) ? v : 0);
            }
            set
            {
                for (int r = _range.FirstRow; r <= _range.LastRow; r++)
                    for (int c = _range.FirstColumn; c <= _range.LastColumn; c++)
                        _range.Worksheet._colors[(r, c)] = Convert.ToInt32(value);
            }
        }
    }

    public class Shapes : IEnumerable<Shape>
    {
        internal readonly List<Shape> _list = new List<Shape>();
        private readonly Worksheet _sheet;

        internal Shapes(Worksheet sheet) { _sheet = sheet; }

        public int Count { get { return _list.Count; } }

        /// <summary>By 1-based number or by name.</summary>
        public Shape Item(object Index)
        {
            Shape s = Index is string name ? _list.FirstOrDefault(x => x.Name == name) : _list[Convert.ToInt32(Index) - 1];
            if (s == null) throw new ArgumentException("No shape named " + Index);
            return s;
        }

        /// <summary>A text box at Left/Top with Width/Height, in points, named "TextBox n".</summary>
        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            return Add("TextBox", MsoShapeType.msoTextBox, Left, Top, Width, Height);
        }

        internal Shape Add(string baseName, MsoShapeType type, float left, float top, float width, float height)
        {
            Shape s = new Shape(_sheet, baseName + " " + (_list.Count + 1), type) { Left = left, Top = top, Width = width, Height = height };
            _list.Add(s);
            return s;
        }

        public IEnumerator<Shape> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selection when shapes are selected, as in Excel: its ShapeRange holds them.</summary>
    public class DrawingObjects
    {
        internal DrawingObjects(ShapeRange shapes) { ShapeRange = shapes; }
        public ShapeRange ShapeRange { get; }
    }

    /// <summary>Shapes taken together; Item is 1-based or a name.</summary>
    public class ShapeRange : IEnumerable<Shape>
    {
        private readonly List<Shape> _list;
        internal ShapeRange(IEnumerable<Shape> shapes) { _list = shapes.ToList(); }

        public int Count { get { return _list.Count; } }
        public Shape Item(object Index) { return Index is string n ? _list.First(s => s.Name == n) : _list[Convert.ToInt32(Index) - 1]; }
        public IEnumerator<Shape> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A drawing object: a text box, an auto shape or a picture. Positions are in points.</summary>
    public class Shape
    {
        internal string _text = "";
        internal byte[] _picture;

        internal Shape(Worksheet sheet, string name, MsoShapeType type)
        {
            Parent = sheet;
            Name = name;
            Type = type;
        }

        public Worksheet Parent { get; }
        public string Name { get; set; }
        public MsoShapeType Type { get; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public TextFrame TextFrame { get { return new TextFrame(this); } }
        public FillFormat Fill { get { return new FillFormat(this); } }

        /// <summary>Makes this shape the selection.</summary>
        public void Select()
        {
            Parent.Activate();
            Parent.Application.Selection = new DrawingObjects(new ShapeRange(new[] { this }));
        }
    }

    public class TextFrame
    {
        private readonly Shape _shape;
        internal TextFrame(Shape shape) { _shape = shape; }

        /// <summary>The characters from Start (1-based) for Length; the whole text when both are missing.</summary>
        public Characters Characters(object Start = null, object Length = null)
        {
            int start = Application.IsMissing(Start) ? 1 : Convert.ToInt32(Start);
            int length = Application.IsMissing(Length) ? -1 : Convert.ToInt32(Length);
            return new Characters(_shape, start, length);
        }
    }

    public class Characters
    {
        private readonly Shape _shape;
        private readonly int _start, _length;
        internal Characters(Shape shape, int start, int length) { _shape = shape; _start = start; _length = length; }

        public string Text
        {
            get
            {
                int i = Math.Min(_start - 1, _shape._text.Length);
                return _length < 0 ? _shape._text.Substring(i) : _shape._text.Substring(i, Math.Min(_length, _shape._text.Length - i));
            }
            set
            {
                int i = Math.Min(_start - 1, _shape._text.Length);
                int n = _length < 0 ? _shape._text.Length - i : Math.Min(_length, _shape._text.Length - i);
                _shape._text = _shape._text.Remove(i, n).Insert(i, value ?? "");
            }
        }
    }

    public class FillFormat
    {
        private readonly Shape _shape;
        internal FillFormat(Shape shape) { _shape = shape; }

        /// <summary>Fills the shape with the picture in that file; the file is read now, as Excel does.</summary>
        public void UserPicture(string PictureFile)
        {
            _shape._picture = System.IO.File.ReadAllBytes(PictureFile);
        }
    }
}
