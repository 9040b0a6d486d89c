/*
 * Adds, deletes and reads rows of zd_zlzjzl through SqlHelper, and reads rows of the same shape
 * from zd_zlzjzl_old. Each list method runs one query and passes every returned DataRow to
 * DataRowToModel, which copies ID, Code, Name and Pid. The list queries sort by cint(OrderCode),
 * so the order is numeric: "10" comes after "9" rather than after "1".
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
	/// 数据访问类:zd_zlzjzl
	/// </summary>
	public partial class zd_zlzjzl
	{
		public zd_zlzjzl()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.zd_zlzjzl model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into zd_zlzjzl(");
			strSql.Append("Code");
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append("?");
			strSql.Append(")");
			// Only the Code column is given. A null Code is stored as an empty string.
			SqlHelper.ExecuteNonQuery(strSql.ToString(), new OleDbParameter[] { new OleDbParameter("@Code", (object)model.Code ?? string.Empty) });
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zd_zlzjzl ");
			// ID is an int, so joining it into the text can only add a number to the statement.
			strSql.Append(" where ID="+ID+" ");
			SqlHelper.ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Entity.zd_zlzjzl GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select   ");
			strSql.Append(" * ");
			strSql.Append(" from zd_zlzjzl ");
			strSql.Append(" where ID="+ID+" ");
			Entity.zd_zlzjzl model=new Entity.zd_zlzjzl();
			DataSet ds=SqlHelper.Query(strSql.ToString());
			// Only the first matching row is mapped. No match gives null.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}
        /// <summary>
        /// 根据分类ID获得对象实体
        /// </summary>
        public List<Entity.zd_zlzjzl> GetListArray(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // The argument is a type value, not a where clause. The query returns rows of that
            // type and rows of type '0'; for example, "3" gives type='3' or type='0'. Null is
            // treated as empty, and quotes are doubled.
            strSql.Append(" FROM zd_zlzjzl where type='"+(strWhere ?? "").Replace("'", "''")+"' or type='0'  order by cint(OrderCode) asc ");
            DataSet ds = SqlHelper.Query(strSql.ToString());

            List<Entity.zd_zlzjzl> li = new List<Entity.zd_zlzjzl>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                li.Add(DataRowToModel(dr));
            }
            return li;
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Entity.zd_zlzjzl> GetListArray()
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM zd_zlzjzl   order by cint(OrderCode) asc ");
			 DataSet ds=SqlHelper.Query(strSql.ToString());

            List<Entity.zd_zlzjzl> li = new List<Entity.zd_zlzjzl>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                li.Add(DataRowToModel(dr));
            }
            return li;
        }
        public Entity.zd_zlzjzl DataRowToModel(DataRow row)
        {
            Entity.zd_zlzjzl model = new Entity.zd_zlzjzl();
            // A null row gives an empty model rather than null.
            if (row != null)
            {
                // A DBNull ID prints as "", so it is skipped and ID stays 0. Any other value must
                // parse as an int.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                // The DataRow indexer returns DBNull for null values, not null, so these checks
                // pass and the text fields become "".
                if (row["Code"] != null)
                {
                    model.Code = row["Code"].ToString();
                }
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                if (row["Pid"] != null)
                {
                    model.Pid = row["Pid"].ToString();
                }
            }
            return model;
        }
        public List<Entity.zd_zlzjzl> GetListArray_old()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // The _old table must have ID, Code, Name and Pid columns, because DataRowToModel
            // reads each by name.
            strSql.Append(" FROM zd_zlzjzl_old order by cint(OrderCode) asc ");
            DataSet ds = SqlHelper.Query(strSql.ToString());

            List<Entity.zd_zlzjzl> li = new List<Entity.zd_zlzjzl>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                li.Add(DataRowToModel(dr));
            }
            return li;
        }
		#endregion  BasicMethod
	}
}
