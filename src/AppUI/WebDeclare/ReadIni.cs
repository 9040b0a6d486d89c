/*
 * Builds DataSets for electronic tax declaration by reading INI templates from the INI folder
 * under the application base directory and turning each INI section into one DataTable. Each
 * public builder (T3317, T33A0, T33Q0, T33Q1) follows the same path. It reads the section names,
 * then reads each section's keys and values. It takes an empty, pre-columned table from FbData for
 * the sections named SBZL, biao and COMMON, and fills a single row key by key. A field's value
 * comes from the INI value, today's date, a fixed code, the company model from
 * BLL.CompanyInformation, or tax item amounts from BLL.TaxItemhd or BLL.TaxItem. The keys and
 * values collections are reused for every section, and each loop relies on position j in both
 * naming the same INI entry.
 */
using BLL;
using Entity;
using DALROTIA.Common.DataTransformer;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using AppUI.WebDeclare;
using Utility;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// 读取INI参考文件
    /// </summary>
    partial class ReadIni
    {
        private static void 电子申报修改()
        {
            // The path is combined with AppDomain.CurrentDomain.BaseDirectory, so it resolves
            // against the application folder rather than the process working directory.
            string modePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\ZD_GJ.fr");
            DataSet ds = Compresser.DecompressFileToDataSet(modePath);
        }
        private string NReturnsSubTableA(string st)
        {
            string[] values;

            string str = string.Empty;





            return str;
        }


        /// <summary>
        /// Produces the 2317 declaration: one table per section of INI\2317.ini, added to the
        /// result in the order ReadSections returns them. In the biao section, the company's hdfs
        /// value decides which tax item amounts are filled.
        /// </summary>
        public DataSet T3317(string jsjdm)
        {
            // The company model fetched here is used for the null-guarded biao fields; the other
            // branches fetch the model again with separate GetModel calls.
            Entity.CompanyInformation compinfo = new BLL.CompanyInformation().GetModel();
            BLL.TaxItemhd bv = new BLL.TaxItemhd();
            DataSet ds = new DataSet();
            List<Entity.TaxItem> taxItem = ReadTaxItem();


            // The INI file fixes both which sections become tables and which columns each row
            // receives, because every key listed in a section is written to a column of the same
            // name.
            string indiffile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\2317.ini");
            IniFiles inifiles = new IniFiles(indiffile);
            StringCollection keys = new StringCollection();
            NameValueCollection keyvalues = new NameValueCollection();
            //用来获取段的集合
            StringCollection sections = new StringCollection();
            //获取节
            inifiles.ReadSections(sections);
            decimal indicator = 0.00m;

            DataSet dsreturns = new DataSet();
            FbData fbdata = new FbData();
            //获取段下面的健值对
            DataTable dt = new DataTable();
            // Each section is handled independently; its keys and values are re-read from the file
            // before the name is compared.
            for (int i = 0; i < sections.Count; i++)
            {
                #region
                //重新生成一个表
                dt = new DataTable();
                //读取段
                inifiles.ReadSection(sections[i], keys);
                //读取段里的健值对
                inifiles.ReadSectionValues(sections[i], keyvalues);
                //获取健值对

                DataRow dr = dt.NewRow();
                string Value = string.Empty;
                //判断节点
                if (sections[i] == "SBZL")
                {
                    // The row must be created from the FbData table, not from the placeholder
                    // table made at the top of the loop, because writing a named column into a row
                    // whose table lacks that column throws.
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        // NameValueCollection indexed by an int returns the value at that
                        // position, so this pairs with keys[j] only while both collections list
                        // the section's entries in the same order.
                        Value = keyvalues[j];

                        if (fieldname == "TBRQ")
                        {
                            // The filing date is always today's local date written as yyyy-MM-dd
                            // text; the INI value for this key is ignored.
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            // This column always gets the fixed code, whatever the INI holds for
                            // it.
                            dr[fieldname] = "33B8";
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }

                    }
                    dt.Rows.Add(dr);

                }
                if (sections[i] == "SB_SBZL_SDSZSFS")
                {
                    // hdfs is read as text from the company model and decides which branch fills
                    // YSSDL and HDFS_DM below.
                    string hdfs = new BLL.CompanyInformation().GetModel().hdfs.ToString();
                    dt = fbdata.SB_SBZL_SDSZSFS();
                    dr = dt.NewRow();

                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "ZSFS_DM")
                        {
                            dr[fieldname] = Value;
                        }
                        else if (fieldname == "YJFS_DM")
                        {

                            dr[fieldname] = Value;
                        }
                        else if (fieldname == "YSSDL")
                        {
                            if (hdfs == "2")
                            {
                                // hdfs "2" takes item "10" and hdfs "3" takes item "13"; for any
                                // other hdfs the YSSDL column is left unassigned.
                                dr[fieldname] = bv.GetValueItemnd("10");

                            }
                            else if (hdfs == "3")
                            {
                                dr[fieldname] = bv.GetValueItemnd("13");

                            }
                        }
                        else if (fieldname == "HDSE")
                        {

                            // HDSE is written as 0 regardless of the INI value.
                            dr[fieldname] = 0;
                        }
                        else if (fieldname == "SL")
                        {
                            dr[fieldname] = Value;
                        }
                        else if (fieldname == "HDFS_DM")
                        {
                            // Maps hdfs to a two-digit code: "2" gives "01", "3" gives "02", and
                            // anything else, including an empty value, gives "03".
                            if (hdfs == "2")
                            {

                                dr[fieldname] = "01";
                            }
                            else if (hdfs == "3")
                            {

                                dr[fieldname] = "02";
                            }
                            else
                            {
                                dr[fieldname] = "03";
                            }

                        }
                        else if (fieldname == "JDYJBZ")
                        {

                        }
                    }
                    // JDYJBZ and any key not named in this chain stay unassigned in the row that
                    // is added.
                    dt.Rows.Add(dr);
                }

                if (sections[i] == "biao")
                {
                    string hdfs = new BLL.CompanyInformation().GetModel().hdfs.ToString();
                    // The biao section row mixes company facts, fixed flags, period dates and
                    // amounts looked up by item number, with the amount fields chosen by hdfs.
                    dt = fbdata.SB_SB_QYSDSYJDSBB_B();
                    dr = dt.NewRow();

                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];
                        // Only the four company-derived fields are skipped when the model is null;
                        // the remaining branches still run.
                        if (compinfo != null)
                        {
                            if (fieldname == "JZQYBZ")
                            {
                                // Only the exact text "0" yields "N"; any other value, null
                                // included, yields "Y".
                                dr[fieldname] = compinfo.v107 == "0" ? "N" : "Y";
                            }
                            if (fieldname == "ZCZE")
                            {
                                dr[fieldname] = compinfo.v105;

                            }
                            if (fieldname == "SSHY")
                            {

                                // Hytype 0 maps to "01" and any other value to "02".
                                dr[fieldname] = compinfo.Hytype == 0 ? "01" : "02";
                            }
                            if (fieldname == "CYRS")
                            {
                                dr[fieldname] = compinfo.v104;
                            }
                        }
                        // This flag is always "Y". Because the ifs above are separate statements,
                        // a key matched there still runs through the chain that starts at SKQSRQ
                        // below.
                        if (fieldname == "WWXWQYJMBZ")
                        {
                            dr[fieldname] = "Y";
                        }
                        if (fieldname == "SKQSRQ")
                        {
                            // In the format "yyyy-01-01", only yyyy is a specifier and the rest is
                            // copied literally, so a begin time in 2023 gives "2023-01-01"
                            // whatever its month and day.
                            dr[fieldname] = new BLL.CompanyInformation().GetModel().CompanyBeginTime.ToString("yyyy-01-01");
                        }
                        else if (fieldname == "SKZZRQ")
                        {
                            // Likewise "yyyy-12-31" turns any end time in 2023 into "2023-12-31".
                            dr[fieldname] = new BLL.CompanyInformation().GetModel().CompanyEndTime.ToString("yyyy-12-31");
                        }

                        #region


                        else if (fieldname == "L11" || fieldname == "L12" || fieldname == "L14" || fieldname == "L15" || fieldname == "L14_NEW")
                        {
                            // The INI value carries the item number after a colon. For example,
                            // "L11:25" gives k = 25 and looks up item "25". A value with no colon
                            // throws IndexOutOfRangeException, and a non-numeric part throws
                            // FormatException.
                            int k = Convert.ToInt32(Value.Split(':')[1]);
                            // getvalue rounds the looked-up amount to two decimals before it is
                            // stored.
                            dr[fieldname] = getvalue(bv.GetValueItemnd(k.ToString()));
                        }
                        else if (hdfs == "2")
                        {
                            // With hdfs "2", these keys take their amounts from the item number
                            // after the colon, each rounded to two decimals.
                            if (fieldname == "L01" || fieldname == "L03" || fieldname == "L01_NEW"
                                || fieldname == "L02_NEW"
                                || fieldname == "L03_NEW"
                                || fieldname == "YHJE"
                                || fieldname == "GZLXSR"
                                || fieldname == "DFZFZJLXSR"
                                || fieldname == "LXHL"
                                || fieldname == "FYLZJSR"
                                || fieldname == "QTMSSR"
                                || fieldname == "JBZS")
                            {
                                int k = Convert.ToInt32(Value.Split(':')[1]);
                                // Going through Convert.ToInt32 and back to text normalises the
                                // number, so " 07" becomes "7" before the lookup.
                                dr[fieldname] = getvalue(bv.GetValueItemnd(k.ToString()));
                                if (fieldname == "YHJE")
                                {
                                    // The unboxing cast works only if the column is typed decimal,
                                    // so that the assigned string was converted on storage. A
                                    // positive YHJE sets both YHBZ and XWQYBZ to "Y"; zero or a
                                    // negative value sets both to "N".
                                    if ((decimal)dr[fieldname] > 0m)
                                    {

                                        dr["YHBZ"] = "Y";
                                        dr["XWQYBZ"] = "Y";
                                    }
                                    else
                                    {
                                        dr["YHBZ"] = "N";
                                        dr["XWQYBZ"] = "N";
                                    }
                                }
                            }
                            // L02 is rounded to three decimals through getvalueL05 rather than
                            // two.
                            if (fieldname == "L02")
                            {
                                int k = Convert.ToInt32(Value.Split(':')[1]);
                                dr[fieldname] = getvalueL05(bv.GetValueItemnd(k.ToString()));
                            }
                        }
                        else if (hdfs == "3")
                        {

                            // With hdfs "3", a different set of keys is filled: L04, L06 and YHJE,
                            // with YHJE again driving the two flags.
                            if (fieldname == "L04" || fieldname == "L06" || fieldname == "YHJE")
                            {
                                int k = Convert.ToInt32(Value.Split(':')[1]);
                                dr[fieldname] = getvalue(bv.GetValueItemnd(k.ToString()));
                                if (fieldname == "YHJE")
                                {
                                    if ((decimal)dr[fieldname] > 0m)
                                    {

                                        dr["YHBZ"] = "Y";
                                        dr["XWQYBZ"] = "Y";
                                    }
                                    else
                                    {
                                        dr["YHBZ"] = "N";
                                        dr["XWQYBZ"] = "N";
                                    }
                                }

                            }
                            // L05 plays the three-decimal role here that L02 plays in the hdfs "2"
                            // branch.
                            if (fieldname == "L05")
                            {
                                int k = Convert.ToInt32(Value.Split(':')[1]);
                                dr[fieldname] = getvalueL05(bv.GetValueItemnd(k.ToString()));
                            }
                        }
                        #endregion
                    }
                    // Keys that match no branch, for example L01 when hdfs is "3", stay unassigned
                    // in the row that is added.
                    dt.Rows.Add(dr);
                }
                if (sections[i] == "COMMON")
                {
                    // The COMMON section produces the header row shared by the declaration.
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        // JSJDM is intentionally given no value from the INI here.
                        if (fieldname == "JSJDM")
                        {

                        }
                        else if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "NSRMC")
                        {
                            // The taxpayer name comes from the company model field v402, not from
                            // the INI.
                            dr[fieldname] = new BLL.CompanyInformation().GetModel().v402;

                        }
                        else if (fieldname == "ND")
                        {
                            // ND is the year of the company's begin time, stored as an integer.
                            dr[fieldname] = new BLL.CompanyInformation().GetModel().CompanyBeginTime.Year;
                        }
                        else if (fieldname == "ZLZJZL_MC")
                        {
                            // Only the text before the first '#' is kept, trimmed. For example,
                            // "Name # extra" gives "Name"; a value with no '#' is kept whole and
                            // trimmed.
                            string[] pg = Value.Split('#');
                            string zlzjzlmc = pg[0].Trim();
                            dr[fieldname] = zlzjzlmc;
                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            dr[fieldname] = "33B8";
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }
                    }

                    dt.Rows.Add(dr);
                }
                #endregion

                // Every section adds a table. A section whose name matches none of the three
                // checks contributes the empty DataTable created at the start of its iteration.
                ds.Tables.Add(dt);

            }
            return ds;

        }


        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string getvalue(string value)
        {

            // Parses the text with the current culture and rounds half away from zero to two
            // places, so "12.345" gives "12.35" and "-0.125" gives "-0.13". A non-numeric string
            // throws FormatException.
            return Math.Round(Convert.ToDecimal(value), 2, MidpointRounding.AwayFromZero).ToString();
        }

        public string getvalueL05(string value)
        {
            // The same as getvalue but to three places, so "0.0125" gives "0.013".
            return Math.Round(Convert.ToDecimal(value), 3, MidpointRounding.AwayFromZero).ToString();
        }

        /// <summary>
        /// 01表
        /// </summary>
        /// <returns></returns>
        public DataSet T33A0(string jsjdm)
        {
            // Builds the 23A0 declaration from INI\23A0.ini with the same section loop as T3317.
            // Here the biao amounts come from the tax item list returned by ReadTaxItem rather
            // than from per-number lookups.
            DataSet ds = new DataSet();
            List<Entity.TaxItem> taxItem = ReadTaxItem();
            // This file determines the biao keys, and each key's INI value must equal a tax item
            // XMCode to receive an amount.
            string indiffile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23A0.ini");
            IniFiles inifiles = new IniFiles(indiffile);
            StringCollection keys = new StringCollection();
            NameValueCollection keyvalues = new NameValueCollection();
            //用来获取段的集合
            StringCollection sections = new StringCollection();
            //获取节
            inifiles.ReadSections(sections);
            decimal indicator = 1;

            DataSet dsreturns = new DataSet();
            FbData fbdata = new FbData();
            //获取段下面的健值对
            DataTable dt = new DataTable();
            for (int i = 0; i < sections.Count; i++)
            {
                #region
                dt = new DataTable();
                //读取段
                inifiles.ReadSection(sections[i], keys);
                //读取段里的健值对
                inifiles.ReadSectionValues(sections[i], keyvalues);
                //获取健值对

                DataRow dr = dt.NewRow();
                string Value = string.Empty;
                //判断节点
                if (sections[i] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            // Replace rewrites every occurrence of "23", so "23A0" becomes "33A0"
                            // and "2323" becomes "3333".
                            dr[fieldname] = Value.Replace("23", "33");
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }

                    }
                    dt.Rows.Add(dr);
                }
                if (sections[i] == "biao")
                {
                    // The biao row for this form takes amounts from the tax item list loaded once
                    // at the top of the method.
                    dt = fbdata.SB_SB_QYSDSNDBB();
                    dr = dt.NewRow();

                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];
                        // The tax period start and end keys are deliberately left unassigned in
                        // this form.
                        if (fieldname == "SKQSRQ")
                        {
                        }
                        else if (fieldname == "SKZZRQ")
                        {
                        }
                        else if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "SLRQ")
                        {
                            // Both the filing date and the acceptance date are set to today's
                            // local date.
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "JBR")
                        {
                            dr[fieldname] = Value;
                        }
                        else
                        {
                            // Every tax item is scanned for each key, so if several items share
                            // the XMCode, the last match wins; a key with no matching item stays
                            // unassigned.
                            for (int c = 0; c < taxItem.Count; c++)
                            {

                                // Items 1754, 1755 and 1747 take their amounts from the company
                                // model instead of the item. Item 1757 is multiplied by 10000, so
                                // a ValueItem of "1.25" becomes 12500.
                                if (taxItem[c].XMCode == keyvalues[j] && taxItem[c].XMCode == "1754")
                                {
                                    //上年实际缴纳所得税额
                                    dr[fieldname] = Convert.ToDouble(new BLL.CompanyInformation().GetModel().BeforeRemainMoney);
                                }
                                else if (taxItem[c].XMCode == keyvalues[j] && taxItem[c].XMCode == "1757")
                                {
                                    //附报材料 本年应补(退)所得税额 按审报单位数据上报
                                    dr[fieldname] = Convert.ToDouble(taxItem[c].ValueItem) * 10000;

                                }
                                else if (taxItem[c].XMCode == keyvalues[j] && taxItem[c].XMCode == "1755")
                                {
                                    // The amount comes from the company model's UnpaidThisYear,
                                    // not from the tax item's own value.
                                    dr[fieldname] = Convert.ToDouble(new BLL.CompanyInformation().GetModel().UnpaidThisYear);

                                }
                                //本年累计实际已缴纳所得税额
                                else if (taxItem[c].XMCode == keyvalues[j] && taxItem[c].XMCode == "1747")
                                {
                                    // The amount comes from the company model's PrepaidIncomeTax,
                                    // not from the tax item's own value.
                                    dr[fieldname] = Convert.ToDouble(new BLL.CompanyInformation().GetModel().PrepaidIncomeTax);

                                }

                                else if (taxItem[c].XMCode == keyvalues[j] && taxItem[c].XMCode != "1758")
                                {
                                    // Any other matching code except 1758 is rounded half away
                                    // from zero to two places and stored as a double; item 1758 is
                                    // never written.
                                    decimal value = Convert.ToDecimal(taxItem[c].ValueItem);
                                    object str = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                                    dr[fieldname] = Convert.ToDouble(str);
                                }
                            }
                        }

                    }
                    dt.Rows.Add(dr);
                }
                if (sections[i] == "COMMON")
                {
                    // Unlike T3317, this header leaves NSRMC and ND unassigned and derives
                    // ZLZJZL_DM from the INI value.
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "JSJDM")
                        {

                        }
                        else if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "NSRMC")
                        {

                        }
                        else if (fieldname == "ND")
                        {
                        }
                        else if (fieldname == "ZLZJZL_MC")
                        {
                            string[] pg = Value.Split('#');
                            string zlzjzlmc = pg[0].Trim();
                            dr[fieldname] = zlzjzlmc;
                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            // The same "23" to "33" rewrite as in the SBZL section keeps the two
                            // tables' codes consistent.
                            dr[fieldname] = Value.Replace("23", "33");
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                #endregion

                // As in T3317, an unrecognised section still adds the empty table made at the top
                // of the iteration.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        /// <summary>
        /// Loads the tax items whose Freedom2 is '0' or matches a level worked out from DaZiBan.
        /// </summary>
        private List<Entity.TaxItem> ReadTaxItem()
        {
            //取得所有税款值
            decimal DaZiBan = 1;
            string Freedom2 = "0";
            // DaZiBan is fixed at 1, so this branch always runs and Freedom2 becomes "1".
            if (DaZiBan < 2)
            {
                Freedom2 = "1";
            }
            else if (DaZiBan == 2)
            {
                Freedom2 = "2";
            }
            else
            {
                Freedom2 = "3";
            }
            // With Freedom2 "1", the filter text is "(Freedom2='0'or Freedom2='1')".
            string s = "(Freedom2='0'or Freedom2='" + Freedom2 + "')";
            return new BLL.TaxItem().GetListArrayAll(s);
        }
        /// <summary>
        /// 获取以收定支明细表 主表
        /// </summary>
        /// <returns></returns>
        public DataSet T33Q0(string jsjdm)
        {
            // Builds the detail table for INI\23Q0.INI. The biao amounts are looked up by XMCode
            // in a tax item table chosen by the company type.
            DataSet ds = new DataSet();
            List<Entity.TaxItem> taxItem = ReadTaxItem();
            // The biao keys here map straight to XMCode values, with no colon-separated item
            // number.
            string indiffile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q0.INI");
            IniFiles inifiles = new IniFiles(indiffile);
            StringCollection keys = new StringCollection();
            NameValueCollection keyvalues = new NameValueCollection();
            //用来获取段的集合
            StringCollection sections = new StringCollection();
            //获取节
            inifiles.ReadSections(sections);

            FbData fbdata = new FbData();
            //获取段下面的健值对
            DataTable dt = new DataTable();
            // Here the three section checks form one else-if chain, and dt is not recreated at the
            // start of each iteration.
            for (int i = 0; i < sections.Count; i++)
            {
                #region
                //读取段
                inifiles.ReadSection(sections[i], keys);
                //读取段里的健值对
                inifiles.ReadSectionValues(sections[i], keyvalues);
                //获取健值对

                DataRow dr;
                string Value = string.Empty;
                //判断节点
                if (sections[i] == "SBZL")
                {
                    // The SBZL handling matches T33A0: today's date for TBRQ and a "23" to "33"
                    // rewrite for ZLZJZL_DM.
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            dr[fieldname] = Value.Replace("23", "33");
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }

                    }
                    dt.Rows.Add(dr);

                }
                else if (sections[i] == "biao")
                {
                    // The biao table for this form comes from SB_SB_QYSDS_FDCTDYWMXB_2014, and
                    // every key in the section is treated as an amount.
                    dt = fbdata.SB_SB_QYSDS_FDCTDYWMXB_2014();
                    dr = dt.NewRow();
                    string st = "1";
                    // The company field v201 is passed as text to GetComType to pick the Freedom2
                    // group.
                    st = compi.v201.ToString();
                    string NewValue = new BLL.CompanyInformation().GetComType(st);
                    BLL.TaxItem taxItem2 = new BLL.TaxItem();
                    // Single quotes in the group value are doubled so the filter text stays well
                    // formed. For example, O'x becomes O''x, and a null group becomes an empty
                    // string.
                    string ty = "Freedom2='" + (NewValue ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";

                    // Rows come back ordered by OrderCode, but the loop below finds each row by
                    // XMCode, so that order does not decide which amount a key gets.
                    DataTable taxItem1 = taxItem2.GetListBywhere(ty).Tables[0];

                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];
                        // Select matches rows whose XMCode equals the INI value, and only the
                        // first match is used.
                        DataRow[] OLDrows = taxItem1.Select("XMCode='" + Value + "'");
                        // If no row matches the code, indexing [0] throws IndexOutOfRangeException
                        // and the whole build fails.
                        DataRow OLDrow = OLDrows[0];

                        // The rounded decimal itself is stored, not its text as in T3317.
                        dr[fieldname] = Math.Round(Convert.ToDecimal(OLDrow["ValueItem"]), 2, MidpointRounding.AwayFromZero);

                    }
                    dt.Rows.Add(dr);
                }
                else if (sections[i] == "COMMON")
                {
                    // The header row here fills the taxpayer name, year and identification number
                    // from the compi company fields.
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "JSJDM")
                        {

                        }
                        else if (fieldname == "NSRMC")
                        {
                            dr[fieldname] = compi.v402;

                        }
                        else if (fieldname == "ND")
                        {
                            dr[fieldname] = compi.v403;
                        }
                        else if (fieldname == "NSRSBH")
                        {
                            dr[fieldname] = compi.v401;
                        }
                        else if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            dr[fieldname] = Value.Replace("23", "33");
                        }
                        else
                        {
                            // Values that no branch handles are trimmed before they are stored.
                            dr[fieldname] = Value.Trim();
                        }
                    }
                    dt.Rows.Add(dr);
                }
                #endregion

                // An unrecognised section adds whatever table dt still refers to from the previous
                // iteration.
                ds.Tables.Add(dt);

            }
            return ds;
        }
        /// <summary>
        /// 获取以收定支明细表附表1
        /// </summary>
        /// <returns></returns>
        public DataSet T33Q1(string jsjdm)
        {
            // Builds the annual table for INI\23Q1.INI the same way as T33Q0, except that the
            // period dates and some filing fields are handled separately.
            DataSet ds = new DataSet();
            List<Entity.TaxItem> taxItem = ReadTaxItem();
            string indiffile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23Q1.INI");
            IniFiles inifiles = new IniFiles(indiffile);
            StringCollection keys = new StringCollection();
            NameValueCollection keyvalues = new NameValueCollection();
            //用来获取段的集合
            StringCollection sections = new StringCollection();
            //获取节
            inifiles.ReadSections(sections);

            FbData fbdata = new FbData();
            //获取段下面的健值对
            DataTable dt = new DataTable();
            for (int i = 0; i < sections.Count; i++)
            {
                #region
                //读取段
                inifiles.ReadSection(sections[i], keys);
                //读取段里的健值对
                inifiles.ReadSectionValues(sections[i], keyvalues);
                //获取健值对

                DataRow dr;
                string Value = string.Empty;
                //判断节点
                if (sections[i] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");

                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            dr[fieldname] = Value.Replace("23", "33");
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }

                    }
                    dt.Rows.Add(dr);

                }
                else if (sections[i] == "biao")
                {
                    // SB_SB_QYSDSNDSBB2014 supplies the column layout of this form's biao row.
                    dt = fbdata.SB_SB_QYSDSNDSBB2014();
                    dr = dt.NewRow();
                    string st = "1";
                    st = compi.v201.ToString();
                    string NewValue = new BLL.CompanyInformation().GetComType(st);
                    BLL.TaxItem taxItem2 = new BLL.TaxItem();
                    string ty = "Freedom2='" + (NewValue ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";

                    DataTable taxItem1 = taxItem2.GetListBywhere(ty).Tables[0];
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "SKQSRQ")
                        {
                            // v403 is joined to "-01-01", parsed and formatted again; 2023 gives
                            // "2023-01-01", and text that is not a valid date throws
                            // FormatException.
                            dr[fieldname] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "SKZZRQ")
                        {
                            // The end date is built the same way from "-12-31", so 2023 gives
                            // "2023-12-31".
                            dr[fieldname] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "JBR" || fieldname == "SLRQ" || fieldname == "TBRQ")
                        { }
                        else
                        {

                            // Any key not handled above must match an XMCode in the table, or the
                            // [0] below throws.
                            DataRow[] OLDrows = taxItem1.Select("XMCode='" + Value + "'");
                            DataRow OLDrow = OLDrows[0];

                            dr[fieldname] = Math.Round(Convert.ToDecimal(OLDrow["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    dt.Rows.Add(dr);
                }
                else if (sections[i] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    //循环赋值
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string fieldname = keys[j];
                        Value = keyvalues[j];

                        if (fieldname == "JSJDM")
                        {

                        }
                        else if (fieldname == "NSRMC")
                        {
                            // As in T33Q0, NSRMC, ND and NSRSBH come from the compi company fields
                            // rather than the INI.
                            dr[fieldname] = compi.v402;

                        }
                        else if (fieldname == "ND")
                        {
                            dr[fieldname] = compi.v403;
                        }
                        else if (fieldname == "NSRSBH")
                        {
                            dr[fieldname] = compi.v401;
                        }
                        else if (fieldname == "TBRQ")
                        {
                            dr[fieldname] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (fieldname == "ZLZJZL_DM")
                        {
                            dr[fieldname] = Value.Replace("23", "33");
                        }
                        else if (fieldname == "ZLZJZL_MC")
                        {
                            // Keeps the text before the first '#', trimmed, just as in T3317's
                            // COMMON section.
                            string[] pg = Value.Split('#');
                            string zlzjzlmc = pg[0].Trim();
                            dr[fieldname] = zlzjzlmc;
                        }
                        else
                        {
                            dr[fieldname] = Value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                #endregion

                ds.Tables.Add(dt);

            }
            // The returned DataSet holds one table per INI section, in the order ReadSections
            // returned them.
            return ds;
        }

    }
}
