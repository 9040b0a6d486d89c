/*
 * Main window: a tab control fills the form with four pages, each hosting one push-content user
 * control docked to fill, above a grey service-support label docked at the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaxZhuShou.UI.XiaoXi;

namespace TaxZhuShou
{
    /// <summary>
    /// 主窗体：四个推送页，底部为服务支持栏
    /// </summary>
    public class MainForm : Form
    {
        private TabControl tabControl1;
        public Label label_fuwuzhichi;

        public MainForm()
        {
            InitializeComponent();
        }

        private void AddPage(string text, UserControl ctr)
        {
            TabPage page = new TabPage(text);
            ctr.Dock = DockStyle.Fill;
            page.Controls.Add(ctr);
            tabControl1.TabPages.Add(page);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.label_fuwuzhichi = new Label();
            this.SuspendLayout();

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            AddPage("政策解读", new ZhengCeJieDuTuiSong());
            AddPage("法规推送", new FaGuiTuiSong());
            AddPage("案例推送", new AnLiTuiSong());
            AddPage("税收优惠", new ShuiShouYouHui());

            this.label_fuwuzhichi.Dock = DockStyle.Bottom;
            this.label_fuwuzhichi.ForeColor = Color.FromArgb(155, 155, 155);
            this.label_fuwuzhichi.Name = "label_fuwuzhichi";
            this.label_fuwuzhichi.Size = new Size(348, 24);
            this.label_fuwuzhichi.Text = "服务支持";
            this.label_fuwuzhichi.TextAlign = ContentAlignment.MiddleCenter;

            this.ClientSize = new Size(348, 640);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label_fuwuzhichi);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "协同税云助手";
            this.ResumeLayout(false);
        }
    }
}
