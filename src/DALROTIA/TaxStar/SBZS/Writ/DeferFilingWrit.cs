/*
 * Adds an array of DeferFilingTaxItem entries to the shared Writ header. The array stays null
 * until it is assigned through DeferFilingTaxItems.
 */
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Validators;

using DALROTIA.TaxStar.SBZS.Common.Helper;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 延期申报缴款书信息类
	/// </summary>
	public class DeferFilingWrit : Writ
	{
        private DeferFilingTaxItem[] _DeferFilingTaxItems;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DeferFilingWrit()
		{
		}

        /// <summary>
        /// 项目数组
        /// </summary>
        public DeferFilingTaxItem[] DeferFilingTaxItems
        {
            // The getter returns the same array instance, so changes to its elements are seen by
            // the writ.
            get { return _DeferFilingTaxItems; }
            set { _DeferFilingTaxItems = value; }
        }
	}
}
