/*
 * Rejects a DataGridView cell edit that would leave the first named column smaller than the second
 * in the same row. The edited side comes from the pending formatted text and the other side from
 * the cell's stored value.
 */
using System;
using System.Windows.Forms;

namespace AppUI.TaxItem   {
    /// <summary>
    /// Keeps columnname0 &gt;= columnname1 within one row; called from a CellValidating handler so
    /// the check runs before the edited value is committed.
    /// </summary>
    public class GxCompare {
        public static void ValidateCellOrder(DataGridView dgvZiChanZheJiu,DataGridViewCellValidatingEventArgs e,string columnname0,string columnname1) {
        
            decimal editedValue=0;
            decimal value0=0;
           decimal value1=0;
           // Edits to any other column pass without a check.
           if ((((dgvZiChanZheJiu.Columns[e.ColumnIndex].Name == columnname0 ) || (dgvZiChanZheJiu.Columns[e.ColumnIndex].Name==columnname1 ))))
            {
                // Null or blank input counts as 0. Non-numeric text makes Convert.ToDecimal throw.
                editedValue = (e.FormattedValue != null && e.FormattedValue.ToString() != "") ? Convert.ToDecimal(e.FormattedValue.ToString()) : 0M;
                if (dgvZiChanZheJiu.Columns[e.ColumnIndex].Name == columnname0)
                {
                    value0 = editedValue;
                    // The other column holds no pending text, so its committed Value is read, with
                    // empty also treated as 0.
                    value1 = (dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname1].Value != null && dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname1].Value.ToString() != "") ? Convert.ToDecimal(dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname1].Value) : 0M;

                }
                else {
                    value0 = (dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname0].Value != null && dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname0].Value.ToString() != "") ? Convert.ToDecimal(dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname0].Value) : 0M;
                    value1 = editedValue;
                }
                // For example, editing column0 to 5 while column1 holds 8 gives -3, so the edit is
                // refused. Equal values pass.
                if ((value0 - value1) < 0)
                {
                    // Cancelling keeps the cell from committing, and CancelEdit discards the typed
                    // text.
                    e.Cancel = true;
                    dgvZiChanZheJiu.CancelEdit();
                    MessageBox.Show((dgvZiChanZheJiu.Columns[columnname0].HeaderText + value0) + "必须>=" + dgvZiChanZheJiu.Columns[columnname1].HeaderText + value1);
              
                }
            }
        }
    }
}
