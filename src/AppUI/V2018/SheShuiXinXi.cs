/*
 * Edits the accounting-policy fields v201 to v209 of the single company record. Values are loaded
 * into the controls when the control loads, and Save writes them back to that record. The v201
 * list comes from a code table and stores its code; the other drop-downs store their selected
 * position as a string, and the text boxes store trimmed text. Saving also refreshes the fill-in
 * status from the shareholder file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SE;

namespace AppUI.V2018
{
    /// <summary>
    /// 涉税信息：企业信息中的主要会计政策和估计（v201 适用的会计准则或会计制度 … v209），保存到 CompanyInformation。
    /// 主窗口在 v201 未填（小于100）时不让进入年度申报的其他项目
    /// </summary>
    public class SheShuiXinXi : System.Windows.Forms.UserControl
    {
        private Label labTitle;
        private Label label201;
        private SEComboBox secomsydkjzzhkjzd;
        private Label label202;
        private SeTextBox texkjdadcfd;
        private Label label203;
        private SeTextBox textBox1;
        private Label label204;
        private SEComboBox seComboBox1;
        private Label label205;
        private SEComboBox seComboBox2;
        private Label label206;
        private SeTextBox seTextBox2;
        private Label label207;
        private SeTextBox seTextBox3;
        private Label label208;
        private SEComboBox seComboBox4;
        private Label label209;
        private SEComboBox seComboBox5;
        private Button btn_save;

        public SheShuiXinXi()
        {
            InitializeComponent();
            // Binding by Code and Name lets the save step read the code from the selected row.
            DataTable dt = new BLL.ComboxData().GetData("v201");
            secomsydkjzzhkjzd.ValueMember = "Code";
            secomsydkjzzhkjzd.DisplayMember = "Name";
            secomsydkjzzhkjzd.DataSource = dt;
            // Reading the saved values is deferred to Load, so the bound list is in place before
            // an index is set.
            Load += new EventHandler(SheShuiXinXi_Load);
        }

        /// <summary>
        /// 读出企业信息中已保存的值；下拉框保存的是序号，v201 保存的是代码
        /// </summary>
        private void SheShuiXinXi_Load(object sender, EventArgs e)
        {
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            if (com == null) return;
            // GetIndex turns the stored code into a list position for the combo box.
            secomsydkjzzhkjzd.SelectedIndex = new BLL.ComboxData().GetIndex("v201", com.v201.ToString());
            texkjdadcfd.Text = com.v202;
            textBox1.Text = com.v203;
            SetIndex(seComboBox1, com.v204);
            SetIndex(seComboBox2, com.v205);
            seTextBox2.Text = com.v206;
            seTextBox3.Text = com.v207;
            SetIndex(seComboBox4, com.v208);
            SetIndex(seComboBox5, com.v209);
        }

        /// <summary>
        /// Values that do not parse, or that are equal to or above the item count, are ignored and
        /// leave the box as it was. For example, "1" selects the second item.
        /// </summary>
        private void SetIndex(ComboBox box, string value)
        {
            int index;
            if (int.TryParse(value, out index) && index < box.Items.Count)
                box.SelectedIndex = index;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Index 0 is refused as well as no selection, so the first entry of the v201 list
            // counts as not chosen.
            if (secomsydkjzzhkjzd.SelectedIndex <= 0)
            {
                MessageBox.Show("请先选择适用的会计准则或会计制度 ", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                secomsydkjzzhkjzd.Focus();
                return;
            }
            BLL.CompanyInformation bllcom = new BLL.CompanyInformation();
            // The record is read again here, so fields outside v201 to v209 are written back with
            // their stored values.
            Entity.CompanyInformation com = bllcom.GetModel();
            if (com == null)
            {
                MessageBox.Show("请先完善企业信息", "华岳软件");
                return;
            }
            com.v201 = Convert.ToDecimal(((DataRowView)secomsydkjzzhkjzd.SelectedItem)["Code"]);
            com.v202 = texkjdadcfd.Text.Trim();
            com.v203 = textBox1.Text.Trim();
            // Stores the position, for example "1" for 其他; no selection stores null.
            com.v204 = seComboBox1.SelectedIndex < 0 ? null : seComboBox1.SelectedIndex.ToString();
            com.v205 = seComboBox2.SelectedIndex < 0 ? null : seComboBox2.SelectedIndex.ToString();
            com.v206 = seTextBox2.Text.Trim();
            com.v207 = seTextBox3.Text.Trim();
            com.v208 = seComboBox4.SelectedIndex < 0 ? null : seComboBox4.SelectedIndex.ToString();
            com.v209 = seComboBox5.SelectedIndex < 0 ? null : seComboBox5.SelectedIndex.ToString();
            bllcom.Update(com);
            // The status flag is recomputed from the shareholder file, not from this form.
            new BLL.TianXieZhuangTaiBLL().updateTianXieXinXi(QyzygddwtzqkUserControl.HasShareholders());
            MessageBox.Show("保存成功！", "华岳软件");
        }

        private Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            // The 3-pixel offset lines up the 16-pixel label with the 21-pixel input beside it.
            label.Location = new Point(x, y + 3);
            label.Size = new Size(230, 16);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleRight;
            return label;
        }

        /// <summary>
        /// items may be null for a list that is filled later by data binding, as the v201 list is.
        /// </summary>
        private SEComboBox NewCombo(object[] items, int x, int y, int tab)
        {
            SEComboBox box = new SEComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            if (items != null) box.Items.AddRange(items);
            box.Location = new Point(x, y);
            box.Size = new Size(260, 21);
            box.TabIndex = tab;
            return box;
        }

        private SeTextBox NewText(int x, int y, int tab)
        {
            SeTextBox box = new SeTextBox();
            box.Location = new Point(x, y);
            box.Size = new Size(260, 21);
            box.TabIndex = tab;
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.labTitle = new Label();
            this.labTitle.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.labTitle.Location = new Point(30, 20);
            this.labTitle.Size = new Size(600, 30);
            this.labTitle.Text = "涉税信息 · 主要会计政策和估计";
            this.label201 = NewLabel("*适用的会计准则或会计制度", 20, 70);
            this.secomsydkjzzhkjzd = NewCombo(null, 255, 70, 1);
            this.secomsydkjzzhkjzd.Size = new Size(360, 21);
            this.secomsydkjzzhkjzd.Tag = "v201";
            this.label202 = NewLabel("会计档案的存放地", 20, 105);
            this.texkjdadcfd = NewText(255, 105, 2);
            this.texkjdadcfd.Tag = "v202";
            this.label203 = NewLabel("会计核算软件", 20, 140);
            this.textBox1 = NewText(255, 140, 3);
            this.textBox1.Tag = "v203";
            this.label204 = NewLabel("记账本位币", 20, 175);
            this.seComboBox1 = NewCombo(new object[] { "人民币", "其他" }, 255, 175, 4);
            this.seComboBox1.Tag = "v204";
            this.label205 = NewLabel("会计政策和估计是否发生变化", 20, 210);
            this.seComboBox2 = NewCombo(new object[] { "是", "否" }, 255, 210, 5);
            this.seComboBox2.Tag = "v205";
            this.label206 = NewLabel("固定资产折旧方法", 20, 245);
            this.seTextBox2 = NewText(255, 245, 6);
            this.seTextBox2.Tag = "v206";
            this.label207 = NewLabel("存货成本计价方法", 20, 280);
            this.seTextBox3 = NewText(255, 280, 7);
            this.seTextBox3.Tag = "v207";
            this.label208 = NewLabel("坏账损失核算方法", 20, 315);
            this.seComboBox4 = NewCombo(new object[] { "备抵法", "直接核销法" }, 255, 315, 8);
            this.seComboBox4.Tag = "v208";
            this.label209 = NewLabel("所得税计算方法", 20, 350);
            this.seComboBox5 = NewCombo(new object[] { "应付税款法", "资产负债表债务法", "其他" }, 255, 350, 9);
            this.seComboBox5.Tag = "v209";
            this.btn_save = new Button();
            this.btn_save.Location = new Point(255, 395);
            this.btn_save.Size = new Size(100, 30);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "保存";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.Controls.AddRange(new Control[] { this.labTitle,
                this.label201, this.secomsydkjzzhkjzd, this.label202, this.texkjdadcfd, this.label203, this.textBox1,
                this.label204, this.seComboBox1, this.label205, this.seComboBox2, this.label206, this.seTextBox2,
                this.label207, this.seTextBox3, this.label208, this.seComboBox4, this.label209, this.seComboBox5,
                this.btn_save });
            this.Font = new Font("宋体", 9F);
            this.Name = "SheShuiXinXi";
            this.Size = new Size(1149, 450);
            this.ResumeLayout(false);
        }
    }
}
