// Namespaces of this layer that the first commit's files name only in `using` lines, with none of their types
// used: BLL.Sb and BLL.Gx (GlywwlbbbReport.CellClick.cs). A namespace needs one type to exist.
namespace BLL.Sb
{
    internal static class UsingOnly
    {
    }
}

namespace BLL.Gx
{
    internal static class UsingOnly
    {
    }
}
