/*
 * At construction the form loads the update source's configuration and compares its advertised
 * version with this assembly's version. When the advertised version is newer, it sets
 * availableUpdate to 1 and writes the prompt. The update button runs the updater and closes the
 * form whether or not the update succeeded.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using ETaxStarClient.Updater;

namespace AutoUpdate
{
    /// <summary>
    /// 自动更新：向升级服务器（程序配置 appSettings 的 UpdateUrl）询问可用版本，有新版本时提示更新，
    /// 更新由 ETaxStarClient.Updater.AutoUpdater 下载并解压升级包
    /// </summary>
    public class FrmUpdate : Form
    {
        private Label label1;
        private Button butUpdate;
        private Button butCancel;
        private string url;

        /// <summary>
        /// 可用的更新数（0：没有新版本）
        /// </summary>
        public int availableUpdate = 0;

        public FrmUpdate()
            : this(ConfigurationManager.AppSettings["UpdateUrl"])
        {
        }

        public FrmUpdate(string url)
        {
            InitializeComponent();
            this.url = url;
            // With a null or empty url no check runs, and availableUpdate stays 0 with a blank
            // label.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            UpdateConfig config = new UpdateConfig();
            if (config.LoadConfig(url))
            {
                Version current = typeof(FrmUpdate).Assembly.GetName().Version;
                if (new Version(config.AvailableVersion) > current)
                {
                    availableUpdate = 1;
                    label1.Text = string.Format("发现新版本 {0}（当前版本 {1}），是否现在更新？", config.AvailableVersion, current);
                }
            }
        }

        private void butUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                new AutoUpdater(url).Excute();
            }
            catch (Exception ex)
            {
                MessageBox.Show("更新失败：" + ex.Message, "华岳软件");
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.butUpdate = new Button();
            this.butCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 10.5F);
            this.label1.Location = new Point(20, 20);
            this.label1.Size = new Size(340, 60);
            // 
            // butUpdate
            // 
            this.butUpdate.Location = new Point(180, 90);
            this.butUpdate.Size = new Size(85, 28);
            this.butUpdate.Text = "立即更新";
            this.butUpdate.Click += new EventHandler(this.butUpdate_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Location = new Point(275, 90);
            this.butCancel.Size = new Size(85, 28);
            this.butCancel.Text = "以后再说";
            // 
            // FrmUpdate
            // 
            this.CancelButton = this.butCancel;
            this.ClientSize = new Size(380, 132);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butUpdate);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件更新";
            this.ResumeLayout(false);
        }
    }
}
