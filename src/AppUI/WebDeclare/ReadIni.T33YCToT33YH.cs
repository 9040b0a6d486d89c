/*
 * Builds DataSets for several enterprise income tax declaration forms, with every table schema
 * coming from an FbData factory method. T33YC, T33YD, T33YE and T33YF each walk the sections of
 * their own INI file. For the SBZL, biao and COMMON sections they fill one row from the INI keys
 * and values, the shared company record compi, today's date, or business-layer queries. T33YC,
 * T33YD and T33YF also collect database rows into a detail table that is appended after the
 * section tables. T33YG and T33YH skip the INI file and write fixed form codes and company fields
 * straight into one-row tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Data;
using Entity;
using BLL;
using Utility;

namespace AppUI.WebDeclare
{
    partial class ReadIni
    {
        /// <summary>
        /// A field initializer fetches the company record, so GetModel runs once per ReadIni
        /// instance. Every method in this file then reads that same object for names, tax IDs,
        /// years and periods.
        /// </summary>
        Entity.CompanyInformation compi = new BLL.CompanyInformation().GetModel();


        //A100000
        #region
        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表(A类)
        /// </summary>
        /// <param name="jsjdm">计算机机构代码</param>
        /// <returns>填充好的数据集</returns>
        public DataSet T33YC(string jsjdm)
        {
            // The result gets one table per INI section, in the order ReadSections returns them,
            // and then the detail table table_mx as the last table.
            DataSet ds = new DataSet();
            //读取税种
            List<Entity.TaxItem> listItem = ReadTaxItem();

            //从配置文件读取数据
            string szConfPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23YC.INI");

            // The form layout is read from 23YC.INI in the INI folder under the application base
            // directory. Its section names choose the branches below, and its key names are used
            // directly as column names.
            IniFiles ReadIni = new IniFiles(szConfPath);

            // keyColl receives the key names of the section currently being read, and nvc receives
            // their values. Both objects are reused for every section.
            StringCollection keyColl = new StringCollection();

            NameValueCollection nvc = new NameValueCollection();

            StringCollection szSec = new StringCollection();

            ReadIni.ReadSections(szSec);

            FbData fb = new FbData();

            DataTable newtable = new DataTable();
            // The detail table is created before the loop so that rows collected in the biao
            // section outlive the loop and can be appended after all section tables.
            DataTable table_mx = fb.SB_SB_QYSDS_JWMBMXB_MX_2014();

            //遍历节点
            for (int i = 0; i < szSec.Count; i++)
            {
                // Keys and values are read in two calls and paired by index below, so nvc[k] is
                // taken as the value belonging to keyColl[k].
                ReadIni.ReadSection(szSec[i], keyColl);
                ReadIni.ReadSectionValues(szSec[i], nvc);
                DataRow dr;
                string value = string.Empty;
                // SBZL copies each INI value into the column named by its key, except TBRQ and
                // ZLZJZL_DM, which are computed.
                if (szSec[i] == "SBZL")
                {
                    newtable = fb.SB_SBZL();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        // TBRQ ignores the INI value and gets today's date formatted as
                        // yyyy-MM-dd.
                        if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // Every occurrence of "23" in the code is replaced with "33". For
                            // example, an INI value of 23YC is written as 33YC.
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                else if (szSec[i] == "biao")
                {
                    // The biao main table gets a single row with only TBRQ set; the per-row
                    // amounts go into the detail table instead.
                    newtable = fb.SB_SB_QYSDS_JWMBMXB_2014();
                    dr = newtable.NewRow();
                    dr["TBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    newtable.Rows.Add(dr);

                    //biao
                    BLL.JWSD bll = new BLL.JWSD();
                    // Each row of the first table returned by GetListAndGjdm becomes one detail
                    // row. If no table comes back, the detail table stays empty.
                    DataSet ds2 = bll.GetListAndGjdm("");

                    if (ds2.Tables.Count > 0)
                    {

                        DataTable tbtable = ds2.Tables[0];
                        for (int j = 0; j < tbtable.Rows.Count; j++)
                        {
                            DataRow mxdr = table_mx.NewRow();
                            // XH numbers detail rows from 1 in the order the query returned them,
                            // so the third row gets 3.
                            mxdr["XH"] = Convert.ToDecimal(j + 1);
                            mxdr["GJ_DM"] = tbtable.Rows[j]["code"];
                            // Columns jwsz2 to jwsz19 map to JE02 to JE19. Each is rounded to two
                            // places with AwayFromZero, so 12.345 becomes 12.35, where the default
                            // banker's rounding would give 12.34.
                            mxdr["JE02"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz2"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE03"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz3"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE04"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz4"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE05"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz5"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE06"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz6"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE07"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz7"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE08"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz8"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE09"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz9"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE10"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz10"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE11"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz11"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE12"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz12"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE13"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz13"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE14"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz14"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE15"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz15"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE16"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz16"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE17"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz17"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE18"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz18"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE19"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["jwsz19"]), 2, MidpointRounding.AwayFromZero);
                            table_mx.Rows.Add(mxdr);
                        }
                    }
                }
                else if (szSec[i] == "COMMON")
                {
                    // COMMON fills the shared header row. Company name, year and taxpayer ID come
                    // from compi rather than from the INI file, and the date and form code are
                    // computed.
                    newtable = fb.Common();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        // The INI value for JSJDM is not written; this branch leaves that column
                        // unset.
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
                            // NSRMC takes compi.v402, ND below takes compi.v403, and NSRSBH takes
                            // compi.v401, whatever the INI file holds for those keys.
                            dr[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            dr[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            dr[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            // Only the text before the first '#' is kept, trimmed. "Name # note"
                            // gives "Name", and a value without '#' is kept whole after trimming.
                            string[] zls = value.Split('#');
                            string reportName = zls[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                // Each section's table is added to the DataSet right after its branch runs, so
                // table positions in the result follow the section order of the INI file.
                ds.Tables.Add(newtable);
            }
            // The detail table comes last. It has no rows when the INI file has no biao section or
            // the query returned no table.
            ds.Tables.Add(table_mx);
            return ds;
        }
        #endregion

        //A200000
        #region
        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表(B类)
        /// </summary>
        /// <param name="jsjdm">计算机机构代码</param>
        /// <returns>填充好的数据集</returns>
        public DataSet T33YD(string jsjdm)
        {
            // Follows the same flow as T33YC, but reads 23YD.INI and builds the KNJZSDSMXB main
            // and detail tables.
            DataSet ds = new DataSet();
            //读取税种
            List<Entity.TaxItem> listItem = ReadTaxItem();

            //从配置文件读取数据
            string szConfPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23YD.INI");

            // The section and key names in 23YD.INI decide which branches run and which columns
            // get written, exactly as in T33YC.
            IniFiles ReadIni = new IniFiles(szConfPath);

            StringCollection keyColl = new StringCollection();

            NameValueCollection nvc = new NameValueCollection();

            StringCollection szSec = new StringCollection();

            ReadIni.ReadSections(szSec);
            FbData fb = new FbData();

            DataTable newtable = new DataTable();
            // Same layout as T33YC, but the detail amounts come from the kndj columns of
            // the same query.
            DataTable table_mx = fb.SB_SB_QYSDS_KNJZSDSMXB_MX_2014();

            //遍历节点
            for (int i = 0; i < szSec.Count; i++)
            {
                ReadIni.ReadSection(szSec[i], keyColl);
                ReadIni.ReadSectionValues(szSec[i], nvc);
                DataRow dr;
                string value = string.Empty;
                if (szSec[i] == "SBZL")
                {
                    newtable = fb.SB_SBZL();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // As in T33YC, "23" inside the form code becomes "33" and TBRQ is
                            // overwritten with today's date.
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                else if (szSec[i] == "biao")
                {
                    // The main table row carries only the fill-in date; every amount from the
                    // query lands in table_mx.
                    newtable = fb.SB_SB_QYSDS_KNJZSDSMXB_2014();
                    dr = newtable.NewRow();
                    dr["TBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    newtable.Rows.Add(dr);

                    //biao
                    BLL.JWSD bll = new BLL.JWSD();
                    // This runs the same query as T33YC with an empty argument; only the columns
                    // read from each row differ.
                    DataSet ds2 = bll.GetListAndGjdm("");

                    if (ds2.Tables.Count > 0)
                    {

                        DataTable tbtable = ds2.Tables[0];
                        for (int j = 0; j < tbtable.Rows.Count; j++)
                        {
                            DataRow mxdr = table_mx.NewRow();
                            // Detail rows are numbered from 1 in query order.
                            mxdr["XH"] = Convert.ToDecimal(j + 1);
                            mxdr["GJ_DM"] = tbtable.Rows[j]["code"];
                            // kndjN maps to JEnn, with the same two-place AwayFromZero rounding as
                            // in T33YC.
                            mxdr["JE02"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj2"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE03"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj3"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE04"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj4"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE05"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj5"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE06"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj6"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE07"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj7"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE08"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj8"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE09"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj9"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE10"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj10"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE11"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj11"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE12"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj12"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE13"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj13"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE14"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj14"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE15"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj15"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE16"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj16"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE17"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj17"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE18"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj18"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["JE19"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["kndj19"]), 2, MidpointRounding.AwayFromZero);
                            table_mx.Rows.Add(mxdr);
                        }
                    }
                }
                else if (szSec[i] == "COMMON")
                {
                    newtable = fb.Common();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
                            // The COMMON header takes its name, year and tax ID from compi,
                            // exactly like the other INI-driven methods.
                            dr[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            dr[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            dr[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            // The report name keeps only the trimmed text before the first '#'.
                            string[] zls = value.Split('#');
                            string reportName = zls[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                ds.Tables.Add(newtable);
            }
            // The detail table is appended after all section tables, as in T33YC.
            ds.Tables.Add(table_mx);

            return ds;
        }
        #endregion

        //A300000
        #region
        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表(C类)
        /// </summary>
        /// <param name="jsjdm">计算机机构代码</param>
        /// <returns>填充好的数据集</returns>
        public DataSet T33YE(string jsjdm)
        {
            // Like T33YC, this reads an INI file, here 23YE.INI. It builds no detail table; its
            // biao section instead resolves each key through the tax-item table.
            DataSet ds = new DataSet();
            //读取税种
            List<Entity.TaxItem> listItem = ReadTaxItem();

            //从配置文件读取数据
            string szConfPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23YE.INI");

            // The form layout comes from 23YE.INI, and its biao section holds item codes rather
            // than data.
            IniFiles ReadIni = new IniFiles(szConfPath);

            StringCollection keyColl = new StringCollection();

            NameValueCollection nvc = new NameValueCollection();

            StringCollection szSec = new StringCollection();

            ReadIni.ReadSections(szSec);
            FbData fb = new FbData();

            DataTable newtable = new DataTable();

            //遍历节点
            for (int i = 0; i < szSec.Count; i++)
            {
                ReadIni.ReadSection(szSec[i], keyColl);
                ReadIni.ReadSectionValues(szSec[i], nvc);
                DataRow dr;
                string value = string.Empty;
                if (szSec[i] == "SBZL")
                {
                    newtable = fb.SB_SBZL();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // The SBZL form code gets the same "23" to "33" replacement as in the
                            // other methods.
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                else if (szSec[i] == "biao")
                {
                    // The biao table gets one row, and every column named by a biao key is filled
                    // from a tax-item lookup.
                    newtable = fb.SB_SB_QYSDS_NDFTQYSDSMXB_2014();
                    dr = newtable.NewRow();

                    string zh = "1";
                    zh = compi.v201.ToString();
                    // The company type comes from GetComType, called with compi.v201 as a string,
                    // and it selects which tax items are searched.
                    string comtype = new BLL.CompanyInformation().GetComType(zh);

                    BLL.TaxItem bll = new BLL.TaxItem();
                    // The filter keeps tax items whose Freedom2 equals the company type or '0',
                    // ordered by OrderCode.
                    string sql = "Freedom2='" + comtype + "'  or Freedom2='0'  order by OrderCode";

                    DataTable tbtable = bll.GetListBywhere(sql).Tables[0];

                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        // In biao the INI value is an XMCode, not data. A line K=C writes the
                        // ValueItem of the first tax item whose XMCode is C into column K, rounded
                        // to two places away from zero.
                        DataRow[] tbrow = tbtable.Select("XMCode='" + value + "'");
                        DataRow row = tbrow[0];
                        dr[key] = Math.Round(Convert.ToDecimal(row["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                    }
                    newtable.Rows.Add(dr);
                }
                else if (szSec[i] == "COMMON")
                {
                    newtable = fb.Common();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
                            // Company name, year and taxpayer ID in COMMON come from compi, as in
                            // T33YC.
                            dr[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            dr[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            dr[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            string[] zls = value.Split('#');
                            string reportName = zls[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                // Only the section tables make up the result; there is no detail table to append.
                ds.Tables.Add(newtable);
            }

            return ds;
        }
        #endregion

        //A400000
        #region
        /// <summary>
        /// 汇总纳税企业所得税月（季）度分支机构纳税信息(试行)
        /// </summary>
        /// <param name="jsjdm">计算机机构代码</param>
        /// <returns>填充好的数据集</returns>
        public DataSet T33YF(string jsjdm)
        {
            // Reads 23YF.INI. The biao section fills a header row from company data and a computed
            // tax amount, then turns the Hzfzjgsdsfpb rows into detail rows.
            DataSet ds = new DataSet();
            //读取税种
            List<Entity.TaxItem> listItem = ReadTaxItem();

            //从配置文件读取数据
            string szConfPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23YF.INI");

            IniFiles ReadIni = new IniFiles(szConfPath);

            StringCollection keyColl = new StringCollection();

            NameValueCollection nvc = new NameValueCollection();

            StringCollection szSec = new StringCollection();

            ReadIni.ReadSections(szSec);
            FbData fb = new FbData();

            DataTable newtable = new DataTable();

            // The detail table is created before the loop and appended after all section tables,
            // as in T33YC.
            DataTable table_mx = fb.SB_SB_QYSDS_NSFZJGSDSMXB_MX();

            //遍历节点
            for (int i = 0; i < szSec.Count; i++)
            {
                ReadIni.ReadSection(szSec[i], keyColl);
                ReadIni.ReadSectionValues(szSec[i], nvc);
                DataRow dr;
                string value = string.Empty;
                if (szSec[i] == "SBZL")
                {
                    newtable = fb.SB_SBZL();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                else if (szSec[i] == "biao")
                {
                    newtable = fb.SB_SB_QYSDS_NSFZJGSDSMXB_2014();
                    dr = newtable.NewRow();
                    // The period start and end come from compi.CompanyBeginTime and
                    // CompanyEndTime, and ZZJNSSBH takes compi.v401.
                    dr["SSRQQ"] = compi.CompanyBeginTime;
                    dr["SSRQZ"] = compi.CompanyEndTime;
                    dr["ZZJNSSBH"] = compi.v401;

                    //从计算得到
                    Decimal decTemp = Convert.ToDecimal(new jsClass().result("33490"));
                    // decTemp is the value jsClass.result returns for the key passed, converted to
                    // decimal. YNSDSE stores it rounded to two places.
                    dr["YNSDSE"] = Math.Round(decTemp, 2, MidpointRounding.AwayFromZero);//应纳税额
                    //25%
                    dr["ZJGFTSDSE"] = Math.Round(decTemp * (decimal)0.25, 2, MidpointRounding.AwayFromZero);//总机构分摊所得税额
                    // The amount is split 25%, 25% and 50%, and each share is rounded on its own.
                    // 1000.01 gives 250.00, 250.00 and 500.01, which adds back to 1000.01. 1000.03
                    // gives 250.01, 250.01 and 500.02, which adds to 1000.04.
                    dr["CZJZFPSDSE"] = Math.Round(decTemp * (decimal)0.25, 2, MidpointRounding.AwayFromZero);//财政集中分配所得税额
                    dr["FZJGFTSDSE"] = Math.Round(decTemp * (decimal)0.5, 2, MidpointRounding.AwayFromZero);//分支机构分摊所得税额

                    newtable.Rows.Add(dr);

                    //HZFZJGSDSFPBMX
                    BLL.Hzfzjgsdsfpb bll = new BLL.Hzfzjgsdsfpb();
                    // Each row of the first returned table becomes a detail row. The taxpayer ID
                    // and name are copied as they are, and the numeric columns are rounded to two
                    // places.
                    DataSet ds2 = bll.GetList("");

                    if (ds2.Tables.Count > 0)
                    {

                        DataTable tbtable = ds2.Tables[0];
                        for (int j = 0; j < tbtable.Rows.Count; j++)
                        {
                            DataRow mxdr = table_mx.NewRow();
                            // XH numbers the detail rows from 1 in query order.
                            mxdr["XH"] = Convert.ToDecimal(j + 1);
                            mxdr["FZJGNSRSBH"] = tbtable.Rows[j]["Fzjgnsrsbh"];
                            mxdr["FZJGMC"] = tbtable.Rows[j]["Fzjgmc"];
                            mxdr["YYSR"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["Yysr"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["ZGXC"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["Zgxc"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["ZCZE"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["Zcze"]), 2, MidpointRounding.AwayFromZero);
                            // FPBL is rounded to two places like the amounts, so 0.12345 is stored
                            // as 0.12.
                            mxdr["FPBL"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["Fpbl"]), 2, MidpointRounding.AwayFromZero);
                            mxdr["FPSDSE"] = Math.Round(Convert.ToDecimal(tbtable.Rows[j]["Fpsdse"]), 2, MidpointRounding.AwayFromZero);
                            table_mx.Rows.Add(mxdr);
                        }
                    }
                }
                else if (szSec[i] == "COMMON")
                {
                    newtable = fb.Common();
                    dr = newtable.NewRow();
                    for (int k = 0; k < keyColl.Count; k++)
                    {
                        string key = keyColl[k];
                        value = nvc[k];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
                            // The COMMON branch fills the header exactly as in T33YC.
                            dr[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            dr[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            dr[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            // The form name is cut at the first '#' and trimmed.
                            string[] zls = value.Split('#');
                            string reportName = zls[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    newtable.Rows.Add(dr);
                }
                ds.Tables.Add(newtable);
            }
            // The detail table is appended last. It is empty if the query returned no table.
            ds.Tables.Add(table_mx);

            return ds;
        }
        #endregion

        //A410000
        #region
        /// <summary>
        /// 企业所得税年度纳税申报表填报表单
        /// </summary>
        /// <param name="jsjdm">计算机机构代码</param>
        /// <returns>填充好的数据集</returns>
        public DataSet T33YG(string jsjdm)
        {
            // Builds the filing form without an INI file. The SBZL, COMMON and main tables each
            // get exactly one row.
            FbData fb = new FbData();

            DataTable table_main = fb.SB_SB_QYSDS_NSSBB_2014(); //主表

            DataRow drmain = table_main.NewRow();

            DataTable common = fb.COMMON();

            DataRow Commdr = common.NewRow();

            DataTable sbzl = fb.SB_SBZL();

            DataRow Sbzldr = sbzl.NewRow();


            // All fields are filled only when compi.v401 has text. Otherwise each of the three
            // tables still receives one row with nothing set.
            if(compi.v401.Length>0)
            {
                Sbzldr["ZLXH"] = "1";
                Sbzldr["ZLZJZL_DM"] = "33YG";
                Sbzldr["ZFBZ"] = "N";
                // TBRQ in SBZL stores the full DateTime.Now value, whereas COMMON below gets a
                // yyyy-MM-dd string.
                Sbzldr["TBRQ"] = DateTime.Now;
                Sbzldr["SBFS_DM"] = "10";
                Commdr["JSJDM"] = compi.Jsjbm;
                Commdr["NSRMC"] = compi.v402;
                Commdr["ZLZJZL_DM"] = "33YG";
                Commdr["ZLZJZL_MC"] = "企业所得税年度纳税申报表填报表单";
                Commdr["ND"] = compi.v403;
                Commdr["CXBBH"] = "2.1";
                Commdr["SJBBH"] = "2.1";
                Commdr["NSRSBH"] = compi.v401;
                Commdr["TBRQ"] = DateTime.Now.ToString("yyyy-MM-dd");

                BLL.CompanyInformation com = new BLL.CompanyInformation();

                // GetSbbd returns rows whose HBCOL values name main-table columns to be flagged.
                DataTable tbsbbd = com.GetSbbd();


                // Every main-table column except NSRBH and ZLID becomes a flag. It is "Y" if at
                // least one GetSbbd row has HBCOL equal to the column name, and "N" otherwise, so
                // a column listed twice is still just "Y".
                for (int i = 0; i < table_main.Columns.Count; i++)
                {
                    string colname = table_main.Columns[i].ColumnName;
                    if (colname != "NSRBH" && colname != "ZLID")
                    {
                        DataRow[] drs = tbsbbd.Select("HBCOL='" + colname + "'");
                        if (drs.Length > 0)
                        {
                            drmain[colname] = "Y";
                        }
                        else
                        {
                            drmain[colname] = "N";
                        }
                    }
                }
            }

            // The rows are added even when the company check failed, so callers always get one row
            // per table.
            table_main.Rows.Add(drmain);
            common.Rows.Add(Commdr);

            sbzl.Rows.Add(Sbzldr);



            // Tables are returned in the order SBZL, COMMON, main, which differs from T33YH.
            DataSet ds = new DataSet();
            ds.Tables.Add(sbzl);
            ds.Tables.Add(common);
            ds.Tables.Add(table_main);
            return ds;
        }
        #endregion

        //SKZZS
        #region
        /// <summary>
        /// 年度企业所得税纳税申报表
        /// </summary>
        /// <param name="jsjdm">计算机机构代码</param>
        /// <returns>填充好的数据集</returns>
        public DataSet T33YH(string jsjdm)
        {
            //读取税种
            DataSet ds = new DataSet();
            // Builds the cover page of the annual return: a main table and a COMMON table with one
            // row each, and no SBZL table.
            FbData fb = new FbData();

            DataTable tableA003010 = fb.SB_SB_QYSDS_QYSDSNDNSSBB_2014();  //主表

            DataTable tableCommon = fb.COMMON(); //common表

            DataRow drA003010 = tableA003010.NewRow();

            DataRow drCommon = tableCommon.NewRow();

            // IsNullOrEmpty skips the fill both for a null v401 and for an empty one. The two rows
            // are still added below, with nothing set.
            if (!string.IsNullOrEmpty(compi.v401))
            {
                drA003010["SSRQQ"] = compi.CompanyBeginTime;
                drA003010["SSRQZ"] = compi.CompanyEndTime;
                drA003010["NSRMZ"] = compi.v402;
                // Every signing and filing date column on the cover gets today's date as a
                // yyyy-MM-dd string.
                drA003010["FRDBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                drA003010["KJZG"] = compi.Kjzg;
                drA003010["KJZGTBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                // JBR and JBRZYZJHM are written together only when compi.Jbr has text. Otherwise
                // both are left unset, even if an ID number exists.
                if (!string.IsNullOrEmpty(compi.Jbr))
                {
                    drA003010["JBR"] = compi.Jbr;
                    drA003010["JBRZYZJHM"] = compi.Jbrzyzjhm;
                }
                drA003010["DLSBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                drA003010["SLSBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                drCommon["JSJDM"] = compi.Jsjbm;
                drCommon["NSRMC"] = compi.v402;
                // The form code and name are fixed here rather than read from an INI file.
                drCommon["ZLZJZL_DM"] = "33YH";
                drCommon["ZLZJZL_MC"] = "企业所得税年度纳税申报表封面";
                drCommon["ND"] = compi.v403;
                drCommon["CXBBH"] = "2.1";
                drCommon["SJBBH"] = "2.1";
                drCommon["NSRSBH"] = compi.v401;
                drCommon["TBRQ"] = DateTime.Now.ToString("yyyy-MM-dd");
            }

            // Each table gets its single row whether or not the company fields were filled.
            tableA003010.Rows.Add(drA003010);
            tableCommon.Rows.Add(drCommon);

            // The result holds the main table first and COMMON second.
            ds.Tables.Add(tableA003010);
            ds.Tables.Add(tableCommon);

            return ds;
        }
        #endregion
    }
}
