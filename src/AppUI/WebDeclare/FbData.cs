/*
 * Builds empty, schema-only DataTables for several forms. Each public method creates a new table
 * with a fixed TableName, appends String, DateTime or Decimal columns in a fixed order, and
 * returns it with no rows. The methods share no fields and need no call order, so every call
 * yields an independent instance that the caller fills. Five of the six tables begin with the
 * String columns NSRBH and ZLID. The last table places those two after its amounts, so positions
 * differ between tables even where names match.
 */
using Entity.MetaData;
using Entity;
using System.Data;
using System;

namespace AppUI.WebDeclare
{
    partial class FbData
    {
        #region   四川固定资产加速折旧（提取）企业所得税优惠统计明细表
        /// <summary>
        /// 四川固定资产加速折旧（提取）企业所得税优惠统计明细表
        /// </summary>
        public DataTable SB_SB_QYSDS_GDZCYJMXB_2014()
        {
            // The string passed here becomes TableName, and it differs from the method name by its
            // prefix. A caller that adds the result to a DataSet or finds it by name must use this
            // exact string, and a DataSet that already holds a table of that name rejects a second
            // one with DuplicateNameException. Each call builds a fresh table, so two calls never
            // share columns or rows.
            DataTable dtSB_SB_QYSDS_GDZCYJMXB_2014 = new DataTable("JS_SB_QYSDS_GDZCYJMXB_2014");
            #region 数据项定义--四川固定资产加速折旧（提取）企业所得税优惠统计明细表
            // Columns are appended in call order, so each column's zero-based ordinal is fixed by
            // its position in this block: NSRBH is ordinal 0 and ZLID is ordinal 1. Code that
            // reads or fills the table by ordinal rather than by name breaks if a line here is
            // moved or inserted. Adding a name already present throws DuplicateNameException, so
            // each name may appear only once.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("NSRBH", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("ZLID", System.Type.GetType("System.String"));
            // QZRQ and ZZRQ are typed DateTime, so a row accepts DateTime values or values the
            // column can convert. A value that cannot be converted makes the assignment throw
            // ArgumentException. Cells left unset hold DBNull.Value, because AllowDBNull defaults
            // to true.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("QZRQ", System.Type.GetType("System.DateTime"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("ZZRQ", System.Type.GetType("System.DateTime"));
            // NSRSBH, NSRMC and HY_DM are plain strings with no length limit, since MaxLength
            // stays at -1. They complete the seven leading columns at ordinals 0 through 6, before
            // the numeric grid starts.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("NSRSBH", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("NSRMC", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("HY_DM", System.Type.GetType("System.String"));
            // The grid that follows has 13 rows of 11 Decimal cells named L{row}C{col}, which
            // makes 143 columns starting at ordinal 7. A cell's ordinal is 7 + (row − 1) × 11 +
            // (col − 1). For L2C1 that is 7 + 11 + 0 = 18, and for L13C11 it is 7 + 132 + 10 =
            // 149, the last column. Cells that are never assigned stay DBNull rather than zero, so
            // any sum over them must handle DBNull.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L1C11", System.Type.GetType("System.Decimal"));
            // Block L2 starts here at ordinal 18, right after L1C11 at ordinal 17. Each block
            // holds exactly C1 to C11, and the blocks follow one another with no gaps.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L2C11", System.Type.GetType("System.Decimal"));
            // L3C1 sits at ordinal 7 + 2 × 11 = 29. The same 11-column stride continues for every
            // block down to L13.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L3C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L4C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L5C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L6C11", System.Type.GetType("System.Decimal"));
            // L7C1 sits at ordinal 7 + 6 × 11 = 73, the midpoint block of the grid.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L7C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L8C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L9C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L10C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L11C11", System.Type.GetType("System.Decimal"));
            // L12C1 sits at ordinal 7 + 11 × 11 = 128, leaving one more block of 11 before the
            // table ends.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L12C11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C1", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C2", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C3", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C4", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C5", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C6", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C7", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C8", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C9", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C10", System.Type.GetType("System.Decimal"));
            // This is the final column, for 150 in all: 7 leading columns plus 143 grid cells. A
            // new grid cell must follow the same L{row}C{col} naming, or lookups built from row
            // and column numbers will not find it.
            dtSB_SB_QYSDS_GDZCYJMXB_2014.Columns.Add("L13C11", System.Type.GetType("System.Decimal"));
            #endregion

            // The table is returned with its schema only, and Rows.Count is 0. No primary key,
            // constraint or default value is defined here, so filling the table and enforcing any
            // of these is left to the caller.
            return dtSB_SB_QYSDS_GDZCYJMXB_2014;
        }
        #endregion

        #region   四川资产损失税前扣除明细表
        /// <summary>
        /// 四川资产损失税前扣除明细表
        /// </summary>
        public DataTable SB_SB_QYSDS_ZCSSKCMXB_2014()
        {
            // As in the other builders, this string becomes TableName and carries a different
            // prefix from the method name. Lookups by TableName need this exact value.
            DataTable dtSB_SB_QYSDS_ZCSSKCMXB_2014 = new DataTable("JS_SB_QYSDS_ZCSSKCMXB_2014");
            #region 数据项定义--四川资产损失税前扣除明细表
            // This schema has 44 columns: two String columns at ordinals 0 and 1, followed by
            // three runs of 14 Decimal columns each.
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("NSRBH", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZLID", System.Type.GetType("System.String"));
            // ZZJE01 to ZZJE14 take ordinals 2 through 15, so ZZJEk sits at ordinal k + 1. ZZJE07,
            // for example, is at ordinal 8.
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("ZZJE14", System.Type.GetType("System.Decimal"));
            // SSJE01 to SSJE14 take ordinals 16 through 29, so SSJEk sits at k + 15. Columns that
            // share a suffix are spread across the three runs rather than placed side by side. The
            // three columns with suffix 05 are at ordinals 6, 20 and 34.
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("SSJE14", System.Type.GetType("System.Decimal"));
            // TZJE01 to TZJE14 take ordinals 30 through 43, so TZJEk sits at k + 29.
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE13", System.Type.GetType("System.Decimal"));
            // TZJE14 at ordinal 43 is the last column. Suffixes have two digits, so a name built
            // from a number must be zero-padded. "TZJE1" is not a column here, and indexing a
            // DataRow by an unknown column name throws ArgumentException.
            dtSB_SB_QYSDS_ZCSSKCMXB_2014.Columns.Add("TZJE14", System.Type.GetType("System.Decimal"));
            #endregion

            // The table is returned empty, with its 44 columns and no key or constraint.
            return dtSB_SB_QYSDS_ZCSSKCMXB_2014;
        }
        #endregion

        #region   企业资产损失台账
        /// <summary>
        /// 企业资产损失台账
        /// </summary>
        public DataTable SB_SB_QYSDS_ZCSSTZMXB_2014()
        {
            // This is the smallest schema in the class: three columns with no Decimal fields.
            DataTable dtSB_SB_QYSDS_ZCSSTZMXB_2014 = new DataTable("JS_SB_QYSDS_ZCSSTZMXB_2014");
            #region 数据项定义--企业资产损失台账
            // NSRBH and ZLID again take ordinals 0 and 1, matching the layout of the two builders
            // above.
            dtSB_SB_QYSDS_ZCSSTZMXB_2014.Columns.Add("NSRBH", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_ZCSSTZMXB_2014.Columns.Add("ZLID", System.Type.GetType("System.String"));
            // TBRQ is the only DateTime column and the only column besides the two String keys. It
            // stays DBNull unless set, and a value that cannot be converted to DateTime throws on
            // assignment.
            dtSB_SB_QYSDS_ZCSSTZMXB_2014.Columns.Add("TBRQ", System.Type.GetType("System.DateTime"));
            #endregion

            // The table is returned with three columns and no rows.
            return dtSB_SB_QYSDS_ZCSSTZMXB_2014;
        }
        #endregion

        #region   企业资产损失台账明细
        /// <summary>
        /// 企业资产损失台账明细
        /// </summary>
        public DataTable SB_SB_QYSDS_ZCSSTZMXB_MX_2014()
        {
            // This builder produces an 11-column schema: five descriptive columns followed by six
            // Decimal amounts.
            DataTable dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014 = new DataTable("JS_SB_QYSDS_ZCSSTZMXB_MX_2014");
            #region 数据项定义--企业资产损失台账明细
            // The two String keys keep their usual ordinals, 0 and 1.
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("NSRBH", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("ZLID", System.Type.GetType("System.String"));
            // SSLX_DM is a String column at ordinal 2, ahead of the sequence and text columns.
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("SSLX_DM", System.Type.GetType("System.String"));
            // XH is typed Decimal, not String, so values read back are decimals and sorting on it
            // orders numerically. With a DataView sorted on XH, 2 comes before 10; a String column
            // would put "10" before "2".
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("XH", System.Type.GetType("System.Decimal"));
            // XMMC is a String column at ordinal 4, between the sequence column and the amounts.
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("XMMC", System.Type.GetType("System.String"));
            // The amount names start at JE03, not JE01, and take ordinals 5 through 10, so JEk
            // sits at ordinal k + 2. JE01 and JE02 do not exist in this table, and asking a row
            // for either throws ArgumentException.
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("JE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("JE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("JE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("JE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("JE07", System.Type.GetType("System.Decimal"));
            // JE08 at ordinal 10 closes the table at 11 columns.
            dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014.Columns.Add("JE08", System.Type.GetType("System.Decimal"));
            #endregion

            // The table is returned empty, and the caller adds its rows.
            return dtSB_SB_QYSDS_ZCSSTZMXB_MX_2014;
        }
        #endregion

        #region   企业处置资产损失明细表
        /// <summary>
        /// 企业处置资产损失明细表
        /// </summary>
        public DataTable SB_SB_QYSDS_QYCZTZMXB_2014()
        {
            // This schema has 100 columns: two String keys followed by 14 numbered groups of seven
            // Decimal columns each.
            DataTable dtSB_SB_QYSDS_QYCZTZMXB_2014 = new DataTable("JS_SB_QYSDS_QYCZTZMXB_2014");
            #region 数据项定义--企业处置资产损失明细表
            // The keys sit at ordinals 0 and 1, so the first group starts at ordinal 2.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSRBH", System.Type.GetType("System.String"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("ZLID", System.Type.GetType("System.String"));
            // Each group k, from 01 to 14, starts at ordinal 2 + (k − 1) × 7. Every group holds,
            // in this order, YB_ZZJE, YB_SSJE, YB_TZJE, TS_ZZJE, TS_SSJE, TS_TZJE and NSTZJE, all
            // with suffix k. Group 01 therefore spans ordinals 2 to 8.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE01", System.Type.GetType("System.Decimal"));
            // The TS_ columns sit at offsets +3 to +5 within a group. For group 01, TS_ZZJE01 is
            // at ordinal 5 and TS_TZJE01 at ordinal 7.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE01", System.Type.GetType("System.Decimal"));
            // NSTZJEk is the seventh member of each group, at offset +6. Unlike the six columns
            // before it, its name has no YB_ or TS_ prefix. NSTZJE01 sits at ordinal 8.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE01", System.Type.GetType("System.Decimal"));
            // Group 02 starts here at ordinal 2 + 7 = 9, so YB_ZZJE02 is at 9 and NSTZJE02 is at
            // 15.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE02", System.Type.GetType("System.Decimal"));
            // Group 03 starts at ordinal 16, so NSTZJE03 is at 22. Each later group shifts by
            // another seven.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE13", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE13", System.Type.GetType("System.Decimal"));
            // Group 14 starts at ordinal 2 + 13 × 7 = 93.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_ZZJE14", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_SSJE14", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("YB_TZJE14", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_ZZJE14", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_SSJE14", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("TS_TZJE14", System.Type.GetType("System.Decimal"));
            // NSTZJE14, at 93 + 6 = 99, is the 100th and last column. Unlike the 44-column table
            // above, this table places all values for one suffix side by side, not in separate
            // runs.
            dtSB_SB_QYSDS_QYCZTZMXB_2014.Columns.Add("NSTZJE14", System.Type.GetType("System.Decimal"));
            #endregion

            // The table is returned with 100 columns and no rows.
            return dtSB_SB_QYSDS_QYCZTZMXB_2014;
        }
        #endregion

        #region   四川企业所得税资产损失年度申报明细表
        /// <summary>
        /// 四川企业所得税资产损失年度申报明细表
        /// </summary>
        public DataTable SB_SB_QYSDS_ZCXBQNSMXB()
        {
            // Neither this builder's method name nor its table name ends in _2014, unlike the five
            // builders above. A lookup that forms names by appending that suffix will not match
            // this table.
            DataTable dtSB_SB_QYSDS_ZCXBQNSMXB = new DataTable("JS_SB_QYSDS_ZCXBQNSMXB");
            #region 数据项定义--四川企业所得税资产损失年度申报明细表
            // JE01 to JE24 are all Decimal and come first, at ordinals 0 through 23, so JEk sits
            // at ordinal k − 1. JE10, for example, is at ordinal 9.
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE01", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE02", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE03", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE04", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE05", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE06", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE07", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE08", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE09", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE10", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE11", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE12", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE13", System.Type.GetType("System.Decimal"));
            // JE14 sits at ordinal 13. The run continues without gaps up to JE24.
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE14", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE15", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE16", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE17", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE18", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE19", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE20", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE21", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE22", System.Type.GetType("System.Decimal"));
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE23", System.Type.GetType("System.Decimal"));
            // JE24 at ordinal 23 ends the amounts.
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("JE24", System.Type.GetType("System.Decimal"));
            // Here the two String keys come last, with NSRBH at ordinal 24 and ZLID at 25, whereas
            // every other table in this class puts them at 0 and 1. Code that reads keys by
            // ordinal across these tables must treat this one separately; access by name is
            // unaffected.
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("NSRBH", System.Type.GetType("System.String"));
            // ZLID is the 26th and final column.
            dtSB_SB_QYSDS_ZCXBQNSMXB.Columns.Add("ZLID", System.Type.GetType("System.String"));
            #endregion

            // The table is returned with 26 columns, no rows and no key or constraint.
            return dtSB_SB_QYSDS_ZCXBQNSMXB;
        }
        #endregion


    }
}
