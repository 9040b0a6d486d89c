/*
 * Stores report settings as XML under the program's config folder. Build loads them, or returns a
 * default object when the file is absent, and Save writes the whole object back over the file.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DALROTIA.TaxStar.SBZS.Common;

namespace ETaxStarClient.Config
{
	/// <summary>
	/// 财报相关设置（frmReportConfiguration），保存在程序目录下的config\ReportConfiguration.config
	/// </summary>
	public class ReportConfiguration
	{
		public string computerCode = "";
		public string taxpayerName = "";
		public string taxIdentifyCode = "";
		public string organizationProperty = "";
		public string[] financialReportType = new string[0];
		public string[] financailQuartReportType = new string[0];
		public string[] financialReportTypeNew = new string[0];
		public string[] financailQuartReportTypeNew = new string[0];
		public string[] declaredReportType = new string[0];
		/// <summary>
		/// [0]企业所得税，[1]个人所得税
		/// </summary>
		public TaxPaymentFoundationMode[] taxPaymentFoundationMode = new TaxPaymentFoundationMode[2];

		private static string FileName
		{
			// Built from Application.StartupPath, the folder of the running executable; if that
			// folder has no config subfolder, Save throws.
			get { return Application.StartupPath + "\\config\\ReportConfiguration.config"; }
		}

		/// <summary>
		/// 读取设置，尚未保存过时返回空设置
		/// </summary>
		public static ReportConfiguration Build()
		{
			if (!File.Exists(FileName))
			{
				return new ReportConfiguration();
			}
			using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
			{
				// A file that is not valid XML for this type makes Deserialize throw
				// InvalidOperationException.
				return (ReportConfiguration)new XmlSerializer(typeof(ReportConfiguration)).Deserialize(fs);
			}
		}

		public void Save()
		{
			// FileMode.Create truncates any existing file before the new XML is written.
			using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
			{
				new XmlSerializer(typeof(ReportConfiguration)).Serialize(fs, this);
			}
		}
	}
}
