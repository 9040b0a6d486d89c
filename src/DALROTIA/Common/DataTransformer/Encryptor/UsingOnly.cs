// A namespace of this layer that the first commit's files name only in a `using` line, with none of its types
// used: DALROTIA.Common.DataTransformer.Encryptor (012 GlywwlbbbReport.6.cs). A namespace needs one type to exist.
namespace DALROTIA.Common.DataTransformer.Encryptor
{
    internal static class UsingOnly
    {
    }
}
