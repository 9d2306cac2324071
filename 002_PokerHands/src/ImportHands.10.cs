namespace PokerHands
{
    public abstract partial class ImportHands
    {
        public abstract void LiveMonitoring();
        public abstract void importHandsFromDirectories();
    }
}
