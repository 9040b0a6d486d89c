/*
 * Maps rows of the TzsyNstzmxb table to Entity.TzsyNstzmxb objects and back, building SQL text
 * with StringBuilder and passing it to SqlHelper. Add and Update write each model field into the
 * statement as a literal. GetListArray streams rows from a data reader and passes each one to
 * ReaderBind to build a model. The select lists in GetList and GetListArray and the column names
 * ReaderBind reads must stay in step. The class keeps no state between calls, so its methods can
 * be called in any order.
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
    /// 数据访问类:TzsyNstzmxb
    /// </summary>
    public class TzsyNstzmxb
    {
        public TzsyNstzmxb()
        { }    
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.TzsyNstzmxb model)
        {
            // strSql1 collects column names and strSql2 collects the matching values. Each null
            // check appends to both or to neither, so the two lists stay aligned position by
            // position.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // A null field leaves its column out of the insert. ID is never listed, so this
            // statement does not set it. If every field is null, both lists are empty, Remove is
            // called with -1, and it throws ArgumentOutOfRangeException.
            if (model.hc != null)
            {
                strSql1.Append("hc,");
                // Numeric values go in unquoted, as the text their ToString gives, so hc = 12 adds
                // 12, to the value list.
                strSql2.Append(model.hc + ",");
            }
            if (model.xm != null)
            {
                strSql1.Append("xm,");
                // Text is wrapped in single quotes with each inner quote doubled, so an xm of a'b
                // is written as 'a''b'.
                strSql2.Append("'" + model.xm.Replace("'", "''") + "',");
            }
            if (model.cyZzje != null)
            {
                strSql1.Append("cyZzje,");
                strSql2.Append(model.cyZzje + ",");
            }
            if (model.cySsje != null)
            {
                strSql1.Append("cySsje,");
                strSql2.Append(model.cySsje + ",");
            }
            if (model.cyNstzje != null)
            {
                strSql1.Append("cyNstzje,");
                strSql2.Append(model.cyNstzje + ",");
            }
            if (model.czKjcrCzsr != null)
            {
                strSql1.Append("czKjcrCzsr,");
                strSql2.Append(model.czKjcrCzsr + ",");
            }
            if (model.czSsjsCzsr != null)
            {
                strSql1.Append("czSsjsCzsr,");
                strSql2.Append(model.czSsjsCzsr + ",");
            }
            if (model.czZmjz != null)
            {
                strSql1.Append("czZmjz,");
                strSql2.Append(model.czZmjz + ",");
            }
            if (model.czJsjc != null)
            {
                strSql1.Append("czJsjc,");
                strSql2.Append(model.czJsjc + ",");
            }
            if (model.czKjcrCzsd != null)
            {
                strSql1.Append("czKjcrCzsd,");
                strSql2.Append(model.czKjcrCzsd + ",");
            }
            if (model.czSsjsCzsd != null)
            {
                strSql1.Append("czSsjsCzsd,");
                strSql2.Append(model.czSsjsCzsd + ",");
            }
            if (model.czNstzje != null)
            {
                strSql1.Append("czNstzje,");
                strSql2.Append(model.czNstzje + ",");
            }
            if (model.nstzje != null)
            {
                strSql1.Append("nstzje,");
                strSql2.Append(model.nstzje + ",");
            }
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
            }
            if (model.XsFlag != null)
            {
                strSql1.Append("XsFlag,");
                strSql2.Append(model.XsFlag + ",");
            }
            strSql.Append("insert into TzsyNstzmxb(");
            // Every piece ends in a comma, and Remove drops the final character, so hc,xm, becomes
            // hc,xm before the closing parenthesis.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.TzsyNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TzsyNstzmxb set ");
           
            // Only the eleven amount columns are set, and hc, xm, ClassCode and XsFlag keep their
            // stored values. A null amount writes an explicit NULL, so any amount left empty in
            // the model clears that column.
            if (model.cyZzje != null)
            {
                strSql.Append("cyZzje=" + model.cyZzje + ",");
            }
            else
            {
                strSql.Append("cyZzje= null ,");
            }
            if (model.cySsje != null)
            {
                strSql.Append("cySsje=" + model.cySsje + ",");
            }
            else
            {
                strSql.Append("cySsje= null ,");
            }
            if (model.cyNstzje != null)
            {
                strSql.Append("cyNstzje=" + model.cyNstzje + ",");
            }
            else
            {
                strSql.Append("cyNstzje= null ,");
            }
            if (model.czKjcrCzsr != null)
            {
                strSql.Append("czKjcrCzsr=" + model.czKjcrCzsr + ",");
            }
            else
            {
                strSql.Append("czKjcrCzsr= null ,");
            }
            if (model.czSsjsCzsr != null)
            {
                strSql.Append("czSsjsCzsr=" + model.czSsjsCzsr + ",");
            }
            else
            {
                strSql.Append("czSsjsCzsr= null ,");
            }
            if (model.czZmjz != null)
            {
                strSql.Append("czZmjz=" + model.czZmjz + ",");
            }
            else
            {
                strSql.Append("czZmjz= null ,");
            }
            if (model.czJsjc != null)
            {
                strSql.Append("czJsjc=" + model.czJsjc + ",");
            }
            else
            {
                strSql.Append("czJsjc= null ,");
            }
            if (model.czKjcrCzsd != null)
            {
                strSql.Append("czKjcrCzsd=" + model.czKjcrCzsd + ",");
            }
            else
            {
                strSql.Append("czKjcrCzsd= null ,");
            }
            if (model.czSsjsCzsd != null)
            {
                strSql.Append("czSsjsCzsd=" + model.czSsjsCzsd + ",");
            }
            else
            {
                strSql.Append("czSsjsCzsd= null ,");
            }
            if (model.czNstzje != null)
            {
                strSql.Append("czNstzje=" + model.czNstzje + ",");
            }
            else
            {
                strSql.Append("czNstzje= null ,");
            }
            if (model.nstzje != null)
            {
                strSql.Append("nstzje=" + model.nstzje + ",");
            }
            else
            {
                strSql.Append("nstzje= null ,");
            }
          
            // Every branch above ends with a comma, so the last comma always belongs to the final
            // assignment. It is removed before WHERE is added.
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TzsyNstzmxb ");
            // Only the row with this ID is removed. An ID with no matching row leaves the table
            // unchanged.
            strSql.Append(" where ID=" + ID + "");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,cyZzje,cySsje,cyNstzje,czKjcrCzsr,czSsjsCzsr,czZmjz,czJsjc,czKjcrCzsd,czSsjsCzsd,czNstzje,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM TzsyNstzmxb ");
            // The filter text is placed after WHERE exactly as given. Blank text returns every
            // row, and a null argument throws NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // No ORDER BY is added, so the rows come back in whatever order the database returns
            // them.
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        public List<Entity.TzsyNstzmxb> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,cyZzje,cySsje,cyNstzje,czKjcrCzsr,czSsjsCzsr,czZmjz,czJsjc,czKjcrCzsd,czSsjsCzsd,czNstzje,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM TzsyNstzmxb "); 
            List<Entity.TzsyNstzmxb> arrayTzsyNstzmxb = new List<Entity.TzsyNstzmxb>();
            // The using block disposes the reader once all rows are read. It also disposes the
            // reader if ReaderBind throws partway through, and in that case no list is returned.
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayTzsyNstzmxb.Add(ReaderBind(dataReader));
                }
            }
            return arrayTzsyNstzmxb; 
        }
        /// <summary>
        /// DataReader 转换为实体
        /// </summary>
        /// <param name="dataReader">实体</param>
        /// <returns></returns>
        public Entity.TzsyNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.TzsyNstzmxb model = new Entity.TzsyNstzmxb();

            object ojb;
            // ID is read first and must arrive as a boxed Int32 for the direct cast. Any other
            // numeric type throws InvalidCastException.
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            
            // Each numeric column is checked for DBNull and skipped when null, so the model field
            // keeps its default. Other values go through ToString and Convert, so a stored 12.50
            // becomes the text 12.50 and is parsed back to 12.50m.
            if (dataReader["hc"] != DBNull.Value) model.hc = Convert.ToInt32(dataReader["hc"].ToString());
            // Text columns are not checked. A NULL xm or ClassCode becomes an empty string through
            // DBNull's ToString, not null.
            model.xm = dataReader["xm"].ToString();
            if (dataReader["cyZzje"] != DBNull.Value) model.cyZzje =Convert.ToDecimal( dataReader["cyZzje"].ToString());
            if (dataReader["cySsje"] != DBNull.Value) model.cySsje = Convert.ToDecimal(dataReader["cySsje"].ToString());
            if (dataReader["cyNstzje"] != DBNull.Value) model.cyNstzje = Convert.ToDecimal(dataReader["cyNstzje"].ToString());
            if (dataReader["czKjcrCzsr"] != DBNull.Value) model.czKjcrCzsr = Convert.ToDecimal(dataReader["czKjcrCzsr"].ToString());
            if (dataReader["czSsjsCzsr"] != DBNull.Value) model.czSsjsCzsr = Convert.ToDecimal(dataReader["czSsjsCzsr"].ToString());
            if (dataReader["czZmjz"] != DBNull.Value) model.czZmjz = Convert.ToDecimal(dataReader["czZmjz"].ToString());
            if (dataReader["czJsjc"] != DBNull.Value) model.czJsjc = Convert.ToDecimal(dataReader["czJsjc"].ToString());
            if (dataReader["czKjcrCzsd"] != DBNull.Value) model.czKjcrCzsd = Convert.ToDecimal(dataReader["czKjcrCzsd"].ToString());
            if (dataReader["czSsjsCzsd"] != DBNull.Value) model.czSsjsCzsd = Convert.ToDecimal(dataReader["czSsjsCzsd"].ToString());
            if (dataReader["czNstzje"] != DBNull.Value) model.czNstzje = Convert.ToDecimal(dataReader["czNstzje"].ToString());
            if (dataReader["nstzje"] != DBNull.Value) model.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            model.ClassCode = dataReader["ClassCode"].ToString();
            // XsFlag is parsed from its text as an Int32, so a stored value with a fractional
            // part, such as 1.5, makes Convert throw FormatException.
            if (dataReader["XsFlag"] != DBNull.Value) model.XsFlag =Convert.ToInt32( dataReader["XsFlag"].ToString());

            return model;
        }
    }
}
