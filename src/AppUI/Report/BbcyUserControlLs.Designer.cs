using AppUI.DEMO;
namespace AppUI.Report
{
    partial class BbcyUserControlLs
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BbcyUserControlLs));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.treeList = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.labnd = new System.Windows.Forms.Label();
            this.cbbnd = new System.Windows.Forms.ComboBox();
            this.dydc = new System.Windows.Forms.Panel();
            this.dypic = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.titleUserCon1 = new AppUI.DEMO.TitleUserCon1();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.panel5 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.dydc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dypic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            ////
            //// splitContainer2
            ////
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            ////
            //// splitContainer2.Panel1
            ////
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            ////
            //// splitContainer2.Panel2
            ////
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1212, 682);
            this.splitContainer2.SplitterDistance = 271;
            this.splitContainer2.TabIndex = 16;
            ////
            //// splitContainer5
            ////
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ////
            //// splitContainer5.Panel1
            ////
            this.splitContainer5.Panel1.Controls.Add(this.panel4);
            ////
            //// splitContainer5.Panel2
            ////
            this.splitContainer5.Panel2.Controls.Add(this.treeList);
            this.splitContainer5.Size = new System.Drawing.Size(269, 682);
            this.splitContainer5.SplitterDistance = 59;
            this.splitContainer5.TabIndex = 30;
            ////
            //// panel4
            ////
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(269, 59);
            this.panel4.TabIndex = 29;
            ////
            //// label1
            ////
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Location = new System.Drawing.Point(15, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "企业所得税年度纳税申报表";
            ////
            //// panel6
            ////
            this.panel6.BackgroundImage = global::AppUI.Properties.Resources.lineh_gray;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 58);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(269, 1);
            this.panel6.TabIndex = 0;
            ////
            //// treeList
            ////
            this.treeList.BackColor = System.Drawing.Color.White;
            this.treeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.treeList.ImageIndex = 0;
            this.treeList.ImageList = this.imageList2;
            this.treeList.ItemHeight = 24;
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.PathSeparator = "";
            this.treeList.SelectedImageIndex = 0;
            this.treeList.Size = new System.Drawing.Size(269, 619);
            this.treeList.TabIndex = 7;
            this.treeList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeList_NodeMouseClick);
            ////
            //// imageList2
            ////
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "icon_excel.png");
            this.imageList2.Images.SetKeyName(1, "icon_wenjian.png");
            ////
            //// panel3
            ////
            this.panel3.BackgroundImage = global::AppUI.Properties.Resources.line_gray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(269, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 682);
            this.panel3.TabIndex = 28;
            ////
            //// splitContainer3
            ////
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ////
            //// splitContainer3.Panel1
            ////
            this.splitContainer3.Panel1.Controls.Add(this.labnd);
            this.splitContainer3.Panel1.Controls.Add(this.cbbnd);
            this.splitContainer3.Panel1.Controls.Add(this.dydc);
            this.splitContainer3.Panel1.Controls.Add(this.titleUserCon1);
            ////
            //// splitContainer3.Panel2
            ////
            this.splitContainer3.Panel2.Controls.Add(this.fpSpread1);
            this.splitContainer3.Size = new System.Drawing.Size(937, 682);
            this.splitContainer3.SplitterDistance = 66;
            this.splitContainer3.TabIndex = 0;
            ////
            //// labnd
            ////
            this.labnd.AutoSize = true;
            this.labnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labnd.Location = new System.Drawing.Point(783, 25);
            this.labnd.Name = "labnd";
            this.labnd.Size = new System.Drawing.Size(51, 20);
            this.labnd.TabIndex = 8;
            this.labnd.Text = "年度：";
            ////
            //// cbbnd
            ////
            this.cbbnd.FormattingEnabled = true;
            this.cbbnd.Items.AddRange(new object[] {
            "2017", "2016", "2015"});
            this.cbbnd.Location = new System.Drawing.Point(840, 25);
            this.cbbnd.Name = "cbbnd";
            this.cbbnd.Size = new System.Drawing.Size(64, 20);
            this.cbbnd.TabIndex = 7;
            this.cbbnd.Text = "2017";
            this.cbbnd.SelectedIndexChanged += new System.EventHandler(this.cbbnd_SelectedIndexChanged);
            ////
            //// dydc
            ////
            this.dydc.BackgroundImage = global::AppUI.Properties.Resources.dydc;
            this.dydc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dydc.Controls.Add(this.dypic);
            this.dydc.Controls.Add(this.pictureBox6);
            this.dydc.Location = new System.Drawing.Point(161, 11);
            this.dydc.Name = "dydc";
            this.dydc.Size = new System.Drawing.Size(155, 41);
            this.dydc.TabIndex = 6;
            this.dydc.Paint += new System.Windows.Forms.PaintEventHandler(this.dydc_Paint);
            ////
            //// dypic
            ////
            this.dypic.BackColor = System.Drawing.Color.Transparent;
            this.dypic.Location = new System.Drawing.Point(3, 6);
            this.dypic.Name = "dypic";
            this.dypic.Size = new System.Drawing.Size(67, 32);
            this.dypic.TabIndex = 2;
            this.dypic.TabStop = false;
            this.dypic.Click += new System.EventHandler(this.dypic_Click);
            ////
            //// pictureBox6
            ////
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Location = new System.Drawing.Point(83, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(67, 32);
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            ////
            //// titleUserCon1
            ////
            this.titleUserCon1.BackColor = System.Drawing.Color.White;
           this.titleUserCon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleUserCon1.Location = new System.Drawing.Point(0, 0);
            this.titleUserCon1.Name = "titleUserCon1";
            this.titleUserCon1.Size = new System.Drawing.Size(937, 66);
            this.titleUserCon1.TabIndex = 1;
            ////
            //// fpSpread1
            ////
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpread1.Location = new System.Drawing.Point(0, 0);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(937, 612);
            this.fpSpread1.TabIndex = 1;
            this.fpSpread1.TabStripInsertTab = false;
            ////
            //// fpSpread1_Sheet1
            ////
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            //// Formulas and custom names must be loaded with R1C1 reference style
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread1_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            ////
            //// panel5
            ////
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.splitContainer2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1212, 682);
            this.panel5.TabIndex = 18;
            ////
            //// BbcyUserControlLs
            ////
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Name = "BbcyUserControlLs";
            this.Size = new System.Drawing.Size(1212, 682);
            this.Load += new System.EventHandler(this.BbcyUserControl_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.dydc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dypic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.TreeView treeList;
        public System.Windows.Forms.ImageList imageList2;
        public FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel dydc;
        private System.Windows.Forms.PictureBox pictureBox6;
        public TitleUserCon1 titleUserCon1;
        private System.Threading.Thread beginInvokeThread;
        private System.Windows.Forms.PictureBox dypic;
        private System.Windows.Forms.Label labnd;
        private System.Windows.Forms.ComboBox cbbnd;
        private string type;
    }
}
