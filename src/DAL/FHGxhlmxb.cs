/*
 * Maps rows of the FHGxhlmxb table to and from Entity.FHGxhlmxb objects, sending each statement
 * through Utility.SqlHelper. Add and Update build SQL text from the model's fields, Delete and
 * GetModel pick one row by its id, and GetModel hands the found row to DataRowToModel, which is
 * public so rows from GetList can be converted the same way. The class holds no state, so each
 * call builds its own statement and makes one helper call. Four text fields go in as positional ?
 * parameters, and the rest are written into the SQL as literal text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace DAL
{
	/// <summary>
	/// 数据访问类:FHGxhlmxb
	/// </summary>
	public class FHGxhlmxb
	{
		public FHGxhlmxb()
		{}
		#region  BasicMethod



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.FHGxhlmxb model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// strSql1 gathers the column list and strSql2 the matching value list, each item
			// ending in a comma. parameters holds the values bound to the ? markers.
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// Only non-null fields join the insert, so a column whose field is null is left out of
			// the statement and gets whatever the table supplies.
			if (model.Btzqy1 != null)
			{
				strSql1.Append("Btzqy1,");
				strSql2.Append("?,");
				// OleDb binds ? markers by position, not by name, so parameters must be added in
				// the same order as their ? markers appear in strSql2.
				parameters.Add(new OleDbParameter("@Btzqy1", model.Btzqy1));
			}
			if (model.Btznsrshb != null)
			{
				strSql1.Append("Btznsrshb,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@Btznsrshb", model.Btznsrshb));
			}
			if (model.Tzxz2 != null)
			{
				strSql1.Append("Tzxz2,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@Tzxz2", model.Tzxz2));
			}
			// Numeric fields are not bound; their ToString text is placed straight into the value
			// list.
			if (model.Tzcb3 != null)
			{
				strSql1.Append("Tzcb3,");
				strSql2.Append(""+model.Tzcb3+",");
			}
			if (model.Tzbl4 != null)
			{
				strSql1.Append("Tzbl4,");
				strSql2.Append(""+model.Tzbl4+",");
			}
			if (model.Btz5 != null)
			{
				strSql1.Append("Btz5,");
				strSql2.Append("?,");
				parameters.Add(new OleDbParameter("@Btz5", model.Btz5));
			}
			if (model.Btz6 != null)
			{
				strSql1.Append("Btz6,");
				strSql2.Append(""+model.Btz6+",");
			}
			if (model.Btq7 != null)
			{
				strSql1.Append("Btq7,");
				strSql2.Append(""+model.Btq7+",");
			}
			if (model.bqszh != null)
			{
				strSql1.Append("bqszh,");
				strSql2.Append(""+model.bqszh+",");
			}
			if (model.Btq8 != null)
			{
				strSql1.Append("Btq8,");
				strSql2.Append(""+model.Btq8+",");
			}
			if (model.Btq9 != null)
			{
				strSql1.Append("Btq9,");
				strSql2.Append(""+model.Btq9+",");
			}
			if (model.Ch10 != null)
			{
				strSql1.Append("Ch10,");
				strSql2.Append(""+model.Ch10+",");
			}
			if (model.Ch11 != null)
			{
				strSql1.Append("Ch11,");
				strSql2.Append(""+model.Ch11+",");
			}
			if (model.Ch12 != null)
			{
				strSql1.Append("Ch12,");
				strSql2.Append(""+model.Ch12+",");
			}
			if (model.Ch13 != null)
			{
				strSql1.Append("Ch13,");
				strSql2.Append(""+model.Ch13+",");
			}
			if (model.btzqygjzh != null)
			{
				strSql1.Append("btzqygjzh,");
				strSql2.Append(""+model.btzqygjzh+",");
			}
			if (model.Ch14 != null)
			{
				strSql1.Append("Ch14,");
				strSql2.Append(""+model.Ch14+",");
			}
			if (model.Ch15 != null)
			{
				strSql1.Append("Ch15,");
				strSql2.Append(""+model.Ch15+",");
			}
			if (model.Ch16 != null)
			{
				strSql1.Append("Ch16,");
				strSql2.Append(""+model.Ch16+",");
			}
			// For example, Btzqy1 = "A" and Tzcb3 = 1.5 with all else null gives "insert into
			// FHGxhlmxb(Btzqy1,Tzcb3) values (?,1.5)" with one parameter.
			strSql.Append("insert into FHGxhlmxb(");
			// Dropping the last character removes the trailing comma. At least one field must be
			// non-null, or Length-1 is -1 and Remove throws.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// True means at least one row was inserted.
			int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
		public bool Update(Entity.FHGxhlmxb model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// Unlike Add, every column is written: a null field sets its column to SQL null. A
			// model with unset fields therefore clears those columns.
			strSql.Append("update FHGxhlmxb set ");
			if (model.Btzqy1 != null)
			{
				strSql.Append("Btzqy1=?,");
				parameters.Add(new OleDbParameter("@Btzqy1", model.Btzqy1));
			}
			else
			{
				strSql.Append("Btzqy1= null ,");
			}
			if (model.Btznsrshb != null)
			{
				strSql.Append("Btznsrshb=?,");
				parameters.Add(new OleDbParameter("@Btznsrshb", model.Btznsrshb));
			}
			else
			{
				strSql.Append("Btznsrshb= null ,");
			}
			if (model.Tzxz2 != null)
			{
				strSql.Append("Tzxz2=?,");
				parameters.Add(new OleDbParameter("@Tzxz2", model.Tzxz2));
			}
			else
			{
				strSql.Append("Tzxz2= null ,");
			}
			if (model.Tzcb3 != null)
			{
				strSql.Append("Tzcb3="+model.Tzcb3+",");
			}
			else
			{
				strSql.Append("Tzcb3= null ,");
			}
			if (model.Tzbl4 != null)
			{
				strSql.Append("Tzbl4="+model.Tzbl4+",");
			}
			else
			{
				strSql.Append("Tzbl4= null ,");
			}
			if (model.Btz5 != null)
			{
				// This parameter must stay after those for Btzqy1, Btznsrshb and Tzxz2 to keep
				// positional binding in step with the ? markers.
				strSql.Append("Btz5=?,");
				parameters.Add(new OleDbParameter("@Btz5", model.Btz5));
			}
			else
			{
				strSql.Append("Btz5= null ,");
			}
			if (model.Btz6 != null)
			{
				strSql.Append("Btz6="+model.Btz6+",");
			}
			else
			{
				strSql.Append("Btz6= null ,");
			}
			if (model.Btq7 != null)
			{
				strSql.Append("Btq7="+model.Btq7+",");
			}
			else
			{
				strSql.Append("Btq7= null ,");
			}
			if (model.bqszh != null)
			{
				strSql.Append("bqszh="+model.bqszh+",");
			}
			else
			{
				strSql.Append("bqszh= null ,");
			}
			if (model.Btq8 != null)
			{
				strSql.Append("Btq8="+model.Btq8+",");
			}
			else
			{
				strSql.Append("Btq8= null ,");
			}
			if (model.Btq9 != null)
			{
				strSql.Append("Btq9="+model.Btq9+",");
			}
			else
			{
				strSql.Append("Btq9= null ,");
			}
			if (model.Ch10 != null)
			{
				strSql.Append("Ch10="+model.Ch10+",");
			}
			else
			{
				strSql.Append("Ch10= null ,");
			}
			if (model.Ch11 != null)
			{
				strSql.Append("Ch11="+model.Ch11+",");
			}
			else
			{
				strSql.Append("Ch11= null ,");
			}
			if (model.Ch12 != null)
			{
				strSql.Append("Ch12="+model.Ch12+",");
			}
			else
			{
				strSql.Append("Ch12= null ,");
			}
			if (model.Ch13 != null)
			{
				strSql.Append("Ch13="+model.Ch13+",");
			}
			else
			{
				strSql.Append("Ch13= null ,");
			}
			if (model.btzqygjzh != null)
			{
				strSql.Append("btzqygjzh="+model.btzqygjzh+",");
			}
			else
			{
				strSql.Append("btzqygjzh= null ,");
			}
			if (model.Ch14 != null)
			{
				strSql.Append("Ch14="+model.Ch14+",");
			}
			else
			{
				strSql.Append("Ch14= null ,");
			}
			if (model.Ch15 != null)
			{
				strSql.Append("Ch15="+model.Ch15+",");
			}
			else
			{
				strSql.Append("Ch15= null ,");
			}
			if (model.Ch16 != null)
			{
				strSql.Append("Ch16="+model.Ch16+",");
			}
			else
			{
				strSql.Append("Ch16= null ,");
			}
            // Every branch ends its clause with a comma, so a comma is always found. For example,
            // "Ch16= null ," becomes "Ch16= null " before the where clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);   //去除末尾‘，’字符
			// The id is written as literal text. If no row has that id, rows is 0 and the method
			// returns false.
			strSql.Append(" where id="+model.id+"" );
            //传值更新
			int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
			strSql.Append("delete from FHGxhlmxb ");
			strSql.Append(" where id="+id+"" );
			// No parameters are passed, since the id is already in the SQL text.
			int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
		public Entity.FHGxhlmxb GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" * ");
			strSql.Append(" from FHGxhlmxb ");
            strSql.Append(" where id=" + id + "");
			Entity.FHGxhlmxb model=new Entity.FHGxhlmxb();
			DataSet ds=Utility.SqlHelper.Query(strSql.ToString());
			// Only the first row of the first table is used. When no row matches, the caller gets
			// null instead of an empty model.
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
		public Entity.FHGxhlmxb DataRowToModel(DataRow row)
		{
			Entity.FHGxhlmxb model=new Entity.FHGxhlmxb();
			// A null row yields a new model with every field left at its default.
			if (row != null)
			{
				// A DBNull value gives "" from ToString, so this check leaves id unset for a null
				// column. A missing column makes the indexer throw.
				if(row["id"]!=null && row["id"].ToString()!="")
				{
					model.id=int.Parse(row["id"].ToString());
				}
				// The three text columns have no empty check: a DBNull value becomes the empty
				// string, while Btz5 below stays null.
				if(row["Btzqy1"]!=null)
				{
					model.Btzqy1=row["Btzqy1"].ToString();
				}
				if(row["Btznsrshb"]!=null)
				{
					model.Btznsrshb=row["Btznsrshb"].ToString();
				}
				if(row["Tzxz2"]!=null)
				{
					model.Tzxz2=row["Tzxz2"].ToString();
				}
				if(row["Tzcb3"]!=null && row["Tzcb3"].ToString()!="")
				{
					// Empty or DBNull columns leave the decimal fields unset. decimal.Parse reads
					// the text with the current culture's number format.
					model.Tzcb3=decimal.Parse(row["Tzcb3"].ToString());
				}
				if(row["Tzbl4"]!=null && row["Tzbl4"].ToString()!="")
				{
					model.Tzbl4=decimal.Parse(row["Tzbl4"].ToString());
				}
				if(row["Btz5"]!=null && row["Btz5"].ToString()!="")
				{
					model.Btz5=row["Btz5"].ToString();
				}
				if(row["Btz6"]!=null && row["Btz6"].ToString()!="")
				{
					model.Btz6=decimal.Parse(row["Btz6"].ToString());
				}
				if(row["Btq7"]!=null && row["Btq7"].ToString()!="")
				{
					model.Btq7=decimal.Parse(row["Btq7"].ToString());
				}
				if(row["bqszh"]!=null && row["bqszh"].ToString()!="")
				{
					model.bqszh=decimal.Parse(row["bqszh"].ToString());
				}
				if(row["Btq8"]!=null && row["Btq8"].ToString()!="")
				{
					model.Btq8=decimal.Parse(row["Btq8"].ToString());
				}
				if(row["Btq9"]!=null && row["Btq9"].ToString()!="")
				{
					model.Btq9=decimal.Parse(row["Btq9"].ToString());
				}
				if(row["Ch10"]!=null && row["Ch10"].ToString()!="")
				{
					model.Ch10=decimal.Parse(row["Ch10"].ToString());
				}
				if(row["Ch11"]!=null && row["Ch11"].ToString()!="")
				{
					model.Ch11=decimal.Parse(row["Ch11"].ToString());
				}
				if(row["Ch12"]!=null && row["Ch12"].ToString()!="")
				{
					model.Ch12=decimal.Parse(row["Ch12"].ToString());
				}
				if(row["Ch13"]!=null && row["Ch13"].ToString()!="")
				{
					model.Ch13=decimal.Parse(row["Ch13"].ToString());
				}
				if(row["btzqygjzh"]!=null && row["btzqygjzh"].ToString()!="")
				{
					model.btzqygjzh=decimal.Parse(row["btzqygjzh"].ToString());
				}
				if(row["Ch14"]!=null && row["Ch14"].ToString()!="")
				{
					model.Ch14=decimal.Parse(row["Ch14"].ToString());
				}
				if(row["Ch15"]!=null && row["Ch15"].ToString()!="")
				{
					model.Ch15=decimal.Parse(row["Ch15"].ToString());
				}
				if(row["Ch16"]!=null && row["Ch16"].ToString()!="")
				{
					model.Ch16=decimal.Parse(row["Ch16"].ToString());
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
			strSql.Append(" FROM FHGxhlmxb ");
			// A null strWhere throws at Trim. An empty or blank one returns every row. Otherwise
			// the text is appended as the SQL condition exactly as given.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Utility.SqlHelper.Query(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
