// Stand-in for the Jet (Access) OLE DB provider's OleDbConnection (System.Data.OleDb): Mono has no OLE DB,
// so the connection opens the file named by "Data Source=" as an SQLite database through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        static OleDbConnection()
        {
            JetSql.RegisterFunctions();
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal SqliteConnection Sqlite { get; private set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            // A Jet connection string: Provider=...;Data Source=<file>;User ID=...;Password=...
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = ConnectionString;
            // Only Data Source is read: Provider, User ID and Password are ignored. The real
            // OleDbConnection rejects a string without Provider and passes the rest to Jet.
            string file = Convert.ToString(jet["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            // Jet opens an existing file only.
            Sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            // Opening an already open connection replaces Sqlite with a new connection and leaves
            // the old one open, where the real OleDbConnection throws InvalidOperationException.
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(this, Sqlite.BeginTransaction());
        }

        // Tables: TABLE_NAME, TABLE_TYPE; Columns: TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, DESCRIPTION
        // (the Access field description, kept as the "-- text" comment on the column's line in CREATE TABLE).
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // restrictions: { catalog, schema, table name, table type (Tables) or column name (Columns) }
            string table = restrictions != null && restrictions.Length > 2 ? restrictions[2] as string : null;
            string type = restrictions != null && restrictions.Length > 3 ? restrictions[3] as string : null;
            // Any schema other than Tables is answered with the Columns layout, and the result
            // holds only the columns added here. The real provider supports many more rowsets,
            // adds columns such as TABLE_CATALOG and TABLE_SCHEMA, and reports views and system
            // tables with their own TABLE_TYPE.
            DataTable result = new DataTable(schema == OleDbSchemaGuid.Tables ? "Tables" : "Columns");
            result.Columns.Add("TABLE_NAME", typeof(string));
            if (schema == OleDbSchemaGuid.Tables)
                result.Columns.Add("TABLE_TYPE", typeof(string));
            else
            {
                result.Columns.Add("COLUMN_NAME", typeof(string));
                result.Columns.Add("ORDINAL_POSITION", typeof(long));
                result.Columns.Add("DESCRIPTION", typeof(string));
            }
            SqliteCommand tables = new SqliteCommand("select name, sql from sqlite_master where type='table' and name not like 'sqlite%' and (? is null or name=? collate nocase)", Sqlite);
            tables.Parameters.Add(new SqliteParameter { Value = (object)table ?? DBNull.Value });
            tables.Parameters.Add(new SqliteParameter { Value = (object)table ?? DBNull.Value });
            DataTable found = JetSql.Load(tables.ExecuteReader());
            foreach (DataRow t in found.Rows)
            {
                if (schema == OleDbSchemaGuid.Tables)
                {
                    if (type == null || type == "TABLE")
                        result.Rows.Add(t[0], "TABLE");
                    continue;
                }
                SqliteCommand info = new SqliteCommand("pragma table_info([" + t[0] + "])", Sqlite);
                DataTable columns = JetSql.Load(info.ExecuteReader());
                foreach (DataRow c in columns.Rows)
                {
                    Match m = Regex.Match((string)t[1],
                        @"^\s*[\[""]?" + Regex.Escape((string)c["name"]) + @"[\]""]?\s[^\r\n]*?--\s*([^\r\n]*?)\s*$",
                        RegexOptions.Multiline | RegexOptions.IgnoreCase);
                    result.Rows.Add(t[0], c["name"], Convert.ToInt64(c["cid"]) + 1, m.Success ? (object)m.Groups[1].Value : DBNull.Value);
                }
            }
            return result;
        }
    }
}
