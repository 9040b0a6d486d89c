/*
 * Reads and writes the YffyjjkcYhmxb table, whose rows carry an ID and two text columns named key
 * and values, written in brackets in the SQL. Add, Update and Delete build their statements as
 * strings, run them through SqlHelper.ExecuteNonQuery, and return true when at least one row was
 * affected. GetList returns matching rows as a DataSet ordered by id, and DataRowToModel turns one
 * such DataRow into an Entity.YffyjjkcYhmxb.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;
using Entity;
namespace DAL
{
	/// <summary>
    /// 数据访问类:YffyjjkcYhmxb
	/// </summary>
	public class YffyjjkcYhmxb
	{
		public YffyjjkcYhmxb()
		{}
		
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		
		public bool Add(Entity.YffyjjkcYhmxb model)
		{
			StringBuilder strSql=new StringBuilder();
			System.Text.StringBuilder strSql1=new System.Text.StringBuilder();
			System.Text.StringBuilder strSql2=new System.Text.StringBuilder();
			// A null Key or Values is left out of the insert. If both are null, strSql1 is empty
			// and Remove(-1) throws ArgumentOutOfRangeException before any SQL runs.
			if (model.Key != null)
			{
				strSql1.Append("[key],");
				strSql2.Append("'"+model.Key.Replace("'", "''")+"',");
			}
			if (model.Values != null)
			{
				// Both Add and the Update method bracket these names as [key] and [values].
				strSql1.Append("[values],");
				strSql2.Append("'"+model.Values.Replace("'", "''")+"',");
			}
			strSql.Append("insert into YffyjjkcYhmxb (");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");

			int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
			if(rows>0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Entity.YffyjjkcYhmxb model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update YffyjjkcYhmxb set ");
            if (model.Key != null)
            {
                strSql.Append("[key]='" + model.Key.Replace("'", "''") + "',");
            }
            else
            {
                // Unlike Add, Update writes NULL for a null property instead of omitting the
                // column.
                strSql.Append("[key]= null ,");
            }
            if (model.Values != null)
            {
                strSql.Append("[values]='" + model.Values.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("[values]= null ,");
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			// The row is matched on model.ID; no match affects zero rows, so the method returns
			// false.
			strSql.Append(" where Id=" + model.ID + "");
			int rows=SqlHelper.ExecuteNonQuery(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// 根据条件删除数据
		/// </summary>
		public bool Delete()
		{
			// The statement takes no condition from the caller, so every row is deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from YffyjjkcYhmxb ");
            strSql.Append(" where 1=1 ");
			int rows=SqlHelper.ExecuteNonQuery(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
        /// 得到一个对象实体
		/// </summary>
		public Entity.YffyjjkcYhmxb DataRowToModel(DataRow row)
		{
			Entity.YffyjjkcYhmxb model=new Entity.YffyjjkcYhmxb();
			if (row != null)
			{
				// Both DBNull and empty text leave the property at its default, because
				// DBNull.ToString() is "".
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID= int.Parse(row["ID"].ToString());
				}
				if(row["Key"]!=null && row["Key"].ToString()!="")
				{
					model.Key= row["Key"].ToString();
				}
				if(row["Values"]!=null && row["Values"].ToString()!="")
				{
					model.Values= row["Values"].ToString();
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM YffyjjkcYhmxb ");
			// strWhere is pasted in as raw SQL after " where ". Blank or whitespace-only text
			// returns all rows, and null throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            strSql.Append(" order by id asc ");
			return SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
