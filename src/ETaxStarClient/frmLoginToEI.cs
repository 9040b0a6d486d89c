/*
 * Shows a login dialog that builds an uploader over sendGroupData, using either the typed user
 * name and password or a certificate login. It runs the uploader's Run on a new thread and then
 * closes with OK. If an earlier uploader exists and its overFlag is false, no new uploader is
 * built and the dialog only closes.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using DALROTIA.OfflineClient.EIWebServiceHelper;
using DALROTIA.TaxStar.Control.Common;

namespace ETaxStarClient
{
	/// <summary>
	/// 登录网上申报(EI)并上传报表：用户名密码或CA证书登录，上传在后台线程进行
	/// </summary>
	public class frmLoginToEI : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.CheckBox chkCA;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private UpLoader _upLoader;
		internal UpLoader upLoader
		{
			get { return _upLoader; }
			set { _upLoader = value; }
		}

		private SendGroupData[] _sendGroupData;
		internal SendGroupData[] sendGroupData
		{
			get { return _sendGroupData; }
			set { _sendGroupData = value; }
		}

		public frmLoginToEI()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.chkCA = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Name = "label1";
			this.label1.Location = new System.Drawing.Point(16, 19);
			this.label1.Size = new System.Drawing.Size(64, 18);
			this.label1.Text = "用户名";
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Location = new System.Drawing.Point(88, 16);
			this.txtUserName.Size = new System.Drawing.Size(160, 21);
			this.label2.Name = "label2";
			this.label2.Location = new System.Drawing.Point(16, 51);
			this.label2.Size = new System.Drawing.Size(64, 18);
			this.label2.Text = "密码";
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Location = new System.Drawing.Point(88, 48);
			this.txtPassword.Size = new System.Drawing.Size(160, 21);
			this.txtPassword.PasswordChar = '*';
			this.chkCA.Name = "chkCA";
			this.chkCA.Location = new System.Drawing.Point(88, 78);
			this.chkCA.Size = new System.Drawing.Size(160, 20);
			this.chkCA.Text = "使用CA证书登录";
			this.btnOK.Name = "btnOK";
			this.btnOK.Location = new System.Drawing.Point(88, 108);
			this.btnOK.Text = "确定";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Location = new System.Drawing.Point(172, 108);
			this.btnCancel.Text = "取消";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(268, 144);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.txtUserName, this.label2, this.txtPassword, this.chkCA, this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Name = "frmLoginToEI";
			this.Text = "登录网上申报";
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// 上一次上传还没结束时只关闭窗口
			if (_upLoader == null || _upLoader.overFlag)
			{
				try
				{
					if (chkCA.Checked)
					{
						// Entries 0, 1 and 2 become Cert, RandomString and Signature, so a list
						// with fewer than three entries is rejected.
						ArrayList ca = new BJCALogIn().Login();
						// 没有插入证书时读不到签名
						if (ca.Count < 3)
						{
							throw new ApplicationException("没有读到数字证书，请插入证书");
						}
						UploaderUsingCA uploaderUsingCA = new UploaderUsingCA(_sendGroupData);
						uploaderUsingCA.Cert = ca[0].ToString();
						uploaderUsingCA.RandomString = ca[1].ToString();
						uploaderUsingCA.Signature = ca[2].ToString();
						uploaderUsingCA.caType = "BJCA";
						_upLoader = uploaderUsingCA;
					}
					else
					{
						_upLoader = new UpLoader(_sendGroupData);
						_upLoader.userName = txtUserName.Text.Trim();
						_upLoader.password = txtPassword.Text;
					}
				}
				catch (Exception ex)
				{
					// Returning here skips both the thread start and the close, so the dialog
					// stays open for another try.
					new DefaultShowMessage().Show(ex.Message);
					return;
				}
				// The thread stays a foreground thread, so the process keeps running until Run
				// returns, even after the form closes.
				new Thread(new ThreadStart(_upLoader.Run)).Start();
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
