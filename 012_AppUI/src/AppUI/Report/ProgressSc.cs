using System.Drawing;
using System.Windows.Forms;

namespace AppUI.Report
{
    /// <summary>
    /// 数据上传时的等待窗口；上传完成时由调用方关闭
    /// </summary>
    public class ProgressSc : Form
    {
        private Label label1;
        private ProgressBar progressBar1;

        public ProgressSc()
        {
            InitializeComponent();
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
            this.label1.Text = "正在上传申报数据，请稍候……";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(20, 50);
            this.progressBar1.Size = new Size(320, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // ProgressSc
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据上传";
            this.ResumeLayout(false);
        }
    }
}
