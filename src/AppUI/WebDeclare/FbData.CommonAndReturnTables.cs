/*
 * Builds empty table schemas as System.Data.DataTable objects: each method creates a new table
 * under a fixed TableName, adds a fixed list of typed columns and returns it with no rows, keys or
 * constraints. Calls share no state, so every call gives a separate object the caller may fill
 * freely. Most columns are String, many detail tables use Decimal for amounts and XH, and SB_SBZL
 * stores TBRQ as DateTime. Several methods return a named table with zero columns, which the
 * caller must extend with Columns.Add before any field can be read or written by name. Common()
 * delegates to COMMON().
 */
using System.Data;

namespace AppUI.WebDeclare
{
    partial class FbData
    {
        /// <summary>
        /// 表结构 COMMON（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable COMMON()
        {
            // The table is named "COMMON" and gets nine columns, all text. ND and TBRQ are
            // therefore not checked as numbers or dates when a value is assigned.
            DataTable dt = new DataTable("COMMON");
            // Column order is the order of these Add calls. Code that fills rows through ItemArray
            // or by ordinal depends on it, so moving a line shifts every later value by one
            // position.
            dt.Columns.Add("NSRMC", System.Type.GetType("System.String"));
            dt.Columns.Add("ZLZJZL_DM", System.Type.GetType("System.String"));
            dt.Columns.Add("ZLZJZL_MC", System.Type.GetType("System.String"));
            dt.Columns.Add("ND", System.Type.GetType("System.String"));
            dt.Columns.Add("CXBBH", System.Type.GetType("System.String"));
            dt.Columns.Add("SJBBH", System.Type.GetType("System.String"));
            dt.Columns.Add("NSRSBH", System.Type.GetType("System.String"));
            // TBRQ is a String here but a DateTime in SB_SBZL. Copying a value between the two
            // tables needs a conversion in one direction or the other.
            dt.Columns.Add("TBRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("JSJDM", System.Type.GetType("System.String"));
            // There is no primary key, so duplicate rows are accepted. AllowDBNull keeps its
            // default of true, so any field may be left as DBNull.
            return dt;
        }

        /// <summary>
        /// 表结构 COMMON（同 COMMON()）
        /// </summary>
        public DataTable Common()
        {
            // Each call builds a new table, so Common() and COMMON() return distinct objects with
            // the same schema. Both are named "COMMON", and adding two of them to one DataSet
            // throws DuplicateNameException.
            return COMMON();
        }

        /// <summary>
        /// 表结构 SB_SBZL（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SBZL()
        {
            // SB_SBZL gets 15 columns. ZLZJZL_DM and TBRQ also appear in COMMON, but the TBRQ
            // types differ.
            DataTable dt = new DataTable("SB_SBZL");
            dt.Columns.Add("ZLXH", System.Type.GetType("System.String"));
            dt.Columns.Add("ZLZJZL_DM", System.Type.GetType("System.String"));
            dt.Columns.Add("ZFBZ", System.Type.GetType("System.String"));
            // This is the only DateTime column in the file. Assigning a string to it goes through
            // DataColumn's type conversion, so text that cannot be read as a date is rejected when
            // the value is set, not later.
            dt.Columns.Add("TBRQ", System.Type.GetType("System.DateTime"));
            dt.Columns.Add("SBFS_DM", System.Type.GetType("System.String"));
            // DJRQ and ZSQDRQ look like dates but stay String. Unlike TBRQ above, any text is
            // stored unchanged.
            dt.Columns.Add("DJRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("QYZSBH", System.Type.GetType("System.String"));
            dt.Columns.Add("ZSQDRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("CPFWFWMC", System.Type.GetType("System.String"));
            // The _S/_F columns come in three pairs: ZDSG, SFWF and TPS. Each is a separate
            // string, and nothing here makes the two members of a pair exclusive, so a caller may
            // set both or neither.
            dt.Columns.Add("ZDSG_S", System.Type.GetType("System.String"));
            dt.Columns.Add("ZDSG_F", System.Type.GetType("System.String"));
            dt.Columns.Add("SFWF_S", System.Type.GetType("System.String"));
            dt.Columns.Add("SFWF_F", System.Type.GetType("System.String"));
            dt.Columns.Add("TPS_S", System.Type.GetType("System.String"));
            dt.Columns.Add("TPS_F", System.Type.GetType("System.String"));
            // The returned table has 15 columns and 0 rows.
            return dt;
        }

        /// <summary>
        /// 表结构 SB_SBZL_SDSZSFS（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SBZL_SDSZSFS()
        {
            // The table has a name but no columns. A row made from it has no fields, and reading
            // or writing any name on that row throws ArgumentException until the caller adds the
            // column.
            DataTable dt = new DataTable("SB_SBZL_SDSZSFS");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDSNDBB（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDSNDBB()
        {
            // The method name starts SB_SB_ but TableName starts JS_SB_. DataSet lookups and
            // serialized output use "JS_SB_QYSDSNDBB", not the method name.
            DataTable dt = new DataTable("JS_SB_QYSDSNDBB");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDSNDSBB2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDSNDSBB2014()
        {
            // This table also has zero columns. Its TableName keeps the 2014 suffix that the
            // method name carries.
            DataTable dt = new DataTable("JS_SB_QYSDSNDSBB2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDSYJDSBB_B（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDSYJDSBB_B()
        {
            // Only two string columns are defined, YHBZ and XWQYBZ. Any other field must be added
            // by the caller before rows use it.
            DataTable dt = new DataTable("JS_SB_QYSDSYJDSBB_B");
            dt.Columns.Add("YHBZ", System.Type.GetType("System.String"));
            dt.Columns.Add("XWQYBZ", System.Type.GetType("System.String"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_DMYHMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_DMYHMXB_2014()
        {
            // This table starts with no columns. A caller adding them should know that
            // DataColumnCollection rejects a second column whose name matches an existing one,
            // compared case-insensitively, with DuplicateNameException.
            DataTable dt = new DataTable("JS_SB_QYSDS_DMYHMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_FDCTDYWMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_FDCTDYWMXB_2014()
        {
            // Same zero-column pattern; only TableName differs.
            DataTable dt = new DataTable("JS_SB_QYSDS_FDCTDYWMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_FSZNSMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_FSZNSMXB_2014()
        {
            // Zero columns. Because the object is created fresh, columns added by one caller never
            // show up in a table returned by a later call.
            DataTable dt = new DataTable("JS_SB_QYSDS_FSZNSMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_FYLMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_FYLMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_FYLMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_FYLMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_GDZCKCMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_GDZCKCMXB_2014()
        {
            // Zero columns. Callers that test Columns.Count will see 0 here.
            DataTable dt = new DataTable("JS_SB_QYSDS_GDZCKCMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_GGXCFMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_GGXCFMXB_2014()
        {
            // Zero columns; nothing is preset for this table name.
            DataTable dt = new DataTable("JS_SB_QYSDS_GGXCFMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JCDLYHMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JCDLYHMXB_2014()
        {
            // Zero columns, same as the other empty builders in this file.
            DataTable dt = new DataTable("JS_SB_QYSDS_JCDLYHMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JCXXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JCXXB_2014()
        {
            DataTable dt = new DataTable("JS_SB_QYSDS_JCXXB_2014");
            dt.Columns.Add("ZCSB", System.Type.GetType("System.String"));
            dt.Columns.Add("GZSB", System.Type.GetType("System.String"));
            dt.Columns.Add("BCSB", System.Type.GetType("System.String"));
            dt.Columns.Add("ZJG", System.Type.GetType("System.String"));
            dt.Columns.Add("ANLZJG", System.Type.GetType("System.String"));
            // Flag columns such as ZCSB, GZSB, BCSB, ZJG, ANLZJG and FOU are plain strings.
            // Nothing here limits their values or makes them mutually exclusive.
            dt.Columns.Add("FOU", System.Type.GetType("System.String"));
            dt.Columns.Add("ZCZB", System.Type.GetType("System.String"));
            dt.Columns.Add("HYDM", System.Type.GetType("System.String"));
            dt.Columns.Add("CYRS", System.Type.GetType("System.String"));
            dt.Columns.Add("ZCZE", System.Type.GetType("System.String"));
            // There are three _S/_F pairs, JMQY, JZHY and GLJY, followed by the three SSGS_
            // columns. Each is stored independently.
            dt.Columns.Add("JMQY_S", System.Type.GetType("System.String"));
            dt.Columns.Add("JMQY_F", System.Type.GetType("System.String"));
            dt.Columns.Add("JZHY_S", System.Type.GetType("System.String"));
            dt.Columns.Add("JZHY_F", System.Type.GetType("System.String"));
            dt.Columns.Add("GLJY_S", System.Type.GetType("System.String"));
            dt.Columns.Add("GLJY_F", System.Type.GetType("System.String"));
            dt.Columns.Add("SSGS_JN", System.Type.GetType("System.String"));
            dt.Columns.Add("SSGS_JW", System.Type.GetType("System.String"));
            dt.Columns.Add("SSGS_F", System.Type.GetType("System.String"));
            // The KJZE_ group spans 17 columns, from KJZE_YBQY to KJZE_QT. Each is held as text,
            // so any sum across them must parse the values first.
            dt.Columns.Add("KJZE_YBQY", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_YH", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_ZQ", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_BX", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_DB", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_XQY", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_QY", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_SYDW", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_KXSY", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_YY", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_GDXX", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_ZXX", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_CP", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_FYL", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_CJT", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_NM", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZE_QT", System.Type.GetType("System.String"));
            dt.Columns.Add("DACFD", System.Type.GetType("System.String"));
            dt.Columns.Add("HSRJ", System.Type.GetType("System.String"));
            dt.Columns.Add("RMB", System.Type.GetType("System.String"));
            dt.Columns.Add("QT", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZC_S", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZC_F", System.Type.GetType("System.String"));
            // The method groups run ZJFF_ with 5 columns, JJFF_ with 8, HZSS_ with 2 and JSFF_
            // with 3, giving 18 columns in all.
            dt.Columns.Add("ZJFF_PJF", System.Type.GetType("System.String"));
            dt.Columns.Add("ZJFF_GZL", System.Type.GetType("System.String"));
            dt.Columns.Add("ZJFF_DJF", System.Type.GetType("System.String"));
            dt.Columns.Add("ZJFF_ZHF", System.Type.GetType("System.String"));
            dt.Columns.Add("ZJFF_QT", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_XJXC", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_JQPJ", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_YMPJ", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_GBJJ", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_MLL", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_LS", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_JHCB", System.Type.GetType("System.String"));
            dt.Columns.Add("JJFF_QT", System.Type.GetType("System.String"));
            dt.Columns.Add("HZSS_BDF", System.Type.GetType("System.String"));
            dt.Columns.Add("HZSS_ZJHX", System.Type.GetType("System.String"));
            dt.Columns.Add("JSFF_YF", System.Type.GetType("System.String"));
            dt.Columns.Add("JSFF_ZW", System.Type.GetType("System.String"));
            dt.Columns.Add("JSFF_QT", System.Type.GetType("System.String"));
            // Grid rows 1 to 5 define C1, C3, C4, C5 and C6 but no C2, which is 5 × 5 = 25
            // columns. Code that builds the name "L" + row + "C2" for a row up to 5 will find no
            // such column.
            dt.Columns.Add("L1C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L1C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L1C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L1C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L1C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L2C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L2C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L2C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L2C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L2C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L3C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L3C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L3C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L3C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L3C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L4C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L4C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L4C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L4C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L4C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L5C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L5C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L5C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L5C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L5C6", System.Type.GetType("System.String"));
            // From row 6 on, each row has all six cells C1 to C6, so rows 6 to 10 add 5 × 6 = 30
            // columns.
            dt.Columns.Add("L6C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L6C2", System.Type.GetType("System.String"));
            dt.Columns.Add("L6C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L6C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L6C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L6C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L7C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L7C2", System.Type.GetType("System.String"));
            dt.Columns.Add("L7C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L7C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L7C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L7C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L8C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L8C2", System.Type.GetType("System.String"));
            dt.Columns.Add("L8C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L8C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L8C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L8C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L9C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L9C2", System.Type.GetType("System.String"));
            dt.Columns.Add("L9C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L9C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L9C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L9C6", System.Type.GetType("System.String"));
            dt.Columns.Add("L10C1", System.Type.GetType("System.String"));
            dt.Columns.Add("L10C2", System.Type.GetType("System.String"));
            dt.Columns.Add("L10C3", System.Type.GetType("System.String"));
            dt.Columns.Add("L10C4", System.Type.GetType("System.String"));
            dt.Columns.Add("L10C5", System.Type.GetType("System.String"));
            dt.Columns.Add("L10C6", System.Type.GetType("System.String"));
            // The returned table has 115 columns: 60 + 25 + 30.
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JRQYSRMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JRQYSRMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_JRQYSRMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_JRQYSRMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JRQYZCMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JRQYZCMXB_2014()
        {
            // Zero columns; the caller defines the whole schema.
            DataTable dt = new DataTable("JS_SB_QYSDS_JRQYZCMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JWMBMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JWMBMXB_2014()
        {
            // This header table holds only TBRQ, as text. Its detail rows go in the separate
            // JWMBMXB_MX table below, and nothing here links the two tables.
            DataTable dt = new DataTable("JS_SB_QYSDS_JWMBMXB_2014");
            dt.Columns.Add("TBRQ", System.Type.GetType("System.String"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JWMBMXB_MX_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JWMBMXB_MX_2014()
        {
            // The detail table has 20 columns: XH, GJ_DM and JE02 to JE19. There is no JE01, so a
            // loop starting at 1 would miss the first name.
            DataTable dt = new DataTable("JS_SB_QYSDS_JWMBMXB_MX_2014");
            // XH is Decimal, so a DataView sort on it is numeric, putting 2 before 10. That
            // differs from JZZCMXB_MX, where XH is text.
            dt.Columns.Add("XH", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("GJ_DM", System.Type.GetType("System.String"));
            dt.Columns.Add("JE02", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE03", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE04", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE05", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE06", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE07", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE08", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE09", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE10", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE11", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE12", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE13", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE14", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE15", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE16", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE17", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE18", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE19", System.Type.GetType("System.Decimal"));
            // The layout matches KNJZSDSMXB_MX column for column: the same names, types and order.
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JWNSTZMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JWNSTZMXB_2014()
        {
            // This header holds only TBRQ, the same shape as the JWMBMXB header.
            DataTable dt = new DataTable("JS_SB_QYSDS_JWNSTZMXB_2014");
            dt.Columns.Add("TBRQ", System.Type.GetType("System.String"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JWNSTZMXB_MX_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JWNSTZMXB_MX_2014()
        {
            // This detail table has 19 columns, running JE02 to JE18. That is one fewer than
            // JWMBMXB_MX and KNJZSDSMXB_MX, so writing JE19 here throws ArgumentException.
            DataTable dt = new DataTable("JS_SB_QYSDS_JWNSTZMXB_MX_2014");
            dt.Columns.Add("XH", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("GJ_DM", System.Type.GetType("System.String"));
            dt.Columns.Add("JE02", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE03", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE04", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE05", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE06", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE07", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE08", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE09", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE10", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE11", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE12", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE13", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE14", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE15", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE16", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE17", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE18", System.Type.GetType("System.Decimal"));
            // The table ends at JE18. Shared code that loops up to JE19 must stop one column
            // earlier for this table.
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JWSDSSD_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JWSDSSD_2014()
        {
            // This header holds only TBRQ as text.
            DataTable dt = new DataTable("JS_SB_QYSDS_JWSDSSD_2014");
            dt.Columns.Add("TBRQ", System.Type.GetType("System.String"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JWSDSSD_MX_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JWSDSSD_MX_2014()
        {
            // There are 20 columns: XH and 18 amounts are Decimal, and only GJ_DM is a string. No
            // value is computed here; each total has to be set by the caller.
            DataTable dt = new DataTable("JS_SB_QYSDS_JWSDSSD_MX_2014");
            dt.Columns.Add("XH", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("GJ_DM", System.Type.GetType("System.String"));
            dt.Columns.Add("SQSD", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("TZHSD", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("MBYQKS", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWYNSSD", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JNKS", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWNSSDE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("SL", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWSDSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWSDMSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWSDMXE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("BNJWSDSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWMXYE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("BNDMJWSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JSDME", System.Type.GetType("System.Decimal"));
            // JSDME, JSDME2 and JSDME3 are three independent Decimal columns. Nothing here derives
            // one from the others.
            dt.Columns.Add("JSDME2", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JSDME3", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("XJ", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JWDMSHJ", System.Type.GetType("System.Decimal"));
            // The table ends with XJ and JWDMSHJ, which are also plain Decimal columns with no
            // Expression set.
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JZZCMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JZZCMXB_2014()
        {
            // Unlike the other headers, this one carries HJ01 to HJ06 as Decimal next to TBRQ,
            // giving 7 columns. Those totals are stored values, not expressions over the detail
            // table.
            DataTable dt = new DataTable("JS_SB_QYSDS_JZZCMXB_2014");
            dt.Columns.Add("TBRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("HJ01", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("HJ02", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("HJ03", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("HJ04", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("HJ05", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("HJ06", System.Type.GetType("System.Decimal"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_JZZCMXB_MX_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_JZZCMXB_MX_2014()
        {
            // The detail table has 4 columns: XH, SZDWMC and two Decimal amounts.
            DataTable dt = new DataTable("JS_SB_QYSDS_JZZCMXB_MX_2014");
            // XH is String here, so sorting compares text. For example, "10" sorts before "2",
            // unlike the Decimal XH used in the other detail tables.
            dt.Columns.Add("XH", System.Type.GetType("System.String"));
            dt.Columns.Add("SZDWMC", System.Type.GetType("System.String"));
            dt.Columns.Add("GY_ZZJE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("FGY_ZZJE", System.Type.GetType("System.Decimal"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_KNJZSDSMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_KNJZSDSMXB_2014()
        {
            // This header holds only TBRQ, matching the JWMBMXB and JWNSTZMXB headers.
            DataTable dt = new DataTable("JS_SB_QYSDS_KNJZSDSMXB_2014");
            dt.Columns.Add("TBRQ", System.Type.GetType("System.String"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_KNJZSDSMXB_MX_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_KNJZSDSMXB_MX_2014()
        {
            // There are 20 columns, with XH Decimal, GJ_DM String and JE02 to JE19 Decimal. This
            // is the same layout as JWMBMXB_MX.
            DataTable dt = new DataTable("JS_SB_QYSDS_KNJZSDSMXB_MX_2014");
            dt.Columns.Add("XH", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("GJ_DM", System.Type.GetType("System.String"));
            dt.Columns.Add("JE02", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE03", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE04", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE05", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE06", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE07", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE08", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE09", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE10", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE11", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE12", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE13", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE14", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE15", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE16", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE17", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE18", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("JE19", System.Type.GetType("System.Decimal"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_NDFTQYSDSMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_NDFTQYSDSMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_NDFTQYSDSMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_NDFTQYSDSMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_NSFZJGSDSMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_NSFZJGSDSMXB_2014()
        {
            // There are 7 columns: SSRQQ, SSRQZ and ZZJNSSBH as text, then four Decimal amounts.
            DataTable dt = new DataTable("JS_SB_QYSDS_NSFZJGSDSMXB_2014");
            dt.Columns.Add("SSRQQ", System.Type.GetType("System.String"));
            dt.Columns.Add("SSRQZ", System.Type.GetType("System.String"));
            dt.Columns.Add("ZZJNSSBH", System.Type.GetType("System.String"));
            // These amounts are stored independently. Any relation among YNSDSE, ZJGFTSDSE,
            // CZJZFPSDSE and FZJGFTSDSE has to be computed and checked by the caller.
            dt.Columns.Add("YNSDSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("ZJGFTSDSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("CZJZFPSDSE", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("FZJGFTSDSE", System.Type.GetType("System.Decimal"));
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_NSFZJGSDSMXB_MX（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_NSFZJGSDSMXB_MX()
        {
            // This TableName has no _2014 suffix, unlike its header above. Code that builds detail
            // table names by appending "_MX" to the header name would not find it.
            DataTable dt = new DataTable("JS_SB_QYSDS_NSFZJGSDSMXB_MX");
            dt.Columns.Add("XH", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("FZJGNSRSBH", System.Type.GetType("System.String"));
            dt.Columns.Add("FZJGMC", System.Type.GetType("System.String"));
            dt.Columns.Add("YYSR", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("ZGXC", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("ZCZE", System.Type.GetType("System.Decimal"));
            // FPBL is a Decimal with no range constraint, so the column accepts any value,
            // including one above 1 or below 0.
            dt.Columns.Add("FPBL", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("FPSDSE", System.Type.GetType("System.Decimal"));
            // The returned table has 8 columns, with XH as Decimal.
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_NSSBB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_NSSBB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_NSSBB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_NSSBB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_NSTZXMMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_NSTZXMMXB_2014()
        {
            // Zero columns; nothing is preset.
            DataTable dt = new DataTable("JS_SB_QYSDS_NSTZXMMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_QJFYMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_QJFYMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_QJFYMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_QJFYMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_QYSDSNDNSSBB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_QYSDSNDNSSBB_2014()
        {
            // There are 10 columns, all strings. The date-like fields SSRQQ, SSRQZ, FRDBRQ,
            // KJZGTBRQ, DLSBRQ and SLSBRQ are not parsed when set.
            DataTable dt = new DataTable("JS_SB_QYSDS_QYSDSNDNSSBB_2014");
            dt.Columns.Add("SSRQQ", System.Type.GetType("System.String"));
            dt.Columns.Add("SSRQZ", System.Type.GetType("System.String"));
            dt.Columns.Add("NSRMZ", System.Type.GetType("System.String"));
            dt.Columns.Add("FRDBRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZG", System.Type.GetType("System.String"));
            dt.Columns.Add("KJZGTBRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("JBR", System.Type.GetType("System.String"));
            dt.Columns.Add("JBRZYZJHM", System.Type.GetType("System.String"));
            dt.Columns.Add("DLSBRQ", System.Type.GetType("System.String"));
            dt.Columns.Add("SLSBRQ", System.Type.GetType("System.String"));
            // There is no primary key, so a caller may add more than one row.
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_TZSYNSMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_TZSYNSMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_TZSYNSMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_TZSYNSMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_YBQYCBZCMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_YBQYCBZCMXB_2014()
        {
            // Zero columns; the caller must add every field before use.
            DataTable dt = new DataTable("JS_SB_QYSDS_YBQYCBZCMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_YBQYSRMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_YBQYSRMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_YBQYSRMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_YBQYSRMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_ZCZJMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_ZCZJMXB_2014()
        {
            // Zero columns, the same empty pattern as above.
            DataTable dt = new DataTable("JS_SB_QYSDS_ZCZJMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_ZGXCMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_ZGXCMXB_2014()
        {
            // Zero columns under TableName "JS_SB_QYSDS_ZGXCMXB_2014".
            DataTable dt = new DataTable("JS_SB_QYSDS_ZGXCMXB_2014");
            return dt;
        }

        /// <summary>
        /// 表结构 JS_SB_QYSDS_ZJNSTZMXB_2014（列为 ReadIni 写入的数据项）
        /// </summary>
        public DataTable SB_SB_QYSDS_ZJNSTZMXB_2014()
        {
            // Zero columns. Like every builder here, this returns a fresh table with no rows.
            DataTable dt = new DataTable("JS_SB_QYSDS_ZJNSTZMXB_2014");
            return dt;
        }
    }
}
