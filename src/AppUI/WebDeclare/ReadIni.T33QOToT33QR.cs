/*
 * Each public method reads one INI file from the INI folder under the application base directory
 * and turns its sections into DataTables, which are collected in a DataSet in the order the
 * sections appear. SBZL and COMMON sections become single-row tables built from FbData schemas,
 * filled from the INI values with the fill date set to today and the ZLZJZL_DM code rewritten. A
 * biao section becomes the form table itself. T33QO and T33QP fill the form by looking up each INI
 * value as an XMCode in a tax item table filtered by company type, and T33QO then derives computed
 * columns from those figures in a second pass. T33QQ and T33QR instead write a one-row form
 * stamped with DJRQ and build a separate detail table from every record of a BLL list, appending
 * it after all sections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Entity;
using Utility;


namespace AppUI.WebDeclare
{
    /// <summary>
    /// 读取INI文件然后赋值
    /// </summary>
    partial class ReadIni
    {
        /// <summary>
        /// 按23QO.INI生成弥补亏损明细表申报数据
        /// </summary>
        public DataSet T33QO(string jsjdm)
        {
            // Receives the current table at the end of each section iteration and is returned once
            // all sections have been read.
            DataSet ds = new DataSet();

            List<Entity.TaxItem> taxlist = ReadTaxItem();
            // The INI path is resolved against the application base directory rather than the
            // working directory, so the file is found wherever the program is started from.
            string dz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QO.INI");
            IniFiles fc = new IniFiles(dz);
            StringCollection keys = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            StringCollection sec = new StringCollection();
            // Section names are loaded once up front; keys and values are then reloaded for each
            // section inside the loop, into the same two collection objects each time.
            fc.ReadSections(sec);
            // FbData supplies the empty table schemas (SB_SBZL, the form table, Common) that the
            // rows are created from.
            FbData dt = new FbData();
            // Holds whichever table the latest matched section built; a section that matches none
            // of the three names leaves it unchanged.
            DataTable table = new DataTable();
            #region
            // These locals hold figures read for the form in the first pass over the biao keys,
            // named by line and column (LnnCmm); the second pass combines them into the computed
            // columns. They start at zero, so a key missing from the INI adds nothing to any sum.
            double l01c02 = 0;
            double l02c02 = 0;
            double l03c02 = 0;
            double l04c02 = 0;
            double l05c02 = 0;
            double l06c02 = 0;
            double l01c03 = 0;
            double l02c03 = 0;
            double l03c03 = 0;
            double l04c03 = 0;
            double l05c03 = 0;
            double l06c03 = 0;
            double l02c11 = 0;
            double l03c11 = 0;
            double l04c11 = 0;
            double l05c11 = 0;
            double l06c11 = 0;
            double l01c05 = 0;
            double l01c06 = 0;
            double l02c06 = 0;
            double l01c07 = 0;
            double l02c07 = 0;
            double l03c07 = 0;
            double l01c08 = 0;
            double l02c08 = 0;
            double l03c08 = 0;
            double l04c08 = 0;
            double l01c10 = 0;
            double l02c10 = 0;
            double l03c10 = 0;
            double l04c10 = 0;
            double l05c10 = 0;
            #endregion
            // Sections are handled in file order, and each iteration adds the current table to the
            // DataSet, so the table order in the result follows the INI.
            for (int i = 0; i < sec.Count; i++)
            {
                // keys[j] and nvc[j] are paired by index below, so for each section the key list
                // and the value collection must come out in the same order.
                fc.ReadSection(sec[i], keys);
                fc.ReadSectionValues(sec[i], nvc);
                DataRow row;
                string value = string.Empty;
                #region SBZL 申报——信息表
                // Info section: one row whose columns are named by the INI keys, so each key must
                // be a column of the SB_SBZL schema or the DataRow indexer throws.
                if (sec[i] == "SBZL")
                {
                    //创建一个结构
                    table = dt.SB_SBZL();
                    //创建一个行数据
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "TBRQ")
                        {
                            // The fill date is today's date whatever the INI holds; the yyyy-MM-dd
                            // pattern uses literal hyphens, so the text does not change with
                            // culture.
                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // Every occurrence of 23 is replaced, not only a prefix: 23QO becomes
                            // 33QO, and a value that contains 23 twice has both replaced.
                            row[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            // Any other key is copied as the raw INI string.
                            row[key] = value;
                        }

                    }
                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                #endregion
                // Form section: each key names a form column and each value is a tax item code
                // whose amount fills that column.
                if (sec[i] == "biao")
                {
                    table = dt.SB_SB_QYSDS_QYSDSMBKSMXB_2014();

                    row = table.NewRow();

                    // The company category in compi.v201 is turned by GetComType into the type
                    // code used to filter the tax items.
                    string qylb = compi.v201.ToString();
                    //取企业类型
                    string strMinjing = new BLL.CompanyInformation().GetComType(qylb);
                    BLL.TaxItem taxItem = new BLL.TaxItem();
                    // Keeps tax items whose Freedom2 equals that company type or '0', ordered by
                    // OrderCode.
                    string strWhere = "Freedom2='" + strMinjing + "'  or Freedom2='0'  order by OrderCode";
                    // Only the first table of the result is used; it must have XMCode and
                    // ValueItem columns for the lookup in SetTaxItemValue.
                    DataTable dtTaxItem = taxItem.GetListBywhere(strWhere).Tables[0];
                    // First pass: stores each base figure in the row and caches it in its local,
                    // so the second pass can compute derived columns no matter where those keys
                    // appear in the INI.
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        //取数
                        #region
                        if (key == "L01C02")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            // The cached figure is read back from the row, so it is the rounded
                            // amount that was stored: an item value of 10.005 is cached as 10.01.
                            l01c02 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C02")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c02 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L03C02")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l03c02 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L04C02")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l04c02 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L05C02")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l05c02 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L06C02")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l06c02 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L01C03")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l01c03 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C03")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c03 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L03C03")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l03c03 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L04C03")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l04c03 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L05C03")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l05c03 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L06C03")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l06c03 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C11")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c11 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L03C11")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l03c11 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L04C11")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l04c11 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L05C11")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l05c11 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L06C11")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l06c11 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L01C05")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l01c05 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L01C06")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l01c06 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C06")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c06 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L01C07")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l01c07 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C07")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c07 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L03C07")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l03c07 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L01C08")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l01c08 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C08")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c08 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L03C08")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l03c08 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L04C08")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l04c08 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L01C10")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l01c10 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L02C10")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l02c10 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L03C10")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l03c10 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L04C10")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l04c10 = Convert.ToDouble(row[key]);
                        }
                        else if (key == "L05C10")
                        {
                            SetTaxItemValue(row, value, dtTaxItem, key);
                            l05c10 = Convert.ToDouble(row[key]);
                        }
                        #endregion
                    }



                    // Second pass over the same keys. It fills the dates and computed columns from
                    // the cached figures and sends every other key through the tax item lookup
                    // again, including keys already set in the first pass, which get the same
                    // value.
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        // Base year for the year column: L06C01 gets this year, and L01C01 to
                        // L05C01 count back from it.
                        double year = Convert.ToDouble(compi.CompanyBeginTime.Year);
                        if (key == "SKQSRQ")//税款所属期起
                        {
                            // Tax period start: the year in v403 of the company model with -01-01
                            // appended, parsed by Convert.ToDateTime under the current culture and
                            // reformatted; text that does not form a parseable date throws
                            // FormatException.
                            row[key] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (key == "SKZZRQ")//税款所属期止
                        {
                            // Tax period end is 12-31 of the same year, built the same way.
                            row[key] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");
                        }
                        else if (key == "TBRQ")//填报日期
                        {

                            key = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        //计算的值赋值
                        #region
                        else if (key == "L01C04")
                        {
                            // When the column-02 figure is negative it is added to column 03;
                            // otherwise column 03 is used alone. With L01C02 = -100 and L01C03 =
                            // 30 the result is -70; with L01C02 = 50 it is 30.
                            if (l01c02 < 0)
                            {
                                row[key] = l01c02 + l01c03;
                            }
                            else
                            {
                                row[key] = l01c03;
                            }
                        }
                        else if (key == "L02C04")
                        {
                            // L02C04 through L05C04 apply the same sign rule to their own cached
                            // figures.
                            if (l02c02 < 0)
                            {
                                row[key] = l02c02 + l02c03;
                            }
                            else
                            {
                                row[key] = l02c03;
                            }
                        }
                        else if (key == "L03C04")
                        {
                            if (l03c02 < 0)
                            {
                                row[key] = l03c02 + l03c03;
                            }
                            else
                            {
                                row[key] = l03c03;
                            }
                        }
                        else if (key == "L04C04")
                        {
                            if (l04c02 < 0)
                            {
                                row[key] = l04c02 + l04c03;
                            }
                            else
                            {
                                row[key] = l04c03;
                            }
                        }
                        else if (key == "L05C04")
                        {
                            if (l05c02 < 0)
                            {
                                row[key] = l05c02 + l05c03;
                            }
                            else
                            {
                                row[key] = l05c03;
                            }
                        }
                        else if (key == "L06C04")
                        {
                            if (l06c02 < 0)
                            {
                                // L06C04 uses the same rule but rounds to two places away from
                                // zero, so binary error in the sum, such as -0.1 + 0.3 giving
                                // 0.19999999999999998, is stored as 0.2.
                                row[key] = Math.Round(l06c02 + l06c03, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                row[key] = Math.Round(l06c03, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (key == "L07C11")//合计
                        {
                            // Total of column 11 over L02 to L06. L01C11 has no cached local and
                            // is not part of this sum.
                            row[key] = Math.Round(l02c11 + l03c11 + l04c11 + l05c11 + l06c11, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (key == "L01C09")
                        {
                            // Column 09 sums the cached figures of the same line from its first
                            // filled column up to column 08: L01 adds C05 to C08, L02 adds C06 to
                            // C08, L03 adds C07 and C08, L04 takes C08 alone, and L05 is fixed at
                            // 0. For example, C05 = 10, C06 = 20, C07 = 0 and C08 = 5 give L01C09
                            // = 35.
                            row[key] = l01c05 + l01c06 + l01c07 + l01c08;
                        }
                        else if (key == "L02C09")
                        {
                            row[key] = l02c06 + l02c07 + l02c08;
                        }
                        else if (key == "L03C09")
                        {
                            row[key] = l03c07 + l03c08;
                        }
                        else if (key == "L04C09")
                        {
                            row[key] = l04c08;
                        }
                        else if (key == "L05C09")
                        {
                            // Written as the integer 0, with no cached figures involved.
                            row[key] = 0;
                        }
                        else if (key == "L06C10")//合计
                        {
                            // Total of column 10 over L01 to L05, rounded to two places like
                            // L07C11.
                            row[key] = Math.Round(l01c10 + l02c10 + l03c10 + l04c10 + l05c10, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (key == "L01C01")//年度
                        {
                            // With base year Y, L01C01 gets Y - 5 and each following line gets one
                            // more, up to L06C01 = Y; Math.Floor leaves the whole-number year
                            // unchanged.
                            row[key] = Math.Floor(year) - 5;
                        }
                        else if (key == "L02C01")
                        {
                            row[key] = Math.Floor(year) - 4;
                        }
                        else if (key == "L03C01")
                        {
                            row[key] = Math.Floor(year) - 3;
                        }
                        else if (key == "L04C01")
                        {
                            row[key] = Math.Floor(year) - 2;
                        }
                        else if (key == "L05C01")
                        {
                            row[key] = Math.Floor(year) - 1;
                        }
                        else if (key == "L06C01")
                        {
                            row[key] = Math.Floor(year);
                        }
                        #endregion
                        //直接赋值的
                        #region
                        else if (key == "JBR")
                        {

                        }
                        else if (key == "SLRQ")
                        {

                        }
                        else
                        {
                            // Every remaining key is treated as a tax item code. JBR and SLRQ are
                            // matched above with empty bodies, so they stay unset instead of going
                            // through this lookup, which throws when no item matches.
                            SetTaxItemValue(row, value, dtTaxItem, key);
                        }
                        #endregion


                    }

                    // The form row is added only after both passes, so all its columns are set
                    // before it joins the table.
                    table.Rows.Add(row);

                }

                // Common section: company fields are taken from compi rather than from the INI
                // value.
                if (sec[i] == "COMMON")//通用表
                {
                    table = dt.Common();
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        // JSJDM is matched with an empty body, so that column keeps its default
                        // instead of the INI value.
                        if (key == "JSJDM")
                        {
                        }
                        else if (key == "NSRMC")
                        {
                            // The taxpayer name, year and identification number come from
                            // compi.v402, v403 and v401 respectively.
                            row[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            row[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            row[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {

                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // Same 23-to-33 replacement as in the info section, so both tables
                            // carry the same code.
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            // Only the text before the first '#' is kept, trimmed: 'Name # note'
                            // gives 'Name'. Split always returns at least one element, so a value
                            // without '#' is kept whole after trimming.
                            string[] parts = value.Split('#');
                            string reportName = parts[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            // Any other key is copied as the raw INI string.
                            row[key] = value;
                        }
                    }

                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                // Adds whichever table the last matched section built, once per section iteration.
                ds.Tables.Add(table);
            }
            return ds;
        }
        // 取数方法
        private static void SetTaxItemValue(DataRow dr, string value, DataTable dtTaxItem, string key)
        {
            // Finds tax items whose XMCode equals the INI value, using DataTable expression syntax
            // with the value quoted as a string literal. If there are several matches only the
            // first is used; if there is none, rows is empty and rows[0] throws
            // IndexOutOfRangeException.
            DataRow[] rows = dtTaxItem.Select("XMCode='" + value + "'");
            // Rounds to two places with midpoints away from zero, so 2.345 becomes 2.35 and -2.345
            // becomes -2.35; a DBNull ValueItem makes Convert.ToDecimal throw
            // InvalidCastException.
            dr[key] = Math.Round(Convert.ToDecimal(rows[0]["ValueItem"]), 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 按23QP.INI生成申报数据
        /// </summary>
        public DataSet T33QP(string jsjdm)
        {
            DataSet ds = new DataSet();

            List<Entity.TaxItem> taxlist = ReadTaxItem();
            // Same flow as T33QO, but reads 23QP.INI and has no computed columns, so the form is
            // filled in a single pass.
            string dz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QP.INI");
            IniFiles fc = new IniFiles(dz);
            StringCollection keys = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            StringCollection sec = new StringCollection();
            fc.ReadSections(sec);
            FbData dt = new FbData();
            DataTable table = new DataTable();

            for (int i = 0; i < sec.Count; i++)
            {
                fc.ReadSection(sec[i], keys);
                fc.ReadSectionValues(sec[i], nvc);
                DataRow row;
                string value = string.Empty;
                #region SBZL 申报——信息表
                if (sec[i] == "SBZL")
                {
                    //创建一个结构
                    table = dt.SB_SBZL();
                    //创建一个行数据
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "TBRQ")
                        {
                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            row[key] = value;
                        }

                    }
                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                #endregion
                // Form section: apart from the dates, JBR, SLRQ and one special code, every value
                // is a tax item code looked up in the filtered tax items.
                if (sec[i] == "biao")
                {
                    table = dt.SB_SB_QYSDS_MJJKCYHMXB_2014();

                    row = table.NewRow();
                    
                    // Starts at 1 but is replaced by compi.v201 before it is used.
                    string qylb = "1";
                    //企业类别
                    qylb = compi.v201.ToString();
                    //取企业类型
                    string strMinjing = new BLL.CompanyInformation().GetComType(qylb);
                    //税目数据
                    BLL.TaxItem taxItem = new BLL.TaxItem();
                    // Same company-type filter as in T33QO: items whose Freedom2 matches the type
                    // or is '0', ordered by OrderCode.
                    string strWhere = "Freedom2='" + strMinjing + "'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxItem = taxItem.GetListBywhere(strWhere).Tables[0];
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        // Period dates are built from v403 of the company model, exactly as in
                        // T33QO.
                        if (key == "SKQSRQ")//税款所属期起
                        {
                            row[key] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (key == "SKZZRQ")//税款所属期止
                        {
                            row[key] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");
                        }
                        else if (key == "TBRQ")//填报日期
                        {

                            key = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        //直接赋值的
                        #region
                        else if (key == "JBR")
                        {

                        }
                        else if (key == "SLRQ")
                        {

                        }
                        else if (value == "27580")
                        {
                            // An INI value equal to the code 27580 is looked up only when the
                            // company type is 2; for any other type that column is left unset.
                            if (strMinjing == "2")
                            {
                                DataRow[] rows = dtTaxItem.Select("XMCode='" + value + "'");
                                row[key] = Math.Round(Convert.ToDecimal(rows[0]["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                            }

                        }
                        else
                        {
                            // Inline form of SetTaxItemValue: the first XMCode match is rounded to
                            // two places away from zero, and no match throws
                            // IndexOutOfRangeException.
                            DataRow[] rows = dtTaxItem.Select("XMCode='" + value + "'");
                            row[key] = Math.Round(Convert.ToDecimal(rows[0]["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                        #endregion


                    }
                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }

                // Common section, built the same way as in T33QO.
                if (sec[i] == "COMMON")//通用表
                {
                    table = dt.Common();
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "JSJDM")
                        {
                        }
                        else if (key == "NSRMC")
                        {
                            row[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            row[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            row[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {

                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            string[] parts = value.Split('#');
                            string reportName = parts[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;
                        }
                    }

                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                // Adds the current table once per section, as in T33QO.
                ds.Tables.Add(table);
            }
            return ds;
        }
        /// <summary>
        /// 按23QQ.INI生成申报数据及股息红利明细
        /// </summary>
        public DataSet T33QQ(string jsjdm)
        {
            DataSet ds = new DataSet();
            List<Entity.TaxItem> taxlist = ReadTaxItem();
            string dz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QQ.INI");
            IniFiles fc = new IniFiles(dz);
            StringCollection keys = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            StringCollection sec = new StringCollection();
            fc.ReadSections(sec);
            FbData dt = new FbData();
            DataTable table = new DataTable();
            // The detail table is created once before the loop and added after it, so it is the
            // last table in the DataSet and stays empty if the INI has no biao section.
            DataTable table1 = dt.SB_SB_QYSDS_QYXTZSYYHMXB_MX();

            for (int i = 0; i < sec.Count; i++)
            {
                fc.ReadSection(sec[i], keys);
                fc.ReadSectionValues(sec[i], nvc);
                DataRow row;
                string value = string.Empty;
                #region SBZL 申报——信息表
                // The info and common sections are handled the same way as in the other methods.
                if (sec[i] == "SBZL")
                {
                    //创建一个结构
                    table = dt.SB_SBZL();
                    //创建一个行数据
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "TBRQ")
                        {
                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            row[key] = value;
                        }

                    }
                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                #endregion
                if (sec[i] == "biao")
                {
                    table = dt.SB_SB_QYSDS_QYXTZSYYHMXB_2014();
                    row = table.NewRow();

                    #region 取值
                    
                    // The form row carries only DJRQ, set to today, and is added at once; the INI
                    // keys of this section are not read.
                    row["DJRQ"] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                    table.Rows.Add(row);
                    #endregion



                    // Detail rows come from the records returned by FHGxhlmxb.GetAllList, not from
                    // the INI.
                    BLL.FHGxhlmxb fhg = new BLL.FHGxhlmxb();

                    DataSet GxhlSet = fhg.GetAllList();
                    // A result with no tables leaves the detail table without rows.
                    if (GxhlSet.Tables.Count > 0)
                    {
                        DataTable gxTable = GxhlSet.Tables[0];
                        for (int k = 0; k < gxTable.Rows.Count; k++)
                        {
                            DataRow dr = table1.NewRow();
                            // XH is a 1-based running number stored as a string: the first record
                            // gets 1, the second 2.
                            dr["XH"] = (k + 1).ToString();
                            dr["BTZQY"] = gxTable.Rows[k]["Btzqy1"];
                            // The investment type code is 0 only when Tzxz2 is exactly the
                            // direct-investment text; anything else, including an empty value or
                            // DBNull, gives 1.
                            if (gxTable.Rows[k]["Tzxz2"].ToString() == "直接投资")
                            {
                                dr["TZXZ_DM"] = "0";
                            }
                            else
                            {
                                dr["TZXZ_DM"] = "1";
                            }

                            // Amounts and ratios are rounded to two places away from zero; a
                            // DBNull source value makes Convert.ToDecimal throw
                            // InvalidCastException.
                            dr["TZCB"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Tzcb3"]), 2, MidpointRounding.AwayFromZero);
                            dr["TZBL"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Tzbl4"]), 2, MidpointRounding.AwayFromZero);
                            //判断日期
                            if (gxTable.Rows[k]["Btz5"] != null && gxTable.Rows[k]["Btz5"].ToString() != "")
                            {
                                DateTime dt11 = DateTime.Now;
                                // A non-empty Btz5 that parses is stored as yyyy-MM-dd; one that
                                // does not parse leaves ZGJDSJ unset.
                                bool a = DateTime.TryParse(gxTable.Rows[k]["Btz5"].ToString(), out dt11);
                                if (a)
                                {
                                    dr["ZGJDSJ"] = dt11.ToString("yyyy-MM-dd");
                                }
                            }
                            else
                            {
                                // An empty or DBNull Btz5 falls back to today's date, because
                                // DBNull.ToString() returns an empty string.
                                dr["ZGJDSJ"] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                            }

                            // The remaining numeric columns map one to one from Btz6, Btq7 to Btq9
                            // and Ch10 to Ch16, each rounded the same way.
                            dr["QYXTZSYJE"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Btz6"]), 2, MidpointRounding.AwayFromZero);
                            dr["QSSYZC"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Btq7"]), 2, MidpointRounding.AwayFromZero);
                            dr["WFPLRHGJJ"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Btq8"]), 2, MidpointRounding.AwayFromZero);
                            dr["BTZ_GXSD"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Btq9"]), 2, MidpointRounding.AwayFromZero);
                            dr["CHHJSQDZC"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch10"]), 2, MidpointRounding.AwayFromZero);
                            dr["JSTZBL"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch11"]), 2, MidpointRounding.AwayFromZero);
                            dr["SHCSTZCB"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch12"]), 2, MidpointRounding.AwayFromZero);
                            dr["CGCSTZCB"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch13"]), 2, MidpointRounding.AwayFromZero);
                            dr["LJWFPLRHYYGJ"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch14"]), 2, MidpointRounding.AwayFromZero);
                            dr["YQRGXSD"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch15"]), 2, MidpointRounding.AwayFromZero);
                            dr["HJ"] = Math.Round(Convert.ToDecimal(gxTable.Rows[k]["Ch16"]), 2, MidpointRounding.AwayFromZero);

                            // Each source record adds exactly one detail row, in source order.
                            table1.Rows.Add(dr);

                        }
                    }
                }

                if (sec[i] == "COMMON")//通用表
                {
                    table = dt.Common();
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "JSJDM")
                        {
                        }
                        else if (key == "NSRMC")
                        {
                            row[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            row[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            row[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {

                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            string[] parts = value.Split('#');
                            string reportName = parts[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;
                        }
                    }

                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                ds.Tables.Add(table);
            }
            // The detail table is appended after every per-section table.
            ds.Tables.Add(table1);
            return ds;
        }
        /// <summary>
        /// 按23QR.INI生成申报数据及优惠明细
        /// </summary>
        public DataSet T33QR(string jsjdm)
        {
            DataSet ds = new DataSet();
            List<Entity.TaxItem> taxlist = ReadTaxItem();
            // Same structure as T33QQ, reading 23QR.INI and using a preferential detail table.
            string dz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QR.INI");
            IniFiles fc = new IniFiles(dz);
            StringCollection keys = new StringCollection();
            NameValueCollection nvc = new NameValueCollection();
            StringCollection sec = new StringCollection();
            fc.ReadSections(sec);
            FbData dt = new FbData();
            DataTable table = new DataTable();
            // Detail table created before the loop and appended after it, as in T33QQ.
            DataTable table1 = dt.SB_SB_QYSDS_ZHLYZYSCYHMXB_MX();
            for (int i = 0; i < sec.Count; i++)
            {
                fc.ReadSection(sec[i], keys);
                fc.ReadSectionValues(sec[i], nvc);
                DataRow row;
                string value = string.Empty;
                #region SBZL 申报——信息表
                if (sec[i] == "SBZL")
                {
                    //创建一个结构
                    table = dt.SB_SBZL();
                    //创建一个行数据
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "TBRQ")
                        {
                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            row[key] = value;
                        }

                    }
                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                #endregion
                if (sec[i] == "biao")
                {
                    table = dt.SB_SB_QYSDS_ZHLYZYSCYHMXB_2014();
                    row = table.NewRow();

                    #region 取值
                    
                    // As in T33QQ, the form row carries only DJRQ and is added at once; the
                    // section's INI keys are not read.
                    row["DJRQ"] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                    table.Rows.Add(row);
                    #endregion



                    BLL.ZhlyzrYhmxb zhly = new BLL.ZhlyzrYhmxb();

                    // Detail rows come from every record in the first table of
                    // ZhlyzrYhmxb.GetAllList; a result with no tables adds none.
                    DataSet YhmxSet = zhly.GetAllList();
                    if (YhmxSet.Tables.Count > 0)
                    {
                        DataTable yhmxTable = YhmxSet.Tables[0];
                        for (int k = 0; k < yhmxTable.Rows.Count; k++)
                        {
                            DataRow dr = table1.NewRow();
                            // XH takes the source hc value as it is rather than a counter, so the
                            // numbering follows the source data.
                            dr["XH"] = yhmxTable.Rows[k]["hc"];
                            dr["JE01"] = yhmxTable.Rows[k]["cpmc"];                           
                            dr["QDSJ"] = yhmxTable.Rows[k]["rdzsQdsj"];
                            dr["YXQQ"] = yhmxTable.Rows[k]["rdzsYxq"];
                            dr["YXQZ"] = yhmxTable.Rows[k]["rdzsYxq"];
                            dr["JE04"] = yhmxTable.Rows[k]["rdzsBh"];                          
                            dr["JE05"] = yhmxTable.Rows[k]["yhmlLb"];
                            dr["JE06"] = yhmxTable.Rows[k]["zhlyzy"];
                            // Only JE07, JE09 and JE10 are converted and rounded to two places,
                            // and a DBNull in any of them throws InvalidCastException; the other
                            // columns copy the source values unchanged.
                            dr["JE07"] = Math.Round(Convert.ToDecimal(yhmxTable.Rows[k]["zhlyBl"]), 2, MidpointRounding.AwayFromZero);
                            dr["JE08"] = yhmxTable.Rows[k]["yhmlBz"];
                            dr["JE09"] = Math.Round(Convert.ToDecimal(yhmxTable.Rows[k]["zhlySrze"]), 2, MidpointRounding.AwayFromZero);
                            dr["JE10"] = Math.Round(Convert.ToDecimal(yhmxTable.Rows[k]["zhlyJjsr"]), 2, MidpointRounding.AwayFromZero);
                            table1.Rows.Add(dr);

                        }
                    }
                }


                // Common section, built the same way as in the other methods.
                if (sec[i] == "COMMON")//通用表
                {
                    table = dt.Common();
                    row = table.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = nvc[j];
                        if (key == "JSJDM")
                        {
                        }
                        else if (key == "NSRMC")
                        {
                            row[key] = compi.v402;
                        }
                        else if (key == "ND")
                        {
                            row[key] = compi.v403;
                        }
                        else if (key == "NSRSBH")
                        {
                            row[key] = compi.v401;
                        }
                        else if (key == "TBRQ")
                        {

                            row[key] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            string[] parts = value.Split('#');
                            string reportName = parts[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;
                        }
                    }

                    // 将行数据添加到表中
                    table.Rows.Add(row);

                }
                ds.Tables.Add(table);
            }
            // Appended last, after the per-section tables.
            ds.Tables.Add(table1);
            return ds;
        }

    }
}
