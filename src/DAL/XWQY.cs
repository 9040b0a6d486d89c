/*
 * Finds the XWQY row whose CLSJ equals the given text and returns its Yhl and Qzjb values as
 * decimals. It returns null when no row matches.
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
	/// 数据访问类:XWQY
	/// </summary>
	public partial class XWQY
	{
		public XWQY()
		{}
		#region  BasicMethod
        /// <summary>
        /// 成立时间 到 现在 实缴力 和 缺资金比
        /// </summary>
        /// <param name="clsj"></param>
        /// <returns></returns>
        public Entity.XWQY GetModel(string clsj)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" * ");
            strSql.Append(" from XWQY ");
            // A null clsj is treated as empty, and single quotes are doubled, so a'b is sent as
            // 'a''b'.
            strSql.Append(" where CLSJ='" + (clsj ?? "").Replace("'", "''") + "' ");

            Entity.XWQY model = new Entity.XWQY();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is read. An empty or DBNull value leaves the
                // property at its default, and any other text must parse as a decimal.
                if (ds.Tables[0].Rows[0]["Yhl"].ToString() != "")
                {
                    model.Yhl = decimal.Parse(ds.Tables[0].Rows[0]["Yhl"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Qzjb"].ToString() != "")
                {
                    model.Qzjb = decimal.Parse(ds.Tables[0].Rows[0]["Qzjb"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }
		#endregion  BasicMethod
	}
}
