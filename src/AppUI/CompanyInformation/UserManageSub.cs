/*
 * A dialog for editing one user record: the constructor fills the name and both password boxes
 * from the given model, and Save checks the input, writes the trimmed values back into that model,
 * calls BLL.userpower().Update and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.CompanyInformation
{
    /// <summary>
    /// 修改用户（用户名、密码）
    /// </summary>
    public class UserManageSub : Form
    {
        private Entity.userpower model;
        private Label labUserBh;
        private Label labPass;
        private Label labCheck;
        private TextBox txtUserBh;
        private TextBox txtPass;
        private TextBox txtCheckPass;
        private Button butSave;
        private Button butCancel;

        /// <summary>
        /// The model must carry a UserID value, because Save passes UserID.Value to the
        /// duplicate-name check.
        /// </summary>
        public UserManageSub(Entity.userpower model)
        {
            InitializeComponent();
            this.model = model;
            txtUserBh.Text = model.UserBh;
            txtPass.Text = model.UserPassword;
            // The confirmation box starts with the stored password too, so saving without retyping
            // passes the match check.
            txtCheckPass.Text = model.UserPassword;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty because the text is trimmed first.
            if (string.IsNullOrEmpty(txtUserBh.Text.Trim()) || string.IsNullOrEmpty(txtPass.Text.Trim()))
            {
                MessageBox.Show("用户名、密码不能为空", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtCheckPass.Text.Trim() != txtPass.Text.Trim())
            {
                MessageBox.Show("两次输入的密码不一致", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //检查用户名是否已被其他用户使用
            if (new BLL.userpower().Exists(txtUserBh.Text.Trim(), model.UserID.Value))
            {
                MessageBox.Show("此用户已经存在", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The model changes only after all checks pass, so a refused save leaves it as loaded.
            model.UserBh = txtUserBh.Text.Trim();
            model.UserPassword = txtPass.Text.Trim();
            new BLL.userpower().Update(model);
            MessageBox.Show("修改完成", "申报助手");
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labUserBh = new Label();
            this.labPass = new Label();
            this.labCheck = new Label();
            this.txtUserBh = new TextBox();
            this.txtPass = new TextBox();
            this.txtCheckPass = new TextBox();
            this.butSave = new Button();
            this.butCancel = new Button();
            this.SuspendLayout();
            this.labUserBh.Location = new Point(20, 22);
            this.labUserBh.Size = new Size(80, 20);
            this.labUserBh.Text = "用户名：";
            this.txtUserBh.Location = new Point(100, 20);
            this.txtUserBh.Size = new Size(170, 21);
            this.labPass.Location = new Point(20, 57);
            this.labPass.Size = new Size(80, 20);
            this.labPass.Text = "密码：";
            this.txtPass.Location = new Point(100, 55);
            this.txtPass.Size = new Size(170, 21);
            this.txtPass.PasswordChar = '*';
            this.labCheck.Location = new Point(20, 92);
            this.labCheck.Size = new Size(80, 20);
            this.labCheck.Text = "确认密码：";
            this.txtCheckPass.Location = new Point(100, 90);
            this.txtCheckPass.Size = new Size(170, 21);
            this.txtCheckPass.PasswordChar = '*';
            this.butSave.Location = new Point(100, 130);
            this.butSave.Size = new Size(75, 28);
            this.butSave.Text = "保存";
            this.butSave.Click += new EventHandler(this.butSave_Click);
            this.butCancel.Location = new Point(195, 130);
            this.butCancel.Size = new Size(75, 28);
            this.butCancel.Text = "取消";
            this.butCancel.Click += new EventHandler(this.butCancel_Click);
            this.ClientSize = new Size(300, 180);
            this.Controls.AddRange(new Control[] { this.labUserBh, this.txtUserBh, this.labPass, this.txtPass, this.labCheck, this.txtCheckPass, this.butSave, this.butCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改用户";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
