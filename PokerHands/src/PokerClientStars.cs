using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PokerHands
{
    /// <summary>
    /// A PokerStars table window: its panels stand at the HUD's PokerStars positions, turned to the
    /// preferred seat of the table size.
    /// </summary>
    class PokerClientStars : PokerClient
    {
        /// <summary>
        /// Window class of the PokerStars table windows (not named anywhere else in the code).
        /// </summary>
        public const string PokerStarsWindowClassName = "PokerStarsTableFrameClass";

        public PokerClientStars()
        {
            Site = PokerSite.PokerStars;
        }

        [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        public static bool IsClientOpen
        {
            get { return FindWindow(PokerStarsWindowClassName, null) != IntPtr.Zero; }
        }

        public static void CheckOpenedClients()
        {
            CheckOpenedWindows(PokerStarsWindowClassName, PokerSite.PokerStars, delegate { return new PokerClientStars(); });
        }

        protected override Dictionary<int, Dictionary<int, Vector2f>> SeatLayouts
        {
            get { return (Dictionary<int, Dictionary<int, Vector2f>>)Hud.HudConfiguration["PokerStarsHudPositions"]; }
        }

        /// <summary>
        /// The preferred seat set in Hud > Configure for the table size: the client shows the hero there.
        /// </summary>
        protected override int HeroDisplaySeat
        {
            get
            {
                int seat;
                ((Dictionary<int, int>)Hud.HudConfiguration["PokerStarsPreferredSeats"]).TryGetValue(MaxSeats, out seat);
                return seat;
            }
        }
    }
}
