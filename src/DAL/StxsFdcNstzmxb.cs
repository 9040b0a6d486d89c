/*
 * Inserts, updates, deletes and reads rows of the StxsFdcNstzmxb table by building SQL text and
 * passing it to SqlHelper. Add and Update write only the model's non-null fields and trim the
 * trailing comma that each appended column leaves. Text fields go through EscapeSql, while numbers
 * are written in their default text form. Reads return either a DataSet from GetList or entity
 * lists, where ReaderBind maps each row. The class keeps no state, so any method can be called on
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;

namespace DAL
{
    public class StxsFdcNstzmxb
    {
        public StxsFdcNstzmxb()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.StxsFdcNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFiled = new StringBuilder();
            StringBuilder strValue = new StringBuilder();
            //非空判断
            if (model.hc != null)
            {
                strFiled.Append("hc,");
                strValue.Append(model.hc + ",");
            }
            if (model.xm != null)
            {
                strFiled.Append("xm,");
                // Text values are wrapped in single quotes after EscapeSql doubles any quote
                // inside them.
                strValue.Append("'" + EscapeSql(model.xm) + "'" + ",");
            }
            if (model.ssje != null)
            {
                strFiled.Append("ssje,");
                strValue.Append(model.ssje + ",");
            }
            if (model.nstzje != null)
            {
                strFiled.Append("nstzje,");
                strValue.Append(model.nstzje + ",");
            }
            if (model.ClassCode != null)
            {
                strFiled.Append("ClassCode,");
                strValue.Append("'" + EscapeSql(model.ClassCode) + "'" + ",");
            }
            if (model.XsFlag != null)
            {
                strFiled.Append("XsFlag,");
                strValue.Append(model.XsFlag + ",");
            }
            strSql.Append("insert into StxsFdcNstzmxb(");
            // Dropping the last character removes the trailing comma. For example, hc=3 and
            // xm="a'b" give the fields hc,xm and the values 3,'a''b'. At least one field must be
            // non-null, because an empty builder would give Remove(-1).
            strSql.Append(strFiled.ToString().Remove(strFiled.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strValue.ToString().Remove(strValue.Length - 1));
            strSql.Append(")");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.StxsFdcNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            // Only ssje and nstzje can be changed, and the other model fields are ignored.
            strSql.Append("update StxsFdcNstzmxb set ");
            //非空判断
            if (model.ssje != null)
            {
                strSql.Append("ssje=" + model.ssje + ",");
            }
            if (model.nstzje != null)
            {
                strSql.Append("nstzje=" + model.nstzje + ",");
            }
            // The comma after the last set column is removed before the WHERE clause. With ssje=5
            // and ID=7 the statement becomes update StxsFdcNstzmxb set ssje=5 where ID=7. At least
            // one amount must be set, or n is -1.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + " ");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from StxsFdcNstzmxb ");
            strSql.Append(" where ID=" + ID + " ");
            // Deletes use ExecuteNonQuery, while Add and Update use ExecuteNonQueryOpenOnce.
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public void DeleteAll()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from StxsFdcNstzmxb ");
            // With no WHERE clause, every row is removed.
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,ssje,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM StxsFdcNstzmxb ");
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取纳税调整明细表数组
        /// </summary>
        public List<Entity.StxsFdcNstzmxb> GetListArray(int XsFlag)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,ssje,nstzje,ClassCode,XsFlag ");
            // 0 reads every row, and 1 reads only rows whose stored XsFlag is 0. Other values
            // append no FROM clause, so callers pass 0 or 1.
            if (XsFlag == 0)
                strSql.Append(" FROM StxsFdcNstzmxb ");
            if (XsFlag == 1)
                strSql.Append(" FROM StxsFdcNstzmxb where XsFlag=0 ");
            List<Entity.StxsFdcNstzmxb> StxsFdcNstzmxblist = new List<Entity.StxsFdcNstzmxb>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    StxsFdcNstzmxblist.Add(ReaderBind(dr));
                }
            }
            return StxsFdcNstzmxblist;
        }


        /// <summary>
        /// 获取纳税调整明细表数组
        /// </summary>
        public List<Entity.StxsFdcNstzmxb> GetListArray()
        {
            // Gives the same query and result as GetListArray(0).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,ssje,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM StxsFdcNstzmxb ");
            List<Entity.StxsFdcNstzmxb> StxsFdcNstzmxblist = new List<Entity.StxsFdcNstzmxb>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    StxsFdcNstzmxblist.Add(ReaderBind(dr));
                }
            }
            return StxsFdcNstzmxblist;
        }


        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.StxsFdcNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.StxsFdcNstzmxb StxsFdcNstzmxbModel = new Entity.StxsFdcNstzmxb();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // ID is unboxed as a plain int. A null ID leaves the entity's default.
                StxsFdcNstzmxbModel.ID = (int)ojb;
            }
            // hc, ssje, nstzje and XsFlag are converted from their text, so these columns must
            // hold values. A DB null becomes empty text, which does not convert.
            StxsFdcNstzmxbModel.hc = Convert.ToInt32(dataReader["hc"].ToString());
            StxsFdcNstzmxbModel.xm = dataReader["xm"].ToString();
            StxsFdcNstzmxbModel.ssje = Convert.ToDecimal(dataReader["ssje"].ToString());
            StxsFdcNstzmxbModel.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            StxsFdcNstzmxbModel.ClassCode = dataReader["ClassCode"].ToString();
            StxsFdcNstzmxbModel.XsFlag = Convert.ToInt32(dataReader["XsFlag"].ToString());
            return StxsFdcNstzmxbModel;
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its literal. Null passes through
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
