/*
 * Picks the income tax collection mode for a report. The report type is mapped to its income tax
 * category, and the first or second mode of the taxpayer's pair is used for category 04 or 06.
 */
namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 纳税人的所得税征收方式：[0]企业所得税，[1]个人所得税
	/// </summary>
	public class TaxCansultantTaxPaymentFoundationMode
	{
		private TaxPaymentFoundationMode[] _modes;

		public TaxCansultantTaxPaymentFoundationMode(TaxPaymentFoundationMode[] modes)
		{
			_modes = modes;
		}

		public TaxPaymentFoundationMode[] Modes
		{
			get { return _modes; }
		}
	}

	/// <summary>
	/// 填写一张申报表时用到的纳税人信息
	/// </summary>
	public class TaxCansultantForReportInfo
	{
		public TaxPaymentFoundationMode taxPaymentFoundationMode;
	}

	public class TaxCansultantForReportInfoFacade
	{
		/// <summary>
		/// 按报表所属的所得税种类（04企业、06个人）取征收方式，其它报表没有征收方式
		/// </summary>
		public TaxCansultantForReportInfo GetNullTaxCansultantForReportInfo(TaxCansultantTaxPaymentFoundationMode mode, string zldm)
		{
			TaxCansultantForReportInfo info = new TaxCansultantForReportInfo();
			string category = new DALROTIA.TaxStar.SBZS.Common.Configurations.IncomeTaxCategoryCodeRelationOfReportConfiguration().GetIncomeTaxCategoryCode(zldm);
			// Any other category, including the empty string for an unmapped report, leaves the
			// mode null.
			if (category == "04")
			{
				info.taxPaymentFoundationMode = mode.Modes[0];
			}
			else if (category == "06")
			{
				// Category 06 reads index 1, so the modes array needs at least two entries.
				info.taxPaymentFoundationMode = mode.Modes[1];
			}
			return info;
		}
	}
}
