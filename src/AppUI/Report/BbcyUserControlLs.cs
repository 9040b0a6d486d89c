/*
 * Shows a company's saved annual income-tax return history as spreadsheet sheets, one year at a
 * time, with a navigation tree of the filled-in tables. On construction, if the history file
 * exists, GetHisData opens the Excel template and decompresses the history file into a DataSet. It
 * then splits every table into three per-year DataSets (dt2015, dt2016, dt2017), builds the tree
 * and fills the 2017 sheets through readINI. readINI uses HisReportOutOption.ini to map table
 * columns to cells. The year combo box later rebuilds the sheets and tree from the matching
 * per-year DataSet, and the picture boxes export the workbook to .xls or print the active sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using FarPoint.Win.Spread;
using DALROTIA.Common.DataTransformer;
using System.Linq;
using FarPoint.Win.Spread.CellType;
using System.Collections.Specialized;
using Utility;
using System.Web.Security;
using System.Drawing.Printing;
using FarPoint.Win.Spread.Model;
using AutoUpdate;
using AppUI.Other;
using zdBLL = BLL.zd_zlzjzl;

namespace AppUI.Report
{
    public partial class BbcyUserControlLs : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Per-year copies of the decompressed history tables, filled only by GetHisData; readINI
        /// and the year combo box select one of them by year text.
        /// </summary>
        DataSet dt2016 = new DataSet();
        DataSet dt2017 = new DataSet();
        DataSet dt2015 = new DataSet();
        /// <summary>
        /// One shared text cell type that readINI assigns to the data-entry ranges of each sheet.
        /// </summary>
        CTextCellType ctc = new CTextCellType();
        public BbcyUserControlLs()
        {
            InitializeComponent();

            // Without the history file nothing is loaded, so the spreadsheet keeps only what
            // InitializeComponent set up and the tree stays empty.
            bool exists = IsFileExit();
            if (exists)
            {
                zdBLL bll = new zdBLL();
                // GetHisData must run before ReadIni, because it is what fills dt2017.
                GetHisData(fpSpread1, treeList);
                MyReport myReport = new MyReport();
                myReport.ReadIni(fpSpread1, dt2017);
            }
        }

        private void BbcyUserControl_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only when company information exists and the hashed history file is present
        /// under HISDATA in the application folder; a missing company record gives false.
        /// </summary>
        public bool IsFileExit()
        {
            bool exists = false;
            BLL.CompanyInformation BCIBll = new BLL.CompanyInformation();
            Entity.CompanyInformation CIEntity = BCIBll.GetModel();
            if (CIEntity != null)
            {
                // The history file name comes from the MD5 of v402 in lowercase hex, as MainForm
                // writes it. GetHisData builds the same path, so both must stay in step.
                string merName = FormsAuthentication.HashPasswordForStoringInConfigFile(CIEntity.v402, "MD5").ToLower();
                string hisPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"HISDATA\0x" + merName + ".fr");
                if (System.IO.File.Exists(hisPath))
                {
                    exists = true;
                }
            }
            return exists;
        }
        private void treeList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Parent nodes are expanded on click; the tree built by tradeTree has only top-level
            // nodes, so this matters only for nodes added elsewhere.
            if (e.Node.Nodes.Count > 0)
            {
                e.Node.Expand();
            }
            BLL.CompanyInformation BCIBll = new BLL.CompanyInformation();
            Entity.CompanyInformation CIEntity = BCIBll.GetModel();
            if (fpSpread1.Sheets.Count > 0)
            {
                // Node text is the table's display name; the 《》 brackets are stripped so it can
                // match the sheet names, and the first sheet whose name contains it becomes
                // active. If no sheet matches, the active sheet stays as it was.
                var tableName = e.Node.Text.Replace("《", "").Replace("》", "");
                for (var i = 0; i < fpSpread1.Sheets.Count; i++)
                {
                    if (fpSpread1.Sheets[i].SheetName.Contains(tableName))
                    {
                        fpSpread1.ActiveSheetIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Expects the history file to exist, as IsFileExit checks; GetModel must return a record
        /// here, because CIEntity.v402 is read without a null check.
        /// </summary>
        public void GetHisData(FpSpread fpSpread1, TreeView treeList)
        {
            var excelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\YearReports_old.xls");
            // The template workbook is loaded first; its two leading sheets are removed further
            // down, after the tree is built.
            fpSpread1.OpenExcel(excelPath);
            fpSpread1.ActiveSheetIndex = 0;
            fpSpread1.TabStripInsertTab = false;
            fpSpread1.AllowCellOverflow = false;
            BLL.CompanyInformation BCIBll = new BLL.CompanyInformation();
            Entity.CompanyInformation CIEntity = BCIBll.GetModel();
            string merName = FormsAuthentication.HashPasswordForStoringInConfigFile(CIEntity.v402, "MD5").ToLower();
            string d = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"HISDATA\0x" + merName + ".fr");
            bool ff = true;
            decimal nsrbm = new BLL.CompanyInformation().GetModel().v201;
            type = new BLL.CompanyInformation().GetComType(nsrbm.ToString());
            var ss = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(d);
            foreach (DataTable dt in ss.Tables)
            {
                // Tables with no rows are skipped entirely, so they appear in none of the per-year
                // DataSets.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Clone gives three empty tables with the source schema, ready to receive rows
                    // by ImportRow.
                    DataTable dt15 = dt.Clone();
                    DataTable dt16 = dt.Clone();
                    DataTable dt17 = dt.Clone();
                    // A000000 is not split by year: a full copy of it, rows included, goes into
                    // each of the three years.
                    if (dt.TableName == "A000000")
                    {
                        dt16 = dt.Copy();
                        dt15 = dt.Copy();
                        dt17 = dt.Copy();
                        dt2015.Tables.Add(dt15);
                        dt2016.Tables.Add(dt16);
                        dt2017.Tables.Add(dt17);
                    }
                    else
                    {
                        dt15.Clear();
                        dt16.Clear();
                        dt17.Clear();
                        foreach (DataRow row in dt.Rows)
                        {
                            // Each row goes to at most one year by its skqsrq value; rows matching
                            // none of the three start values are dropped, and a value that cannot
                            // be converted to a date throws.
                            if (Convert.ToDateTime(row["skqsrq"]) == Convert.ToDateTime("2015-01-01"))
                            {
                                dt15.ImportRow(row);
                            }
                            else if (Convert.ToDateTime(row["skqsrq"]) == Convert.ToDateTime("2016-01-01"))
                            {
                                dt16.ImportRow(row);
                            }
                            else if (Convert.ToDateTime(row["skqsrq"]) == Convert.ToDateTime("2017-01-01"))
                            {
                                dt17.ImportRow(row);
                            }
                        }
                        // Every year gets the table under its source name, even when it received
                        // no rows, so lookups such as dts.Tables["A107012"] still find it;
                        // tradeTree leaves the empty ones out of the tree.
                        dt15.TableName = dt.TableName;
                        dt2015.Tables.Add(dt15);
                        dt16.TableName = dt.TableName;
                        dt2016.Tables.Add(dt16);
                        dt17.TableName = dt.TableName;
                        dt2017.Tables.Add(dt17);
                    }
                }
            }
            tradeTree(dt2017, treeList, type);
            // Removes the first two template sheets; the second RemoveAt(0) takes what was
            // originally sheet 1, so readINI section j lines up with the sheet that is now at
            // index j.
            fpSpread1.Sheets.RemoveAt(0);
            fpSpread1.Sheets.RemoveAt(0);
            readINI("2017", fpSpread1);
            // Removals go from the highest index down so earlier indices stay valid; for type 1,
            // removing 6, then 5, then 3 drops those three original positions, while any other
            // type other than 2 drops 5, 4, 3 and 2.
            if (Convert.ToDouble(type) == 1)
            {
                fpSpread1.Sheets.RemoveAt(6);
                fpSpread1.Sheets.RemoveAt(5);
                fpSpread1.Sheets.RemoveAt(3);
            }
            else if (Convert.ToDouble(type) == 2)
            {
                fpSpread1.Sheets.RemoveAt(6);
                fpSpread1.Sheets.RemoveAt(4);
                fpSpread1.Sheets.RemoveAt(2);
            }
            else
            {
                fpSpread1.Sheets.RemoveAt(5);
                fpSpread1.Sheets.RemoveAt(4);
                fpSpread1.Sheets.RemoveAt(3);
                fpSpread1.Sheets.RemoveAt(2);
            }
        }
        /// <summary>
        /// 生成主表附表导航树
        /// </summary>
        public TreeView tradeTree(DataSet lr, TreeView treeView, string type)
        {
            // Rebuilds the tree from scratch, one top-level node per non-empty table, in the
            // DataSet's table order.
            treeView.Nodes.Clear();
            List<Entity.zd_zlzjzl> listzl = new BLL.zd_zlzjzl().GetListArray_old();
            foreach (DataTable dt in lr.Tables)
            {
                // NDFX tables and unnamed or empty tables get no node.
                if (!string.IsNullOrEmpty(dt.TableName) && dt.Rows.Count > 0 && dt.TableName != "NDFX")
                {
                    TreeNode tn = new TreeNode();
                    // Looks up the display name by matching Code to the trimmed table name; if no
                    // entry matches, the [0] index throws ArgumentOutOfRangeException.
                    var listcz = listzl.FindAll(model => model.Code == dt.TableName.Trim())[0];
                    tn.Text = listcz.Name;
                    // Tag keeps the raw table name, while the click handler matches on Text
                    // against sheet names.
                    tn.Tag = dt.TableName;
                    treeView.Nodes.Add(tn);
                }
            }
            return treeView;
        }
        /// <summary>
        /// 读取ini并对比数据
        /// </summary>
        private void readINI(string year, FpSpread fpSpread1)
        {
            StringCollection sections = new StringCollection();
            DataSet dts = new DataSet();
            // A year other than the three listed leaves dts as an empty DataSet, so sheets get
            // cell types but no values.
            if (year == "2016")
            {
                dts = dt2016;
            }
            else if (year == "2015")
            {
                dts = dt2015;
            }
            else if (year == "2017")
            {
                dts = dt2017;
            }
            string iniPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "HisReportOutOption.ini");
            IniFiles initer = new IniFiles(iniPath);
            StringCollection keys = new StringCollection();
            NameValueCollection keyValues = new NameValueCollection();
            StringCollection a = new StringCollection();
            initer.ReadSections(sections);
            // Section j of the ini file is applied to sheet j, so the section order must follow
            // the sheet order left after the template sheets are removed; the 《结束》 section ends
            // all processing.
            for (int j = 0; j < sections.Count; j++)
            {
                if (sections[j] == "《结束》")
                {
                    return;
                }
                // Each sheet is forced to 70 rows by 23 columns, so ranges that end at row 69,
                // column 22 reach exactly the last cell.
                fpSpread1.Sheets[j].RowCount = 70;
                fpSpread1.Sheets[j].ColumnCount = 23;
                if (sections[j].Contains("《投资收益纳税调整明细表》") || sections[j].Contains("《专项用途财政性资金纳税调整明细表》") || sections[j].Contains("《资产折旧、摊销情况及纳税调整明细表》") || sections[j].Contains("《资产折旧、摊销情况及纳税调整明细表》"))
                {
                    // Cells[6, 2, 69, 22] covers rows 6 to 69 and columns 2 to 22 (zero-based),
                    // the area below the header rows of these sheets.
                    fpSpread1.Sheets[j].Cells[6, 2, 69, 22].CellType = ctc;
                }
                else if (sections[j].Contains("105091"))
                {
                    // Sections for 105091 and A00000 are skipped completely: no cell type and no
                    // values from the ini keys.
                    continue;
                }
                else if (sections[j].Contains("10500"))
                {
                }
                else if (sections[j].Contains("A00000"))
                {
                    continue;
                }
                else if (sections[j].Contains("A107012"))
                {
                    // A107012 and 107011 sheets are filled by Report methods from their own table,
                    // then skip the generic key mapping; if the table is absent the sheet stays as
                    // the template left it.
                    if (dts.Tables["A107012"] != null)
                    {
                        new Report().ResourceUtilizationIncome(j, fpSpread1, dts.Tables["A107012"]);
                    }
                    continue;
                }
                else if (sections[j].Contains("107011"))
                {
                    if (dts.Tables["A107011"] != null)
                    {
                        new Report().InvestmentIncomeDetail(j, fpSpread1, dts.Tables["A107011"]);
                    }
                    continue;
                }
                else
                {
                    if (sections[j].Contains("软件、集成电路") || sections[j].Contains("《税额抵免优惠明细表》"))
                    {
                        fpSpread1.Sheets[j].Cells[5, 3, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("捐赠支出纳税调整"))
                    {
                        fpSpread1.Sheets[j].Cells[6, 3, 69, 22].CellType = ctc;
                        // Unlike the two sections above, the donation sheet is filled by Report
                        // and then also goes through the generic key mapping below.
                        if (dts.Tables["A105070"] != null)
                        {
                            new Report().DonationAdjustmentDetail(j, fpSpread1, dts.Tables["A105070"]);
                        }
                    }
                    else if (sections[j].Contains("《固定资产加速折旧、扣除明细表》"))
                    {
                        fpSpread1.Sheets[j].Cells[9, 2, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("跨年度结转抵免境外"))
                    {
                        fpSpread1.Sheets[j].Cells[7, 2, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("境外"))
                    {
                        fpSpread1.Sheets[j].Cells[11, 2, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("《中华人民共和国企业所得税年度纳税申报表（A类）》"))
                    {
                        fpSpread1.Sheets[j].Cells[3, 3, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("《股息红利优惠明细表》"))
                    {
                        fpSpread1.Sheets[j].Cells[15, 3, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("《研发费用加计扣除优惠明细表》"))
                    {
                        fpSpread1.Sheets[j].Cells[15, 3, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("《高新技术企业优惠情况及明细表》"))
                    {
                        fpSpread1.Sheets[j].Cells[9, 3, 69, 22].CellType = ctc;
                    }
                    else if (sections[j].Contains("《企业基础信息表》"))
                    {

                    }
                    else
                    {
                        fpSpread1.Sheets[j].Cells[3, 2, 69, 22].CellType = ctc;
                    }
                }
                // For each key "row,column" the value names a column of the table; the first table
                // whose name appears in the section name is used, and only its first row is read.
                initer.ReadSection(sections[j], keys);
                initer.ReadSectionValues(sections[j], keyValues);
                DataTable dt = new DataTable();
                foreach (DataTable d in dts.Tables)
                {
                    if (sections[j].Contains(d.TableName))
                    {
                        dt = d;
                        // keys and keyValues are read by the same index, so keys and values
                        // must come back in the same order.
                        for (int i = 0; i < keys.Count; i++)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                var key = keys[i];
                                var value = keyValues[i].Trim();
                                var strs = key.Split(',');
                                // Keys are 1-based: a key "5,3" gives l = 4 and c = 2, that is,
                                // the fifth row and third column of the sheet.
                                var l = Convert.ToInt32(strs[0]) - 1;
                                var c = Convert.ToInt32(strs[1]) - 1;
                                // Value names with no matching column are skipped, leaving the
                                // template cell unchanged.
                                if (dt.Columns.Contains(value))
                                {
                                    if (dt.Rows[0][value].GetType().Name == "String")
                                    {
                                        // String values are shown as stored, while other types are
                                        // reformatted to two decimals, for example 1234.5 becomes
                                        // "1234.50"; DBNull shows as "0.00" in both cases.
                                        fpSpread1.Sheets[j].Cells[l, c].Text = (dt.Rows[0][value] == DBNull.Value || dt.Rows[0][value] == null) ? "0.00" : dt.Rows[0][value].ToString();
                                    }
                                    else
                                    {
                                        fpSpread1.Sheets[j].Cells[l, c].Text = (dt.Rows[0][value] == DBNull.Value || dt.Rows[0][value] == null) ? "0.00" : Convert.ToDecimal(dt.Rows[0][value].ToString()).ToString("0.00");
                                    }
                                    fpSpread1.Sheets[j].Cells[l, c].HorizontalAlignment = CellHorizontalAlignment.Right;
                                    fpSpread1.Sheets[j].Cells[l, c].Font = new Font("宋体", 10);
                                }
                            }
                        }
                        // Stops after the first table whose name matches, so a section name
                        // containing two table names uses whichever comes first in the DataSet.
                        break;
                    }
                }
            }
        }
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.FileName = this.Text;
            //获取或设置当前文件名筛选器字符串，该字符串决定对话框的“另存为文件类型”或“文件类型”框中出现的选择内容。 
            fileDialog.Filter = " *.xls|*.xls";
            //获取或设置文件对话框标题。 
            fileDialog.Title = "保存";
            fileDialog.FilterIndex = 2;
            //获取或设置一个值，该值指示对话框是否在关闭前还原当前目录。  
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = fileDialog.FileName.ToString();
                // ".xls" is appended only when it appears nowhere in the name, so a name such as
                // "report.xlsx" is left as typed.
                if (fileName.IndexOf(".xls") < 0)
                {
                    fileName += ".xls";
                }
                string modelName = fileName.Substring(0, fileName.LastIndexOf(Path.DirectorySeparatorChar));
                // Protection is cleared on every sheet before saving, and it is not turned back on
                // afterwards.
                for (int i = 0; i < fpSpread1.Sheets.Count; i++)
                {
                    fpSpread1.Sheets[i].Protect = false;
                }
                fpSpread1.SaveExcel(fileName, FarPoint.Win.Spread.Model.IncludeHeaders.None);
                MessageBox.Show("导出成功");
            }
        }
        /// <summary>
        /// 判断当前计算机是否有打印机
        /// </summary>
        /// <returns></returns>
        public bool print()
        {
            // True when at least one printer is installed; dypic_Click checks it before building
            // print settings.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                //没有可用打印机
                return false;
            }
            else
            {
                return true;
            }
        }

        private void dydc_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dypic_Click(object sender, EventArgs e)
        {
            try
            {
                if (!print())
                {
                    MessageBox.Show("请先安装打印机", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                PrintInfo printSetInfo = new PrintInfo();
                //设置是否打印表格线条
                printSetInfo.ShowGrid = false;
                printSetInfo.ShowPrintDialog = true;
                //是否打印预览，如果false的话，点击打印按钮后直接打印
                printSetInfo.Preview = true;
                //设置是否打印颜色
                printSetInfo.ShowColor = false;
                //设置是否打印列头
                printSetInfo.ShowColumnHeader = PrintHeader.Hide;
                //设置是否打印行头
                printSetInfo.ShowRowHeader = PrintHeader.Hide;
                // PaperSize takes hundredths of an inch, so 826 by 1169 is A4 at 8.27 by 11.69
                // inches.
                printSetInfo.PaperSize = new PaperSize("A4", 826, 1169);
                //设置打印方向
                if (fpSpread1.ActiveSheet.SheetName == "A105020未按权责发生制确认收入纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105030投资收益纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105040专项用途财政性资金纳税调整表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105050职工薪酬纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105070捐赠支出纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105080资产折旧、摊销情况及纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105081固定资产加速折旧、扣除明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105091资产损失（专项申报）税前扣除及纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A105100企业重组纳税调整明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A106000企业所得税弥补亏损明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A107011股息红利优惠明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A107012综合利用资源生产产品取得的收入优惠明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A107014研发费用加计扣除优惠明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A107020所得减免优惠明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A107050税额抵免优惠明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A108000境外所得税收抵免明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A108010境外所得纳税调整后所得明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A108020境外分支机构弥补亏损明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A108030跨年度结转抵免境外所得税明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "A109010企业所得税汇总纳税分支机构所得税分配表")
                {
                    printSetInfo.Orientation = PrintOrientation.Landscape;
                }
                //设置打印页边距
                printSetInfo.Margin = new PrintMargin();
                //设置距离左页边距
                printSetInfo.Margin.Left = 100;
                //设置距离上页边距
                printSetInfo.Margin.Top = 50;
                //设置打印时表头表尾的透明度，0为不透明，1为透明
                printSetInfo.Opacity = 0;
                //设置打印时是否打印线条
                printSetInfo.ShowBorder = false;

                // Smart print rules let the spreadsheet fit columns, switch orientation and scale
                // when UseSmartPrint is true, so the printed layout can differ from the settings
                // above.
                SmartPrintRulesCollection rules = new SmartPrintRulesCollection();

                rules.Add(new BestFitColumnRule(ResetOption.All));
                rules.Add(new LandscapeRule(ResetOption.All));
                rules.Add(new ScaleRule(ResetOption.All, 1, 1, 1));
                printSetInfo.SmartPrintRules = rules;
                printSetInfo.UseSmartPrint = true;
                this.fpSpread1.ActiveSheet.PrintInfo = printSetInfo;
                // Shows the print dialog and preview for the active sheet only; any exception
                // during setup or printing is caught here and no message is shown.
                this.fpSpread1.PrintSheet(this.fpSpread1.ActiveSheet);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each year reloads the template, removes its two leading sheets and refills from that
        /// year's DataSet; the company-type sheet removal in GetHisData is not repeated here, and
        /// combo text other than the three years changes nothing.
        /// </summary>
        private void cbbnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbnd.Text == "2015")
            {
                // Sheets are cleared before OpenExcel so the previous year's values do not remain
                // in the spreadsheet.
                fpSpread1.Sheets.Clear();
                var excelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\YearReports_old.xls");
                fpSpread1.OpenExcel(excelPath);
                fpSpread1.ActiveSheetIndex = 0;
                fpSpread1.TabStripInsertTab = false;
                fpSpread1.AllowCellOverflow = false;
                tradeTree(dt2015, treeList, type);
                fpSpread1.Sheets.RemoveAt(0);
                fpSpread1.Sheets.RemoveAt(0);
                readINI("2015", fpSpread1);
                MyReport myReport = new MyReport();
                myReport.ReadIni(fpSpread1, dt2015);
            }
            else if (cbbnd.Text == "2016")
            {
                fpSpread1.Sheets.Clear();
                var excelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\YearReports_old.xls");
                fpSpread1.OpenExcel(excelPath);
                fpSpread1.ActiveSheetIndex = 0;
                fpSpread1.TabStripInsertTab = false;
                fpSpread1.AllowCellOverflow = false;
                tradeTree(dt2016, treeList, type);
                fpSpread1.Sheets.RemoveAt(0);
                fpSpread1.Sheets.RemoveAt(0);
                readINI("2016", fpSpread1);
                MyReport myReport = new MyReport();
                myReport.ReadIni(fpSpread1, dt2016);
            }
            else if (cbbnd.Text == "2017")
            {
                fpSpread1.Sheets.Clear();
                var excelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\YearReports_old.xls");
                fpSpread1.OpenExcel(excelPath);
                fpSpread1.ActiveSheetIndex = 0;
                fpSpread1.TabStripInsertTab = false;
                fpSpread1.AllowCellOverflow = false;
                tradeTree(dt2017, treeList, type);
                fpSpread1.Sheets.RemoveAt(0);
                fpSpread1.Sheets.RemoveAt(0);
                readINI("2017", fpSpread1);
                MyReport myReport = new MyReport();
                myReport.ReadIni(fpSpread1, dt2017);
            }
        }
    }
}
