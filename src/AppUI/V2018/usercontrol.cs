/*
 * Lists the forms of each category in a left-hand MozPane and edits the amounts of the selected
 * form's items in a grid. Clicking a pane entry loads the items into listTaxItem, recomputes the
 * formula items through jsClass and fills the grid. The grid rows stay index-aligned with
 * listTaxItem, and the edit handler relies on that. Each committed amount is saved at once, the
 * formulas are recomputed and the fill-in status is refreshed. The public code field lets another
 * page choose which category opens the next time this control becomes visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pabo.MozBar;

namespace AppUI.V2018
{
    /// <summary>
    /// 数据采集（查账征收）：左边是企业在业务选填中选定要填的申报表，右边是所选表的报表项目（TaxItem），
    /// 录入金额后保存，带计算公式（Gjgx）的项目随之重算
    /// </summary>
    public class usercontrol : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 要显示的表所在的类（如 "1002" 税收优惠）；再显示时选中该类的第一张表
        /// </summary>
        public string code = "";
        /// <summary>
        /// 当前格录入有误（非数字或超出范围）
        /// </summary>
        public bool editerror = false;
        public MozPane chartTypes;
        public DataGridView dgvTaxItem;
        private Label labTitle;
        private Label labError;
        private DataGridViewTextBoxColumn XMCode;
        private DataGridViewTextBoxColumn XMName;
        private DataGridViewTextBoxColumn Zhi;
        private List<Entity.TaxItem> listTaxItem = new List<Entity.TaxItem>();
        private MozItem currentItem;

        public usercontrol()
        {
            InitializeComponent();
            LoadChartTypes();
        }

        /// <summary>
        /// 主表在前，其余各类下业务选填选定的表依次列出
        /// </summary>
        private void LoadChartTypes()
        {
            chartTypes.Items.Clear();
            BLL.CodeClass codeClass = new BLL.CodeClass();
            // The entries under "1000" come first, followed by the entries under each level-0
            // group in the order returned.
            List<Entity.CodeClass> list = codeClass.GetListArrByParent("1000", "", false);
            foreach (Entity.CodeClass group in codeClass.GetListArrByLevel("0"))
            {
                list.AddRange(codeClass.GetListArrByParent(group.Code, "", false));
            }
            Dictionary<string, string> bdbh = new Dictionary<string, string>();
            foreach (DataRow row in Utility.SqlHelper.Query("select code,bdbh from zd_bdbh_code").Tables[0].Rows)
            {
                // A later row with the same code overwrites an earlier one, and codes without a
                // row get no number prefix. For example, bdbh "A" with name "N" shows as "A N".
                bdbh[row["code"].ToString()] = row["bdbh"].ToString();
            }
            foreach (Entity.CodeClass model in list)
            {
                MozItem item = new MozItem();
                item.Text = (bdbh.ContainsKey(model.Code) ? bdbh[model.Code] + " " : "") + model.Name;
                item.Tag = model.Code;
                item.Height = 28;
                item.TextAlign = ContentAlignment.MiddleLeft;
                item.Cursor = Cursors.Hand;
                item.Click += new EventHandler(mozitem_Click);
                chartTypes.Items.Add(item);
            }
        }

        /// <summary>
        /// 选中一张表：读出它的报表项目，带公式的项目按当前数据算出
        /// </summary>
        public void mozitem_Click(object sender, EventArgs e)
        {
            MozItem item = sender as MozItem;
            if (item == null) return;
            // A cell that fails validation makes EndEdit return false, so the switch is abandoned
            // and the user stays on the bad cell.
            if (dgvTaxItem.IsCurrentCellInEditMode && !dgvTaxItem.EndEdit()) return;
            // Only one entry is highlighted: the previous one gets the pane's background colour
            // back.
            if (currentItem != null) currentItem.BackColor = chartTypes.BackColor;
            currentItem = item;
            item.BackColor = Color.FromArgb(255, 218, 170);
            labTitle.Text = item.Text;

            Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
            // Replaces the list with the newly selected form's items. Recalc must run before
            // FillGrid so that formula cells show current values.
            listTaxItem = new BLL.TaxItem().GetListBySmClassCode(item.Tag.ToString(), company.v201.ToString());
            Recalc();
            FillGrid();
        }

        /// <summary>
        /// 本表带公式的项目由 jsClass 按当前保存的数据算出，与保存的值不同的写回
        /// </summary>
        private void Recalc()
        {
            BLL.TaxItem taxItem = new BLL.TaxItem();
            BLL.jsClass js = new BLL.jsClass();
            foreach (Entity.TaxItem model in listTaxItem)
            {
                if (IsFormula(model))
                {
                    decimal value = Convert.ToDecimal(js.result(model.XMCode));
                    // Only changed values are written back, so an unchanged form causes no
                    // database updates.
                    if (model.ValueItem != value)
                    {
                        model.ValueItem = value;
                        taxItem.Update(model.XMCode, value.ToString());
                    }
                }
            }
        }

        private static bool IsFormula(Entity.TaxItem model)
        {
            // A non-empty Gjgx other than "9999" marks a formula unless flag is set, and such
            // items are computed rather than typed. For example, a Gjgx of " " trims to empty and
            // stays editable.
            string gjgx = model.Gjgx == null ? "" : model.Gjgx.Trim();
            return gjgx != "" && gjgx != "9999" && string.IsNullOrEmpty(model.flag);
        }

        private void FillGrid()
        {
            dgvTaxItem.Rows.Clear();
            foreach (Entity.TaxItem model in listTaxItem)
            {
                // A null ValueItem is shown as 0, which the N2 format displays as 0.00.
                int i = dgvTaxItem.Rows.Add(model.XMCode, model.XMName, model.ValueItem ?? 0);
                if (IsFormula(model))
                {
                    dgvTaxItem.Rows[i].Cells["Zhi"].ReadOnly = true;
                    dgvTaxItem.Rows[i].Cells["Zhi"].Style.BackColor = Color.FromArgb(255, 254, 182);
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
            // Blank text is allowed and is later saved as 0, and negative numbers pass if they
            // parse. For example, 100000000000 exceeds the limit and cancels the edit, while "-5"
            // passes.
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
        /// 保存录入的金额，并重算本表带公式的项目
        /// </summary>
        private void dgvTaxItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTaxItem.Columns[e.ColumnIndex].Name != "Zhi") return;
            // The row index doubles as the list index. This holds because FillGrid adds exactly
            // one row per item, in list order.
            Entity.TaxItem model = listTaxItem[e.RowIndex];
            string text = Convert.ToString(dgvTaxItem.Rows[e.RowIndex].Cells["Zhi"].Value).Trim();
            // The amount is stored before Recalc so the formulas see it.
            model.ValueItem = text == "" ? 0 : Convert.ToDecimal(text);
            new BLL.TaxItem().Update(model.XMCode, model.ValueItem.ToString());
            Recalc();
            // 首页的填写状态（数据采集各类是否已填）随之更新
            new BLL.TianXieZhuangTaiBLL().updateTianXieXinXi(QyzygddwtzqkUserControl.HasShareholders());
            // Every row's amount is rewritten from the list so that recomputed formula cells show
            // their new values without a reload.
            for (int i = 0; i < listTaxItem.Count; i++)
            {
                dgvTaxItem.Rows[i].Cells["Zhi"].Value = listTaxItem[i].ValueItem ?? 0;
            }
        }

        /// <summary>
        /// 有明细表的表（固定资产加速折旧、扣除明细表，研发费用加计扣除优惠明细表），双击其项目打开明细表，
        /// 明细表保存时把合计写入报表项目，关闭后重新读出本表
        /// </summary>
        private void dgvTaxItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || currentItem == null) return;
            Form detail = null;
            // Only the forms coded "1003019" and "1002003" open a detail dialog. Double-clicking a
            // row of any other form does nothing.
            if (currentItem.Tag.ToString() == "1003019") detail = new TaxItem.FixedAssetAccelDepreciationForm();
            if (currentItem.Tag.ToString() == "1002003") detail = new TaxItem.RdExpenseSummaryForm();
            if (detail == null) return;
            detail.ShowDialog(this);
            // Re-selecting the same entry rereads the items and picks up the totals that the
            // dialog saved.
            mozitem_Click(currentItem, null);
        }

        private void dgvTaxItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            editerror = true;
            labError.Text = "输入数据有误：金额须为数字，且不超过 99999999999.99";
            // Handling this event replaces the grid's default error dialog, and Cancel keeps the
            // bad value in edit.
            e.Cancel = true;
        }

        /// <summary>
        /// 再显示时重新读出当前的表；由别处指定了类（code）时，选中该类的第一张表
        /// </summary>
        private void usercontrol_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (string.IsNullOrEmpty(code))
            {
                if (currentItem != null) mozitem_Click(currentItem, null);
                return;
            }
            foreach (MozItem item in chartTypes.Items)
            {
                // This is a prefix match: code "1002" opens the first entry whose code starts with
                // 1002. If nothing matches, nothing is reloaded.
                if (item.Tag.ToString().StartsWith(code))
                {
                    mozitem_Click(item, null);
                    break;
                }
            }
            // Cleared so that later re-shows reload the current form instead of jumping back to
            // the category.
            code = "";
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle zhiStyle = new DataGridViewCellStyle();
            this.chartTypes = new Pabo.MozBar.MozPane();
            this.dgvTaxItem = new System.Windows.Forms.DataGridView();
            this.XMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zhi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labTitle = new System.Windows.Forms.Label();
            this.labError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxItem)).BeginInit();
            this.SuspendLayout();
            // 
            // chartTypes
            // 
            this.chartTypes.AutoScroll = true;
            this.chartTypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartTypes.ItemColors.Background = System.Drawing.Color.FromArgb(240, 244, 250);
            this.chartTypes.Font = new System.Drawing.Font("宋体", 10.5F);
            this.chartTypes.Name = "chartTypes";
            this.chartTypes.Size = new System.Drawing.Size(300, 600);
            // 
            // labTitle
            // 
            this.labTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(700, 32);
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
            this.dgvTaxItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaxItem_CellDoubleClick);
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
            // usercontrol
            // 
            this.Controls.Add(this.dgvTaxItem);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labError);
            this.Controls.Add(this.chartTypes);
            this.Name = "usercontrol";
            this.Size = new System.Drawing.Size(1000, 600);
            this.VisibleChanged += new System.EventHandler(this.usercontrol_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
