namespace PokerHands
{
    public class Position
    {
    }
}
