/*
 * Holds the values for one tax line of a fine writ: a WSPZXH reference, a TaxItem, the SKQSRQ,
 * SKZZRQ and SKXJRQ dates, the JNBZ and SubJoinLateFee flags, a CFRQ date and a taxItemType. Each
 * property reads or writes its own backing field with no checks and no derived values. An
 * AmercementWrit carries an array of these, so callers fill each instance one property at a time.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
    public class AmercementTaxItem
    {
        private string _WSPZXH;
        private TaxItem _taxItem;
        private DateTime _SKQSRQ;
        private DateTime _SKZZRQ;
        private DateTime _SKXJRQ;
        private bool _JNBZ;
        #region 加收税收滞纳金和滞纳金日期时间
        /// <summary>
        /// 处罚结束日期
        /// </summary>
        private DateTime _CFRQ;
        #endregion
        private TaxItemType _taxItemType;
        private bool _subJoinLateFee;
        /// <summary>
        /// Fields keep their language defaults until set: reference fields are null, the bools are
        /// false and the DateTime fields are DateTime.MinValue.
        /// </summary>
        public AmercementTaxItem()
        { }

        public string WSPZXH
        {
            get { return _WSPZXH; }
            set { _WSPZXH = value; }
        }

        /// <summary>
        /// The setter keeps the reference it is given, so changes made later through that TaxItem
        /// object show up here too.
        /// </summary>
        public TaxItem taxItem
        {
            get
            {
                return _taxItem;
            }
            set
            {
                _taxItem = value;
            }
        }

        public DateTime SKQSRQ
        {
            get
            {
                return _SKQSRQ;
            }
            set
            {
                _SKQSRQ = value;
            }
        }

        public DateTime SKZZRQ
        {
            get
            {
                return _SKZZRQ;
            }
            set
            {
                _SKZZRQ = value;
            }
        }

        public DateTime SKXJRQ
        {
            get
            {
                return _SKXJRQ;
            }
            set
            {
                _SKXJRQ = value;
            }
        }

        /// <summary>
        /// A plain stored flag; nothing in this class reads it or derives it from the dates.
        /// </summary>
        public bool JNBZ
        {
            get
            {
                return _JNBZ;
            }
            set
            {
                _JNBZ = value;
            }
        }

        #region 加收税收滞纳金和滞纳金日期时间
        /// <summary>
        /// 处罚结束日期
        /// </summary>
        public DateTime CFRQ
        {
            get { return this._CFRQ; }
            set { this._CFRQ = value; }
        }

        /// <summary>
        /// 税目类型
        /// </summary>
        #endregion
        public TaxItemType taxItemType
        {
            get { return _taxItemType; }
            set { _taxItemType = value; }
        }

        /// <summary>
        /// Stored as given; nothing in this class links it to CFRQ or the other dates.
        /// </summary>
        public bool SubJoinLateFee
        {
            get
            {
                return _subJoinLateFee;
            }
            set
            {
                _subJoinLateFee = value;
            }
        }
    }
}
