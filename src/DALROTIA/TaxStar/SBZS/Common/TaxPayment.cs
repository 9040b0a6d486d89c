/*
 * Holds a payment made against a filing and its lines, with each TaxPaymentItem pointing back to a
 * TaxFilingItem. TaxPaymentType separates normal payments from derate offsets, and TaxPaymentItems
 * starts as an empty collection so lines can be added at once.
 */
using System;
using System.Collections;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 缴款（减免、退税、延期等冲抵）：JSFS_DM 结算方式，ZSRQ 征收日期
	/// </summary>
	public class TaxPayment
	{
		public TaxFiling TaxFiling;
		public TaxPaymentItemCollection TaxPaymentItems = new TaxPaymentItemCollection();
		public TaxPaymentType taxPaymentType;
		public string JSFS_DM = "";
		public DateTime ZSRQ;
	}

	public enum TaxPaymentType
	{
		Normal,
		Derate
	}

	/// <summary>
	/// 缴款明细：对应的申报明细，SDH/SDXH 税单号及序号，JMYY_DM 减免原因
	/// </summary>
	public class TaxPaymentItem
	{
		public TaxFilingItem taxFilingItem;
		public string SDH = "";
		public string SDXH = "";
		public string JMYY_DM = "";
	}

	public class TaxPaymentItemCollection : CollectionBase
	{
		public void Add(TaxPaymentItem item)
		{
			this.List.Add(item);
		}

		public TaxPaymentItem this[int index]
		{
			get { return (TaxPaymentItem)this.List[index]; }
		}
	}
}
