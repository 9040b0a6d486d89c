/*
 * Loads every row of the ZcssNatzmxbCode table as a list of Entity.ZcssNatzmxbCode objects.
 * GetListArray runs one select over id, EquClCode and EquClName and passes each reader row to
 * ReaderBind, which fills a new model.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;
using Entity;
using System.Collections.Generic;		
namespace DAL
{
	/// <summary>
	/// 数据访问类:ZcssNatzmxbCode
	/// </summary>
	public class ZcssNatzmxbCode
	{
		public ZcssNatzmxbCode()
		{}
        #region  BasicMethod
		/// <summary>
		/// 获得对象实体列表
		/// </summary>
		public List<Entity.ZcssNatzmxbCode> GetListArray()
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select id,EquClCode,EquClName ");
            strSql.Append(" FROM ZcssNatzmxbCode ");
			List<Entity.ZcssNatzmxbCode> arrayList = new List<Entity.ZcssNatzmxbCode>();
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
			{
				while (dataReader.Read())
				{
					arrayList.Add(ReaderBind(dataReader));					
				}
			}
			return arrayList;
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.ZcssNatzmxbCode ReaderBind(IDataReader dataReader)
		{
			Entity.ZcssNatzmxbCode model=new Entity.ZcssNatzmxbCode();
			object ojb; 
			ojb = dataReader["id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// A NULL id leaves model.id at its default, and the cast needs an Int32 value.
				model.id=(int)ojb;
			}
            // NULL codes and names become empty strings.
            model.EquClCode = dataReader["EquClCode"].ToString();
            model.EquClName = dataReader["EquClName"].ToString();
            return model;
		}

		#endregion  ExtensionMethod
	}
}
