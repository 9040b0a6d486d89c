/*
 * Lets the user start new reports, reopen saved ones for editing, print or export a saved one, and
 * bundle checked saved reports into one export file. On load, Bind first fills dtExistReport with
 * the saved reports (BindModifyReport). It then builds a row filter of the configured codes that
 * may still be added, and BindAddReport applies that filter to the code table. ReportConfiguration
 * and ReportCodeConfiguration must be set before the control loads, because Bind dereferences
 * both. After each add or modify the control calls Bind again, so both lists reflect the latest
 * saved files.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ETaxStarClient.Config;
using ETaxStarClient.DataHelper;
using ETaxStarClient.Util;
using DALROTIA.Common.DataTransformer;
using DALROTIA.Common.OfficeHelper;
using DALROTIA.OfflineClient.EIWebServiceHelper;
using DALROTIA.TaxStar.Control.Common;
using DALROTIA.TaxStar.SBZS.Report;
namespace ETaxStarClient
{
	public class Zdsyqysbb : System.Windows.Forms.UserControl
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
		/// Passed with the configured code list when the saved reports are fetched; set it through
		/// minTime before Bind runs.
		/// </summary>
		private string _minTime;
		/// <summary>
		/// DataView filter text that Bind rebuilds on every call; it is seeded with "1=2 OR" so the
		/// expression stays valid even when no code is appended.
		/// </summary>
		private string _rowFilter;
		private ReportConfiguration reportConfiguration;
		private IReportCodeConfiguration reportCodeConfiguration;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Saved reports for this control; ReportIsExist reads it, so it has to be loaded before
		/// the add filter is built.
		/// </summary>
		private System.Data.DataTable dtExistReport=null;
		private CodeTableHelper codeTableHelper=new CodeTableHelper();
        /// <summary>
        /// A single login form is kept for the life of the control, so upload state carried on it
        /// survives between sends.
        /// </summary>
        private frmLoginToEI frmLogin = new frmLoginToEI();
		public Zdsyqysbb()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}
 

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zdsyqysbb));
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Image = global::ETaxStarClient.Properties.Resources.middle2;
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
            this.label4.Image = global::ETaxStarClient.Properties.Resources.middle2;
            this.label4.Location = new System.Drawing.Point(16, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(528, 23);
            this.label4.TabIndex = 94;
            this.label4.Text = "修改";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Image = global::ETaxStarClient.Properties.Resources.middle2;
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
            // Zdsyqysbb
            // 
            this.BackColor = System.Drawing.Color.White;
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
            this.Name = "Zdsyqysbb";
            this.Size = new System.Drawing.Size(760, 592);
            this.Load += new System.EventHandler(this.FinancialReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		#region 公共属性

		internal string minTime
		{
			get
			{
				return _minTime;
			}
			set
			{
				_minTime =value;
			}
		}

		public ReportConfiguration ReportConfiguration
		{
			get
			{
				return this.reportConfiguration;
			}
			set
			{
				this.reportConfiguration=value;
			}
		}

		public IReportCodeConfiguration ReportCodeConfiguration
		{
			get
			{
				return this.reportCodeConfiguration;
			}
			set
			{
				this.reportCodeConfiguration=value;
			}
		}
		#endregion

		public void Bind()
		{
			try
			{
				// This must come first: ReportIsExist scans dtExistReport's month-filtered view.
				this.BindModifyReport();
				// Example: codes A and B, where A is already saved and duplicates are not allowed,
				// gives "1=2 OR ZLZJZL_DM ='B' OR", trimmed to "1=2 OR ZLZJZL_DM ='B' ". If every
				// code exists, only "1=2 " is left, which matches no row and disables Add.
				_rowFilter="1=2 OR";
			
				// With no codes the print button is hidden; otherwise the first code's "23" prefix
				// picks its caption.
				if(this.reportCodeConfiguration.GetZldm(reportConfiguration).Length<1)
				{
					this.btnPrint.Visible=false;
				}
                else if (this.reportCodeConfiguration.GetZldm(reportConfiguration)[0].StartsWith("23"))
                    this.btnPrint.Text = "导出excel(&P)";
                else
                    this.btnPrint.Text = "打印(&P)";
				for(int i=0;i<this.reportCodeConfiguration.GetZldm(reportConfiguration).Length;i++)
				{
					if(false==ReportIsExist(this.reportCodeConfiguration.GetZldm(reportConfiguration)[i]))
						this._rowFilter=this._rowFilter+" ZLZJZL_DM ='"+this.reportCodeConfiguration.GetZldm(reportConfiguration)[i]+"' OR";
				}
				_rowFilter = _rowFilter.Substring(0, _rowFilter.Length - 2);// 因为最后两个字符是"OR"，必须去掉
				this.BindAddReport();
			}
			catch(Exception ee)
			{
				// On failure only the message is shown, and the combos keep whatever was bound
				// before the exception.
				new DefaultShowMessage().Show(ee.Message);
			}			
		}

		private bool ReportIsExist(string zldm)
		{
			// When duplicates are allowed, every configured code stays addable.
			if(this.reportCodeConfiguration.AllowExist())	//如果支持同一类型有多张报表
				return false;
			else				//如果不支持同一类型出现多份报表
			{
				// Scans DefaultView, so only saved rows that pass the month RowFilter count as
				// existing.
				for(int i=0;i<this.dtExistReport.DefaultView.Count;i++)
				{
					if(zldm==this.dtExistReport.DefaultView[i]["ZLZJZL_DM"].ToString())
					{
						return true;
					}		
				}
				return false;
			}
		}
		
		private void FinancialReport_Load(object sender, System.EventArgs e)
		{
			this.Bind();	
		}

		/// <summary>
		/// 绑定新增的报表
		/// </summary>
		private void BindAddReport()
		{
			DataTable dt=this.codeTableHelper.GetCodeTable("ZD_ZLZJZL");
            // In months 1, 4, 7 and 10 the offer widens to six codes; in other months it is four.
            string month = DateTime.Now.Month.ToString();
            if (month == "1" || month == "4" || month == "7" || month == "10")
            {
                // The parentheses keep the trailing OR chain from binding with the following AND.
                _rowFilter = "(" + _rowFilter + ")";
                dt.DefaultView.RowFilter = (_rowFilter) + " AND ZLZJZL_DM  IN ('23Z1','23Z2','23Z3','23Z4','23Z5','23Z6')";
            }
            else
            {
                _rowFilter = "(" + _rowFilter + ")";
                dt.DefaultView.RowFilter = (_rowFilter) + " AND ZLZJZL_DM  IN ('23Z1','23Z2','23Z3','23Z6')";
            }
			// Add is enabled only when some code passes both the not-yet-saved filter and the
			// month filter.
			if(dt.DefaultView.Count<1)
			{
				this.btnAdd.Enabled=false;
			}
			else
			{
				this.btnAdd.Enabled=true;
			}
			this.cobAdd.DataSource=dt.DefaultView;
			this.cobAdd.ValueMember="ZLZJZL_DM";
			this.cobAdd.DisplayMember="ZLZJZL_MC";
		}

		/// <summary>
		/// 绑定修改的报表
		/// </summary>
		private void BindModifyReport()
		{			
			// The returned table must provide ZLZJZL_DM, ZLZJZL_MC, FILENAME and RQ, which are all
			// read below.
			dtExistReport=this.reportCodeConfiguration.GetReportHelper().GetExistReportCodeTableForZdsyqysbb(this.reportCodeConfiguration.GetZldm(reportConfiguration),_minTime);
            string month = DateTime.Now.Month.ToString();
            if (month == "1" || month == "4" || month == "7" || month == "10")
            {
                dtExistReport.DefaultView.RowFilter = "ZLZJZL_DM  IN ('23Z1','23Z2','23Z3','23Z4','23Z5','23Z6')";
            }
            else
            {
                dtExistReport.DefaultView.RowFilter = "ZLZJZL_DM  IN ('23Z1','23Z2','23Z3','23Z6')";
            }
			// Modify and export are toggled together; the print button is not touched here.
			if(dtExistReport.DefaultView.Count<1)
			{
				this.btnModify.Enabled=false;
				this.button1.Enabled=false;
			}
			else
			{
				this.btnModify.Enabled=true;
				this.button1.Enabled=true;
			}
			this.cobModify.DataSource=dtExistReport.DefaultView;
			this.cobModify.ValueMember="FILENAME";
			this.cobModify.DisplayMember="ZLZJZL_MC";
			// The sort is set on the same view the combo is bound to, so both the combo and the
			// list show the newest RQ first.
			dtExistReport.DefaultView.Sort="RQ DESC";
			this.listView1.Items.Clear();
			for(int i=0;i<dtExistReport.DefaultView.Count;i++)
			{
				this.listView1.Items.Add(dtExistReport.DefaultView[i]["ZLZJZL_MC"].ToString());
				// The tag holds the saved file name, which export and send later decompress.
				this.listView1.Items[i].Tag=dtExistReport.DefaultView[i]["FILENAME"].ToString();
				// Every item starts checked, so an export includes all listed reports unless the
				// user unchecks some.
				this.listView1.Items[i].Checked=true;
			}
		}

		

		private	void btnAdd_Click(object sender, System.EventArgs e)
		{

			// With nothing selected the click does nothing.
			if(this.cobAdd.SelectedValue==null||this.cobAdd.SelectedValue=="")
			{
				return ;
			}
			try
			{
				string zldm=this.cobAdd.SelectedValue;
				// A new report gets a fresh GUID and the false flag. Rebinding afterwards moves it
				// into the modify list and may drop its code from the add list.
				new UserControlHelper().ShowReport(zldm,this.reportCodeConfiguration.GetReportHelper().GetData(zldm,this.cobAdd.SelectedText,this.reportConfiguration.computerCode,this.reportConfiguration.taxpayerName,this.reportConfiguration.organizationProperty,this.ReportConfiguration.taxIdentifyCode),this.cobAdd.SelectedText,FileHelper.GetNewGuidString(),this.reportConfiguration.taxPaymentFoundationMode,false);
				this.Bind();
			}
			catch(Exception ee)
			{
				new DefaultShowMessage().Show(ee.Message);
			}
		}

		private void btnModify_Click(object sender, System.EventArgs e)
		{
			if(this.cobModify.SelectedValue==null||this.cobModify.SelectedValue=="")
			{
				return ;
			}
			try
			{
				// The report code is read from the first COMMON row of the loaded data, not from
				// the combo.
				DataSet ds =this.reportCodeConfiguration.GetReportHelper().GetExistData(this.cobModify.SelectedValue,this.reportConfiguration.computerCode,this.reportConfiguration.taxpayerName);
				string zldm=ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
				// The GUID is recovered from the file name, so the edited report keeps its
				// identity, and the true flag marks it as existing.
				new UserControlHelper().ShowReport(zldm,ds,this.cobModify.SelectedText,FileHelper.ParseFileNameToGuid(this.cobModify.SelectedValue),this.reportConfiguration.taxPaymentFoundationMode,true);
				this.Bind();	
			}
			catch(Exception ee)
			{
				new DefaultShowMessage().Show(ee.Message);
			}
		}
		private void button1_Click(object sender, System.EventArgs e)
		{	
			if(this.listView1.CheckedItems.Count < 1)
			{
				new DefaultShowMessage().Show("请先选择要导出的报表");
			}
			else
			{
				// The save dialog may change the working directory; it is restored after the try,
				// whether or not the export failed.
				string currentDir=Environment.CurrentDirectory;
				try
				{
					SaveFileDialog sd=new SaveFileDialog();
					sd.AddExtension=true;
					sd.DefaultExt="fr";
					sd.Filter="导出报表文件(*.fr)|所有文件(*.*)";
					// The default name is the tax identifier followed by a six-digit year and
					// month.
					sd.FileName=this.reportConfiguration.taxIdentifyCode+DateTime.Now.ToString("yyyyMM");
					if(sd.ShowDialog()==DialogResult.OK)
					{
						DataSet ds=new DataSet();
						Hashtable zldmHt=new Hashtable();
						for(int i=0;i<this.listView1.CheckedItems.Count;i++)
						{
							DataSet tempds=Compresser.DecompressFileToDataSet(this.listView1.CheckedItems[i].Tag.ToString());
							string zldm=tempds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
							// Codes starting with "23" may appear only once per export; a second
							// one throws, so the whole export aborts before any file is written.
							if(zldm.Substring(0,2)=="23")
							{
								if(zldmHt.Contains(zldm))
								{
									throw new ApplicationException("相同报表每次只能导出一个");
								}
								zldmHt[zldm]="";
							}
							// Every table of one report gets the same new GUID in TEMPID, so rows
							// from different reports stay distinguishable after Merge joins
							// same-named tables.
							string tableId=Guid.NewGuid().ToString("N");
							for(int j=0;j<tempds.Tables.Count;j++)
							{
								tempds.Tables[j].Columns.Add("TEMPID");
								for(int k=0;k<tempds.Tables[j].Rows.Count;k++)
								{
									tempds.Tables[j].Rows[k]["TEMPID"]=tableId;
								}
							}
							ds.Merge(tempds);
						}
						// The check runs on the merged COMMON table. SB_SBZL is removed
						// afterwards, and Remove throws if no merged report contained that table,
						// which is reported as an export failure.
						FilingReportTypeConfiguration.GetInstance().Check(ds.Tables["COMMON"]);
						ds.Tables.Remove("SB_SBZL");
						Compresser.CompressDataSetToFile(sd.FileName,"emport.xml",ds);
						new DefaultShowMessage().Show("导出成功");
					}
				}
				catch (Exception ee)
				{
					new DefaultShowMessage().Show("导出失败" + ee.Message);
				}
				Environment.CurrentDirectory=currentDir;
			}
		}

		/// <summary>
		/// 打印报表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if(this.cobModify.SelectedValue==null||this.cobModify.SelectedValue=="")
			{
				return ;
			}
			try
			{
				DataSet ds =this.reportCodeConfiguration.GetReportHelper().GetExistData(this.cobModify.SelectedValue,this.reportConfiguration.computerCode,this.reportConfiguration.taxpayerName);
				string zldm=ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
				// For "23" codes, coded values are converted to names before the Excel output;
				// every other code goes to Word unchanged.
				if(zldm.StartsWith("23"))		//资产损失报表，导出到excel中
				{
					CodeToNameHelper codeToName=new CodeToNameHelper();
					ds=codeToName.Code2Name(ds);
                    Printer.PrintToExcel(zldm,ds);				
				}
				else                            //其他使用word打印
				{
                    Printer.PrintToWord(zldm, ds);
				}
			}
			catch(Exception ee)
			{
				// Unlike the other handlers, this shows the full exception text.
				new DefaultShowMessage().Show(ee.ToString());
			}
		}

        //上传企业数据文件
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // Sending uses the same checked list as export and stops early when nothing is
            // checked.
            if (this.listView1.CheckedItems.Count < 1)
            {
                new DALROTIA.TaxStar.Control.Common.DefaultShowMessage().Show("请先选择要上传的报表");
                return;
            }
            try
            {
                SendGroupData[] sgd = BuildGroupData();
                string[] zldms = new string[sgd.Length];
                for (int i = 0; i < sgd.Length; i++)
                {
                    zldms[i] = sgd[i].ReportCode;
                }
                DALROTIA.TaxStar.SBZS.Report.FilingReportTypeConfiguration.GetInstance().Check(zldms);
                // The prepared data replaces the form's pending data only when there is no
                // uploader or the previous upload has finished. Otherwise the dialog reopens on
                // the earlier, unfinished upload.
                if (this.frmLogin.upLoader == null || this.frmLogin.upLoader.overFlag == true)
                {
                    this.frmLogin.sendGroupData = sgd;
                }
                this.frmLogin.ShowDialog();
            }
            catch (Exception ee)
            {
                new DALROTIA.TaxStar.Control.Common.DefaultShowMessage().Show(ee.Message);
            }
        }
       
        /// <summary>
        /// 根据页面选择的报表名称和路径，构建上报数据集
        /// </summary>
        /// <returns></returns>
        private SendGroupData[] BuildGroupData()
        {
            // One entry per checked item, in checked order; the array is only returned once every
            // file has loaded.
            SendGroupData[] sgd = new SendGroupData[this.listView1.CheckedItems.Count];
            Hashtable zldmHt = new Hashtable();
            for (int i = 0; i < this.listView1.CheckedItems.Count; i++)
            {
                DataSet ds = Compresser.DecompressFileToDataSet(this.listView1.CheckedItems[i].Tag.ToString());
                // Each entry pairs the report code from COMMON, the list item's display text and
                // the decompressed data set.
                sgd[i] = new SendGroupData(ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString(), this.listView1.CheckedItems[i].Text.ToString(), ds);
                //检查是否有重复的资产损失类报表
                string zldm = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                // Same duplicate rule as export: a repeated "23" code throws before anything is
                // sent.
                if (zldm.Substring(0, 2) == "23")
                {
                    if (zldmHt.Contains(zldm))
                    {
                        throw new ApplicationException("相同报表每次只能导出一个");
                    }
                    zldmHt[zldm] = "";
                }
            }
            return sgd;
        }

	}

}
