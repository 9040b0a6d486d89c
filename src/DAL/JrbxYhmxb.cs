/*
 * Reads and writes JrbxYhmxb rows as Entity.JrbxYhmxb objects by building SQL text and handing it
 * to SqlHelper. Add and Update run through ExecuteNonQueryOpenOnce and return nothing. GetList
 * returns a DataSet, while GetListArray streams a reader and converts each record with ReaderBind.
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
    /// 数据访问类:JrbxYhmxb
    /// </summary>
    public class JrbxYhmxb
    {
        public JrbxYhmxb()
        { }
        #region  BasicMethod

       

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.JrbxYhmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // As in the other data classes, only non-null properties are inserted, with column
            // names and values appended in matching order. Text is quoted with single quotes
            // doubled, and je is written unquoted.
            if (model.hc != null)
            {
                strSql1.Append("hc,");
                strSql2.Append("'" + model.hc.Replace("'", "''") + "',");
            }
            if (model.xm != null)
            {
                strSql1.Append("xm,");
                strSql2.Append("'" + model.xm.Replace("'", "''") + "',");
            }
            if (model.je != null)
            {
                strSql1.Append("je,");
                strSql2.Append("" + model.je + ",");
            }
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
            }
            strSql.Append("insert into JrbxYhmxb(");
            // Needs at least one non-null property. Otherwise the builder is empty and Remove(-1)
            // throws.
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
        public void Update(Entity.JrbxYhmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JrbxYhmxb set ");
            // Every column is set on each update, and a null property writes SQL null. The row is
            // chosen by model.ID.
            if (model.hc != null)
            {
                strSql.Append("hc='" + model.hc.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("hc= null ,");
            }
            if (model.xm != null)
            {
                strSql.Append("xm='" + model.xm.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xm= null ,");
            }
            if (model.je != null)
            {
                strSql.Append("je=" + model.je + ",");
            }
            else
            {
                strSql.Append("je= null ,");
            }
            if (model.ClassCode != null)
            {
                strSql.Append("ClassCode='" + model.ClassCode.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("ClassCode= null ,");
            }
            // The final comma always comes from the ClassCode branch, so removing the last comma
            // only strips that separator.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,je,ClassCode ");
            strSql.Append(" FROM JrbxYhmxb ");
            // strWhere is inserted verbatim. Blank text selects all rows, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.JrbxYhmxb> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,je,ClassCode ");
            strSql.Append(" FROM JrbxYhmxb ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            List<Entity.JrbxYhmxb> list = new List<Entity.JrbxYhmxb>();
            // The using block disposes the reader once every record has been bound, even if
            // ReaderBind throws partway through.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }
        public Entity.JrbxYhmxb ReaderBind(IDataReader dataReader)
        {
            Entity.JrbxYhmxb model = new Entity.JrbxYhmxb();
            object ojb;
           
         
            // ID is set only when not DBNull, and the direct (int) cast requires the provider to
            // return a boxed Int32.
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // A DBNull text cell becomes "" through ToString. A DBNull je becomes "", so
            // Convert.ToDecimal throws, which means je must be non-null in every row read.
            model.hc = dataReader["hc"].ToString();
            model.xm = dataReader["xm"].ToString();
            model.je = Convert.ToDecimal(dataReader["je"].ToString());
            model.ClassCode = dataReader["ClassCode"].ToString();
            return model;
        }
        #endregion  BasicMethod


    }
}
