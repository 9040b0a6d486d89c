/*
 * Loads the stored login password setting from the config folder under the app domain's base
 * directory.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ETaxStarClient.Config
{
	/// <summary>
	/// 用户设置：登录密码（MD5，见Util.Encrpter），保存在程序目录下的config\UserConfiguration.config
	/// </summary>
	public class UserConfiguration
	{
		public string Password = "";

		public static UserConfiguration Build()
		{
			// Unlike ReportConfiguration.Build, this does not check that the file exists, so a
			// missing file throws FileNotFoundException.
			using (FileStream fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config\\UserConfiguration.config"), FileMode.Open, FileAccess.Read))
			{
				return (UserConfiguration)new XmlSerializer(typeof(UserConfiguration)).Deserialize(fs);
			}
		}
	}
}
