/*
 * Records one item row of a schedule as a serializable object. Strings name the enterprise,
 * project, classification and item, and the amounts are nullable decimals that start at 0.
 * Property names often differ from their backing fields: Xmmc stores _projectname and xmse stores
 * _projectsalesamount. Binary serialization writes the field names, not the property names. No
 * property computes its value from another.
 */
using System;

namespace Entity
{
    [Serializable]
    public class Sdjmyhmxb
    {
        private int _id;
        private string _equname;
        private string _projectname;
        /// <summary>
        /// EquClCode and EquClName are separate strings, so setting the code does not look up or
        /// fill in the name.
        /// </summary>
        private string _equclcode;
        private string _equclname;

        private string _preferentialitemname;
        private string _preferentialmethod;

        /// <summary>
        /// Each amount starts at 0 rather than null. If a caller assigns null, lifted arithmetic
        /// carries it through: with xmse = 100 and xmcb = null, xmse - xmcb is null, not 100.
        /// </summary>
        private decimal? _projectsalesamount = 0;
        private decimal? _projectcost = 0;

        private decimal? _relatedfees = 0;

        private decimal? _amortizedexpense = 0;

        private decimal? _nstze = 0;

        private decimal? _projectexemptionamount = 0;

        private decimal? _projectreliefamount = 0;

        private decimal? _jmsde = 0;

        #region 优惠项目金额统计表
        /// <summary>
        /// The empty constructor leaves every field at its declared default: strings null, id 0 and
        /// each amount 0.
        /// </summary>
        public Sdjmyhmxb()
        {

        }
        /// <summary>
        /// id is lower case here while several nearby entities use ID, so name-based mapping must
        /// use this spelling.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string EquName
        {
            get { return this._equname; }
            set { this._equname = value; }
        }
        /// <summary>
        /// 优惠设计享受优惠的项目（行业、项目）
        /// </summary>
        public string Xmmc
        {
            get { return this._projectname; }
            set { this._projectname = value; }
        }
        /// <summary>
        /// 优惠设计享受优惠的项目分类编码（行业、项目）
        /// </summary>
        public string EquClCode
        {
            get { return this._equclcode; }
            set { this._equclcode = value; }
        }
        /// <summary>
        /// 优惠设计享受优惠的项目分类名称（行业、项目）
        /// </summary>
        public string EquClName
        {
            get { return this._equclname; }
            set { this._equclname = value; }
        }
        /// <summary>
        /// 优惠事项名称
        /// </summary>
        public string Yhsxmc
        {
            get { return this._preferentialitemname; }
            set { this._preferentialitemname = value; }
        }
        /// <summary>
        /// 优惠方式代码
        /// </summary>
        public string Yhfs
        {
            get { return this._preferentialmethod; }
            set { this._preferentialmethod = value; }
        }
        /// <summary>
        /// 项目收入
        /// </summary>
        public decimal? xmse
        {
            get { return this._projectsalesamount; }
            set { this._projectsalesamount = value; }
        }
        /// <summary>
        /// 项目成本
        /// </summary>
        public decimal? xmcb
        {
            get { return this._projectcost; }
            set { this._projectcost = value; }
        }
        /// <summary>
        /// 相关税费
        /// </summary>
        public decimal? xgsf
        {
            get { return this._relatedfees; }
            set { this._relatedfees = value; }
        }
        /// <summary>
        /// 分摊的期间费用
        /// </summary>
        public decimal? yftqjfy
        {
            get { return this._amortizedexpense; }
            set { this._amortizedexpense = value; }
        }
        /// <summary>
        /// nstze, xmsdemsxm and xmsdejbxm are independent values, and this
        /// class keeps no rule tying them together.
        /// </summary>
        public decimal? nstze
        {
            get { return this._nstze; }
            set { this._nstze = value; }
        }
        /// <summary>
        /// xmsdemsxm and xmsdejbxm are backed by _projectexemptionamount and _projectreliefamount.
        /// Renaming those fields changes what binary serialization writes, even though the public
        /// names stay the same.
        /// </summary>
        public decimal? xmsdemsxm
        {
            get { return this._projectexemptionamount; }
            set { this._projectexemptionamount = value; }
        }
        public decimal? xmsdejbxm
        {
            get { return this._projectreliefamount; }
            set { this._projectreliefamount = value; }
        }
        /// <summary>
        /// 减免所得额
        /// </summary>
        public decimal? jmsde
        {
            get { return this._jmsde; }
            set { this._jmsde = value; }
        }

        #endregion

    }
}
