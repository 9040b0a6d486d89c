/*
 * Gives report screens a shared data-access base that keeps an ICommon for reading and saving
 * reports and an IShowMessage for prompts. Both subclasses only pass these two through to the base
 * constructor. IsEIClient is a public flag that callers set.
 */
using DALROTIA.TaxStar.ShowMessage;
using DALROTIA.TaxStar.SBZS.Interface.Report;

namespace DALROTIA.TaxStar.SBZS.Control.Common.Report
{
	/// <summary>
	/// 报表界面的数据操作：经ICommon读写报表，经IShowMessage提示
	/// </summary>
	public class ReportDataOperator
	{
		protected ICommon common;
		protected IShowMessage showMessage;
		/// <summary>
		/// 是否脱机客户端
		/// </summary>
		public bool IsEIClient;

		public ReportDataOperator(ICommon common, IShowMessage showMessage)
		{
			this.common = common;
			this.showMessage = showMessage;
		}
	}

	/// <summary>
	/// 申报表（种类代码以23开头）的数据操作
	/// </summary>
	public class DeclaredReportDataOperator : ReportDataOperator
	{
		public DeclaredReportDataOperator(ICommon common, IShowMessage showMessage) : base(common, showMessage)
		{
		}
	}

	/// <summary>
	/// 季度财务报表的数据操作
	/// </summary>
	public class FinancailQuarterReportDataOperator : ReportDataOperator
	{
		public FinancailQuarterReportDataOperator(ICommon common, IShowMessage showMessage) : base(common, showMessage)
		{
		}
	}
}
