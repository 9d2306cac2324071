/*
 * Replays one hand log by matching its lines against the RegexPokerStars patterns. The text is
 * split into lines and read twice. The first read records the button, the seats, stacks, blind
 * flags and every card a player is known to hold at each drawing stage. The second read writes a
 * narrated list into the form's verbose list box and keeps track of bets, stacks and the pot. Both
 * reads share the Log array, the PokerPlayers collection keyed by screen name and the pot total,
 * and each branches on the hand's game type: HoldEm, DeuceToSevenTripleDraw, FiveCardDraw or
 * Badugi. When a betting round closes, checkForUncalledBetsAndResetBets gives back the unmatched
 * part of the top bet and zeroes every street bet, so the raise arithmetic always starts from that
 * round's own bets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace PokerHands
{
    /// <summary>
    /// Playback specialised for logs in the RegexPokerStars line formats. Every parsed value goes
    /// into inherited state (Log, PokerPlayers, _pot, the form), which the base-class methods
    /// called from the constructor then work with.
    /// </summary>
    class PlaybackPokerStars : Playback
    {
        #region Public Method(s)
        /// <summary>
        /// Builds the playback for the hand held by the form. The log is split only on the
        /// two-character sequence "\r\n", and StringSplitOptions.None keeps blank lines as empty
        /// entries, so array positions follow the log's line order. The calls below then run in a
        /// fixed order: parse the starting conditions, set up the hand, initialise sounds, and
        /// narrate.
        /// </summary>
        public PlaybackPokerStars(frmHandPlayback frm)
        {
            // Split each hand log by line
            Log = frm.HandInformation.hand_log.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            // Save our variables
            FrmHandPlayback = frm;

            // Setup our hand playback
            GetInitialConditions();
            // Runs after GetInitialConditions, so PokerPlayers, the button seat and the recorded
            // cards are already filled when SetupHand is called.
            SetupHand();

            // Initialize our sounds
            initSound();

            // Called last because narration looks up players by name in PokerPlayers and reads the
            // BB flags that GetInitialConditions set; with an empty collection those lookups would
            // find no entries. It also trims the Log entries in place, so the parse above always
            // saw the untrimmed lines.
            nativeLogToFTP();
        }
        #endregion


        #region Public Method(s) - Overloaded
        /// <summary>
        /// Makes one pass over the log. Each line goes through two independent tests: a chain for
        /// button, seat, small blind and big blind, then a separate game-specific block for cards.
        /// Card lines are filed into a stage-specific set of fields chosen by the draw counter, so
        /// the order of lines in the log decides which field set a card lands in.
        /// </summary>
        public override void GetInitialConditions()
        {
            // Shared by every test in the loop. Each branch reads groups only from the match
            // assigned in its own condition, so a failed earlier test leaves nothing that a later
            // branch uses.
            Match m;
            // Makes sure only the player on the first big-blind line gets the BB flag; any later
            // big-blind line for the same hand is left unflagged, as the note below the branch
            // describes.
            bool blnGrabbedBB = false;
            // Used by Five Card Draw only. It stays false until the first dealt-to line or the
            // first draw action; after that, dealt-to lines are taken as post-draw hands rather
            // than as the starting hand.
            bool blnHandDealt = false;
            // Draw stage for Triple Draw and Badugi. It is 0 before the first draw marker and is
            // set to 1, 2 or 3 by the marker lines. It is never lowered, so every card line after
            // the third marker is filed as stage 3.
            Int16 intDiscardsGiven = 0;

            // Loop through each line of the hand history
            // NOTE: Not using foreach here so we can start on a particular line if needed
            for (int i = 0; i < Log.Length; i++)
            {
                // Read without trimming; nativeLogToFTP trims the Log entries only later, after
                // this pass has finished.
                string tempLog = Log[i];

                // Grab our button
                if ((m = RegexPokerStars.regTableBtn.Match(tempLog)).Success)
                {
                    // Stores the seat number from the button line; int.Parse expects the captured
                    // group to hold digits only.
                    FrmHandPlayback.HandInformation.button_seat = int.Parse(m.Groups["button"].Value);
                }

                // Add our players to our array
                else if ((m = RegexPokerStars.regSeatDetail.Match(tempLog)).Success)
                {
                    // Create our player object
                    PokerPlayer p = new PokerPlayer();
                    // Sitting out is found by a plain substring test on the whole line, not from a
                    // regex group, so the phrase anywhere in a seat line sets the flag.
                    if (tempLog.Contains(" is sitting out"))
                    {
                        p.sittingOut = true;
                    }
                    // The screen name is the key for every later lookup, so the name captured on
                    // action lines must be spelled exactly as it is here.
                    p.screenname = m.Groups["player_name"].Value;
                    // Parsed with _culture's number format, so the decimal separator in the chip
                    // count must follow that culture. moneyStart keeps the starting stack, while
                    // narration later changes money.
                    p.money = decimal.Parse(m.Groups["chips"].Value, _culture.NumberFormat);
                    p.moneyStart = p.money;
                    // Seat number from the seat line, parsed the same way as the button seat.
                    p.seat = int.Parse(m.Groups["seat"].Value);

                    // Add our player if we don't already have them
                    if (!PokerPlayers.ContainsKey(p.screenname))
                    {
                        // The first seat line for a name wins. A later line with the same name is
                        // skipped and does not overwrite the stack or seat already recorded.
                        PokerPlayers.Add(p.screenname, p);
                    }
                }

                // Grab our small blind
                else if ((m = RegexPokerStars.regSmallBlind.Match(tempLog)).Success)
                {
                    // Variables
                    string strPlayerName = m.Groups["player_name"].Value;

                    // Looked up by indexer with no ContainsKey check, so this expects the
                    // small-blind poster to have been added by a seat line earlier in the log.
                    PokerPlayers[strPlayerName].SB = true;
                }

                // Grab our big blind
                else if ((m = RegexPokerStars.regBigBlind.Match(tempLog)).Success)
                {
                    // Variables
                    string strPlayerName = m.Groups["player_name"].Value;

                    // Check to see if we haven't already marked a player
                    if (!blnGrabbedBB)
                    {
                        // After this flag is set, later big-blind lines skip the marking.
                        // nativeLogToFTP uses BB to choose between "posts the big blind" and a
                        // plain "posts" line.
                        blnGrabbedBB = true;
                        // Needs the poster to already exist in PokerPlayers, the same as the small
                        // blind.
                        PokerPlayers[strPlayerName].BB = true;
                    }
                    // NOTE: In the case of a big blind either:
                    // 1) calling the big blind, but not having enough money
                    // 2) Posting the remaining of his blind
                    // he will not be flagged as the big blind
                }


                // Grab our hole cards
                if (FrmHandPlayback.HandInformation.gameType == GameType.HoldEm)
                {
                    // Grab dealt to hero
                    if ((m = RegexPokerStars.regDealtToHero.Match(tempLog)).Success)
                    {
                        // Variables
                        string strPlayerName = m.Groups["player_name"].Value;

                        // This block is a separate if from the seat and blind chain, so every line
                        // is tested here as well. The dealt-to line marks its player as hero and
                        // stores the two hole cards.
                        PokerPlayers[strPlayerName].hero = true;
                        PokerPlayers[strPlayerName].hole1 = m.Groups["hand_hole1"].Value;
                        PokerPlayers[strPlayerName].hole2 = m.Groups["hand_hole2"].Value;
                    }

                    // Grab shown cards if we haven't already grabbed them
                    else if ((m = RegexPokerStars.regShow.Match(tempLog)).Success)
                    {
                        // Variables
                        string strPlayerName = m.Groups["player_name"].Value;

                        // A shown hand overwrites any cards already stored. For the hero the
                        // values are the same cards again, and for other players this is where
                        // their cards first appear.
                        PokerPlayers[strPlayerName].hole1 = m.Groups["hand_hole1"].Value;
                        PokerPlayers[strPlayerName].hole2 = m.Groups["hand_hole2"].Value;
                    }

                    // Grab mucked cards if we haven't already grabbed them
                    if ((m = RegexPokerStars.regMuckedHandFinder.Match(tempLog)).Success)
                    {
                        // Tested even when the show branch above matched, because it is a separate
                        // if rather than an else-if.
                        string strPlayerName = m.Groups["player_name"].Value;

                        // Unlike the show branch, the muck branch checks that the name is known,
                        // so a mucked line for a player who never had a seat line is skipped
                        // instead of being looked up.
                        if (PokerPlayers.ContainsKey(strPlayerName))
                        {
                            // The mucked cards go into the same hole fields that the show branch
                            // uses.
                            PokerPlayers[strPlayerName].hole1 = m.Groups["hand_hole1"].Value;
                            PokerPlayers[strPlayerName].hole2 = m.Groups["hand_hole2"].Value;
                        }
                    }
                }
                else
                {
                    // Deuce to Seven Triple Draw
                    if (FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                    {
                        // Triple Draw uses the Badugi draw-marker patterns to advance the stage.
                        // These branches only change the counter; because the chain is else-if, a
                        // marker line is not tested as a card line.
                        if (RegexPokerStars.regBadugi1stDraw.IsMatch(tempLog))
                        {
                            // From here on, dealt-to, show, stand-pat, discard and new-card lines
                            // are filed into the _ad field set.
                            intDiscardsGiven = 1;
                        }
                        else if (RegexPokerStars.regBadugi2ndDraw.IsMatch(tempLog))
                        {
                            // Second marker: card lines now go into the _2d field set.
                            intDiscardsGiven = 2;
                        }
                        else if (RegexPokerStars.regBadugi3rdDraw.IsMatch(tempLog))
                        {
                            // Third marker: card lines now go into the _3d field set.
                            intDiscardsGiven = 3;
                        }
                        else if ((m = RegexPokerStars.regFCDDealtTo.Match(tempLog)).Success)
                        {
                            // A dealt-to line is expected to name a player already in
                            // PokerPlayers; the indexer is used without a ContainsKey check.
                            string strPlayerName = m.Groups["player_name"].Value;
                            PokerPlayer p = PokerPlayers[strPlayerName];

                            // The current stage picks the field set. For example, a dealt-to line
                            // seen after the first marker but before the second has
                            // intDiscardsGiven equal to 1, so its five cards fill hole1_ad to
                            // hole5_ad.
                            if (intDiscardsGiven == 0)
                            {
                                p.hole1 = m.Groups["hand_hole1"].Value;
                                p.hole2 = m.Groups["hand_hole2"].Value;
                                p.hole3 = m.Groups["hand_hole3"].Value;
                                p.hole4 = m.Groups["hand_hole4"].Value;
                                p.hole5 = m.Groups["hand_hole5"].Value;
                            }
                            else if (intDiscardsGiven == 1)
                            {
                                // Stage 1: all five cards are stored as a full hand in the _ad
                                // fields, replacing whatever the discard and new-card steps built
                                // there.
                                p.hole1_ad = m.Groups["hand_hole1"].Value;
                                p.hole2_ad = m.Groups["hand_hole2"].Value;
                                p.hole3_ad = m.Groups["hand_hole3"].Value;
                                p.hole4_ad = m.Groups["hand_hole4"].Value;
                                p.hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                // Stage 2: the full dealt hand goes into the _2d fields.
                                p.hole1_2d = m.Groups["hand_hole1"].Value;
                                p.hole2_2d = m.Groups["hand_hole2"].Value;
                                p.hole3_2d = m.Groups["hand_hole3"].Value;
                                p.hole4_2d = m.Groups["hand_hole4"].Value;
                                p.hole5_2d = m.Groups["hand_hole5"].Value;
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                // Stage 3: the full dealt hand goes into the _3d fields.
                                p.hole1_3d = m.Groups["hand_hole1"].Value;
                                p.hole2_3d = m.Groups["hand_hole2"].Value;
                                p.hole3_3d = m.Groups["hand_hole3"].Value;
                                p.hole4_3d = m.Groups["hand_hole4"].Value;
                                p.hole5_3d = m.Groups["hand_hole5"].Value;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDShow.Match(tempLog)).Success)
                        {
                            // Shown five-card hands use the same stage routing as dealt-to lines,
                            // with one difference: the last test is >= 3 instead of == 3.
                            string strPlayerName = m.Groups["player_name"].Value;
                            PokerPlayer p = PokerPlayers[strPlayerName];

                            if (intDiscardsGiven == 0)
                            {
                                p.hole1 = m.Groups["hand_hole1"].Value;
                                p.hole2 = m.Groups["hand_hole2"].Value;
                                p.hole3 = m.Groups["hand_hole3"].Value;
                                p.hole4 = m.Groups["hand_hole4"].Value;
                                p.hole5 = m.Groups["hand_hole5"].Value;
                            }
                            else if (intDiscardsGiven == 1)
                            {
                                p.hole1_ad = m.Groups["hand_hole1"].Value;
                                p.hole2_ad = m.Groups["hand_hole2"].Value;
                                p.hole3_ad = m.Groups["hand_hole3"].Value;
                                p.hole4_ad = m.Groups["hand_hole4"].Value;
                                p.hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                p.hole1_2d = m.Groups["hand_hole1"].Value;
                                p.hole2_2d = m.Groups["hand_hole2"].Value;
                                p.hole3_2d = m.Groups["hand_hole3"].Value;
                                p.hole4_2d = m.Groups["hand_hole4"].Value;
                                p.hole5_2d = m.Groups["hand_hole5"].Value;
                            }
                            else if (intDiscardsGiven >= 3)
                            {
                                // Any stage of 3 or more files the shown hand as the final hand.
                                p.hole1_3d = m.Groups["hand_hole1"].Value;
                                p.hole2_3d = m.Groups["hand_hole2"].Value;
                                p.hole3_3d = m.Groups["hand_hole3"].Value;
                                p.hole4_3d = m.Groups["hand_hole4"].Value;
                                p.hole5_3d = m.Groups["hand_hole5"].Value;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDStandPat.Match(tempLog)).Success)
                        {
                            // Standing pat carries the previous stage's cards forward unchanged
                            // into the current stage's fields.
                            string strPlayerName = m.Groups["player_name"].Value;
                            PokerPlayer p = PokerPlayers[strPlayerName];

                            // Stage 1 copies the starting hand. At stage 0 no branch matches and
                            // nothing is copied.
                            if (intDiscardsGiven == 1)
                            {
                                p.hole1_ad = p.hole1;
                                p.hole2_ad = p.hole2;
                                p.hole3_ad = p.hole3;
                                p.hole4_ad = p.hole4;
                                p.hole5_ad = p.hole5;
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                // Stage 2 copies the stage 1 cards, so stage 1 must already hold
                                // the hand for this copy to be complete.
                                p.hole1_2d = p.hole1_ad;
                                p.hole2_2d = p.hole2_ad;
                                p.hole3_2d = p.hole3_ad;
                                p.hole4_2d = p.hole4_ad;
                                p.hole5_2d = p.hole5_ad;
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                // Stage 3 copies the stage 2 cards forward.
                                p.hole1_3d = p.hole1_2d;
                                p.hole2_3d = p.hole2_2d;
                                p.hole3_3d = p.hole3_2d;
                                p.hole4_3d = p.hole4_2d;
                                p.hole5_3d = p.hole5_2d;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardKnown.Match(tempLog)).Success)
                        {
                            // The name is looked up directly, so the discarding player must
                            // already have a seat entry.
                            string strPlayerName = m.Groups["player_name"].Value;
                            PokerPlayer p = PokerPlayers[strPlayerName];
                            // Int16.Parse expects the discard_count group to contain only digits.
                            Int16 discardCount = Int16.Parse(m.Groups["discard_count"].Value);
                            // The discarded cards are split on single spaces, so the card text
                            // must match the stored card strings exactly for a card to be cleared.
                            string[] discardedCards = m.Groups["discarded_cards"].Value.Split(' ');

                            if (intDiscardsGiven == 1)
                            {
                                // The previous stage is first copied into the current stage's
                                // fields, and the discards are then blanked in that copy, leaving
                                // the earlier stage's fields intact.
                                p.hole1_ad = p.hole1;
                                p.hole2_ad = p.hole2;
                                p.hole3_ad = p.hole3;
                                p.hole4_ad = p.hole4;
                                p.hole5_ad = p.hole5;

                                // Each discard blanks the first slot that holds the same string
                                // and no other slot. A discard matching no slot changes nothing.
                                // For example, with 2c 5d 9h Ks As and discards [Ks As], the _ad
                                // fields become 2c 5d 9h, "", "".
                                foreach (string discard in discardedCards)
                                {
                                    if (p.hole1_ad == discard) { p.hole1_ad = ""; }
                                    else if (p.hole2_ad == discard) { p.hole2_ad = ""; }
                                    else if (p.hole3_ad == discard) { p.hole3_ad = ""; }
                                    else if (p.hole4_ad == discard) { p.hole4_ad = ""; }
                                    else if (p.hole5_ad == discard) { p.hole5_ad = ""; }
                                }
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                // The same copy-then-blank step, taking the stage 1 hand into the
                                // _2d fields.
                                p.hole1_2d = p.hole1_ad;
                                p.hole2_2d = p.hole2_ad;
                                p.hole3_2d = p.hole3_ad;
                                p.hole4_2d = p.hole4_ad;
                                p.hole5_2d = p.hole5_ad;

                                foreach (string discard in discardedCards)
                                {
                                    if (p.hole1_2d == discard) { p.hole1_2d = ""; }
                                    else if (p.hole2_2d == discard) { p.hole2_2d = ""; }
                                    else if (p.hole3_2d == discard) { p.hole3_2d = ""; }
                                    else if (p.hole4_2d == discard) { p.hole4_2d = ""; }
                                    else if (p.hole5_2d == discard) { p.hole5_2d = ""; }
                                }
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                // The same step for the third draw, taking the stage 2 hand into
                                // the _3d fields.
                                p.hole1_3d = p.hole1_2d;
                                p.hole2_3d = p.hole2_2d;
                                p.hole3_3d = p.hole3_2d;
                                p.hole4_3d = p.hole4_2d;
                                p.hole5_3d = p.hole5_2d;

                                foreach (string discard in discardedCards)
                                {
                                    if (p.hole1_3d == discard) { p.hole1_3d = ""; }
                                    else if (p.hole2_3d == discard) { p.hole2_3d = ""; }
                                    else if (p.hole3_3d == discard) { p.hole3_3d = ""; }
                                    else if (p.hole4_3d == discard) { p.hole4_3d = ""; }
                                    else if (p.hole5_3d == discard) { p.hole5_3d = ""; }
                                }
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDNewDealtTo.Match(tempLog)).Success)
                        {
                            // The new cards are split on spaces and placed in the order they
                            // appear in the line.
                            string strPlayerName = m.Groups["player_name"].Value;
                            string[] newCards = m.Groups["new_cards"].Value.Split(' ');
                            PokerPlayer p = PokerPlayers[strPlayerName];

                            // Each new card goes into the lowest-numbered blank slot of the
                            // current stage. Continuing the example, new cards [3s 7c] fill
                            // hole4_ad with 3s and hole5_ad with 7c. A card with no blank slot
                            // left is dropped.
                            if (intDiscardsGiven == 1)
                            {
                                foreach (string newCard in newCards)
                                {
                                    if (p.hole1_ad == "")
                                    {
                                        p.hole1_ad = newCard;
                                    }
                                    else if (p.hole2_ad == "")
                                    {
                                        p.hole2_ad = newCard;
                                    }
                                    else if (p.hole3_ad == "")
                                    {
                                        p.hole3_ad = newCard;
                                    }
                                    else if (p.hole4_ad == "")
                                    {
                                        p.hole4_ad = newCard;
                                    }
                                    else if (p.hole5_ad == "")
                                    {
                                        p.hole5_ad = newCard;
                                    }
                                }
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                // The same fill-the-blanks step, on the _2d fields.
                                foreach (string newCard in newCards)
                                {
                                    if (p.hole1_2d == "")
                                    {
                                        p.hole1_2d = newCard;
                                    }
                                    else if (p.hole2_2d == "")
                                    {
                                        p.hole2_2d = newCard;
                                    }
                                    else if (p.hole3_2d == "")
                                    {
                                        p.hole3_2d = newCard;
                                    }
                                    else if (p.hole4_2d == "")
                                    {
                                        p.hole4_2d = newCard;
                                    }
                                    else if (p.hole5_2d == "")
                                    {
                                        p.hole5_2d = newCard;
                                    }
                                }
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                // The same fill-the-blanks step, on the _3d fields.
                                foreach (string newCard in newCards)
                                {
                                    if (p.hole1_3d == "")
                                    {
                                        p.hole1_3d = newCard;
                                    }
                                    else if (p.hole2_3d == "")
                                    {
                                        p.hole2_3d = newCard;
                                    }
                                    else if (p.hole3_3d == "")
                                    {
                                        p.hole3_3d = newCard;
                                    }
                                    else if (p.hole4_3d == "")
                                    {
                                        p.hole4_3d = newCard;
                                    }
                                    else if (p.hole5_3d == "")
                                    {
                                        p.hole5_3d = newCard;
                                    }
                                }
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDMuckedHand.Match(tempLog)).Success)
                        {
                            // Mucked hands are checked against PokerPlayers first, so names
                            // without a seat entry are skipped.
                            string strPlayerName = m.Groups["player_name"].Value;

                            if (PokerPlayers.ContainsKey(strPlayerName))
                            {
                                PokerPlayer p = PokerPlayers[strPlayerName];

                                // Whatever the current stage, a mucked hand is always stored as
                                // the final (_3d) hand.
                                p.hole1_3d = m.Groups["hand_hole1"].Value;
                                p.hole2_3d = m.Groups["hand_hole2"].Value;
                                p.hole3_3d = m.Groups["hand_hole3"].Value;
                                p.hole4_3d = m.Groups["hand_hole4"].Value;
                                p.hole5_3d = m.Groups["hand_hole5"].Value;
                            }
                        }
                    }
                    // Five Card Draw
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw)
                    {
                        // In Five Card Draw the stage is not counted. Any discard line with
                        // unknown cards only marks the deal as over, so later dealt-to lines are
                        // treated as post-draw hands.
                        if (RegexPokerStars.regFCDDiscardUnknown.IsMatch(tempLog))
                        {
                            blnHandDealt = true;
                        }
                        else if ((m = RegexPokerStars.regFCDDealtTo.Match(tempLog)).Success)
                        {
                            // Only the hero's dealt-to line is expected before the draw, so the
                            // first such line is taken as the hero's starting hand.
                            string strPlayerName = m.Groups["player_name"].Value;

                            // For example, the first dealt-to line sets hero and fills hole1 to
                            // hole5. A dealt-to line after any draw action fills the _ad fields
                            // instead, and a second dealt-to line with no draw action between them
                            // is also treated as post-draw.
                            if (!blnHandDealt)
                            {
                                blnHandDealt = true;

                                PokerPlayers[strPlayerName].hero = true;
                                PokerPlayers[strPlayerName].hole1 = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].hole2 = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].hole3 = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].hole4 = m.Groups["hand_hole4"].Value;
                                PokerPlayers[strPlayerName].hole5 = m.Groups["hand_hole5"].Value;
                            }
                            else
                            {
                                PokerPlayers[strPlayerName].hole1_ad = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].hole2_ad = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].hole3_ad = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].hole4_ad = m.Groups["hand_hole4"].Value;
                                PokerPlayers[strPlayerName].hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDStandPat.Match(tempLog)).Success)
                        {
                            // Standing pat ends the deal phase. Only the hero's starting cards are
                            // copied forward, because only the hero has stored starting cards to
                            // copy.
                            blnHandDealt = true;

                            string strPlayerName = m.Groups["player_name"].Value;
                            if (PokerPlayers[strPlayerName].hero)
                            {
                                PokerPlayers[strPlayerName].hole1_ad = PokerPlayers[strPlayerName].hole1;
                                PokerPlayers[strPlayerName].hole2_ad = PokerPlayers[strPlayerName].hole2;
                                PokerPlayers[strPlayerName].hole3_ad = PokerPlayers[strPlayerName].hole3;
                                PokerPlayers[strPlayerName].hole4_ad = PokerPlayers[strPlayerName].hole4;
                                PokerPlayers[strPlayerName].hole5_ad = PokerPlayers[strPlayerName].hole5;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardKnown.Match(tempLog)).Success)
                        {
                            // A discard with named cards also ends the deal phase.
                            blnHandDealt = true;

                            string strPlayerName = m.Groups["player_name"].Value;
                            string[] discardedCards = m.Groups["discarded_cards"].Value.Split(' ');

                            // Copies the starting hand into the _ad fields and then blanks each
                            // named discard, the same copy-then-blank step as in Triple Draw, but
                            // always at the single draw.
                            PokerPlayers[strPlayerName].hole1_ad = PokerPlayers[strPlayerName].hole1;
                            PokerPlayers[strPlayerName].hole2_ad = PokerPlayers[strPlayerName].hole2;
                            PokerPlayers[strPlayerName].hole3_ad = PokerPlayers[strPlayerName].hole3;
                            PokerPlayers[strPlayerName].hole4_ad = PokerPlayers[strPlayerName].hole4;
                            PokerPlayers[strPlayerName].hole5_ad = PokerPlayers[strPlayerName].hole5;

                            foreach (string discard in discardedCards)
                            {
                                if (PokerPlayers[strPlayerName].hole1_ad == discard) { PokerPlayers[strPlayerName].hole1_ad = ""; }
                                else if (PokerPlayers[strPlayerName].hole2_ad == discard) { PokerPlayers[strPlayerName].hole2_ad = ""; }
                                else if (PokerPlayers[strPlayerName].hole3_ad == discard) { PokerPlayers[strPlayerName].hole3_ad = ""; }
                                else if (PokerPlayers[strPlayerName].hole4_ad == discard) { PokerPlayers[strPlayerName].hole4_ad = ""; }
                                else if (PokerPlayers[strPlayerName].hole5_ad == discard) { PokerPlayers[strPlayerName].hole5_ad = ""; }
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDNewDealtTo.Match(tempLog)).Success)
                        {
                            // The new cards fill the _ad slots left blank by the discard step, in
                            // slot order.
                            blnHandDealt = true;

                            string strPlayerName = m.Groups["player_name"].Value;
                            string[] newCards = m.Groups["new_cards"].Value.Split(' ');

                            foreach (string newCard in newCards)
                            {
                                if (PokerPlayers[strPlayerName].hole1_ad == "")
                                {
                                    PokerPlayers[strPlayerName].hole1_ad = newCard;
                                }
                                else if (PokerPlayers[strPlayerName].hole2_ad == "")
                                {
                                    PokerPlayers[strPlayerName].hole2_ad = newCard;
                                }
                                else if (PokerPlayers[strPlayerName].hole3_ad == "")
                                {
                                    PokerPlayers[strPlayerName].hole3_ad = newCard;
                                }
                                else if (PokerPlayers[strPlayerName].hole4_ad == "")
                                {
                                    PokerPlayers[strPlayerName].hole4_ad = newCard;
                                }
                                else if (PokerPlayers[strPlayerName].hole5_ad == "")
                                {
                                    PokerPlayers[strPlayerName].hole5_ad = newCard;
                                }
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDMuckedHand.Match(tempLog)).Success)
                        {
                            // A mucked five-card hand is stored as the post-draw (_ad) hand, and
                            // only for a name already present in PokerPlayers.
                            string strPlayerName = m.Groups["player_name"].Value;

                            if (PokerPlayers.ContainsKey(strPlayerName))
                            {
                                PokerPlayers[strPlayerName].hole1_ad = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].hole2_ad = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].hole3_ad = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].hole4_ad = m.Groups["hand_hole4"].Value;
                                PokerPlayers[strPlayerName].hole5_ad = m.Groups["hand_hole5"].Value;
                            }
                        }
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi)
                    {
                        // Badugi advances the draw stage with the same three marker patterns as
                        // Triple Draw.
                        if (RegexPokerStars.regBadugi1stDraw.IsMatch(tempLog))
                        {
                            intDiscardsGiven = 1;
                        }
                        else if (RegexPokerStars.regBadugi2ndDraw.IsMatch(tempLog))
                        {
                            intDiscardsGiven = 2;
                        }
                        else if (RegexPokerStars.regBadugi3rdDraw.IsMatch(tempLog))
                        {
                            intDiscardsGiven = 3;
                        }
                        else if ((m = RegexPokerStars.regBadugiDealtTo.Match(tempLog)).Success)
                        {
                            // Badugi hands have four cards. The stage decides whether they go into
                            // the _PD, _1D, _2D or _3D field set.
                            string strPlayerName = m.Groups["player_name"].Value;

                            // Stage 0 means no draw marker has been seen yet, so the line is filed
                            // as the starting hand.
                            if (intDiscardsGiven == 0)
                            {
                                PokerPlayers[strPlayerName].Card1_PD = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_PD = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_PD = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_PD = m.Groups["hand_hole4"].Value;
                            }
                            else if (intDiscardsGiven == 1)
                            {
                                PokerPlayers[strPlayerName].Card1_1D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_1D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_1D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_1D = m.Groups["hand_hole4"].Value;
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                PokerPlayers[strPlayerName].Card1_2D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_2D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_2D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_2D = m.Groups["hand_hole4"].Value;
                            }
                            else if (intDiscardsGiven >= 3)
                            {
                                // Any stage of 3 or more files the dealt hand into the _3D fields.
                                PokerPlayers[strPlayerName].Card1_3D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_3D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_3D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_3D = m.Groups["hand_hole4"].Value;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDStandPat.Match(tempLog)).Success)
                        {
                            // Standing pat copies the previous stage's four cards forward into the
                            // current stage's fields.
                            string strPlayerName = m.Groups["player_name"].Value;

                            if (intDiscardsGiven == 1)
                            {
                                PokerPlayers[strPlayerName].Card1_1D = PokerPlayers[strPlayerName].Card1_PD;
                                PokerPlayers[strPlayerName].Card2_1D = PokerPlayers[strPlayerName].Card2_PD;
                                PokerPlayers[strPlayerName].Card3_1D = PokerPlayers[strPlayerName].Card3_PD;
                                PokerPlayers[strPlayerName].Card4_1D = PokerPlayers[strPlayerName].Card4_PD;
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                PokerPlayers[strPlayerName].Card1_2D = PokerPlayers[strPlayerName].Card1_1D;
                                PokerPlayers[strPlayerName].Card2_2D = PokerPlayers[strPlayerName].Card2_1D;
                                PokerPlayers[strPlayerName].Card3_2D = PokerPlayers[strPlayerName].Card3_1D;
                                PokerPlayers[strPlayerName].Card4_2D = PokerPlayers[strPlayerName].Card4_1D;
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                PokerPlayers[strPlayerName].Card1_3D = PokerPlayers[strPlayerName].Card1_2D;
                                PokerPlayers[strPlayerName].Card2_3D = PokerPlayers[strPlayerName].Card2_2D;
                                PokerPlayers[strPlayerName].Card3_3D = PokerPlayers[strPlayerName].Card3_2D;
                                PokerPlayers[strPlayerName].Card4_3D = PokerPlayers[strPlayerName].Card4_2D;
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardKnown.Match(tempLog)).Success)
                        {
                            // Only the discarding player's entry is changed. The count and the
                            // card list both come from the same line.
                            string strPlayerName = m.Groups["player_name"].Value;
                            Int16 discardCount = Int16.Parse(m.Groups["discard_count"].Value);
                            string[] discardedCards = m.Groups["discarded_cards"].Value.Split(' ');

                            if (intDiscardsGiven == 1)
                            {
                                // Unlike the other games, Badugi also records how many cards were
                                // discarded at each draw stage.
                                PokerPlayers[strPlayerName].DrawCount_1D = discardCount;
                                PokerPlayers[strPlayerName].Card1_1D = PokerPlayers[strPlayerName].Card1_PD;
                                PokerPlayers[strPlayerName].Card2_1D = PokerPlayers[strPlayerName].Card2_PD;
                                PokerPlayers[strPlayerName].Card3_1D = PokerPlayers[strPlayerName].Card3_PD;
                                PokerPlayers[strPlayerName].Card4_1D = PokerPlayers[strPlayerName].Card4_PD;

                                foreach (string discard in discardedCards)
                                {
                                    // Each discard blanks the first matching card slot in the
                                    // copied hand, with the same rules as the five-card version.
                                    if (PokerPlayers[strPlayerName].Card1_1D == discard) { PokerPlayers[strPlayerName].Card1_1D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card2_1D == discard) { PokerPlayers[strPlayerName].Card2_1D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card3_1D == discard) { PokerPlayers[strPlayerName].Card3_1D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card4_1D == discard) { PokerPlayers[strPlayerName].Card4_1D = ""; }
                                }
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                PokerPlayers[strPlayerName].DrawCount_2D = discardCount;
                                PokerPlayers[strPlayerName].Card1_2D = PokerPlayers[strPlayerName].Card1_1D;
                                PokerPlayers[strPlayerName].Card2_2D = PokerPlayers[strPlayerName].Card2_1D;
                                PokerPlayers[strPlayerName].Card3_2D = PokerPlayers[strPlayerName].Card3_1D;
                                PokerPlayers[strPlayerName].Card4_2D = PokerPlayers[strPlayerName].Card4_1D;

                                foreach (string discard in discardedCards)
                                {
                                    if (PokerPlayers[strPlayerName].Card1_2D == discard) { PokerPlayers[strPlayerName].Card1_2D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card2_2D == discard) { PokerPlayers[strPlayerName].Card2_2D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card3_2D == discard) { PokerPlayers[strPlayerName].Card3_2D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card4_2D == discard) { PokerPlayers[strPlayerName].Card4_2D = ""; }
                                }
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                PokerPlayers[strPlayerName].DrawCount_3D = discardCount;
                                PokerPlayers[strPlayerName].Card1_3D = PokerPlayers[strPlayerName].Card1_2D;
                                PokerPlayers[strPlayerName].Card2_3D = PokerPlayers[strPlayerName].Card2_2D;
                                PokerPlayers[strPlayerName].Card3_3D = PokerPlayers[strPlayerName].Card3_2D;
                                PokerPlayers[strPlayerName].Card4_3D = PokerPlayers[strPlayerName].Card4_2D;

                                foreach (string discard in discardedCards)
                                {
                                    if (PokerPlayers[strPlayerName].Card1_3D == discard) { PokerPlayers[strPlayerName].Card1_3D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card2_3D == discard) { PokerPlayers[strPlayerName].Card2_3D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card3_3D == discard) { PokerPlayers[strPlayerName].Card3_3D = ""; }
                                    else if (PokerPlayers[strPlayerName].Card4_3D == discard) { PokerPlayers[strPlayerName].Card4_3D = ""; }
                                }
                            }
                        }
                        else if ((m = RegexPokerStars.regFCDNewDealtTo.Match(tempLog)).Success)
                        {
                            // The new cards fill the blank slots of the current stage in order; a
                            // new card with no blank slot left is not stored.
                            string strPlayerName = m.Groups["player_name"].Value;
                            string[] newCards = m.Groups["new_cards"].Value.Split(' ');

                            if (intDiscardsGiven == 1)
                            {
                                foreach (string newCard in newCards)
                                {
                                    if (PokerPlayers[strPlayerName].Card1_1D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card1_1D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card2_1D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card2_1D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card3_1D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card3_1D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card4_1D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card4_1D = newCard;
                                    }
                                }
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                foreach (string newCard in newCards)
                                {
                                    if (PokerPlayers[strPlayerName].Card1_2D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card1_2D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card2_2D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card2_2D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card3_2D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card3_2D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card4_2D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card4_2D = newCard;
                                    }
                                }
                            }
                            else if (intDiscardsGiven == 3)
                            {
                                foreach (string newCard in newCards)
                                {
                                    if (PokerPlayers[strPlayerName].Card1_3D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card1_3D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card2_3D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card2_3D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card3_3D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card3_3D = newCard;
                                    }
                                    else if (PokerPlayers[strPlayerName].Card4_3D == "")
                                    {
                                        PokerPlayers[strPlayerName].Card4_3D = newCard;
                                    }
                                }
                            }
                        }
                        else if ((m = RegexPokerStars.regBadugiShow.Match(tempLog)).Success)
                        {
                            // Shown Badugi hands are filed by stage, and any stage of 3 or more
                            // counts as the final hand.
                            string strPlayerName = m.Groups["player_name"].Value;

                            if (intDiscardsGiven == 0)
                            {
                                PokerPlayers[strPlayerName].Card1_PD = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_PD = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_PD = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_PD = m.Groups["hand_hole4"].Value;
                            }
                            else if (intDiscardsGiven == 1)
                            {
                                PokerPlayers[strPlayerName].Card1_1D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_1D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_1D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_1D = m.Groups["hand_hole4"].Value;
                            }
                            else if (intDiscardsGiven == 2)
                            {
                                PokerPlayers[strPlayerName].Card1_2D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_2D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_2D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_2D = m.Groups["hand_hole4"].Value;
                            }
                            else if (intDiscardsGiven >= 3)
                            {
                                PokerPlayers[strPlayerName].Card1_3D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_3D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_3D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_3D = m.Groups["hand_hole4"].Value;
                            }
                        }
                        else if ((m = RegexPokerStars.regBadugiMuckedHand.Match(tempLog)).Success)
                        {
                            // A mucked Badugi hand is always stored as the final (_3D) hand, and
                            // only for a known player.
                            string strPlayerName = m.Groups["player_name"].Value;

                            if (PokerPlayers.ContainsKey(strPlayerName))
                            {
                                PokerPlayers[strPlayerName].Card1_3D = m.Groups["hand_hole1"].Value;
                                PokerPlayers[strPlayerName].Card2_3D = m.Groups["hand_hole2"].Value;
                                PokerPlayers[strPlayerName].Card3_3D = m.Groups["hand_hole3"].Value;
                                PokerPlayers[strPlayerName].Card4_3D = m.Groups["hand_hole4"].Value;
                            }
                        }
                    }
                }
            }
        }
        #endregion









        #region Private Method(s)
        /// <summary>
        /// Ends a betting round. If the largest street bet is greater than the next largest, the
        /// difference goes back from the pot to the player who made it. Every player's street bet
        /// is then set to zero, so the next round's bets and raises are counted from nothing.
        /// </summary>
        public void checkForUncalledBetsAndResetBets()
        {
            // At least two bets are needed to compare the top two. With fewer players the refund
            // is skipped and only the reset below runs.
            if (PokerPlayers != null && PokerPlayers.Count >= 2)
            {
                // Holds one street bet per player, including folded players, because their money
                // already in the pot still counts toward the top two.
                List<decimal> playerBets = new List<decimal>();

                //Store the bets of all the players
                foreach (string p in this.PokerPlayers.Keys)
                {
                    playerBets.Add(PokerPlayers[p].bet);
                }

                //Compare the two highest bets
                playerBets.Sort();
                // After sorting in ascending order, the last two entries are the largest bets. For
                // example, bets 0.50, 2.00 and 6.00 give 6.00 against 2.00, so 4.00 is uncalled.
                // Equal top bets mean every largest bet was matched, and nothing is refunded.
                if (playerBets[playerBets.Count - 1] != playerBets[playerBets.Count - 2])
                {
                    //Uncalled bet detected, return the difference
                    decimal uncalledBetReturned = playerBets[playerBets.Count - 1] - playerBets[playerBets.Count - 2];

                    // Because the top two bets differ here, exactly one player holds the largest
                    // bet, so the loop refunds once and the break only ends the search early.
                    foreach (string p in this.PokerPlayers.Keys)
                    {
                        if (PokerPlayers[p].bet == playerBets[playerBets.Count - 1])
                        {
                            // The refund is taken out of the pot, the bet is cut down to the
                            // second-highest amount, and the stack gets the difference, keeping
                            // the pot equal to the sum of the stacks' losses.
                            this._pot -= uncalledBetReturned;
                            PokerPlayers[p].bet = playerBets[playerBets.Count - 2];
                            PokerPlayers[p].money += uncalledBetReturned;
                            // The message always shows "$" and two decimals formatted with
                            // _culture, whatever symbol the log itself used.
                            this._frmHandPlayback.lstVerbose.Items.Add(string.Format("Uncalled bet of ${0} returned to {1}", uncalledBetReturned.ToString("0.00", _culture.NumberFormat), p));
                            break;
                        }
                    }
                }
            }

            //Reset all bets
            foreach (string p in this.PokerPlayers.Keys)
            {
                // Runs even when no refund was made. Without it, the raise arithmetic in
                // nativeLogToFTP would subtract bets left over from an earlier street.
                PokerPlayers[p].bet = 0.00M;
            }
        }
        #endregion

        //Fills the verbose list with the narrated actions of the hand
        public override void nativeLogToFTP()
        {
            // Shared by every regex test in the loop, the same way as in GetInitialConditions.
            Match m;
            // Five Card Draw has no draw-marker line, so this flag makes sure "*** DRAW ***" and
            // the round settlement happen once, at the first draw action.
            bool blnDrawStreetPrinted = false;

            // Narration only happens when the list box is still empty, so calling this again adds
            // no duplicate lines and does not count bets into the pot twice.
            if (_frmHandPlayback.lstVerbose.Items.Count == 0)
            {
                // The narration always opens with this header, before any log line is read.
                _frmHandPlayback.lstVerbose.Items.Add("*** HAND START ***");

                for (int i = 0; i < Log.Length; i++)
                {
                    // The trimmed text is written back into Log, so the tests below that read
                    // Log[i] and any later code reading Log see the same trimmed line as tempLog.
                    string tempLog = Log[i] = Log[i].Trim();
                    // The log's hole-cards header is shown under the same heading as a dealing
                    // header.
                    if (tempLog == "*** HOLE CARDS ***")
                    {
                        _frmHandPlayback.lstVerbose.Items.Add("*** DEALING HANDS ***");
                    }
                    else if (tempLog == "*** DEALING HANDS ***")
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                    }
                    else if (RegexPokerStars.regSmallBlind.IsMatch(tempLog))
                    {
                        // The amount text is shown exactly as it appears in the log, and the
                        // parsed value drives the accounting. strSymbol adds "$" only when the
                        // line itself contains one.
                        m = RegexPokerStars.regSmallBlind.Match(tempLog);
                        string strPlayerName = m.Groups["player_name"].Value;
                        string strSmallBlind = m.Groups["small_blind"].Value;
                        decimal smallBlind = decimal.Parse(strSmallBlind, _culture.NumberFormat);
                        string strSymbol = Log[i].Contains("$") ? "$" : "";

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} posts the small blind of {1}{2}", strPlayerName, strSymbol, strSmallBlind));

                        // Every chip-moving action updates three values together: the street bet
                        // goes up, the pot goes up, and the stack goes down by the same amount.
                        PokerPlayers[strPlayerName].bet += smallBlind;
                        _pot += smallBlind;
                        PokerPlayers[strPlayerName].money -= smallBlind;
                    }
                    else if (RegexPokerStars.regBigBlind.IsMatch(tempLog))
                    {
                        m = RegexPokerStars.regBigBlind.Match(tempLog);
                        string strPlayerName = m.Groups["player_name"].Value;
                        string strBigBlind = m.Groups["big_blind"].Value;
                        decimal bigBlind = decimal.Parse(strBigBlind, _culture.NumberFormat);
                        string strSymbol = Log[i].Contains("$") ? "$" : "";

                        // Only the player flagged as BB by GetInitialConditions gets the big-blind
                        // wording; any other big-blind line is narrated as a plain post of that
                        // amount.
                        if (PokerPlayers[strPlayerName].BB)
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} posts the big blind of {1}{2}", strPlayerName, strSymbol, strBigBlind));
                        }
                        else
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} posts {1}{2}", strPlayerName, strSymbol, strBigBlind));
                        }

                        // The posted amount counts toward this street's bet, so a later raise by
                        // this player only adds the part above it.
                        PokerPlayers[strPlayerName].bet += bigBlind;
                        _pot += bigBlind;
                        PokerPlayers[strPlayerName].money -= bigBlind;
                    }
                    else if (RegexPokerStars.regCheck.IsMatch(Log[i]))
                    {
                        // Checks move no chips, so only the narration line is added.
                        m = RegexPokerStars.regCheck.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} checks", strPlayerName));
                    }
                    else if (RegexPokerStars.regFold.IsMatch(Log[i]))
                    {
                        m = RegexPokerStars.regFold.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} folds", strPlayerName));
                        // The folded flag is set here; the player's bet stays in place until the
                        // next settlement.
                        PokerPlayers[strPlayerName].folded = true;
                    }
                    else if (RegexPokerStars.regBet.IsMatch(Log[i]))
                    {
                        m = RegexPokerStars.regBet.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;
                        string strBetSize = m.Groups["amount"].Value;
                        decimal betSize = decimal.Parse(strBetSize, _culture.NumberFormat);
                        string strSymbol = Log[i].Contains("$") ? "$" : "";

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} bets {1}{2}", strPlayerName, strSymbol, strBetSize));

                        // A bet line carries the amount added, so it goes straight into bet, pot
                        // and stack.
                        PokerPlayers[strPlayerName].bet += betSize;
                        _pot += betSize;
                        PokerPlayers[strPlayerName].money -= betSize;
                    }
                    else if (RegexPokerStars.regCall.IsMatch(Log[i]))
                    {
                        m = RegexPokerStars.regCall.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;
                        string strCallSize = m.Groups["amount"].Value;
                        decimal callSize = decimal.Parse(strCallSize, _culture.NumberFormat);
                        string strSymbol = Log[i].Contains("$") ? "$" : "";

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} calls {1}{2}", strPlayerName, strSymbol, strCallSize));

                        // A call line carries the increment the caller puts in, not the total, so
                        // it is added as it stands.
                        PokerPlayers[strPlayerName].bet += callSize;
                        _pot += callSize;
                        PokerPlayers[strPlayerName].money -= callSize;
                    }
                    else if (RegexPokerStars.regRaise.IsMatch(Log[i]))
                    {
                        m = RegexPokerStars.regRaise.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;
                        string strRaiseSize = m.Groups["amount"].Value;
                        decimal raiseSize = decimal.Parse(strRaiseSize, _culture.NumberFormat);
                        string strSymbol = Log[i].Contains("$") ? "$" : "";

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} raises to {1}{2}", strPlayerName, strSymbol, strRaiseSize));

                        // Raise lines give the total the player raises to, so the amount already
                        // in front of them this street is subtracted. For example, a big blind of
                        // 0.50 raising to 1.50 adds 1.00.
                        decimal realRaiseSize = raiseSize - PokerPlayers[strPlayerName].bet;

                        PokerPlayers[strPlayerName].bet += realRaiseSize;
                        _pot += realRaiseSize;
                        PokerPlayers[strPlayerName].money -= realRaiseSize;
                    }
                    else if (RegexPokerStars.regShowDown.IsMatch(Log[i]))
                    {
                        // Error checking, reimburse uncalled bet
                        checkForUncalledBetsAndResetBets();

                        // The round is settled before the showdown header is listed, so any
                        // unmatched bet is returned first.
                        _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                    }
                    else if (RegexPokerStars.regMuck.IsMatch(Log[i]))
                    {
                        m = RegexPokerStars.regMuck.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;

                        // Mucking is only narrated; the cards were already recorded during
                        // GetInitialConditions.
                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} mucks", strPlayerName));
                    }
                    else if (RegexPokerStars.regWin.IsMatch(Log[i]))
                    {
                        // Error checking, reimburse uncalled bet
                        checkForUncalledBetsAndResetBets();

                        // The round is settled before the win is listed. The won amount is shown
                        // as the log gives it and does not change the stacks or the pot.
                        m = RegexPokerStars.regWin.Match(Log[i]);
                        string strPlayerName = m.Groups["player_name"].Value;
                        string strPotAmount = m.Groups["amount"].Value;
                        string strSymbol = Log[i].Contains("$") ? "$" : "";

                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} wins the pot ({1}{2})", strPlayerName, strSymbol, strPotAmount));
                    }
                    else if (RegexPokerStars.regTotalPot.IsMatch(Log[i]))
                    {
                        // The total-pot line is copied into the list as it stands.
                        _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                    }
                    else if (Log[i] == "*** SUMMARY ***")
                    {
                        // The summary header is compared exactly against the trimmed line.
                        _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                    }

                    // Game specific lines
                    if (FrmHandPlayback.HandInformation.gameType == GameType.HoldEm)
                    {
                        // Hold Em
                        if (RegexPokerStars.regDealtToHero.IsMatch(Log[i]))
                        {
                            // This game-specific chain is separate from the one above, so a line
                            // can produce one generic entry and one game entry. The hero's dealt
                            // line is copied as it stands.
                            _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                        }
                        else if (RegexPokerStars.regShow.IsMatch(Log[i]))
                        {
                            // Error checking, reimburse uncalled bet
                            checkForUncalledBetsAndResetBets();

                            // A show line closes the final round, so any uncalled river bet is
                            // settled before the shown cards are listed.
                            m = RegexPokerStars.regShow.Match(Log[i]);
                            string strPlayerName = m.Groups["player_name"].Value;
                            string strHole1 = m.Groups["hand_hole1"].Value;
                            string strHole2 = m.Groups["hand_hole2"].Value;

                            // Only the two hole cards captured from the line are listed.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2}]", strPlayerName, strHole1, strHole2));
                        }
                        else if (RegexPokerStars.regFlop.IsMatch(Log[i]))
                        {
                            // Error checking, reimburse uncalled bet
                            checkForUncalledBetsAndResetBets();

                            // Each new board card line settles the previous street first, so
                            // preflop bets are cleared before flop betting is counted.
                            _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                        }
                        else if (RegexPokerStars.regTurn.IsMatch(Log[i]))
                        {
                            // Error checking, reimburse uncalled bet
                            checkForUncalledBetsAndResetBets();

                            // The turn settles the flop round in the same way before the line is
                            // copied.
                            _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                        }
                        else if (RegexPokerStars.regRiver.IsMatch(Log[i]))
                        {
                            // Error checking, reimburse uncalled bet
                            checkForUncalledBetsAndResetBets();

                            // The river settles the turn round before the line is copied.
                            _frmHandPlayback.lstVerbose.Items.Add(Log[i]);
                        }
                    }
                    // Draw games
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                    {
                        // Deuce to Seven Triple Draw
                        if (RegexPokerStars.regFCDDealtTo.IsMatch(tempLog))
                        {
                            // Triple Draw dealt-to lines are copied as they stand, whatever stage
                            // they belong to.
                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if ((m = RegexPokerStars.regFCDStandPat.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;

                            // Standing pat moves no chips; only the narration line is added.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} stands pat", strPlayerName));
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardUnknown.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            // The count decides the plural. For example, 1 gives "discards 1 card"
                            // and 2 gives "discards 2 cards".
                            int discardCount = int.Parse(m.Groups["discard_count"].Value);

                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2}", strPlayerName, discardCount, discardCount > 1 ? "s" : ""));
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardKnown.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            int discardCount = int.Parse(m.Groups["discard_count"].Value);
                            string discardCards = m.Groups["discarded_cards"].Value.Trim();

                            // The known discards are trimmed and shown in brackets after the
                            // count.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2} [{3}]", strPlayerName, discardCount, discardCount > 1 ? "s" : "", discardCards));
                        }
                        else if (RegexPokerStars.regFCDNewDealtTo.IsMatch(tempLog))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if ((m = RegexPokerStars.regFCDShow.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            string hand_hole1 = m.Groups["hand_hole1"].Value;
                            string hand_hole2 = m.Groups["hand_hole2"].Value;
                            string hand_hole3 = m.Groups["hand_hole3"].Value;
                            string hand_hole4 = m.Groups["hand_hole4"].Value;
                            string hand_hole5 = m.Groups["hand_hole5"].Value;


                            // All five shown cards are listed in the order they were captured.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2} {3} {4} {5}]", strPlayerName, hand_hole1, hand_hole2, hand_hole3, hand_hole4, hand_hole5));
                        }
                        else if (RegexPokerStars.regBadugi1stDraw.IsMatch(tempLog) || RegexPokerStars.regBadugi2ndDraw.IsMatch(tempLog) || RegexPokerStars.regBadugi3rdDraw.IsMatch(tempLog))
                        {
                            // Error checking, reimburse uncalled bet
                            checkForUncalledBetsAndResetBets();

                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw)
                    {
                        // Five Card Draw
                        if (RegexPokerStars.regFCDDealtTo.IsMatch(tempLog))
                        {
                            // Five Card Draw dealt-to lines are copied as they stand, both before
                            // and after the draw.
                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if ((m = RegexPokerStars.regFCDStandPat.Match(tempLog)).Success)
                        {
                            // The first draw action of any kind settles the pre-draw betting round
                            // and adds a single draw header. Later draw actions only add their own
                            // lines.
                            if (!blnDrawStreetPrinted)
                            {
                                checkForUncalledBetsAndResetBets();
                                _frmHandPlayback.lstVerbose.Items.Add("*** DRAW ***");
                                blnDrawStreetPrinted = true;
                            }

                            string strPlayerName = m.Groups["player_name"].Value;

                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} stands pat", strPlayerName));
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardUnknown.Match(tempLog)).Success)
                        {
                            if (!blnDrawStreetPrinted)
                            {
                                checkForUncalledBetsAndResetBets();
                                _frmHandPlayback.lstVerbose.Items.Add("*** DRAW ***");
                                blnDrawStreetPrinted = true;
                            }

                            string strPlayerName = m.Groups["player_name"].Value;
                            int discardCount = int.Parse(m.Groups["discard_count"].Value);

                            // The same plural rule as in Triple Draw: a count above 1 adds "s".
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2}", strPlayerName, discardCount, discardCount > 1 ? "s" : ""));
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardKnown.Match(tempLog)).Success)
                        {
                            if (!blnDrawStreetPrinted)
                            {
                                checkForUncalledBetsAndResetBets();
                                _frmHandPlayback.lstVerbose.Items.Add("*** DRAW ***");
                                blnDrawStreetPrinted = true;
                            }

                            string strPlayerName = m.Groups["player_name"].Value;
                            int discardCount = int.Parse(m.Groups["discard_count"].Value);
                            string discardCards = m.Groups["discarded_cards"].Value.Trim();

                            // The known discards are listed in brackets after the count, with the
                            // same formatting as in the other draw games.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2} [{3}]", strPlayerName, discardCount, discardCount > 1 ? "s" : "", discardCards));
                        }
                        else if (RegexPokerStars.regFCDNewDealtTo.IsMatch(tempLog))
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if ((m = RegexPokerStars.regFCDShow.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            string hand_hole1 = m.Groups["hand_hole1"].Value;
                            string hand_hole2 = m.Groups["hand_hole2"].Value;
                            string hand_hole3 = m.Groups["hand_hole3"].Value;
                            string hand_hole4 = m.Groups["hand_hole4"].Value;
                            string hand_hole5 = m.Groups["hand_hole5"].Value;

                            // The shown hand is listed the same way as in Triple Draw; no round
                            // settlement happens on this line.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2} {3} {4} {5}]", strPlayerName, hand_hole1, hand_hole2, hand_hole3, hand_hole4, hand_hole5));
                        }
                    }
                    else if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi)
                    {
                        // Badugi
                        if (RegexPokerStars.regBadugiDealtTo.IsMatch(tempLog))
                        {
                            // Badugi dealt-to lines use their own four-card pattern and are copied
                            // as they stand.
                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if ((m = RegexPokerStars.regFCDStandPat.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;

                            // Standing pat moves no chips, the same as in the other draw games.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} stands pat", strPlayerName));
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardUnknown.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            int discardCount = int.Parse(m.Groups["discard_count"].Value);

                            // Unknown discards show only the count, with the same plural rule as
                            // above.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2}", strPlayerName, discardCount, discardCount > 1 ? "s" : ""));
                        }
                        else if ((m = RegexPokerStars.regFCDDiscardKnown.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            int discardCount = int.Parse(m.Groups["discard_count"].Value);
                            string discardCards = m.Groups["discarded_cards"].Value.Trim();

                            // Known discards are listed with their cards, the same as in the other
                            // draw games.
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} discards {1} card{2} [{3}]", strPlayerName, discardCount, discardCount > 1 ? "s" : "", discardCards));
                        }
                        else if (RegexPokerStars.regFCDNewDealtTo.IsMatch(tempLog))
                        {
                            // Lines with newly drawn cards are copied as they stand.
                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if (RegexPokerStars.regBadugi1stDraw.IsMatch(tempLog) || RegexPokerStars.regBadugi2ndDraw.IsMatch(tempLog) || RegexPokerStars.regBadugi3rdDraw.IsMatch(tempLog))
                        {
                            // Error checking, reimburse uncalled bet
                            checkForUncalledBetsAndResetBets();

                            _frmHandPlayback.lstVerbose.Items.Add(tempLog);
                        }
                        else if ((m = RegexPokerStars.regBadugiShow.Match(tempLog)).Success)
                        {
                            string strPlayerName = m.Groups["player_name"].Value;
                            string hand_hole1 = m.Groups["hand_hole1"].Value;
                            string hand_hole2 = m.Groups["hand_hole2"].Value;
                            string hand_hole3 = m.Groups["hand_hole3"].Value;
                            string hand_hole4 = m.Groups["hand_hole4"].Value;
                            // The four shown cards are passed in the order captured. The resulting
                            // BadugiHand's string form is added in parentheses after the cards.
                            BadugiHandEval.BadugiHand badugiHand = new BadugiHandEval.BadugiHand(hand_hole1, hand_hole2, hand_hole3, hand_hole4);

                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2} {3} {4}] ({5})", strPlayerName, hand_hole1, hand_hole2, hand_hole3, hand_hole4, badugiHand));
                        }
                    }

                }

            }
            // Called on every call, including when narration was skipped because the list was
            // already filled.
            resetHand();
        }
    }
}
