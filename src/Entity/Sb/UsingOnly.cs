// Namespaces of this layer that the first commit's files name only in `using` lines, with none of their types
// used: Entity.Sb (GlywwlbbbReport.CellClick.cs), Entity.MetaData (WebDeclare/FbData.cs), Entity.InterfaceInParamTypes
// (SjscControl.RelatedPartyFiling.cs). A namespace needs one type to exist.
namespace Entity.Sb
{
    internal static class UsingOnly
    {
    }
}

namespace Entity.MetaData
{
    internal static class UsingOnly
    {
    }
}

namespace Entity.InterfaceInParamTypes
{
    internal static class UsingOnly
    {
    }
}
