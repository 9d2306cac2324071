/*
 * Holds a pointer-sized data value exposed as an int, a byte count and a data pointer; the getter
 * truncates to 32 bits unchecked.
 */
using System;

namespace PokerHands
{
    public struct COPYDATASTRUCT
    {
        private IntPtr dwDataValue;
        public int dwData
        {
            get { return unchecked((int)dwDataValue.ToInt64()); }
            set { dwDataValue = new IntPtr(value); }
        }
        public int cbData;
        public IntPtr lpData;
    }
}
