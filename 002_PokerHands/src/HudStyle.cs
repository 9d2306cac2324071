namespace PokerHands
{
    public class HudStyle
    {
    }
}
