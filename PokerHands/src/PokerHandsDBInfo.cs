/*
 * Holds a database entry's active flag, type name and path.
 */
using System;

namespace PokerHands
{
	public class PokerHandsDBInfo
	{
		public bool Active;
		public string Type;
        public string Path;
	}
}
