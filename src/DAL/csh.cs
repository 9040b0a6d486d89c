/*
 * Reads the bm, id, sx, zd and zhi columns of the csh table into entities through ReaderBind. An
 * optional where clause from the caller is appended as raw SQL. ExecuteSqlTran passes a batch of
 * SQL statements straight to SqlHelper.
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
	/// 数据访问类:csh
	/// </summary>
	public class csh
	{
        public csh()
		{}
		#region  BasicMethod

       



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Entity.csh> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select bm,id,sx,zd,zhi ");
            strSql.Append(" FROM csh ");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended verbatim; a null strWhere throws NullReferenceException at
                // Trim.
                strSql.Append(" where " + strWhere);
            }
            List<Entity.csh> list = new List<Entity.csh>();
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
		/// 对象实体绑定数据
		/// </summary>
        public Entity.csh ReaderBind(IDataReader dataReader)
        {
            Entity.csh model = new Entity.csh();
            object ojb;
            ojb = dataReader["id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // The (int) cast requires the provider to return an Int32 id; a DBNull id leaves
                // the default.
                model.id = (int)ojb;
            }
            // Null text columns become "" through DBNull.ToString().
            model.bm = dataReader["bm"].ToString();
            model.zd = dataReader["zd"].ToString();
            model.zhi = dataReader["zhi"].ToString();
            model.sx = dataReader["sx"].ToString();
            return model;
        }
		
		#endregion  BasicMethod
		#region  ExtensionMethod

        /// <summary>
        /// 批量提交
        /// </summary>
        /// <param name="SQLStringList"></param>
        public void ExecuteSqlTran(List<string> SQLStringList)
        {
            // The list is handed on unchanged; SqlHelper.ExecuteSqlTran decides how the statements
            // run.
            SqlHelper.ExecuteSqlTran(SQLStringList);
        }
		#endregion ExtensionMethod
	}
}
