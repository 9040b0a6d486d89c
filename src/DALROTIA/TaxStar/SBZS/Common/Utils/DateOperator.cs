/*
 * Works out payment deadlines from a month, a day count and an office's postpone days, and moves
 * any weekend result to the following Monday.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common.Configurations;

namespace DALROTIA.TaxStar.SBZS.Common.Utils
{
	/// <summary>
	/// 缴款期限的计算
	/// </summary>
	public class DateOperator
	{
		/// <summary>
		/// 未核定缴款期限时按15日
		/// </summary>
		private const int DEFAULT_TEMINATE_DAYS = 15;

		/// <summary>
		/// 期限的最后一日是周六、周日的，顺延至下一个工作日
		/// </summary>
		public DateTime GetNaturalPostpone(DateTime date)
		{
			// Only Saturday and Sunday are skipped, so a Saturday moves two days and a Sunday one;
			// holidays play no part.
			while (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
			{
				date = date.AddDays(1);
			}
			return date;
		}

		/// <summary>
		/// 申报月份起第days日为期限，加上税务机关该月的顺延天数
		/// </summary>
		public DateTime GetTeminateDate(DateTime month, int days, PostponeDaysConfiguration postponeDaysConfiguration)
		{
			// Day 1 of the month plus days-1 plus the postpone days: 15 days with 2 postpone days
			// gives the 17th, which then moves if it is a weekend; the sum may run into the next
			// month.
			DateTime date = new DateTime(month.Year, month.Month, 1).AddDays(days - 1 + postponeDaysConfiguration.PostponeDays);
			return GetNaturalPostpone(date);
		}

		public int GetTeminateDaysFromTaxCategory(string taxCategoryCode)
		{
			// Gives 15 for every category code.
			return DEFAULT_TEMINATE_DAYS;
		}

		/// <summary>
		/// 只有正常申报（101、102）的期限由核定决定、不能修改
		/// </summary>
		public bool EnableModifyTeminateDay(string SBLX_DM, string taxCategoryCode, string taxItemCode)
		{
			// Types 101 and 102 return false; any other type, empty included, allows editing, and
			// the category and item codes do not affect the result.
			return SBLX_DM != "101" && SBLX_DM != "102";
		}
	}
}
