/*
 * Builds the three-table DataSet for the 33Q2 return from the field values held on compi. It loads
 * a compressed lookup set from the Config folder, queries the CompanyType table, and then fills
 * one new row each for the SBZL, Common and SBXX tables that FbData creates. Single-choice codes
 * become groups of Y/N flags, and multi-choice strings are scanned for code tokens or labels. Up
 * to ten repeated column blocks, L1 to L10, are filled, with names turned into codes through the
 * two lookups. The rows are added to their tables only at the end, and the tables are returned in
 * the order SBZL, Common, SBXX.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DALROTIA.Common.DataTransformer;
using System.ServiceModel;
using AppBLL;
using AppDAL;
using ETaxStarClient;
using Utility;



namespace AppUI.WebDeclare
{
    partial class ReadIni
    {
        #region 33Q2申报
        /// <summary>
        /// Returns a new DataSet whose Tables[0], [1] and [2] are SBZL, Common and SBXX, each
        /// holding one row. When compi.v401 is empty the three rows are still added, but they carry
        /// only the defaults their tables give to new rows. The caller therefore gets the same
        /// table layout on both paths, and must check the values to tell a filled return from an
        /// empty one.
        /// </summary>
        public DataSet T33Q2(string jsjdm)
        {
            // The path is resolved against the application base directory rather than the current
            // working directory, so the lookup file has to be deployed as Config\ZD_GJ.fr beside
            // the program.
            string ysjfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\ZD_GJ.fr");
            // ds_gj.Tables[0] is the lookup that turns GJ_JC into GJ_DM for every Ln C6 column
            // below. It is loaded before the v401 check, so the file is read and decompressed even
            // when nothing gets filled.
            DataSet ds_gj = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(ysjfile);
            #region 各种表结构
            // FbData supplies each table with its schema. NewRow returns a detached row holding
            // the column defaults, and values can be written to it long before it is added to its
            // table at the end.
            FbData fbdata = new FbData();
            System.Data.DataTable SBXX = fbdata.SB_SB_QYSDS_JCXXB_2014();
            System.Data.DataRow SBrow = SBXX.NewRow();
            DataTable Common = fbdata.COMMON();
            DataRow crow = Common.NewRow();
            DataTable SBZL = fbdata.SB_SBZL();
            DataRow SBZLrow = SBZL.NewRow();
            #endregion
            // The whole fill depends on v401 having content; the same value is written to NSRSBH
            // in the Common row.
            if (compi.v401.Length > 0)
            {
                #region 申报种类

                // The SBZL row carries sequence 1, the 33Q2 code that the Common row repeats, ZFBZ
                // N and SBFS_DM 10.
                SBZLrow["ZLXH"] = "1";
                SBZLrow["ZLZJZL_DM"] = "33Q2";
                SBZLrow["ZFBZ"] = "N";
                // This row stores TBRQ as a DateTime, while the Common row stores the date as a
                // yyyy-MM-dd string.
                SBZLrow["TBRQ"] = DateTime.Now;
                SBZLrow["SBFS_DM"] = "10";
                #endregion
                #region 公共头部
                // NSRMC, ND and NSRSBH are copied from compi.v402, v403 and v401. ZLZJZL_DM holds
                // the same 33Q2 code as the SBZL row, so both tables refer to one return.
                crow["NSRMC"] = compi.v402;
                crow["ZLZJZL_DM"] = "33Q2";
                // The display name of the return is fixed text that goes with the 33Q2 code.
                crow["ZLZJZL_MC"] = "A000000 企业基础信息表--2014新";
                crow["ND"] = compi.v403;
                // CXBBH and SJBBH are both fixed at 2.1.
                crow["CXBBH"] = "2.1";
                crow["SJBBH"] = "2.1";
                crow["NSRSBH"] = compi.v401;
                crow["TBRQ"] = DateTime.Now.ToString("yyyy-MM-dd");
                #endregion
                #region 申报信息
                // Sbfs decides which of ZCSB, GZSB and BCSB is Y: "0" picks ZCSB, "1" picks GZSB
                // and "2" picks BCSB. Any other value, null included, goes to default and leaves
                // all three N, so at most one of the three is Y.
                switch (compi.Sbfs)
                {
                    case "0":
                        SBrow["ZCSB"] = "Y";
                        SBrow["GZSB"] = "N";
                        SBrow["BCSB"] = "N";
                        break;
                    case "1":
                        SBrow["ZCSB"] = "N";
                        SBrow["GZSB"] = "Y";
                        SBrow["BCSB"] = "N";
                        break;
                    case "2":
                        SBrow["ZCSB"] = "N";
                        SBrow["GZSB"] = "N";
                        SBrow["BCSB"] = "Y";
                        break;
                    default:
                        SBrow["ZCSB"] = "N";
                        SBrow["GZSB"] = "N";
                        SBrow["BCSB"] = "N";
                        break;
                }
                // v101 sets the ZJG / ANLZJG / FOU triple. Both "0" and "3" give FOU=Y, so the
                // original value cannot be recovered from the flags. Any value that is not listed
                // writes N to all three.
                switch (compi.v101)
                {
                    case "0":
                        SBrow["ZJG"] = "N";
                        SBrow["ANLZJG"] = "N";
                        SBrow["FOU"] = "Y";
                        break;
                    case "1":
                        SBrow["ZJG"] = "Y";
                        SBrow["ANLZJG"] = "N";
                        SBrow["FOU"] = "N";
                        break;
                    case "2":
                        SBrow["ZJG"] = "N";
                        SBrow["ANLZJG"] = "Y";
                        SBrow["FOU"] = "N";
                        break;
                    case "3":
                        SBrow["ZJG"] = "N";
                        SBrow["ANLZJG"] = "N";
                        SBrow["FOU"] = "Y";
                        break;
                    default:
                        SBrow["ZJG"] = "N";
                        SBrow["ANLZJG"] = "N";
                        SBrow["FOU"] = "N";
                        break;
                }
                // v102 to v105 are copied unchanged. A value that the DataRow indexer cannot
                // convert to the column type throws at this point.
                SBrow["ZCZB"] = compi.v102;
                SBrow["HYDM"] = compi.v103;
                SBrow["CYRS"] = compi.v104;
                SBrow["ZCZE"] = compi.v105;
                // v106 is compared with the number 0, not with a string. A value of 0 sets
                // JMQY_S=Y, and any other value sets JMQY_F=Y.
                if (compi.v106 == 0)
                {
                    SBrow["JMQY_S"] = "Y";
                    SBrow["JMQY_F"] = "N";
                }
                else
                {
                    SBrow["JMQY_S"] = "N";
                    SBrow["JMQY_F"] = "Y";
                }
                // The mapping here runs the other way from v106 and v108: v107 "0" gives JZHY_F=Y,
                // and any other value, null included, gives JZHY_S=Y.
                if (compi.v107 == "0")
                {
                    SBrow["JZHY_S"] = "N";
                    SBrow["JZHY_F"] = "Y";
                }
                else
                {
                    SBrow["JZHY_S"] = "Y";
                    SBrow["JZHY_F"] = "N";
                }
                // v108 "0" gives GLJY_S=Y; anything else, including null or empty, gives GLJY_F=Y.
                // Exactly one flag of the pair is Y.
                if (compi.v108 == "0")
                {
                    SBrow["GLJY_S"] = "Y";
                    SBrow["GLJY_F"] = "N";
                }
                else
                {
                    SBrow["GLJY_S"] = "N";
                    SBrow["GLJY_F"] = "Y";
                }
                // Three-way choice: "0" gives SSGS_JN and "1" gives SSGS_JW. Every other value,
                // including null or empty, falls through to SSGS_F=Y, so one of the three is
                // always Y.
                if (compi.v109 == "0")
                {
                    SBrow["SSGS_JN"] = "Y";
                    SBrow["SSGS_JW"] = "N";
                    SBrow["SSGS_F"] = "N";
                }
                else if (compi.v109 == "1")
                {
                    SBrow["SSGS_JN"] = "N";
                    SBrow["SSGS_JW"] = "Y";
                    SBrow["SSGS_F"] = "N";
                }
                else
                {
                    SBrow["SSGS_JN"] = "N";
                    SBrow["SSGS_JW"] = "N";
                    SBrow["SSGS_F"] = "Y";
                }
                #region 适用的会计准则
                // v201 is converted to a string and matched against "1" to "17". Each case sets
                // exactly one of the 17 KJZE_ columns to Y, in the order the columns are listed,
                // and the rest to N. For example, v201 = 6 gives case "6", which sets KJZE_XQY=Y
                // and the other 16 to N.
                switch (compi.v201.ToString())
                {
                    case "1":
                        SBrow["KJZE_YBQY"] = "Y";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "2":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "Y";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "3":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "Y";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "4":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "Y";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "5":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "Y";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "6":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "Y";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "7":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "Y";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "8":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "Y";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "9":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "Y";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "10":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "Y";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "11":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "Y";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "12":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "Y";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "13":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "Y";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "14":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "Y";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "15":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "Y";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    case "16":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "Y";
                        SBrow["KJZE_QT"] = "N";
                        break;
                    // "17" is a listed code that selects KJZE_QT; it is not the fallback.
                    case "17":
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "Y";
                        break;
                    // An unrecognised code still writes N to all 17 columns explicitly, so the row
                    // never keeps defaults in this group.
                    default:
                        SBrow["KJZE_YBQY"] = "N";
                        SBrow["KJZE_YH"] = "N";
                        SBrow["KJZE_ZQ"] = "N";
                        SBrow["KJZE_BX"] = "N";
                        SBrow["KJZE_DB"] = "N";
                        SBrow["KJZE_XQY"] = "N";
                        SBrow["KJZE_QY"] = "N";
                        SBrow["KJZE_SYDW"] = "N";
                        SBrow["KJZE_KXSY"] = "N";
                        SBrow["KJZE_YY"] = "N";
                        SBrow["KJZE_GDXX"] = "N";
                        SBrow["KJZE_ZXX"] = "N";
                        SBrow["KJZE_CP"] = "N";
                        SBrow["KJZE_FYL"] = "N";
                        SBrow["KJZE_CJT"] = "N";
                        SBrow["KJZE_NM"] = "N";
                        SBrow["KJZE_QT"] = "N";
                        break;
                }
                #endregion
                #region 会计政策和估计变更的说明
                // DACFD and HSRJ are written only when v202 or v203 has text; otherwise the column
                // keeps its NewRow default. The Y/N pairs below differ, because they are written
                // on every path.
                if (compi.v202 != null && compi.v202 != "")
                {
                    SBrow["DACFD"] = compi.v202;
                }
                if (compi.v203 != null && compi.v203 != "")
                {
                    SBrow["HSRJ"] = compi.v203;
                }
                // v204, v205 and v208 follow one rule. Null or empty gives both flags N, "0" gives
                // the first flag Y, and any other text gives the second flag Y.
                if (compi.v204 == null || compi.v204 == "")
                {
                    SBrow["RMB"] = "N";
                    SBrow["QT"] = "N";
                }
                else
                {
                    if (compi.v204 == "0")
                    {
                        SBrow["RMB"] = "Y";
                        SBrow["QT"] = "N";
                    }
                    else
                    {
                        SBrow["RMB"] = "N";
                        SBrow["QT"] = "Y";
                    }
                }
                // Same three outcomes as v204, applied to KJZC_S / KJZC_F.
                if (compi.v205 == null || compi.v205 == "")
                {
                    SBrow["KJZC_S"] = "N";
                    SBrow["KJZC_F"] = "N";
                }
                else
                {
                    if (compi.v205 == "0")
                    {
                        SBrow["KJZC_S"] = "Y";
                        SBrow["KJZC_F"] = "N";
                    }
                    else
                    {
                        SBrow["KJZC_S"] = "N";
                        SBrow["KJZC_F"] = "Y";
                    }
                }
                // v206 is multi-choice. Each ZJFF_ flag is Y when the string contains that
                // option's token (0# to 4#) or its label, so several flags can be Y at once. For
                // example, "0#3#" sets ZJFF_PJF and ZJFF_ZHF to Y and the other three to N.
                SBrow["ZJFF_PJF"] = compi.v206.Contains("0#") || compi.v206.Contains("年限平均法") ? "Y" : "N";
                SBrow["ZJFF_GZL"] = compi.v206.Contains("1#") || compi.v206.Contains("工作量法") ? "Y" : "N";
                SBrow["ZJFF_DJF"] = compi.v206.Contains("2#") || compi.v206.Contains("双倍余额递减法") ? "Y" : "N";
                SBrow["ZJFF_ZHF"] = compi.v206.Contains("3#") || compi.v206.Contains("年数总和法") ? "Y" : "N";
                // The label test matches the substring anywhere in v206, so any text that contains
                // that label also sets ZJFF_QT.
                SBrow["ZJFF_QT"] = compi.v206.Contains("4#") || compi.v206.Contains("其他") ? "Y" : "N";
                // v207 works the same way with eight options, tokens 0# to 7#, mapped in order
                // onto the JJFF_ columns. For example, "1#5#" sets JJFF_JQPJ and JJFF_LS to Y and
                // the other six to N.
                SBrow["JJFF_XJXC"] = compi.v207.Contains("0#") || compi.v207.Contains("先进先出法") ? "Y" : "N";
                SBrow["JJFF_JQPJ"] = compi.v207.Contains("1#") || compi.v207.Contains("移动加权平均法") ? "Y" : "N";
                SBrow["JJFF_YMPJ"] = compi.v207.Contains("2#") || compi.v207.Contains("月末一次加权平均法") ? "Y" : "N";
                SBrow["JJFF_GBJJ"] = compi.v207.Contains("3#") || compi.v207.Contains("个别计价法") ? "Y" : "N";
                SBrow["JJFF_MLL"] = compi.v207.Contains("4#") || compi.v207.Contains("毛利率法") ? "Y" : "N";
                SBrow["JJFF_LS"] = compi.v207.Contains("5#") || compi.v207.Contains("零售价法") ? "Y" : "N";
                SBrow["JJFF_JHCB"] = compi.v207.Contains("6#") || compi.v207.Contains("计划成本法") ? "Y" : "N";
                SBrow["JJFF_QT"] = compi.v207.Contains("7#") || compi.v207.Contains("其他") ? "Y" : "N";
                // v208 follows the v204 rule for HZSS_BDF / HZSS_ZJHX.
                if (compi.v208 == null || compi.v208 == "")
                {
                    SBrow["HZSS_BDF"] = "N";
                    SBrow["HZSS_ZJHX"] = "N";
                }
                else
                {
                    if (compi.v208 == "0")
                    {
                        SBrow["HZSS_BDF"] = "Y";
                        SBrow["HZSS_ZJHX"] = "N";
                    }
                    else
                    {
                        SBrow["HZSS_BDF"] = "N";
                        SBrow["HZSS_ZJHX"] = "Y";
                    }
                }
                // When v209 has text: "0" sets JSFF_YF, "1" sets JSFF_ZW, and anything else sets
                // JSFF_QT. Null or empty leaves all three N, which differs from v109, where an
                // empty value picks the last option.
                if (compi.v209 == null ||compi.v209 == "")
                {
                    SBrow["JSFF_YF"] = "N";
                    SBrow["JSFF_ZW"] = "N";
                    SBrow["JSFF_QT"] = "N";
                }
                else
                {
                    if (compi.v209 == "0")
                    {
                        SBrow["JSFF_YF"] = "Y";
                        SBrow["JSFF_ZW"] = "N";
                        SBrow["JSFF_QT"] = "N";
                    }
                    else if (compi.v209 == "1")
                    {
                        SBrow["JSFF_YF"] = "N";
                        SBrow["JSFF_ZW"] = "Y";
                        SBrow["JSFF_QT"] = "N";
                    }
                    else
                    {
                        SBrow["JSFF_YF"] = "N";
                        SBrow["JSFF_ZW"] = "N";
                        SBrow["JSFF_QT"] = "Y";
                    }
                }
                #endregion
                // bcom is used by the five blocks L1 to L5. GetJmsfzcom receives the row and the
                // target column name instead of returning a value, so what ends up in each Ln C2
                // column is decided by that method.
                BLL.CompanyInformation bcom = new BLL.CompanyInformation();
                // The whole CompanyType table is read once. Each block then filters it in memory
                // with DataTable.Select, so there is no query per block.
                string sql = "select * from CompanyType";
                DataSet dscom = Utility.SqlHelper.Query(sql);
                // L1 to L5 share one shape, driven by compi.v301n0 to v301n5 for n = 1 to 5. A
                // block is filled only when its first field has text. An empty first field skips
                // the whole block and leaves its six columns at their defaults.
                if (!string.IsNullOrEmpty(compi.v30110))
                {
                    // C1 and C3 are trimmed before they are stored; C5 is copied as it is.
                    SBrow["L1C1"] = compi.v30110.Trim();
                    bcom.GetJmsfzcom(SBrow, "L1C2", compi.v30111);
                    SBrow["L1C3"] = compi.v30112.Trim();
                    // C4 turns the CompanyType name into its Code, with the name placed inside
                    // single quotes in the Select filter. If several rows match, the loop keeps
                    // the last one's Code; if none match, L1C4 stays unset.
                    DataRow[] typerows = dscom.Tables[0].Select("name='" + compi.v30113 + "'");
                    foreach (DataRow item in typerows)
                    {
                        SBrow["L1C4"] = item["Code"].ToString();
                    }
                    SBrow["L1C5"] = compi.v30114;
                    // C6 turns v30115 into a code by matching GJ_JC in the ZD_GJ lookup and
                    // storing GJ_DM. As with C4, the last match wins and no match leaves the
                    // column unset.
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30115 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L1C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L2 repeats the L1 steps using the v3012x fields.
                if (!string.IsNullOrEmpty(compi.v30120))
                {
                    SBrow["L2C1"] = compi.v30120.Trim();
                    bcom.GetJmsfzcom(SBrow, "L2C2", compi.v30121);
                    SBrow["L2C3"] = compi.v30122.Trim();
                    DataRow[] typerows = dscom.Tables[0].Select("name='" + compi.v30123 + "'");
                    foreach (DataRow item in typerows)
                    {
                        SBrow["L2C4"] = item["Code"].ToString();
                    }
                    SBrow["L2C5"] = compi.v30124;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30125 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L2C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L3 repeats the same steps using the v3013x fields.
                if (!string.IsNullOrEmpty(compi.v30130))
                {
                    SBrow["L3C1"] = compi.v30130.Trim();
                    bcom.GetJmsfzcom(SBrow, "L3C2", compi.v30131);
                    SBrow["L3C3"] = compi.v30132.Trim();
                    DataRow[] typerows = dscom.Tables[0].Select("name='" + compi.v30133 + "'");
                    foreach (DataRow item in typerows)
                    {
                        SBrow["L3C4"] = item["Code"].ToString();
                    }
                    SBrow["L3C5"] = compi.v30134;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30135 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L3C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L4 repeats the same steps using the v3014x fields.
                if (!string.IsNullOrEmpty(compi.v30140))
                {
                    SBrow["L4C1"] = compi.v30140.Trim();
                    bcom.GetJmsfzcom(SBrow, "L4C2", compi.v30141);
                    SBrow["L4C3"] = compi.v30142.Trim();
                    DataRow[] typerows = dscom.Tables[0].Select("name='" + compi.v30143 + "'");
                    foreach (DataRow item in typerows)
                    {
                        SBrow["L4C4"] = item["Code"].ToString();
                    }
                    SBrow["L4C5"] = compi.v30144;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30145 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L4C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L5 uses the v3015x fields; here C3 is stored without Trim.
                if (!string.IsNullOrEmpty(compi.v30150))
                {
                    SBrow["L5C1"] = compi.v30150.Trim();
                    bcom.GetJmsfzcom(SBrow, "L5C2", compi.v30151);
                    SBrow["L5C3"] = compi.v30152;
                    DataRow[] typerows = dscom.Tables[0].Select("name='" + compi.v30153 + "'");
                    foreach (DataRow item in typerows)
                    {
                        SBrow["L5C4"] = item["Code"].ToString();
                    }
                    SBrow["L5C5"] = compi.v30154;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30155 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L5C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L6 to L10 are driven by v302n1 to v302n6. They differ from L1 to L5: C2 and C4
                // are copied directly, with no GetJmsfzcom call and no CompanyType lookup. Only C6
                // goes through the ZD_GJ lookup.
                if (!string.IsNullOrEmpty(compi.v30211))
                {
                    SBrow["L6C1"] = compi.v30211.Trim();
                    // In L6, C2 is copied without Trim, while C1 and C3 are trimmed.
                    SBrow["L6C2"] = compi.v30212;
                    SBrow["L6C3"] = compi.v30213.Trim();
                    SBrow["L6C4"] = compi.v30214;
                    SBrow["L6C5"] = compi.v30215;
                    // Same GJ_JC to GJ_DM match as in the earlier blocks; with several matches the
                    // last GJ_DM is stored.
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30216 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L6C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L7 uses the v3022x fields, and C2 is trimmed here.
                if (!string.IsNullOrEmpty(compi.v30221))
                {
                    SBrow["L7C1"] = compi.v30221.Trim();
                    SBrow["L7C2"] = compi.v30222.Trim();
                    SBrow["L7C3"] = compi.v30223.Trim();
                    SBrow["L7C4"] = compi.v30224;
                    SBrow["L7C5"] = compi.v30225;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30226 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L7C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L8 uses the v3023x fields, with the same steps as L7.
                if (!string.IsNullOrEmpty(compi.v30231))
                {
                    SBrow["L8C1"] = compi.v30231.Trim();
                    SBrow["L8C2"] = compi.v30232.Trim();
                    SBrow["L8C3"] = compi.v30233.Trim();
                    SBrow["L8C4"] = compi.v30234;
                    SBrow["L8C5"] = compi.v30235;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30236 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L8C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L9 uses the v3024x fields, with the same steps as L7.
                if (!string.IsNullOrEmpty(compi.v30241))
                {
                    SBrow["L9C1"] = compi.v30241.Trim();
                    SBrow["L9C2"] = compi.v30242.Trim();
                    SBrow["L9C3"] = compi.v30243.Trim();
                    SBrow["L9C4"] = compi.v30244;
                    SBrow["L9C5"] = compi.v30245;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30246 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L9C6"] = item["GJ_DM"].ToString();
                    }
                }
                // L10 uses the v3025x fields and is the last block filled.
                if (!string.IsNullOrEmpty(compi.v30251))
                {
                    SBrow["L10C1"] = compi.v30251.Trim();
                    SBrow["L10C2"] = compi.v30252.Trim();
                    SBrow["L10C3"] = compi.v30253.Trim();
                    SBrow["L10C4"] = compi.v30254;
                    SBrow["L10C5"] = compi.v30255;
                    DataRow[] gjrows = ds_gj.Tables[0].Select("GJ_JC='" + compi.v30256 + "'");
                    foreach (DataRow item in gjrows)
                    {
                        SBrow["L10C6"] = item["GJ_DM"].ToString();
                    }
                }
                #endregion
            }
            // The rows are added after the v401 branch, so each table gets one row whether or not
            // v401 had content. Rows.Add is also where any constraints defined on the table are
            // checked against the row.
            SBXX.Rows.Add(SBrow);
            Common.Rows.Add(crow);
            SBZL.Rows.Add(SBZLrow);
            // The tables are added in this order, so Tables[0] is SBZL, Tables[1] is Common and
            // Tables[2] is SBXX.
            System.Data.DataSet T33Q2ds = new System.Data.DataSet();
            T33Q2ds.Tables.Add(SBZL);
            T33Q2ds.Tables.Add(Common);
            T33Q2ds.Tables.Add(SBXX);
            return T33Q2ds;
        }

        #endregion
    }
}
