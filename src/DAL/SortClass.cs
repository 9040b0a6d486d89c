/*
 * Reads rows of the SortClass table (id, SortCode, SortName) through SqlHelper and turns each row
 * into an Entity.SortClass. GetModel looks up one row by name and GetListArray reads the whole
 * table. Both use ReaderBind to copy the columns, and GetModel passes the name through EscapeSql
 * first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;

namespace DAL
{
    public class SortClass
    {
        public SortClass()
        { }
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public Entity.SortClass GetModel(string sortname)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,SortCode,SortName ");
            // The name is placed inside a quoted SQL literal, so EscapeSql must run first: a'b
            // becomes 'a''b'.
            strSql.Append(" FROM SortClass where SortName='" + EscapeSql(sortname) + "'");
            Entity.SortClass SortClassModel = null;
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                // Only the first matching row is bound. If no row matches, null is returned.
                if (dr.Read())
                {
                    SortClassModel = this.ReaderBind(dr);
                }
            }
            return SortClassModel;
        }

        /// <summary>
        /// 获取表格类别数组
        /// </summary>
        public List<Entity.SortClass> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,SortCode,SortName ");
            strSql.Append(" FROM SortClass ");
            List<Entity.SortClass> SortClasslist = new List<Entity.SortClass>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    SortClasslist.Add(ReaderBind(dr));
                }
            }
            return SortClasslist;
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.SortClass ReaderBind(IDataReader dataReader)
        {
            Entity.SortClass SortClassModel = new Entity.SortClass();
            object ojb;
            ojb = dataReader["id"];
            // A null id leaves the entity's id unset. A non-null value is unboxed, so the column
            // must hold an int.
            if (ojb != null && ojb != DBNull.Value)
            {
                SortClassModel.id = (int?)ojb;
            }
            // A DB null here becomes empty text instead of null.
            SortClassModel.SortCode = dataReader["SortCode"].ToString();
            SortClassModel.SortName = dataReader["SortName"].ToString();
            return SortClassModel;
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its literal. Null passes through
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        
    }
}
