/*
 * Uploads report data in groups: each main report is sent together with the other reports that
 * match it, one Send call per group. A running message is shown at the end. The base Send uses the
 * user name and password, and a subclass can override Send to use the certificate properties
 * instead. overFlag is set when Run finishes. After a fully successful run, with a tax payment URL
 * configured, the user is asked whether to pay and the URL is opened.
 */
using System;
using DALROTIA.OfflineClient.EIWebServiceHelper;
using ETaxStarClient.Config;
using DALROTIA.TaxStar.CommonComponents;
using DALROTIA.TaxStar.Control.Common;
using System.Collections;
using DALROTIA.TaxStar.SBZS.Report;

namespace ETaxStarClient
{
	public class UpLoader
	{
		private SendGroupData[] _sendGroupData;
        private string _userName;
		private string _caType;//CA类型
		private string _password;
		protected string cert;
		protected string randomString;
		protected string signature;

		public string caType
		{
			get{return _caType;}
			set{_caType = value;}
		}

		public string userName
		{
			get{return _userName;}
			set{_userName = value;}
		}

		public string password
		{
			get{return _password;}
			set{_password = value;}
		}

		public string Cert
		{
			get{return cert;}
			set{cert = value;}
		}

		public string RandomString
		{
			get{return randomString;}
			set{randomString = value;}
		}

		public string Signature
		{
			get{return signature;}
			set{signature = value;}
		}

		public bool overFlag = false;

		/// <summary>
		/// Read when the object is built; an empty value turns off the payment prompt.
		/// </summary>
		private string taxPaymentUrl = EIConfig.GetTaxPaymentUrl();

		public UpLoader(SendGroupData[] sendGroupData)
		{
			_sendGroupData = sendGroupData;
		}

		public void Run()
		{
			// This is still true when no main report is found: the loop does nothing and only the
			// header message is shown.
			bool success=false;//数据是否保存成功

			string msg="上传执行结束\r\n";
			string mainReportName="";
            try
            {

                ArrayList mainReportIndexs = new ArrayList();
                // Example: for codes [M1, A1, M2] where A1 matches M1, two groups are sent, {M1,
                // A1} and {M2}. A report that matches two main reports is sent twice, and one that
                // matches none is never sent.
                for (int i = 0; i < _sendGroupData.Length; i++)
                {
                    if (DALROTIA.TaxStar.SBZS.Report.FilingReportTypeConfiguration.GetInstance().IsMainReport(_sendGroupData[i].ReportCode))
                    {
                        mainReportIndexs.Add(i);
                    }

                }
                
                for (int i = 0; i < mainReportIndexs.Count; i++)
                {
                    SendGroupData mainReport = _sendGroupData[(int)mainReportIndexs[i]];

                    mainReportName = mainReport.ReportName;
                    SendGroupDataCollection groupDatas = new SendGroupDataCollection();
                    groupDatas.Add(mainReport);
                    for (int j = 0; j < _sendGroupData.Length; j++)
                    {
                        if (j != (int)mainReportIndexs[i])
                        {
                            if (DALROTIA.TaxStar.SBZS.Report.FilingReportTypeConfiguration.GetInstance().IsMatch(mainReport.ReportCode, _sendGroupData[j].ReportCode))
                            {
                                groupDatas.Add(_sendGroupData[j]);
                            }
                        }
                    }

                    // The first failure ends the loop. Groups already sent stay sent, later ones
                    // are not tried, and mainReportName names the failed group.
                    Send(groupDatas);
                    msg=msg+mainReport.ReportName+"及附表上传成功\r\n请登录河北地税报税网站进行申报";
                }
                success = true;
			}
			catch(UnKnownException ex)
			{
				// This exception type gets an extra line in the message asking the user to check
				// online whether the report was filed.
				msg=msg+mainReportName+"上传失败1，原因为：" + ex.Message+"\r\n请到外网检查是否已申报\r\n";
			}
			catch(Exception ex)
			{
				msg=msg+mainReportName+"上传失败2，原因为：" + ex.Message+"\r\n";
			}
			// Set whether or not the upload succeeded, and before any message box is shown.
			overFlag=true;
			if(success&&taxPaymentUrl!="")
			{
				msg=msg+"现在要缴税吗？";
                if (new DefaultShowMessage().Show(msg, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					ShowUrl();
				}
			}
			else
			{
                new DefaultShowMessage().Show(msg);
			}
		}

		/// <summary>
		/// Sends one group with the stored user name and password, the service URL and the literal
		/// "2.1".
		/// </summary>
		protected virtual void Send(SendGroupDataCollection groupData)
		{
			Sender sender=new Sender();
            sender.SendToEI(groupData,_userName, 
                _password, EIConfig.GetUrl(),"2.1");
		}

        private void ShowUrl()
        {
            // Opens the URL through the shell in a maximized window, then sends Alt+Tab and
            // Alt+Esc keystrokes to the window that has focus.
            System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo(taxPaymentUrl);
            startinfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
            System.Diagnostics.Process.Start(startinfo);
            System.Windows.Forms.SendKeys.SendWait("%{TAB}");
            System.Windows.Forms.SendKeys.SendWait("%{ESC}");
        }
	}
}
