/*
 * Reads and writes table JzzcNstzmxb by building SQL as text, quoting strings with single quotes
 * doubled and appending numbers bare. Add writes only non-null fields, Update rewrites every
 * column of the row matched by ID, and Exists filters by classcode. Add, Update and Delete return
 * nothing, so callers get no row count. GetListArray reads rows through ReaderBind in hc order and
 * is the only read that fills Ewbhgjz. GetList returns a DataSet for a caller-supplied where
 * fragment.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Utility;
using System.Data.OleDb;//Please add references
using Entity;
using System.Text;
namespace DAL
{
    /// <summary>
    /// 数据访问类:JzzcNstzmxb
    /// </summary>
    public class JzzcNstzmxb
    {
        public JzzcNstzmxb()
        { }
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string classcode)
        {
            // count(1) is at least 0, and Convert.ToBoolean treats any nonzero count as true.
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JzzcNstzmxb");
            // "" + classcode turns a null code into an empty string before Replace, so null
            // searches for ''. Doubling quotes makes a'b appear as 'a''b' in the filter.
            strSql.Append(" where classcode='" + ("" + classcode).Replace("'", "''") + "' ");
            object obj = SqlHelper.ExecuteScalar(strSql.ToString());
            // The query runs twice. The first result in obj is never used.
            result=Convert.ToBoolean( SqlHelper.ExecuteScalar(strSql.ToString()));
            return result;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.JzzcNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Each field adds its column name and its value in the same branch, so the two lists
            // stay aligned whatever subset of fields is set.
            if (model.hc != null)
            {
                strSql1.Append("hc,");
                // hc is numeric here and is inserted unquoted, unlike the text hc in JrbxYhmxb.
                strSql2.Append("" + model.hc + ",");
            }
            if (model.xm != null)
            {
                strSql1.Append("xm,");
                // Text is quoted and each ' doubled, so an xm of a'b is written as 'a''b'.
                strSql2.Append("'" + model.xm.Replace("'", "''") + "',");
            }
            if (model.zzje != null)
            {
                strSql1.Append("zzje,");
                strSql2.Append("" + model.zzje + ",");
            }
            if (model.yqndjzkkcdjze != null)
            {
                strSql1.Append("yqndjzkkcdjze,");
                strSql2.Append("" + model.yqndjzkkcdjze + ",");
            }
            if (model.assgdjsdkcxe != null)
            {
                strSql1.Append("assgdjsdkcxe,");
                strSql2.Append("" + model.assgdjsdkcxe + ",");
            }
            if (model.ssje != null)
            {
                strSql1.Append("ssje,");
                strSql2.Append("" + model.ssje + ",");
            }
            if (model.nstzje != null)
            {
                strSql1.Append("nstzje,");
                strSql2.Append("" + model.nstzje + ",");
            }
            if (model.nstjje != null)
            {
                strSql1.Append("nstjje,");
                strSql2.Append("" + model.nstjje + ",");
            }
            if (model.kjzyhndkcdjze != null)
            {
                strSql1.Append("kjzyhndkcdjze,");
                strSql2.Append("" + model.kjzyhndkcdjze + ",");
            }
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
            }
            // This fails with ArgumentOutOfRangeException when every field is null and the column
            // list is empty.
            strSql.Append("insert into JzzcNstzmxb(");
            // Remove(Length - 1) drops the trailing comma of whichever field was appended last, in
            // both lists.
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
        public void Update(Entity.JzzcNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JzzcNstzmxb set ");
            if (model.hc != null)
            {
                // Each null field sets its column to NULL, so the whole row is replaced.
                strSql.Append("hc=" + model.hc + ",");
            }
            else
            {
                strSql.Append("hc= null ,");
            }
            if (model.xm != null)
            {
                // The quoting matches Add, so text containing quotes is stored unchanged.
                strSql.Append("xm='" + model.xm.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xm= null ,");
            }
            if (model.zzje != null)
            {
                strSql.Append("zzje=" + model.zzje + ",");
            }
            else
            {
                strSql.Append("zzje= null ,");
            }
            if (model.yqndjzkkcdjze != null)
            {
                strSql.Append("yqndjzkkcdjze=" + model.yqndjzkkcdjze + ",");
            }
            else
            {
                strSql.Append("yqndjzkkcdjze= null ,");
            }
            if (model.assgdjsdkcxe != null)
            {
                strSql.Append("assgdjsdkcxe=" + model.assgdjsdkcxe + ",");
            }
            else
            {
                strSql.Append("assgdjsdkcxe= null ,");
            }
            if (model.ssje != null)
            {
                strSql.Append("ssje=" + model.ssje + ",");
            }
            else
            {
                strSql.Append("ssje= null ,");
            }
            if (model.nstzje != null)
            {
                strSql.Append("nstzje=" + model.nstzje + ",");
            }
            else
            {
                strSql.Append("nstzje= null ,");
            }
            if (model.nstjje != null)
            {
                strSql.Append("nstjje=" + model.nstjje + ",");
            }
            else
            {
                strSql.Append("nstjje= null ,");
            }
            if (model.kjzyhndkcdjze != null)
            {
                strSql.Append("kjzyhndkcdjze=" + model.kjzyhndkcdjze + ",");
            }
            else
            {
                strSql.Append("kjzyhndkcdjze= null ,");
            }
            if (model.ClassCode != null)
            {
                strSql.Append("ClassCode='" + model.ClassCode.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("ClassCode= null ,");
            }
            // This removes the comma after the ClassCode assignment, which is always last.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // ID is never among the assigned columns, so it stays fixed. If no row has that ID the
            // statement changes nothing, and because Update returns void the caller gets no sign
            // of it.
            strSql.Append(" where ID=" + model.ID + "");

            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JzzcNstzmxb ");
            // The int ID is appended bare. An ID with no row deletes nothing and gives no signal.
            strSql.Append(" where ID=" + ID + "");
            
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // This select lacks ewbhgjz, so a caller using it has no value for Ewbhgjz.
            strSql.Append("select ID,hc,xm,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze,ClassCode ");
            strSql.Append(" FROM JzzcNstzmxb ");
            // strWhere must be non-null and ready-made SQL. It is appended without escaping.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
		public List<Entity.JzzcNstzmxb> GetListArray()
		{
			StringBuilder strSql = new StringBuilder();
            // Ewbhgjz is selected only here. Rows come back ordered by hc, which sorts numerically
            // because hc is read as an integer.
            strSql.Append("select ID,hc,xm,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze,ClassCode,ewbhgjz ");
			strSql.Append(" FROM JzzcNstzmxb order by hc asc");
			List<Entity.JzzcNstzmxb> list = new List<Entity.JzzcNstzmxb>();
			// The using block disposes the reader once the loop ends or if ReaderBind throws.
			using(IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
			{
				while(dataReader.Read())
				{
					list.Add(ReaderBind(dataReader));
				}
			}
            return list;
		}
        /// <summary>
        /// Every numeric column is parsed from ToString. A DBNull numeric cell is skipped and
        /// leaves its field at the default.
        /// </summary>
        public Entity.JzzcNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.JzzcNstzmxb model = new Entity.JzzcNstzmxb();
            object ojb;
          
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // The direct (int) cast needs the provider to return ID as a boxed Int32. Any
                // other numeric type throws InvalidCastException.
                model.ID = (int)ojb;
            }
            // hc is parsed from its text with Convert.ToInt32, so a stored value with a fraction
            // such as 3.5 throws FormatException rather than rounding.
            if (dataReader["hc"] != DBNull.Value) model.hc = Convert.ToInt32(dataReader["hc"].ToString());
            // DBNull.ToString() returns "", so a null xm comes back as an empty string, not null.
            // A later Update of this model then writes '' rather than null.
            model.xm = dataReader["xm"].ToString();
            if (dataReader["zzje"] != DBNull.Value) model.zzje = Convert.ToDecimal(dataReader["zzje"].ToString());
            if (dataReader["yqndjzkkcdjze"] != DBNull.Value) model.yqndjzkkcdjze = Convert.ToDecimal(dataReader["yqndjzkkcdjze"].ToString());
            if (dataReader["assgdjsdkcxe"] != DBNull.Value) model.assgdjsdkcxe = Convert.ToDecimal(dataReader["assgdjsdkcxe"].ToString());
            if (dataReader["ssje"] != DBNull.Value) model.ssje = Convert.ToDecimal(dataReader["ssje"].ToString());
            if (dataReader["nstzje"] != DBNull.Value) model.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            if (dataReader["nstjje"] != DBNull.Value) model.nstjje = Convert.ToDecimal(dataReader["nstjje"].ToString());
            if (dataReader["kjzyhndkcdjze"] != DBNull.Value) model.kjzyhndkcdjze = Convert.ToDecimal(dataReader["kjzyhndkcdjze"].ToString());
            // ClassCode follows the same rule as xm: a null reads back as "".
            model.ClassCode = dataReader["ClassCode"].ToString();
            // The reader looks columns up by name without regard to case, so this matches the
            // selected ewbhgjz.
            model.Ewbhgjz = dataReader["Ewbhgjz"].ToString();
            return model;
        }
        #endregion  BasicMethod
    }
}
