/*
 * Drives the data-collection control and the R&D expense worksheet through their grids as a user
 * would: make a cell current, BeginEdit, set the editing control's text and EndEdit, then check
 * the stored item value through BLL.TaxItem or through the grid. OnCopy seeds a company row and
 * sets business type v1 before each body. Host shows the control and clicks the 1001001 class item
 * so that its items fill dgvTaxItem.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Utility;
using Xunit;

// 数据采集 (AppUI.V2018.usercontrol): amounts entered in a form's grid, on a copy of Tax.dat with a company that
// chose the forms of business type v1 (一般企业, 会计准则 110).
public class CollectTests
{
    /// <summary>
    /// With only 10410 filled, 10400 and then 10390 both come to 5000. The second Host builds a new
    /// control, so the 5000 it shows for 10390 comes from storage, not from the first grid.
    /// </summary>
    [Fact]
    public void EnteredAmountIsSavedAndItsFormulaLinesRecompute()
    {
        OnCopy(() =>
        {
            // The using disposes the host before the stored values are read.
            using (Form host = Host(out AppUI.V2018.usercontrol collect))
            {
                Assert.True(Enter(collect, "10410", "5000"));
            }
            // 10390 一、营业收入 = 10400+10470, 10400 = 10410+... : saved through BLL.TaxItem and read back.
            BLL.TaxItem taxItem = new BLL.TaxItem();
            Assert.Equal(5000m, Convert.ToDecimal(taxItem.GetValueItem("10410")));
            Assert.Equal(5000m, Convert.ToDecimal(taxItem.GetValueItem("10390")));
            using (Form host = Host(out AppUI.V2018.usercontrol collect))
            {
                Assert.Equal(5000m, Convert.ToDecimal(Row(collect, "10390").Cells["Zhi"].Value));
            }
        });
    }

    [Fact]
    public void NonNumericAmountIsRefusedAndNotSaved()
    {
        OnCopy(() =>
        {
            using (Form host = Host(out AppUI.V2018.usercontrol collect))
            {
                // 12a fails the grid's check, so EndEdit returns false, editerror is set and the
                // cell stays in edit mode.
                Assert.False(Enter(collect, "10410", "12a"));
                Assert.True(collect.editerror);
                Assert.True(collect.dgvTaxItem.IsCurrentCellInEditMode);
                Assert.Equal(0m, Convert.ToDecimal(new BLL.TaxItem().GetValueItem("10410")));
            }
        });
    }

    /// <summary>
    /// Runs on the shipped worksheet without a database copy. Sections 1 and 2 total in rows 0 and
    /// 4, row 31 stays 0, and rows 32 and 33 come to 120000 + 30000 = 150000.
    /// </summary>
    [Fact]
    public void RdExpenseSummaryAddsUpItsSectionsAndCapsOtherExpenses()
    {
        // A107012's item 1002003 opens it on HISDATA\Gjb.fr: rows 1.1 (index 1), 2.1 (5), 6.1 (26); 7, 8, 9 are 31-33.
        using (AppUI.TaxItem.RdExpenseSummaryForm form = new AppUI.TaxItem.RdExpenseSummaryForm())
        {
            form.Show();
            DataGridView dgv = (DataGridView)form.Controls.Find("dgvStxs", true)[0];
            Type(dgv, 1, "120000");
            Type(dgv, 5, "30000");
            Assert.Equal(new[] { 120000m, 30000m, 0m, 150000m, 150000m }, Fse(dgv, 0, 4, 31, 32, 33));
            // 6 above (1+2+3+4+5) × 10% / (1 − 10%) = 16,666.67: 7 is capped there.
            Type(dgv, 26, "100000");
            // 150000 × 10% / 90% = 16666.666…, rounded to 16666.67; rows 32 and 33 become 150000 +
            // 16666.67 = 166666.67, so the 100000 typed into 6.1 counts only up to the cap.
            Assert.Equal(new[] { 100000m, 16666.67m, 166666.67m, 166666.67m }, Fse(dgv, 25, 31, 32, 33));
        }
    }

    [Fact]
    public void RdExpenseSummarySaveWritesTheDeductionItems()
    {
        // Saving the worksheet writes A107012 (YffyjjkcYhmxb) into its items by the rules of ysgxb.
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA", "Gjb.fr");
        // Saving rewrites Gjb.fr, so its shipped bytes are kept to be put back in the finally.
        byte[] shipped = File.ReadAllBytes(file);
        try
        {
            OnCopy(() =>
            {
                // Maps column ID1 of YffyjjkcYhmxb to item 28130, and gives ID1 of row 1 the value
                // 250 that the save should carry over.
                SqlHelper.ExecuteNonQuery("insert into ysgxb (ssb, zdmc, zbxmh, flag) values ('YffyjjkcYhmxb', 'ID1', '28130', '1')");
                SqlHelper.ExecuteNonQuery("update YffyjjkcYhmxb set ID1=250 where ID=1");
                using (AppUI.TaxItem.RdExpenseSummaryForm form = new AppUI.TaxItem.RdExpenseSummaryForm())
                {
                    form.Show();
                    // btn_Save_Click is declared on TaxItemBaseForm, so it is looked up there and
                    // invoked on the form; exactly one message, the success text, is expected.
                    Assert.Equal(new[] { "保存成功！" }, TestDb.MessageBoxes(() => typeof(AppUI.TaxItem.TaxItemBaseForm)
                        .GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty })));
                }
                Assert.Equal(250m, Convert.ToDecimal(new BLL.TaxItem().GetValueItem("28130")));
            });
        }
        finally
        {
            // The worksheet test above starts from the shipped file.
            File.WriteAllBytes(file, shipped);
        }
    }

    /// <summary>
    /// A one-row kmk table in a temporary SQLite file is enough: a name containing 现金 matches the
    /// row, while 银行 gives a table with no rows rather than null.
    /// </summary>
    [Fact]
    public void AccountSearchWithNoMatchGivesAnEmptyList()
    {
        string db = Path.Combine(Path.GetTempPath(), "kmk-" + Guid.NewGuid().ToString("N") + ".mdb");
        using (SqliteConnection con = new SqliteConnection("Data Source=" + db))
        {
            con.Open();
            // The using closes this connection before GetAllkmkLike opens the same file.
            new SqliteCommand("create table kmk (kmbh text, kmmc text); insert into kmk values ('1001', '库存现金')", con).ExecuteNonQuery();
        }
        Assert.Equal(1, sjcj.DataConvert.GetAllkmkLike(db, "现金").Rows.Count);
        Assert.Equal(0, sjcj.DataConvert.GetAllkmkLike(db, "银行").Rows.Count);
        File.Delete(db);
    }

    /// <summary>
    /// BeginEdit(true) selects the cell's text, so the new text replaces it; EndEdit commits it and
    /// lets the form recompute the totals.
    /// </summary>
    private static void Type(DataGridView dgv, int row, string text)
    {
        dgv.CurrentCell = dgv.Rows[row].Cells["fse"];
        dgv.BeginEdit(true);
        dgv.EditingControl.Text = text;
        dgv.EndEdit();
    }

    /// <summary>
    /// Values come back in the order in which the row indexes are given.
    /// </summary>
    private static decimal[] Fse(DataGridView dgv, params int[] rows)
    {
        return Array.ConvertAll(rows, r => Convert.ToDecimal(dgv.Rows[r].Cells["fse"].Value));
    }

    /// <summary>The screen shown in a form, with A101010 一般企业收入 (class 1001001) chosen as the user does.</summary>
    private static Form Host(out AppUI.V2018.usercontrol collect)
    {
        // After the host is shown, every item whose Tag is 1001001 is clicked, with null event
        // arguments.
        Form host = new Form();
        collect = new AppUI.V2018.usercontrol();
        collect.Dock = DockStyle.Fill;
        host.Controls.Add(collect);
        host.Show();
        foreach (Pabo.MozBar.MozItem item in collect.chartTypes.Items)
        {
            if (item.Tag.ToString() == "1001001") collect.mozitem_Click(item, null);
        }
        return host;
    }

    /// <summary>
    /// Rows are matched on XMCode as text; a code that is not in the grid throws an
    /// ArgumentException naming it.
    /// </summary>
    private static DataGridViewRow Row(AppUI.V2018.usercontrol collect, string code)
    {
        foreach (DataGridViewRow row in collect.dgvTaxItem.Rows)
        {
            if (row.Cells["XMCode"].Value.ToString() == code) return row;
        }
        throw new ArgumentException(code);
    }

    /// <summary>Types text into the item's amount and leaves the cell; false when the grid keeps the cell.</summary>
    private static bool Enter(AppUI.V2018.usercontrol collect, string code, string text)
    {
        // The return value is EndEdit's: false when the grid refuses the value and keeps the cell.
        DataGridView dgv = collect.dgvTaxItem;
        dgv.CurrentCell = Row(collect, code).Cells["Zhi"];
        dgv.BeginEdit(true);
        dgv.EditingControl.Text = text;
        return dgv.EndEdit();
    }

    /// <summary>
    /// Each body runs on a copy seeded with company row 1, after SetYeWuLeiXing stores business
    /// type v1, with false as its second argument.
    /// </summary>
    private static void OnCopy(Action test)
    {
        TestDb.OnCopy(() =>
        {
            new BLL.YeWuXuanTianBLL().SetYeWuLeiXing("v1", false);
            test();
        }, "insert into CompanyInformation (id, v201, hdfs, v30222, v103, Rjjcdl, v106) values (1, 110, '1', 'v1', '1100', '2', 0)");
    }
}
