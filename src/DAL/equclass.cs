/*
 * Reads every row of the equclass table, taking the id, EquClCode and EquClName columns, into a
 * list. Each row is mapped through ReaderBind, with no filter and no ordering.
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
	/// 数据访问类:equclass
	/// </summary>
	public class equclass
	{
        public equclass()
		{}
		#region  BasicMethod


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.equclass> GetListArray()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,EquClCode,EquClName ");
			strSql.Append(" FROM equclass ");

              // No order by is given, so the list follows whatever order the database returns.
              List<Entity.equclass> list = new List<Entity.equclass>();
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
        public Entity.equclass ReaderBind(IDataReader dataReader)
        {
            Entity.equclass model = new Entity.equclass();
            object ojb;
            ojb = dataReader["id"];
            // The (int) cast requires an Int32 id; a DBNull id leaves the default, and the code
            // and name columns become "" when null.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = (int)ojb;
            }
            model.EquClCode = dataReader["EquClCode"].ToString();
            model.EquClName = dataReader["EquClName"].ToString();

            return model;
        }

		#endregion  BasicMethod
	}
}
