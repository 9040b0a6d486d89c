/*
 * Returns the code table named tableName as a DataTable.
 */
using System.Data;

namespace DALROTIA.TaxStar.Control.Common.Wrap
{
	/// <summary>
	/// 取代码表
	/// </summary>
	public interface ICodeTableHelper
	{
		DataTable GetCodeTable(string tableName);
	}
}
