/*
 * A password check shown as a borderless, centred modal dialog. Clicking OK, or pressing Enter in
 * the masked box, encrypts the typed text and compares it with the stored encrypted password. A
 * match sets DialogResult to OK. A mismatch or any exception shows a message and leaves the dialog
 * open. Close sets DialogResult to Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ETaxStarClient.Config;
using ETaxStarClient.Util;

namespace ETaxStarClient
{
	/// <summary>
	/// Summary description for frmLogin.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;                
        /// <summary>
        /// The form only stores this uploader; code in the same assembly sets and reads it through
        /// upLoader.
        /// </summary>
        private UpLoader _upLoader;
        internal UpLoader upLoader
        {
            get
            {
                return _upLoader;
            }
            set
            {
                _upLoader = value;
            }
        }

		private System.ComponentModel.IContainer components = null;

		public frmLogin()
		{
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer container; base.Dispose runs either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLogin));
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(32, 16);
            this.textBox2.MaxLength = 14;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(176, 21);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = "";
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(72, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 300;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(226)));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.textBox2,
                                                                                 this.btnOK,
                                                                                 this.btnCancel});
            this.panel1.Location = new System.Drawing.Point(2, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(254, 96);
            this.panel1.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(160, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 500;
            this.btnCancel.Text = "关闭";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.TabIndex = 500;
            this.label1.Text = "请输入密码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLogin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(81)), ((System.Byte)(111)), ((System.Byte)(184)));
            this.ClientSize = new System.Drawing.Size(258, 130);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label1,
                                                                          this.panel1});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The typed text is encrypted and compared with the stored encrypted password. Any
                // exception, such as one from reading the configuration, is shown the same way and
                // keeps the dialog open.
                if (UserConfiguration.Build().Password != new Encrpter().encrypt(this.textBox2.Text))
                {
                    throw new System.ApplicationException("密码错误");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk
                    );
                // Returning here leaves DialogResult unset, so the modal dialog stays open for
                // another try.
                return;
            }
            // On a modal form, setting DialogResult also closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // On a modal dialog, setting DialogResult would already close it; Close also ends a
            // form shown modelessly.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void textBox2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter acts like clicking OK.
            if (e.KeyCode == Keys.Enter)
            {
                // The text box is passed as sender; btnOK_Click reads neither sender nor e.
                btnOK_Click(sender, new EventArgs());
            }
        }
        #endregion
    }
}
