/*
 * Reads and updates rows of the TaxItem table through SqlHelper and evaluates item formulas. List
 * queries run through SqlHelper.ExecuteReader, and ReaderBind maps each row, or ReaderBindAll for
 * the wider column set of GetListArrayAll. The scalar readers return ValueItem for one XMCode.
 * Formula work starts in operation, which splits an expression into tokens and recursively inlines
 * the Gjgx text of matching items. It then hands the expanded tokens to result, which swaps item
 * codes for their ValueItem and evaluates the joined string with CustomEval.eval, while Calculate
 * instead compiles an expression as C# and runs it.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using System.Collections.Generic;
using Entity;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;

namespace DAL
{
    /// <summary>
    /// 数据访问类:TaxItem
    /// </summary>
    public class TaxItem
    {
        public TaxItem()
        { }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.TaxItem> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            // The join keeps only items whose SmClassCode exists as a CodeClass.Code, and the
            // Xsflag filter keeps rows marked '0'. The column list has to include every column
            // ReaderBind reads, or ReaderBind fails on the missing one.
            strSql.Append("select TaxItem.ID, XMCode,XMName,FormCode,ValueItem,TaxItem.Xsflag,smclasscode,Gjgx,Jsflag,flag from TaxItem,CodeClass where TaxItem.SmClassCode=CodeClass.Code and TaxItem.Xsflag='0' order by TaxItem.OrderCode ;");

            List<Entity.TaxItem> list = new List<Entity.TaxItem>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    list.Add(ReaderBind(dr));
                }
            }
            return list;
        }

        public string GetValueItem(string xMCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("ValueItem from TaxItem ");
            strSql.Append(" where XMCode=@XMCode ");
            // A null code is sent as an empty string so the parameter always carries a value;
            // OleDb binds parameters by position, so the name is only a label.
            OleDbParameter[] parameters = { new OleDbParameter("@XMCode", xMCode ?? string.Empty) };

            object obj = SqlHelper.ExecuteScalar(strSql.ToString(), parameters);
            // Convert.ToString turns both a missing row (null) and a database null (DBNull) into
            // an empty string, so callers get an empty string, not null, when there is no value.
            return Convert.ToString(obj);
        }

        /// <summary>
        /// Same query as GetValueItem, but run through SqlHelper.ExecuteScalarOpenOnce and returned
        /// as a number.
        /// </summary>
        public decimal GetValueItemOpenonceD(string xMCode)
        {
            decimal valueItem = decimal.Zero;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("ValueItem from TaxItem ");
            strSql.Append(" where XMCode=@XMCode ");
            OleDbParameter[] parameters = { new OleDbParameter("@XMCode", xMCode ?? string.Empty) };

            object obj = SqlHelper.ExecuteScalarOpenOnce(strSql.ToString(), parameters);

            if (obj != null && obj != DBNull.Value)
            {
                // TryParse uses the current culture and leaves valueItem at zero when it fails, so
                // a missing row, a database null and unparsable text all give 0; "12.5" gives 12.5
                // and "abc" gives 0.
                decimal.TryParse(obj.ToString(), out valueItem);
            }

            return valueItem;
        }

        /// <summary>
        /// Text counterpart of GetValueItemOpenonceD: same query through ExecuteScalarOpenOnce,
        /// returning an empty string when no value is found.
        /// </summary>
        public string GetValueItemOneOnce(string xMCode)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  ");
            strSql.Append("ValueItem from TaxItem ");
            strSql.Append(" where XMCode=@XMCode ");
            OleDbParameter[] parameters = { new OleDbParameter("@XMCode", xMCode ?? string.Empty) };

            object obj = SqlHelper.ExecuteScalarOpenOnce(strSql.ToString(), parameters);
            return Convert.ToString(obj);
        }

        /// <summary>
        /// Only builds the UPDATE text and does not execute it; strings built here fit the list
        /// that ExecuteSqlTran takes.
        /// </summary>
        public string CreateUpdateSql(decimal? result, string XMCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItem set ");
            // A null result is written as 0, so the statement never ends up as "ValueItem=" with
            // nothing after it.
            if (result == null)
            {
                decimal d = 0;
                result = d;
            }
            // The decimal is written as literal text through its ToString in the current culture,
            // e.g. 12.5 gives "ValueItem=12.5".
            strSql.Append("ValueItem=" + result + "");
            // The code is quoted and passed through EscapeSql so an apostrophe inside it cannot
            // end the literal, e.g. A'1 becomes 'A''1'.
            strSql.Append(" where XMCode='" + EscapeSql(XMCode) + "' ");

            return strSql.ToString();
        }

        #region 公共方法

        /// <summary>
        /// 普通弹出窗口执行后返回的表
        /// </summary>
        /// <param name="where">执行条件where</param>
        /// <returns></returns>
        public DataTable GetList(string where)
        {
            DataTable dt = new DataTable();
            // Rows with freedom2 '0' form the base set; the where argument is compared as a quoted
            // freedom2 value rather than appended as a clause.
            string sql = "select * from Taxitem where freedom2='0'";
            if (!string.IsNullOrEmpty(where))
            {
                sql += " and freedom2='" + EscapeSql(where) + "'";
            }
            // Query returns a DataSet; only its first table is used.
            dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// This and the next four members pass their arguments straight to the SqlHelper methods of
        /// the same name, giving callers connection control and raw command execution through this
        /// class.
        /// </summary>
        public void ExecuteNonQueryOpenOnce(string cmdText)
        {
            SqlHelper.ExecuteNonQueryOpenOnce(cmdText);
        }
        public void ExecuteNonQuery(string cmdText)
        {
            SqlHelper.ExecuteNonQuery(cmdText);
        }

        public void CloseConnection()
        {
            SqlHelper.CloseConnection();
        }
        public void OpenConnection()
        {
            SqlHelper.OpenConnection();
        }
        public object ExecuteScalarOpenOnce(string sqlstr, params OleDbParameter[] commandParameters)
        {
            return SqlHelper.ExecuteScalarOpenOnce(sqlstr, commandParameters);
        }
        #endregion  公共方法
        /// <summary>
        /// Returns items of one SmClassCode whose Freedom2 equals asstype or is '0', in OrderCode
        /// order. asstype is matched as given, while GetListByXmName first maps its argument
        /// through CompanyInformation.GetAssytemtype.
        /// </summary>
        public List<Entity.TaxItem> GetListBySmClassCode(string ClassCode, string asstype)
        {
            string freed = asstype;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, XMCode,XMName,FormCode,ValueItem,Xsflag,smclasscode,Gjgx,Freedom2,Jsflag,flag from TaxItem where SmClassCode=@SmClassCode and (Freedom2=@Freedom2  or Freedom2='0')  order by OrderCode");
            // The array order must follow the placeholder order in the SQL text because OleDb
            // binds by position: SmClassCode first, then Freedom2.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SmClassCode", ClassCode ?? string.Empty),
                    new OleDbParameter("@Freedom2", freed ?? string.Empty)};
            List<Entity.TaxItem> list = new List<Entity.TaxItem>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    list.Add(ReaderBind(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// Searches items by name within the Freedom2 value derived from asstype, plus those with
        /// Freedom2 '0'. XMName must not be null, because Contains is called on it.
        /// </summary>
        public List<Entity.TaxItem> GetListByXmName(string XMName, string asstype)
        {
            CompanyInformation cinf = new CompanyInformation();
            string freed = cinf.GetAssytemtype(asstype);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, XMCode,XMName,FormCode,ValueItem,Xsflag,smclasscode,Gjgx,Freedom2,Jsflag,flag from TaxItem where  (Freedom2=@Freedom2  or Freedom2='0')  ");
            parameters.Add(new OleDbParameter("@Freedom2", freed ?? string.Empty));
            // Any name containing 滞纳 bypasses the name search and selects item code 1191 instead,
            // so only the Freedom2 parameter is bound in that branch.
            if (XMName.Contains("滞纳"))
            {
                strSql.Append(" and XMcode = '1191' ");
            }
            else
            {
                strSql.Append(" and XMName like @XMName ");
                // The text is wrapped in % wildcards so it matches anywhere in XMName, e.g. 税
                // becomes %税%. This parameter is added after @Freedom2 to match the placeholder
                // order.
                parameters.Add(new OleDbParameter("@XMName", "%" + XMName + "%"));
            }

            strSql.Append(" order by OrderCode");
            List<Entity.TaxItem> list = new List<Entity.TaxItem>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
            {
                while (dr.Read())
                {
                    list.Add(ReaderBind(dr));
                }
            }
            return list;
        }


        #region  ExtensionMethod
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.TaxItem> GetListArrayAll(string strWhere)
		{
			// strWhere is appended verbatim after "where " and must not be null, since Trim is
			// called on it. An empty or blank value returns every row, ordered by flag descending.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,ValueReport,Tzflag,Jsflag,flag,Slflag,Note,Freedom1 ");
			strSql.Append(" FROM TaxItem ");

			if(strWhere.Trim()!="")
			{
				strSql.Append("where "+strWhere);
			}
            strSql.Append(" order by flag desc;");
            List<Entity.TaxItem> list = new List<Entity.TaxItem>();
			using(IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
			{				
				while(dr.Read())
				{
                    // ReaderBindAll reads every column selected above, so the select list and that
                    // mapper have to change together.
                    list.Add(ReaderBindAll(dr));
				}
			}
			return list;
		}
        #endregion  ExtensionMethod

        /// <summary>
        /// Maps the current reader row to an entity. ID and ValueItem are unboxed with direct
        /// casts, so the provider must return them as exactly int and decimal, or
        /// InvalidCastException is thrown. A database null leaves the property at its default.
        /// </summary>
        public Entity.TaxItem ReaderBind(IDataReader dataReader)
        {
            Entity.TaxItem model = new Entity.TaxItem();
            object ojb;

            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }

            ojb = dataReader["ValueItem"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ValueItem = (decimal)ojb;
            }

            // ToString turns a database null into an empty string, so these string properties are
            // never null after binding; every named column must be present in the query.
            model.XMCode = dataReader["XMCode"].ToString();
            model.Xsflag = dataReader["Xsflag"].ToString();
            model.FormCode = dataReader["FormCode"].ToString();
            model.XMName = dataReader["XMName"].ToString();
            model.SmClassCode = dataReader["SmClassCode"].ToString();

            model.XMCode = dataReader["XMCode"].ToString();
            model.Gjgx = dataReader["Gjgx"].ToString();
            model.Jsflag = dataReader["Jsflag"].ToString();
            model.flag = dataReader["flag"].ToString();

            return model;
        }

        /// <summary>
        /// 事务提交
        /// </summary>
        /// <param name="SQLStringList">更新语句列表</param>
        public void ExecuteSqlTran(List<string> SQLStringList)
        {
            // Passes the statement list unchanged to SqlHelper.ExecuteSqlTran.
            SqlHelper.ExecuteSqlTran(SQLStringList);
        }
        #region  ExtensionMethod
        /// <summary>
        /// Wider mapper for GetListArrayAll rows: the same casts and null rules as ReaderBind, plus
        /// OrderCode, ClassCode, Nd, ValueReport, Tzflag, Slflag, Freedom1 and Note as text.
        /// </summary>
        public Entity.TaxItem ReaderBindAll(IDataReader dataReader)
        {
            Entity.TaxItem model = new Entity.TaxItem();
            object ojb;

            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }

            ojb = dataReader["ValueItem"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ValueItem = (decimal)ojb;
            }

            model.XMCode = dataReader["XMCode"].ToString();
            model.XMName = dataReader["XMName"].ToString();
            model.Xsflag = dataReader["Xsflag"].ToString();
            model.OrderCode = dataReader["OrderCode"].ToString();
            model.SmClassCode = dataReader["SmClassCode"].ToString();
            model.ClassCode = dataReader["ClassCode"].ToString();
            model.FormCode = dataReader["FormCode"].ToString();
            model.Gjgx = dataReader["Gjgx"].ToString();
            model.Nd = dataReader["Nd"].ToString();
            model.ValueReport = dataReader["ValueReport"].ToString();
            model.Tzflag = dataReader["Tzflag"].ToString();
            model.Jsflag = dataReader["Jsflag"].ToString();
            model.flag = dataReader["flag"].ToString();
            model.Slflag = dataReader["Slflag"].ToString();
            model.Freedom1 = dataReader["Freedom1"].ToString();
            model.Note = dataReader["Note"].ToString();

            return model;
        }
        #endregion  ExtensionMethod

        /// <summary>
        /// 更新报表项目的数值
        /// </summary>
        /// <param name="xMCode"></param>
        /// <param name="valueItem"></param>
        public void Update(string xMCode, decimal valueItem)
        {
            // Builds the same statement as CreateUpdateSql does for a non-null value and executes
            // it at once through SqlHelper.ExecuteNonQueryOpenOnce.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem=" + valueItem + "");
            strSql.Append(" where XMCode='" + EscapeSql(xMCode) + "' ");

            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }


        /// <summary>
        /// 报表调表
        /// </summary>
        /// <param name="xMCode"></param>
        /// <param name="valueItem"></param>
        /// <param name="xsflag"></param>
        /// <param name="XMName"></param>
        public void Update(string xMCode, decimal valueItem, string xsflag, string XMName)
        {
            // Changes xsflag and XMName of the row with this XMCode; each string goes through
            // EscapeSql before it is placed in quotes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItem set ");
            strSql.Append("xsflag='" + EscapeSql(xsflag) + "',");
            strSql.Append("XMName='" + EscapeSql(XMName) + "'");
            strSql.Append(" where XMCode='" + EscapeSql(xMCode) + "' ");

            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s. Null stays null, and concatenating it yields '' in the
            // statement.
            return value == null ? null : value.Replace("'", "''");
        }

        private string[] split(string str)
        {
            // The pattern matches the empty positions between a digit and a non-digit and beside
            // any of ( ) [ ], so Split cuts there without dropping characters. [1001+1002]*3 gives
            // [, 1001, +, 1002, ], *, 3, while runs of other non-digits such as +- stay together.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<=\d|[()]|[[]|[]])(?=\D|[()]|[[]|[]])|(?<=\D|[()]|[[]|[]])(?=\d|[()]|[[]|[]])");
            string[] strs = re.Split(str);
            return strs;
        }

        /**
         * 递归拆解字符串
         * 如y101大于1+y102+y200
         * 拆解为y101  大于  1 + y102  + y200
         * 如果在字典中找到项目则做替换，没有则继续
         * 如果找到不止一个项目则进行递归拆解
         * 替换完成后做最后的出来
         * */
        public object operation(string jsgs, List<Entity.TaxItem> table)
        {
            // Each token equal to an XMCode with a non-empty Gjgx is replaced by that Gjgx in
            // parentheses, and if anything was replaced the rebuilt string is expanded again. With
            // 1003 having Gjgx 1001+1002, 1003*2 becomes (1001+1002)*2, and recursion stops once
            // 1001 and 1002 have empty Gjgx. Gjgx texts must not lead back to their own item, or
            // the recursion never ends.
            string strname = "";
            string[] ary = split(jsgs);
            for (int i = 0; i < ary.Length; i++)
            {
                for (int j = 0; j < table.Count; j++)
                {
                    if (ary[i] == table[j].XMCode)
                    {
                        if (table[j].Gjgx != "")
                        {

                            ary[i] = "(" + table[j].Gjgx + ")";
                            // strname is rebuilt from all tokens after each replacement, so it
                            // holds every replacement made in this pass and stays empty when none
                            // was made.
                            strname = string.Concat(ary);
                        }
                    }
                }
            }
            if (strname != "")
            {
                return operation(strname, table);
            }
            else
            {
                return result(ary, table);
            }
        }

        /// <summary>
        /// Builds the final expression: [ and ] become ( and ), and outside brackets each token
        /// equal to an XMCode becomes that item's ValueItem. With 1001=10 and 1002=5, (1001+1002)*2
        /// becomes (10+5)*2.
        /// </summary>
        private object result(string[] ary, List<Entity.TaxItem> table)
        {
            string bracket = "";
            string expression = "";
            for (int i = 0; i < ary.Length; i++)
            {
                // The bracket conversion sits inside the loop over table, so with an empty table
                // no token is changed at all, brackets included.
                for (int j = 0; j < table.Count; j++)
                {
                    if (ary[i] == "[")//[作替换
                    {
                        bracket = ary[i];
                        ary[i] = "(";
                        break;
                    }
                    else if (ary[i] == "]")
                    {
                        bracket = ary[i];
                        ary[i] = ")";
                        break;
                    }
                    else if (bracket == "[")
                    {
                        break;
                    }
                    else if (ary[i] == table[j].XMCode)
                    {
                        ary[i] = Convert.ToString(table[j].ValueItem);
                        break;
                    }
                }
                expression += ary[i];
            }
            // The joined string is handed to CustomEval.eval, and its result is returned
            // unchanged.
            return CustomEval.eval(expression);

        }
        /// <summary>
        /// 拆分公式并计算
        /// </summary>
        /// <param name="expression">含公式子项表达式</param>
        /// <returns>计算后表达式公式</returns>
        public object Calculate(string expression)
        {
            // Compiles expression as the body of a C# method and runs it. Each / first becomes
            // *1.0/ so integer operands divide as double: 7/2 becomes 7*1.0/2, giving 3.5 rather
            // than 3.
            string classname = "Calc";
            string methodname = "Run";

            //为保持精度，将除号前加上【*1.0】
            expression = expression.Replace("/", "*1.0/"); //字符串替换函数   

            //创建编译器实例。
            CodeDomProvider objCodeCompiler = new CSharpCodeProvider();
            System.CodeDom.Compiler.CompilerParameters objCompilerParameters = new System.CodeDom.Compiler.CompilerParameters();

            //创建动态代码。
            StringBuilder classCode = new StringBuilder();
            // The generated public class Calc has a public Run method returning expression, so
            // expression must be a valid C# expression or compilation fails.
            classCode.Append("public   class   " + classname + "\n");
            classCode.Append("{\n");
            classCode.Append("         public   object   " + methodname + "()\n");
            classCode.Append("         {\n");
            classCode.Append("                 return   " + expression + ";\n");
            classCode.Append("         }\n");
            classCode.Append("}");

            //设置编译参数。
            objCompilerParameters.GenerateExecutable = false;
            // The assembly is generated in memory rather than written out as an executable, and
            // each call compiles and loads a new one.
            objCompilerParameters.GenerateInMemory = true;

            //编译代码。
            CompilerResults cr = objCodeCompiler.CompileAssemblyFromSource(objCompilerParameters, classCode.ToString());

            //获取编译后的程序集。
            Assembly objAssembly;
            // Any exception raised while reading CompiledAssembly is passed on to the caller.
            try
            {
                objAssembly = cr.CompiledAssembly;
            }
            catch (Exception exc)
            {

                throw exc;
            }

            //动态调用方法。
            object objClass = objAssembly.CreateInstance(classname);
            MethodInfo objMI = objClass.GetType().GetMethod(methodname);
            // Run takes no arguments; its boxed result keeps the expression's C# type, e.g. 1+2
            // returns an int and 7*1.0/2 a double.
            object objValue = objMI.Invoke(objClass, null);
            GC.Collect();
            //返回值。
            return (objValue);
        }
    }
}
