/*
 * Turns the AmercementTaxItem array held by the instance into a TaxFilingItemCollection, with one
 * TaxFilingItem per element in array order. Values for each element are copied across, and SKXJRQ
 * is passed through DateOperator.GetNaturalPostpone. SBLX_DM comes from the instance, and the
 * remaining fields get fixed values. The array and SBLX_DM are set through the two-argument
 * constructor or the properties, and must be in place before GenerateTaxFilingItems runs.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Utils;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 罚款或滞纳金书生成税票项生成类
	/// </summary>
	public class AmercementWritGenerateTaxFilingItems:IGenerateTaxFilingItems
	{
        private string _SBLX_DM;
        /// <summary>
        /// GenerateTaxFilingItems reads this array. If it is left null (parameterless constructor
        /// and no assignment), reading Length there throws NullReferenceException. An empty array
        /// yields an empty collection.
        /// </summary>
        private AmercementTaxItem[] _amercementTaxItems;

		/// <summary>
		/// 构造函数
		/// </summary>
		public AmercementWritGenerateTaxFilingItems()
		{}

        /// <summary>
        /// 申报类型
        /// </summary>
        public string SBLX_DM
        {
            get { return _SBLX_DM; }
            set { _SBLX_DM = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SBLX_DM">申报类型代码</param>
        /// <param name="amercementTaxItems">税票项</param>
		public AmercementWritGenerateTaxFilingItems(string SBLX_DM,AmercementTaxItem[] amercementTaxItems)
		{
            _SBLX_DM = SBLX_DM;
            _amercementTaxItems = amercementTaxItems;
		}
        /// <summary>
        /// 税票项
        /// </summary>
        public AmercementTaxItem[] AmercementTaxItems
        {
            get { return _amercementTaxItems; }
            set { _amercementTaxItems = value; }
        }

        #region IGenerateTaxFilingItems 成员

        /// <summary>
        /// 生成税票
        /// </summary>
        /// <returns></returns>
        public TaxFilingItemCollection GenerateTaxFilingItems()
        {
            TaxFilingItemCollection taxFilingItems = new TaxFilingItemCollection();
            for (int i = 0; i < _amercementTaxItems.Length; i++)
            {
                TaxFilingItem taxFilingItem = new TaxFilingItem();
                taxFilingItem.taxItem = _amercementTaxItems[i].taxItem;
                taxFilingItem.WSPZXH = _amercementTaxItems[i].WSPZXH;

                taxFilingItem.TaxPaymentAllowDate = new TaxPaymentAllowDate(
                    _amercementTaxItems[i].SKQSRQ,
                    _amercementTaxItems[i].SKZZRQ);

                //将申报为非自然日期的税款缴款限缴日期转换为最近的自然日期（向后）
                taxFilingItem.SKXJRQ = new DateOperator().GetNaturalPostpone(_amercementTaxItems[i].SKXJRQ);

                // SBXH numbers items from 1 by array position, so the third element gets "3".
                // Reordering the input array renumbers the output.
                taxFilingItem.SBXH = Convert.ToString(i + 1);
                taxFilingItem.SBBZ = "Y";
                // Every item gets the same SBLX_DM from this instance.
                // DeferFilingWritGenerateTaxFilingItems instead fixes it to "104".
                taxFilingItem.SBLX_DM = _SBLX_DM;

                taxFilingItem.KCE = 0;
                taxFilingItem.KCXM = 0;
                taxFilingItem.taxItemType = _amercementTaxItems[i].taxItemType;
                // These values are the same for every item. CBBZ here is "1", while the
                // deferred-filing generator uses "0".
                taxFilingItem.CBBZ = "1";
                taxFilingItem.SBDZBZ = "N";
                taxFilingItem.DEBZ = "N";
                taxFilingItem.YYXSSR = 0;
                taxFilingItem.QJSX_DM = "03";
                taxFilingItem.SubJoinLateFee = _amercementTaxItems[i].SubJoinLateFee;
                taxFilingItems.Add(taxFilingItem);
            }
            return taxFilingItems;
        }

        #endregion
    }
}
