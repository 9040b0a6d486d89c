/*
 * Turns an array of DeferFilingTaxItem entries into a TaxFilingItemCollection, with one
 * TaxFilingItem per entry in array order. Each item takes its tax item, WSPZXH and SKQSRQ to
 * SKZZRQ period from the entry. Its SKXJRQ comes from PZSBRQ pushed through
 * DateOperator.GetNaturalPostpone. Every other field is fixed, including SBLX_DM "104" and
 * taxItemType 0. The array must be assigned, by constructor or property, before
 * GenerateTaxFilingItems is called.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Utils;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 延期申报缴款书税票生成类
	/// </summary>
	public class DeferFilingWritGenerateTaxFilingItems:IGenerateTaxFilingItems
	{
        private DeferFilingTaxItem[] _DeferFilingTaxItems;

		/// <summary>
		/// 构造函数
		/// </summary>
		public DeferFilingWritGenerateTaxFilingItems()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		public DeferFilingWritGenerateTaxFilingItems(DeferFilingTaxItem[] DeferFilingTaxItems)
		{
			_DeferFilingTaxItems=DeferFilingTaxItems;
		}
        /// <summary>
        /// 税票项
        /// </summary>
        public DeferFilingTaxItem[] DeferFilingTaxItems
        {
            get { return _DeferFilingTaxItems; }
            set { _DeferFilingTaxItems = value; }
        }

        #region IGenerateTaxFilingItems 成员

        /// <summary>
        /// 生成税票
        /// </summary>
        /// <returns></returns>
        public TaxFilingItemCollection GenerateTaxFilingItems()
        {
            TaxFilingItemCollection taxFilingItems = new TaxFilingItemCollection();
            // A null array throws NullReferenceException on Length, and an empty one returns an
            // empty collection.
            for (int i = 0; i < _DeferFilingTaxItems.Length; i++)
            {
                TaxFilingItem taxFilingItem = new TaxFilingItem();
                taxFilingItem.taxItem = _DeferFilingTaxItems[i].taxItem;
                taxFilingItem.WSPZXH = _DeferFilingTaxItems[i].WSPZXH;

                taxFilingItem.TaxPaymentAllowDate = new TaxPaymentAllowDate(
                    _DeferFilingTaxItems[i].SKQSRQ,
                    _DeferFilingTaxItems[i].SKZZRQ);

                //将申报为非自然日期的税款缴款限缴日期转换为最近的自然日期（向后）
                taxFilingItem.SKXJRQ = new DateOperator().GetNaturalPostpone(_DeferFilingTaxItems[i].PZSBRQ);

                // Items are numbered from 1 by position, so element 0 gets "1".
                taxFilingItem.SBXH = Convert.ToString(i + 1);
                taxFilingItem.SBBZ = "Y";
                taxFilingItem.SBLX_DM = "104";

                taxFilingItem.KCE = 0;
                taxFilingItem.KCXM = 0;
                // taxItemType is the enum value 0 for every entry, whereas the amercement
                // generator copies it from each input item.
                taxFilingItem.taxItemType = 0;
                taxFilingItem.CBBZ = "0";
                taxFilingItem.SBDZBZ = "N";
                taxFilingItem.DEBZ = "N";
                taxFilingItem.YYXSSR = 0;
                taxFilingItem.QJSX_DM = "03";
                taxFilingItems.Add(taxFilingItem);
            }
            return taxFilingItems;
        }

        #endregion

    }
}
