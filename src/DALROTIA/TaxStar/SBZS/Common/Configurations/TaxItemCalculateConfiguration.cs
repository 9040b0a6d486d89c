/*
 * Static holders for two rate tables: flat rates per tax category and item, and bracketed rates
 * with lower and upper bounds and a quick deduction amount. Build must run before GetTaxItem,
 * which throws when no table is loaded, and GetRange picks the bracket that contains a tax basis.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common.Configurations
{
	/// <summary>
	/// 税目税率（代码表ZD_SM，列ZSXM_DM、ZSPM_DM、SL）
	/// </summary>
	public class TaxItemCalculateConfiguration
	{
		private static DataTable _dt;
		/// <summary>
		/// Stored by Build and only exposed through OldGrsds; no lookup here uses it.
		/// </summary>
		private static bool _oldGrsds;

		/// <summary>
		/// oldGrsds：按旧的个人所得税税目计算
		/// </summary>
		public static void Build(DataTable dt, bool oldGrsds)
		{
			_dt = dt;
			_oldGrsds = oldGrsds;
		}

		public static bool OldGrsds
		{
			get { return _oldGrsds; }
		}

		/// <summary>
		/// 税目的税率，没有配置时返回null
		/// </summary>
		public static DataRow GetTaxItem(string taxCategoryCode, string taxItemCode)
		{
			if (_dt == null)
			{
				throw new ApplicationException("税目配置未加载");
			}
			DataRow[] rows = _dt.Select("ZSXM_DM='" + taxCategoryCode.Replace("'", "''") + "' AND ZSPM_DM='" + taxItemCode.Replace("'", "''") + "'");
			return rows.Length > 0 ? rows[0] : null;
		}
	}

	/// <summary>
	/// 超额累进的税率（代码表ZD_FDSL，列ZSXM_DM、ZSPM_DM、XX下限、SX上限(空为无上限)、SL、SSKCS速算扣除数）
	/// </summary>
	public class TaxItemFluctuateRateConfiguration
	{
		private static DataTable _dt;

		public static void Build(DataTable dt)
		{
			_dt = dt;
		}

		public static bool Contains(string taxCategoryCode, string taxItemCode)
		{
			return _dt != null && _dt.Select(Filter(taxCategoryCode, taxItemCode)).Length > 0;
		}

		/// <summary>
		/// 计税依据所在的级距
		/// </summary>
		public static DataRow GetRange(string taxCategoryCode, string taxItemCode, double taxAssessmentBasis)
		{
			foreach (DataRow row in _dt.Select(Filter(taxCategoryCode, taxItemCode)))
			{
				double lower = Convert.ToDouble(row["XX"]);
				bool noUpper = row["SX"] == DBNull.Value || row["SX"].ToString() == "";
				// The lower bound is exclusive and the upper inclusive: with brackets 0–500 and
				// 500–2000, a basis of 500 falls in the first and 500.01 in the second, while a
				// basis of 0 matches neither because it is not above 0.
				if (taxAssessmentBasis > lower && (noUpper || taxAssessmentBasis <= Convert.ToDouble(row["SX"])))
				{
					return row;
				}
			}
			// Reached when no bracket contains the basis, including when the item has no rows at
			// all.
			throw new ApplicationException(string.Format("税种{0} 税目{1} 计税依据{2}没有对应的税率", taxCategoryCode, taxItemCode, taxAssessmentBasis));
		}

		private static string Filter(string taxCategoryCode, string taxItemCode)
		{
			return "ZSXM_DM='" + taxCategoryCode.Replace("'", "''") + "' AND ZSPM_DM='" + taxItemCode.Replace("'", "''") + "'";
		}
	}
}
