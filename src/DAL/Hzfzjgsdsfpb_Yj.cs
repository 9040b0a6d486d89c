/*
 * Reads and writes rows of the Hzfzjgsdsfpb_Yj table through SqlHelper and maps them to and from
 * Entity.Hzfzjgsdsfpb_Yj. Add and Update send the two text columns as positional OLE DB parameters
 * and write the five decimal columns straight into the SQL text. DeleteList binds each id as a
 * parameter. GetModel passes the first matching row to DataRowToModel, while GetList returns its
 * DataSet as is. GetIncomeSummary hands back an open reader over the column sums, and
 * CreateUpdateSql only builds an update of TaxItem for a computed value and leaves running it to
 * the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using CustomEval;
using Entity;
using System.Collections.Generic;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Hzfzjgsdsfpb_Yj
	/// </summary>
	public class Hzfzjgsdsfpb_Yj
	{
		public Hzfzjgsdsfpb_Yj()
		{}
        #region  BasicMethod

        /// <summary>
        /// Returns an open reader over the three column sums, and the caller must dispose it to
        /// release the connection. Each sum is DBNull when the table has no rows, and the wage sum
        /// comes back under the alias zgxs.
        /// </summary>
        public OleDbDataReader GetIncomeSummary()
        {
            string sql = "select sum(Yysr) as yysr,SUM(Zgxc) as zgxs,SUM(Zcze) as zcze from Hzfzjgsdsfpb_Yj ";
           OleDbParameter[] parameter = { };
            OleDbDataReader dr= SqlHelper.ExecuteReader(sql, parameter);
            return dr;
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.Hzfzjgsdsfpb_Yj model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only the text fields travel as parameters. OLE DB binds "?" by position, so
			// parameters must be added in the same order as their markers, here Fzjgnsrsbh before
			// Fzjgmc.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			if (model.Fzjgnsrsbh != null)
			{
				strSql1.Append("Fzjgnsrsbh,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@Fzjgnsrsbh", model.Fzjgnsrsbh));
			}
			if (model.Fzjgmc != null)
			{
				strSql1.Append("Fzjgmc,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@Fzjgmc", model.Fzjgmc));
			}
			if (model.Yysr != null)
			{
				strSql1.Append("Yysr,");
				// Decimals enter the SQL text through the current culture's ToString, so the
				// statement depends on that culture's decimal separator.
				strSql2.Append(""+model.Yysr+",");
			}
			if (model.Zgxc != null)
			{
				strSql1.Append("Zgxc,");
				strSql2.Append(""+model.Zgxc+",");
			}
			if (model.Zcze != null)
			{
				strSql1.Append("Zcze,");
				strSql2.Append(""+model.Zcze+",");
			}
			if (model.Fpbl != null)
			{
				strSql1.Append("Fpbl,");
				strSql2.Append(""+model.Fpbl+",");
			}
			if (model.Fpsdse != null)
			{
				strSql1.Append("Fpsdse,");
				strSql2.Append(""+model.Fpsdse+",");
			}
			strSql.Append("insert into Hzfzjgsdsfpb_Yj(");
			// This cuts the trailing comma from each list. If every field is null, both builders
			// are empty and Remove(-1) throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The return is true only when a row was inserted.
			int rows=SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
		/// 更新一条数据
		/// </summary>
		public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
		{
	
			StringBuilder sb = new StringBuilder();
			string resvalue = Convert.ToString(resobj);//公式计算结果为decimal型，需要转换成字符串
			sb.Append("update " + "TaxItem" + " set ");
			// A null resobj becomes '' through Convert.ToString rather than NULL, and a decimal
			// result is formatted with the current culture.
			sb.Append("ValueItem='" + EscapeSql(resvalue) + "'");
			sb.Append(" where XMCode='" + EscapeSql(ysgxbmodel.zbxmh) + "' ");
			return sb.ToString();
		}

		/// <summary>
		/// Convert.ToString gives an empty string for a null object, and each single quote is then
		/// doubled, so a'b becomes a''b inside the quoted literal.
		/// </summary>
		private static string EscapeSql(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Every column is written, so a null field sets its column to NULL, whereas Add leaves it
		/// out. Text fields go in as "?" parameters in marker order, while numbers and the id are
		/// written inline.
		/// </summary>
		public bool Update(Entity.Hzfzjgsdsfpb_Yj model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update Hzfzjgsdsfpb_Yj set ");
			if (model.Fzjgnsrsbh != null)
			{
				strSql.Append("Fzjgnsrsbh=?,");
				parameters.Add(new OleDbParameter("@Fzjgnsrsbh", model.Fzjgnsrsbh));
			}
			else
			{
				strSql.Append("Fzjgnsrsbh= null ,");
			}
			if (model.Fzjgmc != null)
			{
				strSql.Append("Fzjgmc=?,");
				parameters.Add(new OleDbParameter("@Fzjgmc", model.Fzjgmc));
			}
			else
			{
				strSql.Append("Fzjgmc= null ,");
			}
			if (model.Yysr != null)
			{
				strSql.Append("Yysr=" + model.Yysr+",");
			}
			else
			{
				strSql.Append("Yysr= null ,");
			}
			if (model.Zgxc != null)
			{
				strSql.Append("Zgxc=" + model.Zgxc+",");
			}
			else
			{
				strSql.Append("Zgxc= null ,");
			}
			if (model.Zcze != null)
			{
				strSql.Append("Zcze=" + model.Zcze+",");
			}
			else
			{
				strSql.Append("Zcze= null ,");
			}
			if (model.Fpbl != null)
			{
				strSql.Append("Fpbl=" + model.Fpbl+",");
			}
			else
			{
				strSql.Append("Fpbl= null ,");
			}
			if (model.Fpsdse != null)
			{
				strSql.Append("Fpsdse=" + model.Fpsdse+",");
			}
			else
			{
				strSql.Append("Fpsdse= null ,");
			}
			// This removes the comma after the last assignment. Every branch appends one, so
			// LastIndexOf always finds it, and it must run before the where clause is appended.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where id=" + model.id+"");
			// The return is false when no row has model.id.
			int rows=SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
			strSql.Append("delete from Hzfzjgsdsfpb_Yj ");
			strSql.Append(" where id=" + id+"" );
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Hzfzjgsdsfpb_Yj ");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder placeholders = new StringBuilder();
			// Every part must parse as an int. An empty part, as in "1,,2", a trailing comma or an
			// empty idlist, makes int.Parse throw before anything is deleted. For "3, 7" the
			// clause becomes "id in (?,?)" with parameters 3 and 7 in that order.
			foreach (string item in idlist.Split(','))
			{
				int id = int.Parse(item.Trim());
				if (placeholders.Length > 0)
				{
					placeholders.Append(",");
				}
				placeholders.Append("?");
				// The name suffix counts up from 0, but binding still follows list order.
				parameters.Add(new OleDbParameter("@id" + parameters.Count, id));
			}
			strSql.Append(" where id in (" + placeholders.ToString() + ")  ");
			int rows=SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
		public Entity.Hzfzjgsdsfpb_Yj GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,Fzjgnsrsbh,Fzjgmc,Yysr,Zgxc,Zcze,Fpbl,Fpsdse ");
			strSql.Append(" from Hzfzjgsdsfpb_Yj ");
			strSql.Append(" where id=" + id+"" );
			Entity.Hzfzjgsdsfpb_Yj model=new Entity.Hzfzjgsdsfpb_Yj();
			DataSet ds=SqlHelper.Query(strSql.ToString());
			// The return is null when no row matches, so callers must check for it.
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
		public Entity.Hzfzjgsdsfpb_Yj DataRowToModel(DataRow row)
		{
			Entity.Hzfzjgsdsfpb_Yj model=new Entity.Hzfzjgsdsfpb_Yj();
			if (row != null)
			{
				// Text columns are checked only for null, so a DBNull text becomes an empty
				// string. A DBNull number gives "" from ToString and leaves that field unset.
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
					// Fpbl is converted from the raw value rather than parsed from its text,
					// unlike the other decimal columns.
					model.Fpbl = Convert.ToDecimal(row["Fpbl"]);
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,Fzjgnsrsbh,Fzjgmc,Yysr,Zgxc,Zcze,Fpbl,Fpsdse ");
			strSql.Append(" FROM Hzfzjgsdsfpb_Yj ");
			// strWhere is appended verbatim as a complete condition and must not be null, because
			// Trim would throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
