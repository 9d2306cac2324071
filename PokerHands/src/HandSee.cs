namespace PokerHands
{
    /// <summary>
    /// Names the draws of a draw game; the values are the numbers stored in hand_see and see.
    /// </summary>
    public enum HandSee
    {
        PreDraw, FirstDraw, SecondDraw, ThirdDraw
    }
}
