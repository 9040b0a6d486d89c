namespace AppUI.CompanyInformation
{
    partial class CompanyInformationG1
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法。各输入控件的 Tag 是 Entity.CompanyInformation 中对应的属性名，
        /// 股东、对外投资表格中单元格的 Tag 同样如此。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.basicInfoPanel = new System.Windows.Forms.Panel();
            this.mainBusinessPanel = new System.Windows.Forms.Panel();
            this.shareholderPanel = new System.Windows.Forms.Panel();
            this.jcxx_1P = new System.Windows.Forms.PictureBox();
            this.jcxx_2P = new System.Windows.Forms.PictureBox();
            this.jcxx_3P = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btn_save = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ImportHis = new System.Windows.Forms.Button();
            this.lab_je = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.nsrsbh = new System.Windows.Forms.Label();
            this.txtUnitCode = new SE.SeTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtName = new SE.SeTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtjsjbh = new SE.SeTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ssndnumer = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.SEComboBox_Qylx = new SE.SEComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.secomdq = new SE.SEComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.secomsydkjzzhkjzd = new SE.SEComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.comhdfs = new SE.SEComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Cess = new SE.NumTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comSbfs = new SE.SEComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.seTexsshymxdm = new SE.SeTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.seComHytype = new SE.SEComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtTotalAssets = new SE.NumTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numTxtzcze = new SE.NumTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWorkNumber = new SE.NumTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.dateTimeclsj = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.SEComboBox_jwzzkgjmqy = new SE.SEComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.SEComcsgjfxzhjzhy = new SE.SEComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.SEComczjwgljy = new SE.SEComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.secomssgs = new SE.SEComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comrjjcdl = new SE.SEComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Gx = new SE.SEComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.com_isgxtq = new SE.SEComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.SEComboBox_Wlqy = new SE.SEComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_Jwsd = new SE.SEComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.seComboBox_Hb = new SE.SEComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtPrepaidTax = new SE.NumTextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtBeforeRemainMoney = new SE.NumTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUnPaidTax = new SE.NumTextBox();
            this.lablekjzg = new System.Windows.Forms.Label();
            this.seTextBox1 = new SE.SeTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comIsDlsb = new SE.SEComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtjbr = new SE.SeTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textjbrzjhm = new SE.SeTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.texkjdadcfd = new SE.SeTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new SE.SeTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.seComboBox1 = new SE.SEComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.seComboBox2 = new SE.SEComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.seTextBox2 = new SE.SeTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.seTextBox3 = new SE.SeTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.seComboBox4 = new SE.SEComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.seComboBox5 = new SE.SEComboBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.basicInfoPanel.SuspendLayout();
            this.mainBusinessPanel.SuspendLayout();
            this.shareholderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeList1);
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel2.Controls.Add(this.basicInfoPanel);
            this.splitContainer1.Panel2.Controls.Add(this.mainBusinessPanel);
            this.splitContainer1.Panel2.Controls.Add(this.shareholderPanel);
            this.splitContainer1.Size = new System.Drawing.Size(960, 760);
            this.splitContainer1.TabIndex = 0;
            // 
            // treeList1
            // 
            this.treeList1.Columns.Add(this.treeListColumn1);
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "企业信息";
            this.treeListColumn1.FieldName = "企业信息";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // basicInfoPanel
            // 
            this.basicInfoPanel.AutoScroll = true;
            this.basicInfoPanel.BackColor = System.Drawing.Color.White;
            this.basicInfoPanel.Controls.Add(this.ImportHis);
            this.basicInfoPanel.Controls.Add(this.button1);
            this.basicInfoPanel.Controls.Add(this.button2);
            this.basicInfoPanel.Controls.Add(this.btn_save);
            this.basicInfoPanel.Controls.Add(this.lab_je);
            this.basicInfoPanel.Controls.Add(this.pictureBox1);
            this.basicInfoPanel.Controls.Add(this.seComboBox5);
            this.basicInfoPanel.Controls.Add(this.label26);
            this.basicInfoPanel.Controls.Add(this.seComboBox4);
            this.basicInfoPanel.Controls.Add(this.label25);
            this.basicInfoPanel.Controls.Add(this.seTextBox3);
            this.basicInfoPanel.Controls.Add(this.label17);
            this.basicInfoPanel.Controls.Add(this.seTextBox2);
            this.basicInfoPanel.Controls.Add(this.label16);
            this.basicInfoPanel.Controls.Add(this.seComboBox2);
            this.basicInfoPanel.Controls.Add(this.label15);
            this.basicInfoPanel.Controls.Add(this.seComboBox1);
            this.basicInfoPanel.Controls.Add(this.label14);
            this.basicInfoPanel.Controls.Add(this.textBox1);
            this.basicInfoPanel.Controls.Add(this.label13);
            this.basicInfoPanel.Controls.Add(this.texkjdadcfd);
            this.basicInfoPanel.Controls.Add(this.label12);
            this.basicInfoPanel.Controls.Add(this.textjbrzjhm);
            this.basicInfoPanel.Controls.Add(this.label11);
            this.basicInfoPanel.Controls.Add(this.txtjbr);
            this.basicInfoPanel.Controls.Add(this.label10);
            this.basicInfoPanel.Controls.Add(this.comIsDlsb);
            this.basicInfoPanel.Controls.Add(this.label9);
            this.basicInfoPanel.Controls.Add(this.seTextBox1);
            this.basicInfoPanel.Controls.Add(this.lablekjzg);
            this.basicInfoPanel.Controls.Add(this.txtUnPaidTax);
            this.basicInfoPanel.Controls.Add(this.label3);
            this.basicInfoPanel.Controls.Add(this.txtBeforeRemainMoney);
            this.basicInfoPanel.Controls.Add(this.label68);
            this.basicInfoPanel.Controls.Add(this.txtPrepaidTax);
            this.basicInfoPanel.Controls.Add(this.label73);
            this.basicInfoPanel.Controls.Add(this.seComboBox_Hb);
            this.basicInfoPanel.Controls.Add(this.label65);
            this.basicInfoPanel.Controls.Add(this.comboBox_Jwsd);
            this.basicInfoPanel.Controls.Add(this.label32);
            this.basicInfoPanel.Controls.Add(this.SEComboBox_Wlqy);
            this.basicInfoPanel.Controls.Add(this.label47);
            this.basicInfoPanel.Controls.Add(this.com_isgxtq);
            this.basicInfoPanel.Controls.Add(this.label36);
            this.basicInfoPanel.Controls.Add(this.comboBox_Gx);
            this.basicInfoPanel.Controls.Add(this.label2);
            this.basicInfoPanel.Controls.Add(this.comrjjcdl);
            this.basicInfoPanel.Controls.Add(this.label23);
            this.basicInfoPanel.Controls.Add(this.secomssgs);
            this.basicInfoPanel.Controls.Add(this.label31);
            this.basicInfoPanel.Controls.Add(this.SEComczjwgljy);
            this.basicInfoPanel.Controls.Add(this.label29);
            this.basicInfoPanel.Controls.Add(this.SEComcsgjfxzhjzhy);
            this.basicInfoPanel.Controls.Add(this.label30);
            this.basicInfoPanel.Controls.Add(this.SEComboBox_jwzzkgjmqy);
            this.basicInfoPanel.Controls.Add(this.label18);
            this.basicInfoPanel.Controls.Add(this.dateTimeclsj);
            this.basicInfoPanel.Controls.Add(this.label22);
            this.basicInfoPanel.Controls.Add(this.txtWorkNumber);
            this.basicInfoPanel.Controls.Add(this.label8);
            this.basicInfoPanel.Controls.Add(this.numTxtzcze);
            this.basicInfoPanel.Controls.Add(this.label7);
            this.basicInfoPanel.Controls.Add(this.txtTotalAssets);
            this.basicInfoPanel.Controls.Add(this.label66);
            this.basicInfoPanel.Controls.Add(this.seComHytype);
            this.basicInfoPanel.Controls.Add(this.label20);
            this.basicInfoPanel.Controls.Add(this.seTexsshymxdm);
            this.basicInfoPanel.Controls.Add(this.label1);
            this.basicInfoPanel.Controls.Add(this.comSbfs);
            this.basicInfoPanel.Controls.Add(this.label28);
            this.basicInfoPanel.Controls.Add(this.textBox_Cess);
            this.basicInfoPanel.Controls.Add(this.label5);
            this.basicInfoPanel.Controls.Add(this.comhdfs);
            this.basicInfoPanel.Controls.Add(this.label71);
            this.basicInfoPanel.Controls.Add(this.secomsydkjzzhkjzd);
            this.basicInfoPanel.Controls.Add(this.label35);
            this.basicInfoPanel.Controls.Add(this.secomdq);
            this.basicInfoPanel.Controls.Add(this.label34);
            this.basicInfoPanel.Controls.Add(this.SEComboBox_Qylx);
            this.basicInfoPanel.Controls.Add(this.label24);
            this.basicInfoPanel.Controls.Add(this.dateTimePicker2);
            this.basicInfoPanel.Controls.Add(this.label33);
            this.basicInfoPanel.Controls.Add(this.dateTimePicker1);
            this.basicInfoPanel.Controls.Add(this.label19);
            this.basicInfoPanel.Controls.Add(this.ssndnumer);
            this.basicInfoPanel.Controls.Add(this.label6);
            this.basicInfoPanel.Controls.Add(this.txtjsjbh);
            this.basicInfoPanel.Controls.Add(this.label60);
            this.basicInfoPanel.Controls.Add(this.txtName);
            this.basicInfoPanel.Controls.Add(this.label4);
            this.basicInfoPanel.Controls.Add(this.txtUnitCode);
            this.basicInfoPanel.Controls.Add(this.nsrsbh);
            this.basicInfoPanel.Controls.Add(this.jcxx_1P);
            this.basicInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicInfoPanel.Name = "basicInfoPanel";
            this.basicInfoPanel.TabIndex = 0;
            // 
            // jcxx_1P
            // 
            this.jcxx_1P.Location = new System.Drawing.Point(10, 8);
            this.jcxx_1P.Name = "jcxx_1P";
            this.jcxx_1P.Size = new System.Drawing.Size(300, 32);
            this.jcxx_1P.TabStop = false;
            // 
            // lab_je
            // 
            this.lab_je.AutoSize = true;
            this.lab_je.Location = new System.Drawing.Point(730, 20);
            this.lab_je.Name = "lab_je";
            this.lab_je.Text = "金额单位：元（注明者除外）";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox1.Location = new System.Drawing.Point(10, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(930, 1);
            this.pictureBox1.TabStop = false;
            // 
            // nsrsbh
            // 
            this.nsrsbh.Location = new System.Drawing.Point(5, 53);
            this.nsrsbh.Name = "nsrsbh";
            this.nsrsbh.Size = new System.Drawing.Size(250, 16);
            this.nsrsbh.Text = "*纳税人识别号";
            this.nsrsbh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.Location = new System.Drawing.Point(260, 50);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.Size = new System.Drawing.Size(210, 21);
            this.txtUnitCode.TabIndex = 1;
            this.txtUnitCode.Tag = "v401";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(475, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 16);
            this.label4.Text = "*纳税人名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(730, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(210, 21);
            this.txtName.TabIndex = 2;
            this.txtName.Tag = "v402";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(5, 80);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(250, 16);
            this.label60.Text = "计算机代码";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtjsjbh
            // 
            this.txtjsjbh.Location = new System.Drawing.Point(260, 77);
            this.txtjsjbh.Name = "txtjsjbh";
            this.txtjsjbh.Size = new System.Drawing.Size(210, 21);
            this.txtjsjbh.TabIndex = 3;
            this.txtjsjbh.Tag = "Jsjbm";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(475, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(250, 16);
            this.label6.Text = "所属年度";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ssndnumer
            // 
            this.ssndnumer.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.ssndnumer.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.ssndnumer.Value = new decimal(new int[] { 2018, 0, 0, 0 });
            this.ssndnumer.Location = new System.Drawing.Point(730, 77);
            this.ssndnumer.Name = "ssndnumer";
            this.ssndnumer.Size = new System.Drawing.Size(210, 21);
            this.ssndnumer.TabIndex = 4;
            this.ssndnumer.Tag = "v403";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(5, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(250, 16);
            this.label19.Text = "税款所属期起";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(260, 104);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(210, 21);
            this.dateTimePicker1.TabIndex = 5;
            this.dateTimePicker1.Tag = "CompanyBeginTime";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(475, 107);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(250, 16);
            this.label33.Text = "税款所属期止";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Value = new System.DateTime(2018, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker2.Location = new System.Drawing.Point(730, 104);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(210, 21);
            this.dateTimePicker2.TabIndex = 6;
            this.dateTimePicker2.Tag = "CompanyEndTime";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(5, 134);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(250, 16);
            this.label24.Text = "汇总纳税企业";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SEComboBox_Qylx
            // 
            this.SEComboBox_Qylx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SEComboBox_Qylx.Location = new System.Drawing.Point(260, 131);
            this.SEComboBox_Qylx.Name = "SEComboBox_Qylx";
            this.SEComboBox_Qylx.Size = new System.Drawing.Size(210, 21);
            this.SEComboBox_Qylx.TabIndex = 7;
            this.SEComboBox_Qylx.Tag = "v101";
            this.SEComboBox_Qylx.SelectionChangeCommitted += new System.EventHandler(this.SEComboBox_Qylx_SelectionChangeCommitted);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(475, 134);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(250, 16);
            this.label34.Text = "所属地区";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // secomdq
            // 
            this.secomdq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secomdq.Location = new System.Drawing.Point(730, 131);
            this.secomdq.Name = "secomdq";
            this.secomdq.Size = new System.Drawing.Size(210, 21);
            this.secomdq.TabIndex = 8;
            this.secomdq.Tag = "v405";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(5, 161);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(250, 16);
            this.label35.Text = "*适用的会计准则或会计制度";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // secomsydkjzzhkjzd
            // 
            this.secomsydkjzzhkjzd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secomsydkjzzhkjzd.Location = new System.Drawing.Point(260, 158);
            this.secomsydkjzzhkjzd.Name = "secomsydkjzzhkjzd";
            this.secomsydkjzzhkjzd.Size = new System.Drawing.Size(210, 21);
            this.secomsydkjzzhkjzd.TabIndex = 9;
            this.secomsydkjzzhkjzd.Tag = "v201";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(475, 161);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(250, 16);
            this.label71.Text = "*征收方式";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comhdfs
            // 
            this.comhdfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comhdfs.Items.AddRange(new object[] {
            "请选择",
            "查账征收",
            "核定应税所得率（能核算收入总额的）",
            "核定应税所得率（能核算成本费用总额的）"});
            this.comhdfs.Location = new System.Drawing.Point(730, 158);
            this.comhdfs.Name = "comhdfs";
            this.comhdfs.Size = new System.Drawing.Size(210, 21);
            this.comhdfs.TabIndex = 10;
            this.comhdfs.Tag = "hdfs";
            this.comhdfs.SelectionChangeCommitted += new System.EventHandler(this.comhdfs_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 16);
            this.label5.Text = "税务机关核定的应税所得率";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Cess
            // 
            this.textBox_Cess.Enabled = false;
            this.textBox_Cess.Location = new System.Drawing.Point(260, 185);
            this.textBox_Cess.Name = "textBox_Cess";
            this.textBox_Cess.Size = new System.Drawing.Size(210, 21);
            this.textBox_Cess.TabIndex = 11;
            this.textBox_Cess.Tag = "TaxRate";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(475, 188);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(250, 16);
            this.label28.Text = "申报类型";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comSbfs
            // 
            this.comSbfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSbfs.Items.AddRange(new object[] {
            "正常申报",
            "更正申报",
            "补充申报"});
            this.comSbfs.Location = new System.Drawing.Point(730, 185);
            this.comSbfs.Name = "comSbfs";
            this.comSbfs.Size = new System.Drawing.Size(210, 21);
            this.comSbfs.TabIndex = 12;
            this.comSbfs.Tag = "Sbfs";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 16);
            this.label1.Text = "*所属行业明细代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seTexsshymxdm
            // 
            this.seTexsshymxdm.Location = new System.Drawing.Point(260, 212);
            this.seTexsshymxdm.Name = "seTexsshymxdm";
            this.seTexsshymxdm.ReadOnly = true;
            this.seTexsshymxdm.Size = new System.Drawing.Size(210, 21);
            this.seTexsshymxdm.TabIndex = 13;
            this.seTexsshymxdm.Tag = "v103";
            this.seTexsshymxdm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.seTexsshymxdm_MouseClick);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(475, 215);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(250, 16);
            this.label20.Text = "行业类型";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seComHytype
            // 
            this.seComHytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seComHytype.Items.AddRange(new object[] {
            "工业企业",
            "其他企业"});
            this.seComHytype.Location = new System.Drawing.Point(730, 212);
            this.seComHytype.Name = "seComHytype";
            this.seComHytype.Size = new System.Drawing.Size(210, 21);
            this.seComHytype.TabIndex = 14;
            this.seComHytype.Tag = "Hytype";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(5, 242);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(250, 16);
            this.label66.Text = "注册资本（万元）";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalAssets
            // 
            this.txtTotalAssets.Location = new System.Drawing.Point(260, 239);
            this.txtTotalAssets.Name = "txtTotalAssets";
            this.txtTotalAssets.Size = new System.Drawing.Size(210, 21);
            this.txtTotalAssets.TabIndex = 15;
            this.txtTotalAssets.Tag = "v102";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(475, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(250, 16);
            this.label7.Text = "*资产总额（万元）";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTxtzcze
            // 
            this.numTxtzcze.Location = new System.Drawing.Point(730, 239);
            this.numTxtzcze.Name = "numTxtzcze";
            this.numTxtzcze.Size = new System.Drawing.Size(210, 21);
            this.numTxtzcze.TabIndex = 16;
            this.numTxtzcze.Tag = "v105";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(250, 16);
            this.label8.Text = "*从业人数";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWorkNumber
            // 
            this.txtWorkNumber.Location = new System.Drawing.Point(260, 266);
            this.txtWorkNumber.Name = "txtWorkNumber";
            this.txtWorkNumber.Size = new System.Drawing.Size(210, 21);
            this.txtWorkNumber.TabIndex = 17;
            this.txtWorkNumber.Tag = "v104";
            this.txtWorkNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtWorkNumber_Validating);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(475, 269);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(250, 16);
            this.label22.Text = "成立时间";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeclsj
            // 
            this.dateTimeclsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeclsj.CustomFormat = "yyyy-MM-dd";
            this.dateTimeclsj.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimeclsj.Location = new System.Drawing.Point(730, 266);
            this.dateTimeclsj.Name = "dateTimeclsj";
            this.dateTimeclsj.Size = new System.Drawing.Size(210, 21);
            this.dateTimeclsj.TabIndex = 18;
            this.dateTimeclsj.Tag = "Clsj";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(5, 296);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(250, 16);
            this.label18.Text = "境外中资控股居民企业";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SEComboBox_jwzzkgjmqy
            // 
            this.SEComboBox_jwzzkgjmqy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SEComboBox_jwzzkgjmqy.Items.AddRange(new object[] {
            "是",
            "否"});
            this.SEComboBox_jwzzkgjmqy.Location = new System.Drawing.Point(260, 293);
            this.SEComboBox_jwzzkgjmqy.Name = "SEComboBox_jwzzkgjmqy";
            this.SEComboBox_jwzzkgjmqy.Size = new System.Drawing.Size(210, 21);
            this.SEComboBox_jwzzkgjmqy.TabIndex = 19;
            this.SEComboBox_jwzzkgjmqy.Tag = "v106";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(475, 296);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(250, 16);
            this.label30.Text = "从事国家限制或禁止行业";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SEComcsgjfxzhjzhy
            // 
            this.SEComcsgjfxzhjzhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SEComcsgjfxzhjzhy.Items.AddRange(new object[] {
            "否",
            "是"});
            this.SEComcsgjfxzhjzhy.Location = new System.Drawing.Point(730, 293);
            this.SEComcsgjfxzhjzhy.Name = "SEComcsgjfxzhjzhy";
            this.SEComcsgjfxzhjzhy.Size = new System.Drawing.Size(210, 21);
            this.SEComcsgjfxzhjzhy.TabIndex = 20;
            this.SEComcsgjfxzhjzhy.Tag = "v107";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(5, 323);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(250, 16);
            this.label29.Text = "存在境外关联交易";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SEComczjwgljy
            // 
            this.SEComczjwgljy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SEComczjwgljy.Items.AddRange(new object[] {
            "是",
            "否"});
            this.SEComczjwgljy.Location = new System.Drawing.Point(260, 320);
            this.SEComczjwgljy.Name = "SEComczjwgljy";
            this.SEComczjwgljy.Size = new System.Drawing.Size(210, 21);
            this.SEComczjwgljy.TabIndex = 21;
            this.SEComczjwgljy.Tag = "v108";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(475, 323);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(250, 16);
            this.label31.Text = "上市公司";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // secomssgs
            // 
            this.secomssgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secomssgs.Items.AddRange(new object[] {
            "境内",
            "境外",
            "否"});
            this.secomssgs.Location = new System.Drawing.Point(730, 320);
            this.secomssgs.Name = "secomssgs";
            this.secomssgs.Size = new System.Drawing.Size(210, 21);
            this.secomssgs.TabIndex = 22;
            this.secomssgs.Tag = "v109";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(5, 350);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(250, 16);
            this.label23.Text = "软件、集成电路企业优惠期";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comrjjcdl
            // 
            this.comrjjcdl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comrjjcdl.Items.AddRange(new object[] {
            "免税期",
            "半税期",
            "否"});
            this.comrjjcdl.Location = new System.Drawing.Point(260, 347);
            this.comrjjcdl.Name = "comrjjcdl";
            this.comrjjcdl.Size = new System.Drawing.Size(210, 21);
            this.comrjjcdl.TabIndex = 23;
            this.comrjjcdl.Tag = "Rjjcdl";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(475, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 16);
            this.label2.Text = "高新技术企业";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_Gx
            // 
            this.comboBox_Gx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gx.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comboBox_Gx.Location = new System.Drawing.Point(730, 347);
            this.comboBox_Gx.Name = "comboBox_Gx";
            this.comboBox_Gx.Size = new System.Drawing.Size(210, 21);
            this.comboBox_Gx.TabIndex = 24;
            this.comboBox_Gx.Tag = "IsHighTechnology";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(5, 377);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(250, 16);
            this.label36.Text = "经济特区和浦东新区新设高新技术企业";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // com_isgxtq
            // 
            this.com_isgxtq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_isgxtq.Items.AddRange(new object[] {
            "是",
            "否"});
            this.com_isgxtq.Location = new System.Drawing.Point(260, 374);
            this.com_isgxtq.Name = "com_isgxtq";
            this.com_isgxtq.Size = new System.Drawing.Size(210, 21);
            this.com_isgxtq.TabIndex = 25;
            this.com_isgxtq.Tag = "IsHighTechnologyTQ";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(475, 377);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(250, 16);
            this.label47.Text = "小型微利企业";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SEComboBox_Wlqy
            // 
            this.SEComboBox_Wlqy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SEComboBox_Wlqy.Items.AddRange(new object[] {
            "是",
            "否"});
            this.SEComboBox_Wlqy.Location = new System.Drawing.Point(730, 374);
            this.SEComboBox_Wlqy.Name = "SEComboBox_Wlqy";
            this.SEComboBox_Wlqy.Size = new System.Drawing.Size(210, 21);
            this.SEComboBox_Wlqy.TabIndex = 26;
            this.SEComboBox_Wlqy.Tag = "IsSmallProfit";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(5, 404);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(250, 16);
            this.label32.Text = "境外所得抵免方式";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_Jwsd
            // 
            this.comboBox_Jwsd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Jwsd.Items.AddRange(new object[] {
            "无境外所得",
            "不分国（地区）不分项",
            "不分国（地区）不分项（综合抵免）",
            "分国（地区）不分项"});
            this.comboBox_Jwsd.Location = new System.Drawing.Point(260, 401);
            this.comboBox_Jwsd.Name = "comboBox_Jwsd";
            this.comboBox_Jwsd.Size = new System.Drawing.Size(210, 21);
            this.comboBox_Jwsd.TabIndex = 27;
            this.comboBox_Jwsd.Tag = "OffshoreIncomeType";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(475, 404);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(250, 16);
            this.label65.Text = "合并报表当期并入";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seComboBox_Hb
            // 
            this.seComboBox_Hb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seComboBox_Hb.Items.AddRange(new object[] {
            "否",
            "是"});
            this.seComboBox_Hb.Location = new System.Drawing.Point(730, 401);
            this.seComboBox_Hb.Name = "seComboBox_Hb";
            this.seComboBox_Hb.Size = new System.Drawing.Size(210, 21);
            this.seComboBox_Hb.TabIndex = 28;
            this.seComboBox_Hb.Tag = "IsCurrentPeriodInto";
            this.seComboBox_Hb.SelectionChangeCommitted += new System.EventHandler(this.seComboBox_Hb_SelectionChangeCommitted);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(5, 431);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(250, 16);
            this.label73.Text = "本年预缴所得税额";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrepaidTax
            // 
            this.txtPrepaidTax.Location = new System.Drawing.Point(260, 428);
            this.txtPrepaidTax.Name = "txtPrepaidTax";
            this.txtPrepaidTax.Size = new System.Drawing.Size(210, 21);
            this.txtPrepaidTax.TabIndex = 29;
            this.txtPrepaidTax.Tag = "PrepaidIncomeTax";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(475, 431);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(250, 16);
            this.label68.Text = "*以前年度多缴的所得税额在本年抵减额";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBeforeRemainMoney
            // 
            this.txtBeforeRemainMoney.Location = new System.Drawing.Point(730, 428);
            this.txtBeforeRemainMoney.Name = "txtBeforeRemainMoney";
            this.txtBeforeRemainMoney.Size = new System.Drawing.Size(210, 21);
            this.txtBeforeRemainMoney.TabIndex = 30;
            this.txtBeforeRemainMoney.Tag = "BeforeRemainMoney";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 458);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 16);
            this.label3.Text = "*以前年度应缴未缴在本年入库所得税额";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnPaidTax
            // 
            this.txtUnPaidTax.Location = new System.Drawing.Point(260, 455);
            this.txtUnPaidTax.Name = "txtUnPaidTax";
            this.txtUnPaidTax.Size = new System.Drawing.Size(210, 21);
            this.txtUnPaidTax.TabIndex = 31;
            this.txtUnPaidTax.Tag = "UnpaidThisYear";
            // 
            // lablekjzg
            // 
            this.lablekjzg.Location = new System.Drawing.Point(475, 458);
            this.lablekjzg.Name = "lablekjzg";
            this.lablekjzg.Size = new System.Drawing.Size(250, 16);
            this.lablekjzg.Text = "会计主管";
            this.lablekjzg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seTextBox1
            // 
            this.seTextBox1.Location = new System.Drawing.Point(730, 455);
            this.seTextBox1.Name = "seTextBox1";
            this.seTextBox1.Size = new System.Drawing.Size(210, 21);
            this.seTextBox1.TabIndex = 32;
            this.seTextBox1.Tag = "Kjzg";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 485);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 16);
            this.label9.Text = "是否代理申报";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comIsDlsb
            // 
            this.comIsDlsb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comIsDlsb.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comIsDlsb.Location = new System.Drawing.Point(260, 482);
            this.comIsDlsb.Name = "comIsDlsb";
            this.comIsDlsb.Size = new System.Drawing.Size(210, 21);
            this.comIsDlsb.TabIndex = 33;
            this.comIsDlsb.Tag = "Isdlsb";
            this.comIsDlsb.SelectionChangeCommitted += new System.EventHandler(this.comIsDlsb_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(475, 485);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(250, 16);
            this.label10.Text = "经办人";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtjbr
            // 
            this.txtjbr.Location = new System.Drawing.Point(730, 482);
            this.txtjbr.Name = "txtjbr";
            this.txtjbr.ReadOnly = true;
            this.txtjbr.Size = new System.Drawing.Size(210, 21);
            this.txtjbr.TabIndex = 34;
            this.txtjbr.Tag = "Jbr";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 512);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(250, 16);
            this.label11.Text = "经办人执业证件号码";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textjbrzjhm
            // 
            this.textjbrzjhm.Location = new System.Drawing.Point(260, 509);
            this.textjbrzjhm.Name = "textjbrzjhm";
            this.textjbrzjhm.ReadOnly = true;
            this.textjbrzjhm.Size = new System.Drawing.Size(210, 21);
            this.textjbrzjhm.TabIndex = 35;
            this.textjbrzjhm.Tag = "Jbrzyzjhm";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(475, 512);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(250, 16);
            this.label12.Text = "会计档案的存放地";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // texkjdadcfd
            // 
            this.texkjdadcfd.Location = new System.Drawing.Point(730, 509);
            this.texkjdadcfd.Name = "texkjdadcfd";
            this.texkjdadcfd.Size = new System.Drawing.Size(210, 21);
            this.texkjdadcfd.TabIndex = 36;
            this.texkjdadcfd.Tag = "v202";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(5, 539);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(250, 16);
            this.label13.Text = "会计核算软件";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(260, 536);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(210, 21);
            this.textBox1.TabIndex = 37;
            this.textBox1.Tag = "v203";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(475, 539);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(250, 16);
            this.label14.Text = "记账本位币";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seComboBox1
            // 
            this.seComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seComboBox1.Items.AddRange(new object[] {
            "人民币",
            "其他"});
            this.seComboBox1.Location = new System.Drawing.Point(730, 536);
            this.seComboBox1.Name = "seComboBox1";
            this.seComboBox1.Size = new System.Drawing.Size(210, 21);
            this.seComboBox1.TabIndex = 38;
            this.seComboBox1.Tag = "v204";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 566);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(250, 16);
            this.label15.Text = "会计政策和估计是否发生变化";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seComboBox2
            // 
            this.seComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seComboBox2.Items.AddRange(new object[] {
            "是",
            "否"});
            this.seComboBox2.Location = new System.Drawing.Point(260, 563);
            this.seComboBox2.Name = "seComboBox2";
            this.seComboBox2.Size = new System.Drawing.Size(210, 21);
            this.seComboBox2.TabIndex = 39;
            this.seComboBox2.Tag = "v205";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(475, 566);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(250, 16);
            this.label16.Text = "固定资产折旧方法";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seTextBox2
            // 
            this.seTextBox2.Location = new System.Drawing.Point(730, 563);
            this.seTextBox2.Name = "seTextBox2";
            this.seTextBox2.Size = new System.Drawing.Size(210, 21);
            this.seTextBox2.TabIndex = 40;
            this.seTextBox2.Tag = "v206";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(5, 593);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(250, 16);
            this.label17.Text = "存货成本计价方法";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seTextBox3
            // 
            this.seTextBox3.Location = new System.Drawing.Point(260, 590);
            this.seTextBox3.Name = "seTextBox3";
            this.seTextBox3.Size = new System.Drawing.Size(210, 21);
            this.seTextBox3.TabIndex = 41;
            this.seTextBox3.Tag = "v207";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(475, 593);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(250, 16);
            this.label25.Text = "坏账损失核算方法";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seComboBox4
            // 
            this.seComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seComboBox4.Items.AddRange(new object[] {
            "备抵法",
            "直接核销法"});
            this.seComboBox4.Location = new System.Drawing.Point(730, 590);
            this.seComboBox4.Name = "seComboBox4";
            this.seComboBox4.Size = new System.Drawing.Size(210, 21);
            this.seComboBox4.TabIndex = 42;
            this.seComboBox4.Tag = "v208";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(5, 620);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(250, 16);
            this.label26.Text = "所得税计算方法";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seComboBox5
            // 
            this.seComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seComboBox5.Items.AddRange(new object[] {
            "应付税款法",
            "资产负债表债务法",
            "其他"});
            this.seComboBox5.Location = new System.Drawing.Point(260, 617);
            this.seComboBox5.Name = "seComboBox5";
            this.seComboBox5.Size = new System.Drawing.Size(210, 21);
            this.seComboBox5.TabIndex = 43;
            this.seComboBox5.Tag = "v209";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(360, 654);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 30);
            this.btn_save.TabIndex = 100;
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(480, 654);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(200, 30);
            this.button2.TabIndex = 101;
            this.button2.Text = "汇总纳税分支机构所得税分配表";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(700, 654);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ImportHis
            // 
            this.ImportHis.Location = new System.Drawing.Point(810, 654);
            this.ImportHis.Name = "ImportHis";
            this.ImportHis.Size = new System.Drawing.Size(100, 30);
            this.ImportHis.Visible = false;
            // 
            // mainBusinessPanel
            // 
            this.mainBusinessPanel.BackColor = System.Drawing.Color.White;
            this.mainBusinessPanel.Controls.Add(this.label27);
            this.mainBusinessPanel.Controls.Add(this.pictureBox2);
            this.mainBusinessPanel.Controls.Add(this.jcxx_2P);
            this.mainBusinessPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainBusinessPanel.Name = "mainBusinessPanel";
            this.mainBusinessPanel.TabIndex = 1;
            // 
            // jcxx_2P
            // 
            this.jcxx_2P.Location = new System.Drawing.Point(10, 8);
            this.jcxx_2P.Name = "jcxx_2P";
            this.jcxx_2P.Size = new System.Drawing.Size(300, 32);
            this.jcxx_2P.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox2.Location = new System.Drawing.Point(10, 44);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(930, 1);
            this.pictureBox2.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 60);
            this.label27.Name = "label27";
            this.label27.Text = "主要经营情况";
            // 
            // shareholderPanel
            // 
            this.shareholderPanel.BackColor = System.Drawing.Color.White;
            this.shareholderPanel.Controls.Add(this.fpSpread1);
            this.shareholderPanel.Controls.Add(this.label21);
            this.shareholderPanel.Controls.Add(this.pictureBox3);
            this.shareholderPanel.Controls.Add(this.jcxx_3P);
            this.shareholderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shareholderPanel.Name = "shareholderPanel";
            this.shareholderPanel.TabIndex = 2;
            // 
            // jcxx_3P
            // 
            this.jcxx_3P.Location = new System.Drawing.Point(10, 8);
            this.jcxx_3P.Name = "jcxx_3P";
            this.jcxx_3P.Size = new System.Drawing.Size(300, 32);
            this.jcxx_3P.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox3.Location = new System.Drawing.Point(10, 44);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(930, 1);
            this.pictureBox3.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 52);
            this.label21.Name = "label21";
            this.label21.Text = "点击证件种类、经济性质、国籍（注册地址）单元格选择代码";
            // 
            // fpSpread1
            // 
            this.fpSpread1.Location = new System.Drawing.Point(10, 75);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(930, 400);
            this.fpSpread1.TabIndex = 0;
            this.fpSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpread1_CellClick);
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            this.fpSpread1_Sheet1.RowCount = 14;
            this.fpSpread1_Sheet1.ColumnCount = 6;
            this.fpSpread1_Sheet1.Cells[0, 0].Text = "企业主要股东（前5位）";
            this.fpSpread1_Sheet1.Cells[1, 0].Text = "股东名称";
            this.fpSpread1_Sheet1.Cells[1, 1].Text = "证件种类";
            this.fpSpread1_Sheet1.Cells[1, 2].Text = "证件号码";
            this.fpSpread1_Sheet1.Cells[1, 3].Text = "经济性质";
            this.fpSpread1_Sheet1.Cells[1, 4].Text = "投资比例";
            this.fpSpread1_Sheet1.Cells[1, 5].Text = "国籍（注册地址）";
            this.fpSpread1_Sheet1.Cells[2, 0].Tag = "v30110";
            this.fpSpread1_Sheet1.Cells[2, 1].Tag = "v30111";
            this.fpSpread1_Sheet1.Cells[2, 2].Tag = "v30112";
            this.fpSpread1_Sheet1.Cells[2, 3].Tag = "v30113";
            this.fpSpread1_Sheet1.Cells[2, 4].Tag = "v30114";
            this.fpSpread1_Sheet1.Cells[2, 5].Tag = "v30115";
            this.fpSpread1_Sheet1.Cells[3, 0].Tag = "v30120";
            this.fpSpread1_Sheet1.Cells[3, 1].Tag = "v30121";
            this.fpSpread1_Sheet1.Cells[3, 2].Tag = "v30122";
            this.fpSpread1_Sheet1.Cells[3, 3].Tag = "v30123";
            this.fpSpread1_Sheet1.Cells[3, 4].Tag = "v30124";
            this.fpSpread1_Sheet1.Cells[3, 5].Tag = "v30125";
            this.fpSpread1_Sheet1.Cells[4, 0].Tag = "v30130";
            this.fpSpread1_Sheet1.Cells[4, 1].Tag = "v30131";
            this.fpSpread1_Sheet1.Cells[4, 2].Tag = "v30132";
            this.fpSpread1_Sheet1.Cells[4, 3].Tag = "v30133";
            this.fpSpread1_Sheet1.Cells[4, 4].Tag = "v30134";
            this.fpSpread1_Sheet1.Cells[4, 5].Tag = "v30135";
            this.fpSpread1_Sheet1.Cells[5, 0].Tag = "v30140";
            this.fpSpread1_Sheet1.Cells[5, 1].Tag = "v30141";
            this.fpSpread1_Sheet1.Cells[5, 2].Tag = "v30142";
            this.fpSpread1_Sheet1.Cells[5, 3].Tag = "v30143";
            this.fpSpread1_Sheet1.Cells[5, 4].Tag = "v30144";
            this.fpSpread1_Sheet1.Cells[5, 5].Tag = "v30145";
            this.fpSpread1_Sheet1.Cells[6, 0].Tag = "v30150";
            this.fpSpread1_Sheet1.Cells[6, 1].Tag = "v30151";
            this.fpSpread1_Sheet1.Cells[6, 2].Tag = "v30152";
            this.fpSpread1_Sheet1.Cells[6, 3].Tag = "v30153";
            this.fpSpread1_Sheet1.Cells[6, 4].Tag = "v30154";
            this.fpSpread1_Sheet1.Cells[6, 5].Tag = "v30155";
            this.fpSpread1_Sheet1.Cells[7, 0].Text = "对外投资（前5位）";
            this.fpSpread1_Sheet1.Cells[8, 0].Text = "被投资者名称";
            this.fpSpread1_Sheet1.Cells[8, 1].Text = "纳税人识别号";
            this.fpSpread1_Sheet1.Cells[8, 2].Text = "经济性质";
            this.fpSpread1_Sheet1.Cells[8, 3].Text = "投资比例";
            this.fpSpread1_Sheet1.Cells[8, 4].Text = "投资金额";
            this.fpSpread1_Sheet1.Cells[8, 5].Text = "注册地址";
            this.fpSpread1_Sheet1.Cells[9, 0].Tag = "v30211";
            this.fpSpread1_Sheet1.Cells[9, 1].Tag = "v30212";
            this.fpSpread1_Sheet1.Cells[9, 2].Tag = "v30213";
            this.fpSpread1_Sheet1.Cells[9, 3].Tag = "v30214";
            this.fpSpread1_Sheet1.Cells[9, 4].Tag = "v30215";
            this.fpSpread1_Sheet1.Cells[9, 5].Tag = "v30216";
            this.fpSpread1_Sheet1.Cells[10, 0].Tag = "v30221";
            this.fpSpread1_Sheet1.Cells[10, 1].Tag = "v30222";
            this.fpSpread1_Sheet1.Cells[10, 2].Tag = "v30223";
            this.fpSpread1_Sheet1.Cells[10, 3].Tag = "v30224";
            this.fpSpread1_Sheet1.Cells[10, 4].Tag = "v30225";
            this.fpSpread1_Sheet1.Cells[10, 5].Tag = "v30226";
            this.fpSpread1_Sheet1.Cells[11, 0].Tag = "v30231";
            this.fpSpread1_Sheet1.Cells[11, 1].Tag = "v30232";
            this.fpSpread1_Sheet1.Cells[11, 2].Tag = "v30233";
            this.fpSpread1_Sheet1.Cells[11, 3].Tag = "v30234";
            this.fpSpread1_Sheet1.Cells[11, 4].Tag = "v30235";
            this.fpSpread1_Sheet1.Cells[11, 5].Tag = "v30236";
            this.fpSpread1_Sheet1.Cells[12, 0].Tag = "v30241";
            this.fpSpread1_Sheet1.Cells[12, 1].Tag = "v30242";
            this.fpSpread1_Sheet1.Cells[12, 2].Tag = "v30243";
            this.fpSpread1_Sheet1.Cells[12, 3].Tag = "v30244";
            this.fpSpread1_Sheet1.Cells[12, 4].Tag = "v30245";
            this.fpSpread1_Sheet1.Cells[12, 5].Tag = "v30246";
            this.fpSpread1_Sheet1.Cells[13, 0].Tag = "v30251";
            this.fpSpread1_Sheet1.Cells[13, 1].Tag = "v30252";
            this.fpSpread1_Sheet1.Cells[13, 2].Tag = "v30253";
            this.fpSpread1_Sheet1.Cells[13, 3].Tag = "v30254";
            this.fpSpread1_Sheet1.Cells[13, 4].Tag = "v30255";
            this.fpSpread1_Sheet1.Cells[13, 5].Tag = "v30256";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CompanyInformationG1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 760);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "CompanyInformationG1";
            this.Text = "企业基础信息";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Company_FormClosed);
            this.Load += new System.EventHandler(this.CompanyInformation_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.basicInfoPanel.ResumeLayout(false);
            this.basicInfoPanel.PerformLayout();
            this.mainBusinessPanel.ResumeLayout(false);
            this.mainBusinessPanel.PerformLayout();
            this.shareholderPanel.ResumeLayout(false);
            this.shareholderPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
