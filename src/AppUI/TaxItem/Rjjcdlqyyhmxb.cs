/*
 * Computes the software and integrated-circuit enterprise tax reduction before the A107042 report
 * is checked. It reads the company settings and taxable income 10230, picks a rate from the
 * preference type, and writes the same amount into every Rjjcdlqyyhmxb row that the column rules
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using BLL;
using Utility;

namespace AppUI.TaxItem
{
    /// <summary>
    /// 软件、集成电路企业优惠情况及明细表（A107042）：报表查验前算出减免税额
    /// </summary>
    public class Rjjcdlqyyhmxb
    {
        /// <summary>
        /// 由应纳税所得额（10230）算出减免税额，写入本表回写到减免所得税项目的那一行（ysgxb 中 Rjjcdlqyyhmxb 的行次），
        /// 之后 BLL.Rjjcdlqyyhmxb.TaxItemUpdate 把它回写到报表项目。
        /// 不享受软件、集成电路企业优惠（Rjjcdl 为 "2" 或未选优惠类型）或所得额不为正的，减免税额为 0；
        /// 减按 10% 税率的减征 15%，定期减免的按 25% 免征。
        /// </summary>
        public void GetJmje(jsClass js)
        {
            Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
            decimal ynssde = Convert.ToDecimal(js.result("10230"));
            decimal jmje = 0;
            if (company != null && company.Rjjcdl != "2" && !string.IsNullOrEmpty(company.v30155) && ynssde > 0)
            {
                string yhlx = new BLL.Rjjcdlqyyhmxb().GetYhlx(company.v30155);
                // Example: income 1000 with a preference type containing "10%" gives 150.00; any
                // other type gives 250.00.
                jmje = Math.Round(ynssde * (yhlx.Contains("10%") ? 0.15m : 0.25m), 2);
            }
            // Each rule's flag is parsed as the row number hc, so a flag that is not a number
            // throws.
            foreach (Entity.ColumnRule rule in new DAL.ColumnRuleDal().GetListArray("ssb='Rjjcdlqyyhmxb'"))
            {
                SqlHelper.ExecuteNonQuery("update Rjjcdlqyyhmxb set xvalues=? where hc=?",
                    new OleDbParameter("@xvalues", jmje.ToString()), new OleDbParameter("@hc", Convert.ToInt32(rule.flag)));
            }
        }
    }
}
