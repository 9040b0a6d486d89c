/*
 * Reads and updates rows of the Accrualgl table through SqlHelper, using SQL built as text. Update
 * writes only the properties that are non-null, so a partly filled model changes just those
 * columns of the row matching ID. GetListArray selects rows with an optional raw predicate and
 * converts each one through ReaderBind, which skips database nulls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Utility;
using Entity;


namespace DAL
{
    /// <summary>
    /// 数据访问类:Accrualgl
    /// </summary>
    public class Accrualgl
    {
        


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.Accrualgl model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Accrualgl set ");
            // Each non-null property adds one "col=value," pair; Months is quoted with doubled
            // single quotes, and the numeric values are written bare. For example, JqBegin 10 and
            // qyEnd 4 with the rest null give update Accrualgl set JqBegin=10,qyEnd=4 where ID=7.
            if (model.Months != null)
            {
                strSql.Append("Months='" + model.Months.Replace("'", "''") + "',");
            }
            if (model.JqBegin != null)
            {
                strSql.Append("JqBegin=" + model.JqBegin + ",");
            }
            if (model.JqEnd != null)
            {
                strSql.Append("JqEnd=" + model.JqEnd + ",");
            }
            if (model.JqAverage != null)
            {
                strSql.Append("JqAverage=" + model.JqAverage + ",");
            }
            if (model.qyBegin != null)
            {
                strSql.Append("qyBegin=" + model.qyBegin + ",");
            }
            if (model.qyEnd != null)
            {
                strSql.Append("qyEnd=" + model.qyEnd + ",");
            }
            if (model.qyAverage != null)
            {
                strSql.Append("qyAverage=" + model.qyAverage + ",");
            }
            // LastIndexOf finds the comma after the final pair written, whichever property that
            // was, and removing it leaves a valid set list.
            int a = strSql.ToString().LastIndexOf(",");
            strSql.Remove(a, 1);
            strSql.Append(" where ID=" + model.ID + " ");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }




        /// <summary>
        /// 得到数据列表
        /// </summary>
        public List<Entity.Accrualgl> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM Accrualgl ");
            // strWhere is appended as-is after "where". An empty or whitespace string returns all
            // rows, and a null one throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            List<Entity.Accrualgl> sysparaarray = new List<Entity.Accrualgl>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    sysparaarray.Add(ReaderBind(dataReader));
                }
            }
            return sysparaarray;
        }




        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.Accrualgl ReaderBind(IDataReader dataReader)
        {
            // Columns are read by name, so the query must return ID, the six numeric columns and
            // Months. A DBNull leaves that property at its default on the new entity.
            Entity.Accrualgl model = new Entity.Accrualgl();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int?)ojb;
            }
          
            ojb = dataReader["JqBegin"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // Plain casts need the column to come back as a decimal exactly. JqAverage and
                // qyBegin go through Convert.ToDecimal instead and accept other numeric types.
                model.JqBegin = (decimal)ojb;
            }
            ojb = dataReader["JqEnd"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.JqEnd = (decimal)ojb;
            }
            ojb = dataReader["JqAverage"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.JqAverage = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["qyBegin"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.qyBegin = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["qyEnd"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.qyEnd = (decimal)ojb;
            }
            ojb = dataReader["qyAverage"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.qyAverage = (decimal)(ojb);
            }
            // A null Months reads back as an empty string because DBNull.ToString returns "".
            // Passing that model to Update then writes Months=''.
            model.Months = dataReader["Months"].ToString();

            return model;
        }
    }
}
