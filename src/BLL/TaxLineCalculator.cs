/*
 * Computes report line amounts from stored tax items and equipment relief rows, scaling each by
 * the value of item 10010. GetLineAmount maps a zb line name to one source code and calls one of
 * three helpers. GetItemAmount and GetItemAmountPerRate look up ValueItem in the TaxItem list, and
 * GetEquipmentAmount looks up jmsde in the Sdjmyhmxb list. These helpers use only the first
 * matching row, treat missing or unparsable values as 0, and divide by the d10010 field, which is
 * read once when the object is built.
 */
using System;
using System.Data;
using Entity;
namespace BLL
{
	/// <summary>
	/// 指标计算类
	/// </summary>
	public class TaxLineCalculator
	{
        /// <summary>
        /// The field initializer reads this once per instance, so a calculator reused after item
        /// 10010 changes keeps the old divisor; every helper divides by it.
        /// </summary>
        decimal d10010 = new TaxItem().GetValueItemOpenonceD("10010");

        /// <summary>
        /// 计算 原资料库中没有的指标
        /// </summary>
        /// <param name="zb"></param>
        /// <returns></returns>
        public decimal GetLineAmount(string zb)
        {
            // Holds the chosen helper's result; it stays 0 when the divisor is zero or no case
            // matches.
            decimal m = 0;
          
            // A zero divisor skips the switch entirely and the method returns 0, so no helper
            // divides by zero through this path.
            if (d10010 != 0)
            {
                try
                {
                    // Any zb name not listed here leaves m at its initial 0.
                    switch (zb)
                    {
                        case "zb3": m = GetItemAmount("27420"); break;
                        case "zb4": m = GetItemAmount("27430"); break;
                        case "zb5": m = GetItemAmount("27440"); break;
                        case "zb6": m = GetItemAmount("27441"); break;
                        case "zb7": m = GetItemAmount("27442"); break;
                        // For example, if the row with xmcode 27460 has ValueItem 800 and item
                        // 10010 is 2, zb8 returns 800 × 0.25 / 2 = 100.
                        case "zb8": m = GetItemAmount("27460"); break;                    //C20-行政机关资产 （27420+27430+27440+27441+27442+27460）*25%/10010 
                        case "zb9": m = GetItemAmount("27480"); break;                    //C21-公安保卫资产 （27480+27500）*25%/10010 
                        case "zb10": m = GetItemAmount("27500"); break;
                        case "zb11": m = GetItemAmount("27530"); break;
                        case "zb12": m = GetItemAmount("27531"); break;
                        case "zb13": m = GetItemAmount("27532"); break;
                        case "zb14": m = GetItemAmount("27533"); break;
                        case "zb15": m = GetItemAmount("27540"); break;                   //C22-外交和国防资产 （27530+27531+27532+27533+27540）*25%/10010 
                        case "zb16": m = GetItemAmount("27560"); break;                   //C23-法院检察院资产 （27560）*25%/10010 
                        case "zb17": m = GetItemAmount("27581"); break;
                        case "zb18": m = GetItemAmount("27582"); break;
                        case "zb19": m = GetItemAmount("27583"); break;
                        case "zb20": m = GetItemAmount("27590"); break;                    //C24-党的机关资产   （27581+27582+27583+27590）*25%/10010 
                        case "zb21": m = GetItemAmount("27600"); break;                    //C25-共青团机关资产 （27600）*25%/10010 
                        case "zb22": m = GetItemAmount("27620"); break;
                        case "zb23": m = GetItemAmount("27621"); break;
                        case "zb24": m = GetItemAmount("27622"); break;
                        case "zb25": m = GetItemAmount("27640"); break;                    //C26-政协机关资产   （27620+27621+27622+27640）*25%/10010 
                        case "zb26": m = GetItemAmount("27660"); break;                    //C27-行政执法类机构资产 （27660）*25%/10010 
                        // Cases zb27 to zb33 look rows up by equipment class code instead of tax
                        // item code.
                        case "zb27": m = GetEquipmentAmount("1002"); break;                    // C28 - 行政机关资产 所有设备减免金额*25%/10010
                        case "zb28": m = GetEquipmentAmount("2002"); break;                    // C29 - 土地储备资产 所有设备减免金额*25%/10010
                        case "zb29": m = GetEquipmentAmount("3002"); break;                    // C30 - 粮食储备资产 所有设备减免金额*25%/10010
                        case "zb30": m = GetEquipmentAmount("4002"); break;                    // C31 - 棉花储备资产 所有设备减免金额*25%/10010
                        case "zb31": m = GetEquipmentAmount("5002"); break;                    // C32 - 食糖储备资产 所有设备减免金额*25%/10010
                        case "zb32": m = GetEquipmentAmount("6002"); break;                    // C33 - 化肥储备资产 所有设备减免金额*25%/10010
                        case "zb33": m = GetEquipmentAmount("7002"); break;                    // C34 - 中药材储备资产 所有设备减免金额*25%/10010
                        case "zb34": m = GetItemAmount("31000"); break;                    // C35 - 列报一般国有资本经营预算单位 31000*25%/10010 
                        case "zb35": m = GetItemAmount("30986"); break;                    // C36 - 中国证监会派出机构资产情况表  30986*25%/10010 
                        // From zb36 on, amounts are divided by item 10010 without the 25% factor.
                        case "zb36": m = GetItemAmountPerRate("31020"); break;                   // W8 - ①地质勘探单位
                        case "zb37": m = GetItemAmountPerRate("31030"); break;                   // W9 - ②建筑施工企业
                        case "zb38": m = GetItemAmountPerRate("31080"); break;                   // W10 - ③房地产开发企业
                        case "zb39": m = GetItemAmountPerRate("31190"); break;                   // W31 - 一、收回存量资产
                        case "zb40": m = GetItemAmountPerRate("31200"); break;                   // W32 - 行政机关
                        case "zb41": m = GetItemAmountPerRate("31210"); break;                   // W33 - 科学事业
                        case "zb42": m = GetItemAmountPerRate("31220"); break;                   // W34 - 教学卫生
                        case "zb43": m = GetItemAmountPerRate("31202"); break;                   // W35 - 国家自然科学基金 31202 /10010 
                        case "zb44": m = GetItemAmountPerRate("31070"); break;                   // W36 - 石油企业
                        case "zb45": m = GetItemAmountPerRate("31240"); break;                   // W37 - 退役资产 31240 /10010 
                        case "zb46": m = GetItemAmountPerRate("31120"); break;                   // W40 - ①滞销、超储物资
                        case "zb47": m = GetItemAmountPerRate("31121"); break;                   // W41 - ②其中：石油企业
                        case "zb48": m = GetItemAmountPerRate("31130"); break;                   // W42 - ③调整计算口径的设备类物资
                        case "zb49": m = GetItemAmountPerRate("31140"); break;                   // W43 - ④中小学校布局调整过程中无偿划转的设备类物资
                        case "zb50": m = GetItemAmountPerRate("31271"); break;                   // W44 - 农垦企业转作土地储备资产管理
                        case "zb51": m = GetItemAmountPerRate("31282"); break;                   // W45 - 经济适用住房建设资产
                        case "zb52": m = GetItemAmountPerRate("31150"); break;                   // W46 - 省级人民政府作为资本金投入
                        case "zb53": m = GetItemAmountPerRate("31153"); break;                   // W47 - 学校布局调整中部分中心学校设备类物资
                        case "zb54": m = GetItemAmountPerRate("31040"); break;                   // W48 - 列报一般国有资本经营预算单位
                        case "zb55": m = GetItemAmountPerRate("32630"); break;                   // W49 - 汶川特大震中损毁报废的经营性固定资产

                        
                    }
                }
                catch (Exception ex)
                {
                    // Any exception raised inside a helper, such as a failed fetch or filter, is
                    // swallowed and reported as 0.
                    return 0;
                }
            }
            return m;
        }




        /// <summary>
        /// C8-无偿划拨存量资产（不含车辆）  （19207+19217+19227）*25%/10010
        /// </summary>
        /// <returns></returns>
        public decimal GetFreeTransferAssetAmount()
        {
            decimal zb1 = 0;


            // The lookups run only when EquBook's data holds exactly one table with rows;
            // otherwise the sum stays 0.
            DataSet ds = new EquBook().GetExcelData();
            if (ds != null && ds.Tables.Count == 1)
            {

                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each of the three codes adds the SsjeQz of its first matching row; a missing
                    // row adds nothing.
                    DataRow[] dr = dt.Select("xmcode='19207'");//值
                    if (dr != null && dr.Length > 0)
                    {
                        decimal a = 0;
                        // decimal.TryParse sets a to 0 on failure, so a null or non-numeric SsjeQz
                        // counts as 0.
                        decimal.TryParse(dr[0]["SsjeQz"].ToString(), out a);
                        zb1 += a;
                    }
                    dr = dt.Select("xmcode='19217'");//值
                    if (dr != null && dr.Length > 0)
                    {
                        decimal a = 0;
                        decimal.TryParse(dr[0]["SsjeQz"].ToString(), out a);
                        zb1 += a;
                    }
                    dr = dt.Select("xmcode='19227'");//值
                    if (dr != null && dr.Length > 0)
                    {
                        decimal a = 0;
                        decimal.TryParse(dr[0]["SsjeQz"].ToString(), out a);
                        zb1 += a;
                    }
                }
            }
            // Example: SsjeQz values 100, 200 and 100 with item 10010 at 4 give 400 × 0.25 / 4 =
            // 25.
            zb1 = zb1 * 0.25m / d10010;
            return zb1;
        }



        /// <summary>
        /// D8-外购计价存量资产（不含车辆）
        /// </summary>
        /// <returns></returns>
        public decimal GetPurchasedAssetAmount()
        {
            // Adds ValueItem from the first row matched by each filter, then scales the sum by
            // 0.25 / item 10010 like the other helpers.
            decimal zb2 = 0;
            DataTable dt = new TaxItem().GetList("0");
            // An empty list leaves the sum at 0, which still passes through the division below.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] dr1 = dt.Select("xmcode=''");//值
                if (dr1 != null && dr1.Length > 0)
                {
                    decimal a = 0;
                    decimal.TryParse(dr1[0]["ValueItem"].ToString(), out a);
                    zb2 += a;
                }
                dr1 = dt.Select("xmcode=''");//值
                if (dr1 != null && dr1.Length > 0)
                {
                    decimal a = 0;
                    decimal.TryParse(dr1[0]["ValueItem"].ToString(), out a);
                    zb2 += a;
                }

            }
            zb2 = zb2 * 0.25m / d10010;
            return zb2;
        }

        /// <summary>
        /// Returns the ValueItem of the first TaxItem row whose xmcode equals str, times 0.25 and
        /// divided by item 10010; the list is fetched again on every call.
        /// </summary>
        public decimal GetItemAmount(string str)
        {
            DataTable dt = new TaxItem().GetList("0");
            decimal zb3 = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] dr1 = dt.Select("xmcode='"+str+"'");//值
                if (dr1 != null && dr1.Length > 0)
                {
                    decimal a = 0;
                    decimal.TryParse(dr1[0]["ValueItem"].ToString(), out a);
                    // Assigns rather than adds, so when several rows share a code only the first
                    // one counts.
                    zb3 = a;
                }
            }
            // The division runs even when no row matched; 0 divided by a nonzero divisor stays 0.
            zb3 = zb3 * 0.25m / d10010;
            return zb3;
        }

        /// <summary>
        /// Returns the jmsde of the first relief row whose EquClCode equals str, scaled by 0.25 /
        /// item 10010.
        /// </summary>
        public decimal GetEquipmentAmount(string str)
        {
            decimal zb27 = 0;
            // The full relief list is fetched on every call, once for each zb case that uses this
            // helper.
            DataSet ds = new Sdjmyhmxb().GetAllList();
            if (ds != null && ds.Tables.Count > 0)
            {

                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("EquClCode ='" + str + "'");//值
                    if (dr != null && dr.Length > 0)
                    {
                        decimal a = 0;
                        decimal.TryParse(dr[0]["jmsde"].ToString(), out a);
                        zb27 = a;
                    }
                }
                // Scaling sits inside the table check, so a null or table-less DataSet returns 0
                // without dividing.
                zb27 = zb27 * 0.25m / d10010;
            }
            return zb27;
        }

        /// <summary>
        /// Same lookup as GetItemAmount but without the 25% factor: ValueItem 1000 with item 10010
        /// at 4 gives 250.
        /// </summary>
        public decimal GetItemAmountPerRate(string str)
        {
            DataTable dt = new TaxItem().GetList("0");
            decimal zb36 = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] dr1 = dt.Select("xmcode='"+str+"'");//值
                if (dr1 != null && dr1.Length > 0)
                {
                    decimal a = 0;
                    decimal.TryParse(dr1[0]["ValueItem"].ToString(), out a);
                    zb36 = a;
                }
            }
            zb36 = zb36 / d10010;
            return zb36;
        }


    }
}
