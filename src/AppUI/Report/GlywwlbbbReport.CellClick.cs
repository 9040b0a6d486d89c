/*
 * Handles clicks on the report's spreadsheet grid. Each sheet is identified by the sheetname
 * field, and cells carry their meaning in their Tag and Note. A first pass runs only when the
 * clicked cell has a Tag. It inserts or deletes rows and renumbers the list that shares a Note, or
 * clears a row. For G110000 it adds, deletes and pages through records stored as groups of three
 * tables in the compressed file at loadpath, with G110000_num as the current record index. A
 * second pass runs on every click and opens a modal code or date picker chosen by the clicked
 * cell's Note. The click position is kept in the rownum and colnum fields, and the per-sheet
 * isfirst flags are cleared as sheets are touched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;
using Entity.Sb;
using BLL.Gx;
using AppUI.Tbzx;
using DALROTIA.Common.DataTransformer;
using System.Data;
using System.Security.Cryptography;
using BLL.Sb;
using Newtonsoft.Json;
namespace AppUI.Report
{
    public partial class GlywwlbbbReport : System.Windows.Forms.Form
    {


        /// <summary>
        /// The tag-driven actions run first and the note-driven pickers second. A cancelled
        /// confirmation or a failed required-field check returns from the method, so every later
        /// step is skipped, the pickers included.
        /// </summary>
        private void fpSpread1_CellClick_1(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Makes the clicked cell the active one before any row is inserted or removed, so the
            // active cell starts out as the one the user pressed.
            fpSpread1.ActiveSheet.SetActiveCell(e.Row, e.Column, true);

            // rownum and colnum are fields, and every branch below indexes the sheet through them.
            // They are not adjusted when rows are inserted or removed. After Rows.Add(rownum, 1),
            // rownum points at the new row and the clicked row sits at rownum + 1.
            rownum = e.Row;
            colnum = e.Column;
            // Only cells with a Tag take part in the row and record actions. A click on a cell
            // whose Tag is null goes straight to the Note-based picker section further down.
            if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag != null)
            {
                // The 新增 tag marks an insert button. Each sheet group builds its new entry its own
                // way: one copied row for the G114, G101000, G109000, G110000, G000000 and G107000
                // sheets, and a ten-row block for G112000.
                if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "新增")
                {
                    fpSpread1.ActiveSheet.SetActiveCell(rownum, colnum);
                    if (sheetname == "G114020" || sheetname == "G114021" || sheetname == "G114010" || sheetname == "G114011")
                    {
                        // Rows.Add inserts an empty row at rownum and pushes the clicked row down
                        // to rownum + 1. CopyRange then copies that row, across every column, up
                        // into the new row. The upper row becomes the copy that keeps the data,
                        // and the lower row is blanked below. The new empty entry therefore
                        // appears just under the one clicked.
                        fpSpread1.ActiveSheet.Rows.Add(rownum, 1);
                        fpSpread1.ActiveSheet.CopyRange(rownum + 1, 0, rownum, 0, 1, fpSpread1.ActiveSheet.ColumnCount, false);
                        fpSpread1.ActiveSheet.Rows[rownum].Height = 30;
                        fpSpread1.ActiveSheet.Rows[rownum + 1].Height = 30;
                        // Every value in the lower row is cleared, but only column 0 loses its
                        // Tag. Tags and cell types in the other columns stay as they were, so a
                        // button or a picked code's Tag in those cells carries over into the blank
                        // row.
                        for (int f = 0; f < fpSpread1.ActiveSheet.ColumnCount; f++)
                        {
                            fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = null;
                            if (f == 0)
                            {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Tag = null;
                            }
                        }
                        // A delete button is built only when the click came from row 7 on these
                        // three sheets, or row 6 on G114021. For any other row, the cell at colnum
                        // + 1 of the lower row keeps whatever cell type and Tag it already had,
                        // since the loop above only cleared its Value.
                        if ((sheetname == "G114020" || sheetname == "G114011" || sheetname == "G114010") && rownum == 7)
                        {
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            // Image.FromFile loads g_删除.png from the image folder under the
                            // application's base directory. It throws FileNotFoundException if the
                            // file is missing, so the insert cannot finish without it.
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            // The button sits one column right of the clicked insert cell, in the
                            // blank lower row. Its Tag 删除 is what the delete branch further down
                            // matches on. Locked keeps the button cell from being edited.
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }
                        else if (sheetname == "G114021" && rownum == 6)
                        {
                            // Same button and placement as above; only the row that triggers it
                            // differs for G114021.
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }
                    }
                    else if (sheetname == "G112000")
                    {
                        // A G112000 entry is a block of ten rows, with the insert button on the
                        // block's last row. Ten rows are inserted right after the clicked row, and
                        // the block from rownum - 9 to rownum is copied into them. For a click on
                        // row 19, rows 10 to 19 are copied into the new rows 20 to 29.
                        fpSpread1.ActiveSheet.Rows.Add(rownum + 1, 10);
                        fpSpread1.ActiveSheet.CopyRange(rownum - 9, 0, rownum + 1, 0, 10, fpSpread1.ActiveSheet.ColumnCount, false);

                        FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                        deleteBut.Text = ""; //显示的文本
                        deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                        // The new block's delete button goes in column 1 of its last row, rownum +
                        // 10. The delete branch relies on this layout: it removes ten rows
                        // starting nine rows above whichever row holds the button.
                        fpSpread1.ActiveSheet.Cells[rownum + 10, 1].CellType = deleteBut;
                        fpSpread1.ActiveSheet.Cells[rownum + 10, 1].Tag = "删除";

                        // Column 1 of the clicked block's first row must hold a number.
                        // Value.ToString() throws on null, and Convert.ToInt32 throws on
                        // non-numeric text. This number is the base for renumbering the blocks
                        // that follow.
                        int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum - 9, 1].Value.ToString());
                        // Each pass renumbers the first row of one following block, rownum + n*10
                        // + 1, with seqNo + n + 1, padded to two digits below 10. With seqNo 3 the
                        // new block becomes 04 and the next 05. With seqNo 9 the new block gets
                        // 10. The pass count uses integer division: 45 rows from rownum onward
                        // give 45 / 10 - 2 = 2 passes.
                        for (int n = 0; n < (fpSpread1.ActiveSheet.RowCount - rownum) / 10 - 2; n++)
                        {

                            // A block whose first cell in column 1 is empty is left alone. Its
                            // number is still used up, because the value written depends on n, not
                            // on how many blocks were renumbered. Values under 10 are written as
                            // strings and the rest as integers.
                            if (fpSpread1.ActiveSheet.Cells[rownum + n * 10 + 1, 1].Value != null)
                            {
                                if (seqNo + n + 1 >= 10)
                                {
                                    fpSpread1.ActiveSheet.Cells[rownum + n * 10 + 1, 1].Value = seqNo + n + 1;
                                }
                                else
                                {
                                    fpSpread1.ActiveSheet.Cells[rownum + n * 10 + 1, 1].Value = "0" + (seqNo + n + 1);
                                }
                            }
                        }
                        // In rows rownum + 1 to rownum + 9 of the new block, every cell that has a
                        // Note loses its Value and Tag, so the copied entry cells start blank
                        // while cells without a Note keep their copied content. The block's last
                        // row, rownum + 10, is not cleared here and keeps its copied cells beside
                        // the new delete button. All nine rows get height 30.
                        for (int z = rownum + 1; z < rownum + 10; z++)
                        {
                            for (int x = 0; x < fpSpread1.ActiveSheet.ColumnCount; x++)
                            {
                                object notename1 = fpSpread1.ActiveSheet.Cells[z, x].Note;
                                if (!string.IsNullOrEmpty(notename1.ToString()))
                                {
                                    fpSpread1.ActiveSheet.Cells[z, x].Value = null;
                                    fpSpread1.ActiveSheet.Cells[z, x].Tag = null;
                                }
                            }
                            fpSpread1.ActiveSheet.Rows[z].Height = 30;
                        }
                    }
                    // Like the G114 sheets, the copy goes in above and the lower row becomes the
                    // blank one. Unlike them, column 0 holds a sequence number that must be
                    // renumbered after the insert.
                    if (sheetname == "G101000" || sheetname == "G109000")
                    {
                        fpSpread1.ActiveSheet.Rows.Add(rownum, 1);
                        fpSpread1.ActiveSheet.CopyRange(rownum + 1, 0, rownum, 0, 1, fpSpread1.ActiveSheet.ColumnCount, false);

                        // seqNo starts at the number copied into the upper row, so it is the clicked
                        // row's old number. Every row from e.Row down that shares the Note is
                        // renumbered from there. For example, rows numbered 1, 2, 3 with the click
                        // on 2 give two rows holding 2 after the copy; the loop rewrites them as
                        // 2, 3, 4.
                        int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum, 0].Value);
                        // The Note on column 0 names the numbered list. Only rows further down
                        // that share this Note are renumbered, so other lists on the sheet keep
                        // their numbers. The clicked row's column 0 must have a Note here, since
                        // ToString is called on it directly.
                        string notename = fpSpread1.ActiveSheet.Cells[rownum, 0].Note.ToString();
                        for (int z = e.Row; z < fpSpread1.ActiveSheet.Rows.Count; z++)
                        {
                            if (fpSpread1.ActiveSheet.Cells[z, 0].Note != null && fpSpread1.ActiveSheet.Cells[z, 0].Note.ToString() == notename)
                            {
                                fpSpread1.ActiveSheet.Cells[z, 0].Value = seqNo;
                                seqNo++;
                            }
                        }

                        // From column 1 onward the lower row is cleared, while column 0 keeps its
                        // new number. On G101000 the Tags of columns 3, 4 and 6 are also cleared,
                        // so codes picked for the copied row are not inherited. On G109000 no Tags
                        // are cleared.
                        for (int f = 1; f < fpSpread1.ActiveSheet.ColumnCount; f++)
                        {
                            fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = null;
                            if ((f == 3 || f == 4 || f == 6) && sheetname == "G101000")
                            {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Tag = null;
                            }
                        }

                        // The delete button is added only for a click on row 26 of G109000 or row
                        // 4 of G101000. Other rows keep whatever their colnum + 1 cell already
                        // had.
                        if (sheetname == "G109000" && rownum == 26)
                        {
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }
                        else if (sheetname == "G101000" && rownum == 4)
                        {
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }
                    }
                    else if (sheetname == "G110000")
                    {
                        // G110000 repeats the G101000 steps: copy the row up, renumber the column
                        // 0 list from the clicked row down, then blank the lower row. Both rows
                        // get height 30.
                        fpSpread1.ActiveSheet.Rows.Add(rownum, 1);
                        fpSpread1.ActiveSheet.CopyRange(rownum + 1, 0, rownum, 0, 1, fpSpread1.ActiveSheet.ColumnCount, false);
                        fpSpread1.ActiveSheet.Rows[rownum].Height = 30;
                        fpSpread1.ActiveSheet.Rows[rownum + 1].Height = 30;
                        // With rows 1, 2 and 3 sharing a Note and the click on 3, seqNo starts at
                        // 3. The two rows now holding 3 become 3 and 4, and row 1 and row 2 are
                        // untouched.
                        int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum, 0].Value);
                        string notename = fpSpread1.ActiveSheet.Cells[rownum, 0].Note.ToString();
                        for (int z = e.Row; z < fpSpread1.ActiveSheet.Rows.Count; z++)
                        {
                            if (fpSpread1.ActiveSheet.Cells[z, 0].Note != null && fpSpread1.ActiveSheet.Cells[z, 0].Note.ToString() == notename)
                            {
                                fpSpread1.ActiveSheet.Cells[z, 0].Value = seqNo;
                                seqNo++;
                            }
                        }
                        for (int f = 1; f < fpSpread1.ActiveSheet.ColumnCount; f++)
                        {
                            fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = null;
                            // Tags are cleared in columns 2, 3, 6, 9 and 12 only. The same column
                            // set loses its Tags when whole G110000 rows are blanked in the record
                            // handling below.
                            if (f == 2 || f == 3 || f == 6 || f == 9 || f == 12)
                            {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Tag = null;
                            }
                        }
                        // Only a click on row 10 builds the delete button for the new row.
                        if (rownum == 10)
                        {
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }
                    }
                    else if (sheetname == "G000000")
                    {
                        // Same one-row insert, with the numbered list in column 0. The delete
                        // button depends on the number read before renumbering, not on the row
                        // index.
                        fpSpread1.ActiveSheet.Rows.Add(rownum, 1);
                        fpSpread1.ActiveSheet.CopyRange(rownum + 1, 0, rownum, 0, 1, fpSpread1.ActiveSheet.ColumnCount, false);


                        // Here seqNo is taken before renumbering, so a value of 1 means the click
                        // was on the first row of the list. That is when the delete button is
                        // placed.
                        int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum, 0].Value);
                        if (seqNo == 1)
                        {
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }
                        // seqNo still holds the clicked row's old number, so the renumbering
                        // starts from it just as on G101000.
                        string notename = fpSpread1.ActiveSheet.Cells[rownum, 0].Note.ToString();
                        for (int z = e.Row; z < fpSpread1.ActiveSheet.Rows.Count; z++)
                        {
                            if (fpSpread1.ActiveSheet.Cells[z, 0].Note != null && fpSpread1.ActiveSheet.Cells[z, 0].Note.ToString() == notename)
                            {
                                fpSpread1.ActiveSheet.Cells[z, 0].Value = seqNo;
                                seqNo++;
                            }
                        }
                        for (int f = 1; f < fpSpread1.ActiveSheet.ColumnCount; f++)
                        {
                            fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = null;

                            // Only the Tags of columns 5, 6, 8 and 10 are cleared in the new row.
                            // Column 10's Tag is the one the province picker below checks before
                            // it opens.
                            if (f == 5 || f == 6 || f == 8 || f == 10) {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Tag = null;
                            }
                        }

                        // With column 1's Note emptied in the new row, a click on that cell
                        // matches none of the Note names in the picker section and opens nothing.
                        fpSpread1.ActiveSheet.Cells[rownum + 1, 1].Note = string.Empty;
                        isfirst_G000000 = false;
                    }
                    else if (sheetname == "G107000")
                    {
                        // On G107000 the numbered list and its Note live in column 1, not column
                        // 0. The delete button is added only when the clicked row's number, read
                        // before renumbering, is 1.
                        fpSpread1.ActiveSheet.Rows.Add(rownum, 1);
                        fpSpread1.ActiveSheet.CopyRange(rownum + 1, 0, rownum, 0, 1, fpSpread1.ActiveSheet.ColumnCount, false);

                        int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum, 1].Value);

                        if (seqNo == 1)
                        {
                            FarPoint.Win.Spread.CellType.ButtonCellType deleteBut = new FarPoint.Win.Spread.CellType.ButtonCellType();//创建一个按钮类型的单元格
                            deleteBut.Text = ""; //显示的文本
                            deleteBut.Picture = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].CellType = deleteBut;
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Tag = "删除";
                            fpSpread1.ActiveSheet.Cells[rownum + 1, colnum + 1].Locked = true;
                        }

                        string notename = fpSpread1.ActiveSheet.Cells[rownum, 1].Note.ToString();
                        for (int z = e.Row; z < fpSpread1.ActiveSheet.Rows.Count; z++)
                        {
                            if (fpSpread1.ActiveSheet.Cells[z, 1].Note != null && fpSpread1.ActiveSheet.Cells[z, 1].Note.ToString() == notename)
                            {
                                fpSpread1.ActiveSheet.Cells[z, 1].Value = seqNo;
                                seqNo++;
                            }
                        }
                        // The loop starts at column 3, so columns 0 to 2 of the new row keep their
                        // copied values. Columns 3 and 4 lose Value and Tag. Columns 5, 7 and 8
                        // are set to the double 0.00 and column 6 to the integer 0, so those cells
                        // start at zero rather than empty.
                        for (int f = 3; f < fpSpread1.ActiveSheet.ColumnCount; f++)
                        {
                            if (f == 3 || f == 4)
                            {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = null;
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Tag = null;
                            }
                            else if (f == 5||f==7 || f == 8)
                            {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = 0.00;
                            }
                            else if (f == 6)
                            {
                                fpSpread1.ActiveSheet.Cells[rownum + 1, f].Value = 0;
                            }
                        }
                        // ReSetGs runs only after the new row has been zeroed, so it sees the new
                        // row's values. The delete branch calls it again after a row is removed.
                        ReSetGs();
                        isfirst_G107000 = false;

                    }
                }
                else if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "新增表")
                {
                    // 新增表 is acted on for any sheet whose clicked cell carries it. After OK,
                    // ValidateRequiredFields must pass; if not, the method returns and nothing is
                    // cleared. Otherwise SetSpreadTodt runs before the grid is emptied for a new
                    // record.
                    DialogResult dr = MessageBox.Show("确定新增协议吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.OK)
                    {
                        if (ValidateRequiredFields())
                        {
                            SetSpreadTodt();
                            MessageBox.Show("保存成功");
                        }
                        else return;
                        // If no file exists at loadpath, the DataSet stays empty and counts as
                        // zero saved records.
                        DataSet ds = new DataSet();
                        if (File.Exists(loadpath))
                        {
                            ds = Compresser.DecompressFileToDataSet(loadpath);
                        }
                        // Each record is stored as three tables, so Tables.Count / 3 is the number
                        // of saved records. With 6 tables, cell [5, 0] shows 3 and G110000_num
                        // becomes 2, the zero-based index of the record about to be entered.
                        fpSpread1.ActiveSheet.Cells[5, 0].Value = ds.Tables.Count / 3 + 1;
                        G110000_num = ds.Tables.Count / 3;
                        // Every cell with a non-empty Note is blanked, except cells whose Note is
                        // G110000 and any cell on row 9. Tags are dropped only for the syzebz and
                        // cbzebz cells.
                        for (int x = 0; x < fpSpread1.ActiveSheet.RowCount; x++)
                        {
                            for (int z = 0; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                            {
                                object notename = fpSpread1.ActiveSheet.Cells[x, z].Note;
                                if (!string.IsNullOrEmpty(notename.ToString()) && notename.ToString() != "G110000" && x != 9)
                                {
                                    fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                    if (notename.ToString() == "syzebz" || notename.ToString() == "cbzebz")
                                    {
                                        fpSpread1.ActiveSheet.Cells[x, z].Tag = null;
                                    }
                                }
                            }
                            // Rows marked G110000 in column 0 keep that column and lose everything
                            // from column 1 on, with Tags cleared in columns 2, 3, 6, 9 and 12.
                            // Rows marked syxyqk are blanked in every column.
                            object notename1 = fpSpread1.ActiveSheet.Cells[x, 0].Note;
                            if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "G110000")
                            {
                                for (int z = 1; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                {
                                    fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                    if (z == 2 || z == 3 || z == 6 || z == 9 || z == 12)
                                    {
                                        fpSpread1.ActiveSheet.Cells[x, z].Tag = null;
                                    }
                                }

                            }
                            if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "syxyqk")
                            {
                                for (int z = 0; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                {
                                    fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                }

                            }
                        }
                    }


                }
                // This is a separate if, so it is checked even after one of the branches above has
                // run. remove clears values but deletes no rows. Sheets with a numbered list keep
                // column 0. G107000 clears columns 3 and 4 and resets 5 to 8 to 0.00. The G114
                // sheets lose every column. Tags are left as they are.
                if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "remove")
                {
                    if (sheetname == "G000000" || sheetname == "G101000" || sheetname == "G109000" || sheetname == "G110000")
                    {
                        for (int z = 1; z < fpSpread1.Sheets[activeindex].ColumnCount; z++)
                        {
                            fpSpread1.Sheets[activeindex].Cells[rownum, z].Value = null;
                        }
                    }
                    else if (sheetname == "G107000")
                    {
                        fpSpread1.Sheets[activeindex].Cells[rownum, 3].Value = null;
                        fpSpread1.Sheets[activeindex].Cells[rownum, 4].Value = null;
                        fpSpread1.Sheets[activeindex].Cells[rownum, 5].Value = 0.00;
                        fpSpread1.Sheets[activeindex].Cells[rownum, 6].Value = 0.00;
                        fpSpread1.Sheets[activeindex].Cells[rownum, 7].Value = 0.00;
                        fpSpread1.Sheets[activeindex].Cells[rownum, 8].Value = 0.00;
                    }
                    else if (sheetname == "G114010" || sheetname == "G114011" || sheetname == "G114020" || sheetname == "G114021")
                    {
                        for (int z = 0; z < fpSpread1.Sheets[activeindex].ColumnCount; z++)
                        {
                            fpSpread1.Sheets[activeindex].Cells[rownum, z].Value = null;
                        }
                    }
                    // The confirmation message is shown for any sheet that reaches this branch,
                    // including sheets that matched none of the cases above.
                    MessageBox.Show("删除完成");
                }
                else if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "删除")
                {
                    // 删除 is the Tag on the buttons the insert branches create. After OK the row is
                    // removed. The row that was below it now sits at rownum, and the renumbering
                    // below reads it.
                    DialogResult dr = MessageBox.Show("确定删除该行数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.OK)
                    {
                        if (sheetname == "G000000" || sheetname == "G101000" || sheetname == "G109000" || sheetname == "G110000" || sheetname == "G114020" || sheetname == "G114021" || sheetname == "G114010" || sheetname == "G114011")
                        {
                            fpSpread1.ActiveSheet.Rows.Remove(rownum, 1);

                            if (sheetname == "G000000" || sheetname == "G101000" || sheetname == "G109000" || sheetname == "G110000")
                            {
                                // The row that moved up to rownum sets the new numbers: its number
                                // less one comes first. With rows 1, 2, 3, 4 sharing a Note and
                                // row 2 removed, the row at rownum holds 3, so seqNo becomes 2 and
                                // the remaining rows read 2, 3. If that row's Note is empty,
                                // nothing is renumbered.
                                string notename = fpSpread1.ActiveSheet.Cells[rownum, 0].Note.ToString();

                                if (!string.IsNullOrEmpty(notename))
                                {
                                    int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum, 0].Value);
                                    seqNo--;

                                    for (int z = e.Row; z < fpSpread1.ActiveSheet.Rows.Count; z++)
                                    {
                                        if (fpSpread1.ActiveSheet.Cells[z, 0].Note != null && fpSpread1.ActiveSheet.Cells[z, 0].Note.ToString() == notename)
                                        {
                                            fpSpread1.ActiveSheet.Cells[z, 0].Value = seqNo;
                                            seqNo++;
                                        }
                                    }
                                }
                            }
                        }
                        else if (sheetname == "G107000")
                        {
                            fpSpread1.ActiveSheet.Rows.Remove(rownum, 1);
                            string notename = fpSpread1.ActiveSheet.Cells[rownum, 1].Note.ToString();
                            // For G107000 the list is in column 1. Rows whose Note is N or N+N are
                            // not renumbered. ReSetGs runs in either case once the row is gone.
                            if (!string.IsNullOrEmpty(notename) && notename != "N" && notename != "N+N")
                            {

                                int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum, 1].Value);
                                seqNo--;
                                for (int z = e.Row; z < fpSpread1.ActiveSheet.Rows.Count; z++)
                                {
                                    if (fpSpread1.ActiveSheet.Cells[z, 1].Note != null && fpSpread1.ActiveSheet.Cells[z, 1].Note.ToString() == notename)
                                    {
                                        fpSpread1.ActiveSheet.Cells[z, 1].Value = seqNo;
                                        seqNo++;
                                    }
                                }
                            }
                            ReSetGs();
                        }
                        else if (sheetname == "G112000")
                        {
                            // The button sits on the last row of its ten-row block, so the block
                            // starts at rownum - 9 and all ten rows are removed. Afterwards rownum
                            // - 9 is the first row of the next block, if any, and its number is
                            // the base for renumbering.
                            fpSpread1.ActiveSheet.Rows.Remove(rownum - 9, 10);
                            if (fpSpread1.ActiveSheet.Cells[rownum - 9, 1].Value != null)
                            {
                                int seqNo = Convert.ToInt32(fpSpread1.ActiveSheet.Cells[rownum - 9, 1].Value.ToString());
                                // Block n after the removal starts at rownum + n*10 - 9 and gets
                                // seqNo + n - 1, padded to two digits below 10. If the next block
                                // held 04, it becomes 03 and the block after it 04. The pass count
                                // uses the same integer-division formula as the insert.
                                for (int n = 0; n < (fpSpread1.ActiveSheet.RowCount - rownum) / 10 - 2; n++)
                                {
                                    if (fpSpread1.ActiveSheet.Cells[rownum + n * 10 - 9, 1].Value != null)
                                    {
                                        if (seqNo + n - 1 >= 10)
                                        {
                                            fpSpread1.ActiveSheet.Cells[rownum + n * 10 - 9, 1].Value = seqNo + n - 1;
                                        }
                                        else
                                        {
                                            fpSpread1.ActiveSheet.Cells[rownum + n * 10 - 9, 1].Value = "0" + (seqNo + n - 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else return;
                }
                else if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "删除表")
                {
                    // The confirmation is asked on any sheet, but only G110000 acts on 删除表. The
                    // grid is blanked much as for 新增表. The differences are that cells noted
                    // G110000_Add or G110000_Drop keep their values and no Tags are cleared.
                    DialogResult dr = MessageBox.Show("确定删除该协议吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.OK)
                    {
                        if (sheetname == "G110000")
                        {
                            for (int x = 0; x < fpSpread1.ActiveSheet.RowCount; x++)
                            {
                                for (int z = 0; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                {
                                    object notename = fpSpread1.ActiveSheet.Cells[x, z].Note;
                                    if (!string.IsNullOrEmpty(notename.ToString()) && notename.ToString() != "G110000" && x != 9 && notename.ToString() != "G110000_Add" && notename.ToString() != "G110000_Drop")
                                    {
                                        fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                    }
                                }
                                object notename1 = fpSpread1.ActiveSheet.Cells[x, 0].Note;
                                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "G110000" && notename1.ToString() != "G110000_Add" && notename1.ToString() != "G110000_Drop")
                                {
                                    for (int z = 1; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                    {
                                        fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                    }

                                }
                                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "syxyqk")
                                {
                                    for (int z = 0; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                    {
                                        fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                    }

                                }
                            }
                            // The record at G110000_num is removed from the file as its three
                            // tables, jbxx, cyfxx and qtxx with that index. The rest are renamed
                            // by position, three at a time, so indices run from 0 with no gaps.
                            // With records 0, 1 and 2 saved and record 1 removed, the old record 2
                            // becomes jbxx1, cyfxx1 and qtxx1.
                            DataSet ds = new DataSet();
                            if (File.Exists(loadpath))
                            {
                                ds = Compresser.DecompressFileToDataSet(loadpath);
                                // Only the jbxx name is checked. The cyfxx and qtxx tables with
                                // the same index must also exist, because
                                // DataTableCollection.Remove(string) throws ArgumentException for
                                // a name it does not hold. The renaming also relies on each
                                // record's three tables staying next to each other in that order.
                                if (ds.Tables.Contains("jbxx" + G110000_num))
                                {
                                    ds.Tables.Remove("jbxx" + G110000_num);
                                    ds.Tables.Remove("cyfxx" + G110000_num);
                                    ds.Tables.Remove("qtxx" + G110000_num);
                                    for (int x = 0; x < ds.Tables.Count / 3; x++)
                                    {
                                        ds.Tables[3 * x].TableName = "jbxx" + x;
                                        ds.Tables[3 * x + 1].TableName = "cyfxx" + x;
                                        ds.Tables[3 * x + 2].TableName = "qtxx" + x;
                                    }
                                }
                                // The index goes back to 0 whether or not a table was removed. If
                                // tables remain, the file is rewritten under the name G110000hj.
                                // If none remain, the file is deleted, so later loads find no file
                                // and count zero records. SetdtToSpread then runs with the reset
                                // index.
                                G110000_num = 0;
                                if (ds.Tables.Count > 0)
                                {
                                    Compresser.CompressDataSetToFile(loadpath, "G110000hj", ds);
                                    MessageBox.Show("删除成功！");
                                }
                                else File.Delete(loadpath);

                                SetdtToSpread();
                            }
                            else MessageBox.Show("未发现" + sheetname + "表内容！");
                        }
                    }
                    else return;
                }
                // Paging between saved G110000 records is another separate if, checked on every
                // G110000 click whose cell has a non-empty Tag. Both directions blank the grid
                // with the same rules as 新增表, without its syxyqk pass. They then call
                // SetdtToSpread after changing the index.
                if (sheetname == "G110000")
                {
                    if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString()))
                    {
                        if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "upper")
                        {
                            // upper stops at index 0 and shows a message instead of going below
                            // it. Nothing is cleared in that case.
                            if (G110000_num != 0)
                            {
                                G110000_num--;
                                for (int x = 0; x < fpSpread1.ActiveSheet.RowCount; x++)
                                {
                                    for (int z = 0; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                    {
                                        object notename = fpSpread1.ActiveSheet.Cells[x, z].Note;
                                        if (!string.IsNullOrEmpty(notename.ToString()) && notename.ToString() != "G110000" && x != 9)
                                        {
                                            fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                            if (notename.ToString() == "syzebz" || notename.ToString() == "cbzebz")
                                            {
                                                fpSpread1.ActiveSheet.Cells[x, z].Tag = null;
                                            }
                                        }
                                    }
                                    object notename1 = fpSpread1.ActiveSheet.Cells[x, 0].Note;
                                    if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "G110000")
                                    {
                                        for (int z = 1; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                        {
                                            fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                            if (z == 2 || z == 3 || z == 6 || z == 9 || z == 12)
                                            {
                                                fpSpread1.ActiveSheet.Cells[x, z].Tag = null;
                                            }
                                        }
                                    }
                                }
                                SetdtToSpread();
                            }
                            else MessageBox.Show("当前数据已经是第一项");
                        }
                        else if (fpSpread1.ActiveSheet.Cells[rownum, colnum].Tag.ToString() == "lower")
                        {
                            // lower reads the file to learn how many records exist. With 9 tables
                            // there are 3 records, so the index may rise only while it is below 2.
                            // Without a file, the same last-record message is shown.
                            if (File.Exists(loadpath))
                            {
                                DataSet ds = Compresser.DecompressFileToDataSet(loadpath);
                                if (G110000_num < ds.Tables.Count / 3 - 1)
                                {
                                    G110000_num++;
                                    for (int x = 0; x < fpSpread1.ActiveSheet.RowCount; x++)
                                    {
                                        for (int z = 0; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                        {
                                            object notename = fpSpread1.ActiveSheet.Cells[x, z].Note;
                                            if (!string.IsNullOrEmpty(notename.ToString()) && notename.ToString() != "G110000" && x != 9)
                                            {
                                                fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                                if (notename.ToString() == "syzebz" || notename.ToString() == "cbzebz")
                                                {
                                                    fpSpread1.ActiveSheet.Cells[x, z].Tag = null;
                                                }
                                            }
                                        }
                                        object notename1 = fpSpread1.ActiveSheet.Cells[x, 0].Note;
                                        if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "G110000")
                                        {
                                            for (int z = 1; z < fpSpread1.ActiveSheet.ColumnCount; z++)
                                            {
                                                fpSpread1.ActiveSheet.Cells[x, z].Value = null;
                                                if (z == 2 || z == 3 || z == 6 || z == 9 || z == 12)
                                                {
                                                    fpSpread1.ActiveSheet.Cells[x, z].Tag = null;
                                                }
                                            }
                                        }
                                    }
                                    SetdtToSpread();
                                }
                                else MessageBox.Show("当前数据已经是最后一项");
                            }
                            else MessageBox.Show("当前数据已经是最后一项");
                        }
                    }
                }
            }
            // From here the clicked cell's Note picks which picker opens, sheet by sheet, whether
            // or not the cell had a Tag. A cell with a non-empty Tag counts as already filled, and
            // the user must confirm re-entry; Cancel returns from the whole method. Each picker is
            // a new form whose FormClosing handler is attached before ShowDialog, so the handler
            // runs while the modal dialog closes.
            if (sheetname == "G000000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "djzclxDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RegistrationTypes = new Gx.RegistrationTypeCode();
                    RegistrationTypes.FormClosing += djzclx_FormClosing;
                    RegistrationTypes.StartPosition = FormStartPosition.CenterScreen;
                    RegistrationTypes.MaximizeBox = false;
                    RegistrationTypes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "gjhdqszDm" || notename1.ToString() == "zzkgqyszgj" || notename1.ToString() == "zcdgj" || notename1.ToString() == "jydgj"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CountryRegionCodes = new Gx.CountryRegionCode();
                    CountryRegionCodes.FormClosing += gjhdq_FormClosing;
                    CountryRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                    CountryRegionCodes.MaximizeBox = false;
                    CountryRegionCodes.ShowDialog();
                    // Once the country picker has closed, columns 12 and 19 of the row lose both
                    // Value and Tag, whatever was chosen. Column 12's Tag is what the city picker
                    // requires, so a new country means the province must be picked again.
                    fpSpread1.Sheets[activeindex].Cells[rownum, 12].Value = null;
                    fpSpread1.Sheets[activeindex].Cells[rownum, 12].Tag = null;
                    fpSpread1.Sheets[activeindex].Cells[rownum, 19].Value = null;
                    fpSpread1.Sheets[activeindex].Cells[rownum, 19].Tag = null;
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "zcdsf" || notename1.ToString() == "jydsf"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }

                    // The province picker opens only when column 10's Tag, trimmed, is exactly
                    // 156. Otherwise a message is shown and nothing is cleared. strwhere limits
                    // the list to YXBZ='Y' and XZQHJC='1', and Owner is set to this form.
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, 10].Tag != null && fpSpread1.Sheets[activeindex].Cells[rownum, 10].Tag.ToString().Trim() == "156")
                    {
                        AdministrativeRegionCodes = new Gx.AdministrativeDivisionCode();
                        AdministrativeRegionCodes.strwhere = "YXBZ='Y' and XZQHJC='1'";
                        AdministrativeRegionCodes.Owner = this;
                        AdministrativeRegionCodes.FormClosing += xzqh_FormClosing;
                        AdministrativeRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                        AdministrativeRegionCodes.MaximizeBox = false;
                        AdministrativeRegionCodes.ShowDialog();
                        // Picking a province empties column 19 of the same row, both Value and
                        // Tag.
                        fpSpread1.Sheets[activeindex].Cells[rownum, 19].Value = null;
                        fpSpread1.Sheets[activeindex].Cells[rownum, 19].Tag = null;
                    }
                    else
                    {
                        MessageBox.Show("当国家为中国时才能填省份！");
                    }
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "zcddjs" || notename1.ToString() == "jyddjs"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    // A city can be picked only after column 12 holds a Tag. That Tag becomes the
                    // SJXZQHSZ_DM value in strwhere, with any single quote doubled so the text
                    // stays inside the quoted literal.
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, 12].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, 12].Tag.ToString()))
                    {
                        string sheng_DM = fpSpread1.Sheets[activeindex].Cells[rownum, 12].Tag.ToString();

                        AdministrativeRegionCodes = new Gx.AdministrativeDivisionCode();
                        AdministrativeRegionCodes.strwhere = "YXBZ='Y' and xzqhjc ='2' and SJXZQHSZ_DM= '" + sheng_DM.Replace("'", "''") + "'";
                        AdministrativeRegionCodes.Owner = this;
                        AdministrativeRegionCodes.FormClosing += xzqh_FormClosing;
                        AdministrativeRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                        AdministrativeRegionCodes.MaximizeBox = false;
                        AdministrativeRegionCodes.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("请先填写省份才能选择地级市！");
                    }
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "zczbbz" || notename1.ToString() == "tzzebz" || notename1.ToString() == "jzbwb"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CurrencyCodes = new Gx.CurrencyCode();
                    CurrencyCodes.FormClosing += hb_FormClosing;
                    CurrencyCodes.StartPosition = FormStartPosition.CenterScreen;
                    CurrencyCodes.MaximizeBox = false;
                    CurrencyCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "hydm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    IndustryCodes = new Gx.IndustryCode();
                    IndustryCodes.FormClosing += hy_FormClosing;
                    IndustryCodes.StartPosition = FormStartPosition.CenterScreen;
                    IndustryCodes.MaximizeBox = false;
                    IndustryCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "sfzjlxDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    IdentityDocumentTypes = new Gx.IdentityDocumentTypeCode();
                    IdentityDocumentTypes.FormClosing += sfzjlx_FormClosing;
                    IdentityDocumentTypes.StartPosition = FormStartPosition.CenterScreen;
                    IdentityDocumentTypes.MaximizeBox = false;
                    IdentityDocumentTypes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "rzrqq" || notename1.ToString() == "rzrqz" ||notename1.ToString() == "cgqssj"))
                {
                    // Date cells open the date picker straight away, with no re-entry confirmation
                    // even when the cell already has a Tag. The same holds for every date picker
                    // below.
                    dtime = new Gx.CustomDateType();
                    dtime.FormClosing += dtime_FormClosing;
                    dtime.StartPosition = FormStartPosition.CenterScreen;
                    dtime.MaximizeBox = false;
                    dtime.ShowDialog();
                }
            }
            // G102000 to G108000 each open the same related-business-content picker for one Note,
            // gljynr or gljynrDm on G107000. strwhere narrows GLJYNR_DM by prefix: 01 for G102000,
            // 03 for G103000 and G105000, 02 for G104000, 04 for G106000, 05 for G107000 and 06
            // for G108000.
            if (sheetname == "G102000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynr")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '01%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G103000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynr")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '03%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G104000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynr")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '02%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G105000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynr")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '03%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G106000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynr")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '04%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G107000")
            {
                // The isfirst flag for G107000 is cleared on any click that reaches this point on
                // this sheet, before the Note is even checked.
                isfirst_G107000 = false;
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynrDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '05%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G108000")
            {
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gljynr")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelatedTransactionTypes = new Gx.RelatedBusinessContentCode();
                    RelatedTransactionTypes.strwhere = "YXBZ='Y' and GLJYNR_DM LIKE '06%'";
                    RelatedTransactionTypes.FormClosing += gljynr_FormClosing;
                    RelatedTransactionTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelatedTransactionTypes.MaximizeBox = false;
                    RelatedTransactionTypes.ShowDialog();
                }
            }
            if (sheetname == "G101000")
            {
                // G101000 clears its isfirst flag the same way. It then offers country, identity
                // document type, relation type and date pickers, each matched on the clicked
                // cell's Note.
                isfirst_G101000 = false;
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gjhdqDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CountryRegionCodes = new Gx.CountryRegionCode();
                    CountryRegionCodes.FormClosing += gjhdq_FormClosing;
                    CountryRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                    CountryRegionCodes.MaximizeBox = false;
                    CountryRegionCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "sfzjlxDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    IdentityDocumentTypes = new Gx.IdentityDocumentTypeCode();
                    IdentityDocumentTypes.FormClosing += sfzjlx_FormClosing;
                    IdentityDocumentTypes.StartPosition = FormStartPosition.CenterScreen;
                    IdentityDocumentTypes.MaximizeBox = false;
                    IdentityDocumentTypes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "glgxlxDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelationshipTypes = new Gx.RelationTypeCode();
                    RelationshipTypes.FormClosing += glgxlx_FormClosing;
                    RelationshipTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelationshipTypes.MaximizeBox = false;
                    RelationshipTypes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "rq")
                {
                    dtime = new Gx.CustomDateType();
                    dtime.FormClosing += dtime_FormClosing;
                    dtime.StartPosition = FormStartPosition.CenterScreen;
                    dtime.MaximizeBox = false;
                    dtime.ShowDialog();
                }
            }
            if (sheetname == "G109000")
            {
                // G109000 clears its flag and offers only the country picker, for gjhdqDm cells.
                isfirst_G109000 = false;
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gjhdqDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CountryRegionCodes = new Gx.CountryRegionCode();
                    CountryRegionCodes.FormClosing += gjhdq_FormClosing;
                    CountryRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                    CountryRegionCodes.MaximizeBox = false;
                    CountryRegionCodes.ShowDialog();
                }
            }
            if (sheetname == "G110000")
            {
                // G110000 clears its flag and uses the same pickers. The currency picker also
                // serves the cbzebz and syzebz cells, whose Tags are among those cleared when a
                // record is blanked above.
                isfirst_G110000 = false;
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gjhdqDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CountryRegionCodes = new Gx.CountryRegionCode();
                    CountryRegionCodes.FormClosing += gjhdq_FormClosing;
                    CountryRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                    CountryRegionCodes.MaximizeBox = false;
                    CountryRegionCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "hbDm" || notename1.ToString() == "cbzebz" || notename1.ToString() == "syzebz"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CurrencyCodes = new Gx.CurrencyCode();
                    CurrencyCodes.FormClosing += hb_FormClosing;
                    CurrencyCodes.StartPosition = FormStartPosition.CenterScreen;
                    CurrencyCodes.MaximizeBox = false;
                    CurrencyCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "glgxlxDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    RelationshipTypes = new Gx.RelationTypeCode();
                    RelationshipTypes.FormClosing += glgxlx_FormClosing;
                    RelationshipTypes.StartPosition = FormStartPosition.CenterScreen;
                    RelationshipTypes.MaximizeBox = false;
                    RelationshipTypes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "xyqxqsrq" || notename1.ToString() == "xyqxjzrq" || notename1.ToString() == "rq" || notename1.ToString() == "qdrq"))
                {
                    dtime = new Gx.CustomDateType();
                    dtime.FormClosing += dtime_FormClosing;
                    dtime.StartPosition = FormStartPosition.CenterScreen;
                    dtime.MaximizeBox = false;
                    dtime.ShowDialog();
                }
            }
            if (sheetname == "G112000")
            {
                // G112000 clears its flag. It offers country, currency, industry and date pickers,
                // matched on hyDm here rather than the hydm used on G000000.
                isfirst_G112000 = false;
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "zcdgj" || notename1.ToString() == "jydgj"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CountryRegionCodes = new Gx.CountryRegionCode();
                    CountryRegionCodes.FormClosing += gjhdq_FormClosing;
                    CountryRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                    CountryRegionCodes.MaximizeBox = false;
                    CountryRegionCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "zczbbz" || notename1.ToString() == "tzzebz" || notename1.ToString() == "jzbwb"))
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CurrencyCodes = new Gx.CurrencyCode();
                    CurrencyCodes.FormClosing += hb_FormClosing;
                    CurrencyCodes.StartPosition = FormStartPosition.CenterScreen;
                    CurrencyCodes.MaximizeBox = false;
                    CurrencyCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "hyDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    IndustryCodes = new Gx.IndustryCode();
                    IndustryCodes.FormClosing += hy_FormClosing;
                    IndustryCodes.StartPosition = FormStartPosition.CenterScreen;
                    IndustryCodes.MaximizeBox = false;
                    IndustryCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && (notename1.ToString() == "nsndqsrq" || notename1.ToString() == "nsndjzrq"))
                {
                    dtime = new Gx.CustomDateType();
                    dtime.FormClosing += dtime_FormClosing;
                    dtime.StartPosition = FormStartPosition.CenterScreen;
                    dtime.MaximizeBox = false;
                    dtime.ShowDialog();
                }
            }
            if (sheetname == "G113010" || sheetname == "G113020")
            {
                // On G113010 and G113020 only rq cells react, opening the date picker.
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "rq")
                {
                    dtime = new Gx.CustomDateType();
                    dtime.FormClosing += dtime_FormClosing;
                    dtime.StartPosition = FormStartPosition.CenterScreen;
                    dtime.MaximizeBox = false;
                    dtime.ShowDialog();
                }
            }
            if (sheetname == "G114010"||sheetname=="G114011"||sheetname=="G114020"||sheetname=="G114021")
            {
                // The G114 sheets share the country and date pickers.
                object notename1 = fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Note;
                if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "gjhdqDm")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[rownum, colnum].Tag.ToString()))
                    {
                        DialogResult res_dialog = MessageBox.Show("确定重新输入该单元格数据吗？", "协同软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (res_dialog != DialogResult.OK) return;
                    }
                    CountryRegionCodes = new Gx.CountryRegionCode();
                    CountryRegionCodes.FormClosing += gjhdq_FormClosing;
                    CountryRegionCodes.StartPosition = FormStartPosition.CenterScreen;
                    CountryRegionCodes.MaximizeBox = false;
                    CountryRegionCodes.ShowDialog();
                }
                else if (!string.IsNullOrEmpty(notename1.ToString()) && notename1.ToString() == "rq")
                {
                    dtime = new Gx.CustomDateType();
                    dtime.FormClosing += dtime_FormClosing;
                    dtime.StartPosition = FormStartPosition.CenterScreen;
                    dtime.MaximizeBox = false;
                    dtime.ShowDialog();
                }
                // The isfirst flags are cleared only after the pickers. A cancelled re-entry
                // confirmation returns first, so in that case the flag for the G114 sheet stays as
                // it was.
                if (sheetname == "G114010")
                {
                    isfirst_G114010 = false;
                }
                if (sheetname == "G114011")
                {
                    isfirst_G114011 = false;
                }
                if (sheetname == "G114020")
                {
                    isfirst_G114020 = false;
                }
                if (sheetname == "G114021")
                {
                    isfirst_G114021 = false;
                }
            }

        }

    }
}
