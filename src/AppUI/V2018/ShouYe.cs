/*
 * Shows the fill-in status rows as a three-column list that is rebuilt from the database each time
 * the control becomes visible. Each row's Tag holds its menu name, and a double-click passes that
 * name to the hosting main form so it opens the matching menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.V2018
{
    /// <summary>
    /// 首页：各项填写状态（TianXieZhuangTai），双击一项打开它所在的菜单
    /// </summary>
    public class ShouYe : System.Windows.Forms.UserControl
    {
        private Label labTitle;
        private ListView lvZhuangTai;

        public ShouYe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 首次显示及每次再显示时重新读取填写状态
        /// </summary>
        private void ShouYe_VisibleChanged(object sender, EventArgs e)
        {
            // Hidden controls and the designer skip the query. Both Load and VisibleChanged are
            // wired to this handler, so the list is cleared first to stop a repeat call from
            // duplicating rows.
            if (!Visible || DesignMode) return;
            lvZhuangTai.Items.Clear();
            List<Entity.TianXieZhuangTai> list = new BLL.baseBLL<Entity.TianXieZhuangTai>().getItemList(" order by disporder");
            foreach (Entity.TianXieZhuangTai item in list)
            {
                ListViewItem lvi = new ListViewItem(new string[] { item.itemtype, item.itemname, item.isTianXie ? "已填写" : "未填写" });
                // Needed so the status cell can take its own green or orange colour instead of the
                // row style.
                lvi.UseItemStyleForSubItems = false;
                lvi.SubItems[2].ForeColor = item.isTianXie ? Color.FromArgb(0, 128, 0) : Color.FromArgb(200, 80, 0);
                lvi.Tag = item.menuname;
                lvZhuangTai.Items.Add(lvi);
            }
        }

        private void lvZhuangTai_DoubleClick(object sender, EventArgs e)
        {
            Prepayment.MainForm main = FindForm() as Prepayment.MainForm;
            if (main != null && lvZhuangTai.SelectedItems.Count > 0)
            {
                main.ClickMenuItem(lvZhuangTai.SelectedItems[0].Tag.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.labTitle = new Label();
            this.lvZhuangTai = new ListView();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.labTitle.Location = new Point(30, 20);
            this.labTitle.Size = new Size(500, 30);
            this.labTitle.Text = "企业所得税年度纳税申报 · 填写状态";
            // 
            // lvZhuangTai
            // 
            this.lvZhuangTai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom;
            this.lvZhuangTai.Columns.Add("类别", 120);
            this.lvZhuangTai.Columns.Add("项目", 220);
            this.lvZhuangTai.Columns.Add("状态", 100);
            this.lvZhuangTai.Font = new Font("宋体", 10.5F);
            this.lvZhuangTai.FullRowSelect = true;
            this.lvZhuangTai.Location = new Point(30, 60);
            this.lvZhuangTai.MultiSelect = false;
            this.lvZhuangTai.Size = new Size(460, 400);
            this.lvZhuangTai.View = View.Details;
            this.lvZhuangTai.DoubleClick += new EventHandler(this.lvZhuangTai_DoubleClick);
            // 
            // ShouYe
            // 
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.lvZhuangTai);
            this.Size = new Size(1149, 647);
            this.Load += new EventHandler(this.ShouYe_VisibleChanged);
            this.VisibleChanged += new EventHandler(this.ShouYe_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
