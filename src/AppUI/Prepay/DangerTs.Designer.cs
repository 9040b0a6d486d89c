using System.Drawing;
using System.Windows.Forms;

namespace AppUI.Prepay
{
    partial class DangerTs
    {
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mozPane1 = new Pabo.MozBar.MozPane();
            this.mozItem3 = new Pabo.MozBar.MozItem();
            this.mozItem1 = new Pabo.MozBar.MozItem();
            this.mozItem2 = new Pabo.MozBar.MozItem();
            this.mozItem4 = new Pabo.MozBar.MozItem();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread1_Sheet2 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread1_Sheet3 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread1_Sheet4 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.帮助HToolStripMenuItem, this.关闭ToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 25);
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.bzHToolStripMenuItem_Click);
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.toolStripLabel4_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1, this.toolStripSeparator1, this.toolStripLabel2, this.toolStripSeparator2, this.toolStripLabel3, this.toolStripSeparator3, this.toolStripLabel4 });
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "打印";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "保存";
            this.toolStripLabel2.Click += new System.EventHandler(this.toolStripLabel2_Click_1);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "导出Excel";
            this.toolStripLabel3.Click += new System.EventHandler(this.toolStripLabel3_Click);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "关闭";
            this.toolStripLabel4.Click += new System.EventHandler(this.toolStripLabel4_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(900, 550);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.Panel1.Controls.Add(this.mozPane1);
            this.splitContainer1.Panel2.Controls.Add(this.fpSpread1);
            // 
            // mozPane1
            // 
            this.mozPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mozPane1.ItemColors.Background = System.Drawing.Color.FromArgb(230, 239, 246);
            this.mozPane1.Name = "mozPane1";
            this.mozPane1.Controls.Add(this.mozItem4);
            this.mozPane1.Controls.Add(this.mozItem2);
            this.mozPane1.Controls.Add(this.mozItem1);
            this.mozPane1.Controls.Add(this.mozItem3);
            this.mozItem3.Dock = System.Windows.Forms.DockStyle.Top;
            this.mozItem3.Size = new System.Drawing.Size(150, 30);
            this.mozItem3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mozItem3.Text = "风险点";
            this.mozItem3.Click += new System.EventHandler(this.mozItem3_Click);
            this.mozItem1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mozItem1.Size = new System.Drawing.Size(150, 30);
            this.mozItem1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mozItem1.Text = "享受的税收优惠";
            this.mozItem1.Click += new System.EventHandler(this.mozItem1_Click);
            this.mozItem2.Dock = System.Windows.Forms.DockStyle.Top;
            this.mozItem2.Size = new System.Drawing.Size(150, 30);
            this.mozItem2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mozItem2.Text = "纳税调整明细";
            this.mozItem2.Click += new System.EventHandler(this.mozItem2_Click);
            this.mozItem4.Dock = System.Windows.Forms.DockStyle.Top;
            this.mozItem4.Size = new System.Drawing.Size(150, 30);
            this.mozItem4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mozItem4.Text = "申报指标";
            this.mozItem4.Click += new System.EventHandler(this.mozItem4_Click_1);
            // 
            // fpSpread1
            // 
            this.fpSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpSpread1_Sheet1, this.fpSpread1_Sheet2, this.fpSpread1_Sheet3, this.fpSpread1_Sheet4 });
            this.fpSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpread1_CellClick);
            this.fpSpread1.Enter += new System.EventHandler(this.fpSpread1_Enter);
            this.fpSpread1.Click += new System.EventHandler(this.fpSpread1_Click);
            // 
            // fpSpread1_Sheet1：风险点。第1～22行的风险在 Fxd 中按申报数据显示或隐藏，第23行起追加表间预警等
            // 
            this.fpSpread1_Sheet1.SheetName = "风险点";
            this.fpSpread1_Sheet1.Columns[0].Width = 40;
            this.fpSpread1_Sheet1.Columns[1].Width = 200;
            this.fpSpread1_Sheet1.Columns[2].Width = 380;
            this.fpSpread1_Sheet1.Columns[3].Width = 200;
            this.fpSpread1_Sheet1.Columns[4].Width = 80;
            string[] fxdHead = { "序号", "风险项目", "风险提示", "说明", "是否存在" };
            for (int c = 0; c < fxdHead.Length; c++)
                this.fpSpread1_Sheet1.Cells[0, c].Value = fxdHead[c];
            string[,] fxdRows = {
                { "营业收入", "申报表“营业收入”为零，请核实是否少计收入。", "A101010第1行" },
                { "营业成本", "申报表“营业成本”为零，请核实成本是否漏报。", "A100000第2行" },
                { "税金及附加", "申报表“税金及附加”为零，请核实是否漏报。", "A100000第3行" },
                { "销售费用", "申报表“销售费用”为零，请核实是否漏报。", "A100000第4行" },
                { "管理费用", "申报表“管理费用”为零，请核实是否漏报。", "A100000第5行" },
                { "财务费用", "申报表“财务费用”为零，请核实是否漏报。", "A100000第6行" },
                { "营业利润", "申报表“营业利润”为零，请核实。", "A100000第10行" },
                { "营业外收入", "申报表“营业外收入”为零，请核实是否漏报。", "A100000第11行" },
                { "营业外支出", "申报表“营业外支出”为零，请核实是否漏报。", "A100000第12行" },
                { "利润总额", "申报表“利润总额”为零，请核实。", "A100000第13行" },
                { "纳税调整增加额", "未填报纳税调整增加额，请核实是否存在应调增事项。", "A100000第15行" },
                { "纳税调整减少额", "未填报纳税调整减少额，请核实是否存在应调减事项。", "A100000第16行" },
                { "本年累计实际已缴纳的所得税额", "本年度未预缴企业所得税，请核实。", "A100000第32行" },
                { "职工薪酬", "未填报职工薪酬，请核实工资薪金支出是否漏报。", "A105050" },
                { "业务招待费", "未填报业务招待费支出，请核实是否漏报。", "A105000第15行" },
                { "职工薪酬纳税调整", "职工薪酬未作纳税调整，请核实福利费、教育经费、工会经费是否超过扣除限额。", "A105050" },
                { "加计扣除", "未享受加计扣除优惠，请核实是否有研发费用、安置残疾人员工资。", "A107010第25行" },
                { "以前年度所得", "弥补亏损明细表中前五年度境内所得额均为零，请核实是否漏填以前年度数据。", "A106000" },
                { "资产折旧、摊销", "资产折旧、摊销未作纳税调整，请核实会计与税法折旧差异。", "A105080" },
                { "", "", "" },
                { "应纳所得税额", "应纳所得税额低于3000元，税负偏低，请核实收入、成本的真实性。", "A100000第25行" },
                { "连续亏损", "企业连续**年亏损，存在税务风险，请核实。", "A106000" },
            };
            for (int r = 0; r < fxdRows.GetLength(0); r++)
                for (int c = 0; c < 3; c++)
                    this.fpSpread1_Sheet1.Cells[r + 1, c + 1].Value = fxdRows[r, c];
            // 
            // fpSpread1_Sheet2：享受的税收优惠。第2列的批注为项目代码，Ssyh 按代码取值
            // 
            this.fpSpread1_Sheet2.SheetName = "享受的税收优惠";
            this.fpSpread1_Sheet2.Columns[0].Width = 40;
            this.fpSpread1_Sheet2.Columns[1].Width = 520;
            this.fpSpread1_Sheet2.Columns[2].Width = 120;
            this.fpSpread1_Sheet2.Cells[0, 1].Value = "享受的税收优惠";
            this.fpSpread1_Sheet2.Cells[1, 0].Value = "序号";
            this.fpSpread1_Sheet2.Cells[1, 1].Value = "优惠项目";
            this.fpSpread1_Sheet2.Cells[1, 2].Value = "金额";
            string[,] yhRows = {
                { "27410", "国债利息收入免征企业所得税" },
                { "27420", "符合条件的居民企业之间的股息、红利等权益性投资收益免征企业所得税" },
                { "27460", "符合条件的非营利组织的收入免征企业所得税" },
                { "27540", "其他免税收入" },
                { "27580", "综合利用资源生产产品取得的收入在计算应纳税所得额时减计收入" },
                { "27590", "取得铁路债券利息收入减半征收企业所得税" },
                { "27620", "开发新技术、新产品、新工艺发生的研究开发费用加计扣除" },
                { "27621", "科技型中小企业研究开发费用加计扣除" },
                { "27640", "安置残疾人员所支付的工资加计扣除" },
                { "31020", "符合条件的小型微利企业减免企业所得税" },
                { "31030", "国家需要重点扶持的高新技术企业减按15%的税率征收企业所得税" },
                { "31220", "设在西部地区的鼓励类产业企业减按15%的税率征收企业所得税" },
                { "31290", "其他减免所得税" },
            };
            for (int r = 0; r < yhRows.GetLength(0); r++)
            {
                this.fpSpread1_Sheet2.Cells[r + 2, 1].Value = yhRows[r, 1];
                this.fpSpread1_Sheet2.Cells[r + 2, 2].Note = yhRows[r, 0];
            }
            // 
            // fpSpread1_Sheet3：纳税调整明细，第2行起由 dtothproce 填写
            // 
            this.fpSpread1_Sheet3.SheetName = "纳税调整明细";
            this.fpSpread1_Sheet3.Columns[1].Width = 380;
            this.fpSpread1_Sheet3.Columns[3].Width = 120;
            this.fpSpread1_Sheet3.Cells[0, 1].Value = "纳税调整明细";
            this.fpSpread1_Sheet3.Cells[1, 0].Value = "序号";
            this.fpSpread1_Sheet3.Cells[1, 1].Value = "项目名称";
            this.fpSpread1_Sheet3.Cells[1, 2].Value = "调整方向";
            this.fpSpread1_Sheet3.Cells[1, 3].Value = "调整金额";
            // 
            // fpSpread1_Sheet4：申报指标。单元格的 Tag 为项目代码（"2015" 为本年度实际应纳所得税额，"2011"～"2014" 取历史数据）
            // 
            this.fpSpread1_Sheet4.SheetName = "申报指标";
            this.fpSpread1_Sheet4.Columns[0].Width = 200;
            string[,] zbRows = {
                { "营业收入", "10010" },
                { "营业成本", "10020" },
                { "利润总额", "10130" },
                { "应纳税所得额", "10230" },
                { "应纳所得税额", "10250" },
                { "本年累计实际已缴纳的所得税额", "10320" },
            };
            this.fpSpread1_Sheet4.Cells[0, 0].Value = "指标";
            this.fpSpread1_Sheet4.Cells[0, 1].Value = "本年度";
            for (int r = 0; r < zbRows.GetLength(0); r++)
            {
                this.fpSpread1_Sheet4.Cells[r + 1, 0].Value = zbRows[r, 0];
                this.fpSpread1_Sheet4.Cells[r + 1, 1].Tag = zbRows[r, 1];
            }
            this.fpSpread1_Sheet4.Cells[8, 0].Value = "实际应纳所得税额";
            for (int y = 2011; y <= 2015; y++)
            {
                this.fpSpread1_Sheet4.Cells[7, y - 2010].Value = y.ToString() + "年";
                this.fpSpread1_Sheet4.Cells[8, y - 2010].Tag = y.ToString();
            }
            // 
            // DangerTs
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DangerTs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "风险提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrepayBaseFrom_FormClosing);
            this.Load += new System.EventHandler(this.DangerTs_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
