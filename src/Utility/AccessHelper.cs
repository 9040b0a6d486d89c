/*
 * Static helpers that run one Access command per call over OLE DB. The connection-taking overloads
 * open the given connection and close it in finally even when the command throws, so it must
 * arrive closed; the string overloads wrap a new connection and delegate to them. ExecuteDataSet
 * instead owns its connection in a using block and loads the reader into a single DataTable, the
 * only table of the returned DataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Utility
{
    /// <summary>
    /// Access 数据库访问类(给定连接或连接字符串;连接由本类打开和关闭)
    /// </summary>
    public static class AccessHelper
    {
        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(OleDbConnection conn, string cmdText)
        {
            conn.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, string cmdText)
        {
            return ExecuteNonQuery(new OleDbConnection(connectionString), cmdText);
        }

        /// <summary>
        /// 执行查询,返回第一行第一列的值
        /// </summary>
        public static object ExecuteScalar(OleDbConnection conn, string cmdText, params OleDbParameter[] cmdParms)
        {
            conn.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                // cmdParms are positional, so their order must match the ? marks in cmdText;
                // passing none adds nothing.
                cmd.Parameters.AddRange(cmdParms);
                return cmd.ExecuteScalar();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行查询,返回第一行第一列的值
        /// </summary>
        public static object ExecuteScalar(string connectionString, string cmdText, params OleDbParameter[] cmdParms)
        {
            return ExecuteScalar(new OleDbConnection(connectionString), cmdText, cmdParms);
        }

        /// <summary>
        /// 执行查询,返回DataSet
        /// </summary>
        public static DataSet ExecuteDataSet(string connectionString, string cmdText, params OleDbParameter[] cmdParms)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                cmd.Parameters.AddRange(cmdParms);
                DataTable dt = new DataTable();
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    // Load consumes the whole reader, which is closed before the using block
                    // disposes the connection.
                    dt.Load(dr);
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }
    }
}
