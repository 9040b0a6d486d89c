/*
 * Builds a Windows form that opens a spreadsheet workbook of annual enterprise income tax return
 * schedules and fills it from business-layer data, INI cell mappings and company settings. On
 * load, setInfo opens the template and calls MainBook. MainBook fills the cover and
 * basic-information sheets, maps tax item values into cells through the INI sections, drops sheets
 * that do not apply to the company type, and marks which schedules are filed. setInfo then passes
 * each remaining sheet to a filler chosen by the sheet's name. After that, the sheets are
 * protected and Cybgnstzmxb builds a table of tax adjustments that the adjustment dialog shows.
 * The filler methods share state set in a fixed order: cominfor and SectionList come first, and
 * readINI then sets listtaxitem and type, which ReadINI1 and the sheet removal depend on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;
using System.Collections.Specialized;
using System.Collections.Generic;
using AppUI;
using Entity;
using System.Threading;
using System.IO;
using DALROTIA.TaxStar.SBZS.Report;
using System.Reflection;
using ETaxStarTaxGold3Client.Wrap;
using System.Linq;
using Utility;

namespace AppUI.Report
{
    /// <summary>
    /// Form that fills the return workbook held in fpSpread1. All filling runs once, from the Load
    /// handler, and the cell addresses used by every filler match that workbook's layout.
    /// </summary>
    public class TaxReportsG : BaseReportG
    {
        #region
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Company model loaded in TaxReports_Load. The fillers read it after that point, and they
        /// are only reached when it is non-null.
        /// </summary>
        private CompanyInformation cominfor;
        /// <summary>
        /// INI reader over ReportOutOption.ini. Each section name identifies a schedule, each key
        /// is a "row,column" cell address and each value is a tax item code or a company property
        /// name.
        /// </summary>
        private IniFiles Inifiles;
        /// <summary>
        /// Tax items filtered by company type. Set by readINI, and ReadINI1 depends on that call
        /// having run first.
        /// </summary>
        private List<TaxItem> listtaxitem;
        private string path = string.Empty;
        /// <summary>
        /// Section names read once in TaxReports_Load. readINI and ReadINI1 both walk this list.
        /// </summary>
        private StringCollection SectionList = new StringCollection();
        /// <summary>
        /// One text cell type instance, shared by every cell that must show its text as written
        /// rather than as a number.
        /// </summary>
        private CTextCellType ctc = new CTextCellType();
        /// <summary>
        /// Adjustment rows (sequence, item name, direction, amount) built by Cybgnstzmxb and handed
        /// by reference to the adjustment dialog.
        /// </summary>
        private System.Data.DataTable dtothproce = new System.Data.DataTable();
        private Thread beginInvokeThread;
        /// <summary>
        /// Company type code. It stays "0" until readINI replaces it with the value from
        /// GetComType, and it then decides which sheets MainBook removes and which schedules
        /// GetQysdsNdNssbb marks as filed.
        /// </summary>
        private string type = "0";
        /// <summary>
        /// Single business object reused by every setzcss call, one per asset category.
        /// </summary>
        private BLL.ZcssNatzmxb zcssbll = new BLL.ZcssNatzmxb();
        #endregion
        /// <summary>
        /// Sets up the filing report configuration when the form is constructed, before Load can
        /// run any filler.
        /// </summary>
        public TaxReportsG()
        {
            InitializeComponent();
            FilingReportTypeConfiguration.SetUp(new LocalFinanciaReportCommonOperatorWrap().GetMainFilingReportConfig());

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It loads the image lists from the TaxReports type's resources, wires the
        /// cell, item, node and Load handlers, and opens the form maximised.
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
            this.mozPane1.ItemColors.Background = System.Drawing.Color.FromArgb(230, 239, 246);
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
            // TaxReportsG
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

        #region
        /// <summary>
        /// Load entry point. It refreshes company tax items, opens the INI mapping, fills every
        /// sheet, protects the sheets and then derives the adjustment table. Any exception from the
        /// filling stops the remaining steps and is shown as a message box.
        /// </summary>
        private void TaxReports_Load(object sender, EventArgs e)
        {
            // In the designer there is no data to load, so every step below is skipped.
            if (DesignMode)
                return;
            // Runs before any company or tax item data is read, so every read below sees the state
            // it leaves behind.
            new BLL.CompanyInformation().TaxItemUpdate();
            path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportOutOption.ini");
            Inifiles = new IniFiles(path);
            // Adds a second ItemClick handler next to the one wired in InitializeComponent, so a
            // click runs both.
            this.mozPane1.ItemClick += new Pabo.MozBar.MozItemClickEventHandler(mozPane1_ItemClick);
            cominfor = new BLL.CompanyInformation().GetModel();
            // Without a company record the form stays as the template left it: no sections are
            // read and no sheet is filled.
            if (cominfor == null)
            {
                return;
            }
            // Must run before setInfo, because readINI and ReadINI1 iterate SectionList.
            Inifiles.ReadSections(SectionList);
            try
            {
                setInfo();
                // Protection is applied only after all filling, because the fillers write to cells
                // through code first.
                for (int i = 0; i < fpSpread1.Sheets.Count; i++)
                {
                    fpSpread1.Sheets[i].Protect = true;
                }               
                fpSpread1.BorderCollapse =  FarPoint.Win.Spread.BorderCollapse.Collapse ;
                // Runs last because its second pass reads the values that setInfo already wrote
                // into the A105000 sheet.
                Cybgnstzmxb();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds dtothproce in two passes that share one running sequence number. The first pass
        /// adds manual adjustments from OthProce; the second compares two amount columns of the
        /// A105000 sheet row by row. It adds columns, and DataTable throws on duplicate column
        /// names, so it may run only once per form instance.
        /// </summary>
        private void Cybgnstzmxb()
        {
            var dtothproce1 = new BLL.OthProce().GetListArray();
            dtothproce.Columns.Add("xh", typeof(int));
            dtothproce.Columns.Add("xmmc", typeof(string));
            dtothproce.Columns.Add("tzfx", typeof(string));
            dtothproce.Columns.Add("tze", typeof(decimal));
            // Keeps only records with a positive increase or decrease. One record can yield two
            // rows, an increase row and a decrease row.
            var dtothproce1Query = dtothproce1.FindAll(model => model.ProAdd > 0 || model.ProDec > 0);
            // Sequence number that continues from the first pass into the sheet pass, so xh
            // numbers every row once in insertion order.
            int i = 1;
            for (int k = 0; k < dtothproce1Query.Count; k++)
            {
                if (dtothproce1Query[k].ProAdd != 0)
                {
                    DataRow dr = dtothproce.NewRow();
                    dr["xh"] = i;
                    dr["xmmc"] = dtothproce1Query[k].ProName;
                    dr["tzfx"] = "调增";
                    dr["tze"] = dtothproce1Query[k].ProAdd.ToString("0.00") ;
                    dtothproce.Rows.Add(dr);
                    i++;
                }
                if (dtothproce1Query[k].ProDec != 0)
                {
                    DataRow dr = dtothproce.NewRow();
                    dr["xh"] = i;
                    dr["xmmc"] = dtothproce1Query[k].ProName;
                    dr["tzfx"] = "调减";
                    dr["tze"] = dtothproce1Query[k].ProDec.ToString("0.00");
                    dtothproce.Rows.Add(dr);
                    i++;
                }
            }
            
            // The sheet is found by name, so this pass works no matter how many sheets MainBook
            // removed before it.
            for (int h = 0; h < fpSpread1.Sheets.Count; h++)
            {
                if (fpSpread1.Sheets[h].SheetName.Contains("A105000"))
                { 
                    // Scans template rows 6 to 41. Column 1 is the item label, column 4 is
                    // compared against column 5.
                    for (int k= 6;k< 42;k++)
                    {
                        DataRow dr = dtothproce.NewRow();
                        // Skips empty labels and label rows containing "其他" or "项目", so only
                        // itemised rows produce adjustments.
                        if (fpSpread1.Sheets[h].Cells[k, 1].Value != null &&!fpSpread1.Sheets[h].Cells[k, 1].Value.ToString().Contains("其他") && !fpSpread1.Sheets[h].Cells[k, 1].Value.ToString().Contains("项目"))
                        {
                            string bytaxAmount = fpSpread1.Sheets[h].Cells[k, 4].Value.ToString();
                            decimal hcje = 0;
                            // Text that does not parse leaves the value at 0, so a blank cell
                            // counts as zero in the comparison.
                            decimal.TryParse(bytaxAmount,out hcje);
                            string jsje = fpSpread1.Sheets[h].Cells[k, 5].Value.ToString();
                            decimal jsjehc = 0;
                            decimal.TryParse(jsje, out jsjehc);
                            // Example: column 4 "100.00" and column 5 "150.00" give a decrease row
                            // (调减) with amount "50.00". The reverse gives an increase row (调增),
                            // and equal values add no row.
                            if (hcje < jsjehc)
                            {
                                dr["xh"] = i;
                                dr["xmmc"] = fpSpread1.Sheets[h].Cells[k, 1].Value.ToString();
                                dr["tzfx"] = "调减";
                                dr["tze"] = (jsjehc - hcje).ToString("0.00");
                                dtothproce.Rows.Add(dr);
                                i++;
                            }
                            else if (hcje > jsjehc)
                            {
                                dr["xh"] = i;
                                dr["xmmc"] = fpSpread1.Sheets[h].Cells[k, 1].Value.ToString();
                                dr["tzfx"] = "调增";
                                dr["tze"] = (hcje - jsjehc).ToString("0.00");
                                dtothproce.Rows.Add(dr);
                                i++;
                            }
                        }
                    }
                }
            }
        }

      
        protected override void bzHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = this.Text;
            saveFileDialog1.Filter = " *.xls|*.xls";
            saveFileDialog1.Title = "保存";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName.ToString();
                if (fileName.IndexOf(".xls") < 0)
                {
                    fileName = fileName + ".xls";
                }
                string addressName = fileName.Substring(0, fileName.LastIndexOf("\\"));
                MessageBox.Show("导出成功");
            }
        }

        /// <summary>
        /// Exports the whole workbook as .xls without row or column headers.
        /// </summary>
        protected override void toolStripLabel3_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = this.Text;
            saveFileDialog1.Filter = " *.xls|*.xls";
            saveFileDialog1.Title = "保存";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName.ToString();
                // The extension is appended only when ".xls" appears nowhere in the name, so a
                // name already containing it is kept as typed.
                if (fileName.IndexOf(".xls") < 0)
                {
                    fileName = fileName + ".xls";
                }
                string addressName = fileName.Substring(0, fileName.LastIndexOf("\\"));
                this.fpSpread1.SaveExcel(fileName, FarPoint.Win.Spread.Model.IncludeHeaders.None);
                MessageBox.Show("导出成功");
            }
        }
        /// <summary>
        /// Opens the adjustment dialog modally with the table Cybgnstzmxb built.
        /// </summary>
        protected override void toolStripLabel2_Click_1(object sender, EventArgs e)
        {
            AppUI.Prepay.DangerTs ds = new AppUI.Prepay.DangerTs();
            // Passes the same DataTable instance, not a copy, so the dialog sees the rows exactly
            // as built on load.
            ds.dtothproce = this.dtothproce;
            ds.ShowDialog();

        }

        /// <summary>
        /// Opens the same adjustment dialog as the toolbar label, passing null event arguments.
        /// </summary>
        protected override void xPanderPanel1_Click(object sender, EventArgs e)
        {
            this.toolStripLabel2_Click_1(this,null);
        }
        #endregion

        /// <summary>
        /// Loads the industry tree and the workbook template, runs MainBook, then fills each
        /// remaining sheet through a name-based dispatch. Because the dispatch matches by name, it
        /// still works after MainBook has removed sheets by index.
        /// </summary>
        private void setInfo()
        {
            BLL.zd_zlzjzl zl = new BLL.zd_zlzjzl();
            var corp = new BLL.CompanyInformation().GetModel();
            var taxpayercode = corp.v201;
            var comtype = new BLL.CompanyInformation().GetComType(taxpayercode.ToString());
            List<zd_zlzjzl> hyitems = zl.GetListArray(comtype);
            // Builds the navigation tree from industry items for the company's type.
            // treeList_NodeMouseClick later matches node text against sheet names.
            new BLL.zd_zlzjzl().tradeTree(hyitems, treeList);

            // The template is read from the Report folder next to the executable, and OpenExcel
            // replaces any sheets already loaded.
            string filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\YearReports.xls");
            fpSpread1.OpenExcel(filePath);
            fpSpread1.ActiveSheetIndex = 0;
            fpSpread1.TabStripInsertTab = false;
            fpSpread1.AllowCellOverflow = false;

            // MainBook must run right after the template opens: readINI maps INI sections to
            // sheets by position, which holds only before sheets are removed.
            MainBook();
            // Foreign income rows are loaded once and shared by all four A108 schedules.
            System.Data.DataTable jwdt = new BLL.JWSD().GetList("");
            for (int i = 0; i < fpSpread1.Sheets.Count; i++)
            {
                // A standalone check, outside the else-if chain below, so an A105050 sheet can
                // also match a later branch.
                if (fpSpread1.Sheets[i].SheetName.Contains ("A105050"))
                {
                    string yf = ((object)fpSpread1.Sheets[i].Cells[9, 3].Value).ToString();
                    // Only the exact stored text "0.03" is replaced, and every other value in that
                    // cell is left as it is.
                    if (yf == "0.03")
                    {
                        fpSpread1.Sheets[i].Cells[9, 3].Text = "0.025";
                    }
                }
                // Each sheet runs at most one branch of this chain, and the first name that
                // matches wins. The numbers passed to jwsdbb are the first data row of each
                // schedule.
                if (fpSpread1.Sheets[i].SheetName.Contains("A108000"))
                {
                    jwsdbb(jwdt, i, 12);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A108010"))
                {
                    jwsdbb(jwdt, i, 13);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A108020"))
                {
                    jwsdbb(jwdt, i, 12);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A108030"))
                {
                    jwsdbb(jwdt, i, 7);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A105091"))
                {
                    // Blocks are filled bottom-up (rows 21, 16, 11, 6). When setzcss inserts rows
                    // into a lower block, the start rows of the blocks above it do not shift.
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
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107041"))//高新技术企业
                {
                    Gxjsqy(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A107042"))//软件集成电路
                {
                    Rjjcdl(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A109010"))
                {
                    Hzfzjg(i);
                }
                else if (fpSpread1.Sheets[i].SheetName.Contains("A105081"))
                {
                    // Fixed-asset rows are fetched here as a DataTable, while GetQysdsNdNssbb
                    // fetches them again on its own.
                    DataTable dt = new BLL.GdzcJszj().GetList("").Tables[0];
                    Gdzcjszj(dt, i,4);
                }
            }
        }

        /// <summary>
        /// Fills every column of a sheet whose cell has a note. The note text, with newlines
        /// removed, names a column of dt, and one row is written per record below begrow.
        /// </summary>
        private void Gdzcjszj(System.Data.DataTable dt,int i,int begrow)
        {
            int p = dt.Rows.Count;
            for (int m = 0; m < fpSpread1.Sheets[i].Rows.Count; m++)
            {
                for (int j=0;j< fpSpread1.Sheets[i].Columns.Count; j++)
                {
                    if (fpSpread1.Sheets[i].Cells[m ,j].Note != null && !string.IsNullOrEmpty(fpSpread1.Sheets[i].Cells[m, j].Note.ToString()))
                    {
                        fpSpread1.Sheets[i].Cells[m, j].NoteIndicatorColor = System.Drawing.Color.White;
                        // Example with begrow 4: record 0 goes to row 5 and record 13 to row 18.
                        // At k 14 rows advances twice, so record 14 lands on row 20 and row 19
                        // stays untouched.
                        int rows = begrow;
                        for (int k = 0; k <p; k++)
                        {
                            rows++;
                            if (k == 14)
                                rows++;
                            // Only empty cells are written, so any value the template already has
                            // is kept.
                            if (fpSpread1.Sheets[i].Cells[rows, j].Value == null)
                            { 
                            string ch = fpSpread1.Sheets[i].Cells[begrow, j].Note.ToString().Replace("\n", "");
                            fpSpread1.Sheets[i].Cells[rows, j].Text = Convert.ToDecimal(dt.Rows[k][ch].ToString()).ToString("0.00");
                            fpSpread1.Sheets[i].Cells[rows, j].ForeColor = System.Drawing.Color.Black;
                            fpSpread1.Sheets[i].Cells[rows, j].HorizontalAlignment = CellHorizontalAlignment.Left;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the branch allocation schedule: the tax period header, the head office totals in
        /// row 5, then one row per branch from row 8.
        /// </summary>
        private void Hzfzjg(int h)
        {
            var corp = new BLL.CompanyInformation().GetModel();
            fpSpread1.Sheets[h].Cells[2, 0].Text = "税款所属期间：" + corp.CompanyBeginTime.ToString("yyyy-MM-dd") + "至" + corp.CompanyEndTime.ToString("yyyy-MM-dd");

            fpSpread1.Sheets[h].Cells[5, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
            fpSpread1.Sheets[h].Cells[5, 0].Value = corp.v401;
            fpSpread1.Sheets[h].Cells[5, 1, 5, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
            // The total comes from the calculation class for that item code. The other head office
            // cells are fixed fractions of it.
            decimal countnum = Convert.ToDecimal (new BLL.jsClass().result("33490"));
            fpSpread1.Sheets[h].Cells[5, 2].Value = Convert.ToDecimal(countnum).ToString("0.00");
            // Example: a total of 1000 writes 1000.00 in column 2, 250.00 in columns 3 and 5, and
            // 500.00 in column 7.
            fpSpread1.Sheets[h].Cells[5, 3].Value = (Convert.ToDecimal(countnum) * 25 / 100).ToString("0.00");
            fpSpread1.Sheets[h].Cells[5, 5].Value = (Convert.ToDecimal(countnum) * 25 / 100).ToString("0.00");
            fpSpread1.Sheets[h].Cells[5, 7].Value = (Convert.ToDecimal(countnum) * 5 / 10).ToString("0.00");
            int begrow = 8;
            List<Hzfzjgsdsfpb> jglist = new BLL.Hzfzjgsdsfpb().GetListArray("");
            // With more than 13 branches, Count minus 3 bordered text rows are inserted at row 8,
            // pushing the template rows below further down.
            if (jglist.Count > 13)
            {
                for (int m = 0; m < (jglist.Count - 3); m++)
                {
                    fpSpread1.Sheets[h].Rows.Add(begrow, 1);
                    fpSpread1.Sheets[h].Rows[begrow].Font = new System.Drawing.Font("宋体", 10);
                    for (int j = 0; j < fpSpread1.Sheets[h].Columns.Count; j++)
                    {
                        FarPoint.Win.ComplexBorder cb = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin, System.Drawing.Color.Black));
                        fpSpread1.Sheets[h].Cells[begrow, j].Border = cb;
                        fpSpread1.Sheets[h].Cells[begrow, j].CellType = ctc;
                    }
                }
            }
            // Branch i is written to row 8 + i, whether or not rows were inserted.
            for (int i = 0; i < jglist.Count; i++)
            {
                fpSpread1.Sheets[h].Cells[begrow + i, 1].Text = jglist[i].Fzjgnsrsbh;
                fpSpread1.Sheets[h].Cells[begrow + i, 2].Text = jglist[i].Fzjgmc;
                fpSpread1.Sheets[h].Cells[begrow + i, 3].Text = Convert.ToDecimal(jglist[i].Yysr).ToString("0.00");
                fpSpread1.Sheets[h].Cells[begrow + i, 4].Text = Convert.ToDecimal(jglist[i].Zgxc).ToString("0.00");
                fpSpread1.Sheets[h].Cells[begrow + i, 5].Text = Convert.ToDecimal(jglist[i].Zcze).ToString("0.00");
                // The stored ratio is a fraction; for example, 0.35 is shown as "35.00%".
                fpSpread1.Sheets[h].Cells[begrow + i, 6].Text = Convert.ToDecimal(jglist[i].Fpbl * 100).ToString("0.00") + "%";
                fpSpread1.Sheets[h].Cells[begrow + i, 7].Text = Convert.ToDecimal(jglist[i].Fpsdse).ToString("0.00");
            }
            // The alignment ranges run one row past the last branch, up to begrow + Count.
            fpSpread1.Sheets[h].Cells[begrow, 1, begrow + jglist.Count, 2].HorizontalAlignment = CellHorizontalAlignment.Left;
            fpSpread1.Sheets[h].Cells[begrow, 3, begrow + jglist.Count, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
        }
        /// <summary>
        /// Lists every OthProce record, not just the filtered ones Cybgnstzmxb uses, on the other
        /// adjustments sheet.
        /// </summary>
        private void GetOthproce(int k)
        {
            var dtothproce1 = new BLL.OthProce().GetListArray();
            // Sets the row count to the record count plus ten, so the sheet grows or shrinks to
            // fit the list.
            fpSpread1.Sheets[k].RowCount = dtothproce1.Count + 10;
            // Writes use row - 1, so the first record lands on row 2.
            int row = 2 + 1;
            for (int j = 0; j < dtothproce1.Count; j++)
            {
                fpSpread1.Sheets[k].Cells[row - 1, 0].Text = dtothproce1[j].ProName;
                fpSpread1.Sheets[k].Cells[row - 1, 1].Text = dtothproce1[j].ProClass;
                fpSpread1.Sheets[k].Cells[row - 1, 2].Text = dtothproce1[j].ProAdd.ToString("0.00");
                fpSpread1.Sheets[k].Cells[row - 1, 3].Text = dtothproce1[j].ProDec.ToString("0.00");
                row = row + 1;
            }
        }
        /// <summary>
        /// Writes six consecutive year labels ending at the company's year value.
        /// </summary>
        private void Zxyt(int i)
        {

            // Example: v403 "2020" fills rows 7 to 12 of column 2 with 2015 to 2020. Text that is
            // not an integer makes Convert.ToInt32 throw.
            int hz = Convert.ToInt32(cominfor.v403);
            fpSpread1.Sheets[i].Cells[7, 2].Text = Convert.ToString(hz - 5);
            fpSpread1.Sheets[i].Cells[8, 2].Text = Convert.ToString(hz - 4);
            fpSpread1.Sheets[i].Cells[9, 2].Text = Convert.ToString(hz - 3);
            fpSpread1.Sheets[i].Cells[10, 2].Text = Convert.ToString(hz - 2);
            fpSpread1.Sheets[i].Cells[11, 2].Text = Convert.ToString(hz-1 );
            fpSpread1.Sheets[i].Cells[12, 2].Text = Convert.ToString(hz);
        }
        
        /// <summary>
        /// Copies the high-tech enterprise values into fixed cells and turns yes/no answers into
        /// ticked check boxes.
        /// </summary>
        private void Gxjsqy(int i)//高新技术企业
        {
            try
            {
                fpSpread1.Sheets[i].Cells[3, 3].Text = new BLL.GxjsqyYhmxb().GetStr("A2001");
                fpSpread1.Sheets[i].Cells[3, 5].Text = new BLL.GxjsqyYhmxb().GetStr("A2004");
                fpSpread1.Sheets[i].Cells[5, 3].Text = new BLL.GxjsqyYhmxb().GetStr("A2002");
                // Check box template. Exactly one box gets a tick, and every answer other than
                // "是", including an empty one, ticks "否".
                string no = "是□     否□";
                if (new BLL.GxjsqyYhmxb().GetStr("A2005") == "是")
                    fpSpread1.Sheets[i].Cells[5, 5].Text = no.Replace("是□", "是√");
                else fpSpread1.Sheets[i].Cells[5, 5].Text = no.Replace("否□", "否√");

                if (new BLL.GxjsqyYhmxb().GetStr("A2003") == "是")
                    fpSpread1.Sheets[i].Cells[8, 3].Text = no.Replace("是□", "是√");
                else fpSpread1.Sheets[i].Cells[8, 3].Text = no.Replace("否□", "否√");

                if (new BLL.GxjsqyYhmxb().GetStr("A2006") == "是")
                    fpSpread1.Sheets[i].Cells[8, 5].Text = no.Replace("是□", "是√");
                else fpSpread1.Sheets[i].Cells[8, 5].Text = no.Replace("否□", "否√");
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace, so setInfo stops and Load
                // shows the message.
                throw;
            }
        }
        /// <summary>
        /// Copies software and integrated circuit answers into fixed cells as text, with no
        /// formatting.
        /// </summary>
        private void Rjjcdl(int i)
        {//软件集成电路
            try
            {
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
        /// Lists resource utilisation records from row 9, one row each, numbered from 1 in column
        /// 0.
        /// </summary>
        private void Zhlyzy(int i)//综合利用资源
        {
            int begrow = 9;
            List<ZhlyzrYhmxb> yhjn = new BLL.ZhlyzrYhmxb().GetListArray();
            // Extra rows (Count minus 3) are inserted only when there are more than 9 records, so
            // 4 to 9 records are written over the rows the template already has.
            if (yhjn.Count > 9)
            {
                for (int m = 0; m < (yhjn.Count - 3); m++)
                {
                    fpSpread1.Sheets[i].Rows.Add(begrow, 1);
                    fpSpread1.Sheets[i].Rows[begrow].Font = new System.Drawing.Font("宋体", 10);
                    for (int j = 0; j < fpSpread1.Sheets[i].Columns.Count; j++)
                    {
                        FarPoint.Win.ComplexBorder cb = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin, System.Drawing.Color.Black));
                        fpSpread1.Sheets[i].Cells[begrow, j].Border = cb;
                        fpSpread1.Sheets[i].Cells[begrow, j].CellType = ctc;
                    }
                }
            }
            // Dates are written as yyyy-MM-dd and amounts and ratios with two decimals.
            for (int j = 0; j < yhjn.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[begrow + j, 0].Text =(j+1).ToString();
                fpSpread1.Sheets[i].Cells[begrow + j, 1].Text =yhjn[j].cpmc;
                fpSpread1.Sheets[i].Cells[begrow+ j, 2].Text = yhjn[j].rdzsQdsj.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[begrow + j, 3].Text =yhjn[j].rdzsYxq.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[begrow + j, 4].Text = yhjn[j].rdzsBh;
                fpSpread1.Sheets[i].Cells[begrow + j, 5].Text = yhjn[j].yhmlLb;
                fpSpread1.Sheets[i].Cells[begrow + j, 6].Text =yhjn[j].zhlyzy;
                fpSpread1.Sheets[i].Cells[begrow + j, 7].Text = yhjn[j].zhlyBl.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 8].Text = yhjn[j].yhmlBz;
                fpSpread1.Sheets[i].Cells[begrow + j, 9].Text =yhjn[j].zhlySrze.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 10].Text =yhjn[j].zhlyJjsr.ToString("0.00");                
            }
            fpSpread1.Sheets[i].Columns[9].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Columns[10].HorizontalAlignment = CellHorizontalAlignment.Right;
        
            
        }
        /// <summary>
        /// Lists special-purpose fund records from row 5, filling only the name column and the two
        /// amount columns.
        /// </summary>
        private void JzzcNstzmxb(int i)
        {
            int begrow = 5;
            var dtjczj = new BLL.JzzcNstzmxb().GetListArray();
            // Rows are inserted only beyond 19 records; with fewer, the records are written over
            // the template's rows.
            if (dtjczj.Count > 19)
            {
                for (int m = 0; m < (dtjczj.Count - 3); m++)
                {
                    fpSpread1.Sheets[i].Rows.Add(begrow, 1);
                    fpSpread1.Sheets[i].Rows[begrow].Font = new System.Drawing.Font("宋体", 10);
                    for (int j = 0; j < fpSpread1.Sheets[i].Columns.Count; j++)
                    {
                        FarPoint.Win.ComplexBorder cb = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin, System.Drawing.Color.Black));
                        fpSpread1.Sheets[i].Cells[begrow, j].Border = cb;
                        fpSpread1.Sheets[i].Cells[begrow, j].CellType = ctc;
                    }
                }
            }
            for (int j = 0; j < dtjczj.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[begrow + j, 0].Text = (j + 1).ToString();
                fpSpread1.Sheets[i].Cells[begrow + j, 1].Text =  dtjczj[j].szdwmc;
                fpSpread1.Sheets[i].Cells[begrow + j, 2].Text =dtjczj[j].gyZzje.ToString("0.00");
                // Column 6 receives the second amount. Columns 3 to 5 are left as the template has
                // them.
                fpSpread1.Sheets[i].Cells[begrow + j, 6].Text =dtjczj[j].fgyZzje.ToString("0.00");
            }
            fpSpread1.Sheets[i].Columns[1].HorizontalAlignment = CellHorizontalAlignment.Left;
            fpSpread1.Sheets[i].Columns[2].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Columns[6].HorizontalAlignment = CellHorizontalAlignment.Right;
            
        }
        /// <summary>
        /// Lists research expense deduction records from row 16, with the nineteen amount columns
        /// of each record in columns 1 to 19.
        /// </summary>
        private void YffyjjkcYhmxb(int i)
        {
            int begrow = 16;
            var dtjczj = new BLL.YffyjjkcYhmxb().GetListArray();
            // Rows are inserted only beyond 9 records, so the inner check for more than 3 always
            // holds when it is reached.
            if (dtjczj.Count > 9)
            {
                if (dtjczj.Count > 3)
                {
                    for (int m = 0; m < (dtjczj.Count - 3); m++)
                    {
                        fpSpread1.Sheets[i].Rows.Add(begrow, 1);
                        fpSpread1.Sheets[i].Rows[begrow].Font = new System.Drawing.Font("宋体", 10);
                        for (int j = 0; j < fpSpread1.Sheets[i].Columns.Count; j++)
                        {
                            FarPoint.Win.ComplexBorder cb = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin, System.Drawing.Color.Black));
                            fpSpread1.Sheets[i].Cells[begrow, j].Border = cb;
                            fpSpread1.Sheets[i].Cells[begrow, j].CellType = ctc;
                        }
                    }
                }
            }
            for (int j = 0; j < dtjczj.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[begrow + j, 1].Text = dtjczj[j].xm;
                fpSpread1.Sheets[i].Cells[begrow + j, 2].Text = dtjczj[j].mxZjxhfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 3].Text = dtjczj[j].mxZzyyfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 4].Text = dtjczj[j].mxZjzlwhfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 5].Text = dtjczj[j].mxWxzctxfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 6].Text = dtjczj[j].mxCssdgzfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 7].Text = dtjczj[j].mxYfcgfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 8].Text = dtjczj[j].mxKtkffy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 9].Text = dtjczj[j].mxSjzdfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 10].Text = dtjczj[j].mxHjfy.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 11].Text= dtjczj[j].czxzjYfbf.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 12].Text = dtjczj[j].kjjkcFyhj.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 13].Text = dtjczj[j].fySyje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 14].Text = dtjczj[j].fyJjkcje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 15].Text = dtjczj[j].zbWxzcje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 16].Text = dtjczj[j].zbWxzctxje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 17].Text = dtjczj[j].zbYwxzctxje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 18].Text = dtjczj[j].zbWxzcjjtxje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 19].Text = dtjczj[j].jjkchjje.ToString("0.00");
            }
            // Right alignment covers columns 2 to 7 only. The other amount columns keep the
            // template's alignment.
            fpSpread1.Sheets[i].Cells[begrow, 2, begrow + dtjczj.Count, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
        }
        
        /// <summary>
        /// Lists dividend income records from row 16 without inserting rows, so the template must
        /// already have enough rows for every record.
        /// </summary>
        private void Gxhlyhmxb(int i)
        {
            var dt = new BLL.FHGxhlmxb().GetListArray();
            int begrow = 16;
            for (int j = 0; j < dt.Count; j++)
            {
                fpSpread1.Sheets[i].Rows[begrow + j].Font = new System.Drawing.Font("宋体", 10);
                fpSpread1.Sheets[i].Cells[begrow + j, 1].Text = dt[j].Btzqy1;
                fpSpread1.Sheets[i].Cells[begrow + j, 2].Text = dt[j].Tzxz2;
                // The amount fields are nullable and are read through .Value, so a null amount
                // throws and stops setInfo.
                fpSpread1.Sheets[i].Cells[begrow + j, 3].Text = dt[j].Tzcb3.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 4].Text = dt[j].Tzbl4.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 5].Text = dt[j].Btz5;
                fpSpread1.Sheets[i].Cells[begrow + j, 6].Text = dt[j].Btz6.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 7].Text = dt[j].Btq7.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 8].Text = dt[j].Btq8.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 9].Text = dt[j].Btq9.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 10].Text = dt[j].Ch10.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 11].Text = dt[j].Ch11.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 12].Text = dt[j].Ch12.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 13].Text = dt[j].Ch13.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 14].Text = dt[j].Ch14.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 15].Text = dt[j].Ch15.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 16].Text = dt[j].Ch16.Value.ToString("0.00");
            }
            // Formats the whole block afterwards, including one row past the last record.
            fpSpread1.Sheets[i].Cells[begrow, 2, begrow + dt.Count, 16].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Cells[begrow, 2, begrow + dt.Count, 16].CellType = ctc;
            fpSpread1.Sheets[i].Cells[begrow, 2, begrow + dt.Count, 16].Font = new System.Drawing.Font("宋体", 10);
        }
        /// <summary>
        /// Fills the loss carry-forward schedule: year labels in rows 7 to 12, then per-year totals
        /// computed from the values readINI already placed in the cells.
        /// </summary>
        private void setkuisun(int i)
        {

            // Same year-label logic as Zxyt, keyed off the company year v403.
            int hz = Convert.ToInt32(cominfor.v403);
            fpSpread1.Sheets[i].Cells[7, 2].Text = Convert.ToString(hz - 5);
            fpSpread1.Sheets[i].Cells[8, 2].Text = Convert.ToString(hz - 4);
            fpSpread1.Sheets[i].Cells[9, 2].Text = Convert.ToString(hz - 3);
            fpSpread1.Sheets[i].Cells[10, 2].Text = Convert.ToString(hz - 2);
            fpSpread1.Sheets[i].Cells[11, 2].Text = Convert.ToString(hz - 1);
            fpSpread1.Sheets[i].Cells[12, 2].Text = Convert.ToString(hz);
            // j runs from 8 to 13, so j - 1 covers sheet rows 7 to 12, one row per year.
            for (int j = 8; j <= 13; j++)
            {
                double mp = 0, npz = 0, nph = 0, wtps = 0;
                double sdsyls = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 3].Text);
                double ylbk = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 4].Text);
                double hcylbk = 0;
                // Column 5 adds a negative column 3 onto column 4. Example: -200 and 500 give
                // "300.00", while 200 and 500 give "500.00".
                if (sdsyls < 0)
                {
                    hcylbk = sdsyls + ylbk;
                }
                else { hcylbk = ylbk; }
                fpSpread1.Sheets[i].Cells[j - 1, 5].Text = hcylbk.ToString("0.00");
                // A "*" marks a cell that does not apply; it counts as 0 and is never parsed.
                if (fpSpread1.Sheets[i].Cells[j - 1, 6].Text != "*")
                    mp = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 6].Text);
                if (fpSpread1.Sheets[i].Cells[j - 1, 7].Text != "*")
                    npz = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 7].Text);
                if (fpSpread1.Sheets[i].Cells[j - 1, 8].Text != "*")
                    nph = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 8].Text);
                if (fpSpread1.Sheets[i].Cells[j - 1, 9].Text != "*")
                    wtps = Convert.ToDouble(fpSpread1.Sheets[i].Cells[j - 1, 9].Text);
                // The current-year row (row 12) gets no column 10 total.
                if (j != 13)
                {
                    double zzfpsy = mp + npz + nph + wtps;
                    fpSpread1.Sheets[i].Cells[j - 1, 10].Text = zzfpsy.ToString("0.00");
                }
            }
            // Column 11 of the five earlier years (rows 7–11) is summed into row 12. Example: 100,
            // 0, 50, 0 and 0 give "150.00".
            double ncylbk = Convert.ToDouble(fpSpread1.Sheets[i].Cells[7, 11].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[8, 11].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[9, 11].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[10, 11].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[11, 11].Text);
            fpSpread1.Sheets[i].Cells[12, 11].Text = ncylbk.ToString("0.00");
            // Column 12 of rows 8 to 12 is summed into row 13, which lies one row below the year
            // rows.
            double bxql = Convert.ToDouble(fpSpread1.Sheets[i].Cells[8, 12].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[9, 12].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[10, 12].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[11, 12].Text) + Convert.ToDouble(fpSpread1.Sheets[i].Cells[12, 12].Text);
            fpSpread1.Sheets[i].Cells[13, 12].Text = bxql.ToString("0.00");
        }
        /// <summary>
        /// Fills one asset loss block whose records have the given category code, starting at
        /// begrow.
        /// </summary>
        private void setzcss(int i, int begrow, string code)
        {
            // The code is put directly into the filter text, so callers pass only the fixed codes
            // used in setInfo.
            List<ZcssNatzmxb> dtzcss = zcssbll.GetListArray("EquClCode='" + code + "'");
            // Example: 5 records at begrow 6 insert 2 rows at row 6 and write rows 6 to 10. Three
            // or fewer records insert nothing.
            if (dtzcss.Count > 3)
            {
                for (int m = 0; m < (dtzcss.Count - 3); m++)
                {
                    fpSpread1.Sheets[i].Rows.Add(begrow, 1);
                    fpSpread1.Sheets[i].Rows[begrow].Font = new System.Drawing.Font("宋体", 10);
                    for (int j = 0; j < fpSpread1.Sheets[i].Columns.Count; j++)
                    {
                        FarPoint.Win.ComplexBorder cb = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin, System.Drawing.Color.Black));
                        fpSpread1.Sheets[i].Cells[begrow, j].Border = cb;
                        fpSpread1.Sheets[i].Cells[begrow, j].CellType = ctc;
                    }
                }
            }
            // The nullable amounts are read through .Value, so a null value there throws.
            for (int j = 0; j < dtzcss.Count; j++)
            {
                fpSpread1.Sheets[i].Cells[begrow + j, 1].Text = dtzcss[j].xm;
                fpSpread1.Sheets[i].Cells[begrow + j, 2].Text = dtzcss[j].zzje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 3].Text = dtzcss[j].czsr.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 4].Text = dtzcss[j].pcsr.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 5].Text = dtzcss[j].jsjc.Value.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 6].Text = dtzcss[j].ssje.ToString("0.00");
                fpSpread1.Sheets[i].Cells[begrow + j, 7].Text = dtzcss[j].nstzje.Value.ToString("0.00");
            }
            fpSpread1.Sheets[i].Cells[begrow, 2, begrow + dtzcss.Count, 7].HorizontalAlignment = CellHorizontalAlignment.Right;
        }
        /// <summary>
        /// Fills the cover sheet and the basic information sheet, then maps tax items into cells
        /// through readINI. It then removes the sheets that do not apply to the company type and
        /// records which schedules are filed. Any failure is rethrown as a new Exception that
        /// carries only the message.
        /// </summary>
        private void MainBook()
        {
            try
            {
                // The header period comes from the company's begin and end dates, in yyyy-MM-dd
                // format.
                fpSpread1.Sheets[0].Cells[3, 0].Text = "税款所属期间：" + cominfor.CompanyBeginTime.ToString("yyyy-MM-dd") + "至" + cominfor.CompanyEndTime.ToString("yyyy-MM-dd");
                fpSpread1.Sheets[0].Cells[5, 0].Text = "        纳税人识别号：" + cominfor.v401.ToString();
                fpSpread1.Sheets[0].Cells[7, 0].Text = "        纳税人识名称：" + cominfor.v402.ToString();
                fpSpread1.Sheets[0].Cells[15, 6].CellType = ctc;
                // The signing dates use the date on which the form is loaded.
                fpSpread1.Sheets[0].Cells[15, 6].Text = DateTime.Now.ToString("yyyy年MM月dd日");
                fpSpread1.Sheets[0].Cells[22, 0].Text = "会计主管:" + cominfor.Kjzg.ToString();
                fpSpread1.Sheets[0].Cells[25, 0].CellType = ctc;
                fpSpread1.Sheets[0].Cells[25, 0].Text = "填表日期：" + DateTime.Now.ToString("yyyy年MM月dd日");
                // The agent lines are filled only when an agent name is set; otherwise they keep
                // the template text.
                if (!string.IsNullOrEmpty(cominfor.Jbr))
                {
                    fpSpread1.Sheets[0].Cells[22, 3].Text = "经办人：" + cominfor.Jbr;
                    fpSpread1.Sheets[0].Cells[24, 3].Text = cominfor.Jbrzyzjhm;
                    fpSpread1.Sheets[0].Cells[25, 3].Text = "代理申报日期:" + DateTime.Now.ToString("yyyy年MM月dd日");
                }
                // Writes sheet 2 before readINI, which can overwrite those cells when the INI
                // section at index 2 maps company properties onto them.
                GetQyjcxx();
                // Sets type and listtaxitem, which the removal below and GetQysdsNdNssbb depend
                // on.
                readINI();
                List<GdzcJszj> jszj = new BLL.GdzcJszj().GetListArray("");
                // Indices are removed from highest to lowest, so each removal leaves the lower
                // indices still to be removed unchanged.
                if (Convert.ToDouble(type) == 1)
                {
                    // Type 1 keeps sheets 4 and 6, type 2 keeps sheets 5 and 7, and any other type
                    // keeps sheet 8 and drops 4 to 7.
                    fpSpread1.Sheets.RemoveAt(8);
                    fpSpread1.Sheets.RemoveAt(7);
                    fpSpread1.Sheets.RemoveAt(5);
                }
                else if (Convert.ToDouble(type) == 2)
                {
                    fpSpread1.Sheets.RemoveAt(8);
                    fpSpread1.Sheets.RemoveAt(6);
                    fpSpread1.Sheets.RemoveAt(4);
                }
                else
                {
                    fpSpread1.Sheets.RemoveAt(7);
                    fpSpread1.Sheets.RemoveAt(6);
                    fpSpread1.Sheets.RemoveAt(5);
                    fpSpread1.Sheets.RemoveAt(4);
                }
                // Runs after the removal; it only touches sheet 1, which no removal affects.
                GetQysdsNdNssbb();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the basic information sheet (sheet 2): it ticks the filing mode, ticks the head
        /// office option, copies plain values and ticks the multi-option cells through taxExit.
        /// </summary>
        private void GetQyjcxx()
        {
            // An Sbfs value other than "0", "1" or "2" leaves all three filing-mode cells as the
            // template has them.
            if (cominfor.Sbfs == "0")
            {
                fpSpread1.Sheets[2].Cells[2, 0].Text = "正常申报√";
            }
            else if (cominfor.Sbfs == "1")
            {
                fpSpread1.Sheets[2].Cells[2, 3].Text = "更正申报√";
            }
            else if (cominfor.Sbfs == "2")
            {
                fpSpread1.Sheets[2].Cells[2, 6].Text = "补充申报√";
            }
            // v101 "0" and "3" both tick "否". "1" ticks only the first "总机构□", not the tail of
            // "按比例缴纳总机构□". "2" ticks only the longer option.
            string a = "是（总机构□      按比例缴纳总机构□ ）  否□";
            if (cominfor.v101 == "0")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = a.Replace("否□", "否√");
            }
            else if (cominfor.v101 == "1")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = a.Replace("（总机构□", "（总机构√");
            }
            else if (cominfor.v101 == "2")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = a.Replace("按比例缴纳总机构□", "按比例缴纳总机构√");
            }
            else if (cominfor.v101 == "3")
            {
                fpSpread1.Sheets[2].Cells[4, 2].Text = a.Replace("否□", "否√");
            }
            fpSpread1.Sheets[2].Cells[5, 2].Text = cominfor.v102.ToString();
            fpSpread1.Sheets[2].Cells[7, 2].Text = cominfor.v103.ToString();
            fpSpread1.Sheets[2].Cells[9, 2].Text = cominfor.v104.ToString();
            fpSpread1.Sheets[2].Cells[10, 2].Text = cominfor.v105.ToString();
            // Each option cell is rebuilt from its own template text, so the company's selection
            // replaces whatever ticks were there.
            fpSpread1.Sheets[2].Cells[5, 6].Text = taxExit(fpSpread1.Sheets[2].Cells[5, 6].Text, cominfor.v106.ToString());
            // v107 is inverted before the tick: "0" selects option 1, and any other value selects
            // option 0.
            fpSpread1.Sheets[2].Cells[7, 6].Text = taxExit(fpSpread1.Sheets[2].Cells[7, 6].Text, cominfor.v107.ToString() == "0" ? "1" : "0");
            fpSpread1.Sheets[2].Cells[9, 6].Text = taxExit(fpSpread1.Sheets[2].Cells[9, 6].Text,cominfor.v108.ToString());
            fpSpread1.Sheets[2].Cells[10, 6].Text = taxExit(fpSpread1.Sheets[2].Cells[10, 6].Text, cominfor.v109.ToString());
            fpSpread1.Sheets[2].Cells[12, 2].Text = taxExit(fpSpread1.Sheets[2].Cells[12, 2].Text, cominfor.v201.ToString());
            fpSpread1.Sheets[2].Cells[21, 2].Text = cominfor.v202.ToString();
            fpSpread1.Sheets[2].Cells[21, 6].Text = cominfor.v203.ToString();
            fpSpread1.Sheets[2].Cells[22, 2].Text = taxExit(fpSpread1.Sheets[2].Cells[22, 2].Text,cominfor.v204.ToString());
            fpSpread1.Sheets[2].Cells[22, 6].Text = taxExit(fpSpread1.Sheets[2].Cells[22, 6].Text, cominfor.v205.ToString());
            fpSpread1.Sheets[2].Cells[24, 2].Text = taxExit(fpSpread1.Sheets[2].Cells[24, 2].Text, cominfor.v206.ToString());
            fpSpread1.Sheets[2].Cells[25, 2].Text = taxExit(fpSpread1.Sheets[2].Cells[25, 2].Text,cominfor.v207.ToString());
            fpSpread1.Sheets[2].Cells[27, 2].Text = taxExit(fpSpread1.Sheets[2].Cells[27, 2].Text,cominfor.v208.ToString());
            fpSpread1.Sheets[2].Cells[28, 2].Text = taxExit(fpSpread1.Sheets[2].Cells[28, 2].Text,cominfor.v209.ToString());
        }
        /// <summary>
        /// Rebuilds check box text so that the options chosen in comtxt get "√" and the rest get
        /// "□". The text is split on "□", and the index of each non-blank piece becomes its option
        /// number.
        /// </summary>
        private string taxExit(string celltxt, string comtxt)
        {
            string result = "";
            // Example: "甲□乙□" with comtxt "1" splits into "甲", "乙" and "". Piece 0 stays "甲□",
            // piece 1 becomes "乙√", and the blank last piece is dropped.
            string[] allcell = celltxt.Split('□');
            for (int j = 0; j < allcell.Length; j++)
            {
                // Pieces that are empty or only whitespace are skipped, but their index still
                // counts, so numbering follows position.
                if (!string.IsNullOrEmpty(allcell[j].Trim()))
                {
                    int jy = j;
                    // Text that contains "企业会计准则" numbers its options from 1 instead of 0.
                    if (celltxt.Contains("企业会计准则"))
                        jy = j + 1;
                    // Appending "#" lets comtxt list several options, such as "1#3", with each
                    // index matched as a "#"-terminated token.
                    if ((comtxt + "#").Contains(jy.ToString() + "#") || comtxt.ToString() == jy.ToString() + "#")
                    {
                        // When comtxt with "#" removed is two characters long (for example "11"),
                        // a matching single-digit index appends nothing for that piece.
                        if (comtxt.Replace("#", "").Length == 2 && jy.ToString().Length == 1)
                        {
                        }
                        else
                        {
                            result = result + allcell[j] + "√";
                        }
                    }
                    else
                        result = result + allcell[j] + "□";
                }
            }
            return result;
        }
        /// <summary>
        /// Walks the filing checklist on sheet 1, rows 5 to 43, where column 0 holds a form code.
        /// It decides whether each schedule is filed, ticks the checklist cells and saves the
        /// tb/btb flags for all rows in one batch.
        /// </summary>
        private void GetQysdsNdNssbb()
        {
            List<string> sqlstrs = new List<string>();
            for (int j = 5; j < 44; j++)
            {
                string sqlstr = "";             
                string otherBdbh = fpSpread1.Sheets[1].Cells[j, 0].Text.Trim();
                // Single quotes are doubled before the code goes into the SQL text. The unescaped
                // code is still used for lookups.
                string safeBdbh = otherBdbh.Replace("'", "''");
                // Sum of absolute tax item values mapped to this form. A positive result marks the
                // form as filed.
                decimal namount = ReadINI1(otherBdbh);
       
                // Some forms count as filed for a given company type whatever their amounts, by
                // forcing the amount to 1.
                if (type == "1")
                {
                    if (otherBdbh == "A101010" || otherBdbh == "A102010")
                    {
                        namount = 1;
                    }
                }
                else if (type == "2")
                {
                    if (otherBdbh == "A101020" || otherBdbh == "A102020")
                    {
                        namount = 1;
                    }
                }
                else if (type == "3")
                { if (otherBdbh == "A103000")
                    {
                        namount = 1;
                    }
            }
            // For the fixed-asset form, the sums of every decimal and double column of the asset
            // table are added. A column whose sum is DBNull adds 0.
            if (otherBdbh == "A105081")
                {
                    DataTable dt = new BLL.GdzcJszj().GetList("").Tables[0];
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dt.Columns[dc.ColumnName].DataType == typeof(decimal) || dt.Columns[dc.ColumnName].DataType == typeof(double))
                        {
                            var itemsum = dt.Compute("sum(" + dc.ColumnName + ")", "");
                            var itemvalue = itemsum == DBNull.Value ? 0m : Convert.ToDecimal(itemsum);
                            namount = namount + itemvalue;
                        }
                    }
                }
                // Example: an amount of 0 leaves both checklist boxes as "□", and 12.5 ticks
                // column 2 and clears column 3.
                if (namount> 0)
                {
                    sqlstr = " update Ndnssbb set [tb] = 1,[btb] = 0 where bdbh='" + safeBdbh + "' ";
                    fpSpread1.Sheets[1].Cells[j, 2].Text = "√";
                    fpSpread1.Sheets[1].Cells[j, 3].Text = "";
                }
                else
                {
                    sqlstr = " update Ndnssbb set [tb] = 0,[btb] = 0 where bdbh='" + safeBdbh + "' ";
                    fpSpread1.Sheets[1].Cells[j, 2].Text = "□";
                    fpSpread1.Sheets[1].Cells[j, 3].Text = "□";
                }
                
                // Placed after the amount test, so this form is marked as filed even when its
                // amount is 0.
                if (otherBdbh == "A106000")
                {//因亏损弥补表从2008年度开始填报，本表是必填表
                    sqlstr = " update Ndnssbb set [tb] = 1,[btb] = 0 where bdbh='" + safeBdbh + "' ";
                    fpSpread1.Sheets[1].Cells[j, 2].Text = "√";
                    fpSpread1.Sheets[1].Cells[j, 3].Text = "";
                }
                sqlstrs.Add(sqlstr);
            }
            BLL.CompanyInformation comb = new BLL.CompanyInformation();
            // One update is sent per checklist row, for all 39 rows, as one list.
            comb.UpdateNdnssbbState(sqlstrs);
        }
        /// <summary>
        /// Adds up the absolute values of the tax items referenced by every INI section whose name
        /// contains the form code. Head office setting "0" forces all A109 forms to 0.
        /// </summary>
        private decimal ReadINI1(string bdbh)
        {
            decimal amount =0;
            StringCollection StrCol = new StringCollection();
            NameValueCollection nvcSectionKeyValue = new NameValueCollection();
            // Item codes in this list never add to the amount.
            string excludedCodes = "31910#32030#32150#32270#32390#32510#18450#31560#30950#18550#30990#31560#32520#26740#26850#26960#27070#27180#27290#27300#27320";
            for (int i = 0; i < SectionList.Count; i++)
            {
                // Matching is by substring, so one code can collect values from several sections.
                if (SectionList[i].Contains(bdbh))
                {
                    Inifiles.ReadSection(SectionList[i], StrCol);
                    Inifiles.ReadSectionValues(SectionList[i], nvcSectionKeyValue);
                    for (int j = 0; j < StrCol.Count; j++)
                    {
                        string value = nvcSectionKeyValue[j];//将配置节点Value值取出来遍历赋值给变量
                        // Only values exactly five characters long are treated as item codes, so
                        // cell references and "*" entries are ignored.
                        if ((value.Length == 5) && !excludedCodes.Contains(value))
                        {
                            var itemlist = listtaxitem.FindAll(model => model.XMCode == value);
                            if (itemlist.Count > 0)
                            {
                                // Only the first tax item with that code is used, and it is
                                // counted as an absolute value; for example, -300 adds 300.
                                amount += Math.Abs(itemlist[0].ValueItem.Value);
                            }
                        }
                    }
                }
            }
            if (cominfor.v101 == "0" && bdbh.Contains("A109"))
            {
                amount = 0;
            }
            return amount;
        }
        /// <summary>
        /// Fills a foreign income schedule whose header cells carry notes naming jwdt columns,
        /// writing one row per record down from begrow.
        /// </summary>
        private void jwsdbb(DataTable jwdt, int i, int begrow)
        {
            // Beyond 9 records, Count minus 9 bordered rows are inserted at row 14, whatever
            // begrow the caller passed.
            if (jwdt.Rows.Count > 9)
            {
                for (int m = 0; m < (jwdt.Rows.Count - 9); m++)
                {
                    fpSpread1.Sheets[i].Rows.Add(14, 1);
                    fpSpread1.Sheets[i].Rows[14].Font = new System.Drawing.Font("宋体", 10);
                    for (int j = 0; j < fpSpread1.Sheets[i].Columns.Count; j++)
                    {
                        FarPoint.Win.ComplexBorder cb = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.Thin, System.Drawing.Color.Black));
                        fpSpread1.Sheets[i].Cells[13+1, j].Border = cb;
                    }
                }
            }
            // Every cell on the sheet is scanned, so every column with a note gets all the
            // records.
            for (int m = 0; m < fpSpread1.Sheets[i].Rows.Count; m++)
            {
                for (int j = 0; j < fpSpread1.Sheets[i].Columns.Count; j++)
                {
                    // Each noted column starts again at begrow, so its values line up with those
                    // of the other columns.
                    int rows = begrow;
                    if (fpSpread1.Sheets[i].Cells[m, j].Note != null && !string.IsNullOrEmpty(fpSpread1.Sheets[i].Cells[m, j].Note.ToString()))
                    {
                        string ch = fpSpread1.Sheets[i].Cells[m, j].Note.ToString().Replace("\n", "");
                        for (int k = 0; k < jwdt.Rows.Count; k++)
                        {
                            // The format is chosen from the type of the jwdt column at position j:
                            // text is left-aligned, and decimals get two places and right
                            // alignment.
                            if (jwdt.Columns[j].DataType == typeof(string))
                            {
                                fpSpread1.Sheets[i].Cells[rows, j].Text = jwdt.Rows[k][ch].ToString();
                                fpSpread1.Sheets[i].Cells[rows, j].HorizontalAlignment = CellHorizontalAlignment.Left;
                            }
                            else if (jwdt.Columns[j].DataType == typeof(decimal))
                            {
                                string sdsm = fpSpread1.Sheets[i].Cells[rows, j].StyleName;
                                fpSpread1.Sheets[i].Cells[rows, j].Text = Convert.ToDecimal(jwdt.Rows[k][ch].ToString()).ToString("0.00");
                                fpSpread1.Sheets[i].Cells[rows, j].HorizontalAlignment = CellHorizontalAlignment.Right;
                            }
                            rows++;
                        }
                    }
                }
            }
        }
        private void mozPane1_ItemClick(object sender, Pabo.MozBar.MozItemClickEventArgs e)
        {
        }
             

        #region ReadINI()

        /// <summary>
        /// Loads the tax items for the company type and writes mapped values into the sheets. INI
        /// section k is written to sheet k, counted in INI order up to the "《结束》" marker. Since the
        /// mapping goes by position, it must run before MainBook removes any sheet.
        /// </summary>
        private void readINI() 
        {
            try
            {
                // Sets the shared type field, which MainBook and GetQysdsNdNssbb read afterwards.
                var taxpayercode = new BLL.CompanyInformation().GetModel().v201;
                type = new BLL.CompanyInformation().GetComType(taxpayercode.ToString());
                // Keeps tax items whose Freedom2 is "0" (shared) or equal to the company type.
                string filterString = "(Freedom2='0'or Freedom2='" + type + "')";
                listtaxitem = new BLL.TaxItem().GetListArrayAll(filterString);

                StringCollection nwF = new StringCollection();
                NameValueCollection nameValueCollection1 = new NameValueCollection();
                // Company properties are read once and looked up by name in the section at index
                // 2.
                PropertyInfo[] p = cominfor.GetType().GetProperties();
                for (int k = 0; (k < SectionList.Count); k++)
                {
                    // The end marker stops the walk, so sections listed after it are never written
                    // to any sheet.
                    if (SectionList[k] == "《结束》")
                    {
                        break;
                    }
                    // Every mapped sheet is resized to 70 rows and 23 columns, so all cell
                    // addresses below must fall inside that grid.
                    fpSpread1.Sheets[k].RowCount = 70;
                    fpSpread1.Sheets[k].ColumnCount = 23;
                    // Marks the data area of each schedule as text, with the first row and column
                    // depending on the schedule's layout. The basic information section is left
                    // unchanged.
                    if (SectionList[k].Contains("《投资收益纳税调整明细表》") ||
                        SectionList[k].Contains("《专项用途财政性资金纳税调整明细表》") ||
                        SectionList[k].Contains("《资产折旧、摊销情况及纳税调整明细表》") ||
                        SectionList[k].Contains("《资产折旧、摊销情况及纳税调整明细表》") ||
                        SectionList[k].Contains("《综合利用资源生产产品取得的收入优惠明细表》") ||
                        SectionList[k].Contains("《综合利用资源生产产品取得的收入优惠明细表》"))
                    {
                        fpSpread1.Sheets[k].Cells[6, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("软件、集成电路")
                        || SectionList[k].Contains("《税额抵免优惠明细表》"))
                    {
                        fpSpread1.Sheets[k].Cells[5, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("捐赠支出纳税调整"))
                    {
                        fpSpread1.Sheets[k].Cells[6, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("《固定资产加速折旧、扣除明细表》"))
                    {
                        fpSpread1.Sheets[k].Cells[9, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("跨年度结转抵免境外"))
                    {
                        fpSpread1.Sheets[k].Cells[7, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("境外"))
                    {
                        fpSpread1.Sheets[k].Cells[11, 2, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("《中华人民共和国企业所得税年度纳税申报表（A类）》"))
                    {
                        fpSpread1.Sheets[k].Cells[3, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("《股息红利优惠明细表》") || SectionList[k].Contains("《研发费用加计扣除优惠明细表》"))
                    {
                        fpSpread1.Sheets[k].Cells[15, 3, 69, 22].CellType = ctc;
                    }
                    else if (SectionList[k].Contains("《高新技术企业优惠情况及明细表》"))
                    {
                        fpSpread1.Sheets[k].Cells[9, 3, 69, 22].CellType = ctc;
                    }
                    else if (!SectionList[k].Contains("《企业基础信息表》"))
                    {
                        fpSpread1.Sheets[k].Cells[3, 2, 69, 22].CellType = ctc;
                    }
                    // Keys hold the 1-based "row,column" addresses, and the value at the same
                    // index holds the item code or property name.
                    Inifiles.ReadSection(SectionList[k], nwF);
                    Inifiles.ReadSectionValues(SectionList[k], nameValueCollection1);
                    double mound = 0;
                    // The section at index 2 is filled from company properties instead of tax
                    // items.
                    if (k == 2)
                    {
                        foreach (PropertyInfo pitem in p)
                        {
                            for (int i = 0; i < nwF.Count; i++)
                            {
                                string value = nwF[i];//将配置节点Value值取出来遍历赋值给变量

                                // Example: key "34,7" becomes row 33, column 6, zero-based.
                                string[] strsz = value.Split(new char[] { ',' });
                                int strrow = (Convert.ToInt32(strsz[0])) - 1;
                                int strcell = (Convert.ToInt32(strsz[1])) - 1;
                                string group = nameValueCollection1[i];
                                if (pitem.Name == group && pitem.GetValue(cominfor, null) != null)
                                {
                                    // Rows 33 to 37 of column 6 and rows 41 to 45 of column 5 show
                                    // a stored fraction as a percentage; for example, 0.25 becomes
                                    // "25.00%".
                                    if (((strrow >= 33) && (strrow <= 37) && (strcell == 6)) ||
                                    ((strrow >= 41) && (strrow <= 45) && (strcell == 5)))
                                    {
                                        fpSpread1.Sheets[k].Cells[strrow, strcell].Text = (Convert.ToDecimal(
                                            pitem.GetValue(cominfor, null)) * 100).ToString("0.00") + "%";

                                    }
                                    else if (((strrow >= 33) && (strrow <= 37) && (strcell == 3)) ||
                                          ((strrow >= 41) && (strrow <= 45) && (strcell == 1)))
                                    {
                                        // The neighbouring identifier cells stay text, so their
                                        // values are shown as stored.
                                        fpSpread1.Sheets[k].Cells[strrow, strcell].CellType = ctc;
                                        fpSpread1.Sheets[k].Cells[strrow, strcell].Text = pitem.GetValue(cominfor, null).ToString();
                                    }
                                    else
                                    {
                                        var itemrs = pitem.GetType();
                                        // Decimal properties get two decimals, and other
                                        // properties are written through ToString.
                                        if (pitem.PropertyType.Name == "Decimal")
                                        {
                                            fpSpread1.Sheets[k].Cells[strrow, strcell].Text = Convert.ToDecimal(
                                          pitem.GetValue(cominfor, null)).ToString("0.00");
                                        }
                                        else
                                        {
                                            fpSpread1.Sheets[k].Cells[strrow, strcell].Text = pitem.GetValue(cominfor, null).ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (SectionList[k].Contains("A105080"))
                    {
                        for (int i = 0; i < nwF.Count; i++)
                        {
                            string value = nwF[i];//将配置节点Value值取出来遍历赋值给变量
                            // A "*" value marks a cell that is left as the template has it.
                            if (nameValueCollection1[i].Trim() == "*") { continue; }
                            string[] rowceil = value.Split(new char[] { ',' }); ;
                            int strrow = (Convert.ToInt32(rowceil[0])) - 1;
                            int strcell = (Convert.ToInt32(rowceil[1])) - 1;
                            // Every column other than 11 takes the first matching tax item value,
                            // or 0.00 when no item has that code.
                            if (strcell != 11)
                            {
                                mound = 0;
                                for (int j = 0; j < listtaxitem.Count; j++)
                                {
                                    if (listtaxitem[j].XMCode == nameValueCollection1[i])
                                    {
                                        mound = Convert.ToDouble(listtaxitem[j].ValueItem);
                                        break;
                                    }
                                }
                                fpSpread1.Sheets[k].Cells[strrow, strcell].HorizontalAlignment = CellHorizontalAlignment.Right;
                                fpSpread1.Sheets[k].Cells[strrow, strcell].Font = new System.Drawing.Font("宋体", 10);
                                fpSpread1.Sheets[k].Cells[strrow, strcell].Text = mound.ToString("0.00");
                            }
                            else
                            {
                                // Column 11 instead takes the largest Nstzyy of the asset book
                                // rows with that category code.
                                var dtemid = new BLL.EquBook().GetList().Tables[0];
                                var dtemidrest = dtemid.Compute("max(Nstzyy)", "EquClCode='" + nameValueCollection1[i] + "'");
                                // A lookup with no match returns DBNull rather than null, so this
                                // branch also runs then and writes its empty text.
                                if (dtemidrest != null)
                                {
                                    fpSpread1.Sheets[k].Cells[strrow, strcell].HorizontalAlignment = CellHorizontalAlignment.Left;
                                    fpSpread1.Sheets[k].Cells[strrow, strcell].Font = new System.Drawing.Font("宋体", 10);
                                    fpSpread1.Sheets[k].Cells[strrow, strcell].Text = dtemidrest.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < nwF.Count; i++)
                        {
                            string value = nwF[i];//将配置节点Value值取出来遍历赋值给变量
                            if (nameValueCollection1[i].Trim() == "*") { continue; }
                            string[] rowceil = value.Split(new char[] { ',' }); ;
                            int strrow = (Convert.ToInt32(rowceil[0])) - 1;
                            int strcell = (Convert.ToInt32(rowceil[1])) - 1;

                            // cz records whether a matching item was found, so an unmatched code
                            // writes 0.00 instead of the previous cell's value.
                            bool cz = false;
                            for (int j = 0; j < listtaxitem.Count; j++)
                            {
                                if (listtaxitem[j].XMCode == nameValueCollection1[i])
                                {
                                    mound = Convert.ToDouble(listtaxitem[j].ValueItem);
                                    cz = true;
                                    break;
                                }
                            }

                            if (cz == false) { mound = 0; }

                            fpSpread1.Sheets[k].Cells[strrow, strcell].HorizontalAlignment = CellHorizontalAlignment.Right;
                            fpSpread1.Sheets[k].Cells[strrow, strcell].Font = new System.Drawing.Font("宋体", 10);
                            fpSpread1.Sheets[k].Cells[strrow, strcell].Text = mound.ToString("0.00");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown with the message only, so Load's message box shows the original text.
                throw new Exception(ex.Message);
            }
        }


        #endregion
        private void fpSpread1_CellClick(object sender, CellClickEventArgs e)
        {

        }

        private void mozPane1_ItemClick_1(object sender, Pabo.MozBar.MozItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Expands a node that has children and shows the first sheet whose name contains the node
        /// text.
        /// </summary>
        private void treeList_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
                e.Node.Expand();
            var corp = new BLL.CompanyInformation().GetModel();
            // Example: "《A105000》" becomes "A105000". When no sheet matches, the active sheet
            // stays as it is.
            string sheetName = e.Node.Text.Replace("《", "").Replace("》", "");
            for (int i = 0; i < fpSpread1.Sheets.Count; i++)
            {
                if (fpSpread1.Sheets[i].SheetName.Contains(sheetName))
                {
                    fpSpread1.ActiveSheetIndex = i;
                    return;
                }

            }
        }
    }
}
