// Stand-in for the Jet (Access) OLE DB provider's OleDbTransaction (System.Data.OleDb), over an SQLite
// transaction. Disposed without Commit, it rolls back.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : IDisposable
    {
        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            Connection = connection;
            Sqlite = sqlite;
        }

        public OleDbConnection Connection { get; private set; }

        internal SqliteTransaction Sqlite { get; private set; }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Rollback()
        {
            Sqlite.Rollback();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }
}
