// Stands in for assemblies that the web declaration files name only in `using` lines, with none of their types
// used: DALROTIATax.* and DALROTIA.MyCloudhall.JSON (GlywwlbbbReport.SpreadToData.cs), DALROTIA.ETaxStarTaxGold3.Client
// (GlywwlbbbReport.TreeList.cs). A namespace needs one type to exist.
namespace DALROTIATax.Glzxswgl.Form.GlywwlbbbForm
{
    internal static class UsingOnlyWebDeclare
    {
    }
}

namespace DALROTIATax.Glzxswgl.CountTax
{
    internal static class UsingOnlyWebDeclare
    {
    }
}

namespace DALROTIATax.DALROTIAUtility
{
    internal static class UsingOnlyWebDeclare
    {
    }
}

namespace DALROTIA.MyCloudhall.JSON
{
    internal static class UsingOnlyWebDeclare
    {
    }
}

namespace DALROTIA.ETaxStarTaxGold3.Client
{
    internal static class UsingOnlyWebDeclare
    {
    }
}
