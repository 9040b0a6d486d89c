// Namespaces of this layer that the first commit's files name only in `using` lines, with none of their types
// used: AppUI.Common (SjscControl.2.cs), AppUI.Flash (SjscControl.4.cs), AppUI.CustomControl and AppUI.SystemAdmin
// (GlywwlbbbReport.2.cs), AppUI.SBJK (GlywwlbbbReport.6.cs), AppUI.Tbzx (GlywwlbbbReport.8.cs), AppUI.Auto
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
