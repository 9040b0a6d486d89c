/*
 * Returns rows of the Yjsbb table as a DataSet. The caller's text is added as a where clause
 * unless it is blank.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;

namespace DAL
{
	/// <summary>
	/// 数据访问类:Yjsbb
	/// </summary>
	public partial class Yjsbb
	{
		public Yjsbb()
		{}
        #region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Yjsbb ");
			// A null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
