/*給定代碼返回正常的UserControl*/
using System;
using System.Data;
using System.Windows.Forms;
using DALROTIA.TaxStar.SBZS.Control.Common;
using DALROTIA.TaxStar.SBZS.Control.Common.Report;
using DALROTIA.TaxStar.CommonComponents;
using System.Reflection;
using DALROTIA.TaxStar.ShowMessage;
using DALROTIA.TaxStar.Control.Common;
using ETaxStarClient.DataHelper;
using ETaxStarClient.Wrap;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Configurations;
using ETaxStarClient.Config;

namespace ETaxStarClient
{
    /// <summary>
    /// Finds the report UI for a report code through the QX_UI table, loads it by reflection, gives
    /// it a data operator and settings that fit the code, and shows it in a modal form.
    /// </summary>
    public class UserControlHelper
    {
        /// <summary>
        /// Each row maps a report code (ZLDM) to a UI type name (UIID) and the assembly that holds
        /// it (UIASSNAME).
        /// </summary>
        private DataTable _dt;
		/// <summary>
		/// Codes that get the quarterly data operator in addition to codes starting with "274".
		/// </summary>
		private string[] Quarter_Report_CodesNew = new string[]{"2781","2782","2783","2784","2785","2786","2787","2788","2789","2790"};

        public UserControlHelper()
        {
            _dt = new TableStructure().GetTable("QX_UI", "QX_UI");
        }
        public string GetUserControlIDFromCode(string zldm)
        {
            DataView dv = _dt.DefaultView;
            // The filter is built by joining strings and is left set on the table's shared default
            // view. Exactly one match is required; zero or several throw the configuration error.
            dv.RowFilter = "ZLDM='" + zldm + "'";
            if (dv.Count == 1)
            {
                return dv[0]["UIID"].ToString();
            }
            else
                throw new ApplicationException("配置信息错误");
        }
        public DefaultReportUI GetUserControlFromCode(string zldm)
        {
            DataView dv = _dt.DefaultView;
            dv.RowFilter = "ZLDM='" + zldm + "'";
            if (dv.Count == 1)
            {
                try
                {
                    // The type name is matched ignoring case. If the type is not found,
                    // CreateInstance returns null and so does this method. A load failure or a
                    // type that is not a DefaultReportUI shows the full exception, then throws
                    // "missing file".
                    Assembly ass = AppDomain.CurrentDomain.Load(dv[0]["UIASSNAME"].ToString());
                    return (DefaultReportUI)ass.CreateInstance(dv[0]["UIID"].ToString(), true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    throw new ApplicationException("缺少文件");
                }
            }
            else
                throw new ApplicationException("配置信息错误");
        }

		/// <summary>
        /// 显示报表，2010-5-30修改
		/// </summary>
		/// <param name="zldm">报表种类代码</param>
		/// <param name="ds">报表数据，不添加额外的数据连接信息</param>
		/// <param name="title">报表名字</param>
        /// <param name="guid">报表guid</param>
        /// <param name="mode">所得税征收方式</param>
        /// <param name="isModify">是否修改报表</param>
        public void ShowReport(string zldm, DataSet ds, string title, string guid, TaxPaymentFoundationMode[] mode, bool isModify)
        {
            #region 创建报表窗体用户控件，并初始化
            // The data operator depends on the code. A "23" prefix gets the declared-report
            // operator. A "274" prefix or a listed code such as "2781" gets the quarterly
            // operator. Every other code gets the general operator.
            DefaultReportUI ctrl = GetUserControlFromCode(zldm);
            if (zldm.Substring(0, 2) == "23")
            {
                ctrl.DataOperator = new DeclaredReportDataOperator(new ETaxStarClient.Wrap.LocalFinanciaReportCommonOperatorWrap(zldm, ds, guid), new DefaultShowMessage());
                // Category "04" requires mode[0] and category "06" requires mode[1]; each index is
                // read only when its category matches.
                if (new IncomeTaxCategoryCodeRelationOfReportConfiguration().GetIncomeTaxCategoryCode(zldm) == "04"
                    && mode[0] == null)
                    throw new ApplicationException("请先设置企业所得税征收方式");
                if (new IncomeTaxCategoryCodeRelationOfReportConfiguration().GetIncomeTaxCategoryCode(zldm) == "06"
                    && mode[1] == null)
                    throw new ApplicationException("请先设置个人所得税征收方式");
                if (isModify)
                {
                    // The current modes are checked against the saved SB_SBZL_SDSZSFS table only
                    // when an existing report is being changed.
                    if (ds.Tables.Contains("SB_SBZL_SDSZSFS"))
                    {
                        new TaxCansultantForReportInfoFacade().GetNullTaxCansultantForReportInfo(new TaxCansultantTaxPaymentFoundationMode(mode), zldm).taxPaymentFoundationMode.CompareWithDataTable(ds.Tables["SB_SBZL_SDSZSFS"]);
                    }
                }
                ((DefaultDeclaredReport)ctrl).SetTaxCansultantForReportInfo(new TaxCansultantForReportInfoFacade().GetNullTaxCansultantForReportInfo(new TaxCansultantTaxPaymentFoundationMode(mode), zldm));
            }
            else
            {
                if (zldm.Substring(0, 3) == "274" || IsQuarterReportNew(zldm))
                    ctrl.DataOperator = new FinancailQuarterReportDataOperator(new ETaxStarClient.Wrap.LocalFinanciaReportCommonOperatorWrap(zldm, ds, guid), new DefaultShowMessage());
                else
                    ctrl.DataOperator = new ReportDataOperator(new ETaxStarClient.Wrap.LocalFinanciaReportCommonOperatorWrap(zldm, ds, guid), new DefaultShowMessage());
            }

            // These settings apply to every report type, after the operator has been chosen.
            ctrl.DataOperator.IsEIClient = true;//脱机客户端
            ctrl.queryState = false;            //不允许显示历史报表
            ctrl.CanModifyJSJDM = true;
            ctrl.reportCommonOperator = new ETaxStarClient.Wrap.LocalFinanciaReportCommonOperatorWrap();
            ctrl.paneltxt = "是否退出？";            //退出窗体   
            ctrl.CodeTableHelper = new CodeTableHelper();
			string[] extendTableName=new ReportHelper().GetExtendTableName(zldm);
            // Extend table names are set only when the lookup gives a non-empty array.
            if(extendTableName!=null&&extendTableName.Length!=0)
            {
                ctrl.ExtendTableName =new ReportHelper().GetExtendTableName(zldm);
            }

            #endregion
            DALROTIA.TaxStar.Control.Common.frmNew form = new DALROTIA.TaxStar.Control.Common.frmNew();
            form.ReportControl = ctrl;
            form.TitleString = title;
            // Blocks until the user closes the form, which is then disposed.
            form.ShowDialog();
            form.Dispose();
        }

		public bool IsQuarterReportNew(string zlzjzldm)
		{
			// Exact string match against the fixed list.
			for( int i=0;i<Quarter_Report_CodesNew.Length;i++)
			{
				if(zlzjzldm ==Quarter_Report_CodesNew[i])
					return true;
			}
			return false;
		}
    }
}
