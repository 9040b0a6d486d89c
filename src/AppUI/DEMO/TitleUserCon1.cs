/*
 * Builds a report title bar whose two public link labels get their click handlers from the host
 * window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.DEMO
{
    /// <summary>
    /// 报表页面的标题栏：标题、智能校正、常见问题（两者的点击由宿主窗口挂接）
    /// </summary>
    public class TitleUserCon1 : System.Windows.Forms.UserControl
    {
        private Label labtitle;
        public Label znxlab;
        public Label sphelp;

        public TitleUserCon1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls added later dock first, so sphelp sits rightmost, znxlab sits beside it, and
        /// labtitle fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.labtitle = new Label();
            this.znxlab = new Label();
            this.sphelp = new Label();
            this.SuspendLayout();
            // 
            // labtitle
            // 
            this.labtitle.Dock = DockStyle.Fill;
            this.labtitle.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.labtitle.Text = "企业所得税年度纳税申报表";
            this.labtitle.TextAlign = ContentAlignment.MiddleLeft;
            this.labtitle.Padding = new Padding(10, 0, 0, 0);
            // 
            // znxlab
            // 
            this.znxlab.Cursor = Cursors.Hand;
            this.znxlab.Dock = DockStyle.Right;
            this.znxlab.Font = new Font("宋体", 10.5F, FontStyle.Underline);
            this.znxlab.ForeColor = Color.FromArgb(95, 147, 255);
            this.znxlab.Size = new Size(90, 66);
            this.znxlab.Text = "智能校正";
            this.znxlab.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sphelp
            // 
            this.sphelp.Cursor = Cursors.Hand;
            this.sphelp.Dock = DockStyle.Right;
            this.sphelp.Font = new Font("宋体", 10.5F, FontStyle.Underline);
            this.sphelp.ForeColor = Color.FromArgb(95, 147, 255);
            this.sphelp.Size = new Size(90, 66);
            this.sphelp.Text = "常见问题";
            this.sphelp.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TitleUserCon1
            // 
            this.Controls.Add(this.labtitle);
            this.Controls.Add(this.znxlab);
            this.Controls.Add(this.sphelp);
            this.Size = new Size(937, 66);
            this.ResumeLayout(false);
        }
    }
}
