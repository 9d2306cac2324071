/*
 * Poker game variants, with Unknown as the first and default value.
 */
namespace PokerHands
{
    public enum GameType
    {
        Unknown,
        HoldEm,
        Omaha,
        Stud,
        FiveCardDraw,
        Badugi,
        DeuceToSevenTripleDraw,
        DeuceToSevenSingleDraw,
    }
}
