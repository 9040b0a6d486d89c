// Stands in for a namespace that BbcyUserControlLs.cs names only in a `using` line, with none of its types used:
// AppUI.Other. A namespace needs one type to exist.
namespace AppUI.Other
{
    internal static class UsingOnlyHistory
    {
    }
}
