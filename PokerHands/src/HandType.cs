/*
 * Kinds of hand record: ring, tourney, and per-variant ring games.
 */
namespace PokerHands
{
    public enum HandType
    {
        Ring,
        FCDRing,
        Tourney,
        BadugiRing,
        DeuceToSevenTripleDrawRing
    }
    
}
