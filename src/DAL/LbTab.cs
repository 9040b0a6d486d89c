/*
 * Reads every row of the LbTab table into entity objects. GetListArray runs the query and passes
 * each row of the open reader to ReaderBind, which copies the ID, lbmc and lbdm columns into a new
 * Entity.LbTab.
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
	/// 数据访问类:LbTab
	/// </summary>
	public partial class LbTab
	{
		public LbTab()
		{}
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public List<Entity.LbTab> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,lbmc,lbdm ");
            strSql.Append(" FROM LbTab ");
            List<Entity.LbTab> list = new List<Entity.LbTab>();
            // The using block disposes the reader once all rows are read, so rows must be copied
            // out inside the loop.
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    // ReaderBind reads the current row only, so it must be called after Read
                    // returns true.
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }
		
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.LbTab ReaderBind(IDataReader dataReader)
		{
			Entity.LbTab model=new Entity.LbTab();
			object ojb; 
			ojb = dataReader["ID"];
			// A missing or DBNull ID leaves model.ID at its default of 0.
			if(ojb != null && ojb != DBNull.Value)
			{
				model.ID=(int)ojb;
			}
			// A DBNull value here becomes an empty string, so text columns are never null in the
			// result.
			model.lbmc=dataReader["lbmc"].ToString();
			model.lbdm=dataReader["lbdm"].ToString();
			return model;
		}

	}
}
