/*
 * Holds options for the hand converter as public fields; the constructor fills the defaults: hero
 * named "Hero", stack sizes and outcome shown, player names hidden, money amounts rather than big
 * blinds.
 */
using System.Xml.Serialization;

namespace PokerHands {
    public class ConverterConfig {
        public bool ShowOutcome;
        public bool ShowPlayerNames;
        public bool ShowStackSizes;
        public string HeroName;
        public bool ShowBBInsteadOfMoney;

        public ConverterConfig() {
            this.HeroName = "Hero";
            this.ShowBBInsteadOfMoney = false;
            this.ShowStackSizes = true;
            this.ShowPlayerNames = false;
            this.ShowOutcome = true;
        }
    }
}
