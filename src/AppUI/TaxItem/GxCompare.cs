using System;
using System.Windows.Forms;

namespace AppUI.TaxItem   {
    /// <summary>
    /// Keeps columnname0 &gt;= colummnnam1 within one row; called from a CellValidating handler so
    /// the check runs before the edited value is committed.
    /// </summary>
    public class GxCompare {
        public static void ValidateCellOrder(DataGridView dgvZiChanZheJiu,DataGridViewCellValidatingEventArgs e,string columnname0,string colummnnam1) {
        
            decimal num=0;
            decimal num2=0;
           decimal num3=0;
           if ((((dgvZiChanZheJiu.Columns[e.ColumnIndex].Name == columnname0 ) || (dgvZiChanZheJiu.Columns[e.ColumnIndex].Name==colummnnam1 ))))
            {
                // The cell being edited still holds its old Value, so the new input is read from
                // FormattedValue; empty or null counts as 0.
                num = (e.FormattedValue != null && e.FormattedValue.ToString() != "") ? Convert.ToDecimal(e.FormattedValue.ToString()) : 0M;
                if (dgvZiChanZheJiu.Columns[e.ColumnIndex].Name == columnname0)
                {
                    num2 = num;
                    // The other cell is read from its committed Value, e.g. input 5 with stored 8
                    // gives 5 - 8 < 0.
                    num3 = (dgvZiChanZheJiu.Rows[e.RowIndex].Cells[colummnnam1].Value != null && dgvZiChanZheJiu.Rows[e.RowIndex].Cells[colummnnam1].Value.ToString() != "") ? Convert.ToDecimal(dgvZiChanZheJiu.Rows[e.RowIndex].Cells[colummnnam1].Value) : 0M;

                }
                else {
                    num2 = (dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname0].Value != null && dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname0].Value.ToString() != "") ? Convert.ToDecimal(dgvZiChanZheJiu.Rows[e.RowIndex].Cells[columnname0].Value) : 0M;
                    num3 = num;
                }
                if ((num2 - num3) < 0)
                {
                    // Setting Cancel keeps focus in the cell, and CancelEdit restores its previous
                    // value.
                    e.Cancel = true;
                    dgvZiChanZheJiu.CancelEdit();
                    MessageBox.Show((dgvZiChanZheJiu.Columns[columnname0].HeaderText + num2) + "必须>=" + dgvZiChanZheJiu.Columns[colummnnam1].HeaderText + num3);
              
                }
            }
        }
    }
}
