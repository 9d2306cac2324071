namespace PlayerPanel
{
    /// <summary>
    /// Names the game a player panel shows cards for.
    /// </summary>
    public enum GameType
    {
        Holdem,
        FiveCardDraw,
        DeuceToSevenTripleDraw,
        Badugi
    }
}
