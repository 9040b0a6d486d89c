/*
 * Defines a base for one line of taxpayer-entered filing data that becomes a TaxFilingItem. A
 * subclass supplies GetTaxFilingItem, which picks or builds the item from the consultant filing
 * and the main report code. GenerateTaxFilingItem then overwrites that item's period, basis,
 * amount, rate, liability, deduction, cost and revenue with the entered values. Item and
 * ItemCollection give a plain list base for such lines.
 */
using System;
using System.Collections;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 集合中的一项
	/// </summary>
	public class Item
	{
	}

	public class ItemCollection : CollectionBase
	{
		public void Add(Item item)
		{
			this.List.Add(item);
		}
	}

	/// <summary>
	/// 纳税人填报的一条申报数据，按税费核定生成申报明细
	/// </summary>
	public abstract class TaxFilingSubmitionItem : Item
	{
		protected string _taxCategoryCode = "";//征收项目
		protected string _taxItemCode = "";//征收品目
		protected TaxPaymentAllowDate _taxPaymentAllowDate;
		private double _taxAssessmentBasis;
		private double _taxAssessmentAmount;
		private double _taxRate;
		private double _derationAmount;
		private double _taxLiability;
		private double _revenue;
		private double _cost;
		private string _appendInfo = "";

		public string taxCategoryCode
		{
			get { return _taxCategoryCode; }
			set { _taxCategoryCode = value; }
		}

		public string taxItemCode
		{
			get { return _taxItemCode; }
			set { _taxItemCode = value; }
		}

		public TaxPaymentAllowDate taxPaymentAllowDate
		{
			get { return _taxPaymentAllowDate; }
			set { _taxPaymentAllowDate = value; }
		}

		public double taxAssessmentBasis
		{
			get { return _taxAssessmentBasis; }
			set { _taxAssessmentBasis = value; }
		}

		public double taxAssessmentAmount
		{
			get { return _taxAssessmentAmount; }
			set { _taxAssessmentAmount = value; }
		}

		public double taxRate
		{
			get { return _taxRate; }
			set { _taxRate = value; }
		}

		public double derationAmount
		{
			get { return _derationAmount; }
			set { _derationAmount = value; }
		}

		public double taxLiability
		{
			get { return _taxLiability; }
			set { _taxLiability = value; }
		}

		public double revenue
		{
			get { return _revenue; }
			set { _revenue = value; }
		}

		public double cost
		{
			get { return _cost; }
			set { _cost = value; }
		}

		public string appendInfo
		{
			get { return _appendInfo; }
			set { _appendInfo = value; }
		}

		/// <summary>
		/// 按税费核定取申报明细，再填入纳税人填报的数额
		/// </summary>
		public TaxFilingItem GenerateTaxFilingItem(TaxFiling consultantTaxFiling, DateTime SBRQ, string mainReportCode)
		{
			// The item returned here must have a non-null taxItem, or the assignments below throw
			// NullReferenceException.
			TaxFilingItem taxFilingItem = GetTaxFilingItem(consultantTaxFiling, mainReportCode);
			// The entered period replaces whatever period the chosen item carried.
			taxFilingItem.TaxPaymentAllowDate = _taxPaymentAllowDate;
			taxFilingItem.taxItem.JSYJ = _taxAssessmentBasis;
			taxFilingItem.taxItem.KSSL = _taxAssessmentAmount;
			taxFilingItem.taxItem.SL = _taxRate;
			taxFilingItem.taxItem.YNSE = _taxLiability;
			// Deduction goes to KCE, cost to KCXM and revenue to YYXSSR on the item itself, not on
			// its taxItem.
			taxFilingItem.KCE = _derationAmount;
			taxFilingItem.KCXM = _cost;
			taxFilingItem.YYXSSR = _revenue;
			return taxFilingItem;
		}

		/// <summary>
		/// GenerateTaxFilingItem writes into the object this returns, so an implementation that
		/// hands back an item held elsewhere will see that item changed.
		/// </summary>
		protected abstract TaxFilingItem GetTaxFilingItem(TaxFiling consultantTaxFiling, string mainReportCode);
	}
}
