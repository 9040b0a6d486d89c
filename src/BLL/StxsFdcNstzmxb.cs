/*
 * Copies amounts from StxsFdcNstzmxb rows into report lines, following each column rule whose ssb
 * is 'StxsFdcNstzmxb'.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Utility;

namespace BLL
{
    /// <summary>
    /// 视同销售和房地产开发企业特定业务纳税调整明细表（StxsFdcNstzmxb）
    /// </summary>
    public class StxsFdcNstzmxb
    {
        public StxsFdcNstzmxb()
        { }

        /// <summary>
        /// 按对应关系（ysgxb, ssb='StxsFdcNstzmxb'）把各行（ClassCode=flag）的金额写入报表项目
        /// </summary>
        public void TaxItemUpdate()
        {
            List<Entity.ColumnRule> yslst = new DAL.ColumnRuleDal().GetListArray(" ssb='StxsFdcNstzmxb'");
            TaxItem taxitem = new TaxItem();
            foreach (Entity.ColumnRule model in yslst)
            {
                // The rule's zdmc names the column to read, and its flag picks the row by
                // ClassCode; a null flag is matched as an empty code.
                object obj = SqlHelper.ExecuteScalar("select " + model.zdmc + " from StxsFdcNstzmxb where ClassCode=?", new OleDbParameter("@ClassCode", model.flag ?? ""));
                // A missing row, a DBNull value or a target of "*" writes nothing.
                if (obj != null && obj != DBNull.Value && model.zbxmh != "*")
                {
                    taxitem.Update(model.zbxmh, Convert.ToDecimal(obj).ToString());
                }
            }
        }
    }
}
