/*
 * Holds one item of a derate writ: WSPZXH, a tax item, the SKQSRQ to SKZZRQ period, and the JMFD
 * and JMSE amounts. Each sits behind a plain get/set property that stores the value as given, with
 * no range or null checks.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 减征税款缴款书信息类
	/// </summary>
	public class DerateWritTaxItem
	{
        private string _WSPZXH;
        private TaxItem _taxItem;
        /// <summary>
        /// An unset DateTime stays DateTime.MinValue, and nothing here checks that SKQSRQ is not
        /// after SKZZRQ.
        /// </summary>
        private DateTime _SKQSRQ;
        private DateTime _SKZZRQ;
        /// <summary>
        /// These doubles start at 0 when not assigned.
        /// </summary>
        private double _JMFD;
        private double _JMSE;

		/// <summary>
		/// 构造函数
		/// </summary>
		public DerateWritTaxItem()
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
        /// 减免幅度
        /// </summary>
        public double JMFD
        {
            get { return _JMFD; }
            set { _JMFD = value; }
        }

        /// <summary>
        /// 减免税额
        /// </summary>
        public double JMSE
        {
            get { return _JMSE; }
            set { _JMSE = value; }
        }
	}
}
