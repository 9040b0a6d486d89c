/*
 * Runs the main window of a desktop tax-filing client: a borderless form with a left menu of
 * collapsible panels, a strip of tabs for open pages, and a content panel that holds one page
 * control per feature. In each menu panel the last-added button is the header, sitting at the top;
 * the other buttons are sub-items shown only while the panel is expanded. MainMenu_Click and
 * SubMenu_Click handle clicks, and ClickMenuItem lets code pick a menu entry by its text. Pages
 * are created on first use, cached in fields, and shown by hiding every other child of
 * panel_content. Report checking and history loading run on two BackgroundWorkers while a modal
 * progress dialog waits; the workers close that dialog and use Invoke for any UI change. Closing
 * the form can first copy the database files to a backup folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using System.IO;
using BLL;
using System.Threading;
using System.Media;
using System.Text;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DALROTIA.Common.DataTransformer;
using AppUI.DEMO;
using System.Data;
using System.Net.Sockets;
using AppUI;
using Newtonsoft.Json;
using AppUI.UserControl;
using PopupTool;
using AppUI.V2018.UserManager;
using System.ComponentModel;
using Microsoft.Win32;
using System.Web.Security;

namespace AppUI.Prepayment
{
    public class MainForm : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // Sets the well-known WS_EX_COMPOSITED extended style, so Windows paints the form
                // and all its child controls double-buffered, bottom to top, which reduces flicker
                // when many nested panels repaint.
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }
        private void RefreshYourCtrl()
        {
            // Sends WM_SETREDRAW with wParam 1 to switch redrawing on, then forces a full repaint
            // so the whole form is drawn again after a resize or maximize.
            SendMessage(this.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
            this.Refresh();
        }
        /// <summary>
        /// The header button of the menu panel that is currently selected. MainMenu_Click collapses
        /// this panel before it expands another one.
        /// </summary>
        Button selectMainMenu;
        /// <summary>
        /// The sub-item that is currently highlighted, or null. SubMenu_Click restores its plain
        /// look before it highlights the new one.
        /// </summary>
        Button selectSubMenu;

        public MainForm()
        {
            InitializeComponent();
            // Removes button23 from panel6, so it is never shown and is not counted in
            // panel6.Controls.Count. MainMenu_Click uses that count to size the expanded panel,
            // and ClickMenuItem uses the last index to find the header.
            panel6.Controls.Remove(button23);
            // Both workers report completion to the same handler, which closes the shared progress
            // dialog.
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            workerls.DoWork += new DoWorkEventHandler(workerls_DoWork);
            workerls.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // Starts with the home header as selected, matching the orange selection bar the
            // layout gives button_shouye.
            selectMainMenu = button_shouye;
            selectSubMenu = null;
            // Must run after InitializeComponent, because it wires sub-item clicks by reading the
            // laid-out Top positions.
            Init_SubMenu();
            // Shows the running assembly version and adds ".P" when the configured jsurl contains
            // "Pro".
            bbh.Text = "版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + (CompanyInformation.Model.Instance.jsurl.Contains("Pro") == true ? ".P" : "");
        }
        /// <summary>
        /// Filled through the out parameter of Tool.GetWodeTiwenUrl in button_faguiku_Click and
        /// read again in button_shuishouyouhui_Click.
        /// </summary>
        string userid;
        /// <summary>
        /// The modal progress dialog shown while a worker runs. It is shared by both workers: each
        /// worker's DoWork closes it in finally, and the completion handler closes it as well.
        /// </summary>
        protected Report.Progress wait;
        #region  动态生成收集页面
        /// <summary>
        /// Cached page controls. Null means the page is not built yet. Closing a page's tab removes
        /// the control and sets its field back to null, so the next open builds a fresh one.
        /// </summary>
        public V2018.QiYeXinXi companyInfoView = null;
        public V2018.QyzygddwtzqkUserControl mainShareholdersView = null;
        public V2018.YeWuXuanTian yeWuXuanTian = null;
        public V2018.usercontrol dataCollection = null;
        public V2018.usercontrolHd dataCollectionHd = null;
        public Report.BbcyUserControl baoBiaoChaYan = null;
        public Report.BbcyUserControlHD baoBiaoChaYanHd = null;
        public V2018.SheShuiXinXi sheShuiXinXi = null;
        public V2018.SystemSetUsercontrol systemSet = null;
        /// <summary>
        /// The history page. Only workerls builds it, inside lssj_Click, and closing the history
        /// tab sets it back to null.
        /// </summary>
        Report.BbcyUserControlLs ls = null;
        public V2018.UserManager.UserManager userManager = null;
        /// <summary>
        /// Runs worker_DoWork, which checks reliefs and then builds the report-check page.
        /// </summary>
        protected BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Runs workerls_DoWork, which loads the history page off the UI thread.
        /// </summary>
        protected BackgroundWorker workerls = new BackgroundWorker();
        /// <summary>
        /// Reloaded from the data layer on every SubMenu_Click and used for that click's checks.
        /// </summary>
        Entity.CompanyInformation company = new Entity.CompanyInformation();
        /// <summary>
        /// Win32 message numbers: WM_SETREDRAW, WM_SYSCOMMAND, and the SC_MOVE command plus
        /// HTCAPTION. The sum 0xF012 makes Windows start moving the window as if its caption were
        /// dragged.
        /// </summary>
        const int WM_SETREDRAW = 11;
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// Overload with an IntPtr lParam, used by RefreshYourCtrl.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Overload with an int lParam, used by the window-drag handler.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Finds a top-level window by title, with a null class name. It returns IntPtr.Zero when
        /// no such window exists.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Bound to ShowWindowAsync under the name ShowWindow. Command 5 is SW_SHOW.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync", SetLastError = true)]
        public static extern bool ShowWindow(IntPtr hWnd, int cmdShow);


        /// <summary>
        /// Lets the user move the borderless form by its top bar. It releases mouse capture, then
        /// sends the system move command so Windows runs its normal window-move loop. A maximized
        /// window is left where it is.
        /// </summary>
        private void panelFormTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                ReleaseCapture();//释放鼠标
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }


        }
        #region ******后台加载数据方法start*****
        /// <summary>
        /// Runs on the worker thread after "报表查验" is chosen. It first flags whether the stored
        /// value of item 10230 differs from a fresh calculation. Then it either warns about stacked
        /// reliefs and sends the user to data collection, or builds the report-check page through
        /// CzLoad.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                jsClass js = new jsClass();

                // v10230isbh is true only when the saved value and the recalculated value differ.
                // For example, stored 1000 and calculated 1200 sets it to true.
                decimal storedValue = Convert.ToDecimal(new BLL.TaxItem().GetValueItem("10230"));
                decimal calculatedValue = Convert.ToDecimal(js.result("10230"));
                if (storedValue != calculatedValue)
                {
                    AppUI.CompanyInformation.Model.Instance.v10230isbh = true;
                }
                else
                {
                    AppUI.CompanyInformation.Model.Instance.v10230isbh = false;
                }
                Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
                BLL.TaxItem taxItem = new BLL.TaxItem();
                string sumFather = "1002006";
                // Loads the tax items under summary class 1002006, passing the company's v201 as a
                // string.
                List<Entity.TaxItem> list = taxItem.GetListBySmClassCode(sumFather, company.v201.ToString());
                //使用VM 此处 31290 31150-31153 31040 31300 优惠不需要考虑
                string qtyh = "31290#31150#31151#31152#31153#31040#31300#";
                // Membership is a substring test on the "#"-joined list, so any XMCode that
                // appears anywhere inside qtyh is excluded from jmce.
                List<Entity.TaxItem> jmce = list.FindAll((model) =>
                {
                    if (qtyh.Contains(model.XMCode)) return false;
                    return true;
                });
                // Totals the remaining relief rows. For values 100, 0 and 50 this gives maxValue
                // 100, zhSum 150 and jmceCount 2. Only rows with a value above zero are counted.
                decimal maxValue = 0;
                decimal zhSum = 0;
                int jmceCount = 0;
                for (int i = 0; i < jmce.Count; i++)
                {
                    if (qtyh.Contains(jmce[i].XMCode)) continue;
                    if (maxValue < jmce[i].ValueItem) maxValue = jmce[i].ValueItem ?? 0;
                    zhSum = zhSum + (jmce[i].ValueItem ?? 0);
                    if (jmce[i].ValueItem > 0) jmceCount++;
                }
                // Takes the first item coded 31290. If the list has none, indexing [0] throws, and
                // the catch below rethrows the exception.
                Entity.TaxItem modelqita = list.FindAll((model) =>
                {
                    return model.XMCode == "31290";
                })[0];
                // Warns only when at least two reliefs are used and item 10230 has changed. In
                // every other case it goes on to build the report-check page.
                if (jmceCount > 1 && CompanyInformation.Model.Instance.v10230isbh)
                {
                    // The MessageBox is shown from the worker thread, so the progress dialog stays
                    // up until the user answers.
                    MessageBox.Show("减免所得税优惠明细表中的优惠不能重复享受,检测到您的数据发生变化，请在【数据采集】-【减免所得税】 中进行检查\r\n【二十九、减：项目所得额按法定税率减半征收企业所得税叠加享受减免税优惠】是否正确");
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // The report-check page is not built on this path, so its tab is removed
                        // before the user is redirected.
                        DeleteDaoHangItem("报表查验");
                        if (dataCollection == null)
                        {
                            // The page is added hidden by AddContentControl. ClickMenuItem then
                            // goes through SubMenu_Click, which finds the field set and makes the
                            // page visible.
                            dataCollection = new V2018.usercontrol();
                            dataCollection.code = "1002";
                            dataCollection.Dock = DockStyle.Top;
                            AddContentControl(dataCollection);
                            ClickMenuItem("数据采集");
                        }
                        else
                        {
                            dataCollection.code = "1002";
                            ClickMenuItem("数据采集");
                        }
                    }));
                }
                else
                {
                    // SubMenu_Click has already hidden every content page, so the page CzLoad adds
                    // is the only one visible.
                    CzLoad();
                }
            }
            catch (Exception ex)
            {
                // The BackgroundWorker stores the rethrown exception in
                // RunWorkerCompletedEventArgs.Error. The completion handler does nothing with it
                // except close the dialog.
                throw ex;
            }
            finally
            {
                // Closes the progress dialog whichever branch ran. Without this, ShowDialog in
                // SubMenu_Click would keep blocking the UI.
                wait.setClose();
            }
        }

        /// <summary>
        /// Runs lssj_Click off the UI thread, passing null arguments. lssj_Click uses Invoke for
        /// every control change.
        /// </summary>
        void workerls_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                lssj_Click(null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                wait.setClose();
            }
        }

        /// <summary>
        /// Shared completion handler for both workers. It only closes the progress dialog.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            wait.Close();
        }
        #endregion

        /// <summary>
        /// Builds the report-check page on the worker thread. It picks the calculation by
        /// company.hdfs: "2" or "3" uses the jsClasshd path and BbcyUserControlHD, "1" uses jsClass
        /// and BbcyUserControl, and any other value adds no page.
        /// </summary>
        private void CzLoad()
        {
            //现在是加载综合所有行业的报表查验
            ProgressBar progressbar1 = new System.Windows.Forms.ProgressBar();
            Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
            if (company.hdfs == "2" || company.hdfs == "3")
            {
                new BLL.jsClasshd().Beginhd(progressbar1);

                baoBiaoChaYanHd = new Report.BbcyUserControlHD();
                baoBiaoChaYanHd.Dock = DockStyle.Fill;
                this.Invoke((MethodInvoker)(() =>
                {
                    panel_content.Controls.Add(baoBiaoChaYanHd);
                }));
            }
            else if (company.hdfs == "1")
            {
                jsClass js = new jsClass();
                // For hdfs "1", relief amounts are computed and saved before jsClass.Begin runs
                // the full calculation, so the report reads the updated items.
                TaxItem.Rjjcdlqyyhmxb rjjcdlqyyhmxb = new TaxItem.Rjjcdlqyyhmxb();
                rjjcdlqyyhmxb.GetJmje(js);
                new BLL.Rjjcdlqyyhmxb().TaxItemUpdate();
                new BLL.jsClass().Begin(progressbar1);
                baoBiaoChaYan = new Report.BbcyUserControl();
                // Calls the report control's load handler directly, with this form as sender, so
                // the page has its data before it is added to the UI.
                baoBiaoChaYan.BbcyUserControl_Load1(this, null);
                baoBiaoChaYan.Dock = DockStyle.Fill;
                this.Invoke((MethodInvoker)(() =>
                {
                    panel_content.Controls.Add(baoBiaoChaYan);
                }));
            }
        }
        #endregion
        /// <summary>
        /// Selects a menu entry by its trimmed text. If the match is the header of its panel, only
        /// the header is clicked. Otherwise the header is clicked first, to select and expand the
        /// panel, and then the sub-item. For example, "数据采集" finds button21 in panel6, clicks
        /// button_niandushenbao with a null event, then calls SubMenu_Click on button21. Text that
        /// matches nothing does nothing.
        /// </summary>
        internal void ClickMenuItem(string menuText)
        {
            if (menuText.Contains("专题台账")) menuText = "专题台账                    >";
            foreach (Control item in panel_menu.Controls)
            {
                foreach (Control con in item.Controls)
                {
                    if (con.Text.Trim() == menuText)
                    {
                        if (con == item.Controls[item.Controls.Count - 1])
                        {
                            // Passing a null EventArgs makes MainMenu_Click skip its
                            // expand/collapse toggle when this header is already selected.
                            MainMenu_Click(con, null);
                        }
                        else
                        {
                            MainMenu_Click(item.Controls[item.Controls.Count - 1], null);
                            SubMenu_Click(con, null);
                        }
                        return;
                    }
                }
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared paint handler for the menu panels. It draws three one-pixel lines in different
        /// colours across the bottom three rows, which forms the separator under each header.
        /// </summary>
        private void panel9_Paint(object sender, PaintEventArgs e)
        {
            Panel icon = sender as Panel;
            Pen pen1 = new Pen(Color.FromArgb(145, 157, 189));
            Pen pen2 = new Pen(Color.FromArgb(110, 119, 175));
            Pen pen3 = new Pen(Color.FromArgb(130, 143, 175));
            pen1.DashStyle = DashStyle.Solid;
            e.Graphics.DrawLine(pen1, icon.Width - 1, icon.Height - 1, 0, icon.Height - 1);
            e.Graphics.DrawLine(pen2, icon.Width - 1, icon.Height - 2, 0, icon.Height - 2);
            e.Graphics.DrawLine(pen3, icon.Width - 1, icon.Height - 3, 0, icon.Height - 3);
        }

        #region 一级菜单响应事件
        /// <summary>
        /// Handles header clicks. Clicking the selected header again toggles its panel open or
        /// closed. Clicking another header collapses the old panel, moves the orange bar, expands
        /// the new panel, and, if the panel has no sub-items, opens that page directly.
        /// </summary>
        private void MainMenu_Click(object sender, EventArgs e)
        {
            Button btnsender = sender as Button;
            // Until a company record exists, only the headers whose text contains one of these
            // four names respond.
            if (new BLL.CompanyInformation().GetModel() == null && (!btnsender.Text.Contains("企业信息") && !btnsender.Text.Contains("首页") && !btnsender.Text.Contains("系统设置") && !btnsender.Text.Contains("用户管理"))) return;
            Image image = Properties.Resources.选中条橙;
            if (sender == selectMainMenu || sender == null)
            {
                // The toggle runs only for real clicks (e not null). Calls from ClickMenuItem pass
                // null and leave the panel as it is.
                if (btnsender.Parent.Controls.Count > 0 && e != null)
                {
                    foreach (Control item in btnsender.Parent.Controls)
                    {
                        if (item != selectMainMenu)
                        {
                            item.Visible = btnsender.Text.Contains(">");
                        }
                    }
                    selectMainMenu.Text = btnsender.Text.Contains(">") ? selectMainMenu.Text.Replace(">", "﹀") : selectMainMenu.Text.Replace("﹀", ">");
                    // Runs after the text swap, so an expanded header now shows "﹀" and the height
                    // becomes header height times Controls.Count, plus 2. For example, panel6 has
                    // 5 buttons after the constructor, so 41 × 5 + 2 = 207. A collapsed panel is
                    // 41 + 2 = 43, the height it has in the layout.
                    btnsender.Parent.Height = selectMainMenu.Height * (!btnsender.Text.Contains(">") ? btnsender.Parent.Controls.Count : 1) + 2;
                }
                else
                {
                }
            }
            else
            {
                // Collapses the previously selected panel and clears its selection bar before
                // moving the selection.
                Panel selectMainMenuContanier = selectMainMenu.Parent as Panel;
                foreach (Control item in selectMainMenuContanier.Controls)
                {
                    if (item != selectMainMenu)
                    {
                        item.Visible = false;
                    }
                }
                selectMainMenu.Text = selectMainMenu.Text.Replace("﹀", ">");
                selectMainMenuContanier.Height = selectMainMenu.Height + 2;
                selectMainMenu.BackgroundImage = null;

                btnsender.BackgroundImage = image;
                selectMainMenu = btnsender;
                selectMainMenuContanier = selectMainMenu.Parent as Panel;

                foreach (Control item in selectMainMenuContanier.Controls)
                {
                    if (item != selectMainMenu)
                    {
                        item.Visible = true;
                    }
                }
                // Expands the new panel to fit all its buttons and switches its arrow to the open
                // glyph.
                selectMainMenuContanier.Height = selectMainMenu.Height * selectMainMenuContanier.Controls.Count + 2;
                selectMainMenu.Text = selectMainMenu.Text.Replace(">", "﹀");
                // A panel holding only its header is a page entry in its own right, so choosing it
                // opens the page immediately.
                if (selectMainMenuContanier.Controls.Count == 1)
                {
                    // Home uses the fixed home button in the tab strip, so no tab is added. The
                    // page is shown by hiding everything else.
                    if (btnsender.Text.Contains("首页"))
                    {
                        foreach (Control item in panel_content.Controls)
                        {
                            item.Visible = false;
                        }
                        shouYe1.Visible = true;
                    }
                    else
                    {
                        AddDaoHangItem(btnsender.Text.Trim());
                    }
                    SelectDaoHangItem(btnsender.Text.Trim());

                    if (btnsender.Text.Contains("历史数据"))
                    {
                        foreach (Control item in panel_content.Controls)
                        {
                            item.Visible = false;
                        }
                        // The history page is built once, on workerls. ShowDialog with this form
                        // as owner blocks until the worker closes the dialog. Later visits only
                        // make the page visible again.
                        if (ls == null)
                        {
                            workerls.RunWorkerAsync();
                            wait = new Report.Progress();
                            wait.ShowDialog(this);
                        }
                        else
                        {
                            ls.Visible = true;
                        }
                    }
                    else if (btnsender.Text.Contains("系统设置"))
                    {
                        foreach (Control item in panel_content.Controls)
                        {
                            item.Visible = false;
                        }
                        // Settings and user management pages are created on first use, docked to
                        // fill, and reused after that.
                        if (systemSet == null)
                        {
                            systemSet = new V2018.SystemSetUsercontrol();
                            systemSet.Dock = DockStyle.Fill;
                            panel_content.Controls.Add(systemSet);
                        }
                        else
                        {
                            systemSet.Visible = true;
                        }
                    }
                    else if (btnsender.Text.Contains("用户管理"))
                    {
                        foreach (Control item in panel_content.Controls)
                        {
                            item.Visible = false;
                        }
                        if (userManager == null)
                        {
                            userManager = new V2018.UserManager.UserManager();
                            userManager.Dock = DockStyle.Fill;
                            panel_content.Controls.Add(userManager);
                        }
                        else
                        {
                            userManager.Visible = true;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Wires SubMenu_Click to every menu child below the top 10 pixels. Headers sit at Top 0
        /// and sub-items start at 41, so only sub-items are wired. The version label is skipped
        /// explicitly even though it sits low in its panel.
        /// </summary>
        private void Init_SubMenu()
        {
            foreach (Control parent in panel_menu.Controls)
            {
                foreach (Control con in parent.Controls)
                {
                    if (con == bbh) continue;
                    if (con.Top > 10)
                    {
                        con.Click += new EventHandler(SubMenu_Click);
                    }
                }
            }
        }
        #region 二级菜单响应事件
        /// <summary>
        /// Handles sub-item clicks. It checks that the required company data is present, validates
        /// the cell being edited in the data-collection grids, highlights the clicked button and
        /// its tab, then shows or builds the matching page.
        /// </summary>
        private void SubMenu_Click(object sender, EventArgs e)
        {
            Button btnsender = sender as Button;
            company = new BLL.CompanyInformation().GetModel();

            // Without a company record, only the company-information entry is allowed.
            if (company == null && !btnsender.Text.Contains("企业信息"))
            {
                MessageBox.Show("请先完善企业信息", "华岳软件");
                return;
            }
            else
            {
                // Buttons whose text contains "股东" skip the next checks. Other buttons whose text
                // lacks "信息" need v201 of at least 100. For example, v201 = 50 blocks "业务选填" but
                // still allows "涉税信息".
                if (btnsender.Text.Contains("股东"))
                {

                }
                else
                {
                    if (!btnsender.Text.Contains("信息") && company.v201 < 100) //判断 单位纳税人营业收入
                    {
                        MessageBox.Show("请先完善涉税信息", "华岳软件");
                        return;
                    }

                    // For hdfs "1", data collection also needs v30222 to be filled, which comes
                    // from the business-selection page.
                    if (btnsender.Text.Contains("数据采集") && company.hdfs == "1" && string.IsNullOrEmpty(company.v30222))
                    {
                        MessageBox.Show("请先进行业务选填", "华岳软件");
                        return;
                    }
                }
            }
            #region 数据验证

            #region 数据验证
            // Refuses to leave the data-collection page while its current cell holds an invalid
            // value. Otherwise the bad edit would be left behind on a hidden page.
            if (dataCollection != null && dataCollection.dgvTaxItem.CurrentCell != null)
            {
                bool valid = CollectCheck();
                if (valid == false)
                {
                    MessageBox.Show("先修改数据采集中错误！");
                    return;
                }
            }
            if (dataCollectionHd != null && dataCollectionHd.dgvTaxItem.CurrentCell != null)
            {
                bool valid = CollectCheckHD();
                if (valid == false)
                {
                    MessageBox.Show("先修改数据采集中错误！");
                    return;
                }
            }
            #endregion

            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            if (com != null)
            {
                // Both branches assign 5, so kuisuntype is 5 whenever a company record exists.
                if (string.IsNullOrEmpty(com.v30132) && string.IsNullOrEmpty(com.v30135) && string.IsNullOrEmpty(com.v30122) && string.IsNullOrEmpty(com.v30125))
                {

                    CompanyInformation.Model.Instance.kuisuntype = 5;
                }
                else
                {
                    CompanyInformation.Model.Instance.kuisuntype = 5;
                }
            }
            #endregion
            // Restores the previous sub-item to its round icon, plain font and no background
            // before highlighting the new one.
            if (selectSubMenu != null)
            {
                selectSubMenu.BackgroundImage = null;
                selectSubMenu.Image = Properties.Resources.二级菜单圆;
                selectSubMenu.Font = new Font(selectSubMenu.Font, FontStyle.Regular);
            }
            btnsender.Image = AppUI.Properties.Resources.二级选中小三角;
            btnsender.BackgroundImage = AppUI.Properties.Resources.二级选中;
            btnsender.BackgroundImageLayout = ImageLayout.Stretch;
            btnsender.Font = new Font(btnsender.Font, FontStyle.Bold);
            selectSubMenu = btnsender;
            // The tab is added only if it is not already open, and then it is marked as the
            // current tab.
            AddDaoHangItem(btnsender.Text.Trim());
            SelectDaoHangItem(btnsender.Text.Trim());

            // Hides every page first. Each branch below then shows or creates exactly one page,
            // chosen by a Contains test on the button text.
            foreach (Control item in panel_content.Controls)
            {
                item.Visible = false;
            }
            if (btnsender.Text.Contains("企业信息"))
            {
                if (companyInfoView == null)
                {
                    companyInfoView = new V2018.QiYeXinXi();
                    companyInfoView.Dock = DockStyle.Fill;
                    panel_content.Controls.Add(companyInfoView);

                }
                else
                {
                    companyInfoView.Visible = true;
                }
            }
            if (btnsender.Text.Contains("企业主要股东"))
            {
                if (mainShareholdersView == null)
                {
                    mainShareholdersView = new V2018.QyzygddwtzqkUserControl();
                    mainShareholdersView.Dock = DockStyle.Top;
                    panel_content.Controls.Add(mainShareholdersView);

                }
                else
                {
                    mainShareholdersView.Visible = true;
                }
            }
            #region 业务选填
            if (btnsender.Text.Contains("业务选填"))
            {
                if (yeWuXuanTian == null)
                {
                    yeWuXuanTian = new V2018.YeWuXuanTian();
                    yeWuXuanTian.Dock = DockStyle.Fill;
                    panel_content.Controls.Add(yeWuXuanTian);

                }
                else
                {
                    yeWuXuanTian.Visible = true;
                }
            }
            #endregion
            if (btnsender.Text.Contains("数据采集"))
            {
                Entity.CompanyInformation comp = new BLL.CompanyInformation().GetModel();
                // Companies with hdfs "2" or "3" use the usercontrolHd page. All others use
                // usercontrol.
                bool isHd = comp.hdfs == "2" || comp.hdfs == "3";
                if (!isHd)
                {
                    if (dataCollection == null)
                    {
                        dataCollection = new V2018.usercontrol();
                        dataCollection.Dock = DockStyle.Fill;
                        panel_content.Controls.Add(dataCollection);
                        // The first time the page is built, it selects the first chart type so the
                        // grid has content.
                        if (dataCollection.chartTypes.Items.Count > 0)
                        {
                            dataCollection.mozitem_Click(dataCollection.chartTypes.Items[0], null);
                        }
                    }
                    else
                    {
                        dataCollection.Visible = true;
                    }
                }
                else
                {
                    if (dataCollectionHd == null)
                    {
                        dataCollectionHd = new V2018.usercontrolHd();
                        dataCollectionHd.Dock = DockStyle.Fill;
                        panel_content.Controls.Add(dataCollectionHd);
                    }
                    else
                    {
                        // The cached HD page is reloaded each time before it is shown again.
                        dataCollectionHd.init_Load();
                        dataCollectionHd.Visible = true;
                    }
                }
            }
            // The report page is rebuilt on every visit. The state is saved, any cached page is
            // removed, and worker_DoWork recalculates and adds a new page. ShowDialog has no owner
            // here and blocks until the worker closes it.
            if (btnsender.Text.Contains("报表查验"))
            {
                TianXieZhuangTaiBLL tzb = new TianXieZhuangTaiBLL();
                tzb.updateTianXieXinXi("报表查验", true);

                Entity.CompanyInformation comp = new BLL.CompanyInformation().GetModel();
                bool isHd = comp.hdfs == "2" || comp.hdfs == "3";
                if (!isHd)
                {
                    if (baoBiaoChaYan != null)
                    {
                        panel_content.Controls.Remove(baoBiaoChaYan);
                        baoBiaoChaYan = null;
                    }
                }
                else
                {
                    if (baoBiaoChaYanHd != null)
                    {
                        panel_content.Controls.Remove(baoBiaoChaYanHd);
                        baoBiaoChaYanHd = null;
                    }
                }

                worker.RunWorkerAsync();
                wait = new Report.Progress();
                wait.ShowDialog();



            }
            if (btnsender.Text.Contains("涉税信息"))
            {
                if (sheShuiXinXi == null)
                {
                    sheShuiXinXi = new V2018.SheShuiXinXi();
                    sheShuiXinXi.Dock = DockStyle.Top;
                    panel_content.Controls.Add(sheShuiXinXi);
                }
                else
                {
                    sheShuiXinXi.Visible = true;
                }
            }
        }
        #endregion

        #region 数据采集和历史数据页面
        /// <summary>
        /// Runs on the workerls thread. It loads history for the current company, keyed by the
        /// lowercase hex MD5 of v402. A cached local file is used if present; otherwise the data is
        /// fetched from the web service and saved to that file. The page is then added through
        /// Invoke.
        /// </summary>
        void lssj_Click(object sender, EventArgs e)
        {
            Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
            if (company != null && !string.IsNullOrEmpty(company.v402))
            {
                // Stops while either data-collection page reports an edit error.
                if (dataCollection != null && dataCollection.editerror == true)
                {
                    MessageBox.Show("请先处理数据采集中的错误信息", "华岳软件");
                    return;
                }
                else if (dataCollectionHd != null && dataCollectionHd.editerror == true)
                {
                    MessageBox.Show("请先处理数据采集中的错误信息", "华岳软件");
                    return;
                }
                else
                {
                    CompanyInformation.Model.Instance.djxh = new BLL.CompanyInformation().GetModel().v401;
                    string WenJianName = FormsAuthentication.HashPasswordForStoringInConfigFile(company.v402, "MD5").ToLower();
                    // The cache file is HISDATA\0x<hash>.fr under the application folder. The same
                    // "0x"+hash string is also the service key and the compression argument.
                    string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\0x" + WenJianName + ".fr");
                    System.Data.DataSet ds = new System.Data.DataSet();
                    if (!File.Exists(filepath))
                    {
                        WebServer.Main main = new WebServer.Main();
                        string jsession = FormsAuthentication.HashPasswordForStoringInConfigFile(company.v402, "MD5").ToLower();
                        jsession = "0x" + jsession;
                        ds = main.WriteFileMC(jsession);
                        // Only a dataset whose A100000 table has at least one row counts as
                        // history. Anything else shows a message, closes the history tab and
                        // returns to home.
                        if (ds.Tables.Count > 0 && ds.Tables["A100000"].Rows.Count >= 1)
                        {
                            string ipath = FormsAuthentication.HashPasswordForStoringInConfigFile(company.v402, "MD5").ToLower();
                            ipath = "0x" + ipath;
                            Compresser.CompressDataSetToFile(filepath, ipath, ds);
                        }
                        else
                        {
                            MessageBox.Show("不存在历史数据！", "华岳软件");
                            this.Invoke((MethodInvoker)(() =>
                            {
                                DeleteDaoHangItem("历史数据");
                                ClickMenuItem("首页");
                            }));
                            return;
                        }
                    }
                    else
                    {
                        ds = Compresser.DecompressFileToDataSet(filepath);
                        if (ds.Tables.Count > 0 && ds.Tables["A100000"].Rows.Count >= 1)
                        {
                        }
                        else
                        {
                            MessageBox.Show("不存在历史数据！", "华岳软件");
                            this.Invoke((MethodInvoker)(() =>
                            {
                                DeleteDaoHangItem("历史数据");
                                ClickMenuItem("首页");
                            }));
                            return;
                        }
                    }

                    // The page is created here and added on the UI thread, where its title-bar
                    // labels are also wired to this form's handlers.
                    ls = new Report.BbcyUserControlLs();
                    ls.Dock = DockStyle.Fill;

                    this.Invoke((MethodInvoker)(() =>
                    {
                        panel_content.Controls.Add(ls);
                        ls.titleUserCon1.znxlab.Click += new System.EventHandler(this.znxlab_Click);
                        ls.titleUserCon1.sphelp.Click += new System.EventHandler(sphelp_Click);
                    }));
                }
            }


        }

        /// <summary>
        /// 智能校正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void znxlab_Click(object sender, EventArgs e)
        {
            // Asks the configured help service for a key (the last row's messageResult wins),
            // DES-encrypts each messageResult from Report\<v401>.xml with that key and a fixed IV
            // (the last row wins again), stores the result as the shared userid and opens the help
            // address with it appended. Any exception is swallowed silently.
            try
            {
                Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
                if (company != null && !string.IsNullOrEmpty(company.v401))
                {
                    //****获取key******
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    string url = System.Configuration.ConfigurationManager.AppSettings["TaxHelpUrl"] + "/index.php/Service/Teltelor/servernow";
                    DataTable dt = Tooljson.JsonToDataTable(Tool.Post(url, dic));
                    string key = string.Empty;
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            key = dr["messageResult"] == null ? "" : dr["messageResult"].ToString();
                            CompanyInformation.Model.Instance.key = key;
                        }
                        if (company != null && !string.IsNullOrEmpty(company.v401))
                        {
                            DataSet dsk = new DataSet();
                            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Report\\" + company.v401 + ".xml");
                            if (File.Exists(path))
                            {
                                dsk.ReadXml(path);
                                foreach (DataRow item in dsk.Tables[0].Rows)
                                {
                                    if (item["messageResult"] != null)
                                    {
                                        string iv1 = "PLACEHDR";
                                        string input = item["messageResult"] == null ? "" : item["messageResult"].ToString();
                                        string userid = Tool.EncryptDes(input, Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(iv1));
                                        CompanyInformation.Model.Instance.userid = userid;
                                    }
                                }
                            }
                        }
                        // If the XML file is missing, the address uses whatever userid the shared
                        // model already held.
                        string strUrl = "http://taxhelp.example/index.php/Service/Qsuser/mytiwen/user_id/" + CompanyInformation.Model.Instance.userid;
                        Tool.OpenUrl(strUrl);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 常见问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sphelp_Click(object sender, EventArgs e)
        {
            // Opens a fixed video address. Any failure is reported as server maintenance.
            try
            {
                string strUrl = "http://v.youku.com/v_show/id_XMjUwNjQyNTU2NA==.html?from=y1.7-2&spm=a2hzp.8253869.0.0";
                Tool.OpenUrl(strUrl);

            }
            catch
            {
                MessageBox.Show("服务器维护中,暂时不能访问....");
            }
        }
        #endregion
        #region 导航条方法
        /// <summary>
        /// Opens a tab in the strip unless one with the same text already exists. Each tab is a
        /// Panel holding a close button docked right, added first, and a label button docked to
        /// fill, added second. Controls[1] is therefore the label, which DaoHangItemDelete_Click
        /// and SelectDaoHangItem depend on.
        /// </summary>
        void AddDaoHangItem(string itemname)
        {
            //查找是否存在
            foreach (Control con in panel_nexttop.Controls)
            {
                Panel panel = con as Panel;
                if (panel == null) continue;
                foreach (Control label in panel.Controls)
                {
                    if (label.Text == itemname.Trim()) return;
                }
            }

            //添加不存在元素
            Panel newpanel = new Panel();
            // Places the tab right after the last control in the strip. The first tab starts at
            // 49, the right edge of the home button (-1 + 50).
            newpanel.Left = panel_nexttop.Controls[panel_nexttop.Controls.Count - 1].Right;
            newpanel.Top = 4;
            newpanel.Height = 32;
            // Names longer than four characters get a 125-pixel tab and the wide background;
            // others get 100. For example, "企业主要股东" has 6 characters and gets 125, while "数据采集"
            // has 4 and gets 100.
            newpanel.Width = itemname.Length > 4 ? 125 : 100;
            panel_nexttop.Controls.Add(newpanel);
            newpanel.BackColor = Color.Transparent;
            newpanel.BackgroundImage = itemname.Length > 4 ? Properties.Resources.企业主要股东点选状态 : Properties.Resources.四字点选;
            newpanel.BackgroundImageLayout = ImageLayout.Stretch;
            Button newLabel = new Button();
            Button newDelete = new Button();
            newLabel.BackColor = Color.Transparent;
            newLabel.Dock = DockStyle.Fill;
            newLabel.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            newLabel.FlatAppearance.BorderSize = 0;
            newLabel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            newLabel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            newLabel.FlatStyle = FlatStyle.Flat;
            newLabel.Location = new System.Drawing.Point(0, 0);
            newLabel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            newLabel.ForeColor = System.Drawing.Color.FromArgb(95, 97, 111);
            newLabel.Size = new System.Drawing.Size(70, 23);
            newLabel.TabIndex = 2;
            newLabel.Text = itemname;
            newLabel.UseVisualStyleBackColor = false;
            newLabel.Click += DaoHangItemSelect_Click;

            newDelete.BackColor = Color.Transparent;
            newDelete.Dock = DockStyle.Right;
            newDelete.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            newDelete.FlatAppearance.BorderSize = 0;
            newDelete.FlatAppearance.MouseDownBackColor = Color.Transparent;
            newDelete.FlatAppearance.MouseOverBackColor = Color.Transparent;
            newDelete.FlatStyle = FlatStyle.Flat;
            newDelete.Location = new System.Drawing.Point(58, 0);
            newDelete.Size = new System.Drawing.Size(23, 23);
            newDelete.TabIndex = 3;
            newDelete.Image = Properties.Resources.顶部选项卡关闭;
            newDelete.UseVisualStyleBackColor = false;
            newDelete.Click += DaoHangItemDelete_Click;

            newpanel.Controls.Add(newDelete);
            newpanel.Controls.Add(newLabel);
        }
        #region 点击导航条的选项的方法
        /// <summary>
        /// A tab click reuses the menu path, so selecting a tab behaves like clicking the
        /// same-named menu entry. The home button's "首页" matches button_shouye after trimming.
        /// </summary>
        void DaoHangItemSelect_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null) return;
            ClickMenuItem(control.Text);
        }


        #endregion
        #region 数据验证
        /// <summary>
        /// Validates only the "Zhi" column: the value must parse as a decimal and be at most
        /// 99999999999.99. Any other column always passes. For example, "12a" in Zhi gives false,
        /// 100000000000 gives false, and any text in another column gives true.
        /// </summary>
        private bool CollectCheck()
        {
            decimal cellValue = new decimal();
            bool valid = decimal.TryParse(dataCollection.dgvTaxItem.CurrentCell.EditedFormattedValue.ToString(), out cellValue);
            if (cellValue > 99999999999.99m)
                valid = false;
            if (dataCollection.dgvTaxItem.Columns[dataCollection.dgvTaxItem.CurrentCell.ColumnIndex].Name != "Zhi")
            {
                valid = true;
            }
            return valid;
        }
        /// <summary>
        /// Same rule as CollectCheck, applied to the HD data-collection grid.
        /// </summary>
        private bool CollectCheckHD()
        {
            decimal cellValue = new decimal();
            bool valid = decimal.TryParse(dataCollectionHd.dgvTaxItem.CurrentCell.EditedFormattedValue.ToString(), out cellValue);
            if (cellValue > 99999999999.99m)
                valid = false;
            if (dataCollectionHd.dgvTaxItem.Columns[dataCollectionHd.dgvTaxItem.CurrentCell.ColumnIndex].Name != "Zhi")
            {
                valid = true;
            }
            return valid;
        }
        #endregion
        #region 点击导航条的删除选项
        /// <summary>
        /// Closes a tab. It reads the page name from the label button at index 1 of the tab panel,
        /// removes the tab, returns to home, and drops the cached page control so the next visit
        /// builds it again.
        /// </summary>
        void DaoHangItemDelete_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null) return;
            string DelName = control.Parent.Controls[1].Text;
            // Closing the data-collection tab is refused while the current cell holds an invalid
            // value.
            if (DelName == "数据采集")
            {
                #region 数据验证
                if (dataCollection != null && dataCollection.dgvTaxItem.CurrentCell != null)
                {
                    bool valid = CollectCheck();
                    if (valid == false)
                    {
                        MessageBox.Show("先修改数据采集中错误！");
                        return;
                    }
                }
                if (dataCollectionHd != null && dataCollectionHd.dgvTaxItem.CurrentCell != null)
                {
                    bool valid = CollectCheckHD();
                    if (valid == false)
                    {
                        MessageBox.Show("先修改数据采集中错误！");
                        return;
                    }
                }
                #endregion
            }

            DeleteDaoHangItem(DelName);
            ClickMenuItem("首页");
            switch (DelName)
            {
                case "企业信息":
                    panel_content.Controls.Remove(companyInfoView);
                    companyInfoView = null;
                    break;
                case "企业主要股东":
                    panel_content.Controls.Remove(mainShareholdersView);
                    mainShareholdersView = null;
                    break;
                case "涉税信息":
                    panel_content.Controls.Remove(sheShuiXinXi);
                    sheShuiXinXi = null;
                    break;
                case "业务选填":
                    if (yeWuXuanTian != null)
                    {
                        // The business-selection page is saved through its own save handler before
                        // it is discarded.
                        yeWuXuanTian.button_bblist_save_Click(null, null);
                        panel_content.Controls.Remove(yeWuXuanTian);
                        yeWuXuanTian = null;
                    }
                    break;
                case "数据采集":
                    if (dataCollection != null)
                        panel_content.Controls.Remove(dataCollection);
                    dataCollection = null;
                    if (dataCollectionHd != null)
                        panel_content.Controls.Remove(dataCollectionHd);
                    dataCollectionHd = null;
                    break;
                case "报表查验":
                    if (baoBiaoChaYan != null)
                        panel_content.Controls.Remove(baoBiaoChaYan);
                    baoBiaoChaYan = null;
                    if (baoBiaoChaYanHd != null)
                        panel_content.Controls.Remove(baoBiaoChaYanHd);
                    baoBiaoChaYanHd = null;
                    break;
                case "历史数据":
                    panel_content.Controls.Remove(ls);
                    ls = null;
                    break;
                case "系统设置":
                    panel_content.Controls.Remove(systemSet);
                    systemSet = null;
                    break;
                case "用户管理":
                    panel_content.Controls.Remove(userManager);
                    userManager = null;
                    break;
            }
            return;
        }
        #endregion
        /// <summary>
        /// Restyles the tab strip: every 32-pixel-high entry (the home button and the tab panels)
        /// is set to the unselected look, then the entry matching itemname gets the bold blue
        /// selected look. The background size variant is chosen by the length of itemname.
        /// </summary>
        void SelectDaoHangItem(string itemname)
        {
            foreach (Control con in panel_nexttop.Controls)
            {
                if (con.Height == 32)
                {
                    Button showbutton;
                    if (con is Button)
                    {
                        showbutton = con as Button;
                        showbutton.BackgroundImage = Properties.Resources.首页未选中后;
                    }
                    else
                    {
                        con.BackgroundImage = itemname.Length > 4 ? Properties.Resources.企业主要股东未点选 : Properties.Resources.四字未点选;
                        showbutton = con.Controls[con.Controls.Count - 1] as Button;
                    }
                    showbutton.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    showbutton.ForeColor = System.Drawing.Color.FromArgb(95, 97, 111);
                    con.Height = 32;
                }
                // Only the home button carries text of its own. Tab panels have empty Text, so
                // this test matches only the home button.
                if (con.Text == itemname.Trim())
                {
                    Button showbutton = con as Button;
                    showbutton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    showbutton.ForeColor = System.Drawing.Color.FromArgb(95, 147, 255);
                    showbutton.BackgroundImage = Properties.Resources.首页俩字选中后;
                    con.Height = 32;
                }
                if (con is Panel)
                {
                    // Tabs are matched by the label at index 1, and the last control (the label
                    // button) gets the bold font.
                    if (con.Controls[1].Text == itemname.Trim())
                    {
                        Button showbutton = con.Controls[con.Controls.Count - 1] as Button;
                        showbutton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                        showbutton.ForeColor = System.Drawing.Color.FromArgb(95, 147, 255);
                        con.BackgroundImage = itemname.Length > 4 ? Properties.Resources.企业主要股东点选状态 : Properties.Resources.四字点选;
                        con.Height = 32;
                    }
                }
            }
        }

        /// <summary>
        /// Removes a tab and shifts every later control left by the removed width plus 5. For
        /// example, closing a 100-wide tab moves every later tab 105 pixels left. Home is never
        /// removed, and an unknown name changes nothing.
        /// </summary>
        public void DeleteDaoHangItem(string itemname)
        {
            if (itemname == "首页") return;
            int index = -1;
            int w = 0;
            // Scans from the end. index ends at the position of the match, which is the first
            // index the shift loop moves.
            for (int i = panel_nexttop.Controls.Count - 1; i >= 0; i--)
            {
                Panel panel = panel_nexttop.Controls[i] as Panel;
                if (panel == null) continue;
                foreach (Control label in panel.Controls)
                {
                    if (label.Text == itemname.Trim())
                    {
                        panel_nexttop.Controls.Remove(panel);
                        index = i;
                        w = panel.Width + 5;
                        break;
                    }
                }
            }
            if (index == -1) return;
            for (int i = panel_nexttop.Controls.Count - 1; i >= index; i--)
            {
                panel_nexttop.Controls[i].Left = panel_nexttop.Controls[i].Left - w;

            }
        }
        #endregion

        private void button_min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Before maximizing, MaximumSize is capped at the working area of the current screen, so
        /// the borderless window stops at the taskbar and does not cover it. Clicking again
        /// restores the normal size.
        /// </summary>
        private void button_max_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                // 布局暂停
                this.SuspendLayout();
                this.MaximumSize = new Size(Screen.FromControl(this).WorkingArea.Width, Screen.FromControl(this).WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;

                this.RefreshYourCtrl();
                // 布局继续
                this.ResumeLayout();
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
        /// <summary>
        /// Offers a backup before exit. Choosing No closes at once. With no company record the
        /// method returns and the form stays open. Cancelling the save dialog closes without a
        /// backup. An exception shows the error and keeps the form open.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            if (MessageBox.Show("即将退出系统，退出时是否备份数据库？", "华岳软件", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    if (com == null)
                    {
                        return;
                    }

                    SaveFileDialog dlg = new SaveFileDialog();
                    string date = DateTime.Now.ToString("yyyy-MM-dd hh_mm_ss");
                    dlg.Filter = "数据库文件|*.dat";
                    // The suggested file name is built from v402 and v403 plus today's date as
                    // yyyyMMdd.
                    dlg.FileName = "【" + com.v402 + "】【" + com.v403 + "】帐套" + System.DateTime.Now.ToString("yyyyMMdd");
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        BLL.DatabaseBackup c = new BLL.DatabaseBackup();
                        string folderName = System.AppDomain.CurrentDomain.BaseDirectory;
                        string fileName = folderName + "Tax.dat";
                        string fileName3 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Yjjsxfzc.fr");
                        string fileName1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Data\Qyzygd" + CompanyInformation.Model.Instance.djxh + ".fr");
                        string fileName2 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Data\Qyzygd.fr");
                        if (com != null)
                        {
                            string filebackname = "【" + com.v402 + "】【" + com.v403 + "】帐套" + System.DateTime.Now.ToString("yyyyMMdd");
                            string newFilebackname = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Back\" + filebackname + ".dat");
                            string newFilebackname3 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Back\" + filebackname + ".fr");
                            string newFilebackname1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Back\Qyzygd" + CompanyInformation.Model.Instance.djxh + ".fr");
                            // Tax.dat is copied both to the Back folder and to the file the user
                            // chose. Yjjsxfzc.fr is copied to the Back folder under the same base
                            // name.
                            c.Backup(fileName, newFilebackname);
                            string filename = dlg.FileName.ToString();
                            new BLL.DatabaseBackup().Backup(fileName, filename);
                            new BLL.DatabaseBackup().Backup(fileName3, newFilebackname3);
                            // When there is no shareholder file for the current djxh, the generic
                            // Qyzygd.fr is copied to the backup and also to the per-djxh path, so
                            // that file exists afterwards.
                            if (File.Exists(fileName1))
                            {
                                new BLL.DatabaseBackup().Backup(fileName1, newFilebackname1);
                            }
                            else
                            {
                                new BLL.DatabaseBackup().Backup(fileName2, newFilebackname1);
                                new BLL.DatabaseBackup().Backup(fileName2, fileName1);
                            }
                            MessageBox.Show("备份完成！", "华岳软件");
                        }
                    }
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("备份失败！" + ex.Message, "华岳软件");
                }

            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// Shared by the law-library, FAQ and ask-a-question buttons. The ask button's Tag is
        /// replaced with a fresh address from Tool.GetWodeTiwenUrl, which also sets userid, and
        /// both are posted through Tool.PostJiMi. The other buttons open the address in their Tag.
        /// Errors are ignored.
        /// </summary>
        private void button_faguiku_Click(object sender, EventArgs e)
        {
            try
            {
                Button btnsender = sender as Button;
                if (btnsender == button_wodetiwen)
                {
                    button_wodetiwen.Tag = Tool.GetWodeTiwenUrl(out userid);
                }
                if (btnsender.Tag != null && !string.IsNullOrEmpty(btnsender.Tag.ToString()))
                {
                    if (btnsender == button_wodetiwen)
                    {
                        button_wodetiwen.Tag = Tool.GetWodeTiwenUrl(out userid);

                        Tool.PostJiMi(userid, btnsender.Tag.ToString());


                    }
                    else
                    {
                        Tool.OpenUrl(btnsender.Tag.ToString());
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Dims the form with the overlay while the modal dialog is open, then removes it.
        /// </summary>
        private void button_yuanchengxiezhu_Click(object sender, EventArgs e)
        {

            BlackWindow();
            new Online.YCHelp().ShowDialog();
            EndBlackWindow();
        }

        private void button_shuiyuntongzhi_Click(object sender, EventArgs e)
        {
            // If a window with this title is already open it is shown (5 = SW_SHOW). Otherwise the
            // helper program under the application folder is started with the "showinfo" argument,
            // or a message says it is missing.
            IntPtr ip = FindWindow(null, "协同税云助手");
            if (ip != IntPtr.Zero)
            {
                ShowWindow(ip, 5);
            }
            else
            {
                string filepath = AppDomain.CurrentDomain.BaseDirectory + "shuiyuntongzhi\\\\TaxZhuShou.exe";
                if (File.Exists(filepath))
                {
                    System.Diagnostics.Process.Start(filepath.Replace('\\', Path.DirectorySeparatorChar), "showinfo");
                }
                else
                {
                    MessageBox.Show("找不到税云开机助手！", "华岳软件");
                }
            }
        }

        private void button_kefu_Click(object sender, EventArgs e)
        {
            BlackWindow();
            KeFu a = new KeFu();
            a.ShowDialog();
            EndBlackWindow();
        }

        /// <summary>
        /// Shows the user-center control in a popup anchored to its button.
        /// </summary>
        private void button_yonghuzhongxin_Click(object sender, EventArgs e)
        {
            AppUI.UserControl.GrzxControl grzx = new AppUI.UserControl.GrzxControl();
            Popup popup = new Popup(grzx);
            popup.Show(button_yonghuzhongxin, false);
        }

        /// <summary>
        /// Opens the address stored in the clicked button's Tag. Nothing happens when the Tag is
        /// empty.
        /// </summary>
        private void button_shuishouyouhui_Click(object sender, EventArgs e)
        {
            Button btnsender = sender as Button;
            if (btnsender.Tag != null && !string.IsNullOrEmpty(btnsender.Tag.ToString()))
            {
                if (btnsender == button_wodetiwen)
                {
                    Tool.PostJiMi(userid, btnsender.Tag.ToString());
                }
                else
                {
                    Tool.OpenUrl(btnsender.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Skips its work in design mode. It refreshes only the welcome text (a full reset happens
        /// in VisibleChanged) and checks for updates on a background thread, showing the update
        /// form only when updates are available.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            UpdateData(false);
            #region 启动后台更新程序
            Thread thread = new Thread(new ThreadStart(() =>
            {
                AutoUpdate.FrmUpdate fu = new AutoUpdate.FrmUpdate();
                if (fu.availableUpdate > 0)
                {
                    fu.Visible = false;
                    fu.TopLevel = true;
                    fu.ShowDialog();
                }
            }));
            // A background thread does not keep the process alive when the main window closes.
            thread.IsBackground = true;
            thread.Name = "threadDown";
            thread.Start();
            #endregion
        }
        #region 更新企业显示数据
        /// <summary>
        /// With isInit, a missing company record shows a prompt and goes to company information.
        /// Otherwise it shows the user-management menu only for the "admin" user
        /// (case-insensitive), hides all pages and returns to home. Without isInit it only updates
        /// the welcome text.
        /// </summary>
        public void UpdateData(bool isInit = true)
        {
            if (isInit)
            {
                Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
                if (com != null)
                {
                    label_welcome.Text = string.Format("欢迎使用华岳软件，登录用户：{0}", com.v402);
                }
                else
                {
                    MessageBox.Show("请先填写企业信息！");
                    ClickMenuItem("企业信息");
                    return;
                }
                panel11.Visible = CompanyInformation.Model.Instance.loginuser.UserBh.ToLower() == "admin";
                foreach (Control item in panel_content.Controls)
                {
                    if (item.Visible)
                    {
                        item.Visible = false;
                    }
                }
                shouYe1.Visible = true;
                ClickMenuItem("首页");
            }
            else
            {
                Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
                if (com != null)
                {
                    label_welcome.Text = string.Format("欢迎使用华岳软件，登录用户：{0}", com.v402);
                }
            }
        }
        #endregion

        /// <summary>
        /// Every time the form becomes visible, redraw is turned on and the view resets to home
        /// through UpdateData(true).
        /// </summary>
        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                RefreshYourCtrl();
                UpdateData(true);
            }
        }

        #region 两个方法
        /// <summary>
        /// Draws a dimming overlay: it copies the form's screen area into a bitmap, fills it with
        /// gray at alpha 200 of 255, and shows it in pictureBox3 stretched over the whole form and
        /// brought to the front. EndBlackWindow only hides it.
        /// </summary>
        public void BlackWindow()
        {
            Graphics g = this.CreateGraphics();
            Bitmap myImage = new Bitmap(this.Width, this.Height, g);
            Graphics g1 = Graphics.FromImage(myImage);
            Point p = new Point(0, 0);
            p = this.PointToScreen(p);
            g1.CopyFromScreen(p, new Point(0, 0), myImage.Size, CopyPixelOperation.SourceCopy);
            SolidBrush m_Brush = new SolidBrush(Color.FromArgb(200, Color.FromArgb(99, 97, 102)));
            g1.FillRectangle(m_Brush, 0, 0, myImage.Width, myImage.Height);
            pictureBox3.Image = myImage;
            pictureBox3.Visible = true;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Width = this.Width;
            pictureBox3.Height = this.Height;
            pictureBox3.Parent = this;
            pictureBox3.BringToFront();
        }
        public void EndBlackWindow()
        {
            pictureBox3.Visible = false;
        }
        #endregion

        private void label_welcome_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a page hidden. The menu code makes it visible when it is chosen.
        /// </summary>
        public void AddContentControl(Control con)
        {
            con.Visible = false;
            panel_content.Controls.Add(con);
        }

        /// <summary>
        /// Switches the left panel between the 60-pixel collapsed width and the 200-pixel full
        /// width, and swaps the arrow and logo images to match.
        /// </summary>
        private void panel_dock_Click(object sender, EventArgs e)
        {
            if (panel_left.Width == 60)
            {
                panel_left.Width = 200;
                panel_dock.BackgroundImage = Properties.Resources.首页箭头朝左;
                label2.Image = AppUI.Properties.Resources.logo;
            }
            else
            {
                panel_left.Width = 60;
                panel_dock.BackgroundImage = AppUI.Properties.Resources.首页箭头朝右;
                label2.Image = AppUI.Properties.Resources.收起logo;
            }
        }

        /// <summary>
        /// Keeps MaximumSize equal to the current screen's working area while maximized, for
        /// example after the window moves to another monitor. It then turns redraw on and repaints.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                if (this.MaximumSize != new Size(Screen.FromControl(this).WorkingArea.Width, Screen.FromControl(this).WorkingArea.Height))
                {
                    this.MaximumSize = new Size(Screen.FromControl(this).WorkingArea.Width, Screen.FromControl(this).WorkingArea.Height);
                }
            }
            this.RefreshYourCtrl();
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base Form release the window.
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
        /// Builds the layout. Within each menu panel the header is added last, and top docking
        /// stacks later-added controls higher, so the header ends up at Top 0 above its sub-items.
        /// Init_SubMenu and ClickMenuItem depend on this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_menu = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.bbh = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button_xitongshezhi = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button_lishishuju = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button24 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button_zhuantitaizhang = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button23 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button_niandushenbao = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button_qiyexinxi_2 = new System.Windows.Forms.Button();
            this.button_qiyexinxi_1 = new System.Windows.Forms.Button();
            this.button_qiyexinxi = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_shouye = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_content = new System.Windows.Forms.Panel();
            this.shouYe1 = new AppUI.V2018.ShouYe();
            this.panel_nexttop = new System.Windows.Forms.Panel();
            this.button_daohang_shouye = new System.Windows.Forms.Button();
            this.panel_dock = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_welcome = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button_min = new System.Windows.Forms.Button();
            this.button_max = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.button_yonghuzhongxin = new System.Windows.Forms.Button();
            this.button_shuiyuntongzhi = new System.Windows.Forms.Button();
            this.button_wodetiwen = new System.Windows.Forms.Button();
            this.button_changjianwenti = new System.Windows.Forms.Button();
            this.button_kefu = new System.Windows.Forms.Button();
            this.button_yuanchengxiezhu = new System.Windows.Forms.Button();
            this.button_faguiku = new System.Windows.Forms.Button();
            this.button_shuishouyouhui = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel_left.SuspendLayout();
            this.panel_menu.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_right.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.panel_nexttop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();

            this.panel_left.Controls.Add(this.panel_menu);
            this.panel_left.Controls.Add(this.panel1);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(200, 744);
            this.panel_left.TabIndex = 0;

            this.panel_menu.BackColor = System.Drawing.Color.FromArgb(110, 119, 114);
            this.panel_menu.Controls.Add(this.panel10);
            this.panel_menu.Controls.Add(this.panel11);
            this.panel_menu.Controls.Add(this.panel9);
            this.panel_menu.Controls.Add(this.panel8);
            this.panel_menu.Controls.Add(this.panel7);
            this.panel_menu.Controls.Add(this.panel6);
            this.panel_menu.Controls.Add(this.panel4);
            this.panel_menu.Controls.Add(this.panel3);
            this.panel_menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_menu.Location = new System.Drawing.Point(0, 56);
            this.panel_menu.Name = "panel_menu";
            this.panel_menu.Padding = new System.Windows.Forms.Padding(1);
            this.panel_menu.Size = new System.Drawing.Size(200, 688);
            this.panel_menu.TabIndex = 1;

            this.panel10.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.panel10.Controls.Add(this.bbh);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(1, 302);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.panel10.Size = new System.Drawing.Size(198, 385);
            this.panel10.TabIndex = 6;

            this.bbh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bbh.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.bbh.ForeColor = System.Drawing.Color.White;
            this.bbh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bbh.Location = new System.Drawing.Point(2, 358);
            this.bbh.Name = "bbh";
            this.bbh.Size = new System.Drawing.Size(194, 25);
            this.bbh.TabIndex = 0;
            this.bbh.Text = "版本号：2.0.0.0";
            this.bbh.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.panel11.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel11.Controls.Add(this.button1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(1, 259);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel11.Size = new System.Drawing.Size(198, 43);
            this.panel11.TabIndex = 7;
            this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button1.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = AppUI.Properties.Resources.历史数据;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(1, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(196, 41);
            this.button1.TabIndex = 0;
            this.button1.Text = "      用户管理                ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel9.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel9.Controls.Add(this.button_xitongshezhi);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(1, 216);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel9.Size = new System.Drawing.Size(198, 43);
            this.panel9.TabIndex = 5;
            this.panel9.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button_xitongshezhi.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_xitongshezhi.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_xitongshezhi.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_xitongshezhi.FlatAppearance.BorderSize = 0;
            this.button_xitongshezhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_xitongshezhi.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_xitongshezhi.ForeColor = System.Drawing.Color.White;
            this.button_xitongshezhi.Image = AppUI.Properties.Resources.系统设置;
            this.button_xitongshezhi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_xitongshezhi.Location = new System.Drawing.Point(1, 0);
            this.button_xitongshezhi.Margin = new System.Windows.Forms.Padding(0);
            this.button_xitongshezhi.Name = "button_xitongshezhi";
            this.button_xitongshezhi.Size = new System.Drawing.Size(196, 41);
            this.button_xitongshezhi.TabIndex = 0;
            this.button_xitongshezhi.Text = "      系统设置                ";
            this.button_xitongshezhi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_xitongshezhi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_xitongshezhi.UseVisualStyleBackColor = false;
            this.button_xitongshezhi.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel8.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel8.Controls.Add(this.button_lishishuju);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(1, 173);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel8.Size = new System.Drawing.Size(198, 43);
            this.panel8.TabIndex = 4;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button_lishishuju.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_lishishuju.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_lishishuju.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_lishishuju.FlatAppearance.BorderSize = 0;
            this.button_lishishuju.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_lishishuju.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_lishishuju.ForeColor = System.Drawing.Color.White;
            this.button_lishishuju.Image = AppUI.Properties.Resources.历史数据;
            this.button_lishishuju.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_lishishuju.Location = new System.Drawing.Point(1, 0);
            this.button_lishishuju.Margin = new System.Windows.Forms.Padding(0);
            this.button_lishishuju.Name = "button_lishishuju";
            this.button_lishishuju.Size = new System.Drawing.Size(196, 41);
            this.button_lishishuju.TabIndex = 0;
            this.button_lishishuju.Text = "      历史数据                ";
            this.button_lishishuju.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_lishishuju.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_lishishuju.UseVisualStyleBackColor = false;
            this.button_lishishuju.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel7.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel7.Controls.Add(this.button24);
            this.panel7.Controls.Add(this.button26);
            this.panel7.Controls.Add(this.button27);
            this.panel7.Controls.Add(this.button28);
            this.panel7.Controls.Add(this.button_zhuantitaizhang);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(1, 130);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel7.Size = new System.Drawing.Size(198, 43);
            this.panel7.TabIndex = 3;
            this.panel7.Visible = false;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button24.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button24.Dock = System.Windows.Forms.DockStyle.Top;
            this.button24.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button24.ForeColor = System.Drawing.Color.White;
            this.button24.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button24.Location = new System.Drawing.Point(1, 164);
            this.button24.Margin = new System.Windows.Forms.Padding(0);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(196, 41);
            this.button24.TabIndex = 5;
            this.button24.Text = "   投资收益      ";
            this.button24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Visible = false;

            this.button26.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button26.Dock = System.Windows.Forms.DockStyle.Top;
            this.button26.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button26.FlatAppearance.BorderSize = 0;
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button26.ForeColor = System.Drawing.Color.White;
            this.button26.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button26.Location = new System.Drawing.Point(1, 123);
            this.button26.Margin = new System.Windows.Forms.Padding(0);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(196, 41);
            this.button26.TabIndex = 3;
            this.button26.Text = "   利息支出      ";
            this.button26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Visible = false;

            this.button27.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button27.Dock = System.Windows.Forms.DockStyle.Top;
            this.button27.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button27.FlatAppearance.BorderSize = 0;
            this.button27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button27.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button27.ForeColor = System.Drawing.Color.White;
            this.button27.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button27.Location = new System.Drawing.Point(1, 82);
            this.button27.Margin = new System.Windows.Forms.Padding(0);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(196, 41);
            this.button27.TabIndex = 2;
            this.button27.Text = "   跨期扣除项目";
            this.button27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Visible = false;

            this.button28.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button28.Dock = System.Windows.Forms.DockStyle.Top;
            this.button28.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button28.FlatAppearance.BorderSize = 0;
            this.button28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button28.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button28.ForeColor = System.Drawing.Color.White;
            this.button28.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button28.Location = new System.Drawing.Point(1, 41);
            this.button28.Margin = new System.Windows.Forms.Padding(0);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(196, 41);
            this.button28.TabIndex = 1;
            this.button28.Text = "   固定资产折旧";
            this.button28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Visible = false;

            this.button_zhuantitaizhang.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_zhuantitaizhang.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_zhuantitaizhang.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_zhuantitaizhang.FlatAppearance.BorderSize = 0;
            this.button_zhuantitaizhang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_zhuantitaizhang.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_zhuantitaizhang.ForeColor = System.Drawing.Color.White;
            this.button_zhuantitaizhang.Image = AppUI.Properties.Resources.专题台账;
            this.button_zhuantitaizhang.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_zhuantitaizhang.Location = new System.Drawing.Point(1, 0);
            this.button_zhuantitaizhang.Margin = new System.Windows.Forms.Padding(0);
            this.button_zhuantitaizhang.Name = "button_zhuantitaizhang";
            this.button_zhuantitaizhang.Size = new System.Drawing.Size(196, 41);
            this.button_zhuantitaizhang.TabIndex = 0;
            this.button_zhuantitaizhang.Text = "      专题台账              >";
            this.button_zhuantitaizhang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_zhuantitaizhang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_zhuantitaizhang.UseVisualStyleBackColor = false;
            this.button_zhuantitaizhang.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel6.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel6.Controls.Add(this.button23);
            this.panel6.Controls.Add(this.button22);
            this.panel6.Controls.Add(this.button21);
            this.panel6.Controls.Add(this.button18);
            this.panel6.Controls.Add(this.button19);
            this.panel6.Controls.Add(this.button_niandushenbao);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(1, 87);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel6.Size = new System.Drawing.Size(198, 43);
            this.panel6.TabIndex = 2;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button23.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button23.Dock = System.Windows.Forms.DockStyle.Top;
            this.button23.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button23.FlatAppearance.BorderSize = 0;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button23.ForeColor = System.Drawing.Color.White;
            this.button23.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button23.Location = new System.Drawing.Point(1, 205);
            this.button23.Margin = new System.Windows.Forms.Padding(0);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(196, 41);
            this.button23.TabIndex = 5;
            this.button23.Text = "   一键申报     ";
            this.button23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Visible = false;

            this.button22.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button22.Dock = System.Windows.Forms.DockStyle.Top;
            this.button22.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button22.ForeColor = System.Drawing.Color.White;
            this.button22.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button22.Location = new System.Drawing.Point(1, 164);
            this.button22.Margin = new System.Windows.Forms.Padding(0);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(196, 41);
            this.button22.TabIndex = 4;
            this.button22.Text = "   报表查验     ";
            this.button22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Visible = false;

            this.button21.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button21.Dock = System.Windows.Forms.DockStyle.Top;
            this.button21.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button21.ForeColor = System.Drawing.Color.White;
            this.button21.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button21.Location = new System.Drawing.Point(1, 123);
            this.button21.Margin = new System.Windows.Forms.Padding(0);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(196, 41);
            this.button21.TabIndex = 3;
            this.button21.Text = "   数据采集     ";
            this.button21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Visible = false;

            this.button18.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button18.Dock = System.Windows.Forms.DockStyle.Top;
            this.button18.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button18.FlatAppearance.BorderSize = 0;
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button18.ForeColor = System.Drawing.Color.White;
            this.button18.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button18.Location = new System.Drawing.Point(1, 82);
            this.button18.Margin = new System.Windows.Forms.Padding(0);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(196, 41);
            this.button18.TabIndex = 2;
            this.button18.Text = "   业务选填     ";
            this.button18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Visible = false;

            this.button19.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button19.Dock = System.Windows.Forms.DockStyle.Top;
            this.button19.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button19.FlatAppearance.BorderSize = 0;
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button19.ForeColor = System.Drawing.Color.White;
            this.button19.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button19.Location = new System.Drawing.Point(1, 41);
            this.button19.Margin = new System.Windows.Forms.Padding(0);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(196, 41);
            this.button19.TabIndex = 1;
            this.button19.Text = "   涉税信息     ";
            this.button19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Visible = false;

            this.button_niandushenbao.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_niandushenbao.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_niandushenbao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_niandushenbao.FlatAppearance.BorderSize = 0;
            this.button_niandushenbao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_niandushenbao.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_niandushenbao.ForeColor = System.Drawing.Color.White;
            this.button_niandushenbao.Image = AppUI.Properties.Resources.年度申报;
            this.button_niandushenbao.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_niandushenbao.Location = new System.Drawing.Point(1, 0);
            this.button_niandushenbao.Margin = new System.Windows.Forms.Padding(0);
            this.button_niandushenbao.Name = "button_niandushenbao";
            this.button_niandushenbao.Size = new System.Drawing.Size(196, 41);
            this.button_niandushenbao.TabIndex = 0;
            this.button_niandushenbao.Text = "      年度申报              >";
            this.button_niandushenbao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_niandushenbao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_niandushenbao.UseVisualStyleBackColor = false;
            this.button_niandushenbao.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel4.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel4.Controls.Add(this.button_qiyexinxi_2);
            this.panel4.Controls.Add(this.button_qiyexinxi_1);
            this.panel4.Controls.Add(this.button_qiyexinxi);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 44);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel4.Size = new System.Drawing.Size(198, 43);
            this.panel4.TabIndex = 1;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button_qiyexinxi_2.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_qiyexinxi_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_qiyexinxi_2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_qiyexinxi_2.FlatAppearance.BorderSize = 0;
            this.button_qiyexinxi_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_qiyexinxi_2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button_qiyexinxi_2.ForeColor = System.Drawing.Color.White;
            this.button_qiyexinxi_2.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button_qiyexinxi_2.Location = new System.Drawing.Point(1, 82);
            this.button_qiyexinxi_2.Margin = new System.Windows.Forms.Padding(0);
            this.button_qiyexinxi_2.Name = "button_qiyexinxi_2";
            this.button_qiyexinxi_2.Size = new System.Drawing.Size(196, 41);
            this.button_qiyexinxi_2.TabIndex = 2;
            this.button_qiyexinxi_2.Text = "   企业主要股东";
            this.button_qiyexinxi_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_qiyexinxi_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_qiyexinxi_2.UseVisualStyleBackColor = false;
            this.button_qiyexinxi_2.Visible = false;

            this.button_qiyexinxi_1.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_qiyexinxi_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_qiyexinxi_1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_qiyexinxi_1.FlatAppearance.BorderSize = 0;
            this.button_qiyexinxi_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_qiyexinxi_1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button_qiyexinxi_1.ForeColor = System.Drawing.Color.White;
            this.button_qiyexinxi_1.Image = AppUI.Properties.Resources.二级菜单圆;
            this.button_qiyexinxi_1.Location = new System.Drawing.Point(1, 41);
            this.button_qiyexinxi_1.Margin = new System.Windows.Forms.Padding(0);
            this.button_qiyexinxi_1.Name = "button_qiyexinxi_1";
            this.button_qiyexinxi_1.Size = new System.Drawing.Size(196, 41);
            this.button_qiyexinxi_1.TabIndex = 1;
            this.button_qiyexinxi_1.Text = "   企业信息      ";
            this.button_qiyexinxi_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_qiyexinxi_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_qiyexinxi_1.UseVisualStyleBackColor = false;
            this.button_qiyexinxi_1.Visible = false;

            this.button_qiyexinxi.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_qiyexinxi.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_qiyexinxi.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_qiyexinxi.FlatAppearance.BorderSize = 0;
            this.button_qiyexinxi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_qiyexinxi.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_qiyexinxi.ForeColor = System.Drawing.Color.White;
            this.button_qiyexinxi.Image = AppUI.Properties.Resources.企业信息;
            this.button_qiyexinxi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_qiyexinxi.Location = new System.Drawing.Point(1, 0);
            this.button_qiyexinxi.Margin = new System.Windows.Forms.Padding(0);
            this.button_qiyexinxi.Name = "button_qiyexinxi";
            this.button_qiyexinxi.Size = new System.Drawing.Size(196, 41);
            this.button_qiyexinxi.TabIndex = 0;
            this.button_qiyexinxi.Text = "      企业信息              >";
            this.button_qiyexinxi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_qiyexinxi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_qiyexinxi.UseVisualStyleBackColor = false;
            this.button_qiyexinxi.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel3.BackColor = System.Drawing.Color.FromArgb(107, 121, 158);
            this.panel3.Controls.Add(this.button_shouye);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.panel3.Size = new System.Drawing.Size(198, 43);
            this.panel3.TabIndex = 0;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);

            this.button_shouye.BackColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_shouye.BackgroundImage = AppUI.Properties.Resources.选中条橙;
            this.button_shouye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_shouye.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(130, 143, 175);
            this.button_shouye.FlatAppearance.BorderSize = 0;
            this.button_shouye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_shouye.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_shouye.ForeColor = System.Drawing.Color.White;
            this.button_shouye.Image = AppUI.Properties.Resources.首页;
            this.button_shouye.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_shouye.Location = new System.Drawing.Point(1, 0);
            this.button_shouye.Margin = new System.Windows.Forms.Padding(0);
            this.button_shouye.Name = "button_shouye";
            this.button_shouye.Size = new System.Drawing.Size(196, 41);
            this.button_shouye.TabIndex = 0;
            this.button_shouye.Text = "      首页                    ";
            this.button_shouye.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_shouye.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_shouye.UseVisualStyleBackColor = false;
            this.button_shouye.Click += new System.EventHandler(this.MainMenu_Click);

            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 56);
            this.panel1.TabIndex = 0;

            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Image = AppUI.Properties.Resources.logo;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 56);
            this.label2.TabIndex = 1;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 56);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;

            this.panel_right.BackColor = System.Drawing.Color.FromArgb(227, 229, 236);
            this.panel_right.Controls.Add(this.panel_content);
            this.panel_right.Controls.Add(this.panel_nexttop);
            this.panel_right.Controls.Add(this.panel_dock);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(0, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.panel_right.Size = new System.Drawing.Size(1166, 688);
            this.panel_right.TabIndex = 1;

            this.panel_content.AutoScroll = true;
            this.panel_content.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel_content.Controls.Add(this.shouYe1);
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.Location = new System.Drawing.Point(12, 36);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(1149, 647);
            this.panel_content.TabIndex = 2;

            this.shouYe1.BackColor = System.Drawing.Color.White;
            this.shouYe1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shouYe1.Location = new System.Drawing.Point(0, 0);
            this.shouYe1.Name = "shouYe1";
            this.shouYe1.Size = new System.Drawing.Size(1149, 647);
            this.shouYe1.TabIndex = 0;

            this.panel_nexttop.BackColor = System.Drawing.Color.FromArgb(227, 229, 236);
            this.panel_nexttop.Controls.Add(this.button_daohang_shouye);
            this.panel_nexttop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_nexttop.Location = new System.Drawing.Point(12, 0);
            this.panel_nexttop.Margin = new System.Windows.Forms.Padding(0);
            this.panel_nexttop.Name = "panel_nexttop";
            this.panel_nexttop.Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.panel_nexttop.Size = new System.Drawing.Size(1149, 36);
            this.panel_nexttop.TabIndex = 1;

            this.button_daohang_shouye.BackColor = System.Drawing.Color.Transparent;
            this.button_daohang_shouye.BackgroundImage = AppUI.Properties.Resources.首页俩字选中后;
            this.button_daohang_shouye.FlatAppearance.BorderSize = 0;
            this.button_daohang_shouye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_daohang_shouye.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_daohang_shouye.ForeColor = System.Drawing.Color.FromArgb(95, 147, 255);
            this.button_daohang_shouye.Location = new System.Drawing.Point(-1, 4);
            this.button_daohang_shouye.Name = "button_daohang_shouye";
            this.button_daohang_shouye.Size = new System.Drawing.Size(50, 32);
            this.button_daohang_shouye.TabIndex = 0;
            this.button_daohang_shouye.Text = "首页";
            this.button_daohang_shouye.UseVisualStyleBackColor = false;
            this.button_daohang_shouye.Click += new System.EventHandler(this.DaoHangItemSelect_Click);

            this.panel_dock.BackgroundImage = AppUI.Properties.Resources.首页箭头朝左;
            this.panel_dock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_dock.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_dock.Location = new System.Drawing.Point(0, 0);
            this.panel_dock.Name = "panel_dock";
            this.panel_dock.Size = new System.Drawing.Size(12, 683);
            this.panel_dock.TabIndex = 1;
            this.panel_dock.Click += new System.EventHandler(this.panel_dock_Click);

            this.panel2.Controls.Add(this.panel_right);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(200, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1166, 688);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);

            this.panel_top.BackgroundImage = AppUI.Properties.Resources.顶部栏背景;
            this.panel_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_top.Controls.Add(this.label_welcome);
            this.panel_top.Controls.Add(this.panel5);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(200, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.panel_top.Size = new System.Drawing.Size(1166, 56);
            this.panel_top.TabIndex = 0;
            this.panel_top.DoubleClick += new System.EventHandler(this.button_max_Click);
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelFormTop_MouseMove);

            this.label_welcome.BackColor = System.Drawing.Color.Transparent;
            this.label_welcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_welcome.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_welcome.ForeColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.label_welcome.Location = new System.Drawing.Point(15, 0);
            this.label_welcome.Name = "label_welcome";
            this.label_welcome.Size = new System.Drawing.Size(561, 56);
            this.label_welcome.TabIndex = 1;
            this.label_welcome.Text = "欢迎使用华岳软件，登录用户：河北省某某某有限公司。";
            this.label_welcome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_welcome.Click += new System.EventHandler(this.label_welcome_Click);
            this.label_welcome.DoubleClick += new System.EventHandler(this.button_max_Click);
            this.label_welcome.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelFormTop_MouseMove);

            this.panel5.BackgroundImage = AppUI.Properties.Resources.顶部栏背景;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.button_min);
            this.panel5.Controls.Add(this.button_max);
            this.panel5.Controls.Add(this.button_close);
            this.panel5.Controls.Add(this.button_yonghuzhongxin);
            this.panel5.Controls.Add(this.button_shuiyuntongzhi);
            this.panel5.Controls.Add(this.button_wodetiwen);
            this.panel5.Controls.Add(this.button_changjianwenti);
            this.panel5.Controls.Add(this.button_kefu);
            this.panel5.Controls.Add(this.button_yuanchengxiezhu);
            this.panel5.Controls.Add(this.button_faguiku);
            this.panel5.Controls.Add(this.button_shuishouyouhui);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(576, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(590, 56);
            this.panel5.TabIndex = 0;
            this.panel5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelFormTop_MouseMove);

            this.button_min.BackColor = System.Drawing.Color.Transparent;
            this.button_min.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_min.FlatAppearance.BorderSize = 0;
            this.button_min.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_min.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_min.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_min.Image = AppUI.Properties.Resources.最小化;
            this.button_min.Location = new System.Drawing.Point(527, 0);
            this.button_min.Name = "button_min";
            this.button_min.Size = new System.Drawing.Size(20, 20);
            this.button_min.TabIndex = 10;
            this.button_min.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_min.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_min.UseVisualStyleBackColor = false;
            this.button_min.Click += new System.EventHandler(this.button_min_Click);

            this.button_max.BackColor = System.Drawing.Color.Transparent;
            this.button_max.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_max.FlatAppearance.BorderSize = 0;
            this.button_max.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_max.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_max.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_max.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_max.Image = AppUI.Properties.Resources.大窗;
            this.button_max.Location = new System.Drawing.Point(548, 0);
            this.button_max.Name = "button_max";
            this.button_max.Size = new System.Drawing.Size(20, 20);
            this.button_max.TabIndex = 9;
            this.button_max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_max.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_max.UseVisualStyleBackColor = false;
            this.button_max.Click += new System.EventHandler(this.button_max_Click);

            this.button_close.BackColor = System.Drawing.Color.Transparent;
            this.button_close.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_close.FlatAppearance.BorderSize = 0;
            this.button_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_close.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_close.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_close.Image = AppUI.Properties.Resources.页面关闭;
            this.button_close.Location = new System.Drawing.Point(568, 0);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(20, 20);
            this.button_close.TabIndex = 8;
            this.button_close.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);

            this.button_yonghuzhongxin.BackColor = System.Drawing.Color.Transparent;
            this.button_yonghuzhongxin.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_yonghuzhongxin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_yonghuzhongxin.FlatAppearance.BorderSize = 0;
            this.button_yonghuzhongxin.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_yonghuzhongxin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_yonghuzhongxin.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_yonghuzhongxin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_yonghuzhongxin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_yonghuzhongxin.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_yonghuzhongxin.Image = AppUI.Properties.Resources.用户中心;
            this.button_yonghuzhongxin.Location = new System.Drawing.Point(455, 0);
            this.button_yonghuzhongxin.Name = "button_yonghuzhongxin";
            this.button_yonghuzhongxin.Size = new System.Drawing.Size(65, 56);
            this.button_yonghuzhongxin.TabIndex = 7;
            this.button_yonghuzhongxin.Text = "用户中心";
            this.button_yonghuzhongxin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_yonghuzhongxin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_yonghuzhongxin.UseVisualStyleBackColor = false;
            this.button_yonghuzhongxin.Click += new System.EventHandler(this.button_yonghuzhongxin_Click);

            this.button_shuiyuntongzhi.BackColor = System.Drawing.Color.Transparent;
            this.button_shuiyuntongzhi.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_shuiyuntongzhi.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_shuiyuntongzhi.FlatAppearance.BorderSize = 0;
            this.button_shuiyuntongzhi.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_shuiyuntongzhi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_shuiyuntongzhi.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_shuiyuntongzhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_shuiyuntongzhi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_shuiyuntongzhi.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_shuiyuntongzhi.Image = AppUI.Properties.Resources.税云通知;
            this.button_shuiyuntongzhi.Location = new System.Drawing.Point(390, 0);
            this.button_shuiyuntongzhi.Name = "button_shuiyuntongzhi";
            this.button_shuiyuntongzhi.Size = new System.Drawing.Size(65, 56);
            this.button_shuiyuntongzhi.TabIndex = 6;
            this.button_shuiyuntongzhi.Text = "税云通知";
            this.button_shuiyuntongzhi.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_shuiyuntongzhi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_shuiyuntongzhi.UseVisualStyleBackColor = false;
            this.button_shuiyuntongzhi.Click += new System.EventHandler(this.button_shuiyuntongzhi_Click);

            this.button_wodetiwen.BackColor = System.Drawing.Color.Transparent;
            this.button_wodetiwen.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_wodetiwen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_wodetiwen.FlatAppearance.BorderSize = 0;
            this.button_wodetiwen.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_wodetiwen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_wodetiwen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_wodetiwen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_wodetiwen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_wodetiwen.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_wodetiwen.Image = AppUI.Properties.Resources.我要提问;
            this.button_wodetiwen.Location = new System.Drawing.Point(325, 0);
            this.button_wodetiwen.Name = "button_wodetiwen";
            this.button_wodetiwen.Size = new System.Drawing.Size(65, 56);
            this.button_wodetiwen.TabIndex = 5;
            this.button_wodetiwen.Tag = "http://www.taxhelp.example/index.php/Service/Teltelor/totiwen/user_id/";
            this.button_wodetiwen.Text = "我要提问";
            this.button_wodetiwen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_wodetiwen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_wodetiwen.UseVisualStyleBackColor = false;
            this.button_wodetiwen.Click += new System.EventHandler(this.button_faguiku_Click);

            this.button_changjianwenti.BackColor = System.Drawing.Color.Transparent;
            this.button_changjianwenti.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_changjianwenti.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_changjianwenti.FlatAppearance.BorderSize = 0;
            this.button_changjianwenti.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_changjianwenti.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_changjianwenti.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_changjianwenti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_changjianwenti.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_changjianwenti.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_changjianwenti.Image = AppUI.Properties.Resources.常见问题;
            this.button_changjianwenti.Location = new System.Drawing.Point(260, 0);
            this.button_changjianwenti.Name = "button_changjianwenti";
            this.button_changjianwenti.Size = new System.Drawing.Size(65, 56);
            this.button_changjianwenti.TabIndex = 4;
            this.button_changjianwenti.Tag = "http://www.taxhelp.example/Public/qs_cjwt.htm";
            this.button_changjianwenti.Text = "常见问题";
            this.button_changjianwenti.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_changjianwenti.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_changjianwenti.UseVisualStyleBackColor = false;
            this.button_changjianwenti.Click += new System.EventHandler(this.button_faguiku_Click);

            this.button_kefu.BackColor = System.Drawing.Color.Transparent;
            this.button_kefu.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_kefu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_kefu.FlatAppearance.BorderSize = 0;
            this.button_kefu.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_kefu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_kefu.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_kefu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_kefu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_kefu.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_kefu.Image = AppUI.Properties.Resources.客服1;
            this.button_kefu.Location = new System.Drawing.Point(195, 0);
            this.button_kefu.Name = "button_kefu";
            this.button_kefu.Size = new System.Drawing.Size(65, 56);
            this.button_kefu.TabIndex = 3;
            this.button_kefu.Text = "客服";
            this.button_kefu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_kefu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_kefu.UseVisualStyleBackColor = false;
            this.button_kefu.Click += new System.EventHandler(this.button_kefu_Click);

            this.button_yuanchengxiezhu.BackColor = System.Drawing.Color.Transparent;
            this.button_yuanchengxiezhu.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_yuanchengxiezhu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_yuanchengxiezhu.FlatAppearance.BorderSize = 0;
            this.button_yuanchengxiezhu.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_yuanchengxiezhu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_yuanchengxiezhu.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_yuanchengxiezhu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_yuanchengxiezhu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_yuanchengxiezhu.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_yuanchengxiezhu.Image = AppUI.Properties.Resources.远程协助;
            this.button_yuanchengxiezhu.Location = new System.Drawing.Point(130, 0);
            this.button_yuanchengxiezhu.Name = "button_yuanchengxiezhu";
            this.button_yuanchengxiezhu.Size = new System.Drawing.Size(65, 56);
            this.button_yuanchengxiezhu.TabIndex = 2;
            this.button_yuanchengxiezhu.Text = "远程协助";
            this.button_yuanchengxiezhu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_yuanchengxiezhu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_yuanchengxiezhu.UseVisualStyleBackColor = false;
            this.button_yuanchengxiezhu.Click += new System.EventHandler(this.button_yuanchengxiezhu_Click);

            this.button_faguiku.BackColor = System.Drawing.Color.Transparent;
            this.button_faguiku.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_faguiku.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_faguiku.FlatAppearance.BorderSize = 0;
            this.button_faguiku.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_faguiku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_faguiku.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_faguiku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_faguiku.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_faguiku.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_faguiku.Image = AppUI.Properties.Resources.法规库;
            this.button_faguiku.Location = new System.Drawing.Point(65, 0);
            this.button_faguiku.Name = "button_faguiku";
            this.button_faguiku.Size = new System.Drawing.Size(65, 56);
            this.button_faguiku.TabIndex = 1;
            this.button_faguiku.Tag = "http://www.taxhelp.example/index.php/Service/Fagui/index";
            this.button_faguiku.Text = "法规库";
            this.button_faguiku.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_faguiku.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_faguiku.UseVisualStyleBackColor = false;
            this.button_faguiku.Click += new System.EventHandler(this.button_faguiku_Click);

            this.button_shuishouyouhui.BackColor = System.Drawing.Color.Transparent;
            this.button_shuishouyouhui.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_shuishouyouhui.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(242, 245, 248);
            this.button_shuishouyouhui.FlatAppearance.BorderSize = 0;
            this.button_shuishouyouhui.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_shuishouyouhui.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_shuishouyouhui.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.button_shuishouyouhui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_shuishouyouhui.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button_shuishouyouhui.ForeColor = System.Drawing.Color.FromArgb(112, 122, 134);
            this.button_shuishouyouhui.Image = AppUI.Properties.Resources.税收优惠;
            this.button_shuishouyouhui.Location = new System.Drawing.Point(0, 0);
            this.button_shuishouyouhui.Name = "button_shuishouyouhui";
            this.button_shuishouyouhui.Size = new System.Drawing.Size(65, 56);
            this.button_shuishouyouhui.TabIndex = 0;
            this.button_shuishouyouhui.Tag = "http://taxhelp.example/index.php/Home/Fagui/newssyh";
            this.button_shuishouyouhui.Text = "税收优惠";
            this.button_shuishouyouhui.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_shuishouyouhui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_shuishouyouhui.UseVisualStyleBackColor = false;
            this.button_shuishouyouhui.Click += new System.EventHandler(this.button_shuishouyouhui_Click);

            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 50);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 744);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.pictureBox3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "华岳企税汇缴系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.MainForm_VisibleChanged);
            this.panel_left.ResumeLayout(false);
            this.panel_menu.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_right.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.panel_nexttop.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Left column. Its width switches between 200 and 60 in panel_dock_Click.
        /// </summary>
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        /// <summary>
        /// Holds every page control. The menu handlers show a page by hiding all the others.
        /// </summary>
        private System.Windows.Forms.Panel panel_content;
        /// <summary>
        /// The tab strip. It starts with only the home button, and AddDaoHangItem appends a panel
        /// for each open page.
        /// </summary>
        private System.Windows.Forms.Panel panel_nexttop;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel_menu;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_shouye;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button_qiyexinxi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_daohang_shouye;
        private System.Windows.Forms.Label label_welcome;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button_min;
        private System.Windows.Forms.Button button_max;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Button button_yonghuzhongxin;
        private System.Windows.Forms.Button button_shuiyuntongzhi;
        private System.Windows.Forms.Button button_wodetiwen;
        private System.Windows.Forms.Button button_changjianwenti;
        private System.Windows.Forms.Button button_kefu;
        private System.Windows.Forms.Button button_yuanchengxiezhu;
        private System.Windows.Forms.Button button_faguiku;
        private System.Windows.Forms.Button button_shuishouyouhui;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button button_xitongshezhi;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button_lishishuju;
        /// <summary>
        /// The special-ledger menu panel, which the layout sets to hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button_zhuantitaizhang;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Laid out in panel6, then removed from it by the constructor.
        /// </summary>
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button_niandushenbao;
        private System.Windows.Forms.Button button_qiyexinxi_2;
        private System.Windows.Forms.Button button_qiyexinxi_1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The home page. It is never removed, only hidden and shown again.
        /// </summary>
        private AppUI.V2018.ShouYe shouYe1;
        /// <summary>
        /// Version label. The constructor sets its text, and Init_SubMenu skips it when wiring
        /// clicks.
        /// </summary>
        private System.Windows.Forms.Label bbh;
        /// <summary>
        /// Overlay used by BlackWindow to dim the form behind modal dialogs.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel_dock;
        /// <summary>
        /// Menu panel for user management. UpdateData shows it only for the admin user.
        /// </summary>
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button button1;
        #endregion
    }
}
