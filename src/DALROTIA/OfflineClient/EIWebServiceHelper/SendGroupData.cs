/*
 * Read-only holder whose values are set once by the constructor. Sender turns ReportCode,
 * ReportName and Data into the zldm, zlmc and data form fields of one report.
 */
using System.Data;

namespace DALROTIA.OfflineClient.EIWebServiceHelper
{
	/// <summary>
	/// 一张待上传的报表：报表种类代码、名称和数据
	/// </summary>
	public class SendGroupData
	{
		private string _reportCode;
		private string _reportName;
		private DataSet _data;

		public SendGroupData(string reportCode, string reportName, DataSet data)
		{
			_reportCode = reportCode;
			_reportName = reportName;
			_data = data;
		}

		public string ReportCode
		{
			get { return _reportCode; }
		}

		public string ReportName
		{
			get { return _reportName; }
		}

		public DataSet Data
		{
			get { return _data; }
		}
	}
}
