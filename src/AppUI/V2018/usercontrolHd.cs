/*
 * Shows each section chosen by hdfs as a grey header row followed by its items, with formula items
 * computed by jsClasshd and locked. Each item row carries its TaxItemhd in Tag, while header rows
 * have none, and the edit handler uses that difference to tell them apart. After an amount is
 * saved, the whole report is recomputed and the grid is rebuilt with the edited row selected
 * again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.V2018
{
    /// <summary>
    /// 数据采集（核定征收，hdfs 为 2 按收入总额、3 按成本费用）：核定征收报表项目（TaxItemhd）的录入，
    /// 录入金额后保存并重算带公式的项目
    /// </summary>
    public class usercontrolHd : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 当前格录入有误（非数字或超出范围）
        /// </summary>
        public bool editerror = false;
        public DataGridView dgvTaxItem;
        private Label labTitle;
        private Label labError;
        private DataGridViewTextBoxColumn XMCode;
        private DataGridViewTextBoxColumn XMName;
        private DataGridViewTextBoxColumn Zhi;

        public usercontrolHd()
        {
            InitializeComponent();
            init_Load();
        }

        /// <summary>
        /// 按企业的核定方式列出适用的各部分及其项目，带公式的项目按当前数据算出
        /// </summary>
        public void init_Load()
        {
            dgvTaxItem.Rows.Clear();
            Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
            BLL.jsClasshd js = new BLL.jsClasshd();
            BLL.TaxItemhd taxItemhd = new BLL.TaxItemhd();
            // hdfs "2" picks the sections for second argument "0", and any other value picks "1".
            foreach (Entity.CodeClasshd group in new BLL.CodeClasshd().GetListArrByLevel("1", company.hdfs == "2" ? "0" : "1"))
            {
                int g = dgvTaxItem.Rows.Add("", group.Name, null);
                dgvTaxItem.Rows[g].ReadOnly = true;
                dgvTaxItem.Rows[g].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                foreach (Entity.TaxItemhd model in taxItemhd.GetListBySmClassCode(group.Code, company.v201.ToString()))
                {
                    string gjgx = model.Gjgx == null ? "" : model.Gjgx.Trim();
                    // Unlike the general form, flag is not checked here: any Gjgx other than blank
                    // or "9999" is treated as a formula.
                    bool formula = gjgx != "" && gjgx != "9999";
                    // Formula values are computed for display only and are not written back here.
                    // Other rows show the stored ValueItem.
                    int i = dgvTaxItem.Rows.Add(model.XMCode, model.XMName, formula ? Convert.ToDecimal(js.result(model.XMCode)) : model.ValueItem);
                    dgvTaxItem.Rows[i].Tag = model;
                    if (formula)
                    {
                        dgvTaxItem.Rows[i].Cells["Zhi"].ReadOnly = true;
                        dgvTaxItem.Rows[i].Cells["Zhi"].Style.BackColor = Color.FromArgb(255, 254, 182);
                    }
                }
            }
        }

        /// <summary>
        /// 金额须为数字且不超过 99999999999.99，否则留在该格
        /// </summary>
        private void dgvTaxItem_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvTaxItem.Columns[e.ColumnIndex].Name != "Zhi") return;
            string text = Convert.ToString(e.FormattedValue).Trim();
            decimal value;
            // Blank is accepted and stored as 0. A non-number or a value over 99999999999.99
            // cancels the edit and keeps focus in the cell.
            if (text != "" && (!decimal.TryParse(text, out value) || value > 99999999999.99m))
            {
                editerror = true;
                dgvTaxItem.Rows[e.RowIndex].ErrorText = "请输入正确的金额";
                labError.Text = "输入数据有误：金额须为数字，且不超过 99999999999.99";
                e.Cancel = true;
                return;
            }
            editerror = false;
            dgvTaxItem.Rows[e.RowIndex].ErrorText = "";
            labError.Text = "";
        }

        /// <summary>
        /// 保存录入的金额，重算核定征收报表（jsClasshd）后重新显示
        /// </summary>
        private void dgvTaxItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Entity.TaxItemhd model = dgvTaxItem.Rows[e.RowIndex].Tag as Entity.TaxItemhd;
            // Header rows and non-amount columns are skipped because they have no TaxItemhd in
            // Tag.
            if (dgvTaxItem.Columns[e.ColumnIndex].Name != "Zhi" || model == null) return;
            string text = Convert.ToString(dgvTaxItem.Rows[e.RowIndex].Cells["Zhi"].Value).Trim();
            new BLL.TaxItemhd().Update(model.XMCode, text == "" ? 0 : Convert.ToDecimal(text));
            // A new, unattached ProgressBar is passed, so no progress is shown while the report is
            // recomputed.
            new BLL.jsClasshd().Beginhd(new ProgressBar());
            // 首页的填写状态（数据采集各类是否已填）随之更新
            new BLL.TianXieZhuangTaiBLL().updateTianXieXinXi(QyzygddwtzqkUserControl.HasShareholders());
            int row = e.RowIndex;
            // The reload is posted to run after the edit event has fully finished, rather than
            // clearing rows from inside CellEndEdit. The row index is captured first, and it
            // points at the same item again when the sections are unchanged.
            BeginInvoke((MethodInvoker)(() =>
            {
                init_Load();
                dgvTaxItem.CurrentCell = dgvTaxItem.Rows[row].Cells["Zhi"];
            }));
        }

        private void dgvTaxItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            editerror = true;
            labError.Text = "输入数据有误：金额须为数字，且不超过 99999999999.99";
            // Handling the event suppresses the grid's default error dialog, and Cancel keeps the
            // cell in edit.
            e.Cancel = true;
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle zhiStyle = new DataGridViewCellStyle();
            this.dgvTaxItem = new System.Windows.Forms.DataGridView();
            this.XMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zhi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labTitle = new System.Windows.Forms.Label();
            this.labError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxItem)).BeginInit();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(1000, 32);
            this.labTitle.Text = "中华人民共和国企业所得税年度纳税申报表（B类）";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labError
            // 
            this.labError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labError.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labError.ForeColor = System.Drawing.Color.Red;
            this.labError.Name = "labError";
            this.labError.Size = new System.Drawing.Size(700, 24);
            this.labError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvTaxItem
            // 
            this.dgvTaxItem.AllowUserToAddRows = false;
            this.dgvTaxItem.AllowUserToDeleteRows = false;
            this.dgvTaxItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvTaxItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.XMCode, this.XMName, this.Zhi });
            this.dgvTaxItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaxItem.Font = new System.Drawing.Font("宋体", 10.5F);
            this.dgvTaxItem.Name = "dgvTaxItem";
            this.dgvTaxItem.RowHeadersWidth = 30;
            this.dgvTaxItem.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTaxItem_CellValidating);
            this.dgvTaxItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaxItem_CellEndEdit);
            this.dgvTaxItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTaxItem_DataError);
            // 
            // XMCode
            // 
            this.XMCode.HeaderText = "项目代码";
            this.XMCode.Name = "XMCode";
            this.XMCode.ReadOnly = true;
            this.XMCode.Width = 80;
            // 
            // XMName
            // 
            this.XMName.HeaderText = "项目";
            this.XMName.Name = "XMName";
            this.XMName.ReadOnly = true;
            this.XMName.Width = 460;
            // 
            // Zhi
            // 
            zhiStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            zhiStyle.Format = "N2";
            this.Zhi.DefaultCellStyle = zhiStyle;
            this.Zhi.HeaderText = "金额";
            this.Zhi.Name = "Zhi";
            this.Zhi.ValueType = typeof(decimal);
            this.Zhi.Width = 160;
            // 
            // usercontrolHd
            // 
            this.Controls.Add(this.dgvTaxItem);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labError);
            this.Name = "usercontrolHd";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
