/*
 * Computes rates and tax due for filing items from the configured rate tables.
 * TaxItemConfigurationFacade chooses between the bracket table and the flat table, and checks a
 * declared rate against the result. ITaxItemRate implementations supply the rate. ITaxLiability
 * implementations store that rate on the item and compute the rounded tax due, either flat or with
 * a quick deduction.
 */
using System;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common.Configurations;

namespace DALROTIA.TaxStar.SBZS.Common.Money
{
	/// <summary>
	/// 税目税率的查询与检查
	/// </summary>
	public class TaxItemConfigurationFacade
	{
		/// <summary>
		/// 是否超额累进（税率随计税依据变化）
		/// </summary>
		public bool CanFluctuate(string taxCategoryCode, string taxItemCode)
		{
			return TaxItemFluctuateRateConfiguration.Contains(taxCategoryCode, taxItemCode);
		}

		/// <summary>
		/// 税目的法定税率
		/// </summary>
		public double GetRate(string taxCategoryCode, string taxItemCode, double taxAssessmentBasis)
		{
			// The bracket table wins: an item present there never consults the flat table, even if
			// it also has a flat row.
			if (CanFluctuate(taxCategoryCode, taxItemCode))
			{
				return Convert.ToDouble(TaxItemFluctuateRateConfiguration.GetRange(taxCategoryCode, taxItemCode, taxAssessmentBasis)["SL"]);
			}
			DataRow row = TaxItemCalculateConfiguration.GetTaxItem(taxCategoryCode, taxItemCode);
			if (row == null)
			{
				// A missing flat rate is an error rather than a zero rate.
				throw new ApplicationException(string.Format("税种{0} 税目{1} 没有配置税率", taxCategoryCode, taxItemCode));
			}
			return Convert.ToDouble(row["SL"]);
		}

		/// <summary>
		/// 申报的税率须与法定税率相同
		/// </summary>
		public void CheckTaxItemRate(string taxCategoryCode, string taxItemCode, double taxAssessmentBasis, double rate, TaxPaymentAllowDate taxPaymentAllowDate)
		{
			double legalRate = GetRate(taxCategoryCode, taxItemCode, taxAssessmentBasis);
			// Rates are doubles, so equality uses a tolerance of 0.000001: 0.03 against 0.0300001
			// passes, while 0.03 against 0.031 throws.
			if (Math.Abs(legalRate - rate) > 0.000001)
			{
				throw new ApplicationException(string.Format("税种{0} 税目{1} 所属期{2:yyyy-MM-dd}至{3:yyyy-MM-dd}的税率应为{4}", taxCategoryCode, taxItemCode, taxPaymentAllowDate.StartDate, taxPaymentAllowDate.EndDate, legalRate));
			}
		}
	}

	/// <summary>
	/// 取申报明细适用的税率
	/// </summary>
	public interface ITaxItemRate
	{
		double GetRate(TaxFilingItem taxFilingItem);
	}

	/// <summary>
	/// 比例税率（税目配置）
	/// </summary>
	public class DefaultTaxItemRate : ITaxItemRate
	{
		private TaxItemConfigurationFacade _facade;

		public DefaultTaxItemRate(TaxItemConfigurationFacade facade)
		{
			_facade = facade;
		}

		public double GetRate(TaxFilingItem taxFilingItem)
		{
			// Goes through the facade, so this works for bracketed items as well as flat ones.
			return _facade.GetRate(taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM, taxFilingItem.taxItem.JSYJ);
		}
	}

	/// <summary>
	/// 超额累进税率（按计税依据所在级距）
	/// </summary>
	public class FluctuatelTaxItemRate : ITaxItemRate
	{
		public double GetRate(TaxFilingItem taxFilingItem)
		{
			// Reads the bracket table directly and throws when the item has no bracket containing
			// the basis.
			return Convert.ToDouble(TaxItemFluctuateRateConfiguration.GetRange(taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM, taxFilingItem.taxItem.JSYJ)["SL"]);
		}
	}

	/// <summary>
	/// 计算应纳税额
	/// </summary>
	public interface ITaxLiability
	{
		void CalculateLiability(TaxFilingItem taxFilingItem, ITaxItemRate taxItemRate);
	}

	/// <summary>
	/// 应纳税额 =（计税依据 - 扣除额）× 税率
	/// </summary>
	public class TaxLiability : ITaxLiability
	{
		private TaxItemConfigurationFacade _facade;

		public TaxLiability(TaxItemConfigurationFacade facade)
		{
			_facade = facade;
		}

		public void CalculateLiability(TaxFilingItem taxFilingItem, ITaxItemRate taxItemRate)
		{
			// The rate is written to the item before the tax is computed, so the item keeps the
			// rate actually used.
			taxFilingItem.taxItem.SL = taxItemRate.GetRate(taxFilingItem);
			// Example: a basis of 10000, a deduction of 2000 and a rate of 0.03 give 240;
			// Math.Round rounds half to even by default, so 0.125 becomes 0.12.
			taxFilingItem.taxItem.YNSE = Math.Round((taxFilingItem.taxItem.JSYJ - taxFilingItem.KCE) * taxFilingItem.taxItem.SL, 2);
		}
	}

	/// <summary>
	/// 超额累进：应纳税额 = 计税依据 × 税率 - 速算扣除数
	/// </summary>
	public class DeductionTaxLiability : ITaxLiability
	{
		public void CalculateLiability(TaxFilingItem taxFilingItem, ITaxItemRate taxItemRate)
		{
			// The bracket row is fetched here only for its SSKCS, and the rate itself comes from
			// taxItemRate.
			DataRow range = TaxItemFluctuateRateConfiguration.GetRange(taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM, taxFilingItem.taxItem.JSYJ);
			taxFilingItem.taxItem.SL = taxItemRate.GetRate(taxFilingItem);
			// Example: a basis of 3000, a rate of 0.1 and an SSKCS of 105 give 300 − 105 = 195;
			// the deduction is not scaled by the rate.
			taxFilingItem.taxItem.YNSE = Math.Round(taxFilingItem.taxItem.JSYJ * taxFilingItem.taxItem.SL - Convert.ToDouble(range["SSKCS"]), 2);
		}

		/// <summary>
		/// 申报的税率须是计税依据所在级距的税率
		/// </summary>
		public void CheckRate(TaxFilingItem taxFilingItem)
		{
			// Goes through the facade, so an item missing from the bracket table is checked
			// against its flat rate instead.
			new TaxItemConfigurationFacade().CheckTaxItemRate(taxFilingItem.taxItem.ZSXM_DM, taxFilingItem.taxItem.ZSPM_DM, taxFilingItem.taxItem.JSYJ, taxFilingItem.taxItem.SL, taxFilingItem.TaxPaymentAllowDate);
		}
	}
}
