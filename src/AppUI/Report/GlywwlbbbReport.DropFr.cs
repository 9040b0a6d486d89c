/*
 * Renders yes/no columns and rebuilds total formulas on the active sheet of fpSpread1. ReadDropFr
 * turns a "1" flag from a data row into "是" and anything else into "否". ReSetGs scans column 1
 * notes for subtotal markers and gives those rows SUM formulas over the rows above them. It also
 * sets amount and count cell types on those rows. The scan carries a start row, r, from each "N"
 * row to the following "N+N" rows.
 */
using System.Data;
using System.Windows.Forms;
using BLL;
using Entity;
using FarPoint.Excel;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using Utility;
namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        /// <summary>
        /// 读取下拉框
        /// </summary>
        private void ReadDropFr(int i, DataRow dr, string str, int j)
        {
            // A DBNull value's ToString() is empty, so it falls to "否" like any value other than
            // "1".
            if (dr[str] != null && dr[str].ToString() == "1")
            {
                this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "是";
            }
            else
            {
                this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "否";
            }

        }
        /// <summary>
        /// 重新设置公式
        /// </summary>
        private void ReSetGs()
        {
            // Start row used by an "N+N" marker when no "N" marker comes before it.
            int r = 18;
            // Column 1 notes mark total rows: "N" totals from sheet row 7 down to it, "N+N" totals
            // from the row after the last "N" marker.
            for (int i = 0; i < fpSpread1.Sheets[this.activeindex].Rows.Count; i++)
            {

                if (fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note != null && this.fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note.ToString() == "N")
                {
                    fpSpread1.Sheets[this.activeindex].Cells[6, 5, i, 5].CellType = this.AmountCellType;
                    fpSpread1.Sheets[this.activeindex].Cells[6, 7, i, 8].CellType = this.AmountCellType;
                    fpSpread1.Sheets[this.activeindex].Cells[6, 6, i, 6].CellType = this.CountCellType;
                    AmountCellType.MaximumValue = 99999999999.99;
                    AmountCellType.MinimumValue = -99999999999.99;
                    CountCellType.MaximumValue = 999999999;
                    CountCellType.MinimumValue = 0;
                    CountCellType.DecimalPlaces = 0;
                    // Row index i is sheet row i+1, so H7:Hi covers only the rows above the
                    // marker. For example, i = 20 gives SUM(H7:H20).
                    string f7 = "SUM(H7:H" + i.ToString() + ")";
                    fpSpread1.Sheets[this.activeindex].Cells[i, 7].Formula = f7;
                    string g7 = "SUM(I7:I" + i.ToString() + ")";
                    fpSpread1.Sheets[this.activeindex].Cells[i, 8].Formula = g7;
                    // Sums F×G over the same rows, divides by 365 and rounds to 2 places.
                    string j5 = "round((SUMPRODUCT(F7:F" + i.ToString() + ",G7:G" + i.ToString() + ")/365),2)";
                    fpSpread1.Sheets[this.activeindex].Cells[i, 9].CellType = this.AmountCellType;
                    fpSpread1.Sheets[this.activeindex].Cells[i, 9].Locked = true;
                    fpSpread1.Sheets[this.activeindex].Cells[i, 9].ResetFormula();
                    fpSpread1.Sheets[this.activeindex].Cells[i, 9].Formula = j5;
                    fpSpread1.AllowUserFormulas = true;
                    // Zero-based index of the row after this marker; r+1 is its one-based sheet
                    // row.
                    r = i + 1;

                }
                if (fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note != null && this.fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note.ToString() == "N+N")
                {
                    fpSpread1.Sheets[this.activeindex].Cells[r, 5, i, 5].CellType = this.AmountCellType;
                    fpSpread1.Sheets[this.activeindex].Cells[r, 7, i, 8].CellType = this.AmountCellType;
                    fpSpread1.Sheets[this.activeindex].Cells[r, 6, i, 6].CellType = this.CountCellType;
                    AmountCellType.MaximumValue = 99999999999.99;
                    AmountCellType.MinimumValue = -99999999999.99;
                    CountCellType.MaximumValue = 999999999;
                    CountCellType.MinimumValue = 0;
                    CountCellType.DecimalPlaces = 0;
                    // If "N" was at index 20 (r = 21) and "N+N" is at index 30, this gives
                    // SUM(H22:H30), which is indices 21 to 29.
                    string g8 = "SUM(H" + (r + 1 )+ ":H" + i.ToString() + ")";
                    fpSpread1.Sheets[this.activeindex].Cells[i, 7].Formula = g8;
                    string h8 = "SUM(I" + (r + 1 )+ ":I" + i.ToString() + ")";
                    fpSpread1.Sheets[this.activeindex].Cells[i, 8].Formula = h8;
                    fpSpread1.AllowUserFormulas = true;

                }
            }
        }
    }
}
