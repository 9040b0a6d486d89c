/*
 * Maps the ZgxcNstzmxb table to Entity.ZgxcNstzmxb through SQL text run by SqlHelper. Add inserts
 * only the non-null properties, and Update rewrites every column of the row whose ID matches.
 * Delete removes one row, GetList returns a filtered DataSet, and GetListArray reads the table
 * into entities through ReaderBind. Each method builds its statement from scratch, so no call
 * depends on another.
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
	/// 数据访问类:ZgxcNstzmxb
	/// </summary>
	public class ZgxcNstzmxb
	{
		public ZgxcNstzmxb()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.ZgxcNstzmxb model)
		{
			// The column list and the value list grow side by side in strSql1 and strSql2; keeping
			// each pair of Append calls together is what keeps the two lists aligned.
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
				// A quoted text value has each inner quote doubled, so a'b is sent as 'a''b'.
				strSql2.Append("'"+model.xm.Replace("'", "''")+"',");
			}
			if (model.zzje != null)
			{
				strSql1.Append("zzje,");
				strSql2.Append(""+model.zzje+",");
			}
			if (model.sjfse != null)
			{
				strSql1.Append("sjfse,");
				strSql2.Append(""+model.sjfse+",");
			}
			if (model.ssgdkcl != null)
			{
				strSql1.Append("ssgdkcl,");
				strSql2.Append(""+model.ssgdkcl+",");
			}
			if (model.ycndLjkce != null)
			{
				strSql1.Append("ycndLjkce,");
				strSql2.Append(""+model.ycndLjkce+",");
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
			if (model.yhndLjkce != null)
			{
				strSql1.Append("yhndLjkce,");
				strSql2.Append(""+model.yhndLjkce+",");
			}
			if (model.ClassCode != null)
			{
				strSql1.Append("ClassCode,");
				strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
			}
			if (model.XsFlag != null)
			{
				strSql1.Append("XsFlag,");
				// XsFlag is concatenated as a bare number; XsFlag = 1 appends 1, with no quotes.
				strSql2.Append(""+model.XsFlag+",");
			}
			strSql.Append("insert into ZgxcNstzmxb(");
			// Remove(Length-1) cuts the final comma; an entity with every property null leaves the
			// list empty and makes Remove throw ArgumentOutOfRangeException.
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
		public void Update(Entity.ZgxcNstzmxb model)
		{
			// A null property is written as column= null, so Update clears any column whose
			// property was not filled in rather than keeping the stored value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ZgxcNstzmxb set ");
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
			if (model.sjfse != null)
			{
				strSql.Append("sjfse="+model.sjfse+",");
			}
			else
			{
				strSql.Append("sjfse= null ,");
			}
			if (model.ssgdkcl != null)
			{
				strSql.Append("ssgdkcl="+model.ssgdkcl+",");
			}
			else
			{
				strSql.Append("ssgdkcl= null ,");
			}
			if (model.ycndLjkce != null)
			{
				strSql.Append("ycndLjkce="+model.ycndLjkce+",");
			}
			else
			{
				strSql.Append("ycndLjkce= null ,");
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
			if (model.yhndLjkce != null)
			{
				strSql.Append("yhndLjkce="+model.yhndLjkce+",");
			}
			else
			{
				strSql.Append("yhndLjkce= null ,");
			}
			if (model.ClassCode != null)
			{
				strSql.Append("ClassCode='" + model.ClassCode.Replace("'", "''") + "',");
			}
			else
			{
				strSql.Append("ClassCode= null ,");
			}
			if (model.XsFlag != null)
			{
				strSql.Append("XsFlag="+model.XsFlag+",");
			}
			else
			{
				strSql.Append("XsFlag= null ,");
			}
			// XsFlag is the last branch and always appends, so LastIndexOf always finds its
			// trailing comma and removing it leaves a valid set list.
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
			strSql.Append("delete from ZgxcNstzmxb ");
			strSql.Append(" where ID="+ID+"" );
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,hc,xm,zzje,sjfse,ssgdkcl,ycndLjkce,ssje,nstzje,yhndLjkce,ClassCode,XsFlag ");
			strSql.Append(" FROM ZgxcNstzmxb ");
			// The where text is appended unchanged; an empty or blank strWhere selects every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.ZgxcNstzmxb> GetListArray()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ID,hc,xm,zzje,sjfse,ssgdkcl,ycndLjkce,ssje,nstzje,yhndLjkce,ClassCode,XsFlag ");
			// There is no order by, so the list comes back in whatever order the database returns.
			strSql.Append(" FROM ZgxcNstzmxb ");
			List<Entity.ZgxcNstzmxb> list = new List<Entity.ZgxcNstzmxb>();
			// The using block disposes the reader once the loop ends, including when ReaderBind
			// throws mid-way.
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
        /// Fills a new entity from the reader's current row by column name; the caller must have
        /// advanced the reader with Read.
        /// </summary>
        public Entity.ZgxcNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.ZgxcNstzmxb model = new Entity.ZgxcNstzmxb();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // The is DBNull test skips a NULL column so the nullable property stays null; without
            // it, DBNull.ToString() gives an empty string and Convert.ToInt32 throws
            // FormatException.
            if (!(dataReader["hc"] is DBNull)) model.hc = Convert.ToInt32(dataReader["hc"].ToString());
            model.xm = dataReader["xm"].ToString();
            if (!(dataReader["zzje"] is DBNull)) model.zzje = Convert.ToDecimal(dataReader["zzje"].ToString());
            if (!(dataReader["sjfse"] is DBNull)) model.sjfse = Convert.ToDecimal(dataReader["sjfse"].ToString());
            if (!(dataReader["ssgdkcl"] is DBNull)) model.ssgdkcl = Convert.ToDecimal(dataReader["ssgdkcl"].ToString());
            if (!(dataReader["ycndLjkce"] is DBNull)) model.ycndLjkce = Convert.ToDecimal(dataReader["ycndLjkce"].ToString());
            if (!(dataReader["ssje"] is DBNull)) model.ssje = Convert.ToDecimal(dataReader["ssje"].ToString());
            if (!(dataReader["nstzje"] is DBNull)) model.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            if (!(dataReader["yhndLjkce"] is DBNull)) model.yhndLjkce = Convert.ToDecimal(dataReader["yhndLjkce"].ToString());
            // ClassCode has no DBNull test: NULL turns into an empty string, which Update would
            // then store as '' instead of NULL.
            model.ClassCode = dataReader["ClassCode"].ToString();
            if (!(dataReader["XsFlag"] is DBNull)) model.XsFlag = Convert.ToInt32(dataReader["XsFlag"].ToString());
            return model;
        }
		#endregion  BasicMethod
	}
}
