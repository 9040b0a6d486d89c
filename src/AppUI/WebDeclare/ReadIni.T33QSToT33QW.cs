/*
 * Builds a DataSet of filing tables for five related schedules, one method per schedule, each
 * driven by an INI file in the application's INI folder. Each method walks the file's sections in
 * order, loads each section's keys and values, pairs them by position and fills one new row in a
 * table chosen by the section name: SBZL, biao or COMMON. SBZL and COMMON mostly copy INI values,
 * with today's date and a code rewrite applied, and COMMON also takes company identity fields from
 * this.compi. In T33QS, T33QU, T33QV and T33QW each biao value is an XMCode whose tax item amount
 * is copied in. T33QT instead fills a separate detail table from BLL.YffyjjkcYhmxb records, and
 * T33QW also writes codes found by name in a decompressed reference data set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Entity;
using System.Data;
using System.Collections.Specialized;
using Utility;
using System.IO;
using AppUI;


namespace AppUI.WebDeclare
{
    partial class ReadIni
    {

        /// <summary>
        /// Returns one table per INI section in section order. The biao table depends on the tax
        /// items stored for the company's type, so those items and this.compi must be populated
        /// before the call.
        /// </summary>
        public DataSet T33QS(string jsjdm)
        {
            DataSet ds = new DataSet();
            List<Entity.TaxItem> listTIValue = ReadTaxItem();
            // The path is resolved against the application base directory rather than the working
            // directory, so the INI folder must sit beside the binaries.
            string iniPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "INI/23QS.INI");
            IniFiles fileRead = new IniFiles(iniPath);
            // The key and value collections are created once and refilled for every section. The
            // loops below pair keys and values by position, so both reads must list a section's
            // entries in the same order.
            StringCollection strCollectionKey = new StringCollection();
            NameValueCollection strCollectionValue = new NameValueCollection();
            StringCollection strCollectionSection = new StringCollection();
            // The order returned here sets both the order in which sections are processed and the
            // order of the tables in ds.
            fileRead.ReadSections(strCollectionSection);

            FbData fb = new FbData();
            // dtTemp is replaced only in the three recognized branches. A section with any other
            // name leaves it holding the previous section's table, or this empty table if it is
            // the first section.
            DataTable dtTemp = new DataTable();
            for (int iCollect = 0; iCollect < strCollectionSection.Count; iCollect++)
            {
                // These reads replace the previous section's keys and values before the branch on
                // the section name uses them.
                fileRead.ReadSection(strCollectionSection[iCollect], strCollectionKey);
                fileRead.ReadSectionValues(strCollectionSection[iCollect], strCollectionValue);
                DataRow newRow;
                string strValue = String.Empty;
                // Each SBZL key names a column of the SB_SBZL table. A key that has no such column
                // makes the DataRow indexer throw.
                if (strCollectionSection[iCollect] == "SBZL")
                {
                    dtTemp = fb.SB_SBZL();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        // The int indexer of NameValueCollection returns the value at that
                        // position, so this is the value belonging to strKey only if both
                        // collections are in the same order.
                        strValue = strCollectionValue[iKey];
                        if (strKey == "TBRQ")
                        {
                            // The INI value is ignored and the row gets today's date as a
                            // four-digit year, month and day joined by hyphens.
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            // Replace changes every occurrence, not just a prefix: a value 23QS
                            // becomes 33QS, and 2323 would become 3333.
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "biao")
                {
                    // In the biao section each key is a column of the schedule table, and each
                    // value is the XMCode whose stored amount fills that column.
                    dtTemp = fb.SB_SB_QYSDS_SNBFYHMXB_2014();
                    newRow = dtTemp.NewRow();
                    string numSZLX = "1";
                    // The initial "1" is overwritten at once, so the company-type lookup always
                    // uses compi.v201.
                    numSZLX = this.compi.v201.ToString();
                    string strQyxt = new BLL.CompanyInformation().GetComType(numSZLX);
                    BLL.TaxItem ti = new BLL.TaxItem();
                    // Selects tax items whose Freedom2 is the company's type or '0', so items
                    // marked 0 are included alongside the type's own. Single quotes in the type
                    // are doubled, and a null type is matched as an empty string.
                    string Wherestr = "Freedom2='" + (strQyxt ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    // Only the first table of the returned set is used.
                    DataTable dtTaxItem = ti.GetListBywhere(Wherestr).Tables[0];
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "SKQSRQ")
                        {
                            // The period start is built from the year in GetModel().v403: a year Y
                            // gives Y-01-01. A value that does not form a valid date makes
                            // ToDateTime throw FormatException.
                            newRow[strKey] = System.Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "SKZZRQ")
                        {
                            // The period end is built the same way as the start, so a year Y gives
                            // Y-12-31.
                            newRow[strKey] = System.Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");

                        }
                        else if (strKey == "TBRQ")
                        {
                            strKey = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "JBR" || strKey == "SLRQ")//2014表没有JBR字段，去掉误报
                        {
                            continue;
                        }
                        else
                        {
                            // For any other key the INI value is an XMCode. Only the first
                            // matching tax item is used, and a code with no match leaves the array
                            // empty, so indexing [0] throws IndexOutOfRangeException and the whole
                            // build fails.
                            DataRow[] newDataRow = dtTaxItem.Select("XMCode='" + strValue + "'");
                            DataRow dr = newDataRow[0];
                            // Rounds to two places with halves away from zero: 10.125 becomes
                            // 10.13 and -10.125 becomes -10.13, where the default banker's
                            // rounding would give 10.12. A DBNull ValueItem makes ToDecimal throw
                            // InvalidCastException.
                            newRow[strKey] = Math.Round(System.Convert.ToDecimal(dr["ValueItem"]), 2, MidpointRounding.AwayFromZero);


                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "COMMON")
                {
                    // COMMON holds the header fields. Company identity columns are filled from
                    // this.compi, and the INI values for those keys are ignored.
                    dtTemp = fb.Common();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "JSJDM")
                        {
                            // JSJDM is never assigned, so it keeps its column default, which is
                            // DBNull unless the table defines another default.
                            continue;
                        }
                        else if (strKey == "NSRMC")
                        {
                            // NSRMC, ND and NSRSBH take compi.v402, v403 and v401 in that order.
                            newRow[strKey] = this.compi.v402;
                        }
                        else if (strKey == "ND")
                        {
                            newRow[strKey] = this.compi.v403;
                        }
                        else if (strKey == "NSRSBH")
                        {
                            newRow[strKey] = this.compi.v401;
                        }
                        else if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            // This is the same rewrite as in SBZL, so the header code and the SBZL
                            // code agree.
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else if (strKey == "ZLZJZL_MC")
                        {
                            // Only the text before the first '#' is kept, trimmed: "Name # note"
                            // becomes "Name". With no '#', Split returns the whole value, so it is
                            // only trimmed.
                            string[] parts = strValue.Split('#');
                            string reportName = parts[0].Trim();
                            newRow[strKey] = reportName;
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                // This runs for every section, matched or not. An unmatched section re-adds
                // whatever dtTemp already holds, and DataTableCollection.Add throws
                // ArgumentException for a table that already belongs to this DataSet.
                ds.Tables.Add(dtTemp);
            }

            return ds;
        }

        /// <summary>
        /// Builds the data set for the 23QT schedule. It has the same SBZL and COMMON handling as
        /// T33QS, plus a detail table of research-expense rows.
        /// </summary>
        public DataSet T33QT(string jsjdm)
        {
            // The result is one table per INI section, followed by the detail table.
            DataSet ds = new DataSet();
            List<Entity.TaxItem> listTIValue = ReadTaxItem();
            string iniPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI/23QT.INI");
            IniFiles fileRead = new IniFiles(iniPath);
            StringCollection strCollectionKey = new StringCollection();
            NameValueCollection strCollectionValue = new NameValueCollection();
            StringCollection strCollectionSection = new StringCollection();
            fileRead.ReadSections(strCollectionSection);

            FbData fb = new FbData();
            DataTable dtTemp = new DataTable();
            // The detail table is created before the section loop, so it exists even when the INI
            // has no biao section. It is added to ds only after the loop, which makes it the last
            // table.
            DataTable dt_mx = fb.SB_SB_QYSDS_YFFYJJKCMXB_MX();
            for (int iCollect = 0; iCollect < strCollectionSection.Count; iCollect++)
            {
                fileRead.ReadSection(strCollectionSection[iCollect], strCollectionKey);
                fileRead.ReadSectionValues(strCollectionSection[iCollect], strCollectionValue);
                DataRow newRow;
                string strValue = String.Empty;
                if (strCollectionSection[iCollect] == "SBZL")
                {
                    dtTemp = fb.SB_SBZL();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "biao")
                {
                    // Unlike T33QS, this branch does not use the section's keys. The main table
                    // gets a single row whose only assigned column is DJRQ, set to today's date.
                    dtTemp = fb.SB_SB_QYSDS_YFFYJJKCMXB_2014();
                    newRow = dtTemp.NewRow();
                    newRow["DJRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    dtTemp.Rows.Add(newRow);

                    BLL.YffyjjkcYhmxb bllYhmxb = new BLL.YffyjjkcYhmxb();
                    // Every record returned by GetAllList becomes one detail row, in the returned
                    // order. If no table comes back, dt_mx stays empty but is still added to ds.
                    DataSet dsYhmxb = bllYhmxb.GetAllList();
                    if (dsYhmxb.Tables.Count > 0)
                    {
                        DataTable dt_sb = dsYhmxb.Tables[0];
                        for (int iRow = 0; iRow < dt_sb.Rows.Count; iRow++)
                        {
                            DataRow src = dt_sb.Rows[iRow];
                            DataRow mxRow = dt_mx.NewRow();
                            // XH and JE01 copy the source hc and xm values unconverted. JE02
                            // through JE19 are amounts rounded to two decimals with halves away
                            // from zero.
                            mxRow["XH"] = src["hc"];
                            mxRow["JE01"] = src["xm"];
                            // A DBNull in any of these amount columns makes ToDecimal throw
                            // InvalidCastException, which stops the build with a partly filled
                            // detail table.
                            mxRow["JE02"] = Math.Round(Convert.ToDecimal(src["mxZjxhfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE03"] = Math.Round(Convert.ToDecimal(src["mxZzyyfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE04"] = Math.Round(Convert.ToDecimal(src["mxZjzlwhfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE05"] = Math.Round(Convert.ToDecimal(src["mxWxzctxfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE06"] = Math.Round(Convert.ToDecimal(src["mxCssdgzfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE07"] = Math.Round(Convert.ToDecimal(src["mxYfcgfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE08"] = Math.Round(Convert.ToDecimal(src["mxKtkffy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE09"] = Math.Round(Convert.ToDecimal(src["mxSjzdfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE10"] = Math.Round(Convert.ToDecimal(src["mxHjfy"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE11"] = Math.Round(Convert.ToDecimal(src["czxzjYfbf"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE12"] = Math.Round(Convert.ToDecimal(src["kjjkcFyhj"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE13"] = Math.Round(Convert.ToDecimal(src["fySyje"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE14"] = Math.Round(Convert.ToDecimal(src["fyJjkcje"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE15"] = Math.Round(Convert.ToDecimal(src["zbWxzcje"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE16"] = Math.Round(Convert.ToDecimal(src["zbJjtxje"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE17"] = Math.Round(Convert.ToDecimal(src["zbYjjtxje"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE18"] = Math.Round(Convert.ToDecimal(src["zbWxzcjjtxje"]), 2, MidpointRounding.AwayFromZero);
                            mxRow["JE19"] = Math.Round(Convert.ToDecimal(src["jjkchjje"]), 2, MidpointRounding.AwayFromZero);
                            dt_mx.Rows.Add(mxRow);
                        }
                    }
                }
                else if (strCollectionSection[iCollect] == "COMMON")
                {
                    // COMMON handling is the same as in T33QS: JSJDM is skipped, company fields
                    // come from compi, and the code and name values are rewritten.
                    dtTemp = fb.Common();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "JSJDM")
                        {
                            continue;
                        }
                        else if (strKey == "NSRMC")
                        {
                            newRow[strKey] = this.compi.v402;
                        }
                        else if (strKey == "ND")
                        {
                            newRow[strKey] = this.compi.v403;
                        }
                        else if (strKey == "NSRSBH")
                        {
                            newRow[strKey] = this.compi.v401;
                        }
                        else if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else if (strKey == "ZLZJZL_MC")
                        {
                            string[] parts = strValue.Split('#');
                            string reportName = parts[0].Trim();
                            newRow[strKey] = reportName;
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                ds.Tables.Add(dtTemp);
            }
            // This is added after all section tables, whatever the order of sections in the INI.
            ds.Tables.Add(dt_mx);

            return ds;
        }

        /// <summary>
        /// Section handling is as in T33QS, except that biao has no date or skipped keys: every
        /// key's value is looked up as an XMCode.
        /// </summary>
        public DataSet T33QU(string jsjdm)
        {
            DataSet ds = new DataSet();
            List<Entity.TaxItem> listTIValue = ReadTaxItem();
            string iniPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "INI/23QU.INI");
            IniFiles fileRead = new IniFiles(iniPath);
            StringCollection strCollectionKey = new StringCollection();
            NameValueCollection strCollectionValue = new NameValueCollection();
            StringCollection strCollectionSection = new StringCollection();
            fileRead.ReadSections(strCollectionSection);

            FbData fb = new FbData();
            DataTable dtTemp = new DataTable();
            for (int iCollect = 0; iCollect < strCollectionSection.Count; iCollect++)
            {
                fileRead.ReadSection(strCollectionSection[iCollect], strCollectionKey);
                fileRead.ReadSectionValues(strCollectionSection[iCollect], strCollectionValue);
                DataRow newRow;
                string strValue = String.Empty;
                if (strCollectionSection[iCollect] == "SBZL")
                {
                    dtTemp = fb.SB_SBZL();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "biao")
                {
                    // Only the schedule table differs from T33QS. The tax item filter below is
                    // identical.
                    dtTemp = fb.SB_SB_QYSDS_SDJMYHMXB_2014();
                    newRow = dtTemp.NewRow();
                    string numSZLX = "1";
                    numSZLX = this.compi.v201.ToString();
                    string strQyxt = new BLL.CompanyInformation().GetComType(numSZLX);
                    BLL.TaxItem ti = new BLL.TaxItem();
                    string Wherestr = "Freedom2='" + (strQyxt ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxItem = ti.GetListBywhere(Wherestr).Tables[0];
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        // A value with no matching XMCode leaves the array empty, and the [0] on
                        // the next step throws, aborting the build.
                        DataRow[] newDataRow = dtTaxItem.Select("XMCode='" + strValue + "'");
                        DataRow dr = newDataRow[0];
                        // Halves are rounded away from zero to two places, so 0.005 becomes 0.01.
                        newRow[strKey] = Math.Round(System.Convert.ToDecimal(dr["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "COMMON")
                {
                    // The header is filled the same way as in the other methods, with identity
                    // fields from compi and today's TBRQ.
                    dtTemp = fb.Common();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "JSJDM")
                        {
                            continue;
                        }
                        else if (strKey == "NSRMC")
                        {
                            newRow[strKey] = this.compi.v402;
                        }
                        else if (strKey == "ND")
                        {
                            newRow[strKey] = this.compi.v403;
                        }
                        else if (strKey == "NSRSBH")
                        {
                            newRow[strKey] = this.compi.v401;
                        }
                        else if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else if (strKey == "ZLZJZL_MC")
                        {
                            string[] parts = strValue.Split('#');
                            string reportName = parts[0].Trim();
                            newRow[strKey] = reportName;
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                // Same as in T33QS: any section name outside the three handled ones re-adds the
                // current dtTemp.
                ds.Tables.Add(dtTemp);
            }
            return ds;
        }

        /// <summary>
        /// Builds the data set for the 23QV schedule. Its biao handling is the same as in
        /// T33QU: every key must map to an existing XMCode.
        /// </summary>
        public DataSet T33QV(string jsjdm)
        {
            DataSet ds = new DataSet();
            List<Entity.TaxItem> listTIValue = ReadTaxItem();
            string iniPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "INI/23QV.INI");
            IniFiles fileRead = new IniFiles(iniPath);
            StringCollection strCollectionKey = new StringCollection();
            NameValueCollection strCollectionValue = new NameValueCollection();
            StringCollection strCollectionSection = new StringCollection();
            fileRead.ReadSections(strCollectionSection);

            FbData fb = new FbData();
            DataTable dtTemp = new DataTable();
            for (int iCollect = 0; iCollect < strCollectionSection.Count; iCollect++)
            {
                fileRead.ReadSection(strCollectionSection[iCollect], strCollectionKey);
                fileRead.ReadSectionValues(strCollectionSection[iCollect], strCollectionValue);
                DataRow newRow;
                string strValue = String.Empty;
                if (strCollectionSection[iCollect] == "SBZL")
                {
                    dtTemp = fb.SB_SBZL();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "biao")
                {
                    // The biao lookup here is identical to T33QU. Only the schedule table returned
                    // by FbData differs.
                    dtTemp = fb.SB_SB_QYSDS_DKSSDEMXB_2014();
                    newRow = dtTemp.NewRow();
                    string numSZLX = "1";
                    numSZLX = this.compi.v201.ToString();
                    string strQyxt = new BLL.CompanyInformation().GetComType(numSZLX);
                    BLL.TaxItem ti = new BLL.TaxItem();
                    string Wherestr = "Freedom2='" + (strQyxt ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxItem = ti.GetListBywhere(Wherestr).Tables[0];
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        // Every biao value must exist as an XMCode for the company's type, or
                        // indexing [0] throws.
                        DataRow[] newDataRow = dtTaxItem.Select("XMCode='" + strValue + "'");
                        DataRow dr = newDataRow[0];
                        newRow[strKey] = Math.Round(System.Convert.ToDecimal(dr["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "COMMON")
                {
                    // COMMON is handled as in T33QS, with the INI values for the identity keys
                    // replaced by compi fields.
                    dtTemp = fb.Common();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "JSJDM")
                        {
                            continue;
                        }
                        else if (strKey == "NSRMC")
                        {
                            newRow[strKey] = this.compi.v402;
                        }
                        else if (strKey == "ND")
                        {
                            newRow[strKey] = this.compi.v403;
                        }
                        else if (strKey == "NSRSBH")
                        {
                            newRow[strKey] = this.compi.v401;
                        }
                        else if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else if (strKey == "ZLZJZL_MC")
                        {
                            string[] parts = strValue.Split('#');
                            string reportName = parts[0].Trim();
                            newRow[strKey] = reportName;
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                // Tables are added in INI section order.
                ds.Tables.Add(dtTemp);
            }
            return ds;
        }

        /// <summary>
        /// Builds the 23QW data set. Its biao section tolerates missing codes and also fills some
        /// cells with codes looked up by name in a compressed reference set.
        /// </summary>
        public DataSet T33QW(string jsjdm)
        {
            string TmpPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config/DM_GY_SSJMXZ_QYSDS.fr");
            // The reference set is decompressed on every call, before any INI reading. Its first
            // table supplies the SSJMXZMC name and SSJMXZ_DM code columns used in the biao branch.
            DataSet ds1 = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(TmpPath);

            DataSet ds = new DataSet();
            List<Entity.TaxItem> listTIValue = ReadTaxItem();
            string iniPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "INI/23QW.INI");
            IniFiles fileRead = new IniFiles(iniPath);
            StringCollection strCollectionKey = new StringCollection();
            NameValueCollection strCollectionValue = new NameValueCollection();
            StringCollection strCollectionSection = new StringCollection();
            fileRead.ReadSections(strCollectionSection);

            FbData fb = new FbData();
            DataTable dtTemp = new DataTable();
            for (int iCollect = 0; iCollect < strCollectionSection.Count; iCollect++)
            {
                fileRead.ReadSection(strCollectionSection[iCollect], strCollectionKey);
                fileRead.ReadSectionValues(strCollectionSection[iCollect], strCollectionValue);
                DataRow newRow;
                string strValue = String.Empty;
                if (strCollectionSection[iCollect] == "SBZL")
                {
                    dtTemp = fb.SB_SBZL();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "biao")
                {
                    dtTemp = fb.SB_SB_QYSDS_JMSDSYHMXB_2014();
                    newRow = dtTemp.NewRow();
                    string numSZLX = "1";
                    numSZLX = this.compi.v201.ToString();
                    string strQyxt = new BLL.CompanyInformation().GetComType(numSZLX);
                    BLL.TaxItem ti = new BLL.TaxItem();
                    string Wherestr = "Freedom2='" + (strQyxt ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxItem = ti.GetListBywhere(Wherestr).Tables[0];
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        // Unlike the other methods, every matching tax item is applied in turn.
                        // With several matches the last assignment stands, and with none the
                        // column keeps its default instead of throwing.
                        DataRow[] newDataRow = dtTaxItem.Select("XMCode='" + strValue + "'");

                        foreach (DataRow dr in newDataRow)
                        {
                            
                            // For JE49, a match that rounds to 0 is skipped, so a zero never
                            // overwrites a nonzero value from another match. If every match is
                            // zero, JE49 stays at its default.
                            if (strKey == "JE49" && Math.Round(System.Convert.ToDecimal(dr["ValueItem"]), 2, MidpointRounding.AwayFromZero) == 0)
                            { continue; }
                            newRow[strKey] = Math.Round(System.Convert.ToDecimal(dr["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // Maps columns of the schedule table to the XMCodes that decide them.
                    // Hashtable enumerates in hash order, not insertion order, but each column is
                    // written only from its own entry.
                    Hashtable spareFieldValueInfo = new Hashtable();
                    spareFieldValueInfo.Add("L7C1", "31091");
                    spareFieldValueInfo.Add("L7C2", "31092");
                    spareFieldValueInfo.Add("L7C3", "31093");
                    spareFieldValueInfo.Add("L8C1", "31101");
                    spareFieldValueInfo.Add("L8C2", "31102");
                    spareFieldValueInfo.Add("L8C3", "31103");
                    spareFieldValueInfo.Add("L9C1", "31111");
                    spareFieldValueInfo.Add("L9C2", "31112");
                    spareFieldValueInfo.Add("L9C3", "31113");

                    spareFieldValueInfo.Add("L29C1", "31280");
                    spareFieldValueInfo.Add("L30C2", "31281");
                    spareFieldValueInfo.Add("L31C3", "31282");
                    BLL.TaxItem bllTaxItem = new BLL.TaxItem();
                    foreach (DictionaryEntry de in spareFieldValueInfo)
                    {
                        string field = de.Key.ToString();
                        string xmcode = de.Value.ToString();
                        // The XMCode is turned into its item name. GetListArrayAll must return at
                        // least one item, or the [0] index fails.
                        string temptaxmingchengvalue = bllTaxItem.GetListArrayAll(" xmcode='" + xmcode + "'")[0].XMName;
                        // The item name, not the code, links the two sources: reference rows whose
                        // SSJMXZMC equals that name are matched.
                        DataRow[] newDataRow = ds1.Tables[0].Select(" SSJMXZMC='" + temptaxmingchengvalue + "' ");
                        foreach (DataRow dr in newDataRow)
                        {
                            // The item's value is fetched again for each matching reference row.
                            // It decides whether the code is written at all.
                            object valuenew = new BLL.TaxItem().GetValueItem(xmcode);
                            if (valuenew != null && valuenew != DBNull.Value)
                            {
                                decimal value = 0;
                                // TryParse leaves value at 0 when the text is not a number, so
                                // text that does not parse is treated like zero and writes
                                // nothing.
                                decimal.TryParse(valuenew.ToString(), out value);
                                if (value > 0)
                                {
                                    // The column receives the reference row's SSJMXZ_DM code as
                                    // text, not an amount. With several matching rows the last one
                                    // written remains, and a zero or negative value leaves the
                                    // column untouched.
                                    newRow[field] = dr["SSJMXZ_DM"].ToString();
                                }
                            }
                        }
                    }


                    // The row is added only after both the amounts and the code columns are set,
                    // so it goes into dtTemp complete.
                    dtTemp.Rows.Add(newRow);
                }
                else if (strCollectionSection[iCollect] == "COMMON")
                {
                    // COMMON is filled exactly as in the other methods.
                    dtTemp = fb.Common();
                    newRow = dtTemp.NewRow();
                    for (int iKey = 0; iKey < strCollectionKey.Count; iKey++)
                    {
                        string strKey = strCollectionKey[iKey];
                        strValue = strCollectionValue[iKey];
                        if (strKey == "JSJDM")
                        {
                            continue;
                        }
                        else if (strKey == "NSRMC")
                        {
                            newRow[strKey] = this.compi.v402;
                        }
                        else if (strKey == "ND")
                        {
                            newRow[strKey] = this.compi.v403;
                        }
                        else if (strKey == "NSRSBH")
                        {
                            newRow[strKey] = this.compi.v401;
                        }
                        else if (strKey == "TBRQ")
                        {
                            newRow[strKey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (strKey == "ZLZJZL_DM")
                        {
                            newRow[strKey] = strValue.Replace("23", "33");
                        }
                        else if (strKey == "ZLZJZL_MC")
                        {
                            string[] parts = strValue.Split('#');
                            string reportName = parts[0].Trim();
                            newRow[strKey] = reportName;
                        }
                        else
                        {
                            newRow[strKey] = strValue;
                        }
                    }
                    dtTemp.Rows.Add(newRow);
                }
                ds.Tables.Add(dtTemp);
            }
            // The returned tables follow INI section order. The reference set ds1 is used only
            // while building biao and is not part of the result.
            return ds;
        }




    }
}
