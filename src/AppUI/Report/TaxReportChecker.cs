/*
 * Runs a series of consistency and plausibility checks on an annual corporate income tax return
 * and returns Chinese hint messages for a report. Each public check reads figures from up to three
 * sources and applies one rule. The sources are local tables through SelectFromLocalDB and its
 * A105080/A105090/A107020 variants, imported financial statements through GetTables and
 * SelectFromDT, and a prior-year dataset fetched once through GetLossValue. A check returns its
 * message when the rule fails and usually an empty string when it passes. Every check that reads
 * the imported statements also returns an empty string when a needed figure is the 999.000 value
 * that SelectFromDT gives for a missing or empty cell. The checks share only lazily filled caches,
 * so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using Entity;

using Utility;

using DALROTIA.Common.DataTransformer;
using System.Data;
using System.Data.OleDb;

namespace AppUI.Report
{
    /// <summary>
    /// Creating an instance already queries the database, because the AccSystemtype and com field
    /// initializers call BLL.CompanyInformation. The imported statements (DSCWBB) and the
    /// prior-year dataset (dst) are loaded on first use and are never cleared in this class. An
    /// instance therefore keeps the data it first read, and a new instance is needed to see later
    /// changes. The local tax-item reads are not cached and run a query on every call.
    /// </summary>
    public class TaxReportChecker
    {
        /// <summary>
        /// 本年度企业所得税申报表“营业收入”金额{H}元与利润表“营业收入”金额{I}元不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string SalesRevenueConsistency()
        {
            // Declared operating revenue, read from the taxitem table. CompaireAndOutput below
            // reads the same code again for the actual comparison, so this copy only feeds the
            // message text.
            decimal declareval = SelectFromLocalDB("10010"); //本年度企业所得税申报表“营业收入”

            // The "2017" argument does not choose the year: SelectFromDT overwrites it with the
            // company's begin year and then reads the first row of the LRB table built by
            // GetTables.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "YYSR"); //利润表“营业收入”
            // 999.000 is what SelectFromDT returns when the statement table has no row or the cell
            // is empty. In that case nothing is compared and the method returns an empty string.
            if (revalue != 999.000m)
            {
                // Equal values give the "consistent, no risk found" text even when both are zero.
                // A mismatch such as 1200.50 declared against 1180.00 in the statement gives the
                // first message, with both amounts formatted to two decimals.
                return CompaireAndOutput("10010", "LRB", "YYSR", "本年度企业所得税申报表“营业收入”金额" + declareval.ToString("F2") + "元与利润表“营业收入”金额" + revalue.ToString("F2") + "元不一致，请核实。", "本年度企业所得税申报表“营业收入”金额与利润表“营业收入”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“营业成本”金额{I}元与利润表“营业成本”金额{J}元不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string SalesCostConsistency()
        {
            decimal declareval = SelectFromLocalDB("10020"); //本年度企业所得税申报表“营业成本”

            // The same three-step pattern as SalesRevenueConsistency: declared code 10020 against
            // column YYCB of the LRB statement table.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "YYCB"); //利润表“营业成本”
            if (revalue != 999.000m)
            {
                // The codes passed here must match the ones read above, because CompaireAndOutput
                // does its own reads and only the message text comes from the local variables.
                return CompaireAndOutput("10020", "LRB", "YYCB", "本年度企业所得税申报表“营业成本”金额" + declareval.ToString("F2") + "元与利润表“营业成本”金额" + revalue.ToString("F2") + "元不一致，请核实。", "本年度企业所得税申报表“营业成本”金额与利润表“营业成本”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“税金及附加”金额{J}与利润表“营业税金及附加”金额{K}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string TaxSurchargeConsistency()
        {
            decimal declareval = SelectFromLocalDB("10030"); //本年度企业所得税申报表“税金及附加”

            // Column YYSJJFJ of LRB is compared with declared code 10030. Both are read a second
            // time inside CompaireAndOutput.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "YYSJJFJ"); //利润表“营业税金及附加”
            if (revalue != 999.000m)
            {
                // Unlike the revenue and cost messages, these amounts are shown without the
                // currency unit, but the comparison is the same exact decimal test.
                return CompaireAndOutput("10030", "LRB", "YYSJJFJ", "本年度企业所得税申报表“税金及附加”金额" + declareval.ToString("F2") + "与利润表“营业税金及附加”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“税金及附加”金额与利润表“营业税金及附加”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“销售费用”金额{K}与利润表“销售费用”金额{M}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string SellingExpenseConsistency()
        {
            decimal declareval = SelectFromLocalDB("10040"); //本年度企业所得税申报表“销售费用”

            // Column XSFY of LRB is compared with code 10040. A statement row whose XSFY cell is
            // empty makes the whole check silent through the sentinel test.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "XSFY"); //利润表“销售费用”
            if (revalue != 999.000m)
            {
                return CompaireAndOutput("10040", "LRB", "XSFY", "本年度企业所得税申报表“销售费用”金额" + declareval.ToString("F2") + "与利润表“销售费用”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“销售费用”金额与利润表“销售费用”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“管理费用”金额{L}与利润表“管理费用”金额{R}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string AdminExpenseConsistency()
        {
            decimal declareval = SelectFromLocalDB("10050"); //本年度企业所得税申报表“管理费用”

            // Column GLFY of LRB is compared with code 10050. Equal figures of zero still return
            // the "consistent" text, because CompaireAndOutput receives a non-empty correctResult.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "GLFY"); //利润表“管理费用”
            if (revalue != 999.000m)
            {
                return CompaireAndOutput("10050", "LRB", "GLFY", "本年度企业所得税申报表“管理费用”金额" + declareval.ToString("F2") + "与利润表“管理费用”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“管理费用”金额与利润表“管理费用”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“财务费用”金额{M}与利润表“财务费用”金额{S}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string FinanceExpenseConsistency()
        {
            decimal declareval = SelectFromLocalDB("10060"); //本年度企业所得税申报表“财务费用”

            // Column CWFY of LRB is compared with code 10060. Finance expense can be negative, and
            // two equal negative values count as consistent.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "CWFY"); //利润表“财务费用”
            if (revalue != 999.000m)
            {
                return CompaireAndOutput("10060", "LRB", "CWFY", "本年度企业所得税申报表“财务费用”金额" + declareval.ToString("F2") + "与利润表“财务费用”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“财务费用”金额与利润表“财务费用”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“资产减值损失”金额{N}与利润表“资产减值损失”金额{E}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string AssetImpairmentConsistency()
        {
            decimal declareval = SelectFromLocalDB("10070"); //本年度企业所得税申报表“资产减值损失”

            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "ZCJZSS"); //利润表“资产减值损失”
            if (revalue != 999.000m)
            {
                // Unlike the checks that use CompaireAndOutput, this one compares the values it
                // already read. When both are zero it falls through to the empty string instead of
                // reporting consistency: 0 and 0 gives "", while 500 and 500 gives the consistent
                // text.
                if (declareval != revalue)
                {
                    return "本年度企业所得税申报表“资产减值损失”金额" + declareval.ToString("F2") + "与利润表“资产减值损失”金额" + revalue.ToString("F2") + "不一致，请核实。";
                }
                else if (declareval == revalue && declareval != 0)
                {
                    return "本年度企业所得税申报表“资产减值损失”金额与利润表“资产减值损失”金额一致，未发现风险。";
                }
            }
            // Reached both when the statement figure is missing and when both figures are zero.
            return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“公允价值变动收益”金额{O}与利润表“公允价值变动收益”金额{G}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string FairValueGainConsistency()
        {
            decimal declareval = SelectFromLocalDB("10080"); //本年度企业所得税申报表“公允价值变动收益”

            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "GYJZBDSY"); //利润表“公允价值变动收益”
            if (revalue != 999.000m)
            {
                // Gains can be negative. For example, -300 declared and -300 in the statement are
                // equal and non-zero, so the consistent text is returned.
                if (declareval != revalue)
                {
                    return "本年度企业所得税申报表“公允价值变动收益”金额" + declareval.ToString("F2") + "与利润表“公允价值变动收益”金额" + revalue.ToString("F2") + "不一致，请核实。";
                }
                else if (declareval == revalue && declareval != 0)
                {
                    return "本年度企业所得税申报表“公允价值变动收益”金额与利润表“公允价值变动收益”金额一致，未发现风险。";
                }
                else
                {
                    // Both figures are zero here, and that case produces no output.
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 本年度企业所得税申报表“投资收益”金额{P}与利润表“投资收益”金额{H}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string InvestmentIncomeConsistency()
        {
            decimal declareval = SelectFromLocalDB("10090"); //本年度企业所得税申报表“投资收益”

            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "TZSY"); //利润表“投资收益”
            if (revalue != 999.000m)
            {
                // The same three-way rule as AssetImpairmentConsistency. A declared 0 against a
                // statement figure of 0 returns "", and 0 against 1,000 is reported as a mismatch.
                if (declareval != revalue)
                {
                    return "本年度企业所得税申报表“投资收益”金额" + declareval.ToString("F2") + "与利润表“投资收益”金额" + revalue.ToString("F2") + "不一致，请核实。";
                }
                else if (declareval == revalue && declareval != 0)
                {
                    return "本年度企业所得税申报表“投资收益”金额与利润表“投资收益”金额一致，未发现风险。";
                }
            }
            return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“营业外收入”金额{R}与利润表“营业外收入”金额{D}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string NonOperatingIncomeConsistency()
        {
            decimal declareval = SelectFromLocalDB("10110"); //本年度企业所得税申报表“营业外收入”

            // Column YYWSR of LRB is compared with code 10110 through CompaireAndOutput, so equal
            // zero values still give the consistent text.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "YYWSR"); //利润表“营业外收入”
            if (revalue != 999.000m)
            {
                return CompaireAndOutput("10110", "LRB", "YYWSR", "本年度企业所得税申报表“营业外收入”金额" + declareval.ToString("F2") + "与利润表“营业外收入”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“营业外收入”金额与利润表“营业外收入”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“营业外支出”金额{S}与利润表“营业外支出”金额{T}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string NonOperatingExpenseConsistency()
        {
            decimal declareval = SelectFromLocalDB("10120"); //本年度企业所得税申报表“营业外支出”

            // Column YYWZC of LRB is compared with code 10120, with the same sentinel guard and
            // output rules as the other CompaireAndOutput checks.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "YYWZC"); //利润表“营业外支出”
            if (revalue != 999.000m)
            {
                return CompaireAndOutput("10120", "LRB", "YYWZC", "本年度企业所得税申报表“营业外支出”金额" + declareval.ToString("F2") + "与利润表“营业外支出”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“营业外支出”金额与利润表“营业外支出”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 本年度企业所得税申报表“利润总额”金额{U}与利润表“利润总额”金额{Z}不一致，请核实。
        /// </summary>
        /// <returns></returns>
        public string ProfitBeforeTaxConsistency()
        {
            decimal declareval = SelectFromLocalDB("10130"); //本年度企业所得税申报表“利润总额”

            // Column LRZE of LRB is compared with code 10130. Profit can be negative, and the test
            // is exact equality, so 0.01 of difference is reported.
            decimal revalue = SelectFromDT("2017", GetTables("LRB"), "LRZE"); //利润表“利润总额”
            if (revalue != 999.000m)
            {
                return CompaireAndOutput("10130", "LRB", "LRZE", "本年度企业所得税申报表“利润总额”金额" + declareval.ToString("F2") + "与利润表“利润总额”金额" + revalue.ToString("F2") + "不一致，请核实。", "本年度企业所得税申报表“利润总额”金额与利润表“利润总额”金额一致，未发现风险。");
            }
            else return "";
        }

        /// <summary>
        /// 职工教育经费：请注意核实A105050表中“职工教育经费”“以前年度累计结转扣除额”{A}是否与上年度本表中“累计结转以后年度扣除额”{C}数据保持一致。
        /// </summary>
        /// <returns></returns>
        public string EmployeeEducationFundCarryForward()
        {
            // This year's carried-forward employee education amount from A105050, read through the
            // taxitem table.
            decimal lastByje = SelectFromLocalDB("17890"); //职工教育经费：（表A105050）累计结转以后年度扣除额行次填报的金额
            // The prior-year figure arrives as a string from PublicMethod.sqsj. The value "-1" is
            // treated as "no prior-year data", and the check then returns an empty string.
            string upByje = AppUI.TaxItem.PublicMethod.sqsj("17920");
            if (upByje != "-1")
            {
                decimal nByje;
                // TryParse sets nByje to 0 when the string is not a number, so a prior value that
                // cannot be parsed behaves like a prior figure of zero.
                decimal.TryParse(upByje, out nByje);
                // The hint appears whenever the current figure is positive, whether or not it
                // matches. With a current figure of zero or below it appears only on a mismatch.
                // For example, 0 and 0 gives "", 100 and 100 still gives the hint, and -5 against
                // 0 gives the hint.
                if (lastByje > 0 || lastByje != nByje)
                {
                    // nByje is joined with decimal's default formatting, so it can show a
                    // different number of decimals from the F2-formatted current figure.
                    return "职工教育经费：请注意核实A105050表中“职工教育经费”“以前年度累计结转扣除额" + lastByje.ToString("F2") + "”是否与上年度本表中“累计结转以后年度扣除额" + nByje + "”数据保持一致。";
                }
                else
                {
                    return "";
                }
            }
            else return "";
        }

        /// <summary>
        /// 广告费和业务宣传费：请注意核实A105060表中广告费与业务宣传费“以前年度累计结转扣除额”{A}是否与上年度本表中“累计结转以后年度扣除额”{C}数据保持一致。
        /// </summary>
        /// <returns></returns>
        public string AdvertisingCarryForward()
        {
            // The same rule as EmployeeEducationFundCarryForward, applied to advertising: current
            // code 18480 against the prior-year value that sqsj returns for 18530.
            decimal lastByje = SelectFromLocalDB("18480"); //广告费：（表A105060）累计结转以后年度扣除额行次填报的金额
            string upByje = AppUI.TaxItem.PublicMethod.sqsj("18530");
            if (upByje != "-1")
            {
                decimal nByje;
                decimal.TryParse(upByje, out nByje);
                // A positive current amount always produces the reminder. Only a zero or negative
                // amount that equals the prior one stays silent.
                if (lastByje > 0 || lastByje != nByje)
                {
                    return "广告业务宣传费：请注意核实A105060表中广告费与业务宣传费“以前年度累计结转扣除额" + lastByje.ToString("F2") + "”是否与上年度本表中“累计结转以后年度扣除额" + nByje + "”数据保持一致。";
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 固定资产：在不存在资产处置等情况下，A105080表中“固定资产”账载数{C}应与资产负债表中“固定资产”期末数{L}保持一致，而企业申报数据不一致，请检查确认。</summary>
        /// <returns></returns>
        public string FixedAssetBookValueConsistency()
        {
            // SelectFromLocalDB intercepts code 18600 and reads it from the equbook row 'gdzc'
            // (column zzjezczzje) instead of the taxitem table.
            decimal declareval = SelectFromLocalDB("18600"); //A105080表中固定资产账载数=固定资产原值

            // The year-end fixed asset balance comes from the ZCFZB table that GetTables builds
            // from fx_daoru.
            decimal revalue = SelectFromDT("2017", GetTables("ZCFZB"), "GDZCQMYE"); //资产负债表中固定资产期末数
            if (revalue != 999.000m)
            {
                // An empty correctResult means that equal values produce no text, so this check
                // only ever reports a mismatch. CompaireAndOutput reads 18600 again through the
                // same equbook branch.
                return CompaireAndOutput("18600", "ZCFZB", "GDZCQMYE", "固定资产：在不存在资产处置等情况下，A105080表中“固定资产”账载数" + declareval.ToString("F2") + "应与资产负债表中“固定资产”期末数" + revalue.ToString("F2") + "保持一致，而企业申报数据不一致，请检查确认。", "");
            }
            else return "";
        }

        /// <summary>
        /// 累计折旧：A105080表“固定资产”本年折旧金额{D}应与资产负债表中累计折旧（期末数{P}-期初数{Q}）的金额保持一致，而企业申报数据不一致，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string AccumulatedDepreciationConsistency()
        {
            // Read straight from the equbook row 'gdzc' by column name rather than through an item
            // code.
            decimal declareval = SelectFromLocalDB_A105080("zzjebnzjtxe", "gdzc"); //A105080表中固定资产本年折旧额
            decimal revalpeq = SelectFromDT("2017", GetTables("ZCFZB"), "LJZJQMYE"); //资产负债表中累计折旧期末数
            decimal revalpeqc = SelectFromDT("2017", GetTables("ZCFZB"), "LJZJQCYE"); //资产负债表中累计折旧期初数

            // Both balance-sheet figures must be present. If either is the 999.000 sentinel, the
            // subtraction would use it, so the check returns an empty string instead.
            if (revalpeq != 999.000m && revalpeqc != 999.000m)
            {
                // The year's depreciation is compared with the change in accumulated depreciation.
                // For example, closing 800,000 minus opening 650,000 gives 150,000, and the
                // declared figure must equal it exactly.
                if (declareval != (revalpeq - revalpeqc))
                {
                    // The opening figure is joined without F2 formatting, unlike the other two
                    // amounts in the same text.
                    return "累计折旧：A105080表“固定资产”本年折旧金额" + declareval.ToString("F2") + "应与资产负债表中累计折旧（期末数" + revalpeq.ToString("F2") + "-期初数" + revalpeqc + "）的金额保持一致，而企业申报数据不一致，请检查确认。";
                }
                else
                {
                    return "";
                }
            }
            else return "";
        }

        /// <summary>
        /// 可结转亏损：A106000表中第10列“本年度实际弥补的以前年度亏损额”+第11列“可结转以后年度弥补的亏损额”与上年度“可结转以后年度弥补的亏损额”金额不一致，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string LossCarryForwardConsistency()
        {
            // This year's A106000 values for each loss year, read locally. Each pair of codes
            // holds the amount used this year and the amount still carried forward, as the
            // trailing comments state.
            decimal hjjlxyleval1 = SelectFromLocalDB("26830"); //本年度实际弥补的以后年度亏损额(2012年)
            decimal hjje1 = SelectFromLocalDB("26940"); //本年度实际弥补的以前年度亏损额（2013) 
            decimal hjje2 = SelectFromLocalDB("26950"); //可结转以后年度弥补的亏损额（2013) 
            decimal hjje3 = SelectFromLocalDB("27050"); //本年度实际弥补的以前年度亏损额（2014) 
            decimal hjje4 = SelectFromLocalDB("27060"); //可结转以后年度弥补的亏损额（2014) 
            decimal hjje5 = SelectFromLocalDB("27160"); //本年度实际弥补的以前年度亏损额（2015) 
            decimal hjje6 = SelectFromLocalDB("27170"); //可结转以后年度弥补的亏损额（2015) 
            decimal hjje7 = SelectFromLocalDB("27270"); //本年度实际弥补的以前年度亏损额（2016) 
            decimal hjje8 = SelectFromLocalDB("27280"); //可结转以后年度弥补的亏损额（2016) 

            // The matching prior-year carried-forward amounts come from the dst dataset through
            // GetLossValue. Each one reads 0 when there is not exactly one matching period row, so
            // missing prior data makes any non-zero local pair look inconsistent.
            decimal hjjlxyleval2 = GetLossValue("A106000", "L02C11"); //本年度实际弥补的以后年度亏损额(2012年)
            decimal hjje9 = GetLossValue("A106000", "L03C11"); //可结转以后年度弥补的亏损额（2013) 
            decimal hjje10 = GetLossValue("A106000", "L04C11"); //可结转以后年度弥补的亏损额（2014) 
            decimal hjje11 = GetLossValue("A106000", "L05C11"); //可结转以后年度弥补的亏损额（2015) 
            decimal hjje12 = GetLossValue("A106000", "L06C11"); //可结转以后年度弥补的亏损额（2016) 


            // For each loss year, this year's used amount plus carried amount must equal last
            // year's carried amount. For example, 300 + 200 against a prior 500 passes, and 300 +
            // 250 against 500 fails. The first line only requires that the local value not exceed
            // the prior one. Any single failing line returns the one combined message, without
            // saying which year failed.
            if (
                hjjlxyleval1 > hjjlxyleval2
                || (hjje1 + hjje2) != hjje9
                || (hjje3 + hjje4) != hjje10
                || (hjje5 + hjje6) != hjje11
                || (hjje7 + hjje8) != hjje12)
            {
                return "可结转亏损：A106000表中第10列“本年度实际弥补的以前年度亏损额”+第11列“可结转以后年度弥补的亏损额”与上年度“可结转以后年度弥补的亏损额”金额不一致，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 亏损台账：A106000表中第2列前5行“可弥补亏损所得”填报的数据应与税收征管系统中亏损台账的数据保持一致,请注意核实。
        /// </summary>
        /// <returns></returns>
        public string LossLedgerConsistency()
        {
            // Returns the reminder unconditionally, without reading any data.
            return "亏损台账：A106000表中第2列前5行“可弥补亏损所得”填报的数据应与税收征管系统中亏损台账的数据保持一致,请注意核实。";
        }

        /// <summary>
        /// 可弥补亏损所得：A106000表中第2列前5行“可弥补亏损所得”填报的数据应与上一年度此列数据保持一致,请注意核实。
        /// </summary>
        /// <returns></returns>
        public string DeductibleLossIncomeConsistency()
        {
            // Column 2 values of the five loss rows, read from the local taxitem table.
            decimal val2012B = SelectFromLocalDB("26750");
            decimal val2013B = SelectFromLocalDB("26860");
            decimal val2014B = SelectFromLocalDB("26970");
            decimal val2015B = SelectFromLocalDB("27080");
            decimal val2016B = SelectFromLocalDB("27190");


            // The matching prior-year column 2 values, L02C02 to L06C02, from the A106000 table of
            // the dst dataset. A row with no single period match reads as 0.
            decimal val2012A = GetLossValue("A106000", "L02C02");
            decimal val2013A = GetLossValue("A106000", "L03C02");
            decimal val2014A = GetLossValue("A106000", "L04C02");
            decimal val2015A = GetLossValue("A106000", "L05C02");
            decimal val2016A = GetLossValue("A106000", "L06C02");

            // All five pairs must be exactly equal. One difference anywhere returns the same hint.
            if (val2012B != val2012A || val2013B != val2013A || val2014B != val2014A || val2015B != val2015A || val2016B != val2016A)
            {
                return "可弥补亏损所得：A106000表中第2列前5行“可弥补亏损所得”填报的数据应与上一年度此列数据保持一致,请注意核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 按项目代码读取数据，当前固定返回0
        /// </summary>
        /// <returns></returns>
        public decimal GetLossValue(string xmcode)
        {
            // Ignores xmcode and always yields zero. The two-argument overload is the one that
            // actually reads data.
            return new decimal();
        }

        /// <summary>
        /// 通过xm读取tablename的XM数据
        /// </summary>
        /// <returns></returns>
        public decimal GetLossValue(string tablename, string xmcode)
        {
            // rev starts at 0 and keeps that value unless exactly one period row is found and its
            // cell parses as a decimal.
            decimal rev = new decimal();

            AppUI.WebServer.Main wsm = new WebServer.Main();
            // The remote dataset is fetched once per instance and kept in dst. Later calls for any
            // table name reuse it without calling the service again.
            if (dst == null)
            {
                // The key for the service is derived from djxh: HashPasswordForStoringInConfigFile
                // with "MD5" returns the hash as a hexadecimal string, and the next line prepends
                // "0x" to it.
                string djxh = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(CompanyInformation.Model.Instance.djxh, "MD5");
                // The trailing comment says the returned dataset holds every period, which is why
                // the rows are filtered by date below.
                dst = wsm.WriteFile("0x" + djxh); //取所有的数据（所有时间段）
            }
            // Keeps only rows whose period lies inside the company's current period. The period
            // dates come from com, which was loaded when the instance was created.
            string where = string.Format("skqsrq>='{0}' and skzzrq <='{1}'", com.CompanyBeginTime, com.CompanyEndTime);
            if (dst != null && dst.Tables.Count > 0)
            {
                // A table name that the dataset lacks gives null, and the method returns 0.
                DataTable dt = dst.Tables[tablename];
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow[] drs = dt.Select(where);
                    // Zero matching rows, or more than one, both leave the result at 0. The column
                    // name must exist in the table, because the DataRow indexer throws for an
                    // unknown column. A DBNull cell turns into an empty string, fails to parse,
                    // and yields 0.
                    if (drs != null && drs.Length == 1 && drs[0][xmcode] != null)
                        decimal.TryParse(drs[0][xmcode].ToString(), out rev);
                }
            }
            return rev;
        }



        /// <summary>
        /// 投资收益：会计报表未确认投资收益，但A107010表填写了相关行次的免税收入，存在涉税风险，请确认是否正确。
        /// </summary>
        /// <returns></returns>
        public string InvestmentIncomeLogicCheck()
        {
            // Investment income from the main return, code 10090. Its sign decides which of the
            // two branches below can apply.
            decimal report9zb1 = SelectFromLocalDB("10090"); //A101010“9”行+1列
            decimal ss1 = SelectFromLocalDB("27420"); //A107010表“符合条件的居民企业之间的股息、红利等权益性投资收益”
            decimal ssbf1 = SelectFromLocalDB("27430"); //A107010表49"（1）其中：保本投资收益”
            decimal inv1 = SelectFromLocalDB("12530"); //A105090“5列”
            // Adds the absolute values of six columns of the A105090 row 'tzss', so entries of
            // opposite sign cannot cancel. For example, 100 and -100 give 200, and invTz is zero
            // only when every column is zero or missing.
            decimal invTz = Math.Abs(SelectFromLocalDB_A105090("zzje", "tzss"))
                + Math.Abs(SelectFromLocalDB_A105090("zcczsr", "tzss"))
                + Math.Abs(SelectFromLocalDB_A105090("pcsr", "tzss"))
                + Math.Abs(SelectFromLocalDB_A105090("zcsjjc", "tzss"))
                + Math.Abs(SelectFromLocalDB_A105090("ssje", "tzss"))
                + Math.Abs(SelectFromLocalDB_A105090("nstzje", "tzss"));


            // The branches are tried in order. Zero investment income with a positive
            // exempt-income line gives the first hint. Only otherwise is negative income with no
            // A105000 or A105090 entries reported. Positive investment income always gives an
            // empty result.
            if (report9zb1 == 0 && (ss1 > 0 || ssbf1 > 0))
            {
                return "投资收益：会计报表未确认投资收益，但A107010表填写了相关行次的免税收入，存在涉税风险，请确认是否正确。";
            }
            else if (report9zb1 < 0 && inv1 == 0 && invTz == 0)
            {
                return "投资损失：A100000表第9行“投资收益”小于零，但未填报A105000表“投资收益”、A105090表“投资损失”，请确认是否发生投资损失，能否税前扣除，是否应纳税调整。";
            }
            else return "";
        }

        /// <summary>
        /// 政府补助利得：A101010表“政府补助利得”{A}＜A105020表第9行“政府补助递延收入”本年账载金额{B}+A105040表第7行计入本年损益的金额{C}，存在少计收入风险，请注意核实有无“未计入收入而进行纳税调减”的情形。
        /// </summary>
        /// <returns></returns>
        public string GovernmentGrantGainCheck()
        {
            decimal ljx310 = SelectFromLocalDB("10580"); //A101010表“政府补助利得”
            decimal ljx902 = SelectFromLocalDB("15200"); //A105020表第9行“政府补助递延收入”本年账载金额
            decimal ljx704 = SelectFromLocalDB("17520"); //A105040表第7行计入本年损益的金额

            // Flags when the A101010 gain is below the sum of the two other amounts. For example,
            // 50,000 against 30,000 + 25,000 = 55,000 is flagged, while equal totals pass.
            if (ljx310 < ljx902 + ljx704)
            {
                // ljx704 is joined without F2 formatting, so it may show more or fewer decimals
                // than the other two amounts.
                return "政府补助利得：A101010表“政府补助利得" + ljx310.ToString("F2") + "”＜A105020表第9行“政府补助递延收入”本年账载金额" + ljx902.ToString("F2") + "+A105040表第7行计入本年损益的金额" + ljx704 + "，存在少计收入风险，请注意核实有无“未计入收入而进行纳税调减”的情形。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 资产减值损失：A100000表第7行“资产减值损失”{A}大于A105000表中“资产减值准备金”{B}与“特殊行业准备金”{C}的合计，请检查确认减值损失是否调整充分，以降低涉税风险。
        /// </summary>
        /// <returns></returns>
        public string AssetImpairmentLossCheck()
        {
            decimal zb1 = SelectFromLocalDB("10070"); //A100000表第7行“资产减值损失”
            decimal zb2 = SelectFromLocalDB("13650"); //A102010表第10行“资产减值准备金”
            decimal zb3 = SelectFromLocalDB("13890"); //A102010表第16行“特殊行业准备金”

            // The test is strictly greater: 120 against 80 + 40 = 120 passes, and 121 is flagged.
            // Missing items read as 0, so any positive impairment with both reserves absent is
            // flagged.
            if (zb1 > zb2 + zb3)
            {
                return "资产减值损失：A100000表第7行“资产减值损失" + zb1.ToString("F2") + "”大于A105000表中“资产减值准备金" + zb2.ToString("F2") + "”与“特殊行业准备金" + zb3 + "”的合计，请检查确认减值损失是否调整充分，以降低涉税风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 罚没支出：A102010表第23行“罚没支出”{H}大于A105000表“罚金、罚款”{A}和被没收财物的损失{B}“税收滞纳金、加收利息”账载金额，请检查罚没支出是否完全按税收规定进行纳税调整。
        /// </summary>
        /// <returns></returns>
        public string PenaltyExpenseCheck()
        {
            decimal fm = SelectFromLocalDB("10870"); //A102010表第23行“罚没支出”
            decimal fk = SelectFromLocalDB("13130"); //A105000表第42行第3列“罚金、罚款和被没收财物的损失”
            decimal sn = SelectFromLocalDB("13170"); //A105000表第42行第5列““税收滞纳金、加收利息”

            // fk and sn are added before comparing, so one large item can cover the other. For
            // example, a penalty expense of 500 against 300 + 200 passes.
            if (fm > fk + sn)
            {
                return "罚没支出：A102010表第23行“罚没支出" + fm.ToString("F2") + "”大于A105000表“罚金、罚款" + fk.ToString("F2") + "和被没收财物的损失" + sn + "”“税收滞纳金、加收利息”账载金额，请检查罚没支出是否完全按税收规定进行纳税调整。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 赞助支出：A102010表第22行“赞助支出”{A}大于A105000表“赞助支出”账载金额{B}，请检查赞助支出是否完全按税收规定进行纳税调整。；
        /// A102010表第22行“赞助支出”{A}小于A105000表“赞助支出”账载金额{B}，请检查确认会计核算是否正确。
        /// </summary>
        /// <returns></returns>
        public string SponsorshipExpenseCheck()
        {
            decimal zz = SelectFromLocalDB("10860"); //A102010表第22行“赞助支出”
            decimal sbzz = SelectFromLocalDB("13210"); //A105000表第41行“赞助支出”

            // There are three outcomes: larger, smaller and equal. Only the "larger" case puts the
            // amounts into its text, and equal values, including both zero, return "".
            if (zz > sbzz)
            {
                return "赞助支出：A102010表第22行“赞助支出" + zz.ToString("F2") + "”大于A105000表“赞助支出”账载金额" + sbzz.ToString("F2") + "，请检查赞助支出是否完全按税收规定进行纳税调整。";
            }
            else if (zz < sbzz)
            {
                return "赞助支出：A102010表第22行“赞助支出”小于A105000表“赞助支出”账载金额，请检查确认会计核算是否正确。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 捐赠支出：A102010表第21行“捐赠支出”{A}≠A105000表中的“捐赠支出”账载金额{B}，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string DonationExpenseCheck()
        {
            decimal goal = SelectFromLocalDB("10850"); //A102010表第21行“捐赠支出”
            decimal comparison = SelectFromLocalDB("13050"); //A105000表第40行“捐赠支出”

            // Any difference in either direction is reported, including a declared 0 against a
            // non-zero adjustment amount.
            if (goal != comparison)
            {
                return "捐赠支出：A102010表第21行“捐赠支出" + goal.ToString("F2") + "”不等于A105000表中的“捐赠支出”账载金额" + comparison.ToString("F2") + "，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 研究费用：期间费用中的“研究费用”{A}应该大于等于免税、减计收入{B}及加计扣除优惠明细表中的“研究开发费用加计扣除”{C}，请检查数据的正确性。
        /// </summary>
        /// <returns></returns>
        public string ResearchExpenseCheck()
        {
            decimal riD10 = SelectFromLocalDB("11990"); //A102010表第51行“研究费用”账载金额
            decimal riD3 = SelectFromLocalDB("12010"); //A100000表第19行“营业外支出”
            decimal Ri = SelectFromLocalDB("28130"); //研发费用加计扣除（A107012表第52行第5列+A107012表第35行第1列-A107012表第52行第2列）

            // Flags when riD10 plus riD3 is below Ri. For example, 400 + 100 = 500 against an Ri
            // of 600 is flagged, and against 500 it passes.
            if (riD10 + riD3 < Ri)
            {
                return "研究费用：期间费用中的“研究费用" + riD10.ToString("F2") + "”应该大于等于免税、减计收入" + riD3.ToString("F2") + "及加计扣除优惠明细表中的“研究开发费用加计扣除" + Ri + "”，请检查数据的正确性。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 研究费用：A107012表中计入损益的金额应小于等于A104000表的研究费用金额，请检查确认是否存在研发费用加计扣除核算不正确的情况。
        /// </summary>
        /// <returns></returns>
        public string ResearchExpenseLimitCheck()
        {
            // SelectFromLocalDB reads code 27997 from the yffyjjkcyhmxb table instead of taxitem.
            decimal jrsy = SelectFromLocalDB("27997"); //A107012表计入损益的金额（40行）
            decimal ly = SelectFromLocalDB("12010"); //A104000表其中：计入本期损益的金额（52行第1列）
            decimal dc = SelectFromLocalDB("11990"); //A104000期间费用表第51行销售费用+管理费用的小计
            // Flags when jrsy exceeds ly + dc. For example, 900 against 500 + 300 is flagged, and
            // an equal total passes.
            if (jrsy > ly + dc)
            {
                return "研究费用：A107012表中计入损益的金额应小于等于A104000表的研究费用金额，请检查确认是否存在研发费用加计扣除核算不正确的情况。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 资产损失：营业外支出与期间费用中列支的各项损失{A}应该大于等于A105000调整表中的“资产损失”账载金额{B}，请检查数据的正确性。
        /// （（表A102010）“营业外支出”与（A104000）“存货损失”、“短期投资损失”、“坏账损失”、“无形资产转让损失”、“固定资产盘亏、
        ///   报废、毁损损失”、“自然灾害等不可抗力因素造成的损失”、【小企业会计核算（利润表的“投资收益”减掉（A106000）“股权转让所得”；
        ///  （表A102010）“营业外支出”】和（A104000）“其他损失”的合计）大于等于（表A105000）“资产损失”账载金额）
        /// </summary>
        /// <returns></returns>
        public string AssetLossCheck()
        {
            // Like SelectFromLocalDB, this query includes rows where Freedom2 = '0' as well as
            // rows matching the company's system. The sum adds all eight loss items in one query.
            string sq = "select sum(valueitem) from taxitem where (Freedom2='0' or Freedom2=?)  and  XMCode in ('10810','10820','10830','10840','10880','10890','11330','11350')";
            // ExecuteScalarOpenOnce returns the single SUM value. With no matching rows SUM yields
            // DBNull, which the next line maps to 0.
            object val = SqlHelper.ExecuteScalarOpenOnce(sq, new OleDbParameter("@Freedom2", AccSystemtype));

            // SUM adds every matching row, while SelectFromLocalDB keeps only the first row per
            // code. This total can therefore differ from adding the eight codes one at a time, as
            // AssetLossDeductionNotice does, when a code has more than one matching row.
            decimal wb = (val != DBNull.Value && val != null) ? Convert.ToDecimal(val) : 0.000M;
            decimal a105000 = SelectFromLocalDB("13690");

            // Flags only when the listed losses are below the A105000 figure.
            // AssetLossDeductionNotice flags the opposite case, so equal totals trigger neither
            // check.
            if (wb < a105000)
            {
                return "资产损失：营业外支出与期间费用中列支的各项损失" + wb.ToString("F2") + "应该大于等于A105000调整表中的“资产损失”账载金额" + a105000.ToString("F2") + "，请检查数据的正确性。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 不征税部分：A105000表“不征税收入”做调整减少处理，但对应“不征税收入用于支出所形成的费用”未做调整，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string NonTaxableIncomeCheck()
        {
            decimal BZS_12 = SelectFromLocalDB("12720"); //A105000表40行+1列
            decimal BZS_13 = SelectFromLocalDB("13350");
            // Only a positive 12720 combined with a 13350 of exactly zero is reported. A negative
            // 12720, or any non-zero 13350, passes.
            if (BZS_12 > 0 && BZS_13 == 0)
            {
                return "不征税部分：A105000表“不征税收入”做调整减少处理，但对应“不征税收入用于支出所形成的费用”未做调整，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 销售未完工收入：本年度资产负债表“预收账款”增加数{C}≠“0”且本表{A} “销售未完工产品的收入”=“0”（仅房地产企业）。
        /// </summary>
        /// <returns></returns>
        public string PresaleIncomeCheck()
        {
            decimal ljx3 = SelectFromLocalDB("14570");//A105010表“销售未完工产品的收入”
            // The difference is computed before the sentinel test. When either figure is 999.000,
            // the guard on the next line discards it. Each SelectFromDT call creates a new
            // BLL.CompanyInformation and queries the model again, although the statement tables
            // themselves come from the cache.
            decimal ljx2 = SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQMYE") - SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQCYE");//资产负债表预收账款期末数本年度-预收账款期初数本年度
            if (SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQMYE") != 999.000m && SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQCYE") != 999.000m)
            {
                // Requires the industry code to equal "7010" exactly, a zero A105010 figure, and a
                // rise in advance receipts. For example, closing 900,000 against opening 600,000
                // gives 300,000 and the hint. A fall or no change stays silent.
                if (ljx3 == 0 && ljx2 > 0 && CompanyInformation.Model.Instance.djvo.hyDm == "7010")
                {
                    return "销售未完工收入：本年度资产负债表“预收账款”增加数" + ljx2.ToString("F2") + "，应作为预售收入填报A05010表第23行“销售未完工产品的收入" + ljx3.ToString("F2") + "”，请检查确认。";
                }
                else
                {
                    return "";
                }
            }
            else return "";
        }

        /// <summary>
        /// 职工薪酬：A104000期间费用明细表“职工薪酬”[{A}+{B}]应小于等于A105050表第13行“账载金额”合计{C}，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string EmployeeCompensationCheck()
        {
            decimal zgxc1 = SelectFromLocalDB("10930"); //（表A104000）销售费用职工薪酬
            decimal zgxc2 = SelectFromLocalDB("10910"); //（表A104000）管理费用职工薪酬
            decimal zhj = SelectFromLocalDB("18350"); //（表A105050）职工薪酬“账载金额”合计数
            // Unlike most checks here, the passing case returns a "no risk found" text instead of
            // an empty string, so this method always produces output. For example, 60,000 + 40,000
            // = 100,000 against 95,000 is flagged.
            if (zgxc1 + zgxc2 > zhj)
            {
                return "职工薪酬：A104000期间费用明细表“职工薪酬”应小于等于A105050表第13行“账载金额”合计，请检查确认。";
            }
            else
            {
                return "职工薪酬调整审核正常，未发现风险。";
            }
        }

        /// <summary>
        /// 折旧年限：经测算，房屋建筑物类会计折旧年限小于税法规定最低折旧年限20年，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string HousingDepreciationLifeCheck()
        {
            // The estimated life is the row's zzjezczzje value divided by its zzjebnzjtxe value,
            // with a zero divisor replaced by 1. For example, 1,000,000 / 50,000 = 20 years is
            // flagged when no tax adjustment was entered. With a zero divisor the ratio equals
            // zzjezczzje itself, so only an amount between 0 and 20 would be flagged.
            var yearsh = SelectFromLocalDB_A105080("zzjezczzje", "fwjzw") / (SelectFromLocalDB_A105080("zzjebnzjtxe", "fwjzw") == 0 ? 1 : SelectFromLocalDB_A105080("zzjebnzjtxe", "fwjzw"));
            // A non-zero nstzje for the same row means an adjustment was entered, and the hint is
            // then suppressed.
            var valh = SelectFromLocalDB_A105080("nstzje", "fwjzw");
            if (yearsh > 0 && yearsh <= 20 && valh == 0)
            {
                return "折旧年限：经测算，房屋建筑物类会计折旧年限小于税法规定最低折旧年限20年，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 折旧年限：经测算，飞机、火车、轮船、 机器、机械和其他生产设备类会计折旧年限小于税法规定最低折旧年限10年，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string AircraftDepreciationLifeCheck()
        {
            // The same estimate on the row 'fhljjsc' with a 10-year limit: 600,000 / 60,000 = 10
            // is flagged, and 600,000 / 50,000 = 12 is not.
            var years = SelectFromLocalDB_A105080("zzjezczzje", "fhljjsc") / (SelectFromLocalDB_A105080("zzjebnzjtxe", "fhljjsc") == 0 ? 1 : SelectFromLocalDB_A105080("zzjebnzjtxe", "fhljjsc"));
            var val = SelectFromLocalDB_A105080("nstzje", "fhljjsc");
            if (years > 0 && years <= 10 && val == 0)
            {
                return "折旧年限：经测算，飞机、火车、轮船、 机器、机械和其他生产设备类会计折旧年限小于税法规定最低折旧年限10年，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 折旧年限：经测算，与生产经营活动有关的器具、工具、家具等类会计折旧年限小于税法规定最低折旧年限5年，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string ToolDepreciationLifeCheck()
        {
            // A 5-year limit on the row 'yscjyhd'. The ratio is a decimal, so an estimate of 4.5
            // years is flagged too.
            var yearsa = SelectFromLocalDB_A105080("zzjezczzje", "yscjyhd") / (SelectFromLocalDB_A105080("zzjebnzjtxe", "yscjyhd") == 0 ? 1 : SelectFromLocalDB_A105080("zzjebnzjtxe", "yscjyhd"));
            var vala = SelectFromLocalDB_A105080("nstzje", "yscjyhd");
            if (yearsa > 0 && yearsa <= 5 && vala == 0)
            {
                return "折旧年限：经测算，与生产经营活动有关的器具、工具、家具等类会计折旧年限小于税法规定最低折旧年限5年，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 折旧年限：经测算，飞机、火车、轮船以外的运输工具类会计折旧年限小于税法规定最低折旧年限4年，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string VehicleDepreciationLifeCheck()
        {
            // A 4-year limit on the row 'fhlys'. A ratio of exactly 4 is flagged because the test
            // is <=.
            var yearsh = SelectFromLocalDB_A105080("zzjezczzje", "fhlys") / (SelectFromLocalDB_A105080("zzjebnzjtxe", "fhlys") == 0 ? 1 : SelectFromLocalDB_A105080("zzjebnzjtxe", "fhlys"));
            var valh = SelectFromLocalDB_A105080("nstzje", "fhlys");
            if (yearsh > 0 && yearsh <= 4 && valh == 0)
            {
                return "折旧年限：经测算，飞机、火车、轮船以外的运输工具类会计折旧年限小于税法规定最低折旧年限4年，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 折旧年限：经测算，电子设备类会计折旧年限小于税法规定最低折旧年限3年，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string ElectronicDepreciationLifeCheck()
        {
            // A 3-year limit on the row 'dzsb'. A missing row reads as 0 and gives a ratio of 0,
            // which is not flagged because the ratio must be above zero.
            var yearsk = SelectFromLocalDB_A105080("zzjezczzje", "dzsb") / (SelectFromLocalDB_A105080("zzjebnzjtxe", "dzsb") == 0 ? 1 : SelectFromLocalDB_A105080("zzjebnzjtxe", "dzsb"));
            var valk = SelectFromLocalDB_A105080("nstzje", "dzsb");
            if (yearsk > 0 && yearsk <= 3 && valk == 0)
            {
                return "折旧年限：经测算，电子设备类会计折旧年限小于税法规定最低折旧年限3年，请检查核实。";
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// 累计折旧：A104000期间费用表中“资产折旧摊销费”{A}应小于等于A105080资产折旧表中“本年折旧、摊销额”账载金额{B}，请检查数据的正确性。
        /// </summary>
        /// <returns></returns>
        public string DepreciationAmortizationCheck()
        {
            // Adds selling and administrative depreciation and compares the sum with code 21210.
            // Only strictly greater is flagged, so 70,000 + 30,000 against 100,000 passes.
            decimal ljx = SelectFromLocalDB("11270") + SelectFromLocalDB("11290");//销售费用的资产折旧摊销费+管理费用的资产折旧摊销费
            decimal ljx1 = SelectFromLocalDB("21210");//资产折旧摊销费用调整表计算汇总数d360
            if (ljx > ljx1)
            {
                return "累计折旧：A104000期间费用表中“资产折旧摊销费”应小于等于A105080资产折旧表中“本年折旧、摊销额”账载金额，请检查数据的正确性。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 无形资产：本年度资产负债表“无形资产”科目期末数为零，但A107012表中无形资产本年加计摊销额（42行+43行）{A}不为零，请核实是否填报正确，是否存在没有无形资产而多计摊销的情况。
        /// </summary>
        /// <returns></returns>
        public string IntangibleAssetCheck()
        {
            // SelectFromLocalDB reads both codes from yffyjjkcyhmxb. Their sum is the additional
            // intangible amortisation.
            decimal ljx = SelectFromLocalDB("27999") + SelectFromLocalDB("28000");//无形资产的加计摊销额
            decimal ljx1 = SelectFromDT("2017", GetTables("ZCFZB"), "WXZCQMYE");//本年度资产负债表“无形资产”科目期末数
            if (ljx1 != 999.000m)
            {
                // Flags only a year-end intangible balance of zero together with positive
                // amortisation. A missing balance (999.000) returns an empty string at the outer
                // else.
                if (ljx1 == 0 && ljx > 0)
                {
                    return "无形资产：本年度资产负债表“无形资产”科目期末数为零，但A107012表中无形资产本年加计摊销额（42行+43行）不为零，请核实是否填报正确，是否存在没有无形资产而多计摊销的情况。";
                }
                else
                {
                    return "";
                }
            }
            else return "";
        }

        /// <summary>
        /// 无形资产摊销：A107012表无形资产本年加计摊销额（42行+43行）{A}应小于等于A105080表第21行第2列的数据{B}，请检查确认是否存在错误填报导致多计摊销的情况。
        /// </summary>
        /// <returns></returns>
        public string IntangibleAmortizationCheck()
        {
            decimal ljx = SelectFromLocalDB("27999") + SelectFromLocalDB("28000");//（A107012表）无形资产本年加计摊销额（42行+43行）
            // Compares against the 'wxzc' row of equbook. A missing row reads as 0, so any
            // positive additional amortisation is then flagged.
            decimal ljx1 = SelectFromLocalDB_A105080("zzjeBnzjtxe", "wxzc");//（A105080表）无形资产本年折旧、摊销额
            if (ljx > ljx1)
            {
                return "无形资产摊销：A107012表无形资产本年加计摊销额（42行+43行）应小于等于A105080表第21行第2列的数据，请检查确认是否存在错误填报导致多计摊销的情况。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 体系逻辑审核：请正确填报股东姓名、证件号码信息，以便于分析股权变动带来的涉税风险。
        /// </summary>
        /// <returns></returns>
        public string ShareholderDataCheck()
        {
            // The shareholder list is a compressed file in the application's Data folder whose
            // name includes djxh. A missing file returns the hint directly.
            string tzdbcode = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\Qyzygd" + CompanyInformation.Model.Instance.djxh + ".fr");
            string tcmsg = "股东填报异常：请正确填报股东姓名、证件号码信息，以便于分析股权变动带来的涉税风险。";
            if (File.Exists(tzdbcode))
            {
                // Only the first table of the decompressed dataset is examined.
                DataTable dt = Compresser.DecompressFileToDataSet(tzdbcode).Tables[0];
                if (dt.Rows.Count == 0)
                {
                    return tcmsg;
                }
                // Holds the shareholder names seen so far. Only the keys are used; the stored "1"
                // is never read.
                Dictionary<string, string> djzdList = new Dictionary<string, string>();
                foreach (DataRow item in dt.Rows)
                {
                    string zjhm = item["zjhm"].ToString();
                    int fscount = 1;
                    // Counts how many characters from the start repeat the first one, stopping at
                    // the first different character. For example, "111223" gives 3, "0000" gives 4
                    // and "1121" gives 2.
                    for (int i = 1; i < zjhm.Length; i++)
                    {
                        if (zjhm[i] == zjhm[0])
                        {
                            fscount += 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // An ID made of a single repeated character, such as "000000", is rejected, and
                    // so is an empty ID.
                    if (zjhm.Length == 0 || fscount == zjhm.Length) return tcmsg;
                    // A second row with the same gdmc name returns the hint. Rows are checked in
                    // order, and the first failing row ends the method.
                    if (djzdList.ContainsKey(item["gdmc"].ToString())) return tcmsg;
                    else
                        djzdList.Add(item["gdmc"].ToString(), "1");
                }
                // Reached only when every row has passed both the ID test and the duplicate-name
                // test.
                return "";
            }
            else
            {
                return tcmsg;
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A100000}第1行“营业收入”≤0，但“营业成本”＞0，收入与成本不配比，存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string OperatingRevenueZeroCostCheck()
        {
            // Revenue of zero or below with a positive cost. OperatingCostWithoutRevenueCheck
            // tests the reverse, and both return "" when both values are zero.
            decimal declareval = SelectFromLocalDB("10010"); //A100000中第1行“营业收入”
            decimal declarevalsR = SelectFromLocalDB("10020"); //A100000中第1行“营业成本”

            if (declareval <= 0 && declarevalsR > 0)
            {
                return "A100000表第1行“营业收入”≤0，但“营业成本”＞0，收入与成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A100000}第1行“营业收入”＞0，但“营业成本”≤0,收入与成本不配比，请确认“营业收入”、“营业成本”填报是否正确。
        /// </summary>
        /// <returns></returns>
        public string OperatingCostWithoutRevenueCheck()
        {
            decimal declareval = SelectFromLocalDB("10010"); //A100000中第1行“营业收入”
            decimal declarevalsR = SelectFromLocalDB("10020"); //A100000中第1行“营业成本”

            // Positive revenue with a cost of zero or below. A negative cost also triggers it.
            if (declareval > 0 && declarevalsR <= 0)
            {
                return "A100000表第1行“营业收入”＞0，但“营业成本”≤0，收入与成本不配比，请确认“营业收入”、“营业成本”填报正确。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2012-2015年度企业所得税申报表{A100000}第1行“营业收入”≤0，但“营业税金”＞0,收入与税金不配比，存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string OperatingRevenueZeroTaxCheck()
        {
            decimal declareval = SelectFromLocalDB("10010"); //A100000中第1行“营业收入”
            decimal declarevalsR = SelectFromLocalDB("10030"); //A100000中第1行“营业税金”

            // The same test as OperatingRevenueTaxRiskNotice on codes 10010 and 10030, with a
            // different message.
            if (declareval <= 0 && declarevalsR > 0)
            {
                return "A100000表第1行“营业收入”≤0，但“营业税金”＞0，收入与税金不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第3行“销售商品收入”≤0，但{A102010}表第3行“销售商品成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string GoodsSalesMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10410"); //A101010表销售商品收入合计数
            decimal ccword10 = SelectFromLocalDB("10670"); //A102010表商品销售成本合计数

            // Together with GoodsSalesMismatchNotice this splits the mismatches between two
            // methods. This one handles non-positive revenue with positive cost, and the other
            // handles positive revenue with non-positive cost. For the same data at most one of
            // the pair returns text.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "申报的销售商品收入与销售商品成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第3行“销售商品收入”＞0，但{A102010}表第3行“销售商品成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string GoodsSalesMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10410"); //A101010表销售商品收入合计数
            decimal ccword10 = SelectFromLocalDB("10670"); //A102010表商品销售成本合计数

            // The counterpart of GoodsSalesMismatchWarning. Revenue 10,000 with cost 0 is reported
            // here, and revenue 0 with cost 0 by neither method.
            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "申报的销售商品收入与销售商品成本不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第16行“提供劳务收入”≤0，但{A102010}表第16行“提供劳务成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string ServiceRevenueMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10430"); //A101010表提供劳务收入“合计”
            decimal ccword10 = SelectFromLocalDB("10690"); //A102010表提供劳务成本“合计”

            // The service revenue pair follows the same split: non-positive revenue with positive
            // cost gives this warning.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "申报的提供劳务收入与提供劳务成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第16行“提供劳务收入”＞0，但{A102010}表第16行“提供劳务成本”≤0，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string ServiceRevenueMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10430"); //A101010表提供劳务收入“合计”
            decimal ccword10 = SelectFromLocalDB("10690"); //A102010表提供劳务成本“合计”

            // Positive service revenue with non-positive cost gives this notice instead.
            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "申报的提供劳务收入与提供劳务成本不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第17行“建造合同收入”≤0，但{A102010}表第17行“建造合同成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string ContractRevenueMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10440"); //A101010表建造合同收入“合计”
            decimal ccword10 = SelectFromLocalDB("10700"); //A102010表建造合同成本“合计”

            // The construction-contract pair, codes 10440 and 10700, using the same two-way split.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "申报的建造合同收入与建造合同成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第17行“建造合同收入”＞0，但{A102010}表第17行“建造合同成本”≤0，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string ContractRevenueMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10440"); //A101010表建造合同收入“合计”
            decimal ccword10 = SelectFromLocalDB("10700"); //A102010表建造合同成本“合计”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "申报的建造合同收入与建造合同成本不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第18行“让渡资产使用权收入”≤0，但{A102010}表第18行“让渡资产使用权成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string LeaseRightRevenueMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10450"); //A101010表让渡资产使用权收入“合计”
            decimal ccword10 = SelectFromLocalDB("10710"); //A102010表让渡资产使用权成本“合计”

            // The right-of-use pair, codes 10450 and 10710. A negative revenue counts as "zero or
            // below".
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "申报的让渡资产使用权收入与让渡资产使用权成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第18行“让渡资产使用权收入”＞0，但{A102010}表第18行“让渡资产使用权成本”≤0，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string LeaseRightRevenueMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10450"); //A101010表让渡资产使用权收入“合计”
            decimal ccword10 = SelectFromLocalDB("10710"); //A102010表让渡资产使用权成本“合计”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "申报的让渡资产使用权收入与让渡资产使用权成本不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第19行“其他收入”≤0，但{A102010}表第19行“其他成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string OtherRevenueMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10460"); //A101010表其他收入“合计”
            decimal ccword10 = SelectFromLocalDB("10720"); //A102010表其他成本“合计”

            // The other-revenue pair, codes 10460 and 10720, which differ from the 10530/10790
            // pair read by OtherIncomeMismatchWarning.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "申报的其他收入与其他成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第19行“其他收入”＞0，但{A102010}表第19行“其他成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string OtherRevenueMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10460"); //A101010表其他收入“合计”
            decimal ccword10 = SelectFromLocalDB("10720"); //A102010表其他成本“合计”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "申报的其他收入与其他成本不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第21行“其他业务收入”＞0，但{A102010}表第22行“其他业务成本”≤0，请检查确认。
        /// </summary>
        /// <returns></returns>
        public string OtherBusinessMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10470"); //A101010表其他业务收入合计数
            decimal ccword10 = SelectFromLocalDB("10730"); //A102010表其他业务成本合计数

            // Other business revenue, codes 10470 and 10730. OtherBusinessRevenueMismatchWarning
            // handles the opposite direction.
            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "其他业务收入与其他业务成本不配比，请确认“其他业务收入”、“其他业务成本”填报正确。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第21行“其他业务收入”≤0，但{A102010}表第22行“其他业务成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string OtherBusinessRevenueMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10470"); //A101010表其他业务收入合计数
            decimal ccword10 = SelectFromLocalDB("10730"); //A102010表其他业务成本合计数

            // The same test as OtherBusinessCostRiskNotice, which reads the same codes with
            // different text.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "A101010表“其他业务收入”≤0，但A102010表“其他业务成本”＞0，收入与成本不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第22行“材料销售收入”≤0，但{A102010}表第23行“材料销售成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string MaterialSalesMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10480"); //A101010表其他业务收入“材料销售收入”
            decimal ccword10 = SelectFromLocalDB("10740"); //A102010表其他业务成本“材料销售成本”

            // The material sales pair, codes 10480 and 10740, using the usual split.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "其他业务收入中“销售材料收入”与“销售材料成本”不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第22行“材料销售收入”＞0，但{A102010}表第23行“材料销售成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string MaterialSalesMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10480"); //A101010表其他业务收入“材料销售收入”
            decimal ccword10 = SelectFromLocalDB("10740"); //A102010表其他业务成本“材料销售成本”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "其他业务收入中“销售材料收入”与“销售材料成本”不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第24行“固定资产出租收入”≤0，但{A102010}表第25行“出租固定资产成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string RentalPropertyNoIncomeWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10500"); //A101010表其他业务收入其他行“固定资产出租收入”
            decimal ccword10 = SelectFromLocalDB("10760"); //A102010表其他业务成本其他行“出租固定资产成本”

            // Revenue must equal zero, not merely be zero or below, so a negative rental income
            // with a positive cost is not flagged here. RentalIncomeTipNotice uses the same test
            // on the same codes.
            if (ysword10 == 0 && ccword10 > 0)
            {
                return "企业出租固定资产无出租收入但有出租成本支出，存在少计收入涉税风险，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第25行“无形资产出租收入”≤0，但{A102010}表第25行“无形资产出租成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string RentalIntangibleNoIncomeWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10510"); //A101010表其他业务收入其他行“无形资产出租收入”
            decimal ccword10 = SelectFromLocalDB("10770"); //A102010表其他业务成本其他行“无形资产出租成本”

            // The same equal-to-zero test for intangible rental, codes 10510 and 10770.
            if (ysword10 == 0 && ccword10 > 0)
            {
                return "企业出租无形资产无出租收入但有出租成本支出，存在少计收入涉税风险，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第24行“固定资产出租收入”＞0，但{A102010}表中“出租固定资产成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string RentalPropertyMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10500"); //A101010表其他业务收入其他行“固定资产出租收入”
            decimal ccword10 = SelectFromLocalDB("10760"); //A102010表其他业务成本其他行“出租固定资产成本”

            // Positive fixed-asset rental income with a cost of zero or below.
            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "其他业务收入中“出租固定资产收入”与“出租固定资产成本”不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}第25行“无形资产出租收入”＞0，但{A102010}表中“出租无形资产成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string RentalIntangibleMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10510"); //A101010表其他业务收入其他行“无形资产出租收入”
            decimal ccword10 = SelectFromLocalDB("10770"); //A102010表其他业务成本其他行“无形资产出租成本”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "其他业务收入中“出租无形资产收入”与“出租无形资产成本”不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}“包装物出租收入”≤0，但{A102010}“包装物出租成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string PackagingRentalMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10520"); //A101010表其他业务收入其他行“包装物出租收入”
            decimal ccword10 = SelectFromLocalDB("10780"); //A102010表其他业务成本其他行“包装物出租成本”

            // The packaging rental pair, codes 10520 and 10780, back to the "zero or below" form
            // of the test.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "其他业务收入中“出租包装物和商品收入”与“包装物出租成本”不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}“包装物出租收入”＞0，但{A102010}“包装物出租成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string PackagingRentalMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10520"); //A101010表其他业务收入其他行“包装物出租收入”
            decimal ccword10 = SelectFromLocalDB("10780"); //A102010表其他业务成本其他行“包装物出租成本”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "其他业务收入中“出租包装物和商品收入”与“包装物出租成本”不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}“其他收入”≤0，但{A102010}“其他成本”＞0,存在少计收入涉税风险，请核实。
        /// </summary>
        /// <returns></returns>
        public string OtherIncomeMismatchWarning()
        {
            decimal ysword10 = SelectFromLocalDB("10530"); //A101010表其他业务收入其他行“其他收入”
            decimal ccword10 = SelectFromLocalDB("10790"); //A102010表其他业务成本其他行“其他成本”

            // Codes 10530 and 10790, with the usual two-way split shared with
            // OtherIncomeMismatchNotice.
            if (ysword10 <= 0 && ccword10 > 0)
            {
                return "其他业务收入中“其他收入”与“其他成本”不配比，存在少计收入涉税风险，请核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A101010}“其他收入”＞0，但{A102010}“其他成本”≤0,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string OtherIncomeMismatchNotice()
        {
            decimal ysword10 = SelectFromLocalDB("10530"); //A101010表其他业务收入其他行“其他收入”
            decimal ccword10 = SelectFromLocalDB("10790"); //A102010表其他业务成本其他行“其他成本”

            if (ysword10 > 0 && ccword10 <= 0)
            {
                return "其他业务收入中“其他收入”与“其他成本”不配比，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业填报的2001-2017年度企业所得税申报表{A104000}第25行“其他”≥10%,请检查确认。
        /// </summary>
        /// <returns></returns>
        public string ExpenseItemRatioCheck()
        {
            // Each ratio divides an "other" amount by its total, using 1 when the total is zero.
            // For example, 120 / 1,000 = 0.12 is flagged, and exactly 0.1 is not. With a zero
            // total the ratio equals the amount itself, so any "other" amount above 0.1 is
            // flagged.
            decimal te1 = SelectFromLocalDB("12290") / (SelectFromLocalDB("12350") == 0 ? 1 : SelectFromLocalDB("12350"));
            decimal te2 = SelectFromLocalDB("12310") / (SelectFromLocalDB("12370") == 0 ? 1 : SelectFromLocalDB("12370"));
            decimal te3 = SelectFromLocalDB("12330") / (SelectFromLocalDB("12390") == 0 ? 1 : SelectFromLocalDB("12390"));
            // Any one of the three ratios being too high is enough. The message does not say which
            // one.
            if (te1 > 0.1m || te2 > 0.1m || te3 > 0.1m)
            {
                return "《A104000期间费用明细表》第25行“其他”金额超过了第26行合计数的10%，请检查确认。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// TaxTable/A105050/职工薪酬纳税调整情况(职工福利费与拨缴工会补充纳税调整明细表)，A105050/职工薪酬纳税调整情况-21扣除类调整项目明细表中数据项职工工资（薪金、奖金、年终加薪、劳动分红等）2账载金额合计为零
        /// </summary>
        /// <returns></returns>
        public string SalaryDeclarationCheck()
        {
            // GetBBStatusList maps table codes to a filled-in flag. The indexer throws
            // KeyNotFoundException when "A105050" is missing, so the list must contain that key.
            Dictionary<string, bool> dicF = new BLL.YeWuXuanTianBLL().GetBBStatusList();
            if (!dicF["A105050"])
            {
                return "A105050表未填报职工薪酬数据，“工资薪金支出”账载金额为0，有违合理性原则，请确定数据正确性。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 检查期间费用明细表、纳税调整项目明细表、资产折旧摊销表是否零申报
        /// </summary>
        /// <returns></returns>
        public string ZeroDeclarationCheck()
        {
            Dictionary<string, bool> dicF = new BLL.YeWuXuanTianBLL().GetBBStatusList();
            string strr = "";
            // Each unset flag appends its own sentence, so the result holds zero to three messages
            // joined with no separator. The dictionary must contain all three codes.
            if (!dicF["A104000"])
            {
                strr += "《A104000期间费用明细表》零申报，请检查确认。";
            }
            if (!dicF["A105000"])
            {
                strr += "《A105000纳税调整项目明细表》零申报，请检查确认。";
            }

            if (!dicF["A105080"])
            {
                strr += "《A105080资产折旧、摊销情况及纳税调整明细表》零申报，请检查确认。";
            }
            return strr;
        }

        /// <summary>
        /// A105060“烟草广告费和业务宣传费”
        /// </summary>
        /// <returns></returns>
        public string TobaccoAdvertisingCheck()
        {
            decimal fx356 = SelectFromLocalDB("18430");//烟草广告费和业务宣传费一律不得扣除

            // Code 18430 must be positive, and the industry code must match one of the four exact
            // strings.
            if (fx356 > 0 && (CompanyInformation.Model.Instance.djvo.hyDm == "1620" || CompanyInformation.Model.Instance.djvo.hyDm == "1690" || CompanyInformation.Model.Instance.djvo.hyDm == "5128" || CompanyInformation.Model.Instance.djvo.hyDm == "5227"))
            {
                return "烟草企业的烟草广告费和业务宣传费支出，一律不得扣除。无需填报A105060的扣除内容。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107020“农林牧渔业项目”
        /// </summary>
        /// <returns></returns>
        public string AgricultureIncomeCheck()
        {
            // Adds the absolute values of eight columns of the A107020 row with EquClCode "1002",
            // so any non-zero entry, positive or negative, makes fx439 positive.
            decimal fx439 = Math.Abs(SelectFromLocalDB_A107020("xmse", "1002")) + Math.Abs(SelectFromLocalDB_A107020("xmcb", "1002")) + Math.Abs(SelectFromLocalDB_A107020("xgsf", "1002")) + Math.Abs(SelectFromLocalDB_A107020("yftqjfy", "1002")) + Math.Abs(SelectFromLocalDB_A107020("nstze", "1002")) + Math.Abs(SelectFromLocalDB_A107020("xmsdemsxm", "1002")) + Math.Abs(SelectFromLocalDB_A107020("xmsdejbxm", "1002")) + Math.Abs(SelectFromLocalDB_A107020("jmsde", "1002"));
            // Substring(0, 2) needs an industry code of at least two characters. A shorter string
            // throws ArgumentOutOfRangeException.
            string hyDm = CompanyInformation.Model.Instance.djvo.hyDm.Substring(0, 2);

            // The hint is raised when any A107020 row "1002" figure is non-zero and the prefix is
            // not one of "01" to "05".
            if (fx439 > 0 && !(hyDm == "01" || hyDm == "02" || hyDm == "03" || hyDm == "04" || hyDm == "05"))
            {
                return "企业不属于农林牧渔业，请确认是否有从事农、林、牧、渔业项目的所得，若没有，请不要填报A107020表中“一、农、林、牧、渔业项目”内容，以减少错报风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107041高新提示指标1基本信息关联
        ///企业近一年高新技术产品（服务）收入占企业同期总收入的比例低于60%，不符合《高新技术企业认定管理办法》中规定的条件，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string HighTechProductRatioCheck()
        {
            decimal gx51 = SelectFromLocalDB("31350");
            // 0.6 stands for the 60% in the message, so the stored ratio is compared as a
            // fraction: 0.55 is flagged. Zero passes, so an unfilled value produces no hint.
            if (gx51 < 0.6M && gx51 != 0)
            {
                return "高新认定条件：企业近一年高新技术产品（服务）收入占企业同期总收入的比例低于60%，不符合《高新技术企业认定管理办法》中规定的条件，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107041高新提示指标2基本信息关联
        ///企业从事研发和相关技术创新活动的科技人员占企业当年职工总数的比例低于10%，不符合《高新技术企业认定管理办法》中规定的条件，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string HighTechRDStaffRatioCheck()
        {
            decimal gx52 = SelectFromLocalDB("31390");
            // The same pattern with 0.1 for 10%: 0.08 is flagged and 0 passes.
            if (gx52 < 0.1M  && gx52 != 0)
            {
                return "高新认定条件：企业从事研发和相关技术创新活动的科技人员占企业当年职工总数的比例低于10%，不符合《高新技术企业认定管理办法》中规定的条件，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107041高新提示指标3四万数据
        ///企业最近一年销售收入小于5000万元（含），研究开发费用总额占同期销售收入总额的比例低于了5%，不符合《高新技术企业认定管理办法》中认定的条件，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string HighTechRDRatioSmallCheck()
        {
            // SelectFromLocalDB reads 31404 from the 'xssrje' row of gxjsqyyhmxb (column bnd). The
            // ratio is read from taxitem as code 31540.
            decimal gx52 = SelectFromLocalDB("31404");
            decimal gx53 = SelectFromLocalDB("31540");
            // Covers revenue above 0 and below 50,000,000, with a 5% threshold. For example,
            // revenue of 30,000,000 with a ratio of 0.045 is flagged.
            if (gx52 < 50000000 && gx52 > 0 && gx53 < 0.05M)
            {
                return "高新认定条件：企业最近一年销售收入小于5000万元（含），研究开发费用总额占同期销售收入总额的比例低于了5%；，不符合《高新技术企业认定管理办法》中认定的条件，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107041高新提示指标4四万数据
        ///企业最近一年销售收入在5000万元至2亿元（含），研究开发费用总额占同期销售收入总额的比例低于了4%，不符合《高新技术企业认定管理办法》中认定的条件，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string HighTechRDRatioMidCheck()
        {
            decimal gx52 = SelectFromLocalDB("31404");
            decimal gx53 = SelectFromLocalDB("31540");
            // Covers revenue above 50,000,000 up to and including 200,000,000, with 0.04 as the
            // limit. For example, 120,000,000 with 0.035 is flagged.
            if (gx52 > 50000000 && gx52 <= 200000000 && gx53 < 0.04M)
            {
                return "高新认定条件：企业最近一年销售收入在5000万元至2亿元（含），研究开发费用总额占同期销售收入总额的比例低于了4%；，不符合《高新技术企业认定管理办法》中认定的条件，请检查核实。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107041高新提示指标5四万数据
        ///企业最近一年销售收入在2亿元以上，研究开发费用总额占同期销售收入总额的比例低于了3 %，不符合《高新技术企业认定管理办法》中认定的条件，请检查核实。
        /// </summary>
        /// <returns></returns>
        public string HighTechRDRatioLargeCheck()
        {
            decimal gx52 = SelectFromLocalDB("31404");
            decimal gx53 = SelectFromLocalDB("31540");
            // Covers revenue above 200,000,000, with 0.03 as the limit: 0.029 is flagged and 0.03
            // passes.
            if (gx52 > 200000000 && gx53 < 0.03M)
            {
                return "高新认定条件：企业最近一年销售收入在2亿元以上，研究开发费用总额占同期销售收入总额的比例低于了3%；，不符合《高新技术企业认定管理办法》中认定的条件，请检查核实。";
            }
            else
            {
                return "";
            }
        }





        /// <summary>
        /// A100000企业所得税申报表（国家提示：会计确认的营业收入、营业税金及附加没有按照财务会计制度的要求，规范核算）
        /// </summary>
        /// <returns></returns>
        public string OperatingRevenueTaxRiskNotice()
        {
            decimal fx2 = SelectFromLocalDB("10010"); //A100000中第1行“营业收入”
            decimal fx3 = SelectFromLocalDB("10030"); //A100000中第1行“营业税金”
            // The same rule as OperatingRevenueZeroTaxCheck on the same codes, so both texts
            // appear together for the same data.
            if (fx2 <= 0 && fx3 > 0)
            {
                return "《A100000中华人民共和国企业所得税年度纳税申报表》请关注：会计确认的营业收入、营业税金及附加是否按照会计准则的要求，规范核算。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A100000企业所得税申报表（国家提示：会计确认的营业收入、营业成本没有按照财务会计制度的要求，规范核算）
        /// </summary>
        /// <returns></returns>
        public string OperatingRevenueCostRiskNotice()
        {
            decimal fx2 = SelectFromLocalDB("10010"); //A100000中第1行“营业收入”
            decimal fx3 = SelectFromLocalDB("10020"); //A100000中第1行“营业成本”
            // The same rule as OperatingRevenueZeroCostCheck on codes 10010 and 10020.
            if (fx2 <= 0 && fx3 > 0)
            {
                return "《A100000中华人民共和国企业所得税年度纳税申报表》请关注：会计确认的营业收入、营业成本是否按照会计准则的要求，规范核算。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A102010一般企业成本支出明细表（国家提示：会计确认的其他业务收入、其他业务成本没有按照财务会计制度的要求，规范核算）
        /// </summary>
        /// <returns></returns>
        public string OtherBusinessCostRiskNotice()
        {
            decimal fx2 = SelectFromLocalDB("10470"); //A101010表其他业务收入合计数
            decimal fx3 = SelectFromLocalDB("10730"); //A102010表其他业务成本合计数
            // The same rule as OtherBusinessRevenueMismatchWarning on codes 10470 and 10730.
            if (fx2 <= 0 && fx3 > 0)
            {
                return "《A102010一般企业成本支出明细表》请关注：会计确认的其他业务收入、其他业务成本是否按照会计准则的要求，规范核算。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A101010一般企业收入明细表（国家提示：未按照合同约定计算确认的出租资产租金收入）
        /// </summary>
        /// <returns></returns>
        public string RentalIncomeTipNotice()
        {
            decimal fx2 = SelectFromLocalDB("10500"); //A101010表合计数37行2列
            decimal fx3 = SelectFromLocalDB("10760"); //A102010表合计数37行2列
            // Rental income exactly zero with a positive rental cost, the same test as
            // RentalPropertyNoIncomeWarning.
            if (fx2 == 0 && fx3 > 0)
            {
                return "租金收入确认提示：（1）按照合同约定的承租人应付租金的日期确认收入的实现。（2）如果交易合同或协议中规定租赁期限跨年度，且租金提前一次性支付的，出租人可对上述已确认的收入，在租赁期内，分期均匀计入相关年度收入。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业不符合不征税收入确认条件A101010表“政府补助利得”≥0A105000表40行1列数=0
        /// </summary>
        /// <returns></returns>
        public string GovernmentGrantTaxFreeNotice()
        {
            decimal fx2 = SelectFromLocalDB("10580"); //A101010表“政府补助利得”
            decimal fx3 = SelectFromLocalDB("12720"); //A105000表40行1列数=
            // Reported when a positive grant gain has no 12720 entry. A gain of zero or below
            // never triggers it.
            if (fx2 > 0 && fx3 == 0)
            {
                return "A101010表确认政府补助利得。根据财税【2011】70号文的相关规定，符合条件的有专项用途的财政性资金，可以作为不征税收入，在计算应纳税所得额时从收入总额中减除。请核实是否符合不征税收入条件。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A104000期间费用明细表，设置的申报项目与会计核算科目不尽相同，（1）《期间费用明细表》国家提示：设置的申报项目与会计核算科目不尽相同，请、请纳税人结合实际业务内容，分类合并填报入对应的申报项目中，《期间费用明细表》第25行“其他”金额建议控制在第26行合计数的百分之十范围内，避免促发产生纳税评估风险。
        /// A104000期间费用表  12290-12310-12330
        /// </summary>
        /// <returns></returns>
        public string ExpenseItemMappingNotice()
        {
            decimal fx2 = SelectFromLocalDB("12290"); //A104000期间费用明细表（销售费用-3+管理费用-3）
            decimal fx3 = SelectFromLocalDB("12310"); //A104000期间费用明细表（销售费用-9+管理费用-9）
            decimal fx4 = SelectFromLocalDB("12330"); //A104000期间费用明细表（销售费用-15+管理费用-15）
            // Any non-zero "other" amount, positive or negative, triggers the reminder.
            // ExpenseItemRatioCheck tests the same three amounts against their totals.
            if (fx2 != 0 || fx3 != 0 || fx4 != 0)
            {
                return "《A104000期间费用明细表》设置的申报项目与会计核算科目不尽相同，请结合实际业务内容，分类合并填报入对应的申报项目中。另外，第25行“其他”金额建议控制在第26行合计数的10%范围内，避免产生纳税评估风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A104000期间费用明细表（国家提示：从境外支付的劳务费，没有代扣代缴企业所得税）
        /// </summary>
        /// <returns></returns>
        public string ForeignLaborFeeWithholdingNotice()
        {
            decimal fx2 = SelectFromLocalDB("10980"); //A104000期间费用明细表（销售费用-27）
            decimal fx3 = SelectFromLocalDB("11000"); //A104000期间费用明细表（管理费用-27）
            // Both halves of the condition are the same test, so it holds whenever either amount
            // is positive.
            if ((fx2 > 0 || fx3 > 0) || (fx2 > 0 || fx3 > 0))
            {
                return "《A104000期间费用明细表》填报支付境外的劳务费，请注意是否已代扣代缴企业所得税。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A104000期间费用明细表（国家提示：从境外支付的咨询顾问费，没有代扣代缴企业所得税。）
        /// </summary>
        /// <returns></returns>
        public string ForeignConsultingFeeWithholdingNotice()
        {
            decimal fx2 = SelectFromLocalDB("11040"); //A104000期间费用明细表（销售费用-33）
            decimal fx3 = SelectFromLocalDB("11060"); //A104000期间费用明细表（管理费用-33）
            // As in ForeignLaborFeeWithholdingNotice, the condition reduces to either amount being
            // positive.
            if ((fx2 > 0 || fx3 > 0) || (fx2 > 0 || fx3 > 0))
            {
                return "《A104000期间费用明细表》填报支付境外的咨询顾问费，请注意是否已代扣代缴企业所得税。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 从境外支付的佣金、手续费，没有代扣代缴企业所得税。
        /// </summary>
        /// <returns></returns>
        public string ForeignCommissionWithholdingNotice()
        {
            // The second argument, 0, only matters in the year branch of SelectFromLocalDB. For
            // this code the value is read from taxitem as usual.
            decimal fx2 = SelectFromLocalDB("11220", 0); //A104000期间费用明细表（销售费用-51）
            decimal fx3 = SelectFromLocalDB("11240"); //A104000期间费用明细表（管理费用-51）
            decimal fx4 = SelectFromLocalDB("11260"); //A104000期间费用明细表（财务费用-17）
            if ((fx2 > 0 || fx3 > 0 || fx4 > 0) || (fx2 > 0 || fx3 > 0 || fx4 > 0))
            {
                return "《A104000期间费用明细表》填报支付境外的佣金、手续费，请注意是否已代扣代缴企业所得税。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 国家提示
        /// </summary>
        /// <returns></returns>
        public string TravelExpenseTipNotice()
        {
            decimal fx2 = SelectFromLocalDB("11630"); //A104000期间费用明细表（销售费用-63）
            decimal fx3 = SelectFromLocalDB("11650"); //A104000期间费用明细表（管理费用-63）
            // The two amounts are added first, so 100 and -100 sum to 0 and give no reminder.
            if (fx2 + fx3 > 0)
            {
                return "《A104000期间费用明细表》差旅费税前扣除提示：（1)发生的与其经营活动相关的、合理的差旅费支出允许在税前扣除。建议根据企业生产经营实际情况，自行制定差旅费报销制度留存企业备查。 (2)发生的与其经营活动有关的合理的差旅费，应能够提供证明其真实性的有效凭证和相关证明材料，否则，不得在税前扣除。差旅费的证明材料应包括: 出差人员姓名、地点、时间、工作任务、支付凭证等。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业所得税A105000纳税调整项目明细表（项目6)“（6）其他”账载金额/期间费用A104000（第25行“其他”+第26行“合计”）×100%≥20%；
        /// </summary>
        /// <returns></returns>
        public string OtherAdjustmentRatioNotice()
        {
            // Both ratios use the zero-to-one divisor guard. A value of 0.2 or more in either one
            // triggers the notice, for example 250 / 1,000 = 0.25.
            decimal fx3 = SelectFromLocalDB("12830") / (SelectFromLocalDB("12430") == 0 ? 1 : SelectFromLocalDB("12430")); //A105000纳税调整项目明细表收入类第6行“其他”账载金额
            decimal fx4 = SelectFromLocalDB("12840") / (SelectFromLocalDB("12440") == 0 ? 1 : SelectFromLocalDB("12440")); //A105000纳税调整项目明细表收入类第6行“其他”调增金额
            if (fx3 >= 0.2m || fx4 >= 0.2m)
            {
                return "《A105000纳税调整项目明细表》收入类“其他”纳税调整比例较高，请检查分析原因。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业所得税A105000纳税调整项目明细表（项目1)“（6）其他”账载金额/期间费用A104000（第25行“其他”+第26行“合计”）×100%≥20%；
        /// </summary>
        /// <returns></returns>
        public string OtherDeductionRatioNotice()
        {
            // The same 0.2 threshold for the deduction-category "other" line: 13550 over 12870,
            // and 13560 over 12880.
            decimal fx3 = SelectFromLocalDB("13550") / (SelectFromLocalDB("12870") == 0 ? 1 : SelectFromLocalDB("12870")); //A105000纳税调整项目明细表扣除类第32行“其他”账载金额
            decimal fx4 = SelectFromLocalDB("13560") / (SelectFromLocalDB("12880") == 0 ? 1 : SelectFromLocalDB("12880")); //A105000纳税调整项目明细表扣除类第32行“其他”调增金额
            if ((fx3 >= 0.2m) || (fx4 >= 0.2m))
            {
                return "《A105000纳税调整项目明细表》扣除类“其他”纳税调整比例较高，请检查分析原因。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业所得税A105000纳税调整项目明细表（项目3)“（6）其他”账载金额/期间费用A104000（第25行“其他”+第26行“合计”）×100%≥20%；
        /// </summary>
        /// <returns></returns>
        public string OtherAssetRatioNotice()
        {
            // The asset-category version: 13750 over 13590, and 13760 over 13600. A zero total
            // makes the ratio equal to the amount itself.
            decimal fx3 = SelectFromLocalDB("13750") / (SelectFromLocalDB("13590") == 0 ? 1 : SelectFromLocalDB("13590")); //A105000纳税调整项目明细表资产类第25行“其他”账载金额
            decimal fx4 = SelectFromLocalDB("13760") / (SelectFromLocalDB("13600") == 0 ? 1 : SelectFromLocalDB("13600")); //A105000纳税调整项目明细表资产类第25行“其他”调增金额
            if ((fx3 >= 0.2m) || (fx4 >= 0.2m))
            {
                return "《A105000纳税调整项目明细表》资产类“其他”纳税调整比例较高，请检查分析原因。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 企业所得税A105000纳税调整项目明细表（项目1)“（6）其他”账载金额/期间费用A104000（第25行“其他”+第26行“合计”）×100%≥20%；
        /// </summary>
        /// <returns></returns>
        public string OtherSpecialRatioNotice()
        {
            // The special-item version: 13990 over 13790, and 14000 over 13800.
            decimal fx3 = SelectFromLocalDB("13990") / (SelectFromLocalDB("13790") == 0 ? 1 : SelectFromLocalDB("13790")); //A105000纳税调整项目明细表特殊事项类第33行“其他”账载金额
            decimal fx4 = SelectFromLocalDB("14000") / (SelectFromLocalDB("13800") == 0 ? 1 : SelectFromLocalDB("13800")); //A105000纳税调整项目明细表特殊事项类第33行“其他”调增金额
            if ((fx3 >= 0.2m) || (fx4 >= 0.2m))
            {
                return "《A105000纳税调整项目明细表》特殊事项类“其他”纳税调整比例较高，请检查分析原因。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105010视同销售和房地产开发企业特定业务纳税调整明细表
        /// </summary>
        /// <returns></returns>
        public string PresaleCalculationNotice()
        {
            decimal fx4 = SelectFromLocalDB("14570");
            // Any non-zero 14570 triggers the reminder, including a negative value.
            if (fx4 != 0)
            {
                return "《A105010视同销售和房地产开发企业特定业务纳税调整明细表》企业销售未完工开发产品的收入=预售收入/（1+税率或征收率），提示，计算预计毛利额的依据应为不含税收入。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105010视同销售和房地产开发企业特定业务纳税调整明细表
        /// </summary>
        /// <returns></returns>
        public string RealEstateTaxSurchargeNotice()
        {
            decimal fx4 = SelectFromLocalDB("14610");
            decimal fx5 = SelectFromLocalDB("10030");
            // Both 14610 and 10030 must be positive; a zero in either one suppresses the notice.
            if (fx4 > 0 && fx5 > 0)
            {
                return "《A105010视同销售和房地产开发企业特定业务纳税调整明细表》第25行填报的“实际发生的营业税金及附加、土地增值税”为当期未计入损益的部分。如果会计核算已将该项计入“税金及附加”损益科目，则不可重复做调整减少处理。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105010视同销售和房地产开发企业特定业务纳税调整明细表
        /// </summary>
        /// <returns></returns>
        public string PresaleRealEstateNotice()
        {
            decimal fx3 = SelectFromLocalDB("14570"); //A105010表“销售未完工产品的收入”
            // As in PresaleIncomeCheck, the difference is discarded when either balance is the
            // 999.000 sentinel.
            decimal fx4 = SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQMYE") - SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQCYE");//资产负债表预收账款期末数本年度-预收账款期初数本年度
            if (SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQMYE") != 999.000m && SelectFromDT("2017", GetTables("ZCFZB"), "YSZKQCYE") != 999.000m)
            {
                // The conditions are the same as in PresaleIncomeCheck, so both methods report
                // together, with different texts.
                if (fx3 == 0 && fx4 > 0 && CompanyInformation.Model.Instance.djvo.hyDm == "7010")
                {
                    return "《A105010视同销售和房地产开发企业特定业务纳税调整明细表》本年会计上收到的预售房款，未计入损益的部分，应按国税发〔2009〕31号文件的相关规定，计入“销售未完工产品的收入”。填报A105010表的相应行次。";
                }
                else
                {
                    return "";
                }
            }
            else return "";
        }

        /// <summary>
        /// A105050职工薪酬纳税调整明细表
        /// ———第五列“本年结转以后年度扣除额”第1行=第4列“以前年度累计结转扣除额”第6行）
        /// </summary>
        /// <returns></returns>
        public string EmployeeEducationFundNotice()
        {
            decimal se16 = SelectFromLocalDB("17890"); //A105050表税收金额合计0=T
            // L5C6 is looked up as a column of the A105050 table in dst. Without exactly one
            // matching period row it reads as 0.
            decimal se17 = GetLossValue("A105050", "L5C6"); //A105050表上年度第五列第六行，通过信息直接获取=W

            // Any positive current figure triggers the notice, as in
            // EmployeeEducationFundCarryForward. Otherwise a mismatch with the prior-year value is
            // needed.
            if (se16 > 0 || se16 != se17)
            {
                return "《A105050职工薪酬纳税调整明细表》关于职工教育经费结转问题，请注意前后年度数据结转的一致性，避免填报错误导致的涉税风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105050职工薪酬纳税调整明细表
        /// 薪金支出）应符合合理工资薪金的要求如下：企业已按照《中华人民共和国劳动法》及相关法规和政策规定的标准， 为员工计算并实际支付的工资薪金支出，都可以按照实际情况在税前扣除。
        /// 但企业对实际发放的工资薪金， 已依法履行了代扣代缴个人所得税义务”
        /// </summary>
        /// <returns></returns>
        public string SalaryWithholdingNotice()
        {
            decimal fx3 = SelectFromLocalDB("17630"); //A105050表合同或协议要求填报的金额
            // Any positive 17630 shows the reminder; a zero or negative value is silent.
            if (fx3 > 0)
            {
                return "《A105050职工薪酬纳税调整明细表》第1行“工资薪金支出”对应的税收金额，应符合合理工资薪金的要求：“企业对实际发放的工资薪金，已依法履行了代扣代缴个人所得税义务”。请注意与个人所得税申报的关联。政策依据：《国家税务总局关于企业工资薪金及职工福利费扣除问题的通知?》（国税函〔2009〕3号?）";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105050职工薪酬纳税调整明细表国家提示：
        /// 企业在期间费用明细表中所列销售费用和管理费用的工资薪金合计数小于纳税调整表中职工薪酬账载金额，请重点关注
        /// </summary>
        /// <returns></returns>
        public string EmployeeCompensationNotice()
        {
            decimal fx1 = SelectFromLocalDB("10930"); //（表A104000）销售费用职工薪酬
            decimal fx2 = SelectFromLocalDB("10910"); //（表A104000）管理费用职工薪酬
            decimal fx3 = SelectFromLocalDB("18350"); //（表A105050）职工薪酬“账载金额”合计数
            // The same test as EmployeeCompensationCheck, but the passing case returns "" here.
            if (fx1 + fx2 > fx3)
            {
                return "《A105050职工薪酬纳税调整明细表》企业在期间费用明细表中所列销售费用和管理费用的工资薪金合计数应小于等于纳税调整表中职工薪酬账载金额，出现大于的情况应予以关注。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105060广告费和业务宣传费跨年度纳税调整明细表提示出租方【A105050】第3列“累计结转以后年度扣除额”与【A106000】表第3列相应广告费和业务宣传费不一致
        /// </summary>
        /// <returns></returns>
        public string AdvertisingCarryForwardNotice()
        {
            decimal fx356 = SelectFromLocalDB("18480"); //广告费和业务宣传费跨年度纳税调整明细表【A105050】第3列“累计结转以后年度扣除额”总=M
            // JE013 is read from the A105060 table in dst. With no single matching period row it
            // is 0, so a positive fx356 triggers the notice anyway.
            decimal fx357 = GetLossValue("A105060", "JE013"); //国税函【2012】523号附表【A106000】第3列所属行广告费和业务宣传费所属行=N
            if (fx356 > 0 || fx356 != fx357)
            {
                return "《A105060广告费和业务宣传费跨年度纳税调整明细表》关于广告费和业务宣传费结转问题，请注意前后年度数据结转的一致性，避免填报错误导致的涉税风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 提示：A105060表中“烟草企业的烟草广告费和业务宣传费”本期不填报扣除内容 国税函【2009】202号附表第13行=“0”，
        /// A105060广告费和业务宣传费跨年度纳税调整明细表
        /// </summary>
        /// <returns></returns>
        public string TobaccoAdvertisingNotice()
        {
            decimal bfx42 = SelectFromLocalDB("18430"); //提示：A105060表中“烟草企业的烟草广告费和业务宣传费”本期不填报扣除内容 国税函【2009】202号附表第13行不等于“0”时，同时为烟草企业
            // The same condition as TobaccoAdvertisingCheck, with a text that also names the
            // policy basis.
            if (bfx42 > 0 && (CompanyInformation.Model.Instance.djvo.hyDm == "1620" || CompanyInformation.Model.Instance.djvo.hyDm == "1690" || CompanyInformation.Model.Instance.djvo.hyDm == "5128" || CompanyInformation.Model.Instance.djvo.hyDm == "5227"))
            {
                return "根据基础信息的填报，贵单位属于烟草企业，烟草广告费和业务宣传费支出，一律不得扣除。政策依据：财税〔2017〕41号 ";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 资产负债表税会指标不符(固定资产)
        /// </summary>
        /// <returns></returns>
        public string FixedAssetCarryForwardNotice()
        {
            // Code 18610 is read from taxitem. AccumulatedDepreciationConsistency makes a similar
            // comparison using the equbook 'gdzc' row instead.
            decimal fx21 = SelectFromLocalDB("18610"); //A105080资产折旧、摊销情况及纳税调整明细表（第1行第5列数据）“账载金额”列“固定资产”列“本年折旧额”，资产负债表“累计折旧”本年期末数与本年期初数之差应该一致。
            decimal fx22 = SelectFromDT("2017", GetTables("ZCFZB"), "LJZJQMYE") - SelectFromDT("2017", GetTables("ZCFZB"), "LJZJQCYE");
            // Both balances must be present before the difference computed on the previous line is
            // used.
            if (SelectFromDT("2017", GetTables("ZCFZB"), "LJZJQMYE") != 999.000m && SelectFromDT("2017", GetTables("ZCFZB"), "LJZJQCYE") != 999.000m)
            {
                if (fx21 != fx22)
                {
                    return ("《A105080资产折旧、摊销情况及纳税调整明细表》一般情况下，A105080表中列式的固定资产本年折旧额应与资产负债表的累计折旧变化数" + fx22.ToString("F2") + "一致，但存在固定资产处置及账务调整等特殊情况时除外。");
                }
                else
                {
                    return "";
                }
            }
            else return "";
        }

        /// <summary>
        /// A105080资产折旧、摊销情况及纳税调整明细表
        /// </summary>
        /// <returns></returns>
        public string NoVehicleExpenseNotice()
        {
            decimal fx2 = SelectFromLocalDB_A105080("zzjezczzje", "fhlys"); //A105080资产折旧、摊销情况及纳税调整明细表固定资产中没有运输设备，请注意账面是否列支有关车辆的相关费用（如汽油费、修理费、汽车保险费、车船使用税等）。
            // A missing 'fhlys' row also reads as 0 and triggers the reminder.
            if (fx2 == 0)
            {
                return "《A105080资产折旧、摊销情况及纳税调整明细表》固定资产中没有运输设备，请注意账面是否列支有关车辆的相关费用（如汽油费、修理费、汽车保险费、车船使用税等），需确认是否属于合理性的支出。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105080资产折旧、摊销情况及纳税调整明细表
        /// </summary>
        /// <returns></returns>
        public string DepreciationExpenseNotice()
        {
            decimal fx21 = SelectFromLocalDB("11270"); //（表A104000）销售费用的资产折旧摊销费
            decimal fx22 = SelectFromLocalDB("11290"); //（表A104000）管理费用的资产折旧摊销费
            decimal fx23 = SelectFromLocalDB("21210"); //A105080资产折旧、摊销情况及纳税调整明细表汇总表（第1行第1列）“账载金额”合计数
            // The same test as DepreciationAmortizationCheck on the same three codes, with a
            // longer text.
            if (fx21 + fx22 > fx23)
            {
                return "《A105080资产折旧、摊销情况及纳税调整明细表》企业在A104000期间费用明细表中所列销售费用和管理费用的资产折旧摊销费用合计数应小于等于A105080表中资产折旧摊销费账载金额，若大于请予以关注。同时请关注折旧年限、净残值是否有税会差异。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A105090资产损失税前扣除及纳税调整明细表国家规定：会计上计入“管理费用”、“营业外支出”等科目的损失，均应通过填报A105090表进行申报扣除。
        /// 项目【（营业外支出的表A102010第24行“坏账损失”+第25行“无法收回的债券股权投资损失”+第26行“存货损失、毁损报废损失”+第27行“损失、呆账损失” +第28行“资产盘亏损失”+第29行“非常损失”+第32行“其他”）+（表A104000的期间费用中的相关损失项目）】
        /// 合计大于纳税调整金额【A105090】
        /// </summary>
        /// <returns></returns>
        public string AssetLossDeductionNotice()
        {
            // Eight separate reads, each taking the first matching taxitem row for its code.
            decimal fx22 = SelectFromLocalDB("10810") + SelectFromLocalDB("10820") + SelectFromLocalDB("10830") + SelectFromLocalDB("10840") + SelectFromLocalDB("10880") + SelectFromLocalDB("10890")
                + SelectFromLocalDB("11330") + SelectFromLocalDB("11350");
            decimal fx23 = SelectFromLocalDB("13690");
            // Flags losses above the A105000 figure. For example, 12,000 against 10,000 is
            // flagged, and an equal value passes.
            if (fx22 > fx23)
            {
                return "《A105090资产损失税前扣除及纳税调整明细表》会计上计入“管理费用”、“营业外支出”等科目的损失，均应通过填报A105090表进行申报扣除。未申报不予扣除，请予以关注。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 亏损
        /// </summary>
        /// <returns></returns>
        public string LossCarryForwardNotice()
        {
            // Returns the reminder unconditionally.
            return "《A106000企业所得税弥补亏损明细表》：第2列前5行填报的数据应与以前年度本表的数据保持一致。同时，要与税收征收管理系统中亏损台账的数据保持一致，特殊情况除外（例如：通过自查、纳税评估、税务稽查等形式发生查补以前年度应纳税所得额、追补以前年度未能税前扣除的实际资产损失等情况）。";
        }

        /// <summary>
        /// A107012研发费用加计扣除优惠明细表
        /// </summary>
        /// <returns></returns>
        public string RDAdditionalDeductionNotice()
        {
            DataTable dtsbbd = new BLL.CompanyInformation().GetSbbd();
            // DataTable.Select filters the returned table in memory. Any row with bdbh 'A107012'
            // and tb '1' triggers the notice.
            DataRow[] rowss = dtsbbd.Select("bdbh='A107012' and tb='1'");
            if (rowss.Length != 0)
            {
                return "《A107012研发费用加计扣除优惠明细表》享受研发费用加计扣除请注意以下问题：（1）研发与生产共用的人员、设备等费用可以加计扣除，但应根据合理方法在研发费用与生产经营费用间分配，未分配的不予加计扣除。（2）研发设备享受加速折旧优惠的，可就税前扣除的折旧部分计算加计扣除。即两项优惠可同时享受。（3）多项研发应按照不同研发项目分别归集可加计扣除的研发费用。否则，不予扣除。（4）取得作为不征税收入处理的财政性资金用于研发活动所形成的费用或无形资产，不得计算加计扣除或摊销。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107020所得减免优惠明细表
        /// </summary>
        /// <returns></returns>
        public string TechTransferReliefNotice()
        {
            // The same absolute-value sum as AgricultureIncomeCheck, taken over the A107020 row
            // "4002".
            decimal fx439 = Math.Abs(SelectFromLocalDB_A107020("xmse", "4002")) + Math.Abs(SelectFromLocalDB_A107020("xmcb", "4002")) + Math.Abs(SelectFromLocalDB_A107020("xgsf", "4002")) + Math.Abs(SelectFromLocalDB_A107020("yftqjfy", "4002")) + Math.Abs(SelectFromLocalDB_A107020("nstze", "4002")) + Math.Abs(SelectFromLocalDB_A107020("xmsdemsxm", "4002")) + Math.Abs(SelectFromLocalDB_A107020("xmsdejbxm", "4002")) + Math.Abs(SelectFromLocalDB_A107020("jmsde", "4002"));
            if (fx439 != 0)
            {
                return "《A107020所得减免优惠明细表》享受技术转让所得减免税优惠请注意以下问题：（1）技术转让所得不包括的项目；（2）和100 % 关联方取得的技术转让所得不享受优惠；（3）单独核算技术转让所得，合理分摊期间费用；未单独核算的，不享受优惠。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 减免A107041高新技术企业优惠情况明细表
        /// </summary>
        /// <returns></returns>
        public string RDAccountingNotice()
        {
            DataTable dtsbbd = new BLL.CompanyInformation().GetSbbd();
            // The same lookup for the form code 'A107041'.
            DataRow[] rowss = dtsbbd.Select("bdbh='A107041' and tb='1'");
            if (rowss.Length != 0)
            {
                return "企业已认定高新技术企业，应设置研究开发费辅助核算账目区分研发项目进行核算；建立健全与研发经费相关的内部管理制度。同时请关注国家税务总局公告2017年第24号的相关内容。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A107050税额抵免优惠明细表
        /// </summary>
        /// <returns></returns>
        public string TaxCreditNotice()
        {
            decimal fx1571 = SelectFromLocalDB("10270"); //A107050税额抵免优惠明细表中的“五、企业所得税税额”
            // Any positive 10270 shows the tax-credit reminder.
            if (fx1571 > 0)
            {
                return "《A107050税额抵免优惠明细表》税额抵免请注意以下两点：（1）企业利用财政拨款购置专用设备的投资额，不得抵免企业应纳所得税额；（2）如增值税进项税额允许抵扣，其专用设备投资额不再包括增值税进项税额；如增值税进项税额不允许抵扣，其专用设备投资额应为增值税专用发票上注明的价税合计金额。政策依据：国税函〔2010〕256号";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 会计核算亏损连续（纳税调减后所得）
        /// </summary>
        /// <returns></returns>
        public string ContinuousLossNotice()
        {
            // Loss years are counted back from the begin year of the current period. For example,
            // a 2018 period reads kyear 2015, 2016 and 2017.
            int year = new BLL.CompanyInformation().GetModel().CompanyBeginTime.Year;

            // The first argument only selects the year branch of SelectFromLocalDB. The query uses
            // the year argument.
            decimal shui10 = SelectFromLocalDB("2015", year - 3);
            decimal shui11 = SelectFromLocalDB("2016", year - 2);
            decimal shui12 = SelectFromLocalDB("2017", year - 1);
            // All three years must be negative. A year with no kuisun row reads as 0 and breaks
            // the streak.
            if (shui10 < 0 && shui11 < 0 && shui12 < 0)
            {
                return "连续亏损：（+表格）企业已连续三年纳税调整后所得为负数，请予以关注，可能产生的纳税评估风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 税务提示：企业所得税预缴情况的计算结果(与应纳税所得额有关)
        /// </summary>
        /// <returns></returns>
        public string PrepaymentRateLowNotice()
        {
            // yjl is the prepaid amount over the annual amount, with the usual zero guard. For
            // example, 300 / 1,000 = 0.3 is reported here, and 0 is not, because the range starts
            // above zero.
            decimal yjl = SelectFromLocalDB("10320") / (SelectFromLocalDB("10310") == 0 ? 1 : SelectFromLocalDB("10310"));
            if (yjl > 0 && yjl < 0.5m)
            {
                return "企业所得税预缴率偏低：季度预缴税款低于年度税款的50%，存在缓交税款的较高风险。";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 税务提示：企业所得税预缴情况的计算结果(与应纳税所得额有关)
        /// </summary>
        /// <returns></returns>
        public string PrepaymentRate70Notice()
        {
            decimal yjl = SelectFromLocalDB("10320") / (SelectFromLocalDB("10310") == 0 ? 1 : SelectFromLocalDB("10310"));
            // Starts where PrepaymentRateLowNotice stops and runs from 0.5 up to but not including
            // 0.7. So 0.6 gives this text, and 0.7 gives none.
            if (yjl >= 0.5m && yjl < 0.7m)
            {
                return "企业所得税预缴率偏低：季度预缴税款低于年度税款的70%，存在缓交税款的风险。";
            }
            else
            {
                return "";
            }
        }

        #region 指标方法

        /// <summary>
        /// 对比生成结果
        /// </summary>
        /// <param name="localCol">字段名</param>
        /// <param name="remotTBName">表名</param>
        /// <param name="remotCol">字段名</param>
        /// <param name="errResult">对比结果</param>
        /// <returns></returns>
        private string CompaireAndOutput(string localCol, string remotTBName, string remotCol, string errResult, string correctResult = "")
        {
            // Reads both sides itself instead of taking them from the caller. The caller's message
            // is therefore only correct if it was built from the same codes.
            decimal declareval = SelectFromLocalDB(localCol);

            decimal revalue = SelectFromDT("2017", GetTables(remotTBName), remotCol);
            // An exact decimal comparison: 100.00 and 100 are equal for decimal, but 100.001 and
            // 100 are not.
            if (declareval != revalue)
            {
                return errResult;
            }
            else return correctResult;
        }

        /// <summary>
        /// 读取A105090的各项值
        /// </summary>
        /// <param name="values">变量名称</param>
        /// <param name="ewhgjz">行标识</param>
        /// <returns></returns>
        private decimal SelectFromLocalDB_A105090(string values, string ewhgjz)
        {
            // The column name is joined into the SQL text, while the row key is a ? parameter. OLE
            // DB binds ? markers by position, so the parameter name is only a label. Every caller
            // in this class passes a literal column name.
            string sql = "select " + values + " from zcsssqkcnstzmxb where ewbhgjz=?";
            object val = SqlHelper.ExecuteScalar(sql, new OleDbParameter("@ewbhgjz", ewhgjz));
            // A missing row (null) and a NULL cell (DBNull) both read as 0.
            return (val != DBNull.Value && val != null) ? Convert.ToDecimal(val) : 0.000M;
        }

        /// <summary>
        /// Reads one column of the sdjmyhmxb row whose EquClCode equals ewhgjz, following the same
        /// rules as SelectFromLocalDB_A105090.
        /// </summary>
        private decimal SelectFromLocalDB_A107020(string values, string ewhgjz)
        {
            string sql = "select " + values + " from sdjmyhmxb where EquClCode=?";
            object val = SqlHelper.ExecuteScalar(sql, new OleDbParameter("@EquClCode", ewhgjz));
            return (val != DBNull.Value && val != null) ? Convert.ToDecimal(val) : 0.000M;
        }

        /// <summary>
        /// 读取A105080的各项值
        /// </summary>
        /// <param name="values">值名称</param>
        /// <param name="ewhgjz">行</param>
        /// <returns></returns>
        private decimal SelectFromLocalDB_A105080(string values, string ewhgjz)
        {
            // Reads one column of the equbook row keyed by ewbhgjz, for example 'gdzc' or 'fhlys'.
            string sql = "select " + values + " from equbook where ewbhgjz=?";

            object val = SqlHelper.ExecuteScalar(sql, new OleDbParameter("@ewbhgjz", ewhgjz));
            // A row that does not exist gives 0, which the depreciation-life checks treat as "no
            // estimate".
            return (val != DBNull.Value && val != null) ? Convert.ToDecimal(val) : 0.000M;
        }

        /// <summary>
        /// Computed once per instance in a field initializer: GetComType converts the company
        /// model's v201 value, and the result is the second accepted Freedom2 value in the taxitem
        /// queries.
        /// </summary>
        public string AccSystemtype = new BLL.CompanyInformation().GetComType(new BLL.CompanyInformation().GetModel().v201.ToString());//财务会计制度
        /// <summary>
        /// 读取本地数据库数据
        /// </summary>
        /// <param name="xmcode">项目代码</param>
        /// <param name="year">年份</param>
        /// <returns></returns>
        private decimal SelectFromLocalDB(string xmcode, int year = 0)
        {
            // Value stays 0 when the chosen query finds no row or a NULL.
            decimal Value = new decimal();

            // A few codes are routed to other tables, and every other code falls through to the
            // taxitem query at the end. A new special code has to be added here before the final
            // else.
            if (xmcode == "18600")
            {
                string sql1 = "select zzjezczzje from equbook where ewbhgjz='gdzc'";//取固定资产折旧累计总和
                object val1 = SqlHelper.ExecuteScalarOpenOnce(sql1);
                Value = (val1 != DBNull.Value && val1 != null) ? Convert.ToDecimal(val1) : 0.000M;
            }
            else if (xmcode == "2015" || xmcode == "2016" || xmcode == "2017" || xmcode == "2018")
            {
                // Year codes read the kuisun table for the given year with type 0. The code string
                // is not part of the query, so the four year codes behave the same and the year
                // argument picks the row. With the default year of 0, the query asks for kyear 0.
                String sql2 = "select kvalue from kuisun where kyear=? and type =0";
                object val2 = SqlHelper.ExecuteScalarOpenOnce(sql2, new OleDbParameter("@kyear", year));
                Value = (val2 != DBNull.Value && val2 != null) ? Convert.ToDecimal(val2) : 0.000M;
            }
            else if (xmcode == "27997" || xmcode == "27999" || xmcode == "28000")
            {
                // These three codes are looked up by xmcode in the yffyjjkcyhmxb table rather than
                // in taxitem.
                string sql3 = "select values from yffyjjkcyhmxb where xmcode=?";
                object val3 = SqlHelper.ExecuteScalarOpenOnce(sql3, new OleDbParameter("@xmcode", xmcode));
                Value = (val3 != DBNull.Value && val3 != null) ? Convert.ToDecimal(val3) : 0.000M;
            }
            else if (xmcode == "31404")
            {
                // Code 31404 takes the bnd column of the fixed 'xssrje' row; no parameter is
                // involved.
                string sql3 = "select bnd from gxjsqyyhmxb where ewbhgjz='xssrje'";
                object val3 = SqlHelper.ExecuteScalarOpenOnce(sql3);
                Value = (val3 != DBNull.Value && val3 != null) ? Convert.ToDecimal(val3) : 0.000M;
            }
            else
            {
                // The filter accepts rows whose Freedom2 is '0' or equals AccSystemtype. If both
                // kinds exist for a code, the scalar returns the first row's value. The parameters
                // must stay in this order, Freedom2 then XMCode, to match the ? markers.
                string sql = "select valueitem from taxitem where (Freedom2='0' or Freedom2=?) and  XMCode=?";
                object val = SqlHelper.ExecuteScalarOpenOnce(sql, new OleDbParameter("@Freedom2", AccSystemtype), new OleDbParameter("@XMCode", xmcode));
                Value = (val != DBNull.Value && val != null) ? Convert.ToDecimal(val) : 0.000M;
            }
            return Value;
        }

        /// <summary>
        /// Cache of the imported statement tables LRB and ZCFZB. It is filled by the first
        /// GetTables call.
        /// </summary>
        DataSet DSCWBB = null;
        /// <summary>
        /// Cache of the remote prior-year dataset, filled by the first GetLossValue call.
        /// </summary>
        DataSet dst = null;
        /// <summary>
        /// Loaded at construction. Its period dates drive the row filter in GetLossValue.
        /// </summary>
        private Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();

        /// <summary>
        /// 获取Table
        /// </summary>
        /// <returns></returns>
        private DataTable GetTables(string tablename)
        {
            // Builds DSCWBB on the first call only; later calls just look up a table by name.
            if (DSCWBB == null)
            {
                // nd is passed to String.Format, but neither format string has a placeholder. The
                // SQL is therefore the same for any year and returns every row of fx_daoru.
                string nd = new BLL.CompanyInformation().GetModel().CompanyBeginTime.Year.ToString();
                List<string> sqlList = new List<string>();
                sqlList.Add(String.Format(@"select DJXH,ND,YYSR,YYCB,YYSJJFJ,XSFY,GLFY,CWFY,ZCJZSS,GYJZBDSY,TZSY,YYWSR,YYWZC,LRZE from fx_daoru  ", nd));
                sqlList.Add(String.Format(@"select DJXH,ND,GDZCQMYE,GDZCQCYE,YSZKQCYE,YSZKQMYE,WXZCQMYE,LJZJQMYE,LJZJQCYE from fx_daoru  ", nd));
                DSCWBB = SqlHelper.Query(sqlList[0]);
                // The names given here are the only names callers can use. Any other name makes
                // the return line yield null.
                DSCWBB.Tables[0].TableName = "LRB";
                // The second table is copied because a DataTable that already belongs to one
                // DataSet cannot be added to another; Add would throw ArgumentException.
                DSCWBB.Tables.Add(SqlHelper.Query(sqlList[1]).Tables[0].Copy());
                DSCWBB.Tables[1].TableName = "ZCFZB";
            }
            // Only 'LRB' and 'ZCFZB' exist. A null result would make SelectFromDT throw when it
            // calls Select.
            return DSCWBB.Tables[tablename];
        }

        /// <summary>
        /// 读取DataTable数据
        /// </summary>
        /// <param name="nd">年度</param>
        /// <param name="dt">DataTable</param>
        /// <param name="colName">值名称</param>
        /// <returns></returns>
        private decimal SelectFromDT(string nd, DataTable dt, string colName)
        {
            // The nd argument is overwritten with the company's begin year and is then not used in
            // the lookup.
            nd = new BLL.CompanyInformation().GetModel().CompanyBeginTime.Year.ToString();
            // Select() with no filter returns every row, and only the first row is read. Which row
            // is first therefore depends on the order in which fx_daoru returned them.
            DataRow[] dr = dt.Select();
            if (dr != null && dr.Length > 0)
            {
                // DBNull turns into an empty string, so a NULL cell returns the 999.000 sentinel.
                // Non-numeric text in the cell would make Convert.ToDecimal throw.
                if (dr[0][colName] != null && !string.IsNullOrEmpty(dr[0][colName].ToString())) return Convert.ToDecimal(dr[0][colName]);
                else return 999.000M;
            }
            else return 999.000M;
        }
        #endregion
    }
}
