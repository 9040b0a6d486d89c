/*
 * Handles a click on a worksheet node in the tree. It offers to save the sheet being left, blocks
 * the later sheets until the related-party file has been saved, and then brings the chosen sheet
 * forward. On the way, it scans the spreadsheet's sheets in order and gives them cell types,
 * drop-down lists, date formats, add and delete button cells and Note keys, mostly guarded by the
 * form's isfirst_ flags. Several sheets share the form-level AmountCellType, CountCellType,
 * RatioCellType and IntegerCellTypeAlt instances, so whichever block sets their limits last
 * decides them for every cell that uses them. After the switch, SetdtToSpread is called, and
 * ReSetGs follows when G107000 is opened.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using FarPoint.Win.Spread;
using DALROTIA.Common.DataTransformer;
using DALROTIA.Common.DataTransformer.Encryptor;
using DALROTIA.ETaxStarTaxGold3.Client;
using BLL;
using AppUI.SBJK;
using Entity;
using DALROTIA.OfflineClient;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
   {
      /// <summary>
      /// Runs in a fixed order: the optional save of the current sheet, the related-party file
      /// check, the sheet scan with per-sheet setup, and then data loading. The save has to come
      /// first because activeindex and the active sheet are still those of the sheet being left.
      /// Data loading has to come last because the setup blocks write default values that the
      /// loaded data then replaces.
      /// </summary>
      private void treeList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
{
            // Any sheet other than the cover (index 0) is treated as having possibly unsaved
            // input, so the user is asked before switching away from it.
            if (activeindex != 0)
            {
              // Only OK leads to a save attempt. Cancel skips the save, but nothing after this
              // block reads result, so the switch to the clicked node goes ahead anyway.
              DialogResult result=  MessageBox.Show("是否保存当前输入的数据","保存", MessageBoxButtons.OKCancel);
              if (result == DialogResult.OK)
              {
                  // The sheet is written back only when validation passes. If it fails, nothing is
                  // saved, but the switch to the clicked node still goes ahead.
                  if (ValidateRequiredFields())//确定数据是否符合已定义的校验逻辑，如不符合则抛出提示，不允许进入下一步
                  {

                      // This copies the current sheet's cells into the stored data. It has to run
                      // before the sheet changes and before SetdtToSpread reloads values at the
                      // end of this handler.
                      SetSpreadTodt();
                      // The confirmation appears before the related-party check below. A save can
                      // therefore succeed even when that check then stops the switch and leaves
                      // the current sheet in place.
                      MessageBox.Show("保存成功");
                  }
                  else
                  {
                      // After this message, control still falls through to the node checks and the
                      // sheet switch. The data typed on the sheet being left is not written back
                      // on this path.
                      MessageBox.Show("保存失败", "保存", MessageBoxButtons.OK);
                  }
              }
            }
            // Nodes after the fourth depend on the related-party list. They are blocked until
            // HISDATA\G101000.fr exists, because several sheets build their party-name drop-downs
            // from that file.
            if (e.Node.Index > 3)
            {
                // The file is looked for under the application's base directory, not the working
                // directory. The shareholder and G107000 blocks further down read the same file.
                string g101000path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G101000.fr");//打开文件的路径
                //如果文件不存在，则提示先填写G10100表
                if (!File.Exists(g101000path))
                {
                    // The user is told to fill in the related-party sheet first. The node click
                    // then has no other effect.
                    MessageBox.Show("请先填写G10100关联关系表");
                    // Returning here leaves sheetname, activeindex and the active sheet unchanged
                    // and skips SetdtToSpread. The next node click therefore prompts to save the
                    // same sheet again.
                    return;
                }
            }

            // Worksheet nodes carry a seven-character code at the start of their text, such as
            // G107000. Texts of six characters or fewer fall through to the cover check below.
            if (e.Node.Text.Length > 6)
            {
                // The code is used both as the saved file name (HISDATA\<code>.fr) and as the text
                // matched against sheet names further down.
                sheetname = e.Node.Text.Substring(0,7);
                // loadpath is form state. It is set to the chosen sheet's saved file before
                // SetdtToSpread runs at the end of the handler. For node text beginning G107000,
                // it points at HISDATA\G107000.fr.
                loadpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + sheetname + ".fr");//打开文件的路径
                // Every sheet is scanned, not just the target one. Each still-uninitialised sheet
                // met before the match gets its setup here, and the loop stops at the matching
                // sheet.
                for (int i = 0; i < fpSpread1.Sheets.Count; i++)
                {
                   
                    //G000000的下拉框与必填项初始化
                    if (fpSpread1.Sheets[i].SheetName.Contains("G000000"))
                    {
                        // The isfirst_ flags keep this heavy per-cell setup to one pass per sheet.
                        // The flags are not changed in this method.
                        if (isfirst_G000000)//第一次初始化G000000
                        {
                            // One TextCellType instance is shared by every cell on the sheet. Any
                            // property changed on it later applies to all of those cells at once.
                            TextCellType tc_G_000000 = new TextCellType();
                            tc_G_000000.MaxLength = 5000;
                            // Every cell on the sheet shares one text type with a 5000-character
                            // limit. The combo, date and button types below then replace it on
                            // specific cells, so this loop has to come first.
                            for (int j = 0; j < fpSpread1.Sheets[i].RowCount; j++)
                            {
                                for (int k = 0; k < fpSpread1.Sheets[i].ColumnCount; k++)
                                {
                                    fpSpread1.Sheets[i].Cells[j, k].CellType = tc_G_000000;
                                    // WordWrap is set on the one shared instance on each pass of
                                    // the inner loop. The repeats change nothing, and every cell
                                    // holding tc_G_000000 wraps.
                                    tc_G_000000.WordWrap = true;
                                }
                            }
                            // The blank first item lets a yes/no cell be set back to empty.
                            // MaxDrop 4 is enough to show all three items without scrolling.
                            ComboBoxCellType combo51 = new ComboBoxCellType();
                            combo51.Items = new string[] { "", "是", "否" };
                            combo51.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            combo51.MaxDrop = 4;
                            // The four-argument Cells indexer takes a start and an end row and
                            // column, and both ends are included. Here that is row 9, columns 3
                            // through 6.
                            fpSpread1.Sheets[i].Cells[9, 3, 9, 6].CellType = combo51;
                            fpSpread1.Sheets[i].Cells[9, 16, 9, 20].CellType = combo51;
                            fpSpread1.Sheets[i].Cells[14, 3].CellType = combo51;
                            fpSpread1.Sheets[i].Cells[15, 4, 15, 9].CellType = combo51;
                            fpSpread1.Sheets[i].Cells[16, 15, 16, 20].CellType = combo51;
                            fpSpread1.Sheets[i].Cells[17, 13, 17, 14].CellType = combo51;
                            fpSpread1.Sheets[i].Cells[17, 19, 17, 20].CellType = combo51;

                            // The list has five items and MaxDrop is 6, so the whole list shows at
                            // once.
                            ComboBoxCellType combo54 = new ComboBoxCellType();
                            combo54.Items = new string[] { "", "主题文档", "本地文档", "特殊事项文档","无" };
                            combo54.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            combo54.MaxDrop = 6;
                            fpSpread1.Sheets[i].Cells[17, 3, 17, 9].CellType = combo54;

                            ComboBoxCellType combo55 = new ComboBoxCellType();
                            // Each item holds a number, a bar and a name, such as "1|上海证券交易所". The
                            // chosen cell value is the whole string, so anything reading it must
                            // split on the bar to get the number.
                            combo55.Items = new string[] { "", "0|非上市公司", "1|上海证券交易所", "2|深圳证券交易所", "3|香港证券交易所","4|纳斯达克上市公司","5|美国证券交易所","6|纽约证券交易所","7|伦敦证券交易所","8|新加坡证券交易所"};
                            combo55.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            fpSpread1.Sheets[i].Cells[14, 13].CellType = combo55;

                            ComboBoxCellType combo56 = new ComboBoxCellType();
                            // This list has 18 items, and MaxDrop 6 shows only six at a time, so
                            // the rest are reached by scrolling or by the single-character search.
                            combo56.Items = new string[] { "", "一般企业", "银行", "证券", "保险", "担保", "小企业会计准则", "企业会计制度", "事业单位会计制度", "科学事业单位会计制度", "医院会计制度", "高等学校会计制度", "中小学校会计制度", "彩票机构会计制度", "民间非营利组织会计制度", "村集体经济组织会计制度", "农民专业合作社财务会计制度", "其他" };
                            combo56.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            combo56.MaxDrop = 6;
                            // The block covers rows 10 to 13 and columns 3 to 20, which is 4 × 18
                            // = 72 cells, all sharing one list.
                            fpSpread1.Sheets[i].Cells[10, 3, 13, 20].CellType = combo56;

                            ComboBoxCellType combo57 = new ComboBoxCellType();
                            combo57.Items = new string[] { "", "法人", "自然人", "其他组织机构" };
                            combo57.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            combo57.MaxDrop = 6;
                            // The five rows 30 to 34 are the shareholder rows. Each gets the
                            // party-type list in columns 3 and 4, a holding date in column 16 and
                            // a ratio in columns 19 and 20.
                            fpSpread1.Sheets[i].Cells[30, 3, 30, 4].CellType = combo57;
                            fpSpread1.Sheets[i].Cells[31, 3, 31, 4].CellType = combo57;
                            fpSpread1.Sheets[i].Cells[32, 3, 32, 4].CellType = combo57;
                            fpSpread1.Sheets[i].Cells[33, 3, 33, 4].CellType = combo57;
                            fpSpread1.Sheets[i].Cells[34, 3, 34, 4].CellType = combo57;

                            // 定义DateTimeCellType的Pattern
                            DateTimeCellType dateCellType = new DateTimeCellType();
                            // A user-defined pattern keeps dates in year-month-day form. The
                            // sub-editor is turned off, and the MinimumDate and MaximumDate bounds
                            // below limit what can be entered. The same instance is put on all
                            // eleven date cells of this sheet.
                            dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                            dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                            dateCellType.EnableSubEditor = false;
                            dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                            dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");
                            // Rows 25 to 27 each hold a pair of dates, with the start in column 14
                            // and the end in column 16.
                            fpSpread1.Sheets[i].Cells[25, 14].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[25, 16].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[26, 14].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[26, 16].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[27, 14].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[27, 16].CellType = dateCellType;

                            fpSpread1.Sheets[i].Cells[30, 16].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[31, 16].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[32, 16].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[33, 16].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[34, 16].CellType = dateCellType;

                            

                            // Notes act as field keys on the date cells. rzrqq is paired with
                            // column 14 and rzrqz with column 16 in each of the three rows.
                            fpSpread1.Sheets[i].Cells[25, 14].Note = "rzrqq";
                            fpSpread1.Sheets[i].Cells[25, 16].Note = "rzrqz";
                            fpSpread1.Sheets[i].Cells[26, 14].Note = "rzrqq";
                            fpSpread1.Sheets[i].Cells[26, 16].Note = "rzrqz";
                            fpSpread1.Sheets[i].Cells[27, 14].Note = "rzrqq";
                            fpSpread1.Sheets[i].Cells[27, 16].Note = "rzrqz";

                            // Every holding-date cell in rows 30 to 34 carries the same key.
                            fpSpread1.Sheets[i].Cells[30, 16].Note = "cgqssj";
                            fpSpread1.Sheets[i].Cells[31, 16].Note = "cgqssj";
                            fpSpread1.Sheets[i].Cells[32, 16].Note = "cgqssj";
                            fpSpread1.Sheets[i].Cells[33, 16].Note = "cgqssj";
                            fpSpread1.Sheets[i].Cells[34, 16].Note = "cgqssj";


                            // Cell (6,3) loses the shared 5000-character type and takes this
                            // multiline text type instead, so its settings now come from unitcombo
                            // alone.
                            TextCellType unitcombo = new TextCellType();
                            unitcombo.Multiline = true;
                            fpSpread1.Sheets[i].Cells[6, 3].CellType = unitcombo;

                            //增删行按钮
                            ButtonCellType b = new ButtonCellType();
                            // TwoState is turned on for the add button only. The delete button b1
                            // keeps the default.
                            b.Text = "";
                            b.TwoState = true;//是否开启双击
                            // Image.FromFile throws if the picture file is missing under the image
                            // folder, and that would end the handler before the rest of the setup.
                            // A new image is loaded each time this block runs.
                            b.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b1 = new ButtonCellType();
                            b1.Text = "";
                            b1.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            // Add and delete buttons go only on rows whose column 0 note is 200,
                            // 300 or 400. Note.ToString() is called on every row, so each row in
                            // this sheet is expected to have a non-null note.
                            for (int j = 0; j < fpSpread1.Sheets[i].Rows.Count; j++)
                            {
                                // The note is compared as text, so a numeric 200 stored as a note
                                // matches the same way as the string "200".
                                if (fpSpread1.Sheets[i].Cells[j, 0].Note.ToString() == "200" || fpSpread1.Sheets[i].Cells[j, 0].Note.ToString() == "300" || fpSpread1.Sheets[i].Cells[j, 0].Note.ToString() == "400")
                                {
                                    // Column 21 holds the add button and column 22 the delete
                                    // button. The Tag text is what tells the add button from the
                                    // two kinds of delete button on the same row.
                                    fpSpread1.Sheets[i].Cells[j, 21].CellType = b;
                                    fpSpread1.Sheets[i].Cells[j, 21].Tag = "新增";
                                    // Locking the button cell keeps its Tag and type from being
                                    // overwritten by typing into it.
                                    fpSpread1.Sheets[i].Cells[j, 21].Locked = true;//设置只读

                                    // Rows 20, 25 and 30 are the first rows of their groups. Their
                                    // delete buttons are tagged remove instead of 删除, so the first
                                    // row of a group can be handled differently from later rows.
                                    if (j == 20 || j == 25 || j == 30)//各组首行的删除按钮标记为remove
                                    {
                                        fpSpread1.Sheets[i].Cells[j, 22].CellType = b1;
                                        fpSpread1.Sheets[i].Cells[j, 22].Tag = "remove";
                                    }
                                    else
                                    {
                                        fpSpread1.Sheets[i].Cells[j, 22].CellType = b1;
                                        fpSpread1.Sheets[i].Cells[j, 22].Tag = "删除";
                                    }
                                }
                            }
                            // AmountCellType, CountCellType and RatioCellType are single shared
                            // instances. Their limits are set after assignment, and whatever
                            // values they hold apply to every cell on every sheet that uses them.
                            fpSpread1.Sheets[i].Cells[7, 14, 8, 15].CellType = AmountCellType;
                            // Rows 20 to 22, columns 14 and 11 to 14, become whole-number count
                            // cells through the shared CountCellType.
                            fpSpread1.Sheets[i].Cells[20, 11, 22, 14].CellType = CountCellType;
                            fpSpread1.Sheets[i].Cells[30, 19, 34, 20].CellType = RatioCellType;
                            // The amount range is symmetric: plus or minus 99,999,999,999.99
                            // (9.999999999999E10).
                            AmountCellType.MaximumValue = 9.999999999999E10;
                            AmountCellType.MinimumValue = -9.999999999999E10;
                            // The count limit set here is 99,999,999,999. G107000 and G114011 set
                            // CountCellType to smaller maximums, and whichever of these blocks
                            // runs last sets the limit for every count cell on every sheet.
                            CountCellType.MaximumValue = 9.9999999999E10;
                            CountCellType.MinimumValue = 0;
                            CountCellType.DecimalPlaces = 0;
                            RatioCellType.MaximumValue = 1;
                            // Ratios run from 0.0001 to 1 with four decimals, so 0.0001 is the
                            // smallest non-zero share that can be entered.
                            RatioCellType.MinimumValue = 0.0001;
                            RatioCellType.DecimalPlaces = 4;
                            // These defaults are written each time the block runs, replacing
                            // anything typed in these cells. Saved values come back only if
                            // SetdtToSpread reloads them afterwards.
                            fpSpread1.Sheets[i].Cells[4, 10].Value = "中华人民共和国";
                            // The value shows the country or currency name, and the Tag holds the
                            // code 156 that goes with it.
                            fpSpread1.Sheets[i].Cells[4, 10].Tag = "156";
                            fpSpread1.Sheets[i].Cells[5, 10].Value = "中华人民共和国";
                            fpSpread1.Sheets[i].Cells[5, 10].Tag = "156";
                            fpSpread1.Sheets[i].Cells[7, 10].Value = "人民币元";
                            fpSpread1.Sheets[i].Cells[7, 10].Tag = "156";
                            fpSpread1.Sheets[i].Cells[8, 10].Value = "人民币元";
                            fpSpread1.Sheets[i].Cells[8, 10].Tag = "156";
                            fpSpread1.Sheets[i].Cells[14, 19].Value = "人民币元";
                            fpSpread1.Sheets[i].Cells[14, 19].Tag = "156";

                            //其他说明栏
                            fpSpread1.Sheets[i].AddSpanCell(36, 4, 1, 6);
                            // AddSpanCell joins one row and six columns from (36,4), so the red
                            // notice spans columns 4 to 9 of row 36.
                            fpSpread1.Sheets[i].Cells[36, 4].Value = "股东信息最多只能填10行";
                            fpSpread1.Sheets[i].Cells[36, 4].ForeColor = System.Drawing.Color.Red;

                        }
                    }
                    //股东表的必填项与下拉框初始化
                    if (fpSpread1.Sheets[i].SheetName.Contains("G102000") && isfirst_G102000
                        || fpSpread1.Sheets[i].SheetName.Contains("G103000") && isfirst_G103000
                        || fpSpread1.Sheets[i].SheetName.Contains("G104000") && isfirst_G104000
                        || fpSpread1.Sheets[i].SheetName.Contains("G105000") && isfirst_G105000
                        || fpSpread1.Sheets[i].SheetName.Contains("G106000") && isfirst_G106000
                        || fpSpread1.Sheets[i].SheetName.Contains("G108000") && isfirst_G108000)
                    {
                        //股东表的股东名称下拉框由G101000表的数据动态生成，需要读取HISDATA\G101000.fr
                        string g101000path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G101000.fr");
                        // If the G101000 file is missing, the party-name columns stay as plain
                        // text. The node check above normally stops this from happening for later
                        // nodes.
                        if (File.Exists(g101000path))
                        {
                            // The party list is decompressed from disk again on every pass through
                            // this block. Tables[0] must have a glfmc column, because the DataRow
                            // indexer throws for a missing column name.
                            DataSet G101000Data = Compresser.DecompressFileToDataSet(g101000path);//解析.fr文件加载到数据集中
                            // The array is one longer than the row count, so slot 0 can hold a
                            // blank choice. Example: 3 parties give 4 items, "" followed by the
                            // three names.
                            string[] combovalues = new string[G101000Data.Tables[0].Rows.Count + 1];//创建相应的数组

                            // With zero saved parties, the single slot stays null rather than "".
                            if (G101000Data.Tables[0].Rows.Count > 0)
                            {
                                combovalues[0] = "";
                                // j points to the next free slot. It starts at 1 because slot 0
                                // holds the blank choice, and it ends equal to the array length.
                                int j = 1;
                                foreach (DataRow datas in G101000Data.Tables[0].Rows)
                                {
                                    // glfmc is read as the party-name column of the saved G101000
                                    // table.
                                    combovalues[j] = datas["glfmc"].ToString();//动态下拉框

                                    j++;

                                }
                            }

                            // One combo instance serves all four party-name blocks on the sheet.
                            // Every block therefore lists the same names in the same order as the
                            // saved rows.
                            var textcell = new ComboBoxCellType();
                            textcell.Items = combovalues;
                            textcell.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            textcell.MaxDrop = 6;
                            // The same drop-down goes on column 3 of four five-row blocks: 5-9,
                            // 12-16, 20-24 and 27-31.
                            fpSpread1.Sheets[i].Cells[5, 3, 9, 3].CellType = textcell;
                            fpSpread1.Sheets[i].Cells[12, 3, 16, 3].CellType = textcell;
                            fpSpread1.Sheets[i].Cells[20, 3, 24, 3].CellType = textcell;
                            fpSpread1.Sheets[i].Cells[27, 3, 31, 3].CellType = textcell;


                            // The shared limits are set to the same values the G000000 block uses,
                            // so running this block does not change them for cells on other
                            // sheets.
                            AmountCellType.MaximumValue = 9.999999999999E10;
                            AmountCellType.MinimumValue = -9.999999999999E10;
                            // Column 5 of rows 5 to 34 takes amounts and column 6 takes ratios.
                            // This covers the gaps between the four name blocks as well.
                            fpSpread1.Sheets[i].Cells[5, 5, 34, 5].CellType = AmountCellType;
                            fpSpread1.Sheets[i].Cells[5, 6, 34, 6].CellType = RatioCellType;
                            RatioCellType.MaximumValue = 1;
                            RatioCellType.MinimumValue = 0.0001;
                            RatioCellType.DecimalPlaces = 4;
                        }
                    }
                    //表1
                    if (fpSpread1.Sheets[i].SheetName.Contains("G100000"))
                    {
                        // This block has no isfirst_ guard. These two drop-downs are rebuilt each
                        // time the scan reaches this sheet, which happens on every click on it or
                        // on any sheet that comes after it.
                        ComboBoxCellType combo1_1 = new ComboBoxCellType();
                        combo1_1.Items = new string[] { "", "是", "否" };
                        combo1_1.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo1_1.MaxDrop = 4;
                        // Row 25, columns 0 and 1, gets the yes/no list.
                        fpSpread1.Sheets[i].Cells[25, 0,25, 1].CellType = combo1_1;

                        ComboBoxCellType combo2_1 = new ComboBoxCellType();
                        combo2_1.Items = new string[] { "", "主题文档", "本地文档", "特殊事项文档","无" };
                        combo2_1.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo2_1.MaxDrop = 6;
                        fpSpread1.Sheets[i].Cells[26, 4,26, 9].CellType = combo2_1;
                    }
                    //表2必填项初始化及下拉框的填写
                    if (fpSpread1.Sheets[i].SheetName.Contains("G101000"))
                    {
                        // Unlike the shareholder sheets, this sheet's setup does not read the
                        // related-party file. Its party-type column uses a fixed list instead.
                        if (isfirst_G101000)//第一次初始化G101000按钮及单元格类型
                        {
                           //增删行按钮
                            ButtonCellType b = new ButtonCellType();
                            b.Text = "";
                            b.TwoState = true;//是否开启双击
                            b.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b1 = new ButtonCellType();
                            b1.Text = "";
                            b1.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            DateTimeCellType dateCellType = new DateTimeCellType();
                            dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                            dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                            dateCellType.EnableSubEditor = false;
                            dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                            dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");

                            // Column 5 on the data rows takes multiline text with at most 20
                            // characters.
                            TextCellType tc_g_101000 = new TextCellType();
                            tc_g_101000.MaxLength = 20;
                            tc_g_101000.Multiline = true;
                            // Rows 4 through 33 form the 30 editable related-party rows. Each gets
                            // an add button in column 9 and a delete button in column 10.
                            for (int j = 4; j < 34; j++)
                            {
                                // Column 9 gets the add button on every data row, and the lock
                                // keeps the cell from being edited as text.
                                fpSpread1.Sheets[i].Cells[j, 9].CellType = b;
                                fpSpread1.Sheets[i].Cells[j, 9].Tag = "新增";
                                fpSpread1.Sheets[i].Cells[j, 9].Locked = true;//设置只读
                                // Only row 4, the first data row, has its delete button tagged
                                // remove.
                                if (j != 4)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 10].CellType = b1;
                                    fpSpread1.Sheets[i].Cells[j, 10].Tag = "删除";
                                }
                                else if (j == 4)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 10].CellType = b1;
                                    fpSpread1.Sheets[i].Cells[j, 10].Tag = "remove";//首行的删除按钮标记为remove
                                }
                                // These notes name the code field for each column: gjhdqDm,
                                // sfzjlxDm and glgxlxDm. Columns 7 and 8 are keyed rq for dates.
                                fpSpread1.Sheets[i].Cells[j, 3].Note = "gjhdqDm";
                                fpSpread1.Sheets[i].Cells[j, 4].Note = "sfzjlxDm";
                                fpSpread1.Sheets[i].Cells[j, 6].Note = "glgxlxDm";
                                fpSpread1.Sheets[i].Cells[j, 7].CellType = dateCellType;
                                fpSpread1.Sheets[i].Cells[j, 7].Note = "rq";
                                fpSpread1.Sheets[i].Cells[j, 8].CellType = dateCellType;
                                fpSpread1.Sheets[i].Cells[j, 8].Note = "rq";
                                fpSpread1.Sheets[i].Cells[j, 5].CellType = tc_g_101000;
                            }
                           
                            ComboBoxCellType combo5 = new ComboBoxCellType();
                            combo5.Items = new string[] { "", "法人", "自然人", "其他组织机构" };
                            combo5.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            // MaxDrop matches the item count, so all four choices show without
                            // scrolling.
                            combo5.MaxDrop = combo5.Items.Length;
                            // A second pass over the same rows 4 to 33 puts the party-type list in
                            // column 2. This column is separate from the columns given notes and
                            // dates in the loop above.
                            for (int j = 4; j < 34; j++)
                            {
                                fpSpread1.Sheets[i].Cells[j, 2].CellType = combo5;
                            }

                        }
                   }

                    //表7
                    if (fpSpread1.Sheets[i].SheetName.Contains("G107000"))
                    {
                        //下拉框由G101000表的数据动态生成，需要读取HISDATA\G101000.fr
                        string g101000path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G101000.fr");
                        // This part is outside the isfirst_G107000 guard. The party-name lists are
                        // rebuilt from the saved file on every pass, so they pick up parties added
                        // since the last visit.
                        if (File.Exists(g101000path))
                        {
                            DataSet G101000Data = Compresser.DecompressFileToDataSet(g101000path);//解析.fr文件加载到数据集中
                            // Sizing works as on the shareholder sheets. Five saved parties give a
                            // six-item list with a blank first entry.
                            string[] combovalues = new string[G101000Data.Tables[0].Rows.Count + 1];//创建相应的数组

                            if (G101000Data.Tables[0].Rows.Count > 0)
                            {
                                combovalues[0] = "";
                                int j = 1;
                                foreach (DataRow datas in G101000Data.Tables[0].Rows)
                                {
                                    combovalues[j] = datas["glfmc"].ToString();//动态下拉框

                                    j++;

                                }
                            }

                            var textcell = new ComboBoxCellType();
                            textcell.Items = combovalues;
                            textcell.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            textcell.MaxDrop = 6;
                            // The defaults 17 and 29 are used only when no row in column 1 is
                            // marked N or N+N. A marked row overrides them with its own position.
                            int rowsum = 17;
                            int rowsum_b = 29;//获取n行与n+n行
                            // The scan covers every row and overwrites on each match, so the last
                            // row marked N and the last marked N+N are the ones kept. With the
                            // default markers at 17 and 29, the name lists cover rows 6 to 16 and
                            // 18 to 28.
                            for (int j = 0; j < fpSpread1.Sheets[i].RowCount; j++)
                            {
                                // The null check matters here because, unlike G000000, this sheet
                                // is not guaranteed to have a note on every row.
                                if (fpSpread1.Sheets[i].Cells[j, 1].Note != null && fpSpread1.Sheets[i].Cells[j, 1].Note.ToString() == "N")
                                {
                                    rowsum = j;
                                }
                                // An N+N row found above the N row would give the second block an
                                // end before its start.
                                if (fpSpread1.Sheets[i].Cells[j, 1].Note != null && fpSpread1.Sheets[i].Cells[j, 1].Note.ToString() == "N+N")
                                {
                                    rowsum_b = j;
                                }
                            }
                            //关联方名称
                            fpSpread1.Sheets[i].Cells[6, 3, rowsum - 1, 3].CellType = textcell;
                            //关联方名称(1)
                            fpSpread1.Sheets[i].Cells[rowsum + 1, 3, rowsum_b - 1, 3].CellType = textcell;
                        }
                        
                        // The buttons, notes and numeric types below run only under the flag,
                        // while the party lists above are rebuilt every time.
                        if (isfirst_G107000)//第一次初始化G107000减增按钮初始化与数值型校验
                        {
                          
                                //增删行按钮
                                ButtonCellType b = new ButtonCellType();
                                b.Text = "";
                                b.TwoState = true;//是否开启双击
                                b.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                                ButtonCellType b1 = new ButtonCellType();
                                b1.Text = "";
                                b1.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                                // Row 17 separates the two blocks (6-16 and 18-28) and gets no
                                // buttons.
                                for (int j = 6; j < 29; j++)
                                {
                                // Rows 6 to 28 are visited, and the divider row 17 is skipped.
                                // That leaves the two button blocks 6 to 16 and 18 to 28, which
                                // line up with the default name-list blocks.
                                if (j != 17)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 10].CellType = b;
                                    fpSpread1.Sheets[i].Cells[j, 10].Tag = "新增";
                                    fpSpread1.Sheets[i].Cells[j, 10].Locked = true;//设置只读
                                    // Rows 6 and 18 are the first rows of each block, so their
                                    // delete buttons are tagged remove.
                                    if (j != 6 && j !=18)
                                    {
                                        fpSpread1.Sheets[i].Cells[j, 11].CellType = b1;
                                        fpSpread1.Sheets[i].Cells[j, 11].Tag = "删除";
                                    }
                                    else if (j == 6 || j==18)
                                    {
                                        fpSpread1.Sheets[i].Cells[j, 11].CellType = b1;
                                        fpSpread1.Sheets[i].Cells[j, 11].Tag = "remove";//首行的删除按钮标记为remove
                                    }

                                    // Only the button rows get the gljynrDm key in column 4, so
                                    // the divider row 17 has no key there.
                                    fpSpread1.Sheets[i].Cells[j, 4].Note = "gljynrDm";
                                }


                                }
                                fpSpread1.Sheets[i].Cells[6, 6, 16, 6].CellType = CountCellType;
                                fpSpread1.Sheets[i].Cells[18, 6, 28, 6].CellType = CountCellType;
                                // This sets the shared CountCellType to a maximum of 999,999,999
                                // for every cell that uses it.
                                CountCellType.MaximumValue = 9.99999999E8;
                                CountCellType.MinimumValue = 0;
                                CountCellType.DecimalPlaces = 0;
                                // Amounts go in columns 5, 7 and 8 of both blocks, and counts in
                                // column 6, so each block has three amount columns and one count
                                // column.
                                fpSpread1.Sheets[i].Cells[6, 5, 16, 5].CellType = AmountCellType;
                                fpSpread1.Sheets[i].Cells[18, 5, 28, 5].CellType = AmountCellType;

                                fpSpread1.Sheets[i].Cells[6, 7, 16, 8].CellType = AmountCellType;
                                fpSpread1.Sheets[i].Cells[18, 7, 28, 8].CellType = AmountCellType;
                                AmountCellType.MaximumValue = 9.999999999999E10;
                                AmountCellType.MinimumValue = -9.999999999999E10;

                        }
                    }
                    //表9
                    if (fpSpread1.Sheets[i].SheetName.Contains("G109000")
                        && isfirst_G109000)
                    {
                        // This party-type list has three named choices, with a different third
                        // label from G101000's list. MaxDrop equals its four items, so nothing
                        // scrolls.
                        ComboBoxCellType combo5 = new ComboBoxCellType();
                        combo5.Items = new string[] { "", "法人", "自然人", "组织机构" };
                        combo5.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo5.MaxDrop = combo5.Items.Length;
                        fpSpread1.Sheets[i].Cells[26, 4].CellType = combo5;
                        fpSpread1.Sheets[i].Cells[27, 4].CellType = combo5;
                        fpSpread1.Sheets[i].Cells[28, 4].CellType = combo5;
                        fpSpread1.Sheets[i].Cells[29, 4].CellType = combo5;
                        fpSpread1.Sheets[i].Cells[30, 4].CellType = combo5;

                        // Amounts cover rows 6 to 17 in columns 2 to 6, row 23 in columns 3 to 9,
                        // and rows 26 to 30 in columns 6 to 9. Rows 26 to 30 also have the
                        // party-type list in column 4.
                        fpSpread1.Sheets[i].Cells[6, 2, 17, 6].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[23, 3, 23, 9].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[26, 6, 30, 9].CellType = AmountCellType;

                        AmountCellType.MaximumValue = 9.999999999999E10;
                        AmountCellType.MinimumValue = -9.999999999999E10;
                    }
                    //表10
                    if (fpSpread1.Sheets[i].SheetName.Contains("G110000")
                        && isfirst_G110000)
                    {

                        // Rows 20 and 21, columns 0 and 1, get yes/no, and columns 6 to 8 of the
                        // same rows get the change-status list built next.
                        ComboBoxCellType combo1 = new ComboBoxCellType();
                        combo1.Items = new string[] { "", "是", "否" };
                        combo1.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo1.MaxDrop = 4;
                        fpSpread1.Sheets[i].Cells[20, 0, 21, 1].CellType = combo1;

                        ComboBoxCellType combo2 = new ComboBoxCellType();
                        combo2.Items = new string[] { "", "变更", "终止", "无变更终止" };
                        combo2.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo2.MaxDrop = combo2.Items.Length;
                        fpSpread1.Sheets[i].Cells[20, 6, 21, 8].CellType = combo2;

                        ComboBoxCellType combo3 = new ComboBoxCellType();
                        combo3.Items = new string[] { "", "无形资产", "集团采购", "集团营销策略","其他" };
                        combo3.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo3.MaxDrop = 6;
                        fpSpread1.Sheets[i].Cells[5, 2].CellType = combo3;

                        // Row 5 and rows 10 to 18 take amounts in three column pairs: 7-8, 10-11
                        // and 13-14. The currency key notes further down sit just before each
                        // pair, in columns 6, 9 and 12.
                        fpSpread1.Sheets[i].Cells[5, 7, 5, 8].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[5, 10, 5, 11].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[5, 13, 5, 14].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[10, 7, 18, 7].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[10, 10, 18, 10].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[10, 13, 18, 13].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[10, 8, 18, 8].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[10, 11, 18, 11].CellType = AmountCellType;
                        fpSpread1.Sheets[i].Cells[10, 14, 18, 14].CellType = AmountCellType;
                        AmountCellType.MaximumValue = 9.999999999999E10;
                        AmountCellType.MinimumValue = -9.999999999999E10;

                        // One date type is shared by the three single dates in row 5 and the two
                        // date columns, 4 and 5, of rows 10 to 18.
                        DateTimeCellType dateCellType = new DateTimeCellType();
                        dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                        dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                        dateCellType.EnableSubEditor = false;
                        dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                        dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");
                        fpSpread1.Sheets[i].Cells[5, 3].CellType = dateCellType;//年度起始日期
                        fpSpread1.Sheets[i].Cells[5, 4].CellType = dateCellType;//年度结束日期
                        fpSpread1.Sheets[i].Cells[5, 5].CellType = dateCellType;//报告日期
                         
                            //增删行按钮
                            ButtonCellType b2 = new ButtonCellType();
                            // The button pair for rows 10 to 18 is created inside this block, so
                            // each run makes new instances and loads the pictures again.
                            b2.Text = "";
                            b2.TwoState = true;//是否开启双击
                            b2.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b2_1 = new ButtonCellType();
                            b2_1.Text = "";
                            b2_1.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            // Rows 10 to 18 get buttons. Row 10's delete is tagged 删除, the same as
                            // the other rows.
                            for (int j = 10; j < 19; j++)
                            {
                                fpSpread1.Sheets[i].Cells[j, 15].CellType = b2;
                                fpSpread1.Sheets[i].Cells[j, 15].Tag = "新增";
                                fpSpread1.Sheets[i].Cells[j, 15].Locked = true;//设置只读
                                if (j != 10)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 16].CellType = b2_1;
                                    fpSpread1.Sheets[i].Cells[j, 16].Tag = "删除";
                                }
                                else if (j == 10)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 16].CellType = b2_1;
                                    fpSpread1.Sheets[i].Cells[j, 16].Tag = "删除";
                                }
                                // Every data row gets the same keys: glgxlxDm in column 3, gjhdqDm
                                // in column 2, and rq on the two date columns.
                                fpSpread1.Sheets[i].Cells[j, 3].Note = "glgxlxDm";
                                fpSpread1.Sheets[i].Cells[j, 2].Note = "gjhdqDm";
                                // hbDm is the currency code key for the three amount groups, in
                                // columns 6, 9 and 12.
                                fpSpread1.Sheets[i].Cells[j, 6].Note = "hbDm";
                                fpSpread1.Sheets[i].Cells[j, 9].Note = "hbDm";
                                fpSpread1.Sheets[i].Cells[j, 12].Note = "hbDm";
                                //日期型的限制
                                fpSpread1.Sheets[i].Cells[j, 4].CellType = dateCellType;
                                fpSpread1.Sheets[i].Cells[j, 4].Note = "rq";
                                fpSpread1.Sheets[i].Cells[j, 5].CellType = dateCellType;
                                fpSpread1.Sheets[i].Cells[j, 5].Note = "rq";
                            }
                    }
                    //表11
                    if (fpSpread1.Sheets[i].SheetName.Contains("G111000")
                        && isfirst_G111000)
                    {
                        // Rows 5 to 13 in columns 2 and 3 take amounts.
                        fpSpread1.Sheets[i].Cells[5, 2, 13, 3].CellType = AmountCellType;
                        AmountCellType.MaximumValue = 9.999999999999E10;
                        AmountCellType.MinimumValue = -9.999999999999E10;

                        // Zero is written as a decimal on rows 5 to 12. Row 13 is inside the
                        // amount range but is not pre-filled.
                        for (int j = 5; j < 13; j++)
                        {
                            // The zero is a decimal, so these cells start with a numeric value
                            // rather than being empty. They keep it unless data loaded later
                            // replaces it.
                            decimal zero = 0;
                            fpSpread1.Sheets[i].Cells[j, 2].Value = zero;
                            fpSpread1.Sheets[i].Cells[j, 3].Value = zero;
                        }
                    }
                    //表12
                    if (fpSpread1.Sheets[i].SheetName.Contains("G112000")
                        && isfirst_G112000)
                    {

                        //下来选项
                        ComboBoxCellType combo6 = new ComboBoxCellType();
                        // One yes/no list serves row 9 in three column groups and row 10 in
                        // columns 3 to 5.
                        combo6.Items = new string[] { "", "是", "否" };
                        combo6.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo6.MaxDrop = 4;
                        fpSpread1.Sheets[i].Cells[9, 3, 9, 5].CellType = combo6;

                        fpSpread1.Sheets[i].Cells[9, 14, 9, 16].CellType = combo6;
                        fpSpread1.Sheets[i].Cells[9, 20, 9, 22].CellType = combo6;

                        
                        fpSpread1.Sheets[i].Cells[10, 3, 10, 5].CellType = combo6;

                        ComboBoxCellType combo7 = new ComboBoxCellType();
                        // Same coded exchange list as on G000000, but it is a separate instance
                        // and is put only on cell (10,14).
                        combo7.Items = new string[] { "", "0|非上市公司", "1|上海证券交易所", "2|深圳证券交易所", "3|香港证券交易所", "4|纳斯达克上市公司", "5|美国证券交易所", "6|纽约证券交易所", "7|伦敦证券交易所", "8|新加坡证券交易所" };
                        combo7.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                        combo7.MaxDrop = 6;//证券交易证类别
                        fpSpread1.Sheets[i].Cells[10, 14].CellType = combo7;

                        //数值型的判断
                        // These amounts get their own cell type, so their minimum of 0 does not
                        // reach the other sheets' cells that share AmountCellType.
                        CNumberCellType nonNegativeAmountCellType = new CNumberCellType();
                        // With its own instance, setting MinimumValue 0 here rules out negative
                        // values in row 6's amount cells without touching any other sheet.
                        nonNegativeAmountCellType.EnableSubEditor = false;
                        fpSpread1.Sheets[i].Cells[6, 9].CellType = nonNegativeAmountCellType;
                        fpSpread1.Sheets[i].Cells[6, 15, 6, 16].CellType = nonNegativeAmountCellType;
                        fpSpread1.Sheets[i].Cells[6, 21, 6, 22].CellType = nonNegativeAmountCellType;
                        nonNegativeAmountCellType.MaximumValue = 9.999999999999E10;
                        nonNegativeAmountCellType.MinimumValue = 0;

                        DateTimeCellType dateCellType = new DateTimeCellType();
                        dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                        dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                        dateCellType.EnableSubEditor = false;
                        dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                        dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");
                        // Row 8, columns 14 to 16 and 20 to 22, take dates and carry no rq key.
                        fpSpread1.Sheets[i].Cells[8, 14, 8, 16].CellType = dateCellType;
                        fpSpread1.Sheets[i].Cells[8, 20, 8, 22].CellType = dateCellType;
                  

                        // The text at (4,3) is limited to 20 characters and can span lines.
                        TextCellType unitcombo = new TextCellType();
                        unitcombo.MaxLength = 20;
                        unitcombo.Multiline = true;
                        fpSpread1.Sheets[i].Cells[4, 3].CellType = unitcombo;



                        // This sheet gets a single add button at (11,0) and no delete button.
                        ButtonCellType b8 = new ButtonCellType();
                        b8.Text = "";
                        b8.TwoState = true;//是否开启双击
                        b8.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                        fpSpread1.Sheets[i].Cells[11, 0].CellType = b8;
                        fpSpread1.Sheets[i].Cells[11, 0].Tag = "新增";
                        fpSpread1.Sheets[i].Cells[11, 0].Locked = true;//设置只读

                        // A fixed red note goes in row 11. Only the add button in column 0 is
                        // placed on that row.
                        fpSpread1.Sheets[i].Cells[11, 2].Value = "本表的纳税人识别号与纳税人名称需要与G100000表中所填数据对应";
                       
                        fpSpread1.Sheets[i].Cells[11, 2].ForeColor = System.Drawing.Color.Red;
                    }
                    //表13
                    if (fpSpread1.Sheets[i].SheetName.Contains("G113010") && isfirst_G113010 || fpSpread1.Sheets[i].SheetName.Contains("G113020") && isfirst_G113020)
                    {

                        // Because && binds tighter than ||, each sheet name is paired with its own
                        // flag. G113010 or G113020 set up this way only while that sheet's flag is
                        // true.
                        DateTimeCellType dateCellType = new DateTimeCellType();
                        dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                        dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                        dateCellType.EnableSubEditor = false;
                        dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                        dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");
                        fpSpread1.Sheets[i].Cells[2, 3].CellType = dateCellType;//多年度情况填写的起始日期
                        fpSpread1.Sheets[i].Cells[2, 3].Note = "rq";
                        fpSpread1.Sheets[i].Cells[2, 6].CellType = dateCellType;//多年度情况填写的截止日期
                        fpSpread1.Sheets[i].Cells[2, 6].Note = "rq";
                        // The default period is stored as text strings, not DateTime values.
                        fpSpread1.Sheets[i].Cells[2, 3].Value = "2017-01-01";
                        fpSpread1.Sheets[i].Cells[2, 6].Value = "2017-12-31";

                        // Rows 5 to 24 and columns 2 to 6 take amounts, and the note area at
                        // (25,1) takes text of up to 500 characters.
                        fpSpread1.Sheets[i].Cells[5, 2, 24, 6].CellType = AmountCellType;//数值型表单的赋值
                        AmountCellType.MaximumValue = 9.999999999999E10;
                        AmountCellType.MinimumValue = -9.999999999999E10;
                        TextCellType unitcombo = new TextCellType();
                        unitcombo.MaxLength = 500;
                        unitcombo.Multiline = true;
                        fpSpread1.Sheets[i].Cells[25, 1].CellType = unitcombo;
                    }
                    //表14.1.0
                    if (fpSpread1.Sheets[i].SheetName.Contains("G114010")
                        && isfirst_G114010)
                    {
                        {
                            // Amounts are given first and the count type second. Column 9 of rows
                            // 7 to 16 therefore ends up as a whole-number count, and the order of
                            // these two lines decides that.
                            fpSpread1.Sheets[i].Cells[7, 1, 16, 10].CellType = AmountCellType;//数值型表单的赋值
                            AmountCellType.MaximumValue = 9.999999999999E10;
                            AmountCellType.MinimumValue = -9.999999999999E10;

                            fpSpread1.Sheets[i].Cells[7, 9, 16, 9].CellType = CountCellType;//整数
                            ButtonCellType b9 = new ButtonCellType();
                            b9.Text = "";
                            b9.TwoState = true;//是否开启双击
                            b9.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b10 = new ButtonCellType();
                            b10.Text = "";
                            b10.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            // Rows 7 to 16 are the ten data rows. Each has add in column 11 and
                            // delete in column 12, and row 7's delete is marked as the first row.
                            for (int j = 7; j < 17; j++)
                            {
                                fpSpread1.Sheets[i].Cells[j, 11].CellType = b9;
                                fpSpread1.Sheets[i].Cells[j, 11].Tag = "新增";
                                fpSpread1.Sheets[i].Cells[j, 11].Locked = true;//设置只读
                                if (j != 7)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 12].CellType = b10;
                                    fpSpread1.Sheets[i].Cells[j, 12].Tag = "删除";
                                }
                                else if (j == 7)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 12].CellType = b10;
                                    fpSpread1.Sheets[i].Cells[j, 12].Tag = "remove";//表格第一行的删除按钮标记为remove
                                }
                            }

                            DateTimeCellType dateCellType = new DateTimeCellType();
                            dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                            dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                            dateCellType.EnableSubEditor = false;
                            dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                            dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");

                            // The two period cells carry the rq key, the same key used for the
                            // other date cells.
                            fpSpread1.Sheets[i].Cells[3, 5].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[3, 5].Note = "rq";
                            fpSpread1.Sheets[i].Cells[3, 8].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[3, 8].Note = "rq";

                            fpSpread1.Sheets[i].Cells[3, 5].Value = "2017-01-01";
                            fpSpread1.Sheets[i].Cells[3, 8].Value = "2017-12-31";

                        }
                    }
                    //表14.1.1
                    if (fpSpread1.Sheets[i].SheetName.Contains("G114011")
                        && isfirst_G114011)
                    {
                        {
                            // This sheet copies G114010's amount and count layout, but also sets
                            // the shared CountCellType maximum, to 9,999,999,999 with a zero
                            // minimum.
                            fpSpread1.Sheets[i].Cells[7, 1, 16, 10].CellType = AmountCellType;//数值型表单的赋值
                            AmountCellType.MaximumValue = 9.999999999999E10;
                            AmountCellType.MinimumValue = -9.999999999999E10;

                            fpSpread1.Sheets[i].Cells[7, 9, 16, 9].CellType = CountCellType;//整数，表单中的A栏对应的列
                            CountCellType.MaximumValue = 9.999999999E9;
                            CountCellType.MinimumValue = 0;

                            ButtonCellType b11 = new ButtonCellType();
                            b11.Text = "";
                            b11.TwoState = true;//是否开启双击
                            b11.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b12 = new ButtonCellType();
                            b12.Text = "";
                            b12.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            for (int j = 7; j < 17; j++)
                            {
                                fpSpread1.Sheets[i].Cells[j, 11].CellType = b11;
                                fpSpread1.Sheets[i].Cells[j, 11].Tag = "新增";
                                fpSpread1.Sheets[i].Cells[j, 11].Locked = true;//设置只读
                                if (j != 7)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 12].CellType = b12;
                                    fpSpread1.Sheets[i].Cells[j, 12].Tag = "删除";
                                }
                                else
                                {
                                    fpSpread1.Sheets[i].Cells[j, 12].CellType = b12;
                                    fpSpread1.Sheets[i].Cells[j, 12].Tag = "remove";//表格第一行的删除按钮标记为remove
                                }
                            }

                            //[年度]
                            fpSpread1.Sheets[i].Cells[3, 5].Value = 2017;
                            // IntegerCellTypeAlt is restricted to years 2000 through 2020 with no
                            // decimals.
                            fpSpread1.Sheets[i].Cells[3, 5].CellType = IntegerCellTypeAlt;//[年度]整数


                            IntegerCellTypeAlt.MaximumValue = 2020;
                            IntegerCellTypeAlt.MinimumValue = 2000;
                            IntegerCellTypeAlt.DecimalPlaces = 0;
                        }
                    }
                    //表14.2（0）
                    if (fpSpread1.Sheets[i].SheetName.Contains("G114020")
                        && isfirst_G114020)
                    {
                        {

                            // Amounts start at column 3 on this sheet, not column 1.
                            fpSpread1.Sheets[i].Cells[7, 3, 16, 10].CellType = AmountCellType;//数值型表单的赋值
                            AmountCellType.MaximumValue = 9.999999999999E10;
                            AmountCellType.MinimumValue = -9.999999999999E10;

                            fpSpread1.Sheets[i].Cells[7, 9, 16, 9].CellType = CountCellType;//整数
                            ButtonCellType b13 = new ButtonCellType();
                            b13.Text = "";
                            b13.TwoState = true;//是否开启双击
                            b13.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b14 = new ButtonCellType();
                            b14.Text = "";
                            b14.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            ComboBoxCellType combo8 = new ComboBoxCellType();
                            // This list has no blank entry, so once a choice is made it can only
                            // be changed to the other value, not cleared through the list.
                            combo8.Items = new string[] { "是", "否" };
                            combo8.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            combo8.MaxDrop = 4;
                            // The add and delete buttons are in columns 16 and 17 here, just past
                            // the drop-down columns 3 to 15.
                            for (int j = 7; j < 17; j++)
                            {
                                fpSpread1.Sheets[i].Cells[j, 16].CellType = b13;
                                fpSpread1.Sheets[i].Cells[j, 16].Tag = "新增";
                                fpSpread1.Sheets[i].Cells[j, 16].Locked = true;//设置只读
                                if (j != 7)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 17].CellType = b14;
                                    fpSpread1.Sheets[i].Cells[j, 17].Tag = "删除";
                                }
                                else if (j == 7)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 17].CellType = b14;
                                    fpSpread1.Sheets[i].Cells[j, 17].Tag = "remove";//表格第一行的删除按钮标记为remove
                                }

                                // Columns 3 to 15 on each data row become 是/否 drop-downs. This
                                // replaces the amount type given to part of that range just above.
                                for (int k = 3; k < 16; k++)
                                {
                                    fpSpread1.Sheets[i].Cells[j, k].CellType = combo8;
                                }


                            }


                            DateTimeCellType dateCellType = new DateTimeCellType();
                            dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                            dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                            dateCellType.EnableSubEditor = false;
                            dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                            dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");



                            //[表][填表日期]设置为日期格式	
                            fpSpread1.Sheets[i].Cells[3, 3].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[3, 3].Note = "rq";
                            fpSpread1.Sheets[i].Cells[3, 8].CellType = dateCellType;
                            fpSpread1.Sheets[i].Cells[3, 8].Note = "rq";


                            fpSpread1.Sheets[i].Cells[3, 3].Value = "2017-01-01";
                            fpSpread1.Sheets[i].Cells[3, 8].Value = "2017-12-31";


                        }
                    }
                    //表14.2（1）
                    if (fpSpread1.Sheets[i].SheetName.Contains("G114021")
                        && isfirst_G114021)
                    {
                        {
                            //数值型表单的赋值
                            fpSpread1.Sheets[i].Cells[6, 3, 15, 14].CellType = AmountCellType;
                            // Amounts cover rows 6 to 15 and columns 3 to 14. The loop below then
                            // puts combo10 on columns 3 to 15 of the same rows.
                            AmountCellType.MaximumValue = 9.999999999999E10;
                            AmountCellType.MinimumValue = -9.999999999999E10;



                            //下来列表是
                            ComboBoxCellType combo10 = new ComboBoxCellType();
                            // Like combo8, this list has no blank item.
                            combo10.Items = new string[] { "是", "否" };
                            combo10.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                            combo10.MaxDrop = 4;

                            ButtonCellType b16 = new ButtonCellType();
                            b16.Text = "";
                            b16.TwoState = true;//是否开启双击
                            b16.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                            ButtonCellType b17 = new ButtonCellType();
                            b17.Text = "";
                            b17.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");

                            // The data rows here are 6 to 15, one higher than on G114020, and row
                            // 6's delete button is marked as the first row.
                            for (int j = 6; j < 16; j++)
                            {
                                //对于数据列表进行设置
                                fpSpread1.Sheets[i].Cells[j, 16].CellType = b16;
                                fpSpread1.Sheets[i].Cells[j, 16].Tag = "新增";
                                fpSpread1.Sheets[i].Cells[j, 16].Locked = true;//设置只读
                                if (j != 6)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 17].CellType = b17;
                                    fpSpread1.Sheets[i].Cells[j, 17].Tag = "删除";
                                }
                                else if (j == 6)
                                {
                                    fpSpread1.Sheets[i].Cells[j, 17].CellType = b17;
                                    fpSpread1.Sheets[i].Cells[j, 17].Tag = "remove";//表格第一行的删除按钮标记为remove
                                }

                                for (int k = 3; k < 16; k++)
                                {
                                    fpSpread1.Sheets[i].Cells[j, k].CellType = combo10;
                                }

                            }

                            //[年度]设置整数
                            fpSpread1.Sheets[i].Cells[3, 3].CellType = IntegerCellTypeAlt;
                            // The year cell uses IntegerCellTypeAlt, set to the range 2000 to 2020
                            // here, as on G114011.
                            IntegerCellTypeAlt.MaximumValue = 2020;
                            IntegerCellTypeAlt.MinimumValue = 2000;
                            IntegerCellTypeAlt.DecimalPlaces = 0;
                            // On this sheet the year value is written after the limits are set.
                            fpSpread1.Sheets[i].Cells[3, 3].Value = 2017;
                        }
                    }
                    //表14.3
                    if (fpSpread1.Sheets[i].SheetName.Contains("G114030")
                        && isfirst_G114030)
                    {

                        DateTimeCellType dateCellType = new DateTimeCellType();
                        dateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                        dateCellType.UserDefinedFormat = "yyyy-MM-dd";
                        dateCellType.EnableSubEditor = false;
                        dateCellType.MaximumDate = Convert.ToDateTime(@"2100-12-31");
                        dateCellType.MinimumDate = Convert.ToDateTime(@"1900-01-01");
                        // Row 3, columns 1 and 2, hold the start and end of the period. The note
                        // area at (4,0) takes text of up to 500 characters.
                        fpSpread1.Sheets[i].Cells[3, 1].CellType = dateCellType;//多年度情况填写的起始日期
                        fpSpread1.Sheets[i].Cells[3, 1].Note = "rq";
                        fpSpread1.Sheets[i].Cells[3, 2].CellType = dateCellType;//多年度情况填写的截止日期
                        fpSpread1.Sheets[i].Cells[3, 2].Note = "rq";
                        fpSpread1.Sheets[i].Cells[3, 1].Value = "2017-01-01";
                        fpSpread1.Sheets[i].Cells[3, 2].Value = "2017-12-31";

                        TextCellType unitcombo = new TextCellType();
                        unitcombo.MaxLength = 500;
                        unitcombo.Multiline = true;
                        fpSpread1.Sheets[i].Cells[4, 0].CellType = unitcombo;
                    }
                    //表14.3（1）
                    if (fpSpread1.Sheets[i].SheetName.Contains("G114031")
                        && isfirst_G114031)
                    {
                        //[年度]+整数
                        fpSpread1.Sheets[i].Cells[3, 1].CellType = IntegerCellTypeAlt;
                        // Row 3, column 1 holds the year, and row 5, column 0 holds a
                        // 500-character note area.
                        IntegerCellTypeAlt.MaximumValue = 2020;
                        IntegerCellTypeAlt.MinimumValue = 2000;
                        IntegerCellTypeAlt.DecimalPlaces = 0;
                        fpSpread1.Sheets[i].Cells[3, 1].Value = 2017;

                        TextCellType unitcombo = new TextCellType();
                        unitcombo.MaxLength = 500;
                        unitcombo.Multiline = true;
                        fpSpread1.Sheets[i].Cells[5, 0].CellType = unitcombo;
                    }
                    //带出表名刷新表样式
                    if (fpSpread1.Sheets[i].SheetName.Contains(sheetname))
                    {
                        // Making the sheet active here is what sets activeindex for the next
                        // click's save prompt.
                        fpSpread1.ActiveSheetIndex = i;
                        activeindex = i;
                        // The note-marker pass covers only the sheet being opened. Other sheets
                        // keep their default marker color until they are opened here.
                        for (int j = 0; j < fpSpread1.Sheets[i].Rows.Count; j++)
                        {
                            for (int k = 0; k < fpSpread1.Sheets[i].ColumnCount; k++)
                            {
                                // Cells whose notes are used as field keys have their note marker
                                // made transparent, so the keys don't show as comment indicators.
                                if (fpSpread1.Sheets[i].Cells[j, k].Note != null && !string.IsNullOrEmpty(fpSpread1.Sheets[i].Cells[j, k].Note.ToString()))
                                {
                                    fpSpread1.Sheets[i].Cells[j, k].NoteIndicatorColor = Color.Transparent;
                                }
                            }
                        }
                        // The break ends the scan at the first sheet whose name contains the code.
                        // Sheets after it get no setup on this click.
                        break;
                    }
                }
            }
            else if (e.Node.Text == "封面")
            {
                // The cover is always sheet 0. Making it active sets activeindex to 0, so the next
                // switch won't prompt to save.
                fpSpread1.ActiveSheetIndex = 0;
                activeindex = 0;
                // sheetname is not G107000 here, so ReSetGs does not run. Node text of six
                // characters or fewer, other than 封面, matches neither branch, which leaves
                // sheetname and the active sheet as they were when SetdtToSpread is called.
                sheetname = "封面";
                if (e.Node.Text == "封面")
                {
                    // The cover's date type sets only the display pattern. Unlike the worksheet
                    // date types, it has no minimum or maximum date and does not turn off the
                    // sub-editor.
                    DateTimeCellType coverDateCellType = new DateTimeCellType();
                    coverDateCellType.DateTimeFormat = DateTimeFormat.UserDefined;
                    coverDateCellType.UserDefinedFormat = "yyyy-MM-dd";
                    fpSpread1.Sheets[0].Cells[5, 3].CellType = coverDateCellType;
                    fpSpread1.Sheets[0].Cells[5, 7].CellType = coverDateCellType;
                    fpSpread1.Sheets[0].Cells[22, 7].CellType = coverDateCellType;
                    fpSpread1.Sheets[0].Cells[31, 1].CellType = coverDateCellType;
                    fpSpread1.Sheets[0].Cells[31, 5].CellType = coverDateCellType;
                    fpSpread1.Sheets[0].Cells[31, 8].CellType = coverDateCellType;
                }
                // The period cells get fixed default text each time the cover is opened.
                fpSpread1.Sheets[0].Cells[5, 3].Value = "2017-01-01";
                fpSpread1.Sheets[0].Cells[5, 7].Value = "2017-12-31";
                // Report and signing dates are filled with today's date every time the cover is
                // opened, replacing earlier values until SetdtToSpread reloads saved data.
                fpSpread1.Sheets[0].Cells[22, 7].Value = DateTime.Now.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[0].Cells[31, 1].Value = DateTime.Now.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[0].Cells[31, 5].Value = DateTime.Now.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[0].Cells[31, 8].Value = DateTime.Now.ToString("yyyy-MM-dd");
            }

            //加载以往填写的数据
            SetdtToSpread();

            //关联关系表的变动刷新
            if (sheetname == "G107000")
            {
                // G107000's party lists depend on G101000, so they are rebuilt each time this
                // sheet is opened.
                ReSetGs();
            }
        }
     
    }
}
