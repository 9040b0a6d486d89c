// Stand-in for FarPoint Spread for Windows Forms (commercial, not available): FpSpread.OpenExcel
// and SaveExcel. The report templates are Excel workbooks: opening one makes a sheet for each of
// its sheets with its values, formulas, cell comments (the code reads them back as Notes), locked
// flags, alignment, fonts, fill colours, borders, merged cells, column widths and row heights;
// saving writes the sheets back the same way. The file work is done by NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using FarPoint.Win.Spread.Model;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using XlCellType = NPOI.SS.UserModel.CellType;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace FarPoint.Win.Spread
{
    public partial class FpSpread
    {
        /// <summary>Replaces the sheets with those of an Excel workbook (.xls or .xlsx).</summary>
        public bool OpenExcel(string fileName)
        {
            IWorkbook book;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(fs);
            var fonts = new Dictionary<string, Font>();
            var sheets = new List<SheetView>();
            for (int i = 0; i < book.NumberOfSheets; i++) sheets.Add(ReadSheet(book, book.GetSheetAt(i), fonts));
            Sheets.Clear();
            Sheets.AddRange(sheets.ToArray());
            ActiveSheetIndex = 0;
            return true;
        }

        private static SheetView ReadSheet(IWorkbook book, ISheet sh, Dictionary<string, Font> fonts)
        {
            SheetView sheet = new SheetView();
            sheet.SheetName = sh.SheetName;
            int columns = 0;
            for (int r = 0; r <= sh.LastRowNum; r++)
            {
                IRow row = sh.GetRow(r);
                if (row == null) continue;
                columns = Math.Max(columns, (int)row.LastCellNum);
                if (row.ZeroHeight) sheet.RowInfo(r, true).Visible = false;
                else if (row.Height != sh.DefaultRowHeight) sheet.RowInfo(r, true).Size = (int)Math.Round(row.HeightInPoints * 4 / 3);
                foreach (ICell cell in row) ReadCell(book, cell, sheet.GetOrAdd(r, cell.ColumnIndex), fonts);
            }
            sheet.RowCount = sh.LastRowNum + 1;
            sheet.ColumnCount = Math.Max(columns, 1);
            for (int c = 0; c < sheet.ColumnCount; c++)
            {
                if (sh.IsColumnHidden(c)) sheet.ColInfo(c, true).Visible = false;
                else sheet.ColInfo(c, true).Size = (int)Math.Round(Convert.ToDouble(sh.GetColumnWidth(c)) / 256 * 7 + 5);
            }
            for (int i = 0; i < sh.NumMergedRegions; i++)
            {
                CellRangeAddress m = sh.GetMergedRegion(i);
                sheet.spans.Add(new Rectangle(m.FirstColumn, m.FirstRow, m.LastColumn - m.FirstColumn + 1, m.LastRow - m.FirstRow + 1));
            }
            sheet.Protect = sh.Protect;
            return sheet;
        }

        private static void ReadCell(IWorkbook book, ICell cell, CellData d, Dictionary<string, Font> fonts)
        {
            XlCellType type = cell.CellType;
            if (type == XlCellType.Formula)
            {
                d.Formula = cell.CellFormula;
                type = cell.CachedFormulaResultType;
            }
            switch (type)
            {
                case XlCellType.Numeric:
                    object date = DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : null;
                    d.Value = date ?? cell.NumericCellValue;
                    break;
                case XlCellType.String: d.Value = cell.StringCellValue; break;
                case XlCellType.Boolean: d.Value = cell.BooleanCellValue; break;
            }
            if (d.Value is string && ((string)d.Value).Length == 0) d.Value = null;
            IComment comment = cell.CellComment;
            if (comment != null && comment.String != null) d.Note = comment.String.String;
            ICellStyle style = cell.CellStyle;
            if (style == null) return;
            d.Locked = style.IsLocked;
            switch (style.Alignment)
            {
                case NPOI.SS.UserModel.HorizontalAlignment.Left: d.HorizontalAlignment = CellHorizontalAlignment.Left; break;
                case NPOI.SS.UserModel.HorizontalAlignment.Center:
                case NPOI.SS.UserModel.HorizontalAlignment.CenterSelection: d.HorizontalAlignment = CellHorizontalAlignment.Center; break;
                case NPOI.SS.UserModel.HorizontalAlignment.Right: d.HorizontalAlignment = CellHorizontalAlignment.Right; break;
            }
            IFont font = style.GetFont(book);
            if (font != null)
            {
                string key = font.FontName + "|" + font.FontHeightInPoints + "|" + font.IsBold;
                Font f;
                if (!fonts.TryGetValue(key, out f))
                {
                    f = new Font(font.FontName, (float)Math.Max(1, font.FontHeightInPoints), font.IsBold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
                    fonts[key] = f;
                }
                d.Font = f;
            }
            if (style.FillPattern == FillPattern.SolidForeground)
            {
                byte[] rgb = ColorOf(style.FillForegroundColorColor);
                if (rgb != null) d.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            }
            if (style.BorderTop != BorderStyle.None || style.BorderBottom != BorderStyle.None || style.BorderLeft != BorderStyle.None || style.BorderRight != BorderStyle.None)
                d.Border = new ComplexBorder(new ComplexBorderSide(style.BorderBottom == BorderStyle.Double ? ComplexBorderSideStyle.DoubleLine : ComplexBorderSideStyle.ThinLine, Color.Black));
        }

        private static byte[] ColorOf(IColor color)
        {
            HSSFColor h = color as HSSFColor;
            if (h != null) return h.Indexed == HSSFColor.Automatic.Index ? null : h.GetTriplet();
            XSSFColor x = color as XSSFColor;
            return x != null ? x.RGB : null;
        }

        /// <summary>Writes all sheets to an Excel workbook (.xlsx by extension, else .xls).</summary>
        public bool SaveExcel(string fileName) { return SaveExcel(fileName, IncludeHeaders.None); }

        /// <summary>Writes all sheets to an Excel workbook; only the cells are written (no headers).</summary>
        public bool SaveExcel(string fileName, IncludeHeaders includeHeaders)
        {
            // includeHeaders is ignored in this stub, so headers are never written, whereas Spread
            // also writes the custom row or column headers when the argument asks for them.
            IWorkbook book = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            var styles = new Dictionary<string, ICellStyle>();
            var names = new HashSet<string>();
            foreach (SheetView sheet in Sheets)
            {
                string name = WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(sheet.SheetName) ? "Sheet" + (names.Count + 1) : sheet.SheetName);
                while (!names.Add(name)) name = WorkbookUtil.CreateSafeSheetName(name.Substring(0, Math.Min(name.Length, 28)) + names.Count);
                WriteSheet(book, book.CreateSheet(name), sheet, styles);
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(fs);
            return true;
        }

        private static void WriteSheet(IWorkbook book, ISheet sh, SheetView sheet, Dictionary<string, ICellStyle> styles)
        {
            IDrawing drawing = null;
            ICreationHelper helper = book.GetCreationHelper();
            foreach (var kv in sheet.cells)
            {
                int r = (int)(kv.Key >> 20), c = (int)(kv.Key & 0xFFFFF);
                if (r >= sheet.RowCount || c >= sheet.ColumnCount) continue;
                CellData d = kv.Value;
                IRow row = sh.GetRow(r) ?? sh.CreateRow(r);
                ICell cell = row.CreateCell(c);
                object value = sheet.GetValue(r, c);
                bool written = false;
                if (!string.IsNullOrEmpty(d.Formula))
                {
                    try { cell.SetCellFormula(d.Formula); written = true; }
                    catch (Exception) { written = false; }
                }
                if (!written)
                {
                    if (value is DateTime) cell.SetCellValue((DateTime)value);
                    else if (value is bool) cell.SetCellValue((bool)value);
                    else if (value is double || value is decimal || value is int || value is float || value is long || value is short)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else if (value != null && value != DBNull.Value) cell.SetCellValue(Convert.ToString(value));
                }
                cell.CellStyle = StyleFor(book, styles, d, value is DateTime);
                if (!string.IsNullOrEmpty(d.Note))
                {
                    if (drawing == null) drawing = sh.CreateDrawingPatriarch();
                    IClientAnchor anchor = helper.CreateClientAnchor();
                    anchor.Col1 = c; anchor.Row1 = r; anchor.Col2 = c + 2; anchor.Row2 = r + 3;
                    IComment comment = drawing.CreateCellComment(anchor);
                    comment.String = helper.CreateRichTextString(d.Note);
                    cell.CellComment = comment;
                }
            }
            foreach (var kv in sheet.rowData)
            {
                if (kv.Key >= sheet.RowCount) continue;
                IRow row = sh.GetRow(kv.Key) ?? sh.CreateRow(kv.Key);
                if (!kv.Value.Visible) row.ZeroHeight = true;
                else if (kv.Value.Size >= 0) row.HeightInPoints = kv.Value.Size * 3f / 4;
            }
            foreach (var kv in sheet.colData)
            {
                if (kv.Key >= sheet.ColumnCount) continue;
                if (!kv.Value.Visible) sh.SetColumnHidden(kv.Key, true);
                else if (kv.Value.Size >= 0) sh.SetColumnWidth(kv.Key, Math.Min(255 * 256, Math.Max(0, (kv.Value.Size - 5) * 256 / 7)));
            }
            foreach (Rectangle s in sheet.spans)
                if (s.Width > 1 || s.Height > 1)
                    sh.AddMergedRegion(new CellRangeAddress(s.Y, s.Bottom - 1, s.X, s.Right - 1));
        }

        /// <summary>
        /// Only the locked flag, alignment, whether the value is a date, bold and whether there is
        /// a border reach a saved style in this stub. Fill colours, font names and sizes, text
        /// colour and double borders are dropped, and every date gets the yyyy-mm-dd format,
        /// whereas Spread carries a cell's formatting into the workbook.
        /// </summary>
        private static ICellStyle StyleFor(IWorkbook book, Dictionary<string, ICellStyle> styles, CellData d, bool isDate)
        {
            bool bold = d.Font != null && d.Font.Bold;
            bool border = d.Border != null;
            string key = d.Locked + "|" + d.HorizontalAlignment + "|" + isDate + "|" + bold + "|" + border;
            ICellStyle style;
            if (styles.TryGetValue(key, out style)) return style;
            style = book.CreateCellStyle();
            style.IsLocked = d.Locked != false;
            switch (d.HorizontalAlignment)
            {
                case CellHorizontalAlignment.Left: style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left; break;
                case CellHorizontalAlignment.Center: style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center; break;
                case CellHorizontalAlignment.Right: style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right; break;
            }
            if (isDate) style.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd");
            if (bold)
            {
                IFont font = book.CreateFont();
                font.IsBold = true;
                style.SetFont(font);
            }
            if (border)
                style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = BorderStyle.Thin;
            styles[key] = style;
            return style;
        }
    }
}
