/*
 * Models one filing line and a typed list of such lines. Each new item gets a Guid ID, and Copy
 * keeps that ID while giving the copy its own TaxItem.
 */
using System;
using System.Collections;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 申报明细：SBXH 申报序号，SBLX_DM 申报类型，WSPZXH 文书凭证序号，SKXJRQ 税款限缴日期，
	/// KCE 扣除额，KCXM 扣除项目，YYXSSR 营业(销售)收入，CBBZ/DEBZ/SBBZ/SBDZBZ/QJSX_DM 申报标志
	/// </summary>
	public class TaxFilingItem
	{
		/// <summary>
		/// Format "N" gives 32 hex digits with no hyphens; MemberwiseClone in Copy copies this
		/// value, so an item and its copies share one ID.
		/// </summary>
		public string ID = Guid.NewGuid().ToString("N");
		public TaxItem taxItem;
		public TaxItemType taxItemType;
		public TaxPaymentAllowDate TaxPaymentAllowDate;
		public DateTime SKXJRQ;
		public string SBXH = "";
		public string SBLX_DM = "";
		public string WSPZXH = "";
		public double KCE;
		public double KCXM;
		public double YYXSSR;
		public string CBBZ = "";
		public string DEBZ = "";
		public string SBBZ = "";
		public string SBDZBZ = "";
		public string QJSX_DM = "";
		/// <summary>
		/// 是否加收滞纳金
		/// </summary>
		public bool SubJoinLateFee;
		/// <summary>
		/// 税费核定的申报期限（月数）与缴款期限（天数）
		/// </summary>
		public int ConsultantTaxPeriodLengthByMonth;
		public int ConsultantTaxeminateDays;
		/// <summary>
		/// Starts as a NullTaxFilingAppender instance, so a new item's Appender is not null unless
		/// a caller sets it so.
		/// </summary>
		public ITaxFilingAppender Appender = new NullTaxFilingAppender();

		public TaxFilingItem Copy()
		{
			// MemberwiseClone shares TaxPaymentAllowDate and Appender with the source; only
			// taxItem gets its own copy, and a null taxItem stays null.
			TaxFilingItem item = (TaxFilingItem)this.MemberwiseClone();
			if (taxItem != null)
			{
				item.taxItem = taxItem.Copy();
			}
			return item;
		}
	}

	public class TaxFilingItemCollection : CollectionBase
	{
		public void Add(TaxFilingItem item)
		{
			this.List.Add(item);
		}

		public void Remove(TaxFilingItem item)
		{
			this.List.Remove(item);
		}

		public TaxFilingItem this[int index]
		{
			get { return (TaxFilingItem)this.List[index]; }
		}
	}
}
