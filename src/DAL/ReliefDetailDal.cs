/*
 * Builds SQL text for table Sdjmyhmxb and runs it through Utility.SqlHelper. Text values are
 * quoted with single quotes doubled, and numeric values are written as bare literals. Add inserts
 * only non-null fields, while Update rewrites every column of the row with the given id, storing
 * NULL for null fields. GetModel fetches one row by id and maps it through DataRowToModel,
 * returning null when nothing matches. GetList returns the same columns for a caller-supplied
 * filter. CreateUpdateSql only builds an update statement for TaxItem and returns it for the
 * caller to run.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace DAL
{
    /// <summary>
    /// 数据访问类:ReliefDetailDal
    /// </summary>
    public class ReliefDetailDal
    {
        public ReliefDetailDal()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.Sdjmyhmxb model)
        {
            // strSql1 collects column names and strSql2 collects values, always appended in step.
            // The nth name therefore pairs with the nth value.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Single quotes are doubled inside the literal, so A'B is stored as 'A''B'. A null
            // text field is left out, so its column takes the database default.
            if (model.EquName != null)
            {
                strSql1.Append("EquName,");
                strSql2.Append("'" + model.EquName.Replace("'", "''") + "',");
            }
            if (model.Xmmc != null)
            {
                strSql1.Append("Xmmc,");
                strSql2.Append("'" + model.Xmmc.Replace("'", "''") + "',");
            }
            if (model.EquClCode != null)
            {
                strSql1.Append("EquClCode,");
                strSql2.Append("'" + model.EquClCode.Replace("'", "''") + "',");
            }
            if (model.EquClName != null)
            {
                strSql1.Append("EquClName,");
                strSql2.Append("'" + model.EquClName.Replace("'", "''") + "',");
            }
            if (model.Yhsxmc != null)
            {
                strSql1.Append("Yhsxmc,");
                strSql2.Append("'" + model.Yhsxmc.Replace("'", "''") + "',");
            }
            if (model.Yhfs != null)
            {
                strSql1.Append("Yhfs,");
                strSql2.Append("'" + model.Yhfs.Replace("'", "''") + "',");
            }
            // Numeric fields are appended with the current culture's ToString and no quotes. For
            // example, 1500.25 is written as 1500.25 under a culture that uses a dot. A null field
            // is skipped.
            if (model.xmse != null)
            {
                strSql1.Append("xmse,");
                strSql2.Append("" + model.xmse + ",");
            }
            if (model.xmcb != null)
            {
                strSql1.Append("xmcb,");
                strSql2.Append("" + model.xmcb + ",");
            }
            if (model.xgsf != null)
            {
                strSql1.Append("xgsf,");
                strSql2.Append("" + model.xgsf + ",");
            }
            if (model.yftqjfy != null)
            {
                strSql1.Append("yftqjfy,");
                strSql2.Append("" + model.yftqjfy + ",");
            }
            if (model.nstze != null)
            {
                strSql1.Append("nstze,");
                strSql2.Append("" + model.nstze + ",");
            }
            if (model.xmsdemsxm != null)
            {
                strSql1.Append("xmsdemsxm,");
                strSql2.Append("" + model.xmsdemsxm + ",");
            }
            if (model.xmsdejbxm != null)
            {
                strSql1.Append("xmsdejbxm,");
                strSql2.Append("" + model.xmsdejbxm + ",");
            }
            if (model.jmsde != null)
            {
                strSql1.Append("jmsde,");
                strSql2.Append("" + model.jmsde + ",");
            }
            // The final character of each list is its trailing comma and is removed. A model with
            // every field null leaves both lists empty, and Remove(-1) then throws
            // ArgumentOutOfRangeException.
            strSql.Append("insert into Sdjmyhmxb(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // The method returns true only when the insert reports at least one affected row.
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.Sdjmyhmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            // All fourteen data columns are written: six text and eight numeric. A null field
            // becomes NULL, so a model with only Xmmc set clears every other column of that row.
            // Load the full row first, e.g. with GetModel, before changing one field.
            strSql.Append("update Sdjmyhmxb set ");
            if (model.EquName != null)
            {
                strSql.Append("EquName='" + model.EquName.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("EquName= null ,");
            }
            if (model.Xmmc != null)
            {
                strSql.Append("Xmmc='" + model.Xmmc.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("Xmmc= null ,");
            }
            if (model.EquClCode != null)
            {
                strSql.Append("EquClCode='" + model.EquClCode.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("EquClCode= null ,");
            }
            if (model.EquClName != null)
            {
                strSql.Append("EquClName='" + model.EquClName.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("EquClName= null ,");
            }
            if (model.Yhsxmc != null)
            {
                strSql.Append("Yhsxmc='" + model.Yhsxmc.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("Yhsxmc= null ,");
            }
            if (model.Yhfs != null)
            {
                strSql.Append("Yhfs='" + model.Yhfs.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("Yhfs= null ,");
            }
            if (model.xmse != null)
            {
                strSql.Append("xmse=" + model.xmse + ",");
            }
            else
            {
                strSql.Append("xmse= null ,");
            }
            if (model.xmcb != null)
            {
                strSql.Append("xmcb=" + model.xmcb + ",");
            }
            else
            {
                strSql.Append("xmcb= null ,");
            }
            if (model.xgsf != null)
            {
                strSql.Append("xgsf=" + model.xgsf + ",");
            }
            else
            {
                strSql.Append("xgsf= null ,");
            }
            if (model.yftqjfy != null)
            {
                strSql.Append("yftqjfy=" + model.yftqjfy + ",");
            }
            else
            {
                strSql.Append("yftqjfy= null ,");
            }
            if (model.nstze != null)
            {
                strSql.Append("nstze=" + model.nstze + ",");
            }
            else
            {
                strSql.Append("nstze= null ,");
            }
            if (model.xmsdemsxm != null)
            {
                strSql.Append("xmsdemsxm=" + model.xmsdemsxm + ",");
            }
            else
            {
                strSql.Append("xmsdemsxm= null ,");
            }
            if (model.xmsdejbxm != null)
            {
                strSql.Append("xmsdejbxm=" + model.xmsdejbxm + ",");
            }
            else
            {
                strSql.Append("xmsdejbxm= null ,");
            }
            if (model.jmsde != null)
            {
                strSql.Append("jmsde=" + model.jmsde + ",");
            }
            else
            {
                strSql.Append("jmsde= null ,");
            }
            // Every branch ends with a comma, so the last comma is the one after jmsde and is
            // always found.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is picked only by id. An id that was never set is 0 and matches only a row
            // whose id is 0.
            strSql.Append(" where id=" + model.id + "");
            // The method returns false when no row had the given id.
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Sdjmyhmxb ");
            strSql.Append(" where id=" + id + "");
            // The method returns true when a row with this id existed and was removed, and false
            // otherwise.
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Sdjmyhmxb ");
            // idlist is placed as-is inside the IN list and must be comma-separated ids, e.g.
            // "3,5,8" deletes those three rows. The method returns true if at least one was
            // removed.
            strSql.Append(" where id in (" + idlist + ")  ");
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
        public Entity.Sdjmyhmxb GetModel(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,EquName,Xmmc,EquClCode,EquClName,Yhsxmc,Yhfs,xmse,xmcb,xgsf,yftqjfy,nstze,xmsdemsxm,xmsdejbxm,jmsde ");
            strSql.Append(" from Sdjmyhmxb ");
            strSql.Append(" where id=" + id + "");
            Entity.Sdjmyhmxb model = new Entity.Sdjmyhmxb();
            // The query selects the same fifteen columns that DataRowToModel reads by name.
            DataSet ds = Utility.SqlHelper.Query(strSql.ToString());
            // Only the first row is mapped. An id with no row returns null rather than an empty
            // model.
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
        public Entity.Sdjmyhmxb DataRowToModel(DataRow row)
        {
            // Looking up a column name the row lacks throws ArgumentException, so the row must
            // carry all fifteen selected columns. A null row returns a model with nothing set.
            Entity.Sdjmyhmxb model = new Entity.Sdjmyhmxb();
            if (row != null)
            {
                if (row["id"] != null && row["id"].ToString() != "")
                {
                    model.id = int.Parse(row["id"].ToString());
                }
                // DataRow returns DBNull.Value rather than null for a NULL cell, and its ToString
                // is "". A NULL text column is therefore stored on the model as "", not left null.
                if (row["EquName"] != null)
                {
                    model.EquName = row["EquName"].ToString();
                }
                if (row["Xmmc"] != null)
                {
                    model.Xmmc = row["Xmmc"].ToString();
                }
                if (row["EquClCode"] != null)
                {
                    model.EquClCode = row["EquClCode"].ToString();
                }
                if (row["EquClName"] != null)
                {
                    model.EquClName = row["EquClName"].ToString();
                }
                if (row["Yhsxmc"] != null)
                {
                    model.Yhsxmc = row["Yhsxmc"].ToString();
                }
                if (row["Yhfs"] != null)
                {
                    model.Yhfs = row["Yhfs"].ToString();
                }
                // Numeric columns are mapped only when their text is non-empty, so NULL leaves the
                // field unset. The value is parsed back from the current culture's text form.
                if (row["xmse"] != null && row["xmse"].ToString() != "")
                {
                    model.xmse = decimal.Parse(row["xmse"].ToString());
                }
                if (row["xmcb"] != null && row["xmcb"].ToString() != "")
                {
                    model.xmcb = decimal.Parse(row["xmcb"].ToString());
                }
                if (row["xgsf"] != null && row["xgsf"].ToString() != "")
                {
                    model.xgsf = decimal.Parse(row["xgsf"].ToString());
                }
                if (row["yftqjfy"] != null && row["yftqjfy"].ToString() != "")
                {
                    model.yftqjfy = decimal.Parse(row["yftqjfy"].ToString());
                }
                if (row["nstze"] != null && row["nstze"].ToString() != "")
                {
                    model.nstze = decimal.Parse(row["nstze"].ToString());
                }
                if (row["xmsdemsxm"] != null && row["xmsdemsxm"].ToString() != "")
                {
                    model.xmsdemsxm = decimal.Parse(row["xmsdemsxm"].ToString());
                }
                if (row["xmsdejbxm"] != null && row["xmsdejbxm"].ToString() != "")
                {
                    model.xmsdejbxm = decimal.Parse(row["xmsdejbxm"].ToString());
                }
                if (row["jmsde"] != null && row["jmsde"].ToString() != "")
                {
                    model.jmsde = decimal.Parse(row["jmsde"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,EquName,Xmmc,EquClCode,EquClName,Yhsxmc,Yhfs,xmse,xmcb,xgsf,yftqjfy,nstze,xmsdemsxm,xmsdejbxm,jmsde ");
            strSql.Append(" FROM Sdjmyhmxb ");
            // strWhere is appended verbatim after "where". Pass "" to get every row, because a
            // null value throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Rows are grouped by EquClCode, and within each code they are ordered by id.
            strSql.Append(" order by EquClCode,id asc ");
            return Utility.SqlHelper.Query(strSql.ToString());
        }
        #endregion
        #region  ExtensionMethod
        /// <summary>
        /// 创建执行Sql对象
        /// </summary>
        /// <param name="ysgxbmodel">税项对象</param>
        /// <param name="resobj">修改值</param>
        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {
            StringBuilder strSql = new StringBuilder();
            // Convert.ToString turns a null resobj into "", so ValueItem is set to '' rather than
            // NULL. Numbers take the current culture's format.
            string newValue = Convert.ToString(resobj);
            strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem='" + (newValue ?? "").Replace("'", "''") + "'");
            // A null zbxmh is treated as "", so the statement then targets TaxItem rows with an
            // empty XMCode.
            strSql.Append(" where XMCode='" + (ysgxbmodel.zbxmh ?? "").Replace("'", "''") + "' ");
            return strSql.ToString();
        }
        #endregion  ExtensionMethod
    }
}
