/*
 * Builds one request string: a taxML body filled from the Model singleton and the caller's form
 * list is wrapped between header and footer templates read from the program's Data folder.
 */
using System;
using System.IO;
using AppUI.CompanyInformation;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// 网上申报的请求报文
    /// </summary>
    public static class TaxXmlRequests
    {
        /// <summary>
        /// 企业所得税年度申报填报表单保存（HXZGSB10069）：tbqk 为已填报表单编号，以逗号分隔；
        /// 报文头、尾取 Data\Top2.xml、Data\Footer.xml
        /// </summary>
        public static string GetHXZGSB10069Request(string tbqk)
        {
            Model md = Model.Instance;
            string body = "<taxML xsi:type=\"HXZGSB10069Request\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10069_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + "<djxh>" + md.djxh + "</djxh><skssqq>" + md.skssqq + "</skssqq><skssqz>" + md.skssqz + "</skssqz>"
                + "<yxtbbdstr>" + tbqk + "</yxtbbdstr></taxML>";
            // The header template's zgswksfj placeholder is replaced with the registration
            // record's zgswskfjDm before the parts are joined.
            string header = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Top2.xml")).Replace("zgswksfj", md.djvo.zgswskfjDm);
            string footer = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Footer.xml"));
            string xml = header + body + footer;
            // A byte-order mark left before the body tag is dropped, two header identifiers are
            // swapped, and every line break is removed, so the result is a single line.
            return xml.Replace(">\uFEFF<taxML", "><taxML").Replace("21300wsbs00", "21300xtbs00").Replace("SWZJ.HXZG.SB.JMQYSDSCZZSNBSAVE", "SWZJ.HXZG.SB.QYSDSNDSBTBBDSAVE").Replace("\r", "").Replace("\n", "");
        }
    }
}
