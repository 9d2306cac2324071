/*
 * Each value picks a set of available columns through ColumnSelection.Columns, and several values
 * share one set. The values are implicit integers counted from zero in declaration order, so
 * inserting or reordering members changes the numbers of the members that follow.
 */
namespace PokerHands
{
    public enum ColumnsFor
    {
        RingGamesSessions,
        RingGamesStartingHands,
        RingGamesStartingHandsHands,
        RingGamesSummary,
        RingGamesHands,
        RingGamesPositions,
        RingGamesPositionsStartingHands,
        RingGamesPositionsHands,
        Hands,
        THands,
        TTournaments,
        TSummary,
        TStartingHands,
        TStartingHandsHands,
        FCDSummary,
        FCDSessions,
        FCDHands,
        FCDHandsHands,
        FCDStartingHands,
        FCDStartingHandsHands,
        FCDPositions,
        FCDPositionsStartingHands,
        FCDPositionsHands,
        BadugiSummary,
        BadugiSessions,
        BadugiHands,
        BadugiHandsHands,
        TDSummary,
        TDSessions,
        TDHands,
        TDHandsHands,
    }
}
