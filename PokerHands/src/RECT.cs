/*
 * Four integer edges of a rectangle: left, top, right and bottom.
 */
namespace PokerHands
{
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
