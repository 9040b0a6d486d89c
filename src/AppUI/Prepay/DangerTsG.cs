/*
 * Fills a docked window's four spreadsheet sheets with tax figures and warnings, and lets the user
 * print, export or save them. DangerTs_Load drives the work: it loads listtaxitem filtered by
 * company type, sizes and protects the sheets, runs Ssyh on sheet yhxm, copies the public
 * dtothproce rows into sheet nstzmx, then runs Fxd on sheet fxd and finally SBTJ on sheet 3. Ssyh,
 * SBTJ and ISyj all read listtaxitem, so they only work after Load has assigned it, and dtothproce
 * must be set before the window loads for its rows to appear. SBTJ and Fxd both open a compressed
 * history file whose name comes from an MD5 hash of com.v401. The toolbar and side-panel handlers
 * only act on what Load has written: switching the active sheet, printing it, exporting the spread
 * to a chosen .xls file, or overwriting Report\DangerTs.xls.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Entity;
using BLL;
using System.Collections.Generic;
using System.Data;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using System.Web;

using DALROTIA.Common.DataTransformer;
using System.Web.Security;
using WeifenLuo.WinFormsUI.Docking;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Chart;
using AppUI.Prepay.Yjfx;
namespace AppUI.Prepay
{
    public partial class DangerTsG : DockContent
    {        
        /// <summary>
        /// Sheet indices used throughout: fxd is the warning sheet filled by Fxd (0), yhxm is the
        /// sheet filled by Ssyh (1), and nstzmx receives the dtothproce rows (2). Sheet 3 has no
        /// field and is addressed by the literal 3 in Load and SBTJ.
        /// </summary>
        int fxd = 0;
        int yhxm = 1;
        int nstzmx = 2;

        /// <summary>
        /// Read once, in DangerTs_Load. Its rows must have columns xh, xmmc, tzfx and tze; when it
        /// is still null at load time, sheet nstzmx gets no rows.
        /// </summary>
        public DataTable dtothproce;
        /// <summary>
        /// Assigned in DangerTs_Load from GetListArrayAll. Ssyh, SBTJ and ISyj find values in it by
        /// XMCode and take the first match, so calling them before Load has run would dereference
        /// null.
        /// </summary>
        List<Entity.TaxItem> listtaxitem;
        
        /// <summary>
        /// Shared by all GetValueItemOpenonceD reads in Fxd. Fxd calls OpenConnection on a fresh
        /// TaxItem before those reads and CloseConnection on another fresh one after them.
        /// </summary>
        BLL.TaxItem taxbll = new BLL.TaxItem();       
        /// <summary>
        /// Target that save() overwrites with the whole spread. DangerTs_Load declares a local with
        /// the same name and value, and inside Load that local hides this field.
        /// </summary>
        private string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\DangerTs.xls");
        private string pathsqsx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YJFXD.xml");
        /// <summary>
        /// 用于获取加载详细风险点
        /// </summary>
        private DataSet datasetsqsx = new DataSet();
        private BLL.jsClass jsclass = new BLL.jsClass();

        /// <summary>
        /// Fetched once, when the form is constructed. If it is null, DangerTs_Load fills nothing.
        /// SBTJ reads v401 from this field, while Fxd fetches its own copy into a local of the same
        /// name.
        /// </summary>
        Entity.CompanyInformation com = (new BLL.CompanyInformation()).GetModel();
        public ImageList imageList2;
        protected Pabo.MozBar.MozPane mozPane1;
        private BSE.Windows.Forms.Panel panTaxManage;
        private BSE.Windows.Forms.XPanderPanelList xPanderPanelList1;
        private BSE.Windows.Forms.XPanderPanel xPanComInformation;
        private Pabo.MozBar.MozPane mozPane8;
        private Pabo.MozBar.MozItem mozItemYear;
        private Pabo.MozBar.MozItem mozItem13;
        private Pabo.MozBar.MozItem mozItem14;
        private Pabo.MozBar.MozPane mozPane7;
        private Pabo.MozBar.MozItem mozItemYearMange;
        private Pabo.MozBar.MozItem mozItemPreMange;
        private Pabo.MozBar.MozItem webReportItem;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox1;
        private Panel panel3;
        private PictureBox picout;
        private PictureBox picxtnet;
        private PictureBox pichelp;
        public FpSpread fpSpread1;
        private SheetView fpSpread1_Sheet1;
        private Pabo.MozBar.MozItem mozItem1;
        public ImageList imageList1;
        private Pabo.MozBar.MozItem mozItem2;
        private Pabo.MozBar.MozItem mozItem3;

        private SheetView fpSpread1_Sheet2;
        private SheetView fpSpread1_Sheet3;
        private System.ComponentModel.IContainer components = null;
        private Pabo.MozBar.MozItem mozItem4;
        private SheetView fpSpread1_Sheet4;
        private SpreadChart fpSpread1_Sheet4_SpreadChart1;
        private SpreadChartContextMenuStrip spreadChartContextMenuStrip2;
        private SpreadChart fpSpread1_Sheet4_SpreadChart2;
        private SpreadChartContextMenuStrip spreadChartContextMenuStrip3;
        private SpreadChart fpSpread1_Sheet4_SpreadChart3;
        private SpreadChartContextMenuStrip spreadChartContextMenuStrip1;
        private SpreadChart fpSpread1_Sheet4_SpreadChart4;
        private SpreadChartContextMenuStrip spreadChartContextMenuStrip4;
        public DangerTsG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prints the active sheet through a print dialog with preview. Every exception, including
        /// access violations and COM errors from the print path, is caught and dropped, so a failed
        /// print shows no message.
        /// </summary>
        protected virtual void toolStripLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                // The printer check comes before any PrintInfo is built, so on a machine with no
                // printers the user only gets the warning.
                if (!print())
                {
                    MessageBox.Show("请先安装打印机", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // This one sheet is never printed directly. The handler opens the export dialog
                // through toolStripLabel3_Click instead, and the user prints from the saved file.
                if (fpSpread1.ActiveSheet.SheetName == "其他纳税调整明细表")
                {
                    MessageBox.Show("【其他纳税调整明细表】建议你从导出的Excel中打印", "申报助手");
                    toolStripLabel3_Click(this, new EventArgs());
                    return;
                }
                PrintInfo pInfo1 = new PrintInfo();
                pInfo1.ShowGrid = false;
                pInfo1.ShowPrintDialog = true;
                pInfo1.Preview = true;
                pInfo1.ShowColor = false;
                pInfo1.ShowColumnHeader = PrintHeader.Hide;
                pInfo1.ShowRowHeader = PrintHeader.Hide;
                // PaperSize takes hundredths of an inch, so 826 x 1169 is 8.26 x 11.69 inches, the
                // A4 page.
                pInfo1.PaperSize = new System.Drawing.Printing.PaperSize("A4", 826, 1169);
                // Only these seven sheet names are set to landscape here. Every other sheet keeps
                // the PrintInfo default orientation at this step.
                if (fpSpread1.ActiveSheet.SheetName == "境外所得税抵免明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "弥补亏损明细表" ||
                    fpSpread1.ActiveSheet.SheetName == "以公允价值计量调整表" ||
                    fpSpread1.ActiveSheet.SheetName == "广告费纳税调整表" ||
                    fpSpread1.ActiveSheet.SheetName == "资产折旧纳税调整表" ||
                    fpSpread1.ActiveSheet.SheetName == "减值准备纳税调整表" ||
                    fpSpread1.ActiveSheet.SheetName == "股权投资所得明细表"
                    )
                {
                    pInfo1.Orientation = PrintOrientation.Landscape;
                }
                pInfo1.Margin = new PrintMargin();
                pInfo1.Margin.Left = 100;
                pInfo1.Margin.Top = 1;
                pInfo1.Opacity = 0;
                pInfo1.ShowBorder = false;
                // With UseSmartPrint on, the spread may apply these rules when fitting the sheet
                // to the page: best-fit columns, a landscape switch, then scaling. Each rule is
                // created with ResetOption.ContinueForever.
                SmartPrintRulesCollection srules = new SmartPrintRulesCollection();
                srules.Add(new BestFitColumnRule(ResetOption.ContinueForever));
                srules.Add(new LandscapeRule(ResetOption.ContinueForever));
                srules.Add(new ScaleRule(ResetOption.ContinueForever, 1, 1, 1));
                pInfo1.SmartPrintRules = srules;
                pInfo1.UseSmartPrint = true;
                // The PrintInfo is stored on the sheet itself, so these settings stay with that
                // sheet for any later print.
                fpSpread1.ActiveSheet.PrintInfo = pInfo1;
                this.fpSpread1.PrintSheet(this.fpSpread1.ActiveSheet);

            }
            catch (System.AccessViolationException err)
            {
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when at least one printer is installed. The print handlers use it as a
        /// guard before they do any work.
        /// </summary>
        public bool print()
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Closes the window; no save happens here.
        /// </summary>
        protected virtual void toolStripLabel4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        ///保存风险点信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolStripLabel2_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// Writes every sheet of the spread to the fixed path under Report, replacing the file. A
        /// failure shows the exception text. Success shows nothing here, so each caller decides
        /// whether to confirm.
        /// </summary>
        protected virtual void save()
        {
            try
            {
                fpSpread1.SaveExcel(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message, "申报助手");
            }
        }

        /// <summary>
        /// Only warns when no printer is installed; when one is installed it does nothing further.
        /// </summary>
        private void toolStripLabel5_Click(object sender, EventArgs e)
        {
            if (!print())
            {
                MessageBox.Show("请先安装打印机", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void toolStripLabel6_Click(object sender, EventArgs e)
        {

        }

        private void PrepayBaseFrom_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Exports the spread to a file the user picks, with the window caption as the default
        /// name. The file is written without row or column headers, and a confirmation follows.
        /// </summary>
        protected void toolStripLabel3_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.FileName = this.Text;
            saveFileDialog.Filter = " *.xls|*.xls";
            saveFileDialog.Title = "保存";
            saveFileDialog.FilterIndex = 2;
            //设置是否保存存储保存对话框显示之前的目录
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName.ToString(); //获得文件路径                    
                // Appends the extension only when ".xls" appears nowhere in the name: "report"
                // becomes "report.xls", while "a.xlsx" already contains ".xls" and is kept as
                // typed.
                if (filePath.IndexOf(".xls") < 0) filePath += ".xls";
                string localFilePath = filePath.Substring(0, filePath.LastIndexOf("\\"));//获取文件路径，不带文件名
                fpSpread1.SaveExcel(filePath, IncludeHeaders.None);
                System.Windows.Forms.MessageBox.Show("导出成功");
            }
        }

        /// <summary>
        /// Locks the active cell whenever the spread gains focus. Because Load protects every
        /// sheet, a locked cell rejects edits.
        /// </summary>
        private void fpSpread1_Enter(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheet.ActiveCell.Locked = true;
        }

        /// <summary>
        /// Same lock applied on every click, so cells the user reaches by clicking stay read-only
        /// on the protected sheets.
        /// </summary>
        private void fpSpread1_Click(object sender, EventArgs e)
        {            
            fpSpread1.ActiveSheet.ActiveCell.Locked = true;
        }

        protected virtual void bzHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Builds every sheet in a fixed order: tax items, sheet sizes and protection, Ssyh, the
        /// adjustment rows, Fxd, then SBTJ. Any exception shows its message and skips the remaining
        /// steps, so an error in Fxd leaves sheet 3 unfilled.
        /// </summary>
        private void DangerTs_Load(object sender, EventArgs e)
        {
            try
            {
                if (com != null)
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\DangerTs.xls");
                    string strfilter = "0";
                    string classcode, itemcode, iscalculate;
                    classcode = com.v201.ToString();
                    // Turns the company's v201 into a type code and builds the item filter from
                    // it. If GetComType returns "2", iscalculate becomes "(Freedom2='0'or
                    // Freedom2='2')", so items marked 0 are loaded for every company type.
                    strfilter = (new BLL.CompanyInformation()).GetComType(classcode);
                    iscalculate = "(Freedom2='0'or Freedom2='" + strfilter + "')";

                    listtaxitem = (new BLL.TaxItem()).GetListArrayAll(iscalculate);
                    fpSpread1.ActiveSheetIndex = 0;
                    fpSpread1.Sheets[0].ActiveColumnIndex = 0;
                    fpSpread1.Sheets[0].ActiveRowIndex = 0;
                    // Fixed sizes: yhxm and fxd get 55 rows by 5 columns, and nstzmx gets 150 by
                    // 5. Fxd relies on fxd's 55 rows when it places the combo column.
                    fpSpread1.Sheets[yhxm].RowCount = 55; //优惠项目sheet
                    fpSpread1.Sheets[yhxm].ColumnCount = 5;
                    fpSpread1.Sheets[nstzmx].RowCount = 150; //纳税调整项目sheet
                    fpSpread1.Sheets[nstzmx].ColumnCount = 5;
                    fpSpread1.Sheets[fxd].RowCount = 55; //风险点页面sheet
                    fpSpread1.Sheets[fxd].ColumnCount = 5;
                    // Locks column 10 of sheet 3, rows 0 to 60. Together with the protection set
                    // below, those cells cannot be edited.
                    fpSpread1.Sheets[3].Cells[0, 10, 60, 10].Locked = true;
                    // Protection is what makes the Locked flags take effect, so every sheet is
                    // protected before any values are written.
                    for (int i = 0; i < fpSpread1.Sheets.Count; i++)
                    {
                        fpSpread1.Sheets[i].Protect = true;
                    }
                    fpSpread1.Sheets[3].Cells[0, 10, 60, 10].Locked = true;                    
                    // Ssyh needs listtaxitem, which was assigned a few steps above.
                    Ssyh(listtaxitem);

                    //纳税调整项目有记录
                    int xh = 2;
                    // Rows are written from row 2 downward, one per table row, so with 150 rows
                    // the sheet has room for 148 entries. Columns 0 to 3 receive xh, the trimmed
                    // and left-aligned xmmc, tzfx and tze as text.
                    if (dtothproce != null)
                    {
                        foreach (DataRow row in dtothproce.Rows)
                        {
                            fpSpread1.Sheets[nstzmx].Cells[xh, 0].Value = row["xh"].ToString();
                            fpSpread1.Sheets[nstzmx].Cells[xh, 1].Value = row["xmmc"].ToString().Trim();
                            fpSpread1.Sheets[nstzmx].Cells[xh, 1].HorizontalAlignment = CellHorizontalAlignment.Left;
                            fpSpread1.Sheets[nstzmx].Cells[xh, 2].Value = row["tzfx"].ToString();
                            fpSpread1.Sheets[nstzmx].Cells[xh, 3].Value = row["tze"].ToString();
                            xh++;
                        }
                    }
                    // Fxd fills the warning sheet, and SBTJ then fills sheet 3. Both depend on
                    // listtaxitem and on com being non-null, which this branch already checked.
                    Fxd();
                    SBTJ();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills sheet 3 by scanning rows 1 to 59 and columns 1 to 6 for cells that carry a Tag.
        /// The tag text is used both as the item code to look up and as the key for the
        /// Cells[string] indexer the value is written through. After that it copies figures for
        /// four years from the history file.
        /// </summary>
        private void SBTJ()
        {
            int sbtj = 3;
            for (int i = 1; i < 60; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    if (fpSpread1.Sheets[sbtj].Cells[i, j].Tag != null)
                    {
                        string tagstr = fpSpread1.Sheets[sbtj].Cells[i, j].Tag.ToString();
                        // The tag "2015" is the one exception: its value comes from the item with
                        // XMCode "10310". Every other tag looks up the item whose XMCode equals
                        // the tag, and when nothing matches the cell is left unchanged.
                        if (tagstr == "2015")
                        {
                            var tint = listtaxitem.FindAll(model => model.XMCode == "10310");
                            if (tint.Count > 0)
                                fpSpread1.Sheets[sbtj].Cells[tagstr].Value = tint[0].ValueItem;
                        }
                        else
                        {
                            var tint = listtaxitem.FindAll(model => model.XMCode == tagstr);
                            if (tint.Count > 0)
                                fpSpread1.Sheets[sbtj].Cells[tagstr].Value = tint[0].ValueItem;
                        }
                    }
                }
            }

            // The history file name is "0x" plus the hex MD5 of com.v401, inside HISDATA, with the
            // extension .fr. Fxd builds the same name for its industry lookup.
            string str = "0x" + FormsAuthentication.HashPasswordForStoringInConfigFile(com.v401, "MD5");
            string datpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + str + ".fr");
            if (File.Exists(datpath))
            {                
                // Only the NDFX table is used, and only when it has rows. Each year missing from
                // it leaves its cell untouched.
                DataSet dataset = Compresser.DecompressFileToDataSet(datpath);
                if (dataset.Tables.Contains("NDFX"))
                {
                    DataTable dt = dataset.Tables["NDFX"];
                    if (dt.Rows.Count > 0)
                    {
                        GetndfxSe(sbtj, dt, "2011");
                        GetndfxSe(sbtj, dt, "2012");
                        GetndfxSe(sbtj, dt, "2013");
                        GetndfxSe(sbtj, dt, "2014");
                    }
                }
            }

        }
        /// <summary>
        /// Selects rows of dtndfx whose ssnd equals the given year and copies the first match's
        /// 实际应纳所得税额 into Cells[ssnd] on the given sheet. A DBNull value becomes empty text through
        /// ToString, and no matching row writes nothing.
        /// </summary>
        private void GetndfxSe(int sbtj, DataTable dtndfx, string ssnd)
        {
            DataRow[] drs = dtndfx.Select("ssnd ='" + ssnd + "'");
            if (drs != null && drs.Length > 0)
            {
                fpSpread1.Sheets[sbtj].Cells[ssnd].Value = drs[0]["实际应纳所得税额"] == null ? "" : drs[0]["实际应纳所得税额"].ToString();
            }
        }
        /// <summary>
        /// 模拟风险点
        /// </summary>
        private void Fxd()
        {
            // A fresh company record is fetched into a local that hides the form's field. If it is
            // null, no rows are shown, hidden or written.
            Entity.CompanyInformation com = (new BLL.CompanyInformation()).GetModel();
            if (com == null)
                return;
            //*************************************************************************************************************//
            int i = 0;
            // Every row is made visible first, so the checks below only ever hide rows. A row not
            // touched by any check stays visible.
            for (i = 0; i < fpSpread1.Sheets[fxd].Rows.Count; i++)
            {
                fpSpread1.Sheets[fxd].Rows[i].Visible = true;
            }
            //用来判断市税筹政策行 是否可显示
            //*************************************************************************************************************//
            (new BLL.TaxItem()).OpenConnection();
            //国家重点扶持和鼓励的高新技术企业=1则显示(预警提示 符合or不符合 高新技术企业)
            decimal hightecJudge = taxbll.GetValueItemOpenonceD("10390");
            decimal hightecJudge2 = taxbll.GetValueItemOpenonceD("60390");
            if (hightecJudge == 0)
                fpSpread1.Sheets[fxd].Rows[1].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[1].Visible = false;
            // This second check wins over the first for row 1. With 10390 equal to 0 and 60390
            // equal to 5, the row ends up hidden.
            if (hightecJudge2 != 0)//其他企业-高企预警隐藏
                fpSpread1.Sheets[fxd].Rows[1].Visible = false;

            //非营利组织
            decimal fylzz = taxbll.GetValueItemOpenonceD("10020");
            if (fylzz == 0)
                fpSpread1.Sheets[fxd].Rows[2].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[2].Visible = false;
            //政府机关、事业单位
            decimal zfjg = taxbll.GetValueItemOpenonceD("10030");
            if (zfjg == 0)
                fpSpread1.Sheets[fxd].Rows[3].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[3].Visible = false;

            //股份制企业
            decimal gfzqy = taxbll.GetValueItemOpenonceD("10040");
            if (gfzqy == 0)
                fpSpread1.Sheets[fxd].Rows[4].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[4].Visible = false;
            //金融企业
            decimal jrqy = taxbll.GetValueItemOpenonceD("10050");
            if (jrqy == 0)
                fpSpread1.Sheets[fxd].Rows[5].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[5].Visible = false;
            //农业食品加工
            decimal nyjg = taxbll.GetValueItemOpenonceD("10060");
            if (nyjg == 0)
                fpSpread1.Sheets[fxd].Rows[6].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[6].Visible = false;
            //涉农企业类型 农业种植，农业机械，渔业船员餐饮住宿，农业大棚，农业喷洒，为农服务组织，蔬菜批发粮油批发零售；
            decimal snqylx = taxbll.GetValueItemOpenonceD("10100");
            if (snqylx == 0)
                fpSpread1.Sheets[fxd].Rows[7].Visible = true;
            else
                fpSpread1.Sheets[fxd].Rows[7].Visible = false;
            // Rows 8 to 17 follow one pattern. A zero value does nothing, so the row stays visible
            // from the reset loop, and a non-zero value hides it.
            decimal zgfytsh = taxbll.GetValueItemOpenonceD("10110");
            if (zgfytsh == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[8].Visible = false;
            decimal cpjfbz = taxbll.GetValueItemOpenonceD("10120");
            if (cpjfbz == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[9].Visible = false;
            decimal yxfzw = taxbll.GetValueItemOpenonceD("10130");
            if (yxfzw == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[10].Visible = false;
            decimal cp = taxbll.GetValueItemOpenonceD("10150");
            if (cp == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[11].Visible = false;
            decimal bj = taxbll.GetValueItemOpenonceD("10160");
            if (bj == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[12].Visible = false;
            decimal cngcjsh = taxbll.GetValueItemOpenonceD("10320");
            if (cngcjsh == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[13].Visible = false;
            //集成电路
            decimal jcdl = taxbll.GetValueItemOpenonceD("17630");
            if (jcdl == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[14].Visible = false;
            //动漫产业
            decimal dmcy = taxbll.GetValueItemOpenonceD("12970");
            if (dmcy == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[15].Visible = false;
            //新能源汽车企业
            decimal xnyqc = taxbll.GetValueItemOpenonceD("18050");
            if (xnyqc == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[16].Visible = false;
            //研发费用加计扣除 研究开发费用合计金额，-（第6-8行加总金额）                                               
            //替换风险预警第17行
            decimal jmzq = taxbll.GetValueItemOpenonceD("27610");
            if (jmzq == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[17].Visible = false;

            //境内固定资产加速折旧监控 
            //查看折叠政策中保存的数据
            decimal yb = taxbll.GetValueItemOpenonceD("26750");
            decimal sb = taxbll.GetValueItemOpenonceD("26860");
            decimal wb = taxbll.GetValueItemOpenonceD("26970");
            decimal lb = taxbll.GetValueItemOpenonceD("27080");
            decimal qb = taxbll.GetValueItemOpenonceD("27190");
            // Row 18 stays visible only when all five values are zero; any one of them being
            // non-zero hides it.
            if (yb == 0 && sb == 0 && wb == 0 && lb == 0 && qb == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[18].Visible = false;

            //劳动教育费用附表中“企业安置残疾人减计除数额度”大于0
            //替换风险预警第20行
            decimal jzczj = taxbll.GetValueItemOpenonceD("21200");
            if (jzczj == 0)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[19].Visible = false;
            //职工工资和录用残疾人
            decimal jcrgz = taxbll.GetValueItemOpenonceD("10250");
            // Row 21 is hidden once this value reaches 3000. At 2999.99 it stays visible, and at
            // 3000 it is hidden.
            if (jcrgz < 3000)
            { }
            else
                fpSpread1.Sheets[fxd].Rows[21].Visible = false;

            //亏损结转年限监控
            int iynum = 0;
            // iynum counts how many values in values_ten, starting with the 27300 item, are
            // negative in an unbroken run. The checks run from shorter to longer runs, so a longer
            // run overwrites a shorter one. If only values_ten[0] is negative, iynum stays 0 and
            // row 22 is hidden. If [0] to [2] are negative and [3] is not, iynum is 3.
            decimal y2014xn = taxbll.GetValueItemOpenonceD("27300");
            decimal[] values_ten = new decimal[6];
            values_ten[0] = y2014xn;
            values_ten[1] = qb;
            values_ten[2] = lb;
            values_ten[3] = wb;
            values_ten[4] = sb;
            values_ten[5] = yb;
            if (values_ten[0] < 0 && values_ten[1] < 0) iynum = 2;
            if (values_ten[0] < 0 && values_ten[1] < 0 && values_ten[2] < 0) iynum = 3;
            if (values_ten[0] < 0 && values_ten[1] < 0 && values_ten[2] < 0 && values_ten[3] < 0) iynum = 4;
            if (values_ten[0] < 0 && values_ten[1] < 0 && values_ten[2] < 0 && values_ten[3] < 0 && values_ten[4] < 0) iynum = 5;
            if (values_ten[1] < 0 && values_ten[1] < 0 && values_ten[2] < 0 && values_ten[3] < 0 && values_ten[4] < 0 && values_ten[5] < 0) iynum = 6;
            if (iynum == 0)
                fpSpread1.Sheets[fxd].Rows[22].Visible = false;
            // Puts the count into the row's text by replacing "**" in column 3. This replacement
            // also happens when the row has just been hidden with a count of 0.
            fpSpread1.Sheets[fxd].Cells[22, 3].Value = fpSpread1.Sheets[fxd].Cells[22, 3].Text.Replace("**", iynum.ToString());           

            //亏损结转年限预警
            fpSpread1.Sheets[fxd].Rows[24].Visible = false;

            // Rows from the warning table are written from row 23 down, one row per raised
            // warning. Rows after that are added below them in call order, so warningRow must only grow.
            int warningRow = 23;
            // Each warning definition from GetYJ is tested by ISyj. Definitions with ClassCode "3"
            // are suppressed when com.v201 equals 6. Each raised warning writes TSXM into column 1
            // and TS into column 2.
            DataTable dt = (new BLL.CompanyInformation()).GetYJ();
            foreach (DataRow dr in dt.Rows)
            {
                bool istsyj = ISyj(dr);
                if (dr["ClassCode"].ToString() == "3")
                {
                    if (com.v201 == 6)
                    {
                        istsyj = false;
                    }
                }
                if (istsyj)
                {
                    fpSpread1.Sheets[fxd].Rows[warningRow].Visible = true;
                    fpSpread1.Sheets[fxd].Cells[warningRow, 1].Value = dr["TSXM"].ToString();
                    fpSpread1.Sheets[fxd].Cells[warningRow, 2].Value = dr["TS"].ToString();
                    warningRow++;
                }
            }

            //增值税预警
            BLL.FXYJ bll = new BLL.FXYJ();
            #region 免征增值税项目企业
            // Zb31 and Zb32 each add at most one row with fixed text when they return true.
            bool mzzzyj1 = bll.Zb31();
            if (mzzzyj1)
            {
                fpSpread1.Sheets[fxd].Rows[warningRow].Visible = true;
                fpSpread1.Sheets[fxd].Cells[warningRow, 1].Value = "非房地产开发经营企业填写"; 
                fpSpread1.Sheets[fxd].Cells[warningRow, 2].Value = "非房地产开发经营企业不可以填报表A105010中第21至29行"; 
                warningRow++;
            }
            bool mzzzyj2 = bll.Zb32();
            if (mzzzyj2)
            {
                fpSpread1.Sheets[fxd].Rows[warningRow].Visible = true;
                fpSpread1.Sheets[fxd].Cells[warningRow, 1].Value = "非专用设备制造业企业填写"; 
                fpSpread1.Sheets[fxd].Cells[warningRow, 2].Value = "非专用设备制造业不可以填报表A105081中第3行"; 
                warningRow++;
            }
            #endregion
            #region 税负率偏低预警
            // BZZB.XML is read from the program folder. If the file is missing, ReadXml throws,
            // Fxd stops here, and Load shows the error, so SBTJ does not run.
            DataSet ds1 = new DataSet();
            DataSet dataset = new DataSet();
            //打开总资产，税负率偏低标致文件--与申报表中计算公式最后一个数的比例，以及该比例与企业规模的关系
            string bzz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BZZB.XML");
            ds1.ReadXml(bzz);

            //获取行业类型 本年数据
            string mhdpath = "0x" + FormsAuthentication.HashPasswordForStoringInConfigFile(com.v401, "MD5");
            string datpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + mhdpath + ".fr");
            // hyclass is the first two characters of HY_DM in the first row of the Ndfx table. It
            // stays empty when the history file, the table or its rows are missing.
            string hyclass = string.Empty;
            if (File.Exists(datpath))
            {                
                dataset = Compresser.DecompressFileToDataSet(datpath);
                if (dataset.Tables.Contains("Ndfx"))
                {
                    if (dataset.Tables["Ndfx"].Rows.Count > 0)
                        hyclass = dataset.Tables["Ndfx"].Rows[0]["HY_DM"].ToString().Substring(0, 2);
                }
            }

            //企业规模的大小判断，总资产（大于等于50000万元）（小于50000万元大于2000万元）（小于2000万元大于500万元）（小于500万元），从应纳税额计算中获取总资产的值            
            decimal total = Convert.ToDecimal((new BLL.TaxItem()).GetValueItem("10010"));
            string qygmclass = bll.GetGm(com.v104, com.v105, total, hyclass);
            //判断数据，保存到fpSpread1.Sheets[fxd]sheet页
            bool bzz_yj = bll.Zb001(ds1, hyclass, qygmclass);
            if (bzz_yj)
            {
                fpSpread1.Sheets[fxd].Rows[warningRow].Visible = true;
                fpSpread1.Sheets[fxd].Cells[warningRow, 1].Value = "税负率偏低预警";
                fpSpread1.Sheets[fxd].Cells[warningRow, 2].Value = "可能存在少计收入，多列成本费用、营业外支出等问题。";
                warningRow++;
            }
            #endregion                       

            // Colouring runs after every warning row is written, so the rows just filled are
            // coloured as well.
            SetColor();

            // Column 4 gets an editable 是/否 combo from row 1 to Rows.Count - 5. With the 55 rows
            // set in Load, that is rows 1 to 50. Each time the editor value changes, SetColor runs
            // again.
            string[] Items1 = { "是", "否" };
            FarPoint.Win.Spread.CellType.ComboBoxCellType cmb = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            cmb.Items = Items1;
            cmb.Editable = true;
            fpSpread1.Sheets[fxd].Cells[1, 4, fpSpread1.Sheets[fxd].Rows.Count - 5, 4].CellType = cmb;
            cmb.EditorValueChanged += new EventHandler(cmb_EditingStopped);            
            // Closes the connection opened before the GetValueItemOpenonceD reads, using another
            // fresh TaxItem instance.
            new BLL.TaxItem().CloseConnection();
        }

        /// <summary>
        /// 对发生额与比较对象发生额进行比较预警
        /// </summary>
        /// <param name="dr">预警行</param>
        /// <returns>返回是否要进行预警</returns>
        private bool ISyj(DataRow dr)
        {           
            // VALUE1, VALUE2 and GX hold '#'-separated lists matched by position. For each
            // position, both expressions are evaluated against listtaxitem through GetGsvalue and
            // compared with the operator at that position. The method returns true if any one
            // comparison holds. With VALUE1 "a#b", VALUE2 "c#d" and GX "<#>", it is true when a <
            // c or b > d. Operators other than <, > and = never raise the warning.
            bool iszzys = false;
            string cz = string.Empty;
            string value1 = cz, value2 = cz, gx = cz;
            if (dr["VALUE1"] != null)
                value1 = dr["VALUE1"].ToString();
            if (dr["VALUE2"] != null)
                value2 = dr["VALUE2"].ToString();
            if (dr["GX"] != null)
                gx = dr["GX"].ToString();

            string[] value01 = value1.Split('#');
            string[] value02 = value2.Split('#');
            string[] gx01 = gx.Split('#');
            for (int i = 0; i < value01.Length; i++)
            {
                decimal val1 = 0, val2 = 0;
                // Before evaluation, every "13101" in the expression is replaced with "13010". The
                // same replacement is made on both sides of the comparison.
                val1 = Convert.ToDecimal(new BLL.TaxItem().GetGsvalue(listtaxitem, value01[i].Replace("13101", "13010")));
                val2 = Convert.ToDecimal(new BLL.TaxItem().GetGsvalue(listtaxitem, value02[i].Replace("13101", "13010")));
                string gx03 = gx01[i];
                if (gx01[i] == "<")
                {
                    if (val1 < val2)
                        iszzys = true;
                }
                else if (gx01[i] == ">")
                {
                    if (val1 > val2)
                        iszzys = true;
                }
                else if (gx01[i] == "=")
                {
                    if (val1 == val2)
                        iszzys = true;
                }
            }
            return iszzys;
        }

        /// <summary>
        /// Sets the text colour of columns 2 and 3 on every row of the warning sheet to RGB 207,
        /// 66, 20. It is called after Fxd writes its rows and again after each combo edit.
        /// </summary>
        private void SetColor()
        {
            for (int i = 0; i < fpSpread1.Sheets[fxd].Rows.Count; i++)
            {
                fpSpread1.Sheets[fxd].Cells[i, 2, i, 3].ForeColor = System.Drawing.Color.FromArgb(207, 66, 20);                
            }
        }

        private void cmb_EditingStopped(object sender, EventArgs e)
        {
            SetColor();
        }

        private void Ssyh(List<Entity.TaxItem> listtaxitem)
        {
            // First pass from row 2: a note in column 2 holds an XMCode. The first matching item's
            // value is written into that cell formatted as "0.00", and the note indicator is
            // turned white.
            List<Entity.TaxItem> values;
            //sheet页 0 附录调和风险点 1 优惠项目 2 纳税调整项目 
            for (int j = 2; j < fpSpread1.Sheets[yhxm].RowCount; j++)
            {

                fpSpread1.Sheets[yhxm].Cells[j, 2].NoteIndicatorColor = System.Drawing.Color.White;   //批注为白色
                if (!string.IsNullOrEmpty(fpSpread1.Sheets[yhxm].Cells[j, 2].Note))
                {
                    values = listtaxitem.FindAll(model => model.XMCode == fpSpread1.Sheets[yhxm].Cells[j, 2].Note);
                    if (values.Count > 0)
                    {
                        string note = fpSpread1.Sheets[yhxm].Cells[j, 2].Note;
                        fpSpread1.Sheets[yhxm].Cells[j, 2].Value = values[0].ValueItem.Value.ToString("0.00");
                    }
                }
            }
            //优惠事项占用的行次 
            int index = 1;
            // Second pass: a row whose column 2 text is exactly "0.00" is hidden, and every other
            // row is shown and counted. The number is written to column 0 only when column 1 has
            // text, yet every visible row still advances index. With visible rows A (titled), B
            // (blank) and C (titled), A gets 1 and C gets 3.
            for (int j = 2; j < fpSpread1.Sheets[yhxm].RowCount; j++)
            {
                if (fpSpread1.Sheets[yhxm].Cells[j, 2].Text == "0.00")
                {
                    fpSpread1.Sheets[yhxm].Rows[j].Visible = false;
                }
                else
                {
                    fpSpread1.Sheets[yhxm].Rows[j].Visible = true;
                    if (!string.IsNullOrEmpty(fpSpread1.Sheets[yhxm].Cells[j, 1].Text))
                        fpSpread1.Sheets[yhxm].Cells[j, 0].Text = index.ToString();
                    index++;
                }
            }
        }

        /// <summary>
        /// Shows sheet 1; mozItem4_Click does the same.
        /// </summary>
        private void mozItem1_Click(object sender, EventArgs e)
        {
            this.fpSpread1.ActiveSheetIndex = 1;
        }

        /// <summary>
        /// Shows sheet 2, which holds the dtothproce rows.
        /// </summary>
        private void mozItem2_Click(object sender, EventArgs e)
        {
            this.fpSpread1.ActiveSheetIndex = 2;
        }



        /// <summary>
        /// Saves to the fixed Report path, then shows a confirmation. toolStripLabel2_Click saves
        /// without one.
        /// </summary>
        private void toolStripLabel2_Click_1(object sender, EventArgs e)
        {
            save();
            MessageBox.Show("保存成功","申报助手");
        }

        /// <summary>
        /// Shows the warning sheet at index 0.
        /// </summary>
        private void mozItem3_Click(object sender, EventArgs e)
        {
            this.fpSpread1.ActiveSheetIndex = 0;
        }

        private void mozItem4_Click(object sender, EventArgs e)
        {
            this.fpSpread1.ActiveSheetIndex = 1;
        }

        private void fpSpread1_CellClick(object sender, CellClickEventArgs e)
        {
            int iRow = fpSpread1.ActiveSheet.ActiveCell.Row.Index;
            int iCol = fpSpread1.ActiveSheet.ActiveCell.Column.Index;
        }

        /// <summary>
        /// Shows sheet 3, the one SBTJ fills.
        /// </summary>
        private void mozItem4_Click_1(object sender, EventArgs e)
        {
            this.fpSpread1.ActiveSheetIndex = 3;           
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// class release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
