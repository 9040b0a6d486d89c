/*
 * Drives the user management screen NuserManage as a user would, but through reflection on its
 * private text boxes, grid and click handlers. Each test runs on its own copy of Tax.dat. The
 * logged-in user in the shared Model.Instance is swapped for the duration, and every message box
 * the screen raises is closed and its text collected in order. The assertions then compare that
 * ordered list of texts with the expected rule outcomes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppUI.CompanyInformation;
using Utility;
using Xunit;

/// <summary>
/// 用户管理 (AppUI.CompanyInformation.NuserManage): the user rules of userpower through the screen's own handlers.
/// </summary>
public class HistoryTests
{
    [Fact]
    public void AdminAddsRefusesDuplicateAndDeletesButKeepsAdmin()
    {
        // Logs in as "admin", read from the database copy. The second add differs only in letter
        // case and is refused, and the third has mismatched passwords.
        List<string> shown = UserScreen(() => new BLL.userpower().GetModel2("admin"), screen =>
        {
            Add(screen, "zhangsan", "111", "111");
            Add(screen, "ZhangSan", "222", "222");
            Add(screen, "lisi", "333", "334");
            // Exactly one stored "zhangsan" row proves the case-only duplicate was not written.
            Assert.Single(new BLL.userpower().GetListArray("UserBh='zhangsan'"));
            Delete(screen, "zhangsan");
            Delete(screen, "admin");
        });
        // One message per action, in the order the actions ran.
        Assert.Equal(new[] { "添加完成", "此用户已经存在", "两次输入的密码不一致", "删除成功", "此用户不能删除" }, shown.ToArray());
    }

    [Fact]
    public void NonAdminSeesOnlyItselfAndCanNeitherAddNorDelete()
    {
        // Runs inside the copy, so the inserted non-admin user (Power "0") is discarded with the
        // copy afterwards.
        Func<Entity.userpower> lisi = () =>
        {
            new BLL.userpower().Add(new Entity.userpower { UserBh = "lisi", UserPassword = "1", Power = "0" });
            return new BLL.userpower().GetModel2("lisi");
        };
        List<string> shown = UserScreen(lisi, screen =>
        {
            DataGridView grid = Field<DataGridView>(screen, "dgvUserName");
            // The grid's DataSource holds only the logged-in user's own record.
            Assert.Single((List<Entity.userpower>)grid.DataSource);
            Add(screen, "wangwu", "111", "111");
            Delete(screen, "lisi");
            // The refused add left no row and the refused delete kept lisi.
            Assert.Empty(new BLL.userpower().GetListArray("UserBh='wangwu'"));
            Assert.Single(new BLL.userpower().GetListArray("UserBh='lisi'"));
        });
        Assert.Equal(new[] { "非Admin用户不能添加用户", "非Admin用户不能删除用户" }, shown.ToArray());
    }

    /// <summary>Runs the screen for the given login user on a copy of Tax.dat; returns the message boxes' texts.</summary>
    private static List<string> UserScreen(Func<Entity.userpower> login, Action<NuserManage> act)
    {
        // Model.Instance is shared across tests, so the previous login is restored in finally even
        // when the test fails.
        Entity.userpower before = Model.Instance.loginuser;
        List<string> shown = null;
        try
        {
            TestDb.OnCopy(() =>
            {
                // Called inside OnCopy so that its reads and inserts hit the copy rather than the
                // real Tax.dat.
                Model.Instance.loginuser = login();
                using (NuserManage screen = new NuserManage())
                {
                    screen.Show();
                    // The messages are gathered only while act runs, not while the screen is being
                    // constructed and shown.
                    shown = TestDb.MessageBoxes(() => act(screen));
                }
            });
        }
        finally
        {
            Model.Instance.loginuser = before;
        }
        return shown;
    }

    private static void Add(NuserManage screen, string name, string password, string again)
    {
        Field<TextBox>(screen, "txtUserBh").Text = name;
        Field<TextBox>(screen, "txtPass").Text = password;
        Field<TextBox>(screen, "seTxtCheckPass").Text = again;
        // button1_Click is the add handler; it reads the three text boxes filled just above.
        Invoke(screen, "button1_Click");
    }

    private static void Delete(NuserManage screen, string name)
    {
        DataGridView grid = Field<DataGridView>(screen, "dgvUserName");
        // Selection is by setting CurrentCell on the matching row; with several matches the last
        // wins, and with none the previous current row stays selected.
        foreach (DataGridViewRow row in grid.Rows)
        {
            if ((string)row.Cells["UserBh"].Value == name)
            {
                grid.CurrentCell = row.Cells["UserBh"];
            }
        }
        // button2_Click deletes the user of the current row.
        Invoke(screen, "button2_Click");
    }

    private static T Field<T>(object o, string name)
    {
        // Reads a private instance field of the screen by its name.
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    private static void Invoke(object o, string name)
    {
        // Handlers are called with a null sender and EventArgs.Empty.
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
    }
}
