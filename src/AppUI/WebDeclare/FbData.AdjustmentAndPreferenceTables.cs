/*
 * Builds empty DataTable schemas, one per method, each named after a database table and holding a
 * fixed, ordered set of typed columns but no rows, keys, constraints or relations. Every call
 * makes a new table, and none of these methods reads a field of the class, so they can run in any
 * order and no two callers get the same table from them. Every table but the one built by
 * SB_SB_QYSDS_QYSDSMBKSMXB_2014 starts with the string columns NSRBH and ZLID. Several also carry
 * a CZY_DM, CZY_MC, DJRQ and BZ block, and the three header-only _2014 tables have exactly those
 * six columns. Each of those three sits beside an _MX table that starts with the same NSRBH and
 * ZLID pair. The order of the Add calls sets each column's ordinal, so moving a line shifts the
 * index of every later column for any code that reads by position.
 */
using System;
using System.Data;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// 反写到数据库
    /// </summary>
    partial class FbData
    {
        /// <summary>
        /// 表JS_SB_QYSDS_TSHYNSTZMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_TSHYNSTZMXB_2014()
        {
            // The name given to the constructor becomes TableName. If this table is later added to
            // a DataSet that already holds a table with the same name and namespace, the add
            // throws, so one DataSet can hold only one copy per schema at a time.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_TSHYNSTZMXB_2014");
            // Columns are added with only a name and a type, so each keeps the DataColumn
            // defaults: it allows DBNull, has no default value and is not unique. A new row
            // therefore starts with DBNull in every column until the caller fills it.
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            // Three runs of thirty Decimal columns follow the two strings: ZZJE01 to ZZJE30, then
            // SSJE, then TZJE. ZZJE01 sits at ordinal 2 and ZZJE30 at 31, so the table has 2 + 3 ×
            // 30 = 92 columns.
            tblTemp.Columns.Add("ZZJE01", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE02", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE03", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE04", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE05", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE06", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE07", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE08", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE09", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE10", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE11", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE12", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE13", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE14", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE15", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE16", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE17", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE18", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE19", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE20", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE21", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE22", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE23", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE24", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE25", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE26", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE27", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE28", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE29", typeof(System.Decimal));
            tblTemp.Columns.Add("ZZJE30", typeof(System.Decimal));
            // The SSJE run takes ordinals 32 to 61; for example, SSJE05 is at ordinal 32 + 4 = 36.
            // A value assigned to any of these Decimal columns must convert to Decimal, or the
            // assignment to the row throws.
            tblTemp.Columns.Add("SSJE01", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE02", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE03", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE04", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE05", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE06", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE07", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE08", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE09", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE10", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE11", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE12", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE13", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE14", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE15", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE16", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE17", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE18", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE19", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE20", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE21", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE22", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE23", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE24", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE25", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE26", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE27", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE28", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE29", typeof(System.Decimal));
            tblTemp.Columns.Add("SSJE30", typeof(System.Decimal));
            // The TZJE run fills ordinals 62 to 91, which closes the table at 92 columns. Each run
            // uses the same two-digit suffixes, so the Nth column of one run lines up with the Nth
            // of the other two.
            tblTemp.Columns.Add("TZJE01", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE02", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE03", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE04", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE05", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE06", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE07", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE08", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE09", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE10", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE11", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE12", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE13", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE14", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE15", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE16", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE17", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE18", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE19", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE20", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE21", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE22", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE23", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE24", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE25", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE26", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE27", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE28", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE29", typeof(System.Decimal));
            tblTemp.Columns.Add("TZJE30", typeof(System.Decimal));
            // The table goes back with its schema only. Rows must be made with NewRow on this
            // instance so that they carry these columns.
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_QYSDSMBKSMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_QYSDSMBKSMXB_2014()
        {
            // Unlike the other tables in this class, this one has no NSRBH or ZLID column. Any key
            // that links its rows to others must come from outside the table.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_QYSDSMBKSMXB_2014");
            // Columns are grouped by the C suffix, not the L prefix, and the groups are not all
            // the same size. C02, C03 and C04 have six each, L01 to L06, at ordinals 0 to 17. C05
            // has only L01, at 18. C06 has L01 and L02, at 19 to 20. C07 has three columns at 21
            // to 23, C08 four at 24 to 27, and C09 four at 28 to 31. C10 has six at 32 to 37.
            tblTemp.Columns.Add("L01C02", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C02", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C02", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C02", typeof(System.Decimal));
            tblTemp.Columns.Add("L05C02", typeof(System.Decimal));
            tblTemp.Columns.Add("L06C02", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C03", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C03", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C03", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C03", typeof(System.Decimal));
            tblTemp.Columns.Add("L05C03", typeof(System.Decimal));
            tblTemp.Columns.Add("L06C03", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C04", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C04", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C04", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C04", typeof(System.Decimal));
            tblTemp.Columns.Add("L05C04", typeof(System.Decimal));
            tblTemp.Columns.Add("L06C04", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C05", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C06", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C06", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C07", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C07", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C07", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C08", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C08", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C08", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C08", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C09", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C09", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C09", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C09", typeof(System.Decimal));
            tblTemp.Columns.Add("L01C10", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C10", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C10", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C10", typeof(System.Decimal));
            tblTemp.Columns.Add("L05C10", typeof(System.Decimal));
            tblTemp.Columns.Add("L06C10", typeof(System.Decimal));
            // The C11 group runs from L02 to L07 rather than from L01, taking ordinals 38 to 43.
            // So L07C11 exists but L01C11 does not, and asking for L01C11 by name finds no column.
            tblTemp.Columns.Add("L02C11", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C11", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C11", typeof(System.Decimal));
            tblTemp.Columns.Add("L05C11", typeof(System.Decimal));
            tblTemp.Columns.Add("L06C11", typeof(System.Decimal));
            tblTemp.Columns.Add("L07C11", typeof(System.Decimal));
            // The C01 group is added after C11, so L01C01 sits at ordinal 44, not 0. Code that
            // walks the columns in index order meets C01 last among the numeric groups, at
            // ordinals 44 to 49.
            tblTemp.Columns.Add("L01C01", typeof(System.Decimal));
            tblTemp.Columns.Add("L02C01", typeof(System.Decimal));
            tblTemp.Columns.Add("L03C01", typeof(System.Decimal));
            tblTemp.Columns.Add("L04C01", typeof(System.Decimal));
            tblTemp.Columns.Add("L05C01", typeof(System.Decimal));
            tblTemp.Columns.Add("L06C01", typeof(System.Decimal));
            // The trailing text and date columns take ordinals 50 to 53, for 54 columns in all: 50
            // Decimal, 3 String and 1 DateTime.
            tblTemp.Columns.Add("CZY_DM", typeof(System.String));
            tblTemp.Columns.Add("CZY_MC", typeof(System.String));
            // DJRQ is typed DateTime, so a string put here must parse as a date when assigned to a
            // row, or the assignment throws. DBNull is also accepted because the column allows
            // nulls.
            tblTemp.Columns.Add("DJRQ", typeof(System.DateTime));
            tblTemp.Columns.Add("BZ", typeof(System.String));
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_MJJKCYHMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_MJJKCYHMXB_2014()
        {
            // Here the shared block of six columns comes first, at ordinals 0 to 5, and the amount
            // columns follow it, which is the reverse of the table above, where that block comes
            // last.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_MJJKCYHMXB_2014");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("CZY_DM", typeof(System.String));
            tblTemp.Columns.Add("CZY_MC", typeof(System.String));
            tblTemp.Columns.Add("DJRQ", typeof(System.DateTime));
            tblTemp.Columns.Add("BZ", typeof(System.String));
            // JE01 to JE27 are all Decimal and take ordinals 6 to 32, for 33 columns in all. For
            // example, JE10 is at ordinal 6 + 9 = 15.
            tblTemp.Columns.Add("JE01", typeof(System.Decimal));
            tblTemp.Columns.Add("JE02", typeof(System.Decimal));
            tblTemp.Columns.Add("JE03", typeof(System.Decimal));
            tblTemp.Columns.Add("JE04", typeof(System.Decimal));
            tblTemp.Columns.Add("JE05", typeof(System.Decimal));
            tblTemp.Columns.Add("JE06", typeof(System.Decimal));
            tblTemp.Columns.Add("JE07", typeof(System.Decimal));
            tblTemp.Columns.Add("JE08", typeof(System.Decimal));
            tblTemp.Columns.Add("JE09", typeof(System.Decimal));
            tblTemp.Columns.Add("JE10", typeof(System.Decimal));
            tblTemp.Columns.Add("JE11", typeof(System.Decimal));
            tblTemp.Columns.Add("JE12", typeof(System.Decimal));
            tblTemp.Columns.Add("JE13", typeof(System.Decimal));
            tblTemp.Columns.Add("JE14", typeof(System.Decimal));
            tblTemp.Columns.Add("JE15", typeof(System.Decimal));
            tblTemp.Columns.Add("JE16", typeof(System.Decimal));
            tblTemp.Columns.Add("JE17", typeof(System.Decimal));
            tblTemp.Columns.Add("JE18", typeof(System.Decimal));
            tblTemp.Columns.Add("JE19", typeof(System.Decimal));
            tblTemp.Columns.Add("JE20", typeof(System.Decimal));
            tblTemp.Columns.Add("JE21", typeof(System.Decimal));
            tblTemp.Columns.Add("JE22", typeof(System.Decimal));
            tblTemp.Columns.Add("JE23", typeof(System.Decimal));
            tblTemp.Columns.Add("JE24", typeof(System.Decimal));
            tblTemp.Columns.Add("JE25", typeof(System.Decimal));
            tblTemp.Columns.Add("JE26", typeof(System.Decimal));
            tblTemp.Columns.Add("JE27", typeof(System.Decimal));
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_QYXTZSYYHMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_QYXTZSYYHMXB_2014()
        {
            // This table holds only the six shared columns and no amount columns. Any figures tied
            // to a ZLID have to go in the separate detail table built by the next method, which
            // shares NSRBH and ZLID as its first two columns. No DataRelation joins the two
            // tables, so matching rows is up to the caller.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_QYXTZSYYHMXB_2014");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("CZY_DM", typeof(System.String));
            tblTemp.Columns.Add("CZY_MC", typeof(System.String));
            tblTemp.Columns.Add("DJRQ", typeof(System.DateTime));
            tblTemp.Columns.Add("BZ", typeof(System.String));
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_QYXTZSYYHMXB_MX
        /// </summary>
        public DataTable SB_SB_QYSDS_QYXTZSYYHMXB_MX()
        {
            // The detail table has 19 columns. NSRBH, ZLID, BTZQY and TZXZ_DM are strings at
            // ordinals 0 to 3, ZGJDSJ is a DateTime at 4, and the rest are Decimal, from XH at 5
            // to CGCSTZCB at 18.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_QYXTZSYYHMXB_MX");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("BTZQY", typeof(System.String));
            tblTemp.Columns.Add("TZXZ_DM", typeof(System.String));
            tblTemp.Columns.Add("ZGJDSJ", typeof(System.DateTime));
            // XH is Decimal rather than an integer type, and it is not marked unique, so two rows
            // may hold the same XH value without the table raising an error.
            tblTemp.Columns.Add("XH", typeof(System.Decimal));
            tblTemp.Columns.Add("TZCB", typeof(System.Decimal));
            tblTemp.Columns.Add("TZBL", typeof(System.Decimal));
            tblTemp.Columns.Add("QYXTZSYJE", typeof(System.Decimal));
            tblTemp.Columns.Add("QSSYZC", typeof(System.Decimal));
            tblTemp.Columns.Add("WFPLRHGJJ", typeof(System.Decimal));
            tblTemp.Columns.Add("BTZ_GXSD", typeof(System.Decimal));
            tblTemp.Columns.Add("CHHJSQDZC", typeof(System.Decimal));
            tblTemp.Columns.Add("JSTZBL", typeof(System.Decimal));
            tblTemp.Columns.Add("SHCSTZCB", typeof(System.Decimal));
            tblTemp.Columns.Add("LJWFPLRHYYGJ", typeof(System.Decimal));
            tblTemp.Columns.Add("YQRGXSD", typeof(System.Decimal));
            // HJ is a plain stored column with no Expression set, so the table does not derive it
            // from the other columns. It holds only what the caller writes into it.
            tblTemp.Columns.Add("HJ", typeof(System.Decimal));
            tblTemp.Columns.Add("CGCSTZCB", typeof(System.Decimal));
            return tblTemp;

        }

        /// <summary>
        /// JS_SB_QYSDS_ZHLYZYSCYHMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_ZHLYZYSCYHMXB_2014()
        {
            // Like the other header-only tables, this has exactly the six shared columns. The row
            // data lives in the matching detail table built by the next method.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_ZHLYZYSCYHMXB_2014");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("CZY_DM", typeof(System.String));
            tblTemp.Columns.Add("CZY_MC", typeof(System.String));
            tblTemp.Columns.Add("DJRQ", typeof(System.DateTime));
            tblTemp.Columns.Add("BZ", typeof(System.String));
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_ZHLYZYSCYHMXB_MX
        /// </summary>
        public DataTable SB_SB_QYSDS_ZHLYZYSCYHMXB_MX()
        {
            // This detail table has 14 columns, and the JE names do not follow one type. JE01,
            // JE04, JE05, JE06 and JE08 are String, while JE07, JE09 and JE10 are Decimal. There
            // are no JE02 or JE03 columns; the three DateTime columns QDSJ, YXQQ and YXQZ sit at
            // ordinals 4 to 6.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_ZHLYZYSCYHMXB_MX");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("XH", typeof(System.Decimal));
            // JE01 is String here, so a number written to it is stored as text. Any sorting or
            // summing on this column then works on that text, not on the numeric value.
            tblTemp.Columns.Add("JE01", typeof(System.String));
            // QDSJ, YXQQ and YXQZ are DateTime columns that allow DBNull. A row may leave any of
            // the three empty, but text put in them must parse as a date.
            tblTemp.Columns.Add("QDSJ", typeof(System.DateTime));
            tblTemp.Columns.Add("YXQQ", typeof(System.DateTime));
            tblTemp.Columns.Add("YXQZ", typeof(System.DateTime));
            tblTemp.Columns.Add("JE04", typeof(System.String));
            tblTemp.Columns.Add("JE05", typeof(System.String));
            tblTemp.Columns.Add("JE06", typeof(System.String));
            // JE07 at ordinal 10 is the first Decimal after XH. JE09 and JE10 at 12 and 13 are the
            // last two, and they end the table.
            tblTemp.Columns.Add("JE07", typeof(System.Decimal));
            tblTemp.Columns.Add("JE08", typeof(System.String));
            tblTemp.Columns.Add("JE09", typeof(System.Decimal));
            tblTemp.Columns.Add("JE10", typeof(System.Decimal));
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_SNBFYHMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_SNBFYHMXB_2014()
        {
            // The shared block comes first at ordinals 0 to 5, followed by ten Decimal columns,
            // JE01 to JE10, at 6 to 15, for 16 columns in all.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_SNBFYHMXB_2014");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("CZY_DM", typeof(System.String));
            tblTemp.Columns.Add("CZY_MC", typeof(System.String));
            tblTemp.Columns.Add("DJRQ", typeof(System.DateTime));
            tblTemp.Columns.Add("BZ", typeof(System.String));
            tblTemp.Columns.Add("JE01", typeof(System.Decimal));
            tblTemp.Columns.Add("JE02", typeof(System.Decimal));
            tblTemp.Columns.Add("JE03", typeof(System.Decimal));
            tblTemp.Columns.Add("JE04", typeof(System.Decimal));
            tblTemp.Columns.Add("JE05", typeof(System.Decimal));
            tblTemp.Columns.Add("JE06", typeof(System.Decimal));
            tblTemp.Columns.Add("JE07", typeof(System.Decimal));
            tblTemp.Columns.Add("JE08", typeof(System.Decimal));
            tblTemp.Columns.Add("JE09", typeof(System.Decimal));
            tblTemp.Columns.Add("JE10", typeof(System.Decimal));
            return tblTemp;
        }


        /// <summary>
        /// JS_SB_QYSDS_YFFYJJKCMXB_2014
        /// </summary>
        public DataTable SB_SB_QYSDS_YFFYJJKCMXB_2014()
        {
            // This holds the same six columns as the other header-only tables, so one routine that
            // fills NSRBH, ZLID and the shared CZY_DM, CZY_MC, DJRQ and BZ fields could fill any
            // of the three.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_YFFYJJKCMXB_2014");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("CZY_DM", typeof(System.String));
            tblTemp.Columns.Add("CZY_MC", typeof(System.String));
            tblTemp.Columns.Add("DJRQ", typeof(System.DateTime));
            tblTemp.Columns.Add("BZ", typeof(System.String));
            return tblTemp;
        }

        /// <summary>
        /// JS_SB_QYSDS_YFFYJJKCMXB_MX
        /// </summary>
        public DataTable SB_SB_QYSDS_YFFYJJKCMXB_MX()
        {
            // The detail table has 22 columns. NSRBH and ZLID are at ordinals 0 and 1, the Decimal
            // XH is at 2, and the String JE01 is at 3. JE02 to JE19 are all Decimal at ordinals 4
            // to 21; for example, JE10 is at 4 + 8 = 12.
            DataTable tblTemp = new DataTable("JS_SB_QYSDS_YFFYJJKCMXB_MX");
            tblTemp.Columns.Add("NSRBH", typeof(System.String));
            tblTemp.Columns.Add("ZLID", typeof(System.String));
            tblTemp.Columns.Add("XH", typeof(System.Decimal));
            // JE01 is the only String among the JE columns in this table, so a loop that handles
            // every column named JE as a number must skip it.
            tblTemp.Columns.Add("JE01", typeof(System.String));
            tblTemp.Columns.Add("JE02", typeof(System.Decimal));
            tblTemp.Columns.Add("JE03", typeof(System.Decimal));
            tblTemp.Columns.Add("JE04", typeof(System.Decimal));
            tblTemp.Columns.Add("JE05", typeof(System.Decimal));
            tblTemp.Columns.Add("JE06", typeof(System.Decimal));
            tblTemp.Columns.Add("JE07", typeof(System.Decimal));
            tblTemp.Columns.Add("JE08", typeof(System.Decimal));
            tblTemp.Columns.Add("JE09", typeof(System.Decimal));
            tblTemp.Columns.Add("JE10", typeof(System.Decimal));
            tblTemp.Columns.Add("JE11", typeof(System.Decimal));
            tblTemp.Columns.Add("JE12", typeof(System.Decimal));
            tblTemp.Columns.Add("JE13", typeof(System.Decimal));
            tblTemp.Columns.Add("JE14", typeof(System.Decimal));
            tblTemp.Columns.Add("JE15", typeof(System.Decimal));
            tblTemp.Columns.Add("JE16", typeof(System.Decimal));
            tblTemp.Columns.Add("JE17", typeof(System.Decimal));
            tblTemp.Columns.Add("JE18", typeof(System.Decimal));
            tblTemp.Columns.Add("JE19", typeof(System.Decimal));
            // The detail schema goes back empty and unlinked to its header table. A caller that
            // needs both tables in one DataSet must add them there, and define any relation on
            // NSRBH and ZLID, itself.
            return tblTemp;
        }
    }

}
