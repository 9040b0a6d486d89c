/*
 * Holds lookup tables loaded once through static Build calls: postpone days per bureau and month,
 * submission months per filing length, and one stored table with no lookups. BreauConfiguration
 * and SubmitionMonthConfiguration hand out their table through GetInstance, which throws until
 * Build has run; calling Build again replaces the instance. PostponeDays wraps a
 * BreauConfiguration lookup in a PostponeDaysConfiguration value for callers.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common.Configurations
{
	/// <summary>
	/// 各税务机关每月的顺延天数（代码表ZD_SYTS，列SWJG_DM、NY(yyyyMM)、SYTS）
	/// </summary>
	public class BreauConfiguration
	{
		private static BreauConfiguration _instance;
		private DataTable _dt;

		private BreauConfiguration(DataTable dt)
		{
			_dt = dt;
		}

		public static void Build(DataTable dt)
		{
			_instance = new BreauConfiguration(dt);
		}

		public static BreauConfiguration GetInstance()
		{
			if (_instance == null)
			{
				throw new ApplicationException("顺延天数配置未加载");
			}
			return _instance;
		}

		public int GetPostponeDays(string swjgDm, string yearMonth)
		{
			// Single quotes are doubled so each code stays inside its literal in the Select
			// filter; NY must match the stored text exactly.
			DataRow[] rows = _dt.Select("SWJG_DM='" + swjgDm.Replace("'", "''") + "' AND NY='" + yearMonth.Replace("'", "''") + "'");
			// Only the first matching row counts, and a bureau and month without a row give 0
			// days.
			return rows.Length > 0 ? Convert.ToInt32(rows[0]["SYTS"]) : 0;
		}
	}

	/// <summary>
	/// 一个月的顺延天数
	/// </summary>
	public class PostponeDaysConfiguration
	{
		private int _postponeDays;

		public PostponeDaysConfiguration(int postponeDays)
		{
			_postponeDays = postponeDays;
		}

		public int PostponeDays
		{
			get { return _postponeDays; }
		}
	}

	public class PostponeDays
	{
		private BreauConfiguration _breauConfiguration;

		public PostponeDays(BreauConfiguration breauConfiguration)
		{
			_breauConfiguration = breauConfiguration;
		}

		/// <summary>
		/// 税务机关在某月(yyyyMM)的顺延天数
		/// </summary>
		public PostponeDaysConfiguration GetOrignalPostponeAmount(string swjgDm, string yearMonth)
		{
			return new PostponeDaysConfiguration(_breauConfiguration.GetPostponeDays(swjgDm, yearMonth));
		}
	}

	/// <summary>
	/// 各申报期限（月数）的申报月份（代码表ZD_NSQXSET，列NSQX月数、SBYF申报月份）
	/// </summary>
	public class SubmitionMonthConfiguration
	{
		private static SubmitionMonthConfiguration _instance;
		private DataTable _dt;

		public static void Build(DataTable dt)
		{
			_instance = new SubmitionMonthConfiguration();
			_instance._dt = dt;
		}

		public static SubmitionMonthConfiguration GetInstance()
		{
			if (_instance == null)
			{
				throw new ApplicationException("申报期限配置未加载");
			}
			return _instance;
		}

		/// <summary>
		/// 某月是否为该申报期限的申报月份；未配置的按期满后的次月（1、4、7、10月申报季度）
		/// </summary>
		public bool IsSubmitionMonth(int periodLengthByMonth, int month)
		{
			// The numeric filter picks every configured submission month for this length, and any
			// listed month returns true.
			DataRow[] rows = _dt.Select("NSQX=" + periodLengthByMonth);
			if (rows.Length == 0)
			{
				// With no configured rows, months 1, 1+n, 1+2n and so on qualify: n=3 gives 1, 4,
				// 7 and 10, n=12 gives only month 1, and n=1 gives every month; a length of 0 or
				// less returns false and also avoids dividing by zero.
				return periodLengthByMonth > 0 && (month - 1) % periodLengthByMonth == 0;
			}
			foreach (DataRow row in rows)
			{
				if (Convert.ToInt32(row["SBYF"]) == month)
				{
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// 预算科目（代码表ZD_YSKM）
	/// </summary>
	public class OverDueTaxConfiguration
	{
		private static DataTable _dt;

		public static void Build(DataTable dt)
		{
			_dt = dt;
		}
	}
}
