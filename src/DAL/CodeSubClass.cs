/*
 * Looks up the Parent value of the CodeSubClass row with the given Code, sending a null code as an
 * empty string; Convert.ToString turns a null or DBNull result into an empty string.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
namespace DAL
{
	/// <summary>
	/// 数据访问类:CodeSubClass
	/// </summary>
	public partial class CodeSubClass
	{
		public CodeSubClass()
		{}

        public string Getparent(string code)
        {
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
			strSql.Append("Parent from CodeSubClass ");
            strSql.Append(" where Code=? ");
            object obj = SqlHelper.ExecuteScalar(strSql.ToString(), new OleDbParameter("@Code", (object)code ?? string.Empty));
            return Convert.ToString(obj);
        }
	}
}
