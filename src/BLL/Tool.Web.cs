/*
 * Talks to the question-and-answer web service and opens its pages in the local browser.
 * GetWodeTiwenUrl fetches a key from the service with Post, encrypts the user number read from a
 * per-company XML file under Report with EncryptDes, and returns the page address. PostJiMi then
 * writes an auto-submitting HTML form carrying that encrypted number and hands it to OpenUrl. The
 * base address comes from appSettings TaxHelpUrl.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace BLL
{
    /// <summary>
    /// 工具类：与问答服务交互（服务地址取程序配置 appSettings 的 TaxHelpUrl，缺省为本机）
    /// </summary>
    public partial class Tool
    {
        private static string TaxHelpUrl
        {
            // Trailing slashes are trimmed because callers append paths that start with '/', so a
            // configured value ending in '/' still gives a single separator.
            get { return (ConfigurationManager.AppSettings["TaxHelpUrl"] ?? "http://127.0.0.1:8090").TrimEnd('/'); }
        }

        /// <summary>
        /// 以表单方式 POST 数据，返回服务的应答文本
        /// </summary>
        public static string Post(string url, Dictionary<string, string> dic)
        {
            StringBuilder data = new StringBuilder();
            foreach (KeyValuePair<string, string> item in dic)
            {
                if (data.Length > 0)
                {
                    data.Append("&");
                }
                // Keys and values are percent-encoded and a null value is sent as an empty field,
                // e.g. {a:"x y", b:null} becomes a=x%20y&b=.
                data.Append(Uri.EscapeDataString(item.Key) + "=" + Uri.EscapeDataString(item.Value ?? ""));
            }
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(url, "POST", data.ToString());
            }
        }

        /// <summary>
        /// DES 加密（CBC，PKCS7），返回 Base64 字符串
        /// </summary>
        public static string EncryptDes(string input, byte[] key, byte[] iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(key, iv))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// “我的提问”页面地址；userid 为加密后的用户号（问答服务给出的密钥加密 Report\纳税人识别号.xml 中的用户号）
        /// </summary>
        public static string GetWodeTiwenUrl(out string userid)
        {
            userid = "";
            Entity.CompanyInformation company = new CompanyInformation().GetModel();
            // With no company record the path is empty and File.Exists returns false, so userid
            // stays empty while the address is still returned.
            string path = company == null ? "" : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\" + company.v401 + ".xml");
            if (File.Exists(path))
            {
                DataTable dt = Tooljson.JsonToDataTable(Post(TaxHelpUrl + "/index.php/Service/Teltelor/servernow", new Dictionary<string, string>()));
                // The key is the messageResult of the last returned row, and an empty reply gives
                // an empty key. DES needs its key text to give exactly 8 ASCII bytes, or
                // CreateEncryptor throws.
                string key = dt == null || dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[dt.Rows.Count - 1]["messageResult"]);
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                // Each row overwrites userid, so only the last row's value is returned.
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    userid = EncryptDes(Convert.ToString(item["messageResult"]), Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes("PLACEHDR"));
                }
            }
            return TaxHelpUrl + "/index.php/Service/Qsuser/mytiwen";
        }

        /// <summary>
        /// 在浏览器中以 POST 方式（用户号不出现在地址中）打开 url
        /// </summary>
        public static void PostJiMi(string userid, string url)
        {
            // Both values are HTML-encoded so that quotes or angle brackets in them cannot end the
            // attribute early.
            string html = "<html><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"" + WebUtility.HtmlEncode(url) + "\">"
                + "<input type=\"hidden\" name=\"user_id\" value=\"" + WebUtility.HtmlEncode(userid) + "\"/></form></body></html>";
            // The same temp file name is reused, so each call overwrites the previous form.
            string file = Path.Combine(Path.GetTempPath(), "wodetiwen.html");
            File.WriteAllText(file, html, Encoding.UTF8);
            OpenUrl(file);
        }

        /// <summary>
        /// 用系统默认程序打开网址或文件。Mono 6.8 在 Linux 上 Process.Start(网址) 找到 xdg-open 后并不调用它（抛出“找不到文件”），故在 Unix 上直接交给 xdg-open
        /// </summary>
        public static void OpenUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + url + "\"");
            else
                Process.Start(url);
        }
    }
}
