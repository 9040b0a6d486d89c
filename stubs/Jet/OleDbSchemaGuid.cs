// Stand-in for the Jet (Access) OLE DB provider's schema rowset ids (System.Data.OleDb.OleDbSchemaGuid),
// as understood by the SQLite-backed OleDbConnection.GetOleDbSchemaTable.
namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }
}
