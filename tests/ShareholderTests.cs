/*
 * Tests the main-shareholder screen end to end. The control is hosted in a shown form, and rows
 * are typed into its grid. Its add and save handlers are invoked by reflection while the resulting
 * messages are recorded. The saved file is then checked by TaxReportChecker.ShareholderDataCheck,
 * by the filled-status record, and by reloading it into a fresh screen. Everything runs on a
 * Tax.dat copy holding one company record, under a unique djxh so the shareholder file starts
 * absent.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppUI.CompanyInformation;
using AppUI.V2018;
using Xunit;

// 企业主要股东 (AppUI.V2018.QyzygddwtzqkUserControl): shareholders entered in its grid and saved through its 保存,
// into Data\Qyzygd<djxh>.fr, read back by a new screen, 首页's status and 报表查验's shareholder check.
public class ShareholderTests
{
    [Fact]
    public void ShareholdersAreSavedToTheCompanysFileAndChecked()
    {
        TestDb.OnCopy(() =>
        {
            string djxh = Model.Instance.djxh;
            // A unique djxh gives a file name no earlier run has left behind; the old djxh comes
            // back in finally.
            Model.Instance.djxh = "TEST" + Guid.NewGuid().ToString("N");
            try
            {
                using (Form host = Host(out DataGridView grid, out QyzygddwtzqkUserControl view))
                {
                    // Two blank rows are added; saving them is refused because the names are
                    // empty.
                    Click(view, "btnAdd_Click");
                    Click(view, "btnAdd_Click");
                    Assert.Equal(new[] { "股东名称不能为空" }, TestDb.MessageBoxes(() => Click(view, "btnSave_Click")));
                    Row(grid, 0, "张三", "110101199001011234", 0.6m);
                    // Both rows carry ratio 0.6, a total of 1.2. The save still writes the file,
                    // which the checker below then flags.
                    Row(grid, 1, "张三", "110101199202022345", 0.6m);
                    // Saved, but the total ratio is above 1.
                    Assert.Equal(new[] { "企业主要股东投资比例大于1，请检查" }, TestDb.MessageBoxes(() => Click(view, "btnSave_Click")));
                    Assert.StartsWith("股东填报异常", new AppUI.Report.TaxReportChecker().ShareholderDataCheck());
                    // Changing row 1 to 0.4 brings the total to 0.6 + 0.4 = 1.0, so this save
                    // succeeds without a warning.
                    Row(grid, 1, "李四", "110101199202022345", 0.4m);
                    Assert.Equal(new[] { "保存成功！" }, TestDb.MessageBoxes(() => Click(view, "btnSave_Click")));
                }
                Assert.Equal("", new AppUI.Report.TaxReportChecker().ShareholderDataCheck());
                // A successful save marks the status record for this item as filled.
                Assert.True(new BLL.baseBLL<Entity.TianXieZhuangTai>().getItemList(" where itemname='主要股东及分红情况'")[0].isTianXie);
                using (Form host = Host(out DataGridView grid, out QyzygddwtzqkUserControl view))
                {
                    // A new screen reads the file back: both rows, with the ratio restored as the
                    // decimal 0.4.
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("李四", grid.Rows[1].Cells["gdmc"].Value);
                    Assert.Equal(0.4m, grid.Rows[1].Cells["tzbl"].Value);
                }
            }
            finally
            {
                // Deleted before djxh is restored, while FileName still names the test's own file.
                File.Delete(QyzygddwtzqkUserControl.FileName);
                Model.Instance.djxh = djxh;
            }
        }, "insert into CompanyInformation (id, v401, v402, v403, v201, hdfs) values (1, '91110000123456789X', 'test', '2018', 110, '1')");
    }

    private static Form Host(out DataGridView grid, out QyzygddwtzqkUserControl view)
    {
        Form host = new Form();
        view = new QyzygddwtzqkUserControl();
        host.Controls.Add(view);
        host.Show();
        // The grid sits inside nested containers, so Find searches all children.
        grid = (DataGridView)view.Controls.Find("dgvGd", true)[0];
        return host;
    }

    /// <summary>Types a shareholder's name, ID number and ratio into a row; 证件种类 and 国籍 come from the pickers.</summary>
    private static void Row(DataGridView grid, int row, string name, string id, decimal ratio)
    {
        // Cells are set directly, without editing, so no cell-edit events run.
        grid.Rows[row].Cells["gdmc"].Value = name;
        grid.Rows[row].Cells["sfzjzl"].Value = "居民身份证";
        grid.Rows[row].Cells["zjhm"].Value = id;
        grid.Rows[row].Cells["tzbl"].Value = ratio;
        grid.Rows[row].Cells["gjdq"].Value = "中国";
    }

    private static void Click(QyzygddwtzqkUserControl view, string handler)
    {
        // The control itself is passed as sender.
        typeof(QyzygddwtzqkUserControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view, EventArgs.Empty });
    }
}
