using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Conversions between cards, starting hands, positions and platforms and the numbers stored in
    /// the database, plus a few display helpers.
    /// A card is stored as a short: 4 * (rank - 2) + suit + 1, ranks 2..14 (Ace 14), suits in the
    /// order c, d, h, s; "2c" is 1 and "As" is 52. 0 means no card or an unknown one.
    /// A hold'em starting hand is stored as high rank * 1000 + low rank * 10 + 1 when suited, so
    /// "AA" is 14140, "AKs" 14131 and "AKo" 14130; a higher number is a higher hand. 0 means unknown.
    /// A position counts the seats before the button: 0 is the button, 1 the cutoff and so on, with
    /// 20 for the small blind and 21 for the big blind; -1 means not computed.
    /// </summary>
    public static class Tools
    {
        private const string RankChars = "23456789TJQKA";
        private const string SuitChars = "cdhs";

        /// <summary>
        /// Texts for positions 0 to 7, counted back from the button.
        /// </summary>
        private static readonly string[] PositionNames = { "BTN", "CO", "MP3", "MP2", "MP1", "EP3", "EP2", "EP1" };

        /// <summary>
        /// Number of a card such as "As", "Td" or "10d"; 0 for an empty or unreadable card.
        /// </summary>
        public static short cardValue(string card)
        {
            if (String.IsNullOrEmpty(card))
                return 0;
            card = card.Trim();
            if (card.Length < 2)
                return 0;
            string rank = card.Substring(0, card.Length - 1);
            int r = rank == "10" ? 8 : (rank.Length == 1 ? RankChars.IndexOf(Char.ToUpperInvariant(rank[0])) : -1);
            int s = SuitChars.IndexOf(Char.ToLowerInvariant(card[card.Length - 1]));
            if (r < 0 || s < 0)
                return 0;
            return (short)(4 * r + s + 1);
        }

        /// <summary>
        /// Card text for a number written by cardValue, e.g. 52 gives "As"; "" for 0 or any number
        /// that is not a card.
        /// </summary>
        public static string reverseFullCardValue(short value)
        {
            if (value < 1 || value > 52)
                return "";
            return RankChars[(value - 1) / 4].ToString() + SuitChars[(value - 1) % 4];
        }

        /// <summary>
        /// Red for diamonds and hearts, black for clubs, spades and no card.
        /// </summary>
        public static Color cardColor(short value)
        {
            if (value >= 1 && value <= 52)
            {
                int s = (value - 1) % 4;
                if (s == 1 || s == 2)
                    return Color.Red;
            }
            return Color.Black;
        }

        /// <summary>
        /// Starting-hand number of two hole cards, whatever their order; 0 when either is missing.
        /// </summary>
        public static uint handValue(string hole1, string hole2)
        {
            short c1 = cardValue(hole1);
            short c2 = cardValue(hole2);
            if (c1 == 0 || c2 == 0)
                return 0;
            int r1 = (c1 - 1) / 4 + 2;
            int r2 = (c2 - 1) / 4 + 2;
            bool suited = (c1 - 1) % 4 == (c2 - 1) % 4;
            return (uint)(Math.Max(r1, r2) * 1000 + Math.Min(r1, r2) * 10 + (suited ? 1 : 0));
        }

        /// <summary>
        /// Text of a starting-hand number: "AA", "AKs", "72o"; "" for 0 or a number handValue
        /// cannot give.
        /// </summary>
        public static string reverseHandValue(int value)
        {
            int high = value / 1000;
            int low = (value / 10) % 100;
            int suited = value % 10;
            if (high < 2 || high > 14 || low < 2 || low > high || suited > 1 || (high == low && suited == 1))
                return "";
            string s = RankChars[high - 2].ToString() + RankChars[low - 2];
            if (high == low)
                return s;
            return s + (suited == 1 ? "s" : "o");
        }

        /// <summary>
        /// Text of a position number (see the class summary); "?" for one that is not computed.
        /// </summary>
        public static string getPosition(int position)
        {
            if (position == 20)
                return "SB";
            if (position == 21)
                return "BB";
            if (position >= 0 && position < PositionNames.Length)
                return PositionNames[position];
            return "?";
        }

        /// <summary>
        /// Name of a platform id, as in the platforms table and the importers (1 to 4).
        /// </summary>
        public static string getPlatformName(int platformId)
        {
            switch (platformId)
            {
                case 1: return "Full Tilt Poker";
                case 2: return "PokerStars";
                case 3: return "Everest Poker";
                case 4: return "OnGame Network";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Name of the last street a hold'em hand reached (hand_see: 0 pre-flop to 4 showdown).
        /// </summary>
        public static string handSee(short see)
        {
            switch (see)
            {
                case 0: return "Preflop";
                case 1: return "Flop";
                case 2: return "Turn";
                case 3: return "River";
                case 4: return "Showdown";
                default: return "";
            }
        }

        /// <summary>
        /// Colour for a badugi hand by the number of cards in it (BadugiHand.HandRank).
        /// </summary>
        public static Color BadugiHandColor(int rank)
        {
            switch (rank)
            {
                case 4: return Color.Green;
                case 3: return Color.Blue;
                case 2: return Color.DarkOrange;
                case 1: return Color.Red;
                default: return Color.Black;
            }
        }

        public static string FormatDate(DateTime date)
        {
            return date.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static string GameTypeToString(GameType gameType)
        {
            return Hud.GameTypeToString(gameType);
        }

        /// <summary>
        /// Writes the visible columns, in display order, and every row of the grid to a CSV file,
        /// headers first, using the texts the grid shows.
        /// </summary>
        public static void exportDGV(DataGridView dgv, string file)
        {
            // The columns are listed by hand: mono's GetFirstColumn/GetNextColumn with the
            // Visible filter find none.
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in dgv.Columns)
                if (c.Visible)
                    columns.Add(c);
            columns.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            StringBuilder sb = new StringBuilder();
            string sep = "";
            foreach (DataGridViewColumn c in columns)
            {
                sb.Append(sep).Append(CsvField(c.HeaderText));
                sep = ",";
            }
            sb.AppendLine();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow)
                    continue;
                sep = "";
                foreach (DataGridViewColumn c in columns)
                {
                    object v = r.Cells[c.Index].FormattedValue;
                    sb.Append(sep).Append(CsvField(v == null ? "" : v.ToString()));
                    sep = ",";
                }
                sb.AppendLine();
            }
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }

        private static string CsvField(string s)
        {
            if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
                return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
