/*
 * Edits branch income-tax allocation rows in a grid bound to a DataTable loaded through
 * BLL.Hzfzjgsdsfpb. Saving does not update rows in place. It deletes every row that came from the
 * load, including rows the user removed, then adds back each remaining grid row that has an
 * identifier or a name. The form closes after saving.
 */
namespace AppUI.TaxItem
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 汇总纳税分支机构所得税分配表：录入各分支机构的营业收入、职工薪酬、资产总额和分配比例、分配税额，
    /// 保存时以表格中的行替换表 Hzfzjgsdsfpb 中原有的行
    /// </summary>
    public class Hzfzjgsdsfpb : Form
    {
        private DataGridView dgv;
        private Button btnSave;
        private DataTable dt;

        public Hzfzjgsdsfpb()
        {
            this.dgv = new DataGridView();
            this.btnSave = new Button();
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.AllowUserToAddRows = true;
            this.dgv.AllowUserToDeleteRows = true;
            this.btnSave.Dock = DockStyle.Bottom;
            this.btnSave.Height = 30;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(820, 360);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("宋体", 9F);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "汇总纳税分支机构所得税分配表";
            this.Load += new EventHandler(this.Hzfzjgsdsfpb_Load);
        }

        private void Hzfzjgsdsfpb_Load(object sender, EventArgs e)
        {
            dt = new BLL.Hzfzjgsdsfpb().GetList("").Tables[0];
            dgv.DataSource = dt;
            // The id column stays in the table because saving reads the original id values from
            // it; it is only hidden from view.
            dgv.Columns["id"].Visible = false;
            // Names and titles are paired by position, so both arrays must keep the same order and
            // length.
            string[] names = { "Fzjgnsrsbh", "Fzjgmc", "Yysr", "Zgxc", "Zcze", "Fpbl", "Fpsdse" };
            string[] titles = { "分支机构纳税人识别号", "分支机构名称", "营业收入", "职工薪酬", "资产总额", "分配比例", "分配所得税额" };
            for (int i = 0; i < names.Length; i++)
            {
                dgv.Columns[names[i]].HeaderText = titles[i];
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited and the current row, so the last typed value reaches
            // dt before its rows are read.
            dgv.EndEdit();
            BindingContext[dt].EndCurrentEdit();
            BLL.Hzfzjgsdsfpb bll = new BLL.Hzfzjgsdsfpb();
            List<string> ids = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                // Added rows have no original version. Every other row, Deleted ones included,
                // came from the load and is deleted by its original id. Example: loaded ids 5, 7
                // and 9, with row 7 removed and one row typed in, gives DeleteList("5,7,9").
                if (dr.RowState != DataRowState.Added)
                {
                    ids.Add(dr["id", DataRowVersion.Original].ToString());
                }
            }
            if (ids.Count > 0)
            {
                bll.DeleteList(string.Join(",", ids.ToArray()));
            }
            foreach (DataRow dr in dt.Rows)
            {
                // 已删除的行和识别号、名称都未填的空行不保存
                if (dr.RowState == DataRowState.Deleted || dr["Fzjgnsrsbh"].ToString() + dr["Fzjgmc"].ToString() == "")
                {
                    continue;
                }
                Entity.Hzfzjgsdsfpb model = new Entity.Hzfzjgsdsfpb();
                model.Fzjgnsrsbh = dr["Fzjgnsrsbh"].ToString();
                model.Fzjgmc = dr["Fzjgmc"].ToString();
                model.Yysr = dr["Yysr"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["Yysr"]);
                model.Zgxc = dr["Zgxc"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["Zgxc"]);
                model.Zcze = dr["Zcze"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["Zcze"]);
                model.Fpbl = dr["Fpbl"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["Fpbl"]);
                model.Fpsdse = dr["Fpsdse"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["Fpsdse"]);
                bll.Add(model);
            }
            MessageBox.Show("保存成功！", "协同软件");
            Close();
        }
    }
}
