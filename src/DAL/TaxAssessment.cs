/*
 * Reads and updates rows of the hdzs table through SqlHelper, mapping each row to an Entity.hdzs.
 * GetListArray builds a select with an optional caller-supplied filter and binds each reader row
 * with ReaderBind, while the other methods read or write the ValueItem and Gjgx columns of the row
 * keyed by XMCode. XMCode values pass through SqlNumber before entering SQL, so a non-numeric code
 * throws before any query runs; text values pass through EscapeSql, which doubles single quotes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Globalization;
using Utility;
using Entity;

namespace DAL
{
    /// <summary>
    /// 数据访问类:TaxAssessment
    /// </summary>
    public class TaxAssessment
    {
        public TaxAssessment()
        { }
        #region  BasicMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.hdzs> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM hdzs ");
            // strWhere is appended as given after "where"; a blank string returns every row, and a
            // null one throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            List<Entity.hdzs> list = new List<Entity.hdzs>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    list.Add(ReaderBind(dr));
                }
            }
            return list;
        }

        public Entity.hdzs ReaderBind(IDataReader dataReader)
        {
            Entity.hdzs model = new Entity.hdzs();
            object ojb;
            ojb = dataReader["id"];
            // id and ValueItem are set only when the column is not DBNull, so null columns leave
            // the model's defaults; the casts expect int and decimal column types, while string
            // columns use ToString and turn DBNull into an empty string.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = (int)ojb;
            }
            model.XMCode = dataReader["XMCode"].ToString();
            model.XMName = dataReader["XMName"].ToString();
            ojb = dataReader["ValueItem"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ValueItem = (decimal)ojb;
            }
            model.Gjgx = dataReader["Gjgx"].ToString();
            model.visual = dataReader["visual"].ToString();
            model.flag = dataReader["flag"].ToString();

            return model;
        }

        #endregion

        /// <summary>
        /// 事务提交
        /// </summary>
        /// <param name="SQLStringList">更新语句列表</param>
        public void ExecuteSqlTran(List<string> SQLStringList)
        {
            SqlHelper.ExecuteSqlTran(SQLStringList);
        }


        public string GetValueItem(string xMCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("ValueItem from hdzs ");
            strSql.Append(" where XMCode=" + SqlNumber(xMCode) + " ");

            object obj = SqlHelper.ExecuteScalar(strSql.ToString());
            // Convert.ToString gives an empty string when no row matches or the value is DBNull.
            return Convert.ToString(obj);
        }

        public void DeleteExceptFlag(string flag)
        {
            // Zeroes ValueItem on every row except XMCode 10, flag '3' and the given flag.
            string strSql = "update hdzs set ValueItem=0 where XMCode<>10  and flag <>'3' and flag <>'" + EscapeSql(flag) + "'";
            SqlHelper.Query(strSql);
        }

        public void Save(Entity.hdzs model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update hdzs set ");
            strSql.Append("[ValueItem]=" + model.ValueItem + ",");
            // Drops the trailing comma after the single column, so "[ValueItem]=5," becomes
            // "[ValueItem]=5" before the where clause.
            int rn = strSql.ToString().LastIndexOf(",");
            strSql.Remove(rn, 1);
            strSql.Append(" where XMCode=" + SqlNumber(model.XMCode) + " ");

            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        public void Savegjgx(Entity.hdzs model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update hdzs set ");
            // A null or empty Gjgx sends no update at all.
            if (!string.IsNullOrEmpty(model.Gjgx))
            {
                strSql.Append("Gjgx='" + EscapeSql(model.Gjgx) + "',");
            }
            else
            {
                return;
            }
            int rn = strSql.ToString().LastIndexOf(",");
            strSql.Remove(rn, 1);
            strSql.Append(" where XMCode=" + SqlNumber(model.XMCode) + " ");

            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlNumber(string value)
        {
            // Normalises the code as an invariant-culture decimal, e.g. "007" becomes "7" and
            // "1e2" becomes "100".
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
