/*
 * Client proxy for a SOAP history-data service whose address comes from the program configuration.
 * Both calls send one session string and cast the first response value to a DataSet.
 */
using System.Configuration;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace AppUI.WebServer
{
    /// <summary>
    /// 历史申报数据服务（Web 引用的代理类）；服务地址取程序配置 appSettings 的 HisDataUrl
    /// </summary>
    [WebServiceBinding(Name = "MainSoap", Namespace = "http://tempuri.org/")]
    public class Main : SoapHttpClientProtocol
    {
        public Main()
        {
            // When the HisDataUrl key is absent, Url is given null.
            this.Url = ConfigurationManager.AppSettings["HisDataUrl"];
        }

        /// <summary>
        /// 取企业的历年申报数据（jsession：0x + 纳税人识别号的 MD5）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WriteFileMC", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet WriteFileMC(string jsession)
        {
            object[] results = this.Invoke("WriteFileMC", new object[] { jsession });
            // Invoke returns the decoded response values, and the single return value is at index
            // 0. The cast is unchecked, so a value of another type throws InvalidCastException.
            return (DataSet)results[0];
        }

        /// <summary>
        /// 取企业所有时间段的申报数据（jsession：0x + 登记序号的 MD5）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WriteFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet WriteFile(string jsession)
        {
            object[] results = this.Invoke("WriteFile", new object[] { jsession });
            // This unpacks the response the same way as WriteFileMC; only the operation name
            // differs.
            return (DataSet)results[0];
        }
    }
}
