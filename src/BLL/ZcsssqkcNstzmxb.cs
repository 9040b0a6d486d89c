/*
 * Business wrapper over DAL.ZcsssqkcNstzmxb. TaxItemUpdate copies, for each column rule with
 * ssb='ZcsssqkcNstzmxb', column zdmc of the row whose ClassCode equals the rule's flag into tax
 * item zbxmh through TaxItem.Update.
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
    public class ZcsssqkcNstzmxb
    {
        private readonly DAL.ZcsssqkcNstzmxb dal = new DAL.ZcsssqkcNstzmxb();
        public ZcsssqkcNstzmxb()
        { }
        #region  BasicMethod

        public void Add(Entity.ZcsssqkcNstzmxb model)
        {
            dal.Add(model);
        }


        public void Update(Entity.ZcsssqkcNstzmxb model)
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
        public List<Entity.ZcsssqkcNstzmxb> GetListArray()
        {
            return dal.GetListArray();
        }

        public void TaxItemUpdate()
        {
            ColumnRuleDal dal = new ColumnRuleDal();
            string strwhere = " ssb='ZcsssqkcNstzmxb'";

            List<Entity.ColumnRule> maplist = dal.GetListArray(strwhere);
            new TaxItem().OpenConnection();
            foreach (Entity.ColumnRule item in maplist)
            {
                string sql = "select " + item.zdmc + " from " + item.ssb + " where ClassCode='" + (item.flag ?? string.Empty).Replace("'", "''") + "'";
                // ExecuteScalar returns the first column of the first row, so only one row is read
                // even if several share the ClassCode. A missing row or NULL leaves the item
                // unchanged.
                object val = SqlHelper.ExecuteScalar(sql);
                if (val != System.DBNull.Value && val != null)
                {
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
        public decimal getValueByCode(string code)
        {
            // The scalar is valueItem, the first selected column. Convert.ToDecimal turns a
            // missing row (null) into 0.
            return Convert.ToDecimal(SqlHelper.ExecuteScalarOpenOnce("select valueItem,orderCode from taxItem where ordercode ='" + (code ?? string.Empty).Replace("'", "''") + "'"));
        }

        #endregion  BasicMethod
    }
}
