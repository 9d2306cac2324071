using System;
using System.Collections.Generic;
using PokerHands;

namespace BadugiHandEval
{
    /// <summary>
    /// A badugi hand: the largest set of the four cards with no two of the same rank or suit, and
    /// among sets of that size the one whose highest card is lowest (then the next, and so on);
    /// aces are low. HandValue is lower for a better hand, like the other lowball values:
    /// (4 - number of cards) * 0x10000 plus the ranks (A=1 .. K=13) one per 4 bits, highest first,
    /// so any four-card badugi is below any three-card hand. 0 means no readable card.
    /// </summary>
    public class BadugiHand
    {
        private const string RankChars = "A23456789TJQK";

        private uint _handValue;

        public BadugiHand(string c1, string c2, string c3, string c4)
        {
            List<int> ranks = new List<int>();
            List<int> suits = new List<int>();
            foreach (string c in new string[] { c1, c2, c3, c4 })
            {
                short v = Tools.cardValue(c);
                if (v == 0)
                    continue;
                // Tools ranks run 2..14 (Ace 14); here the ace is 1.
                int rank = (v - 1) / 4 + 2;
                ranks.Add(rank == 14 ? 1 : rank);
                suits.Add((v - 1) % 4);
            }
            _handValue = 0;
            // Every subset of the cards read; keep the lowest value among valid ones.
            for (int mask = 1; mask < (1 << ranks.Count); mask++)
            {
                List<int> chosen = new List<int>();
                int usedRanks = 0, usedSuits = 0;
                bool valid = true;
                for (int i = 0; i < ranks.Count && valid; i++)
                {
                    if ((mask & (1 << i)) == 0)
                        continue;
                    if ((usedRanks & (1 << ranks[i])) != 0 || (usedSuits & (1 << suits[i])) != 0)
                        valid = false;
                    usedRanks |= 1 << ranks[i];
                    usedSuits |= 1 << suits[i];
                    chosen.Add(ranks[i]);
                }
                if (!valid)
                    continue;
                chosen.Sort();
                chosen.Reverse();
                uint value = (uint)(4 - chosen.Count) << 16;
                foreach (int r in chosen)
                    value = (value & 0xFFFF0000) | (((value & 0xFFFF) << 4) | (uint)r);
                if (_handValue == 0 || value < _handValue)
                    _handValue = value;
            }
        }

        /// <summary>
        /// Lower is better; 0 for a hand with no readable card.
        /// </summary>
        public uint HandValue
        {
            get { return _handValue; }
        }

        /// <summary>
        /// Number of cards in the badugi (1 to 4), 0 for no readable card.
        /// </summary>
        public int HandRank
        {
            get { return RankFromHandValue(_handValue); }
        }

        private static int RankFromHandValue(uint value)
        {
            if (value == 0 || (value >> 16) > 3)
                return 0;
            return 4 - (int)(value >> 16);
        }

        /// <summary>
        /// Text for a stored HandValue, e.g. "Badugi 8-5-3-A" or "3-card 7-4-2"; "" for 0.
        /// </summary>
        public static string DescriptionFromHandValue(uint value)
        {
            int n = RankFromHandValue(value);
            if (n == 0)
                return "";
            string[] cards = new string[n];
            for (int i = 0; i < n; i++)
            {
                int r = (int)((value >> (4 * (n - 1 - i))) & 0xF);
                if (r < 1 || r > 13)
                    return "";
                cards[i] = RankChars[r - 1].ToString();
            }
            return (n == 4 ? "Badugi " : n + "-card ") + String.Join("-", cards);
        }

        public override string ToString()
        {
            return DescriptionFromHandValue(_handValue);
        }
    }
}
