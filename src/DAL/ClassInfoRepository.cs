/*
 * Reads and writes rows of the RjjcdlYhmxb table as Entity.ClassInfo objects. It builds SQL text
 * by concatenation and runs it through Utility.SqlHelper, one statement per call, with no state
 * kept between calls. Add and Update put in only the fields that are present, quoting the text
 * values after EscapeSql. Reads return a DataSet, a single xvalue string, or a list of ClassInfo
 * filled row by row by ReaderBind.
 */
using System.Text;
using System.Collections.Generic;

namespace DAL
{
	/// <summary>
	/// 数据访问类:ClassInfoRepository
	/// </summary>
	public class ClassInfoRepository
	{
		public ClassInfoRepository()
		{}
		#region BasicMethod

		private static string EscapeSql(string value)
		{
			// Doubles each single quote so that a value like O'Neil becomes O''Neil inside a
			// quoted SQL literal; null is returned as null.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.ClassInfo model)
		{
			// strSql1 collects the column names and strSql2 the matching values in the same order,
			// each entry ending in a comma.
			var strSql=new StringBuilder();
			var strSql1=new StringBuilder();
			var strSql2=new StringBuilder();
			if(model.hc!=null)
			{
				strSql1.Append("hc,");
				// hc and XsFlag go in unquoted, as numbers.
				strSql2.Append(""+model.hc+",");
			}
			if(model.xname!=null)
			{
				strSql1.Append("xname,");
				strSql2.Append("'"+EscapeSql(model.xname)+"',");
			}
			if(model.xvalue!=null)
			{
				strSql1.Append("xvalue,");
				strSql2.Append("'"+EscapeSql(model.xvalue)+"',");
			}
			if(model.ClassCode!=null)
			{
				strSql1.Append("ClassCode,");
				strSql2.Append("'"+EscapeSql(model.ClassCode)+"',");
			}
			if(model.XsFlag!=null)
			{
				strSql1.Append("XsFlag,");
				strSql2.Append(""+model.XsFlag+",");
			}
			strSql.Append("insert into RjjcdlYhmxb(");
			// Remove drops the trailing comma, so with only xname set, "xname," becomes "xname"
			// and the value list shrinks the same way.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        public void UpdateJbxx(string classcode, string xvalue)
        {
            var strSql = new StringBuilder();
            strSql.Append("update RjjcdlYhmxb set ");
            if (xvalue != null)
            {
                strSql.Append("xvalue='" + EscapeSql(xvalue) + "',");
            }
            else
            {
                strSql.Append("xvalue= null ,");
            }
            // Strips the comma after the single assignment before the WHERE clause is added.
            var n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Updates every row whose ClassCode matches, not one row by ID.
            strSql.Append(" where ClassCode='" + EscapeSql(classcode) + "'");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.ClassInfo model)
		{
			var strSql=new StringBuilder();
			strSql.Append("update RjjcdlYhmxb set ");
			// A null hc or XsFlag leaves that column unchanged, while a null xname, xvalue or
			// ClassCode sets the column to SQL null.
			if(model.hc!=null)
			{
				strSql.Append("hc="+model.hc+",");
			}
			if(model.xname!=null)
			{
				strSql.Append("xname='"+EscapeSql(model.xname)+"',");
			}
			else
			{
				strSql.Append("xname= null ,");
			}
			if(model.xvalue!=null)
			{
				strSql.Append("xvalue='"+EscapeSql(model.xvalue)+"',");
			}
			else
			{
				strSql.Append("xvalue= null ,");
			}
			if(model.ClassCode!=null)
			{
				strSql.Append("ClassCode='"+EscapeSql(model.ClassCode)+"',");
			}
			else
			{
				strSql.Append("ClassCode= null ,");
			}
			if(model.XsFlag!=null)
			{
				strSql.Append("XsFlag="+model.XsFlag+",");
			}
			// The three text columns are always assigned, so there is always a trailing comma to
			// remove here.
			var n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID="+ model.ID );
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			var strSql=new StringBuilder();
			strSql.Append("delete from RjjcdlYhmxb ");
			strSql.Append(" where ID="+ID );
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
       
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public System.Data.DataSet GetList(string strWhere)
		{
			var strSql=new StringBuilder();
			strSql.Append("select ID,hc,xname,xvalue,ClassCode,XsFlag ");
            strSql.Append(" FROM RjjcdlYhmxb ");
			// strWhere is appended as raw SQL, and an all-blank string means no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return Utility.SqlHelper.Query(strSql.ToString());
		}
        public string GetStr(string classcode)
        {
            string str = "";
            var strSql = new StringBuilder();
            strSql.Append("select xvalue ");
            // OleDb binds parameters by position to the ? placeholder, so the name "@classcode"
            // serves only as a label.
            strSql.Append(" FROM RjjcdlYhmxb where classcode=?");
            var result = Utility.SqlHelper.ExecuteScalarOpenOnce(strSql.ToString(), new System.Data.OleDb.OleDbParameter[] { new System.Data.OleDb.OleDbParameter("@classcode", classcode ?? "") });
            // With no matching row the result is an empty string, and a DBNull xvalue also gives
            // an empty string through ToString.
            if (result != null)
            {
                str = result.ToString();
            }
            return str;
        }

        /// <summary>
        /// 根据显示标识获得数据列表
        /// </summary>
        public List<Entity.ClassInfo> GetListArray(int XsFlag)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xname,xvalue,ClassCode,XsFlag ");
            strSql.Append(" FROM RjjcdlYhmxb ");

            // A flag of 0 or 1 selects rows with that flag plus rows flagged 3, and -1 gives
            // "XsFlag=3 or XsFlag=-1". A flag of 2 selects only flag 2, and any value above 2 adds
            // no filter, so all rows come back.
            if (XsFlag < 2)
            {
                strSql.Append(" where XsFlag=3 or XsFlag=" + XsFlag);
            }
            if (XsFlag == 2)
            {
                strSql.Append(" where XsFlag=2"); ;
            }

            List<Entity.ClassInfo> list = new List<Entity.ClassInfo>();
            // The using block disposes the reader once every row has been bound.
            using (System.Data.IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString(), new System.Data.OleDb.OleDbParameter[0]))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.ClassInfo ReaderBind(System.Data.IDataReader dataReader)
        {
            Entity.ClassInfo model = new Entity.ClassInfo();
            object ojb;
            ojb = dataReader["ID"];
            // ID is set only when the column holds a value, and the cast needs that value to be a
            // boxed int.
            if (ojb != null && ojb != System.DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // hc and XsFlag are parsed from their string form, so the column must hold a number
            // for Convert.ToInt32 to succeed.
            model.hc = System.Convert.ToInt32(dataReader["hc"].ToString());
            // DBNull text columns become empty strings rather than null.
            model.xname = dataReader["xname"].ToString();
            model.xvalue = dataReader["xvalue"].ToString();
            model.ClassCode = dataReader["ClassCode"].ToString();
            model.XsFlag = System.Convert.ToInt32(dataReader["XsFlag"].ToString());
            return model;
        }

		#endregion  BasicMethod
	}
}
