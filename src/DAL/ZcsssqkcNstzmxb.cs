/*
 * Reads and writes rows of the ZcsssqkcNstzmxb table by building SQL text and passing it to
 * SqlHelper. Add and Update turn one entity into an insert or update statement, and Delete removes
 * a row by ID. GetList returns a DataSet narrowed by a caller's where text, and GetListArray
 * streams rows through ReaderBind into entities sorted by hc. The class holds no fields, so the
 * calls share no state and need no set order.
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
	/// 数据访问类:ZcsssqkcNstzmxb
	/// </summary>
	public class ZcsssqkcNstzmxb
	{
		public ZcsssqkcNstzmxb()
		{}
		#region  BasicMethod



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.ZcsssqkcNstzmxb model)
		{
			// strSql1 collects column names and strSql2 the matching values, appended in step so
			// the nth column always pairs with the nth value; a null property leaves its column
			// out of the insert altogether.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
			if (model.hc != null)
			{
				strSql1.Append("hc,");
				strSql2.Append(""+model.hc+",");
			}
			if (model.xm != null)
			{
				strSql1.Append("xm,");
				strSql2.Append("'"+model.xm.Replace("'", "''")+"',");
			}
			if (model.zzje != null)
			{
				strSql1.Append("zzje,");
				strSql2.Append(""+model.zzje+",");
			}
			if (model.zcczsr != null)
			{
				strSql1.Append("zcczsr,");
				strSql2.Append(""+model.zcczsr+",");
			}
			if (model.pcsr != null)
			{
				strSql1.Append("pcsr,");
				strSql2.Append(""+model.pcsr+",");
			}
			if (model.zcsjjc != null)
			{
				strSql1.Append("zcsjjc,");
				strSql2.Append(""+model.zcsjjc+",");
			}
			if (model.ssje != null)
			{
				strSql1.Append("ssje,");
				strSql2.Append(""+model.ssje+",");
			}
			if (model.nstzje != null)
			{
				strSql1.Append("nstzje,");
				strSql2.Append(""+model.nstzje+",");
			}
			if (model.ClassCode != null)
			{
				strSql1.Append("ClassCode,");
				strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
			}
			strSql.Append("insert into ZcsssqkcNstzmxb(");
			// Remove drops the trailing comma of the last column; if every property is null,
			// strSql1 is empty and Remove(-1) throws ArgumentOutOfRangeException before anything
			// is sent.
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
		public void Update(Entity.ZcsssqkcNstzmxb model)
		{
			// Every column is assigned on each call: a null property sets its column to NULL
			// instead of leaving it as it was, so the entity should hold all current values before
			// Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ZcsssqkcNstzmxb set ");
			if (model.hc != null)
			{
				strSql.Append("hc="+model.hc+",");
			}
			else
			{
				strSql.Append("hc= null ,");
			}
			if (model.xm != null)
			{
				strSql.Append("xm='"+model.xm.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("xm= null ,");
			}
			if (model.zzje != null)
			{
				strSql.Append("zzje="+model.zzje+",");
			}
			else
			{
				strSql.Append("zzje= null ,");
			}
			if (model.zcczsr != null)
			{
				strSql.Append("zcczsr="+model.zcczsr+",");
			}
			else
			{
				strSql.Append("zcczsr= null ,");
			}
			if (model.pcsr != null)
			{
				strSql.Append("pcsr="+model.pcsr+",");
			}
			else
			{
				strSql.Append("pcsr= null ,");
			}
			if (model.zcsjjc != null)
			{
				strSql.Append("zcsjjc="+model.zcsjjc+",");
			}
			else
			{
				strSql.Append("zcsjjc= null ,");
			}
			if (model.ssje != null)
			{
				strSql.Append("ssje="+model.ssje+",");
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
			if (model.ClassCode != null)
			{
				strSql.Append("ClassCode='" + model.ClassCode.Replace("'", "''") + "',");
			}
			else
			{
				strSql.Append("ClassCode= null ,");
			}
			// Every branch ends with a comma and the ClassCode branch always runs, so a last comma
			// always exists; removing it turns ...ClassCode= null , into ...ClassCode= null before
			// the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID="+model.ID+"" );
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ZcsssqkcNstzmxb ");
			strSql.Append(" where ID="+ID+"" );
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM ZcsssqkcNstzmxb ");
			// strWhere is pasted after where as raw SQL; empty or blank text returns the whole
			// table, and a null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.ZcsssqkcNstzmxb> GetListArray()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ID,hc,xm,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje,ClassCode ");
			// cint(hc) gives a numeric sort key, so hc values 2 and 10 come out as 2, 10, where a
			// text sort would give 10, 2.
			strSql.Append(" FROM ZcsssqkcNstzmxb order by cint(hc) asc");
			List<Entity.ZcsssqkcNstzmxb> list = new List<Entity.ZcsssqkcNstzmxb>();
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
			{
				while (dataReader.Read())
				{
					list.Add(ReaderBind(dataReader));
				}
			}
			return list;
		}

        /// <summary>
        /// Builds one entity from the reader's current row by column name, so the caller must have
        /// called Read first.
        /// </summary>
        public Entity.ZcsssqkcNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.ZcsssqkcNstzmxb model = new Entity.ZcsssqkcNstzmxb();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // The DBNull test must come first: DBNull.ToString() is empty and Convert.ToInt32 on
            // an empty string throws FormatException.
            if (dataReader["hc"] != DBNull.Value) model.hc = Convert.ToInt32(dataReader["hc"].ToString());
            // Text columns have no DBNull test, so NULL becomes an empty string, and a later
            // Update writes it back as '' rather than NULL.
            model.xm = dataReader["xm"].ToString();
            if (dataReader["zzje"] != DBNull.Value) model.zzje = Convert.ToDecimal(dataReader["zzje"].ToString());
            if (dataReader["zcczsr"] != DBNull.Value) model.zcczsr = Convert.ToDecimal(dataReader["zcczsr"].ToString());
            if (dataReader["pcsr"] != DBNull.Value) model.pcsr = Convert.ToDecimal(dataReader["pcsr"].ToString());
            if (dataReader["zcsjjc"] != DBNull.Value) model.zcsjjc = Convert.ToDecimal(dataReader["zcsjjc"].ToString());
            if (dataReader["ssje"] != DBNull.Value) model.ssje = Convert.ToDecimal(dataReader["ssje"].ToString());
            if (dataReader["nstzje"] != DBNull.Value) model.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            model.ClassCode = dataReader["ClassCode"].ToString();
            return model;
        }
		#endregion  BasicMethod
	}
}
