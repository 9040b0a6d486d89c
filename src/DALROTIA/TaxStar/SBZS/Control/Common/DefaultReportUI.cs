/*
 * Base control for report screens that holds the data operator, the code table helper, the report
 * operator and the flags a concrete screen reads; it adds no behavior of its own.
 */
using System.Windows.Forms;
using DALROTIA.TaxStar.Control.Common.Wrap;
using DALROTIA.TaxStar.SBZS.Control.Common.Report;
using DALROTIA.TaxStar.SBZS.Interface.Report;

namespace DALROTIA.TaxStar.SBZS.Control.Common
{
	/// <summary>
	/// 报表界面的基类（具体报表界面按QX_UI配置创建）
	/// </summary>
	public class DefaultReportUI : UserControl
	{
		public ReportDataOperator DataOperator;
		/// <summary>
		/// 是否允许显示历史报表
		/// </summary>
		public bool queryState;
		public bool CanModifyJSJDM;
		public ICommon reportCommonOperator;
		/// <summary>
		/// 退出时的提示
		/// </summary>
		public string paneltxt;
		public ICodeTableHelper CodeTableHelper;
		public string[] ExtendTableName;
	}
}
