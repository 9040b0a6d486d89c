// Stands in for assemblies the first commit's files name only in `using` lines, with none of their types used:
// HB (GlywwlbbbReport.cs), UIForm and WebDeclareBusiness (GlywwlbbbReport.SpreadToData.cs), WebServiceTest (SjscControl.RelatedPartyFiling.cs),
// AppControlLibrary, AppModel, AppBLL, AppDAL (WebDeclare/FbDataGL.cs, ReadIni.T33Q2.cs), IncomeTax.Supporting
// (TaxReports.cs). A namespace needs one type to exist.
namespace HB
{
    internal static class UsingOnly
    {
    }
}

namespace UIForm
{
    internal static class UsingOnly
    {
    }
}

namespace WebDeclareBusiness
{
    internal static class UsingOnly
    {
    }
}

namespace WebServiceTest
{
    internal static class UsingOnly
    {
    }
}

namespace AppControlLibrary
{
    internal static class UsingOnly
    {
    }
}

namespace AppModel
{
    internal static class UsingOnly
    {
    }
}

namespace AppBLL
{
    internal static class UsingOnly
    {
    }
}

namespace AppDAL
{
    internal static class UsingOnly
    {
    }
}

namespace IncomeTax.Supporting
{
    internal static class UsingOnly
    {
    }
}
