/*
 * Lets the company choose one business type and tick which of that type's report forms it will
 * fill in. Load fills the type list and, if a type is already saved, shows its forms with the
 * saved ticks. Picking another type reloads the grid with that type's default ticks. Save writes
 * the type and the ticks back and refreshes the fill-in status. The leixing field records which
 * type the grid currently shows, and all three paths share it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.V2018
{
    /// <summary>
    /// 业务选填：选定企业的业务类型（v30222），列出该类型要报的申报表（ndnssbb 中该类型列大于 -1 的表），
    /// 由企业勾选要填的表；保存后数据采集按选定的表列出（YeWuXuanTianJieGuo）
    /// </summary>
    public class YeWuXuanTian : System.Windows.Forms.UserControl
    {
        private Label labTitle;
        private Label labLeiXing;
        private ComboBox comLeiXing;
        private DataGridView dgvBbList;
        private DataGridViewCheckBoxColumn colTb;
        private DataGridViewTextBoxColumn colBdbh;
        private DataGridViewTextBoxColumn colBdmc;
        private DataGridViewTextBoxColumn colTbyq;
        private Button button_bblist_save;
        private BLL.YeWuXuanTianBLL bll = new BLL.YeWuXuanTianBLL();
        private List<Entity.Ndnssbb> bblist;
        /// <summary>
        /// 表中所列申报表所属的业务类型（zd_YeWuXuanTianLeiXing.code，即 ndnssbb 的列名 v1…v5）
        /// </summary>
        private string leixing;

        public YeWuXuanTian()
        {
            InitializeComponent();
            Load += new EventHandler(YeWuXuanTian_Load);
        }

        private void YeWuXuanTian_Load(object sender, EventArgs e)
        {
            comLeiXing.DisplayMember = "QiYeLeiXing";
            comLeiXing.ValueMember = "code";
            comLeiXing.DataSource = new BLL.baseBLL<Entity.zd_YeWuXuanTianLeiXing>().getItemList(" order by code");
            // Binding a data source selects the first item, so the selection is cleared until a
            // saved type is applied.
            comLeiXing.SelectedIndex = -1;
            string code = bll.GetYeWuLeiXingCode();
            if (!string.IsNullOrEmpty(code))
            {
                comLeiXing.SelectedValue = code;
                LoadBBList(code, false);
            }
        }

        /// <summary>
        /// 列出业务类型 lx 的申报表。typeDefaults 为 true 时勾选该类型的默认表（新选的类型），否则勾选已保存的选择（tb）
        /// </summary>
        private void LoadBBList(string lx, bool typeDefaults)
        {
            leixing = lx;
            bblist = bll.GetBBList(lx);
            dgvBbList.Rows.Clear();
            foreach (Entity.Ndnssbb model in bblist)
            {
                // The value is either the model's property named by the type code or its tb field.
                // Null counts as unticked, and any value of 1 or more ticks the row.
                object value = typeDefaults ? BLL.baseBLL<Entity.Ndnssbb>.getpropertyvaluebyName(model, lx) : model.tb;
                bool required = model.btb == 1;
                bool check = required || (value != null && Convert.ToInt32(value) >= 1);
                int i = dgvBbList.Rows.Add(check, model.bdbh, model.bdmc, required ? "必填" : "选填");
                dgvBbList.Rows[i].Tag = model;
                // Required forms (btb = 1) are always ticked here, and their checkbox cannot be
                // cleared.
                dgvBbList.Rows[i].Cells[0].ReadOnly = required;
            }
        }

        private void comLeiXing_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string lx = Convert.ToString(comLeiXing.SelectedValue);
            // Reselecting the type already shown does nothing, so the user's ticks are not reset
            // to the defaults.
            if (string.IsNullOrEmpty(lx) || lx == leixing) return;
            string saved = bll.GetYeWuLeiXingCode();
            if (!string.IsNullOrEmpty(saved) && saved != lx
                && MessageBox.Show("更改业务类型将清空已采集的数据，是否继续？", "华岳软件", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                // Declining restores the combo to the type still shown, or to no selection if no
                // type has been loaded yet.
                if (leixing != null) comLeiXing.SelectedValue = leixing;
                else comLeiXing.SelectedIndex = -1;
                return;
            }
            LoadBBList(lx, true);
        }

        /// <summary>
        /// 保存业务类型和勾选的申报表（主窗口关闭本页时也调用，sender 为 null）
        /// </summary>
        public void button_bblist_save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(leixing))
            {
                if (sender != null) MessageBox.Show("请先选择业务类型", "华岳软件");
                return;
            }
            // Commits a checkbox that is still being edited so its latest value is read below.
            dgvBbList.EndEdit();
            // 业务类型变了：保存新类型、按类型默认冻结/解冻各表，并初始化已采集的数据
            if (bll.GetYeWuLeiXingCode() != leixing)
            {
                bll.SetYeWuLeiXing(leixing);
            }
            foreach (DataGridViewRow row in dgvBbList.Rows)
            {
                // Each form model's property named after the type is set to 1 or 0 from its
                // checkbox before the whole list is saved under that type.
                BLL.baseBLL<Entity.Ndnssbb>.setpropertyvaluebyName((Entity.Ndnssbb)row.Tag, leixing, Convert.ToBoolean(row.Cells[0].Value) ? 1 : 0);
            }
            bll.UpdateBBList(bblist, leixing);
            new BLL.TianXieZhuangTaiBLL().updateTianXieXinXi(QyzygddwtzqkUserControl.HasShareholders());
            // Reloads with the saved ticks so the grid shows what was stored.
            LoadBBList(leixing, false);
            if (sender != null) MessageBox.Show("保存成功！", "华岳软件");
        }

        private void InitializeComponent()
        {
            this.labTitle = new Label();
            this.labLeiXing = new Label();
            this.comLeiXing = new ComboBox();
            this.dgvBbList = new DataGridView();
            this.colTb = new DataGridViewCheckBoxColumn();
            this.colBdbh = new DataGridViewTextBoxColumn();
            this.colBdmc = new DataGridViewTextBoxColumn();
            this.colTbyq = new DataGridViewTextBoxColumn();
            this.button_bblist_save = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBbList)).BeginInit();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.labTitle.Location = new Point(30, 20);
            this.labTitle.Size = new Size(600, 30);
            this.labTitle.Text = "业务选填 · 选择要填报的申报表";
            // 
            // labLeiXing
            // 
            this.labLeiXing.Location = new Point(30, 68);
            this.labLeiXing.Size = new Size(100, 16);
            this.labLeiXing.Text = "*业务类型";
            this.labLeiXing.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comLeiXing
            // 
            this.comLeiXing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comLeiXing.Location = new Point(135, 65);
            this.comLeiXing.Size = new Size(260, 21);
            this.comLeiXing.TabIndex = 1;
            this.comLeiXing.SelectionChangeCommitted += new EventHandler(this.comLeiXing_SelectionChangeCommitted);
            // 
            // dgvBbList
            // 
            this.dgvBbList.AllowUserToAddRows = false;
            this.dgvBbList.AllowUserToDeleteRows = false;
            this.dgvBbList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom;
            this.dgvBbList.BackgroundColor = Color.White;
            this.dgvBbList.Columns.AddRange(new DataGridViewColumn[] { this.colTb, this.colBdbh, this.colBdmc, this.colTbyq });
            this.dgvBbList.Location = new Point(30, 100);
            this.dgvBbList.RowHeadersVisible = false;
            this.dgvBbList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBbList.Size = new Size(820, 480);
            this.dgvBbList.TabIndex = 2;
            this.colTb.HeaderText = "填报";
            this.colTb.Width = 50;
            this.colBdbh.HeaderText = "表单编号";
            this.colBdbh.ReadOnly = true;
            this.colBdbh.Width = 90;
            this.colBdmc.HeaderText = "表单名称";
            this.colBdmc.ReadOnly = true;
            this.colBdmc.Width = 580;
            this.colTbyq.HeaderText = "填报要求";
            this.colTbyq.ReadOnly = true;
            this.colTbyq.Width = 80;
            // 
            // button_bblist_save
            // 
            this.button_bblist_save.Location = new Point(420, 60);
            this.button_bblist_save.Size = new Size(100, 30);
            this.button_bblist_save.TabIndex = 3;
            this.button_bblist_save.Text = "保存";
            this.button_bblist_save.Click += new EventHandler(this.button_bblist_save_Click);
            // 
            // YeWuXuanTian
            // 
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labLeiXing);
            this.Controls.Add(this.comLeiXing);
            this.Controls.Add(this.dgvBbList);
            this.Controls.Add(this.button_bblist_save);
            this.Font = new Font("宋体", 9F);
            this.Name = "YeWuXuanTian";
            this.Size = new Size(1149, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBbList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
