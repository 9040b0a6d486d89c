/*
 * Talks to the message server over HTTP form posts and downloads, rewriting every URL so its path
 * and query go to the configured server. init_keyandUserid must run before EncryptDes, since the
 * DES key comes from the server reply and is kept in the static key field. PostJiMi does this
 * itself, encrypts the configured user id, posts it with the target URL to a login address and, on
 * a SUCCESS reply, opens the returned URL in the configured browser.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TaxZhuShou.Utility
{
    /// <summary>
    /// 工具类：与消息服务器通讯、加密用户id、下载文件
    /// </summary>
    public class Tool
    {
        public static string key;
        public static string userid;
        /// <summary>
        /// 消息服务器地址（配置项 ZhuShouServer），代码中写定的服务器地址都换成它
        /// </summary>
        public static string server = ConfigurationManager.AppSettings["ZhuShouServer"];

        private static string MapUrl(string url)
        {
            // Only the path and query of the given URL survive; scheme and host are replaced by
            // server with any trailing slash removed, so a URL with path /a/b?x=1 becomes server
            // followed by /a/b?x=1.
            return server.TrimEnd('/') + new Uri(url).PathAndQuery;
        }

        /// <summary>
        /// 从服务器取加密用的key，从配置取用户id
        /// </summary>
        public static void init_keyandUserid()
        {
            string strJson = Post("http://taxservice.example/index.php/Taxapp/Teltelor/servernow", new Dictionary<string, string>());
            key = JObject.Parse(strJson)["messageResult"].Value<string>();
            userid = ConfigurationManager.AppSettings["userid"];
        }

        /// <summary>
        /// DES加密，返回Base64串
        /// </summary>
        public static string EncryptDes(string input)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] data = Encoding.UTF8.GetBytes(input ?? "");
            // DES takes an 8-byte key, so the server-supplied key must be exactly 8 ASCII
            // characters or CreateEncryptor throws.
            using (ICryptoTransform tf = des.CreateEncryptor(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes("PLACEHDR")))
            {
                return Convert.ToBase64String(tf.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 以表单方式提交，返回服务器的应答
        /// </summary>
        public static string Post(string url, Dictionary<string, string> dic)
        {
            NameValueCollection nv = new NameValueCollection();
            foreach (KeyValuePair<string, string> kv in dic)
                nv.Add(kv.Key, kv.Value);
            using (WebClient wc = new WebClient())
            {
                return Encoding.UTF8.GetString(wc.UploadValues(MapUrl(url), nv));
            }
        }

        /// <summary>
        /// 下载文件到本地pic目录，返回本地路径
        /// </summary>
        public static string DownLoadFile(string url)
        {
            string dir = Path.Combine(Application.StartupPath, "pic");
            Directory.CreateDirectory(dir);
            string localfile = Path.Combine(dir, Path.GetFileName(new Uri(url).AbsolutePath));
            // A file already present under the same name is reused without downloading, so two
            // URLs ending in the same file name share one local file.
            if (!File.Exists(localfile))
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(MapUrl(url), localfile);
                }
            }
            return localfile;
        }

        /// <summary>
        /// 带加密用户id登录后，用浏览器（配置项 Browser）打开url
        /// </summary>
        public static void PostJiMi(string url, string loginurl)
        {
            init_keyandUserid();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("uidkey", EncryptDes(userid));
            dic.Add("url", url);
            JObject jobj = JObject.Parse(Post(loginurl, dic));
            if (jobj["errorMessage"].Value<string>() == "SUCCESS")
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["Browser"], MapUrl(jobj["result"].Value<string>()));
        }
    }
}
