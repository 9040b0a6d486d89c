/*
 * A borderless dialog for one outward-investment entry: name, taxpayer number, economic nature,
 * ratio, amount and registered address. On save it writes the entry into one of five numbered
 * field groups on the company record from BLL.CompanyInformation, updates that record and closes.
 * The economic-nature and address boxes are read-only and are filled from modal tree pickers whose
 * code is copied back as each picker closes. When iseditflag is set, the caller's container
 * (control) drives editing: its controls are matched to this form's controls by Tag. On load their
 * text is copied in, and on save the values go back to record properties named by the caller's
 * tags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.DEMO
{
	/// <summary>
	/// 对外投资添加页面
	/// </summary>
	public class AddDwtzControl : System.Windows.Forms.Form
	{

		#region 变量组件
		private System.ComponentModel.IContainer components = null;
		private SE.SeTextBox btzzmctxt;
		public DevExpress.XtraEditors.TextEdit tzbltxt;
		private SE.SeTextBox nsrsbhtxt;
		private SE.SeTextBox jjxztxt;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.PictureBox qxbuton;
		private System.Windows.Forms.PictureBox Addgdbut;
		private System.Windows.Forms.PictureBox close;
		public DevExpress.XtraEditors.TextEdit numTxtzcze;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
        private SE.SeTextBox zcdztxt;
        public string strgd01;
        public string strgd02;
        public string strgd03;
        public string strgd04;
        public string strgd05;
        /// <summary>
        /// The record being filled. It is loaded in the constructor, reloaded on Load and reloaded
        /// again on the edit save path, so only the last load is written back.
        /// </summary>
        private Entity.CompanyInformation com = new Entity.CompanyInformation(); 
        private AppUI.CompanyInformation.CTTree cttree;
        /// <summary>
        /// Chooses the save path: false fills the next empty group, true maps by tag through
        /// control. It must be set before the form loads for the tag copy on Load to run.
        /// </summary>
        public bool iseditflag = false;
        /// <summary>
        /// 修改的条件
        /// </summary>
        public System.Windows.Forms.Control control;
        /// <summary>
        /// Address picker. It is replaced with a new instance on each open so the closing handler
        /// reads the dialog that just closed.
        /// </summary>
        private AppUI.CompanyInformation.CRTree crtree;
		#endregion
		/// <summary>
		/// Disposes the designer container, which owns errorProvider1, before the base form is
		/// released.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing&&components!=null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 初始化
		/// <summary>
		/// The Tags "1" to "6" set here are the keys the edit path matches against the caller's
		/// tags. The ratio mask accepts digits with an optional fraction; the amount mask allows at
		/// most two decimals within 16 characters.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tzbltxt = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.qxbuton = new System.Windows.Forms.PictureBox();
            this.Addgdbut = new System.Windows.Forms.PictureBox();
            this.close = new System.Windows.Forms.PictureBox();
            this.numTxtzcze = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.zcdztxt = new SE.SeTextBox();
            this.jjxztxt = new SE.SeTextBox();
            this.nsrsbhtxt = new SE.SeTextBox();
            this.btzzmctxt = new SE.SeTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tzbltxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qxbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Addgdbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxtzcze.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tzbltxt
            // 
            this.tzbltxt.EditValue = "";
            this.tzbltxt.Location = new System.Drawing.Point(170, 183);
            this.tzbltxt.Name = "tzbltxt";
            this.tzbltxt.Properties.DisplayFormat.FormatString = "#0.00#####%";
            this.tzbltxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tzbltxt.Properties.EditFormat.FormatString = "\"00.00\"";
            this.tzbltxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tzbltxt.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.tzbltxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tzbltxt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tzbltxt.Size = new System.Drawing.Size(182, 20);
            this.tzbltxt.TabIndex = 353;
            this.tzbltxt.Tag = "4";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // qxbuton
            // 
            this.qxbuton.BackColor = System.Drawing.Color.Transparent;
            this.qxbuton.Location = new System.Drawing.Point(99, 308);
            this.qxbuton.Name = "qxbuton";
            this.qxbuton.Size = new System.Drawing.Size(110, 47);
            this.qxbuton.TabIndex = 357;
            this.qxbuton.TabStop = false;
            this.qxbuton.Click += new System.EventHandler(this.qxbuton_Click);
            // 
            // Addgdbut
            // 
            this.Addgdbut.BackColor = System.Drawing.Color.Transparent;
            this.Addgdbut.Location = new System.Drawing.Point(218, 308);
            this.Addgdbut.Name = "Addgdbut";
            this.Addgdbut.Size = new System.Drawing.Size(112, 47);
            this.Addgdbut.TabIndex = 358;
            this.Addgdbut.TabStop = false;
            this.Addgdbut.Click += new System.EventHandler(this.Addgdbut_Click);
            // 
            // close
            // 
            this.close.BackColor = System.Drawing.Color.Transparent;
            this.close.Location = new System.Drawing.Point(373, 9);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(35, 23);
            this.close.TabIndex = 359;
            this.close.TabStop = false;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // numTxtzcze
            // 
            this.numTxtzcze.EditValue = "";
            this.numTxtzcze.Location = new System.Drawing.Point(170, 258);
            this.numTxtzcze.Name = "numTxtzcze";
            this.numTxtzcze.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.numTxtzcze.Properties.Appearance.Options.UseBackColor = true;
            this.numTxtzcze.Properties.EditFormat.FormatString = "\"0.0000\"";
            this.numTxtzcze.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numTxtzcze.Properties.Mask.EditMask = "\\d+(\\.\\d{0,2})?";
            this.numTxtzcze.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numTxtzcze.Properties.MaxLength = 16;
            this.numTxtzcze.Size = new System.Drawing.Size(177, 20);
            this.numTxtzcze.TabIndex = 361;
            this.numTxtzcze.Tag = "5";
            this.numTxtzcze.Click += new System.EventHandler(this.numTxtzcze_Click_1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.panel1.Location = new System.Drawing.Point(8, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 33);
            this.panel1.TabIndex = 363;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 11F);
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "对外投资";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(354, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 364;
            this.label2.Text = "元";
            // 
            // zcdztxt
            // 
            this.zcdztxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.zcdztxt.Location = new System.Drawing.Point(170, 221);
            this.zcdztxt.MaxLength = 50;
            this.zcdztxt.Name = "zcdztxt";
            this.zcdztxt.ReadOnly = true;
            this.zcdztxt.Size = new System.Drawing.Size(182, 21);
            this.zcdztxt.TabIndex = 365;
            this.zcdztxt.Tag = "6";
            this.zcdztxt.Click += new System.EventHandler(this.zcdztxt_Click);
            // 
            // jjxztxt
            // 
            this.jjxztxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.jjxztxt.Location = new System.Drawing.Point(170, 145);
            this.jjxztxt.MaxLength = 100;
            this.jjxztxt.Name = "jjxztxt";
            this.jjxztxt.ReadOnly = true;
            this.jjxztxt.Size = new System.Drawing.Size(182, 21);
            this.jjxztxt.TabIndex = 14;
            this.jjxztxt.Tag = "3";
            this.jjxztxt.Click += new System.EventHandler(this.jjxztxt_Click);
            // 
            // nsrsbhtxt
            // 
            this.nsrsbhtxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nsrsbhtxt.Location = new System.Drawing.Point(170, 108);
            this.nsrsbhtxt.MaxLength = 25;
            this.nsrsbhtxt.Name = "nsrsbhtxt";
            this.nsrsbhtxt.Size = new System.Drawing.Size(182, 21);
            this.nsrsbhtxt.TabIndex = 14;
            this.nsrsbhtxt.Tag = "2";
            // 
            // btzzmctxt
            // 
            this.btzzmctxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btzzmctxt.Location = new System.Drawing.Point(170, 70);
            this.btzzmctxt.MaxLength = 16;
            this.btzzmctxt.Name = "btzzmctxt";
            this.btzzmctxt.Size = new System.Drawing.Size(182, 21);
            this.btzzmctxt.TabIndex = 13;
            this.btzzmctxt.Tag = "1";
            // 
            // AddDwtzControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AppUI.Properties.Resources.bg_touzi_tanchuang;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(413, 369);
            this.Controls.Add(this.zcdztxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.numTxtzcze);
            this.Controls.Add(this.close);
            this.Controls.Add(this.Addgdbut);
            this.Controls.Add(this.qxbuton);
            this.Controls.Add(this.tzbltxt);
            this.Controls.Add(this.jjxztxt);
            this.Controls.Add(this.nsrsbhtxt);
            this.Controls.Add(this.btzzmctxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDwtzControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AddGdControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tzbltxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qxbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Addgdbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxtzcze.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#region 初始化变量
		public AddDwtzControl()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Load reloads the record, so this first read is replaced before the user can act.
            com = new BLL.CompanyInformation().GetModel();
       
		}
        #endregion

        #region 保存
        /// <summary>
        /// Required fields are checked in form order. The first empty one gets the error icon and
        /// focus, and nothing is saved. The amount is optional, but when given it must not exceed
        /// 999999999999.00.
        /// </summary>
        private void Addgdbut_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(btzzmctxt.Text.Trim()))
            {
                ShowInputError(btzzmctxt, "股东名称不能为空");
    
            }
            else if (string.IsNullOrEmpty(nsrsbhtxt.Text.Trim()))
            {
                ShowInputError(nsrsbhtxt, "纳税人识别号不能为空");
           
            }
            else if (string.IsNullOrEmpty(jjxztxt.Text.Trim()))
            {
                ShowInputError(jjxztxt, "经济性质不能为空");
      
            }
            else if (string.IsNullOrEmpty(zcdztxt.Text.Trim()))
            {
                ShowInputError(zcdztxt, "注册地址不能为空");
     
            }
            else
            {
                if (!string.IsNullOrEmpty(numTxtzcze.Text.Trim()))
                {
                    // The mask limits input to digits and one decimal point, so this conversion
                    // only has to parse that shape.
                    decimal d = Convert.ToDecimal(numTxtzcze.Text.Trim());
                    if (d > 999999999999.00m)
                    {
                        errorProvider1.SetError(numTxtzcze, "输入数字过大请检查");
                        numTxtzcze.Focus();
                        return;
                    }
                    // Clears every error on the form, including icons left by earlier failed
                    // checks on other fields.
                    errorProvider1.Clear();
                }

                // A new entry goes into the first slot whose name (v302x1) is empty, tried in
                // order 1 to 5. If all five are filled, a message is shown and nothing is saved.
                if (!iseditflag)
                {
                    //判断第一组是否为空
                    if (string.IsNullOrEmpty(com.v30211))
                    {
                        com.v30211 = btzzmctxt.Text.Trim();
                        com.v30212 = nsrsbhtxt.Text.Trim();
                        com.v30213 = jjxztxt.Text.Trim();
           
                        // The ratio is entered as a percentage and stored as a fraction: entering
                        // 25 stores 0.25; an empty box stores 0.
                        com.v30214 = ((tzbltxt.EditValue != null && tzbltxt.EditValue != "") ?Convert.ToDecimal(tzbltxt.EditValue)  : 0)/100;
                        // An empty amount is stored as 0 rather than left unset.
                        com.v30215 = ((numTxtzcze.Text != null && numTxtzcze.Text != "") ? Convert.ToDecimal(numTxtzcze.Text) : 0);
                        com.v30216 = zcdztxt.Text.Trim();

                    }
                    else if (string.IsNullOrEmpty(com.v30221))//第二组为空
                    {
                        com.v30221 = btzzmctxt.Text.Trim();
                        com.v30222 = nsrsbhtxt.Text.Trim();
                        com.v30223 = jjxztxt.Text.Trim();
                        
                        com.v30224 = ((tzbltxt.EditValue != null && tzbltxt.EditValue != "") ? Convert.ToDecimal(tzbltxt.EditValue) : 0) / 100;
                        com.v30225 = ((numTxtzcze.Text != null && numTxtzcze.Text != "") ? Convert.ToDecimal(numTxtzcze.Text) : 0);
                        com.v30226 = zcdztxt.Text.Trim();

                    }
                    else if (string.IsNullOrEmpty(com.v30231))//第三组为空
                    {
                        com.v30231 = btzzmctxt.Text.Trim();
                        com.v30232 = nsrsbhtxt.Text.Trim();
                        com.v30233 = jjxztxt.Text.Trim();
                      
                        com.v30234 = ((tzbltxt.EditValue != null && tzbltxt.EditValue != "") ? Convert.ToDecimal(tzbltxt.EditValue) : 0) / 100;
                        com.v30235 = ((numTxtzcze.Text != null && numTxtzcze.Text != "") ? Convert.ToDecimal(numTxtzcze.Text) : 0);
                        com.v30236 = zcdztxt.Text.Trim();

                    }
                    else if (string.IsNullOrEmpty(com.v30241))//第四组为空
                    {
                        com.v30241 = btzzmctxt.Text.Trim();
                        com.v30242 = nsrsbhtxt.Text.Trim();
                        com.v30243 = jjxztxt.Text.Trim();
                        
                        com.v30244 = ((tzbltxt.EditValue != null && tzbltxt.EditValue != "") ? Convert.ToDecimal(tzbltxt.EditValue) : 0) / 100;
                        com.v30245 = ((numTxtzcze.Text != null && numTxtzcze.Text != "") ? Convert.ToDecimal(numTxtzcze.Text) : 0);
                        com.v30246 = zcdztxt.Text.Trim();

                    }
                    else if (string.IsNullOrEmpty(com.v30251))//第五组为空
                    {
                        com.v30251 = btzzmctxt.Text.Trim();
                        com.v30252 = nsrsbhtxt.Text.Trim();
                        com.v30253 = jjxztxt.Text.Trim();
                        
                        com.v30254 = ((tzbltxt.EditValue != null && tzbltxt.EditValue != "") ? Convert.ToDecimal(tzbltxt.EditValue) : 0) / 100;
                        com.v30255 = ((numTxtzcze.Text != null && numTxtzcze.Text != "") ? Convert.ToDecimal(numTxtzcze.Text) : 0);
                        com.v30256 = zcdztxt.Text.Trim();
                    }
                    else
                    {
                        // All five groups already have a name, so the record is not updated and
                        // the dialog stays open.
                        MessageBox.Show("对外投资最多只能添加五组", "协同软件");
                        return;
                    }
                }
                else
                {
                    if (iseditflag)
                    {
                        // Edit path: reloads the record and overwrites only the properties named
                        // by the caller's tags, leaving all other groups as stored.
                        EditGdControl_Load(this, null);
                    }
                }
                
                // Writes the whole record back, then confirms and closes. A cancelled or closed
                // dialog never reaches this call.
                new BLL.CompanyInformation().Update(com);
                MessageBox.Show("保存成功","协同软件");
                Close();
            }
        }
        /// <summary>
        /// Marks the input and moves focus to it. The icon stays until Clear removes all errors.
        /// </summary>
        private void ShowInputError( Control input, string errmess)

        {
            errorProvider1.SetError(input, errmess);
            input.Focus();
        }
        #endregion


        /// <summary>
        /// Opens the address picker modally. The closing handler is attached before ShowDialog so
        /// the chosen code reaches zcdztxt. Its arguments are unused, which lets zcdztxt_Click pass
        /// null.
        /// </summary>
        private void gjtxt_KeyDown(object sender, KeyEventArgs e)
        {
            crtree = new AppUI.CompanyInformation.CRTree();
            crtree.FormClosing+=new FormClosingEventHandler(crtree_FormClosing);
            crtree.StartPosition = FormStartPosition.CenterScreen;
            crtree.MaximizeBox = false;
            crtree.ShowDialog();
        }

        /// <summary>
        /// Runs on every kind of close, so whatever code the picker holds at that moment replaces
        /// the address text.
        /// </summary>
        void crtree_FormClosing(object sender, FormClosingEventArgs e)
        {
            zcdztxt.Text = crtree.code;  
        }

        /// <summary>
        /// Closes without saving; the same applies to the cancel picture below.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void qxbuton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Economic-nature picker, built the same way as the address picker; its code fills jjxztxt
        /// on close.
        /// </summary>
        private void jjxztxt_Click(object sender, EventArgs e)
        {
            cttree = new AppUI.CompanyInformation.CTTree();
             cttree.StartPosition = FormStartPosition.CenterScreen;
            cttree.FormClosing += new FormClosingEventHandler(cttree_FormClosing);
            cttree.MaximizeBox = false;
            cttree.ShowDialog();
        }

        void cttree_FormClosing(object sender, FormClosingEventArgs e)
        {
            jjxztxt.Text = cttree.code;
        }

        /// <summary>
        /// Wired to Load. In edit mode it copies each matching caller control's text into this
        /// form. With several matches, the last caller control in order wins.
        /// </summary>
        private void AddGdControl_Load(object sender, EventArgs e)
        {
            com = new BLL.CompanyInformation().GetModel();
            if (iseditflag)
            {
                if (control != null)
                {
                    foreach (Control item in control.Controls)
                    {
                        if (item.Tag != null)//判断tag是否为空
                        {
                            foreach (Control con in this.Controls)
                            {
                                if (con.Tag != null)//判断tag是否为空
                                {
                                    // Appending "#" anchors the match at the end of the caller's
                                    // tag. For example, "v30223" becomes "v30223#", which contains
                                    // "3#" and so matches the box tagged "3".
                                    if ((item.Tag.ToString() + "#").Contains(con.Tag + "#"))
                                    {
                                        con.Text = item.Text;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save-side counterpart of the load copy. For each tag match it converts this form's value
        /// to the type of the record property named by the caller's tag, then sets it by
        /// reflection.
        /// </summary>
        private void EditGdControl_Load(object sender, EventArgs e)
        {
            com = new BLL.CompanyInformation().GetModel();
            if (iseditflag)
            {
                if (control != null)
                {
                    foreach (Control item in control.Controls)
                    {
                        if (item.Tag != null)//判断tag是否为空
                        {
                            foreach (Control con in this.Controls)
                            {
                                if (con.Tag != null)//判断tag是否为空
                                {
                                    if (((item.Tag.ToString()) + "#").Contains(con.Tag + "#"))
                                    {
                                        object value = new object();
                                        // The caller's tag must name a public instance property of
                                        // the record; that name is both the match key and the
                                        // target.
                                        System.Reflection.PropertyInfo property = com.GetType().GetProperty(item.Tag.ToString(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                                        // Text boxes are converted straight from their text to the
                                        // property type.
                                        if (con is TextBox)
                                        {
                                            value = Convert.ChangeType(con.Text, property.PropertyType);
                                        }
                                        else if (con is DevExpress.XtraEditors.TextEdit)
                                        {
                                            // The ratio box: "%" is removed and the number divided
                                            // by 100, so "25%" becomes 0.25, matching how a new
                                            // entry is stored.
                                            if (((DevExpress.XtraEditors.TextEdit)con).Tag.ToString() == "4")//判断投资比例
                                            {
                                                string thisvalue = (((((DevExpress.XtraEditors.TextEdit)con).Text != "" && ((DevExpress.XtraEditors.TextEdit)con).Text != null)) ? (Convert.ToDecimal(((DevExpress.XtraEditors.TextEdit)con).Text.Replace("%", "")) / 100).ToString() : "0");
                                                value = Convert.ChangeType(thisvalue, property.PropertyType);
                                            }
                                            else
                                            {
                                                // Other DevExpress editors, such as the amount, keep
                                                // their number as entered; an empty value becomes
                                                // "0".
                                                string thisvalue = (((((DevExpress.XtraEditors.TextEdit)con).EditValue != "" && ((DevExpress.XtraEditors.TextEdit)con).EditValue != null)) ? Convert.ToDecimal(((DevExpress.XtraEditors.TextEdit)con).Text.Replace("%", "")).ToString() : "0");
                                                value = Convert.ChangeType(thisvalue, property.PropertyType);

                                            }
                                        }
                                        property.SetValue(com, value, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void numTxtzcze_Click(object sender, EventArgs e)
        {
            TextEditSelectAll(this);
        }
        private static void TextEditSelectAll(object sender)
        {
        }

        /// <summary>
        /// Wired to the amount box; selects its whole text on click so a new value replaces the old
        /// one.
        /// </summary>
        private void numTxtzcze_Click_1(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.SelectAll();
        }

        /// <summary>
        /// The address box is read-only, so clicking it is the only way to open the address picker.
        /// </summary>
        private void zcdztxt_Click(object sender, EventArgs e)
        {
            this.gjtxt_KeyDown(this, null);
        }
		

	}

}
