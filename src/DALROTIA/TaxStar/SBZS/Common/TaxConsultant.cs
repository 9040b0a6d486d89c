/*
 * Generates the filing items that are due for a filing date from the taxpayer's assessed items.
 * For each assessed item, the filing month must be a submission month for its period length, and
 * the finished period must not lie wholly inside a stop-business period. When both hold, the item
 * returned by Copy gets its period, payment deadline, filing type and sequence number.
 */
using System;
using System.Collections.Generic;
using DALROTIA.TaxStar.SBZS.Common.Configurations;
using DALROTIA.TaxStar.SBZS.Common.Utils;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 税费核定：纳税人应申报的税款项目，各有申报期限（月数）和缴款期限（天数）
	/// </summary>
	public class TaxConsultant
	{
		public TaxFilingItemCollection TaxFilingItems = new TaxFilingItemCollection();
	}

	/// <summary>
	/// 停业登记的期间
	/// </summary>
	public class StopBusiness
	{
		public List<TaxPaymentAllowDate> Periods = new List<TaxPaymentAllowDate>();

		/// <summary>
		/// 所属期整个在停业期间内
		/// </summary>
		public bool IsStopped(TaxPaymentAllowDate allowDate)
		{
			foreach (TaxPaymentAllowDate period in Periods)
			{
				// Only full containment counts: a period that only partly overlaps a stop period
				// is still filed.
				if (allowDate.StartDate >= period.StartDate && allowDate.EndDate <= period.EndDate)
				{
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// 正常申报：申报日期所在月份应申报的核定项目，所属期为刚期满的期间
	/// </summary>
	public class NormalGenerateTaxFilingItems : IGenerateTaxFilingItems
	{
		private TaxConsultant _taxConsultant;
		private StopBusiness _stopBusiness;
		private DateTime _SBRQ;
		private PostponeDaysConfiguration _postponeDaysConfiguration;
		private SubmitionMonthConfiguration _submitionMonthConfiguration;

		public NormalGenerateTaxFilingItems(TaxConsultant taxConsultant, StopBusiness stopBusiness, DateTime SBRQ, PostponeDaysConfiguration postponeDaysConfiguration, SubmitionMonthConfiguration submitionMonthConfiguration)
		{
			_taxConsultant = taxConsultant;
			_stopBusiness = stopBusiness;
			_SBRQ = SBRQ;
			_postponeDaysConfiguration = postponeDaysConfiguration;
			_submitionMonthConfiguration = submitionMonthConfiguration;
		}

		public TaxFilingItemCollection GenerateTaxFilingItems()
		{
			TaxFilingItemCollection result = new TaxFilingItemCollection();
			// Only the year and month of the filing date matter, and the day is dropped.
			DateTime month = new DateTime(_SBRQ.Year, _SBRQ.Month, 1);
			DateOperator dateOperator = new DateOperator();
			for (int i = 0; i < _taxConsultant.TaxFilingItems.Count; i++)
			{
				TaxFilingItem consultantItem = _taxConsultant.TaxFilingItems[i];
				int length = consultantItem.ConsultantTaxPeriodLengthByMonth;
				if (!_submitionMonthConfiguration.IsSubmitionMonth(length, month.Month))
				{
					continue;
				}
				// The period is the length in months ending the day before the filing month:
				// filing in month 4 with a length of 3 covers the first of month 1 through the
				// last day of month 3.
				TaxPaymentAllowDate allowDate = new TaxPaymentAllowDate(month.AddMonths(-length), month.AddDays(-1));
				if (_stopBusiness.IsStopped(allowDate))
				{
					continue;
				}
				TaxFilingItem item = consultantItem.Copy();
				item.TaxPaymentAllowDate = allowDate;
				// The deadline is counted from the first of the filing month, not from the filing
				// date.
				item.SKXJRQ = dateOperator.GetTeminateDate(month, consultantItem.ConsultantTaxeminateDays, _postponeDaysConfiguration);
				item.SBLX_DM = "101";
				// Numbering counts only the kept items, so skipped items leave no gaps: "01", "02"
				// and so on.
				item.SBXH = (result.Count + 1).ToString("00");
				result.Add(item);
			}
			return result;
		}
	}
}
