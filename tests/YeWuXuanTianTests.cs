using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Utility;
using Xunit;

// 业务选填: the form-choice rules of BLL.YeWuXuanTianBLL, called as the screen (AppUI.V2018.YeWuXuanTian) calls them,
// each test on its own copy of the Tax.dat built from data/Tax.sql.
public class YeWuXuanTianTests
{
    [Fact]
    public void ChosenFormsAreWhatDataCollectionLists()
    {
        TestDb.OnCopy(() =>
        {
            Company("1310", "0");
            BLL.YeWuXuanTianBLL bll = new BLL.YeWuXuanTianBLL();
            bll.SetYeWuLeiXing("v1");
            List<Entity.Ndnssbb> list = bll.GetBBList("v1");
            // The screen ticks A105020 (optional, off by default) and unticks A105080 (on by default).
            foreach (Entity.Ndnssbb model in list)
                model.v1 = model.bdbh == "A105020" ? 1 : model.bdbh == "A105080" ? 0 : model.tb;
            bll.UpdateBBList(list, "v1");

            Assert.Equal("v1", bll.GetYeWuLeiXingCode());
            List<string> codes = new BLL.CodeClass().GetListArrByParent("1003", "", false).Select(c => c.Code).ToList();
            Assert.Contains("1003003", codes);        // A105020
            Assert.Contains("1003001", codes);        // A105000, on by default
            Assert.DoesNotContain("1003009", codes);  // A105080
        });
    }

    [Fact]
    public void TypeAndCompanyDecideRequiredOptionalAndExcludedForms()
    {
        TestDb.OnCopy(() =>
        {
            // A real-estate company (industry 70xx) of type 一般企业.
            Company("7010", "0");
            BLL.YeWuXuanTianBLL bll = new BLL.YeWuXuanTianBLL();
            bll.SetYeWuLeiXing("v1");
            Dictionary<string, Entity.Ndnssbb> forms = bll.GetBBList("v1").ToDictionary(m => m.bdbh);
            Assert.Equal(1, forms["A000000"].btb);           // required
            Assert.False(forms.ContainsKey("A101020"));      // excluded for the type (-1)
            Assert.Equal(1, forms["A101010"].tb);            // on by the type's default
            Assert.Equal(0, forms["A105020"].tb);            // optional, off
            Assert.Equal(1, forms["A105010"].tb);            // forced on by the industry
            Assert.Equal(0, forms["A108000"].tb);

            // A financial company with foreign related-party transactions (v108 = 1).
            SqlHelper.ExecuteNonQuery("update CompanyInformation set v103='6610', v108='1'");
            bll.SetYeWuLeiXing("v2");
            forms = bll.GetBBList("v2").ToDictionary(m => m.bdbh);
            Assert.False(forms.ContainsKey("A101010"));
            Assert.Equal(1, forms["A101020"].tb);
            Assert.Equal(0, forms["A105010"].tb);
            Assert.Equal(1, forms["A108000"].tb);
            Assert.Equal(1, forms["A108030"].tb);
        });
    }

    [Fact]
    public void CompanyWithEmptyTextFieldsReadsThemAsEmptyAndGetsItsForms()
    {
        TestDb.OnCopy(() =>
        {
            // Saved with only the starred fields: 所属行业明细代码 (v103), 会计主管 (Kjzg), ... are NULL.
            SqlHelper.ExecuteNonQuery("insert into CompanyInformation (v401, v402, v403, v201, hdfs, OffshoreIncomeType) values ('91110000123456789X', 'test', '2018', 110, '1', 0)");
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            Assert.Equal("", com.Kjzg);
            BLL.YeWuXuanTianBLL bll = new BLL.YeWuXuanTianBLL();
            bll.SetYeWuLeiXing("v1");
            Assert.Equal(1, bll.GetBBList("v1").Find(m => m.bdbh == "A000000").btb);
        });
    }

    private static void Company(string v103, string v108)
    {
        SqlHelper.ExecuteNonQuery("insert into CompanyInformation (v401, v402, v403, v101, v103, v108, v201, hdfs, OffshoreIncomeType) values ('91110000123456789X', 'test', '2018', '100', ?, ?, 110, '1', 0)",
            new List<object> { v103, v108 });
    }
}
