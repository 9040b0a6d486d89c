/*
 * Runs SQL against the Jet OLE DB database Tax.dat in the application base directory. Most methods
 * open a new connection per call and dispose it before returning. ExecuteReader instead leaves its
 * connection open and hands it to the returned reader. List<object> overloads turn values into
 * positional parameters through ToParameters, because OLE DB binds by the order of the ? marks.
 * The multi-statement ExecuteNonQuery runs inside one transaction, and ExecuteSqlTran and Query
 * are built on the list-based forms. A separate static connection serves the OpenOnce methods and
 * stays open until CloseConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Utility
{
    /// <summary>
    /// 数据访问基础类(程序目录下的 Tax.dat 数据库)
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tax.dat") + ";User ID=Admin;Password=";

        /// <summary>
        /// OpenOnce 方法共用的连接(OpenConnection 打开, CloseConnection 关闭)
        /// </summary>
        private static OleDbConnection connection;

        /// <summary>
        /// 执行查询语句,返回 OleDbDataReader(关闭它时关闭连接)
        /// </summary>
        public static OleDbDataReader ExecuteReader(string SQLString, params OleDbParameter[] cmdParms)
        {
            // The connection is not in a using block because the returned reader owns it.
            OleDbConnection conn = new OleDbConnection(ConnectionString);
            conn.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, conn);
                cmd.Parameters.AddRange(cmdParms);
                // CloseConnection makes disposing the reader close conn, so callers must dispose
                // the reader.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // No reader exists on this path, so the connection is closed here before the
                // exception is rethrown.
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 执行查询语句,参数按顺序对应语句中的 ?
        /// </summary>
        public static OleDbDataReader ExecuteReader(string SQLString, List<object> values)
        {
            return ExecuteReader(SQLString, ToParameters(values));
        }

        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(string SQLString, params OleDbParameter[] cmdParms)
        {
            // The using block closes the connection whether the command returns or throws.
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(SQLString, conn);
                cmd.Parameters.AddRange(cmdParms);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行SQL语句,参数按顺序对应语句中的 ?
        /// </summary>
        public static int ExecuteNonQuery(string SQLString, List<object> values)
        {
            return ExecuteNonQuery(SQLString, ToParameters(values));
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句,每条语句有自己的参数
        /// </summary>
        public static void ExecuteNonQuery(List<string> SQLStringList, List<List<object>> valuesList)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                OleDbTransaction tx = conn.BeginTransaction();
                try
                {
                    // Statement n runs with valuesList[n]; a shorter valuesList throws, and that
                    // rolls the batch back.
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        OleDbCommand cmd = new OleDbCommand(SQLStringList[n], conn);
                        // OLE DB requires each command on a connection with a pending transaction
                        // to be enlisted in it.
                        cmd.Transaction = tx;
                        cmd.Parameters.AddRange(ToParameters(valuesList[n]));
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
                catch
                {
                    // A failure in any statement undoes all the earlier ones, and the original
                    // exception is rethrown.
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句,实现数据库事务
        /// </summary>
        public static void ExecuteSqlTran(List<string> SQLStringList)
        {
            // One empty list per statement, so each statement runs without parameters.
            List<List<object>> valuesList = new List<List<object>>();
            foreach (string SQLString in SQLStringList)
            {
                valuesList.Add(new List<object>());
            }
            ExecuteNonQuery(SQLStringList, valuesList);
        }

        /// <summary>
        /// 执行一条计算查询结果语句,返回查询结果(object)
        /// </summary>
        public static object ExecuteScalar(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(SQLString, conn);
                cmd.Parameters.AddRange(cmdParms);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行查询语句,返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            DataSet ds = new DataSet();
            // The DataSet holds exactly one table, filled by an unparameterized ExecuteSql call.
            ds.Tables.Add(ExecuteSql(SQLString, new List<object>()));
            return ds;
        }

        /// <summary>
        /// 执行查询语句,返回DataTable,参数按顺序对应语句中的 ?
        /// </summary>
        public static DataTable ExecuteSql(string SQLString, List<object> values)
        {
            DataTable dt = new DataTable();
            using (OleDbDataReader dr = ExecuteReader(SQLString, values))
            {
                // Load reads all rows; disposing the reader then closes its connection through
                // CloseConnection.
                dt.Load(dr);
            }
            return dt;
        }

        /// <summary>
        /// 打开共用连接
        /// </summary>
        public static void OpenConnection()
        {
            // A connection that was never opened or is not Open, for example closed or broken, is
            // replaced by a new one.
            if (connection == null || connection.State != ConnectionState.Open)
            {
                connection = new OleDbConnection(ConnectionString);
                connection.Open();
            }
        }

        /// <summary>
        /// 关闭共用连接
        /// </summary>
        public static void CloseConnection()
        {
            if (connection != null)
            {
                connection.Close();
                // Setting the field to null makes the next OpenConnection create a fresh
                // connection.
                connection = null;
            }
        }

        /// <summary>
        /// 在共用连接上执行SQL语句(连接未打开时打开它)
        /// </summary>
        public static int ExecuteNonQueryOpenOnce(string SQLString)
        {
            OpenConnection();
            OleDbCommand cmd = new OleDbCommand(SQLString, connection);
            // The shared connection stays open after the call until CloseConnection is called.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 在共用连接上执行计算查询结果语句(连接未打开时打开它)
        /// </summary>
        public static object ExecuteScalarOpenOnce(string SQLString, params OleDbParameter[] cmdParms)
        {
            OpenConnection();
            OleDbCommand cmd = new OleDbCommand(SQLString, connection);
            cmd.Parameters.AddRange(cmdParms);
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// 取表的字段名和字段说明(column_name, description)
        /// </summary>
        public static DataTable getColumnNameInfo(string tableName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("column_name", typeof(string));
            dt.Columns.Add("description", typeof(string));
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                // The restriction array is catalog, schema, table and column, so only the table
                // name filters the rows.
                DataTable columns = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
                foreach (DataRow row in columns.Rows)
                {
                    dt.Rows.Add(row["COLUMN_NAME"], row["DESCRIPTION"]);
                }
            }
            return dt;
        }

        /// <summary>
        /// 值列表转为按顺序绑定的参数
        /// </summary>
        private static OleDbParameter[] ToParameters(List<object> values)
        {
            List<OleDbParameter> cmdParms = new List<OleDbParameter>();
            foreach (object value in values)
            {
                // Names run @p0, @p1 and so on, but only the order matters: values {5, "x"} bind 5
                // to the first ? and "x" to the second.
                cmdParms.Add(new OleDbParameter("@p" + cmdParms.Count, value));
            }
            return cmdParms.ToArray();
        }
    }
}
