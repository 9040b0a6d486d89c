/*
 * Supplies five IReportCodeConfiguration implementations. Each returns one report-code array from
 * a ReportConfiguration and the matching ReportHelper type. The yearly classes return
 * ReportHelper, the quarterly ones ReportQuartHelper, and the declared-report class
 * DeclaredReportHelper. The New variants differ only in reading the arrays whose names end in New.
 * All five return true from AllowExist, and every GetReportHelper call creates a new helper
 * instance.
 */
using ETaxStarClient.Config;
using ETaxStarClient.DataHelper;

namespace ETaxStarClient
{
	/// <summary>
	/// 财务会计报表配置类，按年度
	/// </summary>
	public class FianncialReportCodeConfigurationYear:IReportCodeConfiguration
	{
		public string[] GetZldm(ReportConfiguration config)
		{
			return config.financialReportType;			
		}

		public bool AllowExist()
		{
			return true;
		}

		public ReportHelper GetReportHelper()
		{
			return new ReportHelper();
		}
		
	}

	/// <summary>
	/// 财务会计报表配置类，按季度
	/// </summary>
	public class FianncialReportCodeConfigurationQuarter:IReportCodeConfiguration
	{
		public string[] GetZldm(ReportConfiguration config)
		{
			return config.financailQuartReportType;
		}
		public ReportHelper GetReportHelper()
		{
			// ReportQuartHelper is returned through the ReportHelper return type, so callers reach
			// only base-type members unless they cast.
			return new ReportQuartHelper();
		}
		public bool AllowExist()
		{
			return true;
		}
	}

	/// <summary>
	/// 财务会计报表配置类，按年度
	/// </summary>
	public class FianncialReportCodeConfigurationYearNew:IReportCodeConfiguration
	{
		public string[] GetZldm(ReportConfiguration config)
		{
			return config.financialReportTypeNew;			
		}

		public bool AllowExist()
		{
			return true;
		}

		public ReportHelper GetReportHelper()
		{
			return new ReportHelper();
		}
		
	}

	/// <summary>
	/// 财务会计报表配置类，按季度
	/// </summary>
	public class FianncialReportCodeConfigurationQuarterNew:IReportCodeConfiguration
	{
		public string[] GetZldm(ReportConfiguration config)
		{
			return config.financailQuartReportTypeNew;
		}
		public ReportHelper GetReportHelper()
		{
			return new ReportQuartHelper();
		}
		public bool AllowExist()
		{
			return true;
		}
	}

	/// <summary>
	/// 纳税人申报表配置类
	/// </summary>
	public class DeclaredReportCodeConfiguration:IReportCodeConfiguration
	{
		public string[] GetZldm(ReportConfiguration config)
		{
			return config.declaredReportType;
		}
		
		public ReportHelper GetReportHelper()
		{
			return new DeclaredReportHelper();
		}

		public bool AllowExist()
		{
			return true;
		}
	}
}
