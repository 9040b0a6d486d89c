/*
 * Lets each report group give the codes it takes from ReportConfiguration, its AllowExist answer
 * and the ReportHelper that handles it.
 */
using ETaxStarClient.Config;
using ETaxStarClient.DataHelper;

namespace ETaxStarClient
{
	/// <summary>
	/// 报表种类配置：哪些报表、是否允许重复、用哪个ReportHelper（实现见Zdsyqysbb.cs）
	/// </summary>
	public interface IReportCodeConfiguration
	{
		string[] GetZldm(ReportConfiguration config);
		bool AllowExist();
		ReportHelper GetReportHelper();
	}
}
