/*
 * Builds compressed report files in the application's Data folder from company data and hands them
 * to a login form for upload. ReadFR and ReadFR111 clear old files, then produce either one T3317
 * dataset or one dataset per report code through ReadFRCS. They then reload every file in Data
 * through BuildGroupData and inject the resulting array into the form's non-public sendGroupData
 * property before showing the form modally. ReadFR111 and ReadFRSM first rewrite
 * Config\ReportType.config through UpdateXml, and ReadFRSM stops once the files are written.
 * Whatever sits in Data when BuildGroupData runs is what gets sent.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Net;
using System.Configuration;
using System.Windows.Forms;
using Entity;
using System.Xml;
using DALROTIA.Common.DataTransformer;
using System.Collections;
using System.Reflection;
using DALROTIA.OfflineClient.EIWebServiceHelper;
using ETaxStarClient;

namespace AppUI.WebDeclare
{
    class ReportReader
    {
        /// <summary>
        /// Holds the dataset most recently produced; each report overwrites it just before it is
        /// compressed to disk.
        /// </summary>
        DataSet frds = new DataSet();
        /// <summary>
        /// Read once when the reader is constructed and passed as the only argument to every
        /// T-method that builds a report dataset.
        /// </summary>
        public string CompanyCode = new BLL.CompanyInformation().GetModel().Jsjbm;
        string path = string.Empty;

        public ReportReader()
        {
            // The trailing backslash lets later code form file paths by plain concatenation, as in
            // path + name + ".fr".
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\");

        }

        #region FR文件读取部分
        /// <summary>
        /// 获取文件名 GUID
        /// </summary>
        /// <param name="tablecode">表代码</param>
        /// <returns>返回表代码、GUID、日期拼接而成的文件名</returns>
        public string GetFileNameGuid(string tablecode)
        {
            string fileName = string.Empty;
            try
            {
                string g1 = Convert.ToString(Guid.NewGuid());
                // Month and day are not zero-padded, so month 3 and day 5 append "35" after the
                // four-digit year.
                string nowdate = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                // The table code leads the name, followed by the 36-character hyphenated GUID and
                // the date; ReadFR111 and ReadFRSM find old files by looking for that code in the
                // path.
                fileName = tablecode.Trim() + g1 + nowdate;
            }
            catch (Exception)
            {
                // A null tablecode ends up here, and the method then returns an empty name, so
                // callers would write a file named only by its extension.
                MessageBox.Show("无法获取【河北地税纳税人信息采集软件】文件名！", "数据导出", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return fileName;
        }

        /// <summary>
        /// 获取目录
        /// </summary>
        /// <returns>目录</returns>
        public string Getdictory()
        {
            string path = string.Empty;
            return path;
        }
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dir"></param>
        public static void DeleteFolder(string dir)
        {
            // Removes everything inside dir but keeps dir itself, so the Data folder still exists
            // for the files written next.
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (File.Exists(d))
                {
                    FileInfo fileInfo = new FileInfo(d);
                    // The read-only flag is cleared first because File.Delete refuses read-only
                    // files.
                    if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        fileInfo.Attributes = FileAttributes.Normal;
                    File.Delete(d);
                }
                else
                {
                    DirectoryInfo d1 = new DirectoryInfo(d);
                    // A non-empty subfolder is emptied recursively first, because Directory.Delete
                    // without the recursive flag fails on a folder that still has entries.
                    if (d1.GetFileSystemInfos().Length != 0)
                    {
                        DeleteFolder(d1.FullName);////递归删除子文件夹
                    }
                    Directory.Delete(d);
                }
            }
        }
        #endregion

        #region 新加的FR文件读取部分
        /// <summary>
        /// 生成FR文件并调用申报客户端上传
        /// </summary>
        public void ReadFR()
        {
            try
            {
                WebBrowser wb = new WebBrowser();
                try
                {
                    // A failed navigation is swallowed so that an unreachable home page does not
                    // stop the export.
                    wb.Navigate(ConfigurationManager.AppSettings["EIHomeUrl"]);
                }
                catch (Exception)
                {

                }
                string[] file = Directory.GetFiles(path);
                ReadIni ri = new ReadIni();

                // Clearing Data matters because BuildGroupData later sends every file found there,
                // not just the ones made in this run.
                DeleteFolder(path);

                bool isHd = false;
                string hdfs = new BLL.CompanyInformation().GetModel().hdfs;

                // hdfs values "2" and "3" take the single-dataset branch; any other value,
                // including null, goes to ReadFRCS.
                if (hdfs == "2" || hdfs == "3")
                {
                    isHd = true;//个体的特殊处理
                }

                if (isHd)
                {

                    // In this method the file gets the 33B8 prefix, while ReadFR111 and ReadFRSM
                    // name the same T3317 data with 23B7.
                    frds = ri.T3317(CompanyCode);//个体独资处理

                    string gType = GetFileNameGuid("33B8");
                    string strT = gType + ".xml";
                    string fileFrName = path + gType + ".fr";

                    // The entry inside the archive carries the same base name as the .fr file,
                    // with .xml appended.
                    Compresser.CompressDataSetToFile(fileFrName, strT, frds);

                }
                else
                {

                    ReadFRCS(ri);   //调用读取FR报表类型方法
                }
                ETaxStarClient.frmLoginToEI frmLogin = new ETaxStarClient.frmLoginToEI();
                // upLoader and sendGroupData are non-public instance properties reached by
                // reflection; if either name is absent GetProperty returns null, the later call
                // throws, and the catch below shows the message.
                PropertyInfo upLoaderProperty = frmLogin.GetType().GetProperty("upLoader", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.ExactBinding);
                PropertyInfo sendGroupDataProperty = frmLogin.GetType().GetProperty("sendGroupData", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.ExactBinding);

                #region 申报征收

                SendGroupData[] sendDatasT = BuildGroupData();
                string[] resultsT = new string[sendDatasT.Length];
                UpLoader upLoadT = (UpLoader)upLoaderProperty.GetValue(frmLogin, null);

                // The new data is injected only when the form has no uploader yet or the existing
                // one reports overFlag; otherwise the form opens with what it already holds.
                if (upLoadT == null || upLoadT.overFlag)
                {
                    sendGroupDataProperty.SetValue(frmLogin, sendDatasT, null);
                }
                // ShowDialog blocks until the user closes the form.
                frmLogin.ShowDialog();
                #endregion
            }

            catch (Exception ex)
            {
                // Every failure ends here as a message box with only the exception text, including
                // the duplicate-report exception from BuildGroupData.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 生成FR文件并调用申报客户端上传
        /// </summary>
        public void ReadFR111()
        {
            try
            {
                #region 进行升级服务器地址，和校验码的更新
                UpdateXml();
                #endregion

                string[] file = Directory.GetFiles(path);
                ReadIni ri = new ReadIni();
                // Files whose path contains one of these codes are deleted before new ones are
                // generated.
                string[] ds_bbdm = new string[] { "33B7", "33YH", "33YG", "33Q1", "33Q2", "33Q3", "33Q4", "33Q5", 
					"33Q6", "33Q7", "33Q8", "33Q9", "33QA", "33QB", "33QC", "33QD", "33QE", "33QF", "33QG",
					"33QH","33QJ","33QK", "33QL", "33QM", "33QN", "33QO", "33QP", "33QQ", "33QR", "33QS", "33QT", 
					"33QU", "33QV", "33QW", "33QX", "33QY", "33QZ","33QI",
					"33YA", "33YB", "33YC", "33YD", "33YE", "33YF", "23B7"};

                for (int j = 0; j < ds_bbdm.Length; j++)
                {
                    string gType = GetFileNameGuid(ds_bbdm[j]) + ".xml";
                    string fileFrName = path + GetFileNameGuid(ds_bbdm[j]) + ".fr";
                    for (int i = 0; i < file.Length; i++)
                    {
                        // For names made by GetFileNameGuid the match hits the leading table code;
                        // files in Data that match no code stay and are sent by BuildGroupData.
                        if (file[i].Contains(ds_bbdm[j]))
                        {
                            File.Delete(file[i]);
                        }
                    }
                }

                bool isHd = false;
                string hdfs = new BLL.CompanyInformation().GetModel().hdfs;

                if (hdfs == "2" || hdfs == "3")
                {
                    isHd = true;//个体的特殊处理
                }
                if (isHd)
                {
                    frds = ri.T3317(CompanyCode);

                    // This branch names the T3317 file 23B7.
                    string gType = GetFileNameGuid("23B7");
                    string strT = gType + ".xml";
                    string fileFrName = path + gType + ".fr";

                    Compresser.CompressDataSetToFile(fileFrName, strT, frds);

                }
                else
                {
                    ReadFRCS(ri);    //调用读取FR报表类型方法
                }

                ETaxStarClient.frmLoginToEI frmLogin = new ETaxStarClient.frmLoginToEI();
                PropertyInfo upLoaderProperty = frmLogin.GetType().GetProperty("upLoader", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.ExactBinding);
                PropertyInfo sendGroupDataProperty = frmLogin.GetType().GetProperty("sendGroupData", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.ExactBinding);

                #region 申报征收

                SendGroupData[] sendDatasT = BuildGroupData();
                string[] resultsT = new string[sendDatasT.Length];
                UpLoader upLoadT = (UpLoader)upLoaderProperty.GetValue(frmLogin, null);
                if (upLoadT == null || upLoadT.overFlag)
                {
                    sendGroupDataProperty.SetValue(frmLogin, sendDatasT, null);
                }
                frmLogin.ShowDialog();
                #endregion
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 按登记注册类型生成各报表的FR文件
        /// </summary>
        public void ReadFRCS(ReadIni ri)
        {
            BLL.CompanyInformation bll = new BLL.CompanyInformation();
            Entity.CompanyInformation en = new BLL.CompanyInformation().GetModel();
            string v201 = "1";
            v201 = en.v201.ToString();
            string comType = bll.GetComType(v201);  //获取登记注册类型信息：1 企业 2 个体 3   个独

            // Each row's BbCode selects one report to generate.
            DataTable dt = bll.GetSbbd();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Replace changes every "23" in the code to "33", so "23Q4" becomes "33Q4", and a
                // code without "23" passes unchanged.
                string bbid = dt.Rows[i]["BbCode"].ToString().Replace("23", "33");

                // Each registration type skips its own set of reports; a comType outside "1" to
                // "3" skips every row, so no file is produced.
                if (comType == "1")
                {
                    if (bbid == "33Q4" || bbid == "33Q6" || bbid == "33Q7" || bbid == "33QS")
                        continue;
                }
                else if (comType == "2")
                {
                    if (bbid == "33Q3" || bbid == "33Q5" || bbid == "33Q7")
                        continue;
                }
                else if (comType == "3")
                {
                    if (bbid == "33Q3" || bbid == "33Q4" || bbid == "33Q5" || bbid == "33Q6" || bbid == "33QS")
                        continue;
                }
                else
                {
                    continue;
                }

                // The method called is "T" plus the code, so 33Q1 calls T33Q1 on ReadIni. If no
                // such public method exists, GetMethod returns null and the call throws, ending
                // the loop with the earlier files already written.
                frds = (DataSet)ri.GetType().GetMethod("T" + bbid).Invoke(ri, new object[] { CompanyCode });

                string gType = GetFileNameGuid(bbid);
                string strT = gType + ".xml";
                string fileFrName = path + gType + ".fr";

                // One .fr file is written per report that was not skipped.
                Compresser.CompressDataSetToFile(fileFrName, strT, frds);

            }
        }

        /// <summary>
        /// Makes one SendGroupData per file in Data, in the order GetFiles returns them, taking
        /// code and name from the first row of the COMMON table.
        /// </summary>
        private SendGroupData[] BuildGroupData()
        {
            string[] files = Directory.GetFiles(path);
            SendGroupData[] sendDatas = new SendGroupData[files.Length];

            Hashtable existRes = new Hashtable();
            for (int i = 0; i < files.Length; i++)
            {
                // Each file must decompress to a dataset with a COMMON table holding at least one
                // row; otherwise the exception reaches the caller.
                DataSet ds = Compresser.DecompressFileToDataSet(files[i]);
                sendDatas[i] = new SendGroupData(ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString(), ds.Tables["COMMON"].Rows[0]["ZLZJZL_MC"].ToString(), ds);

                string bbCode = ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                // Substring(0, 2) throws if the code is shorter than two characters.
                string slpc = bbCode.Substring(0, 2);
                // Only codes starting with "23" are checked for duplicates; 33-prefixed codes may
                // repeat.
                if (slpc == "23")
                {
                    if (existRes.Contains(bbCode))
                    {
                        // Throwing aborts the whole build, so nothing is handed to the upload
                        // form.
                        throw new ApplicationException("相同报表每次只能导出一个");
                    }
                    existRes[bbCode] = "";
                }

            }

            return sendDatas;
        }

        #region
        /// <summary>
        /// 更新报表类型和服务地址配置
        /// </summary>
        private void UpdateXml()
        {
            // A missing file or node throws to the caller's catch before any Data files are
            // deleted or generated.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\ReportType.config");
            XmlDocument doc = new XmlDocument();
            // 加载xml文档
            doc.Load(filePath);

            SetDeclaredReportTypes(doc);
            SetURL(doc);


            //保存xml
            doc.Save(filePath);


        }
        /// <summary>
        /// 补全已申报报表类型列表
        /// </summary>
        /// <param name="doc"></param>
        private static void SetDeclaredReportTypes(XmlDocument doc)
        {
            //获得征收范围节点
            XmlNode node = doc.GetElementsByTagName("declaredReportType")[0];

            //读取节点属性
            string val = node.Attributes["value"].Value;
            // The fixed codes that must appear in the declaredReportType attribute.
            string str33 = "33B7,33YH,33YG,33Q1,33Q2,33Q3,33Q4,33Q5,33Q6,33Q7,33Q8,33Q9,33QA,33QB,33QC,33QD,33QE,33QF,33QG,33QH,33QJ,33QK,33QL,33QM,33QN,33QO,33QP,33QQ,33QR,33QS,33QT,33QU,33QV,33QW,33QX,33QY,33QZ,33QI,33YA,33YB,33YC,33YD,33YE,33YF";
            string[] dm23 = val.Split(new char[] { ',' });
            string[] dm33 = str33.Split(new char[] { ',' });

            for (int i = 0; i < dm33.Length; i++)
            {
                // A code is appended only when it is not already found in the string, so repeated
                // runs do not grow it; for example "33B7" becomes "33B7,33YH,..." with the other
                // codes following in list order.
                if (!val.Contains(dm33[i]))
                {
                    val = val + "," + dm33[i];
                }
            }
            node.Attributes["value"].Value = val;

        }

        /// <summary>
        /// Returns true only when GetResponse succeeds. Any HTTP error status, network failure or
        /// malformed URL (including null or empty) ends in a catch and yields false.
        /// </summary>
        public bool IsWebServiceAvaiable(string url)
        {
            try
            {
                HttpWebRequest redirectRequest = ((HttpWebRequest)WebRequest.Create(url));
                // The using block disposes the response so the connection is released even though
                // only success is checked.
                using (HttpWebResponse redirCheckerResponse = ((HttpWebResponse)redirectRequest.GetResponse()))
                {
                    return true;
                }
            }
            catch (WebException webExc)
            {
                if (webExc.Status == WebExceptionStatus.ProtocolError)
                {
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void SetURL(XmlDocument doc)
        {
            string newvs = ConfigurationManager.AppSettings["EIWsdlUrl"];

            string dvs = ConfigurationManager.AppSettings["EIWsdlUrl"];

            string hbvs = ConfigurationManager.AppSettings["EIWsdlUrl"];

            string sc = ConfigurationManager.AppSettings["EIWsdlUrl"];

            // The addresses are probed in order, and the first one that answers is used; if none
            // answers, newvs is used.
            bool hasSc = IsWebServiceAvaiable(sc);


            //获得服务器列表节点
            XmlNode node = doc.GetElementsByTagName("url")[0];

            //读取节点属性
            string val = node.Attributes["value"].Value;

            string url = val;
            if (hasSc)
            {
                url = sc;
            }
            else
            {
                bool hasDVS = IsWebServiceAvaiable(dvs);
                if (hasDVS)
                    url = dvs;
                else
                {
                    bool hasHbVS = IsWebServiceAvaiable(hbvs);
                    if (hasHbVS)
                        url = hbvs;
                    else
                        url = newvs;
                }
            }
            string[] old = val.Split(new char[] { ',' });
            string[] newstr = url.Split(new char[] { ',' });

            for (int i = 0; i < newstr.Length; i++)
            {
                if (!val.Contains(newstr[i]))
                {
                    val = val + "," + newstr[i];
                }
            }
            // The attribute is replaced with the chosen URL alone.
            node.Attributes["value"].Value = url;
        }

        #endregion
        /// <summary>
        /// 生成FR文件至本地Data目录
        /// </summary>
        public void ReadFRSM()
        {
            // Performs the same config update, cleanup and generation steps as ReadFR111 but
            // leaves the files in Data without opening the upload form.
            try
            {
                #region 进行升级服务器地址，和校验码的更新
                UpdateXml();
                #endregion

                string[] file = Directory.GetFiles(path);
                ReadIni ri = new ReadIni();
                // This list uses 23-prefixed codes, while ReadFRCS writes files under their
                // 33-prefixed form.
                string[] ds_bbdm = new string[] { "23Q0", "23Q1", "23Q2", "23Q3", "23Q4", "23Q5", "23Q6", "23Q7",
					"23Q8", "23Q9", "23QA", "23QB", "23QC", "23QD", "23QE", "23QF", "23QG", "23QH", "23QI", "23QJ",
					"23QK", "23QL", "23QM", "23QN", "23QO", "23QP", "23QQ", "23QR", "23QS", "23QT", "23QU", "23QV",
					"23QW", "23QX", "23QY", "23QZ", "23YA", "23YB", "23YC", "23YD", "23YE", "23YF", "23YG", "23YH","23B7"};
                for (int j = 0; j < ds_bbdm.Length; j++)
                {
                    string gType = GetFileNameGuid(ds_bbdm[j]) + ".xml";
                    string fileFrName = path + GetFileNameGuid(ds_bbdm[j]) + ".fr";
                    for (int i = 0; i < file.Length; i++)
                    {
                        if (file[i].Contains(ds_bbdm[j]))
                        {
                            File.Delete(file[i]);
                        }
                    }
                }

                bool isHd = false;
                string hdfs = new BLL.CompanyInformation().GetModel().hdfs;

                if (hdfs == "2" || hdfs == "3")
                {
                    isHd = true;//个体的特殊处理
                }
                if (isHd)
                {
                    // Individual-type companies get the single T3317 dataset, named with the 23B7
                    // prefix.
                    frds = ri.T3317(CompanyCode);

                    string gType = GetFileNameGuid("23B7");
                    string strT = gType + ".xml";
                    string fileFrName = path + gType + ".fr";

                    Compresser.CompressDataSetToFile(fileFrName, strT, frds);

                }
                else
                {
                    ReadFRCS(ri);    //调用读取FR报表类型方法
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
