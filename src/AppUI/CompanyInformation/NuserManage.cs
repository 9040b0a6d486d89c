/*
 * Shows user accounts in a read-only grid and lets the logged-in user add, delete or edit them.
 * The current user is read once in the constructor into userData. Its Power value decides what the
 * grid shows (every account for "1", otherwise only the user's own row) and whether add and delete
 * may go ahead. Each action ends by calling Databind again so the grid matches the store. Editing
 * happens in a modal UserManageSub dialog, and the grid reloads when that dialog closes.
 */
using System;
using System.Windows.Forms;
using Entity;
using System.Collections.Generic;
using System.Drawing;

namespace AppUI.CompanyInformation
{
    /// <summary>
    /// 用户信息管理
    /// </summary>
    public class NuserManage : Form
    {
        private Button butAdd;
        private Button butDelete;
        private SplitContainer splitContainer1;
        private Label labCheck;
        private Label labUserBh;
        private DataGridView dgvUserName;
        private Button button1;
        private SE.SeTextBox txtPass;
        private SE.SeTextBox txtUserBh;
        private SE.SeTextBox seTxtCheckPass;
        private Label label1;
        /// <summary>
        /// Shared by the add and edit handlers; each sets only some fields, so the others keep
        /// whatever an earlier action left in them.
        /// </summary>
        userpower powmodel = new userpower();
        userpower userData = new userpower();
        private DataGridViewTextBoxColumn UserID;
        private DataGridViewTextBoxColumn Power;
        private DataGridViewTextBoxColumn UserBh;
        private DataGridViewTextBoxColumn UserPassword;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        //显示         
        public NuserManage()
        {
            InitializeComponent();
            // Turned off so only the four designer columns appear, each matched to a model
            // property through its DataPropertyName.
            dgvUserName.AutoGenerateColumns = false;
            userData = Model.Instance.loginuser;//获取当前用户
            Databind(userData);
        }

        /// <summary>
        /// Also re-enables the add and delete buttons on every rebind. An empty filter loads every
        /// account; otherwise the filter is "UserID=" plus the id, e.g. "UserID=5" shows just that
        /// one row.
        /// </summary>
        private void Databind(userpower userData)
        {
            butAdd.Enabled = true;
            butDelete.Enabled = true;
            if (userData.Power == "1")
            {
                dgvUserName.DataSource = new BLL.userpower().GetListArray("");
            }
            else
            {
                dgvUserName.DataSource = new BLL.userpower().GetListArray("UserID=" + userData.UserID);
            }
        }

        #region 修改

        /// <summary>
        /// Wired to button1. Copies the selected row's id, name and password into powmodel and
        /// passes it to UserManageSub; FormClosed is hooked before ShowDialog so the grid reloads
        /// once the dialog closes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            powmodel.UserID = Convert.ToInt32(dgvUserName.CurrentRow.Cells["UserID"].Value);
            powmodel.UserBh = dgvUserName.CurrentRow.Cells["UserBh"].Value.ToString();
            powmodel.UserPassword = dgvUserName.CurrentRow.Cells["UserPassword"].Value.ToString();

            UserManageSub dlg = new UserManageSub(powmodel);
            dlg.FormClosed += new FormClosedEventHandler(com_FormClosed);
            dlg.ShowDialog();
        }
        private void com_FormClosed(object sender, FormClosedEventArgs e)
        {
            Databind(userData);
        }
        #endregion

        #region 删除用户
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Power "1" user may delete, and rows whose own Power is "1" are refused
                // below, so such accounts cannot be removed from this form.
                if (userData.Power != "1")
                {
                    MessageBox.Show("非Admin用户不能删除用户", "申报助手");
                    return;
                }
                // With no selected row, CurrentRow is null and this line throws; the catch then
                // reports the deletion as failed.
                object userid = dgvUserName.CurrentRow.Cells["UserID"].Value;
                if (userid != null && userid != DBNull.Value)
                {
                    int id = Convert.ToInt32(userid);
                    if (dgvUserName.CurrentRow.Cells["Power"].Value.ToString() == "1")
                    {
                        MessageBox.Show("此用户不能删除", "申报助手");
                    }
                    else
                    {
                        new BLL.userpower().Delete(id);
                        MessageBox.Show("删除成功", "申报助手");
                    }
                }
                // Runs even when the id cell was empty and nothing was deleted.
                Databind(userData);
            }
            catch
            {
                MessageBox.Show("删除失败", "申报助手");
            }
        }
        #endregion

        #region 添加 用户

        private void button1_Click(object sender, EventArgs e)
        {
            if (userData.Power != "1")
            {
                MessageBox.Show("非Admin用户不能添加用户", "申报助手");
                return;
            }
            // Copied before validation, so rejected input stays in powmodel until the next action
            // overwrites it.
            powmodel.UserBh = txtUserBh.Text.Trim();
            powmodel.UserPassword = txtPass.Text.Trim();

            if (string.IsNullOrEmpty(txtPass.Text.Trim()) || string.IsNullOrEmpty(txtUserBh.Text.Trim()))
            {
                MessageBox.Show("用户名、密码不能为空", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both boxes are trimmed before comparing, so leading or trailing spaces do not count
            // as a mismatch.
            if (seTxtCheckPass.Text.Trim() != txtPass.Text.Trim())
            {
                MessageBox.Show("两次输入的密码不一致", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //检查用户是否已经存在
            bool bol = new BLL.userpower().Exists(powmodel.UserBh, 0);
            if (!bol)
            {
                //添加用户
                new BLL.userpower().Add(powmodel);
                MessageBox.Show("添加完成", "申报助手");
            }
            else
            {
                MessageBox.Show("此用户已经存在", "申报助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            //刷新列表
            Databind(userData);
            // The inputs are cleared whether the add succeeded or the name already existed.
            Clear();                                    
        }
        private void Clear()
        {
            txtUserBh.Text = "";
            txtPass.Text = "";
            seTxtCheckPass.Text = "";
        }
        #endregion

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NuserManage));
            this.butAdd = new System.Windows.Forms.Button();
            this.butDelete = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.seTxtCheckPass = new SE.SeTextBox();
            this.txtPass = new SE.SeTextBox();
            this.txtUserBh = new SE.SeTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labCheck = new System.Windows.Forms.Label();
            this.labUserBh = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvUserName = new System.Windows.Forms.DataGridView();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Power = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserBh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserName)).BeginInit();
            this.SuspendLayout();
            // 
            // butAdd
            // 
            this.butAdd.BackColor = System.Drawing.Color.FromArgb(83, 133, 196);
            resources.ApplyResources(this.butAdd, "butAdd");
            this.butAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.butAdd.Name = "butAdd";
            this.butAdd.UseVisualStyleBackColor = false;
            this.butAdd.Click += new System.EventHandler(this.button1_Click);
            // 
            // butDelete
            // 
            this.butDelete.BackColor = System.Drawing.Color.FromArgb(83, 133, 196);
            resources.ApplyResources(this.butDelete, "butDelete");
            this.butDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.butDelete.Name = "butDelete";
            this.butDelete.UseVisualStyleBackColor = false;
            this.butDelete.Click += new System.EventHandler(this.button2_Click);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel1.Controls.Add(this.seTxtCheckPass);
            this.splitContainer1.Panel1.Controls.Add(this.txtPass);
            this.splitContainer1.Panel1.Controls.Add(this.txtUserBh);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.labCheck);
            this.splitContainer1.Panel1.Controls.Add(this.labUserBh);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.butAdd);
            this.splitContainer1.Panel1.Controls.Add(this.butDelete);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvUserName);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AppUI.Properties.Resources.usermanageb;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // seTxtCheckPass
            // 
            resources.ApplyResources(this.seTxtCheckPass, "seTxtCheckPass");
            this.seTxtCheckPass.Name = "seTxtCheckPass";
            // 
            // txtPass
            // 
            resources.ApplyResources(this.txtPass, "txtPass");
            this.txtPass.Name = "txtPass";
            // 
            // txtUserBh
            // 
            resources.ApplyResources(this.txtUserBh, "txtUserBh");
            this.txtUserBh.Name = "txtUserBh";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labCheck
            // 
            resources.ApplyResources(this.labCheck, "labCheck");
            this.labCheck.Name = "labCheck";
            // 
            // labUserBh
            // 
            resources.ApplyResources(this.labUserBh, "labUserBh");
            this.labUserBh.Name = "labUserBh";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(83, 133, 196);
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button3_Click);
            // 
            // dgvUserName
            // 
            this.dgvUserName.AllowUserToAddRows = false;
            this.dgvUserName.AllowUserToDeleteRows = false;
            this.dgvUserName.BackgroundColor = System.Drawing.Color.FromArgb(230, 239, 246);
            this.dgvUserName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserID,
            this.Power,
            this.UserBh,
            this.UserPassword});
            resources.ApplyResources(this.dgvUserName, "dgvUserName");
            this.dgvUserName.Name = "dgvUserName";
            this.dgvUserName.ReadOnly = true;
            this.dgvUserName.RowTemplate.Height = 23;
            this.dgvUserName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // UserID
            // 
            this.UserID.DataPropertyName = "UserID";
            resources.ApplyResources(this.UserID, "UserID");
            this.UserID.Name = "UserID";
            this.UserID.ReadOnly = true;
            // 
            // Power
            // 
            this.Power.DataPropertyName = "Power";
            resources.ApplyResources(this.Power, "Power");
            this.Power.Name = "Power";
            this.Power.ReadOnly = true;
            // 
            // UserBh
            // 
            this.UserBh.DataPropertyName = "UserBh";
            resources.ApplyResources(this.UserBh, "UserBh");
            this.UserBh.Name = "UserBh";
            this.UserBh.ReadOnly = true;
            // 
            // UserPassword
            // 
            this.UserPassword.DataPropertyName = "UserPassword";
            resources.ApplyResources(this.UserPassword, "UserPassword");
            this.UserPassword.Name = "UserPassword";
            this.UserPassword.ReadOnly = true;
            // 
            // NuserManage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(230, 239, 246);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NuserManage";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserName)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
