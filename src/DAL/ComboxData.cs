/*
 * Reads rows from the ComboxData table into Entity.ComboxData objects. GetListArray builds the
 * select statement and streams its rows through SqlHelper.ExecuteReader, handing each row to
 * ReaderBind for mapping.
 */
using System;
using System.Data;
using System.Text; 
using System.Data.OleDb;
using Utility; 
using CustomEval; 
using Entity; 
using System.Collections.Generic;
namespace DAL
{
	/// <summary>
	/// 数据访问类:ComboxData
	/// </summary>
	public class ComboxData
	{
		public ComboxData()
		{}
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.ComboxData> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from ComboxData ");
            // A whitespace-only filter adds no where clause, so every row is returned; otherwise
            // the filter text is appended verbatim as SQL.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            List<Entity.ComboxData> modelList = new List<Entity.ComboxData>();
            // The using block disposes the reader once all rows are read.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    modelList.Add(ReaderBind(dataReader));
                }
            }
            return modelList;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Entity.ComboxData ReaderBind(IDataReader dataReader)
        {
            Entity.ComboxData model = new Entity.ComboxData();
            object ojb;
            ojb = dataReader["id"];
            // A DBNull id leaves the model's ID at its default.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // These columns are not checked for DBNull, so a null value becomes empty text.
            model.Name = dataReader["Name"].ToString();
            model.Code = dataReader["Code"].ToString();
            model.Tag = dataReader["Tag"].ToString();
            return model;
		}

		#endregion  BasicMethod
	}
}
