using System;
using System.Data;
using DALROTIA.TaxStar.Control.UIControls;
using DALROTIA.TaxStar.SBZS.Writ;
using DALROTIA.TaxStar.SBZS.Writ.Helper;
using Xunit;

// DALROTIA: the list control with an empty row, and the reading of relief document items.
public class DalrotiaTests
{
    [Fact]
    public void EmptyRowIsAddedToASourceWithANumberColumn()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("CODE", typeof(string));
        dt.Columns.Add("ORDER", typeof(int));
        dt.Rows.Add("A1", 1);
        using (ComboBoxNotInput combo = new ComboBoxNotInput())
        {
            combo.Bind(dt.DefaultView, "CODE", "CODE");
            combo.SetNullRow();
        }
        Assert.Equal(2, dt.Rows.Count);
        Assert.Equal("", dt.Rows[0]["CODE"]);
        Assert.Equal(DBNull.Value, dt.Rows[0]["ORDER"]);
    }

    [Fact]
    public void ReliefDocumentItemsAreReadWithTheirTaxItem()
    {
        DataTable dt = new DataTable();
        foreach (string name in new[] { "WSPZXH", "ZSXM_DM", "ZSPM_DM", "YSKM_DM", "YSFPBL_DM", "SKQSRQ", "SKZZRQ", "JMFD", "JMSE" })
        {
            dt.Columns.Add(name, typeof(object));
        }
        dt.Rows.Add("W001", "10104", "101040001", "101040101", "0001", new DateTime(2018, 1, 1), new DateTime(2018, 12, 31), 0.5, DBNull.Value);
        DerateWritTaxItem[] items = new DerateWritHelper().GetDerateWritTaxItems(dt);
        Assert.Equal("10104", items[0].taxItem.ZSXM_DM);
        Assert.Equal("0001", items[0].taxItem.YSFPBL_DM);
        Assert.Equal(0d, items[0].JMSE);
    }
}
