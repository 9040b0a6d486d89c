// Stand-in for FarPoint Spread for Windows Forms (commercial, not available): the FpSpread
// control. A plain Control that paints the active sheet's cells as a grid (headers, spans, colours,
// borders, notes, a sheet tab strip and scroll bars), lets the user pick and edit cells (text box
// or drop-down over the cell, as the cell type asks; protected locked cells take no input), and
// raises the events the report screens handle. Excel files: FpSpread.Excel.cs; printing:
// FpSpread.Print.cs. Written from the callers; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    public class SheetViewCollection : IEnumerable<SheetView>
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> list = new List<SheetView>();
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public SheetView this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }
        public void Add(SheetView sheet) { list.Add(sheet); owner.Attach(sheet); owner.SheetsChanged(); }
        public void AddRange(SheetView[] sheets) { foreach (SheetView s in sheets) { list.Add(s); owner.Attach(s); } owner.SheetsChanged(); }
        public void RemoveAt(int index) { owner.Detach(list[index]); list.RemoveAt(index); owner.SheetsChanged(); }
        public void Clear() { foreach (SheetView s in list) owner.Detach(s); list.Clear(); owner.SheetsChanged(); }
        public int IndexOf(SheetView sheet) { return list.IndexOf(sheet); }
        public IEnumerator<SheetView> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public partial class FpSpread : Control, ISupportInitialize
    {
        private const int RowHeaderWidth = 40, ColumnHeaderHeight = 20, BarHeight = 17;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<InputMapMode, InputMap> inputMaps = new Dictionary<InputMapMode, InputMap>();
        private int activeSheetIndex;
        private int topRow, leftColumn;
        private Control editor;
        private int editRow = -1, editColumn = -1;
        private Point lastTipCell = new Point(-1, -1);

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            vScroll.Dock = DockStyle.Right;
            vScroll.Scroll += (s, e) => { topRow = vScroll.Value; EndEdit(true); Invalidate(); };
            hScroll.Scroll += (s, e) => { leftColumn = hScroll.Value; EndEdit(true); Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
            TextTipAppearance = new TipAppearance();
        }

        public SheetViewCollection Sheets { get; private set; }

        public SheetView ActiveSheet
        {
            get { return activeSheetIndex >= 0 && activeSheetIndex < Sheets.Count ? Sheets[activeSheetIndex] : null; }
            set { int i = Sheets.IndexOf(value); if (i >= 0) ActiveSheetIndex = i; }
        }

        public int ActiveSheetIndex
        {
            get { return activeSheetIndex; }
            set
            {
                EndEdit(true);
                activeSheetIndex = value;
                topRow = leftColumn = 0;
                LayoutBars();
                Invalidate();
            }
        }

        /// <summary>
        /// These are only stored in this stub: text never overflows into empty neighbouring cells,
        /// typed text starting with = is not taken as a formula, the tab strip shows no insert tab,
        /// BorderCollapse changes no drawing and tips keep the system look whatever
        /// TextTipAppearance says, though Spread acts on each of them.
        /// </summary>
        public bool AllowCellOverflow { get; set; }
        public bool AllowUserFormulas { get; set; }
        public BorderCollapse BorderCollapse { get; set; }
        public bool TabStripInsertTab { get; set; } = true;
        public TabStripPolicy TabStripPolicy { get; set; }
        public int TextTipDelay { get; set; } = 500;
        public TextTipPolicy TextTipPolicy { get; set; }
        public TipAppearance TextTipAppearance { get; set; }
        public bool EditModePermanent { get; set; }
        public bool EditModeReplace { get; set; }
        public string DataMember { get; set; }

        public event CellClickEventHandler CellClick;
        public event EventHandler EditModeOff;
        public event EditorNotifyEventHandler EditChange;
        public event TextTipFetchEventHandler TextTipFetch;
        public event SubEditorOpeningEventHandler SubEditorOpening;

        public InputMap GetInputMap(InputMapMode mode)
        {
            InputMap map;
            if (!inputMaps.TryGetValue(mode, out map)) { map = new InputMap(); inputMaps[mode] = map; }
            return map;
        }

        public void BeginInit() { }
        public void EndInit() { LayoutBars(); }

        internal void Attach(SheetView sheet) { sheet.Owner = this; sheet.Changed += SheetChanged; }
        internal void Detach(SheetView sheet) { sheet.Changed -= SheetChanged; if (sheet.Owner == this) sheet.Owner = null; }
        private void SheetChanged(object sender, EventArgs e) { if (sender == ActiveSheet) { LayoutBars(); Invalidate(); } }

        internal void SheetsChanged()
        {
            EndEdit(false);
            if (activeSheetIndex >= Sheets.Count) activeSheetIndex = Math.Max(0, Sheets.Count - 1);
            LayoutBars();
            Invalidate();
        }

        // ---- layout ----

        private bool ShowTabs
        {
            get { return TabStripPolicy == TabStripPolicy.Always || (TabStripPolicy == TabStripPolicy.AsNeeded && Sheets.Count > 1); }
        }

        private Rectangle TabArea
        {
            get { return new Rectangle(0, ClientSize.Height - BarHeight, (ClientSize.Width - vScroll.Width) / 2, BarHeight); }
        }

        private Rectangle CellArea
        {
            get { return new Rectangle(RowHeaderWidth, ColumnHeaderHeight, ClientSize.Width - vScroll.Width - RowHeaderWidth, ClientSize.Height - BarHeight - ColumnHeaderHeight); }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutBars(); }

        private void LayoutBars()
        {
            SheetView sheet = ActiveSheet;
            int tabsWidth = ShowTabs ? TabArea.Width : 0;
            hScroll.SetBounds(tabsWidth, ClientSize.Height - BarHeight, Math.Max(0, ClientSize.Width - vScroll.Width - tabsWidth), BarHeight);
            vScroll.Height = ClientSize.Height - BarHeight;
            vScroll.Maximum = sheet == null ? 0 : Math.Max(0, sheet.RowCount - 1);
            hScroll.Maximum = sheet == null ? 0 : Math.Max(0, sheet.ColumnCount - 1);
            vScroll.LargeChange = 10; hScroll.LargeChange = 5;
            topRow = Math.Min(topRow, vScroll.Maximum); leftColumn = Math.Min(leftColumn, hScroll.Maximum);
            vScroll.Value = topRow; hScroll.Value = leftColumn;
        }

        /// <summary>Scrolls so that the cell is in view.</summary>
        internal void ShowCell(SheetView sheet, int row, int column)
        {
            if (sheet != ActiveSheet) return;
            if (row < topRow) topRow = row;
            else
            {
                int h = 0;
                for (int r = row; r >= topRow; r--) { h += sheet.RowHeight(r); if (h > CellArea.Height) { topRow = r + 1; break; } }
            }
            if (column < leftColumn) leftColumn = column;
            else
            {
                int w = 0;
                for (int c = column; c >= leftColumn; c--) { w += sheet.ColumnWidth(c); if (w > CellArea.Width) { leftColumn = c + 1; break; } }
            }
            LayoutBars();
            Invalidate();
        }

        /// <summary>Screen rectangle of a cell (or the span it starts), relative to the first shown cell.</summary>
        private Rectangle CellBounds(SheetView sheet, int row, int column)
        {
            Rectangle area = CellArea;
            int x = area.X, y = area.Y;
            if (column >= leftColumn) for (int c = leftColumn; c < column; c++) x += sheet.ColumnWidth(c);
            else for (int c = column; c < leftColumn; c++) x -= sheet.ColumnWidth(c);
            if (row >= topRow) for (int r = topRow; r < row; r++) y += sheet.RowHeight(r);
            else for (int r = row; r < topRow; r++) y -= sheet.RowHeight(r);
            Rectangle span = sheet.SpanAt(row, column);
            int rows = span.IsEmpty ? 1 : span.Height, cols = span.IsEmpty ? 1 : span.Width;
            int w = 0, h = 0;
            for (int c = column; c < column + cols; c++) w += sheet.ColumnWidth(c);
            for (int r = row; r < row + rows; r++) h += sheet.RowHeight(r);
            return new Rectangle(x, y, w, h);
        }

        private bool HitCell(Point pt, out int row, out int column)
        {
            row = column = -1;
            SheetView sheet = ActiveSheet;
            if (sheet == null || !CellArea.Contains(pt)) return false;
            int y = CellArea.Y;
            for (int r = topRow; r < sheet.RowCount; r++) { y += sheet.RowHeight(r); if (pt.Y < y) { row = r; break; } }
            int x = CellArea.X;
            for (int c = leftColumn; c < sheet.ColumnCount; c++) { x += sheet.ColumnWidth(c); if (pt.X < x) { column = c; break; } }
            if (row < 0 || column < 0) return false;
            foreach (Rectangle s in sheet.spans)
                if (s.Contains(column, row)) { row = s.Y; column = s.X; break; }
            return true;
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            SheetView sheet = ActiveSheet;
            if (sheet != null)
            {
                Rectangle area = CellArea;
                g.SetClip(area);
                SheetPainter.DrawCells(g, sheet, Font, area.Location, topRow, leftColumn, area.Right, area.Bottom, true, true);
                if (sheet.ActiveRowIndex >= 0 && sheet.ActiveColumnIndex >= 0)
                {
                    Rectangle a = CellBounds(sheet, sheet.ActiveRowIndex, sheet.ActiveColumnIndex);
                    using (Pen pen = new Pen(Color.Black, 2)) g.DrawRectangle(pen, a.X + 1, a.Y + 1, a.Width - 2, a.Height - 2);
                }
                g.ResetClip();
                DrawHeaders(g, sheet);
            }
            if (ShowTabs) DrawTabs(g);
        }

        /// <summary>
        /// Headers always show column letters and row numbers in this stub, whereas Spread shows a
        /// sheet's own header labels when it sets them.
        /// </summary>
        private void DrawHeaders(Graphics g, SheetView sheet)
        {
            Rectangle area = CellArea;
            using (Brush back = new SolidBrush(SystemColors.Control))
            using (Pen line = new Pen(SystemColors.ControlDark))
            {
                g.FillRectangle(back, 0, 0, area.Right, ColumnHeaderHeight);
                g.FillRectangle(back, 0, 0, RowHeaderWidth, area.Bottom);
                var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                int x = area.X;
                for (int c = leftColumn; c < sheet.ColumnCount && x < area.Right; c++)
                {
                    int w = sheet.ColumnWidth(c);
                    if (w == 0) continue;
                    g.DrawRectangle(line, x, 0, w, ColumnHeaderHeight - 1);
                    g.DrawString(Formulas.ColumnName(c), Font, Brushes.Black, new RectangleF(x, 0, w, ColumnHeaderHeight), center);
                    x += w;
                }
                int y = area.Y;
                for (int r = topRow; r < sheet.RowCount && y < area.Bottom; r++)
                {
                    int h = sheet.RowHeight(r);
                    if (h == 0) continue;
                    g.DrawRectangle(line, 0, y, RowHeaderWidth - 1, h);
                    g.DrawString((r + 1).ToString(), Font, Brushes.Black, new RectangleF(0, y, RowHeaderWidth, h), center);
                    y += h;
                }
            }
        }

        private IEnumerable<KeyValuePair<int, Rectangle>> Tabs(Graphics g)
        {
            Rectangle area = TabArea;
            int x = area.X;
            for (int i = 0; i < Sheets.Count && x < area.Right; i++)
            {
                int w = (int)g.MeasureString(Sheets[i].SheetName ?? "", Font).Width + 12;
                yield return new KeyValuePair<int, Rectangle>(i, new Rectangle(x, area.Y, w, area.Height - 1));
                x += w;
            }
        }

        private void DrawTabs(Graphics g)
        {
            using (Brush back = new SolidBrush(SystemColors.Control)) g.FillRectangle(back, TabArea);
            g.SetClip(TabArea);
            foreach (var t in Tabs(g))
            {
                g.FillRectangle(t.Key == activeSheetIndex ? Brushes.White : Brushes.Gainsboro, t.Value);
                g.DrawRectangle(Pens.Gray, t.Value);
                g.DrawString(Sheets[t.Key].SheetName ?? "", Font, Brushes.Black, t.Value.X + 6, t.Value.Y + 2);
            }
            g.ResetClip();
        }

        // ---- mouse and keys ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A click selects a single cell in this stub: there is no range selection by dragging
            // or by Shift or Ctrl, and no resizing of rows or columns by dragging header edges,
            // all of which Spread offers.
            base.OnMouseDown(e);
            Focus();
            if (ShowTabs && TabArea.Contains(e.Location))
            {
                using (Graphics g = CreateGraphics())
                    foreach (var t in Tabs(g)) if (t.Value.Contains(e.Location)) { ActiveSheetIndex = t.Key; return; }
                return;
            }
            int row, column;
            if (!HitCell(e.Location, out row, out column)) return;
            EndEdit(true);
            SheetView sheet = ActiveSheet;
            sheet.ActiveRowIndex = row;
            sheet.ActiveColumnIndex = column;
            Invalidate();
            if (CellClick != null) CellClick(this, new CellClickEventArgs(row, column, e.Button));
            if (e.Button == MouseButtons.Left && (EditModePermanent || sheet.GetCellType(row, column) is ComboBoxCellType)) BeginEdit(false);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int row, column;
            if (HitCell(e.Location, out row, out column)) BeginEdit(false);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            topRow = Math.Max(0, Math.Min(vScroll.Maximum, topRow - Math.Sign(e.Delta) * 3));
            EndEdit(true);
            LayoutBars();
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int row, column;
            if (TextTipPolicy == TextTipPolicy.Off || TextTipFetch == null || !HitCell(e.Location, out row, out column)) return;
            if (lastTipCell == new Point(column, row)) return;
            lastTipCell = new Point(column, row);
            var args = new TextTipFetchEventArgs(row, column);
            TextTipFetch(this, args);
            tip.InitialDelay = TextTipDelay;
            if (args.ShowTip && !string.IsNullOrEmpty(args.TipText)) tip.SetToolTip(this, args.TipText);
            else tip.SetToolTip(this, null);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: case Keys.Tab: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Only arrows, Tab, Enter and F2 do anything here. The clipboard keys Spread maps by
            // default, such as copy and paste, do nothing in this stub.
            if (Move(e.KeyCode, e.Modifiers, InputMapMode.WhenFocused)) e.Handled = true;
            else if (e.KeyCode == Keys.F2) { BeginEdit(false); e.Handled = true; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar) && editor == null)
            {
                BeginEdit(true);
                TextBox box = editor as TextBox;
                if (box != null) { box.Text = e.KeyChar.ToString(); box.SelectionStart = 1; }
                e.Handled = true;
            }
        }

        /// <summary>Moves the active cell for an arrow, Tab or Enter key; Enter follows the input map.</summary>
        private bool Move(Keys key, Keys modifiers, InputMapMode mode)
        {
            SheetView sheet = ActiveSheet;
            if (sheet == null) return false;
            int dr = 0, dc = 0;
            // Only Enter is looked up in the input map in this stub. Arrows and Tab move by fixed
            // rules, so Shift+Tab still moves right, whereas Spread looks every keystroke up in
            // the input map and moves left on Shift+Tab by default.
            switch (key)
            {
                case Keys.Up: dr = -1; break;
                case Keys.Down: dr = 1; break;
                case Keys.Left: dc = -1; break;
                case Keys.Right: case Keys.Tab: dc = 1; break;
                case Keys.Enter:
                    object action = GetInputMap(mode).Get(new Keystroke(key, modifiers));
                    if (action == SpreadActions.MoveToNextColumn) dc = 1; else dr = 1;
                    break;
                default: return false;
            }
            int row = Math.Max(0, Math.Min(sheet.RowCount - 1, sheet.ActiveRowIndex + dr));
            int column = Math.Max(0, Math.Min(sheet.ColumnCount - 1, sheet.ActiveColumnIndex + dc));
            sheet.SetActiveCell(row, column);
            if (EditModePermanent) BeginEdit(false);
            return true;
        }

        // ---- editing ----

        private bool CanEdit(SheetView sheet, int row, int column)
        {
            CellData d = sheet.Get(row, column);
            if (sheet.Protect && d != null && d.Locked == true) return false;
            return !(sheet.GetCellType(row, column) is ButtonCellType);
        }

        private void BeginEdit(bool replace)
        {
            SheetView sheet = ActiveSheet;
            if (sheet == null || editor != null) return;
            int row = sheet.ActiveRowIndex, column = sheet.ActiveColumnIndex;
            if (!CanEdit(sheet, row, column)) return;
            BaseCellType type = sheet.GetCellType(row, column);
            var opening = new SubEditorOpeningEventArgs(row, column);
            if (SubEditorOpening != null) SubEditorOpening(this, opening);
            editRow = row; editColumn = column;
            Rectangle r = CellBounds(sheet, row, column);
            ComboBoxCellType combo = type as ComboBoxCellType;
            if (combo != null)
            {
                var box = new ComboBox { DropDownStyle = combo.Editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList, MaxDropDownItems = Math.Max(1, combo.MaxDrop) };
                box.Items.AddRange(combo.Items ?? new string[0]);
                box.SelectedItem = Convert.ToString(sheet.GetValue(row, column));
                if (combo.Editable) box.Text = sheet.GetText(row, column);
                box.SelectedIndexChanged += (s, e) =>
                {
                    if (editor != box) return;
                    new Cell(sheet, row, column, row, column).Value = box.SelectedItem;
                    combo.OnEditorValueChanged(this);
                    if (EditChange != null) EditChange(this, new EditorNotifyEventArgs(row, column, box));
                };
                editor = box;
            }
            else
            {
                var box = new TextBox { BorderStyle = BorderStyle.None, Text = replace || EditModeReplace ? "" : sheet.GetText(row, column) };
                TextCellType text = type as TextCellType;
                if (text != null) { box.Multiline = text.Multiline; if (text.MaxLength > 0) box.MaxLength = text.MaxLength; }
                box.TextChanged += (s, e) => { if (editor == box && EditChange != null) EditChange(this, new EditorNotifyEventArgs(row, column, box)); };
                editor = box;
            }
            editor.Font = Font;
            editor.SetBounds(r.X + 1, r.Y + 1, Math.Max(20, r.Width - 2), Math.Max(12, r.Height - 2));
            editor.KeyDown += EditorKeyDown;
            editor.Leave += (s, e) => EndEdit(true);
            Controls.Add(editor);
            editor.Focus();
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { EndEdit(false); Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !(sender is ComboBox))
            {
                EndEdit(true);
                Focus();
                Move(e.KeyCode, e.Modifiers, InputMapMode.WhenAncestorOfFocused);
                e.Handled = true;
            }
        }

        /// <summary>Leaves edit mode; with commit, the typed text goes into the cell through its type.</summary>
        private void EndEdit(bool commit)
        {
            Control box = editor;
            if (box == null) return;
            editor = null;
            SheetView sheet = ActiveSheet;
            if (commit && sheet != null && box is TextBox)
            {
                object value;
                if (sheet.GetCellType(editRow, editColumn).TryParse(box.Text, out value))
                    new Cell(sheet, editRow, editColumn, editRow, editColumn).Value = value;
                else System.Media.SystemSounds.Beep.Play();
            }
            ComboBox combo = box as ComboBox;
            if (commit && sheet != null && combo != null && combo.DropDownStyle == ComboBoxStyle.DropDown
                && combo.Text != sheet.GetText(editRow, editColumn))
                new Cell(sheet, editRow, editColumn, editRow, editColumn).Value = combo.Text.Length == 0 ? null : combo.Text;
            Controls.Remove(box);
            box.Dispose();
            Invalidate();
            if (EditModeOff != null) EditModeOff(this, EventArgs.Empty);
        }
    }
}
