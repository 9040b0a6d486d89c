/*
 * serverIP is passed by ref, so BuildDataReader can overwrite it. Its int result has the type that
 * getRows and ReleaseObject take as objectKey.
 */
using System.Data;

namespace DALROTIA.CommonComponents
{
	/// <summary>
	/// 分页查询的远程接口，QueryClientFrameCom通过Remoting调用
	/// </summary>
	public interface IQueryFramePage
	{
		DataTable getTableStru(string struSql);
		int BuildDataReader(string sql, ref string serverIP);
		DataTable getRows(DataTable dtStru, int objectKey, int rowNum);
		void ReleaseObject(int objectKey);
	}
}
