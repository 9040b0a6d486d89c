// Stands in for DevComponents DotNetBar (DevComponents.DotNetBar.dll): the code names its namespaces only in
// `using` lines (Report.cs, SjscControl.ExportReport.cs, Prepayment/MainForm.cs) and uses none of its types; a namespace
// needs one type to exist.
namespace DevComponents.DotNetBar
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.DotNetBar.Layout
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.DotNetBar.TabStrip
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.DotNetBar.Tree
{
    internal static class UsingOnly
    {
    }
}

namespace DevComponents.Editors
{
    internal static class UsingOnly
    {
    }
}
