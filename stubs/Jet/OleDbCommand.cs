// Stand-in for the Jet (Access) OLE DB provider's OleDbCommand (System.Data.OleDb): runs the Jet SQL text on
// SQLite after JetSql.Translate, binding the parameters by position as Jet does ("?" and "@name" alike).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// The connection comes from Connection.Sqlite without a check, so a null Connection gives a
    /// NullReferenceException, unlike the real OleDbCommand, which throws
    /// InvalidOperationException.
    /// </summary>
    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(JetSql.Translate(CommandText), Connection.Sqlite);
            if (Transaction != null)
                cmd.Transaction = Transaction.Sqlite;
            foreach (OleDbParameter p in Parameters)
            {
                object value = p.Value ?? DBNull.Value;
                if (value is bool)
                    value = (bool)value ? -1 : 0;
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            // Of behavior, only CloseConnection is honoured. The real provider also acts on flags
            // such as SingleRow and SchemaOnly.
            using (SqliteCommand cmd = ToSqlite())
                return new OleDbDataReader(JetSql.Load(cmd.ExecuteReader()),
                    (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null);
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                DataTable result = JetSql.Load(cmd.ExecuteReader());
                return result.Rows.Count > 0 && result.Columns.Count > 0 ? result.Rows[0][0] : null;
            }
        }

        /// <summary>
        /// Does nothing, unlike the real OleDbCommand, which releases its provider command. Here
        /// each Execute method creates and disposes its own SqliteCommand.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
