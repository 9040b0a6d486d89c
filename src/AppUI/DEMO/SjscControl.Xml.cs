/*
 * Part of the SjscControl user control that handles the code lookups and XML work behind its tax
 * report screens. It maps display names to codes using gxlyDataSet or a compressed file in the
 * temp folder. It copies tax item values into fields of a report object by reflection, using INI
 * sections loaded through Inifiles and the shared StrCollection lists. It fills the
 * Data\DataHd.xml template with company data and TaxItemhd values and sends it, keeping the reply
 * in serviceResponse and the sent XML in reportBodyList. It also serializes objects to bare XML
 * and opens a report dialog once a HISDATA file exists.
 */
using System;
using System.Collections.Generic;

namespace AppUI.DEMO
{
	using System;
	using System.Windows.Forms;
	using FarPoint.Win.Spread;
	using Entity;
	using System.Linq;
	using Newtonsoft.Json.Linq;
	using System.Xml;
	using System.Xml.Serialization;
    using System.IO;
    using System.Data;
	using System.Data.SqlClient;
    using System.Web;

    /// <summary>
    /// SjscControl 的摘要说明。
    /// </summary>
    public partial class SjscControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns the GXJSQYLX_DM of the one row in gxlyDataSet's first table whose GXJSQYLXMC
        /// equals dmname. It returns an empty string when the dataset or table is empty, when no
        /// row or more than one row matches, or when the code is blank.
        /// </summary>
        public string Dm_Ly(string dmname)
        {
            string result = string.Empty;
            if (gxlyDataSet != null && gxlyDataSet.Tables.Count > 0)
            {
                DataTable dt = gxlyDataSet.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Single quotes are doubled so the name can sit inside the Select filter
                    // literal, and a null name is searched as empty; for example, A'B becomes
                    // 'A''B'.
                    DataRow[] dr = dt.Select("GXJSQYLXMC = '" + (dmname ?? string.Empty).Replace("'", "''") + "'");
                    // Only a unique match counts, so both duplicate names and no match give the
                    // empty result.
                    if (dr.Length == 1)
                    {
                        if (dr[0]["GXJSQYLX_DM"] != null && !string.IsNullOrEmpty(dr[0]["GXJSQYLX_DM"].ToString()))
                        {
                            result = dr[0]["GXJSQYLX_DM"].ToString();
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Looks up SDJMYHSX_DM by SDJMYHSXMC, decompressing temp\DM_SB_SDJMYHSXMC.fr again on
        /// every call. If the file is missing, the empty DataSet has no tables and the result is an
        /// empty string.
        /// </summary>
        public string Dm_SDJMYHSXMC(string dmname)
        {
            string result = string.Empty;
            DataSet ds = new DataSet();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"temp\DM_SB_SDJMYHSXMC.fr");
            if (File.Exists(path))
            {
                ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(path);
            }

            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Rows whose SJSDJMYHSX_DM is empty are excluded, so a name matches only among
                    // rows that have a value in that column.
                    DataRow[] dr = dt.Select("SDJMYHSXMC = '" + (dmname ?? string.Empty).Replace("'", "''") + "'" + " and SJSDJMYHSX_DM <>''");
                    if (dr.Length == 1)
                    {
                        if (dr[0]["SDJMYHSX_DM"] != null && !string.IsNullOrEmpty(dr[0]["SDJMYHSX_DM"].ToString()))
                        {
                            // The code is trimmed, so any padding stored in the file is not
                            // returned.
                            result = dr[0]["SDJMYHSX_DM"].ToString().Trim();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> 
        /// 由reader将XML数据写入业务类中 XML为项目XM_CODE
        /// </summary>
        public void WRI_SBBVO(List<Entity.TaxItem> list, object bb, string bbname)
        {
            // Each section name in StrCollectionsection is read into StrCollectionIdent (keys) and
            // StrCollectionValue (values) before it is compared to bbname. Every section up to the
            // match is therefore read, and only the matching one is applied. Keys are public field
            // names on bb, and values are item codes looked up in listtaxitem.
            try
            {
                for (int i = 0; i < StrCollectionsection.Count; i++)
                {
                    Inifiles.ReadSection(StrCollectionsection[i], StrCollectionIdent);
                    Inifiles.ReadSectionValues(StrCollectionsection[i], StrCollectionValue);
                    string valuename = string.Empty;
                    object convertvalue = new object();
                    if (StrCollectionsection[i] == bbname)
                    {
                        // Key b is paired with value b, so the two collections must list entries
                        // in the same order.
                        for (int b = 0; b < StrCollectionIdent.Count; b++)
                        {
                            #region 循环赋值obbect属性
                            string name = StrCollectionIdent[b];
                            valuename = StrCollectionValue[b];
                            //0-否/1-是选框
                            if (valuename == "13890" || valuename == "13900" || valuename == "13910" || valuename == "13920" || valuename == "25840" || valuename == "27580")
                            {
                                if (type == "2")
                                {
                                    System.Reflection.FieldInfo field = bb.GetType().GetField(name);
                                    // FindAll(...)[0] takes the first item with the code. If no
                                    // item has the code, indexing the empty result throws
                                    // ArgumentOutOfRangeException, and that exception leaves the
                                    // method through the rethrows.
                                    TaxItem item = listtaxitem.FindAll(model => model.XMCode == valuename)[0];
                                    //实现属性类型的转换，参数为字段类型
                                    convertvalue = Convert.ChangeType(item.ValueItem, field.FieldType);
                                    field.SetValue(bb, convertvalue);
                                }
                            }
                            else
                            {
                                System.Reflection.FieldInfo field = bb.GetType().GetField(name);
                                // Under the XmlSerializer convention, a bool field named
                                // <name>Specified decides whether an optional value field is
                                // written. Setting it to true makes the assigned value appear in
                                // the output.
                                System.Reflection.FieldInfo fieldSpecified = bb.GetType().GetField(name + "Specified");
                                TaxItem item = listtaxitem.FindAll(model => model.XMCode == valuename)[0];
                                try
                                {
                                    // Convert.ChangeType turns ValueItem into the field's type,
                                    // for example into a decimal field. A failed conversion is
                                    // rethrown before either field is set, so the Specified flag
                                    // stays unchanged.
                                    convertvalue = Convert.ChangeType(item.ValueItem, field.FieldType);
                                    if (fieldSpecified != null)
                                    {
                                        fieldSpecified.SetValue(bb, true);
                                    }
                                    field.SetValue(bb, convertvalue);
                                }
                                catch (Exception ex)
                                {
                                    throw;
                                }
                            }
                            #endregion
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the DataHd.xml template by plain text replacement: each value is inserted right
        /// after an opening tag, so the template's tags must be empty to receive it. The filled
        /// text is then flattened and submitted.
        /// </summary>
        public void UpdateXml()
        {
            //获取企业信息数据
            companyInformation = new BLL.CompanyInformation().GetModel();
            decimal val = companyInformation.v105;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\DataHd.xml");
            string data = string.Empty;
            //文件流关闭
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    // Every occurrence of a tag receives the value. hyDm1 is a bare placeholder
                    // that becomes "1" when Hytype is 0 and "9" otherwise. gjxzhjzhy gets N when
                    // v107 prints as "0" and Y otherwise.
                    data = sr.ReadToEnd();
                    //企业信息
                    data = data.Replace("<nsrsbh>", "<nsrsbh>" + companyInformation.v401.ToString())
                        .Replace("<nsrmc>", "<nsrmc>" + companyInformation.v402.ToString())
                        .Replace("<skssqq>", "<skssqq>" + AppUI.CompanyInformation.Model.Instance.skssqq)
                        .Replace("<skssqz>", "<skssqz>" + AppUI.CompanyInformation.Model.Instance.skssqz)
                        .Replace("<sbsxDm1>", "<sbsxDm1>11")
                        .Replace("<sfyjdndsbDm>", "<sfyjdndsbDm>1")
                        .Replace("<sbrq1>", "<sbrq1>" + DateTime.Now.ToString("yyyy-MM-dd"))
                        .Replace("hyDm1", companyInformation.Hytype == 0 ? "1" : "9")
                        .Replace("<qycyrsQnpjrs>", "<qycyrsQnpjrs>" + companyInformation.v104.ToString())
                        .Replace("<gjxzhjzhy>", "<gjxzhjzhy>" + (companyInformation.v107.ToString() == "0" ? "N" : "Y"))
                        .Replace("<zczeQnpjs>", "<zczeQnpjs>" + val.ToString())
                        ;
                    // All TaxItemhd rows are loaded, and each recognised XMCode writes to one
                    // template tag; unrecognised codes are ignored.
                    List<TaxItemhd> listhd = new BLL.TaxItemhd().GetListArrayAll("");
                    foreach (TaxItemhd model in listhd)
                    {

                        // Only when hdfs is "2" are the asrze tags filled; only when it is "3" are
                        // the acbfy tags below filled. The remaining codes are filled whatever
                        // hdfs is.
                        if (companyInformation.hdfs == "2")
                        {
                            if (model.XMCode == "1311")
                            {
                                // "0.00" fixes two decimals, for example 1234.5 becomes 1234.50.
                                // Code 1315 below is written without a format string, so it keeps
                                // the decimal's own digits.
                                data = data.Replace("<asrzeSrze>", "<asrzeSrze>" + model.ValueItem.ToString("0.00"));
                            }
                            else if (model.XMCode == "1312")
                            {
                                data = data.Replace("<asrzeBzssr>", "<asrzeBzssr>" + model.ValueItem.ToString("0.00"));
                            }
                            else if (model.XMCode == "1313")
                            {
                                data = data.Replace("<asrzeMssr>", "<asrzeMssr>" + model.ValueItem.ToString("0.00"));
                            }
                            else if (model.XMCode == "1314")
                            {
                                data = data.Replace("<asrzeYssre>", "<asrzeYssre>" + model.ValueItem.ToString("0.00"));
                            }
                            else if (model.XMCode == "1315")
                            {
                                data = data.Replace("<asrzeYssdl>", "<asrzeYssdl>" + model.ValueItem.ToString());
                            }
                            else if (model.XMCode == "1317")
                            {
                                data = data.Replace("<asrzeYnssde>", "<asrzeYnssde>" + model.ValueItem.ToString("0.00"));
                            }
                        }
                        if (companyInformation.hdfs == "3")
                        {
                            if (model.XMCode == "1319")
                            {
                                data = data.Replace("<acbfyYssdl>", "<acbfyYssdl>" + model.ValueItem.ToString("0.00"));
                            }
                            else if (model.XMCode == "1320")
                            {
                                data = data.Replace("<acbfyYnssde>", "<acbfyYnssde>" + model.ValueItem.ToString("0.00"));
                            }
                        }

                        // Code 13221 writes its amount and also sets sfsyxxwlqy to Y, so that flag
                        // appears only when this item is present.
                        if (model.XMCode == "13221")
                        {
                            //可享受小微储蓄资金优惠的填报          可享受小微企业优惠的填报
                            data = data.Replace("<fhtjdxxwlqyjmsdse>", "<fhtjdxxwlqyjmsdse>" + model.ValueItem.ToString("0.00"));
                            data = data.Replace("<sfsyxxwlqy>", "<sfsyxxwlqy>Y");
                        }
                        else if (model.XMCode == "1321")
                        {
                            data = data.Replace("<sl1>", "<sl1>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "1322")
                        {
                            data = data.Replace("<ynsdse>", "<ynsdse>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "1318")
                        {
                            data = data.Replace("<acbfyCbfyze>", "<acbfyCbfyze>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "1323")
                        {
                            data = data.Replace("<yyjsdse>", "<yyjsdse>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "1324")
                        {
                            data = data.Replace("<ybtsdse>", "<ybtsdse>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "2028")
                        {
                            data = data.Replace("<gzlxsrmssr>", "<gzlxsrmssr>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "2022")
                        {
                            data = data.Replace("<dfzfzqlxsr>", "<dfzfzqlxsr>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "2023")
                        {
                            data = data.Replace("<fhtjjmqyzjgxhldqyxsy>", "<fhtjjmqyzjgxhldqyxsy>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "2024")
                        {
                            data = data.Replace("<fhtjdfylzzsr>", "<fhtjdfylzzsr>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "2025")
                        {
                            data = data.Replace("<qtmssr>", "<qtmssr>" + model.ValueItem.ToString("0.00"));
                        }
                        else if (model.XMCode == "2027")
                        {
                            data = data.Replace("<jbzs>", "<jbzs>" + model.ValueItem.ToString("0.00"));
                        }
                    }
                    // These replacements run after all values are inserted. Removing \r, \n and \t
                    // therefore joins the template into one line and also strips those characters
                    // from any inserted value.
                    data = data
                        .Replace("<djxh>", "<djxh>" + AppUI.CompanyInformation.Model.Instance.djxh)
                        .Replace("\r", "")
                        .Replace("\n", "")
                        .Replace("\t", "")
                        .Replace("zgswksfj", AppUI.CompanyInformation.Model.Instance.djvo.zgswskfjDm)//税务机关(查询得到)
                        .Replace("hyDm2", companyInformation.v103.Substring(0, 4))//从事行业代码（重要）
                        .Replace("<jdxzDm>", "<jdxzDm>" + AppUI.CompanyInformation.Model.Instance.djvo.jdxzDm)//注册地址行政区划代码
                        .Replace("<xzqhszDm>", "<xzqhszDm>" + "130102001")//主管税务所(科)所属行政区划代码
                        ;
                }
            }
            string xml = data;
            // Interface name under which GetSbData submits the filled XML.
            string jk = "GT3/BCJMQYHDZSQYSDSSBNEW/1.0";
            // The filled XML is sent under this interface name; the reply is kept in
            // serviceResponse and the sent XML in reportBodyList.
            serviceResponse = AppUI.TaxItem.PublicMethod.GetSbData(jk, xml);
            reportBodyList = xml;

        }

        #region 序列化
        /// <summary>
        /// Serializes Obj with XmlSerializer into a string with no XML declaration. Indent is on
        /// but IndentChars is empty, so elements start on new lines with no leading spaces. A null
        /// Obj throws at GetType before anything is written.
        /// </summary>
        public static string ObjectToXmlSerializer(Object Obj)
        {

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();

            xmlWriterSettings.OmitXmlDeclaration = true;

            // A UTF8Encoding built with false writes no byte order mark, so the decoded string
            // does not start with a BOM character.
            xmlWriterSettings.Encoding = new System.Text.UTF8Encoding(false);
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.IndentChars = "";//处理空格乱码
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
                    // An empty prefix mapped to an empty namespace stops the serializer from
                    // adding the default xsi and xsd namespace attributes to the root element.
                    xmlSerializerNamespaces.Add("", "");
                    try
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(Obj.GetType());
                        xmlSerializer.Serialize(xmlWriter, Obj, xmlSerializerNamespaces);

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                // The stream is read only after the XmlWriter's using block has disposed it, so
                // all buffered output has been flushed into memoryStream.
                builder.Append(System.Text.Encoding.UTF8.GetString(memoryStream.ToArray()));
            }
            return builder.ToString();

        }
        #endregion

        /// <summary>
        /// If HISDATA\G000000.fr does not exist, SaveCompanyDataFile is called to create it first.
        /// The GlywwlbbbReport dialog is then shown modally, so this handler returns only after the
        /// dialog closes.
        /// </summary>
        private void btnGlywwlbb_Click(object sender, EventArgs e)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HISDATA\G000000.fr");
            //存储在HISDATA中
            if (!File.Exists(path))
            {
                SaveCompanyDataFile(); //初始写入
            }


            Report.GlywwlbbbReport rep = new Report.GlywwlbbbReport();
            rep.ShowDialog();
        }


    }
}
