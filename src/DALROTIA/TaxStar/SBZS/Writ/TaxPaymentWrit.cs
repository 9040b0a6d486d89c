/*
 * Pairs one filing item with the payment lines generated for it. Both constructors only store the
 * references they are given.
 */
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
    /// <summary>
    /// 完税凭证WRIT
    /// </summary>
    public class TaxPaymentWrit
    {
        private TaxFilingItem _taxFilingItem;
        private TaxPaymentItem[] _taxPaymentItems;
        public TaxPaymentWrit(){}

        /// <summary>
        /// Both arguments are kept by reference; nothing is copied or validated.
        /// </summary>
        public TaxPaymentWrit(TaxFilingItem taxFilingItem, TaxPaymentItem[] taxPaymentItems)
        {
            _taxFilingItem = taxFilingItem;
            _taxPaymentItems = taxPaymentItems;
        }

        /// <summary>
        /// 申报表
        /// </summary>
        public TaxFilingItem taxFilingItem
        {
            get
            {
                return _taxFilingItem;
            }
            set
            {
                _taxFilingItem = value;
            }
        }

        /// <summary>
        /// 完税凭证税目
        /// </summary>
        public TaxPaymentItem[] taxPaymentItems
        {
            get
            {
                return _taxPaymentItems;
            }
            set
            {
                _taxPaymentItems = value;
            }
        }
    }
}
