/*
 * Starts the client in one of two ways. With a command-line argument, it opens the main form only
 * when the fourth ';'-separated part equals a fixed token. With no argument, it records the
 * executable path in the registry and shows the login dialog, and it opens the main form only when
 * the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using ETaxStarClient;
using System.Xml;
using System.Reflection;
using Microsoft.Win32;

namespace ETaxStarClient
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main(string[] str)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			try
			{
				if (str.Length > 0)
				{
					string s = str[0];
					// An argument with fewer than four parts makes array[3] throw, and the catch
					// below then ends Main with no form shown.
					string[] array = s.Split(new char[] { ';' });
					XmlDocument xdc = new XmlDocument();
					xdc.Load(Application.StartupPath + "\\config\\ReportType.config");
					if (array[3] == "jjELMAkGA1UEBhMCQ04xEDAOBgNVBAgTB0ppYW5nWGkxETAPBgNVBAcTCE5hbkNo")
					{
						Application.Run(new AppUI.Prepayment.MainForm());
					}
				}
				else
				{
					RegistryKey usersKey, logKey;
					usersKey = Registry.Users;
					// CreateSubKey makes sure the key exists, so that the writable OpenSubKey
					// below finds it.
					usersKey.CreateSubKey(".DEFAULT\\Software\\Log");
					logKey = usersKey.OpenSubKey(".DEFAULT\\Software\\Log", true);
					Assembly currentAssembly = Assembly.GetEntryAssembly();
					string strAssemblyLocation = currentAssembly.Location;
					// Stores the entry assembly's full path under the value name xxcj.
					logKey.SetValue("xxcj", strAssemblyLocation);
					if (new frmLogin().ShowDialog() != DialogResult.OK)
					{
						Application.Exit();
					}
					else
					{
						Application.Run(new AppUI.Prepayment.MainForm());
					}
				}
			}
			catch (Exception ex)
			{
			}
		}
	}
}
