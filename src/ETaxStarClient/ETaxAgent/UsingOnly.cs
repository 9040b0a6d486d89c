// A namespace of this layer that a first-commit file names only in a `using` line, with none of its types used:
// ETaxStarClient.ETaxAgent (SjscControl.RelatedPartyFiling.cs, written there under the older name ETaxStarTaxGold3Client.ETaxAgent).
// A namespace needs one type to exist.
namespace ETaxStarClient.ETaxAgent
{
    internal static class UsingOnly
    {
    }
}
