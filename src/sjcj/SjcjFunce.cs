/*
 * A WinForms control for building report-item formulas from a chosen item, account, value type and
 * direction, plus operator and bracket buttons. Each pick appends to two strings in step:
 * gscontent, the formula that DataConvert.result checks and SaveFun stores, and the readable text
 * in richTextBox1. Load binds the item list and calls Rebind. Rebind reads cwlist.xml under the
 * base directory, binds the hidden ledger combo whose change handler fills comkm, refreshes the
 * saved-formula grid and clears the draft. Save checks the draft against xtdataPath before storing
 * it, and delete acts on the selected grid row. CwsofrList has no members.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace sjcj
{
    /// <summary>
    /// Panel for building, checking, saving and deleting report item formulas. It keeps a machine
    /// formula and a readable formula side by side.
    /// </summary>
    public class SjcjFunce : UserControl
    {
        /// <summary>
        /// Only the controls are built here. Data binding waits for Load, which skips it in design
        /// mode.
        /// </summary>
        public SjcjFunce()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Set in Rebind. Every data path appends @"cwsj\" straight onto it, so it has to end in a
        /// separator.
        /// </summary>
        private string sysTempDir;
        /// <summary>
        /// The data path passed to DataConvert.result. It is set in Rebind and set again on every
        /// textBox1 edit.
        /// </summary>
        private string xtdataPath;
        /// <summary>
        /// gscontent is the formula passed to DataConvert.result and saved. richTextBox1 shows the
        /// readable form. Every input appends to both, and both are reset together.
        /// </summary>
        private string gscontent = string.Empty;
        private string gstext = string.Empty;

        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button butsave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label74;
        public System.Windows.Forms.Button butclear;
        public System.Windows.Forms.Button butdelete;
        private System.Windows.Forms.DataGridView dgvgssd;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.ComboBox comqslx;
        public System.Windows.Forms.ComboBox comFX;
        public System.Windows.Forms.ComboBox comkm;
        public System.Windows.Forms.RichTextBox richTextBox1;
        public System.Windows.Forms.ComboBox comxm;
        public System.Windows.Forms.Button butReduc;
        public System.Windows.Forms.Button butsum;
        public System.Windows.Forms.Button butright;
        public System.Windows.Forms.Button butleft;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox richsjcjxm;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn gsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn gsdisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn gscontents;
        private System.ComponentModel.IContainer components = null;

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// richsjcjxm is cleared even in design mode. Outside design mode, Rebind has already
        /// cleared it.
        /// </summary>
        private void SjcjFunce_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                var dt = DataConvert.GetAllXm();
                comxm.DisplayMember = "xm";
                comxm.ValueMember = "xmcode";
                // DataSource is assigned after DisplayMember and ValueMember, so the list shows xm
                // names from the first binding.
                comxm.DataSource = dt;
                Rebind();
            }
            richsjcjxm.Text = string.Empty;
            
        }


        public  void Rebind()
        {
             // This must be set before comboBox1 is bound, because binding raises
             // SelectedValueChanged and that handler builds its path from this field.
             sysTempDir = AppDomain.CurrentDomain.BaseDirectory;
            DataSet ds = new DataSet();
            // Tables[0] needs the file to yield at least one table. Any read error goes up to the
            // caller.
            ds.ReadXml(sysTempDir + @"cwsj\cwlist.xml");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The designer sets ValueMember to "帐套", so SelectedValue is that column's value,
                // used as a file name under cwsj.
                comboBox1.DataSource = ds.Tables[0];
                Dgvbind();
                // xtdataPath stays unset when the list has no rows.
                xtdataPath = sysTempDir + @"cwsj\" + comboBox1.SelectedValue.ToString();
            }

            // The bindings above may change the selection on comkm.
            // Clearing after them makes each rebind start empty.
            richTextBox1.Text = richsjcjxm.Text = gstext = gscontent = string.Empty;

        }

        /// <summary>
        /// With AutoGenerateColumns off, only the four designer columns appear, matched by
        /// DataPropertyName. The hidden gscontents column carries the machine formula and gsname
        /// carries the item name.
        /// </summary>
        private void Dgvbind()
        {
            var dt = DataConvert.GetDataFun();
            dgvgssd.AutoGenerateColumns = false;
            dgvgssd.DataSource = dt;
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each ledger change replaces comkm's source with a new table, so any earlier textBox1
        /// filter no longer applies.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            string datapath = sysTempDir + @"cwsj\" + comboBox1.SelectedValue.ToString();
            var dt = DataConvert.GetAllkmk(datapath);
            comkm.DisplayMember = "kmmc";
            comkm.ValueMember = "KMBH";
            comkm.DataSource = dt;
        }

        /// <summary>
        /// The copied name becomes the name the formula is saved under. The change also raises
        /// texsjcjxm_TextChanged, which filters comxm by it.
        /// </summary>
        private void comxm_SelectedIndexChanged(object sender, EventArgs e)
        {
            richsjcjxm.Text = comxm.Text;
        }



        /// <summary>
        /// This opens a bracket holding the account code. It is closed by "余额)" from the type
        /// choice or by "借方)"/"贷方)" from the direction choice. Example: code 1001, then NLFS, then
        /// 借 gives "(1001借方)", shown as "(name)(NLFS)(J)".
        /// </summary>
        private void comkm_SelectionChangeCommitted(object sender, EventArgs e)
        {
            richTextBox1.Text += "(" + comkm.GetItemText(comkm.SelectedItem) + ")";
            gscontent += "(" + comkm.SelectedValue;


        }

        /// <summary>
        /// This only acts under NLFS. Under YE the bracket was already closed by the type choice.
        /// The event fires whenever the user picks an entry.
        /// </summary>
        private void comFX_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // comqslx.Text is compared, not the selected item. comFX starts showing "借(J)", but
            // that default adds nothing until the user commits a pick.
            if (comqslx.Text == "全年累计发生额(NLFS)" && comFX.GetItemText(comFX.SelectedItem) == "借(J)")
            {
                gscontent += "借方)";
                richTextBox1.Text += "(J)";

            }
            else if (comqslx.Text == "全年累计发生额(NLFS)" && comFX.GetItemText(comFX.SelectedItem) == "贷(D)")
            {
                gscontent += "贷方)";
                richTextBox1.Text += "(D)";

            }

        }

        private void butsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the item name and the readable text are tested. gscontent itself is left to
                // DataConvert.result.
                if (richsjcjxm.Text == string.Empty || richTextBox1.Text == string.Empty)
                {
                    MessageBox.Show("公式内容、表项目不能为空", "协同软件");
                    return;
                }
                // result runs before SaveFun, so a formula that makes it throw is never saved. The
                // catch reports the message instead.
                DataConvert.result(gscontent, xtdataPath);
                // Only the name is trimmed. The formula and its display are stored as built, and
                // the draft stays in place after saving.
                DataConvert.SaveFun(richsjcjxm.Text.Trim(), gscontent, richTextBox1.Text);
                Dgvbind();
            }
            catch (Exception ex)
            {
                MessageBox.Show("公式保存失败,请检查公式。(" + ex.Message + ")", "协同软件");

            }


        }

        private void butclear_Click(object sender, EventArgs e)
        {
            // Only the draft and the item name are reset. The ledger and account bindings stay as
            // they are.
            richTextBox1.Text = richsjcjxm.Text = gstext = gscontent = string.Empty;
        }

        /// <summary>
        /// NLFS only marks the display and leaves the bracket open for the direction choice to
        /// close.
        /// </summary>
        private void comqslx_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item's text is matched exactly, so any pick other than YE takes the
            // NLFS branch.
            if (comqslx.GetItemText(comqslx.SelectedItem) == "年末余额(YE)")
            {
                gscontent += "余额)";
                richTextBox1.Text += "(YE)";

            }
            else
            {
                richTextBox1.Text += "(NLFS)";

            }

        }

        /// <summary>
        /// Nothing here checks operator order or bracket balance. Only DataConvert.result rejects a
        /// bad sequence.
        /// </summary>
        private void butsum_Click(object sender, EventArgs e)
        {
            gscontent += "+";
            richTextBox1.Text += "+";
        }

        private void butReduc_Click(object sender, EventArgs e)
        {
            gscontent += "-";
            richTextBox1.Text += "-";
        }

        private void butleft_Click(object sender, EventArgs e)
        {
            gscontent += "(";
            richTextBox1.Text += "(";
        }

        private void butright_Click(object sender, EventArgs e)
        {
            gscontent += ")";
            richTextBox1.Text += ")";
        }

        private void butdelete_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so a nonzero count means real rows exist and
                // CurrentRow can be read.
                if (dgvgssd.Rows.Count > 0)
                {
                    // "gsname" is the grid column Name, which holds the report item name.
                    string gsname = dgvgssd.CurrentRow.Cells["gsname"].Value.ToString();
                    DataConvert.DeleteFun(gsname);
                    Dgvbind();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("公式删除失败" + ex.Message, "协同软件");
            }
        }

        /// <summary>
        /// Checks the selected saved row with the same DataConvert.result call used by save. Any
        /// exception is shown to the user.
        /// </summary>
        private void butjs_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvgssd.Rows.Count > 0)
                {
                    string gsname = dgvgssd.CurrentRow.Cells["gsname"].Value.ToString();
                    // The column named gscontents is bound to the field gscontent. This local
                    // hides the field, so the check runs on the selected saved row, not the
                    // formula being edited.
                    string gscontent = dgvgssd.CurrentRow.Cells["gscontents"].Value.ToString();
                    DataConvert.result(gscontent, xtdataPath);
                    MessageBox.Show("公式" + gsname + "检查正确", "协同软件");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("公式设置错误，请检查公式后重新输入" + ex.Message, "协同软件");
            }
        }


        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The path is rebuilt from the current ledger on each keystroke, so a later check or
            // save uses that ledger's data.
            xtdataPath = sysTempDir + @"cwsj\" + comboBox1.SelectedValue.ToString();
            DataTable dk = (DataTable)comkm.DataSource;
            // Single quotes are doubled so the typed text stays inside the RowFilter string
            // literal.
            dk.DefaultView.RowFilter = string.Format("kmmc like '%{0}%'  ", textBox1.Text.Trim().Replace("'", "''"));


        }

        /// <summary>
        /// This is wired to TextChanged of both richsjcjxm and comxm, and it always filters the
        /// item list by richsjcjxm's text.
        /// </summary>
        private void texsjcjxm_TextChanged(object sender, EventArgs e)
        {
            DataTable dk = (DataTable)comxm.DataSource;
            // Unlike textBox1, this text is not trimmed, so leading or trailing spaces narrow the
            // match.
            dk.DefaultView.RowFilter = string.Format("xm like '%{0}%'  ", richsjcjxm.Text.Replace("'", "''"));
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container when disposing from code, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// richsjcjxm sits on top of comxm and textBox1 on top of comkm, so typing in the box
        /// filters the list at the same spot. comboBox1 and label7 stay hidden. The comFX and
        /// comqslx item strings must match the literals their handlers compare against.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richsjcjxm = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.butright = new System.Windows.Forms.Button();
            this.butleft = new System.Windows.Forms.Button();
            this.butReduc = new System.Windows.Forms.Button();
            this.butsum = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.comxm = new System.Windows.Forms.ComboBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.comkm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comFX = new System.Windows.Forms.ComboBox();
            this.comqslx = new System.Windows.Forms.ComboBox();
            this.butclear = new System.Windows.Forms.Button();
            this.butdelete = new System.Windows.Forms.Button();
            this.butsave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dgvgssd = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gsdisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gscontents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgssd)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(877, 370);
            this.panel1.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.splitContainer1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(877, 370);
            this.panel4.TabIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.richsjcjxm);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.butright);
            this.splitContainer1.Panel1.Controls.Add(this.butleft);
            this.splitContainer1.Panel1.Controls.Add(this.butReduc);
            this.splitContainer1.Panel1.Controls.Add(this.butsum);
            this.splitContainer1.Panel1.Controls.Add(this.label74);
            this.splitContainer1.Panel1.Controls.Add(this.comxm);
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.comkm);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.comFX);
            this.splitContainer1.Panel1.Controls.Add(this.comqslx);
            this.splitContainer1.Panel1.Controls.Add(this.butclear);
            this.splitContainer1.Panel1.Controls.Add(this.butdelete);
            this.splitContainer1.Panel1.Controls.Add(this.butsave);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvgssd);
            this.splitContainer1.Size = new System.Drawing.Size(877, 370);
            this.splitContainer1.SplitterDistance = 172;
            this.splitContainer1.TabIndex = 0;
            // 
            // richsjcjxm
            // 
            this.richsjcjxm.Location = new System.Drawing.Point(52, 19);
            this.richsjcjxm.Name = "richsjcjxm";
            this.richsjcjxm.Size = new System.Drawing.Size(192, 21);
            this.richsjcjxm.TabIndex = 30;
            this.richsjcjxm.TextChanged += new System.EventHandler(this.texsjcjxm_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(266, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "——>";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(358, 19);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(122, 21);
            this.textBox1.TabIndex = 27;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // butright
            // 
            this.butright.Location = new System.Drawing.Point(520, 105);
            this.butright.Name = "butright";
            this.butright.Size = new System.Drawing.Size(27, 23);
            this.butright.TabIndex = 25;
            this.butright.Text = ")";
            this.butright.UseVisualStyleBackColor = true;
            this.butright.Click += new System.EventHandler(this.butright_Click);
            // 
            // butleft
            // 
            this.butleft.Location = new System.Drawing.Point(487, 105);
            this.butleft.Name = "butleft";
            this.butleft.Size = new System.Drawing.Size(27, 23);
            this.butleft.TabIndex = 25;
            this.butleft.Text = "(";
            this.butleft.UseVisualStyleBackColor = true;
            this.butleft.Click += new System.EventHandler(this.butleft_Click);
            // 
            // butReduc
            // 
            this.butReduc.Location = new System.Drawing.Point(451, 105);
            this.butReduc.Name = "butReduc";
            this.butReduc.Size = new System.Drawing.Size(27, 23);
            this.butReduc.TabIndex = 25;
            this.butReduc.Text = "-";
            this.butReduc.UseVisualStyleBackColor = true;
            this.butReduc.Click += new System.EventHandler(this.butReduc_Click);
            // 
            // butsum
            // 
            this.butsum.Location = new System.Drawing.Point(415, 105);
            this.butsum.Name = "butsum";
            this.butsum.Size = new System.Drawing.Size(27, 23);
            this.butsum.TabIndex = 25;
            this.butsum.Text = "+";
            this.butsum.UseVisualStyleBackColor = true;
            this.butsum.Click += new System.EventHandler(this.butsum_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(3, 23);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(53, 12);
            this.label74.TabIndex = 23;
            this.label74.Text = "表项目：";
            // 
            // comxm
            // 
            this.comxm.FormattingEnabled = true;
            this.comxm.Location = new System.Drawing.Point(52, 19);
            this.comxm.Name = "comxm";
            this.comxm.Size = new System.Drawing.Size(210, 20);
            this.comxm.TabIndex = 22;
            this.comxm.SelectedIndexChanged += new System.EventHandler(this.comxm_SelectedIndexChanged);
            this.comxm.TextChanged += new System.EventHandler(this.texsjcjxm_TextChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(8, 47);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(831, 52);
            this.richTextBox1.TabIndex = 19;
            this.richTextBox1.Text = "";
            // 
            // comkm
            // 
            this.comkm.FormattingEnabled = true;
            this.comkm.Location = new System.Drawing.Point(357, 19);
            this.comkm.Name = "comkm";
            this.comkm.Size = new System.Drawing.Size(142, 20);
            this.comkm.TabIndex = 18;
            this.comkm.SelectionChangeCommitted += new System.EventHandler(this.comkm_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(689, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "方向：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(499, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "取数类型：";
            // 
            // comFX
            // 
            this.comFX.FormattingEnabled = true;
            this.comFX.Items.AddRange(new object[] {
            "借(J)",
            "贷(D)"});
            this.comFX.Location = new System.Drawing.Point(731, 20);
            this.comFX.Name = "comFX";
            this.comFX.Size = new System.Drawing.Size(58, 20);
            this.comFX.TabIndex = 16;
            this.comFX.Text = "借(J)";
            this.comFX.SelectionChangeCommitted += new System.EventHandler(this.comFX_SelectionChangeCommitted);
            // 
            // comqslx
            // 
            this.comqslx.FormattingEnabled = true;
            this.comqslx.Items.AddRange(new object[] {
            "全年累计发生额(NLFS)",
            "年末余额(YE)"});
            this.comqslx.Location = new System.Drawing.Point(564, 19);
            this.comqslx.Name = "comqslx";
            this.comqslx.Size = new System.Drawing.Size(124, 20);
            this.comqslx.TabIndex = 16;
            this.comqslx.SelectionChangeCommitted += new System.EventHandler(this.comqslx_SelectionChangeCommitted);
            // 
            // butclear
            // 
            this.butclear.Location = new System.Drawing.Point(626, 141);
            this.butclear.Name = "butclear";
            this.butclear.Size = new System.Drawing.Size(75, 23);
            this.butclear.TabIndex = 14;
            this.butclear.Text = "清空";
            this.butclear.UseVisualStyleBackColor = true;
            this.butclear.Click += new System.EventHandler(this.butclear_Click);
            // 
            // butdelete
            // 
            this.butdelete.Location = new System.Drawing.Point(520, 141);
            this.butdelete.Name = "butdelete";
            this.butdelete.Size = new System.Drawing.Size(75, 23);
            this.butdelete.TabIndex = 14;
            this.butdelete.Text = "删除";
            this.butdelete.UseVisualStyleBackColor = true;
            this.butdelete.Click += new System.EventHandler(this.butdelete_Click);
            // 
            // butsave
            // 
            this.butsave.Location = new System.Drawing.Point(415, 141);
            this.butsave.Name = "butsave";
            this.butsave.Size = new System.Drawing.Size(75, 23);
            this.butsave.TabIndex = 14;
            this.butsave.Text = "保存";
            this.butsave.UseVisualStyleBackColor = true;
            this.butsave.Click += new System.EventHandler(this.butsave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(299, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会计科目：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(134, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "已导入的财务软件：";
            this.label7.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "帐套";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(253, 144);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(129, 20);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.ValueMember = "帐套";
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // dgvgssd
            // 
            this.dgvgssd.AllowUserToAddRows = false;
            this.dgvgssd.AllowUserToDeleteRows = false;
            this.dgvgssd.BackgroundColor = System.Drawing.Color.FromArgb(230, 239, 246);
            this.dgvgssd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgssd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.gsname,
            this.gsdisplay,
            this.gscontents});
            this.dgvgssd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvgssd.Location = new System.Drawing.Point(0, 0);
            this.dgvgssd.Name = "dgvgssd";
            this.dgvgssd.ReadOnly = true;
            this.dgvgssd.RowTemplate.Height = 23;
            this.dgvgssd.Size = new System.Drawing.Size(877, 194);
            this.dgvgssd.TabIndex = 0;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // gsname
            // 
            this.gsname.DataPropertyName = "gsname";
            this.gsname.HeaderText = "表名称";
            this.gsname.Name = "gsname";
            this.gsname.ReadOnly = true;
            this.gsname.Width = 200;
            // 
            // gsdisplay
            // 
            this.gsdisplay.DataPropertyName = "gsdisplay";
            this.gsdisplay.HeaderText = "公式内容";
            this.gsdisplay.Name = "gsdisplay";
            this.gsdisplay.ReadOnly = true;
            this.gsdisplay.Width = 500;
            // 
            // gscontents
            // 
            this.gscontents.DataPropertyName = "gscontent";
            this.gscontents.HeaderText = "公式内容";
            this.gscontents.Name = "gscontents";
            this.gscontents.ReadOnly = true;
            this.gscontents.Visible = false;
            this.gscontents.Width = 280;
            // 
            // SjcjFunce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(230, 239, 246);
            this.Controls.Add(this.panel1);
            this.Name = "SjcjFunce";
            this.Size = new System.Drawing.Size(877, 370);
            this.Load += new System.EventHandler(this.SjcjFunce_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgssd)).EndInit();
            this.ResumeLayout(false);

        }

    }

    /// <summary>
    /// Holds no state or behaviour: its only member is an empty constructor.
    /// </summary>
    public class CwsofrList
    {
        public CwsofrList()
        {
        }
    }
}
