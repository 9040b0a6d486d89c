// Stands in for assemblies that TaxReports.cs names only in `using` lines, with none of their types used:
// DALROTIA.Common.Helper and DALROTIA.Framework.UI.Help. A namespace needs one type to exist.
namespace DALROTIA.Common.Helper
{
    internal static class UsingOnlyReport
    {
    }
}

namespace DALROTIA.Framework.UI.Help
{
    internal static class UsingOnlyReport
    {
    }
}
