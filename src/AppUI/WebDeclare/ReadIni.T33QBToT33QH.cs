/*
 * Builds the DataSets for seven declaration forms, each from an INI template in the INI folder
 * under the application base directory. Each method turns every section of its INI file into a
 * one-row DataTable from FbData, visiting the sections in file order. SBZL and COMMON rows copy
 * the INI values, but the fill date, the form code and, in COMMON, three fields taken from compi
 * are replaced. The biao section fills the form's own table from stored tax items, the equipment
 * book, saved detail rows or, in T33QH, fixed-asset figures written after the loop. Keys and
 * values of a section are paired by position, and every section adds dt to the result in the order
 * met; T33QH relies on the private split helper to read row and column numbers out of column
 * names.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using Entity;
using System.Collections.Specialized;
using BLL;
using System.Text.RegularExpressions;
using Utility;

namespace AppUI.WebDeclare
{
    partial class ReadIni
    {
        /// <summary>
        /// 33QB
        /// </summary>
        public DataSet T33QB(string jsjdm)
        {
            // The result holds one table per INI section, in the order ReadSections lists them;
            // only a section named SBZL, biao or COMMON builds a new table with a row.
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QB.INI");
            // The path is resolved against AppDomain.CurrentDomain.BaseDirectory, so the INI
            // folder must sit beside the program files, whatever the working directory is.
            IniFiles ini = new IniFiles(originalPath);

            // sc1 and nvc are shared by all sections and refilled on each pass; the loops below
            // read them side by side, so key j in sc1 must belong with value j in nvc.
            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            // ReadSections fills sc with the section names, and each name picks below which FbData
            // table is built for it.
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            // dt starts as an empty table so that a section the switch does not handle still has a
            // table to add; on later passes it keeps pointing at the previous section's table.
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    // SBZL copies each INI value into the column of the same name, except the fill
                    // date and the form code.
                    case "SBZL":
                        {
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                // TBRQ ignores the INI value and takes today's local date as text:
                                // four-digit year, month and day joined by hyphens.
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    // Every occurrence of 23 is turned into 33, scanning left to
                                    // right without overlap: A23B gives A33B, and 2323 gives 3333.
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                // Any other key must name an existing column of the table, or the
                                // DataRow indexer throws ArgumentException.
                                dr[key] = value;
                            }
                            // The row joins the table only after all of the section's keys are
                            // set, so each section gives exactly one row.
                            dt.Rows.Add(dr);
                            break;
                        }
                    // In biao each INI value is a tax item code matched against XMCode, and each
                    // key names the column that receives that item's amount.
                    case "biao":
                        {
                            dt = fbData.SB_SB_QYSDS_TZSYNSMXB_2014();
                            dr = dt.NewRow();
                            string TaxAdditionstr = "1";
                            // The starting "1" is replaced at once by the text of compi.v201,
                            // which GetComType turns into the type used in the filter.
                            TaxAdditionstr = compi.v201.ToString();
                            string TaxType = new BLL.CompanyInformation().GetComType(TaxAdditionstr);
                            BLL.TaxItem pzBll = new BLL.TaxItem();
                            // Single quotes in TaxType are doubled so it stays one SQL literal,
                            // and a null type becomes empty. With type A'B the filter reads
                            // Freedom2='A''B' or Freedom2='0' order by OrderCode, so items of this
                            // type and items marked 0 are loaded together.
                            string whereMemo = "Freedom2='" + (TaxType ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                            // Only the first table of the returned DataSet is used; the items are
                            // loaded once and serve every key of the section.
                            DataTable taxItemDT = pzBll.GetListBywhere(whereMemo).Tables[0];

                            //遍历embed表格对应的value，获取value对应的taxcode
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                //key表示数据表中的列名
                                string key = sc1[j].Trim();
                                value = nvc[j];
                                // DataTable.Select filters the loaded rows in memory, so no
                                // database call is made per key.
                                DataRow[] dritem = taxItemDT.Select("XMCode='" + value + "'");
                                if (dritem.Length > 0)//防止error
                                {
                                    DataRow dritem0 = dritem[0];
                                    // Amounts keep two places with ties away from zero: 12.345
                                    // gives 12.35 and -12.345 gives -12.35, where the default
                                    // banker's rounding would give 12.34.
                                    dr[key] =Math.Round(Convert.ToDecimal(dritem0["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                                   
                                }
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    // COMMON takes three identity fields from compi instead of the INI, drops
                    // JSJDM and trims the report name.
                    case "COMMON":
                        {
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                // JSJDM is skipped, so that column keeps whatever default the new
                                // row gives it.
                                if (key == "JSJDM")
                                {                                   
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    // NSRMC, ND and NSRSBH take compi.v402, v403 and v401
                                    // respectively, whatever the INI holds for them.
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    // Only the text before the first # is kept, trimmed: "Report A
                                    // # note" gives "Report A"; a value without # is kept whole,
                                    // trimmed.
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    // Here dt is left as it was and is added again below. DataTableCollection.Add
                    // throws ArgumentException for a table already in the DataSet, so at most one
                    // unhandled section, placed before every handled one, gets through.
                    default:
                        {
                            break;
                        }
                }
                // Runs after every section, matched or not, which is what fixes the table order in
                // ds.
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Same steps as T33QB, reading 23QC.INI and filling the
        /// SB_SB_QYSDS_ZJNSTZMXB_2014 table for the biao section.
        /// </summary>
        public DataSet T33QC(string jsjdm)
        {
            // The SBZL and COMMON handling is the same as in T33QB; the biao table is the only
            // other difference.
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QC.INI");
            IniFiles ini = new IniFiles(originalPath);

            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            // The order of the names in sc is the order in which tables are added to ds.
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    case "SBZL":
                        {
                            // A fresh SBZL table is made for this call, so separate calls never
                            // share rows.
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "biao":
                        {
                            //SB_SB_QYSDS_ZJNSTZMXB_2014
                            dt = fbData.SB_SB_QYSDS_ZJNSTZMXB_2014();
                            dr = dt.NewRow();
                            string TaxAdditionstr = "1";
                            // The company type comes from compi.v201 on every call, so a change
                            // there changes which items are loaded.
                            TaxAdditionstr = compi.v201.ToString();
                            string TaxType = new BLL.CompanyInformation().GetComType(TaxAdditionstr);
                            BLL.TaxItem pzBll = new BLL.TaxItem();
                            string whereMemo = "Freedom2='" + (TaxType ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                            // Items outside the company type and the shared 0 group are never
                            // looked up, so a code from another type leaves its column unset.
                            DataTable taxItemDT = pzBll.GetListBywhere(whereMemo).Tables[0];

                            //遍历embed表格对应的value，获取value对应的taxcode
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                //key表示数据表中的列名
                                string key = sc1[j].Trim();
                                value = nvc[j];
                                // As in T33QB, only the first matching item is used,
                                // and an unmatched XMCode leaves the column unset.
                                DataRow[] dritem = taxItemDT.Select("XMCode='" + value + "'");
                                if (dritem.Length > 0)//防止error
                                {
                                    DataRow dritem0 = dritem[0];
                                    // Two places, ties away from zero, so 0.125 gives 0.13.
                                    dr[key] =Math.Round(Convert.ToDecimal(dritem0["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                                   
                                }
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "COMMON":
                        {
                            // COMMON is rebuilt from compi on each call, so it reflects the values
                            // held at that time.
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                if (key == "JSJDM")
                                {
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }



        /// <summary>
        /// Same steps as T33QB, reading 23QD.INI. In the biao section the cell L5C2
        /// alone has its own rounding and substitution.
        /// </summary>
        public DataSet T33QD(string jsjdm)
        {
            // The biao section loads tax items and matches codes as in T33QB, with a special rule
            // for L5C2 alone.
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QD.INI");
            IniFiles ini = new IniFiles(originalPath);

            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    case "SBZL":
                        {
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "biao":
                        {
                            // The row below is filled by tax item codes like T33QB's biao section.
                            dt = fbData.SB_SB_QYSDS_ZGXCMXB_2014();
                            dr = dt.NewRow();
                            string TaxAdditionstr = "1";
                            TaxAdditionstr = compi.v201.ToString();
                            string TaxType = new BLL.CompanyInformation().GetComType(TaxAdditionstr);
                            BLL.TaxItem pzBll = new BLL.TaxItem();
                            string whereMemo = "Freedom2='" + (TaxType ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                            DataTable taxItemDT = pzBll.GetListBywhere(whereMemo).Tables[0];

                            //遍历embed表格对应的value，获取value对应的taxcode
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                //key表示数据表中的列名
                                string key = sc1[j].Trim();
                                value = nvc[j];
                                // No match leaves the column unset, including L5C2, so the rule
                                // below applies only when the code is found.
                                DataRow[] dritem = taxItemDT.Select("XMCode='" + value + "'");
                            
                                if (dritem.Length > 0)//防止error
                                {
                                    if (key == "L5C2")
                                    {
                                        DataRow dritem0 = dritem[0];
                                        // L5C2 keeps three places instead of two: 0.0254 gives
                                        // 0.025, while 0.9996 and 0.99951 both round to 1.000 and
                                        // are replaced below.
                                        decimal Rl5c2 = Math.Round(Convert.ToDecimal(dritem0["ValueItem"]), 3, MidpointRounding.AwayFromZero);
                                        // Only a rounded value exactly equal to 1 is replaced;
                                        // 1.0004 rounds to 1.000 and is replaced too, while 1.0005
                                        // rounds to 1.001 and is kept.
                                        if (Rl5c2 == 1)
                                        {
                                            // Convert.ToDecimal on the double 0.025 keeps 15
                                            // significant digits, so the stored value is exactly
                                            // 0.025.
                                            Rl5c2 =Convert.ToDecimal(0.025);
                                        }
                                        dr[key] = Rl5c2;
                                    }
                                    else
                                    {
                                        DataRow dritem0 = dritem[0];
                                        // Every other key keeps two places, so L5C2 is the only
                                        // three-place column in this form.
                                        dr[key] = Math.Round(Convert.ToDecimal(dritem0["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "COMMON":
                        {
                            // The COMMON row is built the same way for every form in this class.
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                if (key == "JSJDM")
                                {
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Same steps as T33QB, reading 23QE.INI and filling the
        /// SB_SB_QYSDS_GGXCFMXB_2014 table for the biao section.
        /// </summary>
        public DataSet T33QE(string jsjdm)
        {
            // Here the biao section loads tax items and matches codes exactly as in T33QB.
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QE.INI");
            IniFiles ini = new IniFiles(originalPath);

            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    case "SBZL":
                        {
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "biao":
                        {
                            // Only the target table differs from T33QB's biao section.
                            dt = fbData.SB_SB_QYSDS_GGXCFMXB_2014();
                            dr = dt.NewRow();
                            string TaxAdditionstr = "1";
                            TaxAdditionstr = compi.v201.ToString();
                            string TaxType = new BLL.CompanyInformation().GetComType(TaxAdditionstr);
                            BLL.TaxItem pzBll = new BLL.TaxItem();
                            // The same type filter as in T33QB, so both forms read from the same
                            // set of items.
                            string whereMemo = "Freedom2='" + (TaxType ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                            DataTable taxItemDT = pzBll.GetListBywhere(whereMemo).Tables[0];

                            //遍历embed表格对应的value，获取value对应的taxcode
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                //key表示数据表中的列名
                                string key = sc1[j].Trim();
                                value = nvc[j];
                                DataRow[] dritem = taxItemDT.Select("XMCode='" + value + "'");
                                if (dritem.Length > 0)//防止error
                                {
                                    DataRow dritem0 = dritem[0];
                                    // Rounded to two places, ties away from zero: 7.005 gives
                                    // 7.01.
                                    dr[key] = Math.Round(Convert.ToDecimal(dritem0["ValueItem"]), 2, MidpointRounding.AwayFromZero);

                                }
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "COMMON":
                        {
                            // Same three compi fields, dropped JSJDM and trimmed report name as in
                            // T33QB.
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                if (key == "JSJDM")
                                {
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Builds the 23QF.INI form like T33QB, but its biao section ignores the INI keys: it
        /// writes one summary row of six HJ totals and fills a separate detail table, which is
        /// added to the result after all sections.
        /// </summary>
        public DataSet T33QF(string jsjdm)
        {
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QF.INI");
            IniFiles ini = new IniFiles(originalPath);

            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            DataTable dtmx = fbData.SB_SB_QYSDS_JZZCMXB_MX_2014();
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    case "SBZL":
                        {
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }                    
                    case "biao":
                        {
                            dt = fbData.SB_SB_QYSDS_JZZCMXB_2014();
                            dr = dt.NewRow();
                            // The fill date is set directly because the biao keys are not read in
                            // this form.
                            dr["TBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                            // HJ01 to HJ06 each take the stored value for one fixed item code
                            // through GetValueItem, with a new BLL.TaxItem made for each call.
                            dr["HJ01"] = new BLL.TaxItem().GetValueItem("18540");
                            dr["HJ02"] = new BLL.TaxItem().GetValueItem("18550");
                            dr["HJ03"] = new BLL.TaxItem().GetValueItem("18560");
                            dr["HJ04"] = new BLL.TaxItem().GetValueItem("18570");
                            dr["HJ05"] = new BLL.TaxItem().GetValueItem("18580");
                            dr["HJ06"] = new BLL.TaxItem().GetValueItem("18590");
                            // dt holds only this summary row; the saved detail lines go to dtmx
                            // instead.
                            dt.Rows.Add(dr);

                            BLL.JzzcNstzmxb zcBll = new BLL.JzzcNstzmxb();
                            // Each saved row becomes one row of dtmx in the order returned; if the
                            // DataSet has no table, dtmx stays empty.
                            DataSet zcDs = zcBll.GetAllList();
                            if (zcDs.Tables.Count > 0)
                            {
                                DataTable zcDt = zcDs.Tables[0];
                                for (int hang = 0; hang < zcDt.Rows.Count; hang++)
                                {
                                    DataRow drmx = dtmx.NewRow();
                                    // XH takes the saved hc value and SZDWMC is copied as is,
                                    // while both amounts are rounded to two places, ties away from
                                    // zero, so 3.005 becomes 3.01.
                                    drmx["XH"] = zcDt.Rows[hang]["hc"];
                                    drmx["SZDWMC"] = zcDt.Rows[hang]["SZDWMC"];
                                    drmx["GY_ZZJE"] = Math.Round(Convert.ToDecimal(zcDt.Rows[hang]["gyZzje"]), 2, MidpointRounding.AwayFromZero);
                                    drmx["FGY_ZZJE"] = Math.Round(Convert.ToDecimal(zcDt.Rows[hang]["fgyZzje"]), 2, MidpointRounding.AwayFromZero);
                                    dtmx.Rows.Add(drmx);
                                }                               
                            }                           
                            // No dt.Rows.Add here, since the summary row was added above.
                            break;
                        }
                    case "COMMON":
                        {
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                if (key == "JSJDM")
                                {
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // For biao this adds the summary table; dtmx waits until after the loop.
                ds.Tables.Add(dt);
            }
            // Added last, after every section's table, so it is the final table of the result.
            ds.Tables.Add(dtmx);
            return ds;
        }

        /// <summary>
        /// Same steps as T33QB, reading 23QG.INI. In the biao section, keys containing
        /// "C10" are filled from the equipment book instead of the tax items.
        /// </summary>
        public DataSet T33QG(string jsjdm)
        {
            // In the biao section, the key's text, not only the code match, decides where a value
            // comes from.
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QG.INI");
            IniFiles ini = new IniFiles(originalPath);

            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    case "SBZL":
                        {
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "biao":
                        {
                            // The row below mixes tax item amounts with figures from the equipment
                            // book.
                            dt = fbData.SB_SB_QYSDS_ZCZJMXB_2014();
                            dr = dt.NewRow();
                            string TaxAdditionstr = "1";
                            TaxAdditionstr = compi.v201.ToString();
                            string TaxType = new BLL.CompanyInformation().GetComType(TaxAdditionstr);
                            BLL.TaxItem pzBll = new BLL.TaxItem();
                            string whereMemo = "Freedom2='" + (TaxType ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                            DataTable taxItemDT = pzBll.GetListBywhere(whereMemo).Tables[0];

                            //遍历embed表格对应的value，获取value对应的taxcode
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                //key表示数据表中的列名
                                string key = sc1[j].Trim();
                                // Splitting on C gives the part before the first C as blstr[0]:
                                // L3C10 gives L3 and 10, and a key that starts with C gives an
                                // empty first part.
                                string[] blstr = key.Split('C');
                                value = nvc[j];
                                DataRow[] dritem = taxItemDT.Select("XMCode='" + value + "'");
                                // Keys containing C10 never take a tax item amount. Contains also
                                // matches C100 or C101, so L2C100 is filled from the equipment
                                // book as well.
                                if (dritem.Length > 0 && !key.Contains("C10"))//防止error
                                {
                                    DataRow dritem0 = dritem[0];
                                    // JBR and SLRQ may match a code but never get an amount, so
                                    // they keep the new row's default.
                                    if (key != "JBR" && key != "SLRQ")
                                    {
                                        dr[key] = Math.Round(Convert.ToDecimal(dritem0["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                                    }                                    
                                }
                                // This branch runs whether or not the code matched a tax item.
                                if (blstr.Length > 0 && key.Contains("C10"))
                                {
                                    string midvalue = blstr[0];
                                    // The equipment book is loaded again for each C10 key.
                                    DataTable dtcode = new BLL.EquBook().GetList().Tables[0];
                                    // Compute takes the largest Nstzyy among rows whose EquClName
                                    // equals the key's prefix; with no such row it returns DBNull,
                                    // whose ToString is empty, so the column is left unset.
                                    object maxNstzyy = dtcode.Compute("max(Nstzyy)", "EquClName='" + midvalue + "'");
                                    if (maxNstzyy!=null && !string.IsNullOrEmpty(maxNstzyy.ToString()))
                                    {
                                        // Written as text, so the column gets the string form of
                                        // the maximum.
                                        dr[key] = maxNstzyy.ToString();
                                    }                                    
                                }
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "COMMON":
                        {
                            // COMMON is handled as in every other form of this class.
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                if (key == "JSJDM")
                                {
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Builds the 23QH.INI form like T33QB, but biao only creates its table. After all
        /// sections, one row of that table is filled from the fixed-asset list by column name and
        /// given the HY02 and HY09 codes.
        /// </summary>
        public DataSet T33QH(string jsjdm)
        {
            DataSet ds = new DataSet();

            //获取税种列表对应的字段列表
            List<Entity.TaxItem> _taxItemList = ReadTaxItem();

            //获取ini文件
            string originalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QH.INI");
            IniFiles ini = new IniFiles(originalPath);

            StringCollection sc1 = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            //获取ini文件所有段的名字,每一项代表数据库中的一张表
            StringCollection sc = new StringCollection();
            ini.ReadSections(sc);
            FbData fbData = new FbData();
            DataTable dt = new DataTable();
            //每一个key/value保存在表中的一行
            //遍历sc,查取每一组key/value
            for (int i = 0; i < sc.Count; i++)
            {
                //获取当前段的每一个key
                ini.ReadSection(sc[i], sc1);
                //获取当前段的每一个value
                ini.ReadSectionValues(sc[i], nvc);
                DataRow dr;
                string value = string.Empty;

                //前端数据对应FBDB数据
                switch (sc[i])
                {
                    case "SBZL":
                        {
                            dt = fbData.SB_SBZL();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];
                                if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    case "biao":
                        {
                            dt = fbData.SB_SB_QYSDS_GDZCKCMXB_2014();
                            // This row is never added; the table joins ds empty and gets its only
                            // row after the loop.
                            dr = dt.NewRow();                           
                            break;
                        }
                    case "COMMON":
                        {
                            dt = fbData.Common();
                            dr = dt.NewRow();
                            for (int j = 0; j < sc1.Count; j++)
                            {
                                string key = sc1[j];
                                //value表示ini表中的列
                                value = nvc[j];

                                if (key == "JSJDM")
                                {
                                    continue;
                                }
                                else if (key == "NSRMC")
                                {
                                    dr[key] = compi.v402;
                                    continue;
                                }
                                else if (key == "ND")
                                {
                                    dr[key] = compi.v403;
                                    continue;
                                }
                                else if (key == "NSRSBH")
                                {
                                    dr[key] = compi.v401;
                                    continue;
                                }
                                else if (key == "TBRQ")
                                {
                                    dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                                    continue;
                                }
                                else if (key == "ZLZJZL_DM")
                                {
                                    dr[key] = value.Replace("23", "33");
                                    continue;
                                }
                                else if (key == "ZLZJZL_MC")
                                {
                                    string[] parts = value.Split('#');
                                    string reportName = parts[0].Trim();
                                    dr[key] = reportName;
                                    continue;
                                }
                                dr[key] = value;
                            }
                            dt.Rows.Add(dr);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                ds.Tables.Add(dt);
            }
            // The table is found by name in ds; the lookup returns null if no section produced a
            // table of this name, and NewRow below would then fail.
            DataTable dqd = ds.Tables["JS_SB_QYSDS_GDZCKCMXB_2014"];//申报表主表

            // The target column names say which row and column of this list feed each cell.
            DataTable dtl_zcze = new BLL.GdzcJszj().GetListSB("").Tables[0];//取得固定资产列表
            DataRow drQD = dqd.NewRow();
            // Only decimal columns are filled from the list; the rest keep their defaults apart
            // from HY02 and HY09 set below.
            foreach (DataColumn col in dqd.Columns)//循环列查询数量
            {
                if (dqd.Columns[col.ColumnName].DataType == typeof(decimal))
                {
                    string colname = col.ColumnName;
                    // Each decimal column name must split into at least four parts with numbers at
                    // positions 1 and 3, as L16C3 gives L, 16, C, 3; otherwise the index or
                    // ToInt32 throws.
                    string[] coldata = split(colname);
                    // Both numbers are one-based in the name and made zero-based here: L3C2 reads
                    // row 2, column 1 of the list.
                    int hangdata = Convert.ToInt32(coldata[1]) - 1;
                    int liedata = Convert.ToInt32(coldata[3]) - 1;
                    if (hangdata > 14)
                    {
                        hangdata = Convert.ToInt32(coldata[1]) - 2;
                    }
                    // The cell goes through ToString and back to decimal with the current culture;
                    // an empty or DBNull cell gives empty text, which Convert.ToDecimal rejects
                    // with FormatException.
                    drQD[col.ColumnName] = Convert.ToDecimal(dtl_zcze.Rows[hangdata][liedata].ToString());
                }
            }
        
            // HY02 comes from the first record that matches where orders=2; a missing record or an
            // empty hy falls back to 41.
            List<Entity.GdzcJszj> zjszj = new BLL.GdzcJszj().GetListArray(" where orders=2");
            if (zjszj == null || zjszj.Count == 0 || string.IsNullOrEmpty(zjszj[0].hy))
            {
                drQD["HY02"] = "41";
            }
            else
            {
                drQD["HY02"] = zjszj[0].hy;
            }
            drQD["HY09"] = "1";
            // drQD joins dqd only after every column is set, giving the table its single row.
            dqd.Rows.Add(drQD);
            return ds;
        }

        /// <summary>
        /// Cuts a string at each boundary between a digit and a non-digit, and around parentheses
        /// and square brackets, keeping every piece: L16C3 gives L, 16, C, 3, and AB(12) gives AB,
        /// (, 12, ).
        /// </summary>
        private string[] split(string str)
        {
            // A null name is treated as empty, and Regex.Split of an empty string returns one
            // empty piece.
            if (str == null)
            {
                str = "";
            }
            // Both alternatives are zero-width, digit then other or other then digit, each also
            // firing next to a bracket or parenthesis, so the split drops no characters; the Regex
            // is built again on each call.
            Regex rg = new Regex("(?<=\\d|[()]|[[]|[]])(?=\\D|[()]|[[]|[]])|(?<=\\D|[()]|[[]|[]])(?=\\d|[()]|[[]|[]])");
            string[] reg = rg.Split(str);
            return reg;
        }
    }
}
