/*
 * Exercises the business and data-access classes through SqlHelper's shared database. Most tests
 * pass their body to TestDb.OnCopy, with any seed SQL statements after it, insert TaxItem rows and
 * ysgxb mapping rules through the Item and Rule helpers, run the class under test, then read
 * stored values back through BLL.TaxItem.GetValueItem. The backup test instead opens the built
 * Tax.dat itself and compares it with the copy over a separate SQLite connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Utility;
using Xunit;

// Tests here switch SqlHelper to a copy of Tax.dat: run the tests one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The business classes (BLL), each test on its own copy of the Tax.dat built from data/Tax.sql.
public class BllTests
{
    /// <summary>
    /// 90003 is stored as 1 but also has a formula, so the asserts show that result evaluates
    /// formulas, including nested ones, and treats a missing value as 0.
    /// </summary>
    [Fact]
    public void JsClassEvaluatesFormulasOfItems()
    {
        TestDb.OnCopy(() =>
        {
            // 90003 = 90001-90002; 90004 = [90003+90005]*2 nests 90003; 90005 has no value.
            Item("90001", null, 100m); Item("90002", null, 30m); Item("90003", "90001-90002", 1m); Item("90004", "[90003+90005]*2", null); Item("90005", null, null);
            BLL.jsClass js = new BLL.jsClass();
            // 100 − 30 = 70; the stored 1 is not used.
            Assert.Equal(70m, Convert.ToDecimal(js.result("90003")));
            // (70 + 0) × 2 = 140: the nested 90003 is computed first and the empty 90005 adds
            // nothing.
            Assert.Equal(140m, Convert.ToDecimal(js.result("90004")));
            Assert.Equal(0m, Convert.ToDecimal(js.result("90005")));
            // An expression that is not saved as an item works too: 30 − 100 + 0 = −70.
            Assert.Equal(-70m, Convert.ToDecimal(js.result("90002-90001+90005")));
            // The risk checks' formulas (DangerTs) count the empty line as 0 too.
            Assert.Equal(100m, new BLL.TaxItem().GetGsvalue(new List<Entity.TaxItem>(), "90001+90005"));
            // Begin stores the computed values.
            new BLL.jsClass().Begin(new ProgressBar());
            // 90004 was inserted with no value, so reading 140 shows that Begin wrote the computed
            // result into ValueItem.
            Assert.Equal(140m, Convert.ToDecimal(new BLL.TaxItem().GetValueItem("90004")));
        });
    }

    /// <summary>
    /// Traced with the two inserted rows: JE2 with flag % gives 3 + 4 = 7; JE3 with prefix 6001
    /// takes only account 600101, giving 5; JE4 names account 600201 alone, giving 2. Each item
    /// starts at 99, so the asserts also show that values are replaced, not added to.
    /// </summary>
    [Fact]
    public void MergedLossesGoIntoTheirItemsByAccountRule()
    {
        TestDb.OnCopy(() =>
        {
            // KuiSunHBFL.TaxItemUpdate: flag "%" sums every row, a 4-character flag is an account prefix,
            // a longer flag one account.
            SqlHelper.ExecuteNonQuery("delete from ysgxb where ssb='KuiSunHBFL'");
            SqlHelper.ExecuteNonQuery("delete from KuiSunHBFL");
            Rule("JE2", "90011", "%"); Rule("JE3", "90012", "6001"); Rule("JE4", "90013", "600201");
            Item("90011", null, 99m); Item("90012", null, 99m); Item("90013", null, 99m);
            SqlHelper.ExecuteNonQuery("insert into KuiSunHBFL (EquClCode, kyear, JE2, JE3, JE4) values ('600101', 2017, 3, 5, 1), ('600201', 2018, 4, 7, 2)");
            new BLL.KuiSunHBFL().TaxItemUpdate();
            BLL.TaxItem taxitem = new BLL.TaxItem();
            Assert.Equal(7m, Convert.ToDecimal(taxitem.GetValueItem("90011")));
            Assert.Equal(5m, Convert.ToDecimal(taxitem.GetValueItem("90012")));
            Assert.Equal(2m, Convert.ToDecimal(taxitem.GetValueItem("90013")));
        });
    }

    [Fact]
    public void EncryptDesGivesTheDesCbcResult()
    {
        // openssl enc -des-cbc -K 3132333435363738 -iv 3132333435363738 of "hello", in Base64.
        byte[] key = System.Text.Encoding.ASCII.GetBytes("12345678");
        // Passing one array as both key and IV reproduces the command above.
        Assert.Equal("sxqYZRqwq+Q=", BLL.Tool.EncryptDes("hello", key, key));
    }

    [Fact]
    public void BackupCopyIsAReadableDatabase()
    {
        string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tax.dat");
        // A fresh GUID folder means that neither it nor its Back subfolder exists before Backup
        // writes the copy.
        string dst = Path.Combine(Path.GetTempPath(), "bll-" + Guid.NewGuid().ToString("N"), "Back", "Tax.dat");
        // MainForm backs up while the program holds the database open.
        SqlHelper.OpenConnection();
        // The finally closes the connection even when Backup throws, so the shared SqlHelper
        // connection is not left open for later tests.
        try
        {
            new BLL.DatabaseBackup().Backup(src, dst);
        }
        finally
        {
            SqlHelper.CloseConnection();
        }
        using (SqliteConnection con = new SqliteConnection("Data Source=" + dst))
        {
            con.Open();
            // The TaxItem row count read through SqlHelper must equal the one read through the
            // copy's own connection.
            Assert.Equal(Convert.ToInt64(SqlHelper.ExecuteScalar("select count(*) from TaxItem")), Convert.ToInt64(new SqliteCommand("select count(*) from TaxItem", con).ExecuteScalar()));
        }
        // Removes the GUID folder, two levels above the copied file, with everything in it.
        Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(dst)), true);
    }

    /// <summary>
    /// The seeded JP row has ID 1 and Jwsdynse 10. Inserting the new row at position 0 moves the
    /// stored one to index 1, so the edit reaches it; after Update, two rows remain, with 12.5 and
    /// 3.75 kept to the cent.
    /// </summary>
    [Fact]
    public void ForeignCreditGridSavesAddedAndEditedRowsWithTheirCents()
    {
        TestDb.OnCopy(() =>
        {
            // A row added above the stored one, then the stored one edited, as the grid hands them on.
            BLL.ForeignTaxCredit credit = new BLL.ForeignTaxCredit();
            DataTable dt = credit.GetList("1").Tables[0];
            DataRow added = dt.NewRow();
            added["Dmfs"] = "1"; added["Contury"] = "US"; added["Jwsdkdmse"] = 3.75m;
            dt.Rows.InsertAt(added, 0);
            dt.Rows[1]["Jwsdynse"] = 12.5m;
            credit.Update(dt);
            List<Entity.ForeignTaxCreditRecord> rows = credit.GetListArray("1");
            Assert.Equal(2, rows.Count);
            Assert.Equal(12.5m, rows.Single(r => r.Contury == "JP").Jwsdynse);
            Assert.Equal(3.75m, rows.Single(r => r.Contury == "US").Jwsdkdmse);
        }, "insert into JWSDFDLDK (ID, Dmfs, Contury, Jwsdynse) values (1, '1', 'JP', 10)");
    }

    /// <summary>
    /// Both seeds use rate 0.15, and each service computes 400 × 0.15 = 60 for its own table;
    /// neither jisuan call may show a message box.
    /// </summary>
    [Fact]
    public void ForeignTaxIsTakenAtEachRowsOwnRate()
    {
        TestDb.OnCopy(() =>
        {
            Assert.Empty(TestDb.MessageBoxes(() =>
            {
                new BLL.OverseasCreditService().jisuan(0);
                new BLL.ForeignTaxCredit().jisuan(0);
            }));
            // 400 at 15%.
            Assert.Equal(60m, new BLL.OverseasCreditService().GetListArray()[0].Jwsdynse);
            Assert.Equal(60m, new BLL.ForeignTaxCredit().GetListArray()[0].Jwsdynse);
        }, "insert into JWSDDLDK (ID, Dmfs, Contury, Mbkqjwsd, Zgfdsl, Jwsdhswhssd, Dldkl) values (1, '1', 'HK', 400, 0.15, 0, 0)",
           "insert into JWSDFDLDK (ID, Dmfs, Contury, Mbkqjwsd, Zgfdsl) values (1, '1', 'HK', 400, 0.15)");
    }

    /// <summary>
    /// Each seeded table is emptied by a Delete that takes no key. TaxItemYj is first read through
    /// GetModel to show that its seeded 90020 row exists; the A200000 record with id 7 and yysr 500
    /// is read with an empty key, changed to 800 and read back, and after Delete GetModel returns
    /// null.
    /// </summary>
    [Fact]
    public void KeylessDeletesEmptyTheirTablesAndRecordsReadByGetModelAreUpdated()
    {
        TestDb.OnCopy(() =>
        {
            Assert.True(new DAL.YffyjjkcYhmxb().Delete());
            Assert.True(new DAL.IncomeTaxReturnA201010Dal().Delete());
            Assert.True(new DAL.SecondReliefDetailDal().Delete());
            Assert.True(new DAL.KuiSunjg().Delete());
            Assert.Equal("90020", new DAL.TaxItemYj().GetModel().XMCode);
            Assert.True(new DAL.TaxItemYj().Delete());
            // A sum of zero means both tables are empty.
            Assert.Equal(0L, Convert.ToInt64(SqlHelper.ExecuteScalar("select count(*) from YffyjjkcYhmxb")) + Convert.ToInt64(SqlHelper.ExecuteScalar("select count(*) from KuiSunjg")));
            // The prepaid return's main form: GetModel, change, Update, then Delete.
            BLL.IncomeTaxReturnA200000Service a200000 = new BLL.IncomeTaxReturnA200000Service();
            Entity.qysdsyjdyjsbbA200000 model = a200000.GetModel("");
            model.yysr = 800m;
            Assert.True(a200000.Update(model));
            Assert.Equal(800m, a200000.GetModel("").yysr);
            Assert.True(a200000.Delete());
            Assert.Null(a200000.GetModel(""));
        }, "insert into qysdsyjdyjsbbA201010 (id, ssqq) values (1, '2018-01-01')",
           "insert into TaxItemYj (id, XMCode) values (1, '90020')",
           "insert into qysdsyjdyjsbbA200000 (id, ssqq, ssqz, yysr) values (7, '2018-01-01', '2018-03-31', 500)");
    }

    /// <summary>
    /// A null formula or value is written as DBNull, so the column stays NULL; the object casts let
    /// ?? combine a string or decimal with DBNull. Parameters are positional and follow the order
    /// of the column list.
    /// </summary>
    private static void Item(string code, string gjgx, decimal? value)
    {
        SqlHelper.ExecuteNonQuery("insert into TaxItem (XMCode, XMName, Gjgx, ValueItem) values (?, ?, ?, ?)",
            new List<object> { code, "test " + code, (object)gjgx ?? DBNull.Value, (object)value ?? DBNull.Value });
    }

    /// <summary>
    /// ssb is fixed to KuiSunHBFL; zdmc names the source column there, zbxmh the target item and
    /// flag the account rule.
    /// </summary>
    private static void Rule(string zdmc, string zbxmh, string flag)
    {
        SqlHelper.ExecuteNonQuery("insert into ysgxb (ssb, zdmc, zbxmh, flag) values ('KuiSunHBFL', ?, ?, ?)", new List<object> { zdmc, zbxmh, flag });
    }
}
