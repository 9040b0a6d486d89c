/*
 * Reads and writes table Sedmyhmxb, whose rows hold kyear and eleven amount columns, by building
 * SQL text and passing it to SqlHelper. Add inserts only the non-null fields, Update rewrites
 * every amount column of the row matching kyear, and Delete empties the table. GetList returns the
 * same twelve columns as a DataSet, and DataRowToModel turns each of its rows back into an
 * Entity.Sedmyhmxb.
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
	/// 数据访问类:SecondReliefDetailDal
	/// </summary>
	public class SecondReliefDetailDal
	{
		public SecondReliefDetailDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.Sedmyhmxb model)
		{
			// Builds the column list in strSql1 and the value list in strSql2 side by side. A
			// field is appended to both only when it is non-null, so names and values stay in the
			// same order.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.kyear != null)
			{
				strSql1.Append("kyear,");
				strSql2.Append(""+model.kyear+",");
			}
			if (model.BndYnse2 != null)
			{
				strSql1.Append("BndYnse2,");
				strSql2.Append(""+model.BndYnse2+",");
			}
			if (model.BnyxTze3 != null)
			{
				strSql1.Append("BnyxTze3,");
				strSql2.Append(""+model.BnyxTze3+",");
			}
			if (model.BnyxTze4 != null)
			{
				strSql1.Append("BnyxTze4,");
				strSql2.Append(""+model.BnyxTze4+",");
			}
			if (model.jg5 != null)
			{
				strSql1.Append("jg5,");
				strSql2.Append(""+model.jg5+",");
			}
			if (model.jg6 != null)
			{
				strSql1.Append("jg6,");
				strSql2.Append(""+model.jg6+",");
			}
			if (model.jg7 != null)
			{
				strSql1.Append("jg7,");
				strSql2.Append(""+model.jg7+",");
			}
			if (model.jg8 != null)
			{
				strSql1.Append("jg8,");
				strSql2.Append(""+model.jg8+",");
			}
			if (model.jg9 != null)
			{
				strSql1.Append("jg9,");
				strSql2.Append(""+model.jg9+",");
			}
			if (model.jg10 != null)
			{
				strSql1.Append("jg10,");
				strSql2.Append(""+model.jg10+",");
			}
			if (model.Bnse11 != null)
			{
				strSql1.Append("Bnse11,");
				strSql2.Append(""+model.Bnse11+",");
			}
			if (model.Kjzse12 != null)
			{
				strSql1.Append("Kjzse12,");
				strSql2.Append(""+model.Kjzse12+",");
			}
			// Remove(Length - 1) drops the trailing comma of each list. With only kyear = 3 and
			// jg5 = 1.5 set, this yields "insert into Sedmyhmxb(kyear,jg5) values (3,1.5)". At
			// least one field must be non-null for the lists to hold anything.
			strSql.Append("insert into Sedmyhmxb(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// Returns true only when the insert reports at least one affected row.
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
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.Sedmyhmxb model)
		{
			// Writes every amount column, and a null field becomes SQL NULL, so a partly filled
			// model clears the columns it leaves null. kyear is not changed and only selects the
			// row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Sedmyhmxb set ");
			if (model.BndYnse2 != null)
			{
				strSql.Append("BndYnse2="+model.BndYnse2+",");
			}
			else
			{
				strSql.Append("BndYnse2= null ,");
			}
			if (model.BnyxTze3 != null)
			{
				strSql.Append("BnyxTze3="+model.BnyxTze3+",");
			}
			else
			{
				strSql.Append("BnyxTze3= null ,");
			}
			if (model.BnyxTze4 != null)
			{
				strSql.Append("BnyxTze4="+model.BnyxTze4+",");
			}
			else
			{
				strSql.Append("BnyxTze4= null ,");
			}
			if (model.jg5 != null)
			{
				strSql.Append("jg5="+model.jg5+",");
			}
			else
			{
				strSql.Append("jg5= null ,");
			}
			if (model.jg6 != null)
			{
				strSql.Append("jg6="+model.jg6+",");
			}
			else
			{
				strSql.Append("jg6= null ,");
			}
			if (model.jg7 != null)
			{
				strSql.Append("jg7="+model.jg7+",");
			}
			else
			{
				strSql.Append("jg7= null ,");
			}
			if (model.jg8 != null)
			{
				strSql.Append("jg8="+model.jg8+",");
			}
			else
			{
				strSql.Append("jg8= null ,");
			}
			if (model.jg9 != null)
			{
				strSql.Append("jg9="+model.jg9+",");
			}
			else
			{
				strSql.Append("jg9= null ,");
			}
			if (model.jg10 != null)
			{
				strSql.Append("jg10="+model.jg10+",");
			}
			else
			{
				strSql.Append("jg10= null ,");
			}
			if (model.Bnse11 != null)
			{
				strSql.Append("Bnse11="+model.Bnse11+",");
			}
			else
			{
				strSql.Append("Bnse11= null ,");
			}
			if (model.Kjzse12 != null)
			{
				strSql.Append("Kjzse12="+model.Kjzse12+",");
			}
			else
			{
				strSql.Append("Kjzse12= null ,");
			}
			// Strips the comma after the last assignment before the WHERE clause is added.
			// model.kyear must hold a value for the WHERE to match a row.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where kyear ="+model.kyear+"");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			// The condition "1=1" matches every row, so this removes the whole table. It returns
			// false only when no row was deleted, such as on an already empty table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Sedmyhmxb ");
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
		public Entity.Sedmyhmxb DataRowToModel(DataRow row)
		{
			// A null row gives an entity with every field unset. Otherwise the row must contain
			// all twelve columns, since the DataRow indexer throws for a missing one. NULL cells
			// come back as DBNull, whose ToString() is "", so the empty-string test is what skips
			// them. A non-empty cell is parsed with int.Parse or decimal.Parse under the current
			// culture.
			Entity.Sedmyhmxb model=new Entity.Sedmyhmxb();
			if (row != null)
			{
				if(row["kyear"]!=null && row["kyear"].ToString()!="")
				{
					model.kyear=int.Parse(row["kyear"].ToString());
				}
				if(row["BndYnse2"]!=null && row["BndYnse2"].ToString()!="")
				{
					model.BndYnse2=decimal.Parse(row["BndYnse2"].ToString());
				}
				if(row["BnyxTze3"]!=null && row["BnyxTze3"].ToString()!="")
				{
					model.BnyxTze3=decimal.Parse(row["BnyxTze3"].ToString());
				}
				if(row["BnyxTze4"]!=null && row["BnyxTze4"].ToString()!="")
				{
					model.BnyxTze4=decimal.Parse(row["BnyxTze4"].ToString());
				}
				if(row["jg5"]!=null && row["jg5"].ToString()!="")
				{
					model.jg5=decimal.Parse(row["jg5"].ToString());
				}
				if(row["jg6"]!=null && row["jg6"].ToString()!="")
				{
					model.jg6=decimal.Parse(row["jg6"].ToString());
				}
				if(row["jg7"]!=null && row["jg7"].ToString()!="")
				{
					model.jg7=decimal.Parse(row["jg7"].ToString());
				}
				if(row["jg8"]!=null && row["jg8"].ToString()!="")
				{
					model.jg8=decimal.Parse(row["jg8"].ToString());
				}
				if(row["jg9"]!=null && row["jg9"].ToString()!="")
				{
					model.jg9=decimal.Parse(row["jg9"].ToString());
				}
				if(row["jg10"]!=null && row["jg10"].ToString()!="")
				{
					model.jg10=decimal.Parse(row["jg10"].ToString());
				}
				if(row["Bnse11"]!=null && row["Bnse11"].ToString()!="")
				{
					model.Bnse11=decimal.Parse(row["Bnse11"].ToString());
				}
				if(row["Kjzse12"]!=null && row["Kjzse12"].ToString()!="")
				{
					model.Kjzse12=decimal.Parse(row["Kjzse12"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Selects the twelve columns that DataRowToModel reads. strWhere must be non-null and
			// is appended verbatim; blank text means no filter. No ORDER BY is applied.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12 ");
			strSql.Append(" FROM Sedmyhmxb ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
