/*
 * Reads service addresses from appSettings and turns missing keys into empty strings.
 */
using System.Configuration;

namespace ETaxStarClient.Config
{
	/// <summary>
	/// 网上申报（EI）服务的地址，取自程序配置文件appSettings的EIUrl、TaxPaymentUrl
	/// </summary>
	public class EIConfig
	{
		public static string GetUrl()
		{
			return ConfigurationManager.AppSettings["EIUrl"] ?? "";
		}

		public static string GetTaxPaymentUrl()
		{
			return ConfigurationManager.AppSettings["TaxPaymentUrl"] ?? "";
		}

		/// <summary>
		/// 配置了EI地址才提供上传
		/// </summary>
		public static bool HaveEI()
		{
			// Because a missing key becomes "", HaveEI is false both when EIUrl is absent and when
			// it is set to empty.
			return GetUrl() != "";
		}
	}
}
