// Stand-in for FarPoint Spread for Windows Forms (commercial, not available): drawing a sheet's
// cells (shared by the control and the printout) and FpSpread.PrintSheet, which prints the used part
// of a sheet through System.Drawing.Printing as the sheet's PrintInfo asks (dialog, preview,
// paper, orientation, margins, fit to the page width). Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    internal static class SheetPainter
    {
        /// <summary>Draws the cells from (firstRow, firstColumn) at origin until right/bottom.</summary>
        public static void DrawCells(Graphics g, SheetView sheet, Font defaultFont, Point origin, int firstRow, int firstColumn,
            int right, int bottom, bool grid, bool color)
        {
            var fmt = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            // first the grid, then the cells (a span's box covers the grid lines inside it)
            for (int pass = 0; pass < 2; pass++)
            {
                int y = origin.Y;
                for (int r = firstRow; r < sheet.RowCount && y < bottom; r++)
                {
                    int h = sheet.RowHeight(r);
                    if (h == 0) continue;
                    int x = origin.X;
                    for (int c = firstColumn; c < sheet.ColumnCount && x < right; c++)
                    {
                        int w = sheet.ColumnWidth(c);
                        if (w == 0) continue;
                        if (pass == 0) { if (grid) g.DrawRectangle(Pens.LightGray, x, y, w, h); }
                        else if (!sheet.IsCoveredBySpan(r, c))
                        {
                            Rectangle span = sheet.SpanAt(r, c);
                            Rectangle box = new Rectangle(x, y, w, h);
                            if (!span.IsEmpty)
                            {
                                box.Width = 0; box.Height = 0;
                                for (int i = c; i < c + span.Width; i++) box.Width += sheet.ColumnWidth(i);
                                for (int i = r; i < r + span.Height; i++) box.Height += sheet.RowHeight(i);
                                using (Brush b = new SolidBrush(Color.White)) g.FillRectangle(b, box.X + 1, box.Y + 1, box.Width - 1, box.Height - 1);
                            }
                            DrawCell(g, sheet, r, c, box, defaultFont, fmt, color);
                        }
                        x += w;
                    }
                    y += h;
                }
            }
        }

        private static void DrawCell(Graphics g, SheetView sheet, int r, int c, Rectangle box, Font defaultFont, StringFormat fmt, bool color)
        {
            CellData d = sheet.Get(r, c);
            if (d == null) return;
            if (color && !d.BackColor.IsEmpty && d.BackColor != Color.White)
                using (Brush b = new SolidBrush(d.BackColor)) g.FillRectangle(b, box.X + 1, box.Y + 1, box.Width - 1, box.Height - 1);
            if (d.Border != null && d.Border.Side != null && d.Border.Side.Style != ComplexBorderSideStyle.None)
                using (Pen pen = new Pen(d.Border.Side.Color))
                {
                    g.DrawRectangle(pen, box);
                    if (d.Border.Side.Style == ComplexBorderSideStyle.DoubleLine) g.DrawRectangle(pen, box.X + 2, box.Y + 2, box.Width - 4, box.Height - 4);
                }
            LineData row = sheet.RowInfo(r, false), col = sheet.ColInfo(c, false);
            Font font = d.Font ?? (row != null ? row.Font : null) ?? defaultFont;
            ButtonCellType button = d.CellType as ButtonCellType;
            if (button != null)
            {
                Rectangle face = Rectangle.Inflate(box, -2, -2);
                ControlPaint.DrawButton(g, face, ButtonState.Normal);
                if (button.Picture != null) g.DrawImage(button.Picture, face.X + (face.Width - Math.Min(face.Height, button.Picture.Width)) / 2, face.Y, Math.Min(face.Height, button.Picture.Width), Math.Min(face.Height, button.Picture.Height));
                else fmt.Alignment = StringAlignment.Center;
            }
            string text = sheet.GetText(r, c);
            if (text.Length > 0)
            {
                CellHorizontalAlignment align = d.HorizontalAlignment != CellHorizontalAlignment.General ? d.HorizontalAlignment
                    : col != null ? col.HorizontalAlignment : CellHorizontalAlignment.General;
                if (align == CellHorizontalAlignment.General)
                {
                    object v = sheet.GetValue(r, c);
                    align = v is double || v is decimal || v is int || v is float || v is long || v is DateTime ? CellHorizontalAlignment.Right : CellHorizontalAlignment.Left;
                }
                if (button == null)
                    fmt.Alignment = align == CellHorizontalAlignment.Right ? StringAlignment.Far : align == CellHorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                TextCellType tt = d.CellType as TextCellType;
                fmt.FormatFlags = tt != null && (tt.WordWrap || tt.Multiline) || text.Contains("\n") ? 0 : StringFormatFlags.NoWrap;
                Color fore = color && !d.ForeColor.IsEmpty ? d.ForeColor : Color.Black;
                RectangleF rc = new RectangleF(box.X + 2, box.Y + 1, box.Width - 4, box.Height - 2);
                using (Brush b = new SolidBrush(fore))
                    if (fmt.FormatFlags != StringFormatFlags.NoWrap)
                        g.DrawString(text, font, b, rc, fmt);
                    else
                    {
                        // One line of text is drawn at a point, clipped to the cell: Mono's printer pages draw nothing
                        // for DrawString into a rectangle.
                        SizeF size = g.MeasureString(text, font);
                        float x = fmt.Alignment == StringAlignment.Far ? rc.Right - size.Width : fmt.Alignment == StringAlignment.Center ? rc.X + (rc.Width - size.Width) / 2 : rc.X;
                        Region clip = g.Clip;
                        g.SetClip(rc, System.Drawing.Drawing2D.CombineMode.Intersect);
                        g.DrawString(text, font, b, x, rc.Y + (rc.Height - size.Height) / 2);
                        g.Clip = clip;
                    }
            }
            if (!string.IsNullOrEmpty(d.Note) && color)
                using (Brush b = new SolidBrush(d.NoteIndicatorColor))
                    g.FillPolygon(b, new[] { new Point(box.Right - 5, box.Y + 1), new Point(box.Right, box.Y + 1), new Point(box.Right, box.Y + 6) });
        }
    }

    public partial class FpSpread
    {
        /// <summary>Prints the used part of a sheet as its PrintInfo asks.</summary>
        public void PrintSheet(SheetView sheet)
        {
            // Only cells are printed in this stub: no row or column headers and no page header or
            // footer text, which Spread can print as PrintInfo asks.
            PrintInfo info = sheet.PrintInfo ?? new PrintInfo();
            int lastRow = -1, lastColumn = -1;
            foreach (var kv in sheet.cells)
            {
                int r = (int)(kv.Key >> 20), c = (int)(kv.Key & 0xFFFFF);
                if (kv.Value.Value != null || kv.Value.Formula != null || kv.Value.Border != null)
                {
                    lastRow = Math.Max(lastRow, r); lastColumn = Math.Max(lastColumn, c);
                }
            }
            foreach (Rectangle s in sheet.spans) { lastRow = Math.Max(lastRow, s.Bottom - 1); lastColumn = Math.Max(lastColumn, s.Right - 1); }

            using (var doc = new PrintDocument())
            {
                doc.DocumentName = sheet.SheetName ?? "Sheet";
                if (info.PaperSize != null) doc.DefaultPageSettings.PaperSize = info.PaperSize;
                bool landscape = info.Orientation == PrintOrientation.Landscape;
                if (info.UseSmartPrint && info.SmartPrintRules != null && info.SmartPrintRules.Exists(rule => rule is LandscapeRule))
                    landscape |= UsedWidth(sheet, lastColumn) > UsedHeight(sheet, lastRow);
                doc.DefaultPageSettings.Landscape = landscape;
                if (info.Margin != null)
                    doc.DefaultPageSettings.Margins = new Margins(info.Margin.Left, Math.Max(info.Margin.Left, info.Margin.Right), info.Margin.Top, Math.Max(info.Margin.Top, info.Margin.Bottom));
                int nextRow = 0;
                doc.BeginPrint += (s, e) => nextRow = 0;
                doc.PrintPage += (s, e) =>
                {
                    Rectangle page = e.MarginBounds;
                    int width = Math.Max(1, UsedWidth(sheet, lastColumn));
                    float scale = info.UseSmartPrint && width > page.Width ? (float)page.Width / width : 1f;
                    var state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(page.X, page.Y);
                    e.Graphics.ScaleTransform(scale, scale);
                    int height = 0, row = nextRow;
                    while (row <= lastRow && (height + sheet.RowHeight(row)) * scale <= page.Height) height += sheet.RowHeight(row++);
                    if (row == nextRow && row <= lastRow) row++;
                    // Each page starts at column 0 and only rows are split across pages. Columns
                    // wider than the page, when not shrunk by smart print, run past the margin
                    // instead of going onto pages of their own as they do in Spread.
                    SheetPainter.DrawCells(e.Graphics, sheet, Font, Point.Empty, nextRow, 0, width + 1, height + 1, info.ShowGrid, info.ShowColor);
                    e.Graphics.Restore(state);
                    nextRow = row;
                    e.HasMorePages = nextRow <= lastRow;
                };
                if (info.ShowPrintDialog)
                    using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                        if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                if (info.Preview)
                    using (var preview = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 })
                        preview.ShowDialog(FindForm());
                else doc.Print();
            }
        }

        private static int UsedWidth(SheetView sheet, int lastColumn)
        {
            int w = 0;
            for (int c = 0; c <= lastColumn; c++) w += sheet.ColumnWidth(c);
            return w;
        }

        private static int UsedHeight(SheetView sheet, int lastRow)
        {
            int h = 0;
            for (int r = 0; r <= lastRow; r++) h += sheet.RowHeight(r);
            return h;
        }
    }
}
