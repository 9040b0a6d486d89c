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
            // Asset losses in period expenses (11330) against those in A105000 (13690), the figures in that order.
            Item("11330", 5000);
            Item("13690", 4000);
            Assert.Equal("", checker.AssetLossCheck());
            Item("13690", 6000);
            Assert.Contains("损失5000.00应该大于等于A105000调整表中的“资产损失”账载金额6000.00", checker.AssetLossCheck());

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
    public void DangerTsShowsEachCrossFormWarningOfALoss()
    {
        OnCopy(() =>
        {
            // Rule 1 of Bjyj: 营业成本 (10020) > 营业收入 (10010); rule 3: 纳税调整增加额 (10150) > 利润总额 (10130).
            // Entered as in 数据采集: 销售商品收入/成本 (A101010/A102010), A105000's 其他 调增金额 (14190).
            // The added warnings take rows 23, 24, ...
            Item("10410", 1000000);
            Item("10670", 1200000);
            Item("14190", 10000);
            FarPoint.Win.Spread.SheetView sheet = Warnings();
            Assert.Equal("营业收入与营业成本的比例异常", sheet.Cells[23, 2].Text);
            Assert.Equal("纳税调整增加额大于利润总额", sheet.Cells[24, 2].Text);
            Assert.True(sheet.Rows[24].Visible);
            Item("10670", 600000);
            Assert.Equal("", Warnings().Cells[23, 2].Text);
        });
    }

    [Fact]
    public void ALossIsTaxedOnNothing()
    {
        OnCopy(() =>
        {
            Item("10410", 1000000);
            Item("10670", 1410000);
            // 报表查验 recomputes every formula line first.
            new BLL.jsClass().Begin(new System.Windows.Forms.ProgressBar());
            BLL.TaxItem taxItem = new BLL.TaxItem();
            Assert.Equal(-410000m, Convert.ToDecimal(taxItem.GetValueItem("10190")));
            Assert.Equal(0m, Convert.ToDecimal(taxItem.GetValueItem("10230")));
            Assert.Equal(0m, Convert.ToDecimal(taxItem.GetValueItem("10250")));
            Item("10670", 600000);
            Assert.Equal(400000m, Convert.ToDecimal(new BLL.jsClass().result("10230")));
        });
    }

    /// <summary>The risk window as 报表查验 opens it, after recomputing every formula line.</summary>
    private static FarPoint.Win.Spread.SheetView Warnings()
    {
        new BLL.jsClass().Begin(new System.Windows.Forms.ProgressBar());
        var danger = new AppUI.Prepay.DangerTs();
        typeof(AppUI.Prepay.DangerTs).GetMethod("DangerTs_Load", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(danger, new object[] { danger, EventArgs.Empty });
        return danger.fpSpread1.Sheets[0];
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
