/*
 * Starts the WinForms message loop with the main form, which opens minimized unless the first
 * command-line argument is exactly showinfo.
 */
using System;
using System.Windows.Forms;

namespace TaxZhuShou
{
    static class Program
    {
        /// <summary>
        /// 主程序入口。主程序以 showinfo 参数启动时显示窗口，否则最小化启动
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm();
            if (!(args.Length > 0 && args[0] == "showinfo"))
                form.WindowState = FormWindowState.Minimized;
            Application.Run(form);
        }
    }
}
