// A namespace of this layer that the first commit's files name only in a `using` line, with none of its types
// used: DALROTIA.Common.DataTransformer.Encryptor (GlywwlbbbReport.TreeList.cs). A namespace needs one type to exist.
namespace DALROTIA.Common.DataTransformer.Encryptor
{
    internal static class UsingOnly
    {
    }
}
