/*
 * Reads an empty table layout from a compressed file in the config folder.
 */
using System.Data;
using System.Windows.Forms;
using DALROTIA.Common.DataTransformer;

namespace ETaxStarClient.DataHelper
{
	/// <summary>
	/// 报表数据表的结构（空表），取自程序目录下的config\&lt;name&gt;.fr
	/// </summary>
	public class TableStructure
	{
		public DataTable GetTable(string name, string tableName)
		{
			DataSet ds = Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\" + name + ".fr");
			// Returns null when the decompressed set has no table by that name.
			return ds.Tables[tableName];
		}
	}
}
