/*
 * Converts between DataSet tables and the filing model. It reads the taxpayer, assessed items and
 * stop-business periods out of a submitted data set, and writes filing or payment items into
 * SB_SBZS-shaped tables. TaxFilingHelper.BuildTable and AddRow are shared with TaxPaymentHelper,
 * which adds three payment columns and fills them on each row that AddRow returns.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common.Helper
{
	/// <summary>
	/// 由申报数据（NSRXX纳税人信息、TAXCONSULTANT税费核定、TZXX停业登记）得到纳税人、核定和停业期间
	/// </summary>
	public class TaxPayerHelper
	{
		public TaxPayer GetTaxPayer(DataSet ds)
		{
			// Only the first NSRXX row is read, and any other rows are ignored.
			DataRow dr = ds.Tables["NSRXX"].Rows[0];
			TaxPayer taxPayer = new TaxPayer();
			taxPayer.NSRBH = dr["NSRBH"].ToString();
			// The name columns are optional and default to an empty string when the table lacks
			// them.
			taxPayer.NSRMC = dr.Table.Columns.Contains("NSRMC") ? dr["NSRMC"].ToString() : "";
			taxPayer.Breau = new CodeTemplete(dr["SWJG_DM"].ToString(), dr.Table.Columns.Contains("SWJG_MC") ? dr["SWJG_MC"].ToString() : "");
			return taxPayer;
		}
	}

	/// <summary>
	/// 税费核定，TAXCONSULTANT的每行另有NSQX申报期限（月数）、JKQX缴款期限（天数）、SL税率
	/// </summary>
	public class TaxConsultantHelper
	{
		public TaxConsultant GetTaxConsultant(DataSet ds)
		{
			TaxConsultant taxConsultant = new TaxConsultant();
			foreach (DataRow dr in ds.Tables["TAXCONSULTANT"].Rows)
			{
				TaxFilingItem item = new TaxFilingItem();
				item.taxItem = new TaxItemHelper().GetTaxItem(dr);
				// A missing rate becomes 0, while NSQX and JKQX have no such default and must hold
				// numbers.
				item.taxItem.SL = dr["SL"] == DBNull.Value ? 0 : Convert.ToDouble(dr["SL"]);
				item.ConsultantTaxPeriodLengthByMonth = Convert.ToInt32(dr["NSQX"]);
				item.ConsultantTaxeminateDays = Convert.ToInt32(dr["JKQX"]);
				// Each assessed item starts with the same fixed flag values, whatever the source
				// row holds.
				item.CBBZ = "0";
				item.DEBZ = "N";
				item.QJSX_DM = "03";
				item.SBBZ = "Y";
				item.SBDZBZ = "N";
				taxConsultant.TaxFilingItems.Add(item);
			}
			return taxConsultant;
		}
	}

	public class StopBusinessHelper
	{
		/// <summary>
		/// 停业期间（表TZXX，列TYQSRQ、TYZZRQ），没有该表时为无
		/// </summary>
		public StopBusiness GetStopBusiness(DataSet ds)
		{
			StopBusiness stopBusiness = new StopBusiness();
			// A data set without TZXX yields an empty period list, so IsStopped is false for every
			// period.
			if (ds.Tables.Contains("TZXX"))
			{
				foreach (DataRow dr in ds.Tables["TZXX"].Rows)
				{
					stopBusiness.Periods.Add(new TaxPaymentAllowDate(Convert.ToDateTime(dr["TYQSRQ"]), Convert.ToDateTime(dr["TYZZRQ"])));
				}
			}
			return stopBusiness;
		}
	}

	/// <summary>
	/// 申报转为申报表SB_SBZS的行
	/// </summary>
	public class TaxFilingHelper
	{
		private static readonly string[] COLUMNS = { "SBBH", "SBXH", "NSRBH", "SBRQ", "SBFS_DM", "SGBZ", "SBLX_DM", "ZSXM_DM", "ZSXM_ZL", "ZSPM_DM", "ZSFS_DM", "YSKM_DM", "YSFPBL_DM", "JSYJ", "KSSL", "SL", "KCE", "KCXM", "YYXSSR", "YNSE", "SKSSQQ", "SKSSQZ", "SKXJRQ", "WSPZXH", "CBBZ", "DEBZ", "SBBZ", "SBDZBZ", "QJSX_DM" };

		internal static DataTable BuildTable()
		{
			DataTable dt = new DataTable("SB_SBZS");
			foreach (string column in COLUMNS)
			{
				// The columns are added without a type, so they hold strings: numbers are stored
				// as their text and AddRow formats dates as yyyy-MM-dd.
				dt.Columns.Add(column);
			}
			return dt;
		}

		internal static DataRow AddRow(DataTable dt, TaxFiling taxFiling, TaxFilingItem item)
		{
			DataRow dr = dt.NewRow();
			dr["SBBH"] = taxFiling.SBBH;
			dr["SBXH"] = item.SBXH;
			// A filing without a taxpayer writes an empty taxpayer number.
			dr["NSRBH"] = taxFiling.taxPayer == null ? "" : taxFiling.taxPayer.NSRBH;
			dr["SBRQ"] = taxFiling.SBRQ.ToString("yyyy-MM-dd");
			dr["SBFS_DM"] = taxFiling.SBFS_DM;
			dr["SGBZ"] = taxFiling.SGBZ;
			dr["SBLX_DM"] = item.SBLX_DM;
			dr["ZSXM_DM"] = item.taxItem.ZSXM_DM;
			dr["ZSXM_ZL"] = item.taxItem.ZSXM_ZL;
			dr["ZSPM_DM"] = item.taxItem.ZSPM_DM;
			dr["ZSFS_DM"] = item.taxItem.ZSFS_DM;
			dr["YSKM_DM"] = item.taxItem.YSKM_DM;
			dr["YSFPBL_DM"] = item.taxItem.YSFPBL_DM;
			dr["JSYJ"] = item.taxItem.JSYJ;
			dr["KSSL"] = item.taxItem.KSSL;
			dr["SL"] = item.taxItem.SL;
			dr["KCE"] = item.KCE;
			dr["KCXM"] = item.KCXM;
			dr["YYXSSR"] = item.YYXSSR;
			dr["YNSE"] = item.taxItem.YNSE;
			// Without a tax period, the two period columns stay null in the row.
			if (item.TaxPaymentAllowDate != null)
			{
				dr["SKSSQQ"] = item.TaxPaymentAllowDate.StartDate.ToString("yyyy-MM-dd");
				dr["SKSSQZ"] = item.TaxPaymentAllowDate.EndDate.ToString("yyyy-MM-dd");
			}
			dr["SKXJRQ"] = item.SKXJRQ.ToString("yyyy-MM-dd");
			dr["WSPZXH"] = item.WSPZXH;
			dr["CBBZ"] = item.CBBZ;
			dr["DEBZ"] = item.DEBZ;
			dr["SBBZ"] = item.SBBZ;
			dr["SBDZBZ"] = item.SBDZBZ;
			dr["QJSX_DM"] = item.QJSX_DM;
			// The row is added before it is returned, so callers that set more columns, such as
			// TaxPaymentHelper, edit a row already in the table.
			dt.Rows.Add(dr);
			return dr;
		}

		public DataTable ConvertToDataTable(TaxFiling taxFiling)
		{
			DataTable dt = BuildTable();
			for (int i = 0; i < taxFiling.TaxFilingItems.Count; i++)
			{
				// Rows follow the item order, and SBXH comes from each item rather than from this
				// index.
				AddRow(dt, taxFiling, taxFiling.TaxFilingItems[i]);
			}
			return dt;
		}
	}

	/// <summary>
	/// 缴款（减免）转为申报表的行，另有JMYY_DM减免原因、JSFS_DM结算方式、ZSRQ征收日期
	/// </summary>
	public class TaxPaymentHelper
	{
		public DataTable ConvertToDataTable(TaxPayment taxPayment)
		{
			DataTable dt = TaxFilingHelper.BuildTable();
			// The extra columns are added before any row, so every row AddRow creates already has
			// them.
			dt.Columns.Add("JMYY_DM");
			dt.Columns.Add("JSFS_DM");
			dt.Columns.Add("ZSRQ");
			for (int i = 0; i < taxPayment.TaxPaymentItems.Count; i++)
			{
				DataRow dr = TaxFilingHelper.AddRow(dt, taxPayment.TaxFiling, taxPayment.TaxPaymentItems[i].taxFilingItem);
				dr["JMYY_DM"] = taxPayment.TaxPaymentItems[i].JMYY_DM;
				// JSFS_DM and ZSRQ come from the payment itself and repeat on every row; only
				// JMYY_DM differs per item.
				dr["JSFS_DM"] = taxPayment.JSFS_DM;
				dr["ZSRQ"] = taxPayment.ZSRQ.ToString("yyyy-MM-dd");
			}
			return dt;
		}
	}
}
