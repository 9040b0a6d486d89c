/*
 * Checks CompanyInformationG1's save path end to end: Filled puts a valid value in every field the
 * save checks, a test changes one of them, Save runs the private btn_save_Click and returns the
 * message box text, and BLL.CompanyInformation.GetModel shows what was stored. OnCopy gives each
 * test its own copy of Tax.dat by pointing SqlHelper.ConnectionString at a temporary file and
 * restoring it afterwards. Refusal tests assert that GetModel is null, as the copy starts with no
 * company row.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppUI.CompanyInformation;
using Utility;
using Xunit;

// 企业信息: CompanyInformationG1's own save handler (btn_save_Click) and its checks, each test on its own copy of
// the Tax.dat built from data/Tax.sql.
public class CompanyTests
{
    /// <summary>
    /// Saved values come back through GetModel and through a new form's controls: combo index 1 is
    /// stored as 110, and the text 5000 is shown again as 5000.
    /// </summary>
    [Fact]
    public void SavedCompanyIsStoredAndShownByANewForm()
    {
        OnCopy(() =>
        {
            using (CompanyInformationG1 form = Filled())
            {
                Assert.Equal("保存成功！", Save(form));
            }
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            Assert.Equal("测试科技有限公司", com.v402);
            Assert.Equal("110", com.v201.ToString("0"));   // 会计准则: the code of the chosen row
            Assert.Equal("1", com.hdfs);                   // 查账征收
            Assert.Equal(50, com.v104);
            Assert.Equal("2018", com.v403);
            using (CompanyInformationG1 form = new CompanyInformationG1())
            {
                Assert.Equal("91110105MA00TEST01", Find(form, "txtUnitCode").Text);
                Assert.Equal(1, ((ComboBox)Find(form, "secomsydkjzzhkjzd")).SelectedIndex);
                Assert.Equal("5000", Find(form, "numTxtzcze").Text);
            }
            // A period from 2019 on is shown too, so the next save keeps it.
            SqlHelper.ExecuteNonQuery("update CompanyInformation set CompanyBeginTime=?", new System.Collections.Generic.List<object> { new DateTime(2019, 1, 1) });
            // The date is written straight into the copy; a new form must then show it in
            // dateTimePicker1.
            using (CompanyInformationG1 form = new CompanyInformationG1())
            {
                Assert.Equal(new DateTime(2019, 1, 1), ((DateTimePicker)Find(form, "dateTimePicker1")).Value.Date);
            }
        });
    }

    /// <summary>
    /// Each case empties one required field of an otherwise filled form; the handler must show that
    /// field's message and store no company row.
    /// </summary>
    [Theory]
    [InlineData("txtUnitCode", "纳税人识别号不能为空！")]
    [InlineData("numTxtzcze", "资产总额不能为空")]
    public void EmptyRequiredFieldIsRefusedAndNothingSaved(string field, string message)
    {
        OnCopy(() =>
        {
            using (CompanyInformationG1 form = Filled())
            {
                Find(form, field).Text = "";
                Assert.Equal(message, Save(form));
            }
            Assert.Null(new BLL.CompanyInformation().GetModel());
        });
    }

    /// <summary>
    /// Index 0 leaves the standard unchosen; the expected message ends in a space and is compared
    /// exactly.
    /// </summary>
    [Fact]
    public void AccountingStandardMustBeChosen()
    {
        OnCopy(() =>
        {
            using (CompanyInformationG1 form = Filled())
            {
                ((ComboBox)Find(form, "secomsydkjzzhkjzd")).SelectedIndex = 0;
                Assert.Equal("请先选择适用的会计准则或会计制度 ", Save(form));
            }
            Assert.Null(new BLL.CompanyInformation().GetModel());
        });
    }

    /// <summary>
    /// The form stays alive while 业务选填 writes business type v2; hiding and showing it must pick
    /// that up, so the second save stores v2 and not the value the form first loaded.
    /// </summary>
    [Fact]
    public void FormShownAgainSavesWhatOtherScreensStoredSince()
    {
        OnCopy(() =>
        {
            using (Form main = new Form())
            {
                // MainForm keeps one 企业信息 form in its content panel and hides and shows it.
                AppUI.V2018.QiYeXinXi form = new AppUI.V2018.QiYeXinXi();
                main.Controls.Add(form);
                main.Show();
                Assert.Equal("保存成功！", Save(Filled(form)));
                new BLL.YeWuXuanTianBLL().SetYeWuLeiXing("v2");   // 业务选填 stores the business type
                form.Visible = false;
                form.Visible = true;
                Assert.Equal("保存成功！", Save(form));
            }
            Assert.Equal("v2", new BLL.CompanyInformation().GetModel().v30222);
        });
    }

    /// <summary>
    /// The ratios sit in column 4 of rows 2 and 3: 60% + 50% = 110%, which is above 1, so the save
    /// is refused.
    /// </summary>
    [Fact]
    public void ShareholderRatiosAbove100PercentAreRefusedAndNotSaved()
    {
        OnCopy(() =>
        {
            using (CompanyInformationG1 form = Filled())
            {
                FarPoint.Win.Spread.SheetView sheet = ((FarPoint.Win.Spread.FpSpread)Find(form, "fpSpread1")).Sheets[0];
                sheet.Cells[2, 4].Text = "60%";
                sheet.Cells[3, 4].Text = "50%";
                Assert.Equal("企业主要股东投资比例大于1，请检查", Save(form));
            }
            Assert.Null(new BLL.CompanyInformation().GetModel());
        });
    }

    /// <summary>
    /// All TaxItemhd rows hold 5 at first. Choosing index 2 without a rate is refused before
    /// anything is written: there is no company row and min(ValueItem) is still 5. With the rows
    /// removed and a rate of 0.1, the save succeeds and stores hdfs 2.
    /// </summary>
    [Fact]
    public void AssessedCollectionNeedsItsRateBeforeAnythingIsStored()
    {
        OnCopy(() =>
        {
            SqlHelper.ExecuteNonQuery("update TaxItemhd set ValueItem=5");
            using (CompanyInformationG1 form = Filled())
            {
                ((ComboBox)Find(form, "comhdfs")).SelectedIndex = 2;   // 核定应税所得率（能核算收入总额的）
                Assert.Equal("税务机关核定的应税所得率不能小于0.0001！", Save(form));
                Assert.Null(new BLL.CompanyInformation().GetModel());
                Assert.Equal(5m, Convert.ToDecimal(SqlHelper.ExecuteScalar("select min(ValueItem) from TaxItemhd")));
                // With the rate the save goes through, also while no assessed item exists to show as filled.
                SqlHelper.ExecuteNonQuery("delete from TaxItemhd");
                Find(form, "textBox_Cess").Text = "0.1";
                Assert.Equal("保存成功！", Save(form));
            }
            Assert.Equal("2", new BLL.CompanyInformation().GetModel().hdfs);
        });
    }

    /// <summary>
    /// A new form, shown, with every field the save checks filled as a user would.
    /// </summary>
    private static CompanyInformationG1 Filled()
    {
        // The form is shown before its fields are set.
        CompanyInformationG1 form = new CompanyInformationG1();
        form.Show();
        return Filled(form);
    }

    /// <summary>
    /// Index 1 of comhdfs and of the standard combo give hdfs 1 and standard 110 after a save, as
    /// the first test checks.
    /// </summary>
    private static CompanyInformationG1 Filled(CompanyInformationG1 form)
    {
        Find(form, "txtUnitCode").Text = "91110105MA00TEST01";
        Find(form, "txtName").Text = "测试科技有限公司";
        Find(form, "seTexsshymxdm").Text = "6511";
        ((ComboBox)Find(form, "comhdfs")).SelectedIndex = 1;
        ((ComboBox)Find(form, "secomsydkjzzhkjzd")).SelectedIndex = 1;
        Find(form, "txtWorkNumber").Text = "50";
        Find(form, "numTxtzcze").Text = "5000";
        Find(form, "txtBeforeRemainMoney").Text = "0";
        Find(form, "txtUnPaidTax").Text = "0";
        return form;
    }

    /// <summary>
    /// Searches all nested controls and takes the first match; a missing name throws.
    /// </summary>
    private static Control Find(Form form, string name)
    {
        return form.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Runs the form's save handler; returns the text of the message box it shows (closed by a timer).
    /// </summary>
    private static string Save(CompanyInformationG1 form)
    {
        // The handler blocks in a modal message box. The WinForms timer ticks inside that box's
        // message loop, reads the private msgbox_text field of the first open form whose type name
        // contains MessageBox, appends it and closes the box. Several boxes in a row are
        // concatenated; if none is shown, the result stays empty.
        string text = "";
        Timer closer = new Timer();
        closer.Interval = 200;
        closer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    text += f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.Close();
                    return;
                }
            }
        };
        closer.Start();
        typeof(CompanyInformationG1).GetMethod("btn_save_Click", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { form, EventArgs.Empty });
        // Stopped once the handler returns, so the timer closes no later window.
        closer.Stop();
        return text;
    }

    private static void OnCopy(Action test)
    {
        // Relies on the connection string containing the exact source path, which Replace swaps
        // for the copy's path. The copy gets a fresh GUID name, so no two runs share a file.
        string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tax.dat");
        string copy = Path.Combine(Path.GetTempPath(), "company-" + Guid.NewGuid().ToString("N") + ".dat");
        string original = SqlHelper.ConnectionString;
        File.Copy(src, copy);
        SqlHelper.ConnectionString = original.Replace(src, copy);
        try
        {
            test();
        }
        finally
        {
            // Restored before the copy is deleted, whether the body passed or threw.
            SqlHelper.ConnectionString = original;
            File.Delete(copy);
        }
    }
}
