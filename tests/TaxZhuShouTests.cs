extern alias zhushou;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;
using zhushou::TaxZhuShou.BLL;
using zhushou::TaxZhuShou.Entity;
using Tool = zhushou::TaxZhuShou.Utility.Tool;
using SqlHelper = zhushou::TaxZhuShou.Utility.SqlHelper;

// TaxZhuShou: its message list through the stand-in message server (stubs/ZhuShouServer/server.py,
// started here on a free loopback port) and the paging of its stored messages. Each test uses a fresh
// XiaoXi database made from src/TaxZhuShou/data/XiaoXi.sql.
public class TaxZhuShouTests : IDisposable
{
    /// <summary>
    /// CallerFilePath supplies this source file's path when compiled; two parent directories up
    /// from tests/TaxZhuShouTests.cs is the repository root.
    /// </summary>
    static readonly string Root = Path.GetDirectoryName(Path.GetDirectoryName(ThisFile()));
    readonly Process server;

    static string ThisFile([CallerFilePath] string path = "")
    {
        return path;
    }

    public TaxZhuShouTests()
    {
        // A GUID in the file name keeps each test's database apart.
        string db = Path.Combine(Path.GetTempPath(), "xiaoxi" + Guid.NewGuid().ToString("N") + ".dat");
        using (SqliteConnection c = new SqliteConnection("Data Source=" + db))
        {
            c.Open();
            new SqliteCommand(File.ReadAllText(Path.Combine(Root, "src/TaxZhuShou/data/XiaoXi.sql")), c).ExecuteNonQuery();
        }
        SqlHelper.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db + ";";

        // Port 0 lets the system choose a free port. The listener is stopped right away so the
        // Python server can bind it.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        server = Process.Start(new ProcessStartInfo("python3", "stubs/ZhuShouServer/server.py " + port)
        { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
        // Blocks until the server prints its first line, so no request is sent before it listens.
        server.StandardOutput.ReadLine(); // "serving on ..." once it listens
        Tool.server = "http://127.0.0.1:" + port;
    }

    public void Dispose()
    {
        // Kills the server and waits for it to exit, so it no longer runs after the test.
        server.Kill();
        server.WaitForExit();
    }

    [Fact]
    public void GetXiaoXiListFetchesAllPagesStoresThemOnceNewestFirst()
    {
        XiaoXiBLL bll = new XiaoXiBLL();
        // The message list is fetched for the type "Fagui".
        var list = bll.GetXiaoXiList("Fagui");
        // The stand-in serves 12 Fagui messages, 10 to a page: both pages arrive, newest first.
        Assert.Equal(12, list.Count);
        Assert.All(list, x => Assert.Equal("Fagui", x.m_type));
        // Pairs each message with the next, so every neighbouring pair must have non-increasing
        // addtime.
        Assert.True(list.Zip(list.Skip(1), (a, b) => a.addtime >= b.addtime).All(b => b));
        // A second fetch and the full stored list both still count 12, so fetched messages are not
        // stored twice.
        Assert.Equal(12, bll.GetXiaoXiList("Fagui").Count);
        Assert.Equal(12, bll.getItemList("").Count);
    }

    [Fact]
    public void PagingFirstMiddleLastAndEmpty()
    {
        XiaoXiBLL bll = new XiaoXiBLL();
        // An empty table gives zero rows for page 1.
        Assert.Equal(0, bll.getItemListbyXuhao("", 1, 3).Rows.Count);
        // Ids 101 to 107 with the same addtime; the pages are expected in descending id order.
        bll.InsertItem(Enumerable.Range(101, 7).Select(i => new TuiSongXiaoXi { id = i.ToString(), m_type = "Fagui", addtime = DateTime.Today }).ToList(), true);
        Func<long, string> page = p => string.Join(",", bll.getItemListbyXuhao("", p, 3).Rows.Cast<System.Data.DataRow>().Select(r => r["id"]));
        Assert.Equal("107,106,105", page(1));
        Assert.Equal("104,103,102", page(2));
        // With 7 rows and 3 per page, the last page holds the single remaining row.
        Assert.Equal("101", page(3));
    }
}
