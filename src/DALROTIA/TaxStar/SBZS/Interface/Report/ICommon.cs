namespace DALROTIA.TaxStar.SBZS.Interface.Report
{
	/// <summary>
	/// 报表数据的读取与保存（本地实现见ETaxStarClient.Wrap.LocalFinanciaReportCommonOperatorWrap）
	/// </summary>
	public interface ICommon
	{
	}
}
