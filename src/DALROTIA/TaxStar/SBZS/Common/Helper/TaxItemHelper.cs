/*
 * Builds a tax item from a data row: ZSXM_DM and ZSPM_DM are required, while YSKM_DM, YSFPBL_DM
 * and ZSFS_DM default to an empty string when the row's table lacks the column.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common.Helper
{
	/// <summary>
	/// 由数据行（列ZSXM_DM、ZSPM_DM、YSKM_DM、YSFPBL_DM、ZSFS_DM）得到税款项目
	/// </summary>
	public class TaxItemHelper
	{
		public TaxItem GetTaxItem(DataRow dr)
		{
			TaxItem taxItem = new TaxItem();
			taxItem.ZSXM_DM = dr["ZSXM_DM"].ToString();
			taxItem.ZSPM_DM = dr["ZSPM_DM"].ToString();
			taxItem.YSKM_DM = Get(dr, "YSKM_DM");
			taxItem.YSFPBL_DM = Get(dr, "YSFPBL_DM");
			taxItem.ZSFS_DM = Get(dr, "ZSFS_DM");
			return taxItem;
		}

		private static string Get(DataRow dr, string column)
		{
			// A present column holding DBNull also gives an empty string through ToString.
			return dr.Table.Columns.Contains(column) ? dr[column].ToString() : "";
		}
	}
}
