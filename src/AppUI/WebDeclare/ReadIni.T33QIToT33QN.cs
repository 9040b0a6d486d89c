/*
 * Builds a DataSet of filled tables for each of six INI templates kept in the INI folder under the
 * application base directory. Each method reads the section names in file order, then reads each
 * section's item names and values. The sections SBZL, biao and COMMON each become a table shaped
 * by an FbData factory method, and each table is added to the DataSet as its section is reached.
 * SBZL and COMMON rows mostly copy INI text, but swap in today's date, a "23" to "33" code rewrite
 * and company fields from compi. In biao, INI values are treated as item codes and looked up in a
 * tax item list filtered by company type, with amounts rounded to cents; T33QK instead copies
 * every BLL.ZcssNatzmxb record into a detail table that is added last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Collections.Specialized;
using Utility;

namespace AppUI.WebDeclare
{
    partial class ReadIni
    {
        /// <summary>
        /// Returns one DataTable per section of INI\23QI.INI, in file order, with the biao section
        /// shaped by SB_SB_QYSDS_GDZCYJMXB_2014.
        /// </summary>
        public DataSet T33QI(string jsjdm)
        {
            DataSet ds = new DataSet();


            List<Entity.TaxItem> taxitem = ReadTaxItem();
            // The path is built from the application base directory rather than the working
            // directory, so the template resolves the same way however the process was started.
            string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI\23QI.INI");
            IniFiles inifile = new IniFiles(filepath);
            // These three collections are created once and reused for every section; the loops
            // pair item j of the name list with value j of the name/value pairs, so both reads
            // must list a section's items in the same order.
            StringCollection SectionItemNameCollection = new StringCollection();
            NameValueCollection SectionItemValueNameValuePair = new NameValueCollection();
            StringCollection SectionNameCollection = new StringCollection();
            inifile.ReadSections(SectionNameCollection);

            // Only SBZL, biao and COMMON assign a new table to dt; any other section name leaves
            // dt referring to the previous section's table (or this empty one on the first pass),
            // and that same object is then added to the DataSet again.
            FbData FbDataobj = new FbData();
            DataTable dt = new DataTable();
            for (int i = 0; i < SectionNameCollection.Count; i++)
            {
                //获取节点下的项集合
                inifile.ReadSection(SectionNameCollection[i], SectionItemNameCollection);
                //获取节点下的项，值对集合
                inifile.ReadSectionValues(SectionNameCollection[i], SectionItemValueNameValuePair);

                DataRow drDataRow;
                string Hvalue = string.Empty;

                // SBZL yields one row in the SB_SBZL shape: every INI value is copied as text
                // except TBRQ and ZLZJZL_DM, which are replaced.
                if (SectionNameCollection[i] == "SBZL")
                {
                    dt = FbDataobj.SB_SBZL();
                    drDataRow = dt.NewRow();

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        // Columns are addressed by the INI key, so every key in the section must
                        // name a column of the factory's table, or the DataRow indexer throws.
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "TBRQ")
                        {
                            // The INI value for TBRQ is ignored; the column gets the current local
                            // date as a yyyy-MM-dd string.
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            // Replace rewrites every occurrence of "23", not just a prefix: a
                            // value such as "23QI" becomes "33QI", and "1232" would become "1332".
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    // The row is added only after all items are set, so each SBZL section
                    // contributes exactly one row.
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "biao")
                {
                    // biao yields one row whose columns hold amounts taken from the tax item list,
                    // not INI text; each INI value names the item code to use.
                    dt = FbDataobj.SB_SB_QYSDS_GDZCYJMXB_2014();
                    drDataRow = dt.NewRow();

                    string jsjzt = "1";
                    // compi.v201, as text, is passed to GetComType to get the company type that
                    // filters the tax items.
                    jsjzt = compi.v201.ToString();
                    string comtype = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem taxYwObj = new BLL.TaxItem();
                    // The filter keeps items whose Freedom2 equals the company type or '0', sorted
                    // by OrderCode. A null type becomes an empty string, and doubling single
                    // quotes keeps the type inside its literal, so O'K becomes Freedom2='O''K'.
                    string where = "Freedom2='" + (comtype ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    // Only the first table of the returned DataSet is used; the lookup below runs
                    // against it in memory.
                    DataTable taxYwObjTable = taxYwObj.GetListBywhere(where).Tables[0];

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        // QZRQ and ZZRQ are passed over, so those columns keep their defaults;
                        // every other key's value is used as an XMCode.
                        if (Hkey == "QZRQ" || Hkey == "ZZRQ")
                        {
                        }
                        else
                        {
                            // Select returns every row whose XMCode equals the INI value; with no
                            // match, nothing is written, the column keeps its default (DBNull
                            // unless the factory set one) and no error is raised.
                            DataRow[] FoundRows = taxYwObjTable.Select("XMCode='" + Hvalue + "'");
                            if (FoundRows.Length != 0)
                            {
                                DataRow drtaxYwObjTableRow = FoundRows[0];
                                // Only the first match counts. ValueItem is converted to decimal
                                // and rounded to two places with halves going away from zero, so
                                // 12.345 gives 12.35 and -12.345 gives -12.35, where banker's
                                // rounding would give 12.34; a DBNull ValueItem makes
                                // Convert.ToDecimal throw InvalidCastException.
                                drDataRow[Hkey] = Math.Round(Convert.ToDecimal(drtaxYwObjTableRow["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "COMMON")
                {
                    // COMMON yields one header row in the Common shape that mixes company fields,
                    // today's date and INI text.
                    dt = FbDataobj.Common();
                    drDataRow = dt.NewRow();
                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        // JSJDM matches here so that it does not fall through to the final copy;
                        // its column keeps its default value.
                        if (Hkey == "JSJDM")
                        {
                        }
                        else if (Hkey == "NSRMC")
                        {
                            // The company fields come from compi instead of the INI: NSRMC takes
                            // v402, ND takes v403 and NSRSBH takes v401.
                            drDataRow[Hkey] = compi.v402;
                        }
                        else if (Hkey == "ND")
                        {
                            drDataRow[Hkey] = compi.v403;
                        }
                        else if (Hkey == "NSRSBH")
                        {
                            drDataRow[Hkey] = compi.v401;
                        }
                        else if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            // Same rewrite as in SBZL, so both tables carry the same converted
                            // code when both sections hold the same value.
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else if (Hkey == "ZLZJZL_MC")
                        {
                            // Only the text before the first '#' is kept, trimmed: "Report A #
                            // note" gives "Report A", and a value without '#' is kept whole, only
                            // trimmed.
                            string[] hvalues = Hvalue.Split('#');
                            string reportName = hvalues[0].Trim();
                            drDataRow[Hkey] = reportName;
                        }
                        else
                        {
                            // Any remaining key copies its INI text unchanged, so new plain
                            // columns only need an INI entry and a matching column in Common.
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }

                // A table is added once per section, so the DataSet's table order follows the
                // section order in the INI file.
                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// Follows the same flow as T33QI, using INI\23QJ.INI, but biao is shaped by
        /// SB_SB_QYSDS_ZCSSKCMXB_2014 and looks up every item with no keys skipped.
        /// </summary>
        public DataSet T33QJ(string jsjdm)
        {
            DataSet ds = new DataSet();


            List<Entity.TaxItem> taxitem = ReadTaxItem();
            string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI\23QJ.INI");
            IniFiles inifile = new IniFiles(filepath);
            StringCollection SectionItemNameCollection = new StringCollection();
            NameValueCollection SectionItemValueNameValuePair = new NameValueCollection();
            StringCollection SectionNameCollection = new StringCollection();
            inifile.ReadSections(SectionNameCollection);

            FbData FbDataobj = new FbData();
            DataTable dt = new DataTable();
            // Sections are handled one at a time, and each recognised branch replaces dt before
            // adding it.
            for (int i = 0; i < SectionNameCollection.Count; i++)
            {
                //获取节点下的项集合
                inifile.ReadSection(SectionNameCollection[i], SectionItemNameCollection);
                //获取节点下的项，值对集合
                inifile.ReadSectionValues(SectionNameCollection[i], SectionItemValueNameValuePair);
                DataRow drDataRow;

                string Hvalue = string.Empty;

                if (SectionNameCollection[i] == "SBZL")
                {
                    // The SBZL handling matches T33QI: today's date for TBRQ, the "23" to "33"
                    // rewrite for ZLZJZL_DM, and raw text for everything else.
                    dt = FbDataobj.SB_SBZL();
                    drDataRow = dt.NewRow();

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "biao")
                {
                    dt = FbDataobj.SB_SB_QYSDS_ZCSSKCMXB_2014();
                    drDataRow = dt.NewRow();

                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    // The company type again comes from compi.v201 and selects which Freedom2
                    // group of tax items can be matched.
                    string comtype = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem taxYwObj = new BLL.TaxItem();
                    string where = "Freedom2='" + (comtype ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    // The tax item list is loaded once per biao section and reused for every item
                    // lookup in it.
                    DataTable taxYwObjTable = taxYwObj.GetListBywhere(where).Tables[0];

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];

                        // Because no key is excluded here, every biao item, including any
                        // date-like keys, is looked up as an XMCode; an item without a matching
                        // row leaves its column at the default.
                        DataRow[] FoundRows = taxYwObjTable.Select("XMCode='" + Hvalue + "'");
                        if (FoundRows.Length != 0)
                        {
                            DataRow drtaxYwObjTableRow = FoundRows[0];
                            // The first match's ValueItem is rounded to two places away from zero,
                            // as in T33QI, so 0.005 becomes 0.01.
                            drDataRow[Hkey] = Math.Round(Convert.ToDecimal(drtaxYwObjTableRow["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "COMMON")
                {
                    // The COMMON branch repeats the T33QI mapping: JSJDM is skipped, company
                    // fields come from compi, and the date and code are substituted.
                    dt = FbDataobj.Common();
                    drDataRow = dt.NewRow();
                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "JSJDM")
                        {
                        }
                        else if (Hkey == "NSRMC")
                        {
                            drDataRow[Hkey] = compi.v402;
                        }
                        else if (Hkey == "ND")
                        {
                            drDataRow[Hkey] = compi.v403;
                        }
                        else if (Hkey == "NSRSBH")
                        {
                            drDataRow[Hkey] = compi.v401;
                        }
                        else if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else if (Hkey == "ZLZJZL_MC")
                        {
                            // Splitting on '#' keeps only the first piece, trimmed; for example
                            // "Name#extra" gives "Name".
                            string[] hvalues = Hvalue.Split('#');
                            string reportName = hvalues[0].Trim();
                            drDataRow[Hkey] = reportName;
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }

                // Tables enter the DataSet in INI section order, as in the other methods.
                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// Reads INI\23QK.INI. SBZL and COMMON are built as in T33QI, but biao yields a header
        /// table holding only the date, and every BLL.ZcssNatzmxb record becomes a row of a
        /// separate detail table.
        /// </summary>
        public DataSet T33QK(string jsjdm)
        {
            DataSet ds = new DataSet();

            List<Entity.TaxItem> taxitem = ReadTaxItem();
            string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI\23QK.INI");
            IniFiles inifile = new IniFiles(filepath);
            StringCollection SectionItemNameCollection = new StringCollection();
            NameValueCollection SectionItemValueNameValuePair = new NameValueCollection();
            StringCollection SectionNameCollection = new StringCollection();
            inifile.ReadSections(SectionNameCollection);

            FbData FbDataobj = new FbData();
            DataTable dt = new DataTable();
            // DT1 is created before the loop and added after it, so it is always the last table in
            // the DataSet and is present, possibly empty, even when the INI has no biao section.
            DataTable DT1 = FbDataobj.SB_SB_QYSDS_ZCSSTZMXB_MX_2014();
            for (int i = 0; i < SectionNameCollection.Count; i++)
            {
                //获取节点下的项集合
                inifile.ReadSection(SectionNameCollection[i], SectionItemNameCollection);
                //获取节点下的项，值对集合
                inifile.ReadSectionValues(SectionNameCollection[i], SectionItemValueNameValuePair);


                DataRow drDataRow;
                string Hvalue = string.Empty;

                if (SectionNameCollection[i] == "SBZL")
                {
                    dt = FbDataobj.SB_SBZL();
                    drDataRow = dt.NewRow();

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "biao")
                {
                    // This branch does not use the biao items read from the INI; its table gets a
                    // single row with only TBRQ set.
                    dt = FbDataobj.SB_SB_QYSDS_ZCSSTZMXB_2014();

                    drDataRow = dt.NewRow();
                    // Today's date is written as a yyyy-MM-dd string; every other column of this
                    // row keeps its default.
                    drDataRow["TBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    dt.Rows.Add(drDataRow);

                    BLL.ZcssNatzmxb bll = new BLL.ZcssNatzmxb();
                    // GetAllList is read through its first table only; if it returns no tables,
                    // DT1 stays empty.
                    DataSet set = bll.GetAllList();
                    if (set.Tables.Count > 0)
                    {
                        DataTable table = set.Tables[0];
                        for (int j = 0; j < table.Rows.Count; j++)
                        {
                            DataRow row = DT1.NewRow();
                            // XH numbers the detail rows 1, 2, 3 and so on, in the order
                            // GetAllList returns them, stored as decimal.
                            row["XH"] = Convert.ToDecimal(j + 1);
                            // Substring(2) drops the first two characters of EquClCode, so "AB12"
                            // gives "12"; a code shorter than two characters throws
                            // ArgumentOutOfRangeException.
                            row["SSLX_DM"] = table.Rows[j]["EquClCode"].ToString().Substring(2);
                            row["XMMC"] = table.Rows[j]["xm"];

                            // The six amount columns map one to one from zzje, czsr, pcsr, jsjc,
                            // ssje and nstzje to JE03 through JE08, each rounded to two places
                            // away from zero; a DBNull field makes Convert.ToDecimal throw and
                            // ends the whole method.
                            row["JE03"] = Math.Round(Convert.ToDecimal(table.Rows[j]["zzje"]), 2, MidpointRounding.AwayFromZero);
                            row["JE04"] = Math.Round(Convert.ToDecimal(table.Rows[j]["czsr"]), 2, MidpointRounding.AwayFromZero);
                            row["JE05"] = Math.Round(Convert.ToDecimal(table.Rows[j]["pcsr"]), 2, MidpointRounding.AwayFromZero);
                            row["JE06"] = Math.Round(Convert.ToDecimal(table.Rows[j]["jsjc"]), 2, MidpointRounding.AwayFromZero);
                            row["JE07"] = Math.Round(Convert.ToDecimal(table.Rows[j]["ssje"]), 2, MidpointRounding.AwayFromZero);
                            row["JE08"] = Math.Round(Convert.ToDecimal(table.Rows[j]["nstzje"]), 2, MidpointRounding.AwayFromZero);
                            DT1.Rows.Add(row);

                        }
                    }
                }

                else if (SectionNameCollection[i] == "COMMON")
                {
                    // COMMON is built exactly as in T33QI, adding one header row.
                    dt = FbDataobj.Common();
                    drDataRow = dt.NewRow();
                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "JSJDM")
                        {
                        }
                        else if (Hkey == "NSRMC")
                        {
                            drDataRow[Hkey] = compi.v402;
                        }
                        else if (Hkey == "ND")
                        {
                            drDataRow[Hkey] = compi.v403;
                        }
                        else if (Hkey == "NSRSBH")
                        {
                            drDataRow[Hkey] = compi.v401;
                        }
                        else if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else if (Hkey == "ZLZJZL_MC")
                        {
                            string[] hvalues = Hvalue.Split('#');
                            string reportName = hvalues[0].Trim();
                            drDataRow[Hkey] = reportName;
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }

                // For the biao section this adds the header table; DT1 is added separately once
                // the loop ends.
                ds.Tables.Add(dt);
            }
            // The detail table goes in last, after all section tables.
            ds.Tables.Add(DT1);
            return ds;
        }

        /// <summary>
        /// Reads INI\23QL.INI. biao is shaped by SB_SB_QYSDS_QYCZTZMXB_2014, fills its period start
        /// and end dates from the company year, and passes over JBR and SLRQ.
        /// </summary>
        public DataSet T33QL(string jsjdm)
        {
            DataSet ds = new DataSet();


            List<Entity.TaxItem> taxitem = ReadTaxItem();
            string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI\23QL.INI");
            IniFiles inifile = new IniFiles(filepath);
            StringCollection SectionItemNameCollection = new StringCollection();
            NameValueCollection SectionItemValueNameValuePair = new NameValueCollection();
            StringCollection SectionNameCollection = new StringCollection();
            inifile.ReadSections(SectionNameCollection);

            FbData FbDataobj = new FbData();
            DataTable dt = new DataTable();
            for (int i = 0; i < SectionNameCollection.Count; i++)
            {
                //获取节点下的项集合
                inifile.ReadSection(SectionNameCollection[i], SectionItemNameCollection);
                //获取节点下的项，值对集合
                inifile.ReadSectionValues(SectionNameCollection[i], SectionItemValueNameValuePair);

                DataRow drDataRow;
                string Hvalue = string.Empty;

                if (SectionNameCollection[i] == "SBZL")
                {
                    // SBZL is handled as in T33QI.
                    dt = FbDataobj.SB_SBZL();
                    drDataRow = dt.NewRow();

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }
                    }
                    dt.Rows.Add(drDataRow);
                }

                else if (SectionNameCollection[i] == "biao")
                {
                    dt = FbDataobj.SB_SB_QYSDS_QYCZTZMXB_2014();
                    drDataRow = dt.NewRow();

                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    string comtype = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem taxYwObj = new BLL.TaxItem();
                    // Same Freedom2 filter as in T33QI: the company-type group plus the '0' group,
                    // sorted by OrderCode.
                    string where = "Freedom2='" + (comtype ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxYwObjTable = taxYwObj.GetListBywhere(where).Tables[0];

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "SKQSRQ")
                        {
                            // SKQSRQ becomes 1 January of the year in v403, so a year YYYY gives
                            // YYYY-01-01. If v403 does not form a valid date, Convert.ToDateTime
                            // throws FormatException. Each call builds a new CompanyInformation
                            // and reads GetModel, separately from compi.
                            drDataRow[Hkey] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "SKZZRQ")
                        {
                            // SKZZRQ becomes 31 December of the same year, parsed and reformatted
                            // to yyyy-MM-dd.
                            drDataRow[Hkey] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "TBRQ")
                        {
                            Hkey = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey != "JBR" && Hkey != "SLRQ")
                        {
                            DataRow[] FoundRows = taxYwObjTable.Select("XMCode='" + Hvalue + "'");
                            // continue moves to the next item when no tax row matches, leaving
                            // that column at its default.
                            if (FoundRows.Length == 0) continue;
                            DataRow drtaxYwObjTableRow = FoundRows[0];
                            // The first match's ValueItem is rounded to cents with halves going
                            // away from zero.
                            drDataRow[Hkey] = Math.Round(Convert.ToDecimal(drtaxYwObjTableRow["ValueItem"]), 2, MidpointRounding.AwayFromZero);                            
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "COMMON")
                {
                    // COMMON follows the same mapping as in T33QI.
                    dt = FbDataobj.Common();
                    drDataRow = dt.NewRow();
                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "JSJDM")
                        {
                        }
                        else if (Hkey == "NSRMC")
                        {
                            drDataRow[Hkey] = compi.v402;
                        }
                        else if (Hkey == "ND")
                        {
                            drDataRow[Hkey] = compi.v403;
                        }
                        else if (Hkey == "NSRSBH")
                        {
                            drDataRow[Hkey] = compi.v401;
                        }
                        else if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else if (Hkey == "ZLZJZL_MC")
                        {
                            // Only the part before the first '#' is kept, trimmed.
                            string[] hvalues = Hvalue.Split('#');
                            string reportName = hvalues[0].Trim();
                            drDataRow[Hkey] = reportName;
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }

                // One table per section, in INI order.
                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// Follows the same flow as T33QL, using INI\23QM.INI, with biao shaped by
        /// SB_SB_QYSDS_ZCXBQNSMXB.
        /// </summary>
        public DataSet T33QM(string jsjdm)
        {
            DataSet ds = new DataSet();


            List<Entity.TaxItem> taxitem = ReadTaxItem();
            string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI\23QM.INI");
            IniFiles inifile = new IniFiles(filepath);
            StringCollection SectionItemNameCollection = new StringCollection();
            NameValueCollection SectionItemValueNameValuePair = new NameValueCollection();
            StringCollection SectionNameCollection = new StringCollection();
            inifile.ReadSections(SectionNameCollection);

            FbData FbDataobj = new FbData();
            DataTable dt = new DataTable();
            for (int i = 0; i < SectionNameCollection.Count; i++)
            {
                //获取节点下的项集合
                inifile.ReadSection(SectionNameCollection[i], SectionItemNameCollection);
                //获取节点下的项，值对集合
                inifile.ReadSectionValues(SectionNameCollection[i], SectionItemValueNameValuePair);

                DataRow drDataRow;
                string Hvalue = string.Empty;

                if (SectionNameCollection[i] == "SBZL")
                {
                    // SBZL is handled as in T33QI: date and code substituted, other values copied.
                    dt = FbDataobj.SB_SBZL();
                    drDataRow = dt.NewRow();

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "biao")
                {
                    dt = FbDataobj.SB_SB_QYSDS_ZCXBQNSMXB();
                    drDataRow = dt.NewRow();

                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    string comtype = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem taxYwObj = new BLL.TaxItem();
                    // The company type is quote-escaped and combined with the '0' group, as in the
                    // other methods.
                    string where = "Freedom2='" + (comtype ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxYwObjTable = taxYwObj.GetListBywhere(where).Tables[0];

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "SKQSRQ")
                        {
                            // The period start is 1 January of GetModel().v403, and the end below
                            // is 31 December; both are written as yyyy-MM-dd strings.
                            drDataRow[Hkey] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "SKZZRQ")
                        {
                            drDataRow[Hkey] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "TBRQ")
                        {
                            Hkey = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey != "JBR" && Hkey != "SLRQ")
                        {
                            DataRow[] FoundRows = taxYwObjTable.Select("XMCode='" + Hvalue + "'");
                            // An item code with no match is skipped, leaving its column at its
                            // default.
                            if (FoundRows.Length == 0) continue;
                            DataRow drtaxYwObjTableRow = FoundRows[0];
                            // Only the first matching row is used, rounded to two places away from
                            // zero.
                            drDataRow[Hkey] = Math.Round(Convert.ToDecimal(drtaxYwObjTableRow["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "COMMON")
                {
                    dt = FbDataobj.Common();
                    drDataRow = dt.NewRow();
                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "JSJDM")
                        {
                        }
                        else if (Hkey == "NSRMC")
                        {
                            // NSRMC, ND and NSRSBH come from compi v402, v403 and v401, not from
                            // the INI.
                            drDataRow[Hkey] = compi.v402;
                        }
                        else if (Hkey == "ND")
                        {
                            drDataRow[Hkey] = compi.v403;
                        }
                        else if (Hkey == "NSRSBH")
                        {
                            drDataRow[Hkey] = compi.v401;
                        }
                        else if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            // The "23" to "33" rewrite applies to every occurrence in the code.
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else if (Hkey == "ZLZJZL_MC")
                        {
                            string[] hvalues = Hvalue.Split('#');
                            string reportName = hvalues[0].Trim();
                            drDataRow[Hkey] = reportName;
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }

                // One table per section, added in INI order.
                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// Follows the same flow as T33QL, using INI\23QN.INI, with biao shaped by
        /// SB_SB_QYSDS_TSHYNSTZMXB_2014.
        /// </summary>
        public DataSet T33QN(string jsjdm)
        {
            DataSet ds = new DataSet();


            List<Entity.TaxItem> taxitem = ReadTaxItem();
            string filepath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"INI\23QN.INI");
            IniFiles inifile = new IniFiles(filepath);
            StringCollection SectionItemNameCollection = new StringCollection();
            NameValueCollection SectionItemValueNameValuePair = new NameValueCollection();
            StringCollection SectionNameCollection = new StringCollection();
            inifile.ReadSections(SectionNameCollection);

            FbData FbDataobj = new FbData();
            DataTable dt = new DataTable();
            for (int i = 0; i < SectionNameCollection.Count; i++)
            {
                //获取节点下的项集合
                inifile.ReadSection(SectionNameCollection[i], SectionItemNameCollection);
                //获取节点下的项，值对集合
                inifile.ReadSectionValues(SectionNameCollection[i], SectionItemValueNameValuePair);
                DataRow drDataRow;

                string Hvalue = string.Empty;

                if (SectionNameCollection[i] == "SBZL")
                {
                    dt = FbDataobj.SB_SBZL();
                    drDataRow = dt.NewRow();

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "TBRQ")
                        {
                            // TBRQ in SBZL always gets today's date, whatever the INI says.
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "biao")
                {
                    dt = FbDataobj.SB_SB_QYSDS_TSHYNSTZMXB_2014();
                    drDataRow = dt.NewRow();

                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    // The company type from compi.v201 selects which tax item rows the codes can
                    // match.
                    string comtype = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem taxYwObj = new BLL.TaxItem();
                    string where = "Freedom2='" + (comtype ?? string.Empty).Replace("'", "''") + "'  or Freedom2='0'  order by OrderCode";
                    // Only the first table of the filtered list is searched for each item.
                    DataTable taxYwObjTable = taxYwObj.GetListBywhere(where).Tables[0];

                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "SKQSRQ")
                        {
                            // The start date is 1 January of the year from a fresh GetModel call;
                            // a v403 that does not parse as a date throws FormatException.
                            drDataRow[Hkey] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-01-01").ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "SKZZRQ")
                        {
                            // The end date is 31 December of the same year.
                            drDataRow[Hkey] = Convert.ToDateTime(new BLL.CompanyInformation().GetModel().v403 + "-12-31").ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "TBRQ")
                        {
                            Hkey = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey != "JBR" && Hkey != "SLRQ")
                        {

                            // The INI value is used as the XMCode to search for; with several
                            // matches, only the first is taken below.
                            DataRow[] FoundRows = taxYwObjTable.Select("XMCode='" + Hvalue + "'");
                            if (FoundRows.Length == 0) continue;
                            DataRow drtaxYwObjTableRow = FoundRows[0];
                            // Each amount is rounded to two places with halves away from zero, so
                            // 2.675 gives 2.68.
                            drDataRow[Hkey] = Math.Round(Convert.ToDecimal(drtaxYwObjTableRow["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }
                else if (SectionNameCollection[i] == "COMMON")
                {
                    dt = FbDataobj.Common();
                    drDataRow = dt.NewRow();
                    for (int j = 0; j < SectionItemNameCollection.Count; j++)
                    {
                        string Hkey = SectionItemNameCollection[j];
                        Hvalue = SectionItemValueNameValuePair[j];
                        if (Hkey == "JSJDM")
                        {
                        }
                        else if (Hkey == "NSRMC")
                        {
                            // NSRMC comes from compi.v402; ND and NSRSBH below come from v403 and
                            // v401.
                            drDataRow[Hkey] = compi.v402;
                        }
                        else if (Hkey == "ND")
                        {
                            drDataRow[Hkey] = compi.v403;
                        }
                        else if (Hkey == "NSRSBH")
                        {
                            drDataRow[Hkey] = compi.v401;
                        }
                        else if (Hkey == "TBRQ")
                        {
                            drDataRow[Hkey] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (Hkey == "ZLZJZL_DM")
                        {
                            // Every "23" in the code becomes "33", as in the SBZL branch above.
                            drDataRow[Hkey] = Hvalue.Replace("23", "33");
                        }
                        else if (Hkey == "ZLZJZL_MC")
                        {
                            // The name is cut at the first '#' and trimmed; with no '#', the whole
                            // trimmed value is kept.
                            string[] hvalues = Hvalue.Split('#');
                            string reportName = hvalues[0].Trim();
                            drDataRow[Hkey] = reportName;
                        }
                        else
                        {
                            drDataRow[Hkey] = Hvalue;
                        }

                    }
                    dt.Rows.Add(drDataRow);
                }

                // Each section's table is added in file order, and the DataSet is returned once
                // all sections are processed.
                ds.Tables.Add(dt);
            }

            return ds;
        }
    }
}
