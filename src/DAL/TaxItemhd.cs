/*
 * Reads and writes TaxItemhd rows through the shared SqlHelper. Rows are mapped to
 * Entity.TaxItemhd by ReaderBind, or by ReaderBindAll for the wider column set. The class also
 * evaluates formulas. operation splits a formula into tokens and replaces each item code that has
 * a Gjgx rule with that rule in parentheses, repeating until no rule is left. result then swaps
 * the remaining codes for their ValueItem amounts and hands the text to CustomEval.eval. Calculate
 * is a separate evaluator that compiles an expression as C# in memory, and several methods only
 * forward to SqlHelper's open-once, connection and transaction calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Entity;
using Utility;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace DAL
{
    /// <summary>
    /// TaxItemhd
    /// TaxItemhd类操作主要是对TaxItemhd表的操作
    /// </summary>
    public class TaxItemhd
    {
        /// <summary>
        /// 默认无参数的构造方法。
        /// </summary>
        public TaxItemhd()
        { }
       

        /// <summary>
        /// Resets ValueItem to 0 on every row of the table, with no filter.
        /// </summary>
        public void UpdateValueItem()
        {
            string sql = "update TaxItemhd set  ValueItem=0 ";
            SqlHelper.ExecuteNonQuery(sql);
        }
		
	/// <summary>
	/// 根据征管项目名称获得数据列表
	/// </summary>
	public List<Entity.TaxItemhd> GetListByXmName(string XMName,string asstype)
	{
            // CompanyInformation turns asstype into a Freedom2 code. Rows match when their
            // Freedom2 equals that code or is '0', and a null code is sent as an empty string.
            string assytem = new CompanyInformation().GetAssytemtype(asstype);
            StringBuilder strSql=new StringBuilder();
            // OLE DB binds '?' placeholders by position, not by name, so parameters must be added
            // in the same order as their placeholders appear in the SQL text.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select ID, XMCode,XMName,FormCode,ValueItem,Xsflag,smclasscode,Gjgx,Freedom2,Jsflag,Nd from TaxItemhd where  (Freedom2=?  or Freedom2='0')  ");
            parameters.Add(new OleDbParameter("@Freedom2", assytem ?? ""));
            // A name containing 滞纳 drops the name filter and selects one fixed XMcode instead.
            // Otherwise the name is matched as a substring, so "abc" is sent as '%abc%'.
            if (XMName.Contains("滞纳"))
            {
                strSql.Append(" and XMcode = '1191' ");
            }
            else
            {
                strSql.Append(" and XMName like ? ");
                parameters.Add(new OleDbParameter("@XMName", "%" + XMName + "%"));
            }
            strSql.Append(" order by OrderCode");
                
            List<Entity.TaxItemhd> arrayList=new List<Entity.TaxItemhd>();
            // Every row goes through ReaderBind, so the select list must contain each column that
            // ReaderBind reads by name.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
            {
                while (dataReader.Read())
                {
                    arrayList.Add(ReaderBind(dataReader));
                }
            }
            return arrayList;
	}
	
        /// <summary>
        /// 获得数据列表的泛型集合(没有Gs字段)。
        /// </summary>
        /// <returns></returns>
        public List<Entity.TaxItemhd> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            // The join keeps only items whose SmClassCode appears as a Code in CodeClass and whose
            // Xsflag is '0', sorted by OrderCode.
            strSql.Append("select TaxItemhd.ID,Nd, XMCode,XMName,FormCode,ValueItem,TaxItemhd.Xsflag,smclasscode,Gjgx,Jsflag from TaxItemhd,CodeClass where TaxItemhd.SmClassCode=CodeClass.Code and TaxItemhd.Xsflag='0' order by TaxItemhd.OrderCode ;");
            List<Entity.TaxItemhd> arrayTaxItemhd = new List<Entity.TaxItemhd>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayTaxItemhd.Add(ReaderBind(dataReader));
                }
            }
            return arrayTaxItemhd;
        }

        /// <summary>
        /// 获得有年度的表
        /// </summary>
        /// <returns></returns>
        public List<Entity.TaxItemhd> GetListArraynd()
        {
            StringBuilder strSql = new StringBuilder();
            // Rows whose Nd is empty or NULL are left out, and select * supplies all the columns
            // ReaderBind needs.
            strSql.Append("select * from TaxItemhd where Nd<>''and Nd is not null  ;");
            List<Entity.TaxItemhd> arrayTaxItemhd = new List<Entity.TaxItemhd>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayTaxItemhd.Add(ReaderBind(dataReader));
                }
            }
            return arrayTaxItemhd;
        }
        /// <summary>
        /// 根据年度得到ValueItem值。
        /// </summary>
        public string GetValueItemnd(string nd)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("ValueItem from TaxItemhd ");
            strSql.Append(" where Nd=? ");
            OleDbParameter[] parameters = { new OleDbParameter("@Nd", nd ?? "") };
            // ExecuteScalar yields the first column of the first row, so if several rows share Nd
            // only one ValueItem comes back. When there is no row or the value is NULL,
            // Convert.ToString returns an empty string.
            object result = SqlHelper.ExecuteScalar(strSql.ToString(), parameters);
            return Convert.ToString(result);
        }

        /// <summary>
        /// Same lookup as GetValueItemnd, keyed by XMCode instead of Nd, with the same empty-string
        /// result when nothing matches.
        /// </summary>
        public string GetValueItem(string xMCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("ValueItem from TaxItemhd ");
            strSql.Append(" where XMCode=? ");
            OleDbParameter[] parameters = { new OleDbParameter("@XMCode", xMCode ?? "") };
            object result = SqlHelper.ExecuteScalar(strSql.ToString(), parameters);
            return Convert.ToString(result);
        }

        /// <summary>
        /// 保持数据库连接一次打开
        /// </summary>
        public string GetValueItemOneOnce(string xMCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("ValueItem from TaxItemhd ");
            strSql.Append(" where XMCode=? ");
            OleDbParameter[] parameters = { new OleDbParameter("@XMCode", xMCode ?? "") };
            // Differs from GetValueItem only in going through SqlHelper.ExecuteScalarOpenOnce.
            object result = SqlHelper.ExecuteScalarOpenOnce(strSql.ToString(), parameters);
            return Convert.ToString(result);
        }



        /// <summary>
        /// 创建更新SQL语句
        /// </summary>
        public string CreateUpdateSql(decimal result, string XMCode)
        {
            // Returns the statement text without running it, with both values written inline. For
            // example, result 12.5 and XMCode 101 give "update TaxItemhd set ValueItem=12.5 where
            // XMCode='101' ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItemhd set ");
            strSql.Append("ValueItem=" + result + "");
            strSql.Append(" where XMCode='" + XMCode + "' ");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新规则
        /// </summary>
        public void Updategjgx(string xMCode, string gjgx)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItemhd set ");
            strSql.Append("Gjgx=?");
            strSql.Append(" where XMCode=? ");
            // Gjgx comes first and XMCode second to match the placeholder order, and every row
            // with that code gets the new rule.
            OleDbParameter[] parameters = {
                new OleDbParameter("@Gjgx", gjgx ?? ""),
                new OleDbParameter("@XMCode", xMCode ?? "") };
            SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 取得连接并执行多条SQL语句，并不实现事务
        /// 返回bool值
        /// 步骤： 
        /// 首先创建并打开一个连接对象，
        /// 然后开始一个循环并在此循环中执行并关闭连接对象。
        /// 最后提交SQL代码，并输出相关异常信息
        /// </summary>
        public void ExecuteNonQueryOpenOnce(string cmdText)
        {
            SqlHelper.ExecuteNonQueryOpenOnce(cmdText);
        }
        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnection()
        {
            SqlHelper.CloseConnection();
        }
        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public void OpenConnection()
        {
            SqlHelper.OpenConnection();
        }
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="sqlstr">计算查询结果语句</param>
        public object ExecuteScalarOpenOnce(string sqlstr, params OleDbParameter[] commandParameters)
        {
            return SqlHelper.ExecuteScalarOpenOnce(sqlstr, commandParameters);
        }

        /// <summary>
        /// 根据类编码得到
        /// </summary>
        public List<Entity.TaxItemhd> GetListBySmClassCode(string ClassCode, string asstype)
        {
            // Uses the same Freedom2 rule as GetListByXmName, combined with an exact SmClassCode
            // match.
            string assytem = new CompanyInformation().GetAssytemtype(asstype);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Nd, XMCode,XMName,FormCode,ValueItem,Xsflag,smclasscode,Gjgx,Freedom2,Jsflag from TaxItemhd where SmClassCode=? and (Freedom2=?  or Freedom2='0')  order by OrderCode asc");
            OleDbParameter[] parameters = {
                new OleDbParameter("@SmClassCode", ClassCode ?? ""),
                new OleDbParameter("@Freedom2", assytem ?? "") };
            List<Entity.TaxItemhd> arrayTaxItemhd = new List<Entity.TaxItemhd>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dataReader.Read())
                {
                    arrayTaxItemhd.Add(ReaderBind(dataReader));
                }
            }
            return arrayTaxItemhd;
        }
        /// <summary>
        /// 批量取Taxitemhd表的所有数据
        /// </summary>
        public List<Entity.TaxItemhd> GetListArrayAll(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Nd appears twice in the select list; ReaderBindAll reads columns by name, so the
            // duplicate does not change the mapping.
            strSql.Append("select ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,ValueReport,Tzflag,Jsflag,flag,Slflag,Note,Nd ");
            strSql.Append(" FROM TaxItemhd ");
            // strWhere is appended as raw SQL after "where". It must not be null, because Trim
            // would throw, and an empty or blank string returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append("where " + strWhere);
            }
            strSql.Append(" order by flag desc;");
            List<Entity.TaxItemhd> arrayTaxItemhd = new List<Entity.TaxItemhd>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayTaxItemhd.Add(ReaderBindAll(dataReader));
                }
            }
            return arrayTaxItemhd;
        }
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.TaxItemhd ReaderBind(IDataReader dataReader)
        {
            Entity.TaxItemhd model = new Entity.TaxItemhd();
            object ojb; 
            
            ojb = dataReader["ID"];
            // ID is cast directly, so the column must come back as Int32; a NULL leaves ID at its
            // default.
            if(ojb != null && ojb != DBNull.Value)
            {
                model.ID=(int)ojb;
            }
            ojb = dataReader["ValueItem"];
            // The direct cast requires a decimal column; a NULL leaves ValueItem at its default.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ValueItem = (decimal)ojb;
            }
            // String columns go through ToString, so a NULL becomes an empty string rather than
            // null. A NULL Gjgx therefore reads as "" and operation treats that item as having no
            // rule.
            model.XMCode =dataReader["XMCode"].ToString();
            model.Xsflag =dataReader["Xsflag"].ToString();
            model.FormCode = dataReader["FormCode"].ToString();
            model.XMName = dataReader["XMName"].ToString();
            model.SmClassCode = dataReader["SmClassCode"].ToString();
            model.XMCode = dataReader["XMCode"].ToString();
            model.Gjgx = dataReader["Gjgx"].ToString();
            model.Jsflag = dataReader["Jsflag"].ToString();
            model.Nd = dataReader["Nd"].ToString();

            return model;
        }
        /// <summary>
        /// 批量执行并开启事务
        /// </summary>
        public void ExecuteSqlTran(List<string> SQLStringList)
        {
            SqlHelper.ExecuteSqlTran(SQLStringList);
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.TaxItemhd ReaderBindAll(IDataReader dataReader)
        {
            // Maps the wider column set that GetListArrayAll selects, with the same NULL handling
            // as ReaderBind, adding OrderCode, ClassCode, ValueReport, Tzflag, flag, Slflag and
            // Note.
            Entity.TaxItemhd model = new Entity.TaxItemhd();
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
            model.Note = dataReader["Note"].ToString();
           
            return model;
        }
        /// <summary>
        /// 快速银行采集修改响应数据
        /// </summary>
        public void Update(string xMCode,decimal valueItem)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItemhd set ");
            // valueItem is written into the SQL text while XMCode is bound as a parameter, and all
            // rows sharing that code are updated.
            strSql.Append("ValueItem=" + valueItem + ""); 
            strSql.Append(" where XMCode=? ");
            OleDbParameter[] parameters = { new OleDbParameter("@XMCode", xMCode ?? "") };
            SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 分割字符串
        /// </summary>
        private string[] split(string str)
        {
            // Splits wherever a digit meets a non-digit and on both sides of every round or square
            // bracket, while runs of other non-digit characters stay together. For example,
            // "(101+102)*2" gives "(", "101", "+", "102", ")", "*", "2".
            Regex reg = new Regex(@"(?<=\d|[()]|[[]|[]])(?=\D|[()]|[[]|[]])|(?<=\D|[()]|[[]|[]])(?=\d|[()]|[[]|[]])");
            string[] strarray = reg.Split(str);
            return strarray;
        }

        /// <summary>
        /// 计算
        /// </summary>
        public object operation(string jsgs, List<Entity.TaxItemhd> table)
        {
            // A non-empty jsgss marks that at least one code was replaced during this pass.
            string jsgss = "";
            string[] ary = split(jsgs);
            for (int i = 0; i < ary.Length; i++)
            {
                for (int j = 0; j < table.Count; j++)
                {
                    // Tokens are compared whole with XMCode. A match on an item whose Gjgx is
                    // non-empty is replaced by that rule in parentheses, and the whole token array
                    // is rejoined into jsgss.
                    if (ary[i] == table[j].XMCode)
                    {
                        if (table[j].Gjgx != "")
                        {
                            ary[i] = "(" + table[j].Gjgx + ")";
                            jsgss = string.Concat(ary);
                        }
                    }
                }
            }
            // Trace: item 100 has Gjgx "101+102" and items 101 and 102 have none. "100*2" becomes
            // "(101+102)*2", and the recursive pass finds no further rule, so result receives
            // those tokens.
            if (jsgss != "")
            {
                return operation(jsgss, table);
            }
            else
            {
                return result(ary, table);
            }
        }

        /// <summary>
        /// 取得结果
        /// </summary>
        private object result(string[] ary, List<Entity.TaxItemhd> table)
        {
            // bracket remembers the last square bracket seen; tokens between "[" and "]" keep
            // their written text and are not looked up as codes.
            string bracket = "";
            string expression = "";
            for (int i = 0; i < ary.Length; i++)
            {
                // The bracket conversion sits inside the loop over table, so with an empty table
                // "[" and "]" stay unconverted and no code is replaced.
                for (int j = 0; j < table.Count; j++)
                {
                    // Square brackets are turned into round ones so the text handed to the
                    // evaluator only has parentheses.
                    if (ary[i] == "[")
                    {
                        bracket = ary[i];
                        ary[i] = "(";
                    }
                    else if (ary[i] == "]")
                    {
                        bracket = ary[i];
                        ary[i] = ")";
                    }
                    else
                    {
                        if (bracket == "[")
                        {
                            break;
                        }
                        else
                        {
                            // Any token outside square brackets that equals a code is replaced by
                            // that item's ValueItem, including a plain number such as "2". With
                            // 101=5 and 102=3, the tokens of "(101+102)*2" yield "(5+3)*2", and
                            // "[101]" yields "(101)".
                            if (ary[i] == table[j].XMCode)
                            {
                                ary[i] = Convert.ToString(table[j].ValueItem);
                                break;
                            }
                        }
                    }
                }
                expression += ary[i];
            }
            // The joined text goes to CustomEval.eval, and its return value is passed back
            // unchanged.
            return CustomEval.eval(expression);
        }

        /// <summary>
        /// 计算
        /// </summary>
        public object Calculate(string expression)
        {
            string className = "Calc";
            string funcName = "Run";  //主函数
            // Rewriting every "/" avoids C# integer division: "7/2" would give 3, while "7*1.0/2"
            // gives 3.5.
            expression = expression.Replace("/", "*1.0/");  //小数除法  
            Microsoft.CSharp.CSharpCodeProvider objCSharpCodePrivoder = new Microsoft.CSharp.CSharpCodeProvider();   //创建CSharp代码编译器  
            System.CodeDom.Compiler.CompilerParameters objCompilerParameters = new System.CodeDom.Compiler.CompilerParameters();   //创建编译器参数类对象  
            objCompilerParameters.GenerateExecutable = false;             //生成内存可执行文件  
            objCompilerParameters.GenerateInMemory = true;   //在内存中执行  

            System.Text.StringBuilder oSb = new System.Text.StringBuilder();
            // The expression becomes the return statement of Run in a generated class Calc. For
            // example, "1+2" produces "return 1+2;", so Run returns a boxed int 3.
            oSb.Append("public   class   " + className + "\n");
            oSb.Append("{\n");
            oSb.Append("         public   object   " + funcName + "()\n");
            oSb.Append("         {\n");
            oSb.Append("                 return   " + expression + ";\n");
            oSb.Append("         }\n");
            oSb.Append("}");
            System.CodeDom.Compiler.CompilerResults objCompilerResults = objCSharpCodePrivoder.CompileAssemblyFromSource(objCompilerParameters, new string[1] { oSb.ToString() });   //编译源代码  


            System.Reflection.Assembly assem;
            try
            {
                 assem = objCompilerResults.CompiledAssembly; //获取编译后的程序集                 
            }
            catch  (Exception ex)
            {
                throw ex;
            }
            

            

            // Calc is generated without a namespace, so CreateInstance finds it by the bare class
            // name; Run takes no arguments, so Invoke gets null.
            object objclass = assem.CreateInstance(className);         //动态创建该对象    
            System.Reflection.MethodInfo objMethodInfo = objclass.GetType().GetMethod(funcName);  //获取方法      

            object retobj = objMethodInfo.Invoke(objclass, null);    //调用获取方法并返回结果,无参数为null  

            GC.Collect();  //回收资源

            return retobj;
        }

    }
}
