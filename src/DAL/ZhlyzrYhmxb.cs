/*
 * Stores and reads rows of the ZhlyzrYhmxb table, which mixes numeric, text and date columns, by
 * building SQL text for SqlHelper. Exists counts rows by hc, and Add and Update turn an entity
 * into insert or update text. Delete removes one row by ID, DeleteAll removes every row, and
 * GetList and GetListArray read rows back, the latter turning each through ReaderBind into an
 * entity. Exists looks up by hc while Update and Delete match on ID.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
using System.Collections.Generic;

namespace DAL
{
	/// <summary>
	/// 数据访问类:ZhlyzrYhmxb
	/// </summary>
	public partial class ZhlyzrYhmxb
	{
		public ZhlyzrYhmxb()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int hc)
		{
			bool flag = false;
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ZhlyzrYhmxb");
			strSql.Append(" where hc="+hc+" ");
			object obj = SqlHelper.ExecuteScalar(strSql.ToString());
            // Convert.ToBoolean maps the row count to a flag: 0 gives false and any other count,
            // such as 2 for duplicate hc values, gives true.
            flag = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString()));
			return flag;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.ZhlyzrYhmxb model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
            // Each non-null property adds its column name to strSql1 and its value to strSql2 in
            // the same order, so the insert's columns and values stay paired.
            if (model.hc != null)
            {
                strSql1.Append("hc,");
                strSql2.Append("" + model.hc + ",");
            }
			if (model.cpmc != null)
			{
				strSql1.Append("cpmc,");
				strSql2.Append("'"+model.cpmc.Replace("'", "''")+"',");
			}
            if (model.rdzsQdsj != null)
            {
                strSql1.Append("rdzsQdsj,");
                // Dates are written as their default ToString text inside quotes, so the database
                // has to read that text back as a date; no quote doubling is applied to them.
                strSql2.Append("'" + model.rdzsQdsj + "',");
            }
            if (model.rdzsYxq != null)
            {
                strSql1.Append("rdzsYxq,");
                strSql2.Append("'" + model.rdzsYxq + "',");
            }
			if (model.rdzsBh != null)
			{
				strSql1.Append("rdzsBh,");
				strSql2.Append("'"+model.rdzsBh.Replace("'", "''")+"',");
			}
			if (model.yhmlLb != null)
			{
				strSql1.Append("yhmlLb,");
				strSql2.Append("'"+model.yhmlLb.Replace("'", "''")+"',");
			}
			if (model.zhlyzy != null)
			{
				strSql1.Append("zhlyzy,");
				strSql2.Append("'"+model.zhlyzy.Replace("'", "''")+"',");
			}
            if (model.zhlyBl != null)
            {
                strSql1.Append("zhlyBl,");
                // zhlyBl is sent unquoted, so zhlyBl = 0.15m appends 0.15.
                strSql2.Append("" + model.zhlyBl + ",");
            }
			if (model.yhmlBz != null)
			{
				strSql1.Append("yhmlBz,");
				strSql2.Append("'"+model.yhmlBz.Replace("'", "''")+"',");
			}
            if (model.zhlySrze != null)
            {
                strSql1.Append("zhlySrze,");
                strSql2.Append("" + model.zhlySrze + ",");
            }
            if (model.zhlyJjsr != null)
            {
                strSql1.Append("zhlyJjsr,");
                strSql2.Append("" + model.zhlyJjsr + ",");
            }
			strSql.Append("insert into ZhlyzrYhmxb(");
			// Remove strips the last comma; with all properties null strSql1 is empty and
			// Remove(-1) throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.ZhlyzrYhmxb model)
		{
			// Update assigns all eleven data columns every time, turning a null property into NULL
			// in the database, so a partly filled entity wipes the fields it leaves out.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ZhlyzrYhmxb set ");
            if (model.hc != null)
            {
                strSql.Append("hc=" + model.hc + ",");
            }
            else
            {
                strSql.Append("hc= null ,");
            }
			if (model.cpmc != null)
			{
				strSql.Append("cpmc='"+model.cpmc.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("cpmc= null ,");
			}
            if (model.rdzsQdsj != null)
            {
                strSql.Append("rdzsQdsj='" + model.rdzsQdsj + "',");
            }
            else
            {
                strSql.Append("rdzsQdsj= null ,");
            }
            if (model.rdzsYxq != null)
            {
                strSql.Append("rdzsYxq='" + model.rdzsYxq + "',");
            }
            else
            {
                strSql.Append("rdzsYxq= null ,");
            }
			if (model.rdzsBh != null)
			{
				strSql.Append("rdzsBh='"+model.rdzsBh.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("rdzsBh= null ,");
			}
			if (model.yhmlLb != null)
			{
				strSql.Append("yhmlLb='"+model.yhmlLb.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("yhmlLb= null ,");
			}
			if (model.zhlyzy != null)
			{
				strSql.Append("zhlyzy='"+model.zhlyzy.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("zhlyzy= null ,");
			}
            if (model.zhlyBl != null)
            {
                strSql.Append("zhlyBl=" + model.zhlyBl + ",");
            }
            else
            {
                strSql.Append("zhlyBl= null ,");
            }
			if (model.yhmlBz != null)
			{
				strSql.Append("yhmlBz='"+model.yhmlBz.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("yhmlBz= null ,");
			}
            if (model.zhlySrze != null)
            {
                strSql.Append("zhlySrze=" + model.zhlySrze + ",");
            }
            else
            {
                strSql.Append("zhlySrze= null ,");
            }
            if (model.zhlyJjsr != null)
            {
                strSql.Append("zhlyJjsr=" + model.zhlyJjsr + ",");
            }
            else
            {
                strSql.Append("zhlyJjsr= null ,");
            }
			// zhlyJjsr is the last branch and always adds a comma, which LastIndexOf finds and
			// Remove deletes so the where clause follows a valid set list.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// Update matches on ID, not on the hc key that Exists checks.
			strSql.Append(" where ID="+ model.ID+"");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ZhlyzrYhmxb ");
			strSql.Append(" where ID="+ID+"" );
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// DeleteAll has no where clause and removes every row of the table.
		/// </summary>
		public void DeleteAll()
		{

			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from ZhlyzrYhmxb ");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,hc,cpmc,rdzsQdsj,rdzsYxq,rdzsBh,yhmlLb,zhlyzy,zhlyBl,yhmlBz,zhlySrze,zhlyJjsr ");
			strSql.Append(" FROM ZhlyzrYhmxb ");
			// strWhere goes in as raw SQL after where; blank text returns all rows and a null
			// value throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}
        public List<Entity.ZhlyzrYhmxb> GetListArray()
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,hc,cpmc,rdzsQdsj,rdzsYxq,rdzsBh,yhmlLb,zhlyzy,zhlyBl,yhmlBz,zhlySrze,zhlyJjsr ");
			strSql.Append(" FROM ZhlyzrYhmxb ");

            List<Entity.ZhlyzrYhmxb> li = new List<Entity.ZhlyzrYhmxb>();
            // No order by is given, so rows arrive in the database's own order; the using block
            // closes the reader after the last row.
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    li.Add(ReaderBind(dr));
                }
            }
            return li;

        }
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.ZhlyzrYhmxb ReaderBind(IDataReader dataReader)
		{
			// Builds one entity from the current row by column name; the reader must already be on
			// a row.
			Entity.ZhlyzrYhmxb model=new Entity.ZhlyzrYhmxb();
			object ojb; 
			ojb = dataReader["ID"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// ID is unboxed straight to int, so the column must be Int32 or the cast throws
				// InvalidCastException.
				model.ID=(int)ojb;
			}
            // ojb is reused for each nullable column, and testing it against DBNull first avoids
            // Convert on an empty string, which would throw FormatException.
            ojb = dataReader["hc"];
            if (ojb != null && ojb != DBNull.Value) model.hc = Convert.ToInt32(ojb.ToString());
			// Text columns take no DBNull test: NULL becomes an empty string, so a later Update
			// writes '' where NULL had been.
			model.cpmc= dataReader["cpmc"].ToString();
            ojb = dataReader["rdzsQdsj"];
            // The date is read through its ToString text and parsed again by Convert.ToDateTime
            // with the same current culture.
            if (ojb != null && ojb != DBNull.Value) model.rdzsQdsj = Convert.ToDateTime(ojb.ToString());
            ojb = dataReader["rdzsYxq"];
            if (ojb != null && ojb != DBNull.Value) model.rdzsYxq = Convert.ToDateTime(ojb.ToString());
			model.rdzsBh= dataReader["rdzsBh"].ToString();
			model.yhmlLb= dataReader["yhmlLb"].ToString();
			model.zhlyzy= dataReader["zhlyzy"].ToString();
            ojb = dataReader["zhlyBl"];
            if (ojb != null && ojb != DBNull.Value) model.zhlyBl = Convert.ToDecimal(ojb.ToString());
			model.yhmlBz= dataReader["yhmlBz"].ToString();
            ojb = dataReader["zhlySrze"];
            if (ojb != null && ojb != DBNull.Value) model.zhlySrze = Convert.ToDecimal(ojb.ToString());
            ojb = dataReader["zhlyJjsr"];
            if (ojb != null && ojb != DBNull.Value) model.zhlyJjsr = Convert.ToDecimal(ojb.ToString());
			return model;
		}

		#endregion  BasicMethod
	}
}
