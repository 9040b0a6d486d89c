/*
 * Business layer for the ZgxcNstzmxb schedule. CRUD and list calls go straight to the DAL field.
 * chgAddSave walks an edited DataTable and sends each row through Update by its ID. TaxItemUpdate
 * reads the ColumnRule rows whose ssb is ZgxcNstzmxb and copies one cell per rule into TaxItem. In
 * each rule zdmc names the column, flag picks the ClassCode row and zbxmh is the TaxItem target.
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
    public class ZgxcNstzmxb
    {
        private readonly DAL.ZgxcNstzmxb dal = new DAL.ZgxcNstzmxb();
        public ZgxcNstzmxb()
        { }
        #region  BasicMethod

        public void Add(Entity.ZgxcNstzmxb model)
        {
            dal.Add(model);
        }


        public void Update(Entity.ZgxcNstzmxb model)
        {
            dal.Update(model);
        }


        public void Delete(int ID)
        {

            dal.Delete(ID);
        }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetAllList()
        {
            return GetList("");
        }



        public List<Entity.ZgxcNstzmxb> GetListArray()
        {
            return dal.GetListArray();
        }

        /// <summary>
        /// One model instance is reused for every row. Each Update sends the current row's values
        /// before the next row overwrites them.
        /// </summary>
        public void chgAddSave(DataTable dt)
        {
            Entity.ZgxcNstzmxb model = new Entity.ZgxcNstzmxb();
            List<Entity.ZgxcNstzmxb> modelList = new List<Entity.ZgxcNstzmxb>();
            // Updates go through a second BLL instance, which reaches the same DAL Update that
            // this object's own Update calls.
            BLL.ZgxcNstzmxb bll = new ZgxcNstzmxb();
            foreach (DataRow item in dt.Rows)
            {
                // A NULL ID makes Convert.ToInt32 throw InvalidCastException.
                model.ID = Convert.ToInt32(item["ID"]);
                // A NULL cell becomes an empty string, which Convert.ToDecimal rejects with
                // FormatException, and the rows before it have already been saved.
                model.zzje = Convert.ToDecimal(item["zzje"].ToString());
                model.ssgdkcl = Convert.ToDecimal(item["ssgdkcl"].ToString());
                model.ycndLjkce = Convert.ToDecimal(item["ycndLjkce"].ToString());
                model.ssje = Convert.ToDecimal(item["ssje"].ToString());
                model.nstzje = Convert.ToDecimal(item["nstzje"].ToString());
                model.yhndLjkce = Convert.ToDecimal(item["yhndLjkce"].ToString());
                bll.Update(model);
            }
        }
        /// <summary>
        /// Same mapping as the other schedules. A ClassCode cell is copied only when it is present
        /// and zbxmh is not "*".
        /// </summary>
        public void TaxItemUpdate()
        {
            ColumnRuleDal dal = new ColumnRuleDal();
            string strwhere = " ssb='ZgxcNstzmxb'";

            List<Entity.ColumnRule> maplist = dal.GetListArray(strwhere);
            new TaxItem().OpenConnection();
            foreach (Entity.ColumnRule item in maplist)
            {
                // Example: zdmc zzje and flag 3 give select zzje from ZgxcNstzmxb where
                // ClassCode='3'. A quote inside flag is doubled.
                string sql = "select " + item.zdmc + " from " + item.ssb + " where ClassCode='" + (item.flag ?? string.Empty).Replace("'", "''") + "'";
                object val = SqlHelper.ExecuteScalar(sql);
                if (val != System.DBNull.Value && val != null)
                {
                    decimal res = Convert.ToDecimal(val);

                    //要么是单个计算项目填报 或者区域内汇总
                    if (item.zbxmh != "*")
                    {
                        // res.ToString() uses the current culture, so the decimal separator in the
                        // text sent to TaxItem follows the machine setting.
                        new TaxItem().Update(item.zbxmh, res.ToString());
                    }
                }
            }
            new TaxItem().CloseConnection();
        }

        #endregion  BasicMethod
    }
}
