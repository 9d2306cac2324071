/*
 * Declares an empty class whose constructor does nothing.
 */
using PokerHands;
using System.Windows.Forms;

namespace PokerHands.Replayer
{
    public class GameState
    {
        public GameState()
        {

        }
    }
}
