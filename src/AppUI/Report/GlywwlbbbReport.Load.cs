/*
 * Handles spreadsheet behavior for the report form: on load, Enter moves to the next column
 * whether or not a cell is being edited. A tip handler shows a wrapped hint on two rows of two
 * sheets. AddRow inserts a numbered row on the sheet at activeindex, with the sheetname field
 * deciding which cells are cleared.
 */
using System;
using System.Windows.Forms;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        void fpSpread1_TextTipFetch(object sender, FarPoint.Win.Spread.TextTipFetchEventArgs e)      //鼠标提示的相关信息
        {
            //在这里设置该报表每一行（或者某几行）出现的提示信息。

            e.ShowTip = true;                                                //显示提示信 
            e.TipWidth = 300;
            e.WrapText = true;

            if (sheetname == "G113010" || sheetname == "G113020")               //工商企业中职工人员比例填报表填
            {
                // Row indexes are zero-based, so these are the 26th and 27th rows.
                if (e.Row == 25 || e.Row == 26)
                {
                    e.TipText = "请简要填写划分标准。";
                }
            }
        }

        //增加新行
        public void AddRow(int rownum)
        {
            fpSpread1.Sheets[activeindex].Rows.Add(rownum, 1);
            // The insert pushed the original row down to rownum + 1, so copying it back into the
            // new row at rownum keeps its contents and formatting on top.
            fpSpread1.Sheets[activeindex].CopyRange(rownum + 1, 0, rownum, 0, 1, fpSpread1.Sheets[activeindex].ColumnCount, false);

            // Numbering example: if row 5 showed 3, row 5 keeps 3 and row 6 becomes 4.
            fpSpread1.Sheets[activeindex].Cells[rownum + 1, 0].Value = Convert.ToInt32(fpSpread1.Sheets[activeindex].Cells[rownum, 0].Value) + 1;
            if (sheetname != "G107000")
            {
                for (int i = 1; i < fpSpread1.Sheets[activeindex].ColumnCount; i++)
                {
                    fpSpread1.Sheets[activeindex].Cells[rownum + 1, i].Value = null;
                }
            }
            else
            {
                // For G107000 only columns 3 to 8 are cleared, so the copied row keeps columns 1,
                // 2 and anything from 9 on.
                for (int i = 3; i < 9; i++)
                {
                    fpSpread1.Sheets[activeindex].Cells[rownum + 1, i].Value = null;
                }
            }
        }

        private void GlywwlbbbReport_Load(object sender, EventArgs e)
        {
            InputMap cellMap = fpSpread1.GetInputMap(InputMapMode.WhenAncestorOfFocused);
            cellMap.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.MoveToNextColumn);
            ////处理非编辑状态的回车事件           
            InputMap inputMap = fpSpread1.GetInputMap(InputMapMode.WhenFocused);
            inputMap.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.MoveToNextColumn);
        }
    }
}
