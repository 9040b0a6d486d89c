/*
 * Builds the DataSet for a declared report and sets the rules for which saved report files are
 * listed. GetData copies the SB_SBZL schema and each table named for the report code from
 * TableStructure. It then fills the COMMON row and merges extra tables for certain codes. The
 * overrides list files matching "23*.fr", show a report only when its code is current and its file
 * month is not before _minTime, and label it with its creation date.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ETaxStarClient.DataHelper
{
    public class DeclaredReportHelper : ReportHelper
    {
        public DeclaredReportHelper()
            : base()
        { }

        public override DataSet GetData(string zldm, string zlmc, string jsjdm, string nsrmc, string jgxz_dm, string nsrsbh)
        {
            // Each call replaces the shared _ds field with a new, empty DataSet.
            _ds = new DataSet();
            TableStructure tableStructure = new TableStructure();

            // Copy is needed because a DataTable can belong to only one DataSet at a time.
            _ds.Tables.Add(tableStructure.GetTable("SB_SBZL", "SB_SBZL").Copy());

            string[] tempTableName = GetTableName(zldm);
            for (int j = 0; j < tempTableName.Length; j++)
            {
                _ds.Tables.Add(tableStructure.GetTable(tempTableName[j], tempTableName[j]).Copy());
            }

            BuildCommonTable();

            // Assumes BuildCommonTable left a COMMON table with at least one row, or Rows[0]
            // throws.
            _ds.Tables["COMMON"].Rows[0]["JSJDM"] = jsjdm;
            _ds.Tables["COMMON"].Rows[0]["NSRMC"] = nsrmc;
            _ds.Tables["COMMON"].Rows[0]["ZLZJZL_DM"] = zldm;
            _ds.Tables["COMMON"].Rows[0]["ZLZJZL_MC"] = zlmc;
            _ds.Tables["COMMON"].Rows[0]["NSRSBH"] = nsrsbh;
            _ds.Tables["COMMON"].Rows[0]["CXBBH"] = "2.1";
            _ds.Tables["COMMON"].Rows[0]["SJBBH"] = "2.1";

            // Only codes 2315 and 23B5 get the attached-items table.
            if (zldm == "2315" || zldm == "23B5")
            {//附报事项
                DataTable tmpDS = BuildFtblTable();
                _ds.Merge(tmpDS);
            }

            DataTable tmpDS1 = BuildJgTable(jgxz_dm);
            _ds.Merge(tmpDS1);

            // Only codes 2316 and 23B6 get the table built from nsrsbh.
            if (zldm == "2316" || zldm == "23B6")
            {
                DataTable ds2 = BuildNsrsbh(nsrsbh);
                _ds.Merge(ds2);
            }

            return _ds;
        }

        protected override bool ExistReportCanDisplay(string nd, string zldm, string[] currZldm, DateTime lastWriteTime)
        {
            #region  检查是否应该存在报表
            // Fixed-width yyyyMM strings compare in month order, so this is a month-level cutoff.
            if (lastWriteTime.ToString("yyyyMM").CompareTo(_minTime) >= 0)
            {
                for (int i = 0; i < currZldm.Length; i++)
                {
                    if (currZldm[i] == zldm)
                    {
                        return true;
                    }
                }
            }
            #endregion

            return false;
        }

        protected override string GetReportDisplayEnd(DataTable commonDt, DateTime lastWriteTime)
        {
            return lastWriteTime.ToString("yyyy年MM月dd日创建");
        }

        protected override string GetFileFilter()
        {
            return "23*.fr";
        }

        /// <summary>
        /// 添加空行
        /// </summary>
        /// <param name="zlzjzldm">报表样式</param>
        /// <returns>表名</returns>
        public string GetTableNameForAddNullRow(string zlzjzldm)
        {
            // Codes with no detail table return an empty string, not null.
            switch (zlzjzldm)
            {
                case ("2331"):
                    return "SB_SB_ZFGRSRMXB_MX";
                case ("2398"):
                    return "SB_SB_KJGRSDSBGB_MX";
                default:
                    return "";
            }
        }
    }
}
