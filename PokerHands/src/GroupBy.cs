/*
 * Whether results are grouped by starting hands or by final hands.
 */
namespace PokerHands
{
    public enum GroupBy
    {
        StartingHands,
        FinalHands
    }
}
