/*
 * Shows a fixed-size dialog with the service hotline read from the Telephone app setting; if that
 * setting is missing, only the text before it appears. Close returns OK.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.UserControl
{
    /// <summary>
    /// 客服：服务热线（程序配置 appSettings 的 Telephone）
    /// </summary>
    public class KeFu : Form
    {
        protected Label label1;
        private Button butClose;

        public KeFu()
        {
            InitializeComponent();
            label1.Text = "如有疑问，请联系客服。\r\n\r\n服务热线：" + ConfigurationManager.AppSettings["Telephone"];
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.butClose = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 10.5F);
            this.label1.Location = new Point(20, 20);
            this.label1.Size = new Size(320, 80);
            // 
            // butClose
            // 
            this.butClose.DialogResult = DialogResult.OK;
            this.butClose.Location = new Point(265, 110);
            this.butClose.Size = new Size(75, 28);
            this.butClose.Text = "关闭";
            // 
            // KeFu
            // 
            this.AcceptButton = this.butClose;
            this.ClientSize = new Size(360, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客服";
            this.ResumeLayout(false);
        }
    }
}
