/*
 * Shows a topmost wait window with a marquee bar; ShowDialog runs its own message loop on the
 * calling thread, then disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.Report
{
    /// <summary>
    /// 生成报表时的等待窗口（TaxReports 在自己的线程上显示，填完报表后结束该线程）
    /// </summary>
    public class Form2 : Form
    {
        private Label label1;
        private ProgressBar progressBar1;

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在调用它的线程上显示窗口，直到该线程被结束（Abort）；窗口随之关闭。
        /// 不作为模式窗口，以免线程结束后主窗口仍被挡住。
        /// </summary>
        public new DialogResult ShowDialog()
        {
            try
            {
                Application.Run(this);
                return DialogResult;
            }
            finally
            {
                // Disposing in finally releases the form even when the run loop ends with an
                // exception.
                Dispose();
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
            this.label1.Text = "正在生成申报表，请稍候……";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(20, 50);
            this.progressBar1.Size = new Size(320, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // Form2
            // 
            this.ClientSize = new Size(360, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "请稍候";
            this.ResumeLayout(false);
        }
    }
}
