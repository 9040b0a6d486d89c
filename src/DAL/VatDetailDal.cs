/*
 * Reads and writes rows of the QyczNstzmxb table through Entity.QyczNstzmxb models, building SQL
 * text and passing it to SqlHelper. Add and Update write the model's fields as literals. GetList
 * returns every column as a DataSet. GetListArray reads the rows in hc order and turns each one
 * into a model through ReaderBind. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
namespace DAL
{
	/// <summary>
	/// 数据访问类:VatDetailDal
	/// </summary>
	public partial class VatDetailDal
	{
		public VatDetailDal()
		{}
        #region BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.QyczNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            {
                // Unlike xm and ClassCode, hc, the seven amounts and XsFlag sit in plain blocks
                // with no condition, so they are always written. This means the column list is
                // never empty when the trailing comma is removed.
                strSql1.Append("hc,");
                // Concatenating with an empty string turns the value into its ToString text,
                // placed unquoted, so hc = 3 adds 3, to the value list.
                strSql2.Append("" + model.hc + ",");
            }
            if (model.xm != null)
            {
                strSql1.Append("xm,");
                // xm is quoted with its inner quotes doubled, and it is left out entirely when
                // null.
                strSql2.Append("'" + model.xm.Replace("'", "''") + "',");
            }
            {
                strSql1.Append("ybZzje,");
                strSql2.Append("" + model.ybZzje + ",");
            }
            {
                strSql1.Append("ybSsje,");
                strSql2.Append("" + model.ybSsje + ",");
            }
            {
                strSql1.Append("ybNstzje,");
                strSql2.Append("" + model.ybNstzje + ",");
            }
            {
                strSql1.Append("tsZzje,");
                strSql2.Append("" + model.tsZzje + ",");
            }
            {
                strSql1.Append("tsSsje,");
                strSql2.Append("" + model.tsSsje + ",");
            }
            {
                strSql1.Append("tsNstzje,");
                strSql2.Append("" + model.tsNstzje + ",");
            }
            {
                strSql1.Append("nstzje,");
                strSql2.Append("" + model.nstzje + ",");
            }
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
            }
            {
                strSql1.Append("XsFlag,");
                strSql2.Append("" + model.XsFlag + ",");
            }
            // The insert names its columns explicitly, so this statement does not set ID.
            strSql.Append("insert into QyczNstzmxb(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.QyczNstzmxb model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update QyczNstzmxb set ");
            // Only the seven amount columns are rewritten. hc, xm, ClassCode and XsFlag keep their
            // stored values, and the row is chosen by the model's ID.
            strSql.Append("ybZzje=" + model.ybZzje + ",");
            strSql.Append("ybSsje=" + model.ybSsje + ",");
            strSql.Append("ybNstzje=" + model.ybNstzje + ",");
            strSql.Append("tsZzje=" + model.tsZzje + ",");
            strSql.Append("tsSsje=" + model.tsSsje + ",");
            strSql.Append("tsNstzje=" + model.tsNstzje + ",");
            strSql.Append("nstzje=" + model.nstzje + ",");
            // All seven assignments end in a comma, and only the last one is removed before the
            // WHERE clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from QyczNstzmxb ");
            strSql.Append(" where ID=" + ID + "");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike GetListArray, this selects every column, so the DataSet's columns follow the
            // table's own layout. No ordering is applied.
            strSql.Append("select * ");
            strSql.Append(" FROM QyczNstzmxb ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return Utility.SqlHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public List<Entity.QyczNstzmxb> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,ybZzje,ybSsje,ybNstzje,tsZzje,tsSsje,tsNstzje,nstzje,ClassCode,XsFlag ");
            // Rows come back in ascending hc order, and the list keeps that order.
            strSql.Append(" FROM QyczNstzmxb order by hc asc");
            List<Entity.QyczNstzmxb> list = new List<Entity.QyczNstzmxb>();
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.QyczNstzmxb ReaderBind(IDataReader dataReader)
        {
            Entity.QyczNstzmxb model = new Entity.QyczNstzmxb();
            object ojb;
            ojb = dataReader["ID"];
            // ID must arrive as a boxed Int32, otherwise the direct cast throws
            // InvalidCastException.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // Only ID tolerates DBNull. A NULL hc, amount or XsFlag becomes an empty string
            // through ToString, and Convert then throws FormatException. A NULL xm or ClassCode
            // simply becomes an empty string.
            model.hc = Convert.ToInt32(dataReader["hc"].ToString());
            model.xm = dataReader["xm"].ToString();
            model.ybZzje = Convert.ToDecimal(dataReader["ybZzje"].ToString());
            model.ybSsje = Convert.ToDecimal(dataReader["ybSsje"].ToString());
            model.ybNstzje = Convert.ToDecimal(dataReader["ybNstzje"].ToString());
            model.tsZzje = Convert.ToDecimal(dataReader["tsZzje"].ToString());
            model.tsSsje = Convert.ToDecimal(dataReader["tsSsje"].ToString());
            model.tsNstzje = Convert.ToDecimal(dataReader["tsNstzje"].ToString());
            model.nstzje = Convert.ToDecimal(dataReader["nstzje"].ToString());
            model.ClassCode = dataReader["ClassCode"].ToString();
            model.XsFlag = Convert.ToInt32(dataReader["XsFlag"].ToString());
            return model;
        }
        #endregion  BasicMethod
	}
}
