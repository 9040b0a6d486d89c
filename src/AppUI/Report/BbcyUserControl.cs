/*
 * Supplies two panels for the main window's content area. BbcyUserControl embeds a tax report form
 * as a child control once its load handler is called. BbcyUserControlHD builds a three-column
 * spreadsheet in its constructor from the company record and the TaxItemhd list, and offers print
 * and Excel export from a toolbar. The HD panel reads its data only at construction, so changed
 * figures show only in a new instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AppUI.Report
{
    /// <summary>
    /// 报表查验：在主窗口的内容区显示《企业所得税年度纳税申报表》（TaxReports）
    /// </summary>
    public class BbcyUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This field is null until BbcyUserControl_Load1 runs, and each call adds another form to
        /// Controls.
        /// </summary>
        public TaxReports taxReports;

        public BbcyUserControl()
        {
            this.Name = "BbcyUserControl";
            this.Size = new System.Drawing.Size(920, 717);
        }

        /// <summary>
        /// 放入申报表窗体（TopLevel=false）；报表在窗体显示时（TaxReports_Load）填充
        /// </summary>
        public void BbcyUserControl_Load1(object sender, EventArgs e)
        {
            taxReports = new TaxReports();
            // A Form must stop being top-level before it can be added to another control's
            // Controls, otherwise Add throws.
            taxReports.TopLevel = false;
            taxReports.FormBorderStyle = FormBorderStyle.None;
            taxReports.WindowState = FormWindowState.Normal;
            taxReports.Dock = DockStyle.Fill;
            this.Controls.Add(taxReports);
            // Adding the form to Controls does not show it, so Visible must be set for it to
            // appear.
            taxReports.Visible = true;
        }
    }

    /// <summary>
    /// 报表查验（核定征收 hdfs 2、3）：《企业所得税年度纳税申报表（B类）》，显示 jsClasshd 算出的核定征收项目（TaxItemhd）
    /// </summary>
    public class BbcyUserControlHD : System.Windows.Forms.UserControl
    {
        private ToolStrip toolStrip1 = new ToolStrip();
        public FarPoint.Win.Spread.FpSpread fpSpread1 = new FarPoint.Win.Spread.FpSpread();

        public BbcyUserControlHD()
        {
            ToolStripLabel print = new ToolStripLabel("打印");
            print.Click += new EventHandler(print_Click);
            ToolStripLabel export = new ToolStripLabel("导出Excel");
            export.Click += new EventHandler(export_Click);
            toolStrip1.Items.AddRange(new ToolStripItem[] { print, export });
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            sheet.SheetName = "B100000企业所得税年度纳税申报表（B类）";
            fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { sheet });
            fpSpread1.Dock = DockStyle.Fill;
            // fpSpread1 is added before toolStrip1, so the toolbar is docked first at the top and
            // the filled spreadsheet takes the space below it.
            this.Controls.Add(fpSpread1);
            this.Controls.Add(toolStrip1);
            this.Name = "BbcyUserControlHD";
            this.Size = new System.Drawing.Size(920, 717);

            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            List<Entity.TaxItemhd> list = new BLL.TaxItemhd().GetListArrayAll("");
            // The sort is ordinal on OrderCode, with null treated as empty so such items come
            // first. Ordinal order compares character codes, so "10" sorts before "2".
            list.Sort((a, b) => string.CompareOrdinal(a.OrderCode ?? "", b.OrderCode ?? ""));
            // Rows 0 to 2 hold the title, period and taxpayer, row 3 holds the headers, and items
            // start at row 4, leaving one spare row. For example, 20 items give 25 rows.
            sheet.RowCount = list.Count + 5;
            sheet.ColumnCount = 3;
            sheet.Columns[0].Width = 60;
            sheet.Columns[1].Width = 420;
            sheet.Columns[2].Width = 150;
            sheet.Cells[0, 1].Text = "中华人民共和国企业所得税年度纳税申报表（B类）";
            sheet.Cells[1, 1].Text = "税款所属期间：" + com.CompanyBeginTime.ToString("yyyy-MM-dd") + "至" + com.CompanyEndTime.ToString("yyyy-MM-dd");
            sheet.Cells[2, 1].Text = "纳税人识别号：" + com.v401 + "    纳税人名称：" + com.v402;
            sheet.Cells[3, 0].Text = "行次";
            sheet.Cells[3, 1].Text = "项目";
            sheet.Cells[3, 2].Text = "金额";
            for (int i = 0; i < list.Count; i++)
            {
                // The row number is the position after sorting, not OrderCode.
                sheet.Cells[i + 4, 0].Text = (i + 1).ToString();
                sheet.Cells[i + 4, 1].Text = list[i].XMName;
                sheet.Cells[i + 4, 2].Text = list[i].ValueItem.ToString("0.00");
                sheet.Cells[i + 4, 2].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            }
            sheet.Protect = true;
        }

        private void print_Click(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("请先安装打印机", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A new PrintInfo is set on each click, showing the print dialog and a preview before
            // anything prints.
            fpSpread1.ActiveSheet.PrintInfo = new FarPoint.Win.Spread.PrintInfo() { ShowPrintDialog = true, Preview = true };
            fpSpread1.PrintSheet(fpSpread1.ActiveSheet);
        }

        private void export_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = "企业所得税年度纳税申报表（B类）";
            save.Filter = " *.xls|*.xls";
            if (save.ShowDialog() == DialogResult.OK)
            {
                // The extension test is case-sensitive, so a chosen name such as 申报表.XLS is saved
                // as 申报表.XLS.xls. IncludeHeaders.None leaves the spreadsheet's row and column
                // headers out of the file.
                fpSpread1.SaveExcel(save.FileName.EndsWith(".xls") ? save.FileName : save.FileName + ".xls", FarPoint.Win.Spread.Model.IncludeHeaders.None);
                MessageBox.Show("导出成功");
            }
        }
    }
}
