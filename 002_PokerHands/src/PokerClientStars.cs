using System;
using System.Runtime.InteropServices;

namespace PokerHands
{
    /// <summary>
    /// A PokerStars table window. It is registered and named like a Full Tilt table; it draws no
    /// panels of its own (the base UpdatePanels).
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

        /// <summary>
        /// The table name is the caption before its first " - "; read until one is found.
        /// </summary>
        public override void UpdateTableName()
        {
            if (string.IsNullOrEmpty(Table))
            {
                WindowCaption = GetWindowText(hWnd);
                int i = WindowCaption.IndexOf(" - ");
                if (i >= 0)
                    Table = WindowCaption.Substring(0, i).Trim();
            }
        }
    }
}
