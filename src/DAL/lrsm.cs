/*
 * Data access for the lrsm table, keyed by xmcode. It updates the text columns of one row, reads
 * that row's tbsm value, and loads rows either as lrsm entities (through ReaderBind or GetModel)
 * or as a raw DataSet. Values are placed inside quoted SQL literals after EscapeSql doubles their
 * single quotes, rather than passed as parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Utility;
using System.Data;

namespace DAL
{
    public class lrsm
    {
        public lrsm()
        {
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.lrsm model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update lrsm set ");
            // A null sjkm becomes two spaces, so the sjkm clause is always written. That
            // guarantees at least one trailing comma for the LastIndexOf/Remove step below to
            // strip.
            string sjkm = model.sjkm ?? "  ";
            if (sjkm != null)
            {
                strSql.Append("sjkm='" + EscapeSql(sjkm) + "',");
            }
            if (model.tbsm != null)
            {
                strSql.Append("tbsm='" + EscapeSql(model.tbsm) + "',");
            }
            if (model.cjwt != null)
            {
                strSql.Append("cjwt='" + EscapeSql(model.cjwt) + "',");
            }
            if (model.zysx != null)
            {
                strSql.Append("zysx='" + EscapeSql(model.zysx) + "',");
            }
            if (model.flzl != null)
            {
                strSql.Append("flzl='" + EscapeSql(model.flzl) + "',");
            }

            // Because each clause ends with a comma, the last comma found is the one after the
            // final assignment.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // A null xmcode concatenates as nothing, giving xmcode='' in the WHERE clause.
            strSql.Append(" where xmcode='" + EscapeSql(model.xmcode) + "' ");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 获得表说明
        /// </summary>
        public string GetTbsm(string xmcode)
        {
            string strTbsm = "";
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select tbsm from lrsm  where xmcode='" + EscapeSql(xmcode) + "'");
            object obj = SqlHelper.ExecuteScalar(strSql.ToString());
            // Returns an empty string both when no row matches and when tbsm is NULL.
            if (obj != null && obj != DBNull.Value)
            {
                strTbsm = obj.ToString();
            }
            return strTbsm;
        }

        /// <summary>
        /// 获取利润项目数组
        /// </summary>
        public List<Entity.lrsm> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM lrsm ");
            List<Entity.lrsm> lrsmlist = new List<Entity.lrsm>();
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    lrsmlist.Add(ReaderBind(dr));
                }
            }
            return lrsmlist;
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.lrsm ReaderBind(IDataReader dataReader)
        {
            // Fills only id, xmcode, xmname, sjkm and tbsm; unlike GetModel, it leaves cjwt, zysx
            // and flzl unset.
            Entity.lrsm lrsmModel = new Entity.lrsm();
            object ojb;
            ojb = dataReader["id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // This is an unboxing cast, so the id column must come back as a boxed Int32 or
                // the cast throws.
                lrsmModel.id = (int?)ojb;
            }
            // A NULL text column becomes "" through DBNull's ToString.
            lrsmModel.xmcode = dataReader["xmcode"].ToString();
            lrsmModel.xmname = dataReader["xmname"].ToString();
            lrsmModel.sjkm = dataReader["sjkm"].ToString();
            lrsmModel.tbsm = dataReader["tbsm"].ToString();
            return lrsmModel;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.lrsm GetModel(string xmcode)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" * ");
            strSql.Append(" from lrsm ");
            strSql.Append(" where xmcode='" + EscapeSql(xmcode) + "' ");
            Entity.lrsm model = new Entity.lrsm();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            // Returns null when no row matches; otherwise only the first row is read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // id is parsed from its text, so a NULL id (empty text) leaves model.id unset.
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                model.xmcode = ds.Tables[0].Rows[0]["xmcode"].ToString();
                model.xmname = ds.Tables[0].Rows[0]["xmname"].ToString();
                model.sjkm = ds.Tables[0].Rows[0]["sjkm"].ToString();
                model.tbsm = ds.Tables[0].Rows[0]["tbsm"].ToString();
                model.cjwt = ds.Tables[0].Rows[0]["cjwt"].ToString();
                model.zysx = ds.Tables[0].Rows[0]["zysx"].ToString();
                model.flzl = ds.Tables[0].Rows[0]["flzl"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM lrsm ");
            // strWhere must be non-null. It goes after where verbatim, and a blank value returns
            // every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes lets the value sit inside a '...' literal; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
