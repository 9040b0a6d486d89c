/*
 * Edits the company's basic tax registration record. At construction the form fills its combo
 * boxes from lookup data, sets default selections, loads the stored record, and copies each
 * property into the control whose Tag equals the property name; spreadsheet cells are filled the
 * same way by cell Tag. Saving reverses that mapping through reflection into a new entity. It then
 * validates required fields, the assessed rate and the shareholder ratio total, runs the dependent
 * business updates, stores the record and refreshes the main window. Clicks on certain spreadsheet
 * cells open modal code pickers, and the shared row and column fields tell each picker's closing
 * handler which cell receives its code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Entity;
using System.Reflection;
using System.Runtime.InteropServices;
using AppUI.UserControl;
using FarPoint.Win.Spread;
using AppUI.Report;
using System.ComponentModel;
using System.IO;
using AppUI.TaxItem;
using Entity;
using FarPoint.Win.Spread.CellType;
using SE;

namespace AppUI.CompanyInformation
{
    public partial class CompanyInformationG1 : Form
    {
        /// <summary>
        /// Industry code picker, created anew on each click of the industry code box; its code is
        /// read in treetrade_FormClosing.
        /// </summary>
        TREE treetrade;
        /// <summary>
        /// Business object that loads the stored record in InitializeControls and writes the edited
        /// record in btn_save_Click.
        /// </summary>
        BLL.CompanyInformation bllcom = new BLL.CompanyInformation();
        private BindingList<CodeClass> codeclass = null;
        /// <summary>
        /// Holds the stored record after InitializeControls; btn_save_Click replaces it with a new
        /// entity built from the controls.
        /// </summary>
        Entity.CompanyInformation com = new Entity.CompanyInformation();
        CheckTree checktree = new CheckTree();
        DataSet dsstep = new DataSet();
        string pahtstep = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StepFile.xml");
        /// <summary>
        /// LCType values passed to SetLocaleInfo in the save handler's catch block to set the time,
        /// short date and long date formats.
        /// </summary>
        public const int LOCALE_SLONGDATE = 0x0020;
        public const int LOCALE_SSHORTDATE = 0x001F;
        public const int LOCALE_STIME = 0x00001003;
        /// <summary>
        /// Returns the system default locale identifier, which the catch block passes as the Locale
        /// argument.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemDefaultLCID")]
        public static extern int GetSystemDefaultLCID();
        /// <summary>
        /// The ANSI entry point is imported, so lpLCData is marshalled as an ANSI string.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetLocaleInfoA")]
        public static extern int SetLocaleInfo(int Locale, int LCType, string lpLCData);

        protected Progress wait;
        protected BackgroundWorker worker = new BackgroundWorker();

        private System.ComponentModel.IContainer components = null;
        private Button btn_save;
        private SEComboBox SEComboBox_Wlqy;
        private Label label47;
        private SeTextBox txtjsjbh;
        private Label label60;
        private NumericUpDown ssndnumer;
        private Label label6;
        private ErrorProvider errorProvider1;
        private Button ImportHis;
        private SplitContainer splitContainer1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private Panel basicInfoPanel;
        private PictureBox jcxx_1P;
        private Label label35;
        private Label label33;
        private DateTimePicker dateTimePicker2;
        private Label label19;
        private DateTimePicker dateTimePicker1;
        private PictureBox pictureBox1;
        private Label label32;
        private NumTextBox textBox_Cess;
        private Label label5;
        private Label label71;
        private SEComboBox comhdfs;
        private Label label28;
        private SEComboBox comSbfs;
        private Label label23;
        private SEComboBox comrjjcdl;
        private Label label22;
        private DateTimePicker dateTimeclsj;
        private SeTextBox seTextBox1;
        private Label label21;
        private NumTextBox numTxtzcze;
        private Label label7;
        private Label lablekjzg;
        private SEComboBox seComHytype;
        private Label label20;
        private NumTextBox txtTotalAssets;
        private Label label66;
        private Label label8;
        private SEComboBox secomdq;
        private Label label18;
        private SEComboBox SEComboBox_Qylx;
        private Label label34;
        private Label label24;
        private SeTextBox txtName;
        private Label label4;
        private SeTextBox txtUnitCode;
        private Label nsrsbh;
        private SEComboBox comboBox_Jwsd;
        private Label label31;
        private SEComboBox seComboBox_Hb;
        private Label label29;
        private SEComboBox secomssgs;
        private NumTextBox txtPrepaidTax;
        private Label label73;
        private NumTextBox txtUnPaidTax;
        private Label label68;
        private Label label65;
        private NumTextBox txtBeforeRemainMoney;
        private NumTextBox txtWorkNumber;
        private SEComboBox comboBox_Gx;
        private Label label30;
        private SEComboBox SEComboBox_jwzzkgjmqy;
        private SEComboBox SEComczjwgljy;
        private SEComboBox SEComcsgjfxzhjzhy;
        private SeTextBox seTexsshymxdm;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;
        private Panel shareholderPanel;
        private PictureBox jcxx_3P;
        private FpSpread fpSpread1;
        private SheetView fpSpread1_Sheet1;
        private Panel mainBusinessPanel;
        private PictureBox jcxx_2P;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private SeTextBox seTextBox3;
        private SeTextBox seTextBox2;
        private SeTextBox textjbrzjhm;
        private SeTextBox txtjbr;
        private SEComboBox seComboBox5;
        private SEComboBox seComboBox4;
        private SEComboBox seComboBox2;
        private Label label27;
        private SEComboBox seComboBox1;
        private Label label17;
        private Label label16;
        private Label label26;
        private Label label15;
        private Label label14;
        private SEComboBox comIsDlsb;
        private Label label13;
        private Label label12;
        private Label label25;
        private SeTextBox textBox1;
        private Label label11;
        private SEComboBox secomsydkjzzhkjzd;
        private Label label10;
        private SeTextBox texkjdadcfd;
        private Label label9;
        private SEComboBox com_isgxtq;
        private Label label36;
        private Label lab_je;
        private Label label3;
 

        /// <summary>
        /// InitializeControls reads and sets controls that InitializeComponent creates, so it must
        /// run after it.
        /// </summary>
        public CompanyInformationG1()
        {

            InitializeComponent();
            InitializeControls();

            // Image.FromFile throws if an image file is missing from the application folder, and
            // that exception escapes the constructor.
            jcxx_1P.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "image/jcxx_1.png"));
            jcxx_2P.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "image/jcxx_2.png"));
            jcxx_3P.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "image/jcxx_3.png"));

             // Only the basic info panel starts visible. The hidden panels stay in the Controls
             // tree, so the Tag mapping still reads and writes their controls.
             mainBusinessPanel.Visible =shareholderPanel.Visible= false;

           

        }






        /// <summary>
        /// Steps run in this order: required field checks, mapping controls into a new entity, the
        /// assessed rate check with tax item updates, mapping spreadsheet cells, the shareholder
        /// ratio check, consolidation backup and year initialisation, then the store and the main
        /// window refresh. Any exception at any step goes to the catch block.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                // A fresh entity is used because setValueToEnity skips empty controls, so those
                // properties keep their defaults rather than old values.
                com = new Entity.CompanyInformation();

                // comold is the record as stored before this save, or null if none exists. The
                // later checks compare it with the new values to decide whether the consolidation
                // backup and the year initialisation must run.
                Entity.CompanyInformation comold = new BLL.CompanyInformation().GetModel();
                //对于必填项的非空校验
                if (((Control)txtUnitCode).Text == "")
                {
                    // ValitLrTs puts the error icon on the control and focuses it; the message box
                    // then explains the problem and the save stops.
                    ValitLrTs(txtUnitCode, "纳税人识别号不能为空！");
                    MessageBox.Show("纳税人识别号不能为空！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;

                }
                if (((Control)txtName).Text == "")
                {
                    ValitLrTs(txtName, "纳税人名称不能为空！");
                    MessageBox.Show("纳税人名称不能为空！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Index 0 is the first item and is treated as "nothing chosen", so the collection
                // method must be changed before saving.
                if (comhdfs.SelectedIndex == 0)
                {
                    ValitLrTs(comhdfs, "请选择征收方式！");
                    MessageBox.Show("请选择征收方式！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                // Prepaid tax is optional. A negative amount gets an icon from ValitLr2 and stops
                // the save without a message box. Zero only gets a warning icon and the save
                // continues. Non-numeric text makes Convert.ToDecimal throw, which is handled by
                // the catch block.
                if (((Control)txtPrepaidTax).Text.Trim() != "")
                {
                    ValitLr2(txtPrepaidTax);
                    if (Convert.ToDecimal(((Control)txtPrepaidTax).Text.Trim()) < 0)
                    {
                        return;
                    }
                    else if (Convert.ToDecimal(((Control)txtPrepaidTax).Text.Trim()) == 0)
                    {
                        errorProvider1.SetError(txtPrepaidTax, "请确定预缴所得税额是否为0");
                    }
                }
                // An empty or non-numeric headcount makes Convert.ToDecimal throw, so it ends in
                // the catch block rather than this message. For example, "0" shows the message and
                // "12" passes.
                if (Convert.ToDecimal(((Control)txtWorkNumber).Text) <= 0)
                {
                    ValitLrTs(txtWorkNumber, "请检查从业人数,从业人数必须大于0！");
                    MessageBox.Show("请检查从业人数,从业人数必须大于0！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Total assets may not be empty, but zero is accepted: the zero branch does
                // nothing.
                if (((Control)numTxtzcze).Text.Trim() == "")
                {
                    ValitLrTs(numTxtzcze, "资产总额不能为空");
                    MessageBox.Show("资产总额不能为空", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (Convert.ToDecimal(((Control)numTxtzcze).Text.Trim()) == 0)
                {
                }

                if (((Control)txtBeforeRemainMoney).Text.Trim() == "")
                {
                    ValitLrTs(txtBeforeRemainMoney, "以前年度多交的所得税额在本年抵减额不能为空");
                    MessageBox.Show("以前年度多交的所得税额在本年抵减额不能为空", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (((Control)txtUnPaidTax).Text.Trim() == "")
                {
                    ValitLrTs(txtUnPaidTax, "已前年度应缴未缴在本年入库所得税额不能为空");
                    MessageBox.Show("已前年度应缴未缴在本年入库所得税额不能为空", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (secomsydkjzzhkjzd.SelectedIndex == 0)
                {
                    ValitLrTs(secomsydkjzzhkjzd, "请先选择适用的会计准则或会计制度");
                    MessageBox.Show("请先选择适用的会计准则或会计制度 ", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                // A date still at 2000-01-01 counts as not set, but it only gets a warning icon
                // and the save goes on.
                if (dateTimeclsj.Value.ToString("yyyy-MM-dd") == "2000-01-01")
                {
                    errorProvider1.SetError(dateTimeclsj, "请设置成立时间");
                }
                // Copies every tagged, non-empty control under the right-hand panel into com by
                // property name.
                this.setValueToEnity(com, splitContainer1.Panel2);
                // MergerRate is set to "100" on every save, whatever was stored before.
                com.MergerRate = "100";


                // Collection method codes "2" and "3" are the ones that use an assessed rate.
                // The rate is checked first, so a rate below 0.0001 returns before the tax items
                // are updated or the company record is stored.
                if (com.hdfs == "2" || com.hdfs == "3")
                {
                    // A null TaxRate counts as 0 and is rejected. For example, "0.00005" is below
                    // 0.0001 and is rejected, while "0.1" passes.
                    decimal hdTaxrate = Convert.ToDecimal(com.TaxRate == null ? "0" : com.TaxRate);
                    if (hdTaxrate < 0.0001M)
                    {
                        ValitLrTs(textBox_Cess, "税务机关核定的应税所得率不能小于0.0001！");
                        MessageBox.Show("税务机关核定的应税所得率不能小于0.0001！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The previous record is passed along with the new one, so the tax item update
                    // can compare them.
                    new BLL.TaxItemhd().UpdateTaxitemhd(com.hdfs.ToString(), com, comold);
                }
                if (com.Rjjcdl == "2")//享受软件产业优惠政策的企业保存
                {
                    new BLL.TaxItemhd().Updaterjjcdl();
                }
                if (com.v101 == "0")//个人独资企业，合伙企业（自然人合伙类型）保存
                {
                    new BLL.TaxItemhd().Updaterhbks();
                }
                // Spreadsheet values are mapped after the control values, so a cell and a control
                // with the same Tag leave the cell's value in the entity.
                setSpreadToEnity(com);
                // The shareholder ratios are checked before the company record is stored, so an
                // over-100% total is reported and not saved.
                if (com.v30114 + com.v30124 + com.v30134 + com.v30144 + com.v30154 > 1)
                {
                    // Example: ratios of 0.4, 0.3 and 0.35 sum to 1.05 and are rejected, while a
                    // total of exactly 1 is accepted. The tax item updates above have already run
                    // by the time this check can stop the save.
                    MessageBox.Show("企业主要股东投资比例大于1，请检查", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }



                // v403 holds the year of the begin time as a string. It is compared with the
                // stored year below to decide whether year data must be initialised again.
                com.v403 = com.CompanyBeginTime.Year.ToString();
                //如果是当期并入数据，备份合并报表界面
                if (comold == null || comold.IsCurrentPeriodInto != com.IsCurrentPeriodInto && com.IsCurrentPeriodInto == "1")
                {
                    // && binds tighter than ||, so this runs when no record existed, or when the
                    // flag changed and is now "1". Old "0" and new "1" runs it; old "1" and new
                    // "1" does not.
                    new BLL.KuiSun().CshHeBing();
                }

                if (comold == null || comold.v403 != com.v403)
                {
                    BLL.csh cshlb = new BLL.csh();
                    // The year string from v403 is converted back to an int for the year
                    // initialisation; a change of begin year, or the first save, triggers it.
                    cshlb.UpndData(Convert.ToInt32(com.v403));
                }

                //保存企业基础信息                 
                bllcom.Update(com);
                // 首页的填写状态、主窗口的欢迎语和登记序号随保存的企业信息更新
                Model.Instance.djxh = com.v401;
                new BLL.TianXieZhuangTaiBLL().updateTianXieXinXi(V2018.QyzygddwtzqkUserControl.HasShareholders());
                // TopLevelControl is not a MainForm when the form is hosted elsewhere, and then
                // the as cast gives null and the refresh is skipped.
                Prepayment.MainForm main = TopLevelControl as Prepayment.MainForm;
                if (main != null)
                {
                    main.UpdateData(false);
                }
                MessageBox.Show("保存成功！", "协同软件", MessageBoxButtons.OK);

            }
            catch (Exception ex)
            {
                // Every failure in validation, mapping or storing ends here: the exception text is
                // shown, then the time and date formats of the system default locale are set to
                // fixed patterns through SetLocaleInfo.
                MessageBox.Show(ex.Message);
                int lct = GetSystemDefaultLCID();
                SetLocaleInfo(lct, LOCALE_STIME, "HH:mm:ss");
                SetLocaleInfo(lct, LOCALE_SSHORTDATE, "yyyy-MM-dd");
                SetLocaleInfo(lct, LOCALE_SLONGDATE, "yyyy-MM-dd");
                return;
            }
        }




        /// <summary>
        /// Lookup lists are bound before any SelectedIndex is set, because the indexes need items
        /// to exist. Defaults are then set, and LoadSavedCompany overwrites them with stored values
        /// where a record exists.
        /// </summary>
        public void InitializeControls()    //窗体初始化函数
        {
            comboxBind(secomsydkjzzhkjzd, "v201");
            comboxBind(SEComboBox_Qylx, "v101");

            List<CompanyRegionList> compl = new BLL.CompanyRegionList().GetListArray("");
            this.secomdq.ValueMember = "Code";
            this.secomdq.DisplayMember = "Name";
            this.secomdq.DataSource = compl;
            // Any exception from GetOldCom is swallowed, so form set-up continues even when that
            // step fails.
            try
            {
                //如果是老版本需要升级企业代码与原始数据相同
                new BLL.CompanyInformation().GetOldCom();
            }
            catch (Exception ex)
            {
               
            }

            com = bllcom.GetModel();







            // Setting SelectedIndex to 2 needs at least three items in each list, or an
            // ArgumentOutOfRangeException is thrown.
            this.comrjjcdl.SelectedIndex = secomssgs.SelectedIndex = SEComboBox_Qylx.SelectedIndex = 2;
            this.SEComczjwgljy.SelectedIndex = seComboBox_Hb.SelectedIndex = comboBox_Gx.SelectedIndex = SEComboBox_jwzzkgjmqy.SelectedIndex = 1;
            this.seComboBox1.SelectedIndex = comhdfs.SelectedIndex = comSbfs.SelectedIndex = SEComcsgjfxzhjzhy.SelectedIndex = comboBox_Jwsd.SelectedIndex = secomsydkjzzhkjzd.SelectedIndex = 0;
            // This replaces the 2 given to SEComboBox_Qylx two statements earlier, so its default
            // is the first item.
            this.SEComboBox_Qylx.SelectedIndex = 0;
            com_isgxtq.SelectedIndex = comIsDlsb.SelectedIndex = 1;
            LoadSavedCompany();
        }
        /// <summary>
        /// Stored values are applied only when a record with a non-empty v401 exists. The
        /// consistency rules after that run in every case and act on whatever the combos show.
        /// </summary>
        private void LoadSavedCompany()
        {
            if (com != null && !string.IsNullOrEmpty(com.v401))
            {
                getCompanyValue(com, splitContainer1.Panel2);
                if (com.hdfs == "2" || com.hdfs == "3")
                {
                    // The rate box is only enabled here, never disabled, so for other methods it
                    // keeps the state set by the designer.
                    this.textBox_Cess.Enabled = true;
                }
                getSpreadValue(com);
            }
            // When the "是" (yes) option is shown, the software category combo is forced to index 2
            // and locked.
            if (comboBox_Gx.Text == "是")
            {
                this.comrjjcdl.SelectedIndex = 2;
                this.comrjjcdl.Enabled = false;
            }
            else
            {
                this.comrjjcdl.Enabled = true;
            }
            // Under the exemption or half-tax period categories, the other combo is forced to "否"
            // (no) and locked; otherwise it stays editable.
            if (comrjjcdl.Text == "免税期" || comrjjcdl.Text == "半税期")
            {
                comboBox_Gx.Enabled = false;
                comboBox_Gx.Text = "否";
            }
            else
            {
                comboBox_Gx.Enabled = true;
            }
            // The agent name and agent ID boxes become editable only when the agent filing combo
            // reads "是".
            if (this.comIsDlsb.Text == "是")
            {
                txtjbr.ReadOnly = textjbrzjhm.ReadOnly = false;
            }
        }
        /// <summary>
        /// The lookup DataTable needs Code and Name columns. Because the list is bound to a
        /// DataTable, its items are DataRowView objects, which setValueToEnity reads by the "Code"
        /// column.
        /// </summary>
        private void comboxBind(ComboBox com, string tag)
        {
            DataTable dt = new BLL.ComboxData().GetData(tag);
            com.ValueMember = "Code";
            com.DisplayMember = "Name";
            com.DataSource = dt;
        }








        private void seComboBox_Hb_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For each entity property, this scans only controls that sit directly inside Panels that
        /// are direct children of cont; controls nested deeper, or outside a Panel, are never
        /// filled. Null or empty values leave the control unchanged.
        /// </summary>
        private void getCompanyValue<T, C>(T entity, C cont)
            where T : class
            where C : Control
        {

            PropertyInfo[] PropertyInfos = entity.GetType().GetProperties();
            foreach (PropertyInfo pi in PropertyInfos)
            {
                foreach (Control l in cont.Controls)
                {
                    if (l is Panel)
                    {
                        foreach (Control ct in l.Controls)
                        {

                            if (ct.Tag != null)
                            {
                                if (pi.Name == ct.Tag.ToString())
                                {
                                    if (ct is SeTextBox || ct is NumericUpDown || ct is NumTextBox)
                                    {
                                        if (pi.GetValue(entity, null) != null)
                                        {
                                            ct.Text = pi.GetValue(entity, null).ToString();
                                        }
                                    }
                                    else if (ct is SEComboBox)
                                    {
                                        if (pi.GetValue(entity, null) != null)
                                        {
                                            if (!string.IsNullOrEmpty(pi.GetValue(entity, null).ToString()))
                                            {
                                                // The Tag is matched with "#" appended, so "v201"
                                                // and "v101" use the lookup index, while a tag such
                                                // as "v10" does not match, because "v10#" is not in
                                                // the string.
                                                string comp = "v201#v101#";
                                                if (ct.Tag == "v405")
                                                {
                                                    ((SEComboBox)ct).SelectedValue = pi.GetValue(entity, null).ToString();
                                                }
                                                else if (comp.Contains(ct.Tag + "#"))
                                                {
                                                    ((SEComboBox)ct).SelectedIndex = new BLL.ComboxData().GetIndex(ct.Tag.ToString(), pi.GetValue(entity, null).ToString());
                                                }
                                                else
                                                {
                                                    ((SEComboBox)ct).SelectedIndex = Convert.ToInt32(pi.GetValue(entity, null).ToString());
                                                }

                                            }

                                        }
                                    }
                                    else if (ct is DateTimePicker)
                                    {
                                        if (pi.GetValue(entity, null) != null)
                                        {
                                            if (!string.IsNullOrEmpty(pi.GetValue(entity, null).ToString()))
                                            {
                                                // Only dates after 1900-01-01 and before the picker's
                                                // MaxDate are shown. Any other stored date leaves the
                                                // picker at its current value.
                                                if (Convert.ToDateTime(pi.GetValue(entity, null).ToString()) > new DateTime(1900, 1, 1) && Convert.ToDateTime(pi.GetValue(entity, null).ToString()) < ((DateTimePicker)(ct)).MaxDate)
                                                {
                                                    ((DateTimePicker)(ct)).Value = Convert.ToDateTime(pi.GetValue(entity, null).ToString());
                                                }
                                            }
                                        }
                                    }

                                }
                            }

                        }
                    }

                }
            }


        }

        /// <summary>
        /// Only acts when cont is a Panel or TabPage; a SplitterPanel derives from Panel, so it
        /// qualifies. It reads controls exactly two levels down, and unlike getCompanyValue it does
        /// not require the middle level to be a Panel. A Tag with no matching public property
        /// leaves pi1 null, and the SetValue call then throws.
        /// </summary>
        private void setValueToEnity<T, C>(T entity, C cont)
            where T : class
            where C : Control
        {

            if (cont is Panel || cont is TabPage)
            {
                foreach (Control l in cont.Controls)
                {
                    foreach (Control ct in l.Controls)
                    {

                        if ((ct is SeTextBox || ct is NumericUpDown || ct is DateTimePicker || ct is NumTextBox || ct is SEComboBox) && ct.Tag != null)
                        {
                            PropertyInfo pi1 = entity.GetType().GetProperty(ct.Tag.ToString(), BindingFlags.Public | BindingFlags.Instance);
                            // Empty controls are skipped, so their properties keep the defaults of
                            // the fresh entity.
                            if (!string.IsNullOrEmpty(ct.Text))
                            {
                                object propertyValue = new object();
                                if (ct is SEComboBox)
                                {
                                    string comp = "v201#v101#";
                                    if (ct.Tag == "v405")
                                    {
                                        // The "v405" combo stores its SelectedValue, matching the
                                        // SelectedValue restore in getCompanyValue.
                                        propertyValue = Convert.ChangeType(((SEComboBox)ct).SelectedValue, pi1.PropertyType);
                                    }
                                    else if (comp.Contains(ct.Tag + "#"))
                                    {
                                        // v201 and v101 store the Code of the chosen row, which
                                        // getCompanyValue turns back into an index through
                                        // GetIndex.
                                        string stb = ((DataRowView)((SEComboBox)ct).SelectedItem)["Code"].ToString();
                                        propertyValue = Convert.ChangeType(stb, pi1.PropertyType);
                                    }
                                    else
                                    {
                                        // Other combos store their index, for example 2 becomes
                                        // "2" in a string property, so reloading selects the same
                                        // item.
                                        propertyValue = Convert.ChangeType(((SEComboBox)ct).SelectedIndex, pi1.PropertyType);
                                    }

                                }
                                else if (ct is DateTimePicker)
                                {
                                    // Dates are written as "yyyy-MM-dd" text and then converted to
                                    // the property's type, so any time of day is dropped.
                                    propertyValue = Convert.ChangeType(((DateTimePicker)(ct)).Value.ToString("yyyy-MM-dd"), pi1.PropertyType);
                                }
                                else
                                {
                                    propertyValue = Convert.ChangeType(ct.Text, pi1.PropertyType);
                                }

                                pi1.SetValue(entity, propertyValue, null);

                            }
                        }
                    }
                }
              
            }
          
        }
        /// <summary>
        /// 保存Spread数据
        /// </summary>
        private void setSpreadToEnity<T>(T entity)
            where T : class
        {
            for (int i = 0; i < fpSpread1.Sheets[0].Rows.Count; i++)
            {
                for (int j = 0; j < fpSpread1.Sheets[0].Columns.Count; j++)
                {
                    object nam = fpSpread1.Sheets[0].Cells[i, j].Tag;
                    if (nam != null)
                    {

                        PropertyInfo pi1 = entity.GetType().GetProperty(nam.ToString(), BindingFlags.Public | BindingFlags.Instance);
                        if (!string.IsNullOrEmpty(fpSpread1.Sheets[0].Cells[i, j].Text))
                        {
                            object propertyValue = new object();
                            if (pi1.PropertyType == typeof(decimal))
                            {
                                decimal cssj = 0M;
                                if (fpSpread1.Sheets[0].Cells[i, j].Text.Contains("%"))
                                {
                                    // For decimal properties, "25%" becomes 25 and is divided by
                                    // 100 to give 0.25. If the text does not parse, TryParse
                                    // leaves 0.
                                    decimal.TryParse(fpSpread1.Sheets[0].Cells[i, j].Text.Replace("%", ""), out cssj);

                                    propertyValue = Convert.ChangeType(cssj / 100, pi1.PropertyType);
                                }
                                else
                                {
                                    // Text without "%" is converted as it is, so "0.25" stays 0.25
                                    // and "25" becomes 25.
                                    propertyValue = Convert.ChangeType(fpSpread1.Sheets[0].Cells[i, j].Text, pi1.PropertyType);
                                }
                            }
                            else
                            {
                                propertyValue = Convert.ChangeType(fpSpread1.Sheets[0].Cells[i, j].Text, pi1.PropertyType);
                            }
                            pi1.SetValue(entity, propertyValue, null);

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Writes the property's ToString into every cell whose Tag names it. A ratio stored as
        /// 0.25 reloads as "0.25", not "25%", and saving it again converts it unchanged. Null or
        /// empty values leave the cell as it was.
        /// </summary>
        private void getSpreadValue<T>(T entity)
            where T : class
        {
            PropertyInfo[] PropertyInfos = entity.GetType().GetProperties();
            foreach (PropertyInfo p in PropertyInfos)
            {
                for (int i = 0; i < fpSpread1.Sheets[0].Rows.Count; i++)
                {
                    for (int j = 0; j < fpSpread1.Sheets[0].Columns.Count; j++)
                    {
                        if (fpSpread1.Sheets[0].Cells[i, j].Tag != null)
                        {
                            if (p.Name == fpSpread1.Sheets[0].Cells[i, j].Tag.ToString())
                            {
                                if (p.GetValue(entity, null) != null)
                                {
                                    if (!string.IsNullOrEmpty(p.GetValue(entity, null).ToString()))
                                    {
                                        fpSpread1.Sheets[0].Cells[i, j].Text = p.GetValue(entity, null).ToString();

                                    }

                                }
                            }
                        }
                    }
                }
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs the tax item update when the form closes, whether or not the last edits were saved.
        /// </summary>
        public void Company_FormClosed(object sender, FormClosedEventArgs e)
        {
            new BLL.CompanyInformation().TaxItemUpdate();//关闭窗体判断所属行业判断企业所得税免征还是核定--增加关闭窗体保存更新行业税额
        }

        private void treetrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The text box gets the picked code. com.v103 is set too, but btn_save_Click rebuilds
            // com from the controls, so only the text box's value reaches the save.
            seTexsshymxdm.Text = treetrade.code;
            if (com != null)
            {
                com.v103 = treetrade.code;
            }

        }
        private void seTexsshymxdm_MouseClick(object sender, MouseEventArgs e)
        {
            // A new dialog and handler are created on each click; ShowDialog blocks until the
            // picker closes and its FormClosing handler has run.
            treetrade = new TREE();
            treetrade.FormClosing += new FormClosingEventHandler(treetrade_FormClosing);
            treetrade.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
           
            // Opens the dialog modally; nothing from it is read back here.
            AppUI.TaxItem.Hzfzjgsdsfpb hz = new AppUI.TaxItem.Hzfzjgsdsfpb();
            hz.ShowDialog();
        }

        /// <summary>
        /// Shows an information message only; the branch office choice itself is kept.
        /// </summary>
        private void SEComboBox_Qylx_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (SEComboBox_Qylx.Text == "分支机构")
            {
                MessageBox.Show("你选择了分支机构，如果为分支机构只需要将\n总机构的备份数据库导入，然后修改自己的纳\n税人识别号、纳税人名称就可以了!", "协同软件", MessageBoxButtons.OK);
            }
        }
        private void comIsDlsb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comIsDlsb.Text == "是")
            {
                txtjbr.ReadOnly = textjbrzjhm.ReadOnly = false;
            }
            else
            {
                // Turning agent filing off also clears both agent fields, so setValueToEnity skips
                // them and their properties stay at the defaults of the fresh entity.
                txtjbr.ReadOnly = textjbrzjhm.ReadOnly = true;
                txtjbr.Text = textjbrzjhm.Text = "";
            }
        }

        /// <summary>
        /// The target cell is shared between fpSpread1_CellClick and the three picker closing
        /// handlers. They run in sequence because each picker is modal.
        /// </summary>
        int row = 0, column = 0;


        private void fpSpread1_CellClick(object sender, CellClickEventArgs e)
        {
            // Column 1 of rows 2 to 6 opens SfzTree. Each picker cell is locked first, so its
            // value comes only from the picker.
            if (e.Column == 1 && e.Row < 7 && e.Row > 1)
            {
                row = e.Row;
                column = e.Column;
                fpSpread1.Sheets[0].Cells[row, column].Locked = true;
                sfztree = new SfzTree();
                sfztree.FormClosing += new FormClosingEventHandler(sfztree_FormClosing);
                sfztree.StartPosition = FormStartPosition.CenterScreen;
                sfztree.MaximizeBox = false;
                sfztree.ShowDialog();
            }
            #region 栏目7
            // Column 5 of rows 2 to 6 opens CRTree.
            if (e.Column == 5 && e.Row < 7 && e.Row > 1)
            {
                row = e.Row;
                column = e.Column;
                fpSpread1.Sheets[0].Cells[row, column].Locked = true;
                crtree = new CRTree();
                crtree.FormClosing += new FormClosingEventHandler(crtree_FormClosing);
                crtree.StartPosition = FormStartPosition.CenterScreen;
                crtree.MaximizeBox = false;
                crtree.ShowDialog();
            }
            // Column 3 of rows 2 to 6, or column 2 of rows 9 to 13, opens CTTree; for example,
            // clicking row 10 of column 2 writes the picked code to cell [10,2].
            if (
                (e.Column == 3 && e.Row > 1 && e.Row < 7) ||
                 (e.Column == 2 && e.Row > 8 && e.Row < 14)
               )
            {


                row = e.Row;
                column = e.Column;
                fpSpread1.Sheets[0].Cells[row, column].Locked = true;
                cttree = new CTTree();
                cttree.StartPosition = FormStartPosition.CenterScreen;
                cttree.FormClosing += new FormClosingEventHandler(cttree_FormClosing);
                cttree.MaximizeBox = false;
                cttree.ShowDialog();
            }

            #endregion
            // Clicks outside the picker ranges leave row and column unchanged, so the active cell
            // moves back to the last picker cell, or to [0,0] before any picker was used.
            fpSpread1.Sheets[0].ActiveColumnIndex = column;
            fpSpread1.Sheets[0].ActiveRowIndex = row;
            fpSpread1.Sheets[0].Columns[0].Visible = true;
        }

        private void crtree_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closing handlers write whatever code holds when the dialog closes, however it
            // was closed.
            fpSpread1.Sheets[0].Cells[row, column].Text = crtree.code;
        }

        private void sfztree_FormClosing(object sender, FormClosingEventArgs e)
        {
            fpSpread1.Sheets[0].Cells[row, column].Text = sfztree.code;
        }

        CRTree crtree;
        SfzTree sfztree;
        CTTree cttree;

        private void cttree_FormClosing(object sender, FormClosingEventArgs e)
        {
            fpSpread1.Sheets[0].Cells[row, column].Text = cttree.code;
        }

        private void comhdfs_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Indexes 0 and 1 disable the rate box, and 2 or higher enable it, matching the save
            // rule that checks the rate only for methods "2" and "3".
            if (comhdfs.SelectedIndex < 2)
            {
                textBox_Cess.Enabled = false;
            }
            else
            {
                textBox_Cess.Enabled = true;
            }
        }


        private void CompanyInformation_Load(object sender, EventArgs e)
        {
        }


        private void txtWorkNumber_Validating(object sender, CancelEventArgs e)
        {
            // Only marks the box; e.Cancel is never set, so focus can still leave with a
            // non-numeric value.
            ValitLr(txtWorkNumber);
        }

        /// <summary>
        /// 在控件旁标出错误提示，并把焦点移到该控件
        /// </summary>
        private void ValitLrTs(Control text, string errmess)
        {
            errorProvider1.SetError(text, errmess);
            text.Focus();
        }

        /// <summary>
        /// 录入的不是数字时标出错误提示
        /// </summary>
        private void ValitLr(Control text)
        {
            decimal d;
            // A value that parses clears the icon, and an empty or non-numeric one shows it; for
            // example, "12.5" clears it and "abc" marks it.
            errorProvider1.SetError(text, decimal.TryParse(text.Text.Trim(), out d) ? "" : "请输入数字");
        }

        /// <summary>
        /// 录入的金额小于0时标出错误提示
        /// </summary>
        private void ValitLr2(Control text)
        {
            decimal d;
            // Only a parsable negative value is marked; non-numeric text clears the icon, so "-3"
            // is marked and "abc" is not.
            errorProvider1.SetError(text, decimal.TryParse(text.Text.Trim(), out d) && d < 0 ? "不能小于0" : "");
        }

    }
}
