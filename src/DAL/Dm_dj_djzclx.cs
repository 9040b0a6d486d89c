/*
 * Reads the DM_DJ_DJZCLX lookup table. GetList returns the whole table ordered by DJZCLX_DM as a
 * DataSet. GetModel finds a row by matching the given text against either the name column or the
 * code column and copies both fields into a new entity.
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
	/// 数据访问类:DM_DJ_DJZCLX
	/// </summary>
	public class Dm_dj_djzclx
	{
        public Dm_dj_djzclx()
		{}
        #region  BasicMethod


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM DM_DJ_DJZCLX order by DJZCLX_DM asc");
            return SqlHelper.Query(strSql.ToString());
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.Dm_dj_djzclx GetModel(string strmc)
        {
            Entity.Dm_dj_djzclx Model = new Entity.Dm_dj_djzclx();
            // Single quotes are doubled so the value stays inside the SQL literal (O'Neil becomes
            // O''Neil); null becomes "".
            string mc = (strmc ?? "").Replace("'", "''");
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM DM_DJ_DJZCLX ");
            // The literal compared with djzclxmc ends in a space ('mc '), while the one compared
            // with djzclx_dm does not.
            strSql.Append(" where djzclxmc='" + mc + " 'or djzclx_dm='" + mc + "'");
            DataSet ds = SqlHelper.Query(strSql.ToString());
            try
            {
                // With no match Rows[0] throws IndexOutOfRangeException, and the catch rethrows
                // it, so callers get an exception rather than an empty model.
                DataRow dr = ds.Tables[0].Rows[0];
                Model.Djzclx_dm = dr["djzclx_dm"].ToString();
                Model.Djzclxmc = dr["Djzclxmc"].ToString();
            }
            catch (Exception)
            {
                    throw;
            }
            return Model;
        }
		#endregion  BasicMethod

	}
}
