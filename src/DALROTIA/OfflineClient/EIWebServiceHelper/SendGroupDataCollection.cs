/*
 * Typed list over CollectionBase; the indexer casts stored items back to SendGroupData, and Sender
 * reads them by index.
 */
using System.Collections;

namespace DALROTIA.OfflineClient.EIWebServiceHelper
{
	/// <summary>
	/// 一次上传的一组报表：主表及其附表
	/// </summary>
	public class SendGroupDataCollection : CollectionBase
	{
		public void Add(SendGroupData data)
		{
			this.List.Add(data);
		}

		public SendGroupData this[int index]
		{
			get { return (SendGroupData)this.List[index]; }
		}
	}
}
