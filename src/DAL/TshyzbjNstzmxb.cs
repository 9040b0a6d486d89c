/*
 * Reads and writes TshyzbjNstzmxb rows by building SQL text directly from an
 * Entity.TshyzbjNstzmxb. Add lists only the non-null properties, Update writes all seven columns
 * and sets NULL for null properties, and Delete removes by ID; all three run through
 * SqlHelper.ExecuteNonQueryOpenOnce. GetList returns a DataSet for a raw where clause.
 * GetListArray maps rows ordered by hc with ReaderBind, which keeps nullable numeric properties
 * null when their columns are NULL.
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
    /// 数据访问类:TshyzbjNstzmxb
    /// </summary>
    public class TshyzbjNstzmxb
    {
        public TshyzbjNstzmxb()
        { }    
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.TshyzbjNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Only non-null properties become columns, so omitted ones take the column default. hc
            // is quoted, the numbers are not, and xm and ClassCode have single quotes doubled, so
            // a'b is written as 'a''b'.
            if (model.hc != null)
            {
                strSql1.Append("hc,");
                strSql2.Append("'" + model.hc + "',");
            }
            if (model.xm != null)
            {
                strSql1.Append("xm,");
                strSql2.Append("'" + model.xm.Replace("'", "''") + "',");
            }
            if (model.zzje != null)
            {
                strSql1.Append("zzje,");
                strSql2.Append(model.zzje + ",");
            }
            if (model.ssje != null)
            {
                strSql1.Append("ssje,");
                strSql2.Append(model.ssje + ",");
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
            strSql.Append("insert into TshyzbjNstzmxb(");
            // Remove drops the trailing comma. If every property is null, both builders are empty
            // and Remove(-1) throws ArgumentOutOfRangeException.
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
        public void Update(Entity.TshyzbjNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TshyzbjNstzmxb set ");
            // Unlike Add, Update writes every column and sets NULL where the property is null, so
            // a partly filled model clears the other columns.
            if (model.hc != null)
            {
                strSql.Append("hc='" + model.hc + "',");
            }
            else
            {
                strSql.Append("hc= null ,");
            }
            if (model.xm != null)
            {
                strSql.Append("xm='" + model.xm.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xm= null ,");
            }
            if (model.zzje != null)
            {
                strSql.Append("zzje=" + model.zzje + ",");
            }
            else
            {
                strSql.Append("zzje= null ,");
            }
            if (model.ssje != null)
            {
                strSql.Append("ssje=" + model.ssje + ",");
            }
            else
            {
                strSql.Append("ssje= null ,");
            }
            if (model.nstzje != null)
            {
                strSql.Append("nstzje=" + model.nstzje + ",");
            }
            else
            {
                strSql.Append("nstzje= null ,");
            }
            if (model.ClassCode != null)
            {
                strSql.Append("ClassCode='" + model.ClassCode.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("ClassCode= null ,");
            }
            if (model.XsFlag != null)
            {
                strSql.Append("XsFlag=" + model.XsFlag + ",");
            }
            else
            {
                strSql.Append("XsFlag= null ,");
            }
            // Each of the seven clauses ends in a comma, so the last comma is always the one after
            // XsFlag; removing it turns "XsFlag=1," into "XsFlag=1" before the where clause.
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
            strSql.Append("delete from TshyzbjNstzmxb ");
            // Deletes only the row with this ID; when no row has it, nothing changes.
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
            strSql.Append(" FROM TshyzbjNstzmxb ");
            // strWhere must not be null; a blank string returns all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        public List<Entity.TshyzbjNstzmxb> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,zzje,ssje,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM TshyzbjNstzmxb order by hc asc");
            
            List<Entity.TshyzbjNstzmxb> arrayTshyzbjNstzmxb = new List<Entity.TshyzbjNstzmxb>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayTshyzbjNstzmxb.Add(ReaderBind(dataReader));
                }
            }

            return arrayTshyzbjNstzmxb;

        }
        /// <summary>
        /// DataReader 转换为实体
        /// </summary>
        /// <param name="dataReader">实体</param>
        /// <returns></returns>
        public Entity.TshyzbjNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.TshyzbjNstzmxb model = new Entity.TshyzbjNstzmxb();

            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // The direct cast requires an Int32 ID column.
                model.ID = (int)ojb;
            }
            
            
            // Numeric columns are read through ToString and then Convert, which parses with the
            // current culture. A NULL leaves hc, zzje, ssje, nstzje or XsFlag unset.
            if (dataReader["hc"] != DBNull.Value) model.hc = Convert.ToInt32(dataReader["hc"].ToString());
            // xm and ClassCode become empty strings for NULL, so a model read here and passed back
            // to Update writes '' instead of NULL.
            model.xm = dataReader["xm"].ToString();
            if (dataReader["zzje"] != DBNull.Value) model.zzje = Convert.ToDecimal(dataReader["zzje"].ToString());
            if (dataReader["ssje"] != DBNull.Value) model.ssje = Convert.ToDecimal(dataReader["ssje"].ToString());
            if (dataReader["nstzje"] != DBNull.Value) model.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            model.ClassCode = dataReader["ClassCode"].ToString();
            if (dataReader["XsFlag"] != DBNull.Value) model.XsFlag = Convert.ToInt32(dataReader["XsFlag"].ToString());

            return model;
        }
    }
}
