/*
 * Client proxy for a SOAP service whose address is read from the program configuration when it is
 * built; InsertXtdwxx sends one string and expects no return value.
 */
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace AppUI.WebReference
{
    /// <summary>
    /// 申报状态服务（Web 引用的代理类）；服务地址取程序配置 appSettings 的 XtdwxxUrl
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        public Service()
        {
            // When the XtdwxxUrl key is absent, Url is given null.
            this.Url = ConfigurationManager.AppSettings["XtdwxxUrl"];
        }

        /// <summary>
        /// 登记介质申报已导出的纳税人（纳税人识别号）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertXtdwxx", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void InsertXtdwxx(string nsrsbh)
        {
            // Invoke wraps the argument in the InsertXtdwxx element named by the attribute above
            // and ignores any result.
            this.Invoke("InsertXtdwxx", new object[] { nsrsbh });
        }
    }
}
