/*
 * Business layer for the investment gain/loss tax-adjustment table (A105030). Add, update and read
 * calls are forwarded to DAL.TzsyNstzmxb. chgAddSave writes twelve amount columns per grid row
 * back through Update. TaxItemUpdate copies cell values into tax items, following the ColumnRule
 * rows for this table. It skips rules on a fixed set of disposal columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Entity;
using Utility;
namespace BLL
{
    /// <summary>
    /// 投资损益纳税调整明细表（A105030）
    /// </summary>
    public class TzsyNstzmxb
    {
        /// <summary>
        /// The single data-access object shared by the forwarding methods.
        /// </summary>
        private readonly DAL.TzsyNstzmxb dal = new DAL.TzsyNstzmxb();
        public TzsyNstzmxb()
        { }
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.TzsyNstzmxb model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.TzsyNstzmxb model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Same as GetList called with an empty filter string.
            return GetList("");
        }

        public List<Entity.TzsyNstzmxb> GetListArray()
        {
            return dal.GetListArray();
        }

      /// <summary>
      /// One model object is reused, and each row overwrites all its fields before the update. Each
      /// value goes through ToString first. A DBNull cell therefore becomes "", which
      /// Convert.ToDecimal rejects, and the loop stops there.
      /// </summary>
      public void chgAddSave(DataTable dt)
        {
	    Entity.TzsyNstzmxb model = new Entity.TzsyNstzmxb();
	    List<Entity.TzsyNstzmxb> list = new List<Entity.TzsyNstzmxb>();
	    TzsyNstzmxb bll = new TzsyNstzmxb();

            foreach (DataRow r in dt.Rows)
            {
                model.ID = Convert.ToInt32(r["ID"]);
                model.cyZzje = Convert.ToDecimal(r["cyZzje"].ToString());
                model.cySsje = Convert.ToDecimal(r["cySsje"].ToString());
                model.cyNstzje = Convert.ToDecimal(r["cyNstzje"].ToString());
                model.czKjcrCzsr = Convert.ToDecimal(r["czKjcrCzsr"].ToString());
                model.czSsjsCzsr = Convert.ToDecimal(r["czSsjsCzsr"].ToString());
                model.czZmjz = Convert.ToDecimal(r["czZmjz"].ToString());
                model.czJsjc = Convert.ToDecimal(r["czJsjc"].ToString());
                model.czKjcrCzsd = Convert.ToDecimal(r["czKjcrCzsd"].ToString());
                model.czSsjsCzsd = Convert.ToDecimal(r["czSsjsCzsd"].ToString());
                model.czNstzje = Convert.ToDecimal(r["czNstzje"].ToString());
                model.nstzje = Convert.ToDecimal(r["nstzje"].ToString());
                bll.Update(model);
            }
        }

        public void TaxItemUpdate()
        {

            DAL.ColumnRuleDal columnRuleDal = new DAL.ColumnRuleDal();
            // Only rules registered for this table are loaded.
            string where = " ssb='TzsyNstzmxb'";
            List<ColumnRule> list = columnRuleDal.GetListArray(where);

            // The connection is opened before the loop and closed after it, around all TaxItem
            // updates.
            new TaxItem().OpenConnection();
            foreach (ColumnRule mxb in list)
            {
                // Rules on these columns are excluded. The '#' after each name makes the test
                // match whole name endings.
                string czSds = "czKjcrCzsd#czSsjsCzsd#czNstzje#";

                // This is a substring test. A zdmc that is the end of a listed name also matches;
                // for example, nstzje matches via czNstzje#.
                if (! czSds.Contains( mxb.zdmc + "#"))
                {
                    // The rule names a column, a table and a row (ClassCode = flag). ExecuteScalar
                    // returns the first cell.
                    string sqls = "select " + mxb.zdmc + " from " + mxb.ssb + " where ClassCode='" + mxb.flag + "'";
                    object cellValue = SqlHelper.ExecuteScalar(sqls);
                    if (cellValue != System.DBNull.Value && cellValue != null)
                    {
                        decimal xmje = Convert.ToDecimal(cellValue);
                        // A target of "*" means there is no tax item to update. An empty cell or a
                        // missing row is skipped before this check.
                        if (mxb.zbxmh != "*")
                        {
                            new TaxItem().Update(mxb.zbxmh, xmje.ToString());
                        }
                    }
                }
            }
            // Closes the connection opened before the loop, after every rule is processed.
            new TaxItem().CloseConnection();
        }
        #endregion  BasicMethod
    }
}
