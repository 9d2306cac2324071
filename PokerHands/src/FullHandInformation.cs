/*
 * Pairs the information for one hand with its players, keyed by string.
 */
using System.Collections.Generic;
using PlayerPanel;

namespace PokerHands
{
    public struct FullHandInformation
    {
        public HandInformation hi;
        public Dictionary<string, PokerPlayer> pokerPlayers;
    }
}
