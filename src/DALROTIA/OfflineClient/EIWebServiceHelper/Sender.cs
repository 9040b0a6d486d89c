/*
 * Each public method fills a field collection with its own credentials and then calls Send. Send
 * adds the version, the count and the fields for each report, posts them, and throws on any reply
 * other than OK.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace DALROTIA.OfflineClient.EIWebServiceHelper
{
	/// <summary>
	/// 把一组报表上传到网上申报(EI)服务：以表单POST到url，字段为身份信息、版本号、
	/// 报表个数count及每张报表的zldm{i}、zlmc{i}、data{i}（DataSet含架构的xml）。
	/// 服务答复"OK"为成功，其它答复为失败原因。
	/// </summary>
	public class Sender
	{
		public void SendToEI(SendGroupDataCollection groupData, string userName, string password, string url, string version)
		{
			NameValueCollection values = new NameValueCollection();
			values["userName"] = userName;
			values["password"] = password;
			Send(groupData, values, url, version);
		}

		public void SendToEIUsingCA(SendGroupDataCollection groupData, string cert, string randomString, string signature, string url, string version, string caType)
		{
			NameValueCollection values = new NameValueCollection();
			values["cert"] = cert;
			values["randomString"] = randomString;
			values["signature"] = signature;
			values["caType"] = caType;
			Send(groupData, values, url, version);
		}

		private void Send(SendGroupDataCollection groupData, NameValueCollection values, string url, string version)
		{
			values["version"] = version;
			// Two reports give count "2" and the fields zldm0, zlmc0, data0, zldm1, zlmc1 and
			// data1.
			values["count"] = groupData.Count.ToString();
			for (int i = 0; i < groupData.Count; i++)
			{
				StringWriter sw = new StringWriter();
				// WriteSchema sends the column types with the rows.
				groupData[i].Data.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema);
				values["zldm" + i] = groupData[i].ReportCode;
				values["zlmc" + i] = groupData[i].ReportName;
				values["data" + i] = sw.ToString();
			}
			string answer;
			try
			{
				WebClient client = new WebClient();
				client.Encoding = Encoding.UTF8;
				// UploadValues posts the fields as a form, and the reply bytes are decoded as
				// UTF-8.
				answer = Encoding.UTF8.GetString(client.UploadValues(url, "POST", values));
			}
			catch (WebException ex)
			{
				// 数据已发出而没有答复时，无法确定是否已经申报
				if (ex.Status == WebExceptionStatus.Timeout || ex.Status == WebExceptionStatus.ReceiveFailure || ex.Status == WebExceptionStatus.ConnectionClosed)
				{
					throw new UnKnownException(ex.Message, ex);
				}
				// Other network errors propagate unchanged, so callers can tell a failed send from
				// an unknown outcome.
				throw;
			}
			// Trim lets "OK" followed by a line break count as success. Any other reply text
			// becomes the exception message.
			if (answer.Trim() != "OK")
			{
				throw new ApplicationException(answer);
			}
		}
	}
}
