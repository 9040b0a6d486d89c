/*
 * Stores and reads Gjbqt rows of hc, xm and fse keyed by Id, with SqlHelper doing the database
 * work. Add and Update build SQL text with quoted, quote-doubled strings and fse written unquoted,
 * and neither returns an affected-row count. GetList returns a DataSet, while GetListArray runs
 * the same query through a reader and ReaderBind to produce entities.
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
    /// ItemAmountAccess
    /// </summary>
    public class ItemAmountAccess
    {
        public ItemAmountAccess()
        { }
        #region  BasicMethod

        public void Add(Entity.ItemAmountRecord model)
        {
            // fse is always written, so the trimmed buffers are never empty. hc and xm are left
            // out when null, and Id is not written.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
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
            strSql1.Append("fse,");
            strSql2.Append("" + model.fse + ",");
            strSql.Append("insert into Gjbqt(");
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
        public void Update(Entity.ItemAmountRecord model)
        {
            // Writes hc, xm and fse for the row whose ID equals model.Id, with null strings stored
            // as SQL null. The last comma in the text is the one after fse, and that is the one
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Gjbqt set ");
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
            strSql.Append("fse=" + model.fse + ",");
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.Id + "");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Gjbqt ");
            strSql.Append(" where Id=" + ID + "");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The where keyword is added only for a non-blank strWhere, so pass the condition
            // alone, such as "xm='a'"; a null strWhere throws on Trim. No order by is applied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,hc,xm,fse ");
            strSql.Append(" FROM Gjbqt ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }
        public System.Collections.Generic.List<Entity.ItemAmountRecord> GetListArray(string strWhere)
        {
            // Uses the same query text as GetList but reads it row by row through ReaderBind; the
            // reader is disposed when the using block ends.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,hc,xm,fse ");
            strSql.Append(" FROM Gjbqt ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            System.Collections.Generic.List<Entity.ItemAmountRecord> list = new System.Collections.Generic.List<Entity.ItemAmountRecord>();
            using (System.Data.IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }
        public Entity.ItemAmountRecord ReaderBind(IDataReader dataReader)
        {
            // Id must be an int column to survive the cast. fse is converted from its text, so a
            // DBNull fse gives an empty string and Convert.ToDecimal throws FormatException, while
            // a null hc or xm becomes an empty string.
            Entity.ItemAmountRecord model = new Entity.ItemAmountRecord();
            object ojb;
            ojb = dataReader["Id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Id = (int)ojb;
            }
            model.hc = dataReader["hc"].ToString();
            model.xm = dataReader["xm"].ToString();
            model.fse = Convert.ToDecimal(dataReader["fse"].ToString());
       
            return model;
        }
        #endregion  BasicMethod
    }
}
