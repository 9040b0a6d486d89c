/*
 * A serializable Writ subclass that adds the fine lines and the kind of fine writ they belong to.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
    /// <summary>
    /// 罚款处罚单Writ ,继承Writ类
    /// </summary>
    [Serializable]
    public class AmercementWrit : Writ
    {
        /// <summary>
        /// Stays null until assigned; an empty writ has no array rather than an empty one.
        /// </summary>
        private AmercementTaxItem[] _AmercementTaxItems;

        public AmercementWrit() { }

        /// <summary>
        /// 罚款处罚单税目数组
        /// </summary>
        public AmercementTaxItem[] AmercementTaxItems
        {
            get { return _AmercementTaxItems; }
            set { _AmercementTaxItems = value; }
        }

        /// <summary>
        /// 罚款处罚单，简易罚款处罚单，一般罚款处罚单
        /// </summary>
        private PunishWritType _punishWritType;

        /// <summary>
        /// 罚款处罚单，简易罚款处罚单，一般罚款处罚单
        /// </summary>
        public PunishWritType punishWritType
        {
            get { return _punishWritType; }
            set { _punishWritType = value; }
        }
    }
}
