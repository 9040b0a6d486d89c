/*
 * Edits a worksheet of expense amounts that is read from a compressed file in the application's
 * HISDATA folder, with its first table bound to the grid. After each cell edit, the section header
 * rows are recalculated from the detail rows beneath them. The base form calls AddData, Save and
 * Write_TaxItem. Save writes the DataSet back to the path that the Load handler sets, so Load must
 * run before Save.
 */
namespace AppUI.TaxItem
{
    using BLL;
    using DALROTIA.Common.DataTransformer;
    using SE;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Worksheet form; the base class drives add, save and tax-item write through the overrides
    /// below, using the grid set as base.dgv.
    /// </summary>
    public class RdExpenseSummaryForm : TaxItemBaseForm
    {
        private DataGridViewTextBoxColumn ID;
        private IContainer components = null;
        private SEDataGridView dgvStxs;
        private NumDataGridViewColumn fse;
        /// <summary>
        /// Starts empty and is replaced by the file contents on load. AddData and GetResultValue
        /// both work on its first table, which is the one the grid shows.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Set only in the Load handler. Save writes back to this same path.
        /// </summary>
        private string loadpath = string.Empty;
        private DataGridViewTextBoxColumn xh;
        private DataGridViewTextBoxColumn xm;

        public RdExpenseSummaryForm()
        {
            this.InitializeComponent();
            this.Name = "Yfxmkjjqkgjb";
            this.Text = "研发项目可加计扣除研究开发费用情况归集表";
            // This title replaces the one set in InitializeComponent, because InitializeComponent
            // runs first.
            base.dgv = this.dgvStxs;
        }

        private void btn_Cancel_Click_1(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgvStxs_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes every total row after each edit, so the summary amounts shown stay in
            // step with the detail amounts.
            this.GetResultValue();
        }

        private void dgvStxs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入数据有误！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Dropping the edit restores the previous value rather than leaving the bad input in
            // the cell.
            this.dgvStxs.CancelEdit();
        }

        protected override void AddData()
        {
            try
            {
                DataRow row = this.ds.Tables[0].NewRow();
                row["xm"] = "";
                row["fse"] = 0;
                // New blank lines always go in at index 28, so rows after it shift down; the
                // locked rows at 32 and 33 then move off their styling until reload.
                this.ds.Tables[0].Rows.InsertAt(row, 0x1c);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void GetDgvCellEdit()
        {
            // Rows 32 and 33 are the summary rows; their amount is made read-only and tinted.
            // Fewer than 34 loaded rows throws here.
            this.dgvStxs.Rows[0x20].DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xfe, 0xb6);
            this.dgvStxs.Rows[0x20].Cells["fse"].ReadOnly = true;
            this.dgvStxs.Rows[0x21].DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xfe, 0xb6);
            this.dgvStxs.Rows[0x21].Cells["fse"].ReadOnly = true;
        }

        /// <summary>
        /// 一至六行为其下各行之和（添加的行算入它所在的段）；七行为六行，但不超过（1+2+3+4+5）×10%/(1-10%)；
        /// 八行 = 1+2+3+4+5+7；九行 = 八行
        /// </summary>
        public void GetResultValue()
        {
            // Indexed by line number 1 to 9, and index 0 is never filled. A row whose xh parses to
            // a number below 10 is a header that opens a section. Every other row adds its
            // non-null amount to the open section, but only in sections 1 to 6. Detail rows under
            // headers 7 to 9 are ignored.
            decimal[] sums = new decimal[10];
            DataRow[] totals = new DataRow[10];
            int section = 0;
            foreach (DataRow row in this.ds.Tables[0].Rows)
            {
                int xh;
                if (int.TryParse(row["xh"].ToString(), out xh) && xh < 10)
                {
                    section = xh;
                    totals[xh] = row;
                }
                else if (section > 0 && section < 7 && row["fse"] != DBNull.Value)
                {
                    sums[section] += Convert.ToDecimal(row["fse"]);
                }
            }
            decimal sum15 = sums[1] + sums[2] + sums[3] + sums[4] + sums[5];
            sums[7] = Math.Min(sums[6], Math.Round(sum15 * 0.1m / 0.9m, 2));
            sums[8] = sum15 + sums[7];
            sums[9] = sums[8];
            // Only header rows actually present in the table are written. Writing fse into the
            // bound table updates the grid as well.
            for (int i = 1; i < 10; i++)
            {
                if (totals[i] != null)
                {
                    totals[i]["fse"] = sums[i];
                }
            }
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.dgvStxs = new SE.SEDataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.xh = new DataGridViewTextBoxColumn();
            this.xm = new DataGridViewTextBoxColumn();
            this.fse = new NumDataGridViewColumn();
            ((ISupportInitialize)this.splitContainerB).BeginInit();
            this.splitContainerB.Panel1.SuspendLayout();
            this.splitContainerB.Panel2.SuspendLayout();
            this.splitContainerB.SuspendLayout();
            ((ISupportInitialize)this.splitContainerA).BeginInit();
            this.splitContainerA.Panel1.SuspendLayout();
            this.splitContainerA.Panel2.SuspendLayout();
            this.splitContainerA.SuspendLayout();
            ((ISupportInitialize)this.dgvStxs).BeginInit();
            base.SuspendLayout();
            this.btn_Ad.Location = new Point(280, 0x10);
            this.btn_Back.Location = new Point(0xbf, 0x10);
            this.btn_Cancel.Location = new Point(0x73, 0x10);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click_1);
            this.btn_Delete.Location = new Point(0x243, 0x10);
            this.btn_Delete.Visible = false;
            this.splitContainerB.Panel1.Controls.Add(this.dgvStxs);
            this.btn_Save.Location = new Point(0x27, 0x10);
            this.dgvStxs.AllowUserToAddRows = false;
            this.dgvStxs.AllowUserToDeleteRows = false;
            this.dgvStxs.BackgroundColor = Color.FromArgb(230, 0xef, 0xf6);
            this.dgvStxs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStxs.Columns.AddRange(new DataGridViewColumn[] { this.ID, this.xh, this.xm, this.fse });
            this.dgvStxs.Dock = DockStyle.Fill;
            this.dgvStxs.Location = new Point(0, 0);
            this.dgvStxs.Name = "dgvStxs";
            this.dgvStxs.RowTemplate.Height = 0x17;
            this.dgvStxs.Size = new Size(0x2f9, 0x12d);
            this.dgvStxs.TabIndex = 0;
            this.dgvStxs.CellEndEdit += new DataGridViewCellEventHandler(this.dgvStxs_CellEndEdit);
            this.dgvStxs.DataError += new DataGridViewDataErrorEventHandler(this.dgvStxs_DataError);
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.xh.DataPropertyName = "xh";
            this.xh.HeaderText = "行次";
            this.xh.Name = "xh";
            this.xh.ReadOnly = true;
            this.xm.DataPropertyName = "xm";
            this.xm.HeaderText = "项目";
            this.xm.Name = "xm";
            this.xm.ReadOnly = true;
            this.xm.Width = 400;
            this.fse.DataPropertyName = "fse";
            style.Format = "N2";
            this.fse.DefaultCellStyle = style;
            this.fse.HeaderText = "发生额";
            this.fse.Name = "fse";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x2fb, 0x24d);
            base.Name = "Yfxmkjjqkgjb";
            this.Text = "视同销售和房地产开发企业特定业务纳税调整明细表";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.RdExpenseSummaryForm_Load);
            this.splitContainerB.Panel1.ResumeLayout(false);
            this.splitContainerB.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainerB).EndInit();
            this.splitContainerB.ResumeLayout(false);
            this.splitContainerA.Panel1.ResumeLayout(false);
            this.splitContainerA.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainerA).EndInit();
            this.splitContainerA.ResumeLayout(false);
            ((ISupportInitialize)this.dgvStxs).EndInit();
            base.ResumeLayout(false);
        }

        private void RdExpenseSummaryForm_Load(object sender, EventArgs e)
        {
            // Save uses this path too, so the worksheet is read from and written back to one file.
            this.loadpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HISDATA\Gjb.fr");
            if (File.Exists(this.loadpath))
            {
                // Without the file, ds stays an empty DataSet and Tables[0] below throws.
                this.ds = Compresser.DecompressFileToDataSet(this.loadpath);
            }
            this.dgvStxs.DataSource = this.ds.Tables[0];
            this.GetDgvCellEdit();
        }

        protected override void Save()
        {
            // Clearing the current cell commits any pending edit into the DataSet before it is
            // written.
            this.dgvStxs.CurrentCell = null;
            try
            {
                Compresser.CompressDataSetToFile(this.loadpath, "Gjb", this.ds);
            }
            catch (Exception exception)
            {
                MessageBox.Show("保存失败！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Rethrows after the message so the base caller sees the failure.
                throw exception;
            }
        }

        protected override void Write_TaxItem()
        {
            // No data from this form's DataSet is passed to the update.
            new BLL.YffyjjkcYhmxb().TaxItemUpdate();
        }
    }
}
