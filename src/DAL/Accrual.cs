/*
 * Reads and writes rows of the Accrual table through SqlHelper by building SQL statements as plain
 * text. GetListArray runs a select and passes each row to ReaderBind, which copies the columns
 * into an Entity.Accrual and skips database nulls so those properties keep their defaults. Add,
 * Update and Delete each build one statement from a model or an id and send it without parameters.
 * Text values have their single quotes doubled before being wrapped in quotes. Exists and GetList
 * are standalone queries.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Utility;
using Entity;
using System.Data.OleDb;
using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    /// 数据访问类:Accrual
    /// </summary>
    public class Accrual
    {
        public Accrual()
        { }



        /// <summary>
        /// 得到数据列表
        /// </summary>
        public List<Entity.Accrual> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM Accrual ");
            // strWhere is appended verbatim after "where", so it must be a bare predicate such as
            // "id=3". An empty or whitespace string returns every row, and a null one throws when
            // Trim is called.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            List<Entity.Accrual> sysparaarray = new List<Entity.Accrual>();


            // The reader is disposed when the loop ends or when ReaderBind throws on a row; in
            // that case the exception propagates and no list is returned.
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
        public Entity.Accrual ReaderBind(IDataReader dataReader)
        {
            // Columns are looked up by name, so the reader must expose all of them, as select *
            // does. Each column that can be null is checked against DBNull first, so a null leaves
            // that property at its default.
            Entity.Accrual model = new Entity.Accrual();
            object ojb;
            ojb = dataReader["id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = (int?)ojb;
            }
            // Strings skip the null check because DBNull.ToString gives an empty string, so a null
            // BiaoMing reads back as "" rather than null.
            model.BiaoMing = dataReader["BiaoMing"].ToString();
            ojb = dataReader["bj"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // Direct unboxing requires the column to arrive as a decimal exactly; a float or
                // int value would throw InvalidCastException here.
                model.bj = (decimal)ojb;
            }
            ojb = dataReader["LxzcTze"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.LxzcTze = (decimal)ojb;
            }
            ojb = dataReader["ts"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ts = (int)ojb;
            }
            ojb = dataReader["sjnlv"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // Unlike the casts around it, Convert.ToDecimal accepts any numeric column type;
                // for example, a double 0.035 becomes 0.035m.
                model.sjnlv = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["yhnlv"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.yhnlv = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["sjlxzc"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.sjlxzc = (decimal)ojb;
            }
            ojb = dataReader["lxzcxe"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.lxzcxe = (decimal)ojb;
            }
            ojb = dataReader["gqje"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.gqje = (decimal)ojb;
            }
            ojb = dataReader["zqje"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.zqje = (decimal)(ojb);
            }
            model.jkdw = dataReader["jkdw"].ToString();

            return model;

        }



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Accrual");
            strSql.Append(" where id=" + id + " ");
            object obj2 = SqlHelper.ExecuteScalar(strSql.ToString());
            // Convert.ToBoolean turns the count into the answer: 0 gives false, and any positive
            // count gives true.
            result = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString()));
            return result;

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.Accrual model)
        {
            if (model == null)
            {
                throw new ArgumentException();
            }
            StringBuilder strSql = new StringBuilder();
            StringBuilder strCol = new StringBuilder();
            StringBuilder strUnit = new StringBuilder();
            // Column names and values are gathered in two parallel builders, each entry ending in
            // a comma. A null string or a zero number leaves that column out of the insert
            // entirely, so Add never writes a zero.
            if (model.BiaoMing != null)
            {
                strCol.Append("BiaoMing,");
                // Doubling single quotes keeps the value inside its literal; for example, O'Neil
                // becomes 'O''Neil'.
                strUnit.Append("'" + model.BiaoMing.Replace("'", "''") + "',");
            }
            if (model.bj != 0)
            {
                strCol.Append("bj,");
                strUnit.Append(model.bj + ",");
            }
            if (model.ts != 0)
            {
                strCol.Append("ts,");
                strUnit.Append(model.ts + ",");
            }
            if (model.sjnlv != 0)
            {
                strCol.Append("sjnlv,");
                strUnit.Append(model.sjnlv + ",");
            }
            if (model.yhnlv != 0)
            {
                strCol.Append("yhnlv,");
                strUnit.Append(model.yhnlv + ",");
            }
            if (model.sjlxzc != 0)
            {
                strCol.Append("sjlxzc,");
                strUnit.Append(model.sjlxzc + ",");
            }
            if (model.lxzcxe != 0)
            {
                strCol.Append("lxzcxe,");
                strUnit.Append(model.lxzcxe + ",");
            }
            if (model.LxzcTze != 0)
            {
                strCol.Append("LxzcTze,");
                strUnit.Append(model.LxzcTze + ",");
            }
            if (model.jkdw != null)
            {
                strCol.Append("jkdw,");
                strUnit.Append("'" + model.jkdw.Replace("'", "''") + "',");
            }
            if (model.gqje != 0)
            {
                strCol.Append("gqje,");
                strUnit.Append(model.gqje + ",");
            }
            if (model.zqje != 0)
            {
                strCol.Append("zqje,");
                strUnit.Append(model.zqje + ",");
            }
            strSql.Append("insert into Accrual(");
            // Remove drops the final trailing comma from each list. For example, BiaoMing "A" and
            // bj 5 with all else zero or null give insert into Accrual(BiaoMing,bj) values
            // ('A',5).
            strSql.Append(strCol.ToString().Remove(strCol.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strUnit.ToString().Remove(strUnit.Length - 1));
            strSql.Append(")");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());

        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.Accrual model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Accrual set ");
            // Only the two text columns are optional here: a null leaves them unchanged. Every
            // numeric column is written even when zero, unlike in Add.
            if (model.BiaoMing != null)
            {
                strSql.Append("BiaoMing='" + model.BiaoMing.Replace("'", "''") + "',");
            }
            strSql.Append("bj=" + model.bj + ",");
            strSql.Append("ts=" + model.ts + ",");
            strSql.Append("sjnlv=" + model.sjnlv + ",");
            strSql.Append("LxzcTze=" + model.LxzcTze + ",");
            strSql.Append("yhnlv=" + model.yhnlv + ",");
            strSql.Append("sjlxzc=" + model.sjlxzc + ",");
            strSql.Append("lxzcxe=" + model.lxzcxe + ",");
            if (model.jkdw != null)
            {
                strSql.Append("jkdw='" + model.jkdw.Replace("'", "''") + "',");
            }
            strSql.Append("gqje=" + model.gqje + ",");
            strSql.Append("zqje=" + model.zqje + ",");
            // The last comma is always the one after zqje, since that column is appended last.
            // Removing it makes the set list valid before the where clause is added.
            int a = strSql.ToString().LastIndexOf(",");
            strSql.Remove(a, 1);
            strSql.Append(" where id=" + model.id + " ");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());

        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Accrual ");
            strSql.Append(" where id=" + id + " ");
            // An id with no matching row simply deletes nothing.
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }





        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            // Returns an untyped DataSet with only the listed columns, so LxzcTze is not included,
            // unlike the entities built by GetListArray.
            strSql.Append("select id,BiaoMing,bj,ts,sjnlv,yhnlv,sjlxzc,lxzcxe,jkdw,gqje,zqje ");
            strSql.Append(" FROM Accrual ");
            return SqlHelper.Query(strSql.ToString());
        }
    }
}
