/*
 * Reads the CompanyType table's ID, Code and Name columns. GetModel and GetCode each look up one
 * row, by a parsed ID or by name, bind the key as an OleDb parameter and map the row through
 * ReaderBind. GetListArray returns all rows, optionally filtered by a where clause the caller
 * supplies. A lookup that finds nothing returns null from GetModel and an empty string from
 * GetCode.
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
	/// 数据访问类:CompanyType
	/// </summary>
	public class CompanyType
	{
        public CompanyType()
		{ }
		#region  BasicMethod

       
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.CompanyType ReaderBind(IDataReader dataReader)
        {
            Entity.CompanyType model = new Entity.CompanyType();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // The (int) cast requires the provider to return an Int32; a DBNull ID leaves the
                // default.
                model.ID = (int)ojb;
            }
            model.Code = dataReader["Code"].ToString();
            model.Name = dataReader["Name"].ToString();

            return model;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.CompanyType GetModel(string companytype)
        {
            int id;
            // TryParse sets id to 0 on failure, so "abc" or null queries for ID=0.
            int.TryParse(companytype, out id);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,Name  ");
            strSql.Append(" FROM  CompanyType ");
            strSql.Append(" where ID=?");

            Entity.CompanyType model = null;
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), new OleDbParameter[] { new OleDbParameter("@ID", id) }))
            {
                // Only the first matching row is read, and model stays null if there is none.
                if (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                }
            }
            return model;

        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.CompanyType> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,Name  ");
            strSql.Append(" FROM  CompanyType ");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended verbatim; a null strWhere throws NullReferenceException at
                // Trim.
                strSql.Append(" where " + strWhere);
            }

            List<Entity.CompanyType> list = new List<Entity.CompanyType>();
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
        /// Returns the Code of the first row whose Name equals the argument, or string.Empty when
        /// none does; a null Name is bound as "".
        /// </summary>
        public string GetCode(string Name)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,Name  ");
            strSql.Append(" FROM  CompanyType ");
            strSql.Append(" where Name =?");

            Entity.CompanyType model = null;
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), new OleDbParameter[] { new OleDbParameter("@Name", Name ?? "") }))
            {
                if (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                }
            }
            return model != null ? model.Code : string.Empty;
        }


		#endregion  BasicMethod
	}
}
