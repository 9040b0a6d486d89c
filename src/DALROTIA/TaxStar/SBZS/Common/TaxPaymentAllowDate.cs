/*
 * Holds a tax period's start and end dates, fixed once built, and counts the calendar months the
 * period spans.
 */
using System;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 税款所属期
	/// </summary>
	public class TaxPaymentAllowDate
	{
		private DateTime _startDate;
		private DateTime _endDate;

		public TaxPaymentAllowDate(DateTime startDate, DateTime endDate)
		{
			_startDate = startDate;
			_endDate = endDate;
		}

		public DateTime StartDate
		{
			get { return _startDate; }
		}

		public DateTime EndDate
		{
			get { return _endDate; }
		}

		/// <summary>
		/// 所属期的月数（按月、季、年申报为1、3、12）
		/// </summary>
		public int GetTaxPeriodLengthByMonth()
		{
			// Counts months inclusively from year and month only, ignoring days: Jan 1 to Mar 31
			// gives 0*12+3-1+1=3, and Dec 1 to the next Jan 31 gives 1*12+1-12+1=2.
			return (_endDate.Year - _startDate.Year) * 12 + _endDate.Month - _startDate.Month + 1;
		}
	}
}
