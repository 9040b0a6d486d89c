/*
 * The three getManageSWJGScop overloads differ by their parameters and return an ArrayList, a
 * string or a DataTable.
 */
using System;
using System.Collections;
using System.Data;

namespace DALROTIA.CommonComponents.ICommonlyCom
{
	/// <summary>
	/// 公共服务的远程接口（代码表、系统时间、税务机关范围、控件服务地址），FunctionCom通过Remoting调用
	/// </summary>
	public interface ICommonCom
	{
		DateTime getSystemTime();
		/// <summary>
		/// time is typed object, so any value can be passed.
		/// </summary>
		Hashtable getcodetableHash(string tableName, object time);
		ArrayList getcodetable(ArrayList tableNameArr, ArrayList timeArr);
		ArrayList getManageSWJGScop();
		string getManageSWJGScop(bool containSJ);
		DataTable getManageSWJGScop(bool allColunm, bool containSJ);
		string getControlURL(string controlID);
	}
}
