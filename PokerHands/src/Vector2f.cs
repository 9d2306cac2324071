namespace PokerHands
{
    /// <summary>
    /// A pair of floats; the HUD keeps seat positions as fractions of a table window's size.
    /// </summary>
    public class Vector2f
    {
        public float x;
        public float y;

        public Vector2f(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
