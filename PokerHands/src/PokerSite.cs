/*
 * Poker sites that can be told apart, with Unknown as the default.
 */
namespace PokerHands
{
    public enum PokerSite
    {
        Unknown,
        FullTilt,
        PokerStars,
        EverestPoker,
        OnGame
    }
}
