/*
 * Reads the dm_gy_gxjsqylx table. GetList returns seven columns as a DataSet, optionally filtered
 * by a where clause appended as raw SQL. DataRowToModel converts one DataRow to an entity, so
 * callers iterate the table and map each row themselves.
 */
using System;
using System.Data;
using System.Text;
using Utility;

namespace DAL
{
	/// <summary>
	/// 数据访问类:dm_gy_gxjsqylx
	/// </summary>
	public class dm_gy_gxjsqylx
	{
		public dm_gy_gxjsqylx()
		{}
		#region  BasicMethod
     

		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.dm_gy_gxjsqylx DataRowToModel(DataRow row)
		{
            Entity.dm_gy_gxjsqylx model = new Entity.dm_gy_gxjsqylx();
			if (row != null)
			{
				// A null row returns an empty entity; id is parsed from its text, an empty cell is
				// skipped, and non-integer text makes int.Parse throw.
				if(row["id"]!=null && row["id"].ToString()!="")
				{
					model.id=int.Parse(row["id"].ToString());
				}
				// Empty cells come back as DBNull.Value, so they reach the model as "".
				if(row["GXJSQYLX_DM"]!=null)
				{
					model.GXJSQYLX_DM=row["GXJSQYLX_DM"].ToString();
				}
				if(row["GXJSQYLXMC"]!=null)
				{
					model.GXJSQYLXMC=row["GXJSQYLXMC"].ToString();
				}
				if(row["GXJSQYDL_DM"]!=null)
				{
					model.GXJSQYDL_DM=row["GXJSQYDL_DM"].ToString();
				}
				if(row["XYBZ"]!=null)
				{
					model.XYBZ=row["XYBZ"].ToString();
				}
				if(row["YXBZ"]!=null)
				{
					model.YXBZ=row["YXBZ"].ToString();
				}
				if(row["SJGXJSQYLX_DM"]!=null)
				{
					model.SJGXJSQYLX_DM=row["SJGXJSQYLX_DM"].ToString();
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,XYBZ,YXBZ,SJGXJSQYLX_DM ");
			strSql.Append(" FROM dm_gy_gxjsqylx ");
			if(strWhere.Trim()!="")
			{
				// strWhere is appended verbatim; a null strWhere throws NullReferenceException at
				// Trim.
				strSql.Append(" where "+strWhere);
			}
            return SqlHelper.Query(strSql.ToString());

		}

        
		#endregion  BasicMethod
	}
}
