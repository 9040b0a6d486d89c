/*
 * Reads every row of the GdzcJszjCode table into entity objects. GetListArray runs one fixed
 * select through SqlHelper and passes each reader row to ReaderBind.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
using System.Collections.Generic;

namespace DAL
{
	/// <summary>
	/// 数据访问类:GdzcJszjCode
	/// </summary>
    public class GdzcJszjCode
	{
		public GdzcJszjCode()
		{}
        /// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Entity.GdzcJszjCode> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,EquClCode,EquClName ");
            strSql.Append(" FROM GdzcJszjCode ");
            List<Entity.GdzcJszjCode> list = new List<Entity.GdzcJszjCode>();
            // The using block disposes the reader once all rows are read, or if ReaderBind throws
            // partway through.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }

        public Entity.GdzcJszjCode ReaderBind(IDataReader dataReader)
        {
            Entity.GdzcJszjCode model = new Entity.GdzcJszjCode();
            object ojb;
            ojb = dataReader["id"];
            // A DBNull id leaves model.id at 0. A non-null value must already be a boxed int, or
            // the cast throws InvalidCastException.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = (int)ojb;
            }
            // A DBNull text cell becomes an empty string through ToString, so these properties are
            // never null after binding.
            model.EquClCode = dataReader["EquClCode"].ToString();
            model.EquClName = dataReader["EquClName"].ToString();
            return model;
        }
	}
}
