/*
 * Implements ICommon and IConfiguration over local files. Configuration comes from compressed .fr
 * files in the application's config folder or in a folder found through the registry. Report data
 * is the DataSet given to the constructor. Save writes a DataSet to the DataPath folder under the
 * report code plus guid, and SaveSingleFilingReport wraps it. Report getters return the held
 * DataSet whatever their arguments, and many other members return fixed null, false, empty-string
 * or zero results. The configuration loaders turn any failure into an ApplicationException
 * carrying ConstString.CONFIG_ERROR.
 */
using System;
using System.Collections.Generic;
using DALROTIA.TaxStar.SBZS.Interface.Report;
using System.Data;
using ETaxStarClient.Util;
using DALROTIA.Common.DataTransformer;
using System.Windows.Forms;
using DALROTIA.TaxStar.ZG.Common;
using System.Configuration;
using Microsoft.Win32;

namespace ETaxStarClient.Wrap
{
    public class LocalFinanciaReportCommonOperatorWrap : ICommon, IConfiguration
    {
        /// <summary>
        /// Code and guid together form the name Save writes; _ds is what the getters hand out.
        /// </summary>
        private string _zlzjzldm;
        private string _guid;
        private DataSet _ds;

        /// <summary>
        /// Leaves all three fields null, so getters return null and Save writes
        /// &lt;DataPath&gt;\.fr, since null concatenates as an empty string.
        /// </summary>
        public LocalFinanciaReportCommonOperatorWrap()
        { 
            
        }

        public LocalFinanciaReportCommonOperatorWrap(string zlzjzldm, DataSet ds, string guid)
        {
            _zlzjzldm = zlzjzldm;
            _ds = ds;
            _guid = guid;
        }

        #region ICommon 成员

        /// <summary>
        /// Loads &lt;StartupPath&gt;\config\&lt;UIID&gt;.CFG.fr; UIID "2315" reads
        /// config\2315.CFG.fr. RegistryPath runs first, so a registry error also ends in the
        /// config-error exception; the original exception's type and message are not passed on.
        /// </summary>
        public DataSet GetUIConfiguration(string UIID)
        {
            try
            {
                string dir = RegistryPath();
                DataSet ds = Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\" + UIID + ".CFG.fr");
                return ds;
            }
            catch
            {
                throw new ApplicationException(ConstString.CONFIG_ERROR);
            }
        }

        /// <summary>
        /// The five files are required and merged in order into the ZD_SM set; ZD_SM_06 is
        /// optional, and any error loading or merging it is ignored.
        /// </summary>
        public DataSet GetCalculateTaxLiabilityConfig()
        {
            try
            {
                DataSet ds = Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\ZD_SM.CFG.fr");

                ds.Merge(Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\ZD_SYTS.CFG.fr"));

                ds.Merge(Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\ZD_YSKM.CFG.fr"));

                ds.Merge(Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\ZD_NSQXSET.CFG.fr"));

                ds.Merge(Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\ZD_FDSL.CFG.fr"));

                try
                {
                    ds.Merge(Compresser.DecompressFileToDataSet(Application.StartupPath + "\\config\\ZD_SM_06.CFG.fr"));

                }
                catch
                {
                }

                return ds;
            }
            catch
            {
                throw new ApplicationException(ConstString.CONFIG_ERROR);
            }
        }

        /// <summary>
        /// Reads &lt;registry folder&gt;\config\&lt;UIID&gt;.FR.CFG.fr; when RegistryPath returns
        /// "", Path.Combine yields the relative config\&lt;UIID&gt;.FR.CFG.fr, resolved against the
        /// current directory.
        /// </summary>
        public DataSet GetConfig(string UIID)
        {
            try
            {
                string dir = RegistryPath();
                DataSet ds = Compresser.DecompressFileToDataSet(System.IO.Path.Combine(dir, @"config\" + UIID + ".FR.CFG.fr"));
                return ds;
            }
            catch
            {
                throw new ApplicationException(ConstString.CONFIG_ERROR);
            }
        }

        /// <summary>
        /// Returns the held DataSet object itself for any arguments, so callers' changes land in
        /// it.
        /// </summary>
        public DataSet GetReport(string nsrbh, string zlzjzldm)
        {
            return _ds;
        }

        public DataSet GetReport(string jsjdm, string zlzjzldm, int year, int quarter, bool extend)
        {
            return _ds;
        }


        #region 获取报表（查询）
        public DataSet GetReportForQuery(string jsjdm, string zlzjzldm, int year, int quarter, bool extend)
        {
            return _ds;
        }
        #endregion

        #region 返回所有报表
        public System.Data.DataSet GetReport(string jsjdm)
        {
            return null;
        }
        #endregion

        #region 不用
        public System.Data.DataSet GetReport(string jsjdm, string zlzjzldm, string nd)
        {
            return null;
        }

        public System.Data.DataSet GetReport(string nsrbh, string zlzjzldm, string nd, string sbbh, int zlxh)
        {
            return null;
        }

        #endregion

        public System.Data.DataSet GetCanModifyReport(string jsjdm)
        {
            return null;
        }

        public System.Data.DataSet GetCanCancelReport(string jsjdm)
        {
            return null;
        }

        #region "保存报表"
        /// <summary>
        /// VilidateCurrentTimeZoneBias runs first, so if it throws nothing is written. The DataSet
        /// passed in, not _ds, is stored as &lt;DataPath&gt;\&lt;code&gt;&lt;guid&gt;.fr with an
        /// entry &lt;code&gt;&lt;guid&gt;.xml; code "2715" with guid "ab12" gives 2715ab12.fr,
        /// which ReportHelper's default "27*.fr" pattern lists. Any failure is shown in a message
        /// box and returned as false, not thrown.
        /// </summary>
        public bool Save(DataSet ds)
        {
            try
            {

                TimeZoneInformation.VilidateCurrentTimeZoneBias();

                string dataSource = ConfigurationSettings.AppSettings["DataPath"];
                string currFileName = dataSource + "\\" + _zlzjzldm + _guid;

                Compresser.CompressDataSetToFile(currFileName + ".fr", _zlzjzldm + _guid + ".xml", ds);;

                return true;
            }
            catch (Exception oe)
            {
                MessageBox.Show(oe.Message.ToString());
                return false;
            }
        }
        #endregion

        #region 不用
        public bool ModifyReport(DataSet ds)
        {
            return false;
        }

        public bool CancelReport(DataSet ds)
        {
            return false;
        }
        #endregion


        public DataSet GetTaxPayerAppendInfo(string nsrbh, List<string> reportCode)
        {
            return null;
        }

        public DataSet GetTaxPayerFilingInfo(string jsjdm)
        {
            return null;
        }

        public DataSet GetReportUIConfig()
        {
            return null;
        }

        /// <summary>
        /// Success is an empty DataSet and failure null; Save has already shown the error.
        /// </summary>
        public DataSet SaveSingleFilingReport(DataSet ds)
        {
            if (Save(ds))
            {
               return new DataSet();
            }
            else
            {
                return null;
            }
        }

        public DataSet GeSingleFilingReport(string zlid, string zlzjzldm)
        {
            return null;
        }

        public bool SaveTaxFilingAndReport(DataSet ds)
        {
            return false;
        }

        public DataSet GetReportCodeConfiguration()
        {
            return null;
        }

        #endregion
        
        /// <summary>
        /// Appends one empty row to SB_SBZL when that table exists, and does nothing otherwise.
        /// </summary>
        private void BuildMainTable()
        {
            if (_ds.Tables.Contains("SB_SBZL"))
            {
                _ds.Tables["SB_SBZL"].Rows.Add(_ds.Tables["SB_SBZL"].NewRow());
            }
        }
        public DataSet GetFilingReportsTemp(string jsjdm)
        {
            return null;
        }

        public bool SaveTaxFiling(DataSet ds)
        {
            return false;
        }

        public DataSet GetAllReport(string jsjdm, DateTime startDate, DateTime endDate)
        {
            return null;
        }
        private static readonly string[] NSRXX_COLUMN_NAME = { "nsrbh", "nsrmcc", "swdjzhm", "jsjdm", "nsrzt_dm", "swjg_dm" };


        public bool CancelReport(string zlid)
        {
            return false;
        }

        #region IConfiguration 成员


        public DataTable GetSbbh(string ID)
        {
            return null;
        }

        public DataTable GetTaxPaymentFoundationModeOfReport(string nsrbh)
        {
            return null;
        }

       
        /// <summary>
        /// Both overloads report zero for any taxpayer and period.
        /// </summary>
        public double GetDeratedTaxLiability(string nsrbh, string taxCategoryCode, string taxItemCode, DateTime startDate, DateTime endDate)
        {
            return 0.00;
        }

        public double GetDeratedTaxLiability(string nsrbh, DateTime startDate, DateTime endDate)
        {
            return 0.00;
        }

        #endregion

        #region IConfiguration 成员


        /// <summary>
        /// Copy returns a table that belongs to no DataSet, so the caller can add it to another
        /// one.
        /// </summary>
        public DataTable GetMainFilingReportConfig()
        {
            try
            {
                DataSet ds = Compresser.DecompressFileToDataSet(Application.StartupPath + @"\config\cfg_sbzl_zbfb.fr");
                return ds.Tables[0].Copy();
            }
            catch
            {
                throw new ApplicationException(ConstString.CONFIG_ERROR);
            }
        }

        #endregion

        #region IConfiguration 成员


        public DataTable GetTableSchemaFromReportCode(string zlzjzldm)
        {
            return null;
        }

        #endregion

        #region IConfiguration 成员

        public bool GetIsHaveTicket(string zlid)
        {
            return false;
        }

        #endregion

        #region IConfiguration 成员

        public DataSet GetReportAppendInfo(string nsrbh, string appendInfo, string zlzjzldm)
        {
            return null;
        }

        #endregion

        #region IConfiguration 成员

        public DataTable GetTaxDerateInfo(string nsrbh)
        {
            return null;
        }

        #endregion

        #region IConfiguration 成员

        public bool GetIsHaveDZ(string nsrbh)
        {
            return false;
        }

        #endregion

        #region IConfiguration 成员

        /// <summary>
        /// This and every DataSet-returning member below return the held DataSet unchanged.
        /// </summary>
        public DataSet Get_Tras_Report(string drny)
        {
            return _ds;
        }

        #endregion

        #region IConfiguration 成员

        public bool SaveTrasReport(DataSet ds)
        {
            return false;
        }

        #endregion
        #region IConfiguration 成员

        public DataTable GetTrasStructure(string tableName)
        {
            return null;
        }

        #endregion

        #region IConfiguration 成员

        public DataTable Get_SBZL(string ID)
        {
            return null;
        }

        public DataSet GetTrasExportInfo(string lbid, string nsrbh)
        {
            return _ds;
        }

        #endregion

        #region IConfiguration 成员

        /// <summary>
        /// Each Delete member in this class returns "" and changes no data.
        /// </summary>
        public string DeleteSB_TRAS_SBZL(string nsrbh, string ny)
        {
            return "";
        }

        #endregion

        #region IConfiguration 成员

        public DataTable GetTrasDygx()
        {
            return null;
        }

        #endregion

        #region IConfiguration 成员

        public DataSet Get_Tras_Nsr(string jsjdm)
        {
            return _ds;
        }

        #endregion

        #region IConfiguration 成员

        public DataSet Get_SBZL_from_dlrmc(string lbid, string nsrbh)
        {
            return _ds;
        }

        #endregion

        #region IConfiguration 成员

        public DataSet Get_CWB_and_SSB(string ldib, string nsrbh, string swjg_dm)
        {
            return _ds;
        }

        #endregion

        #region IConfiguration 成员

        public string Get_CwbAutoExcute_nd(string nsrbh, string nd, string jd, string lbid)
        {
            return "";
        }

        #endregion

        #region IConfiguration 成员

        public string Get_ssbAutoExcute(string nsrbh, string ny, string lbid)
        {
            return "";
        }

        #endregion

        #region IConfiguration 成员

        public string DeleteSB_SBZL(string nsrbh, string tbrq)
        {
            return "";
        }
        #endregion

        #region IConfiguration 成员

        public string DeleteSB_SB_TRAS_CWB(string nsrbh, string tbrq)
        {
            return "";
        }

        #endregion
              #region IConfiguration 成员

        public string DeleteSB_SB_TRAS_FDCB(string nsrbh, string tbrq)
        {
            return "";
        }

        #endregion
              #region IConfiguration 成员

        public string DeleteSB_SB_TRAS_GYCPB(string nsrbh, string tbrq)
        {
            return "";
        }

        #endregion
            #region IConfiguration 成员

        public string DeleteSB_SB_TRAS_JBXX(string nsrbh, string tbrq)
        {
            return "";
        }

        #endregion
        #region IConfiguration 成员

        public string DeleteSB_SB_TRAS_QYJQDCB(string nsrbh, string tbrq)
        {
            return "";
        }

        #endregion
        #region IConfiguration 成员

        public string DeleteSB_SB_TRAS_SSB(string nsrbh, string tbrq)
        {
            return "";
        }

        #endregion

        #region IConfiguration 成员


        public DataSet GetZDSYQYTaxPayerFilingInfo(string jsjdm)
        {
            return _ds;
        }

        #endregion

        #region IConfiguration 成员

        public string Get_QyjqdcbAutoExcute_nd(string nsrbh, string nd, string lbid)
        {
            return "";
        }

        #endregion

        #region IConfiguration 成员

        /// <summary>
        /// Leaves the given DataSet untouched.
        /// </summary>
        public void ETax366ywtx(DataSet ds)
        {
           
        }

        #endregion

        #region IConfiguration 成员
        /// <summary>
        /// Finds the value xxcj under HKLM\SOFTWARE\Log with an exact-case name match and returns
        /// its text up to the last backslash: "D:\Tools\app.exe" gives "D:\Tools". Returns "" if
        /// the key or value is missing; a value with no backslash makes Substring(0, -1) throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string RegistryPath()
        {
            RegistryKey RegisterKey = Registry.LocalMachine;
            RegistryKey subKey = RegisterKey.OpenSubKey("SOFTWARE\\Log");
            if (subKey != null)
            {
                string[] valueNames = subKey.GetValueNames();
                foreach (string valueName in valueNames)
                {
                    if (valueName == "xxcj")
                    {
                        string location = subKey.GetValue(valueName).ToString();
                        location = location.Substring(0, location.LastIndexOf("\\"));
                        return location;
                    }
                }
            }
            return "";
        }
        #endregion
    }
}
