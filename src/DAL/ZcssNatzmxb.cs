/*
 * Builds and runs insert, update, delete and select statements for the ZcssNatzmxb table through
 * SqlHelper, joining entity values into SQL text. Text values are wrapped in single quotes with
 * embedded quotes doubled, and most numeric fields are written unquoted as their ToString text.
 * GetModel maps the first matching row through DataRowToModel, while GetList returns the raw
 * DataSet. Add, Update and Delete return true only when the statement affects at least one row.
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
	/// 数据访问类:ZcssNatzmxb
	/// </summary>
	public class ZcssNatzmxb
	{
		public ZcssNatzmxb()
		{}
		#region  BasicMethod



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.ZcssNatzmxb model)
		{
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            // strSql1 collects column names and strSql2 the matching values in the same order,
            // each entry ending in a comma, so only non-null fields appear in the insert.
            StringBuilder strSql2 = new StringBuilder();
			if (model.xm != null)
			{
				strSql1.Append("xm,");
				// Doubling quotes keeps the literal closed: O'Neil is written as 'O''Neil'.
				strSql2.Append("'"+model.xm.Replace("'", "''")+"',");
			}
			if (model.EquClCode != null)
			{
				strSql1.Append("EquClCode,");
				strSql2.Append("'"+model.EquClCode.Replace("'", "''")+"',");
			}
			if (model.EquClName != null)
			{
				strSql1.Append("EquClName,");
				strSql2.Append("'"+model.EquClName.Replace("'", "''")+"',");
			}
			if (model.zzje != null)
			{
				strSql1.Append("zzje,");
				strSql2.Append(""+model.zzje+",");
			}
			if (model.czsr != null)
			{
				strSql1.Append("czsr,");
				strSql2.Append(""+model.czsr+",");
			}
			if (model.pcsr != null)
			{
				strSql1.Append("pcsr,");
				strSql2.Append(""+model.pcsr+",");
			}
			if (model.jsjc != null)
			{
				strSql1.Append("jsjc,");
				strSql2.Append(""+model.jsjc+",");
			}
			if (model.ssje != null)
			{
				strSql1.Append("ssje,");
				strSql2.Append("'"+model.ssje+"',");
			}
			if (model.nstzje != null)
			{
				strSql1.Append("nstzje,");
				strSql2.Append(""+model.nstzje+",");
			}
			strSql.Append("insert into ZcssNatzmxb(");
			// Remove drops the trailing comma. If every field is null, both builders are empty,
			// Length-1 is -1 and Remove throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
            if( rows > 0)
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
		public bool Update(Entity.ZcssNatzmxb model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ZcssNatzmxb set ");
			// Unlike the other columns, a null or empty xm is stored as an empty string rather
			// than null.
			if (!string.IsNullOrEmpty(model.xm))
			{
				strSql.Append("xm='"+model.xm.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("xm='',");
			}
			if (model.EquClCode != null)
			{
				strSql.Append("EquClCode='"+model.EquClCode.Replace("'", "''")+"',");
			}
			else
			{
				// Every column is always written, either with its value or with null, so a null
				// model field clears the stored value instead of leaving it unchanged.
				strSql.Append("EquClCode= null ,");
			}
			if (model.EquClName != null)
			{
				strSql.Append("EquClName='"+model.EquClName.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("EquClName= null ,");
			}
			if (model.zzje != null)
			{
				strSql.Append("zzje="+model.zzje+",");
			}
			else
			{
				strSql.Append("zzje= null ,");
			}
			if (model.czsr != null)
			{
				strSql.Append("czsr="+model.czsr+",");
			}
			else
			{
				strSql.Append("czsr= null ,");
			}
			if (model.pcsr != null)
			{
				strSql.Append("pcsr="+model.pcsr+",");
			}
			else
			{
				strSql.Append("pcsr= null ,");
			}
			if (model.jsjc != null)
			{
				strSql.Append("jsjc="+model.jsjc+",");
			}
			else
			{
				strSql.Append("jsjc= null ,");
			}
			if (model.ssje != null)
			{
				strSql.Append("ssje='"+model.ssje+"',");
			}
			else
			{
				strSql.Append("ssje= null ,");
			}
			if (model.nstzje != null)
			{
				strSql.Append("nstzje="+model.nstzje+",");
			}
			else
			{
				strSql.Append("nstzje= null ,");
			}
			// Each clause ends in a comma and the last clause is always present, so the last comma
			// is the trailing one. Removing it leaves a valid set list before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where id="+model.id+"" );
			int rows=SqlHelper.ExecuteNonQuery(strSql.ToString());
            if( rows > 0)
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
			strSql.Append("delete from ZcssNatzmxb ");
			strSql.Append(" where id="+id+"" );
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
		public Entity.ZcssNatzmxb GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" * ");
			strSql.Append(" from ZcssNatzmxb ");
			strSql.Append(" where id="+id+"" );
			Entity.ZcssNatzmxb model=new Entity.ZcssNatzmxb();
			DataSet ds=SqlHelper.Query(strSql.ToString());
			// Only the first row is mapped, and no match returns null.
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
		public Entity.ZcssNatzmxb DataRowToModel(DataRow row)
		{
			Entity.ZcssNatzmxb model=new Entity.ZcssNatzmxb();
			if (row != null)
			{
				// DataRow returns DBNull rather than null for empty cells, so the comparison of
				// ToString with an empty string is what skips them and leaves the numeric default.
				if(row["id"]!=null && row["id"].ToString()!="")
				{
					model.id=int.Parse(row["id"].ToString());
				}
				// Text columns have no empty check, so a DBNull cell becomes an empty string on
				// the model.
				if(row["xm"]!=null)
				{
					model.xm=row["xm"].ToString();
				}
				if(row["EquClCode"]!=null)
				{
					model.EquClCode=row["EquClCode"].ToString();
				}
				if(row["EquClName"]!=null)
				{
					model.EquClName=row["EquClName"].ToString();
				}
				if(row["zzje"]!=null && row["zzje"].ToString()!="")
				{
					// decimal.Parse reads the text produced by ToString under the current culture,
					// so both steps use the same number format.
					model.zzje=decimal.Parse(row["zzje"].ToString());
				}
				if(row["czsr"]!=null && row["czsr"].ToString()!="")
				{
					model.czsr=decimal.Parse(row["czsr"].ToString());
				}
				if(row["pcsr"]!=null && row["pcsr"].ToString()!="")
				{
					model.pcsr=decimal.Parse(row["pcsr"].ToString());
				}
				if(row["jsjc"]!=null && row["jsjc"].ToString()!="")
				{
					model.jsjc=decimal.Parse(row["jsjc"].ToString());
				}
				if(row["ssje"]!=null && row["ssje"].ToString()!="")
				{
					model.ssje=decimal.Parse(row["ssje"].ToString());
				}
				if(row["nstzje"]!=null && row["nstzje"].ToString()!="")
				{
					model.nstzje=decimal.Parse(row["nstzje"].ToString());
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
			strSql.Append(" FROM ZcssNatzmxb ");
			// strWhere must not be null, since Trim is called on it. A blank or whitespace value
			// selects the whole table; otherwise the value is placed after where exactly as given.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
