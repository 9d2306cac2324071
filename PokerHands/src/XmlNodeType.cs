/*
 * Marks whether an XML tag is an opening or a closing one.
 */
namespace PokerHands
{
    public enum XmlNodeType
    {
        Opening,
        Closing
    }
}
