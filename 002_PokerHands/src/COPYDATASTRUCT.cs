using System;

namespace PokerHands
{
    /// <summary>
    /// Matches the layout of the Win32 COPYDATASTRUCT: cbData gives the byte count of the block at
    /// lpData.
    /// </summary>
    public struct COPYDATASTRUCT
    {
        public int dwData;
        public int cbData;
        public IntPtr lpData;
    }
}
