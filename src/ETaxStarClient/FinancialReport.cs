/*
 * Lets the user add new financial reports, modify saved ones, print or export one, export several
 * into one file, or upload several. Load calls Bind. Bind loads the saved reports from the helper
 * in ReportCodeConfiguration into dtExistReport, cobModify and listView1. It then builds a row
 * filter of codes not yet saved, which BindAddReport applies to the ZD_ZLZJZL code table behind
 * cobAdd. Add and modify open the report through UserControlHelper and then call Bind again.
 * Export and upload read the file stored in each checked item's Tag and check its year against the
 * fixed code arrays.
 */
namespace ETaxStarClient
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DALROTIA.TaxStar.SBZS.Report;
	using System.Data;
	using System.IO;
	using DALROTIA.Common.DataTransformer;
	using ETaxStarClient.Util;
	using DALROTIA.TaxStar.Control.Common;
	using DALROTIA.OfflineClient.EIWebServiceHelper;
    using ETaxStarClient.Config;

	/// <summary>
	/// 财务报表控件
	/// </summary>
	public class FinancialReport : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label1;
	    private DALROTIA.TaxStar.Control.UIControls.Label labRegistType;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobAdd;
		private DALROTIA.TaxStar.Control.UIControls.Button btnAdd;
		private DALROTIA.TaxStar.Control.UIControls.Button btnModify;
		private DALROTIA.TaxStar.Control.UIControls.Label label3;
        private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput cobModify;
		private DALROTIA.TaxStar.Control.UIControls.Button button1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DALROTIA.TaxStar.Control.UIControls.Button btnPrint;
        /// <summary>
        /// Supplies the ZD_ZLZJZL code table that BindAddReport filters down to the codes that can
        /// be added.
        /// </summary>
        private ETaxStarClient.DataHelper.CodeTableHelper codeTableHelper = new ETaxStarClient.DataHelper.CodeTableHelper();

        //旧版财务报表上传不能用这个窗口
        private DALROTIA.TaxStar.Control.UIControls.Button btnSend;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Passed with the report codes to GetExistReportCodeTable each time BindModifyReport runs.
        /// </summary>
        private string _minTime;

        internal string minTime
        {
            get { return _minTime; } set { _minTime = value; }
        }
        /// <summary>
        /// Rebuilt from scratch on every Bind, then wrapped in parentheses by BindAddReport before
        /// it is applied.
        /// </summary>
        private string _rowFilter;

        /// <summary>
        /// Replaced on every BindModifyReport; its filtered DefaultView is what cobModify,
        /// listView1 and ReportIsExist all read.
        /// </summary>
        private System.Data.DataTable dtExistReport = null;

        /// <summary>
        /// Supplies the computer code, taxpayer name and other values that the report helpers need;
        /// Bind dereferences it, so it must be set before Load.
        /// </summary>
        private ETaxStarClient.Config.ReportConfiguration reportConfiguration;

        public ETaxStarClient.Config.ReportConfiguration ReportConfiguration
        {
            get { return this.reportConfiguration; }
            set { this.reportConfiguration = value; }
        }

        /// <summary>
        /// Gives the report codes, the AllowExist rule and the report helper; a null value makes
        /// Bind fail and show the error message.
        /// </summary>
        private IReportCodeConfiguration reportCodeConfiguration;

        public IReportCodeConfiguration ReportCodeConfiguration
        {
            get { return this.reportCodeConfiguration; }
            set { this.reportCodeConfiguration = value; }
        }

        /// <summary>
        /// Created together with the control and reused by every upload click, so its upload state
        /// lasts between dialogs.
        /// </summary>
        private frmLoginToEI frmLogin = new frmLoginToEI();

        #region Component Designer generated code
        /// <summary>
        /// Only builds the child controls; no data is bound until the Load event calls Bind.
        /// </summary>
        public FinancialReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// 清除所有使用此资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Releases only the designer container; the child controls are released by
				// base.Dispose.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
        /// 设计器支持所需要的方法
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialReport));
            this.label1 = new System.Windows.Forms.Label();
            this.labRegistType = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.cobAdd = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.btnAdd = new DALROTIA.TaxStar.Control.UIControls.Button();
            this.btnModify = new DALROTIA.TaxStar.Control.UIControls.Button();
            this.label3 = new DALROTIA.TaxStar.Control.UIControls.Label();
            this.cobModify = new DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput();
            this.button1 = new DALROTIA.TaxStar.Control.UIControls.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrint = new DALROTIA.TaxStar.Control.UIControls.Button();
            this.btnSend = new DALROTIA.TaxStar.Control.UIControls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(528, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "新增";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRegistType
            // 
            this.labRegistType.Location = new System.Drawing.Point(24, 56);
            this.labRegistType.Name = "labRegistType";
            this.labRegistType.Size = new System.Drawing.Size(144, 22);
            this.labRegistType.StarMark = false;
            this.labRegistType.TabIndex = 35;
            this.labRegistType.Text = "请选择要添加的报表：";
            this.labRegistType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labRegistType.Value = "请选择要添加的报表：";
            // 
            // cobAdd
            // 
            this.cobAdd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAdd.Location = new System.Drawing.Point(176, 56);
            this.cobAdd.Name = "cobAdd";
            this.cobAdd.SelectedValue = "";
            this.cobAdd.Size = new System.Drawing.Size(240, 22);
            this.cobAdd.TabIndex = 34;
            this.cobAdd.Value = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(456, 56);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 22);
            this.btnAdd.TabIndex = 82;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAdd.Value = "添加(&A)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Location = new System.Drawing.Point(456, 146);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(87, 22);
            this.btnModify.TabIndex = 87;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnModify.Value = "修改(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 22);
            this.label3.StarMark = false;
            this.label3.TabIndex = 86;
            this.label3.Text = "请选择要修改的报表：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Value = "请选择要修改的报表：";
            // 
            // cobModify
            // 
            this.cobModify.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobModify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobModify.Location = new System.Drawing.Point(176, 146);
            this.cobModify.Name = "cobModify";
            this.cobModify.SelectedValue = "";
            this.cobModify.Size = new System.Drawing.Size(240, 22);
            this.cobModify.TabIndex = 85;
            this.cobModify.Value = "";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(456, 236);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 22);
            this.button1.TabIndex = 92;
            this.button1.Text = "导出(&E)";
            this.button1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Value = "导出(&E)";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.White;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(24, 226);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(392, 200);
            this.listView1.TabIndex = 93;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 350;
            // 
            // label4
            // 
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.Location = new System.Drawing.Point(16, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(528, 23);
            this.label4.TabIndex = 94;
            this.label4.Text = "修改";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(16, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(528, 23);
            this.label2.TabIndex = 95;
            this.label2.Text = "导出";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(408, 296);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(327, 276);
            this.pictureBox1.TabIndex = 96;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(456, 173);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 22);
            this.btnPrint.TabIndex = 97;
            this.btnPrint.Text = "导出excel(&P)";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Value = "导出excel(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Location = new System.Drawing.Point(456, 264);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 22);
            this.btnSend.TabIndex = 98;
            this.btnSend.Text = "上传(&U)";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSend.Value = "上传(&U)";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FinancialReport
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cobModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labRegistType);
            this.Controls.Add(this.cobAdd);
            this.Controls.Add(this.label1);
            this.Name = "FinancialReport";
            this.Size = new System.Drawing.Size(760, 592);
            this.Load += new System.EventHandler(this.FinancialReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		/// <summary>
		/// 绑定数据
		/// </summary>
		public void Bind()
		{
            // Any failure, such as a missing configuration, is shown as a message and can leave
            // the modify list bound but the add list stale.
            try
            {
                // This must run first, because ReportIsExist reads dtExistReport, which this call
                // fills.
                BindModifyReport();
                // The filter starts as "1=2 OR" so that when every code is already saved it
                // reduces to "1=2" and matches no rows. For example, codes 2761 and 2762 give "1=2
                // OR ZLZJZL_DM ='2761' OR ZLZJZL_DM ='2762' OR", and the Substring below trims the
                // final "OR".
                _rowFilter = "1=2 OR";
                // With no codes, the loop below adds nothing, and "1=2 OR" is trimmed to "1=2 ",
                // so the add list is empty and btnAdd is disabled.
                if (reportCodeConfiguration.GetZldm(reportConfiguration).Length < 1)
                {
                    this.btnPrint.Visible = false;
                }
                // The button text follows only the first code: a leading "23" means Excel export,
                // matching the branch in btnPrint_Click.
                else if (reportCodeConfiguration.GetZldm(reportConfiguration)[0].StartsWith("23"))
                {
                    this.btnPrint.Text = "导出excel(&P)";
                }
                else
                {
                    this.btnPrint.Text = "打印(&P)";
                }
                // GetZldm is called again on each pass, so it must keep returning the same codes
                // in the same order.
                for (int i = 0; i < reportCodeConfiguration.GetZldm(reportConfiguration).Length; i++)
                {
                    // Codes that already have a saved report are left out, so they can only be
                    // modified, not added again.
                    if (ReportIsExist(reportCodeConfiguration.GetZldm(reportConfiguration)[i]) == false)
                        _rowFilter = _rowFilter + " ZLZJZL_DM ='" + reportCodeConfiguration.GetZldm(reportConfiguration)[i] + "' OR";

                }
                // This removes the final two characters, the trailing "OR", which leaves a space
                // before the closing parenthesis that is added later.
                _rowFilter = _rowFilter.Substring(0, _rowFilter.Length - 2);
                this.BindAddReport();
            }
            catch (Exception err)
            {
                new DefaultShowMessage().Show(err.Message);
            }
		}

        /// <summary>
        /// Returns true only when the code exactly matches the ZLZJZL_DM text of a visible saved
        /// row and AllowExist is false.
        /// </summary>
        private bool ReportIsExist(string zldm)
        {
            // When saved reports may exist more than once, every code stays in the add list.
            if (this.reportCodeConfiguration.AllowExist())
                return false;

            // This scans DefaultView, which BindModifyReport has already filtered, so saved rows
            // with codes 23Z1 to 23Z6 never count as existing.
            for (int i = 0; i < dtExistReport.DefaultView.Count; i++)
            {
                if (zldm == dtExistReport.DefaultView[i]["ZLZJZL_DM"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        private void FinancialReport_Load(object sender, System.EventArgs e)
		{
            // Bind runs before the upload button's visibility is set, so a bind error still leaves
            // btnSend shown or hidden by EIConfig.HaveEI.
            this.Bind();
            this.btnSend.Visible = ETaxStarClient.Config.EIConfig.HaveEI();
		}

        #region 绑定新增报表
        /// <summary>
		/// 绑定新增报表
		/// </summary>
		private void BindAddReport()
		{
			// 把用户已申报的tablename取出来
            System.Data.DataTable sourceAddReportTable = codeTableHelper.GetCodeTable("ZD_ZLZJZL");
			
			// 使用WHERE条件过滤出没有保存过的报表来作为新增报表

			this._rowFilter = "(" + this._rowFilter + ")";

            // Wrapping the OR chain in parentheses makes the AND apply to the whole chain; without
            // them it would bind only to the last code. The codes 23Z1 to 23Z6 are never offered
            // for adding.
            sourceAddReportTable.DefaultView.RowFilter = this._rowFilter + " AND " + "ZLZJZL_DM  NOT IN ('23Z1','23Z2','23Z3','23Z4','23Z5','23Z6')";
			// Even with nothing left to add, the combo box is still bound to the empty view below,
			// so it shows no entries.
			if (sourceAddReportTable.DefaultView.Count < 1)
			{
				btnAdd.Enabled = false;
			}
			else
			{
				btnAdd.Enabled = true;
			}
			cobAdd.DataSource = sourceAddReportTable.DefaultView;
			cobAdd.ValueMember = "ZLZJZL_DM";
			cobAdd.DisplayMember = "ZLZJZL_MC";
		}
		#endregion

		#region 绑定修改报表
		/// <summary>
		/// Fills the modify combo box and the checked export list from the same filtered view, so
		/// both show the same saved reports in the same order.
		/// </summary>
		private void BindModifyReport()
		{
            // The saved-report list is limited by _minTime, so minTime has to be set before Load
            // calls Bind.
            this.dtExistReport =reportCodeConfiguration.GetReportHelper().GetExistReportCodeTable(reportCodeConfiguration.GetZldm(reportConfiguration),this._minTime);
            this.dtExistReport.DefaultView.RowFilter = "ZLZJZL_DM  NOT IN ('23Z1','23Z2','23Z3','23Z4','23Z5','23Z6')";
            // Printing is not disabled here; btnPrint_Click instead returns early when cobModify
            // has no selection.
            if (this.dtExistReport.DefaultView.Count < 1)
			{
				// With no saved reports, the multi-report export button is disabled along with
				// modify.
				btnModify.Enabled = false;
                button1.Enabled = false;
			}
			else
			{
				btnModify.Enabled = true;
                button1.Enabled = true;
			}
            this.cobModify.DataSource = this.dtExistReport.DefaultView;
			// Each entry's value is its file name, which is what the modify and print handlers
			// read back as SelectedValue.
			this.cobModify.ValueMember = "FILENAME";
			this.cobModify.DisplayMember = "ZLZJZL_MC";
            // The list is cleared first so that item index i lines up with DefaultView row i when
            // the Tag is set.
            this.listView1.Items.Clear();
            // The Tag set here is the path that the export and upload handlers decompress
            // directly.
            for (int i = 0; i < this.dtExistReport.DefaultView.Count; i++)
            {
                this.listView1.Items.Add(this.dtExistReport.DefaultView[i]["ZLZJZL_MC"].ToString());
                this.listView1.Items[i].Tag = this.dtExistReport.DefaultView[i]["FILENAME"].ToString();
            }
		}
        #endregion

        #region button add
        private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Nothing happens when no code is selected, for example when the add list is empty.
			if (cobAdd.SelectedValue == null || cobAdd.SelectedValue == "")
			{
				return;
			}
			try
			{
				// SelectedText is passed both to GetData and to ShowReport as the report's display
				// name.
				string zldm = cobAdd.SelectedValue;
                // A new report gets a fresh GUID and passes false, while btnModify_Click passes
                // true and reuses the file's GUID.
                new UserControlHelper().ShowReport(zldm, this.reportCodeConfiguration.GetReportHelper().GetData(zldm, cobAdd.SelectedText, reportConfiguration.computerCode, this.reportConfiguration.taxpayerName,this.reportConfiguration.organizationProperty, this.ReportConfiguration.taxIdentifyCode), cobAdd.SelectedText, FileHelper.GetNewGuidString(), ReportConfiguration.taxPaymentFoundationMode, false);
                // Rebinding moves the new report into the modify and export lists and, unless
                // AllowExist, drops its code from the add list.
                this.Bind();
			}
			catch (Exception err)
			{
                new DefaultShowMessage().Show(err.Message);
			}
		}
		#endregion

		#region button modify
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			// The same empty-selection guard as in btnAdd_Click, here applied to the saved-report
			// list.
			if (cobModify.SelectedValue == null || cobModify.SelectedValue == "")
			{
				return;
			}
			try
			{

			    // The file chosen by its FILENAME value is read back into a DataSet before the
			    // report opens.
			    DataSet ds = this.reportCodeConfiguration.GetReportHelper().GetExistData(cobModify.SelectedValue,reportConfiguration.computerCode, reportConfiguration.taxpayerName);// 从磁盘上读取出相应报表的数据
				// The report code comes from the saved data's COMMON table, not from the combo
				// box.
				string zldm = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();

                new UserControlHelper().ShowReport(zldm, ds, cobModify.SelectedText, FileHelper.ParseFileNameToGuid(cobModify.SelectedValue), ReportConfiguration.taxPaymentFoundationMode,true);
				// Rebinding lets any change the report view made, such as a renamed report, show
				// in both lists.
				this.Bind();
			}
			catch (Exception err)
			{
                new DefaultShowMessage().Show(err.Message);
			}
		}

        #endregion

        #region button1选择多个报表一起导出
        /// <summary>
        /// Exports the reports checked in listView1, not the cobModify selection, into one
        /// compressed file.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (listView1.CheckedItems.Count < 1)
            {
                new DefaultShowMessage().Show("请先选择要导出的报表");
                return;
            }
            // This first pass checks every checked report's year before the save dialog opens, and
            // one failure stops the whole export. Old annual reports must be 2012 or earlier, old
            // quarterly 2013 or earlier, new annual 2013 or later and new quarterly 2014 or later.
            for (int i = 0; i < listView1.CheckedItems.Count; i++)
            {
                // The file path comes from the item's Tag and is decompressed here without the
                // report helper.
                DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(listView1.CheckedItems[i].Tag.ToString());
                string zldm = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                // A code is tested against every array, but each code appears in at most one of
                // them, so at most one year rule applies to each report.
                if (this.isFinaReportOldYearCodes(zldm))
                {
                    // "common" finds the COMMON table because a DataSet looks up table names
                    // without regard to case when there is no exact-case match. For example, an
                    // old annual 2711 report with ND 2013 gives 2013 >= 2013, so the message is
                    // shown and nothing is exported.
                    if (Convert.ToInt16(ds.Tables["common"].Rows[0]["ND"].ToString()) >= 2013)
                    {
                        new DefaultShowMessage().Show("旧版年度财务报表只能申报2012及以前年度，填写2013年度及以后的请使用新版的财务报表");
                        return;
                    }
                }
                if (this.isFinaReportOldJdCodes(zldm))
                {
                    if (Convert.ToInt16(ds.Tables["common"].Rows[0]["ND"].ToString()) >= 2014)
                    {
                        new DefaultShowMessage().Show("旧版季度财务报表只能申报2013及以前年度，填写2014年度及以后的请使用新版的财务报表");
                        return;
                    }
                }
                if (this.HaveYearStartTableNew(zldm))
                {
                    if (Convert.ToInt16(ds.Tables["common"].Rows[0]["ND"].ToString()) < 2013)
                    {
                        new DefaultShowMessage().Show("新版财务报表只能申报大于等于2013年度，填写以前年度财务报表的请使用旧版的财务报表");
                        return;
                    }
                }
                if (this.IsQuarterReportNew(zldm))
                {
                    if (Convert.ToInt16(ds.Tables["common"].Rows[0]["ND"].ToString()) < 2014)
                    {
                        new DefaultShowMessage().Show("新版财务报表季报只能申报大于等于2014年度，填写以前季度财务报表的请使用旧版的财务报表");
                        return;
                    }
                }
            }
            // The current directory is saved because a SaveFileDialog can change it. It is
            // restored after the try, so this also happens when the export fails.
            string old = System.Environment.CurrentDirectory;
            try
            {
                // If the dialog is cancelled nothing is written, and the working directory is
                // still restored below.
                System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
                sf.AddExtension = true;
                sf.DefaultExt = "fr";
                sf.Filter = "导出报表文件(*.fr)|所有文件(*.*)";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // Starts empty, so the first Merge takes the first report's table layout and
                    // later reports add their rows to it.
                    DataSet exportData=new DataSet();
                    Hashtable ht = new Hashtable();
                    for (int i = 0; i < listView1.CheckedItems.Count; i++)
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(listView1.CheckedItems[i].Tag.ToString());
                        string zldm = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                        // A report whose code starts with "23" may appear only once in one export
                        // file, while other codes may repeat.
                        if (zldm.Substring(0, 2) == "23")
                        {
                            if (ht.Contains(zldm))
                            {
                                throw new System.ApplicationException("相同报表每次只能导出一个");
                            }
                            // The Hashtable is used only as a set of the "23" codes already seen
                            // in this export.
                            ht[zldm] = "";
                        }
                        // All rows of one report get the same new TEMPID, so after Merge joins
                        // same-named tables the rows of different reports can still be told apart.
                        string tempId = Guid.NewGuid().ToString("N");
                        for (int j = 0; j < ds.Tables.Count; j++)
                        {
                            // Columns.Add with only a name creates a string column, which matches
                            // the text GUID written into it.
                            ds.Tables[j].Columns.Add("TEMPID");
                            for (int k = 0; k < ds.Tables[j].Rows.Count; k++)
                            {
                                ds.Tables[j].Rows[k]["TEMPID"] = tempId;
                            }
                        }
                        // Merge matches tables by name, so for example two reports that each have
                        // a COMMON row produce one COMMON table with two rows.
                        exportData.Merge(ds);
                    }
                    // The check runs on the merged COMMON table, which holds one row per exported
                    // report.
                    DALROTIA.TaxStar.SBZS.Report.FilingReportTypeConfiguration.GetInstance().Check(exportData.Tables["COMMON"]);

                    // DataTableCollection.Remove throws when no SB_SBZL table is present, and that
                    // surfaces here as an export failure.
                    exportData.Tables.Remove("SB_SBZL");
                    // The merged set is compressed into the chosen file under the inner entry name
                    // given here.
                    DALROTIA.Common.DataTransformer.Compresser.CompressDataSetToFile(sf.FileName, "emport.xml", exportData);
                    new DefaultShowMessage().Show("导出成功");
                }
            }
            catch (Exception err)
            {
                new DefaultShowMessage().Show(("导出失败" + err.Message));
            }
            // This runs after success, failure or cancel, since every exception from the try is
            // caught.
            System.Environment.CurrentDirectory = old;
        }

        /// <summary>
        /// Returns true only for the new annual report codes, 2761 to 2780.
        /// </summary>
        public bool HaveYearStartTableNew(string zlzjzldm)
        {
            for (int i = 0; i < Have_YearStart_Report_CodesNew.Length; i++)
            {
                if (zlzjzldm == Have_YearStart_Report_CodesNew[i])
                    return true;
            }
            return false;
        }

        /// <summary>
        /// New quarterly codes, 2781 to 2790, which must have ND 2014 or later.
        /// </summary>
        private static readonly string[] Quarter_Report_CodesNew = { "2781", "2782", "2783", "2784", "2785", "2786", "2787", "2788", "2789", "2790" };

        /// <summary>
        /// New annual codes, which must have ND 2013 or later on export and upload.
        /// </summary>
        private static readonly string[] Have_YearStart_Report_CodesNew = { "2761", "2762", "2763", "2764", "2765", "2766", "2767", "2768", "2769","2770","2771","2772","2773","2774","2775","2776","2777","2778","2779","2780" };

        /// <summary>
        /// This holds the old quarterly codes plus old annual codes 2713 to 2720 except 2716. Old
        /// annual codes 2711, 2712 and 2721 to 2724 are year-checked on export but not blocked from
        /// upload.
        /// </summary>
        private static readonly string[] FinaReportOldCodes = { "2740", "2741", "2744", "2745", "2746", "2747", "2748", "2749", "2713", "2714", "2715", "2717", "2718", "2719", "2720"};

        /// <summary>
        /// Old quarterly codes; 2742 and 2743 are not listed. On export these must have ND 2013 or
        /// earlier.
        /// </summary>
        private static readonly string[] Quarter_Report_Codes = { "2740", "2741", "2744", "2745", "2746", "2747", "2748", "2749" };

        /// <summary>
        /// Old annual codes; 2716 is not listed. On export these must have ND 2012 or earlier.
        /// </summary>
        private static readonly string[] Have_YearStart_Report_Codes = { "2711", "2712", "2713", "2714", "2715", "2717", "2718", "2719", "2720", "2721", "2722", "2723", "2724" };

        /// <summary>
        /// Returns true only for codes in Quarter_Report_CodesNew.
        /// </summary>
        public bool IsQuarterReportNew(string zlzjzldm)
        {
            for (int i = 0; i < Quarter_Report_CodesNew.Length; i++)
            {
                if (zlzjzldm == Quarter_Report_CodesNew[i])
                    return true;
            }
            return false;
        }

        #endregion

        #region button2报表打印
        /// <summary>
        /// Acts on the single report selected in cobModify, not on the checked list items.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (cobModify.SelectedValue == null || cobModify.SelectedValue == "")
            {
                return;
            }
            try
            {
                DataSet ds = this.reportCodeConfiguration.GetReportHelper().GetExistData(cobModify.SelectedValue, reportConfiguration.computerCode, reportConfiguration.taxpayerName);// 从磁盘上读取出相应报表的数据
                // As in btnModify_Click, the code read from the saved data decides which branch
                // runs.
                string zldm = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                // For "23" codes, code values are turned into names before the Excel export. All
                // other codes print through Word.
                if (zldm.StartsWith("23"))
                {
                    ETaxStarClient.DataHelper.CodeToNameHelper h = new ETaxStarClient.DataHelper.CodeToNameHelper();
                    ds = h.Code2Name(ds);
                    Printer.PrintToExcel(zldm, ds);
                }
                else
                {
                    Printer.PrintToWord(zldm, ds);
                }
            }
            catch (Exception err)
            {
                // Unlike the other handlers, this one shows the whole exception text, including
                // the stack trace.
                new DefaultShowMessage().Show(err.ToString());
            }
        }
        #region 判断打印的财务报表是以前版本的财务报表
        /// <summary>
        /// Used only by upload to block old-version reports outright.
        /// </summary>
        public bool isFinaReportOldCodes(string zlzjzldm)
        {
            for (int i = 0; i < FinaReportOldCodes.Length; i++)
            {
                if (zlzjzldm == FinaReportOldCodes[i])
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Used by export to apply the upper year limit for old annual reports.
        /// </summary>
        public bool isFinaReportOldYearCodes(string zlzjzldm)
        {
            for (int i = 0; i < Have_YearStart_Report_Codes.Length; i++)
            {
                if (zlzjzldm == Have_YearStart_Report_Codes[i])
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Used by export to apply the upper year limit for old quarterly reports.
        /// </summary>
        public bool isFinaReportOldJdCodes(string zlzjzldm)
        {
            for (int i = 0; i < Quarter_Report_Codes.Length; i++)
            {
                if (zlzjzldm == Quarter_Report_Codes[i])
                    return true;
            }
            return false;
        }
        #endregion

        #endregion

        #region button3上传报表
        /// <summary>
        /// Uploads the checked reports through the login form, after the same duplicate, version
        /// and type checks used by export.
        /// </summary>
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            if (listView1.CheckedItems.Count < 1)
            {
                new DefaultShowMessage().Show("请先选择要上传的报表");
                return;
            }
            try
            {
                // This builds and checks all the data before any code is validated, so a damaged
                // file or a duplicate "23" code ends the upload at this point.
                SendGroupData[] groupData = BuildGroupData();
                string[] zldms = new string[groupData.Length];
                for (int i = 0; i < groupData.Length; i++)
                {
                    // Filled in order as the loop runs, but only passed on if every report passes
                    // its checks.
                    zldms[i] = groupData[i].ReportCode;
                    // Any old-version code stops the upload, so only the lower year bounds for new
                    // versions are checked here.
                    if (this.isFinaReportOldCodes(groupData[i].ReportCode))
                    {
                        new DefaultShowMessage().Show("旧版财务报表不能上传,只能导出");
                        return;
                    }
                    if (this.HaveYearStartTableNew(groupData[i].ReportCode))
                    {
                        // As in export, "common" finds the COMMON table through the
                        // case-insensitive lookup. For example, a 2761 report with ND 2012 fails
                        // the 2013 check here.
                        if (Convert.ToInt16(groupData[i].Data.Tables["common"].Rows[0]["ND"].ToString()) < 2013)
                        {
                            new DefaultShowMessage().Show("新版财务报表只能申报大于等于2013年度，填写以前年度财务报表的请使用旧版的财务报表");
                            return;
                        }
                    }
                    if (this.IsQuarterReportNew(groupData[i].ReportCode))
                    {
                        if (Convert.ToInt16(groupData[i].Data.Tables["common"].Rows[0]["ND"].ToString()) < 2014)
                        {
                            new DefaultShowMessage().Show("新版财务报表季报只能申报大于等于2014年度，填写以前季度财务报表的请使用旧版的财务报表");
                            return;
                        }
                    }
                }
                // Here the check receives the code array, while export passes the merged COMMON
                // table.
                DALROTIA.TaxStar.SBZS.Report.FilingReportTypeConfiguration.GetInstance().Check(zldms);
                // One login form is kept across clicks. New data is handed over only when no
                // upload exists or the last one has finished, so reopening during an upload keeps
                // the earlier selection.
                if (this.frmLogin.upLoader == null || this.frmLogin.upLoader.overFlag)
                {
                    this.frmLogin.sendGroupData = groupData;
                }
                // Modal, so this handler returns only after the login form closes.
                this.frmLogin.ShowDialog();
            }
            catch (Exception err)
            {
                new DefaultShowMessage().Show(err.Message);
            }
        }

        /// <summary>
        /// 在插件中提供是否提供网报功能
        /// </summary>
        /// <returns></returns>
        private bool IsME()
        {
            // This returns true as soon as any listed file, with spaces trimmed, exists in the
            // startup folder.
            string[] strs = mdstrs.Split(',');
            foreach (string s in strs)
            {
                if (System.IO.File.Exists(Application.StartupPath + "\\" + s.ToString().Trim()))
                {
                    return true;
                }
            } return false;

        }
        /// <summary>
        /// A comma-separated list of file names; IsME trims each name before looking for it.
        /// </summary>
        string mdstrs = "Auto.dll,AutoUpdate.dll,bakdb.mdb,BLL.dll,BSE.Windows.Forms.dll,Cold.dll,CustomEval.dll,DAL.dll,DataConvert.mdb,ds.xml,DumpModel.mdb,Entity.dll,FarPoint.CalcEngine.dll,FarPoint.Excel.dll,FarPoint.PluginCalendar.WinForms.dll,FarPoint.Win.Chart.dll,FarPoint.Win.dll,FarPoint.Win.Spread.Design.dll,FarPoint.Win.Spread.dll,House.xml,IncomeTax.exe,IncomeTax.exe.config,Lib.dll,Microsoft.Vbe.Interop.dll,MozBar.dll,mscoree.dll,Rar.exe,ReportOutOption.ini,SE.dll,sjcj.dll,ttf16.ocx,Utility.dll,WeifenLuo.WinFormsUI.Docking.dll,xietong.ico,ye.xml";

        /// <summary>
        /// 构造发送数据
        /// </summary>
        /// <returns></returns>
        private SendGroupData[] BuildGroupData()
        {
            // Entries follow CheckedItems order, and each one keeps the item's display text as its
            // name.
            SendGroupData[] groupData = new SendGroupData[listView1.CheckedItems.Count];
            Hashtable ht = new Hashtable();
            for (int i = 0; i < listView1.CheckedItems.Count; i++)
            {
                DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(listView1.CheckedItems[i].Tag.ToString());
                // The code is read from the file's own COMMON table, not from the list item.
                groupData[i] = new SendGroupData(ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString(), listView1.CheckedItems[i].Text.ToString(), ds);
                string zldm = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                // This applies the same one-per-file rule for "23" codes as the export, so a
                // duplicate aborts the upload before any version check.
                if (zldm.Substring(0, 2) == "23")
                {
                    if (ht.Contains(zldm))
                    {
                        throw new System.ApplicationException("相同报表每次只能导出一个");
                    }
                    ht[zldm] = "";
                }
            }
            // The array length always equals the checked count; an exception thrown earlier means
            // no array is returned.
            return groupData;
        }
        #endregion
    }
}
