namespace PokerHands
{
    /// <summary>
    /// Names the streets of a flop game; the values are the numbers stored in hand_see and see.
    /// </summary>
    public enum GameStreet
    {
        PreFlop, Flop, Turn, River
    }
}
