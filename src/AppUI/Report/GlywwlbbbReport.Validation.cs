/*
 * Checks the sheet being edited in a FarPoint spread grid before it is saved, with a switch on the
 * sheetname field choosing a fixed set of rules for that sheet. The rules find their cells in
 * three ways: by fixed row and column coordinates, by scanning for cells whose Note holds a field
 * name, and by reading the code stored in a cell's Tag when the visible text alone is not enough.
 * Many detail tables share one pattern: a key column marks a row as used, a used row must fill its
 * listed columns, and an unused row must leave them empty. It reads the form's fpSpread1,
 * sheetname and activeindex fields, so the caller must have set them for the sheet being saved.
 * Apart from a message box on failure, its only effect on the form is moving the grid's active
 * cell.
 */
using System;
using System.Windows.Forms;
using System.Web;
using FarPoint.Win.Spread;
using FarPoint.Win;
using Entity;
using BLL;
using System.Runtime.Serialization.Json;
using Utility;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : System.Windows.Forms.Form
    {
       
    
      /// <summary>
      /// This checks the active sheet, chosen by sheetname and activeindex, before it is saved. It
      /// stops at the first problem, shows a message, moves the cursor there, and returns false.
      /// Sheets whose names are not listed always pass. Every check reads from Sheets[activeindex]
      /// but places the cursor through ActiveSheet, so the two are assumed to be the same sheet.
      /// </summary>
      public bool ValidateRequiredFields(){
        // The flag starts true and is set to false only right before a return, so every failing
        // path returns false and every path that reaches the end returns true; no check records a
        // failure and then keeps going.
        bool isValid =true;

            // The match is an exact, case-sensitive string comparison, so a sheet name with extra
            // spaces or a different case reaches no case and passes unchecked. A null sheetname
            // also matches no case, because a C# string switch matches null only through an
            // explicit null case.
            switch (sheetname)
            {
                // The scan walks rows from top to bottom and, within each row, columns from left
                // to right. When several of the four fields are empty, the one nearest the top
                // left is the one reported.
                case "封面":
                    // On the cover sheet every cell is scanned, and a cell is required only when
                    // its Note matches one of the listed field names. Moving a field only needs
                    // its Note to move with it.
                    for (int i = 0; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                    {
                        for (int j = 0; j < fpSpread1.Sheets[activeindex].Columns.Count; j++)
                        {
                            var note = fpSpread1.Sheets[activeindex].Cells[i, j].Note;
                            // A null or empty note marks an ordinary cell, so most cells are
                            // skipped without their value being read.
                            if (note != null && !string.IsNullOrEmpty(note.ToString()) )
                            {
                                //是必填项的
                                if (note.ToString() == "skssqq" || note.ToString() == "skssqz" || note.ToString() == "nsrmc" || note.ToString() == "nsrsbh" ) 
                                {
                                    // A cell counts as empty only when it has no value or its text
                                    // is the empty string. A cell holding only spaces has
                                    // non-empty text and passes this test, unlike the stock-code
                                    // checks further down, which trim first.
                                    if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                    {
                                        // Every failure follows the same pattern: set isValid to
                                        // false, show the message, move the cursor to the cell,
                                        // and return. Later checks never run, so only one problem
                                        // is reported per save.
                                        isValid = false;
                                        // The message text is the same for all four fields, so the
                                        // cursor position is the only thing that tells the user
                                        // which field is empty.
                                        MessageBox.Show("保存失败必填项为空");
                                        // SetActiveCell is called with true so that the grid
                                        // scrolls the failing cell into view.
                                        fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                        return isValid;
                                    }

                                }
                            }
                        }
                        
                        
                    }
                    // Reaching this break means every cover cell carrying one of the four notes
                    // was filled, or the sheet carried none of those notes, in which case nothing
                    // was required.
                    break;
                // This sheet runs four phases in order: the header fields found by Note in rows 0
                // to 17, the listed-company pair in row 14, the three detail tables marked by the
                // column-0 notes "200", "300" and "400", and finally the shareholding total. A
                // phase that fails hides every later one.
                case "G000000"://基本情况表
                    // In C#, a variable declared directly in a switch section is in scope for the
                    // whole switch block, so this total and the one in the G113010 case need
                    // different names. It starts at 0 and is only added to in the last phase of
                    // this case.
                    decimal all=0;
                    // Only rows 0 to 17 are searched for the header notes. A required note placed
                    // lower on the sheet would not be checked here.
                    for (int i = 0; i <18; i++)
                    {
                        for (int j = 0; j <fpSpread1.Sheets[activeindex].ColumnCount ; j++)
                        {
                            // The notes "nsrmc" and "nsrsbh" appear in both this list and the
                            // cover sheet's list, so those fields are required on both sheets.
                            var note = fpSpread1.Sheets[activeindex].Cells[i, j].Note;
                            if (note != null && !string.IsNullOrEmpty(note.ToString()) )
                            {

                                //是必填项的
                                if (note.ToString() == "nsrmc" || note.ToString() == "nsrsbh" || note.ToString() == "jyfw" || note.ToString() == "zgdsjg" || note.ToString() == "zczbbz" || note.ToString() == "tzzebz" || note.ToString() == "zczb" || note.ToString() == "tzze" || note.ToString() == "djzclxDm" || note.ToString() == "hydm" || note.ToString() == "qykjzd" || note.ToString() == "sfyss" || note.ToString() == "jzbwb" || note.ToString() == "sfqyjtzzkgqy" || note.ToString() == "sfgbbsqy" || note.ToString() == "gljyndtqzllxDm" || note.ToString() == "sfyydj"|| note.ToString() == "qykjzd" || note.ToString() == "sfqdcbftxy" || note.ToString() == "sfdlfr" || note.ToString() == "sfdlhs" || note.ToString() == "zcdgj" || note.ToString() == "jydgj")
                                {
                                    // This uses the same emptiness rule as the cover sheet: null
                                    // or empty text fails, whitespace passes, and the first empty
                                    // noted cell in row-major order is the one reported.
                                    if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                    {
                                        isValid = false;
                                        MessageBox.Show("保存失败必填项为空");
                                        fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                        return isValid;
                                    }

                                }
                            }
                        
                           
                        }
        
                    }

                    // The listed-company flag is at the fixed cell (14,3). When it is "是", the
                    // stock code at (14,8) and the exchange at (14,13) must be non-blank after
                    // trimming.
                    if (fpSpread1.Sheets[activeindex].Cells[14, 3].Value != null &&
                                fpSpread1.Sheets[activeindex].Cells[14, 3].Value.ToString() == "是")
                    {
                        //判断如果是上市公司的情况，则判断是股票代码和上市交易所不能为空
                        if (fpSpread1.Sheets[activeindex].Cells[14, 8].Value == null || string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[14, 8].Value.ToString().Trim()))
                        {
                            // Because of the Trim, a stock code made only of spaces is rejected
                            // here, even though the header phase above would accept the same text
                            // in a noted cell.
                            isValid = false;
                            MessageBox.Show("当选择上市公司时，上市股票代码不能为空");
                            fpSpread1.ActiveSheet.SetActiveCell(14, 8, true);
                            return isValid;
                        }
                        // The exchange is checked only after the stock code has passed. When both
                        // are empty, the message and the cursor point to the stock code at (14,8)
                        // first.
                        if (fpSpread1.Sheets[activeindex].Cells[14, 13].Value == null || string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[14, 13].Value.ToString().Trim()))
                        {
                            
                            isValid = false;
                            MessageBox.Show("当选择上市公司时，上市交易所不能为空");
                            fpSpread1.ActiveSheet.SetActiveCell(14, 13, true);
                            return isValid;
                        }

                    }

                    // Detail tables begin at row 19. Rows 0 to 17 were already checked by note
                    // above, and row 18 is not examined at all.
                    for (int i = 19; i <fpSpread1.Sheets[activeindex].RowCount ; i++)
                    {
                        // A note can equal only one of "200", "300" and "400", so each row's
                        // column-0 note selects at most one of the three tables below. Rows with
                        // any other note or no note pass through all three blocks without a check.
                        var note = fpSpread1.Sheets[activeindex].Cells[i, 0].Note;

                        //第一个表格
                        if (note != null && note.ToString() == "200")
                        {
                            // Column 1 decides whether the row is in use. Any non-empty text
                            // there, even whitespace, makes the columns listed below required. An
                            // empty column 1 switches to the reverse rule, in which those same
                            // columns must be empty.
                            var note5 = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                            if (note5 != null && !string.IsNullOrEmpty(note5.ToString()))
                            {
                                // The loop runs over columns 0 to 24, but only the listed columns
                                // are tested. Columns beyond the sheet's width would throw, so the
                                // sheet is assumed to have at least 25 columns.
                                for (int j = 0; j < 25; j++)
                                {
                                    // The required columns are tested from left to right, so the
                                    // first gap is the one reported. For example, if column 4 is
                                    // filled but columns 11 and 15 are both empty, the cursor
                                    // lands on (i,11).
                                    if (j == 4 || j == 11 || j == 15  )
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                            string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                    }
        
                                }
                            }
                            else
                            {
                                // For an unused row, any stray value in a required column is
                                // rejected. The cursor goes to column 1 because that cell is the
                                // one that should be filled for the row to count.
                                for (int j = 0; j < 25; j++)
                                {
                                    if (j == 4 || j == 11 || j == 15)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null  &&
                                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                            return isValid;
                                        }
                                    }

                                }
                            }
                           
                        }
                        //第二个表格
                        if (note != null && note.ToString() == "300")
                        {
                            // Table "300" uses the same in-use rule as table "200", keyed on
                            // column 1, but with seven required columns instead of three.
                            var note6 = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                            if (note6 != null && !string.IsNullOrEmpty(note6.ToString()))
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                    // For example, a used row with columns 4, 6 and 8 filled but
                                    // column 10 empty stops at (i,10). Columns 14, 16 and 19 are
                                    // not reached until column 10 is filled.
                                    if (j == 4 || j == 6 || j == 8 || j == 10 || j == 14 || j == 16 || j == 19)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                            string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                    }
        
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                    // In an unused row, the seven columns are checked in the same
                                    // order. The first one holding text stops the save, with the
                                    // cursor sent to column 1 rather than to the cell that holds
                                    // the text.
                                    if (j == 4 || j == 6 || j == 8 || j == 10 || j == 14 || j == 16 || j == 19)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null  &&
                                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                            return isValid;
                                        }
                                    }

                                }
                            }
                        }                    
                                //第三个表格
                        if (note != null && note.ToString() == "400")
                        {
                            // Table "400" uses the same in-use rule. Column 19 is among its
                            // required columns, so every used row must have a shareholding value
                            // before the final sum is reached.
                            var note8 = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                            if (note8 != null && !string.IsNullOrEmpty(note8.ToString()))
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                    // Unlike the lists for tables "200" and "300", this list
                                    // starts at column 3, so a gap in column 3 is reported before
                                    // any gap further right.
                                    if (j == 3 || j == 5 || j == 8 || j == 11 || j == 16 || j == 19)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                            string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {

                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                    }
        
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                    // Column 19 is in this list, so an unused "400" row holding
                                    // any text in column 19 stops the save here, before that value
                                    // could be added to the shareholding total.
                                    if (j == 3 || j == 5 || j == 8 || j == 11 || j == 16 || j == 19)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null  &&
                                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {

                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                            return isValid;
                                        }
                                    }

                                }
                            }
                        }

                    }

                    //判断股东持股比例合计是否大于1
                    for (int i = 0; i <fpSpread1.Sheets[activeindex].RowCount ; i++)
                    {
                        // This pass starts again from row 0 rather than row 19, and it adds column
                        // 19 for every row noted "400", whether or not column 1 is filled. Any row
                        // it reads has already passed the row-by-row rules above.
                        if (fpSpread1.Sheets[activeindex].Cells[i, 0].Note != null &&
                            fpSpread1.Sheets[activeindex].Cells[i, 0].Note.ToString() == "400")
                        {
                            // Running total of column 19 across every row whose column-0 note is
                            // "400", checked after each addition so the message appears as soon as
                            // the sum passes 1. The values are fractions, not percentages: 0.6
                            // plus 0.5 gives 1.1 and stops the save, while 0.6 plus 0.4 gives
                            // exactly 1 and passes. An empty cell counts as 0, but text that is
                            // not a number makes Convert.ToDecimal throw.
                            all += fpSpread1.Sheets[activeindex].Cells[i, 19].Value == null
                                ? 0
                                : Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[i, 19].Value.ToString());
                            // The check is inside the loop, so the save stops at the first row
                            // where the running sum passes 1, and later rows are never read or
                            // converted.
                            if (all > 1)
                            {
                                // Unlike the other failures in this case, this one sets no active
                                // cell, so the cursor stays wherever the user left it.
                                MessageBox.Show("股东持股比例合计大于1");
                                isValid = false;
                                return isValid;
                            }
                        }    
                    }

                    // Reaching this break means every phase of this sheet passed and the
                    // shareholding sum is at most 1.
                    break;

                // Each row from row 4 down can meet up to four rules, in this order: the in-use
                // check for rows noted "G101000", the rule on columns 4 and 5 driven by column 3's
                // Tag or column 2's text, the document-type rule for the two organisation labels,
                // and the document-type rule for "自然人". The first failure on the earliest row is
                // the one reported.
                case "G101000"://投资者信息

                    // Investor rows begin at row 4, and only rows whose column-0 note is "G101000"
                    // go through the row-in-use check. The identity rules below run on every row
                    // from row 4 onward.
                    for (int i = 4; i < fpSpread1.Sheets[activeindex].RowCount; i++)
                    {
                        var note = fpSpread1.Sheets[activeindex].Cells[i, 0].Note;

                        if (note != null && note.ToString() == "G101000")
                        {
                            var note1 = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                            // Column 1 marks the row as in use, as on the basic-information sheet.
                            // Used rows must fill columns 2, 3, 6, 7 and 8, and unused rows must
                            // leave all five empty.
                            if (note1 != null && !string.IsNullOrEmpty(note1.ToString()))
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                    // For example, a used row with columns 2 and 3 filled and
                                    // column 6 empty stops at (i,6). Columns 7 and 8 are not
                                    // tested until column 6 is filled.
                                    if (j == 2 || j == 3 || j == 6 || j == 7 || j == 8)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                            string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                    }
        
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                    if (j == 2 || j == 3 || j == 6 || j == 7 || j == 8 )
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null  &&
                                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                            return isValid;
                                        }
                                    }

                                }
                            }
                        }
                        //{自然人，是则第4列和第5列为必填项}
                        if (fpSpread1.Sheets[activeindex].Cells[i, 3].Tag != null &&
                            fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null &&
                            (fpSpread1.Sheets[activeindex].Cells[i, 3].Tag.ToString().Trim()=="156" ||fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString()=="自然人"))
                        {
                            // This rule is reached only when column 3 has a Tag and column 2 has a
                            // value. It then applies when the trimmed Tag is "156" or column 2
                            // reads "自然人". Either condition is enough on its own, so a row with
                            // that Tag and an organisation label in column 2 still needs columns 4
                            // and 5.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value == null ||
                                string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString()))
                            {
                                // Column 4 is checked before column 5, and both failures share one
                                // message, so the cursor position tells the user which of the two
                                // cells is empty.
                                MessageBox.Show("第3列选填“中国”或者第2列选填为“自然人”的，第4列和第5列为必填项");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 4, true);
                                isValid = false;
                                return isValid;
                            }
                            if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value == null ||
                                string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString()))
                            {
                                MessageBox.Show("第3列选填“中国”或者第2列选填为“自然人”的，第4列和第5列为必填项");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 5, true);
                                isValid = false;
                                return isValid;
                            }
                        }
                        //第2列选填“企业法人”或者“其他机构组织”的，第4列只能选填“税务登记证”、“营业执照”或者“组织机构代码证”
                        //证件类型为空则对应的纳税人识别号或身份证件编号必须为空
                        if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null &&
                            (fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString()=="法人"||fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString()=="其他组织机构"))
                        {
                            // This runs only when a document-type code is present. An empty Tag
                            // passes this check, and the rule below handles that case instead.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Tag != null &&
                                !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString()) &&
                                fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim() != "101" &&
                                fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim() != "102" &&
                                fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim() != "103")
                            {
                                // The test uses the Tag, which holds a code rather than the text
                                // shown in the cell, and trims it first, so " 101 " is accepted
                                // just like "101". Any non-empty Tag outside the three listed
                                // codes fails. The column-2 labels are matched as exact text.
                                MessageBox.Show("第2列选填“企业法人”或者“其他机构组织”的，第4列只能选填“税务登记证”、“营业执照”或者“组织机构代码证”");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 4, true);
                                isValid = false;
                                return isValid;
                            }
                            // If the document type is empty, the document number in column 5 must
                            // also be empty, so a number is never saved without its type.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value ==
                                null ||
                                string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString()))
                            {
                                // Here column 4's Value, not its Tag, decides whether a type was
                                // chosen. The rule only rejects a number that has no type; it does
                                // not require either cell to be filled.
                                if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null &&
                                    !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString())
                                    )
                                {
                                    MessageBox.Show("证件类型为空则对应的纳税人识别号或身份证件编号必须为空");
                                    fpSpread1.ActiveSheet.SetActiveCell(i, 5, true);
                                    isValid = false;
                                    return isValid;
                                }

                            }
                           
                            
                        }

                        //第2列选填“自然人”的，第4列只能选填“身份证””或者“护照”
                        if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null &&
                            fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString()=="自然人")
                        {
                            // A missing Tag fails this check immediately, so for a natural person
                            // the document type is required, not optional.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Tag == null ||

                                (fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim() != "201" &

                                  fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim() != "208" &&
                                  fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim() != "227"))
                            {
                                // Column 4 is tested through both its Value and its Tag for a
                                // natural person. The earlier rule, when its guard holds, requires
                                // the Value, and this rule requires the trimmed Tag to be one of
                                // the three listed codes. For example, a Tag of "208" passes and a
                                // Tag of "101" fails.
                                MessageBox.Show("第2列选填“自然人”的，第4列只能选填“身份证””或者“护照”");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 4, true);
                                isValid = false;
                                return isValid;
                            }
                        }
                    }
                   
                    
                    // Reaching this break means every row from row 4 down passed all the identity
                    // rules that applied to it.
                    break;
                // These stacked case labels share one body, so the same rows and columns are
                // checked whichever of the six sheet names is active.
                case "G102000":
                case "G103000":
                case "G104000":
                case "G105000":
                case "G106000":
                case "G108000":
                    // This same fixed row layout is shared by all six sheets listed above.
                    // Changing the layout of one of them affects the checks for all of them.
                    for (int i = 5; i <34; i++)
                    {
                        // These rows are skipped, so they are never checked. The loop stops before
                        // row 34, so only rows 5 to 33 are ever checked.
                        if (i == 10 || i == 11 || i == 17|| i == 18||i == 19||  i == 25||  i == 26||  i == 32|| i == 33|| i == 34)
                        {
                            continue;
                        }
                        // A row is in use when column 3 has non-empty text. It must then have a
                        // code in column 4's Tag and a non-zero amount in column 5.
                        if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null &&
                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString()))
                        {
                            // The category is checked through the cell Tag, not its Value. The Tag
                            // holds the selected code, so a displayed label with no code behind it
                            // still counts as empty.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Tag == null ||
                                string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString()))
                            {
                                isValid = false;
                                MessageBox.Show("请填写完整后在进行保存！");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 4, true);
                                return isValid;
                            }
                            // The amount counts as missing when it is null or its text is exactly
                            // "0". Because it is a text comparison, "0.00" would count as filled.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value == null ||
                                fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString()=="0" )
                            {
                                // For example, an in-use row with the amount "1200" passes. A row
                                // whose amount is null or "0" stops here with the cursor on (i,5),
                                // after the Tag in column 4 has already been accepted.
                                isValid = false;
                                MessageBox.Show("请填写完整后在进行保存！");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 5, true);
                                return isValid;
                            }
                        }

                        // This is the reverse of the check above. A code tag in column 4 or a
                        // non-zero value in column 5 means the row is in use, so it must also have
                        // a transaction name in column 3. Together the two checks make a row
                        // either fully filled or fully empty.
                        if ((fpSpread1.Sheets[activeindex].Cells[i, 4].Tag != null &&
                             !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString())) ||
                            (fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null &&
                             fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString() != "0"))
                        {
                            // For example, a row with a Tag in column 4, "0" in column 5 and an
                            // empty column 3 stops here, because the Tag alone marks the row as in
                            // use.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value == null ||
                                string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString()))
                            {
                                isValid = false;
                                MessageBox.Show("请填写关联交易名称！");
                                fpSpread1.ActiveSheet.SetActiveCell(i, 3, true);
                                return isValid;
                            }
                        }

                    }
                    // Reaching this break means every checked row from 5 to 33 was either fully
                    // filled or fully empty.
                    break;
                case "G107000"://非股权支付表
                    // Unlike the other detail tables, which read the marking note from column 0,
                    // this sheet reads it from column 1. The scan starts at row 6.
                    for (int i = 6; i <fpSpread1.Sheets[activeindex].RowCount ; i++)
                    {
                        var note = fpSpread1.Sheets[activeindex].Cells[i, 1].Note;

                        // Only rows whose column-1 note is one of these two names are checked.
                        // Column 3 decides whether the row is in use.
                        if (note != null && (note.ToString()== "glrrzj" || note.ToString() =="glrczj"))
                        {
                            //3列如果填有则下面的5,6,7,8列需要判断
                            var note7 = fpSpread1.Sheets[activeindex].Cells[i, 3].Value;
                            if (note7 != null && !string.IsNullOrEmpty(note7.ToString()))
                            {
                                // Although j runs from 0 to 24, only columns 4 to 7 trigger a
                                // test, in ascending order, so column 4 is checked first. With
                                // column 4 empty and column 5 holding "0", the message is
                                // "关键的必填项为空" at (i,4), not the missing-value message at (i,5).
                                for (int j = 0; j < 25; j++)
                                {
                                    // Here an amount is missing when it is null or the exact text
                                    // "0", so a zero entry is treated the same as an empty cell.
                                    if (j == 5 || j == 6)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                            fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "0")
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                      
                                    }
                                    else if (j == 7)
                                    {
                                        // Columns 7 and 8 are alternatives, and at least one must
                                        // be non-zero. The test runs only once, when j is 7, and
                                        // the cursor points to column 7.
                                        if ((fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                             fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "0") && (
                                                fpSpread1.Sheets[activeindex].Cells[i, 8].Value == null ||
                                                fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString() == "0"))
                                        {
                                            // For example, column 7 null with column 8 "250"
                                            // passes, while column 7 "0" with column 8 "0" fails
                                            // with the cursor on (i,7). In the used-row branch,
                                            // column 8 has no test of its own.
                                            isValid = false;
                                            MessageBox.Show("第6列和第7列不能同时为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                       
                                    }

                                    else if (j == 4)
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value == null  ||
                                            string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("关键的必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 4, true);
                                            return isValid;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 25; j++)
                                {
                                   
                                   // For an unused row, columns 5 to 8 must be null or "0", and
                                   // column 4 must be empty. Otherwise the cursor goes to column
                                   // 3, the cell that marks the row as used.
                                   if (j == 5 || j == 6 || j == 7 || j == 8  )
                                    {
                                        // Only values other than "0" are rejected, so an unused
                                        // row whose amount cells all hold "0" still passes. Any
                                        // other non-null value stops the save.
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null  &&
                                            fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() != "0")
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                           fpSpread1.ActiveSheet.SetActiveCell(i, 3, true);
                                            return isValid;
                                        }
                                      
                                    }
                                    else if (j == 4)
                                    {
                                        // In an unused row, column 4 is tested by text emptiness
                                        // rather than against "0", matching how the used-row
                                        // branch tests it.
                                        if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null  &&
                                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("关键的必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 3, true);
                                            return isValid;
                                        }

                                    }

                                }
                            }
                        }

                    }
                     // Reaching this break means every noted row from row 6 down was either fully
                     // filled or fully empty.
                     break;
                // This sheet first requires a non-zero total at (18,7), then checks each detail
                // row from row 26 whose column-0 note is "G109000". When the total fails, the
                // cursor goes to (6,2), not to the total cell that was read.
                case "G109000"://权益性投资表
                    // A total of "0" in cell (18,7) means nothing was entered. Reading
                    // Value.ToString here assumes the cell is never null.
                    if (fpSpread1.Sheets[activeindex].Cells[18, 7].Value.ToString() == "0")
                    {
                        MessageBox.Show("G109000表中100权益性投资，数据不能为0");
                        fpSpread1.ActiveSheet.SetActiveCell(6, 2, true);
                        isValid = false;
                        return isValid;
                    }
                    // Investment detail rows begin at row 26 and are marked by the note "G109000"
                    // in column 0.
                    for (int i = 26; i <fpSpread1.Sheets[activeindex].RowCount ; i++)
                    {
                        var note = fpSpread1.Sheets[activeindex].Cells[i, 0].Note;

                        if (note != null && note.ToString() == "G109000")
                        {
                            var note9 = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                            // Column 1 marks a row as in use. A used row needs a code in column
                            // 5's Tag and a non-zero amount in column 6, while an unused row may
                            // have neither.
                            if (note9 != null && !string.IsNullOrEmpty(note9.ToString()))
                            {
                                // Only j equal to 5 triggers a test, so this loop amounts to a
                                // single Tag check on column 5, made before the amount in column 6
                                // is looked at.
                                for (int j = 0; j < 25; j++)
                                {
                                    if (j == 5)//被投资单位名称编码
                                    {
                                        // The invested entity is checked through its Tag code in
                                        // column 5, so a name typed in without a selected code
                                        // still fails.
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Tag == null ||
                                            string.IsNullOrEmpty(
                                                fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }

                                    }
                                }

                                // The amount in column 6 counts as missing when it is null or the
                                // text "0".
                                if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value == null  ||
                                    fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString() == "0")
                                {
                                    // This amount check runs only after the Tag in column 5 has
                                    // passed, so when both are missing the cursor goes first to
                                    // (i,5).
                                    isValid = false;
                                    MessageBox.Show("关键的必填项为空");
                                    fpSpread1.ActiveSheet.SetActiveCell(i, 6, true);
                                    return isValid;
                                }

                                
                            }
                            else//第2列为空时，5，6不为空也进行提示
                            {
                                // In an unused row, a Tag on column 5 or a non-zero amount in
                                // column 6 stops the save, with the cursor sent to column 1, the
                                // cell that would make the row count as used.
                                for (int j = 0; j < 25; j++)
                                {


                                    if (j == 5)
                                    {

                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Tag != null &&
                                            !string.IsNullOrEmpty(
                                                fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                            return isValid;
                                        }
                                    }
                                }

                                // For example, an unused row with "0" in column 6 passes, while
                                // "3000" stops here. As above, only the exact text "0" counts as
                                // no amount.
                                if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null  &&
                                    fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString() != "0")
                                {
                                    isValid = false;
                                    MessageBox.Show("关键的必填项为空");
                                    fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                    return isValid;
                                }
                               
                            }
                        }

                    }
                    // Reaching this break means the total was non-zero and every noted detail row
                    // was either complete or empty.
                    break;
                    
                    
                case "G110000"://成本分摊协议
                      // The cost-sharing sheet checks, in order, the agreement cell (5,1), the
                      // participant cell (10,1), the rest of row 5, and then every participant row
                      // from row 10 marked by the column-0 note "G110000". Both fixed cells are
                      // required regardless of the other rows, so an entirely empty sheet stops
                      // here.
                      if (fpSpread1.Sheets[activeindex].Cells[5, 1].Value == null ||
                          string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 1].Value.ToString()))
                      {
                          MessageBox.Show("成本分摊协议不能为空");
                          fpSpread1.ActiveSheet.SetActiveCell(5, 1, true);
                          isValid = false;
                          return isValid;
                      }
                      //G110000成本分摊协议中的参与方信息不能为空
                      if (fpSpread1.Sheets[activeindex].Cells[10, 1].Value == null ||
                          string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[10, 1].Value.ToString()))
                      {
                          MessageBox.Show("参与方信息不能为空");
                          fpSpread1.ActiveSheet.SetActiveCell(10, 1, true);
                          isValid = false;
                          return isValid;
                      }

                      //资产和劳务列不能为空
                      if (fpSpread1.Sheets[activeindex].Cells[5, 1].Value != null  &&
                          !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 1].Value.ToString()))
                      {
                          // When the agreement row is filled, every listed column of row 5 is
                          // required. Columns 0, 8 and 11 are not checked.
                          for (int i = 0; i < 25; i++)
                          {
                              // Row 5 is tested from left to right across the listed columns, so
                              // the first empty one is reported. For example, with column 2 filled
                              // and column 3 empty, the cursor lands on (5,3).
                              if (i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 9 || i == 10 ||
                                  i == 12 || i == 13)
                              {
                                  if (fpSpread1.Sheets[activeindex].Cells[5, i].Value == null ||
                                      string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, i].Value.ToString()))
                                  {
                                      isValid = false;
                                      MessageBox.Show("保存失败必填项为空");
                                      fpSpread1.ActiveSheet.SetActiveCell(5, i, true);
                                      return isValid;
                                  }
                              }
                          }
                      }
                    // Participant rows begin at row 10, the same row as the participant cell
                    // already required above.
                    for (int i = 10; i < fpSpread1.Sheets[activeindex].RowCount; i++)
                    {
                        var note = fpSpread1.Sheets[activeindex].Cells[i, 0].Note;

                        if (note != null && note.ToString() == "G110000")
                        {
                            var note10 = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                            // Column 1 marks a participant row as in use. Row 10 must already have
                            // column 1 filled to get this far, so if it carries the note it always
                            // takes the full check below.
                            if (note10 != null && !string.IsNullOrEmpty(note10.ToString()))
                            {
                                // A participant row in use must have every column from 0 to 14
                                // filled. An unused row may have nothing in columns 2 to 14.
                                for (int j = 0; j < 15; j++)
                                {
                                        // Here there is no column list: every column from 0 to 14
                                        // must have non-empty text, and a gap anywhere in that
                                        // range stops the save at the leftmost one.
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value == null  ||
                                            string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                            return isValid;
                                        }
                                }
                            }
                            else
                            {
                                // The unused-row check starts at column 2, so columns 0 and 1 are
                                // not tested for stray text.
                                for (int j = 2; j < 15; j++)
                                {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null  &&
                                            !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                        {
                                            isValid = false;
                                            MessageBox.Show("保存失败必填项为空");
                                            fpSpread1.ActiveSheet.SetActiveCell(i, 1, true);
                                            return isValid;
                                        }
                                }
                            }
                        }

                    }
                     // Reaching this break means row 5 and every noted participant row passed.
                     break;
                    
                      
                // This sheet compares columns 2 and 3 in rows 5 to 12 first and only then checks
                // the total at (13,2), so a row where column 2 is smaller is reported before an
                // empty sheet is.
                case "G111000"://预约定价安排情况表
                    //第一列的数值一定要大于等于第2列的

                    for (int i = 5; i < 13; i++)
                    {
                       // In rows 5 to 12, column 2 must be at least column 3, with empty cells
                       // counted as 0. For example, 100 against 80 passes, and 80 against 100
                       // stops the save. Text that is not a number makes Convert.ToDecimal throw.
                       if ((fpSpread1.Sheets[activeindex].Cells[i, 2].Value == null ? 0 : Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString())) < (fpSpread1.Sheets[activeindex].Cells[i, 3].Value == null ? 0 : Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString())))
                       {
                           // The first failing row from the top is the one reported, with the
                           // cursor on its column 2.
                           MessageBox.Show("第一列必须大于等于第二列");
                           fpSpread1.ActiveSheet.SetActiveCell(i, 2, true);
                           isValid = false;
                           return isValid;
                       }
                    }

                    // A total of "0" at (13,2) means nothing was entered. The cell is assumed
                    // never to be null.
                    if (fpSpread1.Sheets[activeindex].Cells[13, 2].Value.ToString() == "0")
                   {
                        // As with the total on sheet G109000, the cursor goes to (6,2) rather than
                        // to the total cell that was read.
                        MessageBox.Show("未进行数据填写无法保存");
                        fpSpread1.ActiveSheet.SetActiveCell(6, 2, true);
                        isValid = false;
                        return isValid;
                    }
                    break;
                // This sheet uses no fixed coordinates for its general required fields. Every cell
                // is scanned in row-major order, and three rules run on each cell: the general
                // Note rule, and two flag rules keyed on the notes "ssdlfr" and "sfyss".
                case "G112000":
                    for (int i = 0; i < fpSpread1.Sheets[activeindex].RowCount; i++)
                    {
                        for (int j = 0; j < fpSpread1.Sheets[activeindex].ColumnCount; j++)
                        {
                            var note = fpSpread1.Sheets[activeindex].Cells[i, j].Note;
                            // On this sheet every cell with a Note is required, except for the
                            // three notes listed here. Adding a Note to a cell therefore makes it
                            // required.
                            if (note != null && !string.IsNullOrEmpty(note.ToString()) && note.ToString() != "ssgpdm" && note.ToString() != "ssjysmc" && note.ToString() != "fddbr")
                            {
                                // For example, a cell noted "fddbr" may stay empty. A cell noted
                                // "ssdlfr" is not among the three exclusions, so it is itself
                                // required before its flag rule below is applied.
                                var value = fpSpread1.Sheets[activeindex].Cells[i, j].Value;
                                if (value == null || string.IsNullOrEmpty(value.ToString()))
                                {
                                    isValid = false;
                                    MessageBox.Show("必填项数据不能为空");
                                    fpSpread1.ActiveSheet.SetActiveCell(i, j, true);
                                    return isValid;
                                }
                            }

                            // When this flag is "是", column 10 of the same row must be filled. The
                            // column index is fixed, so the dependent cell must stay in column 10.
                            if (note != null && note.ToString() == "ssdlfr")
                            {
                                // The scan reaches a flag cell before moving right along its row,
                                // so a "是" flag left of column 10 with column 10 empty stops here.
                                // For example, a flag at (3,5) with (3,10) empty stops when j is
                                // 5, with the cursor on (3,10).
                                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null &&
                                    fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "是")
                                {
                                    if (fpSpread1.Sheets[activeindex].Cells[i, 10].Value == null ||
                                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString()
                                            ))
                                    {
                                        isValid = false;
                                        MessageBox.Show("必填项数据不能为空");
                                        fpSpread1.ActiveSheet.SetActiveCell(i, 10, true);
                                        return isValid;
                                    }
                                }

                            }
                            // When the listed flag is "是", columns 10 and 14 of the same row are
                            // both required.
                            if ((note != null && note.ToString() == "sfyss" ) && ((fpSpread1.Sheets[activeindex].Cells[i, j].Value != null &&
                                    fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "是")))
                            {
                                // Column 10 is checked before column 14, and both failures share
                                // one message, so the cursor position tells the user which one is
                                // empty.
                                if (fpSpread1.Sheets[activeindex].Cells[i, 10].Value == null  ||
                                    string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString()))
                                {
                                    isValid = false;
                                    MessageBox.Show("必填项数据不能为空");
                                    fpSpread1.ActiveSheet.SetActiveCell(i, 10, true);
                                    return isValid;
                                }
                                if (fpSpread1.Sheets[activeindex].Cells[i, 14].Value == null  ||
                                    string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 14].Value.ToString()))
                                {
                                    isValid = false;
                                    MessageBox.Show("必填项数据不能为空");
                                    fpSpread1.ActiveSheet.SetActiveCell(i, 14, true);
                                    return isValid;
                                }
                            }
                        }
                    }
                    // Reaching this break means every noted cell was filled or excluded, and each
                    // "是" flag had its dependent columns filled.
                    break;
                // The two sheet names share one body, so the fixed cells (25,1), (2,3) and (2,6)
                // and the data block in rows 2 to 5 must sit in the same places on both sheets.
                case "G113010":
                case "G113020":
                    // The description at (25,1) and both dates at (2,3) and (2,6) are checked
                    // before the totals, so the first missing item is the one reported.
                    if (fpSpread1.Sheets[activeindex].Cells[25, 1].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[25, 1].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("划分标准说明不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(25, 1, true);
                        return isValid;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[2, 3].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("日期不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 3, true);
                        return isValid;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[2, 6].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 6].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("日期不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 6, true);
                        return isValid;
                    }
                    //判断表单下的所有数据是否为空
                    decimal total = 0;
                    // The scan covers rows 2 to 5 and columns 5 to 23. The date cell (2,6),
                    // checked above, lies inside this range, so its text adds to the total only if
                    // it parses as a decimal.
                    for (int i = 2; i < 6; i++)
                    {
                        for (int j = 5; j < 24; j++)
                        {
                            var value = fpSpread1.Sheets[activeindex].Cells[i, j].Value;
                            if (value != null && !string.IsNullOrEmpty(value.ToString()))
                            {
                                // For example, cells holding "120", "abc" and "-30" add 120, 0 and
                                // 30, giving a total of 150, so the sheet counts as filled.
                                decimal data = 0;
                                // The TryParse result is not used. Text that does not parse leaves
                                // data at 0, so it adds nothing to the total and cannot by itself
                                // make the sheet count as filled.
                                var test = decimal.TryParse(value.ToString(), out data);
                                // Absolute values are summed so that positive and negative entries
                                // cannot cancel out. For example, 500 and -500 give 1000, not 0,
                                // and the sheet counts as filled.
                                total += Math.Abs(data);
                            }
                        }
                    }
                    // The sheet counts as unfilled only when every numeric cell in rows 2 to 5 and
                    // columns 5 to 23 is empty, 0, or not a number.
                    if (total == 0)
                    {
                        // The cursor goes to (2,5), the first cell of the summed block.
                        isValid = false;
                        MessageBox.Show("保存失败，未填写数据");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 5, true);
                        return isValid;
                    }

                    // Reaching this break means the description and both dates were filled and at
                    // least one numeric cell in the block was non-zero.
                    break;
                case "G114010"://交易概况表
                    // This sheet needs the group name at (2,5) and both fiscal-year cells, (3,5)
                    // and (3,8). The name is checked first.
                    if (fpSpread1.Sheets[activeindex].Cells[2, 5].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 5].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("跨国集团名称不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 5, true);
                        return isValid;
                    }

                    // The fiscal year is split over two cells. If either one is empty, the save
                    // stops, and the cursor goes to the first cell.
                    if (fpSpread1.Sheets[activeindex].Cells[3, 5].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 5].Value.ToString()) ||
                        fpSpread1.Sheets[activeindex].Cells[3, 8].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 8].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("会计年度不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(3, 5, true); ;
                        return isValid;
                    }
                    break;
                case "G114011"://架构情况表
                    // This sheet uses the same cells for the group name and the first fiscal-year
                    // cell as sheet G114010, but it checks only (3,5), not a second year cell at
                    // (3,8).
                    if (fpSpread1.Sheets[activeindex].Cells[2, 5].Value == null ||
                       string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 5].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("跨国集团名称不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 5, true);
                        return isValid;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[3, 5].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 5].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("会计年度不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(3, 5, true); ;
                        return isValid;
                    }
                    break;
                case "G114020"://供应及研发活动情况表
                    // The cells here sit further left than on the two sheets above: the group name
                    // is at (2,3), and the fiscal year is split over (3,3) and (3,8).
                    if (fpSpread1.Sheets[activeindex].Cells[2, 3].Value == null ||
                       string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("跨国集团名称不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 3, true);
                        return isValid;
                    }
                    // Either empty year cell stops the save, and the cursor goes to (3,3) even
                    // when only (3,8) is empty.
                    if (fpSpread1.Sheets[activeindex].Cells[3, 3].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 3].Value.ToString()) ||fpSpread1.Sheets[activeindex].Cells[3, 8].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 8].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("会计年度不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(3, 3, true); 
                        return isValid;
                    }
                    break;
                case "G114021"://研发人员及研发费用情况表
                    // This sheet uses the same group-name cell, (2,3), as sheet G114020, but only
                    // one fiscal-year cell, (3,3), is required.
                    if (fpSpread1.Sheets[activeindex].Cells[2, 3].Value == null ||
                       string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("跨国集团名称不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 3, true);
                        return isValid;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[3, 3].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 3].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("会计年度不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(3, 3, true); ;
                        return isValid;
                    }
                    break;
                case "G114030"://无形资产情况表
                     // This sheet checks, in order, the group name at (2,1), the fiscal year split
                     // over (3,1) and (3,2), and the supplementary note at (4,0).
                     if (fpSpread1.Sheets[activeindex].Cells[2, 1].Value == null ||
                       string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 1].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("跨国集团名称不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 1, true);
                        return isValid;
                    }
                    // As on the other split-year sheets, either empty cell fails the check, and
                    // the cursor goes to the first of the pair, (3,1).
                    if (fpSpread1.Sheets[activeindex].Cells[3, 1].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 1].Value.ToString()) ||fpSpread1.Sheets[activeindex].Cells[3, 2].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 2].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("会计年度不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(3, 1, true); 
                        return isValid;
                    }if (fpSpread1.Sheets[activeindex].Cells[4, 0].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[4, 0].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("补充信息不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(4, 0, true);
                        return isValid;
                    }
                    break;
                case "G114031"://资产转让情况表
                    // This sheet requires the group name at (2,1), a single fiscal-year cell at
                    // (3,1), and the supplementary note at (5,0).
                    if (fpSpread1.Sheets[activeindex].Cells[2, 1].Value == null ||
                       string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 1].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("跨国集团名称不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(2, 1, true);
                        return isValid;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[3, 1].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 1].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("会计年度不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(3, 1, true); 
                        return isValid;
                    }
                    // On this sheet the supplementary note sits at (5,0), not at (4,0) as on the
                    // intangible-assets sheet.
                    if (fpSpread1.Sheets[activeindex].Cells[5, 0].Value == null ||
                        string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 0].Value.ToString()))
                    {
                        isValid = false;
                        MessageBox.Show("补充信息不能为空");
                        fpSpread1.ActiveSheet.SetActiveCell(5, 0, true);
                        return isValid;
                    }
                    // Reaching this break means all three fixed cells on this sheet were filled.
                    break;
            }
        // This is reached only when every check for the sheet has passed, or when the sheet name
        // matches no case. Either way isValid is still true.
        return isValid;
    }

    }
}
