/*
 * Adds to the report base a TaxCansultantForReportInfo field, which stays null until
 * SetTaxCansultantForReportInfo is called.
 */
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Control.Common.Report
{
	/// <summary>
	/// 申报表界面的基类：带所得税征收方式信息
	/// </summary>
	public class DefaultDeclaredReport : DefaultReportUI
	{
		protected TaxCansultantForReportInfo taxCansultantForReportInfo;

		public void SetTaxCansultantForReportInfo(TaxCansultantForReportInfo info)
		{
			this.taxCansultantForReportInfo = info;
		}
	}
}
