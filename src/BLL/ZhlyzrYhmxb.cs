/*
 * Business layer for the ZhlyzrYhmxb detail table. Most methods hand straight to the DAL. update
 * inserts or updates a record by its hc, and TaxItemUpdate writes the total of each mapped column
 * into its TaxItem line. Unlike the ClassCode schedules, every rule writes a value, and zbxmh "*"
 * is not skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Entity;
using Utility;
using DAL;

namespace BLL
{
    public class ZhlyzrYhmxb
    {
        private readonly DAL.ZhlyzrYhmxb dal = new DAL.ZhlyzrYhmxb();

        public ZhlyzrYhmxb()
        { }
        #region  BasicMethod

        public bool Exists(int ID)
        {

            return dal.Exists(ID);
        }


        public void Add(Entity.ZhlyzrYhmxb model)
        {
            dal.Add(model);
        }


        public void Update(Entity.ZhlyzrYhmxb model)
        {
            dal.Update(model);
        }


        public void Delete(int ID)
        {
            dal.Delete(ID);
        }

        public void DeleteAll()
        {
            dal.DeleteAll();
        }
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }


        public List<Entity.ZhlyzrYhmxb> GetListArray()
        {
            return dal.GetListArray();
        }

        public DataSet GetAllList()
        {
            return GetList("");
        }
        /// <summary>
        /// Differs from Update only by letter case. This one checks cpmc and then chooses insert or
        /// update, while Update always updates.
        /// </summary>
        public void update(Entity.ZhlyzrYhmxb model)
        {
            // cpmc is required. The record is then updated when hc already exists, otherwise
            // added.
            if (model.cpmc == null)
            {
                throw new ArgumentNullException();
            }
            // Exists receives hc here, not an ID, so a model whose hc is not found is added as a
            // new record.
            if (dal.Exists(model.hc))
            {
                dal.Update(model);
            }
            else
            {
                dal.Add(model);
            }
        }

        /// <summary>
        /// Sums each mapped column over the whole table. An empty table writes 0 to the line.
        /// </summary>
        public void TaxItemUpdate()
        {
            // This local dal hides the DAL field for the rest of the method.
            ColumnRuleDal dal = new ColumnRuleDal();
            string strwhere = "ssb='ZhlyzrYhmxb'";

            List<Entity.ColumnRule> maplist = dal.GetListArray(strwhere);
            new TaxItem().OpenConnection();
            foreach (Entity.ColumnRule item in maplist)
            {
                // SUM ignores NULL cells, so the values 10, 2.5 and NULL total 12.5.
                string sql = "select  sum(" + item.zdmc + ") from " + item.ssb + " ";
                object val = SqlHelper.ExecuteScalar(sql);
                if (val != System.DBNull.Value && val != null)
                {
                    decimal res = Convert.ToDecimal(val);

                    //要么是单个计算项目填报 或者区域内汇总
                    new TaxItem().Update(item.zbxmh, res.ToString());
                }
                else
                {
                    // Writing 0 instead of skipping clears a total left from an earlier run.
                    new TaxItem().Update(item.zbxmh, "0");
                }
            }

            new TaxItem().CloseConnection();
        }
        #endregion  BasicMethod


    }
}
