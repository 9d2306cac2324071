/*
 * Checks pure helpers that use no database and no settings file: card and starting-hand encoding
 * in Tools and their reverse functions, position names, seat counting in
 * Position.ComputePositions, and BadugiHand ranking. Each test builds its own values.
 */
using System.Collections.Generic;
using BadugiHandEval;
using PokerHands;
using Xunit;

namespace PokerHands.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void CardsGoToTheirNumberAndBack()
        {
            // HashSet.Add returns false for a number already produced, so two cards sharing a
            // value fail the assertion with the card as its message.
            HashSet<short> seen = new HashSet<short>();
            // 13 ranks times 4 suits covers all 52 cards, each of which must map back to the same
            // string.
            foreach (char rank in "23456789TJQKA")
                foreach (char suit in "cdhs")
                {
                    string card = rank.ToString() + suit;
                    short value = Tools.cardValue(card);
                    Assert.True(seen.Add(value), card);
                    Assert.Equal(card, Tools.reverseFullCardValue(value));
                }
            // "10" is accepted as a ten, an empty card gives 0, and 0 maps back to an empty
            // string.
            Assert.Equal(Tools.cardValue("Td"), Tools.cardValue("10d"));
            Assert.Equal(0, Tools.cardValue(""));
            Assert.Equal("", Tools.reverseFullCardValue(0));
        }

        [Fact]
        public void StartingHandsGoToTheirValueAndBack()
        {
            // Card order does not matter: Kd with Ah reverses to AKo with the higher rank first,
            // and 7c2d equals 2h7s because both are offsuit.
            Assert.Equal("AKs", Tools.reverseHandValue((int)Tools.handValue("Ah", "Kh")));
            Assert.Equal("AKo", Tools.reverseHandValue((int)Tools.handValue("Kd", "Ah")));
            Assert.Equal("TT", Tools.reverseHandValue((int)Tools.handValue("Tc", "Td")));
            Assert.Equal(Tools.handValue("7c", "2d"), Tools.handValue("2h", "7s"));
            Assert.True(Tools.handValue("Ac", "Ad") > Tools.handValue("Ac", "Kc"));
            // A missing second card gives 0 rather than a hand value.
            Assert.Equal(0u, Tools.handValue("Ac", ""));
        }

        [Fact]
        public void PositionsHaveTheirNames()
        {
            Assert.Equal("BTN", Tools.getPosition(0));
            Assert.Equal("CO", Tools.getPosition(1));
            // Position numbers 20 and 21 are reserved for the blinds, while 0 and 1 name the
            // button and the cutoff.
            Assert.Equal("SB", Tools.getPosition(20));
            Assert.Equal("BB", Tools.getPosition(21));
        }

        [Fact]
        public void ComputePositionsCountsBackFromTheButton()
        {
            // Six players in seats 1 to 6, keyed by name; D and E post the blinds.
            Dictionary<string, PokerPlayer> players = new Dictionary<string, PokerPlayer>();
            string[] names = { "A", "B", "C", "D", "E", "F" };
            for (int seat = 1; seat <= 6; seat++)
            {
                PokerPlayer pp = new PokerPlayer();
                pp.screenname = names[seat - 1];
                pp.seat = seat;
                players.Add(pp.screenname, pp);
            }
            players["D"].SB = true;
            players["E"].BB = true;
            HandInformation hi = new HandInformation(1);
            // With the button at seat 3 (C), counting back gives B at seat 2 as CO (1), A at seat
            // 1 as 2, and F at seat 6 wrapping around to 3.
            hi.button_seat = 3;
            hi.nb_players = 6;

            Assert.True(Position.ComputePositions(players, hi));
            Assert.Equal("BTN", (string)players["C"].Pos);
            Assert.Equal("SB", (string)players["D"].Pos);
            Assert.Equal("BB", (string)players["E"].Pos);
            Assert.Equal("CO", (string)players["B"].Pos);
            Assert.Equal(2, players["A"].Pos.IPosition);
            Assert.Equal(3, players["F"].Pos.IPosition);
        }

        [Fact]
        public void BadugiRanksFourCardsOverThreeAndLowOverHigh()
        {
            // Four different ranks in four suits make a four-card hand; three has two clubs, so
            // only three cards count.
            BadugiHand four = new BadugiHand("Kc", "Qd", "Jh", "Ts");
            BadugiHand three = new BadugiHand("Ac", "2c", "3d", "4h");
            BadugiHand wheel = new BadugiHand("Ac", "2d", "3h", "4s");
            Assert.Equal(4, four.HandRank);
            Assert.Equal(3, three.HandRank);
            // Lower HandValue is better: any four-card hand beats a three-card one, and A-2-3-4
            // beats K-Q-J-T.
            Assert.True(Better(four, three));
            Assert.True(Better(wheel, four));
        }

        static bool Better(BadugiHand a, BadugiHand b)
        {
            return a.HandValue < b.HandValue;
        }
    }
}
