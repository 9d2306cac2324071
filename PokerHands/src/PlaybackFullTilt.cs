/*
 * Rebuilds one poker hand from a plain-text hand history so it can be played back, and lists the
 * recognised log lines for display. The constructor splits the hand log into the Log array.
 * GetInitialConditions then reads those lines once, in order, and fills PokerPlayers with seats,
 * stacks, blind flags and the known cards for each draw round. Next come SetupHand and initSound,
 * and last nativeLogToFTP, which copies or rewrites the recognised lines into lstVerbose and trims
 * Log in place. All parsing goes through patterns on RegexFullTilt, and the game-specific branches
 * are chosen by HandInformation.gameType.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace PokerHands
{
    /// <summary>
    /// Playback for one hand-history text format. Each line is recognised by a pattern on
    /// RegexFullTilt, and values come from named groups: player_name, seat, chips, button,
    /// hand_hole1 to hand_hole5, discard_count, discarded_cards and new_cards. Results go into the
    /// inherited PokerPlayers collection and FrmHandPlayback.HandInformation.
    /// </summary>
    public class PlaybackFullTilt : Playback
    {
        /// <summary>
        /// One pass over Log in file order. Every card and flag assignment depends on what earlier
        /// lines set up: seated players, the current draw round and the starting-hand flag.
        /// Reordering or filtering lines would put cards into the wrong round.
        /// </summary>
        public override void GetInitialConditions()
        {
            // Every test below assigns m again before reading its groups. A branch therefore only
            // reads groups from the match that selected it.
            Match m;

            // Set by the first seat line read before the summary. Until then, button, blind and
            // hold'em dealt-to lines are skipped, so a log where those come before any seat line
            // leaves the button seat unset and no blind flags.
            bool sitting = false;
            // Once the summary marker has been seen, a line matching the seat pattern no longer
            // seats anyone. It falls through to the button and blind tests instead.
            bool summaryFound = false;
            // Current draw round, shared by the Badugi and deuce-to-seven branches. It is 0 before
            // any draw header, then 1, 2 or 3 as each draw header line is met. It never goes back
            // down, and it is never set above 3.
            short badugiDrawType = 0;
            // Used only for five-card draw. It stays false until the first dealt-to line or any
            // draw action. The first dealt-to line seen while it is false is taken as the hero's
            // starting hand, and every dealt-to line after that counts as the after-draw hand.
            bool startingHandRead = false;

            for (int j = 0; j < Log.Length; j++)
            {
                // The raw line is used with no trimming. nativeLogToFTP trims Log only after this
                // method has run, so the exact marker comparison and every pattern here see any
                // leading or trailing whitespace the split left behind.
                string line = Log[j];

                // This check is not part of the else-if chain, so the summary line itself is still
                // tested against the seat, button and blind patterns.
                if (line == "*** SUMMARY ***")
                {
                    summaryFound = true;
                }
                if ((m = RegexFullTilt.regSeatDetail.Match(line)).Success && !summaryFound)
                {
                    sitting = true;
                    // A fresh object is built for every matching seat line. It is only stored when
                    // the name is new, so for a repeated name the object, including its
                    // sitting-out flag, is thrown away.
                    PokerPlayer player = new PokerPlayer();

                    if (line.Contains("is sitting out"))
                    {
                        player.sittingOut = true;
                    }
                    player.screenname = m.Groups["player_name"].Value;

                    // If a screen name appears twice, the first seat line wins and the later one
                    // changes nothing. moneyStart keeps the starting stack, while money can change
                    // later during playback.
                    if (!PokerPlayers.ContainsKey(player.screenname))
                    {
                        // Chips are parsed with the number format of _culture, so the decimal and
                        // group separators in the log must follow that culture for decimal.Parse
                        // to succeed.
                        player.money = decimal.Parse(m.Groups["chips"].Value, _culture.NumberFormat);
                        player.moneyStart = player.money;
                        player.seat = int.Parse(m.Groups["seat"].Value);
                        PokerPlayers.Add(player.screenname, player);
                    }
                }
                else if ((m = RegexFullTilt.regButton.Match(line)).Success)
                {
                    // The button seat is recorded only after a seat line has been read. The value
                    // goes on the shared HandInformation, not on a player.
                    if (sitting)
                    {
                        FrmHandPlayback.HandInformation.button_seat = int.Parse(m.Groups["button"].Value);
                    }
                }

                else if ((m = RegexFullTilt.regSmallBlind.Match(line)).Success)
                {
                    // The blind poster is looked up by name in PokerPlayers, so the poster must
                    // have been seated by an earlier seat line.
                    if (sitting)
                    {
                        string posterName = m.Groups["player_name"].Value;
                        // Blind flags only ever turn on. A player matched by more than one blind
                        // pattern ends up with each matching flag set.
                        PokerPlayers[posterName].SB = true;
                    }
                }
                else if ((m = RegexFullTilt.regBigBlind.Match(line)).Success)
                {
                    if (sitting)
                    {
                        string posterName = m.Groups["player_name"].Value;
                        // The big blind is handled the same way as the small blind: the flag is
                        // set on the seated player with that name.
                        PokerPlayers[posterName].BB = true;
                    }
                }

                else if ((m = RegexFullTilt.regDeadBlind.Match(line)).Success)
                {
                    if (sitting)
                    {
                        string posterName = m.Groups["player_name"].Value;
                        // A dead blind sets its own flag, kept apart from SB and BB.
                        PokerPlayers[posterName].DB = true;
                    }
                }
                // This is a separate if, not an else. Every line, including seat and blind lines,
                // also goes through the game-type section below, and the game type is read again
                // from HandInformation for each line.
                if (FrmHandPlayback.HandInformation.gameType == GameType.HoldEm)
                {
                    if ((m = RegexFullTilt.regDealtToHero.Match(line)).Success)
                    {
                        if (sitting)  // although dealt to always should be in sitting out list
                        {
                            // The hero flag marks the player whose cards are known from the deal
                            // itself. The show branch below fills hole cards without setting this
                            // flag.
                            string playerName = m.Groups["player_name"].Value;

                            PokerPlayers[playerName].hero = true;
                            PokerPlayers[playerName].hole1 = m.Groups["hand_hole1"].Value;
                            PokerPlayers[playerName].hole2 = m.Groups["hand_hole2"].Value;
                        }
                    }
                    else if ((m = RegexFullTilt.regShow.Match(line)).Success)
                    {
                        // Shown cards overwrite hole1 and hole2 even for the hero, and unlike the
                        // dealt-to branch this does not wait for the sitting flag.
                        string playerName = m.Groups["player_name"].Value;

                        PokerPlayers[playerName].hole1 = m.Groups["hand_hole1"].Value;
                        PokerPlayers[playerName].hole2 = m.Groups["hand_hole2"].Value;
                    }
                    // This is a separate if, so it is tested even when the line already matched
                    // the dealt-to or show pattern. Names that were never seated are skipped
                    // through ContainsKey rather than being looked up.
                    if ((m = RegexFullTilt.regMuckedHandFinder.Match(line)).Success)
                    {
                        string playerName = m.Groups["player_name"].Value;
                        if (PokerPlayers.ContainsKey(playerName))
                        {
                            PokerPlayers[playerName].hole1 = m.Groups["hand_hole1"].Value;
                            PokerPlayers[playerName].hole2 = m.Groups["hand_hole2"].Value;
                        }

                    }


                }
                else   //not hold'em
                {

                    // In Badugi, draw header lines only move the round counter. The card lines
                    // that follow write four cards into the slot set for the current round: _PD
                    // before the first draw, then _1D, _2D and _3D.
                    if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi)
                    {
                        if (RegexFullTilt.regBadugi1stDraw.IsMatch(line))
                        {
                            badugiDrawType = 1;
                        }
                        else if (RegexFullTilt.regBadugi2ndDraw.IsMatch(line))
                        {
                            badugiDrawType = 2;
                        }
                        else if (RegexFullTilt.regBadugi3rdDraw.IsMatch(line))
                        {
                            badugiDrawType = 3;
                        }

                        else if ((m = RegexFullTilt.regBadugiDealtTo.Match(line)).Success)
                        {
                            // A dealt-to line carries the player's full four-card hand for the
                            // current round, so the whole round slot is overwritten and earlier
                            // rounds are left unchanged.
                            string playerName = m.Groups["player_name"].Value;

                            if (badugiDrawType == 0)
                            {
                                PokerPlayers[playerName].Card1_PD = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_PD = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_PD = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_PD = m.Groups["hand_hole4"].Value;
                            }
                            else if (badugiDrawType == 1)
                            {
                                PokerPlayers[playerName].Card1_1D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_1D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_1D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_1D = m.Groups["hand_hole4"].Value;
                            }
                            else if (badugiDrawType == 2)
                            {
                                PokerPlayers[playerName].Card1_2D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_2D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_2D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_2D = m.Groups["hand_hole4"].Value;
                            }
                            else if (badugiDrawType >= 3)
                            {
                                PokerPlayers[playerName].Card1_3D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_3D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_3D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_3D = m.Groups["hand_hole4"].Value;
                            }
                        }
                        else if ((m = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            if (badugiDrawType == 1)
                            {
                                PokerPlayers[playerName].Card1_1D = PokerPlayers[playerName].Card1_PD;
                                PokerPlayers[playerName].Card2_1D = PokerPlayers[playerName].Card2_PD;
                                PokerPlayers[playerName].Card3_1D = PokerPlayers[playerName].Card3_PD;
                                PokerPlayers[playerName].Card4_1D = PokerPlayers[playerName].Card4_PD;
                            }
                            else if (badugiDrawType == 2)
                            {
                                PokerPlayers[playerName].Card1_2D = PokerPlayers[playerName].Card1_1D;
                                PokerPlayers[playerName].Card2_2D = PokerPlayers[playerName].Card2_1D;
                                PokerPlayers[playerName].Card3_2D = PokerPlayers[playerName].Card3_1D;
                                PokerPlayers[playerName].Card4_2D = PokerPlayers[playerName].Card4_1D;
                            }
                            else if (badugiDrawType == 3)
                            {
                                PokerPlayers[playerName].Card1_3D = PokerPlayers[playerName].Card1_2D;
                                PokerPlayers[playerName].Card2_3D = PokerPlayers[playerName].Card2_2D;
                                PokerPlayers[playerName].Card3_3D = PokerPlayers[playerName].Card3_2D;
                                PokerPlayers[playerName].Card4_3D = PokerPlayers[playerName].Card4_2D;
                            }
                        }


                        else if ((m = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            // The count is stored per round for round 1 and round 2 only. At round
                            // 3 it is parsed but not stored in this branch. short.Parse throws if
                            // the group is not a plain integer.
                            short drawCount = short.Parse(m.Groups["discard_count"].Value);
                            string discardedCards = m.Groups["discarded_cards"].Value;
                            // Discarded cards are split on single spaces. Each token blanks only
                            // the first slot holding that card, and a token matching no slot
                            // blanks nothing.
                            string[] discardArray = discardedCards.Split(new char[] { ' ' });

                            // A discard first copies the previous round into the current one, so
                            // these lines must come after that round's cards are known, either
                            // from a dealt-to line or from the previous round being filled.
                            if (badugiDrawType == 1)
                            {
                                PokerPlayers[playerName].DrawCount_1D = drawCount;

                                PokerPlayers[playerName].Card1_1D = PokerPlayers[playerName].Card1_PD;
                                PokerPlayers[playerName].Card2_1D = PokerPlayers[playerName].Card2_PD;
                                PokerPlayers[playerName].Card3_1D = PokerPlayers[playerName].Card3_PD;
                                PokerPlayers[playerName].Card4_1D = PokerPlayers[playerName].Card4_PD;

                                foreach (string s in discardArray)
                                {
                                    if (PokerPlayers[playerName].Card1_1D == s)
                                    { PokerPlayers[playerName].Card1_1D = ""; }
                                    else if (PokerPlayers[playerName].Card2_1D == s)
                                    { PokerPlayers[playerName].Card2_1D = ""; }
                                    else if (PokerPlayers[playerName].Card3_1D == s)
                                    { PokerPlayers[playerName].Card3_1D = ""; }
                                    else if (PokerPlayers[playerName].Card4_1D == s)
                                    { PokerPlayers[playerName].Card4_1D = ""; }
                                }
                            }

                            else if (badugiDrawType == 2)
                            {
                                PokerPlayers[playerName].DrawCount_2D = drawCount;

                                PokerPlayers[playerName].Card1_2D = PokerPlayers[playerName].Card1_1D;
                                PokerPlayers[playerName].Card2_2D = PokerPlayers[playerName].Card2_1D;
                                PokerPlayers[playerName].Card3_2D = PokerPlayers[playerName].Card3_1D;
                                PokerPlayers[playerName].Card4_2D = PokerPlayers[playerName].Card4_1D;

                                foreach (string s in discardArray)
                                {
                                    if (PokerPlayers[playerName].Card1_2D == s)
                                    { PokerPlayers[playerName].Card1_2D = ""; }
                                    else if (PokerPlayers[playerName].Card2_2D == s)
                                    { PokerPlayers[playerName].Card2_2D = ""; }
                                    else if (PokerPlayers[playerName].Card3_2D == s)
                                    { PokerPlayers[playerName].Card3_2D = ""; }
                                    else if (PokerPlayers[playerName].Card4_2D == s)
                                    { PokerPlayers[playerName].Card4_2D = ""; }
                                }
                            }

                            else if (badugiDrawType == 3)
                            {
                                PokerPlayers[playerName].DrawCount_3D = drawCount;

                                PokerPlayers[playerName].Card1_3D = PokerPlayers[playerName].Card1_2D;
                                PokerPlayers[playerName].Card2_3D = PokerPlayers[playerName].Card2_2D;
                                PokerPlayers[playerName].Card3_3D = PokerPlayers[playerName].Card3_2D;
                                PokerPlayers[playerName].Card4_3D = PokerPlayers[playerName].Card4_2D;

                                foreach (string s in discardArray)
                                {
                                    if (PokerPlayers[playerName].Card1_3D == s)
                                    { PokerPlayers[playerName].Card1_3D = ""; }
                                    else if (PokerPlayers[playerName].Card2_3D == s)
                                    { PokerPlayers[playerName].Card2_3D = ""; }
                                    else if (PokerPlayers[playerName].Card3_3D == s)
                                    { PokerPlayers[playerName].Card3_3D = ""; }
                                    else if (PokerPlayers[playerName].Card4_3D == s)
                                    { PokerPlayers[playerName].Card4_3D = ""; }
                                }
                            }
                        }

                        else if ((m = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            string newCardArray = m.Groups["new_cards"].Value;
                            string[] cardArray = newCardArray.Split(new char[] { ' ' });

                            // Filling only works after a discard line for the same player in the
                            // same round has left the empty slots. Slots that are already set stay
                            // as they are.
                            if (badugiDrawType == 1)
                            {
                                foreach (string s in cardArray)
                                {
                                    if (PokerPlayers[playerName].Card1_1D == "")
                                    { PokerPlayers[playerName].Card1_1D = s; }
                                    else if (PokerPlayers[playerName].Card2_1D == "")
                                    { PokerPlayers[playerName].Card2_1D = s; }
                                    else if (PokerPlayers[playerName].Card3_1D == "")
                                    { PokerPlayers[playerName].Card3_1D = s; }
                                    else if (PokerPlayers[playerName].Card4_1D == "")
                                    { PokerPlayers[playerName].Card4_1D = s; }
                                }
                            }
                            else if (badugiDrawType == 2)
                            {
                                foreach (string s in cardArray)
                                {
                                    if (PokerPlayers[playerName].Card1_2D == "")
                                    { PokerPlayers[playerName].Card1_2D = s; }
                                    else if (PokerPlayers[playerName].Card2_2D == "")
                                    { PokerPlayers[playerName].Card2_2D = s; }
                                    else if (PokerPlayers[playerName].Card3_2D == "")
                                    { PokerPlayers[playerName].Card3_2D = s; }
                                    else if (PokerPlayers[playerName].Card4_2D == "")
                                    { PokerPlayers[playerName].Card4_2D = s; }
                                }
                            }
                            else if (badugiDrawType == 3)
                            {
                                foreach (string s in cardArray)
                                {
                                    if (PokerPlayers[playerName].Card1_3D == "")
                                    { PokerPlayers[playerName].Card1_3D = s; }
                                    else if (PokerPlayers[playerName].Card2_3D == "")
                                    { PokerPlayers[playerName].Card2_3D = s; }
                                    else if (PokerPlayers[playerName].Card3_3D == "")
                                    { PokerPlayers[playerName].Card3_3D = s; }
                                    else if (PokerPlayers[playerName].Card4_3D == "")
                                    { PokerPlayers[playerName].Card4_3D = s; }
                                }
                            }
                        }
                        else if ((m = RegexFullTilt.regBadugiShow.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;

                            if (badugiDrawType == 0)
                            {
                                PokerPlayers[playerName].Card1_PD = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_PD = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_PD = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_PD = m.Groups["hand_hole4"].Value;
                            }
                            else if (badugiDrawType == 1)
                            {
                                PokerPlayers[playerName].Card1_1D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_1D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_1D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_1D = m.Groups["hand_hole4"].Value;
                            }
                            else if (badugiDrawType == 2)
                            {
                                PokerPlayers[playerName].Card1_2D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_2D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_2D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_2D = m.Groups["hand_hole4"].Value;
                            }
                            else if (badugiDrawType >= 3)
                            {
                                PokerPlayers[playerName].Card1_3D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_3D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_3D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_3D = m.Groups["hand_hole4"].Value;
                            }
                        }

                        else if ((m = RegexFullTilt.regBadugiMuckedHand.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            if (PokerPlayers.ContainsKey(playerName))
                            {
                                PokerPlayers[playerName].Card1_3D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].Card2_3D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].Card3_3D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].Card4_3D = m.Groups["hand_hole4"].Value;
                            }
                        }

                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw)
                    {
                        // A discard line that does not show the cards marks dealing as over. Any
                        // dealt-to line after it is treated as an after-draw hand, not as the
                        // hero's starting hand.
                        if (RegexFullTilt.regFCDDiscardUnknown.IsMatch(line))
                        { startingHandRead = true; }
                        else if ((m = RegexFullTilt.regFCDDealtTo.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;

                            // Example: the first dealt-to line before any draw action fills hole1
                            // to hole5 and marks that player as hero. Any later dealt-to line,
                            // including a second one before the draw, fills the _ad slots of the
                            // named player instead.
                            if (!startingHandRead)
                            {
                                startingHandRead = true;
                                PokerPlayers[playerName].hero = true;
                                PokerPlayers[playerName].hole1 = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].hole2 = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].hole3 = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].hole4 = m.Groups["hand_hole4"].Value;
                                PokerPlayers[playerName].hole5 = m.Groups["hand_hole5"].Value;
                            }
                            else
                            {
                                PokerPlayers[playerName].hole1_ad = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].hole2_ad = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].hole3_ad = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].hole4_ad = m.Groups["hand_hole4"].Value;
                                PokerPlayers[playerName].hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                        }
                        else if ((m = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                        {
                            startingHandRead = true;
                            string playerName = m.Groups["player_name"].Value;
                            if (PokerPlayers[playerName].hero)
                            {
                                PokerPlayers[playerName].hole1_ad = PokerPlayers[playerName].hole1;
                                PokerPlayers[playerName].hole2_ad = PokerPlayers[playerName].hole2;
                                PokerPlayers[playerName].hole3_ad = PokerPlayers[playerName].hole3;
                                PokerPlayers[playerName].hole4_ad = PokerPlayers[playerName].hole4;
                                PokerPlayers[playerName].hole5_ad = PokerPlayers[playerName].hole5;
                            }
                        }

                        else if ((m = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                        {
                            startingHandRead = true;
                            string playerName = m.Groups["player_name"].Value;
                            string discardedCards = m.Groups["discarded_cards"].Value;
                            string[] cardArray = discardedCards.Split(new char[] { ' ' });

                            PokerPlayers[playerName].hole1_ad = PokerPlayers[playerName].hole1;
                            PokerPlayers[playerName].hole2_ad = PokerPlayers[playerName].hole2;
                            PokerPlayers[playerName].hole3_ad = PokerPlayers[playerName].hole3;
                            PokerPlayers[playerName].hole4_ad = PokerPlayers[playerName].hole4;
                            PokerPlayers[playerName].hole5_ad = PokerPlayers[playerName].hole5;

                            // Example: the hand A B C D E discards "A C", giving _ad slots of
                            // empty, B, empty, D, E. A following new-cards line with "F G" then
                            // gives F B G D E.
                            foreach (string s in cardArray)
                            {
                                if (PokerPlayers[playerName].hole1_ad == s)
                                { PokerPlayers[playerName].hole1_ad = ""; }
                                else if (PokerPlayers[playerName].hole2_ad == s)
                                { PokerPlayers[playerName].hole2_ad = ""; }
                                else if (PokerPlayers[playerName].hole3_ad == s)
                                { PokerPlayers[playerName].hole3_ad = ""; }
                                else if (PokerPlayers[playerName].hole4_ad == s)
                                { PokerPlayers[playerName].hole4_ad = ""; }
                                else if (PokerPlayers[playerName].hole5_ad == s)
                                { PokerPlayers[playerName].hole5_ad = ""; }
                            }
                        }

                        else if ((m = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                        {
                            startingHandRead = true;
                            string playerName = m.Groups["player_name"].Value;
                            string newCardArray = m.Groups["new_cards"].Value;
                            string[] cardArray = newCardArray.Split(new char[] { ' ' });

                            foreach (string s in cardArray)
                            {
                                if (PokerPlayers[playerName].hole1_ad == "")
                                { PokerPlayers[playerName].hole1_ad = s; }
                                else if (PokerPlayers[playerName].hole2_ad == "")
                                { PokerPlayers[playerName].hole2_ad = s; }
                                else if (PokerPlayers[playerName].hole3_ad == "")
                                { PokerPlayers[playerName].hole3_ad = s; }
                                else if (PokerPlayers[playerName].hole4_ad == "")
                                { PokerPlayers[playerName].hole4_ad = s; }
                                else if (PokerPlayers[playerName].hole5_ad == "")
                                { PokerPlayers[playerName].hole5_ad = s; }
                            }
                        }
                        else if ((m = RegexFullTilt.regFCDMuckedHand.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            if (PokerPlayers.ContainsKey(playerName))
                            {
                                PokerPlayers[playerName].hole1_ad = m.Groups["hand_hole1"].Value;
                                PokerPlayers[playerName].hole2_ad = m.Groups["hand_hole2"].Value;
                                PokerPlayers[playerName].hole3_ad = m.Groups["hand_hole3"].Value;
                                PokerPlayers[playerName].hole4_ad = m.Groups["hand_hole4"].Value;
                                PokerPlayers[playerName].hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                        }

                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                    {//represent all hands so you can click back

                        // Deuce-to-seven triple draw reuses the Badugi draw header patterns and
                        // badugiDrawType. Its five-card slots are hole1 to hole5 for round 0, then
                        // _ad, _2d and _3d for rounds 1 to 3.
                        if (RegexFullTilt.regBadugi1stDraw.IsMatch(line))
                        {
                            badugiDrawType = 1;
                        }
                        else if (RegexFullTilt.regBadugi2ndDraw.IsMatch(line))
                        {
                            badugiDrawType = 2;
                        }
                        else if (RegexFullTilt.regBadugi3rdDraw.IsMatch(line))
                        {
                            badugiDrawType = 3;
                        }

                        else if ((m = RegexFullTilt.regFCDDealtTo.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            // The player is fetched once and changed through this reference.
                            // Elsewhere the code assigns fields directly through the PokerPlayers
                            // indexer, which only compiles when PokerPlayer is a class, so these
                            // changes land on the stored player.
                            PokerPlayer player = PokerPlayers[playerName];

                            if (badugiDrawType == 0)
                            {
                                player.hole1 = m.Groups["hand_hole1"].Value;
                                player.hole2 = m.Groups["hand_hole2"].Value;
                                player.hole3 = m.Groups["hand_hole3"].Value;
                                player.hole4 = m.Groups["hand_hole4"].Value;
                                player.hole5 = m.Groups["hand_hole5"].Value;
                            }
                            else if (badugiDrawType == 1)
                            {
                                player.hole1_ad = m.Groups["hand_hole1"].Value;
                                player.hole2_ad = m.Groups["hand_hole2"].Value;
                                player.hole3_ad = m.Groups["hand_hole3"].Value;
                                player.hole4_ad = m.Groups["hand_hole4"].Value;
                                player.hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                            else if (badugiDrawType == 2)
                            {
                                player.hole1_2d = m.Groups["hand_hole1"].Value;
                                player.hole2_2d = m.Groups["hand_hole2"].Value;
                                player.hole3_2d = m.Groups["hand_hole3"].Value;
                                player.hole4_2d = m.Groups["hand_hole4"].Value;
                                player.hole5_2d = m.Groups["hand_hole5"].Value;
                            }
                            else if (badugiDrawType == 3)
                            {
                                player.hole1_3d = m.Groups["hand_hole1"].Value;
                                player.hole2_3d = m.Groups["hand_hole2"].Value;
                                player.hole3_3d = m.Groups["hand_hole3"].Value;
                                player.hole4_3d = m.Groups["hand_hole4"].Value;
                                player.hole5_3d = m.Groups["hand_hole5"].Value;
                            }
                        }
                        else if ((m = RegexFullTilt.regFCDShow.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            PokerPlayer player = PokerPlayers[playerName];

                            if (badugiDrawType == 0)
                            {
                                player.hole1 = m.Groups["hand_hole1"].Value;
                                player.hole2 = m.Groups["hand_hole2"].Value;
                                player.hole3 = m.Groups["hand_hole3"].Value;
                                player.hole4 = m.Groups["hand_hole4"].Value;
                                player.hole5 = m.Groups["hand_hole5"].Value;
                            }
                            else if (badugiDrawType == 1)
                            {
                                player.hole1_ad = m.Groups["hand_hole1"].Value;
                                player.hole2_ad = m.Groups["hand_hole2"].Value;
                                player.hole3_ad = m.Groups["hand_hole3"].Value;
                                player.hole4_ad = m.Groups["hand_hole4"].Value;
                                player.hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                            else if (badugiDrawType == 2)
                            {
                                player.hole1_2d = m.Groups["hand_hole1"].Value;
                                player.hole2_2d = m.Groups["hand_hole2"].Value;
                                player.hole3_2d = m.Groups["hand_hole3"].Value;
                                player.hole4_2d = m.Groups["hand_hole4"].Value;
                                player.hole5_2d = m.Groups["hand_hole5"].Value;
                            }
                            else if (badugiDrawType >= 3)
                            {
                                player.hole1_3d = m.Groups["hand_hole1"].Value;
                                player.hole2_3d = m.Groups["hand_hole2"].Value;
                                player.hole3_3d = m.Groups["hand_hole3"].Value;
                                player.hole4_3d = m.Groups["hand_hole4"].Value;
                                player.hole5_3d = m.Groups["hand_hole5"].Value;
                            }
                        }
                        else if ((m = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            PokerPlayer player = PokerPlayers[playerName];

                            if (badugiDrawType == 1)
                            {
                                player.hole1_ad = player.hole1;
                                player.hole2_ad = player.hole2;
                                player.hole3_ad = player.hole3;
                                player.hole4_ad = player.hole4;
                                player.hole5_ad = player.hole5;
                            }
                            else if (badugiDrawType == 2)
                            {
                                player.hole1_2d = player.hole1_ad;
                                player.hole2_2d = player.hole2_ad;
                                player.hole3_2d = player.hole3_ad;
                                player.hole4_2d = player.hole4_ad;
                                player.hole5_2d = player.hole5_ad;
                            }
                            else if (badugiDrawType == 3)
                            {
                                player.hole1_3d = player.hole1_2d;
                                player.hole2_3d = player.hole2_2d;
                                player.hole3_3d = player.hole3_2d;
                                player.hole4_3d = player.hole4_2d;
                                player.hole5_3d = player.hole5_2d;
                            }
                        }


                        else if ((m = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            PokerPlayer player = PokerPlayers[playerName];
                            short drawCount = short.Parse(m.Groups["discard_count"].Value);
                            string discardedCards = m.Groups["discarded_cards"].Value;
                            string[] cardArray = discardedCards.Split(new char[] { ' ' });

                            // Example at round 2: _ad holds A B C D E and the line discards "B".
                            // The _2d slots become A, empty, C, D, E, ready for a new-cards line
                            // to fill the empty slot.
                            if (badugiDrawType == 1)
                            {
                                player.hole1_ad = player.hole1;
                                player.hole2_ad = player.hole2;
                                player.hole3_ad = player.hole3;
                                player.hole4_ad = player.hole4;
                                player.hole5_ad = player.hole5;

                                foreach (string s in cardArray)
                                {
                                    if (player.hole1_ad == s)
                                    { player.hole1_ad = ""; }
                                    else if (player.hole2_ad == s)
                                    { player.hole2_ad = ""; }
                                    else if (player.hole3_ad == s)
                                    { player.hole3_ad = ""; }
                                    else if (player.hole4_ad == s)
                                    { player.hole4_ad = ""; }
                                    else if (player.hole5_ad == s)
                                    { player.hole5_ad = ""; }
                                }
                            }

                            else if (badugiDrawType == 2)
                            {
                                player.hole1_2d = player.hole1_ad;
                                player.hole2_2d = player.hole2_ad;
                                player.hole3_2d = player.hole3_ad;
                                player.hole4_2d = player.hole4_ad;
                                player.hole5_2d = player.hole5_ad;

                                foreach (string s in cardArray)
                                {
                                    if (player.hole1_2d == s)
                                    { player.hole1_2d = ""; }
                                    else if (player.hole2_2d == s)
                                    { player.hole2_2d = ""; }
                                    else if (player.hole3_2d == s)
                                    { player.hole3_2d = ""; }
                                    else if (player.hole4_2d == s)
                                    { player.hole4_2d = ""; }
                                    else if (player.hole5_2d == s)
                                    { player.hole5_2d = ""; }
                                }
                            }
                            else if (badugiDrawType == 3)
                            {
                                player.hole1_3d = player.hole1_2d;
                                player.hole2_3d = player.hole2_2d;
                                player.hole3_3d = player.hole3_2d;
                                player.hole4_3d = player.hole4_2d;
                                player.hole5_3d = player.hole5_2d;

                                foreach (string s in cardArray)
                                {
                                    if (player.hole1_3d == s)
                                    { player.hole1_3d = ""; }
                                    else if (player.hole2_3d == s)
                                    { player.hole2_3d = ""; }
                                    else if (player.hole3_3d == s)
                                    { player.hole3_3d = ""; }
                                    else if (player.hole4_3d == s)
                                    { player.hole4_3d = ""; }
                                    else if (player.hole5_3d == s)
                                    { player.hole5_3d = ""; }
                                }
                            }
                        }

                        else if ((m = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            string newCardArray = m.Groups["new_cards"].Value;
                            string[] cardArray = newCardArray.Split(new char[] { ' ' });

                            PokerPlayer player = PokerPlayers[playerName];

                            // At round 0 none of these branches match, so a new-cards line before
                            // the first draw header changes nothing.
                            if (badugiDrawType == 1)
                            {
                                foreach (string s in cardArray)
                                {
                                    if (player.hole1_ad == "")
                                    { player.hole1_ad = s; }
                                    else if (player.hole2_ad == "")
                                    { player.hole2_ad = s; }
                                    else if (player.hole3_ad == "")
                                    { player.hole3_ad = s; }
                                    else if (player.hole4_ad == "")
                                    { player.hole4_ad = s; }
                                    else if (player.hole5_ad == "")
                                    { player.hole5_ad = s; }
                                }
                            }
                            else if (badugiDrawType == 2)
                            {
                                foreach (string s in cardArray)
                                {
                                    if (player.hole1_2d == "")
                                    { player.hole1_2d = s; }
                                    else if (player.hole2_2d == "")
                                    { player.hole2_2d = s; }
                                    else if (player.hole3_2d == "")
                                    { player.hole3_2d = s; }
                                    else if (player.hole4_2d == "")
                                    { player.hole4_2d = s; }
                                    else if (player.hole5_2d == "")
                                    { player.hole5_2d = s; }
                                }
                            }
                            else if (badugiDrawType == 3)
                            {
                                foreach (string s in cardArray)
                                {
                                    if (player.hole1_3d == "")
                                    { player.hole1_3d = s; }
                                    else if (player.hole2_3d == "")
                                    { player.hole2_3d = s; }
                                    else if (player.hole3_3d == "")
                                    { player.hole3_3d = s; }
                                    else if (player.hole4_3d == "")
                                    { player.hole4_3d = s; }
                                    else if (player.hole5_3d == "")
                                    { player.hole5_3d = s; }
                                }
                            }
                        }
                        else if ((m = RegexFullTilt.regFCDMuckedHand.Match(line)).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;

                            if (PokerPlayers.ContainsKey(playerName))
                            {
                                PokerPlayer player = PokerPlayers[playerName];
                                player.hole1_3d = m.Groups["hand_hole1"].Value;
                                player.hole2_3d = m.Groups["hand_hole2"].Value;
                                player.hole3_3d = m.Groups["hand_hole3"].Value;
                                player.hole4_3d = m.Groups["hand_hole4"].Value;
                                player.hole5_3d = m.Groups["hand_hole5"].Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The steps in this constructor depend on each other. Log and FrmHandPlayback must be set
        /// before GetInitialConditions, which reads both. nativeLogToFTP runs last and trims Log in
        /// place, so the steps before it read untrimmed lines.
        /// </summary>
        public PlaybackFullTilt(frmHandPlayback frm)
        {
            // StringSplitOptions.None keeps empty lines as empty entries. Lines separated only by
            // a lone newline stay joined in one entry, because only the two-character sequence is
            // a separator.
            Log = frm.HandInformation.hand_log.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            // GetInitialConditions reads HandInformation.gameType and sets button_seat through
            // this property on every line, so the assignment must come before that call.
            FrmHandPlayback = frm;
            GetInitialConditions();
            // SetupHand runs after PokerPlayers and the card slots have been filled from the log.
            SetupHand();
            initSound();
            // This call runs last, so it sees the log as parsed above and then writes trimmed
            // lines back into Log.
            nativeLogToFTP();
        }

        // fills _frmHandPlayback.lstVerbose with the native HH format lines we understand (for now) - for teaching purposes
        public override void nativeLogToFTP()
        {
            // Each pattern test reassigns m, and the branch that matched reads its groups right
            // away.
            Match m;
            // Used only by the five-card draw branch. It makes one synthetic draw header line
            // appear before that branch's first stand-pat or discard line. The flag is local, so
            // every call starts over.
            bool drawHeaderShown = false;

            // The list is only filled when it is empty, so calling this again leaves lstVerbose
            // alone and also skips the trimming of Log below.
            if (_frmHandPlayback.lstVerbose.Items.Count == 0)
            {
                _frmHandPlayback.lstVerbose.Items.Add("*** HAND START ***");

                // The loop walks Log in order, so lstVerbose keeps the order of the hand history.
                for (int j = 0; j < Log.Length; j++)
                {
                    // trim because there are RETURN characters (10) sometimes in log lines
                    Log[j] = Log[j].Trim();

                    // Replacing the hole-cards marker and copying the summary marker are separate
                    // ifs. These lines still go through the pattern chain below.
                    if (Log[j] == "*** HOLE CARDS ***")
                    {
                        _frmHandPlayback.lstVerbose.Items.Add("*** DEALING HANDS ***");
                    }
                    if (Log[j] == "*** SUMMARY ***")
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    // The common action patterns are checked first, for every game type. A line
                    // matching one of them is copied as it stands and never reaches the
                    // game-specific branches, so the order of these tests decides which branch
                    // handles a line.
                    if (RegexFullTilt.regSmallBlind.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regBigBlind.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regDeadBlind.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regDealtToHero.IsMatch(Log[j]))
                    {
                        // Hero dealt-to lines are copied in every game type, because this test
                        // comes before the game-type branches.
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regCheck.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regFold.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regBet.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regCall.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regRaise.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regUncalledBet.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regShowDown.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regWin.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regTie.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regMuck.IsMatch(Log[j]))
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (RegexFullTilt.regTotalPot.IsMatch(Log[j]))
                    {
                        // Lines that match none of these patterns, and none of the current game's
                        // patterns, are left out of lstVerbose.
                        _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.HoldEm)
                    {
                        if (RegexFullTilt.regShow.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if (RegexFullTilt.regFlop.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if (RegexFullTilt.regTurn.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if (RegexFullTilt.regRiver.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw)
                    {
                        // For five-card draw, dealt-to and new-card lines are copied as they
                        // stand. Draw actions are rewritten into short sentences under one draw
                        // header.
                        if (RegexFullTilt.regFCDDealtTo.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if ((m = RegexFullTilt.regFCDStandPat.Match(Log[j])).Success)
                        {
                            // The header is added before the first draw action of any kind, and
                            // the flag stops it from being added again.
                            if (!drawHeaderShown)
                            {
                                _frmHandPlayback.lstVerbose.Items.Add("*** DRAW ***");
                                drawHeaderShown = true;
                            }

                            string playerName = m.Groups["player_name"].Value;
                            // The stand-pat line is rebuilt from the player name alone, so any
                            // other text on the log line is dropped.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} stands pat", playerName));
                        }
                        else if ((m = RegexFullTilt.regFCDDiscardUnknown.Match(Log[j])).Success)
                        {
                            if (!drawHeaderShown)
                            {
                                _frmHandPlayback.lstVerbose.Items.Add("*** DRAW ***");
                                drawHeaderShown = true;
                            }

                            string playerName = m.Groups["player_name"].Value;
                            // Plural example: a count of 1 gives "discards 1 card", a count of 3
                            // gives "discards 3 cards", and 0 gives "discards 0 card". int.Parse
                            // throws if the group is not a plain integer.
                            int drawCount = int.Parse(m.Groups["discard_count"].Value);
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2}", playerName, drawCount, drawCount > 1 ? "s" : ""));
                        }
                        else if ((m = RegexFullTilt.regFCDDiscardKnown.Match(Log[j])).Success)
                        {
                            if (!drawHeaderShown)
                            {
                                _frmHandPlayback.lstVerbose.Items.Add("*** DRAW ***");
                                drawHeaderShown = true;
                            }

                            string playerName = m.Groups["player_name"].Value;
                            int drawCount = int.Parse(m.Groups["discard_count"].Value);
                            // The card list is trimmed so the brackets hold only the cards; for
                            // example, two cards give "discards 2 cards [A B]".
                            string discardedCards = m.Groups["discarded_cards"].Value.Trim();
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2} [{3}]",
                                                                                playerName, drawCount, drawCount > 1 ? "s" : "", discardedCards));
                        }
                        else if (RegexFullTilt.regFCDNewDealtTo.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if ((m = RegexFullTilt.regFCDShow.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            string hole1 = m.Groups["hand_hole1"].Value;
                            string hole2 = m.Groups["hand_hole2"].Value;
                            string hole3 = m.Groups["hand_hole3"].Value;
                            string hole4 = m.Groups["hand_hole4"].Value;
                            string hole5 = m.Groups["hand_hole5"].Value;

                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2} {3} {4} {5}]",
                                                                                playerName, hole1, hole2, hole3, hole4, hole5));
                        }
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi)
                    {
                        if (RegexFullTilt.regBadugiDealtTo.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if ((m = RegexFullTilt.regFCDStandPat.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} stands pat", playerName));
                        }
                        else if ((m = RegexFullTilt.regFCDDiscardUnknown.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            int drawCount = int.Parse(m.Groups["discard_count"].Value);
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2}", playerName, drawCount, drawCount > 1 ? "s" : ""));
                        }
                        else if ((m = RegexFullTilt.regFCDDiscardKnown.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            int drawCount = int.Parse(m.Groups["discard_count"].Value);
                            string discardedCards = m.Groups["discarded_cards"].Value.Trim();
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2} [{3}]",
                                                                                playerName, drawCount, drawCount > 1 ? "s" : "", discardedCards));
                        }
                        else if (RegexFullTilt.regFCDNewDealtTo.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if (RegexFullTilt.regBadugi1stDraw.IsMatch(Log[j]) || RegexFullTilt.regBadugi2ndDraw.IsMatch(Log[j]) || RegexFullTilt.regBadugi3rdDraw.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }

                        else if ((m = RegexFullTilt.regBadugiShow.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            string hole1 = m.Groups["hand_hole1"].Value;
                            string hole2 = m.Groups["hand_hole2"].Value;
                            string hole3 = m.Groups["hand_hole3"].Value;
                            string hole4 = m.Groups["hand_hole4"].Value;

                            // The four shown cards are passed to a BadugiHand, and that object's
                            // string form is added in parentheses after the cards.
                            BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(hole1, hole2, hole3, hole4);
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2} {3} {4}] ({5})",
                                                                                playerName, hole1, hole2, hole3, hole4, bh));
                        }
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                    {
                        if (RegexFullTilt.regFCDDealtTo.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if ((m = RegexFullTilt.regFCDStandPat.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} stands pat", playerName));
                        }
                        else if ((m = RegexFullTilt.regFCDDiscardUnknown.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            int drawCount = int.Parse(m.Groups["discard_count"].Value);
                            // The same plural rule applies here: a count above 1 adds "s" to
                            // "card".
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2}", playerName, drawCount, drawCount > 1 ? "s" : ""));
                        }
                        else if ((m = RegexFullTilt.regFCDDiscardKnown.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            int drawCount = int.Parse(m.Groups["discard_count"].Value);
                            string discardedCards = m.Groups["discarded_cards"].Value.Trim();
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2} [{3}]",
                                                                                playerName, drawCount, drawCount > 1 ? "s" : "", discardedCards));
                        }
                        else if (RegexFullTilt.regFCDNewDealtTo.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                        else if ((m = RegexFullTilt.regFCDShow.Match(Log[j])).Success)
                        {
                            string playerName = m.Groups["player_name"].Value;
                            string hole1 = m.Groups["hand_hole1"].Value;
                            string hole2 = m.Groups["hand_hole2"].Value;
                            string hole3 = m.Groups["hand_hole3"].Value;
                            string hole4 = m.Groups["hand_hole4"].Value;
                            string hole5 = m.Groups["hand_hole5"].Value;

                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2} {3} {4} {5}]",
                                                                                playerName, hole1, hole2, hole3, hole4, hole5));
                        }
                        else if (RegexFullTilt.regBadugi1stDraw.IsMatch(Log[j]) || RegexFullTilt.regBadugi2ndDraw.IsMatch(Log[j]) || RegexFullTilt.regBadugi3rdDraw.IsMatch(Log[j]))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(Log[j]);
                        }
                    }
                }
            }
        }
    }
}
