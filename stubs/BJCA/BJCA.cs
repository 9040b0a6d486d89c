// Stands in for the BJCA certificate-key (USB key) ActiveX/COM components used by ETaxStarClient.BJCALogIn:
// AxBJCASECCOMLib.AxBJCASecCOMV2, AxXTXAppCOMLib.AxBJCASAC and XTXAppCOMLib.XTXApp. A key is a device that this
// machine does not have: the stand-ins report that no key is present (no user, no device serial), so the login
// code returns no signature, as it does on a machine with the driver but no key plugged in.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxBJCASECCOMLib
{
    public class AxBJCASecCOMV2 : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The users whose keys are plugged in: none.</summary>
        public string GetUserList()
        {
            return "";
        }

        public string ExportUserCert(string serialNumber)
        {
            return "";
        }

        public string GenRandom(short length)
        {
            return "";
        }

        public string SignData(string serialNumber, string data)
        {
            return "";
        }
    }
}

namespace AxXTXAppCOMLib
{
    public class AxBJCASAC : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace XTXAppCOMLib
{
    public interface IXTXApp
    {
        string GetAllDeviceSN();
        string SOF_GenRandom(int length);
        string SOF_SignData(string certId, string data);
        string SOF_ExportUserCert(string certId);
    }

    public interface XTXApp : IXTXApp
    {
    }

    public class XTXAppClass : XTXApp
    {
        /// <summary>The serial numbers of the keys plugged in: none.</summary>
        public string GetAllDeviceSN()
        {
            return "";
        }

        public string SOF_GenRandom(int length)
        {
            return "";
        }

        public string SOF_SignData(string certId, string data)
        {
            return "";
        }

        public string SOF_ExportUserCert(string certId)
        {
            return "";
        }
    }
}
