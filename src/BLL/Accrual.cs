/*
 * Validates and forwards accrual records to the data layer, builds a quote-escaped BiaoMing filter
 * for listing, and recomputes tax items. TaxItemUpdate reads each column rule whose ssb is
 * Accrual, sums that rule's column in its table and writes the total to the matching tax item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DAL;
using Entity;
using BLL.Interfaces;

namespace BLL
{
    public class Accrual : ItaxItemUpdate
    {

        public string type = "0";

        private readonly DAL.Accrual dal = new DAL.Accrual();      

        public Accrual()
        { }

        public void Add(Entity.Accrual model)
        {

            if (model == null)
            {
                throw new ArgumentNullException();
            }
            
            dal.Add(model);
        }

        public void Update(Entity.Accrual model)
        {
            if (model == null)
            {
                throw new ArgumentNullException();
            }
            dal.Update(model);
        }

        /// <summary>
        /// Checks for the record before deleting; an id with no record throws ArgumentNullException
        /// and nothing is deleted.
        /// </summary>
        public void Delete(int id)
        {
            if (dal.Exists(id))
            {
                dal.Delete(id);
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        public DataSet GetList()
        {
            return dal.GetList();
        }

        public List<Entity.Accrual> GetModelList(string biaoming)
        {
            // Doubling single quotes keeps the name inside the SQL literal, so O'Neil becomes
            // BiaoMing='O''Neil'; a null name concatenates as empty, giving BiaoMing=''.
            string safeName = biaoming == null ? null : biaoming.Replace("'", "''");
            string str = "BiaoMing='" + safeName + "'";

            return dal.GetListArray(str);
        }

        public void TaxItemUpdate()
        {
            DAL.ColumnRuleDal ygxbll = new DAL.ColumnRuleDal();
            string str ="ssb='Accrual'";
            List<Entity.ColumnRule> list = ygxbll.GetListArray(str);
            foreach (Entity.ColumnRule model in list)
            {
                string sql = "select sum("+model.zdmc+") from "+model.ssb +"";
                object sum = Utility.SqlHelper.ExecuteScalar(sql, new OleDbParameter[0]);
                // SUM returns DBNull when the table has no rows or only nulls in that column, so
                // such rules set the tax item to 0 rather than reaching Convert.
                if (sum != DBNull.Value && sum != null)
                {
                    decimal je = Convert.ToDecimal(sum);
                    new TaxItem().Update(model.zbxmh, je.ToString());
                }
                else {
                    new TaxItem().Update(model.zbxmh, "0");
                }
            }
        }

     }
}
