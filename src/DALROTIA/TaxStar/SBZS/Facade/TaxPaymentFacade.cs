using System.Data;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Utils;
using DALROTIA.TaxStar.SBZS.Common.Helper;
using DALROTIA.TaxStar.SBZS.Writ;
using DALROTIA.TaxStar.SBZS.Writ.Helper;

namespace DALROTIA.TaxStar.SBZS.Facade
{
	/// <summary>
	/// Summary description for TaxPaymentFacade.
	/// </summary>
	public class TaxPaymentFacade
	{
        /// <summary>
        /// 得到completeprepayment , prepayment, untimelybuild, longplay, register对象
        /// </summary>
        /// <param name="taxFilingItem"></param>
        /// <param name="ds"></param>
        /// <param name="SBLX_DM"></param>
        /// <returns></returns>
        public TaxPaymentWrit GetTaxPaymentWithOtherBussiness(TaxFilingItem taxFilingItem, DataSet ds, string[] SBLX_DM)
        {
            // Builds a payment writ for one filing item from the DataSet rows for the given filing
            // type codes.
            return new WritGenerateTaxPaymentItem(taxFilingItem, ds).GenerateTaxPaymentItem(SBLX_DM);
        }

        /// <summary>
        /// 得到completeprepayment , prepayment, untimelybuild, longplay, register对象
        /// </summary>
        /// <param name="taxFilingItem"></param>
        /// <param name="ds"></param>
        /// <param name="SBLX_DM"></param>
        /// <returns></returns>
        public TaxPaymentWrit GetTaxPaymentWithOtherBussiness(TaxFilingItem taxFilingItem, DataSet ds, string[] SBLX_DM , TaxFiling taxFiling)
        {
            // Same as the overload above, but also passes the whole filing to the generator.
            return new WritGenerateTaxPaymentItem(taxFilingItem, ds , taxFiling).GenerateTaxPaymentItem(SBLX_DM);
        }
	}
}
