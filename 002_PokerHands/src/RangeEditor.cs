namespace PokerHands
{
    public class RangeEditor : System.Drawing.Design.UITypeEditor
    {
    }
}
