/*
 * Shows a fixed, centred waiting dialog with a marquee bar. setClose may be called from any
 * thread, even before the window has a handle. OnShown checks the flag it sets, so an early
 * request still closes the window once it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.Report
{
    /// <summary>
    /// 后台加载数据时的等待窗口；加载线程结束时调用 setClose 关闭
    /// </summary>
    public class Progress : Form
    {
        protected Label label1;
        private ProgressBar progressBar1;
        private bool closeRequested = false;

        public Progress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭窗口（可在任意线程调用；窗口尚未显示时，显示后即关闭）
        /// </summary>
        public void setClose()
        {
            closeRequested = true;
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)Close);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closeRequested)
            {
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 10.5F);
            this.label1.Location = new Point(20, 20);
            this.label1.Size = new Size(320, 20);
            this.label1.Text = "正在加载数据，请稍候……";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(20, 50);
            this.progressBar1.Size = new Size(320, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // Progress
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "请稍候";
            this.ResumeLayout(false);
        }
    }
}
