/*
 * Reads and updates rows of the BBYH table through SqlHelper. Update writes only the IsHave and
 * IsCurrent values that are not null, for the row with the given WTCode. GetListArray reads every
 * row in WTCode order and turns each one into an entity with ReaderBind. GetList returns a DataSet
 * and adds the caller's text as a where clause.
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
	/// 数据访问类:Bbyh
	/// </summary>
	public partial class Bbyh
	{
		public Bbyh()
		{}
		#region  BasicMethod

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.BBYH model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update bbyh set ");
            // OLE DB matches "?" placeholders by position, not by name, so each SET fragment and
            // its parameter must be appended in the same order.
            if (model.Ishave != null)
            {
                strSql.Append("IsHave=?,");
                parameters.Add(new OleDbParameter("@IsHave", model.Ishave));
            }
            if (model.IsCurrent != null)
            {
                strSql.Append("IsCurrent=?,");
                parameters.Add(new OleDbParameter("@IsCurrent", model.IsCurrent));
            }
			
			// At least one of Ishave or IsCurrent must be non-null; otherwise there is no comma,
			// LastIndexOf returns -1 and Remove throws.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where WTCode=? ");
			parameters.Add(new OleDbParameter("@WTCode", (object)model.Wtcode ?? DBNull.Value));
			SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
		}
        public List<Entity.BBYH> GetListArray()
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select WTCode,WtContent,IsHave,IsCurrent ");
			strSql.Append(" FROM BBYH order by wtcode asc");

            List<Entity.BBYH> li = new List<Entity.BBYH>();
            // The using block closes the reader once every row has been read.
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    li.Add(ReaderBind(dr));
                }
            }
            return li;

        }
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.BBYH ReaderBind(IDataReader dataReader)
		{
			Entity.BBYH model=new Entity.BBYH();
			// A database null becomes DBNull, whose ToString is empty, so null columns come back
			// as "" rather than null.
			model.Wtcode= dataReader["WTCode"].ToString();
			model.WtContent= dataReader["WtContent"].ToString();
			model.Ishave= dataReader["IsHave"].ToString();
			model.IsCurrent= dataReader["IsCurrent"].ToString();
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM BBYH ");
			// Blank text returns all rows. A null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
