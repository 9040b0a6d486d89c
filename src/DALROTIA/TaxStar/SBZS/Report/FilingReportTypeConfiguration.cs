/*
 * Keeps the main and attached report table in one process-wide instance and checks whether a set
 * of report codes can be uploaded together. SetUp must run before GetInstance, which throws until
 * then. Check looks up each code with DataTable.Select and requires at least one main report and a
 * listed main report for every other code.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Report
{
	/// <summary>
	/// 主表/附表配置（config\cfg_sbzl_zbfb.fr）：每行ZB_ZLZJZL_DM为主表种类代码，
	/// FB_ZLZJZL_DM为随该主表一起上传的附表种类代码（只登记主表时为空）
	/// </summary>
	public class FilingReportTypeConfiguration
	{
		private static FilingReportTypeConfiguration _instance;
		private DataTable _config;

		private FilingReportTypeConfiguration(DataTable config)
		{
			_config = config;
		}

		public static void SetUp(DataTable config)
		{
			_instance = new FilingReportTypeConfiguration(config);
		}

		public static FilingReportTypeConfiguration GetInstance()
		{
			if (_instance == null)
			{
				throw new ApplicationException("主表配置未加载");
			}
			return _instance;
		}

		public bool IsMainReport(string zldm)
		{
			// Doubling each single quote keeps a code such as O'1 from breaking the filter
			// expression.
			return _config.Select("ZB_ZLZJZL_DM='" + zldm.Replace("'", "''") + "'").Length > 0;
		}

		public bool IsMatch(string mainZldm, string zldm)
		{
			return _config.Select("ZB_ZLZJZL_DM='" + mainZldm.Replace("'", "''") + "' AND FB_ZLZJZL_DM='" + zldm.Replace("'", "''") + "'").Length > 0;
		}

		/// <summary>
		/// 检查一次上传/导出的报表：至少有一张主表，每张附表都要有它的主表
		/// </summary>
		public void Check(string[] zldms)
		{
			bool haveMain = false;
			foreach (string zldm in zldms)
			{
				// A code listed as a main report counts as matched, even if it also appears as an
				// attachment.
				if (IsMainReport(zldm))
				{
					haveMain = true;
					continue;
				}
				bool matched = false;
				// The main report must be in the same array: attachment A with main M passes only
				// when M is also among the codes.
				foreach (string mainZldm in zldms)
				{
					if (IsMainReport(mainZldm) && IsMatch(mainZldm, zldm))
					{
						matched = true;
						break;
					}
				}
				if (!matched)
				{
					throw new ApplicationException("报表" + zldm + "缺少对应的主表");
				}
			}
			// This is checked only after every attachment, so a set with an unmatched attachment
			// reports that first; an empty array fails here.
			if (!haveMain)
			{
				throw new ApplicationException("请选择主表");
			}
		}

		/// <summary>
		/// 按COMMON表中各报表的ZLZJZL_DM检查
		/// </summary>
		public void Check(DataTable common)
		{
			string[] zldms = new string[common.Rows.Count];
			for (int i = 0; i < common.Rows.Count; i++)
			{
				// ToString turns a DBNull code into an empty string, which must then match a
				// configuration row like any other code.
				zldms[i] = common.Rows[i]["ZLZJZL_DM"].ToString();
			}
			Check(zldms);
		}
	}
}
