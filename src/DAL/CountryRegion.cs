/*
 * Reads the CountryRegion table. GetListArray maps each selected row to an entity through
 * ReaderBind, and GetArray returns just the ChineseName values. Both take an optional where clause
 * that is appended as raw SQL. GetModel looks up a single row by code and returns an empty entity
 * when nothing matches. GetListArrayNew returns an empty list without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Utility;
using System.Data.OleDb;

namespace DAL
{
	/// <summary>
	/// 数据访问类:CountryRegion
	/// </summary>
	public class CountryRegion
	{
        public CountryRegion()
		{ }
		#region  BasicMethod





		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Entity.CountryRegion> GetListArray(string strWhere)
        {
            List<Entity.CountryRegion> list = new List<Entity.CountryRegion>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,BeginLetter,ChineseName,code,simpleName,EnglishName ");
            strSql.Append(" from CountryRegion ");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended verbatim; a null strWhere throws NullReferenceException at
                // Trim.
                strSql.Append(" where " + strWhere);
            }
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
        /// Ignores strWhere and always returns a new empty list.
        /// </summary>
        public List<Entity.CountryRegion> GetListArrayNew(string strWhere)
        {
            List<Entity.CountryRegion> list = new List<Entity.CountryRegion>();
            return list;

        }

        public string[] GetArray(string strWhere)
        {
            List<string> list = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ChineseName");
            strSql.Append(" from CountryRegion ");
            // The filter is applied the same way as in GetListArray; there is no order by, so the
            // order of names is whatever the database returns.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(dataReader["ChineseName"].ToString());
                }
            }
            return list.ToArray();

        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.CountryRegion GetModel(string code)
        {
            // This empty entity is returned unchanged when no row matches.
            Entity.CountryRegion model = new Entity.CountryRegion();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,BeginLetter,ChineseName,code,simpleName,EnglishName ");
            strSql.Append(" from CountryRegion ");
            strSql.Append(" where code=?");

            // The bound value is code followed by one space, so passing "CN" compares code against
            // "CN "; a null code becomes a single space because concatenation treats null as
            // empty.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), new OleDbParameter[] { new OleDbParameter("@code", code + " ") }))
            {
                if (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                }
            }
            return model;
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.CountryRegion ReaderBind(IDataReader dataReader)
        {
            Entity.CountryRegion model = new Entity.CountryRegion();
            object ojb;
            ojb = dataReader["ID"];
            // The (int) cast requires an Int32 ID; a DBNull ID leaves the default and other null
            // columns become "".
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            model.BeginLetter = dataReader["BeginLetter"].ToString();
            model.ChineseName = dataReader["ChineseName"].ToString();
            model.code = dataReader["code"].ToString();
            model.simpleName = dataReader["simpleName"].ToString();
            model.EnglishName = dataReader["EnglishName"].ToString();

            return model;
        }

		#endregion  BasicMethod
	}
}
