/*
 * Business layer for Zxytczxzj. Add, Update and the list queries delegate to the DAL.
 * TaxItemUpdate follows the ColumnRule rows whose ssb is Zxytczxzj and copies one cell per
 * ClassCode into TaxItem, between opening and closing the TaxItem connection.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using Entity;
using DAL;
using Utility;
using System.Windows.Forms;

namespace BLL
{
    public class Zxytczxzj
    {
        /// <summary>
        /// One DAL instance per BLL object, used by every delegating method.
        /// </summary>
        private readonly DAL.Zxytczxzj dal = new DAL.Zxytczxzj();
        public Zxytczxzj()
        { }
        #region  BasicMethod

        public void Add(Entity.Zxytczxzj model)
        {
            dal.Add(model);
        }

        public void Update(Entity.Zxytczxzj model)
        {
            dal.Update(model);
        }


        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetAllList()
        {
            return GetList("");
        }
        public List<Entity.Zxytczxzj> GetListArray()
        {
            return dal.GetListArray();
        }

        /// <summary>
        /// Copies the cell for each ClassCode into its line. Null cells and "*" targets are
        /// skipped, and the line keeps its value.
        /// </summary>
        public void TaxItemUpdate()
        {
            ColumnRuleDal dal = new ColumnRuleDal();
            string strwhere = " ssb='Zxytczxzj'";

            List<Entity.ColumnRule> maplist = dal.GetListArray(strwhere);
            new TaxItem().OpenConnection();
            foreach (Entity.ColumnRule item in maplist)
            {
                // Only flag is quoted, with each single quote doubled, so O'K is sent as O''K.
                // zdmc and ssb go in as a column name and a table name.
                string sql = "select " + item.zdmc + " from " + item.ssb + " where ClassCode='" + (item.flag ?? string.Empty).Replace("'", "''") + "'";
                object val = SqlHelper.ExecuteScalar(sql);
                if (val != System.DBNull.Value && val != null)
                {
                    // A non-numeric text cell makes Convert.ToDecimal throw, which ends the loop
                    // before CloseConnection runs.
                    decimal res = Convert.ToDecimal(val);

                    //要么是单个计算项目填报 或者区域内汇总
                    if (item.zbxmh != "*")
                    {
                        new TaxItem().Update(item.zbxmh, res.ToString());
                    }
                }
            }
            new TaxItem().CloseConnection();
        }
        #endregion  BasicMethod
    }
}
