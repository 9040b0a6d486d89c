/*
 * Builds DataSets for five tax report forms from INI templates in the application's INI folder,
 * filling the templates with stored data. Each public method opens its own INI file and walks its
 * sections in the order ReadSections returns them. For each SBZL, biao or COMMON section, it
 * creates a table from FbData and adds one filled row. SBZL and COMMON are handled the same way in
 * every method: TBRQ gets today's date and ZLZJZL_DM has "23" swapped for "33". In COMMON, NSRMC,
 * ND and NSRSBH are also taken from compi. In T33QX, T33QY and T33QZ, biao looks up tax item
 * amounts by code, while T33YA and T33YB fill a per-record detail table from BLL.JWSD and add it
 * as the DataSet's last table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Collections.Specialized;
using Utility;
namespace AppUI.WebDeclare
{
    partial class ReadIni
    {
        /// <summary>
        /// 读倩情表单
        /// </summary>
        public DataSet T33QX(string jsjdm)
        {
            // Tables go into ds one per section as the loop below reaches them, so a caller that
            // reads tables by index gets them in the INI file's section order.
            DataSet ds = new DataSet();
            
            List<Entity.TaxItem> listti = new List<Entity.TaxItem>();
            listti = ReadTaxItem();

            // The path is resolved against the application base directory rather than the current
            // working directory, so 23QX.INI must sit in an INI folder beside the application.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QX.INI");

            IniFiles ini = new IniFiles(path);

            // keys and pairs are created once and refilled for every section; inside a section
            // keys[j] and pairs[j] are matched by position, so both reads must list the section's
            // entries in the same order for a key to get its own value.
            StringCollection keys = new StringCollection();
            NameValueCollection pairs = new NameValueCollection();

            StringCollection SectionStr = new StringCollection();//使用范型StringCollection集合来存储Section小节名称
            ini.ReadSections(SectionStr);//读取所有小节名称
            FbData fd = new FbData();

            // dt is replaced by a fresh FbData table in each of the three recognised sections
            // before it is added to ds at the end of the loop body.
            DataTable dt = new DataTable();
            for (int i = 0; i < SectionStr.Count; i++)
            {
               
                ini.ReadSection(SectionStr[i], keys); //读取出每一个小节(指定section下的所有key)
                ini.ReadSectionValues(SectionStr[i], pairs);//读取出每一个小节(指定section下的所有key-value)

                DataRow row;
                string value = string.Empty;
                // SBZL gives one row whose columns are named by the section's keys, so each key
                // must be a column of the SB_SBZL table, or the DataRow indexer throws.
                if (SectionStr[i] == "SBZL")
                {
                    dt = fd.SB_SBZL();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "TBRQ")
                        {
                            // TBRQ ignores the INI value and always takes today's date, formatted
                            // as year, month and day joined by hyphens.
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // String.Replace swaps every "23" in the code, not just the first:
                            // "23QX" becomes "33QX", and "2323" becomes "3333".
                            row[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            // Any other key copies its INI text unchanged into the column of the
                            // same name.
                            row[key] = value;
                        }

                    }
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "biao")
                {
                    // In this method biao first fills the text and Y/N flag columns from
                    // BLL.GxjsqyYhmxb answers, then the tax item amounts named by the section
                    // keys.
                    dt = fd.SB_SB_QYSDS_GXQYYHQKMXB_2014();
                    row = dt.NewRow();
                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    // The company type used to filter tax items is derived from compi.v201 through
                    // GetComType.
                    string types = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem bl = new BLL.TaxItem();
                    // The filter keeps tax items whose Freedom2 is the company type or '0',
                    // ordered by OrderCode; with a type of "2" the text reads Freedom2='2'  or
                    // Freedom2='0'  order by OrderCode.
                    string where="Freedom2='"+types+"'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxitem = bl.GetListBywhere(where).Tables[0];
                    // Each answer is fetched through a new GxjsqyYhmxb instance, and GetStr is
                    // called again for the assignment, so the test and the stored value come from
                    // two separate calls.
                    if (!string.IsNullOrEmpty(new BLL.GxjsqyYhmxb().GetStr("A2001")))
                    {
                        row["QYZSBH"] = new BLL.GxjsqyYhmxb().GetStr("A2001");
                    }
                    else
                    {
                        // An empty A2001 answer is stored as two spaces instead of leaving the
                        // column unset.
                        row["QYZSBH"] = "  ";
                    }
                    if (!string.IsNullOrEmpty(new BLL.GxjsqyYhmxb().GetStr("A2004")))
                    {
                        row["ZSQDRQ"] = new BLL.GxjsqyYhmxb().GetStr("A2004");
                    }
                    else
                    {
                        // Without an A2004 answer, ZSQDRQ falls back to today's date in the same
                        // hyphenated form used for TBRQ.
                        row["ZSQDRQ"] = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
                    }
                    if (!string.IsNullOrEmpty(new BLL.GxjsqyYhmxb().GetStr("A2002")))
                    {
                        row["CPFWFWMC"] = new BLL.GxjsqyYhmxb().GetStr("A2002");
                    }
                    else
                    {
                        // An empty A2002 answer is also stored as two spaces.
                        row["CPFWFWMC"] = "  ";
                    }
                    // A2005 maps onto a pair of flag columns: "是" gives ZDSG_S=Y and ZDSG_F=N, "否"
                    // gives the reverse, and any other answer, empty included, sets both to N.
                    if (new BLL.GxjsqyYhmxb().GetStr("A2005") == "是")
                    {
                        row["ZDSG_S"] = "Y";
                        row["ZDSG_F"] = "N";
                    }
                    else if (new BLL.GxjsqyYhmxb().GetStr("A2005") == "否")
                    {
                        row["ZDSG_S"] = "N";
                        row["ZDSG_F"] = "Y";
                    }
                    else
                    {
                        row["ZDSG_S"] = "N";
                        row["ZDSG_F"] = "N";
                    }
                    // A2003 uses the same three-way mapping into SFWF_S and SFWF_F.
                    if (new BLL.GxjsqyYhmxb().GetStr("A2003") == "是")
                    {
                        row["SFWF_S"] = "Y";
                        row["SFWF_F"] = "N";
                    }
                    else if (new BLL.GxjsqyYhmxb().GetStr("A2003") == "否")
                    {
                        row["SFWF_S"] = "N";
                        row["SFWF_F"] = "Y";
                    }
                    else
                    {
                        row["SFWF_S"] = "N";
                        row["SFWF_F"] = "N";
                    }
                    // A2006 uses the same three-way mapping into TPS_S and TPS_F.
                    if (new BLL.GxjsqyYhmxb().GetStr("A2006") == "是")
                    {
                        row["TPS_S"] = "Y";
                        row["TPS_F"] = "N";
                    }
                    else if (new BLL.GxjsqyYhmxb().GetStr("A2006") == "否")
                    {
                        row["TPS_S"] = "N";
                        row["TPS_F"] = "Y";
                    }
                    else
                    {
                        row["TPS_S"] = "N";
                        row["TPS_F"] = "N";
                    }
                    
                
                    // The amount loop runs after the flag and text columns are set, so a section
                    // key naming one of those columns would overwrite the value written above.
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        // Each INI value is an XMCode, and the first row Select returns supplies
                        // the amount. Every value in the section must therefore match at least one
                        // row of dtTaxitem.
                        DataRow[] rr = dtTaxitem.Select("XMCode='" + value + "'");
                        DataRow r = rr[0];

                        // Amounts are rounded to two places with midpoints away from zero: 12.345
                        // becomes 12.35 and -12.345 becomes -12.35, where Math.Round's default
                        // to-even rule would give 12.34. A DBNull ValueItem makes
                        // Convert.ToDecimal throw.
                        row[key] = Math.Round(Convert.ToDecimal(r["ValueItem"]),2,MidpointRounding.AwayFromZero);

                    }
                    dt.Rows.Add(row);


                }
                else if (SectionStr[i] == "COMMON")
                {
                    // COMMON gives one row. Its JSJDM key is skipped, so that column keeps
                    // whatever NewRow gave it.
                    dt = fd.Common();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "JSJDM")
                        {
                            continue;
                        }

                        if (key == "NSRMC")
                        {
                            // NSRMC, ND and NSRSBH take compi.v402, v403 and v401 in place of the
                            // INI values.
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
                            // TBRQ is overwritten with today's date here too, whatever the INI
                            // holds.
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if(key=="ZLZJZL_MC")
                        {

                            // Only the text before the first '#' is kept, trimmed: "Name # extra"
                            // gives "Name", and a value with no '#' is kept whole after trimming.
                            string[] strs = value.Split('#');
                            string reportName = strs[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;
        
                        }

                    }
                    dt.Rows.Add(row);
                }
                // The add runs once per section, so each recognised section contributes exactly
                // one table.
                ds.Tables.Add(dt);
            }

            return ds;

        }

        /// <summary>
        /// Same build as T33QX, but from INI\23QY.INI, and the biao section fills only
        /// rounded tax item values with no Y/N answers.
        /// </summary>
        public DataSet T33QY(string jsjdm)
        {
            // The SBZL and COMMON branches below match T33QX line for line; only the INI file and
            // the biao branch differ.
            DataSet ds = new DataSet();

            List<Entity.TaxItem> listti = new List<Entity.TaxItem>();
            listti = ReadTaxItem();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QY.INI");

            IniFiles ini = new IniFiles(path);

            StringCollection keys = new StringCollection();
            NameValueCollection pairs = new NameValueCollection();

            StringCollection SectionStr = new StringCollection();//使用范型StringCollection集合来存储Section小节名称
            ini.ReadSections(SectionStr);//读取所有小节名称
            FbData fd = new FbData();

            DataTable dt = new DataTable();
            for (int i = 0; i < SectionStr.Count; i++)
            {
               
                // The keys and values of the current section replace those read for the previous
                // one before any branch uses them.
                ini.ReadSection(SectionStr[i], keys); //读取出每一个小节(指定section下的所有key)
                ini.ReadSectionValues(SectionStr[i], pairs);//读取出每一个小节(指定section下的所有key-value)

                DataRow row;
                string value = string.Empty;
                if (SectionStr[i] == "SBZL")
                {
                    dt = fd.SB_SBZL();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "TBRQ")
                        {
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // As in the other methods, every "23" in the code becomes "33".
                            row[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            row[key] = value;
                        }

                    }
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "biao")
                {

                    // The biao table here is SB_SB_QYSDS_JCDLYHMXB_2014, and every column set on
                    // its row comes from the section keys.
                    dt = fd.SB_SB_QYSDS_JCDLYHMXB_2014();
                    row = dt.NewRow();
                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    string types = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem bl = new BLL.TaxItem();
                    // The tax item set is filtered by the company type from compi.v201 plus the
                    // shared Freedom2='0' rows, so a code present in both groups still yields only
                    // rr[0].
                    string where = "Freedom2='" + types + "'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxitem = bl.GetListBywhere(where).Tables[0];
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        // A section value with no matching XMCode leaves rr empty, so every value
                        // must exist in the filtered tax items.
                        DataRow[] rr = dtTaxitem.Select("XMCode='" + value + "'");
                        DataRow r = rr[0];

                        // Each amount is rounded to two places with midpoints away from zero, as
                        // in T33QX.
                        row[key] = Math.Round(Convert.ToDecimal(r["ValueItem"]), 2, MidpointRounding.AwayFromZero);

                    }
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "COMMON")
                {
                    dt = fd.Common();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "JSJDM")
                        {
                            continue;
                        }

                        // The header name, year and id again come from compi rather than from the
                        // INI file.
                        if (key == "NSRMC")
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
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            // The report name keeps only the trimmed text before the first '#'.
                            string[] strs = value.Split('#');
                            string reportName = strs[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;

                        }

                    }
                    dt.Rows.Add(row);
                }
                // Tables are added in section order, so the position of the biao table in ds
                // depends on where biao sits in 23QY.INI.
                ds.Tables.Add(dt);
            }

            return ds;

        }

        /// <summary>
        /// Same build as T33QY, but from INI\23QZ.INI and into the
        /// SB_SB_QYSDS_DMYHMXB_2014 table.
        /// </summary>
        public DataSet T33QZ(string jsjdm)
        {
            DataSet ds = new DataSet();

            List<Entity.TaxItem> listti = new List<Entity.TaxItem>();
            listti = ReadTaxItem();

            // Only this path and the biao table name set this method apart from T33QY.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23QZ.INI");

            IniFiles ini = new IniFiles(path);

            StringCollection keys = new StringCollection();
            NameValueCollection pairs = new NameValueCollection();

            StringCollection SectionStr = new StringCollection();//使用范型StringCollection集合来存储Section小节名称
            ini.ReadSections(SectionStr);//读取所有小节名称
            FbData fd = new FbData();

            DataTable dt = new DataTable();
            for (int i = 0; i < SectionStr.Count; i++)
            {
               
                ini.ReadSection(SectionStr[i], keys); //读取出每一个小节(指定section下的所有key)
                ini.ReadSectionValues(SectionStr[i], pairs);//读取出每一个小节(指定section下的所有key-value)

                DataRow row;
                string value = string.Empty;
                // SBZL copies its keys into SB_SBZL with the same TBRQ and ZLZJZL_DM rules as the
                // other methods.
                if (SectionStr[i] == "SBZL")
                {
                    dt = fd.SB_SBZL();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "TBRQ")
                        {
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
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
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "biao")
                {

                    // biao fills SB_SB_QYSDS_DMYHMXB_2014 with one row of rounded tax item
                    // amounts.
                    dt = fd.SB_SB_QYSDS_DMYHMXB_2014();
                    row = dt.NewRow();
                    string jsjzt = "1";
                    jsjzt = compi.v201.ToString();
                    string types = new BLL.CompanyInformation().GetComType(jsjzt);
                    BLL.TaxItem bl = new BLL.TaxItem();
                    string where = "Freedom2='" + types + "'  or Freedom2='0'  order by OrderCode";
                    DataTable dtTaxitem = bl.GetListBywhere(where).Tables[0];


                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        // The first tax item row whose XMCode equals the INI value supplies
                        // ValueItem for the column named by the key.
                        DataRow[] rr = dtTaxitem.Select("XMCode='" + value + "'");
                        DataRow r = rr[0];

                        // Rounding to two places with midpoints away from zero turns 0.005 into
                        // 0.01 rather than 0.
                        row[key] = Math.Round(Convert.ToDecimal(r["ValueItem"]), 2, MidpointRounding.AwayFromZero);

                    }
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "COMMON")
                {
                    dt = fd.Common();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        // JSJDM is skipped, so the Common row's JSJDM column is not written from
                        // the INI file.
                        if (key == "JSJDM")
                        {
                            continue;
                        }

                        if (key == "NSRMC")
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
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            // For a value such as "Form # note", the stored name is "Form".
                            string[] strs = value.Split('#');
                            string reportName = strs[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;

                        }

                    }
                    dt.Rows.Add(row);
                }
                // Each recognised section's table joins ds here in file order.
                ds.Tables.Add(dt);
            }

            return ds;

        }

        /// <summary>
        /// Reads INI\23YA.INI. Its biao section yields a main row holding only TBRQ and a separate
        /// detail table with one row per record from BLL.JWSD; the detail table is added after all
        /// the section tables.
        /// </summary>
        public DataSet T33YA(string jsjdm)
        {
            DataSet ds = new DataSet();

            List<Entity.TaxItem> listti = new List<Entity.TaxItem>();
            listti = ReadTaxItem();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23YA.INI");

            IniFiles ini = new IniFiles(path);

            StringCollection keys = new StringCollection();
            NameValueCollection pairs = new NameValueCollection();

            StringCollection SectionStr = new StringCollection();//使用范型StringCollection集合来存储Section小节名称
            ini.ReadSections(SectionStr);//读取所有小节名称
            FbData fd = new FbData();

            DataTable dt = new DataTable();

            // dtmx is created before the section loop and added to ds only after it, so it is
            // always the last table, and it is added even when no biao section is present or JWSD
            // returns no rows.
            DataTable dtmx = fd.SB_SB_QYSDS_JWSDSSD_MX_2014();

            for (int i = 0; i < SectionStr.Count; i++)
            {

                ini.ReadSection(SectionStr[i], keys); //读取出每一个小节(指定section下的所有key)
                ini.ReadSectionValues(SectionStr[i], pairs);//读取出每一个小节(指定section下的所有key-value)

                DataRow row;
                string value = string.Empty;
                if (SectionStr[i] == "SBZL")
                {
                    dt = fd.SB_SBZL();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "TBRQ")
                        {
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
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
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "biao")
                {

                    // The main biao row carries only TBRQ; all the amounts go to dtmx instead.
                    dt = fd.SB_SB_QYSDS_JWSDSSD_2014();
                    row = dt.NewRow();
                    row["TBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    dt.Rows.Add(row);

                    BLL.JWSD jwsd = new BLL.JWSD();
                    // GetListAndGjdm is called with an empty string; if its DataSet has no tables,
                    // dtmx stays empty but is still returned.
                    DataSet dsjws = jwsd.GetListAndGjdm("");
                    if (dsjws.Tables.Count > 0)
                    {
                        DataTable dtjws = dsjws.Tables[0];
                        for (int j = 0; j < dtjws.Rows.Count; j++)
                        {
                            DataRow drmx = dtmx.NewRow();
                            // XH numbers the detail rows from 1 in the order the source rows
                            // arrive: the third source row gets XH 3.
                            drmx["XH"] = Convert.ToDecimal((j + 1));
                            // GJ_DM copies the source code column without conversion.
                            drmx["GJ_DM"] = dtjws.Rows[j]["code"];
                            // Each amount reads one source column and rounds it to two places with
                            // midpoints away from zero; a DBNull or non-numeric source value makes
                            // Convert.ToDecimal throw.
                            drmx["SQSD"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx2"]), 2, MidpointRounding.AwayFromZero);
                            drmx["TZHSD"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx3"]), 2, MidpointRounding.AwayFromZero);
                            drmx["MBYQKS"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx4"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JWYNSSD"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx5"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JNKS"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx6"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JWNSSDE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx7"]), 2, MidpointRounding.AwayFromZero);
                            drmx["SL"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx8"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JWSDSE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx9"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JWSDMSE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx10"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JWSDMXE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx11"]), 2, MidpointRounding.AwayFromZero);
                            drmx["BNJWSDSE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx12"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JWMXYE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx13"]), 2, MidpointRounding.AwayFromZero);
                            drmx["BNDMJWSE"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx14"]), 2, MidpointRounding.AwayFromZero);
                            // Columns are mapped by name, not position: JSDME, JSDME2, JSDME3 and
                            // XJ read ady15, a125j16, a25j17 and axj18, while the columns around
                            // them follow the jwsddmmx numbering.
                            drmx["JSDME"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["ady15"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JSDME2"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["a125j16"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JSDME3"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["a25j17"]), 2, MidpointRounding.AwayFromZero);
                            drmx["XJ"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["axj18"]), 2, MidpointRounding.AwayFromZero);
                            // JWDMSHJ takes jwsddmmx19 with the same rounding as the other
                            // amounts.
                            drmx["JWDMSHJ"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsddmmx19"]), 2, MidpointRounding.AwayFromZero);
                         
                            dtmx.Rows.Add(drmx);
                        }
                    }
                }
                else if (SectionStr[i] == "COMMON")
                {
                    // COMMON is filled exactly as in the single-table methods above.
                    dt = fd.Common();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "JSJDM")
                        {
                            continue;
                        }

                        if (key == "NSRMC")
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
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            string[] strs = value.Split('#');
                            string reportName = strs[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;

                        }

                    }
                    dt.Rows.Add(row);
                }
                // The detail table is not added here; only the table built for the current section
                // is.
                ds.Tables.Add(dt);
            }

            // dtmx joins ds last, after every section table.
            ds.Tables.Add(dtmx);
            return ds;

        }

        /// <summary>
        /// Same build as T33YA, but from INI\23YB.INI, with its own main and detail
        /// tables.
        /// </summary>
        public DataSet T33YB(string jsjdm)
        {
            // Apart from its INI path and its two tables, this method repeats T33YA step for step.
            DataSet ds = new DataSet();

            List<Entity.TaxItem> listti = new List<Entity.TaxItem>();
            listti = ReadTaxItem();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"INI\23YB.INI");

            IniFiles ini = new IniFiles(path);

            StringCollection keys = new StringCollection();
            NameValueCollection pairs = new NameValueCollection();

            StringCollection SectionStr = new StringCollection();//使用范型StringCollection集合来存储Section小节名称
            ini.ReadSections(SectionStr);//读取所有小节名称
            FbData fd = new FbData();

            DataTable dt = new DataTable();

            // The detail table is made once up front so that biao can append to it, and it is
            // added to ds after the loop.
            DataTable dtmx = fd.SB_SB_QYSDS_JWNSTZMXB_MX_2014();

            for (int i = 0; i < SectionStr.Count; i++)
            {

                ini.ReadSection(SectionStr[i], keys); //读取出每一个小节(指定section下的所有key)
                ini.ReadSectionValues(SectionStr[i], pairs);//读取出每一个小节(指定section下的所有key-value)

                DataRow row;
                string value = string.Empty;
                // SBZL is filled with the same TBRQ and ZLZJZL_DM rules as every other method
                // here.
                if (SectionStr[i] == "SBZL")
                {
                    dt = fd.SB_SBZL();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        if (key == "TBRQ")
                        {
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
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
                    dt.Rows.Add(row);
                }
                else if (SectionStr[i] == "biao")
                {

                    // The main biao row again holds only TBRQ; the per-record amounts go into
                    // dtmx.
                    dt = fd.SB_SB_QYSDS_JWNSTZMXB_2014();
                    row = dt.NewRow();
                    row["TBRQ"] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    dt.Rows.Add(row);

                    BLL.JWSD jwsd = new BLL.JWSD();
                    // The same JWSD source as T33YA is read, but different columns are copied from
                    // it.
                    DataSet dsjws = jwsd.GetListAndGjdm("");
                    if (dsjws.Tables.Count > 0)
                    {
                        DataTable dtjws = dsjws.Tables[0];
                        for (int j = 0; j < dtjws.Rows.Count; j++)
                        {
                            DataRow drmx = dtmx.NewRow();
                            // XH gives each detail row its 1-based position among the source rows.
                            drmx["XH"] = Convert.ToDecimal((j + 1));
                            drmx["GJ_DM"] = dtjws.Rows[j]["code"];
                            // JE02 through JE18 each read a named source column and round it to
                            // two places with midpoints away from zero, so 1.235 becomes 1.24.
                            drmx["JE02"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["fzjg2"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE03"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["gxhl3"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE04"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["lxsd4"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE05"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["zjsd5"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE06"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["txqs6"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE07"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["cczr7"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE08"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["ttsd8"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE09"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["xj9"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE10"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["zjjndsdse10"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE11"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jjfd11"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE12"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["xsss12"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE13"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["xj13"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE14"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsqsd14"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE15"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwfz15"]), 2, MidpointRounding.AwayFromZero);
                            // JE16 reads jwfz16 and JE18 reads jwsd18, each from its own named
                            // source column.
                            drmx["JE16"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwfz16"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE17"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsd17"]), 2, MidpointRounding.AwayFromZero);
                            drmx["JE18"] = Math.Round(Convert.ToDecimal(dtjws.Rows[j]["jwsd18"]), 2, MidpointRounding.AwayFromZero);

                          
                            // Each detail row is added as soon as it is filled, so dtmx keeps the
                            // source row order.
                            dtmx.Rows.Add(drmx);
                        }
                    }
                }
                else if (SectionStr[i] == "COMMON")
                {
                    dt = fd.Common();
                    row = dt.NewRow();
                    for (int j = 0; j < keys.Count; j++)
                    {
                        string key = keys[j];
                        value = pairs[j];
                        // JSJDM is skipped here as well, so that column is not filled from the INI
                        // file.
                        if (key == "JSJDM")
                        {
                            continue;
                        }

                        if (key == "NSRMC")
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
                            row[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            row[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {

                            // The trimmed text before the first '#' becomes the report name.
                            string[] strs = value.Split('#');
                            string reportName = strs[0].Trim();
                            row[key] = reportName;
                        }
                        else
                        {
                            row[key] = value;

                        }

                    }
                    dt.Rows.Add(row);
                }
                // Each recognised section adds its own table here, in the INI file's order.
                ds.Tables.Add(dt);
            }

            // The detail table is appended last, so callers find it after the section tables.
            ds.Tables.Add(dtmx);
            return ds;

        }
    }
}
