/*
 * Wraps the DAL.YffyjjkcYhmxb table access and pushes its values into tax items. Update and the
 * list methods hand straight through to the one DAL instance; GetListArray turns the DataSet into
 * entities through DataTableToList. TaxItemUpdate reads the column rules for this table, runs one
 * scalar query per rule, and writes the result to items 27620, 27621 and 28130.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DAL;
using Entity;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// YffyjjkcYhmxb
    /// </summary>
    public class YffyjjkcYhmxb
    {
        private readonly DAL.YffyjjkcYhmxb dal = new DAL.YffyjjkcYhmxb();
        public YffyjjkcYhmxb()
        { }

        #region  BasicMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.YffyjjkcYhmxb model)
        {
            return dal.Update(model);
        }
        #endregion  BasicMethod
      
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.YffyjjkcYhmxb> GetListArray(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the returned DataSet is converted.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.YffyjjkcYhmxb> DataTableToList(DataTable dt)
        {
            List<Entity.YffyjjkcYhmxb> modelList = new List<Entity.YffyjjkcYhmxb>();
            int rowsCount = dt.Rows.Count;
            // An empty table gives an empty list, never null.
            if (rowsCount > 0)
            {
                Entity.YffyjjkcYhmxb model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    // Rows the DAL cannot map come back null and are skipped, so the list can be
                    // shorter than the row count.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        /// <summary>
        /// 获得全部列表（不分页）
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }
        /// <summary>
        /// 获取本项目表计算公式关系，更新同项目表中的值
        /// </summary>
        public void TaxItemUpdate()
        {
            //获取本年单位信息
            Entity.CompanyInformation comp = new CompanyInformation().GetModel();


            ColumnRuleDal ysbll = new ColumnRuleDal();
            String sql = "ssb='YffyjjkcYhmxb'";
            List<ColumnRule> ysgxblist = ysbll.GetListArray(sql);
            List<Entity.YffyjjkcYhmxb> list = new YffyjjkcYhmxb().GetListArray("");
            // Every rule that returns a value writes to the same three items, so with several
            // rules the last non-null one wins.
            foreach (ColumnRule model in ysgxblist)
            {
                // The field name, table and row id come straight from ColumnRule and are joined
                // into the SQL.
                String sql1 = "select " + model.zdmc + " from " + model.ssb + "  where id=" + model.flag;
                object obj = Utility.SqlHelper.ExecuteScalar(sql1);
                if ((obj != DBNull.Value) && (obj != null))
                {
                    // Convert.ToDecimal throws if the scalar is not numeric.
                    decimal value1 = Convert.ToDecimal(obj);
                    // Example: with value1 = 1000 and v30122 empty, 27620 becomes 1000 and 27621
                    // becomes 0.00; when v30122 is set, the two items swap roles.
                    if (string.IsNullOrEmpty(comp.v30122))
                    {
                        new TaxItem().Update("27620", value1.ToString());
                        new TaxItem().Update("27621", "0.00");

                    }
                    else
                    {
                        new TaxItem().Update("27621", value1.ToString());
                        new TaxItem().Update("27620", "0.00");
                    }
                    // 28130 always receives the amount, whichever of 27620 or 27621 took it.
                    new TaxItem().Update("28130", value1.ToString());
                }
                else
                {
                    // A null or missing value zeroes the rule's own target item, not 27620, 27621
                    // or 28130.
                    new TaxItem().Update(model.zbxmh, "0");
                }
            }
        }
    }
}
