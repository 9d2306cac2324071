/*
 * Carries a message with its source, window handle and parameter values.
 */
using System;

namespace PokerHands
{
    public struct HOOKMESSAGE
    {
        public uint From;
        public uint Message;
        public IntPtr hWnd;
        public IntPtr Param;
    }
}
