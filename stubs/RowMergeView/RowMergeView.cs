// Stands in for RowMergeView (a DataGridView with grouped column headers, shipped in SE.dll beside the SE controls
// that FixedAssetAccelDepreciationForm also uses). The form calls AddSpanHeader(first column, column count, text)
// to put one caption over a group of columns, and sets MergeColumnNames / MergeColumnHeaderBackColor. The grouped
// headers show the caption in their upper half, across the group, and each column's own header text below it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SE
{
    public class RowMergeView : DataGridView
    {
        private class SpanHeader
        {
            public int Count;
            public string Text;
        }

        private readonly Dictionary<int, SpanHeader> spans = new Dictionary<int, SpanHeader>();

        public RowMergeView()
        {
            MergeColumnNames = new List<string>();
            MergeColumnHeaderBackColor = SystemColors.Control;
        }

        /// <summary>Names of the columns whose cells are to be merged (held as set).</summary>
        public List<string> MergeColumnNames { get; set; }

        public Color MergeColumnHeaderBackColor { get; set; }

        public void AddSpanHeader(int columnIndex, int columnCount, string text)
        {
            spans[columnIndex] = new SpanHeader { Count = columnCount, Text = text };
            Invalidate();
        }

        private bool InSpan(int columnIndex)
        {
            foreach (KeyValuePair<int, SpanHeader> span in spans)
            {
                if (columnIndex >= span.Key && columnIndex < span.Key + span.Value.Count)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0 || !InSpan(e.ColumnIndex))
            {
                return;
            }
            // The lower half shows the column's own header; the upper half is drawn across the group in OnPaint.
            Rectangle r = e.CellBounds;
            int half = r.Height / 2;
            using (Brush back = new SolidBrush(MergeColumnHeaderBackColor))
            using (Pen grid = new Pen(GridColor))
            {
                e.Graphics.FillRectangle(back, r);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font,
                    new Rectangle(r.X, r.Y + half, r.Width, r.Height - half), e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                e.Graphics.DrawLine(grid, r.Left, r.Top + half, r.Right - 1, r.Top + half);
                e.Graphics.DrawLine(grid, r.Right - 1, r.Top + half, r.Right - 1, r.Bottom - 1);
                e.Graphics.DrawLine(grid, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
            e.Handled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<int, SpanHeader> span in spans)
            {
                Rectangle band = Rectangle.Empty;
                for (int i = span.Key; i < span.Key + span.Value.Count && i < Columns.Count; i++)
                {
                    Rectangle r = GetCellDisplayRectangle(i, -1, true);
                    if (r.Width > 0)
                    {
                        band = band.IsEmpty ? r : Rectangle.Union(band, r);
                    }
                }
                if (band.IsEmpty)
                {
                    continue;
                }
                band.Height /= 2;
                using (Brush back = new SolidBrush(MergeColumnHeaderBackColor))
                using (Pen grid = new Pen(GridColor))
                {
                    e.Graphics.FillRectangle(back, band);
                    TextRenderer.DrawText(e.Graphics, span.Value.Text, ColumnHeadersDefaultCellStyle.Font, band,
                        ColumnHeadersDefaultCellStyle.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                    e.Graphics.DrawLine(grid, band.Right - 1, band.Top, band.Right - 1, band.Bottom);
                }
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Invalidate();
        }
    }
}
