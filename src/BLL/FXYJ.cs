/*
 * Risk-warning checks for the return. GetGm classifies company size. Zb001 compares a tax-burden
 * ratio with a standards DataSet. Zb31 and Zb32 flag forms filled in by companies whose industry
 * code does not match, and they use Filled to scan a range of rows on a form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Utility;

namespace BLL
{
    /// <summary>
    /// 风险预警指标
    /// </summary>
    public class FXYJ
    {
        public FXYJ()
        { }

        /// <summary>
        /// 企业规模：按资产总额（万元）大于等于 50000 为大型，2000 至 50000 为中型，500 至 2000 为小型，小于 500 为微型
        /// </summary>
        public string GetGm(int cyrs, decimal zcze, decimal yysr, string hydm)
        {
            // Only zcze is read; cyrs, yysr and hydm do not affect the result. Thresholds are
            // tested from the top down, so 2000 gives 中型 and 1999 gives 小型.
            if (zcze >= 50000)
            {
                return "大型";
            }
            if (zcze >= 2000)
            {
                return "中型";
            }
            if (zcze >= 500)
            {
                return "小型";
            }
            return "微型";
        }

        /// <summary>
        /// 税负率偏低：实际应纳所得税额（10310）占营业收入（10010）的比例（%）低于 BZZB.XML 中该行业（HY_DM）、规模（GM）的标准（SFL）
        /// </summary>
        public bool Zb001(DataSet dsbzzb, string hydm, string gm)
        {
            if (dsbzzb.Tables.Count == 0)
            {
                return false;
            }
            // Quotes are doubled so the DataTable filter expression stays valid, and a null code
            // is matched as empty.
            DataRow[] rows = dsbzzb.Tables[0].Select("HY_DM='" + (hydm ?? "").Replace("'", "''") + "' and GM='" + (gm ?? "").Replace("'", "''") + "'");
            decimal yysr = Convert.ToDecimal(new jsClass().result("10010"));
            // No matching standard, or zero revenue, returns false, which also avoids division by
            // zero.
            if (rows.Length == 0 || yysr == 0)
            {
                return false;
            }
            // Example: a tax of 30 on revenue of 1000 gives 3, which is then compared with SFL
            // from the first matching row.
            decimal sfl = Convert.ToDecimal(new jsClass().result("10310")) / yysr * 100;
            return sfl < Convert.ToDecimal(rows[0]["SFL"]);
        }

        /// <summary>
        /// 非房地产开发经营企业（所属行业明细代码 v103 不是 7010）填报了 A105010 第 21 至 29 行
        /// </summary>
        public bool Zb31()
        {
            Entity.CompanyInformation com = new CompanyInformation().GetModel();
            return com != null && com.v103 != "7010" && Filled("A105010", 21, 29);
        }

        /// <summary>
        /// 非专用设备制造业企业（所属行业明细代码 v103 不在 35 大类）填报了 A105081 第 3 行
        /// </summary>
        public bool Zb32()
        {
            Entity.CompanyInformation com = new CompanyInformation().GetModel();
            // A null v103 is treated as empty, which does not start with "35", so the form check
            // still runs.
            return com != null && !(com.v103 ?? "").StartsWith("35") && Filled("A105081", 3, 3);
        }

        /// <summary>
        /// 表单 formcode 的第 from 至 to 行（按 OrderCode 排列）是否有不为 0 的数
        /// </summary>
        private static bool Filled(string formcode, int from, int to)
        {
            // Rows are ordered by OrderCode, so row numbers count positions in that order, not
            // OrderCode values.
            DataTable dt = SqlHelper.ExecuteSql("select ValueItem from TaxItem where FormCode=? order by OrderCode", new System.Collections.Generic.List<object> { formcode });
            // from and to are 1-based and inclusive. For example, 21 to 29 checks indices 20 to
            // 28. A form with fewer rows stops early.
            for (int i = from - 1; i < to && i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["ValueItem"] != DBNull.Value && Convert.ToDecimal(dt.Rows[i]["ValueItem"]) != 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
