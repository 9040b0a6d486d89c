/*
 * Shows a small bordered panel with the logged-in user and the taxpayer's name, identification
 * number and period, all read once when the control is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.UserControl
{
    /// <summary>
    /// 用户中心：当前登录用户与企业信息（在主窗口“用户中心”按钮下弹出）
    /// </summary>
    public class GrzxControl : System.Windows.Forms.UserControl
    {
        private Label labUser;
        private Label labCompany;
        private Label labNsrsbh;
        private Label labSsq;

        public GrzxControl()
        {
            InitializeComponent();
            Entity.userpower user = CompanyInformation.Model.Instance.loginuser;
            // When there is no user or no company record, the matching labels keep the bare
            // captions set in InitializeComponent.
            if (user != null)
            {
                labUser.Text = "登录用户：" + user.UserName + "（" + user.UserBh + "）";
            }
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            if (com != null)
            {
                labCompany.Text = "纳税人名称：" + com.v402;
                labNsrsbh.Text = "纳税人识别号：" + com.v401;
                labSsq.Text = "所属期：" + com.CompanyBeginTime.ToString("yyyy-MM-dd") + " 至 " + com.CompanyEndTime.ToString("yyyy-MM-dd");
            }
        }

        private void InitializeComponent()
        {
            this.labUser = new Label();
            this.labCompany = new Label();
            this.labNsrsbh = new Label();
            this.labSsq = new Label();
            this.SuspendLayout();
            Label[] labels = { labUser, labCompany, labNsrsbh, labSsq };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = false;
                labels[i].Font = new Font("宋体", 10.5F);
                labels[i].Location = new Point(12, 12 + i * 28);
                labels[i].Size = new Size(316, 22);
                this.Controls.Add(labels[i]);
            }
            this.labUser.Text = "登录用户：";
            this.labCompany.Text = "纳税人名称：";
            this.labNsrsbh.Text = "纳税人识别号：";
            this.labSsq.Text = "所属期：";
            // 
            // GrzxControl
            // 
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Size = new Size(340, 128);
            this.ResumeLayout(false);
        }
    }
}
