/*
 * Forwards VAT record add, update, delete and list calls to a data-access object, and adds two
 * batch routines. chgAddSave writes the amount columns of each DataTable row back as an update.
 * TaxItemUpdate reads one value per column rule, converts it and writes it to a tax item, with the
 * TaxItem connection opened before the loop and closed after it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Utility;

namespace BLL
{
	/// <summary>
	/// VatRecordManager
	/// </summary>
    public class VatRecordManager
	{
        /// <summary>
        /// All single-record and list operations go through this one data-access instance.
        /// </summary>
        private readonly DAL.VatRecordAccess dal = new DAL.VatRecordAccess();
		public VatRecordManager()
		{}
        public void Add(Entity.VatRecord model)
        {
            dal.Add(model);
        }

        public void Update(Entity.VatRecord model)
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

        public DataSet GetList()
        {
            return dal.GetList();
        }
        public List<Entity.VatRecord> GetListArray()
        {
            return dal.GetListArray();
        }
        public void chgAddSave(DataTable dt)
        {
            // One model object is reused for every row; each row overwrites all seven fields
            // before Update, so no value carries over from the previous row.
            Entity.VatRecord model = new Entity.VatRecord();
            List<Entity.VatRecord> list = new List<Entity.VatRecord>();
            VatRecordManager bll = new VatRecordManager();
            foreach (DataRow row in dt.Rows)
            {
                // A DBNull or non-numeric cell makes Convert throw, so later rows are not written.
                // An empty table writes nothing.
                model.ID = Convert.ToInt32(row["ID"]);
                model.htje = Convert.ToDecimal(row["htje"]);
                model.zzjeBn = Convert.ToDecimal(row["zzjeBn"]);
                model.zzjeLj = Convert.ToDecimal(row["zzjeLj"]);
                model.ssjeBn = Convert.ToDecimal(row["ssjeBn"]);
                model.ssjeLj = Convert.ToDecimal(row["ssjeLj"]);
                model.nstzje = Convert.ToDecimal(row["nstzje"]);
                bll.Update(model);
            }
        }
        public void TaxItemUpdate()
        {
            DAL.ColumnRuleDal ruleDal = new DAL.ColumnRuleDal();
            string query = " ssb='Waqzfszqrsr'";
            List<Entity.ColumnRule> list = ruleDal.GetListArray(query);
            new TaxItem().OpenConnection();
            foreach (Entity.ColumnRule item in list)
            {
                // Rules flagged 1005 are skipped.
                if (item.flag != "1005")
                {
                    // Column and table names come from the rule itself; only ClassCode is passed
                    // as a parameter.
                    string sql = "select " + item.zdmc + " from " + item.ssb + " where ClassCode=?";
                    object obj = SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { new OleDbParameter("@ClassCode", item.flag) });
                    if (obj != null && obj != DBNull.Value)
                    {
                        decimal value = Convert.ToDecimal(obj);
                        // A rule item of "*" reads the value but writes no tax item.
                        if (item.zbxmh != "*")
                        {
                            string xm = item.zbxmh;
                            // Item "0" is chosen by sign: 250 goes to 13280 as 250, and -40 goes
                            // to 13270 as 40. Zero goes to 13270 as 0.
                            if (item.zbxmh == "0")
                            {
                                if (value > 0)
                                {
                                    xm = "13280";
                                }
                                else
                                {
                                    xm = "13270";
                                    value = -value;
                                }
                            }

                            new TaxItem().Update(xm, value.ToString());
                        }
                    }
                }
            }
            new TaxItem().CloseConnection();
        }
    }
}
