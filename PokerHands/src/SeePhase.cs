namespace PokerHands
{
    /// <summary>
    /// Names the furthest phase of a hand a player saw; the values are the numbers stored in hand_see and see.
    /// </summary>
    public enum SeePhase
    {
        Preflop, Flop, Turn, River, Showdown
    }
}
