namespace BadugiHandEval
{
    public class BadugiHand
    {
    }
}
