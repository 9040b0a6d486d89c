// Stand-in for the Jet (Access) OLE DB provider's OleDbParameterCollection (System.Data.OleDb): the
// parameters of an OleDbCommand, in the order they are bound.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, value);
            Add(p);
            return p;
        }
    }
}
