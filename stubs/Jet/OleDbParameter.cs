// Stand-in for the Jet (Access) OLE DB provider's OleDbParameter (System.Data.OleDb): a name and a value;
// like Jet, OleDbCommand binds parameters by position, whatever their names.
namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
