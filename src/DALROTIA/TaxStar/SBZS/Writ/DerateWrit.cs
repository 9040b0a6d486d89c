/*
 * Adds an array of DerateWritTaxItem entries to the shared Writ header. The array is kept behind a
 * private property, so only code inside the class can get or set it.
 */
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Validators;

using DALROTIA.TaxStar.SBZS.Common.Helper;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 减征税款缴款书信息类
	/// </summary>
	public class DerateWrit : Writ
	{
        private DerateWritTaxItem[] _derateWritTaxItems;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DerateWrit()
		{
		}

        /// <summary>
        /// 项目数组
        /// </summary>
        private DerateWritTaxItem[] derateWritTaxItems
        {
            get { return _derateWritTaxItems; }
            set { _derateWritTaxItems = value; }
        }
	}
}
