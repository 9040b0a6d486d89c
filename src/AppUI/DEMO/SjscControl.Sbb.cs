/*
 * Holds the fields and constructor of the one-click upload control. The constructor attaches the
 * background worker's handlers, then loads the company record and the high-tech enterprise type
 * table. The upload methods build the service id and report lists in these string fields.
 * worker_DoWork sends them, and worker_RunWorkerCompleted reads serviceResponse. Sbb hands the
 * per-report status string over from GetReportStatusCode.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AppUI.CompanyInformation;
using Utility;

namespace AppUI.DEMO
{
    /// <summary>
    /// 数据上传（一键申报）：构造函数、字段和控件
    /// </summary>
    public partial class SjscControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        public AppUI.DEMO.TitleUserCon1 titleUserCon1;
        private System.Windows.Forms.Panel sjscpanel1;
        private System.Windows.Forms.Panel sjscqbut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel sjscpanel2;
        private System.Windows.Forms.Panel sjscgbut;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel wchelp;

        /// <summary>
        /// 上传在后台进行，进度窗体 wait 显示到完成
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// worker_RunWorkerCompleted closes this form first, on success and on failure alike.
        /// </summary>
        private AppUI.Report.ProgressSc wait;

        private Model md = Model.Instance;
        /// <summary>
        /// Both md and model point to the same Model.Instance. The completed handler reads jsurl
        /// through model.
        /// </summary>
        private Model model = Model.Instance;
        private Entity.CompanyInformation companyInfo;
        private Entity.CompanyInformation companyInformation;
        /// <summary>
        /// 企业类型（BLL.CompanyInformation.GetComType）
        /// </summary>
        private string type;
        /// <summary>
        /// WRI_SBBVO takes the first item whose XMCode matches, and throws when there is none.
        /// </summary>
        private List<Entity.TaxItem> listtaxitem;

        /// <summary>
        /// 申报表 XML 对象的字段与项目代码的对照（每节一个 XML 对象，键为字段名，值为项目代码）
        /// </summary>
        private string pathini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\SBBVO.INI");
        private IniFiles Inifiles;
        /// <summary>
        /// WRI_SBBVO scans these section names. The two collections below are refilled for each
        /// section, with each field name paired to its code by index.
        /// </summary>
        private StringCollection StrCollectionsection = new StringCollection();
        private StringCollection StrCollectionIdent = new StringCollection();
        private NameValueCollection StrCollectionValue = new NameValueCollection();

        /// <summary>
        /// 逐个上传的服务号与报文，均以 # 分隔
        /// </summary>
        private string serviceIdList = "";
        private string reportBodyList = "";
        /// <summary>
        /// A null value tells the completed handler that DoWork failed, and it returns without
        /// reporting.
        /// </summary>
        private string serviceResponse = "";
        /// <summary>
        /// SubmitCompanyInfo fills BasicInfoXml. BuildDeclarationXml wraps all three in their
        /// elements.
        /// </summary>
        private string BasicInfoXml = "";
        private string MainReportXml = "";
        private string OtherSupplementXml = "";

        private string loadpath = "";
        /// <summary>
        /// 关联业务往来报表的基础信息文件：存在时“关联申报”按钮才有悬停效果
        /// </summary>
        private string loadpathgl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G000000.fr");

        /// <summary>
        /// SubmitCompanyInfo uses these to turn shareholder country and ID type names into codes.
        /// </summary>
        private AppUI.Gx.CountryRegionCode countryCodes = new AppUI.Gx.CountryRegionCode();
        private AppUI.Gx.CountryRegionCode gjhdq = new AppUI.Gx.CountryRegionCode();
        private AppUI.Gx.IdentityDocumentTypeCode idTypeCodes = new AppUI.Gx.IdentityDocumentTypeCode();
        private AppUI.Gx.IdentityDocumentTypeCode sfzjlx = new AppUI.Gx.IdentityDocumentTypeCode();
        private AppUI.Gx.RegistrationTypeCode djzclx = new AppUI.Gx.RegistrationTypeCode();
        /// <summary>
        /// 高新技术企业类型代码表（dm_gy_gxjsqylx）
        /// </summary>
        private DataSet gxlyDataSet;
        /// <summary>
        /// 身份证件类型代码表
        /// </summary>
        private DataSet idTypeDataSet;

        public SjscControl()
        {
            InitializeComponent();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // This is read only once, so the hdfs check in DoWork sees the record as it was at
            // construction. UpdateXml reloads its own copy.
            companyInfo = new BLL.CompanyInformation().GetModel();
            // Dm_Ly looks up names in this table and returns an empty string when it has no tables
            // or rows.
            gxlyDataSet = new DAL.dm_gy_gxjsqylx().GetList("");
        }

        /// <summary>
        /// 关联业务往来报表各表（G000000…G114031，顺序同 tbsm）是否申报："1" 为有数据的表
        /// </summary>
        private string Sbb()
        {
            return GetReportStatusCode();
        }
    }
}
