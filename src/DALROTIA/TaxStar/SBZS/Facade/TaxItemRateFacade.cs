/*
 * Thin wrappers that hand a filing item's category and item codes to a new
 * TaxItemConfigurationFacade, adding its assessment basis, rate and payment-allow date for the
 * rate check.
 */
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Utils;
using DALROTIA.TaxStar.SBZS.Common.Money;
using DALROTIA.TaxStar.SBZS.Common.Validators;

namespace DALROTIA.TaxStar.SBZS.Facade
{
	/// <summary>
	/// Summary description for TaxItemRateFacade.
	/// </summary>
	public class TaxItemRateFacade
	{
        public bool CanFluctuate(TaxFilingItem taxFilingItem)
        {
            return new TaxItemConfigurationFacade().CanFluctuate( taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM );
        }

        public void CheckTaxItemRate(TaxFilingItem taxFilingItem)
		{
			new TaxItemConfigurationFacade().CheckTaxItemRate(taxFilingItem.taxItem.ZSXM_DM , taxFilingItem.taxItem.ZSPM_DM , taxFilingItem.taxItem.JSYJ , taxFilingItem.taxItem.SL , taxFilingItem.TaxPaymentAllowDate);
			return;
		}
	}
}
