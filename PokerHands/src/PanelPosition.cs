/*
 * Holds the three points PlayerPanelPos, BetLabelPos and DSBBBPos as a value type; the
 * two-argument constructor sets DSBBBPos to (0, 0).
 */
using System.Drawing;

namespace PokerHands
{
    public struct PanelPosition
    {
        public Point PlayerPanelPos;
        public Point BetLabelPos;
        public Point DSBBBPos;

        public PanelPosition(Point PlayerPanelPos, Point BetLabelPos)
        {
            this.PlayerPanelPos = PlayerPanelPos;
            this.BetLabelPos = BetLabelPos;
            this.DSBBBPos = new Point(0, 0);
        }

        public PanelPosition(Point PlayerPanelPos, Point BetLabelPos, Point DSBBBPos)
        {
            this.PlayerPanelPos = PlayerPanelPos;
            this.BetLabelPos = BetLabelPos;
            this.DSBBBPos = DSBBBPos;
        }
    }
}
