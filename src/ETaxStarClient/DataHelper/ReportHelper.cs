/*
 * Builds empty report DataSets for a report code and lists reports saved earlier as local files.
 * The first ReportHelper constructed loads a static map from report code to table names. GetData
 * splits those names into schema tables and adds a one-row COMMON table holding the taxpayer and
 * report identity, plus single-row tables chosen by report code. The listing methods decompress
 * every matching file in the DataPath folder and keep those that pass ExistReportCanDisplay;
 * subclasses can change the file pattern, that test and the display suffix. CodeTableBag caches
 * code tables by name in one shared instance.
 */
using System;
using System.Data;
using DALROTIA.Common.DataTransformer;
using System.Configuration;
using System.Collections;
using System.Windows.Forms;
using DALROTIA.TaxStar.Control.Common;
using System.IO;

namespace ETaxStarClient.DataHelper
{
    public class ReportHelper
    {
        /// <summary>
        /// Replaced on each GetData call; BuildCommonTable writes into it, so it needs GetData to
        /// have created it first.
        /// </summary>
        protected DataSet _ds;
        /// <summary>
        /// Shared by every instance: maps a report code to a '|'-separated TNAME list, filled once
        /// from cfg_sb_sbb_table.
        /// </summary>
        private static Hashtable reportTable = null;
        /// <summary>
        /// Keyed like reportTable but holds ETNAME; rows whose ETNAME is DBNull or empty are left
        /// out, so GetExtendTableName returns null for those codes.
        /// </summary>
        private static Hashtable reporExtendtTable = null;

        /// <summary>
        /// yyyyMM lower bound set by the listing methods and read by ExistReportCanDisplay.
        /// </summary>
        protected string _minTime = "";

        public ReportHelper()
        {
            // Both maps are filled under this one null check, so later instances reuse the first
            // load for the rest of the process.
            if (reportTable == null)
            {
                reportTable = new Hashtable();
                reporExtendtTable = new Hashtable();
                DataTable dt = new CodeTableHelper().GetCodeTable("cfg_sb_sbb_table");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    reportTable[dt.Rows[i]["ZLZJZL_DM"].ToString()] = dt.Rows[i]["TNAME"].ToString();
                    if (dt.Rows[i]["ETNAME"] != null && dt.Rows[i]["ETNAME"].ToString() != "")
                    {
                        reporExtendtTable[dt.Rows[i]["ZLZJZL_DM"].ToString()] = dt.Rows[i]["ETNAME"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Example: if code "2315" maps to "SB_A|SB_B", the result holds SB_SBZL, SB_A, SB_B, any
        /// ETNAME tables, COMMON, DJ_NSRFJXX_FTBL and DJ_NSRFJXX_JG. An unmapped code throws
        /// ApplicationException from GetTableName before COMMON exists.
        /// </summary>
        public virtual DataSet GetData(string zldm, string zlmc, string jsjdm, string nsrmc,string jgxz_dm, string nsrsbh)
        {
            _ds = new DataSet();
            TableStructure ts = new TableStructure();
            _ds.Tables.Add(ts.GetTable("SB_SBZL", "SB_SBZL").Copy());
            string[] tname = GetTableName(zldm);
            for (int i = 0; i < tname.Length; i++)
            {
                _ds.Tables.Add(ts.GetTable(tname[i], tname[i]).Copy());
            }
            string[] expandTname = GetExtendTableName(zldm);
            if (expandTname != null && expandTname.Length > 0)
            {
                for (int i = 0; i < expandTname.Length; i++)
                {
                    _ds.Tables.Add(ts.GetTable(expandTname[i], expandTname[i]).Copy());
                }
            }

            // The assignments below all write to COMMON row 0, so the table must exist first; ND,
            // JD, DLRMC, TBRQ and ID stay unset here.
            BuildCommonTable();
            string guid = Guid.NewGuid().ToString("N");
                        
            _ds.Tables["COMMON"].Rows[0]["JSJDM"] = jsjdm;
            _ds.Tables["COMMON"].Rows[0]["NSRMC"] = nsrmc;
            _ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"] = zldm;
            _ds.Tables["COMMON"].Rows[0]["ZLZJZL_MC"] = zlmc;
            _ds.Tables["COMMON"].Rows[0]["NSRSBH"] = nsrsbh;
            _ds.Tables["COMMON"].Rows[0]["CXBBH"] = "2.1";
            _ds.Tables["COMMON"].Rows[0]["SJBBH"] = "2.1";
            if (zldm == "2315" || zldm == "23B5")
            {
                _ds.Merge(BuildFtblTable());
            }
            _ds.Merge(BuildJgTable(jgxz_dm));
            if (zldm == "2316" || zldm == "23B6")
            {
                _ds.Merge(BuildNsrsbh(nsrsbh));
            }
            return _ds;
        }

        /// <summary>
        /// "10" gives ZJGBZ=Y, FJGBZ=N; "20" gives N, Y; any other value, null included, gives N,
        /// N.
        /// </summary>
        protected DataTable BuildJgTable(string jgxz_dm)
        {
            string zjg = "N";
            string fjg = "N";
            if (jgxz_dm == "10")
            {
                zjg = "Y";
            }
            else if (jgxz_dm == "20")
            {
                fjg = "Y";
            }
            DataTable jgdt = new DataTable();
            jgdt.Columns.Add("ZJGBZ");
            jgdt.Columns.Add("FJGBZ");
            jgdt.TableName = "DJ_NSRFJXX_JG";
            jgdt.Rows.Add(new string[] { zjg, fjg });
            return jgdt;
        }

        /// <summary>
        /// After sorting by ftbl_dm, the ftbl values of rows 0, 1 and 2 fill the three columns in
        /// that order; fewer than three rows makes the view index throw.
        /// </summary>
        protected DataTable BuildFtblTable()
        {
            DataTable tempDt = new CodeTableHelper().GetCodeTable("ZD_FTBL");
            tempDt.DefaultView.Sort = "ftbl_dm";
            string zjg_ftbl = tempDt.DefaultView[0]["ftbl"].ToString();
            string zy_ftbl = tempDt.DefaultView[1]["ftbl"].ToString();
            string fjg_ftbl = tempDt.DefaultView[2]["ftbl"].ToString();

            DataTable ftbl = new DataTable();
            ftbl.Columns.Add("ftbl_zjg");
            ftbl.Columns.Add("ftbl_zy");
            ftbl.Columns.Add("ftbl_fjg");
            ftbl.TableName = "DJ_NSRFJXX_FTBL";
            ftbl.Rows.Add(new string[] { zjg_ftbl, zy_ftbl, fjg_ftbl });
            return ftbl;
        }

        protected DataTable BuildNsrsbh(string nsrsbh)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SWDJZHM");
            dt.TableName = "DJ_NSRFJXX";
            dt.Rows.Add(new string[] { nsrsbh });
            return dt;
        }

        /// <summary>
        /// Each matching file is fully decompressed just to read COMMON row 0. The filter uses
        /// LastWriteTime, while the display suffix gets CreationTime: ZLZJZL_MC "X" with ND "2017"
        /// shows as "X--2017年" in the base class.
        /// </summary>
        public virtual DataTable GetExistReportCodeTable(string[] currZldm,string minTime)
        {
            // Stored before the loop because ExistReportCanDisplay reads the field, not a
            // parameter.
            _minTime = minTime;
            DataTable dt = new DataTable();
            dt.Columns.Add("FILENAME");
            dt.Columns.Add("ZLZJZL_DM");
            dt.Columns.Add("ZLZJZL_MC");

            string dataSource = ConfigurationSettings.AppSettings["DataPath"];
            DirectoryInfo di = new DirectoryInfo(dataSource);
            FileInfo[] filename = di.GetFiles(GetFileFilter());

            
            for (int i = 0; i < filename.Length; i++)
            {
                DataSet tempDs = Compresser.DecompressFileToDataSet(filename[i].FullName);
                if (ExistReportCanDisplay(tempDs.Tables["COMMON"].Rows[0]["ND"].ToString(), 
                    tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString(), 
                    currZldm, 
                    filename[i].LastWriteTime))
                {
                    DataRow dr = dt.NewRow();
                    dr["ZLZJZL_DM"] = tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                    dr["FILENAME"] = filename[i].FullName;
                    dr["ZLZJZL_MC"] = tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_MC"].ToString() + "--" + GetReportDisplayEnd(tempDs.Tables["COMMON"], filename[i].CreationTime);
                    dt.Rows.Add(dr);
                }
                tempDs.Dispose();
            }
            return dt;
        }



        /// <summary>
        /// 本地备份报表
        /// </summary>
        public virtual DataTable GetExistReportCodeTableForZdsyqysbb(string[] currZldm, string minTime)
        {
            // Same listing as GetExistReportCodeTable, plus RQ holding the file's creation date as
            // yyyyMMdd, e.g. 20170315.
            _minTime = minTime;
            DataTable dt = new DataTable();
            dt.Columns.Add("FILENAME");
            dt.Columns.Add("ZLZJZL_DM");
            dt.Columns.Add("ZLZJZL_MC");
            dt.Columns.Add("RQ");

            string dataSource = ConfigurationSettings.AppSettings["DataPath"];
            DirectoryInfo di = new DirectoryInfo(dataSource);
            FileInfo[] filename = di.GetFiles(GetFileFilter());

            
           
            for (int i = 0; i < filename.Length; i++)
            {
                DataSet tempDs = Compresser.DecompressFileToDataSet(filename[i].FullName);
                if (ExistReportCanDisplay(tempDs.Tables["COMMON"].Rows[0]["ND"].ToString(), tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString(), currZldm, filename[i].LastWriteTime))
                {
                    DataRow dr = dt.NewRow();
                    dr["ZLZJZL_DM"] = tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                    dr["FILENAME"] = filename[i].FullName;
                    dr["ZLZJZL_MC"] = tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_MC"].ToString() + "--" + GetReportDisplayEnd(tempDs.Tables["COMMON"], filename[i].CreationTime);
                    dr["RQ"] = filename[i].CreationTime.ToString("yyyyMMdd");
                    dt.Rows.Add(dr);
                }
                tempDs.Dispose();
            }

            // If no listed row has code 23Z1, the files are scanned again and the first 23Z1 file
            // is added regardless of its date or currZldm. The RowFilter stays on dt.DefaultView,
            // so views bound to it show only 23Z1 rows while dt.Rows holds all rows.
            dt.DefaultView.RowFilter = "zlzjzl_dm='23Z1'";
            if (dt.DefaultView.Count == 0)
            {
                for (int i = 0; i < filename.Length; i++)
                {
                    DataSet tempDs = Compresser.DecompressFileToDataSet(filename[i].FullName);
                    if (tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString() == "23Z1")
                    {
                        DataRow dr = dt.NewRow();
                        dr["ZLZJZL_DM"] = tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();
                        dr["FILENAME"] = filename[i].FullName;
                        dr["ZLZJZL_MC"] = tempDs.Tables["COMMON"].Rows[0]["ZLZJZL_MC"].ToString() + "--" + GetReportDisplayEnd(tempDs.Tables["COMMON"], filename[i].CreationTime);
                        dr["RQ"] = filename[i].CreationTime.ToString("yyyyMMdd");
                        dt.Rows.Add(dr);
                        break;
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// When _minTime is also yyyyMM, string order matches date order: with "201801", a file
        /// written in March 2017 gives "201703" and is hidden. An empty _minTime hides nothing by
        /// date. A file then passes only if its code equals an entry of currZldm.
        /// </summary>
        protected virtual bool ExistReportCanDisplay(string nd, string zldm, string[] currZldm, DateTime lastWriteTime)
        {
            if (lastWriteTime.ToString("yyyyMM").CompareTo(_minTime) < 0)
            {
                return false;
            }
            for (int i = 0; i < currZldm.Length; i++)
            {
                if (currZldm[i] == zldm)
                    return true;
            }
            return false;
        }

        protected virtual string GetReportDisplayEnd(DataTable commonDt, DateTime lastWriteTime)
        {
            return commonDt.Rows[0]["ND"].ToString() + "年";
        }

        /// <summary>
        /// Default pattern: names starting with 27 and ending in .fr.
        /// </summary>
        protected virtual string GetFileFilter()
        {
            return "27*.fr";
        }



        /// <summary>
        /// COMMON row 0 gets the current JSJDM and NSRMC in the returned set only; the file on disk
        /// is not changed.
        /// </summary>
        public DataSet GetExistData(string fileName, string jsjdm, string nsrmc)
        {
            DataSet tempDs = Compresser.DecompressFileToDataSet(fileName);
            tempDs.Tables["COMMON"].Rows[0]["JSJDM"] = jsjdm;
            tempDs.Tables["COMMON"].Rows[0]["NSRMC"] = nsrmc;
            return tempDs;
        }

        /// <summary>
        /// Adds COMMON at most once per DataSet, with one empty row; every column is a string
        /// except TBRQ, which is DateTime.
        /// </summary>
        protected void BuildCommonTable()
        {
            if (!_ds.Tables.Contains("COMMON"))
            {
                DataTable dt = new DataTable();
                dt.TableName = "COMMON";
                dt.Columns.Add("JSJDM");
                dt.Columns.Add("JD");
                dt.Columns.Add("NSRMC");
                dt.Columns.Add("ZLZJZL_DM");
                dt.Columns.Add("ZLZJZL_MC");
                dt.Columns.Add("ND");
                dt.Columns.Add("DLRMC");
                dt.Columns.Add("CXBBH");
                dt.Columns.Add("SJBBH");
                dt.Columns.Add("NSRSBH");
                dt.Columns.Add("TBRQ", typeof(DateTime));
                dt.Columns.Add("ID");
                dt.Rows.Add(dt.NewRow());
                _ds.Tables.Add(dt);
            }
        }
                
        /// <summary>
        /// An unknown code makes the lookup return null and ToString throw, which surfaces as
        /// ApplicationException; "SB_A|SB_B" splits into two names.
        /// </summary>
        protected string[] GetTableName(string zlzjzldm)
        {
            try
            {
                string tname = reportTable[zlzjzldm].ToString();
                return tname.Split('|');
            }
            catch
            {
                throw new ApplicationException("配置文件错误");
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when the code has no ETNAME entry; GetData checks for
        /// null.
        /// </summary>
        public string[] GetExtendTableName(string zlzjzldm)
        {
            try
            {
                if (reporExtendtTable.Contains(zlzjzldm))
                {
                    string tnames = reporExtendtTable[zlzjzldm].ToString();
                    return tnames.Split('|');
                }
                return null;
            }
            catch
            {
                throw new ApplicationException("配置文件错误");
            }
        }
    }

    public class ReportQuartHelper : ReportHelper
    {
        public ReportQuartHelper()
        {
            
        }
        protected override string GetReportDisplayEnd(DataTable commonDt, DateTime lastWriteTime)
        {
            // ND "2017" and JD "3" give "2017年 第 3 季度".
            return commonDt.Rows[0]["ND"].ToString() + "年 第 " + commonDt.Rows[0]["JD"].ToString() + " 季度";
        }

        protected override bool ExistReportCanDisplay(string nd, string zldm, string[] currZldm, DateTime lastWriteTime)
        {
            if (lastWriteTime.ToString("yyyyMM").CompareTo(_minTime) < 0)
            {
                return false;
            }
            for (int i = 0; i < currZldm.Length; i++)
            {
                if (currZldm[i] == zldm)
                    return true;
            }
            return false;
        }
    }



    /// <summary>
    /// CreateInstance creates the single instance on first call; GetCodeTable loads a table through
    /// CodeTableHelper only on its first request. Later calls return that same DataTable object, so
    /// a caller's edits are seen by every other caller.
    /// </summary>
    public class CodeTableBag
    {
        private static CodeTableBag _instance;
        private Hashtable _bag = new Hashtable();
        private CodeTableBag()
        {
        }

        public static CodeTableBag CreateInstance()
        {
            if (_instance == null)
            {
                _instance = new CodeTableBag();
            }
            return _instance;
        }

        public DataTable GetCodeTable(string tName)
        {
            if (!_bag.Contains(tName))
            {
                _bag[tName] = new CodeTableHelper().GetCodeTable(tName);
            }
            return (DataTable)_bag[tName];
        }

    }
}
