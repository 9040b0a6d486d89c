/*
 * A UpLoader whose Send passes Cert, RandomString, Signature and caType instead of the user name
 * and password, so these must be set before Run.
 */
using DALROTIA.OfflineClient.EIWebServiceHelper;
using ETaxStarClient.Config;

namespace ETaxStarClient
{
	public class UploaderUsingCA : UpLoader
	{
		public UploaderUsingCA(SendGroupData[] sendGroupData) : base(sendGroupData)
		{

		}

		
		protected override void Send(SendGroupDataCollection groupData)
		{
			Sender sender=new Sender();
			sender.SendToEIUsingCA(groupData,Cert,
				RandomString,Signature,EIConfig.GetUrl(),"2.1",caType);
		}		
	}
}
