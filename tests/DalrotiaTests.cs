/*
 * Tests three DALROTIA pieces on in-memory DataTables with no database: the ComboBoxNotInput list
 * control, TaxDerateFacade choosing a relief document for a filing item, and DerateWritHelper
 * reading document items. The list control is checked twice. First, the empty row it inserts into
 * its bound table. Second, picking a number-typed value from text. The facade's private
 * GetTaxDerate is reached by reflection. It reads its documents through a small IDerateInfo stub.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DALROTIA.TaxStar.Control.UIControls;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Facade;
using DALROTIA.TaxStar.SBZS.Writ;
using DALROTIA.TaxStar.SBZS.Writ.Helper;
using Xunit;

// DALROTIA: the list control with an empty row, the reading of relief document items, and the choice of a relief document.
public class DalrotiaTests
{
    [Fact]
    public void EmptyRowIsAddedToASourceWithANumberColumn()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("CODE", typeof(string));
        dt.Columns.Add("ORDER", typeof(int));
        dt.Rows.Add("A1", 1);
        // The source mixes a string column with an int column, so the empty row cannot put "" in
        // every column; the test expects "" only in CODE and DBNull in ORDER.
        using (ComboBoxNotInput combo = new ComboBoxNotInput())
        {
            // Bind gets dt.DefaultView, so a row the control adds lands in dt itself; that is why
            // dt can be checked after the control is disposed.
            combo.Bind(dt.DefaultView, "CODE", "CODE");
            combo.SetNullRow();
        }
        // Two rows means the empty row was inserted at index 0, ahead of the existing "A1" row.
        Assert.Equal(2, dt.Rows.Count);
        Assert.Equal("", dt.Rows[0]["CODE"]);
        Assert.Equal(DBNull.Value, dt.Rows[0]["ORDER"]);
    }

    [Fact]
    public void ANumberValueIsSelectedByTheTextALinkedListPasses()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("ID", typeof(int));
        dt.Columns.Add("NAME", typeof(string));
        dt.Rows.Add(1, "a");
        dt.Rows.Add(2, "b");
        using (Form form = new Form())
        using (ComboBoxNotInput combo = new ComboBoxNotInput())
        {
            form.Controls.Add(combo);
            // A WinForms ComboBox fills its items from a DataSource only once it has a binding
            // context, which the shown parent form supplies; without it SelectedIndex would stay
            // -1.
            form.Show();
            combo.Bind(dt.DefaultView, "NAME", "ID");
            // The value arrives as the text "2" while the ID column holds ints; index 1 is the row
            // whose ID is 2.
            combo.Value = "2";
            Assert.Equal(1, combo.SelectedIndex);
        }
    }

    [Fact]
    public void ALaidOffDocumentOfTheTaxpayerIsMatchedByItsPeriodAlone()
    {
        DataTable docs = new DataTable();
        foreach (string name in new[] { "WSPZXH", "ZSXM_DM", "ZSPM_DM", "JMYY_DM", "JMQX", "JMFD", "JMSE", "JMSR", "SKQSRQ", "SKZZRQ" })
        {
            docs.Columns.Add(name, typeof(object));
        }
        // One document "W9" for category "10" and product "P1", covering all of 2018, with a
        // relief amount of 500.
        docs.Rows.Add("W9", "10", "P1", "01", "3", 0, 500, 0, new DateTime(2018, 1, 1), new DateTime(2018, 12, 31));
        TaxDerateFacade facade = new TaxDerateFacade(new Documents { Table = docs }, new TaxDerateCollection(null));
        TempTaxFilingInfoItem item = new TempTaxFilingInfoItem();
        item.taxCategoryCode = "10";
        // The product "P2" differs from the document's "P1", yet the test expects W9 to be found,
        // so here the category and the Q1 2018 period inside the document's year are enough.
        item.taxItemCode = "P2";
        item.taxPaymentAllowDate = new TaxPaymentAllowDate(new DateTime(2018, 1, 1), new DateTime(2018, 3, 31));
        // GetTaxDerate is non-public; passing the exact parameter types (filing item, taxpayer
        // code string) picks that overload.
        TaxDerate found = (TaxDerate)typeof(TaxDerateFacade).GetMethod("GetTaxDerate", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(TempTaxFilingInfoItem), typeof(string) }, null)
            .Invoke(facade, new object[] { item, "91110105MA00TEST01" });
        Assert.Equal("W9", found.writID);
    }

    private class Documents : IDerateInfo
    {
        public DataTable Table;
        /// <summary>
        /// The taxpayer code is ignored, so every lookup sees the same table.
        /// </summary>
        public DataTable GetTaxDerateInfo(string nsrbh) { return Table; }
    }

    [Fact]
    public void ReliefDocumentItemsAreReadWithTheirTaxItem()
    {
        DataTable dt = new DataTable();
        foreach (string name in new[] { "WSPZXH", "ZSXM_DM", "ZSPM_DM", "YSKM_DM", "YSFPBL_DM", "SKQSRQ", "SKZZRQ", "JMFD", "JMSE" })
        {
            dt.Columns.Add(name, typeof(object));
        }
        // JMSE is DBNull here, and the test expects it to be read as 0.
        dt.Rows.Add("W001", "10104", "101040001", "101040101", "0001", new DateTime(2018, 1, 1), new DateTime(2018, 12, 31), 0.5, DBNull.Value);
        DerateWritTaxItem[] items = new DerateWritHelper().GetDerateWritTaxItems(dt);
        Assert.Equal("10104", items[0].taxItem.ZSXM_DM);
        Assert.Equal("0001", items[0].taxItem.YSFPBL_DM);
        Assert.Equal(0d, items[0].JMSE);
    }
}
