namespace DALROTIA.TaxStar.SBZS.Interface.Report
{
	/// <summary>
	/// 申报配置信息的读取（本地实现见ETaxStarClient.Wrap.LocalFinanciaReportCommonOperatorWrap）
	/// </summary>
	public interface IConfiguration
	{
	}
}
