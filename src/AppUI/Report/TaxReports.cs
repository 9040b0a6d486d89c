/*
 * Fills an annual corporate income tax return held in a FarPoint spreadsheet. On load it opens an
 * Excel template, writes company details into the cover and basic-information sheets, and copies
 * tax item values into cells through row,column mappings read from ReportOutOption.ini. It then
 * removes the sheets that do not apply to the company type and fills the detail sheets from
 * business-layer lists. Order matters: readINI sets the company type and tax item list that sheet
 * removal and ReadINI1 depend on, and it matches INI sections to sheets by position before any
 * sheet is removed. After filling, all sheets are protected, Cybgnstzmxb builds the adjustment
 * table that a toolbar action passes to a dialog, and clicking a treeList node activates the sheet
 * whose name contains the node text.
 */
using System;
using System.Collections.Generic;
using DALROTIA.TaxStar.SBZS.Report;
using ETaxStarClient.Wrap;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using System.Data;
using System.Reflection;
using DALROTIA.Common.Helper;
using Entity;
using BLL;
using IncomeTax.Supporting;
using Pabo.MozBar;
using System.IO;
using DALROTIA.Framework.UI.Help;
using Utility;


namespace AppUI.Report
{
    /// <summary>
    /// 企业所得税SB报
    /// </summary>
    public class TaxReports : NBookMPrepayBaseFrom
    {
        /// <summary>
        /// 初始化的时候添加treeview的图片
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// Designer container that owns imageList1, so disposing the form also disposes that image
        /// list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Thread that shows Form2 modally while TaxReports_Load fills the workbook; the finally
        /// block of the load handler aborts it.
        /// </summary>
        private System.Threading.Thread beginInvokeThread;

        /// <summary>
        /// Builds the controls first, then passes the main filing report configuration from the
        /// local wrapper to FilingReportTypeConfiguration.SetUp before the form is shown.
        /// </summary>
        public TaxReports()
        {
            InitializeComponent();
            FilingReportTypeConfiguration.SetUp(new LocalFinanciaReportCommonOperatorWrap().GetMainFilingReportConfig());
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It wires the cell click, MozBar item click, tree node click and form
        /// Load handlers, gives treeList the images in imageList1, and opens the form maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxReports));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mozPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "pageclose.png");
            this.imageList2.Images.SetKeyName(1, "pageopen.png");
            // 
            // fpSpread1
            // 
            this.fpSpread1.Visible = true;
            this.fpSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpread1_CellClick);
            // 
            // mozPane1
            // 
            this.mozPane1.ItemColors.Background = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(246)))));
            this.mozPane1.ItemClick += new Pabo.MozBar.MozItemClickEventHandler(this.mozPane1_ItemClick_1);
            // 
            // treeList
            // 
            this.treeList.ImageIndex = 0;
            this.treeList.ImageList = this.imageList1;
            this.treeList.ItemHeight = 20;
            this.treeList.LineColor = System.Drawing.Color.Black;
            this.treeList.SelectedImageIndex = 0;
            this.treeList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeList_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "closestate.png");
            this.imageList1.Images.SetKeyName(1, "open.png");
            this.imageList1.Images.SetKeyName(2, "page.png");
            this.imageList1.Images.SetKeyName(3, "pageclose.png");
            // 
            // TaxReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 717);
            this.Name = "TaxReports";
            this.Text = "企业所得税年度纳税申报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TaxReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mozPane1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Company record loaded once in TaxReports_Load. MainBook, GetQyjcxx, readINI, Zxyt,
        /// setkuisun and ReadINI1 read it, so none of them may run before it is set.
        /// </summary>
        Entity.CompanyInformation cominfor = null;
        /// <summary>
        /// Reader over ReportOutOption.ini; created in TaxReports_Load before any section is read.
        /// </summary>
        IniFiles Inifiles;
        /// <summary>
        /// Section names of the INI file. readINI pairs the section at position i with sheet i, so
        /// the section order must follow the template's sheet order.
        /// </summary>
        System.Collections.Specialized.StringCollection SectionList = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Full path of ReportOutOption.ini in the application base directory.
        /// </summary>
        string path = string.Empty;
        /// <summary>
        /// Shared text cell type. Assigning it to a cell or range stops the spreadsheet from
        /// treating the written numbers, IDs and dates as other cell types.
        /// </summary>
        CTextCellType ctc = new CTextCellType();
        /// <summary>
        /// Business object used by setzcss to fetch asset loss rows for each category code.
        /// </summary>
        BLL.ZcssNatzmxb zcssbll = new BLL.ZcssNatzmxb();


        /// <summary>
        /// 启动右侧窗体触发这个事件
        /// </summary>
        private void TaxReports_Load(object sender, EventArgs e)
        {
            // Skips all data loading inside the designer, where the database and INI file are not
            // available.
            if (DesignMode)
                return;
            // The INI file is looked up next to the executable, not in the working directory.
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportOutOption.ini");
            Inifiles = new IniFiles(path);

            mozPane1.ItemClick += new Pabo.MozBar.MozItemClickEventHandler(mozPane1_ItemClick);
            // Without a company record there is nothing to fill, so the form stays on its designer
            // state and no template is loaded.
            cominfor = new BLL.CompanyInformation().GetModel();
            if (cominfor == null)
            {
                return;
            }
            // SectionList must be filled before setInfo, because readINI and ReadINI1 both walk
            // it.
            Inifiles.ReadSections(SectionList);
            try
            {
                // Form2 is shown modally on its own thread so that the long fill on the UI thread
                // below does not block it. It is aborted in finally once the fill ends or fails.
                beginInvokeThread = new System.Threading.Thread(delegate() { new Form2().ShowDialog(); });
                beginInvokeThread.Start();

                // Loads and fills the whole workbook; this must finish before the protection loop
                // and Cybgnstzmxb, which read the filled cells.
                setInfo();
                // Protects each sheet after filling, so template cells that are locked cannot be
                // edited by the user.
                for (int i = 0; i < fpSpread1.Sheets.Count; i++)
                {
                    fpSpread1.Sheets[i].Protect = true;
                }
                // Separate borders keep each cell's own border, including the borders added to
                // inserted rows in the detail sheets.
                fpSpread1.BorderCollapse = BorderCollapse.Separate;

                // Runs after setInfo because it compares amounts that readINI already wrote into
                // the A105000 sheet.
                Cybgnstzmxb();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Stops the Form2 thread whether the fill succeeded or failed, then repaints so
                // the filled sheets show.
                beginInvokeThread.Abort();
                this.Refresh();
            }

        }

        /// <summary>
        /// 出具报告纳税调整明细表
        /// </summary>
        private void Cybgnstzmxb()
        {
            // Builds dtothproce, the list of tax adjustments shown by the DangerTs dialog, from
            // two sources: OthProce records and differing amount pairs in the A105000 sheet. A
            // single running serial number xh numbers the rows of both parts in order.
            List<Entity.OthProce> listothproceall = new BLL.OthProce().GetListArray();
            // Columns are added to the shared field table on each call, so this method runs once
            // per form instance.
            dtothproce.Columns.Add("xh", typeof(int));
            dtothproce.Columns.Add("xmmc", typeof(string));
            dtothproce.Columns.Add("tzfx", typeof(string));
            dtothproce.Columns.Add("tze", typeof(decimal));

            // Keeps only items with a positive increase or decrease amount. Example: ProAdd 100
            // and ProDec 30 give two rows, xh 1 "调增" 100.00 and xh 2 "调减" 30.00.
            List<Entity.OthProce> listothproce = listothproceall.FindAll(model => model.ProAdd > 0 || model.ProDec > 0);
            int xh = 1;
            for (int i = 0; i < listothproce.Count; i++)
            {
                // An item may yield up to two rows, the increase first, then the decrease; xh
                // advances only when a row is actually added.
                if (listothproce[i].ProAdd != 0)
                {
                    DataRow dr = dtothproce.NewRow();
                    dr["xh"] = xh;
                    dr["xmmc"] = listothproce[i].ProName;
                    dr["tzfx"] = "调增";
                    dr["tze"] = listothproce[i].ProAdd.ToString("0.00");
                    dtothproce.Rows.Add(dr);
                    xh++;
                }
                if (listothproce[i].ProDec != 0)
                {
                    DataRow dr = dtothproce.NewRow();
                    dr["xh"] = xh;
                    dr["xmmc"] = listothproce[i].ProName;
                    dr["tzfx"] = "调减";
                    dr["tze"] = listothproce[i].ProDec.ToString("0.00");
                    dtothproce.Rows.Add(dr);
                    xh++;
                }
            }

            // Second source: the A105000 sheet, found by name, so this works whatever position the
            // sheet ended up at after MainBook removed sheets.
            for (int k = 0; k < this.fpSpread1.Sheets.Count; k++)
            {
                if (fpSpread1.Sheets[k].SheetName.Contains("A105000"))
                {
                    // Scans template rows 6 to 41. Rows whose column 1 label is empty or contains
                    // "其他" or "项目" are skipped as non-item rows.
                    for (int m = 6; m < 42; m++)
                    {
                        DataRow dr = dtothproce.NewRow();
                        // A row is prepared before the check but added to dtothproce only when the
                        // two amounts differ.
                        if (fpSpread1.Sheets[k].Cells[m, 1].Value != null && !fpSpread1.Sheets[k].Cells[m, 1].Value.ToString().Contains("其他") && !fpSpread1.Sheets[k].Cells[m, 1].Value.ToString().Contains("项目"))
                        {
                            string bqje = fpSpread1.Sheets[k].Cells[m, 4].Value.ToString();
                            decimal bqje_decimal = 0;
                            // Text that does not parse leaves the amount at 0, so a blank column 4
                            // or column 5 is compared as zero.
                            decimal.TryParse(bqje, out bqje_decimal);
                            string ljje = fpSpread1.Sheets[k].Cells[m, 5].Value.ToString();
                            decimal ljje_decimal = 0;
                            decimal.TryParse(ljje, out ljje_decimal);
                            // Column 4 below column 5 gives a decrease of the difference. Example:
                            // 500 and 800 give "调减" 300.00. The opposite gives an increase, and
                            // equal amounts add no row.
                            if (bqje_decimal < ljje_decimal)
                            {
                                dr["xh"] = xh;
                                dr["xmmc"] = fpSpread1.Sheets[k].Cells[m, 1].Value.ToString();
                                dr["tzfx"] = "调减";
                                dr["tze"] = (ljje_decimal - bqje_decimal).ToString("0.00");
                                dtothproce.Rows.Add(dr);
                                xh++;
                            }
                            else if (bqje_decimal > ljje_decimal)
                            {
                                // Mirror of the branch above: column 4 above column 5, such as 900
                                // and 600, gives "调增" 300.00.
                                dr["xh"] = xh;
                                dr["xmmc"] = fpSpread1.Sheets[k].Cells[m, 1].Value.ToString();
                                dr["tzfx"] = "调增";
                                dr["tze"] = (bqje_decimal - ljje_decimal).ToString("0.00");
                                dtothproce.Rows.Add(dr);
                                xh++;
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Asks for an .xls file name, defaulting to the form title, and confirms with a message.
        /// </summary>
        protected override void bzHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = this.Text;
            save.Filter = " *.xls|*.xls";
            save.Title = "保存"; //对话框标题 
            save.FilterIndex = 2;
            save.RestoreDirectory = true;
            if (save.ShowDialog() == DialogResult.OK)
            {
                string path = save.FileName.ToString();
                // Adds the extension only when ".xls" appears nowhere in the chosen name, so a
                // name that already contains it is kept unchanged.
                if (path.IndexOf(".xls") < 0)
                {
                    path += ".xls";
                }
                string filepath = Path.GetDirectoryName(path);
                MessageBox.Show("导出成功");
            }


        }


        /// <summary>
        /// Exports the whole workbook to the chosen .xls file without row or column headers.
        /// </summary>
        protected override void toolStripLabel3_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = this.Text;
            save.Filter = " *.xls|*.xls";
            save.Title = "保存"; //对话框标题 
            save.FilterIndex = 2;
            save.RestoreDirectory = true;
            if (save.ShowDialog() == DialogResult.OK)
            {
                string path = save.FileName.ToString();
                if (path.IndexOf(".xls") < 0)
                {
                    path += ".xls";
                }
                string filepath = Path.GetDirectoryName(path);
                // Writes every sheet of fpSpread1 as it stands, including the fills and inserted
                // rows made on load.
                fpSpread1.SaveExcel(path, FarPoint.Win.Spread.Model.IncludeHeaders.None);
                MessageBox.Show("导出成功");
            }
        }

        /// <summary>
        /// Adjustment rows built by Cybgnstzmxb: serial number, item name, direction ("调增" or "调减")
        /// and amount.
        /// </summary>
        DataTable dtothproce = new DataTable();

        /// <summary>
        /// Opens DangerTs modally and hands it the same DataTable instance built on load.
        /// </summary>
        protected override void toolStripLabel2_Click_1(object sender, EventArgs e)
        {
            new AppUI.Prepay.DangerTs() { dtothproce = dtothproce }.ShowDialog();
        }

        /// <summary>
        /// Reuses the toolbar handler so that the panel click and the toolbar show the same dialog.
        /// </summary>
        protected override void xPanderPanel1_Click(object sender, EventArgs e)
        {
            toolStripLabel2_Click_1(this, null);
        }
        /// <summary>
        /// 给报表模板插入信息
        /// </summary>
        private void setInfo()
        {
            //填充基础数据
            BLL.zd_zlzjzl zlzjbll = new BLL.zd_zlzjzl();
            // The company type is derived from the stored v201 code and chooses which zd_zlzjzl
            // entries feed the tree.
            var comtypecode = new BLL.CompanyInformation().GetModel().v201;
            var comtype = new BLL.CompanyInformation().GetComType(comtypecode.ToString());
            List<Entity.zd_zlzjzl> listzlzjzj = zlzjbll.GetListArray(comtype);
            // Builds the navigation tree from those entries; treeList_NodeMouseClick later matches
            // node text against sheet names.
            new BLL.zd_zlzjzl().tradeTree(listzlzjzj, this.treeList);
            //读取报表模板 

            var excelpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\YearReports.xls");
            // Loads the blank template from Report\YearReports.xls under the application
            // directory; every later step writes into its sheets.
            this.fpSpread1.OpenExcel(excelpath);
            this.fpSpread1.ActiveSheetIndex = 0;
            // Users cannot add tabs, and cell text is clipped to its own cell instead of spilling
            // into neighbours.
            this.fpSpread1.TabStripInsertTab = false;
            this.fpSpread1.AllowCellOverflow = false;
            // MainBook fills the cover sheets and removes unused sheets, so the name-based loop
            // below sees only the sheets that remain.
            MainBook();

            // Overseas income rows, passed unfiltered to each of the four A108 sheets, which pick
            // their columns through cell notes.
            DataTable dtjwsd = new BLL.JWSD().GetList("");
            for (int i = 0; i < fpSpread1.Sheets.Count; i++)
            {
                if (fpSpread1.Sheets[i].SheetName.Contains("A105050"))
                {
                    // For A105050, cell (9,3) holding the text "0.03" is replaced with "0.025";
                    // other values are left as they are.
                    string mz = fpSpread1.Sheets[i].Cells[9, 3].Value.ToString();
                    if (mz == "0.03")
                    {
                        fpSpread1.Sheets[i].Cells[9, 3].Text = "0.025";
                    }
                }
                //境外利润报表
                if (fpSpread1.Sheets[i].SheetName.Contains("A108000"))
                {
                    // Each overseas sheet takes the data from a different first row: 12, 13, 12 or
                    // 7.
                    jwsdbb(dtjwsd, i, 12);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A108010"))
                {
                    jwsdbb(dtjwsd, i, 13);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A108020"))
                {
                    jwsdbb(dtjwsd, i, 12);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A108030"))
                {
                    jwsdbb(dtjwsd, i, 7);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A105091"))
                {
                    // The four asset loss categories are filled from the bottom block upward. Rows
                    // inserted for a lower category then sit below the blocks still to be filled,
                    // so the fixed start rows 16, 11 and 6 stay valid.
                    setzcss(i, 21, "1004");
                    setzcss(i, 16, "1003");
                    setzcss(i, 11, "1002");
                    setzcss(i, 6, "1001");
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A106000"))
                {
                    setkuisun(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107014"))
                {
                    YffyjjkcYhmxb(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107011"))
                {
                    Gxhlyhmxb(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A105070"))
                {
                    JzzcNstzmxb(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107012"))
                {
                    Zhlyzy(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A105040"))
                {
                    Zxyt(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("其他纳税调整明细表"))
                {
                    GetOthproce(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107041"))
                {
                    Gxjsqy(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107042"))
                {
                    Rjjcdl(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A109010"))
                {
                    Hzfzjg(i);
                }

            }
        }

        /// <summary>
        /// Fills the allocation table between the head office and its branches: the period line, a
        /// head office row and one row per branch record.
        /// </summary>
        private void Hzfzjg(int i)
        {
            var model = new BLL.CompanyInformation().GetModel();
            fpSpread1.Sheets[i].Cells[2, 0].Text = "税款所属期间：" + model.CompanyBeginTime.ToString("yyyy-MM-dd") + "至" + model.CompanyEndTime.ToString("yyyy-MM-dd");
            //填充公共行
            fpSpread1.Sheets[i].Cells[5, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
            fpSpread1.Sheets[i].Cells[5, 0].Value = model.v401;
            fpSpread1.Sheets[i].Cells[5, 1, 5, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
            // Total amount from jsClass for the given item code, converted to decimal; a value
            // that cannot be converted throws and ends the fill.
            decimal shishiyingjinsheseTotal = Convert.ToDecimal(new BLL.jsClass().result("33490"));


            fpSpread1.Sheets[i].Cells[5, 2].Value = shishiyingjinsheseTotal.ToString("0.00");
            // The total is split across columns 3, 5 and 7 as a quarter, a quarter and a half.
            // Example: 1000 gives 250.00, 250.00 and 500.00.
            fpSpread1.Sheets[i].Cells[5, 3].Value = (shishiyingjinsheseTotal * 0.25m).ToString("0.00");
            fpSpread1.Sheets[i].Cells[5, 5].Value = (shishiyingjinsheseTotal * 0.25m).ToString("0.00");
            fpSpread1.Sheets[i].Cells[5, 7].Value = (shishiyingjinsheseTotal * 0.5m).ToString("0.00");

            // Branch rows start at row 8.
            int rebeg = 8;
            var fzjgList = new BLL.Hzfzjgsdsfpb().GetListArray("");
            // With more than 13 branches, Count - 3 rows are inserted at row 8, each with thin
            // borders and text cells. Example: 16 branches insert 13 rows. With 13 or fewer, the
            // template's own rows are used.
            if (fzjgList.Count > 13)
            {
                for (int j = 0; j < fzjgList.Count - 3; j++)
                {
                    fpSpread1.Sheets[i].Rows.Add(rebeg, 1);
                    fpSpread1.Sheets[i].Rows[rebeg].Font = new System.Drawing.Font("宋体", 10);
                    for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                    {
                        var iborder = new FarPoint.Win.ComplexBorder(
                                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.ThinLine, Color.Black));
                        fpSpread1.Sheets[i].Cells[rebeg, col].Border = iborder;
                        fpSpread1.Sheets[i].Cells[rebeg, col].CellType = ctc;
                    }
                }
            }

            // One sheet row per branch, in list order, starting at row 8.
            for (int j = 0; j < fzjgList.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[rebeg + j, 1].Text = fzjgList[j].Fzjgnsrsbh;
                fpSpread1.Sheets[i].Cells[rebeg + j, 2].Text = fzjgList[j].Fzjgmc;
                fpSpread1.Sheets[i].Cells[rebeg + j, 3].Text = Convert.ToDecimal(fzjgList[j].Yysr).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 4].Text = Convert.ToDecimal(fzjgList[j].Zgxc).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 5].Text = Convert.ToDecimal(fzjgList[j].Zcze).ToString("0.00");
                // Fpbl is stored as a fraction and shown as a percentage: 0.35 becomes "35.00%".
                fpSpread1.Sheets[i].Cells[rebeg + j, 6].Text = Convert.ToDecimal(fzjgList[j].Fpbl * 100).ToString("0.00") + "%";
                fpSpread1.Sheets[i].Cells[rebeg + j, 7].Text = Convert.ToDecimal(fzjgList[j].Fpsdse).ToString("0.00");
            }
            // The alignment ranges run from row 8 to one row past the last branch.
            fpSpread1.Sheets[i].Cells[rebeg, 1, rebeg + fzjgList.Count, 2].HorizontalAlignment = CellHorizontalAlignment.Left;
            fpSpread1.Sheets[i].Cells[rebeg, 3, rebeg + fzjgList.Count, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
        }

        /// <summary>
        /// Lists every OthProce record from row 2 down: name, class, increase and decrease, each
        /// amount to two decimals.
        /// </summary>
        private void GetOthproce(int k)
        {
            IList<Entity.OthProce> listothproce = new BLL.OthProce().GetListArray();
            // Resizes the sheet to 10 rows more than the record count, so 5 records give 15 rows,
            // with data in rows 2 to 6.
            fpSpread1.Sheets[k].RowCount = listothproce.Count + 10;
            int mm1 = 3;
            for (int i = 0; i < listothproce.Count; i++)
            {

                // mm1 starts at 3 and the row is mm1 - 1, so the first record lands in row 2.
                fpSpread1.Sheets[k].Cells[mm1 - 1, 0].Text = listothproce[i].ProName;
                fpSpread1.Sheets[k].Cells[mm1 - 1, 1].Text = listothproce[i].ProClass;


                fpSpread1.Sheets[k].Cells[mm1 - 1, 2].Text = listothproce[i].ProAdd.ToString("0.00");
                fpSpread1.Sheets[k].Cells[mm1 - 1, 3].Text = listothproce[i].ProDec.ToString("0.00");
                mm1++;

            }

        }

        /// <summary>
        /// Writes six consecutive years into rows 7 to 12 of column 2, ending at the year in v403.
        /// Example: 10 gives 5, 6, 7, 8, 9, 10.
        /// </summary>
        private void Zxyt(int i)
        {
            // v403 must convert to an integer, otherwise the conversion throws and the fill stops.
            int cyme = Convert.ToInt32(cominfor.v403);
            fpSpread1.Sheets[i].Cells[7, 2].Text = Convert.ToString(cyme - 5);
            fpSpread1.Sheets[i].Cells[8, 2].Text = Convert.ToString(cyme - 4);
            fpSpread1.Sheets[i].Cells[9, 2].Text = Convert.ToString(cyme - 3);
            fpSpread1.Sheets[i].Cells[10, 2].Text = Convert.ToString(cyme - 2);
            fpSpread1.Sheets[i].Cells[11, 2].Text = Convert.ToString(cyme - 1);
            fpSpread1.Sheets[i].Cells[12, 2].Text = Convert.ToString(cyme);
        }



        /// <summary>
        /// 高新技术企业优惠情况及明细表
        /// </summary>
        private void Gxjsqy(int i)
        {
            // Each value is fetched by its item code through a new GxjsqyYhmxb instance per call.
            try
            {
                fpSpread1.Sheets[i].Cells[3, 3].Text = new BLL.GxjsqyYhmxb().GetStr("A2001");
                fpSpread1.Sheets[i].Cells[3, 5].Text = new BLL.GxjsqyYhmxb().GetStr("A2004");
                fpSpread1.Sheets[i].Cells[5, 3].Text = new BLL.GxjsqyYhmxb().GetStr("A2002");
                // Yes/no box template: "是" ticks the yes box; any other stored value, including
                // empty, ticks no.
                string value = "是□     否□";
                if (new BLL.GxjsqyYhmxb().GetStr("A2005") == "是")
                {
                    fpSpread1.Sheets[i].Cells[5, 5].Text = value.Replace("是□", "是√");
                }
                else
                {
                    fpSpread1.Sheets[i].Cells[5, 5].Text = value.Replace("否□", "否√");
                }

                if (new BLL.GxjsqyYhmxb().GetStr("A2003") == "是")
                {
                    fpSpread1.Sheets[i].Cells[8, 3].Text = value.Replace("是□", "是√");
                }
                else
                {
                    fpSpread1.Sheets[i].Cells[8, 3].Text = value.Replace("否□", "否√");
                }

                if (new BLL.GxjsqyYhmxb().GetStr("A2006") == "是")
                {
                    fpSpread1.Sheets[i].Cells[8, 5].Text = value.Replace("是□", "是√");
                }
                else
                {
                    fpSpread1.Sheets[i].Cells[8, 5].Text = value.Replace("否□", "否√");
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 软件、集成电路企业优惠明细表
        /// </summary>
        private void Rjjcdl(int i)
        {
            try
            {
                // Seven stored answers copied into fixed cells by item code, with no tick-box
                // handling.
                fpSpread1.Sheets[i].Cells[3, 3].Text = new BLL.RjjcdlYhmxb().GetStr("A2001");
                fpSpread1.Sheets[i].Cells[3, 5].Text = new BLL.RjjcdlYhmxb().GetStr("A2004");
                fpSpread1.Sheets[i].Cells[4, 3].Text = new BLL.RjjcdlYhmxb().GetStr("A2002");
                fpSpread1.Sheets[i].Cells[4, 5].Text = new BLL.RjjcdlYhmxb().GetStr("A2005");
                fpSpread1.Sheets[i].Cells[5, 3].Text = new BLL.RjjcdlYhmxb().GetStr("A2003");
                fpSpread1.Sheets[i].Cells[5, 5].Text = new BLL.RjjcdlYhmxb().GetStr("A2006");
                fpSpread1.Sheets[i].Cells[7, 3].Text = new BLL.RjjcdlYhmxb().GetStr("A2007");
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 综合利用资源生产产品公共收入优惠明细表
        /// </summary>
        /// <param name="i"></param>
        private void Zhlyzy(int i)
        {

            // Product rows start at row 9.
            int rebeg = 9;
            var zhlyzyList = new BLL.ZhlyzrYhmxb().GetListArray();
            // With more than 9 products, Count - 3 bordered text rows are inserted at row 9.
            // Example: 12 products insert 9 rows. With 9 or fewer, the template rows are used.
            if (zhlyzyList.Count > 9)
            {
                for (int j = 0; j < zhlyzyList.Count - 3; j++)
                {
                    fpSpread1.Sheets[i].Rows.Add(rebeg, 1);
                    fpSpread1.Sheets[i].Rows[rebeg].Font = new System.Drawing.Font("宋体", 10);
                    for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                    {
                        var iborder = new FarPoint.Win.ComplexBorder(
                                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.ThinLine, Color.Black));
                        fpSpread1.Sheets[i].Cells[rebeg, col].Border = iborder;
                        fpSpread1.Sheets[i].Cells[rebeg, col].CellType = ctc;
                    }
                }
            }
            // Column 0 gets a 1-based serial number; certificate dates are written as yyyy-MM-dd,
            // and ratios and amounts to two decimals.
            for (int j = 0; j < zhlyzyList.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[rebeg + j, 0].Text = (j + 1).ToString();
                fpSpread1.Sheets[i].Cells[rebeg + j, 1].Text = zhlyzyList[j].cpmc;
                fpSpread1.Sheets[i].Cells[rebeg + j, 2].Text = zhlyzyList[j].rdzsQdsj.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[rebeg + j, 3].Text = zhlyzyList[j].rdzsYxq.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[rebeg + j, 4].Text = zhlyzyList[j].rdzsBh;
                fpSpread1.Sheets[i].Cells[rebeg + j, 5].Text = zhlyzyList[j].yhmlLb;
                fpSpread1.Sheets[i].Cells[rebeg + j, 6].Text = zhlyzyList[j].zhlyzy;
                fpSpread1.Sheets[i].Cells[rebeg + j, 7].Text = zhlyzyList[j].zhlyBl.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 8].Text = zhlyzyList[j].yhmlBz;
                fpSpread1.Sheets[i].Cells[rebeg + j, 9].Text = zhlyzyList[j].zhlySrze.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 10].Text = zhlyzyList[j].zhlyJjsr.ToString("0.00");
            }
            fpSpread1.Sheets[i].Columns[9].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Columns[10].HorizontalAlignment = CellHorizontalAlignment.Right;
        }

        /// <summary>
        /// 捐赠支出纳税调整明细表
        /// </summary>
        /// <param name="i"></param>
        private void JzzcNstzmxb(int i)
        {
            // Donation rows start at row 5. Only the recipient and the two amounts in columns 2
            // and 6 are written; the other columns keep the template content.
            int beg = 5;
            var jzzmList = new BLL.JzzcNstzmxb().GetListArray();

            // With more than 19 donations, Count - 3 bordered text rows are inserted at row 5.
            // Example: 22 donations insert 19 rows.
            if (jzzmList.Count > 19)
            {
                for (int j = 0; j < jzzmList.Count - 3; j++)
                {
                    fpSpread1.Sheets[i].Rows.Add(beg, 1);
                    fpSpread1.Sheets[i].Rows[beg].Font = new System.Drawing.Font("宋体", 10);
                    for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                    {
                        var iborder = new FarPoint.Win.ComplexBorder(
                                new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.ThinLine, Color.Black));
                        fpSpread1.Sheets[i].Cells[beg, col].Border = iborder;
                        fpSpread1.Sheets[i].Cells[beg, col].CellType = ctc;
                    }
                }
            }
            // Each donation takes one row with a 1-based serial number in column 0.
            for (int j = 0; j < jzzmList.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[beg + j, 0].Text = (j + 1).ToString();
                fpSpread1.Sheets[i].Cells[beg + j, 1].Text = jzzmList[j].szdwmc;
                fpSpread1.Sheets[i].Cells[beg + j, 2].Text = jzzmList[j].gyZzje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 6].Text = jzzmList[j].fgyZzje.ToString("0.00");
            }
            fpSpread1.Sheets[i].Columns[1].HorizontalAlignment = CellHorizontalAlignment.Left;
            fpSpread1.Sheets[i].Columns[2].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Columns[6].HorizontalAlignment = CellHorizontalAlignment.Right;
        }

        /// <summary>
        /// 研究开发费用加计扣除优惠明细表
        /// </summary>
        /// <param name="i"></param>
        private void YffyjjkcYhmxb(int i)
        {
            // R&D expense rows start at row 16.
            int beg = 16;
            var jcList = new BLL.YffyjjkcYhmxb().GetListArray("");
            // With more than 9 records, Count - 3 bordered text rows are inserted at row 16.
            // Example: 10 records insert 7 rows.
            if (jcList.Count > 9)
            {
                if (jcList.Count > 3)
                {
                    for (int j = 0; j < jcList.Count - 3; j++)
                    {
                        fpSpread1.Sheets[i].Rows.Add(beg, 1);
                        fpSpread1.Sheets[i].Rows[beg].Font = new System.Drawing.Font("宋体", 10);
                        for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                        {
                            var iborder = new FarPoint.Win.ComplexBorder(
                                    new FarPoint.Win.ComplexBorderSide(
                                        FarPoint.Win.ComplexBorderSideStyle.ThinLine, Color.Black));
                            fpSpread1.Sheets[i].Cells[beg, col].Border = iborder;
                            fpSpread1.Sheets[i].Cells[beg, col].CellType = ctc;
                        }
                    }
                }
            }
            // Columns 1 to 19 take one record each: the item name, then eighteen amounts to two
            // decimals.
            for (int j = 0; j < jcList.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[beg + j, 1].Text = jcList[j].xm;
                fpSpread1.Sheets[i].Cells[beg + j, 2].Text = jcList[j].mxZjxhfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 3].Text = jcList[j].mxZzyyfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 4].Text = jcList[j].mxZjzlwhfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 5].Text = jcList[j].mxWxzctxfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 6].Text = jcList[j].mxCssdgzfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 7].Text = jcList[j].mxYfcgfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 8].Text = jcList[j].mxKtkffy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 9].Text = jcList[j].mxSjzdfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 10].Text = jcList[j].mxHjfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 11].Text = jcList[j].czxzjYfbf.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 12].Text = jcList[j].kjjkcFyhj.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 13].Text = jcList[j].fySyje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 14].Text = jcList[j].fyJjkcje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 15].Text = jcList[j].zbWxzcje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 16].Text = jcList[j].zbWxzctxje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 17].Text = jcList[j].zbYwxzctxje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 18].Text = jcList[j].zbWxzcjjtxje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[beg + j, 19].Text = jcList[j].jjkchjje.ToString("0.00");
            }
            // Right-aligns the amount columns 2 to 7 from row 16 to one row past the last record.
            fpSpread1.Sheets[i].Cells[beg, 2, beg + jcList.Count, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
        }

        /// <summary>
        /// 股息红利优惠明细表
        /// </summary>
        /// <param name="i"></param>
        private void Gxhlyhmxb(int i)
        {
            // Dividend rows are written from row 16 down without inserting rows, so more records
            // than the template has rows below row 16 spill past them.
            var fhGxhlmxbList = new BLL.FHGxhlmxb().GetListArray();
            int rebeg = 16;
            // The nullable amounts are read through .Value, so each of those fields must hold a
            // value for every record.
            for (int j = 0; j < fhGxhlmxbList.Count; j++)
            {
                fpSpread1.Sheets[i].Rows[rebeg + j].Font = new System.Drawing.Font("宋体", 10);
                fpSpread1.Sheets[i].Cells[rebeg + j, 1].Text = fhGxhlmxbList[j].Btzqy1;
                fpSpread1.Sheets[i].Cells[rebeg + j, 2].Text = fhGxhlmxbList[j].Tzxz2;
                fpSpread1.Sheets[i].Cells[rebeg + j, 3].Text = fhGxhlmxbList[j].Tzcb3.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 4].Text = fhGxhlmxbList[j].Tzbl4.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 5].Text = fhGxhlmxbList[j].Btz5;
                fpSpread1.Sheets[i].Cells[rebeg + j, 6].Text = fhGxhlmxbList[j].Btz6.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 7].Text = fhGxhlmxbList[j].Btq7.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 8].Text = fhGxhlmxbList[j].Btq8.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 9].Text = fhGxhlmxbList[j].Btq9.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 10].Text = fhGxhlmxbList[j].Ch10.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 11].Text = fhGxhlmxbList[j].Ch11.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 12].Text = fhGxhlmxbList[j].Ch12.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 13].Text = fhGxhlmxbList[j].Ch13.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 14].Text = fhGxhlmxbList[j].Ch14.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 15].Text = fhGxhlmxbList[j].Ch15.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[rebeg + j, 16].Text = fhGxhlmxbList[j].Ch16.Value.ToString("0.00");
            }
            // Formats columns 2 to 16 of the written rows as right-aligned text cells in 10-point
            // 宋体.
            fpSpread1.Sheets[i].Cells[rebeg, 2, rebeg + fhGxhlmxbList.Count, 16].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Cells[rebeg, 2, rebeg + fhGxhlmxbList.Count, 16].CellType = ctc;
            fpSpread1.Sheets[i].Cells[rebeg, 2, rebeg + fhGxhlmxbList.Count, 16].Font = new System.Drawing.Font("宋体", 10);
        }

        /// <summary>
        /// 弥补亏损明细表
        /// </summary>
        private void setkuisun(int i)
        {
            // Fills the loss carry-forward sheet: the six years ending at v403 in rows 7 to 12, a
            // derived column 5, and running totals in columns 10 to 12. It reads the amounts
            // readINI wrote there, so readINI must have run first.
            int cyme = Convert.ToInt32(cominfor.v403);
            fpSpread1.Sheets[i].Cells[7, 2].Text = Convert.ToString(cyme - 5);
            fpSpread1.Sheets[i].Cells[8, 2].Text = Convert.ToString(cyme - 4);
            fpSpread1.Sheets[i].Cells[9, 2].Text = Convert.ToString(cyme - 3);
            fpSpread1.Sheets[i].Cells[10, 2].Text = Convert.ToString(cyme - 2);
            fpSpread1.Sheets[i].Cells[11, 2].Text = Convert.ToString(cyme - 1);
            fpSpread1.Sheets[i].Cells[12, 2].Text = Convert.ToString(cyme);
            // j runs from 8 to 13 and every cell read uses row j - 1, so the loop works on rows 7
            // to 12.
            for (int j = 8; j <= 13; j++)
            {
                double kuisun = 0;
                double ysd = 0;
                double bdysd = 0;
                double bczd = 0;
                double qss = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 3].Text);
                double zwbqss = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 4].Text);
                double qssxje = 0;
                // Column 5 adds column 4 to a negative column 3 and otherwise copies column 4.
                // Example: -200 and 50 give -150.00; 300 and 50 give 50.00.
                if (qss < 0)
                {
                    qssxje = qss + zwbqss;
                }
                else
                {
                    qssxje = zwbqss;
                }
                fpSpread1.Sheets[i].Cells[j - 1, 5].Text = qssxje.ToString("0.00");
                // A "*" in columns 6 to 9 marks a cell that does not apply and counts as 0 in the
                // sum.
                if (fpSpread1.Sheets[i].Cells[j - 1, 6].Text != "*")
                {
                    kuisun = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 6].Text);
                }
                if (fpSpread1.Sheets[i].Cells[j - 1, 7].Text != "*")
                {
                    ysd = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 7].Text);
                }
                if (fpSpread1.Sheets[i].Cells[j - 1, 8].Text != "*")
                {
                    bdysd = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 8].Text);
                }
                if (fpSpread1.Sheets[i].Cells[j - 1, 9].Text != "*")
                {
                    bczd = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 9].Text);
                }
                // Column 10 receives the sum of columns 6 to 9 for rows 7 to 11; row 12 keeps its
                // template value.
                if (!(j == 13))
                {
                    double jze = kuisun + ysd + bdysd + bczd;
                    fpSpread1.Sheets[i].Cells[j - 1, 10].Text = jze.ToString("0.00");
                }
            }

            // Row 12 of column 11 becomes the sum of rows 7 to 11 of that column.
            double ljdbdysdk = Convert.ToDouble(fpSpread1.Sheets[i].Cells[7, 11].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[8, 11].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[9, 11].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[10, 11].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[11, 11].Text);
            fpSpread1.Sheets[i].Cells[12, 11].Text = ljdbdysdk.ToString("0.00");
            // Column 12 is summed one row lower: rows 8 to 12 into row 13.
            double ljdbcsdk = Convert.ToDouble(fpSpread1.Sheets[i].Cells[8, 12].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[9, 12].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[10, 12].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[11, 12].Text) +
                Convert.ToDouble(fpSpread1.Sheets[i].Cells[12, 12].Text);
            fpSpread1.Sheets[i].Cells[13, 12].Text = ljdbcsdk.ToString("0.00");
        }

        /// <summary>
        ///  资产损失类别
        /// </summary>
        /// <param name="i"></param>
        /// <param name="begrow"></param>
        /// <param name="code"></param>
        private void setzcss(int i, int begrow, string code)
        {
           
            // Fetches the asset loss rows whose EquClCode equals the given category code.
            var zcssList = zcssbll.GetListArray("EquClCode='" + code + "'");
            // The template holds three rows per category, so only Count - 3 bordered text rows are
            // inserted at begrow. Example: 5 rows insert 2.
            if (zcssList.Count > 3)
            {
                for (int j = 0; j < zcssList.Count - 3; j++)
                {
                    fpSpread1.Sheets[i].Rows.Add(begrow, 1);
                    fpSpread1.Sheets[i].Rows[begrow].Font = new System.Drawing.Font("宋体", 10);
                    for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                    {
                        var iborder = new FarPoint.Win.ComplexBorder(
                                new FarPoint.Win.ComplexBorderSide
                                (FarPoint.Win.ComplexBorderSideStyle.ThinLine, Color.Black));
                        fpSpread1.Sheets[i].Cells[begrow, col].Border = iborder;
                        fpSpread1.Sheets[i].Cells[begrow, col].CellType = ctc;
                    }
                }
            }
            // Rows are written from begrow down: the item name, then amounts to two decimals. The
            // nullable amounts are read through .Value.
            for (int j = 0; j < zcssList.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[begrow + j, 1].Text = zcssList[j].xm;
                fpSpread1.Sheets[i].Cells[begrow + j, 2].Text = zcssList[j].zzje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 3].Text = zcssList[j].czsr.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 4].Text = zcssList[j].pcsr.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 5].Text = zcssList[j].jsjc.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 6].Text = zcssList[j].ssje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 7].Text = zcssList[j].nstzje.Value.ToString("0.00");
            }

            // Right-aligns columns 2 to 7 from begrow to one row past the last item.
            fpSpread1.Sheets[i].Cells[begrow, 2, begrow + zcssList.Count, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
        }

        /// <summary>
        /// 设置主表数据
        /// </summary>
        private void MainBook()
        {
            try
            {
                // Cover sheet: tax period, taxpayer ID and name, today's date as signing and
                // filing date, and the accountant in charge.
                fpSpread1.Sheets[0].Cells[3, 0].Text = "税款所属期间：" + cominfor.CompanyBeginTime.ToString("yyyy-MM-dd") + "至"
                                                       + cominfor.CompanyEndTime.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[0].Cells[5, 0].Text = "        纳税人识别号：" + cominfor.v401.ToString();
                fpSpread1.Sheets[0].Cells[7, 0].Text = "        纳税人识名称：" + cominfor.v402.ToString();
                fpSpread1.Sheets[0].Cells[15, 6].CellType = ctc;
                fpSpread1.Sheets[0].Cells[15, 6].Text = DateTime.Now.ToString("yyyy年MM月dd日");
                fpSpread1.Sheets[0].Cells[22, 0].Text = "会计主管:" + cominfor.Kjzg.ToString();
                fpSpread1.Sheets[0].Cells[25, 0].CellType = ctc;
                fpSpread1.Sheets[0].Cells[25, 0].Text = "填表日期：" + DateTime.Now.ToString("yyyy年MM月dd日");
                if (!string.IsNullOrEmpty(cominfor.Jbr))
                {
                    fpSpread1.Sheets[0].Cells[22, 3].Text = "经办人：" + cominfor.Jbr;
                    fpSpread1.Sheets[0].Cells[24, 3].Text = cominfor.Jbrzyzjhm;
                    fpSpread1.Sheets[0].Cells[25, 3].Text = "代理申报日期:" + DateTime.Now.ToString("yyyy年MM月dd日");
                }
                // GetQyjcxx and readINI run while all template sheets still exist, because both
                // address sheets by fixed position (sheet 2, and sheet i for section i).
                GetQyjcxx();
                // readINI sets type, which the removal below and GetQysdsNdNssbb both rely on.
                readINI();
                if (Convert.ToDouble(type) == 1)
                {
                    // Sheets are removed from the highest index down, so each removal leaves the
                    // lower indexes still to be removed unchanged. Type 1 keeps sheets 4 and 6 of
                    // the four at positions 4 to 8 that are affected.
                    fpSpread1.Sheets.RemoveAt(8);
                    fpSpread1.Sheets.RemoveAt(7);
                    fpSpread1.Sheets.RemoveAt(5);
                }
                else if (Convert.ToDouble(type) == 2)
                {
                    // Type 2 removes sheets 8, 6 and 4, keeping 5 and 7.
                    fpSpread1.Sheets.RemoveAt(8);
                    fpSpread1.Sheets.RemoveAt(6);
                    fpSpread1.Sheets.RemoveAt(4);
                }
                else
                {
                    // Any other type removes sheets 4 to 7 and keeps sheet 8.
                    fpSpread1.Sheets.RemoveAt(7);
                    fpSpread1.Sheets.RemoveAt(6);
                    fpSpread1.Sheets.RemoveAt(5);
                    fpSpread1.Sheets.RemoveAt(4);
                }
                // Runs after readINI because it uses type and the tax item list that readINI
                // loaded.
                GetQysdsNdNssbb();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception with the same message and reaches
                // the message box in TaxReports_Load.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// 处理企业基础信息
        /// </summary>
        private void GetQyjcxx()
        {
            //申报类型填入：正常申报、更正申报、补充申报，至于是什么类型申报，根据数据库中填入的值而定，然后对应的项前面加入特殊字符
            if (cominfor.Sbfs == "0")
            {
                // Sbfs "0", "1" and "2" tick normal, corrected or supplementary filing in
                // different cells of row 2. Any other value leaves all three unticked.
                this.fpSpread1.Sheets[2].Cells[2, 0].Text = "正常申报√";
            }
            else if (cominfor.Sbfs == "1")
            {
                this.fpSpread1.Sheets[2].Cells[2, 3].Text = "更正申报√";
            }
            else if (cominfor.Sbfs == "2")
            {
                this.fpSpread1.Sheets[2].Cells[2, 6].Text = "补充申报√";
            }

            // Tick-box template for the head office question; v101 chooses the box to tick by text
            // replacement.
            string value = "是（总机构□      按比例缴纳总机构□ ）  否□";
            // v101 "0" and "3" both tick "否"; a value outside 0 to 3 leaves the cell unchanged.
            if (cominfor.v101 == "0")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = value.Replace("否□", "否√");
            }
            else if (cominfor.v101 == "1")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = value.Replace("（总机构□", "（总机构√");
            }
            else if (cominfor.v101 == "2")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = value.Replace("按比例缴纳总机构□", "按比例缴纳总机构√");
            }
            else if (cominfor.v101 == "3")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = value.Replace("否□", "否√");
            }
            this.fpSpread1.Sheets[2].Cells[5, 2].Text = cominfor.v102.ToString();
            this.fpSpread1.Sheets[2].Cells[7, 2].Text = cominfor.v103.ToString();
            this.fpSpread1.Sheets[2].Cells[9, 2].Text = cominfor.v104.ToString();
            this.fpSpread1.Sheets[2].Cells[10, 2].Text = cominfor.v105.ToString();

            // These cells already hold □-separated option lists in the template; taxExit rewrites
            // them with the option chosen by the company value ticked.
            this.fpSpread1.Sheets[2].Cells[5, 6].Text = taxExit(this.fpSpread1.Sheets[2].Cells[5, 6].Text, cominfor.v106.ToString());
            this.fpSpread1.Sheets[2].Cells[7, 6].Text = taxExit(this.fpSpread1.Sheets[2].Cells[7, 6].Text, cominfor.v107.ToString());
            this.fpSpread1.Sheets[2].Cells[9, 6].Text = taxExit(this.fpSpread1.Sheets[2].Cells[9, 6].Text, cominfor.v108.ToString());
            this.fpSpread1.Sheets[2].Cells[10, 6].Text = taxExit(this.fpSpread1.Sheets[2].Cells[10, 6].Text, cominfor.v109.ToString());
            this.fpSpread1.Sheets[2].Cells[12, 2].Text = taxExit(this.fpSpread1.Sheets[2].Cells[12, 2].Text, cominfor.v201.ToString());
            this.fpSpread1.Sheets[2].Cells[21, 2].Text = cominfor.v202.ToString();
            this.fpSpread1.Sheets[2].Cells[21, 6].Text = cominfor.v203.ToString();
            this.fpSpread1.Sheets[2].Cells[22, 2].Text = taxExit(this.fpSpread1.Sheets[2].Cells[22, 2].Text, cominfor.v204.ToString());
            this.fpSpread1.Sheets[2].Cells[22, 6].Text = taxExit(this.fpSpread1.Sheets[2].Cells[22, 6].Text, cominfor.v205.ToString());
            this.fpSpread1.Sheets[2].Cells[24, 2].Text = taxExit(this.fpSpread1.Sheets[2].Cells[24, 2].Text, cominfor.v206.ToString());
            this.fpSpread1.Sheets[2].Cells[25, 2].Text = taxExit(this.fpSpread1.Sheets[2].Cells[25, 2].Text, cominfor.v207.ToString());
            this.fpSpread1.Sheets[2].Cells[27, 2].Text = taxExit(this.fpSpread1.Sheets[2].Cells[27, 2].Text, cominfor.v208.ToString());
            this.fpSpread1.Sheets[2].Cells[28, 2].Text = taxExit(this.fpSpread1.Sheets[2].Cells[28, 2].Text, cominfor.v209.ToString());

        }

        /// <summary>
        /// 入核算方式 汇总纳税处理
        /// </summary>
        /// <param name="celltxt">要替换的格子内容</param>
        /// <param name="comtxt">传过来选项</param>
        /// <returns></returns>
        private string taxExit(string celltxt, string comtxt)
        {
            // Rebuilds a tick-box cell. The text is split on '□'; each non-blank piece is an
            // option numbered by its split position, and the option whose number equals comtxt
            // gets "√" while the rest keep "□". Example: "A□B□C□" with comtxt "2" gives "A□B□C√".
            string celltxtall = "";


            // Split keeps empty and whitespace-only pieces, such as the one after a trailing '□';
            // the check below drops them, so they add no box to the result.
            string[] s = celltxt.Split('□');

            for (int i = 0; i < s.Length; i++)
            {
                // Blank pieces are skipped but still take up a position number, so options keep
                // their original split positions.
                if (!string.IsNullOrEmpty(s[i].Trim()))
                {
                    var index = i;
                    // Lists containing "企业会计准则" are numbered from 1 instead of 0.
                    if (celltxt.Contains("企业会计准则"))
                    {
                        index = i + 1;
                    }
                    // comtxt + "#" containing index + "#" is only a pre-check; the exact
                    // comparison below decides. For example, comtxt "12" passes for index 2 but
                    // does not tick it.
                    if ((comtxt + "#").Contains(index + "#"))
                    {
                        if (comtxt.ToString() == index.ToString()) //响应相应的
                            celltxtall = celltxtall + s[i] + "√";
                        else
                            celltxtall = celltxtall + s[i] + "□";
                    }
                    else
                    {
                        celltxtall = celltxtall + s[i] + "□";
                    }
                }

            }

            // Returns the rebuilt text; a cell without '□' comes back as its own text, or empty if
            // it was blank.
            return celltxtall;
        }

        /// <summary>
        /// 获取企业所得年度申报表
        /// </summary>
        private void GetQysdsNdNssbb()
        {
            // Marks each form listed on sheet 1 as filled or not, both on the sheet and in the
            // Ndnssbb table.
            List<string> listsql = new List<string>();
            #region 年度纳税申报表
            // Rows 5 to 43 of sheet 1 hold one form code each in column 0.
            for (int i = 5; i < 44; i++)
            {
                string sql = "";
                string bdbh = this.fpSpread1.Sheets[1].Cells[i, 0].Text.Trim();
                // A form counts as filled when the absolute values of its mapped tax items add up
                // to more than zero.
                decimal sf = this.ReadINI1(bdbh);
                // The main schedules for the company type are marked filled whatever their
                // amounts: types 1 and 2 each have two, and type 3 has one.
                if (type == "1" && (bdbh == "A101010" || bdbh == "A102010"))
                {
                    sf = 1;
                }
                else if (type == "2" && (bdbh == "A101020" || bdbh == "A102020"))
                {
                    sf = 1;
                }
                else if (type == "3" && bdbh == "A103000")
                {
                    sf = 1;
                }
                // Filled forms get "√" in column 2 and "×" in column 3; the rest get empty boxes
                // in both. Both cases set btb to 0.
                if (sf > 0)
                {
                    sql = " update Ndnssbb set [tb] = 1,[btb] = 0 where bdbh='" + bdbh.Replace("'", "''") + "' ";
                    this.fpSpread1.Sheets[1].Cells[i, 2].Text = "√";//is tb
                    this.fpSpread1.Sheets[1].Cells[i, 3].Text = "×";//isbutb
                }
                else
                {
                    sql = " update Ndnssbb set [tb] = 0,[btb] = 0 where bdbh='" + bdbh.Replace("'", "''") + "' ";
                    this.fpSpread1.Sheets[1].Cells[i, 2].Text = "□";//is tb
                    this.fpSpread1.Sheets[1].Cells[i, 3].Text = "□";//isbutb
                }
                // A106000 is marked filled in every case, overriding the result above.
                if (bdbh == "A106000")
                {
                    sql = " update Ndnssbb set [tb] = 1,[btb] = 0 where bdbh='" + bdbh.Replace("'", "''") + "' ";
                    this.fpSpread1.Sheets[1].Cells[i, 2].Text = "√";//is tb
                    this.fpSpread1.Sheets[1].Cells[i, 3].Text = "×";//isbutb
                }
                // One update per row is collected, and all are sent together after the loop.
                listsql.Add(sql);
            }

            // UpdateNdnssbbState applies the collected statements to the Ndnssbb table.
            BLL.CompanyInformation companyinfor = new BLL.CompanyInformation();
            companyinfor.UpdateNdnssbbState(listsql);
            #endregion
        }

        /// <param name="bdbh">表单编号</param>
        /// <returns></returns>
        private decimal ReadINI1(string bdbh)
        {
            // Sums the absolute values of the tax items mapped in every INI section whose name
            // contains the form code. Example: mapped items of -100 and 40 give 140. It needs
            // listtaxitem, which is loaded by readINI.
            decimal xse = 0;
            System.Collections.Specialized.StringCollection keys = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection sv = new System.Collections.Specialized.NameValueCollection();
            // Item codes in this list never count toward the total; the test is a substring match
            // on the whole string.
            string quyu2 =
                   "31910#32030#32150#32270#32390#32510#18450#31560#30950#18550#30990#31560#32520#26740#26850#26960#27070#27180#27290#27300#27320";
            // A section matches by substring, so a code contained in several section names sums
            // all of them.
            for (int i = 0; i < SectionList.Count; i++)
            {
                if (SectionList[i].Contains(bdbh))
                {
                    Inifiles.ReadSection(SectionList[i], keys);
                    Inifiles.ReadSectionValues(SectionList[i], sv);
                    // keys and sv are read in parallel by position, so the values must come in the
                    // same order and number as the keys.
                    for (int a = 0; a < keys.Count; a++)
                    {
                        var value = sv[a];
                        // Only values that are five characters long are treated as item codes; "*"
                        // and other markers are skipped.
                        if (value.Length != 5)
                            continue;
                        if (quyu2.Contains(value))
                            continue;
                        // The first tax item with a matching XMCode is used; a code with no item
                        // or a null value adds nothing.
                        var tt = listtaxitem.FindAll(model => model.XMCode == value);
                        if (tt.Count <= 0)
                            continue;
                        if (tt[0].ValueItem == null) continue;
                        if (tt[0].ValueItem > 0)
                        {
                            xse += Math.Abs(tt[0].ValueItem.Value);
                        }
                        else
                        {
                            xse += Math.Abs(tt[0].ValueItem.Value);
                        }
                    }
                }
            }
            // When v101 is "0", every A109 form sums to 0 and so is marked unfilled, unless type
            // forces it.
            if (cominfor.v101 == "0" && bdbh.Contains("A109"))
            {
                xse = 0;
            }
            return xse;
        }
        private void taxInfo()
        {

        }

        private void GetGdqyh()
        {

        }


        /// <summary>
        /// Company type code as text, "0" until readINI loads it from GetComType.
        /// </summary>
        private string type = "0";
        private void setjwsd()
        {

        }

        /// <summary>
        /// Fills an overseas income sheet from jwdt. Every cell with a non-empty note names the
        /// jwdt column to read, and that column's values are written down the same sheet column,
        /// one per data row, starting at begrow.
        /// </summary>
        private void jwsdbb(DataTable jwdt, int i, int begrow)
        {
            // With more than 9 data rows, Count - 9 bordered rows are inserted at row 14 of this
            // sheet, regardless of begrow. Example: 12 rows insert 3.
            if (jwdt.Rows.Count > 9)
            {
                for (int j = 0; j < jwdt.Rows.Count - 9; j++)
                {
                    fpSpread1.Sheets[i].Rows.Add(14, 1);
                    fpSpread1.Sheets[i].Rows[14].Font = new System.Drawing.Font("宋体", 10);
                    for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                    {
                        var iborder = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.ThinLine, Color.Black));
                        fpSpread1.Sheets[i].Cells[14, col].Border = iborder;
                    }
                }
            }

            // Scans every cell of the sheet, so notes anywhere, including in the inserted rows,
            // trigger a fill.
            for (int j = 0; j < fpSpread1.Sheets[i].Rows.Count; j++)
            {
                for (int c = 0; c < fpSpread1.Sheets[i].Columns.Count; c++)
                {
                    int n = begrow;
                    // n restarts at begrow for each noted cell, so each noted column is filled
                    // from the same first row.
                    if (fpSpread1.Sheets[i].Cells[j, c].Note != null && !string.IsNullOrEmpty(fpSpread1.Sheets[i].Cells[j, c].Note.ToString()))
                    {
                        // Newlines in the note are removed before it is used as the column name.
                        var Note = fpSpread1.Sheets[i].Cells[j, c].Note.ToString().Replace("\n", "");
                        for (int r = 0; r < jwdt.Rows.Count; r++)
                        {
                            // The format follows the type of the jwdt column at the same index as
                            // the sheet column, while the value comes from the column named by the
                            // note. The two layouts must therefore line up by position.
                            if (jwdt.Columns[c].DataType == typeof(string))
                            {
                                fpSpread1.Sheets[i].Cells[n, c].Text = jwdt.Rows[r][Note].ToString();
                                fpSpread1.Sheets[i].Cells[n, c].HorizontalAlignment = CellHorizontalAlignment.Left;
                            }
                            else if (jwdt.Columns[c].DataType == typeof(decimal))
                            {
                                fpSpread1.Sheets[i].Cells[n, c].Text = Convert.ToDecimal(jwdt.Rows[r][Note].ToString()).ToString("0.00");
                                fpSpread1.Sheets[i].Cells[n, c].HorizontalAlignment = CellHorizontalAlignment.Right;
                            }
                            // n advances for every data row, even one whose column type is neither
                            // string nor decimal and so writes nothing.
                            n = n + 1;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Tax items loaded by readINI for type "0" and for the company's own type; ReadINI1 and
        /// the cell fill look items up here by XMCode.
        /// </summary>
        List<Entity.TaxItem> listtaxitem;

        /// <summary>           
        /// 读取申报接口的数据，填入纳税申报的表中（注意项目代码作为key）
        /// </summary>
        private void readINI()
        {
            try
            {
                // Sets type from the company's v201 code; MainBook and GetQysdsNdNssbb read it
                // afterwards.
                var comtypecode = new BLL.CompanyInformation().GetModel().v201;
                type = new BLL.CompanyInformation().GetComType(comtypecode.ToString());
                // Loads tax items whose Freedom2 is '0' or equals the company type; quotes in type
                // are doubled.
                string where = "(Freedom2='0'or Freedom2='" + (type ?? "").Replace("'", "''") + "')";
                listtaxitem = new BLL.TaxItem().GetListArrayAll(where);

                System.Collections.Specialized.StringCollection keys = new System.Collections.Specialized.StringCollection();
                System.Collections.Specialized.NameValueCollection sv = new System.Collections.Specialized.NameValueCollection();
                // Company properties read by reflection for the basic information sheet, matched
                // by name against INI values.
                PropertyInfo[] proper = cominfor.GetType().GetProperties();

                // Section i of the INI file fills sheet i, so this has to run before MainBook
                // removes any sheet.
                for (int i = 0; i < SectionList.Count; i++)
                {
                    // A section named 《结束》 ends the mapping; the sheets after it are not resized
                    // or filled here.
                    if (SectionList[i] == "《结束》")
                    {
                        break;
                    }
                    // Each mapped sheet is set to 70 rows and 23 columns, matching the ranges up
                    // to (69,22) that receive the text cell type below.
                    fpSpread1.Sheets[i].RowCount = 70;
                    fpSpread1.Sheets[i].ColumnCount = 23;
                    // The first data row and column of the text cell type range depend on the
                    // form, found by section name; the basic information sheet keeps its template
                    // cell types.
                    if (SectionList[i].Contains("《投资收益纳税调整明细表》")
                        || SectionList[i].Contains("《专项用途财政性资金纳税调整明细表》")
                        || SectionList[i].Contains("《资产折旧、摊销情况及纳税调整明细表》")
                        || SectionList[i].Contains("《资产折旧、摊销情况及纳税调整明细表》")
                        || SectionList[i].Contains("《综合利用资源生产产品取得的收入优惠明细表》")
                        || SectionList[i].Contains("《综合利用资源生产产品取得的收入优惠明细表》"))
                    {
                        //与备查一致 A104000，A105020，A105030，A105050，A107012
                        fpSpread1.Sheets[i].Cells[6, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("软件、集成电路") ||
                        SectionList[i].Contains("《税额抵免优惠明细表》"))
                    {
                        //与备查一致 A107040, A107050
                        fpSpread1.Sheets[i].Cells[5, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("捐赠支出纳税调整"))
                    {
                        //与备查一致 A105060
                        fpSpread1.Sheets[i].Cells[6, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("《固定资产加速折旧、扣除明细表》"))
                    {
                        //与备查一致 A105081_1 A105081_TJ.MXB
                        fpSpread1.Sheets[i].Cells[9, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("跨年度结转抵免境外"))
                    {
                        //与备查一致 A108040
                        fpSpread1.Sheets[i].Cells[7, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("境外"))
                    {
                        //与备查一致 A108020
                        fpSpread1.Sheets[i].Cells[11, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("《中华人民共和国企业所得税年度纳税申报表（A类）》"))
                    {
                        //与备查一致 A105060
                        fpSpread1.Sheets[i].Cells[3, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("《股息红利优惠明细表》") ||
                        SectionList[i].Contains("《研发费用加计扣除优惠明细表》"))
                    {
                        //与备查一致 A107011A107041A107042
                        fpSpread1.Sheets[i].Cells[15, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[i].Contains("《高新技术企业优惠情况及明细表》"))
                    {
                        //与备查一致 A107041
                        fpSpread1.Sheets[i].Cells[9, 3, 69, 22].CellType = ctc;
                    }
                    else if (!SectionList[i].Contains("《企业基础信息表》"))
                    {
                        //与备查一致 A100000,A101010,
                        //A9002,A10002,A103000,A102020,A1060,A105080,A107030
                        fpSpread1.Sheets[i].Cells[3, 2, 69, 22].CellType = ctc;

                    }
                    // INI keys are one-based "row,column" pairs; the values are item codes,
                    // property names or "*".
                    Inifiles.ReadSection(SectionList[i], keys);
                    Inifiles.ReadSectionValues(SectionList[i], sv);
                    double d = 0;
                    // The section at position 2 is the basic information sheet: values there are
                    // property names of the company record, not item codes.
                    if (i == 2)// 企业基础信息表有特殊处理
                    {
                        foreach (var item in proper)
                        {
                            for (var a = 0; a < keys.Count; a++)
                            {
                                // For each property, the matching keys are found by comparing the
                                // value with the property name; properties with a null value are
                                // skipped.
                                string fx = keys[a]; //行，列的数值
                                string key2 = sv[a];  //字段名
                                string[] param;
                                param = fx.Split(new char[] { ',' });

                                // Keys are one-based, so "34,7" addresses row 33, column 6.
                                int hang = Convert.ToInt32(param[0]) - 1;
                                int lie = Convert.ToInt32(param[1]) - 1;
                                if (item.Name == key2 && item.GetValue(cominfor, null) != null)
                                {
                                    // Ratio cells (column 6 of rows 33 to 37, column 5 of rows 41
                                    // to 45) are stored as fractions and shown as percentages: 0.4
                                    // becomes "40.00%".
                                    if (((hang >= 33 && hang <= 37) && lie == 6) || ((hang >= 41 && hang <= 45) && lie == 5))//比例
                                    {
                                        fpSpread1.Sheets[i].Cells[hang, lie].Text = (Convert.ToDecimal(item.GetValue(cominfor, null)) * 100).ToString("0.00") + "%";
                                    }
                                    else if (((hang >= 33 && hang <= 37) && lie == 3) || ((hang >= 41 && hang <= 45) && lie == 1))//身份证或者类型
                                    {
                                        fpSpread1.Sheets[i].Cells[hang, lie].CellType = ctc;
                                        fpSpread1.Sheets[i].Cells[hang, lie].Text = item.GetValue(cominfor, null).ToString();
                                    }
                                    else
                                    {
                                        // Other cells show decimal properties with two decimals
                                        // and anything else by its ToString.
                                        if (item.PropertyType.Name == "Decimal")
                                        {
                                            fpSpread1.Sheets[i].Cells[hang, lie].Text = Convert.ToDecimal(item.GetValue(cominfor, null)).ToString("0.00");
                                        }
                                        else
                                        {
                                            fpSpread1.Sheets[i].Cells[hang, lie].Text = item.GetValue(cominfor, null).ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (SectionList[i].Contains("A105080"))
                    {

                        //折旧
                        for (var a = 0; a < keys.Count; a++)
                        {
                            // Depreciation sheet: a value of "*" leaves the template cell as it
                            // is.
                            string jh = keys[a]; //行，列的数值
                            // Trimmed before the check, so a value such as " * " is skipped as
                            // well.
                            if (sv[a].Trim() == "*")
                                continue;
                            string[] param;
                            param = jh.Split(new char[] { ',' });
                            int hang = Convert.ToInt32(param[0]) - 1;
                            int lie = Convert.ToInt32(param[1]) - 1;
                            // Except for column 11, cells take the first tax item with a matching
                            // code; no match, or a null value, gives 0.00.
                            if (lie != 11)
                            {
                                d = 0;
                                for (int j = 0; j < listtaxitem.Count; j++)
                                {
                                    if (listtaxitem[j].XMCode == sv[a])
                                    {
                                        d = Convert.ToDouble(listtaxitem[j].ValueItem);
                                        break;
                                    }
                                }
                                fpSpread1.Sheets[i].Cells[hang, lie].HorizontalAlignment = CellHorizontalAlignment.Right;
                                fpSpread1.Sheets[i].Cells[hang, lie].Font = new System.Drawing.Font("宋体", 10);
                                fpSpread1.Sheets[i].Cells[hang, lie].Text = d.ToString("0.00");
                            }
                            else
                            {
                                // Column 11 (twelfth one-based) shows the largest Nstzyy among
                                // EquBook rows of the asset class named by the value; quotes in
                                // the value are doubled for the filter.
                                var tab = new BLL.EquBook().GetList().Tables[0];
                                var result = tab.Compute("max(Nstzyy)", "EquClCode='" + sv[a].Replace("'", "''") + "'");
                                if (result != null)
                                {
                                    fpSpread1.Sheets[i].Cells[hang, lie].HorizontalAlignment = CellHorizontalAlignment.Left;
                                    fpSpread1.Sheets[i].Cells[hang, lie].Font = new System.Drawing.Font("宋体", 10);
                                    fpSpread1.Sheets[i].Cells[hang, lie].Text = result.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Every other section: each key cell takes the first tax item whose code
                        // equals its value, written right-aligned with two decimals.
                        for (var a = 0; a < keys.Count; a++)
                        {
                            string jh = keys[a]; //行，列的数值
                            if (sv[a].Trim() == "*")
                            {
                                continue;
                            }
                            string[] param;
                            param = jh.Split(new char[] { ',' });
                            int hang = Convert.ToInt32(param[0]) - 1;
                            int lie = Convert.ToInt32(param[1]) - 1;
                            // hastax resets d to 0 when no item matches, so a previous cell's
                            // amount is never carried over.
                            bool hastax = false;
                            for (int j = 0; j < listtaxitem.Count; j++)
                            {
                                if (listtaxitem[j].XMCode == sv[a])
                                {
                                    d = Convert.ToDouble(listtaxitem[j].ValueItem);
                                    hastax = true;
                                    break;
                                }
                            }
                            if (!hastax) d = 0.00;

                            fpSpread1.Sheets[i].Cells[hang, lie].HorizontalAlignment = CellHorizontalAlignment.Right;
                            fpSpread1.Sheets[i].Cells[hang, lie].Font = new System.Drawing.Font("宋体", 10);
                            fpSpread1.Sheets[i].Cells[hang, lie].Text = d.ToString("0.00");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        #region 提示
        private void fpSpread1_CellClick(object sender, CellClickEventArgs e)
        {
        }
        #endregion

        private void mozPane1_ItemClick(object sender, MozItemClickEventArgs e)
        {

        }

        private void mozPane1_ItemClick_1(object sender, MozItemClickEventArgs e)
        {

        }


        /// <summary>
        /// 右侧树状图点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Parent nodes are expanded on click; the sheet lookup below runs for parents and
            // leaves alike.
            if (e.Node.Nodes.Count > 0)
            {
                e.Node.Expand();
            }
            var model = new BLL.CompanyInformation().GetModel();
            // Tree labels wrap names in 《》, which are stripped before matching against sheet
            // names.
            var text = e.Node.Text.Replace("《", "").Replace("》", "");
            // The first sheet whose name contains the label becomes active; if none matches, the
            // active sheet stays as it is.
            for (int i = 0; i < this.fpSpread1.Sheets.Count; i++)
            {
                if (this.fpSpread1.Sheets[i].SheetName.Contains(text))
                {
                    this.fpSpread1.ActiveSheetIndex = i;
                    break;
                }
            }
        }
    }
}
