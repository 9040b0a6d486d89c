/*
 * Adapts the mapping template's stored conditions to Access SQL and pads imported tables with
 * columns the template leaves unmapped. Convert and ConvertType turn a stored operator and
 * comparison value into Access syntax for ImportTable, and FixTable adds text columns to the
 * upload database so the replayed template statements can reference them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Utility;

namespace sjcj
{
    /// <summary>
    /// 导入模板(DataConvert.mdb)中条件、比较值的转换和导入表的整理
    /// </summary>
    public static class Condtion
    {
        /// <summary>
        /// 条件转换为Access的比较符(模板按SQL Server写的 != 在Access中是 &lt;&gt;)
        /// </summary>
        public static string Convert(string condtion)
        {
            // Plain substring replace, so every "!=" in the text changes, e.g. "!=" becomes "<>".
            return condtion.Replace("!=", "<>");
        }

        /// <summary>
        /// 按来源字段(表.字段)的类型写出比较值:文本字段加引号,其它原样
        /// </summary>
        public static string ConvertType(OleDbConnection conn, string srcfldName, string relation)
        {
            // The table is the text before the first dot, e.g. "pzk.kmbh" gives "select pzk.kmbh
            // from pzk where 1=0"; with no dot, IndexOf is -1 and Substring throws. "where 1=0"
            // returns only the column schema, no rows.
            string sql = "select " + srcfldName + " from " + srcfldName.Substring(0, srcfldName.IndexOf('.')) + " where 1=0";
            DataTable tb = AccessHelper.ExecuteDataSet(conn.ConnectionString, sql).Tables[0];
            // Embedded single quotes are doubled, so O'Brien becomes 'O''Brien'; numeric and date
            // columns get the value unquoted.
            return tb.Columns[0].DataType == typeof(string) ? "'" + relation.Replace("'", "''") + "'" : relation;
        }

        /// <summary>
        /// 导入表(科目表、科目余额表、凭证库)补上模板没有对应的字段,梳理语句和查询要用到
        /// </summary>
        public static void FixTable(OleDbConnection uploadDB, OleDbConnection convertDB, string mb_id)
        {
            // First entry of each array is the target table, the rest are the fields later
            // statements expect to exist in it.
            string[][] tables = {
                new string[] { "kmk", "kmbh", "kmmc", "kmfx" },
                new string[] { "kmye", "kmbh", "kmmc", "kmfx", "kmlx", "ncjfye", "ncdfye", "ncjfwb", "ncdfwb" },
                new string[] { "pzk", "pzrq", "kmbh", "zy", "jfje", "dfje", "pzlx", "pzbh", "tzr", "zgr", "shr" } };
            foreach (string[] t in tables)
            {
                string sql = "select XmFlden from FieldMatch where Mb_id=? and xmtblen=?";
                DataTable mapTable = AccessHelper.ExecuteDataSet(convertDB.ConnectionString, sql,
                    new OleDbParameter("@mb_id", mb_id), new OleDbParameter("@xmtblen", t[0])).Tables[0];
                // A table with no FieldMatch rows was never created by the import, so altering it
                // would fail.
                if (mapTable.Rows.Count == 0)
                {
                    continue;//没有导入该表
                }
                for (int i = 1; i < t.Length; i++)
                {
                    // DataTable.Select filter expression; a field counts as present only if some
                    // mapping row targets exactly that name.
                    if (mapTable.Select("XmFlden='" + t[i] + "'").Length == 0)
                    {
                        // Added columns are empty text, so they hold null until a replayed
                        // statement fills them.
                        AccessHelper.ExecuteNonQuery(uploadDB, "alter table " + t[0] + " add column " + t[i] + " text(255)");
                    }
                }
            }
        }
    }
}
