/*
 * Sender throws this on timeouts and lost replies, keeping the WebException as the inner
 * exception.
 */
using System;

namespace DALROTIA.OfflineClient.EIWebServiceHelper
{
	/// <summary>
	/// 上传结果不明（已发出但没有得到服务器的答复）
	/// </summary>
	public class UnKnownException : ApplicationException
	{
		public UnKnownException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
