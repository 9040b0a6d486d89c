/*
 * Builds empty, typed DataTable schemas for four report tables. Each public method creates a new
 * table under a fixed name and adds two string columns first, NSRBH and ZLID. It then adds that
 * report's value columns and returns the table with no rows, no primary key and no constraints.
 * The methods share no state, so they can be called in any order, and every call returns an
 * independent table. Column names and column order are the whole contract. Code that reads by name
 * depends on exact spelling, and code that reads by index depends on the order of the Add calls.
 */
using System;
using System.Data;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// 封包数据
    /// </summary>
    partial class FbData
    {
        #region 即时申报
        #region  第3.5版报表

        /// <summary>
        /// Builds a grid-shaped table. After NSRBH and ZLID come decimal cells named
        /// L{row}C{column}: rows 1 to 32 each have columns 1 to 7, and rows 33 to 40 form a sparse
        /// tail. The result has 269 columns (2 strings and 267 decimals) and no rows. Because the
        /// full rows are added in a fixed order, the position of LnCm for n up to 32 is 2 + (n−1)×7
        /// + (m−1). For example, L10C3 is 2 + 63 + 2 = 67.
        /// </summary>
        public DataTable SB_SB_QYSDS_SDJMYHMXB_2014()
        {
            // The table name starts with "JS_SB_", while the method name starts with "SB_SB_".
            // Anything that finds this table by TableName, such as a lookup inside a DataSet, must
            // use the string written here.
            DataTable dt = new DataTable("JS_SB_QYSDS_SDJMYHMXB_2014");
            // Type.GetType with a bare name resolves here because System.String and System.Decimal
            // live in the core library. An assembly-qualified name is only needed for types
            // outside it.
            dt.Columns.Add("NSRBH", Type.GetType("System.String"));
            // NSRBH and ZLID are plain string columns. They are not unique and not required, so
            // the table accepts two rows with equal values or a row with either left as DBNull.
            dt.Columns.Add("ZLID", Type.GetType("System.String"));
            // Decimal columns allow DBNull by default, so every cell of a newly added row stays
            // DBNull until it is set. Readers must test for DBNull instead of assuming zero.
            // Assigned values are converted to decimal, and a value that cannot be converted
            // throws.
            dt.Columns.Add("L1C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L1C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L1C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L1C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L1C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L1C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L1C7", Type.GetType("System.Decimal"));
            // Row 2 begins at index 9, seven places after L1C1 at index 2. This matches the
            // seven-cells-per-row stride that holds up to row 32.
            dt.Columns.Add("L2C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L2C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L2C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L2C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L2C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L2C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L2C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L3C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L4C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L5C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L6C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L7C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L8C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L9C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L10C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L11C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L12C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L13C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L14C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L15C7", Type.GetType("System.Decimal"));
            // Halfway through the full block, L16C1 sits at index 2 + 15×7 = 107, as the stride
            // formula predicts.
            dt.Columns.Add("L16C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L16C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L16C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L16C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L16C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L16C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L16C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L17C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L18C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L19C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L20C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L21C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L22C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L23C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L24C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L25C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L26C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L27C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L28C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L29C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L30C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L31C7", Type.GetType("System.Decimal"));
            // L32C7 is the last cell of the full block, at index 2 + 31×7 + 6 = 225. From here on
            // the stride formula no longer holds.
            dt.Columns.Add("L32C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L32C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L32C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L32C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L32C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L32C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L32C7", Type.GetType("System.Decimal"));
            // Row 33 has columns 1 to 4, 6 and 7 but no column 5, so it has six cells instead of
            // seven. L33C1 is at index 226 and L33C7 at 231, and asking a row for "L33C5" throws
            // because that column does not exist.
            dt.Columns.Add("L33C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L33C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L33C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L33C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L33C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L33C7", Type.GetType("System.Decimal"));
            // Rows 34 and 35 add only their column 7 cell, at indexes 232 and 233. None of their
            // columns 1 to 6 exist in this table.
            dt.Columns.Add("L34C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L35C7", Type.GetType("System.Decimal"));
            // Rows 36 to 40 each add columns 1 to 4, 6 and 7 here, six cells per row, at indexes
            // 234 to 263. Their column 5 cells are added only after L40C7.
            dt.Columns.Add("L36C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L36C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L36C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L36C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L36C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L36C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C7", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C1", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C2", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C3", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C4", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C6", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C7", Type.GetType("System.Decimal"));
            // The column 5 cells of rows 36 to 40 are appended last, at indexes 264 to 268. Their
            // position therefore does not follow row order: L36C5 comes after L40C7. Reading them
            // by name avoids depending on this. Adding any of these names a second time anywhere
            // in the method would throw a DuplicateNameException while the table is built.
            dt.Columns.Add("L36C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L37C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L38C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L39C5", Type.GetType("System.Decimal"));
            dt.Columns.Add("L40C5", Type.GetType("System.Decimal"));

            // No row is added, so a caller must create its own rows with NewRow and add them
            // through Rows.Add before the table holds any data.
            return dt;
        }

        /// <summary>
        /// Builds a flat table of 17 columns: NSRBH and ZLID, followed by fifteen decimal amounts
        /// JE01 to JE15. Each JEnn sits at index nn + 1, so JE01 is at index 2 and JE15 at index
        /// 16.
        /// </summary>
        public DataTable SB_SB_QYSDS_DKSSDEMXB_2014()
        {
            // As in the grid table, the TableName uses the "JS_SB_" prefix rather than the
            // method's "SB_SB_". Lookups by table name must use this exact string.
            DataTable dt = new DataTable("JS_SB_QYSDS_DKSSDEMXB_2014");
            dt.Columns.Add("NSRBH", Type.GetType("System.String"));
            dt.Columns.Add("ZLID", Type.GetType("System.String"));
            // The two-digit, zero-padded suffixes give fixed-width names. Code that builds a name
            // from a number must format it the same way, as "JE" + n.ToString("00"): for example,
            // n = 7 gives "JE07", while "JE7" would not be found.
            dt.Columns.Add("JE01", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE02", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE03", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE04", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE05", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE06", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE07", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE08", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE09", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE10", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE11", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE12", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE13", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE14", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE15", Type.GetType("System.Decimal"));

            // The table comes back empty and unkeyed. Every JE cell of a new row stays DBNull
            // until it is set, exactly as in the grid table.
            return dt;
        }

        /// <summary>
        /// Builds a 64-column table. It has NSRBH and ZLID, decimal amounts JE01 to JE50 at indexes
        /// 2 to 51, and then twelve string columns named like grid cells. Unlike the grid table,
        /// these L-named columns are strings here. The same column name, such as L7C1, can
        /// therefore hold text in one table and a decimal in another.
        /// </summary>
        public DataTable SB_SB_QYSDS_JMSDSYHMXB_2014()
        {
            // Table name, with the same "JS_SB_" prefix rule as the other methods.
            DataTable dt = new DataTable("JS_SB_QYSDS_JMSDSYHMXB_2014");
            dt.Columns.Add("NSRBH", Type.GetType("System.String"));
            dt.Columns.Add("ZLID", Type.GetType("System.String"));
            // The index rule for JEnn is again nn + 1, so JE25 is at index 26 and JE50 at index
            // 51.
            dt.Columns.Add("JE01", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE02", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE03", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE04", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE05", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE06", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE07", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE08", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE09", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE10", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE11", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE12", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE13", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE14", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE15", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE16", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE17", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE18", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE19", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE20", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE21", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE22", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE23", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE24", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE25", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE26", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE27", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE28", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE29", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE30", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE31", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE32", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE33", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE34", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE35", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE36", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE37", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE38", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE39", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE40", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE41", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE42", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE43", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE44", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE45", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE46", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE47", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE48", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE49", Type.GetType("System.Decimal"));
            dt.Columns.Add("JE50", Type.GetType("System.Decimal"));
            // L7C1 to L9C3 form a 3×3 block of string cells at indexes 52 to 60. Because these
            // columns are strings, a number stored here is read back as a string and must be
            // parsed before any arithmetic.
            dt.Columns.Add("L7C1", Type.GetType("System.String"));
            dt.Columns.Add("L7C2", Type.GetType("System.String"));
            dt.Columns.Add("L7C3", Type.GetType("System.String"));
            dt.Columns.Add("L8C1", Type.GetType("System.String"));
            dt.Columns.Add("L8C2", Type.GetType("System.String"));
            dt.Columns.Add("L8C3", Type.GetType("System.String"));
            dt.Columns.Add("L9C1", Type.GetType("System.String"));
            dt.Columns.Add("L9C2", Type.GetType("System.String"));
            dt.Columns.Add("L9C3", Type.GetType("System.String"));
            // The last three columns form a diagonal, one per row: L29C1, L30C2 and L31C3, at
            // indexes 61 to 63. Other cells of rows 29 to 31 do not exist in this table, so a row
            // indexer given "L29C2" throws an ArgumentException.
            dt.Columns.Add("L29C1", Type.GetType("System.String"));
            dt.Columns.Add("L30C2", Type.GetType("System.String"));
            dt.Columns.Add("L31C3", Type.GetType("System.String"));

            // Returned with no rows, like the others. Each call builds a separate instance, so
            // filling one table never affects another.
            return dt;
        }

        /// <summary>
        /// Builds a mixed-type table of 36 columns with descriptive names instead of grid cells. It
        /// holds ten strings, one DateTime and 25 decimals. Code that fills a row must give each
        /// column a value convertible to that column's type, or leave it as DBNull.
        /// </summary>
        public DataTable SB_SB_QYSDS_GXQYYHQKMXB_2014()
        {
            DataTable dt = new DataTable("JS_SB_QYSDS_GXQYYHQKMXB_2014");
            dt.Columns.Add("NSRBH", Type.GetType("System.String"));
            dt.Columns.Add("ZLID", Type.GetType("System.String"));
            // QYZSBH at index 2 is text, not a number. Any leading zeros or other characters in it
            // are kept exactly as assigned.
            dt.Columns.Add("QYZSBH", Type.GetType("System.String"));
            // ZSQDRQ at index 3 is the only DateTime column in this file. Values assigned to it
            // must be convertible to DateTime, and it stays DBNull when not set.
            dt.Columns.Add("ZSQDRQ", Type.GetType("System.DateTime"));
            // CPFWFWMC at index 4 is a free string column with no length limit set, because
            // MaxLength keeps its default.
            dt.Columns.Add("CPFWFWMC", Type.GetType("System.String"));
            // The _S and _F suffixes come as three pairs of string columns at indexes 5 to 10.
            // Each pair is stored as two separate columns, so nothing in the table links the two
            // columns of a pair or stops both from being set or both from being empty.
            dt.Columns.Add("ZDSG_S", Type.GetType("System.String"));
            dt.Columns.Add("ZDSG_F", Type.GetType("System.String"));
            dt.Columns.Add("SFWF_S", Type.GetType("System.String"));
            dt.Columns.Add("SFWF_F", Type.GetType("System.String"));
            dt.Columns.Add("TPS_S", Type.GetType("System.String"));
            dt.Columns.Add("TPS_F", Type.GetType("System.String"));
            // The decimal block runs from GXJSSR at index 11 to JMSJE at index 35, 25 columns in
            // order.
            dt.Columns.Add("GXJSSR", Type.GetType("System.Decimal"));
            dt.Columns.Add("CPFWSR", Type.GetType("System.Decimal"));
            dt.Columns.Add("JSXSR", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNZSR", Type.GetType("System.Decimal"));
            // The table defines no Expression columns. Every decimal here, including any that
            // could be worked out from other columns, is stored only as the filling code assigns
            // it and is never recomputed by the table.
            dt.Columns.Add("GXJSSRBL", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNKJRS", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNYFRS", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNZGZRS", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNKJRSBL", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNYFBL", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNGJYFFYE", Type.GetType("System.Decimal"));
            dt.Columns.Add("NBYFTR", Type.GetType("System.Decimal"));
            dt.Columns.Add("RYRG", Type.GetType("System.Decimal"));
            dt.Columns.Add("ZJTR", Type.GetType("System.Decimal"));
            dt.Columns.Add("ZJF", Type.GetType("System.Decimal"));
            dt.Columns.Add("SJFY", Type.GetType("System.Decimal"));
            dt.Columns.Add("ZBTSF", Type.GetType("System.Decimal"));
            dt.Columns.Add("WXZCTX", Type.GetType("System.Decimal"));
            dt.Columns.Add("QTFY", Type.GetType("System.Decimal"));
            dt.Columns.Add("YFFYQTFY", Type.GetType("System.Decimal"));
            dt.Columns.Add("WBYFFY", Type.GetType("System.Decimal"));
            dt.Columns.Add("JNYFFY", Type.GetType("System.Decimal"));
            dt.Columns.Add("JWYFFY", Type.GetType("System.Decimal"));
            dt.Columns.Add("BNYYSRBL", Type.GetType("System.Decimal"));
            // JMSJE is the last column, at index 35. Any column added later in this method would
            // take index 36 and would not move the positions of existing columns.
            dt.Columns.Add("JMSJE", Type.GetType("System.Decimal"));

            // Returns the finished schema with no rows. Like every method here, it sets no primary
            // key and adds no constraints.
            return dt;
        }

        #endregion  第3.5版报表
        #endregion  即时申报
    }
}
