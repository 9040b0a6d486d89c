/*
 * A submission item that carries declared relief data and builds the TaxFilingItem it is filed
 * against. GetTaxFilingItem first looks in the consultant filing for an item with the same
 * category and item codes whose collection method fits the submission type and whose period length
 * fits this item's period. It copies that item with its ID cleared; failing that, it creates a
 * discrete-tax item with default flags. Either way it then sets the due date from the period and
 * the bureau's postponement days, and stamps the submission type as the filing type.
 */
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Utils;
using DALROTIA.TaxStar.SBZS.Common.Money;
using DALROTIA.TaxStar.SBZS.Common.Configurations;

namespace DALROTIA.TaxStar.SBZS.Facade
{
	/// <summary>
	/// TempTaxFilingInfoItem 的摘要说明。
	/// </summary>
	public class TempTaxFilingInfoItem : TaxFilingSubmitionItem
	{
		protected string _submitionType;//纳税人类型代码
		private string _taxCategoryType;//征收项目子目
		private string _derateReasonCode;//减免原因代码
		private double _derateTaxLiability; //申报减免额
        private double _derateRevenue;//申报收入

		public TempTaxFilingInfoItem() : base()
		{
		}

        /// <summary>
        /// 纳税人类型代码
        /// </summary>
        public string submitionType
        {
            get { return _submitionType; }
            set { _submitionType = value; }
        }
	
        public string taxCategoryType
        {
            get{return _taxCategoryType;}
            set{_taxCategoryType = value;}
        }

		public string derateReasonCode
		{
			get{return this._derateReasonCode;}
			set{this._derateReasonCode = value;}
		}

		public double derateTaxLiability
		{
			get{return this._derateTaxLiability;}
			set{this._derateTaxLiability = value;}
		}

        public double derateRevenue
        {
            get { return this._derateRevenue; }
            set { this._derateRevenue = value; }
        }

        protected bool CheckTaxPaymentAllowDate(TaxFilingItem taxFilingItem)
        {
            //印花税不象其它需要按期征收的项目需要考虑季度，半年度，年度.
            if (taxFilingItem.taxItem.ZSXM_DM == "08")
            {
                return true;
            }
            // Beyond the category 08 exemption, a consultant item matches only if its period
            // length in months equals this item's, so 3 against 1 fails.
            return taxFilingItem.ConsultantTaxPeriodLengthByMonth == this.taxPaymentAllowDate.GetTaxPeriodLengthByMonth();
        }

		protected override TaxFilingItem GetTaxFilingItem( TaxFiling consultantTaxFiling , string mainReportCode)
		{
            
			TaxFilingItem taxFilingItem = null;
			int taxeminateDays = 0;
			for(int i = 0 ; i < consultantTaxFiling.TaxFilingItems.Count ; i++)
			{
				if(consultantTaxFiling.TaxFilingItems[i].taxItem.ZSXM_DM == this._taxCategoryCode && consultantTaxFiling.TaxFilingItems[i].taxItem.ZSPM_DM == this._taxItemCode && CheckSubmitionType(consultantTaxFiling.TaxFilingItems[i].taxItem.ZSFS_DM) && CheckTaxPaymentAllowDate(consultantTaxFiling.TaxFilingItems[i]))
				{
					taxFilingItem = consultantTaxFiling.TaxFilingItems[i].Copy();
					// Clearing ID makes the copy a new item, while the consultant item's
					// termination days are kept for the due date below.
					taxFilingItem.ID = "";
					taxeminateDays = consultantTaxFiling.TaxFilingItems[i].ConsultantTaxeminateDays;
					break;
				}
			}
			DateOperator dateOperator = new DateOperator();
			if(taxFilingItem == null)
			{
				taxFilingItem = new TaxFilingItem();
				taxFilingItem.taxItem = new TaxItem();
				taxFilingItem.taxItem.ZSXM_ZL = _taxCategoryType;
				taxFilingItem.taxItem.ZSXM_DM = _taxCategoryCode;
				taxFilingItem.taxItem.ZSPM_DM = _taxItemCode;
				taxFilingItem.CBBZ = "0";
				taxFilingItem.DEBZ = "N";
				taxFilingItem.QJSX_DM = "03";
				taxFilingItem.SBBZ = "Y";
				taxFilingItem.SBDZBZ = "N";
				taxFilingItem.WSPZXH = "";
				taxeminateDays = dateOperator.GetTeminateDaysFromTaxCategory(_taxCategoryCode);
				taxFilingItem.taxItemType = TaxItemType.DiscreteTax;
				// Budget fields come from the first consultant item with the same category and
				// item codes, even one rejected above for its collection method or period; if none
				// exists they stay unset.
				for(int i = 0 ; i < consultantTaxFiling.TaxFilingItems.Count ; i++)
				{
					if(consultantTaxFiling.TaxFilingItems[i].taxItem.ZSXM_DM == this._taxCategoryCode && consultantTaxFiling.TaxFilingItems[i].taxItem.ZSPM_DM == this._taxItemCode)
					{
						taxFilingItem.taxItem.YSKM_DM = consultantTaxFiling.TaxFilingItems[i].taxItem.YSKM_DM;
						taxFilingItem.taxItem.YSFPBL_DM = consultantTaxFiling.TaxFilingItems[i].taxItem.YSFPBL_DM;
						break;
					}
				}
			}
            // Category 14 bases the due date on the period start plus two months, 67 and 68 on the
            // period end, and all others on the period end plus one month; a period ending in
            // March thus uses April for both the due date and the postponement lookup.
            if (_taxCategoryCode == "14")
            {
                PostponeDaysConfiguration postponeDaysConfiguration1 = new PostponeDays(BreauConfiguration.GetInstance()).GetOrignalPostponeAmount(consultantTaxFiling.taxPayer.Breau.DM, this._taxPaymentAllowDate.StartDate.AddMonths(2).ToString("yyyyMM"));
                taxFilingItem.SKXJRQ = dateOperator.GetTeminateDate(this._taxPaymentAllowDate.StartDate.AddMonths(2), taxeminateDays, postponeDaysConfiguration1);
            }
            else if (_taxCategoryCode == "67"|| _taxCategoryCode=="68")
            {
                PostponeDaysConfiguration postponeDaysConfiguration2 = new PostponeDays(BreauConfiguration.GetInstance()).GetOrignalPostponeAmount(consultantTaxFiling.taxPayer.Breau.DM, this._taxPaymentAllowDate.EndDate.ToString("yyyyMM"));
                taxFilingItem.SKXJRQ = dateOperator.GetTeminateDate(this._taxPaymentAllowDate.EndDate, taxeminateDays, postponeDaysConfiguration2);
            }
            else
            {
                PostponeDaysConfiguration postponeDaysConfiguration = new PostponeDays(BreauConfiguration.GetInstance()).GetOrignalPostponeAmount(consultantTaxFiling.taxPayer.Breau.DM, this._taxPaymentAllowDate.EndDate.AddMonths(1).ToString("yyyyMM"));
                taxFilingItem.SKXJRQ = dateOperator.GetTeminateDate(this._taxPaymentAllowDate.EndDate.AddMonths(1), taxeminateDays, postponeDaysConfiguration);
            }
			taxFilingItem.SBLX_DM = this._submitionType;
			return taxFilingItem;
		}

        /// <summary>
        /// Type 101 matches collection-method codes below 90 and any other type matches 90 and
        /// above, so 95 fits only non-101 items; int.Parse throws on a null or non-numeric code.
        /// </summary>
        private bool CheckSubmitionType(string ZSFS_DM)
        {
            if (this._submitionType == "101" && int.Parse(ZSFS_DM) < 90)
            {
                return true;
            }
            else if (this.submitionType != "101" && int.Parse(ZSFS_DM) >= 90)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
	}
}
