/*
 * Fetches several content lists from a remote tax service and keeps each result in public fields
 * for the caller to read after the matching Get method returns true. Every Get method follows the
 * same path. It refreshes the encrypted user key, posts a form with "uidkey" (and sometimes
 * "listnum") through Tool.Post, and parses the JSON reply. It checks that errorMessage is
 * "SUCCESS" and then converts the returned array into a DataTable. Some lists also have their
 * picture URLs replaced by local file paths from Tool.DownLoadFile. An empty reply, a non-SUCCESS
 * status or any exception returns false, but fields assigned before an exception keep their new
 * values.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using TaxZhuShou.Entity;
using TaxZhuShou.Utility;

namespace TaxZhuShou.BLL
{
    /// <summary>
    /// 分业务
    /// </summary>
    public class FenYeBLL
    {
        /// <summary>
        /// DES-encrypted Tool.userid sent as the "uidkey" form value; the constructor sets it, and
        /// each Get method recomputes it before posting.
        /// </summary>
        public string usrid;
        private string jiedu_url;
        private string zxjiedu_url;
        /// <summary>
        /// Filled by GetJieduList; after a successful call its icon_url column holds local file
        /// paths, not remote URLs.
        /// </summary>
        public System.Data.DataTable jiedu_dt;
        public System.Data.DataTable zxjiedu_dt;
        /// <summary>
        /// Raw more_url text from the last successful GetZXJieduList reply.
        /// </summary>
        public string zxjiedu_more;
        private string zhuanjiaanli_url;
        private string zuixinanli_url;
        public System.Data.DataTable zhuanjiaanli_dt;
        public string zhuanjiaanli_more;
        public System.Data.DataTable zuixinanli_dt;
        public string zuixinanli_more;
        private string zuixinfagui_url;
        private string tuzengfagui_url;
        public System.Data.DataTable zuixinfagui_dt;
        public string zuixinfagui_more;
        /// <summary>
        /// Maps each group's guanjianci text to that group's subItem table; rebuilt by
        /// GetTuZengFaGuiList.
        /// </summary>
        public Dictionary<string, System.Data.DataTable> tuzengfagui_dic;
        public string tuzengfagui_more;

        public FenYeBLL()
        {
            jiedu_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsJieduType";
            zxjiedu_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsNewJieduList";
            zhuanjiaanli_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsExpJieduList";
            zuixinanli_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsAnliList";
            zuixinfagui_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsFaguiList";
            tuzengfagui_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsTzFreeList";
            // init_keyandUserid runs before Tool.userid is read and encrypted; the Get methods
            // repeat this pair so every request uses the key as it stands at request time.
            Tool.init_keyandUserid();
            this.usrid = Tool.EncryptDes(Tool.userid);
        }

        /// <summary>
        /// 获取解读分类列表，并把各分类图标下载到本地
        /// </summary>
        public bool GetJieduList()
        {
            try
            {
                Tool.init_keyandUserid();
                this.usrid = Tool.EncryptDes(Tool.userid);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("uidkey", usrid);
                string strJson = Tool.Post(jiedu_url, dic);
                // A null or empty reply returns false and leaves jiedu_dt unchanged.
                if (!string.IsNullOrEmpty(strJson))
                {
                    JObject jobj = JObject.Parse(strJson);
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        return false;
                    // Here "result" is the array itself, while the other methods read
                    // "result.list"; Newtonsoft builds the DataTable columns from the JSON object
                    // fields.
                    jiedu_dt = jobj["result"].ToObject<System.Data.DataTable>();
                    foreach (System.Data.DataRow dr in jiedu_dt.Rows)
                    {
                        // Each row's icon is downloaded one after another, and the returned local
                        // path overwrites the URL in the same cell; if a download throws, jiedu_dt
                        // is left partly converted and the method returns false.
                        string localpic = Tool.DownLoadFile(dr["icon_url"].ToString());
                        dr["icon_url"] = localpic;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Network, parse and download failures all end here, so the caller sees only
                // false.
                return false;
            }
        }

        /// <summary>
        /// 返回最新解读的列表
        /// </summary>
        public bool GetZXJieduList(int listnum = 4)
        {
            try
            {
                Tool.init_keyandUserid();
                this.usrid = Tool.EncryptDes(Tool.userid);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("uidkey", usrid);
                // listnum travels as text, e.g. the default 4 becomes "4"; the server decides how
                // many rows come back.
                dic.Add("listnum", listnum.ToString());
                string strJson = Tool.Post(zxjiedu_url, dic);
                if (!string.IsNullOrEmpty(strJson))
                {
                    JObject jobj = JObject.Parse(strJson);
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        return false;
                    zxjiedu_dt = jobj["result"]["list"].ToObject<System.Data.DataTable>();
                    // Read after zxjiedu_dt is assigned, so a reply without more_url throws here
                    // and returns false with the new table already stored.
                    zxjiedu_more = jobj["result"]["more_url"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 返回专家解读的列表
        /// </summary>
        public bool GetZhuanJiaAnLiList()
        {
            try
            {
                Tool.init_keyandUserid();
                this.usrid = Tool.EncryptDes(Tool.userid);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("uidkey", usrid);
                string strJson = Tool.Post(zhuanjiaanli_url, dic);
                if (!string.IsNullOrEmpty(strJson))
                {
                    JObject jobj = JObject.Parse(strJson);
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        return false;
                    zhuanjiaanli_dt = jobj["result"]["list"].ToObject<System.Data.DataTable>();
                    foreach (System.Data.DataRow dr in zhuanjiaanli_dt.Rows)
                    {
                        // Same download-and-replace step as the icon list, but applied to the
                        // jdlitpic column.
                        string localpic = Tool.DownLoadFile(dr["jdlitpic"].ToString());
                        dr["jdlitpic"] = localpic;
                    }

                    zhuanjiaanli_more = jobj["result"]["more_url"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 返回最新案例的列表
        /// </summary>
        public bool GetZuiXinAnLiList(int listnum = 3)
        {
            try
            {
                Tool.init_keyandUserid();
                this.usrid = Tool.EncryptDes(Tool.userid);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("uidkey", usrid);
                dic.Add("listnum", listnum.ToString());
                string strJson = Tool.Post(zuixinanli_url, dic);
                if (!string.IsNullOrEmpty(strJson))
                {
                    JObject jobj = JObject.Parse(strJson);
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        return false;

                    zuixinanli_dt = jobj["result"]["list"].ToObject<System.Data.DataTable>();
                    foreach (System.Data.DataRow dr in zuixinanli_dt.Rows)
                    {
                        string localpic = Tool.DownLoadFile(dr["jdlitpic"].ToString());
                        dr["jdlitpic"] = localpic;
                    }

                    zuixinanli_more = jobj["result"]["more_url"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool GetZuiXinFaGuiList()
        {
            try
            {
                tuzengfagui_dic = new Dictionary<string, System.Data.DataTable>();
                Tool.init_keyandUserid();
                this.usrid = Tool.EncryptDes(Tool.userid);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("uidkey", usrid);
                string strJson = Tool.Post(zuixinfagui_url, dic);

                if (!string.IsNullOrEmpty(strJson))
                {
                    JObject jobj = JObject.Parse(strJson);
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        return false;
                    zuixinfagui_dt = jobj["result"]["list"].ToObject<System.Data.DataTable>();
                    zuixinfagui_more = jobj["result"]["more_url"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a keyword-to-table dictionary from a two-level reply: each list row carries a
        /// nested subItem array.
        /// </summary>
        public bool GetTuZengFaGuiList(int listnum = 5)
        {
            try
            {
                Tool.init_keyandUserid();
                this.usrid = Tool.EncryptDes(Tool.userid);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("uidkey", usrid);
                dic.Add("listnum", listnum.ToString());
                string strJson = Tool.Post(tuzengfagui_url, dic);
                if (!string.IsNullOrEmpty(strJson))
                {
                    JObject jobj = JObject.Parse(strJson);
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        return false;
                    // Newtonsoft's DataTable conversion turns a nested array inside a row into a
                    // nested DataTable in that cell, which is what the cast below relies on.
                    System.Data.DataTable dt = jobj["result"]["list"].ToObject<System.Data.DataTable>();
                    tuzengfagui_dic = new Dictionary<string, System.Data.DataTable>();
                    foreach (System.Data.DataRow dr0 in dt.Rows)
                    {
                        // The "as" cast yields null, not an exception, when subItem is not a
                        // nested table, and that null is stored in the dictionary.
                        System.Data.DataTable dt_sub = dr0["subItem"] as System.Data.DataTable;
                        // A repeated guanjianci makes Dictionary.Add throw, which returns false
                        // and leaves the dictionary holding only the groups added so far.
                        tuzengfagui_dic.Add(dr0["guanjianci"].ToString(), dt_sub);
                    }
                    tuzengfagui_more = jobj["result"]["more_url"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
