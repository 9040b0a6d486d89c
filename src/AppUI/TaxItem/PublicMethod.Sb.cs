/*
 * Builds, sends and reads back the XML messages of the online filing exchange.
 * ObjectToXmlSerializer serializes an object, and GetSbData posts it to the address in the
 * SbDataUrl setting (GetSbDataMore sends several in turn). RefreshSetValue then copies elements of
 * the reply into the public fields of a result object.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace AppUI.TaxItem
{
    /// <summary>
    /// 公共方法：网上申报报文的生成、发送和返回报文的读取
    /// </summary>
    public static partial class PublicMethod
    {
        /// <summary>
        /// 基础信息表的“企业所得税年度申报填报表”标志：沿用调用方给出的值
        /// </summary>
        public static string GetQysdsndsbtbb(string sf)
        {
            return sf;
        }

        /// <summary>
        /// 对象序列化为 XML 文本（UTF-8，无 BOM）
        /// </summary>
        public static string ObjectToXmlSerializer(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // Without a BOM, the returned string does not start with a U+FEFF character.
                settings.Encoding = new UTF8Encoding(false);
                settings.Indent = true;
                // The writer is disposed before stream.ToArray runs, which flushes its buffered
                // output; reading the stream inside this block could miss the end of the document.
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 向税务机关的申报服务（appSettings 的 SbDataUrl）发送一个报文，返回应答报文
        /// </summary>
        /// <param name="jkdm">服务号，如 GT3/QYNDGLYWWLBGBC/1.0</param>
        /// <param name="xml">报文</param>
        public static string GetSbData(string jkdm, string xml)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // The service code is escaped into the query, so GT3/QYNDGLYWWLBGBC/1.0 is sent as
                // jkdm=GT3%2FQYNDGLYWWLBGBC%2F1.0. UploadString posts the message as the body and
                // returns the reply text.
                string url = ConfigurationManager.AppSettings["SbDataUrl"] + "?jkdm=" + Uri.EscapeDataString(jkdm);
                return client.UploadString(url, xml);
            }
        }

        /// <summary>
        /// 依次发送多个报文：服务号和报文各以 # 分隔、一一对应；应答同样以 # 分隔、按发送顺序返回
        /// </summary>
        public static string GetSbDataMore(string jkdms, string xmls)
        {
            // Empty entries are dropped before pairing, so codes and messages must line up after
            // splitting. For example, "A#B" with "x#y" sends x to A, then y to B, and returns
            // replyA#replyB. Messages beyond the number of codes are not sent.
            string[] jk = jkdms.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            string[] bw = xmls.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < jk.Length; i++)
            {
                if (i > 0)
                {
                    result.Append('#');
                }
                result.Append(GetSbData(jk[i], bw[i]));
            }
            return result.ToString();
        }

        /// <summary>
        /// 应答报文中与 type 的公共字段同名的元素，其文本写入 obj 的该字段；不是 XML 的应答（如发送失败时的空串）不写入任何字段
        /// </summary>
        public static void RefreshSetValue(string xml, object obj, Type type)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException)
            {
                return;
            }
            // Only public instance fields are filled, never properties. Each field takes the text
            // of the first element whose qualified name matches exactly, so every matched field
            // must be able to hold a string.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                XmlNodeList nodes = doc.GetElementsByTagName(field.Name);
                if (nodes.Count > 0)
                {
                    field.SetValue(obj, nodes[0].InnerText);
                }
            }
        }
    }
}
