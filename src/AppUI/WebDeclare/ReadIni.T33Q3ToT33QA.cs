/*
 * Builds DataSets from INI templates kept in an INI folder under the application's base directory,
 * through eight public methods, T33Q3 to T33QA, each reading its own 23Q*.INI file. Each method
 * walks the file's sections in order. SBZL, biao and COMMON each pick a table from FbData and get
 * one new row, whose columns are named by the section's keys, and the table is then added to the
 * result. SBZL and COMMON copy or rewrite the INI values, and COMMON also fills NSRMC, ND and
 * NSRSBH from compi. biao treats each value as a tax item code and stores the rounded ValueItem of
 * the matching row from a BLL.TaxItem query, filtered by the type GetComType returns for
 * compi.v201. Nothing passes from one method to another, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using BLL;
using Entity;
using System.Data.SqlClient;
using Utility;
namespace AppUI.WebDeclare
{
    partial class ReadIni
    {
        //T33Q3
        //23Q3.INI
        public DataSet T33Q3(String jsjdm)
        {
            // The result holds one table for each section of INI\23Q3.INI, in the order the
            // sections are read, and each table carries exactly one row. Section names choose the
            // table. Keys name the columns. Values are copied, rewritten, or used as lookup codes,
            // depending on the section and key.
            DataSet ds = new DataSet();
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The path is resolved against the application's base directory, not the current
            // working directory, so the file must sit in an INI folder beside the running
            // application.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q3.INI");
            IniFiles ini = new IniFiles(fileName);
            // listKey receives a section's key names and listValue its key/value entries. The same
            // two collections are passed again for every section, and the inner loops read both by
            // position.
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            // The loop below adds one table per entry of listSection, in this order, so a table's
            // index in the returned DataSet follows the section's position in the INI file.
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            // dt is replaced only when a section name matches one of the three handled below. A
            // section with any other name adds whatever table dt already holds, which is this
            // blank table if that section comes first.
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                // The key loops pair listKey[i] with listValue[i], so they rely on these two reads
                // listing the section's entries in the same order and the same count.
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                // String == is an ordinal, case-sensitive comparison, so the sections must be
                // spelled exactly SBZL, biao and COMMON; for example, BIAO or Biao matches
                // nothing.
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    // Only one row is made per section. Every key writes one column of it, and the
                    // row joins the table only after all keys are processed.
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        // Each key is used directly as a column name, so every key in the section
                        // must match a column of the table; DataRow's string indexer throws
                        // ArgumentException for a name the table lacks.
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "TBRQ")
                        {
                            // TBRQ ignores its INI value and stores the current date as text in
                            // yyyy-MM-dd form, taken from DateTime.Now, so it follows the local
                            // clock of the machine running the code.
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // String.Replace rewrites every occurrence of 23, not only the first:
                            // 23A becomes 33A, and 2323 becomes 3333.
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            // Any other key is copied from the INI as an unchanged string, so the
                            // column takes the text as written in the file.
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);

                }
                else if (listSection[n] == "biao")
                {
                    // In this section the INI value is not the cell content but a tax item code;
                    // the cell receives the amount stored for that code in the database.
                    dt = fbdata.SB_SB_QYSDS_YBQYSRMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    // compi.v201 is turned into text and passed to GetComType, and the returned
                    // string decides which tax items are loaded.
                    ssdlrq_DM = compi.v201.ToString();

                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    // The filter keeps tax items whose Freedom2 equals GetComType's result or
                    // equals 0, ordered by OrderCode, so items marked 0 apply to every company
                    // type.
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    // Only the first table of the returned DataSet is used. It is queried once per
                    // call, and each key is then matched against it in memory with
                    // DataTable.Select.
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        // Select returns every row whose XMCode equals the INI value exactly; the
                        // comparison is against the text of the value as read.
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        // A code with no matching tax item writes nothing, so that column keeps
                        // the default value the table gives new rows.
                        if (m.Length > 0)
                        {
                            // When several tax items share the code, only the first row Select
                            // returns is used.
                            DataRow n1 = m[0];
                            // ValueItem becomes a decimal and is rounded to two places, with
                            // halves going away from zero: 12.345 gives 12.35 and -12.345 gives
                            // -12.35, where banker's rounding would give 12.34. A DBNull ValueItem
                            // makes Convert.ToDecimal throw InvalidCastException.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    // COMMON fills the table returned by Common. Some of its keys take their
                    // values from compi or the clock instead of from the INI.
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
                            // NSRMC, ND and NSRSBH ignore their INI values and take compi.v402,
                            // compi.v403 and compi.v401 respectively, so these columns follow
                            // compi at the time of the call.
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
                            // This is the same date rule as in SBZL, so both tables get the same
                            // yyyy-MM-dd text when built in the same call.
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // This is the same 23-to-33 rewrite as in SBZL, so SBZL and COMMON end
                            // up with equal codes whenever both sections hold the same INI value.
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            // Only the text before the first # is kept, trimmed: "Name # note"
                            // gives "Name". A value with no # is kept whole, though still trimmed,
                            // because Split then returns the value as its single element.
                            string[] array = value.Split('#');
                            string reportName=array[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            // Any other COMMON key is copied as written, provided the Common table
                            // has a column of that name.
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // This runs for every section, matched or not, and adds the table dt holds at this
                // point.
                ds.Tables.Add(dt);
            }
            // Rows added with Rows.Add stay in the Added state, because nothing here calls
            // AcceptChanges.
            return ds;
        }
        //T33Q4
        //23Q4.INI
        public DataSet T33Q4(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23Q4.INI. The biao section
            // fills the table from SB_SB_QYSDS_JRQYSRMXB_2014.
            DataSet ds = new DataSet();
            // Apart from the file and the biao table, every step below is repeated unchanged from
            // T33Q3, so a change to one rule must be made in each of these methods.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23Q4.INI, resolved against the application's base directory in the
            // same way.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q4.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                // SBZL uses the same key rules here: TBRQ gets the date, each 23 in ZLZJZL_DM
                // becomes 33, and other keys are copied.
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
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
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_JRQYSRMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    // The company type, and with it the tax item query, is worked out again on
                    // each call, so the amounts reflect the database and compi.v201 at that
                    // moment.
                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            // Rounding away from zero sends 0.005 to 0.01 and 2.675 to 2.68,
                            // keeping two decimal places in every filled cell.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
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
                            // With the value "A#B#C", only "A" is kept: everything from the first
                            // # on is dropped.
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }
                            
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // If two sections share a handled name, dt holds a fresh table again, because each
                // branch builds a new table through FbData.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        //T33Q5
        //23Q5.INI
        public DataSet T33Q5(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23Q5.INI. The biao section
            // fills the table from SB_SB_QYSDS_YBQYCBZCMXB_2014.
            DataSet ds = new DataSet();
            // The steps below match T33Q3; only the file name and the biao table differ.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23Q5.INI, read from the INI folder under the base directory.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q5.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                // SBZL is compared exactly and case-sensitively, as in T33Q3, and builds its table
                // through SB_SBZL.
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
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
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_YBQYCBZCMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    // The filter admits items of the company's own type and items marked 0, sorted
                    // by OrderCode before the per-key lookups run.
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        // Every key in this section is treated as a column name and its value as
                        // an XMCode, so the two must be paired correctly in the INI.
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            // The stored amount is the database value rounded to two places, not
                            // the INI text, which serves only as the lookup code.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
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
                            // The report name is cut at the first #, so text after the # in the
                            // INI value never reaches the table.
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // Each handled section adds its own new table, so a file with SBZL, biao and
                // COMMON yields three tables, each holding one row.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        //T33Q6
        //23Q6.INI
        public DataSet T33Q6(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23Q6.INI. The biao section
            // fills the table from SB_SB_QYSDS_JRQYZCMXB_2014.
            DataSet ds = new DataSet();
            // The same per-section flow as T33Q3 runs here against a different file and biao
            // table.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23Q6.INI in the same INI folder.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q6.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                // The section order in 23Q6.INI sets the table order in the returned DataSet,
                // because the tables are added inside this loop.
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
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
                    dt.Rows.Add(dr);

                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_JRQYZCMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    // GetComType maps compi.v201, as text, to the Freedom2 value used in the
                    // filter below.
                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        // Each key's INI value is looked up as an XMCode among the filtered tax
                        // items.
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            // Each filled cell holds a decimal rounded away from zero to two
                            // places; unmatched codes leave their cells at the column default.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
                            // NSRMC, ND and NSRSBH come from compi.v402, compi.v403 and
                            // compi.v401, whatever the INI holds for them.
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
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // The same DataSet collects all sections' tables before it is returned.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        //T33Q7
        //23Q7.INI
        public DataSet T33Q7(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23Q7.INI. The biao section
            // fills the table from SB_SB_QYSDS_FYLMXB_2014.
            DataSet ds = new DataSet();
            // The same per-section flow as T33Q3 applies here, with its own file and biao table.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23Q7.INI, under the application's base directory.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q7.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // The 23-to-33 rewrite covers every occurrence in the value, just as
                            // in the other methods.
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_FYLMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    // The company type drives which tax items load, so the same INI file can give
                    // different amounts for different companies.
                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        // The lookup runs against the in-memory table from the query above, one
                        // Select for each key.
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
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
                            // The COMMON code goes through the same rewrite as the SBZL code
                            // above, so the two stay equal when the INI gives them the same value.
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // One table is added per section, in the order of the file's sections.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        //T33Q8
        //23Q8.INI
        public DataSet T33Q8(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23Q8.INI. The biao section
            // fills the table from SB_SB_QYSDS_QJFYMXB_2014.
            DataSet ds = new DataSet();
            // The same per-section flow as T33Q3 applies here, with its own file and biao table.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23Q8.INI, read from the INI folder under the base directory.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q8.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        // The date column is filled when the method runs, not when the INI file
                        // was written.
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
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_QJFYMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    // Freedom2 must equal GetComType's result or 0 for an item to be eligible.
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            // With the amount 1.005, rounding away from zero gives 1.01.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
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
                        else if (key == "ZLZJZL_DM")
                        {
                            // Here ZLZJZL_DM and ZLZJZL_MC are tested before TBRQ. Each key
                            // matches at most one branch, so the order of these tests does not
                            // change the row.
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }

                        else if (key == "TBRQ")
                        {
                            // TBRQ still gets the current date even though it is tested after the
                            // two ZLZJZL keys.
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                            
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // The section's table is added here before the next section is read.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        //T33Q9
        //23Q9.INI
        public DataSet T33Q9(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23Q9.INI. The biao section
            // fills the table from SB_SB_QYSDS_NSTZXMMXB_2014.
            DataSet ds = new DataSet();
            // The same per-section flow as T33Q3 applies here, with its own file and biao table.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23Q9.INI, read from the INI folder under the base directory.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23Q9.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                // SBZL keys other than TBRQ and ZLZJZL_DM are copied as strings into the SB_SBZL
                // row.
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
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
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_NSTZXMMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    // The type returned for compi.v201 selects the tax items, together with those
                    // marked 0.
                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        // An INI value with no matching XMCode simply leaves its column unfilled.
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            // Amounts are rounded to two places with halves going away from zero
                            // before they are stored.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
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
                            // The name is kept only up to the first #, then trimmed of surrounding
                            // spaces.
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // Every section adds a table, so the result's table count equals the number of
                // sections in 23Q9.INI.
                ds.Tables.Add(dt);
            }
            return ds;
        }
        //T33QA
        //23QA.INI
        public DataSet T33QA(String jsjdm)
        {
            // Same steps and rules as T33Q3, driven by INI\23QA.INI. The biao section
            // fills the table from SB_SB_QYSDS_FSZNSMXB_2014.
            DataSet ds = new DataSet();
            // The same per-section flow as T33Q3 applies here, with its own file and biao table.
            List<Entity.TaxItem> listTaxItemView = ReadTaxItem();
            // The file is INI\23QA.INI, read from the INI folder under the base directory.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI\\23QA.INI");
            IniFiles ini = new IniFiles(fileName);
            System.Collections.Specialized.StringCollection listKey = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.NameValueCollection listValue = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.StringCollection listSection = new System.Collections.Specialized.StringCollection();
            ini.ReadSections(listSection);
            FbData fbdata = new FbData();
            DataTable dt = new DataTable();
            for (int n = 0; n < listSection.Count; n++)
            {
                ini.ReadSection(listSection[n], listKey);
                ini.ReadSectionValues(listSection[n], listValue);
                DataRow dr = null;
                string value = string.Empty;
                if (listSection[n] == "SBZL")
                {
                    dt = fbdata.SB_SBZL();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "TBRQ")
                        {
                            dr[key] = DateTime.Now.Date.ToString("yyyy-MM-dd");
                        }
                        else if (key == "ZLZJZL_DM")
                        {
                            // The SBZL code value has every 23 replaced by 33 before it is stored.
                            dr[key] = value.Replace("23", "33");
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "biao")
                {
                    dt = fbdata.SB_SB_QYSDS_FSZNSMXB_2014();
                    dr = dt.NewRow();
                    String ssdlrq_DM = "1";

                    ssdlrq_DM = compi.v201.ToString();

                    string typevalue = new BLL.CompanyInformation().GetComType(ssdlrq_DM);
                    BLL.TaxItem tagItem = new BLL.TaxItem();
                    // The tax items are filtered by company type or 0 and ordered by OrderCode, as
                    // in the other methods.
                    string where = "Freedom2='" + typevalue + "'  or Freedom2='0'  order by OrderCode";
                    DataTable taxItemTable = tagItem.GetListBywhere(where).Tables[0];
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        DataRow[] m = taxItemTable.Select("XMCode='" + value + "'");
                        if (m.Length > 0)
                        {
                            DataRow n1 = m[0];
                            // The rounded ValueItem of the first matching tax item fills the
                            // column named by the key.
                            dr[key] = Math.Round(Convert.ToDecimal(n1["ValueItem"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                else if (listSection[n] == "COMMON")
                {
                    dt = fbdata.Common();
                    dr = dt.NewRow();
                    for (int i = 0; i < listKey.Count; i++)
                    {
                        string key = listKey[i];
                        value = listValue[i];
                        if (key == "JSJDM")
                        {

                        }
                        else if (key == "NSRMC")
                        {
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
                            // The COMMON code is rewritten the same way as the SBZL code.
                            dr[key] = value.Replace("23", "33");
                        }
                        else if (key == "ZLZJZL_MC")
                        {
                            string[] array = value.Split('#');
                            string reportName = array[0].Trim();
                            dr[key] = reportName;
                        }
                        else
                        {
                            dr[key] = value;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                ds.Tables.Add(dt);
            }
            // The returned DataSet holds one single-row table per section of 23QA.INI, in file
            // order.
            return ds;
        }
    }
}
