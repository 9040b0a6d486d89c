/*
 * Edits the company's hdfs value and its approved rate, plus the program's appSettings values, on
 * one page. The constructor loads the company record and every appSettings key into the controls.
 * Save checks the choice, stores the company record through BLL.CompanyInformation, and then
 * writes the grid values back into the running program's configuration file.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace AppUI.V2018
{
    /// <summary>
    /// 系统设置：企业的征收方式（及核定的应税所得率），程序的服务设置（程序配置文件 appSettings）
    /// </summary>
    public class SystemSetUsercontrol : System.Windows.Forms.UserControl
    {
        private Label labhdfs;
        private ComboBox comhdfs;
        private Label labCess;
        private TextBox textBox_Cess;
        private Label labSettings;
        private DataGridView dgvSettings;
        private Button butSave;

        public SystemSetUsercontrol()
        {
            InitializeComponent();
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            // hdfs：1 查账征收，2、3 核定应税所得率，与企业信息中征收方式的选项次序相同
            int hdfs = 0;
            // Only 1 to 3 map to a combo index. Any other value, or a missing company record,
            // leaves the placeholder at index 0 selected. For example, hdfs "3" selects index 3.
            if (com != null && int.TryParse(com.hdfs, out hdfs) && hdfs >= 1 && hdfs <= 3)
            {
                comhdfs.SelectedIndex = hdfs;
            }
            else
            {
                comhdfs.SelectedIndex = 0;
            }
            textBox_Cess.Text = com == null ? "" : com.TaxRate;
            // The rate box is editable only for indices 2 and 3, and the same rule is applied
            // again whenever the selection changes.
            textBox_Cess.Enabled = comhdfs.SelectedIndex >= 2;
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                dgvSettings.Rows.Add(key, ConfigurationManager.AppSettings[key]);
            }
        }

        private void comhdfs_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox_Cess.Enabled = comhdfs.SelectedIndex >= 2;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            if (com == null)
            {
                MessageBox.Show("请先完善企业信息", "华岳软件");
                return;
            }
            if (comhdfs.SelectedIndex == 0)
            {
                MessageBox.Show("请选择征收方式！", "华岳软件");
                return;
            }
            string hdfs = comhdfs.SelectedIndex.ToString();
            // For index 1 the rate text is neither checked nor stored, so the company keeps its
            // previous TaxRate.
            if (hdfs == "2" || hdfs == "3")
            {
                decimal hdTaxrate;
                // Blank or non-numeric text fails TryParse and is rejected the same way as a rate
                // below 0.0001. Nothing is written until this check passes.
                if (!decimal.TryParse(textBox_Cess.Text.Trim(), out hdTaxrate) || hdTaxrate < 0.0001M)
                {
                    MessageBox.Show("税务机关核定的应税所得率不能小于0.0001！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // 征收方式改变时清空核定征收报表的数值（同企业信息的保存）
                new BLL.TaxItemhd().UpdateTaxitemhd(hdfs, com, com);
                // The trimmed text is stored rather than the parsed decimal, so "0.10" is kept as
                // typed.
                com.TaxRate = textBox_Cess.Text.Trim();
            }
            com.hdfs = hdfs;
            new BLL.CompanyInformation().Update(com);
            // 只改写配置文件中 appSettings 各项的值，文件的其余部分原样保留
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(configFile);
            // Row keys match the appSettings keys read in the constructor, and only the value
            // attribute of each add element is replaced.
            foreach (DataGridViewRow row in dgvSettings.Rows)
            {
                XmlElement add = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + row.Cells[0].Value + "']");
                add.SetAttribute("value", Convert.ToString(row.Cells[1].Value));
            }
            doc.Save(configFile);
            // Without this refresh, ConfigurationManager would keep returning its cached
            // appSettings values.
            ConfigurationManager.RefreshSection("appSettings");
            MessageBox.Show("保存成功", "华岳软件");
        }

        private void InitializeComponent()
        {
            this.labhdfs = new Label();
            this.comhdfs = new ComboBox();
            this.labCess = new Label();
            this.textBox_Cess = new TextBox();
            this.labSettings = new Label();
            this.dgvSettings = new DataGridView();
            this.butSave = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).BeginInit();
            this.SuspendLayout();
            this.labhdfs.Location = new Point(30, 33);
            this.labhdfs.Size = new Size(150, 20);
            this.labhdfs.Text = "征收方式：";
            this.comhdfs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comhdfs.Items.AddRange(new object[] {
            "请选择",
            "查账征收",
            "核定应税所得率（能核算收入总额的）",
            "核定应税所得率（能核算成本费用总额的）"});
            this.comhdfs.Location = new Point(180, 30);
            this.comhdfs.Size = new Size(300, 21);
            this.comhdfs.SelectedIndexChanged += new EventHandler(this.comhdfs_SelectedIndexChanged);
            this.labCess.Location = new Point(30, 68);
            this.labCess.Size = new Size(150, 20);
            this.labCess.Text = "核定的应税所得率：";
            this.textBox_Cess.Location = new Point(180, 65);
            this.textBox_Cess.Size = new Size(300, 21);
            this.labSettings.Location = new Point(30, 108);
            this.labSettings.Size = new Size(300, 20);
            this.labSettings.Text = "程序设置（服务地址、服务热线等）：";
            this.dgvSettings.AllowUserToAddRows = false;
            this.dgvSettings.AllowUserToDeleteRows = false;
            this.dgvSettings.BackgroundColor = Color.White;
            this.dgvSettings.ColumnCount = 2;
            this.dgvSettings.Columns[0].HeaderText = "设置项";
            this.dgvSettings.Columns[0].ReadOnly = true;
            this.dgvSettings.Columns[0].Width = 150;
            this.dgvSettings.Columns[1].HeaderText = "值";
            this.dgvSettings.Columns[1].Width = 400;
            this.dgvSettings.Location = new Point(30, 130);
            this.dgvSettings.RowHeadersVisible = false;
            this.dgvSettings.Size = new Size(600, 220);
            this.butSave.Location = new Point(30, 370);
            this.butSave.Size = new Size(90, 30);
            this.butSave.Text = "保存";
            this.butSave.Click += new EventHandler(this.butSave_Click);
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.labhdfs, this.comhdfs, this.labCess, this.textBox_Cess, this.labSettings, this.dgvSettings, this.butSave });
            this.Font = new Font("宋体", 10.5F);
            this.Size = new Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
