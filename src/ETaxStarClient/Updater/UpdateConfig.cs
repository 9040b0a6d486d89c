/*
 * Downloads an update description as XML and reads the available version and the package address
 * from it. LoadConfig returns false on any failure, and it raises OnLoadConfigError with the URL
 * when a handler is attached.
 */
using System;
using System.Net;
using System.Xml;

namespace ETaxStarClient.Updater
{
	/// <summary>
	/// 升级服务器上的升级说明（xml）：AvailableVersion 可用版本，AppFileURL 升级包地址
	/// </summary>
	public class UpdateConfig
	{
		public delegate void LoadConfigError(string stMessage, Exception e);

		public event LoadConfigError OnLoadConfigError;

		private string _availableVersion;
		private string _appFileURL;

		public string AvailableVersion
		{
			get { return _availableVersion; }
		}

		public string AppFileURL
		{
			get { return _appFileURL; }
		}

		public bool LoadConfig(string url)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(new WebClient().DownloadString(url));
				// Each read takes the first element of that name anywhere in the document; a
				// missing element makes SelectSingleNode return null, and the resulting exception
				// is caught and turned into false.
				_availableVersion = doc.SelectSingleNode("//AvailableVersion").InnerText;
				// If this read fails, AvailableVersion keeps the value just read above.
				_appFileURL = doc.SelectSingleNode("//AppFileURL").InnerText;
				return true;
			}
			catch (Exception e)
			{
				if (OnLoadConfigError != null)
				{
					OnLoadConfigError("读取升级配置出错：" + url, e);
				}
				return false;
			}
		}
	}
}
