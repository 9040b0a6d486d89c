/*
 * Reads rows of table ysgxb into Entity.ColumnRule objects or a DataSet, and looks up the largest
 * flag stored for one ssb value. GetListArray binds each row through ReaderBind, while GetList
 * returns the same six columns unbound.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using System.Collections.Generic;
using Entity;

namespace DAL
{
    /// <summary>
    /// 数据访问类:ColumnRuleDal
    /// </summary>
    public class ColumnRuleDal
    {
        public ColumnRuleDal()
        { }
        #region  BasicMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.ColumnRule> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,ssb,zdmc,zbxmh,flag,bz ");
            strSql.Append(" FROM ysgxb  ");
            // strWhere is condition text without the where keyword: "ssb='X'" gives "... FROM
            // ysgxb   where ssb='X'". A blank string returns every row, and a null one throws on
            // Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            List<Entity.ColumnRule> list = new List<Entity.ColumnRule>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    list.Add(ReaderBind(dr));
                }
            }
            return list;
        }

        public Entity.ColumnRule ReaderBind(IDataReader dataReader)
        {
            Entity.ColumnRule model = new Entity.ColumnRule();
            object ojb;
            ojb = dataReader["id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // The cast requires id to arrive as Int32. A NULL id leaves model.id at its
                // default.
                model.id = (int)ojb;
            }
            // A NULL text column is read as "" because DBNull.ToString returns an empty string.
            model.ssb = dataReader["ssb"].ToString();
            model.zdmc = dataReader["zdmc"].ToString();
            model.zbxmh = dataReader["zbxmh"].ToString();
            model.flag = dataReader["flag"].ToString();
            model.bz = dataReader["bz"].ToString();

            return model;
        }

        #endregion
        #region  ExtensionMethod
        #region  ExtensionMethod
        /// <summary>
        /// 查询差异表的年度
        /// </summary>
        /// <param name="tname">表名称 For example：Gsbt1</param>
        /// <returns>返回String型的年度</returns>
        public string GetInfoByTable(string tname)
        {
            // OleDb binds parameters by position, not by name, so @ssb fills the only placeholder.
            // A null tname is sent as an empty string.
            string sql = " Select max(flag) as nd from Ysgxb  where ssb=@ssb";
            OleDbParameter[] parameters = {
                      new OleDbParameter("@ssb", tname ?? string.Empty)
                                          };
            string Result = SqlHelper.ExecuteScalar(sql, parameters).ToString();
            return Result;
        }
        #endregion  ExtensionMethod
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,ssb,zdmc,zbxmh,flag,bz ");
            strSql.Append(" FROM ysgxb ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());


        }
        #endregion  ExtensionMethod
    }
}
