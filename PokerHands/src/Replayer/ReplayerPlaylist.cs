/*
 * Holds a private, initially empty list of integer IDs.
 */
using System.Collections.Generic;

namespace PokerHands.Replayer
{
    public class ReplayerPlaylist
    {
        private List<int> IDs = new List<int>();

        public ReplayerPlaylist()
        {
        }
    }
}
