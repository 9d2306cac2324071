using System.Collections.Generic;

namespace PokerHands
{
    /// <summary>
    /// An OnGame table window: a Java client's frame, whose caption starts with the table name and
    /// " - ". Its panels stand at the style's OnGame positions.
    /// </summary>
    class PokerClientOnGame : PokerClient
    {
        public const string OnGameWindowClassName = "SunAwtFrame";

        public PokerClientOnGame()
        {
            Site = PokerSite.OnGame;
        }

        public static void CheckOpenedClients()
        {
            CheckOpenedWindows(OnGameWindowClassName, PokerSite.OnGame, delegate { return new PokerClientOnGame(); });
        }

        protected override Dictionary<int, Dictionary<int, Vector2f>> SeatLayouts
        {
            get { return HS.OnGameSeatPositions; }
        }
    }
}
