/*
 * Shows a docked form whose FarPoint spreadsheet holds four sheets of tax data for the company
 * that BLL.CompanyInformation.GetModel returns. DangerTs_Load filters the tax items by company
 * type into listtaxitem, then sizes and protects the sheets. It then fills them in order through
 * Ssyh, the caller-supplied dtothproce table, Fxd and SBTJ. Those later steps search listtaxitem,
 * so it must be loaded first. Toolbar and side-bar handlers switch sheets, print the active sheet,
 * save to a fixed workbook path or export through a file dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Entity;
using Pabo.MozBar;
using BSE.Windows.Forms;

namespace AppUI.Prepay
{
    public partial class DangerTs : DockContent
    {
        #region
        /// <summary>
        /// Rows with columns xh, xmmc, tzfx and tze, copied into sheet nstzmx from row 2 on by
        /// DangerTs_Load. The caller has to assign it before the form loads; a null table leaves
        /// that sheet unfilled.
        /// </summary>
        public System.Data.DataTable dtothproce;
        /// <summary>
        /// Tax items filtered by company type in DangerTs_Load. Ssyh, SBTJ and ISyj all search it,
        /// so they work only after the load has filled it.
        /// </summary>
        List<Entity.TaxItem> listtaxitem;
        #endregion
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 基础设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        public System.Windows.Forms.ImageList imageList2;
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
        protected Pabo.MozBar.MozPane mozPane1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picout;
        private System.Windows.Forms.PictureBox picxtnet;
        private System.Windows.Forms.PictureBox pichelp;
        public FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        public System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Pabo.MozBar.MozItem mozItem1;
        public System.Windows.Forms.ImageList imageList1;
        private Pabo.MozBar.MozItem mozItem2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private Pabo.MozBar.MozItem mozItem3;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet2;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet3;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet4;
        private FarPoint.Win.Spread.Chart.SpreadChart fpSpread1_Sheet4_SpreadChart1;
        private FarPoint.Win.Spread.Chart.SpreadChartContextMenuStrip spreadChartContextMenuStrip2;
        private FarPoint.Win.Spread.Chart.SpreadChart fpSpread1_Sheet4_SpreadChart2;
        private FarPoint.Win.Spread.Chart.SpreadChartContextMenuStrip spreadChartContextMenuStrip3;
        private FarPoint.Win.Spread.Chart.SpreadChart fpSpread1_Sheet4_SpreadChart3;
        private FarPoint.Win.Spread.Chart.SpreadChartContextMenuStrip spreadChartContextMenuStrip1;
        private FarPoint.Win.Spread.Chart.SpreadChart fpSpread1_Sheet4_SpreadChart4;
        private FarPoint.Win.Spread.Chart.SpreadChartContextMenuStrip spreadChartContextMenuStrip4;
        private Pabo.MozBar.MozItem mozItem4;
        /// <summary>
        /// Gives Fxd its per-item values through GetValueItemOpenonceD.
        /// </summary>
        private BLL.TaxItem taxbll = new BLL.TaxItem();
        private BLL.jsClass jsclass = new BLL.jsClass();
        /// <summary>
        /// Read once when the form is constructed. DangerTs_Load reads v201 from it and SBTJ builds
        /// the history file name from v401. A null model makes DangerTs_Load throw at its first
        /// access, and the load's catch shows the exception message.
        /// </summary>
        private Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
        private System.ComponentModel.IContainer components = null;
        public DangerTs()
        {
            InitializeComponent();
        }
        #region 打印
        /// <summary>
        /// Prints the active sheet through FarPoint with a preview and a print dialog. It first
        /// needs at least one installed printer. For the sheet named 其他纳税调整明细表 it shows advice and
        /// runs the Excel export instead. Any exception, including access violations and COM
        /// errors, ends the handler with no message.
        /// </summary>
        protected virtual void toolStripLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                #region       现在功能是在FarPoint.Win.Spread.FpSpread控件直接打印
                if (!this.print())
                {
                    MessageBox.Show("请先安装打印机", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #region
                if (fpSpread1.ActiveSheet.SheetName == "其他纳税调整明细表")
                {
                    MessageBox.Show("【其他纳税调整明细表】建议你从导出的Excel中打印", "协同软件");
                    // toolStripLabel3_Click ignores its arguments, so the export dialog opens just
                    // as if its own button had been clicked.
                    toolStripLabel3_Click(this, new EventArgs());
                    return;
                }
                #endregion
                FarPoint.Win.Spread.PrintInfo print = new FarPoint.Win.Spread.PrintInfo();
                print.ShowGrid = false; //显示网格
                print.ShowPrintDialog = true; //true 打印对话框， false直接打印
                print.Preview = true; //打印预览
                print.ShowColor = false; //是否响应表自身颜色，还是按照默认颜色显示（黑白）
                print.ShowColumnHeader = FarPoint.Win.Spread.PrintHeader.Show;  //设置所有页打印列；
                print.ShowRowHeader = FarPoint.Win.Spread.PrintHeader.Show;        //设置所有页打印行标题
                // PaperSize takes hundredths of an inch, so 826 by 1169 is 8.26 by 11.69 inches,
                // the A4 size.
                print.PaperSize = new System.Drawing.Printing.PaperSize("A4", 826, 1169);
                // These seven sheet names switch to landscape; every other sheet keeps the default
                // orientation of a new PrintInfo.
                if (fpSpread1.ActiveSheet.SheetName == "境外所得税抵免明细表" || fpSpread1.ActiveSheet.SheetName == "弥补亏损明细表" || fpSpread1.ActiveSheet.SheetName=="以公允价值计量调整表" || fpSpread1.ActiveSheet.SheetName=="广告费纳税调整表"||fpSpread1.ActiveSheet.SheetName=="资产折旧纳税调整表"||fpSpread1.ActiveSheet.SheetName == "减值准备纳税调整表" || fpSpread1.ActiveSheet.SheetName == "股权投资所得明细表")
                {
                    print.Orientation = FarPoint.Win.Spread.PrintOrientation.Landscape;
                }
                
                print.Margin = new FarPoint.Win.Spread.PrintMargin();
                print.Margin.Left = 100;
                print.Margin.Top = 1;
                print.Opacity = 0;  //水印透明度；
                print.ShowBorder = false; //是否显示边界
                // The three smart-print rules apply only together with UseSmartPrint, which is set
                // true below.
                FarPoint.Win.Spread.SmartPrintRulesCollection col = new FarPoint.Win.Spread.SmartPrintRulesCollection();
                col.Add(new FarPoint.Win.Spread.BestFitColumnRule(FarPoint.Win.Spread.ResetOption.All));
                col.Add(new FarPoint.Win.Spread.LandscapeRule(FarPoint.Win.Spread.ResetOption.All));
                col.Add(new FarPoint.Win.Spread.ScaleRule(FarPoint.Win.Spread.ResetOption.All, 1, 1, 1));
                print.SmartPrintRules = col;
                print.UseSmartPrint = true; ;
                // The settings are stored on the sheet itself, so they stay attached to it after
                // this print.
                fpSpread1.ActiveSheet.PrintInfo = print;
                fpSpread1.PrintSheet(fpSpread1.ActiveSheet);
                #endregion
            }
            catch (System.AccessViolationException)
            {
                return;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return;
            }
            catch 
            {
                return;
            }
        }
        /// <summary>
        /// Returns false when Windows reports no installed printers; both print handlers check it
        /// before doing anything else.
        /// </summary>
        public bool print()
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                return false;
            }
            return true;
        }
        #endregion
        protected virtual void toolStripLabel4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected virtual void toolStripLabel2_Click(object sender, EventArgs e)
        {
            save();
        }
        /// <summary>
        /// Writes the spreadsheet to the fixed path field, Report\DangerTs.xls under the
        /// application base directory. A failure shows the exception message instead of throwing.
        /// Being virtual, derived forms can replace it.
        /// </summary>
        protected virtual void save()
        {
            try
            {
                fpSpread1.SaveExcel(path);
            }
            catch (System.Exception ex)
            {
                if (MessageBox.Show("保存失败" + ex.Message, "协同软件") == System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
        }

        private void toolStripLabel5_Click(object sender, EventArgs e)
        {
            if (!print())
            {
                MessageBox.Show("请先安装打印机", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }

        private void toolStripLabel6_Click(object sender, EventArgs e)
        {
        }

        private void PrepayBaseFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Exports through a save dialog whose default name is the form caption. The ".xls" suffix
        /// is appended only when the chosen path contains ".xls" nowhere, so "report" becomes
        /// "report.xls" while "a.xlsx" is kept as typed. Headers are left out of the workbook.
        /// </summary>
        protected void toolStripLabel3_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = Text;
            save.Filter = " *.xls|*.xls";
            save.Title = "保存";
            save.FilterIndex = 2;
            save.RestoreDirectory = true;
            if (save.ShowDialog() == DialogResult.OK)
            {
                string path = save.FileName.ToString();
                if (path.IndexOf(".xls") < 0)
                {

                    path = path + ".xls";
                }
                string dePath = System.IO.Path.GetDirectoryName(path);
                fpSpread1.SaveExcel(path, FarPoint.Win.Spread.Model.IncludeHeaders.None);
                MessageBox.Show("导出成功");
            }
        }
        /// <summary>
        /// Every sheet is protected during load, so locking the active cell keeps it from being
        /// edited when the grid gains focus or is clicked.
        /// </summary>
        private void fpSpread1_Enter(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheet.ActiveCell.Locked = true;
        }

        private void fpSpread1_Click(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheet.ActiveCell.Locked = true;
        }
        #region 帮助
        protected virtual void bzHToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Sheet indices used throughout: fxd is the warning sheet filled by Fxd, yhxm the
        /// item-value sheet filled by Ssyh, and nstzmx the sheet copied from dtothproce. Sheet 3 is
        /// handled by SBTJ under its own local index.
        /// </summary>
        int fxd = 0;
        int yhxm = 1;
        int nstzmx = 2;
        /// <summary>
        /// Target workbook of save().
        /// </summary>
        string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DangerTs.xls");//保存报表数据的路径
        string pathsqsx = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YJFXD.xml");
        System.Data.DataSet datasetsqsx = new System.Data.DataSet();
        /// <summary>
        /// Fills the form once it loads. It filters listtaxitem, sizes and protects the sheets,
        /// then runs Ssyh, copies dtothproce and runs Fxd and SBTJ, in that order. Any exception
        /// stops the remaining steps, appears as a message box and leaves the sheets partly filled.
        /// </summary>
        private void DangerTs_Load(object sender, EventArgs e)
        {
            try
            {
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DangerTs.xls");
                string type = "0";
                #region 界面行业筛选
                // v201 is passed as text to GetComType. The returned type code, together with '0',
                // selects which tax items enter listtaxitem; a returned "2" gives the filter
                // (Freedom2='0'or Freedom2='2').
                decimal kind = com.v201;
                string xxform = kind.ToString();
                string htjz = new BLL.CompanyInformation().GetComType(xxform);
                type = htjz;
                string strWhere = "(Freedom2='0'or Freedom2='" + type + "')";
                listtaxitem = new BLL.TaxItem().GetListArrayAll(strWhere);
                #endregion

                // Resets the view to sheet 0's top-left cell, then fixes the sheet sizes. Sheets
                // yhxm and fxd get 55 rows by 5 columns, and nstzmx gets 150 by 5. Copying into
                // nstzmx starts at row 2, which leaves room for 148 dtothproce rows.
                fpSpread1.ActiveSheetIndex = 0;
                fpSpread1.Sheets[0].ActiveColumnIndex = 0;
                fpSpread1.Sheets[0].ActiveRowIndex = 0;
                fpSpread1.Sheets[yhxm].RowCount = 55;
                fpSpread1.Sheets[yhxm].ColumnCount = 5;
                fpSpread1.Sheets[nstzmx].RowCount = 150;
                fpSpread1.Sheets[nstzmx].ColumnCount = 5;
                fpSpread1.Sheets[fxd].RowCount = 55;
                fpSpread1.Sheets[fxd].ColumnCount = 5;

                //第四Sheet单元格锁定
                fpSpread1.Sheets[3].Cells[0, 10, 60, 10].Locked = true;
                // Protects every sheet, so from here on any cell whose Locked flag is set cannot
                // be edited.
                for (int s = 0; s < fpSpread1.Sheets.Count; s++)
                {
                    fpSpread1.Sheets[s].Protect = true;
                }

                // Locks column 10, rows 0 through 60, on sheet 3; with the sheet protected these
                // cells stay read-only.
                fpSpread1.Sheets[3].Cells[0, 10, 60, 10].Locked = true;
                //设置优惠项目表
                Ssyh(listtaxitem);
                //设置纳税调整明细表
                int row = 2;
                // Each dtothproce row lands one grid row lower, starting below rows 0 and 1. The
                // name column is trimmed and left-aligned.
                if (dtothproce != null)
                {
                    foreach (System.Data.DataRow dr in dtothproce.Rows)
                    {
                        fpSpread1.Sheets[nstzmx].Cells[row, 0].Value = dr["xh"].ToString();
                        fpSpread1.Sheets[nstzmx].Cells[row, 1].Value = dr["xmmc"].ToString().Trim();
                        fpSpread1.Sheets[nstzmx].Cells[row, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                        fpSpread1.Sheets[nstzmx].Cells[row, 2].Value = dr["tzfx"].ToString();
                        fpSpread1.Sheets[nstzmx].Cells[row, 3].Value = dr["tze"].ToString();
                        row++;
                    }
                }
                //设置风险点
                Fxd();
                //设置申报指标预警
                SBTJ();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills sheet 3 in two passes. In the first, cells in rows 1 to 59 and columns 1 to 6 that
        /// carry a Tag name the item to show. Tag "2015" reads item 10310; any other tag is itself
        /// the XMCode. The first matching item's ValueItem goes to the cell reached through Cells
        /// indexed by that tag string. The second pass reads the NDFX table of the history file and
        /// fills the cells keyed 2011 to 2014.
        /// </summary>
        void SBTJ()
        {
            int sbtj = 3;

            for (int i = 1; i < 60; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    if (fpSpread1.Sheets[sbtj].Cells[i, j].Tag != null)
                    {
                        string tag = fpSpread1.Sheets[sbtj].Cells[i, j].Tag.ToString();
                        if (tag == "2015")
                        {
                            //期间未弥补亏损
                            List<Entity.TaxItem> tmplistsj = listtaxitem.FindAll(model => { return model.XMCode == "10310"; });
                            if (tmplistsj.Count > 0)
                            {
                                fpSpread1.Sheets[sbtj].Cells[tag].Value = tmplistsj[0].ValueItem;
                            }
                        }
                        else
                        {
                            List<Entity.TaxItem> tmplistsj = listtaxitem.FindAll(model => { return model.XMCode == tag; });
                            if (tmplistsj.Count > 0)
                            {
                                fpSpread1.Sheets[sbtj].Cells[tag].Value = tmplistsj[0].ValueItem;
                            }
                        }
                    }
                }
            }

            // The history file name is "0x" followed by the MD5 hex digest of com.v401, under
            // HISDATA with the .fr extension; Fxd builds the same name. Without the file the
            // yearly cells stay as designed.
            string hs_dqbs = "0x" + System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(com.v401, "MD5");
            string fr3_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HISDATA\" + hs_dqbs + ".fr");
            if (File.Exists(fr3_path))
            {
                System.Data.DataSet ds_fr = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(fr3_path);

                if (ds_fr.Tables.Contains("NDFX"))
                {
                    System.Data.DataTable dtndfx = ds_fr.Tables["NDFX"];
                    if (dtndfx.Rows.Count > 0)
                    {
                        GetndfxSe(sbtj, dtndfx, "2011");
                        GetndfxSe(sbtj, dtndfx, "2012");
                        GetndfxSe(sbtj, dtndfx, "2013");
                        GetndfxSe(sbtj, dtndfx, "2014");
                    }
                }
            }
        }
        /// <summary>
        /// Takes the first NDFX row whose ssnd equals the given year and writes its 实际应纳所得税额 column
        /// into the cell keyed by that year string. A DBNull value becomes an empty string through
        /// ToString. A year with no row leaves the cell untouched.
        /// </summary>
        void GetndfxSe(int sbtj, DataTable dtndfx, string ssnd)
        {
            DataRow[] drndfx = dtndfx.Select("ssnd ='" + ssnd + "'");
            if (drndfx != null && drndfx.Length > 0)
            {
                fpSpread1.Sheets[sbtj].Cells[ssnd].Value = drndfx[0]["实际应纳所得税额"] == null ? "" : drndfx[0]["实际应纳所得税额"].ToString();
            }
        }
        /// <summary>
        /// Builds the warning sheet fxd. It first makes every row visible, then hides fixed rows 1
        /// to 22 whose condition is not met; mostly that is when one item value is nonzero, so a
        /// zero value keeps its warning shown. From row 23 on it writes the warnings that hold:
        /// GetYJ rules checked by ISyj, two BLL.FXYJ rules and the low tax-burden check. Last it
        /// colours the text and turns column 4 into a yes/no drop-down.
        /// </summary>
        void Fxd()
        {
            // Fetches a fresh company model instead of using the field. A null model returns
            // before the visibility pass, leaving the sheet as designed.
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            if (com == null)
            {
                return;
            }
            for (int i = 0; i < fpSpread1.Sheets[fxd].Rows.Count; i++)
            {
                fpSpread1.Sheets[fxd].Rows[i].Visible = true;
            }
            new BLL.TaxItem().OpenConnection();
            #region
            decimal sse = taxbll.GetValueItemOpenonceD("10390");
            decimal kcse = taxbll.GetValueItemOpenonceD("60390");
            // Row 1 stays shown only when item 10390 is zero and item 60390 is zero too. A nonzero
            // 60390 hides it whatever 10390 holds.
            if (sse == 0)
            {
                fpSpread1.Sheets[fxd].Rows[1].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[1].Visible = false;
            }
            //贫困地区地方分享
            if (kcse != 0)
            {
                fpSpread1.Sheets[fxd].Rows[1].Visible = false;
            }
            //期间费用
            decimal zb1 = taxbll.GetValueItemOpenonceD("10020");
            if (zb1 == 0)
            {
                fpSpread1.Sheets[fxd].Rows[2].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[2].Visible = false;
            }
            //营业外支出
            decimal zb2 = taxbll.GetValueItemOpenonceD("10030");
            if (zb2 == 0)
            {
                fpSpread1.Sheets[fxd].Rows[3].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[3].Visible = false;
            }
            decimal zb3 = taxbll.GetValueItemOpenonceD("10040");
            if (zb3 == 0)
            {
                fpSpread1.Sheets[fxd].Rows[4].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[4].Visible = false;
            }
            decimal zb4 = taxbll.GetValueItemOpenonceD("10050");
            if (zb4 == 0)
            {
                fpSpread1.Sheets[fxd].Rows[5].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[5].Visible = false;
            }
            decimal zb5 = taxbll.GetValueItemOpenonceD("10060");
            if (zb5 == 0)
            {
                fpSpread1.Sheets[fxd].Rows[6].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[6].Visible = false;
            }
            decimal zb6 = taxbll.GetValueItemOpenonceD("10100");
            if (zb6 == 0)
            {
                fpSpread1.Sheets[fxd].Rows[7].Visible = true;
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[7].Visible = false;
            }
            decimal zb7 = taxbll.GetValueItemOpenonceD("10110");
            // From row 8 on only the hide branch has code. The zero case relies on the pass at the
            // top, which already showed every row.
            if (zb7 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[8].Visible = false;
            }
            decimal zb8 = taxbll.GetValueItemOpenonceD("10120");
            if (zb8 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[9].Visible = false;
            }
            decimal zb9 = taxbll.GetValueItemOpenonceD("10130");
            if (zb9 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[10].Visible = false;
            }
            decimal zb10 = taxbll.GetValueItemOpenonceD("10150");
            if (zb10 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[11].Visible = false;
            }
            decimal zb11 = taxbll.GetValueItemOpenonceD("10160");
            if (zb11 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[12].Visible = false;
            }
            decimal zb12 = taxbll.GetValueItemOpenonceD("10320");
            if (zb12 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[13].Visible = false;
            }
            //商品销售收入
            decimal zb13 = taxbll.GetValueItemOpenonceD("17630");
            if (zb13 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[14].Visible = false;
            }
            decimal zb14 = taxbll.GetValueItemOpenonceD("12970");
            if (zb14 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[15].Visible = false;
            }
            //期末未分配利润
            decimal zb15 = taxbll.GetValueItemOpenonceD("18050");
            if (zb15 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[16].Visible = false;
            }
            decimal zb16 = taxbll.GetValueItemOpenonceD("27610");
            if (zb16 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[17].Visible = false;
            }
            // Row 18 is hidden as soon as any of items 26750, 26860, 26970, 27080 and 27190 is
            // nonzero. The same five values feed the run count below.
            decimal a = taxbll.GetValueItemOpenonceD("26750");
            decimal b = taxbll.GetValueItemOpenonceD("26860");
            decimal c = taxbll.GetValueItemOpenonceD("26970");
            decimal d = taxbll.GetValueItemOpenonceD("27080");
            decimal e = taxbll.GetValueItemOpenonceD("27190");
            if (a == 0 && b == 0 && c == 0 && d == 0 && e == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[18].Visible = false;
            }
            decimal zb18 = taxbll.GetValueItemOpenonceD("21200");
            if (zb18 == 0)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[19].Visible = false;
            }
            decimal zb19 = taxbll.GetValueItemOpenonceD("10250");
            // Row 21 stays shown only while item 10250 is below 3000. Row 20 is never touched here
            // and stays visible.
            if (zb19 < 3000)
            {
            }
            else
            {
                fpSpread1.Sheets[fxd].Rows[21].Visible = false;
            }
            decimal zb20 = taxbll.GetValueItemOpenonceD("27300");
            // Orders item 27300 first, then e, d, c, b and a. skj counts how many of these are
            // negative in an unbroken run from the front, from two up to six. For example, 27300 =
            // -5, e = -1, d = -2, c = 4 gives skj = 3. If only 27300 is negative the run is too
            // short, so row 22 is hidden and skj stays 0.
            decimal[] ss = new decimal[6];
            ss[0] = zb20;
            ss[1] = e;
            ss[2] = d;
            ss[3] = c;
            ss[4] = b;
            ss[5] = a;
            int skj = 0;
            if (ss[0] < 0 && ss[1] < 0 && ss[2] < 0 && ss[3] < 0 && ss[4] < 0 && ss[5] < 0) { skj = 6; }
            else if (ss[0] < 0 && ss[1] < 0 && ss[2] < 0 && ss[3] < 0 && ss[4] < 0) { skj = 5; }
            else if (ss[0] < 0 && ss[1] < 0 && ss[2] < 0 && ss[3] < 0) { skj = 4; }
            else if (ss[0] < 0 && ss[1] < 0 && ss[2] < 0) { skj = 3; }
            else if (ss[0] < 0 && ss[1] < 0) { skj = 2; }
            else
            {
                fpSpread1.Sheets[fxd].Rows[22].Visible = false;
            }
            // The "**" placeholder in row 22, column 3 becomes the run count, even when the row is
            // hidden.
            fpSpread1.Sheets[fxd].Cells[22, 3].Value = fpSpread1.Sheets[fxd].Cells[22, 3].Text.Replace("**", skj.ToString());
            // Row 24 is hidden, but ks starts at 23. The warnings below therefore reuse rows 23,
            // 24 and onward, making each one visible again as it is written.
            fpSpread1.Sheets[fxd].Rows[24].Visible = false;
            int ks = 23;

            #region 表间预警
            // Each GetYJ row is a rule checked by ISyj. Rules of ClassCode 3 are dropped for
            // companies whose v201 is 6. A rule that holds writes its TSXM and TS columns into the
            // next free row.
            System.Data.DataTable dt = new BLL.CompanyInformation().GetYJ();
            bool rtn;
            foreach (DataRow dr in dt.Rows)
            {
                rtn = ISyj(dr);
                if (dr["ClassCode"].ToString() == "3")
                {
                    //媒体预警
                    if (com.v201 == 6)
                    {
                        rtn = false;
                    }
                }
                if (rtn)
                {
                    fpSpread1.Sheets[fxd].Rows[ks].Visible = true;
                    fpSpread1.Sheets[fxd].Cells[ks, 1].Value = dr["TSXM"].ToString();
                    fpSpread1.Sheets[fxd].Cells[ks, 2].Value = dr["TS"].ToString();
                    ks++;
                }
            }
            #endregion
            #region 房地产+非专用设备风险
            BLL.FXYJ fxyj = new BLL.FXYJ();
            // Zb31 and Zb32 each add one fixed warning row when they return true.
            bool flagfdc = fxyj.Zb31();//非房地产开发经营企业填写
            if (flagfdc)
            {
                fpSpread1.Sheets[fxd].Rows[ks].Visible = true;
                fpSpread1.Sheets[fxd].Cells[ks, 1].Value = "非房地产开发经营企业填写";
                fpSpread1.Sheets[fxd].Cells[ks, 2].Value = "非房地产开发经营企业不可以填报表A105010中第21至29行";
                ks++;
            }
            bool flagfzy = fxyj.Zb32();//非专用设备制造业企业填写
            if (flagfzy)
            {
                fpSpread1.Sheets[fxd].Rows[ks].Visible = true;
                fpSpread1.Sheets[fxd].Cells[ks, 1].Value = "非专用设备制造业企业填写";
                fpSpread1.Sheets[fxd].Cells[ks, 2].Value = "非专用设备制造业不可以填报表A105081中第3行";
                ks++;
            }
            #endregion
            #region 税负率偏低预警
            // Standard figures come from BZZB.XML in the base directory. The industry code is the
            // first two characters of HY_DM in the first Ndfx row of the history file; without
            // that file or row it stays empty. A code shorter than two characters throws, and the
            // load's catch reports it. Item 10010, together with v104 and v105, gives the size
            // class passed to Zb001.
            DataSet dsbzzb = new DataSet();
            DataSet dshis = new DataSet();
            string strPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"BZZB.XML");
            dsbzzb.ReadXml(strPath);
            string hs_dqbs = "0x" + System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(com.v401, "MD5");
            string hisPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HISDATA\" + hs_dqbs + ".fr");
            string strHyCode = string.Empty;
            if (File.Exists(hisPath))
            {
                dshis = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(hisPath);
                if (dshis.Tables.Contains("Ndfx"))
                {
                    if (dshis.Tables["Ndfx"].Rows.Count > 0)
                    {
                        strHyCode = dshis.Tables["Ndfx"].Rows[0]["HY_DM"].ToString().Substring(0, 2);
                    }
                }
            }
            decimal decWryj = Convert.ToDecimal(new BLL.TaxItem().GetValueItem("10010"));
            //收入规模
            string hygm = fxyj.GetGm(com.v104,com.v105, decWryj, strHyCode);
            bool lowTaxBurden = fxyj.Zb001(dsbzzb, strHyCode, hygm);
            if (lowTaxBurden)
            {
                fpSpread1.Sheets[fxd].Rows[ks].Visible = true;
                fpSpread1.Sheets[fxd].Cells[ks, 1].Value = "税负率偏低预警";
                fpSpread1.Sheets[fxd].Cells[ks, 2].Value = "可能存在少计收入，多列成本费用、营业外支出等问题。";
                ks++;
            }
            #endregion
            #region 下拉框修改
            // Colours the sheet once here; the handler attached below repeats it after each
            // drop-down change.
            SetColor();
            string[] strleixing;
            strleixing = new string[2] { "是", "否" };
            FarPoint.Win.Spread.CellType.ComboBoxCellType flxx = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            flxx.Items = strleixing;
            flxx.Editable = true;
            // The editable yes/no drop-down covers column 4 from row 1 to the fifth row from the
            // end; with 55 rows that is rows 1 through 50.
            fpSpread1.Sheets[fxd].Cells[1, 4, fpSpread1.Sheets[fxd].Rows.Count - 5, 4].CellType = flxx;

            flxx.EditorValueChanged += new EventHandler(cmb_EditingStopped);
            #endregion
            // Ends the lookups that OpenConnection started before the first item value was read.
            new BLL.TaxItem().CloseConnection();
            #endregion
        }

        //判断表间预警是否成立
        bool ISyj(DataRow dr)
        {
            // VALUE1, VALUE2 and GX hold '#'-separated lists read in parallel: part i of VALUE1 is
            // compared with part i of VALUE2 by operator i. GetGsvalue first evaluates each part
            // against listtaxitem. The result is true if any one comparison holds, so 5 < 8 in the
            // first pair makes it true whatever later pairs give. VALUE2 and GX must have at least
            // as many parts as VALUE1. An operator other than <, > or = adds nothing.
            bool holds = false;
            string col1 = string.Empty;
            string col2 = col1;
            string Gx = col1;
            // A DBNull column is not null, so it passes this check. ToString then yields an empty
            // string, which splits into a single empty part.
            if (dr["VALUE1"] != null)
            {
                col1 = dr["VALUE1"].ToString();
            }
            if (dr["VALUE2"] != null)
            {
                col2 = dr["VALUE2"].ToString();
            }
            if (dr["GX"] != null)
            {
                Gx = dr["GX"].ToString();
            }
            string[] strs1 = col1.Split('#');
            string[] strs2 = col2.Split('#');
            string[] strsgx = Gx.Split('#');
            for (int i = 0; i < strs1.Length; i++)
            {
                decimal dec1 = 0;
                decimal dec2 = 0;
                // Code 13101 is rewritten as 13010 here, the reverse of the rewrite Ssyh applies
                // to sheet notes.
                dec1 = Convert.ToDecimal(new BLL.TaxItem().GetGsvalue(listtaxitem,strs1[i].Replace("13101","13010")));
                dec2 = Convert.ToDecimal(new BLL.TaxItem().GetGsvalue(listtaxitem, strs2[i].Replace("13101", "13010")));
                if (strsgx[i] == "<")
                {
                    if (dec1 < dec2)
                    {
                        holds = true;
                    }
                }
                else if (strsgx[i] == ">")
                {
                    if (dec1 > dec2)
                    {
                        holds = true;
                    }
                }
                else if (strsgx[i] == "=")
                {
                    if (dec1 == dec2)
                    {
                        holds = true;
                    }
                }
            }
            return holds;
        }
        /// <summary>
        /// Sets the text of columns 2 and 3 on every row of sheet fxd to RGB(207, 66, 20),
        /// overriding whatever colour those cells had.
        /// </summary>
        void SetColor()
        {
            for (int i = 0; i < fpSpread1.Sheets[fxd].Rows.Count; i++)
            {
                fpSpread1.Sheets[fxd].Cells[i, 2, i, 3].ForeColor = Color.FromArgb(207, 66, 20);
            }
        }
        private void cmb_EditingStopped(object sender, EventArgs e)
        {
            SetColor();
        }
        //税费信息
        void Ssyh(List<Entity.TaxItem> listtaxitem)
        {
            // Fills sheet yhxm from row 2 down. A row whose column-2 note holds an item code gets
            // the first matching item's value, with 1234.5 written as "1234.50". Before matching,
            // the note's codes 13010, 10530 and 10540 become 13101, 10531 and 10541. Rows without
            // a note or without a match keep their designed text. Note indicators are painted
            // white.
            List<Entity.TaxItem> list;
            for (int i = 2; i < fpSpread1.Sheets[yhxm].RowCount; i++)
            {
                fpSpread1.Sheets[yhxm].Cells[i, 2].NoteIndicatorColor = Color.White;
                if (!string.IsNullOrEmpty(fpSpread1.Sheets[yhxm].Cells[i, 2].Note))
                {
                    list = listtaxitem.FindAll(model => { return model.XMCode == fpSpread1.Sheets[yhxm].Cells[i, 2].Note.Replace("13010", "13101").Replace("10530","10531").Replace("10540","10541"); });
                    if (list.Count > 0)
                    {
                        // ValueItem is read through .Value, so a matching item without a value
                        // throws and ends the load in its catch.
                        fpSpread1.Sheets[yhxm].Cells[i, 2].Value = list[0].ValueItem.Value.ToString("0.00");
                    }
                }
            }
            int rowNumber = 1;
            // Hides every row whose column 2 text is exactly "0.00". rowNumber grows for every visible
            // row, but it is written only where column 1 has text. For example, visible rows
            // labelled, blank, labelled are numbered 1 and 3.
            for (int i = 2; i < fpSpread1.Sheets[yhxm].RowCount; i++)
            {
                if (fpSpread1.Sheets[yhxm].Cells[i,2].Text == "0.00")
                {
                    fpSpread1.Sheets[yhxm].Rows[i].Visible = false;
                }
                else
                {
                    fpSpread1.Sheets[yhxm].Rows[i].Visible = true;

                    if (!string.IsNullOrEmpty(fpSpread1.Sheets[yhxm].Cells[i,1].Text))
                    {
                        fpSpread1.Sheets[yhxm].Cells[i, 0].Text = rowNumber.ToString();
                    }
                    rowNumber++;
                }
            }
        }

        /// <summary>
        /// The side-bar items only switch the active sheet: mozItem3 shows sheet 0, mozItem1 and
        /// mozItem4 sheet 1, mozItem2 sheet 2, and mozItem4_Click_1 sheet 3.
        /// </summary>
        private void mozItem1_Click(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheetIndex = 1;
        }

        private void mozItem2_Click(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheetIndex = 2;
        }

        /// <summary>
        /// Saves to the fixed workbook path, then confirms with a message box.
        /// </summary>
        private void toolStripLabel2_Click_1(object sender, EventArgs e)
        {
            save();
            MessageBox.Show("保存成功", "协同软件");
        }

        private void mozItem3_Click(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheetIndex = 0;
        }

        private void mozItem4_Click(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheetIndex = 1;
        }
        private void fpSpread1_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            int r = fpSpread1.ActiveSheet.ActiveCell.Row.Index;
            int c = fpSpread1.ActiveSheet.ActiveCell.Column.Index;

        }

        private void mozItem4_Click_1(object sender, EventArgs e)
        {
            fpSpread1.ActiveSheetIndex = 3;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base
        /// DockContent release the rest.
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
