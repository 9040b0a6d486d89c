/*
 * Business wrapper over DAL.ZcssNatzmxb, whose list, add, update and delete calls pass straight
 * through. TaxItemUpdate reads the column rules with ssb='ZcssNatzmxb' and, through one opened
 * DAL.TaxItem, writes to tax item zbxmh the sum of column zdmc of table ssb. A rule with flag "%"
 * sums over all rows, and a four-character flag sums over rows whose EquClCode starts with it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Utility;
using Entity;
using System.Windows.Forms;

namespace BLL
{
    public class ZcssNatzmxb
    {
        private readonly DAL.ZcssNatzmxb dal = new DAL.ZcssNatzmxb();
        public ZcssNatzmxb()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.ZcssNatzmxb model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.ZcssNatzmxb model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {

            return dal.Delete(id);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.ZcssNatzmxb GetModel(int id)
        {

            return dal.GetModel(id);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public List<Entity.ZcssNatzmxb> GetListArray(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Rows the DAL maps to null are dropped, so the list can be shorter than the table, and an
        /// empty table gives an empty list.
        /// </summary>
        public List<Entity.ZcssNatzmxb> DataTableToList(DataTable dt)
        {
            List<Entity.ZcssNatzmxb> modelList = new List<Entity.ZcssNatzmxb>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Entity.ZcssNatzmxb model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得所有数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllList()
        {

            return GetList("");
        }
        public void TaxItemUpdate()
        {
            // This local DAL.ColumnRuleDal hides the class field of the same name inside this
            // method.
            DAL.ColumnRuleDal dal = new DAL.ColumnRuleDal();
            string strwhere = "ssb='ZcssNatzmxb'";

            List<Entity.ColumnRule> maplist = dal.GetListArray(strwhere);
            DAL.TaxItem tax = new DAL.TaxItem();
            tax.OpenConnection();
            foreach (Entity.ColumnRule item in maplist)
            {
                if (item.flag == "%")
                {
                    string sql = "select  sum(" + item.zdmc + ") from " + item.ssb + " ";

                    object val = SqlHelper.ExecuteScalar(sql);
                    if (val != System.DBNull.Value && val != null)
                    {
                        decimal res = Convert.ToDecimal(val);
                        string update = tax.CreateUpdateSql(res, item.zbxmh);
                        tax.ExecuteNonQueryOpenOnce(update);
                    }
                    else
                    {
                        string update = tax.CreateUpdateSql(0, item.zbxmh);
                        tax.ExecuteNonQueryOpenOnce(update);
                    }
                }
                // "%" has one character, so the two branches never both run. Other flag lengths
                // write nothing, and a null flag throws at Length.
                if (item.flag.Length == 4)
                {
                    // Flag "0102" sums rows whose EquClCode is LIKE '0102%'.
                    string sql = "select  sum(" + item.zdmc + ")  from " + item.ssb + " where EquClCode like '" + item.flag.Replace("'", "''") + "%'";
                    object val = SqlHelper.ExecuteScalar(sql);
                    // SUM over no matching rows returns NULL, read back as DBNull, and the item is
                    // then set to 0 rather than left unchanged.
                    if (val != System.DBNull.Value && val != null)
                    {
                        decimal res = Convert.ToDecimal(val);
                        string update = tax.CreateUpdateSql(res, item.zbxmh);
                        tax.ExecuteNonQueryOpenOnce(update);
                    }
                    else
                    {
                        string update = tax.CreateUpdateSql(0, item.zbxmh);
                        tax.ExecuteNonQueryOpenOnce(update);
                    }
                }
            }
            tax.CloseConnection();
        }
        #endregion  BasicMethod
    }
}
