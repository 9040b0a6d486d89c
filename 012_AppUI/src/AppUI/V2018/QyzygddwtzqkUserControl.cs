using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace AppUI.V2018
{
    /// <summary>
    /// 企业主要股东（对外投资情况）：列出企业信息中的 5 组对外投资（v302x1～v302x6），
    /// 通过 AddDwtzControl 添加或修改一组
    /// </summary>
    public class QyzygddwtzqkUserControl : System.Windows.Forms.UserControl
    {
        private static readonly string[] titles = { "被投资者名称", "纳税人识别号", "经济性质", "投资比例", "投资金额（元）", "注册地址" };
        private static readonly int[] widths = { 200, 160, 120, 80, 120, 120 };
        private Label labTitle;
        private Button btnAdd;
        /// <summary>
        /// 每组一行：6 个 Label 的 Tag 为该组的属性名（v302x1～v302x6），AddDwtzControl 修改时按 Tag 读写
        /// </summary>
        private Panel[] rows = new Panel[5];

        public QyzygddwtzqkUserControl()
        {
            InitializeComponent();
            LoadData();
        }

        private void InitializeComponent()
        {
            this.labTitle = new Label();
            this.btnAdd = new Button();
            this.labTitle.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.labTitle.Location = new Point(20, 15);
            this.labTitle.Size = new Size(400, 24);
            this.labTitle.Text = "企业主要股东（对外投资情况）";
            this.btnAdd.Location = new Point(20, 50);
            this.btnAdd.Size = new Size(90, 28);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(NewRow(null, 90));
            for (int i = 0; i < 5; i++)
            {
                rows[i] = NewRow("v302" + (i + 1), 120 + i * 30);
                this.Controls.Add(rows[i]);
            }
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 9F);
            this.Size = new Size(960, 290);
        }

        /// <summary>
        /// 一行：prefix 为空时是表头，否则是该组的 6 个值和“修改”按钮
        /// </summary>
        private Panel NewRow(string prefix, int top)
        {
            Panel row = new Panel();
            row.Location = new Point(20, top);
            row.Size = new Size(900, 28);
            row.BorderStyle = BorderStyle.FixedSingle;
            int left = 0;
            for (int j = 0; j < 6; j++)
            {
                Label lab = new Label();
                lab.Location = new Point(left, 0);
                lab.Size = new Size(widths[j], 26);
                lab.TextAlign = ContentAlignment.MiddleLeft;
                lab.Text = prefix == null ? titles[j] : "";
                lab.Tag = prefix == null ? null : prefix + (j + 1);
                row.Controls.Add(lab);
                left += widths[j];
            }
            if (prefix != null)
            {
                Button edit = new Button();
                edit.Location = new Point(left + 10, 1);
                edit.Size = new Size(70, 24);
                edit.Text = "修改";
                edit.Click += new EventHandler(this.btnEdit_Click);
                row.Controls.Add(edit);
            }
            return row;
        }

        /// <summary>
        /// 从企业信息读出 5 组对外投资，名称为空的组不显示。投资比例按百分数显示（0.25 显示为 25%）
        /// </summary>
        private void LoadData()
        {
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel() ?? new Entity.CompanyInformation();
            foreach (Panel row in rows)
            {
                foreach (Control lab in row.Controls)
                {
                    if (lab.Tag == null)
                    {
                        continue;
                    }
                    object value = typeof(Entity.CompanyInformation).GetProperty(lab.Tag.ToString(), BindingFlags.Public | BindingFlags.Instance).GetValue(com, null);
                    if (lab.Tag.ToString().EndsWith("1"))
                    {
                        row.Visible = !string.IsNullOrEmpty((string)value);
                    }
                    if (lab.Tag.ToString().EndsWith("4"))
                    {
                        lab.Text = ((decimal)value * 100).ToString("0.####") + "%";
                    }
                    else if (lab.Tag.ToString().EndsWith("5"))
                    {
                        lab.Text = ((decimal)value).ToString("0.00");
                    }
                    else
                    {
                        lab.Text = value == null ? "" : value.ToString();
                    }
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DEMO.AddDwtzControl add = new DEMO.AddDwtzControl();
            add.ShowDialog();
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DEMO.AddDwtzControl edit = new DEMO.AddDwtzControl();
            edit.iseditflag = true;
            edit.control = ((Control)sender).Parent;
            edit.ShowDialog();
            LoadData();
        }
    }
}
