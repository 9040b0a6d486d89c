/*
 * Reads and writes the tbsm text of lrsmhd rows, keyed by xmcode. Update and GetTbsm build
 * parameterized OleDb statements, while GetList returns a DataSet for any caller-supplied filter.
 * A null tbsm or xmcode is sent as an empty string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
namespace DAL
{
	/// <summary>
	/// 数据访问类:lrsmhd
	/// </summary>
	public partial class lrsmhd
	{
		public lrsmhd()
		{}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.lrsmhd model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update lrsmhd set ");
			strSql.Append("tbsm=?,");
			// Drops the trailing comma so that "tbsm=?," becomes "tbsm=?". This keeps the
			// statement valid when more columns are added to the set list.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where xmcode=? ");
			// OleDb binds parameters by position, so this array must follow the order of the ?
			// marks: tbsm first, then xmcode.
			OleDbParameter[] parameters = new OleDbParameter[] {
				new OleDbParameter("@tbsm", model.tbsm ?? ""),
				new OleDbParameter("@xmcode", model.xmcode ?? "") };
			 Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters);
			
		}

        /// <summary>
        /// 获取填报说明
        /// </summary>
        /// <param name="xmcode"></param>
        /// <returns></returns>
        public string GetTbsm(string xmcode)
        {
            string sm = "";
             StringBuilder strSql=new StringBuilder();
			strSql.Append("select tbsm from lrsmhd  where xmcode=?");
			OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("@xmcode", xmcode ?? "") };
			object smobj= Utility.SqlHelper.ExecuteScalar(strSql.ToString(), parameters);

			// ExecuteScalar gives null when no row matches and DBNull when tbsm is empty in the
			// database. Both cases return "".
			if(smobj!=null&&smobj!=DBNull.Value)
			{
				sm = smobj.ToString();
				
			}
            return sm;

        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM lrsmhd ");
			// strWhere must not be null because Trim is called on it. A blank or whitespace-only
			// filter returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Utility.SqlHelper.Query(strSql.ToString());
		}

	
	}
}
