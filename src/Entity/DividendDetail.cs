/*
 * Holds one row of dividend income detail as a mutable, binary-serializable record. Each property
 * reads or writes one private field, with no check or conversion. Every amount and ratio is a
 * decimal? that starts at 0 rather than null, while the investee name, taxpayer id and nature
 * start as null. The totals are stored values, not sums: nothing here recomputes
 * CurrentPeriodTotal or InvesteeCumulativeTotal when the items change, so the code that fills a
 * row must keep them consistent.
 */
using System;

namespace Entity
{
    [Serializable]
    public class DividendDetail
    {
        #region 股息红利收入明细表

        /// <summary>
        /// _id backs the lower-case id property. It reads 0 on a new row, and no uniqueness is
        /// enforced.
        /// </summary>
        private int _id;
        private string _investeename;

        /// <summary>
        /// 被投资企业纳税人识别号
        /// </summary>
        private string _investeetaxpayerid;
        private string _investmentnature;

        /// <summary>
        /// 投资成本
        /// </summary>
        private decimal? _investmentcost = 0;

        /// <summary>
        /// 投资比例
        /// </summary>
        private decimal? _investmentratio = 0;

        /// <summary>
        /// Only the remark field has an initializer among the text fields, so InvesteeName,
        /// InvesteeTaxpayerId and InvestmentNature read null on a new row. Code testing these three
        /// for blank text must handle null.
        /// </summary>
        private string _investeeremark = "";

        private decimal? _dividenditem6 = 0;

        private decimal? _dividenditem7 = 0;

        /// <summary>
        /// CurrentPeriodTotal changes only through its own setter. With DividendItem6 at 100 and
        /// DividendItem7 at 50, CurrentPeriodTotal still reads 0 until a caller assigns it, and
        /// InvesteeCumulativeTotal likewise ignores items 8 to 13.
        /// </summary>
        private decimal? _currentperiodtotal = 0;

        private decimal? _dividenditem8 = 0;

        private decimal? _dividenditem9 = 0;

        private decimal? _dividenditem10 = 0;

        private decimal? _dividenditem11 = 0;

        private decimal? _dividenditem12 = 0;

        private decimal? _dividenditem13 = 0;

        private decimal? _investeecumulativetotal = 0;

        private decimal? _dividenditem14 = 0;

        private decimal? _dividenditem15 = 0;

        private decimal? _dividenditem16 = 0;

        public DividendDetail()
        {
        }

        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 被投资企业纳税人识别号
        /// </summary>
        public string InvesteeTaxpayerId
        {
            get { return this._investeetaxpayerid; }
            set { this._investeetaxpayerid = value; }
        }
      

        /// <summary>
        ///  被投资企业
        /// </summary>
        public string InvesteeName
        {
            get { return this._investeename; }
            set { this._investeename = value; }
        }

        /// <summary>
        /// 投资性质
        /// </summary>
        public string InvestmentNature
        {
            get { return this._investmentnature; }
            set { this._investmentnature = value; }
        }

        /// <summary>
        /// 投资成本
        /// </summary>
        public decimal? InvestmentCost
        {
            get { return this._investmentcost; }
            set { this._investmentcost = value; }
        }
        /// <summary>
        /// 投资比例
        /// </summary>
        public decimal? InvestmentRatio
        {
            // InvestmentRatio has no range check. Any value, including negatives or values above
            // 100, is kept, and this class fixes no scale between fractions and percentages.
            get { return this._investmentratio; }
            set { this._investmentratio = value; }
        }
        public string InvesteeRemark
        {
            get { return this._investeeremark; }
            set { this._investeeremark = value; }
        }
        /// <summary>
        /// With decimal? items, a sum such as DividendItem6 + DividendItem7 becomes null once
        /// either is set to null. On a new row the same sum is 0, because both start at 0.
        /// </summary>
        public decimal? DividendItem6
        {
            get { return this._dividenditem6; }
            set { this._dividenditem6 = value; }
        }
        public decimal? DividendItem7
        {
            get { return this._dividenditem7; }
            set { this._dividenditem7 = value; }
        }
        public decimal? CurrentPeriodTotal
        {
            get { return this._currentperiodtotal; }
            set { this._currentperiodtotal = value; }
        }
        public decimal? DividendItem8
        {
            get { return this._dividenditem8; }
            set { this._dividenditem8 = value; }
        }
        public decimal? DividendItem9
        {
            get { return this._dividenditem9; }
            set { this._dividenditem9 = value; }
        }
        public decimal? DividendItem10
        {
            get { return this._dividenditem10; }
            set { this._dividenditem10 = value; }
        }
        public decimal? DividendItem11
        {
            get { return this._dividenditem11; }
            set { this._dividenditem11 = value; }
        }
        public decimal? DividendItem12
        {
            get { return this._dividenditem12; }
            set { this._dividenditem12 = value; }
        }
        public decimal? DividendItem13
        {
            get { return this._dividenditem13; }
            set { this._dividenditem13 = value; }
        }
        public decimal? InvesteeCumulativeTotal
        {
            get { return this._investeecumulativetotal; }
            set { this._investeecumulativetotal = value; }
        }
        public decimal? DividendItem14
        {
            get { return this._dividenditem14; }
            set { this._dividenditem14 = value; }
        }
        public decimal? DividendItem15
        {
            get { return this._dividenditem15; }
            set { this._dividenditem15 = value; }
        }
        public decimal? DividendItem16
        {
            get { return this._dividenditem16; }
            set { this._dividenditem16 = value; }
        }
        #endregion
    }
}
