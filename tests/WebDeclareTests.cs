using System;
using System.Data;
using System.IO;
using DALROTIA.Common.DataTransformer;
using Utility;
using Xunit;

// Web declaration (AppUI.WebDeclare, AppUI.DEMO.SjscControl): the filing files that 申报方式 builds per report code, and
// the 关联申报 rule that G000000 and G100000 must be there.
public class WebDeclareTests
{
    [Fact]
    public void ReportReaderBuildsTheCoverFilingOfTheCompany()
    {
        OnCopy(() =>
        {
            // ReportReader.ReadFRCS calls ReadIni's "T" + code (23 -> 33) by reflection.
            Type readIni = typeof(AppUI.DEMO.SjscControl).Assembly.GetType("AppUI.WebDeclare.ReadIni");
            object ri = Activator.CreateInstance(readIni, true);
            DataSet ds = (DataSet)readIni.GetMethod("T" + "23YH".Replace("23", "33")).Invoke(ri, new object[] { "J0001" });
            DataRow common = ds.Tables["COMMON"].Rows[0];
            Assert.Equal("33YH", common["ZLZJZL_DM"]);
            Assert.Equal("91130100TEST0001", common["NSRSBH"]);
            Assert.Equal("测试有限公司", ds.Tables["JS_SB_QYSDS_QYSDSNDNSSBB_2014"].Rows[0]["NSRMZ"]);
            // The high-tech form's export reads each line through GetStr: a line with no stored row reads as "".
            Assert.Equal("", new BLL.GxjsqyYhmxb().GetStr("A2001"));
        });
    }

    [Fact]
    public void RelatedPartyFilingNeedsBasicAndMainTable()
    {
        string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA");
        Directory.CreateDirectory(dir);
        string g0 = Path.Combine(dir, "G000000.fr"), g1 = Path.Combine(dir, "G100000.fr"), g2 = Path.Combine(dir, "G101000.fr");
        try
        {
            AppUI.DEMO.SjscControl sjsc = new AppUI.DEMO.SjscControl();
            Compresser.CompressDataSetToFile(g0, "G000000", Table("jbxx", "nsrmc", "x"));
            // Without G100000 the status is cut short, so btnglyw_Click refuses to file.
            Assert.NotEqual(22, sjsc.GetReportStatusCode().Length);
            Compresser.CompressDataSetToFile(g1, "G100000", Table("gljyxx", "je", "12.5"));
            Assert.Equal("01" + new string('0', 20), sjsc.GetReportStatusCode());
            // A sheet whose figure is in its second table is filed too.
            DataSet two = Table("a", "mc", "x");
            two.Tables.Add(Table("b", "je", "12.5").Tables[0].Copy());
            Compresser.CompressDataSetToFile(g2, "G101000", two);
            Assert.Equal('1', sjsc.GetReportStatusCode()[2]);
        }
        finally
        {
            File.Delete(g0);
            File.Delete(g1);
            File.Delete(g2);
        }
    }

    private static DataSet Table(string name, string column, string value)
    {
        DataTable dt = new DataTable(name);
        dt.Columns.Add(column);
        dt.Rows.Add(value);
        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        return ds;
    }

    private static void OnCopy(Action test)
    {
        TestDb.OnCopy(test, "insert into CompanyInformation (id, v401, v402, v403, v201, Jsjbm, hdfs) values (1, '91130100TEST0001', '测试有限公司', '2018', 1, 'J0001', '1')");
    }
}
