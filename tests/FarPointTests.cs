using System;
using System.Data;
using FarPoint.Win.Spread;
using Xunit;

public class FarPointTests
{
    // The report screen's donation schedule: Report.DonationAdjustmentDetail writes the donation
    // rows into the sheet from row 5 (amounts as two-decimal text), and the template's total row
    // below them adds the amounts up through its formula.
    [Fact]
    public void DonationDetailFillsTheSheetAndItsTotal()
    {
        var spread = new FpSpread();
        var sheet = new SheetView { RowCount = 12, ColumnCount = 8 };
        spread.Sheets.AddRange(new[] { sheet });
        sheet.Cells[7, 2].Formula = "SUM(C6:C7)";
        var dt = new DataTable();
        dt.Columns.Add("SZDWMC");
        dt.Columns.Add("GY_ZZJE", typeof(decimal));
        dt.Columns.Add("FGY_ZZJE", typeof(decimal));
        dt.Rows.Add("红十字会", 1000.5m, DBNull.Value);
        dt.Rows.Add("慈善总会", 250m, 20m);

        new AppUI.Report.Report().DonationAdjustmentDetail(0, spread, dt);

        Assert.Equal("2", sheet.Cells[6, 0].Text);
        Assert.Equal("慈善总会", sheet.Cells[6, 1].Text);
        Assert.Equal("1000.50", sheet.Cells[5, 2].Text);
        Assert.Equal("0.00", sheet.Cells[5, 6].Text);
        Assert.Equal("20.00", sheet.Cells[6, 6].Text);
        Assert.Equal(1250.5, Convert.ToDouble(sheet.Cells[7, 2].Value));

        // A template with its 19 donation rows: 20 rows push its total row down by one.
        var full = new SheetView { RowCount = 30, ColumnCount = 8 };
        spread.Sheets.AddRange(new[] { full });
        full.Cells[24, 1].Text = "合计";
        for (int n = dt.Rows.Count; n < 20; n++) dt.Rows.Add("单位" + n, 1m, 0m);
        new AppUI.Report.Report().DonationAdjustmentDetail(1, spread, dt);
        Assert.Equal("合计", full.Cells[25, 1].Text);
    }
}
