/*
 * Shows a fixed dialog whose two read-only scrolling text boxes are filled by callers through the
 * public cwxx and cwreason fields; the close button returns OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// 申报失败时显示税务机关返回的错误信息（cwxx）和错误原因（cwreason）
    /// </summary>
    public class SendError : Form
    {
        public TextBox cwxx;
        public TextBox cwreason;
        private Label label1;
        private Label label2;
        private Button button1;

        public SendError()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cwxx = new TextBox();
            this.label2 = new Label();
            this.cwreason = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(120, 18);
            this.label1.Text = "错误信息：";
            // 
            // cwxx
            // 
            this.cwxx.Location = new Point(12, 34);
            this.cwxx.Multiline = true;
            this.cwxx.ReadOnly = true;
            this.cwxx.ScrollBars = ScrollBars.Vertical;
            this.cwxx.Size = new Size(520, 90);
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 134);
            this.label2.Size = new Size(120, 18);
            this.label2.Text = "错误原因：";
            // 
            // cwreason
            // 
            this.cwreason.Location = new Point(12, 156);
            this.cwreason.Multiline = true;
            this.cwreason.ReadOnly = true;
            this.cwreason.ScrollBars = ScrollBars.Vertical;
            this.cwreason.Size = new Size(520, 160);
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(457, 326);
            this.button1.Size = new Size(75, 26);
            this.button1.Text = "关闭";
            // 
            // SendError
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new Size(544, 364);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cwxx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cwreason);
            this.Controls.Add(this.button1);
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "申报失败";
            this.ResumeLayout(false);
        }
    }
}
