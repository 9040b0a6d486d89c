/*
 * Runs SQL against a Jet OLE DB database file in the application's base directory, opening a fresh
 * connection per call. Every method builds its command through MakeCommand, which binds values in
 * list order because OLE DB placeholders are positional ? marks. ExecuteSql fills a DataTable,
 * ExecuteReader hands back an open reader that owns its connection, and the two ExecuteNonQuery
 * overloads run one statement or a batch inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace TaxZhuShou.Utility
{
    /// <summary>
    /// 本地数据库（程序目录下的XiaoXi.dat）访问类，参数按位置传入
    /// </summary>
    public class SqlHelper
    {
        public static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XiaoXi.dat") + ";";

        private static OleDbCommand MakeCommand(string sql, List<object> paras, OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (object p in paras)
                cmd.Parameters.AddWithValue("?", p ?? DBNull.Value);
            return cmd;
        }

        public static DataTable ExecuteSql(string sql, List<object> paras)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                DataTable dt = new DataTable();
                new OleDbDataAdapter(MakeCommand(sql, paras, conn)).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 返回的reader关闭时关闭连接
        /// </summary>
        public static OleDbDataReader ExecuteReader(string sql, List<object> paras)
        {
            OleDbConnection conn = new OleDbConnection(ConnectionString);
            conn.Open();
            // CloseConnection ties the connection's lifetime to the reader, so the caller must
            // close the reader.
            return MakeCommand(sql, paras, conn).ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static int ExecuteNonQuery(string sql, List<object> paras)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                return MakeCommand(sql, paras, conn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条语句
        /// </summary>
        public static void ExecuteNonQuery(List<string> sqls, List<List<object>> parass)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                for (int i = 0; i < sqls.Count; i++)
                {
                    OleDbCommand cmd = MakeCommand(sqls[i], parass[i], conn);
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }
    }
}
