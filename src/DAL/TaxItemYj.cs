/*
 * Maps the TaxItemYj table to Entity.TaxItemYj objects through SqlHelper. Add and Update build
 * their column lists from the model's members, binding most values as positional ? parameters
 * while OrderCode and ValueItem go straight into the SQL text. Add skips null members, whereas
 * Update sets them to SQL null and selects the row by id. Reads use two mappers: ReaderBind for
 * IDataReader rows from GetListArray, and DataRowToModel for DataSet rows such as those of
 * GetModel. Delete and GetModel apply no filter and act on the whole table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;  
using Utility; 
using Entity;
namespace DAL
{
	/// <summary>
	/// 数据访问类TaxItemYj。
	/// </summary>
	public class TaxItemYj
	{
		
		#region  构造方法
		/// <summary>
		///  构造方法
		/// </summary>
		public TaxItemYj()
		{}
        #endregion  构造方法
        #region  BasicMethod

        /// <summary>
        /// 增加一行数据，增加带XMCode的，用于LYMX也带TaxItemYJ
        /// </summary>
        public bool Add(Entity.TaxItemYj model)
        {
            // strSql1 collects column names and strSql2 the matching value slots; every non-null
            // member appends to both, so the two lists stay aligned.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // OleDb binds ? placeholders by position, so parameters must be added in the same
            // order as their ? slots; the @ names are only labels.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.XMCode != null)
            {
                strSql1.Append("XMCode,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@XMCode", model.XMCode));
            }
            if (model.XMName != null)
            {
                strSql1.Append("XMName,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@XMName", model.XMName));
            }
            if (model.SorTable != null)
            {
                strSql1.Append("SorTable,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@SorTable", model.SorTable));
            }
            if (model.ColumNname != null)
            {
                strSql1.Append("ColumNname,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@ColumNname", model.ColumNname));
            }
            if (model.Xsflag != null)
            {
                strSql1.Append("Xsflag,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Xsflag", model.Xsflag));
            }
            if (model.OrderCode !=null)
            {
                strSql1.Append("OrderCode,");
                // OrderCode is written as literal text with no placeholder or parameter, e.g. 7
                // gives "7,", which keeps the remaining ? slots and parameters matched.
                strSql2.Append(model.OrderCode + ",");
            }
            if (model.lrze != null)
            {
                strSql1.Append("lrze,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@lrze", model.lrze));
            }
            if (model.SmClassCode != null)
            {
                strSql1.Append("SmClassCode,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@SmClassCode", model.SmClassCode));
            }
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@ClassCode", model.ClassCode));
            }
            if (model.FormCode != null)
            {
                strSql1.Append("FormCode,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@FormCode", model.FormCode));
            }
            if (model.Gjgx != null)
            {
                strSql1.Append("Gjgx,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Gjgx", model.Gjgx));
            }
            if (model.ValueItem != null)
            {
                strSql1.Append("ValueItem,");
                // ValueItem is also written as text, using the decimal's ToString in the current
                // culture, e.g. 12.5 gives "12.5,".
                strSql2.Append(model.ValueItem + ",");
            }
            if (model.Freedom4 != null)
            {
                strSql1.Append("Freedom4,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Freedom4", model.Freedom4));
            }
            if (model.Freedom5 != null)
            {
                strSql1.Append("Freedom5,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Freedom5", model.Freedom5));
            }
            if (model.Freedom3 != null)
            {
                strSql1.Append("Freedom3,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Freedom3", model.Freedom3));
            }
            if (model.Freedom2 != null)
            {
                strSql1.Append("Freedom2,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Freedom2", model.Freedom2));
            }
            if (model.Freedom1 != null)
            {
                strSql1.Append("Freedom1,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@Freedom1", model.Freedom1));
            }
            if (model.flag != null)
            {
                strSql1.Append("flag,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@flag", model.flag));
            }
            strSql.Append("insert into TaxItemYj(");
            // Remove drops the trailing comma from each list. At least one member must be
            // non-null, because an empty list has length 0 and Remove(-1) throws
            // ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // Returns true when the insert affected at least one row.
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        #endregion  BasicMethod
        #region   ExtensionMethod
       
        /// <summary>
        /// Returns rows whose SorTable ends with sbb, in ascending OrderCode order, each mapped by
        /// ReaderBind.
        /// </summary>
        public List<Entity.TaxItemYj> GetListArray(string sbb)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");  
            // '%'+? joins the wildcard and the parameter in SQL, so sbb "A1" gives the pattern %A1
            // and matches any SorTable ending in A1.
            strSql.Append(" from TaxItemyj  where SorTable like '%'+? order by OrderCode asc ");
            // A null sbb is sent as an empty string, so the pattern becomes % and matches every
            // non-null SorTable.
            OleDbParameter[] parameters = { new OleDbParameter("@sbb", (object)sbb ?? "") };
            List<Entity.TaxItemYj> arrayMember = new List<Entity.TaxItemYj>();
            using (IDataReader dataReader=SqlHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dataReader.Read())
                {
                    arrayMember.Add(ReaderBind(dataReader));
                }
            }

            return arrayMember;

        }
        
        /// <summary>
        /// DataReader 转换为实体
        /// </summary>
        /// <param name="dataReader">实体</param>
        /// <returns></returns>
        public Entity.TaxItemYj ReaderBind(IDataReader dataReader) 
        {
            // Maps the current reader row. id is unboxed with a direct cast and must come back as
            // int, while ValueItem goes through Convert.ToDecimal, so any numeric column type is
            // accepted. SorTable, OrderCode and Freedom1 to Freedom4 are not read and keep their
            // defaults.
            Entity.TaxItemYj model = new Entity.TaxItemYj();
           
            object ojb;
            ojb = dataReader["ID"];
            if(ojb != null && ojb != DBNull.Value)
            {
                model.id=(int)ojb;
            }
            ojb = dataReader["ValueItem"];
            if(ojb != null && ojb != DBNull.Value)
            {
                model.ValueItem=Convert.ToDecimal(ojb);
            }
            // ToString turns a database null into an empty string, so these string members are
            // never null after mapping. GetListArray selects *, so all these columns are present.
            model.XMCode= dataReader["XMCode"].ToString();
            model.Xsflag= dataReader["Xsflag"].ToString();
            
            model.ClassCode= dataReader["ClassCode"].ToString();
            model.FormCode= dataReader["FormCode"].ToString();
            model.XMName= dataReader["XMName"].ToString();
            model.ColumNname= dataReader["ColumNname"].ToString();
            model.SmClassCode= dataReader["SmClassCode"].ToString();
             model.XMCode= dataReader["XMCode"].ToString();
             model.Gjgx= dataReader["Gjgx"].ToString();
             model.lrze= dataReader["lrze"].ToString();
           
            
            model.Freedom5= dataReader["Freedom5"].ToString();
             model.flag= dataReader["flag"].ToString();
            
            return model;
        }
        /// <summary>
        /// 执行一条SQL语句
        /// </summary> 
        public void ExecuteNonQueryOpenOnce(string cmdText)
        {
            // Runs cmdText unchanged through SqlHelper.ExecuteNonQueryOpenOnce.
            SqlHelper.ExecuteNonQueryOpenOnce(cmdText);
        }
        #endregion  ExtensionMethod

        #region  ExtensionMethod
        /// <summary>
        /// 更新一行数据
        /// </summary>
        public bool Update(Entity.TaxItemYj model)
        {
            // Rewrites every listed column of the row with this id. A null member sets its column
            // to SQL null rather than leaving it unchanged, so the model should be fully loaded
            // before calling this. flag is not in the list and keeps its stored value.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update TaxItemYj set ");
            if (model.XMCode != null)
            {
                strSql.Append("XMCode=?,");
                parameters.Add(new OleDbParameter("@XMCode", model.XMCode));
            }
            else
            {
                // Each else branch writes the literal null and adds no parameter, so the ?
                // positions still match the parameter list.
                strSql.Append("XMCode= null ,");
            }
            if (model.XMName != null)
            {
                strSql.Append("XMName=?,");
                parameters.Add(new OleDbParameter("@XMName", model.XMName));
            }
            else
            {
                strSql.Append("XMName= null ,");
            }
            if (model.SorTable != null)
            {
                strSql.Append("SorTable=?,");
                parameters.Add(new OleDbParameter("@SorTable", model.SorTable));
            }
            else
            {
                strSql.Append("SorTable= null ,");
            }
            if (model.ColumNname != null)
            {
                strSql.Append("ColumNname=?,");
                parameters.Add(new OleDbParameter("@ColumNname", model.ColumNname));
            }
            else
            {
                strSql.Append("ColumNname= null ,");
            }
            if (model.Xsflag != null)
            {
                strSql.Append("Xsflag=?,");
                parameters.Add(new OleDbParameter("@Xsflag", model.Xsflag));
            }
            else
            {
                strSql.Append("Xsflag= null ,");
            }
            if (model.OrderCode != null)
            {
                // OrderCode and ValueItem are written as literal text and add no parameter,
                // keeping the ? positions aligned with the parameter list.
                strSql.Append("OrderCode=" + model.OrderCode + ",");
            }
            else 
            {
                strSql.Append("OrderCode= null ,");
            }
            if (model.lrze != null)
            {
                strSql.Append("lrze=?,");
                parameters.Add(new OleDbParameter("@lrze", model.lrze));
            }
            else
            {
                strSql.Append("lrze= null ,");
            }
            if (model.SmClassCode != null)
            {
                strSql.Append("SmClassCode=?,");
                parameters.Add(new OleDbParameter("@SmClassCode", model.SmClassCode));
            }
            else
            {
                strSql.Append("SmClassCode= null ,");
            }
            if (model.ClassCode != null)
            {
                strSql.Append("ClassCode=?,");
                parameters.Add(new OleDbParameter("@ClassCode", model.ClassCode));
            }
            else
            {
                strSql.Append("ClassCode= null ,");
            }
            if (model.FormCode != null)
            {
                strSql.Append("FormCode=?,");
                parameters.Add(new OleDbParameter("@FormCode", model.FormCode));
            }
            else
            {
                strSql.Append("FormCode= null ,");
            }
            if (model.Gjgx != null)
            {
                strSql.Append("Gjgx=?,");
                parameters.Add(new OleDbParameter("@Gjgx", model.Gjgx));
            }
            else
            {
                strSql.Append("Gjgx= null ,");
            }
            if (model.ValueItem != null)
            {
                strSql.Append("ValueItem=" + model.ValueItem + ",");
            }
            else
            {
                strSql.Append("ValueItem= null ,");
            }
            if (model.Freedom5 != null)
            {
                strSql.Append("Freedom5=?,");
                parameters.Add(new OleDbParameter("@Freedom5", model.Freedom5));
            }
            else
            {
                strSql.Append("Freedom5= null ,");
            }
            if (model.Freedom4 != null)
            {
                strSql.Append("Freedom4=?,");
                parameters.Add(new OleDbParameter("@Freedom4", model.Freedom4));
            }
            else
            {
                strSql.Append("Freedom4= null ,");
            }
            if (model.Freedom3 != null)
            {
                strSql.Append("Freedom3=?,");
                parameters.Add(new OleDbParameter("@Freedom3", model.Freedom3));
            }
            else
            {
                strSql.Append("Freedom3= null ,");
            }
            if (model.Freedom2 != null)
            {
                strSql.Append("Freedom2=?,");
                parameters.Add(new OleDbParameter("@Freedom2", model.Freedom2));
            }
            else
            {
                strSql.Append("Freedom2= null ,");
            }
            if (model.Freedom1 != null)
            {
                strSql.Append("Freedom1=?,");
                parameters.Add(new OleDbParameter("@Freedom1", model.Freedom1));
            }
            else
            {
                strSql.Append("Freedom1= null ,");
            }
            // Every branch ends with a comma and Freedom1 always adds the last one, so LastIndexOf
            // finds that trailing comma and Remove deletes it before the WHERE clause is appended.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The id placeholder comes last in the text, so its parameter is added last.
            strSql.Append(" where id=?");
            parameters.Add(new OleDbParameter("@id", model.id));
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 执行查询,返回第一行第一列的值
        /// </summary>
        /// <param name="sqlstr">查询语句字符串</param>
        /// <param name="commandParameters">参数集合（OleDbParameter[]）</param>
        /// <returns>object</returns>
        public object ExecuteScalarOpenOnce(string sqlstr, params OleDbParameter[] commandParameters)
        {
            // Passes the query and its parameters straight to SqlHelper.ExecuteScalarOpenOnce.
            return SqlHelper.ExecuteScalarOpenOnce(sqlstr, commandParameters);
        }


        #endregion  ExtensionMethod

        #region  ExtensionMethod

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {

            // There is no argument and the condition 1=1 is always true, so this deletes every row
            // of TaxItemYj. It returns false only when nothing was deleted, e.g. when the table
            // was already empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TaxItemYj ");
            strSql.Append(" where 1=1 ");
            int rows = SqlHelper.ExecuteNonQuery(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.TaxItemYj GetModel(  )
        {

            // No key is applied, so this returns the first row of the whole table in whatever
            // order the provider yields it, or null when the table is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" XMCode,XMName,SorTable,ColumNname,Xsflag,OrderCode,lrze,SmClassCode,ClassCode,FormCode,Gjgx,ValueItem,Freedom5,Freedom4,Freedom3,Freedom2,Freedom1,id,flag ");
            strSql.Append(" from TaxItemYj ");
            strSql.Append(" where 1=1 ");
           
            Entity.TaxItemYj model = new Entity.TaxItemYj();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            // Only Rows[0] is mapped; any further rows are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.TaxItemYj DataRowToModel(DataRow row)
        {
            // A null row yields an empty model. DataRow gives DBNull.Value, not null, for a
            // database null, so the null checks below pass and string members get an empty string.
            // Each named column must exist in the row's table, or the indexer throws.
            Entity.TaxItemYj model = new Entity.TaxItemYj();
            if (row != null)
            {
                if (row["XMCode"] != null)
                {
                    model.XMCode = row["XMCode"].ToString();
                }
                if (row["XMName"] != null)
                {
                    model.XMName = row["XMName"].ToString();
                }
                if (row["flag"] != null)
                {
                    model.flag = row["flag"].ToString();
                }

                if (row["SorTable"] != null)
                {
                    model.SorTable = row["SorTable"].ToString();
                }
                if (row["ColumNname"] != null)
                {
                    model.ColumNname = row["ColumNname"].ToString();
                }
                if (row["Xsflag"] != null)
                {
                    model.Xsflag = row["Xsflag"].ToString();
                }
                // OrderCode, ValueItem and id are parsed only when their text is non-empty, so a
                // database null leaves them unset. Parsing uses the current culture and throws
                // FormatException on non-numeric text.
                if (row["OrderCode"] != null && row["OrderCode"].ToString() != "")
                {
                    model.OrderCode = int.Parse(row["OrderCode"].ToString());
                }
                
                if (row["lrze"] != null)
                {
                    model.lrze = row["lrze"].ToString();
                }
                if (row["SmClassCode"] != null)
                {
                    model.SmClassCode = row["SmClassCode"].ToString();
                }
                if (row["ClassCode"] != null)
                {
                    model.ClassCode = row["ClassCode"].ToString();
                }
                if (row["FormCode"] != null)
                {
                    model.FormCode = row["FormCode"].ToString();
                }
                if (row["Gjgx"] != null)
                {
                    model.Gjgx = row["Gjgx"].ToString();
                }
                if (row["ValueItem"] != null && row["ValueItem"].ToString() != "")
                {
                    model.ValueItem = decimal.Parse(row["ValueItem"].ToString());
                }
                
                if (row["Freedom5"] != null)
                {
                    model.Freedom5 = row["Freedom5"].ToString();
                }
                if (row["Freedom4"] != null)
                {
                    model.Freedom4 = row["Freedom4"].ToString();
                }
                if (row["Freedom3"] != null)
                {
                    model.Freedom3 = row["Freedom3"].ToString();
                }
                if (row["Freedom2"] != null)
                {
                    model.Freedom2 = row["Freedom2"].ToString();
                }
                if (row["Freedom1"] != null)
                {
                    model.Freedom1 = row["Freedom1"].ToString();
                }
        
                if (row["id"] != null && row["id"].ToString() != "")
                {
                    model.id = int.Parse(row["id"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the selected columns as a DataSet; the list matches the columns
            // DataRowToModel reads, so its rows can be passed there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select XMCode,XMName,SorTable,ColumNname,Xsflag,OrderCode,lrze,SmClassCode,ClassCode,FormCode,Gjgx,ValueItem,Freedom5,Freedom4,Freedom3,Freedom2,Freedom1,id,flag ");
            strSql.Append(" FROM TaxItemYj ");
            // strWhere is appended verbatim after " where " and must not be null, since Trim is
            // called on it; a blank value returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }
        #endregion  ExtensionMethod
    }
}
