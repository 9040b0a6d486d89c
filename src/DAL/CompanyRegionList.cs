/*
 * Reads and writes rows of the CompanyRegionList table through SqlHelper using OleDb commands. Add
 * builds an insert from whichever of Code, desc, Name and Pid are set. The read methods run a
 * select and pass each reader row to ReaderBind, which copies the columns onto a new entity.
 * GetByParent and GetModel return an empty entity instead of null when no row matches.
 * GetListArray returns only rows whose pid is 0, optionally narrowed by a condition the caller
 * supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;

namespace DAL
{
	/// <summary>
	/// 数据访问类:CompanyRegionList
	/// </summary>
	public class CompanyRegionList
	{
        public CompanyRegionList()
		{}
		#region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.CompanyRegionList model)
        {

            // strSql1 collects column names and strSql2 the matching value slots, each followed by
            // a comma, so both lists stay in the same order.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // OleDb binds ? placeholders by position, so parameters must be added in the same
            // order as their columns are appended below.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.Code != null)
            {
                strSql1.Append("Code,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Code", model.Code));
            }
            if (model.desc != null)
            {
                // desc is bracketed because DESC is an SQL keyword and would otherwise break the
                // column list.
                strSql1.Append("[desc],");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@desc", model.desc));
            }
            if (model.Name != null)
            {
                strSql1.Append("Name,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Name", model.Name));
            }
            // Pid goes into the values list as literal text instead of a ? slot and adds no
            // parameter; because it comes last, the positions of the earlier parameters are
            // unaffected.
            if (model.Pid != null)
            {
                strSql1.Append("Pid,");
                strSql2.Append("" + model.Pid + ",");
            }
            strSql.Append("insert into CompanyRegionList(");
            // Remove(Length - 1) drops the trailing comma; when all four fields are null both
            // builders are empty, and Remove(-1) throws ArgumentOutOfRangeException before any SQL
            // runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
        }




        /// <summary>
        /// 根据父编码得到一个对象实体
        /// </summary>
        /// <returns></returns>
        public Entity.CompanyRegionList GetByParent(string parent)
        {
            Entity.CompanyRegionList model = new Entity.CompanyRegionList();

                StringBuilder strSql = new StringBuilder();
                OleDbParameter[] parameters = new OleDbParameter[0];
                strSql.Append(@"select * ");
                strSql.Append(" FROM CompanyRegionList ");
                // An empty parent adds no where clause, so every row is read; a null parent still
                // gets the filter, with "" bound as the code.
                if (parent != "")
                {
                    strSql.Append(" where Code=?");
                    parameters = new OleDbParameter[] { new OleDbParameter("@Code", parent ?? "") };
                }

                using (IDataReader reader = SqlHelper.ExecuteReader(strSql.ToString(), parameters))
                {
                    // Each row overwrites model, so the last matching row is returned; with no
                    // rows the fresh empty entity from above is returned.
                    while (reader.Read())
                    {
                        model = ReaderBind(reader);
                    }
                }
            
            return model;
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Entity.CompanyRegionList GetModel(int ID)
		{
            Entity.CompanyRegionList model = new Entity.CompanyRegionList();

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" * ");
			strSql.Append(" from CompanyRegionList ");
			// ID is an int, so the concatenated text holds only digits and an optional minus sign.
			strSql.Append(" where ID="+ID+" ");

            using (IDataReader reader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                if (reader.Read())
                {
                    model = ReaderBind(reader);
                }
            }
            
			return model;
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.CompanyRegionList> GetListArray(string strWhere)
        {
            List<Entity.CompanyRegionList> list = new List<Entity.CompanyRegionList>();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // Only top-level rows (pid=0) are read; strWhere is appended verbatim after "and", and
            // a null strWhere throws NullReferenceException at Trim.
            strSql.Append("  from companyregionlist where pid=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }

            using (IDataReader reader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (reader.Read())
                {
                    list.Add(ReaderBind(reader));
                }
            }
            return list;
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.CompanyRegionList ReaderBind(IDataReader dataReader)
        {
            Entity.CompanyRegionList model = new Entity.CompanyRegionList();
            object ojb;
            // A DBNull ID leaves the entity's default; the (int) cast needs the provider to return
            // an Int32, or it throws InvalidCastException.
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // DBNull.ToString() yields "", so null text columns reach the model as empty strings.
            model.Code = dataReader["Code"].ToString();
            model.Name = dataReader["Name"].ToString();
            model.desc = dataReader["desc"].ToString();
            model.RentTax = dataReader["RentTax"].ToString();
            model.NationalTax = dataReader["NationalTax"].ToString();
            // Pid uses the same DBNull check and Int32 cast as ID.
            ojb = dataReader["Pid"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Pid = (int)ojb;
            }
            return model;
        }

		#endregion  BasicMethod
	}
}
