/*
 * Works out which form sections count as filled in and writes the result to the istianxie flag of
 * TianXieZhuangTai rows. Company information is loaded once, when the object is built, and stays
 * in com. updateTianXieXinXi(bool) merges the company-setup statuses with data-collection statuses
 * picked by com.hdfs. It then runs one update per item name in a single transaction. The string
 * overload instead sets the flag for every row of one item type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entity;
using System.Data.OleDb;
using Utility;
namespace BLL
{
    public class TianXieZhuangTaiBLL
    {
        /// <summary>
        /// Generic data access for status rows. It is used to load the data-collection items keyed
        /// by their para value.
        /// </summary>
        baseBLL<Entity.TianXieZhuangTai> bll = new baseBLL<Entity.TianXieZhuangTai>();
        /// <summary>
        /// Read at construction. If it is null, no statuses are computed and
        /// updateTianXieXinXi(bool) passes an empty statement list to the transaction helper.
        /// </summary>
        Entity.CompanyInformation com = new CompanyInformation().GetModel();
        /// <summary>
        /// 企业设立信息状态
        /// </summary>
        /// <param name="gudong"></param>
        /// <returns></returns>
        private Dictionary<string, bool> GetSheShuiXinXiStatus(bool gudong)
        {
            // Keys are item names matched later against the itemname column. A section counts as
            // filled when its company field is non-empty. The shareholder status is taken from the
            // caller as given.
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            if (com != null)
            {
                result.Add("基本经营情况", !string.IsNullOrEmpty(com.Jsjbm));
                result.Add("有关涉税事项情况", !string.IsNullOrEmpty(com.v202));
                result.Add("主要股东及分红情况", gudong);
                result.Add("业务选填", !string.IsNullOrEmpty(com.v30222));
            }
            return result;
        }
        /// <summary>
        /// 数据采集只有常规企业使用 表体1、表体2限制规则处理
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, bool> GetShujuCaijiStatus()
        {
            // Reloads company information instead of using com. v201 is mapped to a company type
            // that filters which tax items count.
            decimal actualV201 = new CompanyInformation().GetModel().v201;
            string comtype = new CompanyInformation().GetComType(actualV201.ToString());
            // Items with Freedom2 '0' apply to every company type. Other items count only when
            // Freedom2 equals the current type.
            string strBody12 = " (t.Freedom2='0'or t.Freedom2='" + comtype + "')";
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            // ToDictionary throws if two status items share the same para. para is matched against
            // codeclass.parent below.
            Dictionary<string, Entity.TianXieZhuangTai> dic = bll.getItemList(string.Format("where itemtype='数据采集'", "")).ToDictionary(item => item.para);
            // One row per parent class, holding the largest absolute item value. For example,
            // values -5 and 3 give 5, so the group counts as filled. The listed item codes never
            // count.
            string sql = "select c.parent ,max(abs(t.valueitem)) from taxitem t inner join codeclass c on c.code=t.smclasscode where t.xsflag='0' and  c.parent<>'0'and t.xmcode not in ('10240','18450','31560','01757','30950','27070','27180','27290') and " + strBody12 + " group by c.parent";
            using (OleDbDataReader dr = SqlHelper.ExecuteReader(sql))
            {
                while (dr.Read())
                {
                    // Parent classes with no matching status item are ignored.
                    if (dic.ContainsKey(dr[0].ToString()))
                        result.Add(dic[dr[0].ToString()].itemname, Convert.ToDecimal(dr[1]) > 0);
                }

            }
            // A second query checks the loss table on its own.
            sql = "select max(abs(t.kvalue)) from kuisun t ";
            using (OleDbDataReader dr = SqlHelper.ExecuteReader(sql))
            {
                if (dr.Read())
                {
                    // Loss data is tied to status item 1004, which must exist or the indexer
                    // throws. With no loss rows max returns DBNull, which counts as not filled.
                    // The loss table overrides what the loss form's items gave above.
                    result[dic["1004"].itemname] = dr[0] != DBNull.Value && Convert.ToDecimal(dr[0]) > 0;

                }
            }


            return result;
        }
        private Dictionary<string, bool> GetShujuCaijiStatusHd(string scope)
        {
            
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            // The caller passes scope "0" or "1". A single maximum is taken over all matching
            // items.
            string sql = string.Format("select max(abs(t.valueitem)) from taxitemhd t inner join codeclasshd c on c.code=t.smclasscode where c.scope='{0}' ",scope);
            using (OleDbDataReader dr = SqlHelper.ExecuteReader(sql))
            {
                if (dr.Read())
                {
                    // With no matching rows the maximum is DBNull, which counts as not filled.
                    // This is the only status the method produces.
                    result.Add("利润总额", dr[0] != DBNull.Value && Convert.ToDecimal(dr[0]) > 0);
                }
            }
            return result;
           
        }
        public void updateTianXieXinXi(string item, bool tianxieg)
        {
            // Quotes are doubled so the item type stays inside its SQL literal. Null is treated as
            // empty.
            string safeItem = (item ?? "").Replace("'", "''");
            List<string> list = new List<string>();
            if (tianxieg)
            {
                // Matches on itemtype, so every status row of that type gets the same flag.
                list.Add(string.Format("update TianXieZhuangTai set istianxie=true where itemtype='{0}'", safeItem));
            }
            else
            {
                list.Add(string.Format("update TianXieZhuangTai set istianxie=false where itemtype='{0}'", safeItem));
            }
            // A one-statement list run through the transaction helper.
            SqlHelper.ExecuteSqlTran(list);
        }


        public void updateTianXieXinXi(bool gudong)
        {
            Dictionary<string, bool> sheshuixinxi = GetSheShuiXinXiStatus(gudong);
            List<KeyValuePair<string, bool>> listshujucaiji = new List<KeyValuePair<string, bool>>();
            if (com != null)
            {
                // hdfs "1" uses the regular data-collection statuses. The two dictionaries are
                // concatenated, so the company-setup entries come first in the list.
                if (com.hdfs == "1") listshujucaiji = sheshuixinxi.Concat(GetShujuCaijiStatus()).ToList();
                else if(com.hdfs=="2"||com.hdfs=="3")
                {
                    // hdfs "2" queries scope "0" and hdfs "3" queries scope "1". Any other value
                    // adds no data-collection status.
                    listshujucaiji = sheshuixinxi.Concat(GetShujuCaijiStatusHd(com.hdfs.ToString()=="2"?"0":"1")).ToList();
                }
                else
                {
                    listshujucaiji = sheshuixinxi.ToList();
                }
            }

            List<string> sqlList = new List<string>();
            foreach (var item in listshujucaiji)
            {
                if (item.Value)
                {
                    // One statement per status, matched by item name. Names with no row change
                    // nothing.
                    sqlList.Add(string.Format("update TianXieZhuangTai set istianxie=true where itemname='{0}'", item.Key));
                }
                else
                {
                    sqlList.Add(string.Format("update TianXieZhuangTai set istianxie=false where itemname='{0}'", item.Key));

                }
            }
            // All flag updates for this call run as one transaction.
            SqlHelper.ExecuteSqlTran(sqlList);
        }




    }
}
