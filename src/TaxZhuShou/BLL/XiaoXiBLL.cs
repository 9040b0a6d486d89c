/*
 * Pulls pushed messages of one type from the server page by page, stores the ones not already held
 * locally, then returns the stored messages of that type, newest addtime first. Local rows are
 * read before any network work, so when a request or parse throws, the caller still gets what was
 * stored.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using TaxZhuShou.Entity;
using TaxZhuShou.Utility;

namespace TaxZhuShou.BLL
{
    /// <summary>
    /// 推送消息业务
    /// </summary>
    public class XiaoXiBLL : baseBLL<TuiSongXiaoXi>
    {
        private string xiaoxi_url = "http://taxservice.example/index.php/Taxapp/Teltelor/qsXiaoXiList";
        private int listnum = 10;

        /// <summary>
        /// 从服务器逐页取某类消息，新消息存入本地库，返回本地库中该类全部消息（新的在前）
        /// 服务器连不上时只返回本地已有的消息
        /// </summary>
        public List<TuiSongXiaoXi> GetXiaoXiList(string type)
        {
            List<TuiSongXiaoXi> local = getItemList(" order by addtime desc");
            try
            {
                Tool.init_keyandUserid();
                // Holds the ids already stored locally; HashSet.Add returning false below skips
                // those and any id repeated on a later page.
                HashSet<string> ids = new HashSet<string>(local.Select(x => x.id));
                List<TuiSongXiaoXi> news = new List<TuiSongXiaoXi>();
                // Seeded non-empty so page 1 is requested; paging stops once the server sends an
                // empty more_url.
                string more = "first";
                for (int page = 1; !string.IsNullOrEmpty(more); page++)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("uidkey", Tool.EncryptDes(Tool.userid));
                    dic.Add("type", type);
                    dic.Add("page", page.ToString());
                    dic.Add("listnum", listnum.ToString());
                    JObject jobj = JObject.Parse(Tool.Post(xiaoxi_url, dic));
                    // Any other status ends paging, but rows gathered from earlier pages are still
                    // saved below.
                    if (jobj["errorMessage"].Value<string>() != "SUCCESS")
                        break;
                    foreach (TuiSongXiaoXi item in jobj["result"]["list"].ToObject<List<TuiSongXiaoXi>>())
                    {
                        if (!ids.Add(item.id))
                            continue;
                        // 案例的m_info是图片地址，下载后存本地路径
                        if (type == "Anli" && !string.IsNullOrEmpty(item.m_info))
                            item.m_info = Tool.DownLoadFile(item.m_info);
                        news.Add(item);
                    }
                    more = jobj["result"]["more_url"].ToString();
                }
                if (news.Count > 0)
                {
                    InsertItem(news, true);
                    // Re-reading after the insert puts new rows in the same addtime order as the
                    // stored ones.
                    local = getItemList(" order by addtime desc");
                }
            }
            catch (Exception ex)
            {
            }
            // local holds every type, so this filter on m_type gives the result; Where keeps the
            // descending order.
            return local.Where(x => x.m_type == type).ToList();
        }
    }
}
