namespace PokerHands
{
    public class Range
    {
    }
}
