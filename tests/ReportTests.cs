using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AppUI.Report;
using Utility;
using Xunit;

/// <summary>
/// 报表查验: the consistency rules of TaxReportChecker (one consistent and one inconsistent case per kind of rule)
/// and a warning rule of the risk window DangerTs, on a copy of Tax.dat with a company.
/// </summary>
public class ReportTests
{
    [Fact]
    public void CheckerRulesReportInconsistentEntriesOnly()
    {
        OnCopy(() =>
        {
            // Declared figures against the imported income statement (fx_daoru).
            Item("10010", 1000000);
            Item("10020", 600000);
            SqlHelper.ExecuteNonQuery("insert into fx_daoru (id, YYSR, YYCB) values (1, ?, ?)", new List<object> { "1000000", "650000" });
            var checker = new TaxReportChecker();
            Assert.Contains("一致，未发现风险", checker.SalesRevenueConsistency());
            Assert.Contains("不一致", checker.SalesCostConsistency());
            Assert.Equal("", checker.TaxSurchargeConsistency()); // no figure in the statement: not checked

            // Table to table: penalties booked (A102010) above those adjusted (A105000).
            Item("10870", 5000);
            Item("13130", 3000);
            Item("13170", 1000);
            Assert.StartsWith("罚没支出", checker.PenaltyExpenseCheck());
            Item("13170", 2000);
            Assert.Equal("", checker.PenaltyExpenseCheck());

            // Revenue against cost: goods sold with a cost but no revenue.
            Item("10670", 300);
            Assert.Contains("少计收入", checker.GoodsSalesMismatchWarning());
            Item("10410", 500);
            Assert.Equal("", checker.GoodsSalesMismatchWarning());

            // Depreciation life of buildings (A105080 ledger): 1,000,000 / 100,000 a year = 10 years, under 20.
            Depreciation(1000000, 100000);
            Assert.Contains("最低折旧年限20年", checker.HousingDepreciationLifeCheck());
            Depreciation(1000000, 20000);
            Assert.Equal("", checker.HousingDepreciationLifeCheck());
        });
    }

    [Fact]
    public void DangerTsWarnsWhenCostExceedsRevenue()
    {
        OnCopy(() =>
        {
            // Rule 1 of Bjyj: 营业成本 (10020) > 营业收入 (10010); the first added warning goes to row 23.
            Item("10010", 1000000);
            Item("10020", 1200000);
            Assert.Equal("营业收入与营业成本的比例异常", WarningRow(23));
            Item("10020", 600000);
            Assert.Equal("", WarningRow(23));
        });
    }

    private static string WarningRow(int row)
    {
        var danger = new AppUI.Prepay.DangerTs();
        typeof(AppUI.Prepay.DangerTs).GetMethod("DangerTs_Load", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(danger, new object[] { danger, EventArgs.Empty });
        return danger.fpSpread1.Sheets[0].Cells[row, 2].Text;
    }

    private static void Item(string code, decimal value)
    {
        SqlHelper.ExecuteNonQuery("update TaxItem set ValueItem=? where XMCode=?", new List<object> { value, code });
    }

    private static void Depreciation(decimal total, decimal year)
    {
        SqlHelper.ExecuteNonQuery("update EquBook set ZzjeZczzje=?, ZzjeBnzjtxe=?, Nstzje=0 where ewbhgjz='fwjzw'", new List<object> { total, year });
    }

    private static void OnCopy(Action test)
    {
        TestDb.OnCopy(test, "insert into CompanyInformation (id, CompanyBeginTime, CompanyEndTime, v201, hdfs, v103, v104, v105, v401, v402, v403) values (1, '2018-01-01', '2018-12-31', 110, '1', '6510', 30, 500, '91110000123456789X', '测试公司', '2018')");
    }
}
