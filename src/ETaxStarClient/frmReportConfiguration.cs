/*
 * Shows a settings dialog for the financial-report configuration and saves what the user enters.
 * On Load it gets a configuration from ReportConfiguration.Build() and fills three tabs from it:
 * basic taxpayer fields, a checklist of declared report types, and the enterprise and individual
 * income-tax collection modes. The report-type combo comes from a fixed table, and the other
 * combos come from code tables. On OK the controls are read back into the same object: the
 * report-type value is split into four code arrays, checked items become codes, and two
 * TaxPaymentFoundationMode entries are built. Save() runs only after all of these succeed; any
 * exception is shown in a message box and leaves the dialog open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ETaxStarClient
{
	/// <summary>
	/// 财报相关设置
	/// </summary>
	public class frmReportConfiguration : System.Windows.Forms.Form
	{
        private DALROTIA.TaxStar.Control.UIControls.Label labRegistType;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobType;
        private DALROTIA.TaxStar.Control.UIControls.Button btnOK;
        private DALROTIA.TaxStar.Control.UIControls.Button btnCancel;
        private DALROTIA.TaxStar.Control.UIControls.Label label3;
        private DALROTIA.TaxStar.Control.UIControls.Label label4;
        /// <summary>
        /// These three text boxes are internal rather than private, so other classes in the
        /// assembly can reach them directly.
        /// </summary>
        internal DALROTIA.TaxStar.Control.UIControls.TextBoxJSJDM txtJSJDM;
        internal DALROTIA.TaxStar.Control.UIControls.TextBoxChar txtNSRMC;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ListView lvDeclareReportType;
        private DALROTIA.ETaxStarClient.Controls.FlatTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobEnZSFS;
        private DALROTIA.TaxStar.Control.UIControls.Label label5;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobEnYJFS;
        private DALROTIA.TaxStar.Control.UIControls.Label lblYjfs;
        private DALROTIA.TaxStar.Control.UIControls.TextBoxDouble txtEnYSSDL;
        private DALROTIA.TaxStar.Control.UIControls.Label label2;
        private DALROTIA.TaxStar.Control.UIControls.Label label6;
        private DALROTIA.TaxStar.Control.UIControls.TextBoxDouble txtEnHDSE;
        private DALROTIA.TaxStar.Control.UIControls.Label label7;
        private DALROTIA.TaxStar.Control.UIControls.TextBoxDouble txtInHDSE;
        private DALROTIA.TaxStar.Control.UIControls.Label label8;
        private DALROTIA.TaxStar.Control.UIControls.TextBoxDouble txtInYSSDL;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobInYJFS;
        private DALROTIA.TaxStar.Control.UIControls.Label label9;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobInZSFS;
        private DALROTIA.TaxStar.Control.UIControls.Label label10;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobOrganizationProperty;
        private DALROTIA.TaxStar.Control.UIControls.Label label11;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobHdfs;
        private DALROTIA.TaxStar.Control.UIControls.Label lblHdfs;
        internal DALROTIA.TaxStar.Control.UIControls.TextBoxChar txtNSRSBH;
        private DALROTIA.TaxStar.Control.UIControls.Label label1;
        private DALROTIA.TaxStar.Control.UIControls.Label label12;
        private DALROTIA.TaxStar.Control.UIControls.TextBoxDouble txtInZSL;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
		public frmReportConfiguration()
		{
			//
			// Windows 窗体设置函数所必需的支持
			//
			InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportConfiguration));
            this.btnOK = new DALROTIA.TaxStar.Control.UIControls.Button();
            this.btnCancel = new DALROTIA.TaxStar.Control.UIControls.Button();
            this.tabControl1 = new DALROTIA.ETaxStarClient.Controls.FlatTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtNSRSBH = new DALROTIA.TaxStar.Control.UIControls.TextBoxChar();
            this.label1 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.txtNSRMC = new DALROTIA.TaxStar.Control.UIControls.TextBoxChar();
            this.txtJSJDM = new DALROTIA.TaxStar.Control.UIControls.TextBoxJSJDM();
            this.label3 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.label4 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.cobOrganizationProperty = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.label11 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.cobType = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.labRegistType = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvDeclareReportType = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label7 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.txtInHDSE = new DALROTIA.TaxStar.Control.UIControls.TextBoxDouble();
            this.label8 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.txtInYSSDL = new DALROTIA.TaxStar.Control.UIControls.TextBoxDouble();
            this.cobInYJFS = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.label9 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.cobInZSFS = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.label10 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.label6 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.txtEnHDSE = new DALROTIA.TaxStar.Control.UIControls.TextBoxDouble();
            this.label2 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.txtEnYSSDL = new DALROTIA.TaxStar.Control.UIControls.TextBoxDouble();
            this.cobHdfs = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.cobEnYJFS = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.lblYjfs = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.cobEnZSFS = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.label5 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.lblHdfs = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.label12 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.txtInZSL = new DALROTIA.TaxStar.Control.UIControls.TextBoxDouble();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(208, 281);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 22);
            this.btnOK.TabIndex = 82;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Value = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(312, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 22);
            this.btnCancel.TabIndex = 83;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Value = "取消(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(16, 15);
            this.tabControl1.myBackColor = System.Drawing.Color.White;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(396, 257);
            this.tabControl1.TabIndex = 97;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.txtNSRSBH);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtNSRMC);
            this.tabPage1.Controls.Add(this.txtJSJDM);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cobOrganizationProperty);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.cobType);
            this.tabPage1.Controls.Add(this.labRegistType);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(388, 228);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            // 
            // txtNSRSBH
            // 
            this.txtNSRSBH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNSRSBH.Font = new System.Drawing.Font("SimSun", 9F);
            this.txtNSRSBH.IMaxLength = 20;
            this.txtNSRSBH.Location = new System.Drawing.Point(112, 44);
            this.txtNSRSBH.MaxLength = 20;
            this.txtNSRSBH.Name = "txtNSRSBH";
            this.txtNSRSBH.Size = new System.Drawing.Size(240, 22);
            this.txtNSRSBH.TabIndex = 89;
            this.txtNSRSBH.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 22);
            this.label1.StarMark = false;
            this.label1.TabIndex = 90;
            this.label1.Text = "纳税人识别号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Value = "纳税人识别号：";
            // 
            // txtNSRMC
            // 
            this.txtNSRMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNSRMC.Font = new System.Drawing.Font("SimSun", 9F);
            this.txtNSRMC.IMaxLength = 80;
            this.txtNSRMC.Location = new System.Drawing.Point(112, 73);
            this.txtNSRMC.MaxLength = 80;
            this.txtNSRMC.Name = "txtNSRMC";
            this.txtNSRMC.Size = new System.Drawing.Size(240, 22);
            this.txtNSRMC.TabIndex = 3;
            this.txtNSRMC.Value = "";
            // 
            // txtJSJDM
            // 
            this.txtJSJDM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJSJDM.Font = new System.Drawing.Font("SimSun", 9F);
            this.txtJSJDM.IMaxLength = 9;
            this.txtJSJDM.Location = new System.Drawing.Point(112, 16);
            this.txtJSJDM.MaxLength = 9;
            this.txtJSJDM.Name = "txtJSJDM";
            this.txtJSJDM.Size = new System.Drawing.Size(240, 22);
            this.txtJSJDM.TabIndex = 2;
            this.txtJSJDM.Value = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 22);
            this.label3.StarMark = false;
            this.label3.TabIndex = 87;
            this.label3.Text = "计算机代码：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Value = "计算机代码：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 22);
            this.label4.StarMark = false;
            this.label4.TabIndex = 88;
            this.label4.Text = "企业名称：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Value = "企业名称：";
            // 
            // cobOrganizationProperty
            // 
            this.cobOrganizationProperty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobOrganizationProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobOrganizationProperty.Location = new System.Drawing.Point(112, 129);
            this.cobOrganizationProperty.Name = "cobOrganizationProperty";
            this.cobOrganizationProperty.SelectedValue = "";
            this.cobOrganizationProperty.Size = new System.Drawing.Size(240, 22);
            this.cobOrganizationProperty.TabIndex = 1;
            this.cobOrganizationProperty.Value = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 22);
            this.label11.StarMark = false;
            this.label11.TabIndex = 35;
            this.label11.Text = "机构性质：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Value = "机构性质：";
            // 
            // cobType
            // 
            this.cobType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobType.Location = new System.Drawing.Point(112, 101);
            this.cobType.Name = "cobType";
            this.cobType.SelectedValue = "";
            this.cobType.Size = new System.Drawing.Size(240, 22);
            this.cobType.TabIndex = 1;
            this.cobType.Value = "";
            // 
            // labRegistType
            // 
            this.labRegistType.Location = new System.Drawing.Point(16, 102);
            this.labRegistType.Name = "labRegistType";
            this.labRegistType.Size = new System.Drawing.Size(96, 22);
            this.labRegistType.StarMark = false;
            this.labRegistType.TabIndex = 35;
            this.labRegistType.Text = "财务报表类型：";
            this.labRegistType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labRegistType.Value = "财务报表类型：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.lvDeclareReportType);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(388, 228);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "申报表类型";
            // 
            // lvDeclareReportType
            // 
            this.lvDeclareReportType.BackColor = System.Drawing.Color.White;
            this.lvDeclareReportType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDeclareReportType.CheckBoxes = true;
            this.lvDeclareReportType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvDeclareReportType.FullRowSelect = true;
            this.lvDeclareReportType.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvDeclareReportType.Location = new System.Drawing.Point(10, 17);
            this.lvDeclareReportType.Name = "lvDeclareReportType";
            this.lvDeclareReportType.Size = new System.Drawing.Size(368, 168);
            this.lvDeclareReportType.TabIndex = 94;
            this.lvDeclareReportType.UseCompatibleStateImageBehavior = false;
            this.lvDeclareReportType.View = System.Windows.Forms.View.Details;
            this.lvDeclareReportType.VirtualListSize = 200;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 250;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.txtInZSL);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.txtInHDSE);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.txtInYSSDL);
            this.tabPage3.Controls.Add(this.cobInYJFS);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.cobInZSFS);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtEnHDSE);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.txtEnYSSDL);
            this.tabPage3.Controls.Add(this.cobHdfs);
            this.tabPage3.Controls.Add(this.cobEnYJFS);
            this.tabPage3.Controls.Add(this.lblYjfs);
            this.tabPage3.Controls.Add(this.cobEnZSFS);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.lblHdfs);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(388, 228);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "所得税征收方式";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(24, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(152, 22);
            this.label7.StarMark = false;
            this.label7.TabIndex = 106;
            this.label7.Text = "个人所得税核定税额：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Value = "个人所得税核定税额：";
            // 
            // txtInHDSE
            // 
            this.txtInHDSE.BehindDotLength = 4;
            this.txtInHDSE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInHDSE.ForwardDotLength = 11;
            this.txtInHDSE.IMaxLength = 32767;
            this.txtInHDSE.Location = new System.Drawing.Point(176, 176);
            this.txtInHDSE.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.txtInHDSE.Name = "txtInHDSE";
            this.txtInHDSE.Size = new System.Drawing.Size(184, 22);
            this.txtInHDSE.TabIndex = 105;
            this.txtInHDSE.Text = "0.00";
            this.txtInHDSE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInHDSE.Value = "0.00";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(24, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 22);
            this.label8.StarMark = false;
            this.label8.TabIndex = 104;
            this.label8.Text = "个人所得税应税所得率：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Value = "个人所得税应税所得率：";
            // 
            // txtInYSSDL
            // 
            this.txtInYSSDL.BehindDotLength = 4;
            this.txtInYSSDL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInYSSDL.ForwardDotLength = 11;
            this.txtInYSSDL.IMaxLength = 32767;
            this.txtInYSSDL.Location = new System.Drawing.Point(176, 152);
            this.txtInYSSDL.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.txtInYSSDL.Name = "txtInYSSDL";
            this.txtInYSSDL.Size = new System.Drawing.Size(184, 22);
            this.txtInYSSDL.TabIndex = 103;
            this.txtInYSSDL.Text = "0.00";
            this.txtInYSSDL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInYSSDL.Value = "0.00";
            // 
            // cobInYJFS
            // 
            this.cobInYJFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobInYJFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobInYJFS.Location = new System.Drawing.Point(176, 128);
            this.cobInYJFS.Name = "cobInYJFS";
            this.cobInYJFS.SelectedValue = "";
            this.cobInYJFS.Size = new System.Drawing.Size(184, 22);
            this.cobInYJFS.TabIndex = 101;
            this.cobInYJFS.Value = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 22);
            this.label9.StarMark = false;
            this.label9.TabIndex = 102;
            this.label9.Text = "个人所得税预缴方式：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Value = "个人所得税预缴方式：";
            // 
            // cobInZSFS
            // 
            this.cobInZSFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobInZSFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobInZSFS.Location = new System.Drawing.Point(176, 104);
            this.cobInZSFS.Name = "cobInZSFS";
            this.cobInZSFS.SelectedValue = "";
            this.cobInZSFS.Size = new System.Drawing.Size(184, 22);
            this.cobInZSFS.TabIndex = 99;
            this.cobInZSFS.Value = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(24, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 22);
            this.label10.StarMark = false;
            this.label10.TabIndex = 100;
            this.label10.Text = "个人所得税征收方式：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Value = "个人所得税征收方式：";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 22);
            this.label6.StarMark = false;
            this.label6.TabIndex = 98;
            this.label6.Text = "企业所得税核定税额：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Value = "企业所得税核定税额：";
            // 
            // txtEnHDSE
            // 
            this.txtEnHDSE.BehindDotLength = 4;
            this.txtEnHDSE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnHDSE.ForwardDotLength = 11;
            this.txtEnHDSE.IMaxLength = 32767;
            this.txtEnHDSE.Location = new System.Drawing.Point(176, 80);
            this.txtEnHDSE.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.txtEnHDSE.Name = "txtEnHDSE";
            this.txtEnHDSE.Size = new System.Drawing.Size(184, 22);
            this.txtEnHDSE.TabIndex = 97;
            this.txtEnHDSE.Text = "0.00";
            this.txtEnHDSE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEnHDSE.Value = "0.00";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 22);
            this.label2.StarMark = false;
            this.label2.TabIndex = 96;
            this.label2.Text = "企业所得税应税所得率：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Value = "企业所得税应税所得率：";
            // 
            // txtEnYSSDL
            // 
            this.txtEnYSSDL.BehindDotLength = 4;
            this.txtEnYSSDL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnYSSDL.ForwardDotLength = 11;
            this.txtEnYSSDL.IMaxLength = 32767;
            this.txtEnYSSDL.Location = new System.Drawing.Point(176, 56);
            this.txtEnYSSDL.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.txtEnYSSDL.Name = "txtEnYSSDL";
            this.txtEnYSSDL.Size = new System.Drawing.Size(184, 22);
            this.txtEnYSSDL.TabIndex = 95;
            this.txtEnYSSDL.Text = "0.00";
            this.txtEnYSSDL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEnYSSDL.Value = "0.00";
            // 
            // cobHdfs
            // 
            this.cobHdfs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobHdfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobHdfs.Location = new System.Drawing.Point(176, 32);
            this.cobHdfs.Name = "cobHdfs";
            this.cobHdfs.SelectedValue = "";
            this.cobHdfs.Size = new System.Drawing.Size(184, 22);
            this.cobHdfs.TabIndex = 93;
            this.cobHdfs.Value = "";
            // 
            // cobEnYJFS
            // 
            this.cobEnYJFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobEnYJFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobEnYJFS.Location = new System.Drawing.Point(176, 32);
            this.cobEnYJFS.Name = "cobEnYJFS";
            this.cobEnYJFS.SelectedValue = "";
            this.cobEnYJFS.Size = new System.Drawing.Size(184, 22);
            this.cobEnYJFS.TabIndex = 93;
            this.cobEnYJFS.Value = "";
            // 
            // lblYjfs
            // 
            this.lblYjfs.Location = new System.Drawing.Point(24, 32);
            this.lblYjfs.Name = "lblYjfs";
            this.lblYjfs.Size = new System.Drawing.Size(128, 22);
            this.lblYjfs.StarMark = false;
            this.lblYjfs.TabIndex = 94;
            this.lblYjfs.Text = "企业所得税预缴方式：";
            this.lblYjfs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYjfs.Value = "企业所得税预缴方式：";
            // 
            // cobEnZSFS
            // 
            this.cobEnZSFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobEnZSFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobEnZSFS.Location = new System.Drawing.Point(176, 8);
            this.cobEnZSFS.Name = "cobEnZSFS";
            this.cobEnZSFS.SelectedValue = "";
            this.cobEnZSFS.Size = new System.Drawing.Size(184, 22);
            this.cobEnZSFS.TabIndex = 89;
            this.cobEnZSFS.Value = "";
            this.cobEnZSFS.SelectedIndexChanged += new System.EventHandler(this.cobEnZSFS_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 22);
            this.label5.StarMark = false;
            this.label5.TabIndex = 92;
            this.label5.Text = "企业所得税征收方式：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Value = "企业所得税征收方式：";
            // 
            // lblHdfs
            // 
            this.lblHdfs.Location = new System.Drawing.Point(24, 32);
            this.lblHdfs.Name = "lblHdfs";
            this.lblHdfs.Size = new System.Drawing.Size(128, 22);
            this.lblHdfs.StarMark = false;
            this.lblHdfs.TabIndex = 94;
            this.lblHdfs.Text = "企业所得税核定方式：";
            this.lblHdfs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHdfs.Value = "企业所得税核定方式：";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(24, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(152, 22);
            this.label12.StarMark = false;
            this.label12.TabIndex = 108;
            this.label12.Text = "个人所得税征收率：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Value = "个人所得税征收率：";
            // 
            // txtInZSL
            // 
            this.txtInZSL.BehindDotLength = 4;
            this.txtInZSL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInZSL.ForwardDotLength = 11;
            this.txtInZSL.IMaxLength = 32767;
            this.txtInZSL.Location = new System.Drawing.Point(176, 201);
            this.txtInZSL.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.txtInZSL.Name = "txtInZSL";
            this.txtInZSL.Size = new System.Drawing.Size(184, 22);
            this.txtInZSL.TabIndex = 107;
            this.txtInZSL.Text = "0.00";
            this.txtInZSL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInZSL.Value = "0.00";
            // 
            // frmReportConfiguration
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 313);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FinancialReport_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Load overwrites this with a fresh Build() result, so any value assigned through the
        /// property before the form loads is replaced.
        /// </summary>
        private ETaxStarClient.Config.ReportConfiguration _reportConfiguration;
        public ETaxStarClient.Config.ReportConfiguration reportConfiguration
        {
            get
            {
                return _reportConfiguration;
            }
            set
            {
                _reportConfiguration = value;
            }
        }
        
        #region 界面事件
        /// <summary>
        /// Every Build* helper reads _reportConfiguration, so the Build() call must come before
        /// them. Each helper also binds its controls before selecting stored values in them.
        /// </summary>
        private void FinancialReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Keeps the X position from CenterScreen and recentres Y on the primary screen's
                // working area. For example, a working height of 1040 and a form height of 350
                // give Y = 345.
                int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                this.Location = new Point(this.Location.X, (screenHeight - this.Height) / 2);

                _reportConfiguration = ETaxStarClient.Config.ReportConfiguration.Build();
                                
                txtJSJDM.Text = _reportConfiguration.computerCode;
                txtNSRMC.Text = _reportConfiguration.taxpayerName;
                
                BuildType();

                BuildDeclaredReportTypeList();

                BuildTaxPaymentFoundationMode();

                BuildEnterpriseOrganizationProperty();
                
                txtNSRSBH.Text = _reportConfiguration.taxIdentifyCode;
                // This handler is wired only after the stored individual mode has been selected.
                // As a result, txtInZSL.ReadOnly is changed only by later user selections, not by
                // the value restored here.
                cobInZSFS.SelectedIndexChanged += new EventHandler(cobInZSFS_SelectedIndexChanged);
            }
            catch (System.Exception exp)
            {
                // Any failure here is only reported. The form still opens, with whatever controls
                // were filled before the exception.
                new DALROTIA.TaxStar.Control.Common.DefaultShowMessage().Show(exp.Message);
            }
        }

        /// <summary>
        /// Code "43" is the only collection mode that makes the rate box editable.
        /// GetInTaxPaymentFoundationMode and SetInTaxPaymentFoundationMode use the same code to
        /// decide whether SL is kept.
        /// </summary>
        private void cobInZSFS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobInZSFS.SelectedValue == "43")
            {
                txtInZSL.ReadOnly = false;                
            }
            else
            {               
                txtInZSL.ReadOnly = true;                
            }
        }

        /// <summary>
        /// Binds a fixed three-row table of codes and names. When nothing is stored, the combo
        /// defaults to code "30".
        /// </summary>
        private void BuildEnterpriseOrganizationProperty()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("jgxz_dm");
            dataTable.Columns.Add("jgxz_mc");

            dataTable.Rows.Add(new string[] { "10", "总机构" });
            dataTable.Rows.Add(new string[] { "20", "分支机构" });
            dataTable.Rows.Add(new string[] { "30", "一般企业" });

            cobOrganizationProperty.Bind(dataTable.DefaultView, "jgxz_mc", "jgxz_dm");

            if (_reportConfiguration.organizationProperty != "")
            {
                cobOrganizationProperty.SelectedValue = _reportConfiguration.organizationProperty;
            }
            else
            {
                cobOrganizationProperty.SelectedValue = "30";
            }
        }

        /// <summary>
        /// Fields are written into _reportConfiguration one by one. If a later step throws, the
        /// earlier fields have already changed in memory, but Save() is skipped and the dialog
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The selected value holds four pipe-separated groups. For
                // "2715,2719,2723|2744,2748|2761,2766,2771,2776|2781,2786", group 0 becomes
                // {"2715","2719","2723"} and group 3 becomes {"2781","2786"}. A value with fewer
                // than four groups throws IndexOutOfRangeException, which the catch below reports.
                string[] cobTypeValues = cobType.SelectedValue.Split(new char[] { '|' });
                _reportConfiguration.financialReportType = cobTypeValues[0].Split(new char[] { ',' });
                _reportConfiguration.financailQuartReportType = cobTypeValues[1].Split(new char[] { ',' });
                _reportConfiguration.financialReportTypeNew = cobTypeValues[2].Split(new char[] { ',' });
                _reportConfiguration.financailQuartReportTypeNew = cobTypeValues[3].Split(new char[] { ',' });
                // This throws when no declared report type is checked, which stops the save.
                _reportConfiguration.declaredReportType = GetDeclaredReportTypeList();
                _reportConfiguration.computerCode = txtJSJDM.Text.Trim();
                _reportConfiguration.taxpayerName = txtNSRMC.Text.Trim();
                _reportConfiguration.organizationProperty = cobOrganizationProperty.SelectedValue;
                // Unlike the code and name above, the identification number is stored as typed,
                // without Trim.
                _reportConfiguration.taxIdentifyCode = txtNSRSBH.Text;
                
                // Slot 0 holds the enterprise mode and slot 1 the individual mode. Either slot
                // becomes null when its collection-mode combo has an empty value. The array must
                // already have two slots from Build().
                _reportConfiguration.taxPaymentFoundationMode[0] = GetEnTaxPaymentFoundationMode();
                _reportConfiguration.taxPaymentFoundationMode[1] = GetInTaxPaymentFoundationMode();

                // Save runs before DialogResult is set, so a failing save leaves the dialog open
                // with the error shown.
                _reportConfiguration.Save();
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (System.Exception exp)
            {
                new DALROTIA.TaxStar.Control.Common.DefaultShowMessage().Show(exp.Message);
            }
        }

        /// <summary>
        /// Closes without writing anything back or calling Save().
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        /// <summary>
        /// Each DM value packs four comma-separated code lists joined by '|', in the order
        /// btnOK_Click assigns them. MC is the text the user sees.
        /// </summary>
        private void BuildType()
        {
            DataTable dtReportType = new DataTable();
            dtReportType.Columns.Add("DM");
            dtReportType.Columns.Add("MC");

            dtReportType.Rows.Add(new string[] { "2715,2719,2723|2744,2748|2761,2766,2771,2776|2781,2786", "企业" });

            dtReportType.Rows.Add(new string[] { "2716,2720,2724|2745,2749|2762,2767,2772|2782,2787", "小企业" });

            dtReportType.Rows.Add(new string[] { "2711,2717,2721|2740,2746|2763,2768,2773,2778|2783,2788", "金融业" });

            dtReportType.Rows.Add(new string[] { "2712,2718,2722|2741,2747|2764,2769,2774,2779|2784,2789", "保险业" });

            dtReportType.Rows.Add(new string[] { "0000,0000,0000,0000|0000,0000|2765,2770,2775,2780|2785,2790", "证券业" });

            cobType.Bind(dtReportType.DefaultView, "MC", "DM");

            // Preselects the first row whose DM contains the first stored code anywhere in the
            // string. For example, a stored "2716" matches only the 小企业 row. If no row matches,
            // dv[0] throws and Load reports the error.
            if (_reportConfiguration.financialReportType.Length > 0)
            {
                // Filtering a copy's view leaves the view bound to cobType unfiltered, so the
                // combo keeps all five rows.
                DataView dv = dtReportType.Copy().DefaultView;
                dv.RowFilter = "DM like '%" + _reportConfiguration.financialReportType[0] + "%'";
                cobType.SelectedValue = dv[0]["DM"].ToString();
            }            
        }

        /// <summary>
        /// Returns null when the collection mode is empty. Otherwise it tags the entry with item
        /// code "04" and reads both the prepayment and assessment combos, whichever of them is
        /// currently visible.
        /// </summary>
        private DALROTIA.TaxStar.SBZS.Common.TaxPaymentFoundationMode GetEnTaxPaymentFoundationMode()
        {
            if (cobEnZSFS.SelectedValue != "")
            {
                DALROTIA.TaxStar.SBZS.Common.TaxPaymentFoundationMode result = new DALROTIA.TaxStar.SBZS.Common.TaxPaymentFoundationMode();

                result.ZSXM_DM = "04";
                result.ZSFS_DM = cobEnZSFS.SelectedValue;
                result.YJFS_DM = cobEnYJFS.SelectedValue;
                result.YSSDL = DALROTIA.TaxStar.ZG.Common.Utils.ValueConverter.ConvertToDouble(txtEnYSSDL.Text);
                result.HDSE = DALROTIA.TaxStar.ZG.Common.Utils.ValueConverter.ConvertToDouble(txtEnHDSE.Text);
                result.HDFS_DM = cobHdfs.SelectedValue;

                return result;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same as the enterprise version but with item code "06". SL is taken from txtInZSL only
        /// for mode "43" and is 0 otherwise.
        /// </summary>
        private DALROTIA.TaxStar.SBZS.Common.TaxPaymentFoundationMode GetInTaxPaymentFoundationMode()
        {
            if (cobInZSFS.SelectedValue != "")
            {
                DALROTIA.TaxStar.SBZS.Common.TaxPaymentFoundationMode result = new DALROTIA.TaxStar.SBZS.Common.TaxPaymentFoundationMode();

                result.ZSXM_DM = "06";
                result.ZSFS_DM = cobInZSFS.SelectedValue;
                result.YJFS_DM = cobInYJFS.SelectedValue;
                result.YSSDL = DALROTIA.TaxStar.ZG.Common.Utils.ValueConverter.ConvertToDouble(txtInYSSDL.Text);
                result.HDSE = DALROTIA.TaxStar.ZG.Common.Utils.ValueConverter.ConvertToDouble(txtInHDSE.Text);
                if (result.ZSFS_DM == "43")
                {
                    result.SL = DALROTIA.TaxStar.ZG.Common.Utils.ValueConverter.ConvertToDouble(txtInZSL.Text);
                }
                else
                {
                    result.SL = 0;
                }

                return result;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Lists the codes from ZD_ZLZJZL that start with "23" and have xybz 'Y', sorted by XH.
        /// Each item shows ZLZJZL_JC, keeps its code in Tag, and starts checked if that code is
        /// stored.
        /// </summary>
        private void BuildDeclaredReportTypeList()
        {
            DataTable dtReportTypes = (new ETaxStarClient.DataHelper.CodeTableHelper().GetCodeTable("ZD_ZLZJZL"));
            dtReportTypes.DefaultView.RowFilter = "ZLZJZL_DM like '23%' and xybz='Y'";
            dtReportTypes.DefaultView.Sort = "XH";
            lvDeclareReportType.Items.Clear();
            // Widens the single column from the designer's 250 to 350.
            lvDeclareReportType.Columns[0].Width = 350;
            lvDeclareReportType.ShowItemToolTips = true;
            for (int i = 0; i < dtReportTypes.DefaultView.Count; i++)
            {
                lvDeclareReportType.Items.Add(dtReportTypes.DefaultView[i]["ZLZJZL_JC"].ToString());
                // Items[i] matches row i because the list was cleared first and exactly one item
                // is added per row.
                lvDeclareReportType.Items[i].Tag = dtReportTypes.DefaultView[i]["ZLZJZL_DM"].ToString();
                // A tooltip is set only when the name is longer than 350 characters.
                if (dtReportTypes.DefaultView[i]["ZLZJZL_JC"].ToString().Length > 350)
                {
                    lvDeclareReportType.Items[i].ToolTipText = dtReportTypes.DefaultView[i]["ZLZJZL_JC"].ToString();
                }
                if (DeclaredReportTypeIsExist(dtReportTypes.DefaultView[i]["ZLZJZL_DM"].ToString()))
                {
                    lvDeclareReportType.Items[i].Checked = true;
                }
            }
        }

        /// <summary>
        /// All three code tables go into one DataSet, and the binder filters each one to XYBZ='Y'.
        /// ZD_ZSFS feeds both collection-mode combos and ZD_YJFS feeds both prepayment combos. Only
        /// cobHdfs and the two collection-mode combos get SetNullRow. Stored values are applied
        /// after binding so their codes can be selected.
        /// </summary>
        private void BuildTaxPaymentFoundationMode()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(new ETaxStarClient.DataHelper.CodeTableHelper().GetCodeTable("ZD_ZSFS"));
            ds.Tables.Add(new ETaxStarClient.DataHelper.CodeTableHelper().GetCodeTable("ZD_YJFS"));
            ds.Tables.Add(new ETaxStarClient.DataHelper.CodeTableHelper().GetCodeTable("ZD_HDFS"));

            DALROTIA.TaxStar.Control.Common.ComboBoxBinder cb = new DALROTIA.TaxStar.Control.Common.ComboBoxBinder(ds);
            cb.BindComboBoxBinder(cobHdfs, "ZD_HDFS", "HDFS_MC", "HDFS_DM", "XYBZ='Y'");

            cb.BindComboBoxBinder(cobEnZSFS, "ZD_ZSFS", "ZSFS_MC", "ZSFS_DM", "XYBZ='Y'");

            cb.BindComboBoxBinder(cobInZSFS, "ZD_ZSFS", "ZSFS_MC", "ZSFS_DM", "XYBZ='Y'");
            
            cb.BindComboBoxBinder(cobEnYJFS, "ZD_YJFS", "YJFS_MC", "YJFS_DM", "XYBZ='Y'");

            cb.BindComboBoxBinder(cobInYJFS, "ZD_YJFS", "YJFS_MC", "YJFS_DM", "XYBZ='Y'");

            cobHdfs.SetNullRow();
            cobEnZSFS.SetNullRow();
            cobInZSFS.SetNullRow();
            
            SetEnTaxPaymentFoundationMode();
            SetInTaxPaymentFoundationMode();
        }

        /// <summary>
        /// Restores the enterprise mode when slot 0 exists and has a collection code. Otherwise it
        /// clears the collection combo and both amount boxes, leaving the prepayment and assessment
        /// combos as bound. Setting cobEnZSFS.SelectedValue can fire
        /// cobEnZSFS_SelectedIndexChanged, which switches which combo is shown.
        /// </summary>
        private void SetEnTaxPaymentFoundationMode()
        {
            if (_reportConfiguration.taxPaymentFoundationMode[0] != null)
            {
                if (_reportConfiguration.taxPaymentFoundationMode[0].ZSFS_DM != "")
                {
                    cobEnZSFS.SelectedValue = _reportConfiguration.taxPaymentFoundationMode[0].ZSFS_DM;
                    cobEnYJFS.SelectedValue = _reportConfiguration.taxPaymentFoundationMode[0].YJFS_DM;
                    txtEnYSSDL.Text = _reportConfiguration.taxPaymentFoundationMode[0].YSSDL.ToString();
                    txtEnHDSE.Text = _reportConfiguration.taxPaymentFoundationMode[0].HDSE.ToString();
                    cobHdfs.SelectedValue = _reportConfiguration.taxPaymentFoundationMode[0].HDFS_DM.ToString();
                    return;
                }
            }
            cobEnZSFS.SelectedValue = "";
            txtEnYSSDL.Text = "";
            txtEnHDSE.Text = "";
        }

        /// <summary>
        /// Restores the individual mode the same way. SL is shown only for code "43"; in every
        /// other case, and when nothing is stored, the rate box is blanked.
        /// </summary>
        private void SetInTaxPaymentFoundationMode()
        {
            if (_reportConfiguration.taxPaymentFoundationMode[1] != null)
            {
                if (_reportConfiguration.taxPaymentFoundationMode[1].ZSFS_DM != "")
                {
                    cobInZSFS.SelectedValue = _reportConfiguration.taxPaymentFoundationMode[1].ZSFS_DM;
                    cobInYJFS.SelectedValue = _reportConfiguration.taxPaymentFoundationMode[1].YJFS_DM;
                    txtInYSSDL.Text = _reportConfiguration.taxPaymentFoundationMode[1].YSSDL.ToString();
                    txtInHDSE.Text = _reportConfiguration.taxPaymentFoundationMode[1].HDSE.ToString();
                    if (_reportConfiguration.taxPaymentFoundationMode[1].ZSFS_DM == "43")
                    {
                        txtInZSL.Text = _reportConfiguration.taxPaymentFoundationMode[1].SL.ToString();
                    }
                    else
                    {
                        txtInZSL.Text = "";
                    }
                    return;
                }
            }
            cobInZSFS.SelectedValue = "";
            txtInYSSDL.Text = "";
            txtInHDSE.Text = "";
            txtInZSL.Text = "";
        }

        /// <summary>
        /// A linear, exact, case-sensitive string match against the stored codes. An empty stored
        /// array returns false.
        /// </summary>
        private bool DeclaredReportTypeIsExist(string declaredReportType)
        {
            for (int i = 0; i < _reportConfiguration.declaredReportType.Length; i++)
            {
                if (_reportConfiguration.declaredReportType[i] == declaredReportType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the Tag codes of the checked items in the order CheckedItems yields them. It
        /// throws with the message "至少选择一种申报表" when none are checked.
        /// </summary>
        private string[] GetDeclaredReportTypeList()
        {
            if (lvDeclareReportType.CheckedItems.Count < 1) throw new System.ApplicationException("至少选择一种申报表");
			string[] result = new string[lvDeclareReportType.CheckedItems.Count];
			for (int i = 0; i < lvDeclareReportType.CheckedItems.Count; i++)
			{
				result[i] = lvDeclareReportType.CheckedItems[i].Tag.ToString();
			}
			return result;
        }

        /// <summary>
        /// The prepayment and assessment controls occupy the same positions on the tab, so exactly
        /// one pair is visible at a time. Prepayment is shown by default, and code "44" swaps in
        /// the assessment pair.
        /// </summary>
        private void cobEnZSFS_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetYjfsControlVisible();
            if (cobEnZSFS.SelectedValue == "44")
            {
                SetHdfsControlVisible();
            }
        }

        /// <summary>
        /// Shows the prepayment label and combo and hides the assessment pair that shares their
        /// position.
        /// </summary>
        private void SetYjfsControlVisible()
        {
            lblHdfs.Visible = false;
            lblYjfs.Visible = true;
            cobHdfs.Visible = false;
            cobEnYJFS.Visible = true;
        }

        /// <summary>
        /// Shows the assessment label and combo in place of the prepayment pair.
        /// </summary>
        private void SetHdfsControlVisible()
        {
            lblHdfs.Visible = true;
            lblYjfs.Visible = false;
            cobHdfs.Visible = true;
            cobEnYJFS.Visible = false;
        }
    }
}
