using System.Collections.Generic;

namespace PokerHands
{
    public abstract class PokerClient
    {
        public virtual void SavePanelsPositions(bool b) { }
        public virtual bool UpdatePanels(HandInformation hi, Dictionary<string, PokerPlayer> players) { return false; }
        public virtual void UpdateTableName() { }
        public virtual void RequestAndUpdateStats(FullHandInformation fhi) { }
    }
}
