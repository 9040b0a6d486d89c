/*
 * Lays out a report window with a toolbar on top and a split view below: report tree and side
 * panels on the left, spreadsheet on the right. Toolbar clicks go to virtual handlers that
 * InitializeComponent wires once, so a subclass only needs to override them. Printing is the only
 * handler with a body here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.Report
{
    /// <summary>
    /// 报表窗体的基类：左侧报表目录（treeList）和风险扫描，右侧报表（fpSpread1），上方工具栏。
    /// 子类重写工具栏的事件。
    /// </summary>
    public class NBookMPrepayBaseFrom : Form
    {
        protected FarPoint.Win.Spread.FpSpread fpSpread1 = new FarPoint.Win.Spread.FpSpread();
        protected Pabo.MozBar.MozPane mozPane1 = new Pabo.MozBar.MozPane();
        protected TreeView treeList = new TreeView();
        protected ImageList imageList2 = new ImageList();
        protected ToolStrip toolStrip1 = new ToolStrip();
        protected ToolStripLabel toolStripLabel1 = new ToolStripLabel();
        protected ToolStripLabel toolStripLabel2 = new ToolStripLabel();
        protected ToolStripLabel toolStripLabel3 = new ToolStripLabel();
        protected ToolStripMenuItem bzHToolStripMenuItem = new ToolStripMenuItem();
        protected BSE.Windows.Forms.XPanderPanel xPanderPanel1 = new BSE.Windows.Forms.XPanderPanel();
        protected SplitContainer splitContainer1 = new SplitContainer();

        public NBookMPrepayBaseFrom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Docking runs from the last-added control backwards. The strip is added after the split
        /// container, so it takes the top first. In Panel1 the expander title docks topmost, the
        /// 4-pixel pane sits under it, and the tree fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripLabel3, this.toolStripLabel2, this.bzHToolStripMenuItem });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(920, 25);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "打印";
            this.toolStripLabel1.Click += new EventHandler(this.toolStripLabel1_Click);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "导出Excel";
            this.toolStripLabel3.Click += new EventHandler(this.toolStripLabel3_Click);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "风险提示";
            this.toolStripLabel2.Click += new EventHandler(this.toolStripLabel2_Click_1);
            this.bzHToolStripMenuItem.Name = "bzHToolStripMenuItem";
            this.bzHToolStripMenuItem.Text = "帮助(&H)";
            this.bzHToolStripMenuItem.Click += new EventHandler(this.bzHToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new Size(920, 692);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.Panel1.Controls.Add(this.treeList);
            this.splitContainer1.Panel1.Controls.Add(this.mozPane1);
            this.splitContainer1.Panel1.Controls.Add(this.xPanderPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.fpSpread1);
            // 
            // xPanderPanel1
            // 
            this.xPanderPanel1.Dock = DockStyle.Top;
            this.xPanderPanel1.Name = "xPanderPanel1";
            this.xPanderPanel1.Size = new Size(230, 28);
            this.xPanderPanel1.Cursor = Cursors.Hand;
            Label xPanderTitle = new Label() { Text = "风险扫描与提示", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            xPanderTitle.Click += new EventHandler(this.xPanderPanel1_Click);
            this.xPanderPanel1.Controls.Add(xPanderTitle);
            this.xPanderPanel1.Click += new EventHandler(this.xPanderPanel1_Click);
            // 
            // mozPane1
            // 
            this.mozPane1.Dock = DockStyle.Top;
            this.mozPane1.Name = "mozPane1";
            this.mozPane1.Size = new Size(230, 4);
            // 
            // treeList
            // 
            this.treeList.Dock = DockStyle.Fill;
            this.treeList.Name = "treeList";
            // 
            // fpSpread1
            // 
            this.fpSpread1.Dock = DockStyle.Fill;
            this.fpSpread1.Name = "fpSpread1";
            // 
            // NBookMPrepayBaseFrom
            // 
            this.ClientSize = new Size(920, 717);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("宋体", 9F);
            this.Name = "NBookMPrepayBaseFrom";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 打印当前报表
        /// </summary>
        protected virtual void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Checked first so that a machine with no printer gets a warning instead of the print
            // dialog.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("请先安装打印机", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FarPoint.Win.Spread.PrintInfo print = new FarPoint.Win.Spread.PrintInfo();
            print.ShowPrintDialog = true;
            print.Preview = true;
            print.UseSmartPrint = true;
            fpSpread1.ActiveSheet.PrintInfo = print;
            fpSpread1.PrintSheet(fpSpread1.ActiveSheet);
        }

        protected virtual void bzHToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        protected virtual void toolStripLabel3_Click(object sender, EventArgs e)
        {
        }

        protected virtual void toolStripLabel2_Click_1(object sender, EventArgs e)
        {
        }

        protected virtual void xPanderPanel1_Click(object sender, EventArgs e)
        {
        }
    }
}
