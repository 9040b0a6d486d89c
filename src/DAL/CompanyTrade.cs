/*
 * Data access for the CompanyTrade table. Add inserts a row with only a Code. Delete and GetModel
 * work by integer ID, and GetTradeCode looks up a code by name with a scalar query. Both list
 * methods load a DataSet, keep only rows with XYBZ='Y' ordered by id, and map each row through
 * DataRowToModel. GetListArrayGdzc also keeps only codes shorter than four characters. Neither
 * list method uses its strWhere argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Utility;
using System.Data.OleDb;

namespace DAL
{
	/// <summary>
	/// 数据访问类:CompanyTrade
	/// </summary>
	public class CompanyTrade
	{
        public CompanyTrade()
		{ }
		#region  BasicMethod





        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.CompanyTrade model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into CompanyTrade(");
            strSql.Append("Code");
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append("?");
            strSql.Append(")");
            // A null Code is stored as an empty string instead of a database null.
            SqlHelper.ExecuteNonQuery(strSql.ToString(), new OleDbParameter[] { new OleDbParameter("@Code", model.Code ?? "") });
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CompanyTrade ");
			// ID is an int, so the concatenated text holds only digits and an optional minus sign.
			strSql.Append(" where ID="+ID+" ");

            SqlHelper.ExecuteNonQuery(strSql.ToString());
		}

 

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Entity.CompanyTrade GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select   ");
			strSql.Append(" * ");
			strSql.Append(" from CompanyTrade ");
			strSql.Append(" where ID="+ID+" ");
            DataSet ds = SqlHelper.Query(strSql.ToString());
			// Returns null when no row matches, so callers must check the result before using it.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 得到国标行业编码
        /// </summary>
        public string GetTradeCode(string name)
        {
            string ret = "";
            string strSql = "select code from companytrade where name=?";
                     // ExecuteScalar yields the first column of the first matching row; null or
                     // DBNull means no match, and the method then returns "".
                     object t=SqlHelper.ExecuteScalar(strSql, new OleDbParameter[] { new OleDbParameter("@name", name ?? "") });
                     if (t != null && t != DBNull.Value)
                         ret = t.ToString();
            
            return ret;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Entity.CompanyTrade> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM CompanyTrade where XYBZ='Y' order by id asc");
            DataSet ds = SqlHelper.Query(strSql.ToString());
            List<Entity.CompanyTrade> logList = new List<Entity.CompanyTrade>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                logList.Add(DataRowToModel(dr));
            }
            return logList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.CompanyTrade> GetListArrayGdzc(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // len(code)<4 keeps codes such as "A" or "011" and drops four-character ones such as
            // "0111".
            strSql.Append(" FROM CompanyTrade where XYBZ='Y' and len(code)<4 order by id asc");
            DataSet ds = SqlHelper.Query(strSql.ToString());
            List<Entity.CompanyTrade> logList = new List<Entity.CompanyTrade>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                logList.Add(DataRowToModel(dr));
            }
            return logList;
        }

		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.CompanyTrade DataRowToModel(DataRow row)
		{
            Entity.CompanyTrade model = new Entity.CompanyTrade();
			if (row != null)
			{
				// ID is parsed from its text so that any numeric column type works; an empty cell
				// is skipped, but text such as "1.5" makes int.Parse throw FormatException.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				// A DataRow returns DBNull.Value rather than null for an empty cell, so such cells
				// reach the model as "" through ToString.
				if(row["Code"]!=null)
				{
					model.Code=row["Code"].ToString();
				}
				if(row["Name"]!=null)
				{
					model.Name=row["Name"].ToString();
				}
				if(row["MLBZ"]!=null)
				{
					model.MLBZ=row["MLBZ"].ToString();
				}
				if(row["DLBZ"]!=null)
				{
					model.DLBZ=row["DLBZ"].ToString();
				}
				if(row["XLBZ"]!=null)
				{
					model.XLBZ=row["XLBZ"].ToString();
				}
				if(row["Pid"]!=null)
				{
					// Pid is kept as a string here, not parsed to a number.
					model.Pid=row["Pid"].ToString();
				}
                if (row["XYBZ"] != null)
                {
                    model.XYBZ = row["XYBZ"].ToString();
                }
                if (row["ZLBZ"] != null)
                {
                    model.ZLBZ = row["ZLBZ"].ToString();
                }
			}
			return model;
		}

		#endregion  BasicMethod
	}
}
