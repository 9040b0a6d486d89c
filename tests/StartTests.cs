/*
 * Tests the main window and the update path. The Year menu refuses to open its screens when there
 * is no company record. BLL.Tool.Post is checked against a one-shot local HttpListener. FrmUpdate
 * compares a version in an XML config file with the running assembly's version. AutoUpdater.UnZip
 * is given a package with one corrupted byte. UpdateStarter.Main copies an unpacked folder over a
 * program and starts it. Private handlers and methods are reached by reflection, and each test
 * creates and removes its own temporary files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AppUI.Prepayment;
using Utility;
using Xunit;

/// <summary>
/// The main window (AppUI.Prepayment.MainForm) and its top bar: the menu's company gate, the question
/// service's POST, the update check and UpdateStarter, which finishes an update.
/// </summary>
public class StartTests
{
    [Fact]
    public void YearMenuRefusesItsItemsWithoutACompanyRecord()
    {
        // The setup SQL removes every company record from the copy.
        TestDb.OnCopy(() =>
        {
            using (MainForm main = new MainForm())
            {
                // SubMenu_Click is the shared handler; the clicked button, passed as sender,
                // decides which screen it would open.
                MethodInfo subMenuClick = typeof(MainForm).GetMethod("SubMenu_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // 年度申报: 涉税信息, 业务选填, 数据采集, 报表查验
                List<string> shown = TestDb.MessageBoxes(() =>
                {
                    foreach (string name in new[] { "button19", "button18", "button21", "button22" })
                    {
                        Button item = (Button)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                        subMenuClick.Invoke(main, new object[] { item, EventArgs.Empty });
                    }
                });
                // Each of the four clicks gives the same prompt. None of the four child screens is
                // created, so their fields stay null.
                Assert.Equal(new[] { "请先完善企业信息", "请先完善企业信息", "请先完善企业信息", "请先完善企业信息" }, shown.ToArray());
                Assert.Null(main.sheShuiXinXi);
                Assert.Null(main.yeWuXuanTian);
                Assert.Null(main.dataCollection);
                Assert.Null(main.baoBiaoChaYan);
            }
        }, "delete from CompanyInformation");
    }

    [Fact]
    public void PostSendsTheFormAndReturnsTheAnswer()
    {
        HttpListener listener = new HttpListener();
        int port = 0;
        // Ports are tried upward from 18090 until Start succeeds; the loop stops once port is
        // non-zero.
        for (int p = 18090; port == 0; p++)
        {
            try
            {
                listener.Prefixes.Add("http://127.0.0.1:" + p + "/");
                listener.Start();
                port = p;
            }
            catch (HttpListenerException)
            {
                // A listener whose Start failed is replaced, so the next attempt does not carry
                // the rejected prefix.
                listener = new HttpListener();
            }
        }
        string received = null;
        // The server thread handles exactly one request. It records the method and body, then
        // answers with a JSON array of one object.
        Thread server = new Thread(() =>
        {
            HttpListenerContext context = listener.GetContext();
            received = context.Request.HttpMethod + " " + new StreamReader(context.Request.InputStream).ReadToEnd();
            byte[] answer = Encoding.UTF8.GetBytes("[{\"messageResult\":\"答复\"}]");
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        });
        server.Start();
        try
        {
            // The listener answers any path under its prefix, so only the base address matters
            // here.
            string result = BLL.Tool.Post("http://127.0.0.1:" + port + "/index.php/Service/Teltelor/servernow",
                new Dictionary<string, string> { { "user_id", "a b" }, { "q", "问题&" } });
            // Waits up to 5 s so that received is set before it is compared.
            server.Join(5000);
            // The form is URL-encoded. "a b" becomes a%20b, non-ASCII characters are UTF-8
            // percent-encoded, and the "&" inside a value becomes %26 so it does not split the
            // pairs.
            Assert.Equal("POST user_id=a%20b&q=%E9%97%AE%E9%A2%98%26", received);
            // The answer parses into a table whose first row carries messageResult.
            Assert.Equal("答复", BLL.Tooljson.JsonToDataTable(result).Rows[0]["messageResult"]);
        }
        finally
        {
            listener.Close();
        }
    }

    [Fact]
    public void UpdateIsOfferedOnlyForANewerVersion()
    {
        // The version the update check compares against is that of MainForm's assembly.
        Version current = typeof(MainForm).Assembly.GetName().Version;
        string file = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N") + ".xml");
        try
        {
            Func<Version, int> offered = version =>
            {
                File.WriteAllText(file, "<UpdateConfig><AvailableVersion>" + version + "</AvailableVersion><AppFileURL>x</AppFileURL></UpdateConfig>");
                using (AutoUpdate.FrmUpdate update = new AutoUpdate.FrmUpdate(new Uri(file).AbsoluteUri))
                {
                    return update.availableUpdate;
                }
            };
            Assert.Equal(1, offered(new Version(current.Major, current.Minor, current.Build, current.Revision + 1)));
            Assert.Equal(0, offered(current));
        }
        finally
        {
            File.Delete(file);
        }
    }
    [Fact]
    public void ABrokenPackageStopsTheUpdate()
    {
        string zip = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N") + ".zip");
        // The 100000 seeded random bytes repeat on every run. Storing them uncompressed puts them
        // verbatim in the file.
        byte[] data = new byte[100000];
        new Random(1).NextBytes(data);
        using (var zs = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zip)))
        {
            zs.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("a.txt") { CompressionMethod = ICSharpCode.SharpZipLib.Zip.CompressionMethod.Stored });
            zs.Write(data, 0, data.Length);
        }
        // One byte of the stored data is changed, so the entry fails its check when it is read.
        byte[] whole = File.ReadAllBytes(zip);
        // The data fills nearly all of the file, so its middle byte lies inside the stored data
        // rather than in a header.
        whole[whole.Length / 2] ^= 0xFF;
        File.WriteAllBytes(zip, whole);
        try
        {
            // The unpacking that AutoUpdater.Update runs before it starts UpdateStarter.
            MethodInfo unZip = typeof(ETaxStarClient.Updater.AutoUpdater).GetMethod("UnZip", BindingFlags.NonPublic | BindingFlags.Instance);
            // A method called through reflection wraps its exception in TargetInvocationException.
            // The target folder ends with a separator.
            Assert.Throws<TargetInvocationException>(() => unZip.Invoke(new ETaxStarClient.Updater.AutoUpdater(""), new object[] { zip, zip + ".d" + Path.DirectorySeparatorChar }));
        }
        finally
        {
            File.Delete(zip);
            // Removes, with its contents, the folder the failed unpacking was given.
            Directory.Delete(zip + ".d", true);
        }
    }

    [Fact]
    public void UpdateStarterCopiesThePackageOverTheProgramAndStartsIt()
    {
        string app = Path.Combine(Path.GetTempPath(), "app-" + Guid.NewGuid().ToString("N"));
        // The package path ends with a separator, because the files below are named by appending
        // to it.
        string package = Path.Combine(Path.GetTempPath(), "package-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(app);
        Directory.CreateDirectory(package + "config");
        // The program: a script that marks its start in its working folder.
        string program = Path.Combine(app, "run.sh");
        File.WriteAllText(program, "#!/bin/sh\ntouch started\n");
        // The script needs the execute bit to be started, which ties this test to a Unix-like
        // system.
        System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
        // a.txt exists in both folders with different text, while config/b.txt exists only in the
        // package.
        File.WriteAllText(Path.Combine(app, "a.txt"), "old");
        File.WriteAllText(package + "a.txt", "new");
        File.WriteAllText(package + "config" + Path.DirectorySeparatorChar + "b.txt", "b");
        try
        {
            // As AutoUpdater.restart starts it: the program's path, its process name, the unpacked folder.
            Type.GetType("UpdateStarter.Program, UpdateStarter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { program, "run", package } });
            // Files are overwritten, subfolders are copied, and the package folder is removed
            // afterwards.
            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(app, "config", "b.txt")));
            Assert.False(Directory.Exists(package));
            // The program starts asynchronously, so the test polls for its marker file up to 50 ×
            // 100 ms = 5 s.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(app, "started")); i++) Thread.Sleep(100);
            // The marker appears in app, which shows the program was started with its own folder
            // as working folder.
            Assert.True(File.Exists(Path.Combine(app, "started")));
        }
        finally
        {
            Directory.Delete(app, true);
        }
    }
}
