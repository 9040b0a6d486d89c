/*
 * Reads and writes the Yjjsxfzc table, mapping it to Entity.Yjjsxfzc with an ID, xh, zclb and four
 * amount columns. Insert and update statements are built by string concatenation and run through
 * SqlHelper.ExecuteNonQueryOpenOnce. Add skips null properties, while Update writes NULL for them.
 * Exists counts rows with a given ID. GetList reads from Yjjsxfzc1 with a condition supplied by
 * the caller, and GetListArray reads Yjjsxfzc through ReaderBind into a list.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;
using Entity;
using System.Collections.Generic;		
namespace DAL
{
	/// <summary>
	/// 数据访问类:Yjjsxfzc
	/// </summary>
	public class Yjjsxfzc
	{
		public Yjjsxfzc()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            bool retValue = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Yjjsxfzc");
            strSql.Append(" where ID=" + ID + " ");
            Object obj = SqlHelper.ExecuteScalar(strSql.ToString());
            // Convert.ToBoolean turns a count of 0 into false and any nonzero count into true.
            retValue = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString()));
            return retValue;
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.Yjjsxfzc model)
		{
			StringBuilder strSql=new StringBuilder();
			System.Text.StringBuilder strSql1=new System.Text.StringBuilder();
			System.Text.StringBuilder strSql2=new System.Text.StringBuilder();
            // Each null property is left out of both lists. If every property is null, Remove(-1)
            // throws ArgumentOutOfRangeException.
            if (model.xh != null)
			{
				strSql1.Append("xh,");
                // xh and the amounts are written unquoted as numbers; only zclb is quoted, with
                // its apostrophes doubled.
                strSql2.Append("" + model.xh + "" + ",");
			}
            if (model.zclb != null)
			{
				strSql1.Append("zclb,");
                strSql2.Append("'" + model.zclb.Replace("'", "''") + "'" + ",");
			}
			if (model.zcje != null)
			{
				strSql1.Append("zcje,");
				strSql2.Append(""+model.zcje+",");
			}
            if (model.srje != null)
			{
				strSql1.Append("srje,");
				strSql2.Append(""+model.srje+",");
			}
			if (model.ssxe != null)
			{
				strSql1.Append("ssxe,");
				strSql2.Append(""+model.ssxe+",");
			}
			if (model.tze != null)
			{
				strSql1.Append("tze,");
				strSql2.Append(""+model.tze+",");
			}
			strSql.Append("insert into Yjjsxfzc(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.Yjjsxfzc model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Yjjsxfzc set ");
            
			// Every column is assigned, so a null property clears the stored value to NULL instead
			// of keeping it.
			if (model.xh != null)
			{
                strSql.Append("xh=" + model.xh + "" + ",");
			}
			else
			{
				strSql.Append("xh= null ,");
			}
			if (model.zclb != null)
			{
                strSql.Append("zclb='" + model.zclb.Replace("'", "''") + "'" + ",");
			}
			else
			{
				strSql.Append("zclb= null ,");
			}
			if (model.zcje != null)
			{
				strSql.Append("zcje="+model.zcje+",");
			}
			else
			{
				strSql.Append("zcje= null ,");
			}
			if (model.srje != null)
			{
				strSql.Append("srje="+model.srje+",");
			}
			else
			{
				strSql.Append("srje= null ,");
			}
			if (model.ssxe != null)
			{
				strSql.Append("ssxe="+model.ssxe+",");
			}
			else
			{
				strSql.Append("ssxe= null ,");
			}
			if (model.tze != null)
			{
				strSql.Append("tze="+model.tze+",");
			}
			else
			{
				strSql.Append("tze= null ,");
			}
			// The last comma follows the tze assignment; removing it completes the SET list before
			// the WHERE clause.
			int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			strSql.Append(" where ID=" + model.ID + "");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Yjjsxfzc ");
            // Only the row whose ID matches is deleted; an unknown ID deletes nothing and raises
            // no error here.
            strSql.Append(" where ID=" + ID + "");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

      
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
            strSql.Append(" FROM Yjjsxfzc1 ");
			// strWhere is appended verbatim as SQL. Empty or whitespace-only text returns every
			// row, and null throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}
        public List<Entity.Yjjsxfzc> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,xh,zclb,zcje,srje,ssxe,tze ");
            strSql.Append(" FROM Yjjsxfzc ");

            List<Entity.Yjjsxfzc> arrayList = new List<Entity.Yjjsxfzc>();
            // The reader is disposed when the loop ends, even if ReaderBind throws.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayList.Add(ReaderBind(dataReader));
                }
            }
            return arrayList;
        }
		#endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.Yjjsxfzc ReaderBind(IDataReader dataReader)
        {
            Entity.Yjjsxfzc model = new Entity.Yjjsxfzc();
            object ojb; 
            ojb = dataReader["ID"];
            if(ojb != null && ojb != DBNull.Value)
            {
                // A NULL ID stays at its default. The (int) cast requires the column to come back
                // as an Int32.
                model.ID=(int)ojb;
            }
            // A NULL xh or amount is skipped, leaving that field of the model unset.
            if (dataReader["xh"] != DBNull.Value) model.xh=Convert.ToInt32(dataReader["xh"].ToString());
            // A NULL zclb becomes an empty string rather than null.
            model.zclb=dataReader["zclb"].ToString();
            if (dataReader["zcje"] != DBNull.Value) model.zcje=Convert.ToDecimal(dataReader["zcje"].ToString());
            if (dataReader["srje"] != DBNull.Value) model.srje=Convert.ToDecimal(dataReader["srje"].ToString());
            if (dataReader["ssxe"] != DBNull.Value) model.ssxe=Convert.ToDecimal(dataReader["ssxe"].ToString());
            if (dataReader["tze"] != DBNull.Value) model.tze=Convert.ToDecimal(dataReader["tze"].ToString());
            return model;
        }
        #endregion  ExtensionMethod
	}
}
