using System;
using System.Collections.Generic;

namespace PokerHands
{
    /// <summary>
    /// A player's position at the table, as stored in the position columns: 0 is the button, 1 the
    /// cutoff and on back round the table, 20 the small blind, 21 the big blind, -1 not known
    /// (see Tools.getPosition for the texts).
    /// </summary>
    public class Position
    {
        private short _position;

        public Position(short position)
        {
            _position = position;
        }

        /// <summary>
        /// The stored number.
        /// </summary>
        public short IPosition
        {
            get { return _position; }
        }

        public override string ToString()
        {
            return Tools.getPosition(_position);
        }

        public static explicit operator string(Position p)
        {
            return p.ToString();
        }

        /// <summary>
        /// Sets position, sposition and Pos of every player from the seats and the button. The
        /// button is the player already marked with position 0, else the one in hi.button_seat,
        /// else (dead button) the nearest occupied seat below it. Players posting the small or big
        /// blind get 20 and 21; the others count the seats back from the button. Returns false,
        /// leaving everyone but the blinds at -1, when there is no button to count from.
        /// </summary>
        public static bool ComputePositions(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            List<PokerPlayer> players = new List<PokerPlayer>(pokerPlayers.Values);
            // Highest seat first, so the walk goes from the button towards the cutoff.
            players.Sort(delegate(PokerPlayer a, PokerPlayer b) { return b.seat.CompareTo(a.seat); });

            int buttonSeat = -1;
            foreach (PokerPlayer p in players)
            {
                if (p.position == 0)
                {
                    buttonSeat = p.seat;
                    break;
                }
            }
            if (buttonSeat < 0 && hi.button_seat > 0 && players.Count > 0)
            {
                // The first seat at or below the button seat, else the highest seat.
                buttonSeat = players[0].seat;
                foreach (PokerPlayer p in players)
                {
                    if (p.seat <= hi.button_seat)
                    {
                        buttonSeat = p.seat;
                        break;
                    }
                }
            }

            // Seats below the button, highest first, then the seats above it, highest first.
            List<PokerPlayer> order = new List<PokerPlayer>();
            foreach (PokerPlayer p in players)
                if (p.seat < buttonSeat) order.Add(p);
            foreach (PokerPlayer p in players)
                if (p.seat > buttonSeat) order.Add(p);

            int n = 1;
            foreach (PokerPlayer p in players)
            {
                if (p.seat == buttonSeat)
                    p.position = 0;
                else if (p.SB)
                    p.position = 20;
                else if (p.BB)
                    p.position = 21;
                else
                    p.position = -1;
            }
            if (buttonSeat >= 0)
            {
                foreach (PokerPlayer p in order)
                {
                    if (p.position == -1)
                        p.position = n;
                    n++;
                }
            }
            foreach (PokerPlayer p in players)
            {
                p.Pos = new Position((short)p.position);
                p.sposition = p.Pos.ToString();
            }
            return buttonSeat >= 0;
        }
    }
}
