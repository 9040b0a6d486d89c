using SE;
namespace AppUI.TaxItem
{
    partial class FixedAssetAccelDepreciationForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixedAssetAccelDepreciationForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvZiChanZheJiu = new RowMergeView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EquName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EquClCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FwjzYz = new SE.NumDataGridViewColumn();
            this.FwjzBqzj = new SE.NumDataGridViewColumn();
            this.FjhcYz = new SE.NumDataGridViewColumn();
            this.FjhcBqzj = new SE.NumDataGridViewColumn();
            this.YscjYz = new SE.NumDataGridViewColumn();
            this.YscjBqzj = new SE.NumDataGridViewColumn();
            this.YwYz = new SE.NumDataGridViewColumn();
            this.YwBqzj = new SE.NumDataGridViewColumn();
            this.DzsbYz = new SE.NumDataGridViewColumn();
            this.DzsbBqzj = new SE.NumDataGridViewColumn();
            this.Qtyz11 = new SE.NumDataGridViewColumn();
            this.Qtsszj12 = new SE.NumDataGridViewColumn();
            this.Hjyz = new SE.NumDataGridViewColumn();
            this.Kjzje14 = new SE.NumDataGridViewColumn();
            this.Hjbqzjzczj = new SE.NumDataGridViewColumn();
            this.Sszje16 = new SE.NumDataGridViewColumn();
            this.Nsjse17 = new SE.NumDataGridViewColumn();
            this.Jszjyhtje18 = new SE.NumDataGridViewColumn();
            this.Hjbqzjjszj = new SE.NumDataGridViewColumn();
            this.Hjljzjzczj = new SE.NumDataGridViewColumn();
            this.Hjljzjjszj = new SE.NumDataGridViewColumn();
            this.FwjzLjzj = new SE.NumDataGridViewColumn();
            this.FjhcLjzj = new SE.NumDataGridViewColumn();
            this.YscjLjzj = new SE.NumDataGridViewColumn();
            this.YwLjzj = new SE.NumDataGridViewColumn();
            this.DzsbLjzj = new SE.NumDataGridViewColumn();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerB)).BeginInit();
            this.splitContainerB.Panel1.SuspendLayout();
            this.splitContainerB.Panel2.SuspendLayout();
            this.splitContainerB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerA)).BeginInit();
            this.splitContainerA.Panel1.SuspendLayout();
            this.splitContainerA.Panel2.SuspendLayout();
            this.splitContainerA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZiChanZheJiu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ad
            // 
            this.btn_Ad.Location = new System.Drawing.Point(516, 16);
            this.btn_Ad.Visible = false;
            // 
            // btn_Back
            // 
            this.btn_Back.Location = new System.Drawing.Point(223, 16);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(113, 16);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(614, 16);
            this.btn_Delete.Visible = false;
            // 
            // itemInfo1
            // 
            this.itemInfo1.Size = new System.Drawing.Size(874, 25);
            // 
            // splitContainerB
            // 
            this.splitContainerB.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerB.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainerB.Panel1.Controls.Add(this.comboBox1);
            this.splitContainerB.Size = new System.Drawing.Size(874, 563);
            this.splitContainerB.SplitterDistance = 534;
            // 
            // splitContainerA
            // 
            // 
            // splitContainerA.Panel1
            // 
            this.splitContainerA.Panel1.Controls.Add(this.label1);
            this.splitContainerA.Size = new System.Drawing.Size(876, 635);
            this.splitContainerA.SplitterDistance = 66;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(11, 16);
            // 
            // dgvZiChanZheJiu
            // 
            this.dgvZiChanZheJiu.AllowUserToAddRows = false;
            this.dgvZiChanZheJiu.AllowUserToDeleteRows = false;
            this.dgvZiChanZheJiu.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(246)))));
            this.dgvZiChanZheJiu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZiChanZheJiu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Order,
            this.hy,
            this.EquName,
            this.EquClCode,
            this.FwjzYz,
            this.FwjzBqzj,
            this.FjhcYz,
            this.FjhcBqzj,
            this.YscjYz,
            this.YscjBqzj,
            this.YwYz,
            this.YwBqzj,
            this.DzsbYz,
            this.DzsbBqzj,
            this.Qtyz11,
            this.Qtsszj12,
            this.Hjyz,
            this.Kjzje14,
            this.Hjbqzjzczj,
            this.Sszje16,
            this.Nsjse17,
            this.Jszjyhtje18,
            this.Hjbqzjjszj,
            this.Hjljzjzczj,
            this.Hjljzjjszj,
            this.FwjzLjzj,
            this.FjhcLjzj,
            this.YscjLjzj,
            this.YwLjzj,
            this.DzsbLjzj});
            this.dgvZiChanZheJiu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZiChanZheJiu.Location = new System.Drawing.Point(0, 0);
            this.dgvZiChanZheJiu.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvZiChanZheJiu.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvZiChanZheJiu.MergeColumnNames")));
            this.dgvZiChanZheJiu.MultiSelect = false;
            this.dgvZiChanZheJiu.Name = "dgvZiChanZheJiu";
            this.dgvZiChanZheJiu.RowHeadersWidth = 25;
            this.dgvZiChanZheJiu.RowTemplate.Height = 23;
            this.dgvZiChanZheJiu.Size = new System.Drawing.Size(614, 534);
            this.dgvZiChanZheJiu.TabIndex = 4;
            this.dgvZiChanZheJiu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZiChanZheJiu_CellClick);
            this.dgvZiChanZheJiu.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZiChanZheJiu_CellContentDoubleClick);
            this.dgvZiChanZheJiu.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvZiChanZheJiu_CellFormatting);
            this.dgvZiChanZheJiu.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvZiChanZheJiu_CellValidating);
            this.dgvZiChanZheJiu.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvZiChanZheJiu_DataBindingComplete);
            this.dgvZiChanZheJiu.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvZiChanZheJiu_DataError);
            this.dgvZiChanZheJiu.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvZiChanZheJiu_Scroll);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // Order
            // 
            this.Order.DataPropertyName = "Orders";
            this.Order.HeaderText = "Order";
            this.Order.Name = "Order";
            this.Order.Visible = false;
            // 
            // hy
            // 
            this.hy.DataPropertyName = "Hy";
            this.hy.HeaderText = "行业";
            this.hy.Name = "hy";
            // 
            // EquName
            // 
            this.EquName.DataPropertyName = "EquName";
            this.EquName.HeaderText = "项目名称";
            this.EquName.Name = "EquName";
            this.EquName.ReadOnly = true;
            this.EquName.Width = 300;
            // 
            // EquClCode
            // 
            this.EquClCode.DataPropertyName = "EquClCode";
            this.EquClCode.HeaderText = "资产所属类别编号";
            this.EquClCode.Name = "EquClCode";
            this.EquClCode.Visible = false;
            // 
            // FwjzYz
            // 
            this.FwjzYz.DataPropertyName = "FwjzYz";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.FwjzYz.DefaultCellStyle = dataGridViewCellStyle1;
            this.FwjzYz.HeaderText = "原值";
            this.FwjzYz.Name = "FwjzYz";
            this.FwjzYz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FwjzYz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FwjzYz.Width = 60;
            // 
            // FwjzBqzj
            // 
            this.FwjzBqzj.DataPropertyName = "FwjzBqzj";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.FwjzBqzj.DefaultCellStyle = dataGridViewCellStyle2;
            this.FwjzBqzj.HeaderText = "税收折旧（扣除）额";
            this.FwjzBqzj.Name = "FwjzBqzj";
            this.FwjzBqzj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FwjzBqzj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FjhcYz
            // 
            this.FjhcYz.DataPropertyName = "FjhcYz";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.FjhcYz.DefaultCellStyle = dataGridViewCellStyle3;
            this.FjhcYz.HeaderText = "原值";
            this.FjhcYz.Name = "FjhcYz";
            this.FjhcYz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FjhcYz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FjhcYz.Width = 60;
            // 
            // FjhcBqzj
            // 
            this.FjhcBqzj.DataPropertyName = "FjhcBqzj";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.FjhcBqzj.DefaultCellStyle = dataGridViewCellStyle4;
            this.FjhcBqzj.HeaderText = "税收折旧（扣除）额";
            this.FjhcBqzj.Name = "FjhcBqzj";
            this.FjhcBqzj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FjhcBqzj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // YscjYz
            // 
            this.YscjYz.DataPropertyName = "YscjYz";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.Format = "N2";
            this.YscjYz.DefaultCellStyle = dataGridViewCellStyle5;
            this.YscjYz.HeaderText = "原值";
            this.YscjYz.Name = "YscjYz";
            this.YscjYz.Width = 60;
            // 
            // YscjBqzj
            // 
            this.YscjBqzj.DataPropertyName = "YscjBqzj";
            dataGridViewCellStyle6.Format = "N2";
            this.YscjBqzj.DefaultCellStyle = dataGridViewCellStyle6;
            this.YscjBqzj.HeaderText = "税收折旧（扣除）额";
            this.YscjBqzj.Name = "YscjBqzj";
            // 
            // YwYz
            // 
            this.YwYz.DataPropertyName = "YwYz";
            dataGridViewCellStyle7.Format = "N2";
            this.YwYz.DefaultCellStyle = dataGridViewCellStyle7;
            this.YwYz.HeaderText = "原值";
            this.YwYz.Name = "YwYz";
            this.YwYz.Width = 60;
            // 
            // YwBqzj
            // 
            this.YwBqzj.DataPropertyName = "YwBqzj";
            dataGridViewCellStyle8.Format = "N2";
            this.YwBqzj.DefaultCellStyle = dataGridViewCellStyle8;
            this.YwBqzj.HeaderText = "税收折旧（扣除）额";
            this.YwBqzj.Name = "YwBqzj";
            // 
            // DzsbYz
            // 
            this.DzsbYz.DataPropertyName = "DzsbYz";
            dataGridViewCellStyle9.Format = "N2";
            this.DzsbYz.DefaultCellStyle = dataGridViewCellStyle9;
            this.DzsbYz.HeaderText = "原值";
            this.DzsbYz.Name = "DzsbYz";
            this.DzsbYz.Width = 60;
            // 
            // DzsbBqzj
            // 
            this.DzsbBqzj.DataPropertyName = "DzsbBqzj";
            dataGridViewCellStyle10.Format = "N2";
            this.DzsbBqzj.DefaultCellStyle = dataGridViewCellStyle10;
            this.DzsbBqzj.HeaderText = "税收折旧（扣除）额";
            this.DzsbBqzj.Name = "DzsbBqzj";
            // 
            // Qtyz11
            // 
            this.Qtyz11.DataPropertyName = "Qtyz11";
            dataGridViewCellStyle11.Format = "N2";
            this.Qtyz11.DefaultCellStyle = dataGridViewCellStyle11;
            this.Qtyz11.HeaderText = "原值";
            this.Qtyz11.Name = "Qtyz11";
            // 
            // Qtsszj12
            // 
            this.Qtsszj12.DataPropertyName = "Qtsszj12";
            dataGridViewCellStyle12.Format = "N2";
            this.Qtsszj12.DefaultCellStyle = dataGridViewCellStyle12;
            this.Qtsszj12.HeaderText = "税收折旧（扣除）额";
            this.Qtsszj12.Name = "Qtsszj12";
            // 
            // Hjyz
            // 
            this.Hjyz.DataPropertyName = "Hjyz";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle13.Format = "N2";
            this.Hjyz.DefaultCellStyle = dataGridViewCellStyle13;
            this.Hjyz.HeaderText = "原值";
            this.Hjyz.Name = "Hjyz";
            this.Hjyz.ReadOnly = true;
            this.Hjyz.Width = 60;
            // 
            // Kjzje14
            // 
            this.Kjzje14.DataPropertyName = "Kjzje14";
            dataGridViewCellStyle14.Format = "N2";
            this.Kjzje14.DefaultCellStyle = dataGridViewCellStyle14;
            this.Kjzje14.HeaderText = "会计折旧额";
            this.Kjzje14.Name = "Kjzje14";
            // 
            // Hjbqzjzczj
            // 
            this.Hjbqzjzczj.DataPropertyName = "Hjbqzjzczj";
            dataGridViewCellStyle15.Format = "N2";
            this.Hjbqzjzczj.DefaultCellStyle = dataGridViewCellStyle15;
            this.Hjbqzjzczj.HeaderText = "正常折旧额";
            this.Hjbqzjzczj.Name = "Hjbqzjzczj";
            this.Hjbqzjzczj.Width = 70;
            // 
            // Sszje16
            // 
            this.Sszje16.DataPropertyName = "Sszje16";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle16.Format = "N2";
            this.Sszje16.DefaultCellStyle = dataGridViewCellStyle16;
            this.Sszje16.HeaderText = "税收折旧额";
            this.Sszje16.Name = "Sszje16";
            this.Sszje16.ReadOnly = true;
            // 
            // Nsjse17
            // 
            this.Nsjse17.DataPropertyName = "Nsjse17";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle17.Format = "N2";
            this.Nsjse17.DefaultCellStyle = dataGridViewCellStyle17;
            this.Nsjse17.HeaderText = "纳税减少额";
            this.Nsjse17.Name = "Nsjse17";
            this.Nsjse17.ReadOnly = true;
            // 
            // Jszjyhtje18
            // 
            this.Jszjyhtje18.DataPropertyName = "Jszjyhtje18";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle18.Format = "N2";
            this.Jszjyhtje18.DefaultCellStyle = dataGridViewCellStyle18;
            this.Jszjyhtje18.HeaderText = "加速折旧优惠统计额";
            this.Jszjyhtje18.Name = "Jszjyhtje18";
            this.Jszjyhtje18.ReadOnly = true;
            // 
            // Hjbqzjjszj
            // 
            this.Hjbqzjjszj.DataPropertyName = "Hjbqzjjszj";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle19.Format = "N2";
            this.Hjbqzjjszj.DefaultCellStyle = dataGridViewCellStyle19;
            this.Hjbqzjjszj.HeaderText = "本期折旧（扣除）额加速折旧额";
            this.Hjbqzjjszj.Name = "Hjbqzjjszj";
            this.Hjbqzjjszj.ReadOnly = true;
            this.Hjbqzjjszj.Visible = false;
            this.Hjbqzjjszj.Width = 70;
            // 
            // Hjljzjzczj
            // 
            this.Hjljzjzczj.DataPropertyName = "Hjljzjzczj";
            dataGridViewCellStyle20.Format = "N2";
            this.Hjljzjzczj.DefaultCellStyle = dataGridViewCellStyle20;
            this.Hjljzjzczj.HeaderText = "累计折旧（扣除）额正常折旧额";
            this.Hjljzjzczj.Name = "Hjljzjzczj";
            this.Hjljzjzczj.Visible = false;
            this.Hjljzjzczj.Width = 70;
            // 
            // Hjljzjjszj
            // 
            this.Hjljzjjszj.DataPropertyName = "Hjljzjjszj";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle21.Format = "N2";
            this.Hjljzjjszj.DefaultCellStyle = dataGridViewCellStyle21;
            this.Hjljzjjszj.HeaderText = "累计折旧（扣除）额加速折旧额";
            this.Hjljzjjszj.Name = "Hjljzjjszj";
            this.Hjljzjjszj.ReadOnly = true;
            this.Hjljzjjszj.Visible = false;
            this.Hjljzjjszj.Width = 70;
            // 
            // FwjzLjzj
            // 
            this.FwjzLjzj.DataPropertyName = "FwjzLjzj";
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.FwjzLjzj.DefaultCellStyle = dataGridViewCellStyle22;
            this.FwjzLjzj.HeaderText = "累计折旧（扣除）额";
            this.FwjzLjzj.Name = "FwjzLjzj";
            this.FwjzLjzj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FwjzLjzj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FwjzLjzj.Visible = false;
            this.FwjzLjzj.Width = 60;
            // 
            // FjhcLjzj
            // 
            this.FjhcLjzj.DataPropertyName = "FjhcLjzj";
            dataGridViewCellStyle23.Format = "N2";
            this.FjhcLjzj.DefaultCellStyle = dataGridViewCellStyle23;
            this.FjhcLjzj.HeaderText = "累计折旧（扣除）额";
            this.FjhcLjzj.Name = "FjhcLjzj";
            this.FjhcLjzj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FjhcLjzj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FjhcLjzj.Visible = false;
            // 
            // YscjLjzj
            // 
            this.YscjLjzj.DataPropertyName = "YscjLjzj";
            dataGridViewCellStyle24.Format = "N2";
            this.YscjLjzj.DefaultCellStyle = dataGridViewCellStyle24;
            this.YscjLjzj.HeaderText = "累计折旧（扣除）额";
            this.YscjLjzj.Name = "YscjLjzj";
            this.YscjLjzj.Visible = false;
            // 
            // YwLjzj
            // 
            this.YwLjzj.DataPropertyName = "YwLjzj";
            dataGridViewCellStyle25.Format = "N2";
            this.YwLjzj.DefaultCellStyle = dataGridViewCellStyle25;
            this.YwLjzj.HeaderText = "累计折旧（扣除）额";
            this.YwLjzj.Name = "YwLjzj";
            this.YwLjzj.Visible = false;
            // 
            // DzsbLjzj
            // 
            this.DzsbLjzj.DataPropertyName = "DzsbLjzj";
            dataGridViewCellStyle26.Format = "N2";
            this.DzsbLjzj.DefaultCellStyle = dataGridViewCellStyle26;
            this.DzsbLjzj.HeaderText = "累计折旧（扣除）额";
            this.DzsbLjzj.Name = "DzsbLjzj";
            this.DzsbLjzj.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(689, 126);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 20);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeList1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvZiChanZheJiu);
            this.splitContainer1.Size = new System.Drawing.Size(874, 534);
            this.splitContainer1.SplitterDistance = 256;
            this.splitContainer1.TabIndex = 6;
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "重要行业固定资产加速折旧"}, -1);
            this.treeList1.AppendNode(new object[] {
            "其他固定资产加速折旧备案信息"}, -1);
            this.treeList1.EndUnboundLoad();
            this.treeList1.Size = new System.Drawing.Size(256, 534);
            this.treeList1.TabIndex = 332;
            this.treeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "类别";
            this.treeListColumn1.FieldName = "企业基础信息";
            this.treeListColumn1.MinWidth = 34;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 93;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(319, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "黄色为自动计算，灰色为*不需填写";
            // 
            // FixedAssetAccelDepreciationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(876, 635);
            this.Name = "GdzcJszj";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GdzcJszj_Load);
            this.splitContainerB.Panel1.ResumeLayout(false);
            this.splitContainerB.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerB)).EndInit();
            this.splitContainerB.ResumeLayout(false);
            this.splitContainerA.Panel1.ResumeLayout(false);
            this.splitContainerA.Panel1.PerformLayout();
            this.splitContainerA.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerA)).EndInit();
            this.splitContainerA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZiChanZheJiu)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private RowMergeView dgvZiChanZheJiu;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Order;
        private System.Windows.Forms.DataGridViewTextBoxColumn hy;
        private System.Windows.Forms.DataGridViewTextBoxColumn EquName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EquClCode;
        private NumDataGridViewColumn FwjzYz;
        private NumDataGridViewColumn FwjzBqzj;
        private NumDataGridViewColumn FjhcYz;
        private NumDataGridViewColumn FjhcBqzj;
        private NumDataGridViewColumn YscjYz;
        private NumDataGridViewColumn YscjBqzj;
        private NumDataGridViewColumn YwYz;
        private NumDataGridViewColumn YwBqzj;
        private NumDataGridViewColumn DzsbYz;
        private NumDataGridViewColumn DzsbBqzj;
        private NumDataGridViewColumn Qtyz11;
        private NumDataGridViewColumn Qtsszj12;
        private NumDataGridViewColumn Hjyz;
        private NumDataGridViewColumn Kjzje14;
        private NumDataGridViewColumn Hjbqzjzczj;
        private NumDataGridViewColumn Sszje16;
        private NumDataGridViewColumn Nsjse17;
        private NumDataGridViewColumn Jszjyhtje18;
        private NumDataGridViewColumn Hjbqzjjszj;
        private NumDataGridViewColumn Hjljzjzczj;
        private NumDataGridViewColumn Hjljzjjszj;
        private NumDataGridViewColumn FwjzLjzj;
        private NumDataGridViewColumn FjhcLjzj;
        private NumDataGridViewColumn YscjLjzj;
        private NumDataGridViewColumn YwLjzj;
        private NumDataGridViewColumn DzsbLjzj;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.Label label1;
    }
}
