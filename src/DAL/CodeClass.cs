/*
 * Reads and updates CodeClass rows through SqlHelper and returns Entity.CodeClass objects. Each
 * query is built in a StringBuilder, and its parameters go into a list in the same order as the ?
 * placeholders, because OLE DB binds them by position, not by name. The parent-based queries read
 * either the whole table or only the codes joined to YeWuXuanTianJieGuo rows that are not old.
 * GetmenuInfo counts children per parent over that same narrowed set. Every list query maps its
 * rows with ReaderBind.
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
	/// 数据访问类:CodeClass
	/// </summary>
	public partial class CodeClass
	{
		public CodeClass()
		{

            
        }

        /// <summary>
        /// Writes only the non-null fields of model, so a null property leaves its column
        /// unchanged. Example: with only Name set, the builder holds "update CodeClass set
        /// Name=?,"; the trailing comma is cut and " where Id=? " is added, with parameters Name
        /// then Id. At least one field must be non-null, since otherwise there is no comma,
        /// LastIndexOf gives -1 and Remove throws.
        /// </summary>
        public void Update(Entity.CodeClass model)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update CodeClass set ");
            if (model.OrderCode != null)
            {
                strSql.Append("OrderCode=?,");
                parameters.Add(new OleDbParameter("@OrderCode", model.OrderCode));
            }
            if (model.Code != null)
            {
                strSql.Append("Code=?,");
                parameters.Add(new OleDbParameter("@Code", model.Code));
            }
            if (model.Name != null)
            {
                strSql.Append("Name=?,");
                parameters.Add(new OleDbParameter("@Name", model.Name));
            }
            if (model.Level != null)
            {
                strSql.Append("Level=?,");
                parameters.Add(new OleDbParameter("@Level", model.Level));
            }
            if (model.Parent != null)
            {
                strSql.Append("Parent=?,");
                parameters.Add(new OleDbParameter("@Parent", model.Parent));
            }
            if (model.Scope != null)
            {
                strSql.Append("Scope=?,");
                parameters.Add(new OleDbParameter("@Scope", model.Scope));
            }
            if (model.Xsflag != null)
            {
                strSql.Append("Xsflag=?,");
                parameters.Add(new OleDbParameter("@Xsflag", model.Xsflag));
            }
            // Drops the comma left after the last assignment; this must happen before the where
            // clause is appended.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where Id=? ");
            // Id is added last to match the final ? placeholder.
            parameters.Add(new OleDbParameter("@Id", model.Id));
            SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// An empty level returns every row unordered; otherwise only rows of that level, ordered
        /// by OrderCode converted with cint so the order is numeric rather than textual.
        /// </summary>
        public List<Entity.CodeClass> GetListArrByLevel(String level)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * ");
            strSql.Append(" FROM CodeClass ");
            if (level != "")
            {
                strSql.Append(" where Level=? order by cint(OrderCode)");
                parameters.Add(new OleDbParameter("@Level", level));
            }
            List<Entity.CodeClass> lists = new List<Entity.CodeClass>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
            {
                while (dataReader.Read())
                {
                    lists.Add(ReaderBind(dataReader));
                }
            }
            return lists;
        }

		public List<Entity.CodeClass> GetListArrByParent(String parent, string xsflag,bool bbyh)
		{
            // Default source: CodeClass rows whose code matches a YeWuXuanTianJieGuo row with
            // isold false; a code matched by several such rows appears once per match.
            string strjg = @" select code.*  from (codeclass code inner join YeWuXuanTianJieGuo jg1 on jg1.code=code.code) where not jg1.isold   ";
            // Top-level parent "0" reads the whole table instead of the joined set.
            if (parent == "0")
            {
                strjg = "CodeClass" ;
            }
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("select * ");
			strSql.Append(" FROM  ( ");
            strSql.Append(strjg + "  )");
			// An empty parent adds no filter and no ordering, so xsflag and bbyh are ignored and
			// the whole source is returned.
			if (parent!="")
			{
                strSql.Append(" where (Parent=? )    ");
                parameters.Add(new OleDbParameter("@Parent", parent));
                if (!string.IsNullOrEmpty(xsflag))
                {
                    strSql.Append(" and  xsflag=?   ");
                    // xsflag must be an integer string, or Convert.ToInt32 throws FormatException.
                    parameters.Add(new OleDbParameter("@Xsflag", Convert.ToInt32(xsflag)));
                }
                if (bbyh) {
                    // When bbyh is true, these two fixed codes are left out.
                    strSql.Append(" and  code<>'1003019'  and code <>'1003020' ");
                    
                }
                strSql.Append(" order by   cint(OrderCode) ");
			}
			List<Entity.CodeClass> lists=new List<Entity.CodeClass>();
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
			{
				while (dataReader.Read())
				{
					lists.Add(ReaderBind(dataReader));
				}
			}
			return lists;
		}

        /// <summary>
        /// 左边只显示结果集中的
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="xsflag"></param>
        /// <param name="bbyh"></param>
        /// <returns></returns>
        public List<Entity.CodeClass> GetListLimitArrByParent(String parent, string xsflag, bool bbyh)
        {
            // With no old rows at all, an empty list is returned whatever the arguments.
            string strcount = "select count(*) from YeWuXuanTianJieGuo where isold";
            int isoldCount = Convert.ToInt32(SqlHelper.ExecuteScalar(strcount));
            if (isoldCount == 0)
            {
                return new List<Entity.CodeClass>();
            }
            // Unlike GetListArrByParent, this also drops any code that has an old row, so a code
            // with both old and non-old rows is excluded; parent "0" gets no special case here.
            string strjg = @" select code.*  from (codeclass code inner join YeWuXuanTianJieGuo jg1 on jg1.code=code.code) where not jg1.isold  and code.code not in( select code from YeWuXuanTianJieGuo where isold) ";
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * ");
            strSql.Append(" FROM  ( ");
            strSql.Append(strjg + "  )");
            if (parent != "")
            {
                strSql.Append(" where (Parent=? )    ");
                parameters.Add(new OleDbParameter("@Parent", parent));
                if (!string.IsNullOrEmpty(xsflag))
                {
                    strSql.Append(" and  xsflag=?   ");
                    parameters.Add(new OleDbParameter("@Xsflag", Convert.ToInt32(xsflag)));
                }
                if (bbyh)
                {
                    strSql.Append(" and  code<>'1003019'  and code <>'1003020' ");

                }
                strSql.Append(" order by   cint(OrderCode) ");
            }
            List<Entity.CodeClass> lists = new List<Entity.CodeClass>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
            {
                while (dataReader.Read())
                {
                    lists.Add(ReaderBind(dataReader));
                }
            }
            return lists;
        }

        /// <summary>
        /// Filters like GetListArrByParent, but with parent fixed to "1006" and always over the
        /// whole CodeClass table; the literal is written into the SQL, so xsflag is the only
        /// parameter.
        /// </summary>
        public List<Entity.CodeClass> GetListBy1006(string xsflag,bool bbyh) {
            string strjg = " codeclass  ";//结果集
            string para = "1006";
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * ");
            strSql.Append(" FROM  (  ");
            strSql.Append(strjg + "  )");
            // para is a constant, so this branch always runs.
            if (para != "")
            {
                strSql.Append(" where (Parent='" + para + "' )    ");
                if (!string.IsNullOrEmpty(xsflag))
                {
                    strSql.Append(" and  xsflag=?   ");
                    parameters.Add(new OleDbParameter("@Xsflag", Convert.ToInt32(xsflag)));
                }
                if (bbyh)
                {
                    strSql.Append(" and  code<>'1003019'  and code <>'1003020' ");

                }
                strSql.Append(" order by   cint(OrderCode) ");
            }
            List<Entity.CodeClass> lists = new List<Entity.CodeClass>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
            {
                while (dataReader.Read())
                {
                    lists.Add(ReaderBind(dataReader));
                }
            }
            return lists;
        }

        /// <summary>
        /// Maps each parent code to the number of its children in the narrowed set used by
        /// GetListLimitArrByParent, with the xsflag filter and the two fixed-code exclusions always
        /// applied. Example: three matching rows under parent 1006 give the entry 1006 → 3. A
        /// parent with no matching child gets no key, and no old rows at all gives an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, int> GetmenuInfo(string xsflag , bool bbyh) {
            string strcount = "select count(*) from YeWuXuanTianJieGuo where isold";
            int isoldCount = Convert.ToInt32(SqlHelper.ExecuteScalar(strcount));
            if (isoldCount == 0)
            {
                return new Dictionary<string, int>();
            }

            string strjg = @" select code.*  from (codeclass code  inner join YeWuXuanTianJieGuo jg1 on jg1.code=code.code) where not jg1.isold and code.parent<>'0' and  code.code not in( select code from YeWuXuanTianJieGuo where isold) ";
            strcount = string.Format("select parent,count(*)  from ( {0} )  where parent<>'0' and  xsflag=?  and  code<>'1003019'  and code <>'1003020'  group by parent", strjg);
            // A null xsflag converts to 0; an empty or non-numeric one throws FormatException.
            OleDbParameter xsflagParameter = new OleDbParameter("@Xsflag", Convert.ToInt32(xsflag));

            Dictionary<string, int> dic = new Dictionary<string, int>();
            using (IDataReader dataReader =SqlHelper.ExecuteReader(strcount, xsflagParameter))
            {
                while (dataReader.Read())
                {
                    // group by parent yields each key once, so Add never meets a duplicate here.
                    dic.Add(dataReader[0].ToString(), Convert.ToInt32(dataReader[1]));
                }
            }
            return dic;
        }
		/// <summary>
		/// 执行数据读取器
		/// </summary>
		/// <param name="dataReader">数据读取器</param>
		/// <returns>实体类</returns>
		public Entity.CodeClass ReaderBind(IDataReader dataReader)
		{
			// Id and Xsflag are set only when not DBNull and are unboxed with (int), so those
			// columns must hold Int32 values; the text fields use ToString, which turns DBNull
			// into an empty string.
			Entity.CodeClass model=new Entity.CodeClass();
			object ojb; 
			ojb = dataReader["Id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Id=(int)ojb;
			}
			model.OrderCode=dataReader["OrderCode"].ToString();
			model.Code=dataReader["Code"].ToString();
			model.Name=dataReader["Name"].ToString();
			model.Parent=dataReader["Parent"].ToString();
			model.Scope=dataReader["Scope"].ToString();
			ojb = dataReader["Xsflag"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Xsflag=(int)ojb;
			}
            
			return model;
		}
	}
}
