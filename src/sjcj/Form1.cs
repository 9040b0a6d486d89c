/*
 * Shows a window with one public, read-only grid docked to fill its 600 by 400 client area.
 */
using System.Windows.Forms;

namespace sjcj
{
    /// <summary>
    /// 总账查询窗体(DataConvert.FillLedger 把期初余额和每月合计放进 dataGridView1)
    /// </summary>
    public class Form1 : Form
    {
        public DataGridView dataGridView1;

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form1";
            this.Text = "总账";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
