// Stand-in for the Jet (Access) OLE DB provider's OleDbDataAdapter (System.Data.OleDb): fills a DataTable
// from its select command, opening and closing the connection if it is closed.
namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            OleDbConnection conn = SelectCommand.Connection;
            bool closed = conn.State != ConnectionState.Open;
            if (closed)
                conn.Open();
            try
            {
                int before = dataTable.Rows.Count;
                using (OleDbDataReader dr = SelectCommand.ExecuteReader())
                    dataTable.Load(dr);
                return dataTable.Rows.Count - before;
            }
            finally
            {
                if (closed)
                    conn.Close();
            }
        }
    }
}
