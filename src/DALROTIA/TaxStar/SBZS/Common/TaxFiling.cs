/*
 * Holds one filing with its taxpayer and items and makes copies of it. The second constructor
 * fills the items from an IGenerateTaxFilingItems source. Copy builds on CopyWithoutItems, which
 * gives a shallow clone, and then adds a copy of each item.
 */
using System;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 一次申报：纳税人及申报明细；SBBH 申报编号，SBRQ 申报日期，SBFS_DM 申报方式，SGBZ 手工标志
	/// </summary>
	public class TaxFiling
	{
		public TaxPayer taxPayer;
		public TaxFilingItemCollection TaxFilingItems;
		public string SBBH;
		public DateTime SBRQ;
		public string SBFS_DM = "";
		public string SGBZ = "";

		public TaxFiling()
		{
		}

		public TaxFiling(IGenerateTaxFilingItems generateTaxFilingItems, TaxPayer taxPayer)
		{
			this.taxPayer = taxPayer;
			this.TaxFilingItems = generateTaxFilingItems.GenerateTaxFilingItems();
		}

		public TaxFiling CopyWithoutItems()
		{
			// MemberwiseClone shares taxPayer with the source; setting the items to null keeps the
			// copy from sharing the source's collection.
			TaxFiling taxFiling = (TaxFiling)this.MemberwiseClone();
			taxFiling.TaxFilingItems = null;
			return taxFiling;
		}

		public TaxFiling Copy()
		{
			TaxFiling taxFiling = CopyWithoutItems();
			if (TaxFilingItems != null)
			{
				taxFiling.TaxFilingItems = new TaxFilingItemCollection();
				// Each item goes through TaxFilingItem.Copy, so a copy's item fields and taxItem
				// values can change without touching the source.
				for (int i = 0; i < TaxFilingItems.Count; i++)
				{
					taxFiling.TaxFilingItems.Add(TaxFilingItems[i].Copy());
				}
			}
			return taxFiling;
		}
	}

	/// <summary>
	/// 生成申报明细
	/// </summary>
	public interface IGenerateTaxFilingItems
	{
		TaxFilingItemCollection GenerateTaxFilingItems();
	}

	/// <summary>
	/// 纳税人：NSRBH 纳税人编号，Breau 主管税务机关
	/// </summary>
	public class TaxPayer
	{
		public string NSRBH = "";
		public string NSRMC = "";
		public CodeTemplete Breau;
	}
}
