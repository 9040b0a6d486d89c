/*
 * Maintains rows of the GxjsqyYhmxb table through SqlHelper, building each statement by string
 * concatenation with text values quoted and embedded single quotes doubled. Writes go through
 * ExecuteNonQueryOpenOnce and return nothing, so callers get no affected-row count. Update and
 * Delete address a row by ID, while UpdateJbxx and GetStr select rows by ClassCode. GetListArray
 * filters on XsFlag and turns each reader row into an entity through ReaderBind.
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
    /// HighTechPreferenceDetailAccess
    /// </summary>
    public class HighTechPreferenceDetailAccess
    {
        public HighTechPreferenceDetailAccess()
        { }
        
        /// <summary>
        /// hc, XsFlag, bnd, qynd and qend are written unconditionally, so neither buffer is ever
        /// empty when the trailing comma is trimmed. Only xname, xvalue and ClassCode are skipped
        /// when null, and ID is not written.
        /// </summary>
        public void Add(Entity.HighTechPreferenceDetail model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            strSql1.Append("hc,");
            strSql2.Append("" + model.hc + ",");
            if (model.xname != null)
            {
                strSql1.Append("xname,");
                strSql2.Append("'" + model.xname.Replace("'", "''") + "',");
            }
            if (model.xvalue != null)
            {
                strSql1.Append("xvalue,");
                strSql2.Append("'" + model.xvalue.Replace("'", "''") + "',");
            }
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
            }
            strSql1.Append("XsFlag,");
            strSql2.Append("" + model.XsFlag + ",");
           
            strSql1.Append("bnd,");
            strSql2.Append("" + model.Bnd + ",");
            strSql1.Append("qynd,");
            strSql2.Append("" + model.Qynd + ",");
            strSql1.Append("qend,");
            strSql2.Append("" + model.Qend + ",");
            strSql.Append("insert into GxjsqyYhmxb(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
          
                SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
         
        }
        
        /// <summary>
        /// Sets xvalue on every row whose ClassCode matches, which can be none or several. A null
        /// xvalue stores SQL null, and a null classcode is matched as an empty string.
        /// </summary>
        public void UpdateJbxx(string classcode,string xvalue)
        {
           
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GxjsqyYhmxb set ");
                if (xvalue != null)
                {
                    strSql.Append("xvalue='" + xvalue.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("xvalue= null ,");
                }
                
            // The single assignment ends with a comma, so removing the last comma gives update
            // GxjsqyYhmxb set xvalue='x' before the where clause is added.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ClassCode='" + (classcode ?? "").Replace("'", "''") + "'");
           
                SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
          
        }
        
        public void Update(Entity.HighTechPreferenceDetail model)
        {
            // Overwrites every listed column of the row with model.ID, including ClassCode and
            // XsFlag; null text properties become SQL null. The text always ends with the qend
            // assignment, so the comma removed below is the one after it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GxjsqyYhmxb set ");
           
                strSql.Append("hc=" + model.hc + ",");
                if (model.xname != null)
                {
                    strSql.Append("xname='" + model.xname.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("xname= null ,");
                }
                if (model.xvalue != null)
                {
                    strSql.Append("xvalue='" + model.xvalue.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("xvalue= null ,");
                }
                if (model.ClassCode != null)
                {
                    strSql.Append("ClassCode='" + model.ClassCode.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("ClassCode= null ,");
                }
                strSql.Append("XsFlag=" + model.XsFlag + ",");
                strSql.Append("bnd=" + model.Bnd + ",");
                strSql.Append("qynd=" + model.Qynd+ ",");
                strSql.Append("qend=" + model.Qend + ",");
            
             int n = strSql.ToString().LastIndexOf(",");
             strSql.Remove(n, 1);
             strSql.Append(" where ID=" + model.ID + "");
           
                SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            
            // Returns nothing, so a call for an ID with no row cannot be told apart from a
            // successful delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GxjsqyYhmxb ");
            strSql.Append(" where ID=" + ID + "");
            
                SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
            
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM GxjsqyYhmxb ");
            // The where keyword is added only when strWhere has non-blank text, so the caller
            // passes the condition alone, such as "XsFlag=1". strWhere must not be null because
            // Trim is called on it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by hc asc ");
            return SqlHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public string GetStr(string classcode)
        {
            string str = "";
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select xvalue");
            strSql.Append(" FROM GxjsqyYhmxb where classcode='" + (classcode ?? "").Replace("'", "''") + "'");

            // Convert.ToString turns a null or DBNull result into an empty string, so callers
            // receive text in every case.
            str = Convert.ToString(SqlHelper.ExecuteScalarOpenOnce(strSql.ToString()));
            return str;
        }
        
        public System.Collections.Generic.List<Entity.HighTechPreferenceDetail> GetListArray(int XsFlag)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xname,xvalue,bnd,qynd,qend,ClassCode,XsFlag ");
            strSql.Append(" FROM GxjsqyYhmxb ");
            // A filter of 1 also matches rows flagged 3. GetListArray(1) returns rows with 1 and
            // 3, GetListArray(3) returns only rows with 3, and any other value is an exact match.
            if (XsFlag == 1)
            {
                strSql.Append(" where (XsFlag=1 or XsFlag=3)");
            }
            else
            {
                strSql.Append(" where XsFlag="+XsFlag );
            }
            System.Collections.Generic.List<Entity.HighTechPreferenceDetail> list = new System.Collections.Generic.List<Entity.HighTechPreferenceDetail>();
           
                // The using block disposes the reader after the last row, even if ReaderBind
                // throws partway through.
                using (System.Data.IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
                {
                    while (dataReader.Read())
                    {
                        list.Add(ReaderBind(dataReader));
                    }
                }
           
            return list;
        }
        public Entity.HighTechPreferenceDetail ReaderBind(IDataReader dataReader)
        {
            // ID is cast directly, so the column must hold an int, and DBNull leaves ID at its
            // default. The other numeric columns are converted from their text without a DBNull
            // check: a null hc, XsFlag, bnd, qynd or qend gives an empty string and the conversion
            // throws FormatException. Null text columns become empty strings.
            Entity.HighTechPreferenceDetail model = new Entity.HighTechPreferenceDetail();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            model.hc = Convert.ToDouble(dataReader["hc"].ToString());
            model.xname = dataReader["xname"].ToString();
            model.xvalue = dataReader["xvalue"].ToString();
            model.ClassCode = dataReader["ClassCode"].ToString();
            model.XsFlag = Convert.ToInt32(dataReader["XsFlag"].ToString());
            model.Bnd = Convert.ToDecimal(dataReader["bnd"].ToString());
            model.Qynd = Convert.ToDecimal(dataReader["qynd"].ToString());
            model.Qend = Convert.ToDecimal(dataReader["qend"].ToString());
           
            return model;
        }
    }
}
