/*
 * Builds TaxFiling objects from data sets and computes a filing item's tax liability. Both
 * building paths pass an IGenerateTaxFilingItems strategy, together with the taxpayer, to the
 * TaxFiling constructor. The normal path validates the DataSet and reads the taxpayer from it,
 * while the other path takes the taxpayer ready-made and picks a strategy by filing-type code.
 * Liability calculation pairs a rate strategy, chosen by whether the item's rate can fluctuate,
 * with a liability strategy chosen by category and item codes.
 */
using System;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Utils;
using DALROTIA.TaxStar.SBZS.Common.Money;
using DALROTIA.TaxStar.SBZS.Common.Configurations;
using DALROTIA.TaxStar.SBZS.Common.Validators;
using DALROTIA.TaxStar.SBZS.Common.Helper;
using DALROTIA.TaxStar.SBZS.Writ;
using DALROTIA.TaxStar.SBZS.Writ.Helper;

namespace DALROTIA.TaxStar.SBZS.Facade
{
	/// <summary>
	/// Summary description for TaxFilingFacade.
	/// </summary>
	public class TaxFilingFacade
	{
        private static string[] MUST_CONTAINS_TABLENAME = {"NSRXX", "TAXCONSULTANT"};

		public TaxFiling GetNormalTaxFiling(DataSet ds , DateTime SBRQ)
		{
            // Throws from DataTableValidator unless NSRXX exists with rows and TAXCONSULTANT
            // exists; an empty TAXCONSULTANT table is accepted.
            Validate(ds);
            TaxPayer taxPayer = new TaxPayerHelper().GetTaxPayer(ds);
            IGenerateTaxFilingItems generateTaxFilingItems = this.GetGenerateTaxFilingItems(ds, taxPayer , SBRQ);
            return new TaxFiling(generateTaxFilingItems, taxPayer);
        }

        /// <summary>
        /// 得到completeprepayment , prepayment, untimelybuild, longplay, register基类对象
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="taxPayer"></param>
        /// <param name="SBRQ"></param>
        /// <param name="SBLX_DM"></param>
        /// <returns></returns>
        public TaxFiling GetOtherTaxFiling(DataTable dt, TaxPayer taxPayer, DateTime SBRQ, string SBLX_DM)
        {
            IGenerateTaxFilingItems generateTaxFilingItems = this.GetGenerateTaxFilingItems(dt, taxPayer, SBRQ, SBLX_DM);
            return new TaxFiling(generateTaxFilingItems, taxPayer);
        }

        /// <summary>
        ///得到completeprepayment , prepayment, untimelybuild, longplay, register继承对象
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="taxPayer"></param>
        /// <param name="SBRQ"></param>
        /// <param name="SBLX_DM"></param>
        /// <returns></returns>
        private IGenerateTaxFilingItems GetGenerateTaxFilingItems(DataTable dt, TaxPayer taxPayer, DateTime SBRQ, string SBLX_DM)
        {
            // Codes 104, and 113, 115 and 116, get writ-based strategies read straight from the
            // table; any other code is built as a normal filing.
            if (SBLX_DM == "104")
            {
                return new DeferFilingWritGenerateTaxFilingItems(new DeferFilingWritHelper().GetDeferFilingTaxItems(dt));
            }
                //修改滞纳金时滞纳金税款所属期原为空，现修改为滞纳金发生时录入的税款所属期区间
            else if (SBLX_DM == "113" || SBLX_DM == "115" || SBLX_DM == "116")
            {
                return new AmercementWritGenerateTaxFilingItems(SBLX_DM, new AmercementWritHelper().GetAmercementTaxItems(dt));
            }
            else
           {
                // Renames the caller's own table and puts it into a new DataSet so the DataSet
                // overload finds it under TAXCONSULTANT; DataSet.Tables.Add throws if the table
                // already belongs to another DataSet.
                dt.TableName = "TAXCONSULTANT";
                DataSet ds = new DataSet();
                ds.Tables.Add( dt );
                return this.GetGenerateTaxFilingItems( ds , taxPayer , SBRQ );
           }
        }

        /// <summary>
        ///得到completeprepayment , prepayment, untimelybuild, longplay, register继承对象
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="taxPayer"></param>
        /// <param name="SBRQ"></param>
        /// <returns></returns>
        private IGenerateTaxFilingItems GetGenerateTaxFilingItems(DataSet ds, TaxPayer taxPayer, DateTime SBRQ)
        {
            TaxConsultant taxConsultant = new TaxConsultantHelper().GetTaxConsultant(ds);
            // Postponement days come from the bureau configuration, keyed by the taxpayer's bureau
            // code and the filing date's month formatted as yyyyMM.
            PostponeDaysConfiguration postponeDaysConfiguration = new PostponeDays(BreauConfiguration.GetInstance()).GetOrignalPostponeAmount(taxPayer.Breau.DM, SBRQ.ToString("yyyyMM"));
            return new NormalGenerateTaxFilingItems(taxConsultant , new StopBusinessHelper().GetStopBusiness(ds), SBRQ, postponeDaysConfiguration, SubmitionMonthConfiguration.GetInstance());
        }

        public void CalculateTaxLiability(TaxFilingItem taxFilingItem)
        {
            TaxItemConfigurationFacade taxItemConfigurationFacade = new TaxItemConfigurationFacade();
            if ( taxItemConfigurationFacade.CanFluctuate(taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM) )
            {
                CalculateTaxLiability(taxFilingItem, new FluctuatelTaxItemRate());
            }
            else
            {
                CalculateTaxLiability(taxFilingItem, new DefaultTaxItemRate(new TaxItemConfigurationFacade()));
            }
		}

		/// <summary>
		/// Skips the CanFluctuate check and always uses the fluctuating rate.
		/// </summary>
		public void CalculateTaxLiabilityForFluctuate(TaxFilingItem taxFilingItem)
		{
			CalculateTaxLiability(taxFilingItem, new FluctuatelTaxItemRate());
		}

		private void CalculateTaxLiability(TaxFilingItem taxFilingItem, ITaxItemRate taxItemRate)
		{
			ITaxLiability taxLiability;
			// Category 15 uses the deduction calculation unless the item code starts with 05; for
			// category 15 ZSPM_DM must have at least two characters or Substring throws.
			if(taxFilingItem.taxItem.ZSXM_DM == "15" && taxFilingItem.taxItem.ZSPM_DM.Substring(0 , 2) != "05")
			{
				taxLiability = new DeductionTaxLiability();
			}
			else
			{
				taxLiability = new TaxLiability(new TaxItemConfigurationFacade());
			}
			taxLiability.CalculateLiability(taxFilingItem, taxItemRate);
			return;
		}

		public bool EnableModifyTeminateDate(TaxFilingItem taxFilingItem)
		{
			DateOperator dateOperator = new DateOperator();
			return dateOperator.EnableModifyTeminateDay(taxFilingItem.SBLX_DM, taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM);
		}

        private void Validate(DataSet ds)
        {
            DataTableValidator.IsNotNullAndHaveRows(ds.Tables["NSRXX"]);
            DataTableValidator.IsNotNull(ds.Tables["TAXCONSULTANT"]);
        }
	}
}
