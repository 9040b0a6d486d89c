/*
 * Builds and runs SQL for the KuiSunHBFL table and builds TaxItem update statements for the caller
 * to run. Add writes only the columns the entity has values for. Update writes every value column,
 * setting unset ones to NULL, and matches rows on EquClCode through a positional OleDb parameter.
 * GetList returns a DataSet ordered by kyear whose rows DataRowToModel turns back into entities,
 * while Delete empties the whole table. Add, Update and Delete each report whether any row was
 * affected.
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
	/// 数据访问类:KuiSunHBFL
	/// </summary>
	public partial class KuiSunHBFL
	{
		public KuiSunHBFL()
		{}
        /// <summary>
        /// 生成更新指标表项目值的语句
        /// </summary>
        /// <param name="ysgxbmodel"></param>
        /// <param name="resobj"></param>
        /// <returns></returns>
        public string CreateUpdateSql(ColumnRule ysgxbmodel, object resobj)
        {
            // Builds the same statement as KuiSun.CreateUpdateSql with the quote doubling done
            // inline. A null resobj becomes an empty string through Convert.ToString and a null
            // zbxmh becomes an empty code through ??, so both always end up as quoted literals.
            // For example, resobj 3 and code X1 give update TaxItem set ValueItem='3' where
            // XMCode='X1'.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            string tmpstr = Convert.ToString(resobj);
            strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem=");
            strSql.Append("'" + tmpstr.Replace("'", "''") + "'");
            strSql.Append(" where XMCode=" + "'" + (ysgxbmodel.zbxmh ?? "").Replace("'", "''") + "' ");
            return strSql.ToString();
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.KuiSunHBFL model)
		{
			// Adds a column and value pair for each property that is not null: EquClCode is quoted
			// with its single quotes doubled, and the rest are written as bare numbers. strSql1
			// collects the names and strSql2 the values in the same order. If every property is
			// null, both builders stay empty and Remove(-1) throws ArgumentOutOfRangeException.
			// Returns true when the insert reports at least one affected row.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.kyear != null)
			{
				strSql1.Append("kyear,");
				strSql2.Append(""+model.kyear+",");
			}
			if (model.EquClCode != null)
			{
				strSql1.Append("EquClCode,");
				strSql2.Append("'"+model.EquClCode.Replace("'", "''")+"',");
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
				strSql2.Append(""+model.JE6+",");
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
			if (model.NSTZHSD6 != null)
			{
				strSql1.Append("NSTZHSD6,");
				strSql2.Append(""+model.NSTZHSD6+",");
			}
			if (model.HBFLZRK7 != null)
			{
				strSql1.Append("HBFLZRK7,");
				strSql2.Append(""+model.HBFLZRK7+",");
			}
			if (model.HBZRKS8 != null)
			{
				strSql1.Append("HBZRKS8,");
				strSql2.Append(""+model.HBZRKS8+",");
			}
			if (model.NX15 != null)
			{
				strSql1.Append("NX15,");
				strSql2.Append(""+model.NX15+",");
			}
			if (model.XE11 != null)
			{
				strSql1.Append("XE11,");
				strSql2.Append(""+model.XE11+",");
			}
			if (model.DNYXXE12 != null)
			{
				strSql1.Append("DNYXXE12,");
				strSql2.Append(""+model.DNYXXE12+",");
			}
			if (model.FLZCKSE13 != null)
			{
				strSql1.Append("FLZCKSE13,");
				strSql2.Append(""+model.FLZCKSE13+",");
			}
			if (model.SZZCBL14 != null)
			{
				strSql1.Append("SZZCBL14,");
				strSql2.Append(""+model.SZZCBL14+",");
			}
			strSql.Append("insert into KuiSunHBFL(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			int rows=Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
		public bool Update(Entity.KuiSunHBFL model)
		{
			// Unlike Add, every value column is written, and a null property becomes = null, so
			// its stored value is cleared rather than kept. kyear and EquClCode are left
			// unchanged. Every branch appends a clause, so the text always has a trailing comma
			// for LastIndexOf to remove.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update KuiSunHBFL set ");
			if (model.JE2 != null)
			{
				strSql.Append("JE2="+model.JE2+",");
			}
			else
			{
				strSql.Append("JE2= null ,");
			}
			if (model.JE3 != null)
			{
				strSql.Append("JE3="+model.JE3+",");
			}
			else
			{
				strSql.Append("JE3= null ,");
			}
			if (model.JE4 != null)
			{
				strSql.Append("JE4="+model.JE4+",");
			}
			else
			{
				strSql.Append("JE4= null ,");
			}
			if (model.JE5 != null)
			{
				strSql.Append("JE5="+model.JE5+",");
			}
			else
			{
				strSql.Append("JE5= null ,");
			}
			if (model.JE6 != null)
			{
				strSql.Append("JE6="+model.JE6+",");
			}
			else
			{
				strSql.Append("JE6= null ,");
			}
			if (model.JE7 != null)
			{
				strSql.Append("JE7="+model.JE7+",");
			}
			else
			{
				strSql.Append("JE7= null ,");
			}
			if (model.JE8 != null)
			{
				strSql.Append("JE8="+model.JE8+",");
			}
			else
			{
				strSql.Append("JE8= null ,");
			}
			if (model.JE9 != null)
			{
				strSql.Append("JE9="+model.JE9+",");
			}
			else
			{
				strSql.Append("JE9= null ,");
			}
			if (model.JE10 != null)
			{
				strSql.Append("JE10="+model.JE10+",");
			}
			else
			{
				strSql.Append("JE10= null ,");
			}
			if (model.JE11 != null)
			{
				strSql.Append("JE11="+model.JE11+",");
			}
			else
			{
				strSql.Append("JE11= null ,");
			}
			if (model.NSTZHSD6 != null)
			{
				strSql.Append("NSTZHSD6="+model.NSTZHSD6+",");
			}
			else
			{
				strSql.Append("NSTZHSD6= null ,");
			}
			if (model.HBFLZRK7 != null)
			{
				strSql.Append("HBFLZRK7="+model.HBFLZRK7+",");
			}
			else
			{
				strSql.Append("HBFLZRK7= null ,");
			}
			if (model.HBZRKS8 != null)
			{
				strSql.Append("HBZRKS8="+model.HBZRKS8+",");
			}
			else
			{
				strSql.Append("HBZRKS8= null ,");
			}
			if (model.NX15 != null)
			{
				strSql.Append("NX15="+model.NX15+",");
			}
			else
			{
				strSql.Append("NX15= null ,");
			}
			if (model.XE11 != null)
			{
				strSql.Append("XE11="+model.XE11+",");
			}
			else
			{
				strSql.Append("XE11= null ,");
			}
			if (model.DNYXXE12 != null)
			{
				strSql.Append("DNYXXE12="+model.DNYXXE12+",");
			}
			else
			{
				strSql.Append("DNYXXE12= null ,");
			}
			if (model.FLZCKSE13 != null)
			{
				strSql.Append("FLZCKSE13="+model.FLZCKSE13+",");
			}
			else
			{
				strSql.Append("FLZCKSE13= null ,");
			}
			if (model.SZZCBL14 != null)
			{
				strSql.Append("SZZCBL14="+model.SZZCBL14+",");
			}
			else
			{
				strSql.Append("SZZCBL14= null ,");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// OleDb fills ? placeholders by position rather than by the @EquClCode name, so this
			// single parameter fills the only placeholder. A null EquClCode is sent as an empty
			// string, which matches only rows whose code is empty. The method returns false when
			// no row has the code, and nothing is inserted in that case.
			strSql.Append(" where EquClCode=?" );
			OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("@EquClCode", model.EquClCode ?? "") };
			int rows=Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters);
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
		/// 删除表中数据
		/// </summary>
		public bool Delete()
		{
			// The where 1=1 filter matches every row, so the whole table is emptied. The result is
			// false when the table was already empty.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from KuiSunHBFL ");
			strSql.Append(" where 1=1 ");
			int rows=Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
		public Entity.KuiSunHBFL DataRowToModel(DataRow row)
		{
			// A null row gives an entity with every property left at its default. DBNull renders
			// as an empty string through ToString, so NULL cells are skipped like empty ones.
			// Other values are turned into text and parsed back with int.Parse or decimal.Parse,
			// so 12.50 in JE2 becomes 12.50m. NX15 is parsed as an int, so its text must be a
			// whole number or int.Parse throws FormatException. A column missing from the row's
			// table makes the indexer throw.
			Entity.KuiSunHBFL model=new Entity.KuiSunHBFL();
			if (row != null)
			{
				if(row["kyear"]!=null && row["kyear"].ToString()!="")
				{
					model.kyear=int.Parse(row["kyear"].ToString());
				}
				if(row["EquClCode"]!=null && row["EquClCode"].ToString()!="")
				{
					model.EquClCode=row["EquClCode"].ToString();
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
					model.JE6=decimal.Parse(row["JE6"].ToString());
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
				if(row["NSTZHSD6"]!=null && row["NSTZHSD6"].ToString()!="")
				{
					model.NSTZHSD6=decimal.Parse(row["NSTZHSD6"].ToString());
				}
				if(row["HBFLZRK7"]!=null && row["HBFLZRK7"].ToString()!="")
				{
					model.HBFLZRK7=decimal.Parse(row["HBFLZRK7"].ToString());
				}
				if(row["HBZRKS8"]!=null && row["HBZRKS8"].ToString()!="")
				{
					model.HBZRKS8=decimal.Parse(row["HBZRKS8"].ToString());
				}
				if(row["NX15"]!=null && row["NX15"].ToString()!="")
				{
					model.NX15=int.Parse(row["NX15"].ToString());
				}
				if(row["XE11"]!=null && row["XE11"].ToString()!="")
				{
					model.XE11=decimal.Parse(row["XE11"].ToString());
				}
				if(row["DNYXXE12"]!=null && row["DNYXXE12"].ToString()!="")
				{
					model.DNYXXE12=decimal.Parse(row["DNYXXE12"].ToString());
				}
				if(row["FLZCKSE13"]!=null && row["FLZCKSE13"].ToString()!="")
				{
					model.FLZCKSE13=decimal.Parse(row["FLZCKSE13"].ToString());
				}
				if(row["SZZCBL14"]!=null && row["SZZCBL14"].ToString()!="")
				{
					model.SZZCBL14=decimal.Parse(row["SZZCBL14"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended after where as raw SQL, so it must be a complete condition; for
			// example, GetList("kyear=2015") selects that year. A blank or whitespace-only string
			// returns every row, and a null one throws when Trim is called. Rows always come back
			// ordered by kyear ascending.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM KuiSunHBFL ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by kyear asc ");
			return Utility.SqlHelper.Query(strSql.ToString());
		}


	}
}
