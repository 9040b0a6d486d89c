/*
 * Business layer for the TaxItemYj table that forwards add, update, delete and read calls to one
 * DAL.TaxItemYj instance. SetTaxItemYj fills the values of given items in place from two return
 * tables for one period. Each item names its source table and column, and the value is read from
 * that table's first row. GetModelList and DataTableToList turn query results into entities.
 * CreateUpdateSql only builds an update statement for one item code and does not run it.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// TaxItemYj
    /// </summary>
    ///
    public class TaxItemYj
    {
        /// <summary>
        /// The single data-access object that every method here uses, including DataTableToList for
        /// row conversion.
        /// </summary>
        private readonly DAL.TaxItemYj dal = new DAL.TaxItemYj();
        public TaxItemYj()
        { }
        #region 基本方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.TaxItemYj model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.TaxItemYj model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {
            return dal.Delete();
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.TaxItemYj GetModel()
        {
            return dal.GetModel();
        }

          /// <summary>
          /// Both tables are queried once, before the loop. Items whose SorTable matches neither
          /// name keep their current ValueItem. A column name with no matching column in the table
          /// makes the DataRow indexer throw.
          /// </summary>
          public void SetTaxItemYj(List<Entity.TaxItemYj> taxItem1,string ssqq, string ssqz)
        {
            // Single quotes are doubled so that a quote in a period value cannot end the SQL
            // literal. A null period becomes an empty string.
            string where = "ssqq='" + (ssqq ?? "").Replace("'", "''") + "' and ssqz='" + (ssqz ?? "").Replace("'", "''") + "'";
            DataTable dtA200000 = new IncomeTaxReturnA200000Service().GetList(where).Tables[0];
            DataTable dtA201010 = new IncomeTaxReturnA201010Service().GetList(where).Tables[0];          
            foreach (Entity.TaxItemYj item in taxItem1)
            {   
                string XMCode = item.XMCode;
                string tbName = item.SorTable;
                string Colname = item.ColumNname.Trim();
                if (tbName == "qysdsyjdyjsbbA200000")
                {
                    // Only row 0 is read. If the period has no row, ValueItem is left as it was.
                    // An empty cell gives 0, so a value of "" becomes 0m.
                    if (dtA200000.Rows.Count > 0)
                        item.ValueItem = dtA200000.Rows[0][Colname].ToString() == "" ? 0 : Convert.ToDecimal(dtA200000.Rows[0][Colname].ToString());
                }
                else if (tbName == "qysdsyjdyjsbbA201010")
                {
                    if (dtA201010.Rows.Count > 0)
                        item.ValueItem = dtA201010.Rows[0][Colname].ToString() == "" ? 0 : Convert.ToDecimal(dtA201010.Rows[0][Colname].ToString().Trim());
                }
            }


        }
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        public List<Entity.TaxItemYj> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        public string CreateUpdateSql(decimal result, string XMCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TaxItemYj set ");
            // The item code is quoted with doubled single quotes. The caller must run the returned
            // text itself.
            strSql.Append("ValueItem=" + result + "");
            strSql.Append(" where XMCode='" + (XMCode ?? "").Replace("'", "''") + "' ");
            return strSql.ToString();
        }
        /// <summary>
        /// Rows for which DataRowToModel returns null are skipped, so the list can be shorter than
        /// the row count. An empty table gives an empty list rather than null.
        /// </summary>
        public List<Entity.TaxItemYj> DataTableToList(DataTable dt)
        {
            List<Entity.TaxItemYj> modelList = new List<Entity.TaxItemYj>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Entity.TaxItemYj model;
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Same as GetList called with an empty filter string.
            return GetList("");
        }

        public List<Entity.TaxItemYj> GetListArray(string sbb)
        {
            return dal.GetListArray(sbb);
        }
           
    

        #endregion  成员方法
    }
}
