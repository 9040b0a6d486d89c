/*
 * Builds SQL text for table KuiSunjg and runs it through Utility.SqlHelper. Add inserts only the
 * fields that are non-null. Update rewrites every JE column of the rows whose EquClCode matches.
 * Delete empties the table, and GetList returns rows ordered by kyear, which DataRowToModel turns
 * into entities. EquClCode and JE6 travel as positional OleDb "?" parameters, while the other
 * numbers are written into the text as literals. CreateUpdateSql only returns an update statement
 * for TaxItem and does not run it.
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
	/// 数据访问类:KuiSunjg
	/// </summary>
	public class KuiSunjg
	{
		public KuiSunjg()
		{}
		#region  BasicMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {

            // Returns the statement without running it. The TaxItem row is chosen by the rule's
            // zbxmh code, and ValueItem is written as a quoted string.
            StringBuilder sb = new StringBuilder();
            // A null resobj becomes an empty string here, so ValueItem is set to '' rather than
            // NULL.
            string resvalue = Convert.ToString(resobj);//公式计算结果为decimal型，需要转换成字符串
            sb.Append("update " + "TaxItem" + " set ");
            sb.Append("ValueItem='" + EscapeSql(resvalue) + "'");
            sb.Append(" where XMCode='" + EscapeSql(ysgxbmodel.zbxmh) + "' ");
            return sb.ToString();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal, e.g. O'Neil
        /// becomes O''Neil. Converting a null object yields an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }




		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.KuiSunjg model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// OleDb binds "?" markers by position, not by name. Parameters must therefore be added
			// in the same order as their markers appear in the text, which here is EquClCode
			// before JE6.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// A null field is left out of both lists, so that column takes its database default.
			// Numeric fields are written with the current culture's ToString.
			if (model.kyear != null)
			{
				strSql1.Append("kyear,");
				strSql2.Append(""+model.kyear+",");
			}
			if (model.EquClCode != null)
			{
				strSql1.Append("EquClCode,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@EquClCode", model.EquClCode));
			}
			if (model.JE2 != null)
			{
				strSql1.Append("JE2,");
				strSql2.Append(""+model.JE2+",");
			}
			if (model.JE3 != null)
			{
				strSql1.Append("JE3,");
				strSql2.Append(""+model.JE3+",");
			}
			if (model.JE4 != null)
			{
				strSql1.Append("JE4,");
				strSql2.Append(""+model.JE4+",");
			}
			if (model.JE5 != null)
			{
				strSql1.Append("JE5,");
				strSql2.Append(""+model.JE5+",");
			}
			if (model.JE6 != null)
			{
				strSql1.Append("JE6,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@JE6", model.JE6));
			}
			if (model.JE7 != null)
			{
				strSql1.Append("JE7,");
				strSql2.Append(""+model.JE7+",");
			}
			if (model.JE8 != null)
			{
				strSql1.Append("JE8,");
				strSql2.Append(""+model.JE8+",");
			}
			if (model.JE9 != null)
			{
				strSql1.Append("JE9,");
				strSql2.Append(""+model.JE9+",");
			}
			if (model.JE10 != null)
			{
				strSql1.Append("JE10,");
				strSql2.Append(""+model.JE10+",");
			}
			if (model.JE11 != null)
			{
				strSql1.Append("JE11,");
				strSql2.Append(""+model.JE11+",");
			}
			strSql.Append("insert into KuiSunjg(");
			// Each name and value carries a trailing comma, and Remove drops it. If every field is
			// null, Length is 0 and Remove(-1) throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The method returns true only when the insert reports at least one affected row.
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
		public bool Update(Entity.KuiSunjg model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Every JE column is written, and a null field becomes SQL NULL. A model holding only
			// some values therefore clears the rest. kyear and EquClCode are not changed.
			strSql.Append("update KuiSunjg set ");
			if (model.JE2 != null)
			{
				strSql.Append("JE2=" + model.JE2+",");
			}
			else
			{
				strSql.Append("JE2= null ,");
			}
			if (model.JE3 != null)
			{
				strSql.Append("JE3=" + model.JE3+",");
			}
			else
			{
				strSql.Append("JE3= null ,");
			}
			if (model.JE4 != null)
			{
				strSql.Append("JE4=" + model.JE4+",");
			}
			else
			{
				strSql.Append("JE4= null ,");
			}
			if (model.JE5 != null)
			{
				strSql.Append("JE5=" + model.JE5+",");
			}
			else
			{
				strSql.Append("JE5= null ,");
			}
			// Both null and an empty string store '' in JE6 rather than NULL. Only a non-empty
			// value adds a parameter.
			if (!string.IsNullOrEmpty(model.JE6))
			{
				strSql.Append("JE6=?,");
				parameters.Add(new OleDbParameter("@JE6", model.JE6));
			}
			else
			{
				strSql.Append("JE6= '' ,");
			}
			if (model.JE7 != null)
			{
				strSql.Append("JE7=" + model.JE7+",");
			}
			else
			{
				strSql.Append("JE7= null ,");
			}
			if (model.JE8 != null)
			{
				strSql.Append("JE8=" + model.JE8+",");
			}
			else
			{
				strSql.Append("JE8= null ,");
			}
			if (model.JE9 != null)
			{
				strSql.Append("JE9=" + model.JE9+",");
			}
			else
			{
				strSql.Append("JE9= null ,");
			}
			if (model.JE10 != null)
			{
				strSql.Append("JE10=" + model.JE10+",");
			}
			else
			{
				strSql.Append("JE10= null ,");
			}
			if (model.JE11 != null)
			{
				strSql.Append("JE11=" + model.JE11+",");
			}
			else
			{
				strSql.Append("JE11= null ,");
			}
			// Every branch appends a comma, so the last comma found is always the one after JE11.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// This marker comes after any JE6 marker, which matches the order in the parameter
			// list. A null EquClCode is sent as "", so it matches rows with an empty code. Every
			// row with the given code is updated.
			strSql.Append(" where EquClCode=?");
			parameters.Add(new OleDbParameter("@EquClCode", model.EquClCode ?? ""));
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
		public bool Delete()
		{
			
			StringBuilder strSql=new StringBuilder();
			// Without another condition, 1=1 matches and deletes every row. The method returns
			// false when the table was already empty.
			strSql.Append("delete from KuiSunjg ");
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
		public Entity.KuiSunjg DataRowToModel(DataRow row)
		{
			// A null row yields a model with nothing set. NULL columns read as "" through ToString
			// and are skipped. Numbers are parsed with the current culture.
			Entity.KuiSunjg model=new Entity.KuiSunjg();
			if (row != null)
			{
				if(row["kyear"]!=null && row["kyear"].ToString()!="")
				{
					model.kyear=int.Parse(row["kyear"].ToString());
				}
				if(row["EquClCode"]!=null && row["EquClCode"].ToString()!="")
				{
                    model.EquClCode = row["EquClCode"].ToString();
				}
				if(row["JE2"]!=null && row["JE2"].ToString()!="")
				{
					model.JE2=decimal.Parse(row["JE2"].ToString());
				}
				if(row["JE3"]!=null && row["JE3"].ToString()!="")
				{
					model.JE3=decimal.Parse(row["JE3"].ToString());
				}
				if(row["JE4"]!=null && row["JE4"].ToString()!="")
				{
					model.JE4=decimal.Parse(row["JE4"].ToString());
				}
				if(row["JE5"]!=null && row["JE5"].ToString()!="")
				{
					model.JE5=decimal.Parse(row["JE5"].ToString());
				}
				if(row["JE6"]!=null && row["JE6"].ToString()!="")
				{
					model.JE6=row["JE6"].ToString();
				}
				if(row["JE7"]!=null && row["JE7"].ToString()!="")
				{
					model.JE7=decimal.Parse(row["JE7"].ToString());
				}
				if(row["JE8"]!=null && row["JE8"].ToString()!="")
				{
					model.JE8=decimal.Parse(row["JE8"].ToString());
				}
				if(row["JE9"]!=null && row["JE9"].ToString()!="")
				{
					model.JE9=decimal.Parse(row["JE9"].ToString());
				}
				if(row["JE10"]!=null && row["JE10"].ToString()!="")
				{
					model.JE10=decimal.Parse(row["JE10"].ToString());
				}
				if(row["JE11"]!=null && row["JE11"].ToString()!="")
				{
					model.JE11=decimal.Parse(row["JE11"].ToString());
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
            strSql.Append("select * ");
            strSql.Append(" FROM KuiSunjg ");
			// strWhere is appended verbatim. Pass "" to get all rows, because a null strWhere
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            strSql.Append(" order by kyear asc ");
			return SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
