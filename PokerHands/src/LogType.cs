/*
 * Kinds of log: ring, tournament, Badugi, five-card draw, or unknown.
 */
namespace PokerHands
{
    public enum LogType
    {
        Unknown,
        Ring,
        Tournament,
        Badugi,
        FiveCardDraw
    }
}
