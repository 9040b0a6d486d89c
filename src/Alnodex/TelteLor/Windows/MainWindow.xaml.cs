/*
 * Runs the application's main ribbon window: a modal login gate, a five-step workflow shown as
 * clickable step images, WinForms forms hosted in dock panels, and a tabbed embedded web browser.
 * Step images are drawn from StepFile.xml by CshImage and SetImage at load and again whenever a
 * step panel closes. Clicking a step image builds that step's form into the shared obj field and
 * docks it in mdiContainer, while the timer aTimer later hides the loading splash. The browser
 * tabs in tabLiuLanQi share the single address box txtHttpAddress, which the navigation, load and
 * tab events keep in step with the selected tab.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Ribbon;
using System.Windows.Controls;
using System.Threading;
using System.Timers;

namespace Alnodex.TelteLor.Windows
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : DXRibbonWindow
    {
        #region 构造函数
        public MainWindow()
        {
            InitializeComponent();
            // The startup splash is closed before the login dialog opens, so the two never show
            // together.
            DevExpress.Xpf.Core.DXSplashScreen.Close();
            DengLuWindow denglu = new DengLuWindow();
            // Only a true dialog result continues; false or null shuts the application down.
            if (denglu.ShowDialog() == true)
            {
                btnLogin.Content = "当前用户:" + denglu.userName;
                denglu.Close();
            }
            else
            {
                System.Windows.Application.Current.Shutdown();
                // Returning here skips the handler wiring and version text below, because the
                // application is already shutting down.
                return;
            }
            // The handler is attached to the Form instance obj holds at this moment; later
            // assignments to obj in imageStep1_MouseDown create new forms that do not carry it.
            obj.FormClosed += obj_FormClosed;

            //服务热线与版本号
            string exePath = AppDomain.CurrentDomain.BaseDirectory + "IncomeTax.exe";
            // GetVersionInfo reads IncomeTax.exe from the application base directory, so the
            // footer shows that file's version rather than this assembly's.
            System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(exePath);
            string version = versionInfo.FileVersion;
            // The hotline comes from the "Telephone" app setting; a missing key yields null, which
            // string concatenation turns into an empty string.
            btnBottom.Content = "服务热线：" + System.Configuration.ConfigurationSettings.AppSettings["Telephone"] + "  版本：" + version;
        }

        /// <summary>
        /// Holds the form of the most recently opened workflow step; imageStep1_MouseDown replaces
        /// it on each click before hosting it.
        /// </summary>
        private Form obj = new Form();

        /// <summary>
        /// Image file names are appended to this pack URI, so the files must be resources of the
        /// Alnodex.TelteLor.Windows assembly.
        /// </summary>
        private string path = "pack://application:,,,/Alnodex.TelteLor.Windows;component/Images/";

        /// <summary>
        /// Drives the one-shot hiding of the loading splash; no Interval is set, so the
        /// System.Timers default of 100 ms applies and Elapsed fires on a thread-pool thread.
        /// </summary>
        System.Timers.Timer aTimer = new System.Timers.Timer();
        #endregion 构造函数

        #region 事件
        private void obj_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void bNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a modal dialog; the ribbon is blocked until it closes.
            ErWeiMaWindow erWeiMa = new ErWeiMaWindow();
            erWeiMa.ShowDialog();
        }

        private void DXRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Embeds the history form in winFormHost, draws the step images, then starts a
            // background update check.
            try
            {
                //历史数据
                AppUI.Report.LsData lsData = new AppUI.Report.LsData();
                // The history button is routed to but_lssj_Click, which shows a fixed message
                // instead of loading data.
                lsData.but_lssj.Click += new EventHandler(but_lssj_Click);
                lsData.FormBorderStyle = FormBorderStyle.None;
                lsData.StartPosition = FormStartPosition.WindowsDefaultLocation;
                lsData.WindowState = FormWindowState.Normal;
                lsData.AutoScaleMode = AutoScaleMode.Inherit;
                lsData.BackgroundImageLayout = ImageLayout.Stretch;
                lsData.AutoScroll = true;
                lsData.Show();
                // Sizes the form 5 pixels smaller than dockShenBao in each direction; later
                // resizing is handled by dockLiShi_SizeChanged with a 2-pixel margin.
                lsData.Width = (int)dockShenBao.ActualWidth - 5;
                lsData.Height = (int)dockShenBao.ActualHeight - 5;
                winFormHost.Width = lsData.Width;
                winFormHost.Height = lsData.Height;
                // A WinForms form must not be top-level to be hosted as the Child of a
                // WindowsFormsHost, so TopLevel is cleared before the assignment.
                lsData.TopLevel = false;
                winFormHost.Child = lsData;
                CshImage();

                //自动更新
                Thread threadDown = new Thread(() =>
                {
                    AutoUpdate.FrmUpdate frmUpdate = new AutoUpdate.FrmUpdate();
                    if (frmUpdate.availableUpdate > 0)
                    {
                        frmUpdate.Visible = false;
                        frmUpdate.TopLevel = true;
                        frmUpdate.ShowDialog();
                    }
                });
                // As a background thread it does not keep the process alive after the main window
                // exits.
                threadDown.IsBackground = true;
                threadDown.Name = "threadDown";
                threadDown.Start();
            }
            catch (Exception ex)
            {
                // An exception carrying an inner exception is replaced by that inner exception;
                // otherwise the original is rethrown unchanged.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                throw;
            }
        }

        /// <summary>
        /// 按步骤文件初始化步骤图片
        /// </summary>
        private void CshImage()
        {
            // Reads the step file from the application base directory; a missing or malformed file
            // makes XmlReader.Create or ReadXml throw to the caller.
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "StepFile.xml";
            DataSet dataSet = new DataSet();
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            // DTDs are prohibited and no resolver is set, so the file cannot pull in external
            // entities while it is parsed.
            settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fileName, settings))
            {
                dataSet.ReadXml(reader);
            }
            // Only the first table is used, and every row must have Name and State columns; each
            // pair is passed to SetImage, which ignores values it does not recognise.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string name = row["Name"].ToString();
                string state = row["State"].ToString();
                SetImage(name, state);
            }
        }

        private void but_lssj_Click(object sender, EventArgs e)
        {
            // Stands in for the history feature: it shows a fixed message box and loads nothing.
            System.Windows.MessageBox.Show("联系我们,购买VIP版享受此服务。", "汇算助手");
        }

        /// <summary>
        /// Handles closing in four ways: the five step captions close their hosted form and record
        /// a step; the main workflow caption is kept open by reactivating it; the three reference
        /// captions dispose their host; the browser caption is only removed.
        /// </summary>
        private void dockLayoutManager_DockItemClosing(object sender, DevExpress.Xpf.Docking.Base.ItemCancelEventArgs e)
        {
            BLL.WebTool webTool = new BLL.WebTool();
            string caption = e.Item.Caption.ToString();
            // These panels were built by imageStep1_MouseDown, whose grid holds the breadcrumb at
            // index 0 and the WindowsFormsHost at index 1.
            if (caption == "数据采集" || caption == "报表查验" || caption == "业务选择" || caption == "历史数据" || caption == "基础信息")
            {
                DocumentPanel panel = e.Item as DocumentPanel;
                Grid grid = panel.Content as Grid;
                if (grid != null && grid.Children.Count > 0)
                {
                    // Index 1 is the host because the breadcrumb WrapPanel was added to the grid
                    // first.
                    WindowsFormsHost host = grid.Children[1] as WindowsFormsHost;
                    Form form = host.Child as Form;
                    form.Close();
                }
                mdiContainer.Remove(e.Item);
            }
            else if (caption == "汇算清缴")
            {
                // Returning here skips GetStep and the image refresh, so closing the main workflow
                // panel changes no step state.
                dockShenBao.IsActive = true;
                return;
            }

            // Maps the closed panel's caption to a step number from 1 to 5 for webTool.GetStep;
            // captions outside the list record nothing.
            switch (caption)
            {
                case "基础信息":
                    webTool.GetStep(1);
                    break;
                case "业务选择":
                    webTool.GetStep(2);
                    break;
                case "数据采集":
                    webTool.GetStep(3);
                    break;
                case "报表查验":
                    webTool.GetStep(4);
                    break;
                case "汇算清缴确认":
                    webTool.GetStep(5);
                    break;
                default:
                    break;
            }
            // The step file is re-read after GetStep, so the step images follow whatever state the
            // file now holds.
            CshImage();
            dockShenBao.IsActive = true;

            if (caption == "知识库" || caption == "法律法规" || caption == "专家解读")
            {
                // The panel is removed from the container first; BarButtonItem_ItemClick_1, _3 and
                // _7 add it back when reopened.
                mdiContainer.Remove(e.Item);
                DocumentPanel panel = e.Item as DocumentPanel;
                if (panel.Content != null)
                {
                    try
                    {
                        WindowsFormsHost host = panel.Content as WindowsFormsHost;
                        // When Content is the placeholder Image set in DockItemActivated, the
                        // as-cast yields null, Dispose throws, and the catch clears Content
                        // instead.
                        host.Dispose();
                    }
                    catch (Exception)
                    {
                        panel.Content = null;
                    }
                }
            }
            if (caption == "税务专用浏览器")
            {
                mdiContainer.Remove(e.Item);
            }
        }

        private void BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockShenBao.IsActive = true;
        }

        private void BarButtonItem_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // A closed reference panel has been removed from mdiContainer, so it is added back
            // before activation; the Contains check prevents adding it twice.
            if (!mdiContainer.Items.Contains(dockZhiShiKu))
            {
                mdiContainer.Items.Add(dockZhiShiKu);
            }
            dockZhiShiKu.IsActive = true;
        }

        private void BarButtonItem_ItemClick_2(object sender, ItemClickEventArgs e)
        {
            if (!mdiContainer.Items.Contains(dockLiShi))
            {
                mdiContainer.Items.Add(dockLiShi);
            }
            dockLiShi.IsActive = true;
        }

        private void BarButtonItem_ItemClick_3(object sender, ItemClickEventArgs e)
        {
            if (!mdiContainer.Items.Contains(dockFaLv))
            {
                mdiContainer.Items.Add(dockFaLv);
            }
            dockFaLv.IsActive = true;
        }

        /// <summary>
        /// 设置步骤图片状态 0:未进行 1:进行中 2:已完成
        /// </summary>
        private void SetImage(string name, string state)
        {
            // Selects the step image and the arrow leading to the next step; step "5" has no
            // outgoing arrow.
            ImageEdit stepImage;
            ImageEdit arrowImage;
            switch (name)
            {
                case "1":
                    stepImage = imageStep1;
                    arrowImage = imageSetp1ToStep2State;
                    break;
                case "2":
                    stepImage = imageStep2;
                    arrowImage = imageSetp2ToStep3State;
                    break;
                case "3":
                    stepImage = imageStep3;
                    arrowImage = imageSetp3ToStep4State;
                    break;
                case "4":
                    stepImage = imageStep4;
                    arrowImage = imageSetp4ToStep5State;
                    break;
                case "5":
                    stepImage = imageStep5;
                    arrowImage = null;
                    break;
                default:
                    // An unrecognised step name leaves every image unchanged.
                    return;
            }

            string stepFile;
            string arrowFile;
            // For name "3" and state "1" this yields "step3jx.png" on imageStep3 and
            // "jiantoujinxing.png" on imageSetp3ToStep4State; for state "2" it yields
            // "3wancheng.png" and "jiantouwancheng.png".
            switch (state)
            {
                case "0":
                    stepFile = name + "weiwancheng.png";
                    arrowFile = "jiantouweijinxing.png";
                    break;
                case "1":
                    stepFile = "step" + name + "jx.png";
                    arrowFile = "jiantoujinxing.png";
                    break;
                case "2":
                    stepFile = name + "wancheng.png";
                    arrowFile = "jiantouwancheng.png";
                    break;
                default:
                    // An unrecognised state also leaves the images unchanged, even for a valid
                    // step name.
                    return;
            }

            stepImage.Source = new BitmapImage(new Uri(path + stepFile));
            if (arrowImage != null)
            {
                arrowImage.Source = new BitmapImage(new Uri(path + arrowFile));
            }
        }

        private void btnShenBao_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The workflow dialog opens only once company information exists; otherwise a prompt
            // is shown.
            bool isCompany = new BLL.WebTool().IsCompany();
            if (!isCompany)
            {
                System.Windows.MessageBox.Show("请先设置企业基础信息");
            }
            else
            {
                new AppUI.WebDeclare.XuanZeG().ShowDialog();
            }
        }

        /// <summary>
        /// Shared by all five step images: the sender's Name selects which step form to build and
        /// which panel caption to use.
        /// </summary>
        private void imageStep1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            WindowsFormsHost winform = new WindowsFormsHost();
            ImageEdit image = sender as ImageEdit;
            string name = "";
            bool isCompany = new BLL.WebTool().IsCompany();
            // Step 1 is where company information is entered, so only the later steps require it
            // to exist.
            if (image.Name != "imageStep1")
            {
                if (!isCompany)
                {
                    System.Windows.MessageBox.Show("请先设置企业基础信息");
                    return;
                }
            }
            bool ishd = false;
            // The work is queued at Input priority, so this handler returns before the form is
            // built.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The splash shown here is hidden later by OnTimedEvent, including when step 5
                // returns at once.
                loading.IsSplashScreenShown = true;
                if (image.Name == "imageStep5")
                {
                    return;
                }
                if (image.Name != "imageStep1")
                {
                    // GetBbLb is read only for steps 2 to 4; when true, step 2 is refused and
                    // steps 3 and 4 use their alternative forms.
                    ishd = AppUI.Report.Report.GetBbLb();
                }
                switch (image.Name)
                {
                    case "imageStep1":
                        name = "基础信息";
                        obj = new AppUI.CompanyInformation.CompanyInformationG1();
                        break;
                    case "imageStep2":
                        if (ishd)
                        {
                            System.Windows.MessageBox.Show("B类报表不需要进行选择", "汇算助手");
                            return;
                        }
                        name = "业务选择";
                        obj = new AppUI.CompanyInformation.Bbyh();
                        break;
                    case "imageStep3":
                        name = "数据采集";
                        if (ishd)
                        {
                            obj = new AppUI.TaxItem.CollectInfohdG();
                        }
                        else
                        {
                            obj = new AppUI.TaxItem.CollectInfoXG();
                        }
                        break;
                    case "imageStep4":
                        name = "报表查验";
                        ishd = AppUI.Report.Report.GetBbLb();
                        // The report-check step refuses to open while a data-collection panel is
                        // still docked in mdiContainer.
                        foreach (BaseLayoutItem item in LayoutItemsHelper.GetItems(mdiContainer))
                        {
                            if ("数据采集" == item.Caption.ToString())
                            {
                                System.Windows.MessageBox.Show("请先关闭数据采集");
                                return;
                            }
                        }
                        if (ishd)
                        {
                            obj = new AppUI.Report.HDReportG();
                        }
                        else
                        {
                            obj = new AppUI.Report.TaxReportsG();
                        }
                        break;
                    // An image name outside the five cases leaves name empty and obj unchanged, so
                    // the previous form is reconfigured and shown again.
                    default:
                        break;
                }

                obj.FormBorderStyle = FormBorderStyle.None;
                obj.StartPosition = FormStartPosition.WindowsDefaultLocation;
                obj.WindowState = FormWindowState.Normal;
                obj.AutoScaleMode = AutoScaleMode.Inherit;
                obj.BackgroundImageLayout = ImageLayout.Stretch;
                obj.AutoScroll = true;
                obj.Show();
                // As in DXRibbonWindow_Loaded, TopLevel is cleared before the form becomes the
                // host's Child.
                obj.TopLevel = false;
                winform.Child = obj;

                bool found = false;
                // An existing panel with the same caption is reused, either open in mdiContainer
                // or among the closed panels, where it is reopened.
                foreach (BaseLayoutItem item in LayoutItemsHelper.GetItems(mdiContainer))
                {
                    if (name == item.Caption.ToString())
                    {
                        found = true;
                        item.IsActive = true;
                        break;
                    }
                }
                foreach (LayoutPanel panel in dockLayoutManager.ClosedPanels)
                {
                    if (name == panel.Caption.ToString())
                    {
                        found = true;
                        panel.Closed = false;
                        panel.IsActive = true;
                        break;
                    }
                }
                if (!found)
                {
                    // The 35-pixel top margin leaves room for the breadcrumb, which sits 5 pixels
                    // down and is 25 pixels high, ending at 30.
                    winform.Margin = new Thickness(0, 35, 0, 0);
                    DocumentPanel document = new DocumentPanel();
                    document.Caption = name;
                    Grid grid = new Grid();
                    WrapPanel navigation = new WrapPanel();
                    navigation.Width = 240;
                    navigation.Height = 25;
                    navigation.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    navigation.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    navigation.Margin = new Thickness(15, 5, 0, 0);
                    System.Windows.Controls.Image homeImage = new System.Windows.Controls.Image();
                    homeImage.Source = new BitmapImage(new Uri(path + "shouye.png"));
                    homeImage.Width = 16;
                    homeImage.Height = 16;
                    homeImage.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    homeImage.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    TextBlock txtShouYe = new TextBlock();
                    txtShouYe.Margin = new Thickness(5, 0, 0, 0);
                    txtShouYe.Text = "首页";
                    txtShouYe.MouseDown += new MouseButtonEventHandler(txtShouYe_MouseDown);
                    TextBlock txtName = new TextBlock();
                    txtName.Margin = new Thickness(5, 0, 0, 0);
                    txtName.Text = " >  " + name;
                    navigation.Children.Add(homeImage);
                    navigation.Children.Add(txtShouYe);
                    navigation.Children.Add(txtName);
                    grid.Children.Add(navigation);
                    // Insertion order matters: dockLayoutManager_DockItemClosing reads the host
                    // back as grid child 1.
                    grid.Children.Add(winform);
                    document.Content = grid;
                    mdiContainer.Add(document);
                    document.IsActive = true;
                }
            }), System.Windows.Threading.DispatcherPriority.Input);
            // The timer starts while the queued work is still pending; each call adds another
            // OnTimedEvent subscription, and each run only hides the splash and disables the
            // timer.
            aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            aTimer.Enabled = true;
        }

        private void txtShouYe_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The breadcrumb's home text returns to the main workflow panel.
            dockShenBao.IsActive = true;
        }

        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
            // Elapsed fires on a thread-pool thread, so the splash is hidden through the
            // dispatcher; at equal Input priority this runs after the form-building work queued
            // earlier.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                loading.IsSplashScreenShown = false;
            }), System.Windows.Threading.DispatcherPriority.Input);
            // Disabling the timer makes each enable a single elapse.
            aTimer.Enabled = false;
        }

        private void BarButtonItem_ItemClick_4(object sender, ItemClickEventArgs e)
        {
            AppUI.CompanyInformation.SysSet sysSet = new AppUI.CompanyInformation.SysSet();
            sysSet.ShowDialog();
        }

        private void dockLayoutManager_DockItemRestored(object sender, DevExpress.Xpf.Docking.Base.ItemEventArgs e)
        {
            // A restored dock item is activated so it comes to the front straight away.
            e.Item.IsActive = true;
        }

        private void dockLiShi_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the hosted history form 2 pixels inside its panel whenever the panel resizes.
            winFormHost.Width = dockLiShi.ActualWidth - 2;
            winFormHost.Height = dockLiShi.ActualHeight - 2;
        }

        private void ribbonMain_SelectedPageChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // "Home" returns to the workflow panel; "Second" opens the browser panel and loads the
            // default portal only when no tab exists yet.
            String Name = ribbonMain.SelectedPageName;
            switch (Name)
            {
                case "Home":
                    ((BaseLayoutItem)dockShenBao).IsActive = true;
                    break;

                case "Second":
                    if (!mdiContainer.Items.Contains(dockLiuLanQi))
                    {
                        mdiContainer.Items.Add(dockLiuLanQi);
                    }
                    SetIEVersion();
                    dockLiuLanQi.Visibility = System.Windows.Visibility.Visible;
                    dockLiuLanQi.IsActive = true;
                    if (tabLiuLanQi.Items.Count == 0)
                    {
                        txtHttpAddress.EditValue = "http://webportal.example";
                        NewTab(txtHttpAddress.EditValue.ToString());
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 判断ie内核版本
        /// </summary>
        private void SetIEVersion()
        {
            // The IE version string is cut at its first dot, so "11.0.9600" gives 11; a string
            // with no dot makes Substring throw, because IndexOf returns -1.
            RegistryHelper registry = new RegistryHelper();
            string ie = registry.GetIENo();
            string number = ie.Substring(0, ie.IndexOf("."));
            int version = Convert.ToInt32(number);
            // Major versions below 8 reveal the upgrade tip, which txtTip_MouseDown hides on
            // click.
            if (version < 8)
            {
                txtTip.Text = "友情提示:为了您更好的用户体验,请升级您的IE版本。";
            }
        }

        private void ButtonEdit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // An empty address box is prefilled with a scheme prefix on any key press; pressing
            // left Ctrl clears it again so pasted text is not prefixed.
            if (txtHttpAddress.EditValue == null || txtHttpAddress.EditValue.ToString() == "")
            {
                txtHttpAddress.EditValue = "http://www.";
                if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl && e.Key == Key.V)
                {
                    txtHttpAddress.EditValue = "";
                }
            }
            // Enter loads the typed address into the current tab through NewTab rather than
            // opening an additional tab.
            if (e.Key.Equals(Key.Return))
            {
                if (!mdiContainer.Items.Contains(dockLiuLanQi))
                {
                    mdiContainer.Items.Add(dockLiuLanQi);
                }
                dockLiuLanQi.Visibility = System.Windows.Visibility.Visible;
                dockLiuLanQi.IsActive = true;
                mdiContainer.SelectedTabIndex = dockLiuLanQi.TabIndex;
                NewTab(txtHttpAddress.EditValue.ToString());
            }

        }

        //新标签
        private void btnNewTabPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adds an empty tab with no browser; LoadTridentBroswer later fills it in place when
            // it is selected.
            DXTabItem execlItem = new DXTabItem();
            execlItem.Header = "新标签";
            tabLiuLanQi.Items.Add(execlItem);
            tabLiuLanQi.SelectedItem = execlItem;
        }

        //go界面
        private void btnTabGo_Click(object sender, RoutedEventArgs e)
        {
            if (!mdiContainer.Items.Contains(dockLiuLanQi))
            {
                mdiContainer.Items.Add(dockLiuLanQi);
            }
            dockLiuLanQi.Visibility = System.Windows.Visibility.Visible;
            dockLiuLanQi.IsActive = true;
            // Like Enter in the address box, this loads the address into the current tab.
            NewTab(txtHttpAddress.EditValue.ToString());
        }

        //新建选项卡
        private void NewTab(string startUrl)
        {
            // Despite its name, NewTab replaces the selected tab's page; only
            // NewWindowLoadTridentBroswer appends a separate tab.
            LoadTridentBroswer(startUrl);
        }

        /// <summary>
        /// Three cases: the selected tab already holds a WebBrowser and it is reused; the selected
        /// tab is empty and a new browser takes its place; there are no tabs and a new browser goes
        /// in at index 0. Any exception, such as no selected item, is swallowed.
        /// </summary>
        private void LoadTridentBroswer(string startUrl)
        {
            try
            {
                if (tabLiuLanQi.Items.Count > 0)
                {
                    DXTabItem selectedItem = tabLiuLanQi.SelectedItem as DXTabItem;
                    System.Windows.Controls.WebBrowser currentBrowser = selectedItem.Content as System.Windows.Controls.WebBrowser;
                    if (currentBrowser != null)
                    {
                        DXTabItem execlItem = new DXTabItem();
                        // A new helper is registered against the new tab item, and its NewWindow
                        // event is routed to WebBrowserOnNewWindow.
                        WebBrowserHelper instance = new WebBrowserHelper(currentBrowser);
                        instance.WebBrowser = currentBrowser;
                        instance.WebBrowser.Navigate(startUrl);
                        HelperRegistery.SetHelperInstance(execlItem, instance);
                        instance.NewWindow += new System.ComponentModel.CancelEventHandler(this.WebBrowserOnNewWindow);
                        // The reused browser already holds these handlers from its earlier load.
                        currentBrowser.LoadCompleted -= new System.Windows.Navigation.LoadCompletedEventHandler(this.browser_LoadCompleted);
                        currentBrowser.Navigating -= new System.Windows.Navigation.NavigatingCancelEventHandler(this.browser_Navigating);
                        instance.WebBrowser.LoadCompleted += new System.Windows.Navigation.LoadCompletedEventHandler(this.browser_LoadCompleted);
                        instance.WebBrowser.Navigating += new System.Windows.Navigation.NavigatingCancelEventHandler(this.browser_Navigating);
                        execlItem.Content = instance.WebBrowser;
                        // The old tab item is removed and the new one appended, so the reused
                        // browser moves to the end: with three tabs and index 0 selected, it ends
                        // up at index 2.
                        tabLiuLanQi.Items.Remove(tabLiuLanQi.SelectedItem);
                        tabLiuLanQi.Items.Add(execlItem);
                        tabLiuLanQi.SelectedItem = execlItem;
                    }
                    else
                    {
                        System.Windows.Controls.WebBrowser webBrowser = new System.Windows.Controls.WebBrowser();
                        DXTabItem execlItem = new DXTabItem();
                        WebBrowserHelper instance = new WebBrowserHelper(webBrowser);
                        instance.WebBrowser = webBrowser;
                        instance.WebBrowser.Navigate(startUrl);
                        HelperRegistery.SetHelperInstance(execlItem, instance);
                        instance.NewWindow += new System.ComponentModel.CancelEventHandler(this.WebBrowserOnNewWindow);
                        instance.WebBrowser.LoadCompleted += new System.Windows.Navigation.LoadCompletedEventHandler(this.browser_LoadCompleted);
                        instance.WebBrowser.Navigating += new System.Windows.Navigation.NavigatingCancelEventHandler(this.browser_Navigating);
                        execlItem.Content = instance.WebBrowser;
                        execlItem.TabIndex = 0;
                        if (tabLiuLanQi.Items.Count > 0)
                        {
                            // The empty selected tab is replaced in place: its index is kept and
                            // the new tab is inserted there.
                            execlItem.TabIndex = tabLiuLanQi.SelectedIndex;
                            tabLiuLanQi.Items.Remove(tabLiuLanQi.SelectedItem);
                        }
                        tabLiuLanQi.InsertTabItem(execlItem, execlItem.TabIndex);
                        tabLiuLanQi.SelectedItem = execlItem;
                    }
                }
                else
                {
                    System.Windows.Controls.WebBrowser webBrowser = new System.Windows.Controls.WebBrowser();
                    DXTabItem execlItem = new DXTabItem();
                    WebBrowserHelper instance = new WebBrowserHelper(webBrowser);
                    instance.WebBrowser = webBrowser;
                    instance.WebBrowser.Navigate(startUrl);
                    HelperRegistery.SetHelperInstance(execlItem, instance);
                    instance.NewWindow += new System.ComponentModel.CancelEventHandler(this.WebBrowserOnNewWindow);
                    instance.WebBrowser.LoadCompleted += new System.Windows.Navigation.LoadCompletedEventHandler(this.browser_LoadCompleted);
                    instance.WebBrowser.Navigating += new System.Windows.Navigation.NavigatingCancelEventHandler(this.browser_Navigating);
                    execlItem.Content = instance.WebBrowser;
                    execlItem.TabIndex = 0;
                    if (tabLiuLanQi.Items.Count > 0)
                    {
                        execlItem.TabIndex = tabLiuLanQi.SelectedIndex;
                        tabLiuLanQi.Items.Remove(tabLiuLanQi.SelectedItem);
                    }
                    tabLiuLanQi.InsertTabItem(execlItem, execlItem.TabIndex);
                    tabLiuLanQi.SelectedItem = execlItem;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses dynamic binding to reach the COM document's title and shows it in the parent tab's
        /// header.
        /// </summary>
        private void WebBrowserOnNavigated(object sender, NavigationEventArgs e)
        {
            dynamic webBrowser = sender;
            webBrowser.Parent.Header = webBrowser.Document.IHTMLDocument2_title;
        }

        /// <summary>
        /// Intercepts popups from the WPF browser tabs: the page is loaded in a new tab and the
        /// browser's own window is cancelled.
        /// </summary>
        private void WebBrowserOnNewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.SetWebBrowserSilent(sender as System.Windows.Controls.WebBrowser, true);

                dynamic webBrowser = sender;
                // The string form of the document's focused element is used as the address for the
                // new tab.
                NewWindowLoadTridentBroswer(webBrowser.Document.activeElement.ToString());

                // If anything above throws, the catch skips this line, so the event is not
                // cancelled.
                e.Cancel = true;
                // The address box shows the page that opened the popup, not the popup's address.
                txtHttpAddress.EditValue = webBrowser.Source.ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 在新标签中打开
        /// </summary>
        /// <param name="startUrl"></param>
        private void NewWindowLoadTridentBroswer(string startUrl)
        {
            try
            {
                // Unlike LoadTridentBroswer, this always appends a new tab and leaves the existing
                // tabs untouched.
                System.Windows.Controls.WebBrowser webBrowser = new System.Windows.Controls.WebBrowser();
                DXTabItem execlItem = new DXTabItem();
                WebBrowserHelper instance = new WebBrowserHelper(webBrowser);
                instance.WebBrowser = webBrowser;
                instance.WebBrowser.Navigate(startUrl);
                HelperRegistery.SetHelperInstance(execlItem, instance);
                instance.NewWindow += new System.ComponentModel.CancelEventHandler(this.WebBrowserOnNewWindow);
                instance.WebBrowser.LoadCompleted += new System.Windows.Navigation.LoadCompletedEventHandler(this.browser_LoadCompleted);
                instance.WebBrowser.Navigating += new System.Windows.Navigation.NavigatingCancelEventHandler(this.browser_Navigating);
                execlItem.Content = instance.WebBrowser;
                tabLiuLanQi.Items.Add(execlItem);
                tabLiuLanQi.SelectedItem = execlItem;
            }
            catch (Exception)
            {
            }
        }
        void browser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            // The address box follows each navigation as soon as it starts, before the page loads.
            txtHttpAddress.EditValue = e.Uri.ToString();
            // Silent mode is set at each navigation, once the underlying ActiveX browser exists.
            this.SetWebBrowserSilent(sender as System.Windows.Controls.WebBrowser, true);
        }

        private void SetWebBrowserSilent(System.Windows.Controls.WebBrowser webBrowser, bool silent)
        {
            // Reaches the WPF WebBrowser's private ActiveX field by reflection and sets its Silent
            // property, which suppresses the browser's dialog boxes. If the field is missing or
            // not yet created, nothing happens.
            System.Reflection.FieldInfo fieldInfo = typeof(System.Windows.Controls.WebBrowser).GetField("_axIWebBrowser2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (fieldInfo != null)
            {
                object browser = fieldInfo.GetValue(webBrowser);
                if (browser != null)
                    browser.GetType().InvokeMember("Silent", System.Reflection.BindingFlags.SetProperty, null, browser, new object[] { silent });
            }
        }
        private void browser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            try
            {
                // The box is cleared first, so the final value is always the completed page's URI.
                txtHttpAddress.EditValue = "";
                txtHttpAddress.EditValue = e.Uri.ToString();
                dynamic webControl = sender;
                // Relies on the browser's Parent being the tab item whose Content it is; a null
                // Uri or Parent throws and the catch skips the header update.
                DXTabItem tabPage = webControl.Parent as DXTabItem;
                tabPage.Header = webControl.Document.IHTMLDocument2_title;
                tabPage.ToolTip = webControl.Document.IHTMLDocument2_title;
            }
            catch (Exception)
            {
            }
        }
        private void btnTelteLor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!mdiContainer.Items.Contains(dockLiuLanQi))
            {
                mdiContainer.Items.Add(dockLiuLanQi);
            }
            dockLiuLanQi.Visibility = System.Windows.Visibility.Visible;
            dockLiuLanQi.IsActive = true;
            // The default portal address is placed in the box and loaded into the current tab.
            txtHttpAddress.EditValue = "http://webportal.example";
            NewTab(txtHttpAddress.EditValue.ToString());
        }

        private void btnTabBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The back, forward, refresh and stop buttons all act on the selected tab's
                // browser; an empty tab or no selection throws, and the catch ignores it.
                DXTabItem execlItem = tabLiuLanQi.SelectedItem as DXTabItem;
                System.Windows.Controls.WebBrowser webBrowser = (execlItem.Content as System.Windows.Controls.WebBrowser);
                if (webBrowser.CanGoBack)
                {
                    webBrowser.GoBack();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnTabForward_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DXTabItem execlItem = tabLiuLanQi.SelectedItem as DXTabItem;
                System.Windows.Controls.WebBrowser webBrowser = (execlItem.Content as System.Windows.Controls.WebBrowser);
                if (webBrowser.CanGoForward)
                {
                    webBrowser.GoForward();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnTabRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DXTabItem execlItem = tabLiuLanQi.SelectedItem as DXTabItem;
                System.Windows.Controls.WebBrowser webBrowser = (execlItem.Content as System.Windows.Controls.WebBrowser);
                webBrowser.Refresh();
            }
            catch (Exception)
            {
            }
        }

        private void btnTabStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DXTabItem execlItem = tabLiuLanQi.SelectedItem as DXTabItem;
                System.Windows.Controls.WebBrowser webBrowser = (execlItem.Content as System.Windows.Controls.WebBrowser);
                // Stops loading by running the page command through script, since the WPF
                // WebBrowser has no Stop method.
                webBrowser.InvokeScript("eval", "document.execCommand('Stop');");
            }
            catch (Exception)
            {
            }
        }

        private void tabLiuLanQi_TabAdded(object sender, DevExpress.Xpf.Core.TabControlTabAddedEventArgs e)
        {
            DXTabItem item = e.Item as DXTabItem;
            // Gives tabs added by the tab control the same default header that
            // btnNewTabPage_ItemClick uses.
            item.Header = "新标签";
        }

        /// <summary>
        /// Hiding a tab is treated as closing it: the item is removed, its browser disposed, and
        /// the address box cleared.
        /// </summary>
        private void tabLiuLanQi_TabHidden(object sender, DevExpress.Xpf.Core.TabControlTabHiddenEventArgs e)
        {
            try
            {
                DXTabItem item = e.Item as DXTabItem;
                System.Windows.Controls.WebBrowser webBrowser = (item.Content as System.Windows.Controls.WebBrowser);
                tabLiuLanQi.Items.Remove(item);
                if (webBrowser != null)
                {
                    webBrowser.Dispose();
                    txtHttpAddress.EditValue = "";
                }
                if (tabLiuLanQi.Items.Count > 0)
                {
                    // The address box then shows the tab to the left: closing index 2 shows the
                    // address of the tab now at index 1. Closing index 0 leaves the box empty.
                    if (e.TabIndex > 0)
                    {
                        DXTabItem dxitem = tabLiuLanQi.Items[(e.TabIndex - 1)] as DXTabItem;
                        System.Windows.Controls.WebBrowser webBrowser1 = (dxitem.Content as System.Windows.Controls.WebBrowser);
                        if (webBrowser1 != null)
                        {
                            txtHttpAddress.EditValue = webBrowser1.Source.ToString();
                        }
                        else
                        {
                            txtHttpAddress.EditValue = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the address box in step with the newly selected tab; a browser with no Source yet
        /// leaves the previous text in place.
        /// </summary>
        private void tabLiuLanQi_SelectionChanged(object sender, DevExpress.Xpf.Core.TabControlSelectionChangedEventArgs e)
        {
            try
            {
                DXTabItem item = e.NewSelectedItem as DXTabItem;
                if (item != null)
                {
                    System.Windows.Controls.WebBrowser webBrowser = (item.Content as System.Windows.Controls.WebBrowser);
                    if (webBrowser == null)
                    {
                        txtHttpAddress.EditValue = "";
                    }
                    else
                    {
                        if (webBrowser.Source != null)
                        {
                            txtHttpAddress.EditValue = webBrowser.Source.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        private void txtTip_MouseDown(object sender, MouseButtonEventArgs e)
        {
            txtTip.Visibility = System.Windows.Visibility.Hidden;
        }
        /// <summary>
        /// 打开在线浏览器
        /// </summary>
        /// <param name="url"></param>
        private void OpenUrl(string url)
        {
            // The same sequence as btnTelteLor_ItemClick, but with a caller-supplied address.
            if (!mdiContainer.Items.Contains(dockLiuLanQi))
            {
                mdiContainer.Items.Add(dockLiuLanQi);
            }
            dockLiuLanQi.Visibility = System.Windows.Visibility.Visible;
            dockLiuLanQi.IsActive = true;
            txtHttpAddress.EditValue = url;
            NewTab(txtHttpAddress.EditValue.ToString());
        }

        private void btnLogin_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion 事件
        private void BarButtonItem_ItemClick_5(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens a fixed external chat page in the system's default browser through the
                // shell; a failure to start shows a maintenance message.
                string url = "http://www22.53kf.com/webCompany.php?arg=YOUR_53KF_ACCOUNT&style=1&language=zh-cn&lytype=0&charset=gbk&kflist=on&kf=tax1,tax3,tax5,tax4,tax2,tax6,tax11,tax13&zdkf_type=1&referer=http%3A%2F%2Fwww.webportal.example%2F&keyword=&tfrom=1&tpl=crystal_blue&timeStamp=1456037376356";
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
                System.Windows.MessageBox.Show("服务器维护中,暂时不能访问....");
            }
        }

        private void BarButtonItem_ItemClick_6(object sender, ItemClickEventArgs e)
        {
            // Shows a help dialog modally.
            AppUI.Online.YCHelp obj = new AppUI.Online.YCHelp();
            obj.ShowDialog();
        }

        private void btnShenBao_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // Shows a fixed instruction message and opens nothing.
            System.Windows.MessageBox.Show("汇算清缴结束后，登陆“河北省地方税务局网上办税中心”查看“本月已填写未汇算清缴的报表”中《企业所得税年度纳税汇算清缴表》及附表，确认无误后，进行缴税。", "汇算助手");
        }

        /// <summary>
        /// Fills the three reference panels on activation from the app settings "online", "flfg"
        /// and "zjjd"; each activation builds a new browser and reloads the page. An empty or
        /// missing setting shows the placeholder image instead.
        /// </summary>
        private void dockLayoutManager_DockItemActivated(object sender, DevExpress.Xpf.Docking.Base.DockItemActivatedEventArgs ea)
        {
            string Name = ea.Item.Caption.ToString();
            string url = "";
            switch (Name)
            {
                case "知识库":
                    url = System.Configuration.ConfigurationSettings.AppSettings["online"];
                    if (url != "" && url != null)
                    {
                        // 知识库
                        Entity.CompanyInformation model = new BLL.CompanyInformation().GetModel();
                        if (model != null)
                        {
                            // The company name v402 is URL-encoded in GB2312 before it goes into
                            // the query.
                            string name = System.Web.HttpUtility.UrlEncode(model.v402, System.Text.Encoding.GetEncoding("gb2312"));

                            // "tm2=" is appended directly to the setting, so the setting must
                            // already end with "?" or "&"; a value ending in "?" with v401 "A1"
                            // gives "...?tm2=A1&name=" plus the encoded name. Without a company
                            // model, the bare setting is used.
                            url = System.Configuration.ConfigurationSettings.AppSettings["online"] + "tm2=" + model.v401 + "&name=" + name;
                        }

                        OpenZSKAndFLFG(url, dockZhiShiKu);
                    }
                    else
                    {
                        // The placeholder is a fixed 337 by 267 image, centred in the panel.
                        System.Windows.Controls.Image image = new System.Windows.Controls.Image();
                        image.Source = new BitmapImage(new Uri(path + "qidai.png"));
                        image.Width = 337;
                        image.Height = 267;
                        image.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        image.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                        dockZhiShiKu.Content = image;
                    }
                    break;
                case "法律法规":
                    url = System.Configuration.ConfigurationSettings.AppSettings["flfg"];
                    if (url != "" && url != null)
                    {
                        //法律法规
                        OpenZSKAndFLFG(url, dockFaLv);
                    }
                    else
                    {
                        System.Windows.Controls.Image image = new System.Windows.Controls.Image();
                        image.Source = new BitmapImage(new Uri(path + "qidai.png"));
                        image.Width = 337;
                        image.Height = 267;
                        image.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        image.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                        dockFaLv.Content = image;
                    }
                    break;
                case "专家解读":
                    url = System.Configuration.ConfigurationSettings.AppSettings["zjjd"];
                    if (url != "" && url != null)
                    {
                        //专家解读
                        OpenZSKAndFLFG(url, dockZhuanJia);
                    }
                    else
                    {
                        System.Windows.Controls.Image image = new System.Windows.Controls.Image();
                        image.Source = new BitmapImage(new Uri(path + "qidai.png"));
                        image.Width = 337;
                        image.Height = 267;
                        image.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        image.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                        dockZhuanJia.Content = image;
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Hosts a WinForms WebBrowser in a WindowsFormsHost that replaces the panel's whole
        /// content; dockLayoutManager_DockItemClosing disposes this host when the panel closes.
        /// </summary>
        private void OpenZSKAndFLFG(string url, DocumentPanel host)
        {
            try
            {
                System.Windows.Forms.WebBrowser zhishikuWebBrowser = new System.Windows.Forms.WebBrowser();
                WindowsFormsHost zhishikuForm = new WindowsFormsHost();
                zhishikuForm.Child = zhishikuWebBrowser;
                host.Content = zhishikuForm;
                zhishikuWebBrowser.Navigate(url);
                // Popups from these panels are kept inside the same browser by browser_NewWindow.
                zhishikuWebBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(browser_NewWindow);
            }
            catch (Exception)
            {
            }
        }
        void browser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The popup window is cancelled, and the same browser navigates to its StatusText, so
            // this works only when that text holds the link address at that moment.
            e.Cancel = true;
            string url = ((System.Windows.Forms.WebBrowser)sender).StatusText;
            try
            {
                ((System.Windows.Forms.WebBrowser)sender).Navigate(url);
            }
            catch (Exception)
            {

            }
        }

        private void BarButtonItem_ItemClick_7(object sender, ItemClickEventArgs e)
        {
            // Like the other reference buttons, this re-adds the panel that closing removed, then
            // activates it.
            if (!mdiContainer.Items.Contains(dockZhuanJia))
            {
                mdiContainer.Items.Add(dockZhuanJia);
            }
            dockZhuanJia.IsActive = true;
        }
    }

}
