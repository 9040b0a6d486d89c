/*
 * Maps a report type code to its income tax category code, using a table read from a file in the
 * program directory on first use.
 */
using System.Data;
using System.Windows.Forms;
using DALROTIA.Common.DataTransformer;

namespace DALROTIA.TaxStar.SBZS.Common.Configurations
{
	/// <summary>
	/// 报表种类与所得税种类（ZSXM_DM：04企业所得税，06个人所得税）的对应，
	/// 取自程序目录下的config\cfg_sbzl_sdszsxm.fr（列ZLZJZL_DM、ZSXM_DM）
	/// </summary>
	public class IncomeTaxCategoryCodeRelationOfReportConfiguration
	{
		private static DataTable _config;

		public string GetIncomeTaxCategoryCode(string zldm)
		{
			if (_config == null)
			{
				// Loaded once and kept in a static field, so later calls and other instances reuse
				// the same table.
				_config = Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\cfg_sbzl_sdszsxm.fr").Tables[0];
			}
			DataRow[] rows = _config.Select("ZLZJZL_DM='" + zldm.Replace("'", "''") + "'");
			// A report type without a row gives an empty string.
			return rows.Length > 0 ? rows[0]["ZSXM_DM"].ToString() : "";
		}
	}
}
