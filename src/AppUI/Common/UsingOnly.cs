// Namespaces of this layer that the first commit's files name only in `using` lines, with none of their types
// used: AppUI.Common (SjscControl.ExportReport.cs), AppUI.Flash (SjscControl.RelatedPartyFiling.cs), AppUI.CustomControl and AppUI.SystemAdmin
// (GlywwlbbbReport.SpreadToData.cs), AppUI.SBJK (GlywwlbbbReport.TreeList.cs), AppUI.Tbzx (GlywwlbbbReport.CellClick.cs), AppUI.Auto
// (FbDataGL.cs), AppUI.Other (BbcyUserControlLs.cs). A namespace needs one type to exist.
namespace AppUI.Common
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.Flash
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.CustomControl
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.SystemAdmin
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.SBJK
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.Tbzx
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.Auto
{
    internal static class UsingOnly
    {
    }
}

namespace AppUI.Other
{
    internal static class UsingOnly
    {
    }
}
