/*
 * Maps rows of the Hzfzjgsdsfpb table to and from Entity.Hzfzjgsdsfpb objects, building each SQL
 * statement as a string and passing it to SqlHelper. Add, Update, Delete and DeleteList execute a
 * non-query and return true when at least one row was affected. GetModel, GetList and GetTotals
 * read data back, and GetModel uses DataRowToModel to turn a row into an entity. CreateUpdateSql
 * only builds and returns an update string for the TaxItem table without running it. No state is
 * kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Utility;
using System.Data.OleDb;//Please add references
using Entity;
using System.Text;

namespace DAL
{
	/// <summary>
	/// 数据访问类:Hzfzjgsdsfpb
	/// </summary>
	public class Hzfzjgsdsfpb
	{
        /// <summary>
        /// Sums the Yysr, Zgxc and Zcze columns over every row and returns them under the aliases
        /// yysr, zgxs and zcze. The reader is returned open, so the caller must read and dispose
        /// it.
        /// </summary>
        public OleDbDataReader GetTotals()
        {
            string strSql = "select sum(Yysr) as yysr,SUM(Zgxc) as zgxs,SUM(Zcze) as zcze from Hzfzjgsdsfpb ";
            OleDbDataReader result = SqlHelper.ExecuteReader(strSql);
            return result;
        }
		public Hzfzjgsdsfpb()
		{}
		#region  BasicMethod

		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.Hzfzjgsdsfpb model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only non-null properties become columns. Each one appends a name plus comma to
			// strSql1 and a value plus comma to strSql2, so the two lists stay in the same order.
			// Null properties are left to the table's defaults.
			if (model.Fzjgnsrsbh != null)
			{
				strSql1.Append("Fzjgnsrsbh,");
				// Text values are quoted, and any embedded single quote is doubled so it stays
				// inside the literal.
				strSql2.Append("'" + model.Fzjgnsrsbh.Replace("'", "''") + "',");
			}
			if (model.Fzjgmc != null)
			{
				strSql1.Append("Fzjgmc,");
				strSql2.Append("'" + model.Fzjgmc.Replace("'", "''") + "',");
			}
			if (model.Yysr != null)
			{
				strSql1.Append("Yysr,");
				strSql2.Append("" + model.Yysr + ",");
			}
			if (model.Zgxc != null)
			{
				strSql1.Append("Zgxc,");
				strSql2.Append("" + model.Zgxc + ",");
			}
			if (model.Zcze != null)
			{
				strSql1.Append("Zcze,");
				strSql2.Append("" + model.Zcze + ",");
			}
			if (model.Fpbl != null)
			{
				strSql1.Append("Fpbl,");
				strSql2.Append("" + model.Fpbl + ",");
			}
			if (model.Fpsdse != null)
			{
				strSql1.Append("Fpsdse,");
				strSql2.Append("" + model.Fpsdse + ",");
			}
			strSql.Append("insert into Hzfzjgsdsfpb(");
			// Removes the trailing comma from each list. At least one property must be non-null:
			// with none, Length-1 is -1 and Remove throws.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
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
        /// ysgxbmodel.zbxmh selects the TaxItem row through XMCode, and resobj becomes its
        /// ValueItem text. Prefixing "" turns a null zbxmh into an empty string before Replace is
        /// called.
        /// </summary>
        public string CreateUpdateSql(ColumnRule ysgxbmodel, object resobj)
        {
            StringBuilder strSql = new StringBuilder();
            string strresobj = Convert.ToString(resobj);
            strSql.Append("update TaxItem set "); strSql.Append("ValueItem='" + strresobj.Replace("'", "''") + "'");
            strSql.Append(" where XMCode='" + ("" + ysgxbmodel.zbxmh).Replace("'", "''") + "' ");
            return strSql.ToString();
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Entity.Hzfzjgsdsfpb model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Hzfzjgsdsfpb set ");
			// Unlike Add, every column is always written, and a null property sets the column to
			// SQL null rather than leaving it unchanged.
			if (model.Fzjgnsrsbh != null)
			{
				strSql.Append("Fzjgnsrsbh='" + model.Fzjgnsrsbh.Replace("'", "''") + "',");
			}
			else
			{
				strSql.Append("Fzjgnsrsbh= null ,");
			}
			if (model.Fzjgmc != null)
			{
				strSql.Append("Fzjgmc='" + model.Fzjgmc.Replace("'", "''") + "',");
			}
			else
			{
				strSql.Append("Fzjgmc= null ,");
			}
			if (model.Yysr != null)
			{
				strSql.Append("Yysr=" + model.Yysr + ",");
			}
			else
			{
				strSql.Append("Yysr= null ,");
			}
			if (model.Zgxc != null)
			{
				strSql.Append("Zgxc=" + model.Zgxc + ",");
			}
			else
			{
				strSql.Append("Zgxc= null ,");
			}
			if (model.Zcze != null)
			{
				strSql.Append("Zcze=" + model.Zcze + ",");
			}
			else
			{
				strSql.Append("Zcze= null ,");
			}
			if (model.Fpbl != null)
			{
				strSql.Append("Fpbl=" + model.Fpbl + ",");
			}
			else
			{
				strSql.Append("Fpbl= null ,");
			}
			if (model.Fpsdse != null)
			{
				strSql.Append("Fpsdse=" + model.Fpsdse + ",");
			}
			else
			{
				strSql.Append("Fpsdse= null ,");
			}
			// The last comma is always the one appended after Fpsdse, because every branch ends
			// with a comma. Removing it gives a valid set list even if a text value itself
			// contains commas.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where id=" + model.id + "");
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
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
		/// </summary>
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Hzfzjgsdsfpb ");
			strSql.Append(" where id=" + id + "" );
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Hzfzjgsdsfpb ");
			StringBuilder ids = new StringBuilder();
			// Each non-blank part is parsed as an int and the result is re-joined. For example,
			// "3, ,5" becomes "3,5". A part that is not an integer makes int.Parse throw before
			// any delete runs.
			foreach (string part in idlist.Split(','))
			{
				if (part.Trim() == "")
				{
					continue;
				}
				if (ids.Length > 0)
				{
					ids.Append(",");
				}
				ids.Append(int.Parse(part.Trim()));
			}
			strSql.Append(" where id in (" + ids.ToString() + ")  ");
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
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
		public Entity.Hzfzjgsdsfpb GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,Fzjgnsrsbh,Fzjgmc,Yysr,Zgxc,Zcze,Fpbl,Fpsdse ");
			strSql.Append(" from Hzfzjgsdsfpb ");
			strSql.Append(" where id=" + id + "" );
			Entity.Hzfzjgsdsfpb model=new Entity.Hzfzjgsdsfpb();
			DataSet ds=SqlHelper.Query(strSql.ToString());
			// Returns null when no row has the id, and otherwise maps only the first row.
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
		/// 得到一个对象实体
		/// </summary>
		public Entity.Hzfzjgsdsfpb DataRowToModel(DataRow row)
		{
			Entity.Hzfzjgsdsfpb model=new Entity.Hzfzjgsdsfpb();
			// A null row yields an entity with all properties at their defaults. A DataRow indexer
			// returns DBNull rather than null for empty cells, and DBNull.ToString() is "". That
			// makes the != "" checks the ones that skip null numeric cells, while null text cells
			// become "".
			if (row != null)
			{
				if(row["id"]!=null && row["id"].ToString()!="")
				{
					model.id=int.Parse(row["id"].ToString());
				}
				if(row["Fzjgnsrsbh"]!=null)
				{
					model.Fzjgnsrsbh=row["Fzjgnsrsbh"].ToString();
				}
				if(row["Fzjgmc"]!=null)
				{
					model.Fzjgmc=row["Fzjgmc"].ToString();
				}
				if(row["Yysr"]!=null && row["Yysr"].ToString()!="")
				{
					model.Yysr=decimal.Parse(row["Yysr"].ToString());
				}
				if(row["Zgxc"]!=null && row["Zgxc"].ToString()!="")
				{
					model.Zgxc=decimal.Parse(row["Zgxc"].ToString());
				}
				if(row["Zcze"]!=null && row["Zcze"].ToString()!="")
				{
					model.Zcze=decimal.Parse(row["Zcze"].ToString());
				}
				if(row["Fpbl"]!=null && row["Fpbl"].ToString()!="")
				{
					model.Fpbl=Convert.ToDecimal(row["Fpbl"]);
				}
				if(row["Fpsdse"]!=null && row["Fpsdse"].ToString()!="")
				{
					model.Fpsdse=decimal.Parse(row["Fpsdse"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{

			StringBuilder strSql = new StringBuilder();
			strSql.Append("select id,Fzjgnsrsbh,Fzjgmc,Yysr,Zgxc,Zcze,Fpbl,Fpsdse ");
			strSql.Append(" FROM Hzfzjgsdsfpb ");
			// strWhere is appended as raw SQL after "where". An empty or whitespace string returns
			// every row, and a null argument throws on Trim.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            return SqlHelper.Query(strSql.ToString());
		}

		#endregion
	}
}
