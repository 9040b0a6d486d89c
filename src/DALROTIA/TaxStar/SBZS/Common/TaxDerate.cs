/*
 * Turns rows of a derate table into TaxDerate objects and tells whether a derate document covers a
 * given tax category, item and period. The TaxDerateCollection constructor reads each row once. It
 * maps the JMQX code to a DerateType and treats empty or DBNull amounts as 0. IDerateInfo supplies
 * that DataTable for a taxpayer, and callers then use BelongTo to match each document against a
 * filing line.
 */
using System;
using System.Collections;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 减免性质：LaidOff 下岗再就业等抵免（JMQX 3、4、5），MandatoryRelief 法定减免（JMQX 1），Approval 审批减免
	/// </summary>
	public enum DerateType
	{
		Approval,
		MandatoryRelief,
		LaidOff
	}

	/// <summary>
	/// 一份减免文书：writID 文书凭证序号，derateRange 减免幅度，derateTaxLiability 减免税额，
	/// derateAssessmentBasis 减免收入，DerateTotalValue 本次已申报的减免累计
	/// </summary>
	public class TaxDerate
	{
		public string writID = "";
		public string taxCategoryCode = "";
		public string taxItemCode = "";
		public string derateReasonCode = "";
		public DerateType derateType;
		public double derateRange;
		public double derateTaxLiability;
		public double derateAssessmentBasis;
		public double DerateTotalValue;
		public TaxPaymentAllowDate taxPaymentAllowDate;

		/// <summary>
		/// 所属期在文书有效期内
		/// </summary>
		public bool BelongTo(TaxPaymentAllowDate allowDate)
		{
			// Containment is inclusive at both ends: a document for Jan 1 to Dec 31 covers Mar 1
			// to Mar 31 and Jan 1 to Dec 31 itself, but not Dec 1 to the next Jan 31.
			return allowDate.StartDate >= taxPaymentAllowDate.StartDate && allowDate.EndDate <= taxPaymentAllowDate.EndDate;
		}

		public bool BelongTo(string taxCategoryCode, string taxItemCode, TaxPaymentAllowDate allowDate)
		{
			// An empty taxItemCode on the document acts as a wildcard and matches any item in its
			// category, while the category must match exactly.
			return this.taxCategoryCode == taxCategoryCode && (this.taxItemCode == "" || this.taxItemCode == taxItemCode) && BelongTo(allowDate);
		}
	}

	/// <summary>
	/// 减免文书，取自减免表（列WSPZXH、ZSXM_DM、ZSPM_DM、JMYY_DM、JMQX、JMFD、JMSE、JMSR、SKQSRQ、SKZZRQ）
	/// </summary>
	public class TaxDerateCollection : CollectionBase
	{
		public TaxDerateCollection(DataTable dt)
		{
			if (dt == null)
			{
				return;
			}
			foreach (DataRow dr in dt.Rows)
			{
				TaxDerate taxDerate = new TaxDerate();
				taxDerate.writID = dr["WSPZXH"].ToString();
				taxDerate.taxCategoryCode = dr["ZSXM_DM"].ToString();
				taxDerate.taxItemCode = dr["ZSPM_DM"].ToString();
				taxDerate.derateReasonCode = dr["JMYY_DM"].ToString();
				string jmqx = dr["JMQX"].ToString();
				// JMQX 3, 4 or 5 gives LaidOff and 1 gives MandatoryRelief; any other value, empty
				// included, falls back to Approval.
				taxDerate.derateType = (jmqx == "3" || jmqx == "4" || jmqx == "5") ? DerateType.LaidOff : (jmqx == "1" ? DerateType.MandatoryRelief : DerateType.Approval);
				taxDerate.derateRange = ToDouble(dr["JMFD"]);
				taxDerate.derateTaxLiability = ToDouble(dr["JMSE"]);
				taxDerate.derateAssessmentBasis = ToDouble(dr["JMSR"]);
				// The two dates go through Convert.ToDateTime with no DBNull test, so a row with
				// an empty date makes the constructor throw.
				taxDerate.taxPaymentAllowDate = new TaxPaymentAllowDate(Convert.ToDateTime(dr["SKQSRQ"]), Convert.ToDateTime(dr["SKZZRQ"]));
				this.List.Add(taxDerate);
			}
		}

		private static double ToDouble(object o)
		{
			return o == DBNull.Value || o.ToString() == "" ? 0 : Convert.ToDouble(o);
		}

		public TaxDerate this[int index]
		{
			get { return (TaxDerate)this.List[index]; }
		}
	}

	/// <summary>
	/// 取纳税人的减免文书
	/// </summary>
	public interface IDerateInfo
	{
		DataTable GetTaxDerateInfo(string nsrbh);
	}
}
