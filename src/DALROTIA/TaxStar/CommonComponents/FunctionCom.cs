/*
 * Gives client code a static, process-wide channel to the server's common remoting object. Hosting
 * code must first fill the static URI table, the user table and the local code-table store through
 * the setters, each guarded by a fixed key string. Each new instance then connects to the URL
 * stored under ServiceHostUrl with "Common" appended. Code-table requests send the locally cached
 * timestamp to the server and reconcile the reply with the local store. Control URLs are cached
 * per control ID after their first lookup.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Remoting;
using System.Windows.Forms;

using DALROTIA.TaxStar.Common.Data;


namespace DALROTIA.TaxStar.CommonComponents
{
	/// <summary>
	/// 提供服务器端通讯功能，只针对服务器端的公共对象的访问。
	/// 访问时不需要建立对象活动，可同时使用Remoting对象。
	/// </summary>
	public class FunctionCom
	{		
		/// <summary>
		/// Shared by every instance and keyed by the uriKey given to SetURI; the constructor and
		/// getURI read from it.
		/// </summary>
		private static Hashtable URIHash = new Hashtable();
		/// <summary>
		/// Holds the server URL for each control ID once fetched, so each ID costs one remote call
		/// for the life of the process.
		/// </summary>
		private static Hashtable ControlUrlHash = new Hashtable();
		private static DataTable userInfo;
		private static ILocalCodeTable _localCodeTable;
		/// <summary>
		/// Stores or replaces the URI only when key equals "taxclient"; any other key throws before
		/// the table is touched. It must run before the first FunctionCom is built, because the
		/// constructor reads the ServiceHostUrl entry.
		/// </summary>
		public static void SetURI(string key,string uriKey,string uri)
		{
			if(key == "taxclient")
			{
				URIHash[uriKey] = uri;
			}
			else
				throw new ApplicationException("操作错误");					

		}
		public static void SetUserInfo(string key,DataTable userTable)
		{
			if(key == "dalrotia")
				userInfo = userTable;
			else
				throw new ApplicationException("操作错误");
		}
		/// <summary>
		/// GetCodeTable calls use this store directly, so it has to be set before any of them.
		/// </summary>
		public static void SetLocalCodeTable(string key,ILocalCodeTable localCodeTable)
		{
			if(key == "time")
				_localCodeTable = localCodeTable;
			else
				throw new ApplicationException ("操作错误");
		}

		private DALROTIA.CommonComponents.ICommonlyCom.ICommonCom commonCom;
		private const string ServiceHostUrl="ServiceHostUrl";
		private const string CommonComName="Common";

		///<summary>
		/// FunctionCom构造函数，主要完成创建Remoting链接功能。
		/// </summary>
		public FunctionCom()
		{
			// If SetURI never stored ServiceHostUrl, the cast yields null and the concatenation
			// produces just "Common" as the URL.
			try
			{
				//在使用时，先由父窗口至URIHash中写入内容
				commonCom = (DALROTIA.CommonComponents.ICommonlyCom.ICommonCom)RemotingServices.Connect(typeof(DALROTIA.CommonComponents.ICommonlyCom.ICommonCom),(string)URIHash[ServiceHostUrl]+CommonComName);
			}
			catch
			{
				throw;
			}       
		}
		/// <summary>
		/// Throws rather than returning null when the key was never set through SetURI.
		/// </summary>
		public string getURI(string key)
		{
			if(URIHash.Contains(key))
			{
				return (string)URIHash[key];
			}
			else
			{
				throw new ApplicationException("配置文件错误");
			}
		}

		internal System.Data.DataTable GetUserInfo()
		{
			return userInfo;
		}
		
		internal DateTime GetSystemTime()
		{
			return commonCom.getSystemTime();
		}
		/// <summary>
		/// Sends the locally stored timestamp for the table, so the server can tell whether the
		/// cached copy is still current.
		/// </summary>
		internal System.Data.DataTable GetCodeTable(string tableName)
		{
			object time = _localCodeTable.GetTime(tableName);
			Hashtable resultCodeTableHash = commonCom.getcodetableHash(tableName,time);
			return GetCodeTable(tableName, time, resultCodeTableHash);
		}
		/// <summary>
		/// Each entry in the server reply is either a table named "temp", in which case the local
		/// copy is read, or a fresh table keyed by its DateTime stamp, which is written to the
		/// local store. If the local read fails, the table is fetched again with a null time and
		/// saved without a timestamp. The last table seen is returned as a copy, so callers cannot
		/// change the stored one.
		/// </summary>
		private DataTable GetCodeTable(string tableName, object time, Hashtable resultCodeTableHash)
		{
			DataTable returnDt = null;
			foreach(object key in resultCodeTableHash.Keys)
			{
				returnDt = (DataTable)resultCodeTableHash[key];
				if(returnDt.TableName == "temp")
				{ 
					try
					{
						returnDt = _localCodeTable.GetCodeTable(tableName);
					}
					catch
					{
						Hashtable resultCodeTableHash2 = commonCom.getcodetableHash(tableName,null);
						foreach(object key2 in resultCodeTableHash2.Keys)
						{
							returnDt = (DataTable)resultCodeTableHash2[key2];
						}
						returnDt.TableName = tableName;
						_localCodeTable.UpdateOnlyCodeTable(returnDt);
					}
				}
				else
				{
					returnDt.TableName = tableName;
					// isAddNew is true when no local timestamp existed for this table.
					_localCodeTable.UpdateTime(tableName,(DateTime)key,returnDt,time == null );
				}
			}
			return returnDt.Copy();				
		}
		/// <summary>
		/// Batches the timestamp lookups and makes one server call. The reply list is matched to
		/// tableNameArr by position, so result[i] is reconciled as table i.
		/// </summary>
		internal DataSet GetCodeTable(System.Collections.ArrayList tableNameArr)
		{
			System.Collections.ArrayList timeArr = new System.Collections.ArrayList();
			for(int i=0;i<tableNameArr.Count;i++)
			{  
				timeArr.Add(_localCodeTable.GetTime(tableNameArr[i].ToString()));
			}
			ArrayList result = commonCom.getcodetable(tableNameArr,timeArr);
			DataSet ds = new DataSet();
			for(int i = 0;i< result.Count;i++)
			{
				ds.Tables.Add(GetCodeTable(tableNameArr[i].ToString(),timeArr[i],(Hashtable)result[i]));
			}
			return ds;
		}


		internal System.Collections.ArrayList GetSWJGScope()
		{
			return commonCom.getManageSWJGScop();
		}

		internal string GetSWJGScope(bool containSJ)
		{
			return commonCom.getManageSWJGScop(containSJ);
		}

		internal System.Data.DataTable GetSWJGScope(bool allColunm, bool containSJ)
		{
			return commonCom.getManageSWJGScop(allColunm, containSJ);
		}
		/// <summary>
		/// The first call for an ID asks the server and caches the answer. Later calls return the
		/// cached string even if the server's setting has since changed.
		/// </summary>
		internal string GetControlURL(string controlID)
		{
			string serverURL;

			//在缓存中查找配置的ControlID的服务器URL，如找到，取出返回，如未找到，到服务器上查，并加在缓存中
			if(ControlUrlHash.Contains(controlID))
			{
				return ControlUrlHash[controlID].ToString();
			}
			else
			{
				serverURL=commonCom.getControlURL(controlID);
				ControlUrlHash[controlID]=serverURL;
				return serverURL;
			}

		}
	}

	public interface ILocalCodeTable
	{
		void UpdateTime(string tableName,DateTime time,System.Data.DataTable codeTable,bool isAddNew);
		System.Data.DataTable GetCodeTable(string tableName);
		object GetTime(string tableName);

		void UpdateOnlyCodeTable(System.Data.DataTable codeTable);
	}
}
