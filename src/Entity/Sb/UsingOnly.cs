// Namespaces of this layer that the first commit's files name only in `using` lines, with none of their types
// used: Entity.Sb (012 GlywwlbbbReport.8.cs), Entity.MetaData (012 WebDeclare/FbData.cs), Entity.InterfaceInParamTypes
// (012 SjscControl.4.cs). A namespace needs one type to exist.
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
