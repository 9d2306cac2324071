namespace PokerHands
{
    /// <summary>
    /// An OnGame table window. The window class of the OnGame tables is named nowhere in the code,
    /// so OnGameWindowClassName is empty and no window is registered until it is filled in; it
    /// draws no panels of its own (the base UpdatePanels).
    /// </summary>
    class PokerClientOnGame : PokerClient
    {
        public const string OnGameWindowClassName = "";

        public PokerClientOnGame()
        {
            Site = PokerSite.OnGame;
        }

        public static void CheckOpenedClients()
        {
            if (OnGameWindowClassName.Length > 0)
                CheckOpenedWindows(OnGameWindowClassName, PokerSite.OnGame, delegate { return new PokerClientOnGame(); });
        }
    }
}
