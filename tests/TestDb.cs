using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Utility;

/// <summary>
/// Shared by the tests: a test runs on its own copy of the Tax.dat made from data/Tax.sql, and the message boxes a
/// screen shows are closed and their texts kept.
/// </summary>
static class TestDb
{
    /// <summary>Runs test on a fresh copy of Tax.dat, after the given SQL (e.g. a company record).</summary>
    public static void OnCopy(Action test, params string[] setup)
    {
        string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tax.dat");
        string copy = Path.Combine(Path.GetTempPath(), "test-" + Guid.NewGuid().ToString("N") + ".dat");
        string original = SqlHelper.ConnectionString;
        File.Copy(src, copy);
        // The *OpenOnce calls share one connection: close it so that it opens the copy.
        SqlHelper.CloseConnection();
        SqlHelper.ConnectionString = original.Replace(src, copy);
        try
        {
            foreach (string sql in setup) SqlHelper.ExecuteNonQuery(sql);
            test();
        }
        finally
        {
            SqlHelper.CloseConnection();
            SqlHelper.ConnectionString = original;
            File.Delete(copy);
        }
    }

    /// <summary>Runs action while a timer closes each message box it opens; returns their texts in order.</summary>
    public static List<string> MessageBoxes(Action action)
    {
        List<string> shown = new List<string>();
        using (Timer closer = new Timer { Interval = 100 })
        {
            closer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                        return;
                    }
                }
            };
            closer.Start();
            action();
        }
        return shown;
    }
}
