/*
 * Holds one item of a deferred-filing writ: WSPZXH, a tax item, the SKQSRQ to SKZZRQ period, two
 * amounts and the PZSBRQ date. Each sits behind a plain get/set property with no checks.
 * DeferFilingWrit carries an array of these, and DeferFilingWritGenerateTaxFilingItems reads them.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 延期申报缴款书信息类
	/// </summary>
	public class DeferFilingTaxItem
	{
        private string _WSPZXH;
        private TaxItem _taxItem;
        /// <summary>
        /// Together with _SKZZRQ, this becomes the TaxPaymentAllowDate of the generated filing
        /// item. An unset DateTime stays DateTime.MinValue.
        /// </summary>
        private DateTime _SKQSRQ;
        private DateTime _SKZZRQ;
        private double _HDYNSE;
        private double _SQSJSE;
        /// <summary>
        /// DeferFilingWritGenerateTaxFilingItems postpones this date through DateOperator and
        /// stores the result as the filing item's SKXJRQ.
        /// </summary>
        private DateTime _PZSBRQ;

		/// <summary>
		/// 构造函数
        /// </summary>
        public DeferFilingTaxItem()
		{
		}

        /// <summary>
        /// 文书凭证号码
        /// </summary>
        public string WSPZXH
        {
            get { return _WSPZXH; }
            set { _WSPZXH = value; }
        }

        /// <summary>
        /// 纳税项目
        /// </summary>
        public TaxItem taxItem
        {
            get { return _taxItem; }
            set { _taxItem = value; }
        }

        /// <summary>
        /// 税款起始日期
        /// </summary>
        public DateTime SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; }
        }

        /// <summary>
        /// 税款终止日期
        /// </summary>
        public DateTime SKZZRQ
        {
            get { return _SKZZRQ; }
            set { _SKZZRQ = value; }
        }

        /// <summary>
        /// 核定应纳税额
        /// </summary>
        public double HDYNSE
        {
            get { return _HDYNSE; }
            set { _HDYNSE = value; }
        }

        /// <summary>
        /// 申请时递减税额
        /// </summary>
        public double SQSJSE
        {
            get { return _SQSJSE; }
            set { _SQSJSE = value; }
        }

        /// <summary>
        /// 批准申报日期
        /// </summary>
        public DateTime PZSBRQ
        {
            get { return _PZSBRQ; }
            set { _PZSBRQ = value; }
        }
	}
}
