/*
 * Decides which tax return forms apply to a company and whether each one holds data. The chosen
 * business type code is kept in the company record's v30222. That code is also the name of an
 * ndnssbb column, which is copied into tb, clamped to 0 or 1, and then forced on by company
 * fields. Each change rebuilds yewuxuantianjieguo from the forms with tb=1, joined through
 * zd_bdbh_code. GetBBStatusList loads the ini sections, tax items, company record and type into
 * fields, and SumIniItemAmounts reads them, so it only works after GetBBStatusList has set them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using Entity;
using DAL;
using System.Collections.Specialized;
using Utility;

namespace BLL
{
    /// <summary>
    /// Stateful helper: the fields below are filled by GetBBStatusList and read by
    /// SumIniItemAmounts, so one instance should not serve two status calls at the same time.
    /// </summary>
    public class YeWuXuanTianBLL
    {
        /// <summary>
        /// Company record reloaded by GetBBStatusList; SumIniItemAmounts reads its v101 to zero the
        /// A109 forms.
        /// </summary>
        private Entity.CompanyInformation cominfor;
        /// <summary>
        /// Section names of ReportOutOption.ini, filled by GetBBStatusList and scanned by
        /// SumIniItemAmounts for sections whose name contains a form number.
        /// </summary>
        StringCollection SectionList = new StringCollection();
        /// <summary>
        /// Opened on the ini path in GetBBStatusList; SumIniItemAmounts reads sections through it
        /// and fails if it was never set.
        /// </summary>
        IniFiles Inifiles;
        /// <summary>
        /// Tax items whose Freedom2 is '0' or the current type, loaded in GetBBStatusList and
        /// searched by XMCode in SumIniItemAmounts.
        /// </summary>
        private List<Entity.TaxItem> listtaxitem;
        /// <summary>
        /// Replaced by GetComType in GetBBStatusList; compared there against "1", "2" and "3" to
        /// force the matching main forms.
        /// </summary>
        private string type = "0";//0 一般企业  1工业企业  2商业企业 
        private string path = "";
        
        private ZcsssqkcNstzmxb zcssbll = new ZcsssqkcNstzmxb();
        /// <summary>
        /// 返回当前的业务类型
        /// </summary>
        /// <returns></returns>
        public string GetYeWuLeiXingCode()
        {
            // Reads the same v30222 field that SetYeWuLeiXing writes and EmptyYeWuLeiXing clears.
            return new CompanyInformation().GetModel().v30222;
        }

        /// <summary>
        /// Unlike SetYeWuLeiXing, this writes 0 as well as 1 for most conditional forms, so a form
        /// is switched off again once its company field is cleared; A105010 is only ever switched
        /// on.
        /// </summary>
        public void AddOtherBaoBiao(Entity.CompanyInformation item)
        {
            List<string> str = new List<string>();
            // A region code such as "7001" matches, while "0700" does not.
            if (item.v103.StartsWith("70"))
            {
                str.Add("update ndnssbb set tb=1 where bdbh='A105010'");
            }

            // A107041 is on if either field holds any text, even whitespace, and off only when
            // both are null or empty.
            if (!string.IsNullOrEmpty(item.v30132) || !string.IsNullOrEmpty(item.v30135))
            {
                str.Add("update ndnssbb set tb=1 where bdbh='A107041'");
            }
            else
            {
                str.Add("update ndnssbb set tb=0 where bdbh='A107041'");
            }

            if (!string.IsNullOrEmpty(item.v30223) || !string.IsNullOrEmpty(item.v30155))
            {
                str.Add("update ndnssbb set tb=1 where bdbh='A107042'");
            }
            else
            {
                str.Add("update ndnssbb set tb=0 where bdbh='A107042'");
            }

            // Offshore income counts when v108 is "1" or OffshoreIncomeType is positive; either
            // one alone is enough.
            if (item.v108 == "1" || item.OffshoreIncomeType > 0)
            {
                // Instr returns the position of 'A108' in bdbh, and any nonzero position is true,
                // so every form number containing A108 changes at once.
                str.Add("update ndnssbb set tb=1 where Instr( bdbh,'A108')");
            }
            else
            {
                str.Add("update ndnssbb set tb=0 where Instr( bdbh,'A108')");
            }

            // ToString makes the comparison work whatever type v101 has; codes 100, 200 and 312
            // turn the A109 forms off, and any other value turns them on.
            if (item.v101.ToString() == "200" || item.v101.ToString() == "312" || item.v101.ToString()=="100")
            {
                str.Add("update ndnssbb set tb=0 where Instr( bdbh,'A109')");
            }
            else
            {
                str.Add("update ndnssbb set tb=1 where Instr( bdbh,'A109')");
            }

            // Only current rows (isold=false) are removed, so the snapshot kept by
            // AddYewuXuanTianJieGuo survives this refresh.
            str.Add(string.Format(" delete  from yewuxuantianjieguo where isold=false "));
            // Each selected form adds its codes from zd_bdbh_code; DISTINCT stops a code shared by
            // two forms from being stored twice.
            str.Add("insert into yewuxuantianjieguo (code,isold)  select distinct zd_bdbh_code.code,false  from (zd_bdbh_code  inner join ndnssbb  on zd_bdbh_code.bdbh=ndnssbb.bdbh) where ndnssbb.tb=1");
            // Every statement goes through one ExecuteSqlTran call, so the tb changes and the
            // rebuilt results are applied in this order.
            SqlHelper.ExecuteSqlTran(str);
        }

        /// <summary>
        /// 清空业务类型，将所有表变为冻结状态，并删除业务选填结果中的数据
        /// </summary>
        public void EmptyYeWuLeiXing()
        {
            CompanyInformation companybll = new CompanyInformation();
            Entity.CompanyInformation comp = companybll.GetModel();
            comp.v30222 = "";
            // The company update runs before and outside the SQL batch, so if the batch fails,
            // v30222 is already empty.
            companybll.Update(comp);

            List<string> sqllist = new List<string>();
            // No WHERE clause: every form is switched off, whatever value the type columns hold.
            sqllist.Add(string.Format("update ndnssbb set tb=0  "));
            // Removes old and current rows alike, so no earlier selection remains to compare
            // against.
            sqllist.Add(" delete  from yewuxuantianjieguo ");
            SqlHelper.ExecuteSqlTran(sqllist);
        }

        /// <summary>
        /// 初始化业务选填数据
        /// </summary>
        private void InitDatabase()
        {
            // Kept at false, so CompanyInformation rows are never deleted and the KuiSun reset at
            // the end always runs.
            bool IsClear = false;
            DAL.csh cshbll = new DAL.csh();
            // Each csh row drives one reset: zd "*" clears the whole table named in bm, sx "0"
            // writes zhi as a quoted text value, and any other sx writes it unquoted.
            List<Entity.csh> cshItemlist = cshbll.GetListArray("");
            List<string> sqlList = new List<string>();
            foreach (Entity.csh item in cshItemlist)
            {
                if (item.zd == "*")
                {
                    string sql1 = "";
                    string sql2 = "";

                    sql1 = "delete from " + item.bm ?? "";
                    // This table keeps rows where ReturnsMaintable is zero or less; only rows
                    // below zero get CoordinateValue blanked, and rows equal to zero are left
                    // untouched.
                    if (item.bm == "NReturnsSubTableA")
                    {
                        sql1 = "delete from " + item.bm + " where ReturnsMaintable>0";
                        sql2 = "update " + item.bm + " set CoordinateValue ='' where ReturnsMaintable<0";
                    }

                    // With IsClear false, the company table is skipped, so the company's own
                    // details survive the reset.
                    if (IsClear && item.bm == "CompanyInformation")
                        sqlList.Add(sql1);
                    else if (!IsClear && item.bm == "CompanyInformation")
                        continue;
                    else
                        sqlList.Add(sql1);
                    if (!string.IsNullOrEmpty(sql2))
                        sqlList.Add(sql2);
                }
                else if (item.sx == "0")
                {
                    string sql1 = string.Empty;
                    // KuiSun rows with sx "0" add nothing here, because the kvalue reset after the
                    // loop covers that table.
                    if (!IsClear && item.bm == "KuiSun")
                    {

                    }
                    else if (item.bm == "YffyjjkcYhmxb")
                    {
                        //折旧金额
                        string sqlz = "update " + item.bm + " set " + item.zd + "='0.00' where xmcode <>'' ";
                        //核定应纳合计
                        string sqlc = "update " + item.bm + " set " + item.zd + "='一般企业' where ID1 =6";

                        //核定方式（核定征收表）
                        string sqlh = "update " + item.bm + " set " + item.zd + "='0' where ID1 =8";

                        //核定依据（核定征收表）
                        string sqlf = "update " + item.bm + " set " + item.zd + "='' where ID1 =7";

                        sqlList.Add(sqlz);
                        sqlList.Add(sqlc);
                        sqlList.Add(sqlh);
                        sqlList.Add(sqlf);
                    }
                    else
                    {
                        // zhi is wrapped in quotes as text; a quote inside zhi would end the
                        // literal early.
                        sql1 = "update " + item.bm + " set " + item.zd + "='" + item.zhi + "'";
                        sqlList.Add(sql1);

                    }

                }
                else
                {
                    // zhi is added without quotes, so it must already be a valid SQL literal, such
                    // as a number.
                    string sql1 = "update " + item.bm + " set " + item.zd + "=" + item.zhi ?? "";
                    sqlList.Add(sql1);
                }
            }

            if (!IsClear)
            {
                string kuiSunValue = "0";

                // Both loss rows, type 0 and type 1, are reset to 0.
                string kuiSunSql1 = "update KuiSun set kvalue=" + kuiSunValue + " where  type=0";
                string kuiSunSql2 = "update KuiSun set kvalue=" + kuiSunValue + " where  type=1";

                sqlList.Add(kuiSunSql1);
                sqlList.Add(kuiSunSql2);
            }

            // Whatever the csh rows did, item 18450 ends at 0.15.
            string sqlyf = "update taxitem set valueitem=0.15 where xmcode='18450'";
            sqlList.Add(sqlyf);

            //属于人民政府、社会团体和民办非企业单位的，固定资产减速和一次性扣除，减免税金额设置为0，即减震相应减免表为0 
            string sqlrmzf = "update GxjsqyYhmxb set  xvalue='0.00' where ClassCode like '1%'";
            sqlList.Add(sqlrmzf);

            // Built here but added after sqlru, so it runs last in the batch; it blanks Xmmc where
            // EquClCode is longer than four characters.
            string sqlsdjm = "update Sdjmyhmxb set  Xmmc='' where len(EquClCode)>4";

            //软件集成电路企业优惠
            string sqlru = "update Rjjcdlqyyhmxb set  xvalues='0' where hc >2";
            sqlList.Add(sqlru);
            sqlList.Add(sqlsdjm);

            // The resets run as one batch first, so TaxItemUpdate then works from the reset
            // values.
            cshbll.ExecuteSqlTran(sqlList);
            new CompanyInformation().TaxItemUpdate();
        }

        /// <summary>
        /// 去掉列名中的方括号，防止拼接到SQL中时被截断
        /// </summary>
        private static string SafeColumnName(string name)
        {
            // Removes every bracket so the name cannot close the [..] it is wrapped in: "[a]b"
            // becomes "ab", and null becomes "".
            return (name ?? "").Replace("[", "").Replace("]", "");
        }

        /// <summary>
        /// 用户重新选填业务
        /// </summary>
        /// <param name="leixing"></param>
        /// <param name="initdatabase">是否初始化业务选添数据</param>
        public void SetYeWuLeiXing(string leixing, bool initdatabase=true)
        {
            CompanyInformation companybll = new CompanyInformation();
            Entity.CompanyInformation comp = companybll.GetModel();
            comp.v30222 = leixing;
            companybll.Update(comp);

            List<string> sqllist = new List<string>();

            #region 20150303 ndnssbb所有的tb>=1的都是1 <=0的为0,防止在数据库操作时大于1或，小于0（底层代码没有修改）
            // For leixing "3" this runs "update ndnssbb set tb=[3]", copying column 3 into tb for
            // every row.
            sqllist.Add(string.Format("update ndnssbb set tb=[{0}]  ", SafeColumnName(leixing)));
            // The clamp turns 2 into 1 and -1 into 0; it must run before the insert below, which
            // matches tb=1 exactly.
            sqllist.Add("update ndnssbb set tb=1 where tb>=1");
            sqllist.Add("update ndnssbb set tb=0 where tb<=0");
            #endregion 
            
            #region A105010处理：如果与分支机构分摊税款，默认为反选状态  20150205 地区=7(即udf>=70),A105010=1
            // Forced forms are only switched on here; forms whose condition fails keep the value
            // copied from the type column.
            if (comp.v103.StartsWith("70"))
            {
                sqllist.Add("update ndnssbb set tb=1 where bdbh='A105010'");
            }
            #endregion
            #region A107041处理：如果填了表第25行减征地方税但为空，设为反选状态。纳税人类型为：跨省市总分机构企业跨省市的分支机构，则默认为选定状态。
            if (!string.IsNullOrEmpty(comp.v30132) || !string.IsNullOrEmpty(comp.v30135))
            {
                sqllist.Add("update ndnssbb set tb=1 where bdbh='A107041'");
            }
            #endregion
            #region A107042处理：地方税优惠，城市维护建设税和教育费附加两项，但选定第28行为空时，会照成数据前选中，后去反选，因此，核实是否有节减免税金额地方税如有或同时填有优惠事项及减免税金额（地方教育附加），设置为选定状态 2015-1-23
            if (!string.IsNullOrEmpty(comp.v30223) || !string.IsNullOrEmpty(comp.v30155))
            {
                sqllist.Add("update ndnssbb set tb=1 where bdbh='A107042'");
            }
            #endregion
            #region A108000 A108010 A108020 A108030 处理：海上石油，纳税人类型为境外注册中资控股居民企业，则设置为选定状态
            if (comp.v108 == "1" || comp.OffshoreIncomeType > 0)
            {
                sqllist.Add("update ndnssbb set tb=1 where Instr( bdbh,'A108')");
            }
            #endregion

            // Clears old and current rows alike, unlike AddOtherBaoBiao, so the old snapshot is
            // lost on a new selection.
            sqllist.Add(string.Format(" delete  from yewuxuantianjieguo "));
            sqllist.Add("insert into yewuxuantianjieguo (code,isold)  select distinct zd_bdbh_code.code,false  from (zd_bdbh_code  inner join ndnssbb  on zd_bdbh_code.bdbh=ndnssbb.bdbh) where ndnssbb.tb=1");
            SqlHelper.ExecuteSqlTran(sqllist);

            // Runs after the selection batch has been applied; pass false to change forms without
            // resetting the entered data.
            if (initdatabase)
                InitDatabase();
        }

        /// <summary>
        /// 获取某种业务类型的申报表列表
        /// </summary>
        /// <param name="leixing"></param>
        /// <returns></returns>
        public List<Entity.Ndnssbb> GetBBList(string leixing)
        {
            // Returns null rather than an empty list for a missing type, so callers must check for
            // null.
            if (string.IsNullOrEmpty(leixing))
                return null;

            CompanyInformation companybll = new CompanyInformation();
            Entity.CompanyInformation comp = companybll.GetModel();
            baseBLL<Entity.Ndnssbb> bll = new baseBLL<Entity.Ndnssbb>();
            List<string> forcedForms = new List<string>();

            #region A105010处理：如果与分支机构分摊税款，默认为反选状态  20150205 地区=7(即udf>=70),A105010=1
            // The forms gathered here are only marked on the returned objects; nothing is written
            // to the database.
            if (comp.v103.StartsWith("70"))
            {
                forcedForms.Add("A105010");
            }
            #endregion
            #region A107041处理：如果填了表第25行减征地方税但为空，设为反选状态。纳税人类型为：跨省市总分机构企业跨省市的分支机构，则默认为选定状态。
            if (!string.IsNullOrEmpty(comp.v30132) || !string.IsNullOrEmpty(comp.v30135))
            {
                forcedForms.Add("A107041");
            }
            #endregion
            #region A107042处理：地方税优惠，城市维护建设税和教育费附加两项，如果填了附表第28行为空，就设为反选状态 2015-1-23
            if (!string.IsNullOrEmpty(comp.v30223) || !string.IsNullOrEmpty(comp.v30155))
            {
                forcedForms.Add("A107042");
            }
            #endregion
            #region A108000 A108010 A108020 A108030 处理：海上石油，纳税人类型为境外注册中资控股居民企业，则设置为选定状态
            if (comp.v108 == "1" || comp.OffshoreIncomeType > 0)
            {
                forcedForms.Add("A108000");
                forcedForms.Add("A108010");
                forcedForms.Add("A108020");
                forcedForms.Add("A108030");
            }
            #endregion
            // For leixing "3" the filter is " where [3]>-1 order by bdbh asc", so forms whose type
            // column is -1 or lower are left out entirely.
            List<Entity.Ndnssbb> list = bll.getItemList(string.Format(" where [{0}]>-1 order by bdbh asc", SafeColumnName(leixing)));
            foreach (Entity.Ndnssbb model in list)
            {
                // Each form number is added to forcedForms at most once, so the scan can stop at
                // the first match.
                for (int i = 0; i < forcedForms.Count; i++)
                {
                    if (model.bdbh == forcedForms[i])
                    {
                        // Sets tb and every one of v1 to v5 to 1, so a forced form reads 1
                        // whichever of these the type column maps to.
                        model.tb = 1;
                        model.v1 = 1;
                        model.v2 = 1;
                        model.v3 = 1;
                        model.v4 = 1;
                        model.v5 = 1;
                        break;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 更新申报表冻结解冻状态
        /// </summary>
        /// <param name="list"></param>
        /// <param name="leixing"></param>
        public void UpdateBBList(List<Entity.Ndnssbb> list, string leixing)
        {
            baseBLL<Entity.Ndnssbb> bll = new baseBLL<Entity.Ndnssbb>();

            List<string> sqllist = new List<string>();
            foreach (Entity.Ndnssbb model in list)
            {
                // The tb value is read from the model property named by leixing; quotes in BbCode
                // are doubled, so "A'1" becomes 'A''1'.
                sqllist.Add(string.Format("update ndnssbb set tb={1} where bbcode='{2}' ", leixing, baseBLL<Entity.Ndnssbb>.getpropertyvaluebyName(model, leixing), (model.BbCode ?? "").Replace("'", "''")));
            }
            #region 20150303 ndnssbb所有的tb>=1的都是1 <=0的为0,防止在数据库操作时大于1或，小于0（底层代码没有修改）
            // Same clamp as SetYeWuLeiXing, because the values written from the list may be
            // outside 0 and 1.
            sqllist.Add("update ndnssbb set tb=1 where tb>=1");
            sqllist.Add("update ndnssbb set tb=0 where tb<=0");
            #endregion 
            SqlHelper.ExecuteSqlTran(sqllist);
            // Rebuilds the results only after the batch has run, so it sees the new tb values.
            AddYewuXuanTianJieGuo();
        }

        /// <summary>
        /// 根据业务类型代码，获取企业类型名
        /// </summary>
        /// <param name="lx"></param>
        /// <returns></returns>
        public string GetLeiXingNameByCode(string lx)
        {
            baseBLL<Entity.zd_YeWuXuanTianLeiXing> lxbll = new baseBLL<Entity.zd_YeWuXuanTianLeiXing>();
            // Quotes in lx are doubled and null is treated as "", so a missing code simply finds
            // no row.
            List<Entity.zd_YeWuXuanTianLeiXing> lxlist = lxbll.getItemList(string.Format("where code='{0}'", (lx ?? "").Replace("'", "''")));
            // Returns null when no type matches; otherwise the first row's QiYeLeiXing.
            if (lxlist == null || lxlist.Count < 1)
                return null;
            else
                return lxlist[0].QiYeLeiXing;

        }

        /// <summary>
        /// 添加业务选填结果
        /// </summary>
        private void AddYewuXuanTianJieGuo()
        {
            List<string> sqllist = new List<string>();

            // The order matters here: the old snapshot is dropped first, then the current rows
            // become old, then the new selection is inserted. After the call, the old rows hold
            // the selection from before this update.
            sqllist.Add(string.Format(" delete  from yewuxuantianjieguo where isold "));
            sqllist.Add(string.Format(" update   yewuxuantianjieguo set isold=true "));

            sqllist.Add("insert into yewuxuantianjieguo (code,isold)  select distinct zd_bdbh_code.code,false  from (zd_bdbh_code  inner join ndnssbb  on zd_bdbh_code.bdbh=ndnssbb.bdbh) where ndnssbb.tb=1");
            SqlHelper.ExecuteSqlTran(sqllist);
        }

        /// <summary>
        /// 返回本年申报表的状态列表
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, bool> GetBBStatusList()
        {
            // Tax item values are refreshed first so the sums below use current figures.
            new CompanyInformation().TaxItemUpdate();
            path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ReportOutOption.ini");
            Inifiles = new IniFiles(path);
            decimal udf = new CompanyInformation().GetModel().v201;
            // The company's v201 is mapped by GetComType to the type used in the Freedom2 filters
            // and in the checks below.
            type = new CompanyInformation().GetComType(udf.ToString()); ;
            string smclass2 = "(Freedom2='0'or Freedom2='" + type + "')";
            listtaxitem = new TaxItem().GetListArrayAll(smclass2);
            Dictionary<string, bool> dic = new Dictionary<string, bool>();
            cominfor = new CompanyInformation().GetModel();
            //单位信息为空
            if (cominfor == null)
                return dic;
            // Must run before SumIniItemAmounts, which walks SectionList.
            Inifiles.ReadSections(SectionList);

            #region 先判断是否仅是零申报
            string smclass;

            // Only forms with btb=0 are checked, and bdbh '1' is skipped; each one checked gets an
            // entry in the result.
            List<Entity.Ndnssbb> list = new baseBLL<Entity.Ndnssbb>().getItemList("where btb=0 and bdbh<>'1'");
            for (int i = 0; i < list.Count; i++)//整理
            {
                #region 取税费种认定表
                smclass = "";
                string key = list[i].bdbh;
                //查询第一层
                decimal value = SumIniItemAmounts(key);
                // The main forms for the company's own type start as non-zero; the taxitem query
                // further down may set them back to false.
                if (type == "1")
                {
                    if (key == "A101010" || key == "A102010")
                        value = 1;
                }
                else if (type == "2")
                {
                    if (key == "A101020" || key == "A102020")
                        value = 1;
                }
                else if (type == "3")
                {
                    if (key == "A103000")
                        value = 1;
                }

                // These start as non-zero; A104000, A105000 and A105050 are decided again by the
                // taxitem query, and A106000 by the loss query.
                if (key == "A104000" || key == "A105000" || key == "A106000" || key == "A105050")
                {
                    value = 1;
                }

                #region A105070 纳税调整实时明细表（共有6个表无形资产表、存货表、投资资产、固定资产、准备金调整表（保险企业）、深圳特区外保险企业艰苦地区准备金支出企业所得税税前扣除计算表）
                //6个表中的数字列，有不为零的就不显示零申报
                if (key == "A105070")
                {
                    // Each column's total is added as an absolute value, so sums of 100 and -40
                    // give 140 and signs cannot cancel across columns. A null sum prints as "",
                    // fails to parse and adds 0.
                    string sql = "select sum(zzje),sum(yqndjzkkcdjze),sum(ssje),sum(nstzje),sum(nstjje),sum(kjzyhndkcdjze) from JzzcNstzmxb;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }

                #endregion

                #region A105080 资产折旧、摊销及纳税调整明细表
                if (key == "A105080")
                {
                    string sql = "select sum(ZzjeZczzje),sum(ZzjeBnzjtxe),sum(ZzjeLjzjtxe),sum(SsjeZcjsjc),sum(SsjeAssybgd),sum(SsjeBnjszje),sum(SsjeQz),sum(SsjeLjzjtxe),sum(Nstzje) from EquBook;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region A105090 资产损失税前扣除及纳税调整明细表
                if (key == "A105090")
                {
                    string sql = "select sum(zzje),sum(zcczsr),sum(pcsr),sum(zcsjjc),sum(ssje),sum(nstzje) from ZcsssqkcNstzmxb;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region A105100  企业重组纳税调整明细表
                if (key == "A105100")
                {
                    string sql = "select sum(ybZzje),sum(ybSsje),sum(ybNstzje),sum(tsZzje),sum(tsSsje),sum(tsNstzje),sum(nstzje) from QyczNstzmxb;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region A105120 特殊行业准备金及纳税调整明细表
                if (key == "A105120")
                {
                    string sql = "select sum(zzje),sum(ssje),sum(nstzje) from TshyzbjNstzmxb;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region 抵减减免金额 A107012 //折旧折耗摊销抵减金额为1000之后仍然与零申报冲突处理
                if (key == "A107012")
                {
                    // The total here also includes the ini sum from above.
                    string sql = "select sum(values) from YffyjjkcYhmxb where ewhgjz <> '' ;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                    // A total of 0.5 or less counts as zero: 0.3 gives 0, while 0.6 stays.
                    if (value <= 0.5M)
                    {
                        value = 0;
                    }
                }
                #endregion

                #region 所得税优惠情况表A107011
                if (key == "A107011")
                {
                    // A row count, so any single row in FHGxhlmxb marks A107011 as having data.
                    string sql = "select count(*)  from FHGxhlmxb;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region A107020
                if (key == "A107020")
                {
                    string sql = "select sum(xmse),sum(xmcb),sum(xgsf),sum(yftqjfy),sum(nstze),sum(xmsdemsxm),sum(xmsdejbxm),sum(jmsde) from Sdjmyhmxb;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region A107041
                if (key == "A107041")
                {
                    // Rows with XsFlag 2 and blank xvalue are left out of the total.
                    string sql = "select sum(xvalue) from GxjsqyYhmxb where XsFlag <> 2 and xvalue <> '' ;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);

                    }
                }
                #endregion

                #region A107042 软件集成电路企业优惠明细表
                if (key == "A107042")
                {
                    string sql = "select sum(xvalues) from Rjjcdlqyyhmxb where hc not in(1,2,3,25,31) and xvalues <> '' ;";
                    System.Data.DataTable dt = SqlHelper.Query(sql).Tables[0];
                    foreach (System.Data.DataColumn col in dt.Columns)
                    {
                        decimal amount;
                        amount = default(decimal);

                        decimal.TryParse(dt.Rows[0][col.ColumnName].ToString(), out amount);
                        value = value + Math.Abs(amount);
                    }
                }
                #endregion

                // A form has data when its total is above zero; forced values of 1 always count.
                dic[key] = value > 0;
                #endregion
            }
            #endregion

            smclass = " (t.Freedom2='0'or t.Freedom2='" + type + "')";
            #region 非第一层
            // Takes the largest absolute valueitem per form, over items with xsflag '0' and the
            // allowed Freedom2, leaving out the listed item codes.
            smclass = "select z.bdbh, max(abs(t.valueitem)) from taxitem t inner join zd_bdbh_code z on t.smclasscode=z.code where t.xsflag='0' and t.xmcode not in ('10240','18450','31560','01757','30950','27070','27180','27290') and " + smclass + "  group by z.bdbh";

            using (System.Data.OleDb.OleDbDataReader reader = SqlHelper.ExecuteReader(smclass, new System.Data.OleDb.OleDbParameter[] { }))
            {
                while (reader.Read())
                {
                    // Only forms already checked above are updated; any other bdbh in the result
                    // is ignored.
                    if (dic.ContainsKey(reader[0].ToString()))
                    {
                        if (reader[0].ToString() == "A104000" || reader[0].ToString() == "A105000" || reader[0].ToString() == "A105050")
                        {
                            // Replaces the forced true with the real figure; a null maximum gives
                            // false.
                            dic[reader[0].ToString()] = !(reader[1] is DBNull) && Convert.ToDecimal(reader[1]) > 0;
                        }
                        else if (reader[0].ToString() == "A101010" || reader[0].ToString() == "A102010" || reader[0].ToString() == "A101020" || reader[0].ToString() == "A102020" || reader[0].ToString() == "A103000")
                        {
                            // A main form that is already false stays false; one that is true is
                            // checked against its tax items, so type "1" turns A101010 false when
                            // its items are all zero.
                            if (dic[reader[0].ToString()])
                            {
                                dic[reader[0].ToString()] = !(reader[1] is DBNull) && Convert.ToDecimal(reader[1]) > 0;
                            }
                        }
                    }
                }
            }
            #endregion
            #region 获取亏损的值
            // An aggregate without GROUP BY returns one row even for an empty table, and its
            // DBNull gives false.
            smclass = "select max(abs(kvalue)) from kuisun";
            using (System.Data.OleDb.OleDbDataReader reader = SqlHelper.ExecuteReader(smclass, new System.Data.OleDb.OleDbParameter[] { }))
            {
                if (reader.Read())
                {
                    // Replaces the forced true for A106000, so that form depends only on the loss
                    // values.
                    dic["A106000"] = !(reader[0] is DBNull) && Convert.ToDecimal(reader[0]) > 0;
                }
            }
            #endregion

            return dic;
        }

        /// <summary>
        /// 根据报表设置的smclass查询金额是否为零
        /// </summary>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        private decimal SumIniItemAmounts(string bdbh)
        {
            // Needs Inifiles, SectionList, listtaxitem and cominfor set by GetBBStatusList; it
            // adds up the absolute values of the tax items listed for a form.
            decimal value;
            value = default(decimal);
            StringCollection idents1 = new StringCollection();

            NameValueCollection values = new NameValueCollection();

            // Item codes that never count towards a form's total; matching is done by substring
            // search in this '#'-joined string.
            string except = "31910#32030#32150#32270#32390#32510#18450#31560#30950#18550#30990#31560#32520#26740#26850#26960#27070#27180#27290#27300#27320#31800#16650#16790#16930#17070#17210#17350#";
            for (int i = 0; i < SectionList.Count; i++)//整理
            {
                // Substring match, so every section whose name contains the form number is
                // included.
                if (SectionList[i].Contains(bdbh))
                {
                    Inifiles.ReadSection(SectionList[i], idents1);
                    Inifiles.ReadSectionValues(SectionList[i], values);
                    for (int j = 0; j < idents1.Count; j++)
                    {
                        // Values are read by position j, in step with the keys from ReadSection.
                        string code = values[j];
                        // Only five-character values are treated as item codes; any other value is
                        // skipped.
                        if (code.Length == 5)
                        {
                            if (except.Contains(code))
                                continue;
                            // Only the first tax item with that XMCode is added, and items removed
                            // by the Freedom2 filter are never found.
                            List<Entity.TaxItem> list = listtaxitem.FindAll(delegate(Entity.TaxItem model)
                            {
                                return model.XMCode == code;
                            });
                            if (list.Count > 0)
                                value += Math.Abs(list[0].ValueItem.Value);
                        }
                    }
                }
            }
            // When v101 is "0", every A109 form totals zero, whatever its items hold.
            if (cominfor.v101 == "0" && bdbh.Contains("A109"))
                value = 0;
            return value;
        }
    }
}
