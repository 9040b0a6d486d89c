/*
 * Loads a code table by name from the compressed file config\<name>.fr under the application's
 * startup folder. It returns a copy of the first table, renamed to the requested name; for
 * example, "ZD_SBB_ZXHS" reads config\ZD_SBB_ZXHS.fr.
 */
using DALROTIA.Common.DataTransformer;
using DALROTIA.TaxStar.Control.Common.Wrap;
using System.Data;
using System.Windows.Forms;
namespace ETaxStarClient.DataHelper
{
	public class CodeTableHelper:ICodeTableHelper
	{
		public CodeTableHelper()
		{
		}

		public DataTable GetCodeTable(string tableName)
		{
		    DataTable dt;
		    DataSet ds = Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\" + tableName + ".fr");
		    dt = ds.Tables[0];
		    dt.TableName = tableName;
		    return dt.Copy();
		}
	}
}
