// Stand-in for FarPoint Spread for Windows Forms (commercial, not available): the sheet model
// (SheetView, its cells, rows, columns, spans) and the evaluation of the formulas that the code
// and the templates put on cells (arithmetic, comparisons, SUM, SUMPRODUCT, ROUND, MAX, MIN, ABS,
// IF over A1 references and ranges). Written from the callers; only the members they use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>What one cell holds.</summary>
    internal class CellData
    {
        public object Value;
        public string Formula;
        public string Note;
        public object Tag;
        public BaseCellType CellType;
        public bool? Locked;
        public Font Font;
        public Color BackColor = Color.Empty;
        public Color ForeColor = Color.Empty;
        public ComplexBorder Border;
        public CellHorizontalAlignment HorizontalAlignment = CellHorizontalAlignment.General;
        public Color NoteIndicatorColor = Color.Red;
        public string StyleName;

        public CellData Clone() { return (CellData)MemberwiseClone(); }
    }

    internal class LineData
    {
        public int Size = -1;
        public bool Visible = true;
        public bool Resizable = true;
        public Font Font;
        public CellHorizontalAlignment HorizontalAlignment = CellHorizontalAlignment.General;
    }

    public class SheetView : ISupportInitialize
    {
        internal const int DefaultRowHeight = 20;
        internal const int DefaultColumnWidth = 64;

        internal Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
        internal Dictionary<int, LineData> rowData = new Dictionary<int, LineData>();
        internal Dictionary<int, LineData> colData = new Dictionary<int, LineData>();
        internal List<Rectangle> spans = new List<Rectangle>(); // X = column, Y = row
        private int rowCount = 500, columnCount = 20;
        private int evalDepth;

        public SheetView() { Reset(); }

        /// <summary>The FpSpread whose Sheets hold this sheet (for cross-sheet references and repaint).</summary>
        internal FpSpread Owner { get; set; }
        internal event EventHandler Changed;
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        internal static long Key(int r, int c) { return ((long)r << 20) | (uint)c; }

        internal CellData Get(int r, int c)
        {
            CellData d;
            return cells.TryGetValue(Key(r, c), out d) ? d : null;
        }

        internal CellData GetOrAdd(int r, int c)
        {
            long k = Key(r, c);
            CellData d;
            if (!cells.TryGetValue(k, out d)) { d = new CellData(); cells[k] = d; }
            return d;
        }

        internal LineData RowInfo(int r, bool create)
        {
            LineData d;
            if (!rowData.TryGetValue(r, out d) && create) { d = new LineData(); rowData[r] = d; }
            return d;
        }

        internal LineData ColInfo(int c, bool create)
        {
            LineData d;
            if (!colData.TryGetValue(c, out d) && create) { d = new LineData(); colData[c] = d; }
            return d;
        }

        internal int RowHeight(int r)
        {
            LineData d = RowInfo(r, false);
            if (d != null && !d.Visible) return 0;
            return d != null && d.Size >= 0 ? d.Size : DefaultRowHeight;
        }

        internal int ColumnWidth(int c)
        {
            LineData d = ColInfo(c, false);
            if (d != null && !d.Visible) return 0;
            return d != null && d.Size >= 0 ? d.Size : DefaultColumnWidth;
        }

        public string SheetName { get; set; }
        /// <summary>When true, cells whose Locked is set take no input.</summary>
        public bool Protect { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public PrintInfo PrintInfo { get; set; }
        public int ActiveRowIndex { get; set; }
        public int ActiveColumnIndex { get; set; }
        public Cell ActiveCell { get { return new Cell(this, ActiveRowIndex, ActiveColumnIndex, ActiveRowIndex, ActiveColumnIndex); } }

        public CellCollection Cells { get { return new CellCollection(this); } }
        public Rows Rows { get { return new Rows(this); } }
        public Columns Columns { get { return new Columns(this); } }
        public SheetHeader RowHeader { get { return new SheetHeader(this); } }

        public int RowCount
        {
            get { return rowCount; }
            set
            {
                rowCount = Math.Max(0, value);
                foreach (long k in cells.Keys.Where(k => (int)(k >> 20) >= rowCount).ToList()) cells.Remove(k);
                OnChanged();
            }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set
            {
                columnCount = Math.Max(0, value);
                foreach (long k in cells.Keys.Where(k => (int)(k & 0xFFFFF) >= columnCount).ToList()) cells.Remove(k);
                OnChanged();
            }
        }

        public void SetActiveCell(int row, int column) { SetActiveCell(row, column, false); }
        /// <summary>
        /// The clearSelection argument is ignored in this stub, which keeps no selection at all. In
        /// Spread, passing true clears the current selection when the active cell moves.
        /// </summary>
        public void SetActiveCell(int row, int column, bool clearSelection)
        {
            ActiveRowIndex = row;
            ActiveColumnIndex = column;
            if (Owner != null) Owner.ShowCell(this, row, column);
            OnChanged();
        }

        public void AddSpanCell(int row, int column, int rowCount, int columnCount)
        {
            spans.RemoveAll(s => s.IntersectsWith(new Rectangle(column, row, columnCount, rowCount)));
            spans.Add(new Rectangle(column, row, columnCount, rowCount));
            OnChanged();
        }

        /// <summary>The span a cell starts, or an empty rectangle when it starts none.</summary>
        internal Rectangle SpanAt(int row, int column)
        {
            foreach (Rectangle s in spans) if (s.X == column && s.Y == row) return s;
            return Rectangle.Empty;
        }

        /// <summary>True when the cell lies inside a span that another cell starts.</summary>
        internal bool IsCoveredBySpan(int row, int column)
        {
            foreach (Rectangle s in spans)
                if (s.Contains(column, row) && !(s.X == column && s.Y == row)) return true;
            return false;
        }

        public BaseCellType GetCellType(int row, int column)
        {
            CellData d = Get(row, column);
            return d != null && d.CellType != null ? d.CellType : new GeneralCellType();
        }

        /// <summary>Copies cells (with their formulas moved along) from one place to another.</summary>
        public void CopyRange(int fromRow, int fromColumn, int toRow, int toColumn, int rowCount, int columnCount, bool dataOnly)
        {
            var copies = new List<KeyValuePair<long, CellData>>();
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++)
                {
                    CellData src = Get(fromRow + r, fromColumn + c);
                    CellData copy;
                    if (dataOnly)
                    {
                        copy = Get(toRow + r, toColumn + c);
                        copy = copy == null ? new CellData() : copy.Clone();
                        copy.Value = src == null ? null : src.Value;
                        copy.Formula = src == null ? null : src.Formula;
                    }
                    else copy = src == null ? new CellData() : src.Clone();
                    if (copy.Formula != null)
                        copy.Formula = Formulas.MoveReferences(copy.Formula, toRow - fromRow, toColumn - fromColumn);
                    copies.Add(new KeyValuePair<long, CellData>(Key(toRow + r, toColumn + c), copy));
                }
            foreach (var kv in copies) cells[kv.Key] = kv.Value;
            OnChanged();
        }

        /// <summary>Puts count empty rows at index, moving what was there down (formulas follow).</summary>
        internal void InsertRows(int index, int count)
        {
            cells = cells.ToDictionary(kv => RowOf(kv.Key) >= index ? kv.Key + ((long)count << 20) : kv.Key, kv => kv.Value);
            rowData = rowData.ToDictionary(kv => kv.Key >= index ? kv.Key + count : kv.Key, kv => kv.Value);
            spans = spans.Select(s => s.Y >= index ? new Rectangle(s.X, s.Y + count, s.Width, s.Height)
                : s.Bottom > index ? new Rectangle(s.X, s.Y, s.Width, s.Height + count) : s).ToList();
            rowCount += count;
            ShiftFormulas(index, count);
            OnChanged();
        }

        /// <summary>Removes count rows at index, moving the rows below up (formulas follow).</summary>
        internal void RemoveRows(int index, int count)
        {
            cells = cells.Where(kv => RowOf(kv.Key) < index || RowOf(kv.Key) >= index + count)
                .ToDictionary(kv => RowOf(kv.Key) >= index + count ? kv.Key - ((long)count << 20) : kv.Key, kv => kv.Value);
            rowData = rowData.Where(kv => kv.Key < index || kv.Key >= index + count)
                .ToDictionary(kv => kv.Key >= index + count ? kv.Key - count : kv.Key, kv => kv.Value);
            spans = spans.Where(s => s.Y < index || s.Y >= index + count)
                .Select(s => s.Y >= index + count ? new Rectangle(s.X, s.Y - count, s.Width, s.Height) : s).ToList();
            rowCount = Math.Max(0, rowCount - count);
            ShiftFormulas(index + count, -count);
            OnChanged();
        }

        private static int RowOf(long key) { return (int)(key >> 20); }

        // Moves the row numbers of references at or below fromRow (0-based) in every formula of
        // every sheet that points at this sheet.
        private void ShiftFormulas(int fromRow, int count)
        {
            IEnumerable<SheetView> sheets = Owner != null ? Owner.Sheets.Cast<SheetView>() : new[] { this };
            foreach (SheetView sheet in sheets)
                foreach (CellData d in sheet.cells.Values)
                    if (!string.IsNullOrEmpty(d.Formula))
                        d.Formula = Formulas.ShiftRows(d.Formula, fromRow, count, sheet == this, SheetName);
        }

        /// <summary>Clears the sheet back to an empty one.</summary>
        public void Reset()
        {
            cells.Clear(); rowData.Clear(); colData.Clear(); spans.Clear();
            rowCount = 500; columnCount = 20;
            Protect = true;
            ActiveRowIndex = ActiveColumnIndex = 0;
            OnChanged();
        }

        public void BeginInit() { }
        public void EndInit() { }

        // ---- values ----

        internal object GetValue(int r, int c)
        {
            CellData d = Get(r, c);
            if (d == null) return null;
            if (string.IsNullOrEmpty(d.Formula)) return d.Value;
            if (evalDepth > 100) return "#REF!";
            evalDepth++;
            try { return new Formulas(this).Evaluate(d.Formula); }
            catch (FormatException) { return d.Value ?? "#VALUE!"; } // e.g. a template function not evaluated here: its saved result
            catch (DivideByZeroException) { return "#DIV/0!"; }
            finally { evalDepth--; }
        }

        internal string GetText(int r, int c)
        {
            CellData d = Get(r, c);
            if (d == null) return "";
            BaseCellType type = d.CellType ?? new GeneralCellType();
            return type.Format(GetValue(r, c));
        }

        internal SheetView FindSheet(string name)
        {
            if (Owner == null) return SheetName == name ? this : null;
            foreach (SheetView s in Owner.Sheets) if (s.SheetName == name) return s;
            return null;
        }

        public override string ToString() { return SheetName; }
    }

    /// <summary>A cell or a block of cells; setting a property sets it on each cell of the block,
    /// reading one reads the first cell.</summary>
    public class Cell
    {
        private readonly SheetView sheet;
        private readonly int row, column, row2, column2;

        internal Cell(SheetView sheet, int row, int column, int row2, int column2)
        {
            this.sheet = sheet; this.row = row; this.column = column; this.row2 = row2; this.column2 = column2;
        }

        private void SetAll(Action<CellData> set)
        {
            for (int r = row; r <= row2; r++)
                for (int c = column; c <= column2; c++)
                    set(sheet.GetOrAdd(r, c));
            sheet.OnChanged();
        }

        private CellData First { get { return sheet.Get(row, column); } }

        public object Value
        {
            get { return sheet.GetValue(row, column); }
            set { SetAll(d => { d.Value = value; d.Formula = null; }); }
        }

        /// <summary>The value as the cell's type shows it; set parses through the cell type.</summary>
        public string Text
        {
            get { return sheet.GetText(row, column); }
            set
            {
                SetAll(d =>
                {
                    object v;
                    d.Value = (d.CellType ?? new TextCellType()).TryParse(value, out v) ? v : value;
                    d.Formula = null;
                });
            }
        }

        public string Formula
        {
            get { CellData d = First; return d == null ? "" : d.Formula ?? ""; }
            set { string f = value == null ? null : value.TrimStart('='); SetAll(d => d.Formula = string.IsNullOrEmpty(f) ? null : f); }
        }

        public void ResetFormula() { SetAll(d => d.Formula = null); }

        public string Note
        {
            get { CellData d = First; return d == null ? null : d.Note; }
            set { SetAll(d => d.Note = value); }
        }

        public object Tag
        {
            get { CellData d = First; return d == null ? null : d.Tag; }
            set { SetAll(d => d.Tag = value); }
        }

        public BaseCellType CellType
        {
            get { CellData d = First; return d == null ? null : d.CellType; }
            set { SetAll(d => d.CellType = value); }
        }

        public bool Locked
        {
            get { CellData d = First; return d != null && d.Locked == true; }
            set { SetAll(d => d.Locked = value); }
        }

        public Font Font
        {
            get { CellData d = First; return d == null ? null : d.Font; }
            set { SetAll(d => d.Font = value); }
        }

        public Color BackColor
        {
            get { CellData d = First; return d == null ? Color.Empty : d.BackColor; }
            set { SetAll(d => d.BackColor = value); }
        }

        public Color ForeColor
        {
            get { CellData d = First; return d == null ? Color.Empty : d.ForeColor; }
            set { SetAll(d => d.ForeColor = value); }
        }

        public ComplexBorder Border
        {
            get { CellData d = First; return d == null ? null : d.Border; }
            set { SetAll(d => d.Border = value); }
        }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get { CellData d = First; return d == null ? CellHorizontalAlignment.General : d.HorizontalAlignment; }
            set { SetAll(d => d.HorizontalAlignment = value); }
        }

        public Color NoteIndicatorColor
        {
            get { CellData d = First; return d == null ? Color.Red : d.NoteIndicatorColor; }
            set { SetAll(d => d.NoteIndicatorColor = value); }
        }

        /// <summary>The name of the style the cell was given (templates: the Excel cell style), or null.</summary>
        public string StyleName { get { CellData d = First; return d == null ? null : d.StyleName; } }

        public Row Row { get { return new Row(sheet, row); } }
        public Column Column { get { return new Column(sheet, column); } }
    }

    public class CellCollection
    {
        private readonly SheetView sheet;
        internal CellCollection(SheetView sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] { get { return new Cell(sheet, row, column, row, column); } }
        public Cell this[int row, int column, int row2, int column2] { get { return new Cell(sheet, row, column, row2, column2); } }
        /// <summary>The first cell (by rows) whose Tag is the given text, or null.</summary>
        public Cell this[string tag]
        {
            get
            {
                foreach (var kv in sheet.cells.OrderBy(kv => kv.Key))
                    if (kv.Value.Tag != null && kv.Value.Tag.ToString() == tag)
                    {
                        int r = (int)(kv.Key >> 20), c = (int)(kv.Key & 0xFFFFF);
                        return new Cell(sheet, r, c, r, c);
                    }
                return null;
            }
        }
    }

    public class Row
    {
        private readonly SheetView sheet;
        internal Row(SheetView sheet, int index) { this.sheet = sheet; Index = index; }
        public int Index { get; private set; }
        public bool Visible
        {
            get { LineData d = sheet.RowInfo(Index, false); return d == null || d.Visible; }
            set { sheet.RowInfo(Index, true).Visible = value; sheet.OnChanged(); }
        }
        public float Height
        {
            get { LineData d = sheet.RowInfo(Index, false); return d != null && d.Size >= 0 ? d.Size : SheetView.DefaultRowHeight; }
            set { sheet.RowInfo(Index, true).Size = (int)value; sheet.OnChanged(); }
        }
        public Font Font
        {
            get { LineData d = sheet.RowInfo(Index, false); return d == null ? null : d.Font; }
            set { sheet.RowInfo(Index, true).Font = value; sheet.OnChanged(); }
        }
    }

    public class Column
    {
        private readonly SheetView sheet;
        private readonly LineData defaults;
        internal Column(SheetView sheet, int index) { this.sheet = sheet; Index = index; }
        internal Column(LineData defaults) { this.defaults = defaults; Index = -1; }
        public int Index { get; private set; }
        private LineData Data(bool create) { return defaults ?? sheet.ColInfo(Index, create); }
        private void Changed() { if (sheet != null) sheet.OnChanged(); }
        public bool Visible
        {
            get { LineData d = Data(false); return d == null || d.Visible; }
            set { Data(true).Visible = value; Changed(); }
        }
        public float Width
        {
            get { LineData d = Data(false); return d != null && d.Size >= 0 ? d.Size : SheetView.DefaultColumnWidth; }
            set { Data(true).Size = (int)value; Changed(); }
        }
        public bool Resizable
        {
            get { LineData d = Data(false); return d == null || d.Resizable; }
            set { Data(true).Resizable = value; Changed(); }
        }
        public CellHorizontalAlignment HorizontalAlignment
        {
            get { LineData d = Data(false); return d == null ? CellHorizontalAlignment.General : d.HorizontalAlignment; }
            set { Data(true).HorizontalAlignment = value; Changed(); }
        }
    }

    public class Rows
    {
        private readonly SheetView sheet;
        internal Rows(SheetView sheet) { this.sheet = sheet; }
        public Row this[int index] { get { return new Row(sheet, index); } }
        public int Count { get { return sheet.RowCount; } set { sheet.RowCount = value; } }
        public void Add(int row, int count) { sheet.InsertRows(row, count); }
        public void Remove(int row, int count) { sheet.RemoveRows(row, count); }
    }

    public class Columns
    {
        private readonly SheetView sheet;
        private readonly LineData defaults;
        internal Columns(SheetView sheet) { this.sheet = sheet; }
        internal Columns(LineData defaults) { this.defaults = defaults; }
        public Column this[int index] { get { return new Column(sheet, index); } }
        public int Count { get { return sheet == null ? 1 : sheet.ColumnCount; } }
        /// <summary>The settings new columns start from.</summary>
        public Column Default { get { return new Column(defaults ?? new LineData()); } }
    }

    /// <summary>The row header of a sheet (its own columns).</summary>
    public class SheetHeader
    {
        /// <summary>
        /// This is one static defaults object shared by every SheetHeader, and the constructor
        /// ignores its sheet. So row header column settings made through any sheet's RowHeader show
        /// up on all sheets, whereas in Spread each sheet has its own row header columns.
        /// </summary>
        private static readonly LineData rowHeaderDefaults = new LineData();
        internal SheetHeader(SheetView sheet) { }
        public Columns Columns { get { return new Columns(rowHeaderDefaults); } }
    }

    /// <summary>Evaluates a formula in A1 style against a sheet.</summary>
    internal class Formulas
    {
        private readonly SheetView sheet;
        private string s;
        private int p;

        public Formulas(SheetView sheet) { this.sheet = sheet; }

        public object Evaluate(string formula)
        {
            s = formula; p = 0;
            object v = Compare();
            Skip();
            if (p < s.Length) throw new FormatException("Unexpected '" + s.Substring(p) + "' in " + formula);
            if (v is List<double>) { var l = (List<double>)v; return l.Count > 0 ? l[0] : 0d; }
            return v;
        }

        private void Skip() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        private bool Eat(string t)
        {
            Skip();
            if (string.Compare(s, p, t, 0, t.Length, StringComparison.Ordinal) != 0) return false;
            p += t.Length; return true;
        }

        private object Compare()
        {
            object a = Additive();
            foreach (string op in new[] { "<=", ">=", "<>", "=", "<", ">" })
                if (Eat(op))
                {
                    object b = Additive();
                    // Text is compared ordinally here, so "abc" and "ABC" differ in this stub.
                    // Spread, like Excel, compares text in formulas without regard to case.
                    int c = (a is string || b is string)
                        ? string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b))
                        : Num(a).CompareTo(Num(b));
                    bool r = op == "<=" ? c <= 0 : op == ">=" ? c >= 0 : op == "<>" ? c != 0 : op == "=" ? c == 0 : op == "<" ? c < 0 : c > 0;
                    return r ? 1d : 0d;
                }
            return a;
        }

        private object Additive()
        {
            object v = Term();
            while (true)
            {
                if (Eat("+")) v = Num(v) + Num(Term());
                else if (Eat("-")) v = Num(v) - Num(Term());
                else if (Eat("&")) v = Convert.ToString(Scalar(v)) + Convert.ToString(Scalar(Term()));
                else return v;
            }
        }

        private object Term()
        {
            object v = Unary();
            while (true)
            {
                if (Eat("*")) v = Num(v) * Num(Unary());
                else if (Eat("/"))
                {
                    double d = Num(Unary());
                    if (d == 0) throw new DivideByZeroException();
                    v = Num(v) / d;
                }
                else return v;
            }
        }

        private object Unary()
        {
            if (Eat("-")) return -Num(Unary());
            if (Eat("+")) return Num(Unary());
            object v = Primary();
            if (Eat("%")) v = Num(v) / 100;
            return v;
        }

        private static readonly Regex numberRx = new Regex(@"\G\d+(\.\d*)?([eE][+-]?\d+)?|\G\.\d+");
        private static readonly Regex refRx = new Regex(@"\G(?:('(?<sheet>[^']+)'|(?<sheet>[^\s!(),:+\-*/&=<>'""]+))!)?\$?(?<col>[A-Za-z]{1,3})\$?(?<row>\d+)(?![\w(])(?::\$?(?<col2>[A-Za-z]{1,3})\$?(?<row2>\d+))?");
        private static readonly Regex nameRx = new Regex(@"\G[A-Za-z_][A-Za-z0-9_.]*");

        private object Primary()
        {
            Skip();
            if (p >= s.Length) throw new FormatException("Formula ends early: " + s);
            if (Eat("("))
            {
                object v = Compare();
                if (!Eat(")")) throw new FormatException("Missing ) in " + s);
                return v;
            }
            if (s[p] == '"')
            {
                int end = s.IndexOf('"', p + 1);
                if (end < 0) throw new FormatException("Missing \" in " + s);
                string text = s.Substring(p + 1, end - p - 1);
                p = end + 1;
                return text;
            }
            Match m = numberRx.Match(s, p);
            if (m.Success) { p += m.Length; return double.Parse(m.Value, CultureInfo.InvariantCulture); }
            m = refRx.Match(s, p);
            if (m.Success)
            {
                p += m.Length;
                SheetView target = m.Groups["sheet"].Success ? sheet.FindSheet(m.Groups["sheet"].Value) : sheet;
                if (target == null) throw new FormatException("No sheet " + m.Groups["sheet"].Value);
                int r1 = int.Parse(m.Groups["row"].Value) - 1, c1 = ColumnIndex(m.Groups["col"].Value);
                if (!m.Groups["col2"].Success) return target.GetValue(r1, c1);
                int r2 = int.Parse(m.Groups["row2"].Value) - 1, c2 = ColumnIndex(m.Groups["col2"].Value);
                var list = new List<double>();
                for (int r = Math.Min(r1, r2); r <= Math.Max(r1, r2); r++)
                    for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2); c++)
                        list.Add(NumOrZero(target.GetValue(r, c)));
                return list;
            }
            m = nameRx.Match(s, p);
            if (m.Success)
            {
                p += m.Length;
                string name = m.Value.ToUpperInvariant();
                if (name == "TRUE") return 1d;
                if (name == "FALSE") return 0d;
                if (!Eat("(")) throw new FormatException("Unknown name " + m.Value);
                var args = new List<object>();
                if (!Eat(")"))
                {
                    do args.Add(Compare()); while (Eat(","));
                    if (!Eat(")")) throw new FormatException("Missing ) in " + s);
                }
                return Call(name, args);
            }
            throw new FormatException("Unexpected '" + s.Substring(p) + "' in " + s);
        }

        private static object Call(string name, List<object> args)
        {
            switch (name)
            {
                case "SUM": return Flat(args).Sum();
                case "MAX": { var l = Flat(args).ToList(); return l.Count == 0 ? 0d : l.Max(); }
                case "MIN": { var l = Flat(args).ToList(); return l.Count == 0 ? 0d : l.Min(); }
                case "ABS": return Math.Abs(Num(args[0]));
                case "ROUND": return Math.Round(Num(args[0]), (int)Num(args[1]), MidpointRounding.AwayFromZero);
                case "IF": return Num(args[0]) != 0 ? args[1] : (args.Count > 2 ? args[2] : 0d);
                case "SUMPRODUCT":
                    {
                        var lists = args.Select(a => a is List<double> ? (List<double>)a : new List<double> { Num(a) }).ToList();
                        double total = 0;
                        for (int i = 0; i < lists[0].Count; i++)
                        {
                            double prod = 1;
                            foreach (var l in lists) prod *= i < l.Count ? l[i] : 0;
                            total += prod;
                        }
                        return total;
                    }
                // Only SUM, MAX, MIN, ABS, ROUND, IF and SUMPRODUCT are known here. Any other
                // function throws FormatException, which GetValue turns into the cell's stored
                // Value, or "#VALUE!" when there is none. Spread instead evaluates its full
                // built-in function library.
                default: throw new FormatException("Unknown function " + name);
            }
        }

        private static IEnumerable<double> Flat(List<object> args)
        {
            foreach (object a in args)
            {
                if (a is List<double>) foreach (double d in (List<double>)a) yield return d;
                else yield return Num(a);
            }
        }

        private static object Scalar(object v)
        {
            var l = v as List<double>;
            return l == null ? v : (l.Count > 0 ? (object)l[0] : 0d);
        }

        private static double NumOrZero(object v)
        {
            double d;
            if (v == null || v is string && !double.TryParse((string)v, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return 0;
            return Num(v);
        }

        private static double Num(object v)
        {
            v = Scalar(v);
            if (v == null || v == DBNull.Value) return 0;
            if (v is bool) return (bool)v ? 1 : 0;
            string str = v as string;
            if (str != null)
            {
                if (str.Trim().Length == 0) return 0;
                return double.Parse(str.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        internal static int ColumnIndex(string letters)
        {
            int c = 0;
            foreach (char ch in letters.ToUpperInvariant()) c = c * 26 + (ch - 'A' + 1);
            return c - 1;
        }

        internal static string ColumnName(int c)
        {
            string n = "";
            for (c++; c > 0; c = (c - 1) / 26) n = (char)('A' + (c - 1) % 26) + n;
            return n;
        }

        private static readonly Regex anyRefRx = new Regex(@"(?<![\w.$])(?:(?<sheet>'[^']+'|[^\s!(),:+\-*/&=<>'""]+)!)?(?<cabs>\$?)(?<col>[A-Za-z]{1,3})(?<rabs>\$?)(?<row>\d+)(?![\w(])");

        /// <summary>Moves the relative references of a copied formula by the distance it was copied.</summary>
        internal static string MoveReferences(string formula, int rows, int columns)
        {
            return anyRefRx.Replace(formula, m =>
            {
                int r = int.Parse(m.Groups["row"].Value), c = ColumnIndex(m.Groups["col"].Value);
                if (m.Groups["rabs"].Value == "") r += rows;
                if (m.Groups["cabs"].Value == "") c += columns;
                return Prefix(m) + m.Groups["cabs"].Value + ColumnName(Math.Max(0, c)) + m.Groups["rabs"].Value + Math.Max(1, r);
            });
        }

        /// <summary>Moves references to rows at or below fromRow (0-based) by count rows, as rows are
        /// put in or taken out of sheetName. Plain references count when the formula is on that sheet.</summary>
        internal static string ShiftRows(string formula, int fromRow, int count, bool sameSheet, string sheetName)
        {
            return anyRefRx.Replace(formula, m =>
            {
                string target = m.Groups["sheet"].Success ? m.Groups["sheet"].Value.Trim('\'') : null;
                if (target == null ? !sameSheet : target != sheetName) return m.Value;
                int r = int.Parse(m.Groups["row"].Value);
                if (r - 1 >= fromRow) r = Math.Max(1, r + count);
                return Prefix(m) + m.Groups["cabs"].Value + m.Groups["col"].Value + m.Groups["rabs"].Value + r;
            });
        }

        private static string Prefix(Match m) { return m.Groups["sheet"].Success ? m.Groups["sheet"].Value + "!" : ""; }
    }
}
