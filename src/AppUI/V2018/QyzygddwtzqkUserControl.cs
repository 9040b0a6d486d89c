/*
 * Edits the company's main shareholders in a grid bound directly to a DataSet loaded from a
 * compressed file. Every add, delete or cell edit changes only the in-memory table, and only Save
 * writes it back. The file name depends on the current registration number, and the empty starting
 * file is used until the company's own file exists. The static helpers let other screens test for
 * shareholders without opening this control.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DALROTIA.Common.DataTransformer;

namespace AppUI.V2018
{
    /// <summary>
    /// 企业主要股东：本企业的股东存在压缩的 DataSet 文件 Data\Qyzygd&lt;登记序号&gt;.fr 中（空的起始文件为 Data\Qyzygd.fr），
    /// 一行一个股东：gdmc 股东名称、sfzjzl 证件种类（名称）、zjhm 证件号码、tzbl 投资比例、dnje 当年分配的股息、红利金额、
    /// gjdq 国籍（注册地址，名称）。在表格中添加、修改、删除后保存
    /// </summary>
    public class QyzygddwtzqkUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// columns, titles and widths are parallel: entry i of each describes the same grid column,
        /// so all three must keep the same length and order.
        /// </summary>
        private static readonly string[] columns = { "gdmc", "sfzjzl", "zjhm", "tzbl", "dnje", "gjdq" };
        private static readonly string[] titles = { "股东名称", "证件种类", "证件号码", "投资比例", "当年分配的股息、红利金额", "国籍（注册地址）" };
        private static readonly int[] widths = { 200, 140, 170, 90, 170, 130 };
        private Label labTitle;
        private Label labTip;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnSave;
        private DataGridView dgvGd;
        /// <summary>
        /// Table 0 is the grid's data source; this field is assigned only in the constructor.
        /// </summary>
        private DataSet ds;

        public QyzygddwtzqkUserControl()
        {
            InitializeComponent();
            ds = LoadShareholders();
            dgvGd.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 本企业的股东文件
        /// </summary>
        public static string FileName
        {
            // The path is resolved each time it is read, so a change of djxh makes later loads and
            // saves use a different file.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\Qyzygd" + CompanyInformation.Model.Instance.djxh + ".fr"); }
        }

        /// <summary>
        /// 读出股东：本企业的文件，还没有时为空的起始文件 Data\Qyzygd.fr
        /// </summary>
        public static DataSet LoadShareholders()
        {
            string start = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\Qyzygd.fr");
            return Compresser.DecompressFileToDataSet(File.Exists(FileName) ? FileName : start);
        }

        /// <summary>
        /// 是否已填了股东（首页的“主要股东及分红情况”）
        /// </summary>
        public static bool HasShareholders()
        {
            // Decompresses the file on every call.
            return LoadShareholders().Tables[0].Rows.Count > 0;
        }

        private void InitializeComponent()
        {
            this.labTitle = new Label();
            this.labTip = new Label();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.btnSave = new Button();
            this.dgvGd = new DataGridView();
            this.labTitle.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.labTitle.Location = new Point(20, 15);
            this.labTitle.Size = new Size(400, 24);
            this.labTitle.Text = "企业主要股东";
            this.labTip.Location = new Point(330, 56);
            this.labTip.Size = new Size(560, 20);
            this.labTip.Text = "点击证件种类、国籍（注册地址）单元格选择代码；投资比例按小数填写（如 0.25）";
            this.btnAdd.Location = new Point(20, 50);
            this.btnAdd.Size = new Size(90, 28);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new Point(120, 50);
            this.btnDelete.Size = new Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new Point(220, 50);
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.dgvGd.AllowUserToAddRows = false;
            this.dgvGd.AllowUserToDeleteRows = false;
            this.dgvGd.AutoGenerateColumns = false;
            this.dgvGd.BackgroundColor = Color.White;
            this.dgvGd.Location = new Point(20, 90);
            this.dgvGd.Name = "dgvGd";
            this.dgvGd.RowHeadersWidth = 30;
            this.dgvGd.Size = new Size(940, 300);
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = column.Name = columns[i];
                column.HeaderText = titles[i];
                column.Width = widths[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // 证件种类、国籍只由代码选择窗口写入
                column.ReadOnly = columns[i] == "sfzjzl" || columns[i] == "gjdq";
                this.dgvGd.Columns.Add(column);
            }
            this.dgvGd.Columns["dnje"].DefaultCellStyle.Format = "N2";
            this.dgvGd.CellClick += new DataGridViewCellEventHandler(this.dgvGd_CellClick);
            this.dgvGd.DataError += new DataGridViewDataErrorEventHandler(this.dgvGd_DataError);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labTip);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvGd);
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 9F);
            this.Size = new Size(980, 410);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataRow row = ds.Tables[0].NewRow();
            row["tzbl"] = 0;
            row["dnje"] = 0;
            ds.Tables[0].Rows.Add(row);
            // With user-added rows turned off, the last grid row is the one just added, so focus
            // moves to its name cell.
            dgvGd.CurrentCell = dgvGd.Rows[dgvGd.Rows.Count - 1].Cells["gdmc"];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvGd.CurrentRow == null)
            {
                return;
            }
            DataRow row = ((DataRowView)dgvGd.CurrentRow.DataBoundItem).Row;
            // Clearing the current cell first ends any edit on the row before the row is removed
            // from the table.
            dgvGd.CurrentCell = null;
            ds.Tables[0].Rows.Remove(row);
        }

        /// <summary>
        /// 证件种类由 SfzTree、国籍（注册地址）由 CRTree 选择，与企业信息的股东表相同
        /// </summary>
        private void dgvGd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give -1 indexes and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string column = dgvGd.Columns[e.ColumnIndex].DataPropertyName;
            CompanyInformation.CodeTree tree;
            if (column == "sfzjzl")
            {
                tree = new CompanyInformation.SfzTree();
            }
            else if (column == "gjdq")
            {
                tree = new CompanyInformation.CRTree();
            }
            else
            {
                return;
            }
            tree.StartPosition = FormStartPosition.CenterScreen;
            tree.MaximizeBox = false;
            tree.ShowDialog();
            // The row changes only when the dialog left a code; otherwise the cell keeps its
            // value.
            if (tree.code != null)
            {
                ((DataRowView)dgvGd.Rows[e.RowIndex].DataBoundItem).Row[column] = tree.code;
            }
        }

        private void dgvGd_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入数据有误！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Cancelling the edit restores the cell's previous value after the warning.
            this.dgvGd.CancelEdit();
        }

        /// <summary>
        /// 股东名称不能为空；保存后投资比例合计大于 1 时提示（同企业信息的保存）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // 清掉当前单元格，正在编辑的值先写入 DataSet
            dgvGd.CurrentCell = null;
            decimal tzbl = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row["gdmc"].ToString().Trim() == "")
                {
                    MessageBox.Show("股东名称不能为空", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Empty ratios count as 0. For example, 0.6 and 0.5 sum to 1.1, which triggers the
                // warning below.
                tzbl += row["tzbl"] == DBNull.Value ? 0 : Convert.ToDecimal(row["tzbl"]);
            }
            // The file is written before the ratio check, so a total above 1 is still saved and
            // only flagged.
            Compresser.CompressDataSetToFile(FileName, "Qyzygd", ds);
            // The status flag is true when at least one shareholder row remains.
            new BLL.TianXieZhuangTaiBLL().updateTianXieXinXi(ds.Tables[0].Rows.Count > 0);
            if (tzbl > 1)
            {
                MessageBox.Show("企业主要股东投资比例大于1，请检查", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            MessageBox.Show("保存成功！", "协同软件", MessageBoxButtons.OK);
        }
    }
}
