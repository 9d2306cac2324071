/*
 * Imports PokerStars text hand histories into the database, either once over the configured
 * history folder and its immediate subfolders, or repeatedly in live mode, where a file is read
 * again from the start whenever its size changes. importHandsFromFile scans a file for hand header
 * lines; for each header it builds a fresh HandInformation and player dictionary and passes the
 * stream to the reader for that game: Hold'em, five-card draw, Badugi, 2-7 triple draw or 2-7
 * single draw. Each reader consumes lines up to the hand's summary. Seat, blind, ante and action
 * lines go to shared static handlers that update stacks, the pot and per-street statistic flags,
 * and street or draw markers advance the counter hand_see. The total-pot line ends the hand:
 * results are finalized, mucked cards are read, positions and steal flags are computed, and the
 * hand is stored. Players are looked up by name, so the table line must come before the seat
 * lines, and the seat lines before any action.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;
using PokerHandEval;
using BadugiHandEval;
using System.Collections.Generic;

namespace PokerHands
{
    /// <summary>
    /// Summary description for ImportPokerStars.
    /// </summary>
    public class ImportPokerStars : ImportHands
    {
        /// <summary>
        /// Maps each file path seen by LiveMonitoring to the byte length it had when last imported.
        /// A different length on a later cycle triggers a new import, and importHandsFromFile
        /// removes the entry after it has moved the file into the processed folder.
        /// </summary>
        private Dictionary<string, long> MonitoredFiles = new Dictionary<string, long>();
        private Dictionary<string, Dictionary<int, string>> Monitoring = new Dictionary<string, Dictionary<int, string>>();

        /// <summary>
        /// Links the instance to the main form through the inherited Constructor helper, then sets
        /// the file pattern, the platform label used in import messages, and PlatformId 2, the same
        /// value importHandsFromFile passes to every new HandInformation.
        /// </summary>
        public ImportPokerStars(frmMain frmMain)
        {
            Constructor(frmMain);
            logExtension = "*.txt";
            platformName = "PokerStars";
            PlatformId = 2;
        }

        /// <summary>
        /// The main monitoring function: imports the files of the history path and its subdirectories
        /// that are new or whose size changed since the last cycle
        /// </summary>
        public override void LiveMonitoring()
        {
            // Normalizes the configured folder to end in exactly one backslash. A setting of
            // C:\HH/ is trimmed to C:\HH and becomes C:\HH\. An empty setting becomes a lone
            // backslash, which the test below treats as unset.
            _historyPath = frmMain._config.pokerStarsHistoryPath.TrimEnd(new char[] { '\\', '/' }) + "\\";

            // Both processed-file settings are read again on every cycle, so a changed setting
            // applies from the next pass. importHandsFromFile uses them once the last hand of a
            // file is more than two days old.
            ProcessedFilesAction = frmMain._config.pokerStarsProcessedFilesAction;
            ProcessedFilesPath = frmMain._config.pokerStarsProcessedFiles.TrimEnd(new char[] { '\\', '/' }) + "\\";

            // An unset or missing folder ends the cycle with no message, unlike
            // importHandsFromDirectories, which reports the missing path.
            if (_historyPath != "\\" && Directory.Exists(_historyPath))
            {
                // GetDirectories is not recursive, so only files in the top folder and in its
                // direct subfolders are monitored.
                string[] subdirs = Directory.GetDirectories(_historyPath);
                List<string[]> filesToProcess = new List<string[]>();

                string[] filesinhistorypath = Directory.GetFiles(_historyPath);

                // Each entry is one folder's file array: the top folder's files come first, then
                // each subfolder's, and imports within a cycle follow that order.
                filesToProcess.Add(filesinhistorypath);

                foreach (string dir in subdirs)
                {
                    string[] files = Directory.GetFiles(dir);
                    filesToProcess.Add(files);
                }

                // check files to process for size modifications and add the new ones to MonitoredFiles
                foreach (string[] file in filesToProcess)
                {
                    foreach (string sFile in file)
                    {
                        // FileInfo reads the current length from disk. A file the client is still
                        // appending to shows a new length on the next cycle, and that change is
                        // what triggers its next import.
                        FileInfo fi = new FileInfo(sFile);
                        
                        long previousLength = 0;
                        // A known path is imported again only when its length differs from the
                        // stored one. An unchanged length means nothing was appended, so the file
                        // is skipped.
                        if (MonitoredFiles.TryGetValue(sFile, out previousLength))
                        {
                            if (previousLength != fi.Length)
                            {
                                // The new length is stored before the import runs, so the same
                                // length cannot trigger a second import on the next cycle,
                                // whatever the import reports.
                                MonitoredFiles[sFile] = fi.Length;
                                // The whole file is parsed again from its first line. Hands
                                // already in the database are rejected by the AlreadyExists checks
                                // at each hand's table line, so in practice only hands appended
                                // since the last pass get stored.
                                this.importHandsFromFile(sFile);
                            }
                        }
                        else
                        {
                            // First sighting of this path: its length is recorded and every hand
                            // in it is imported.
                            MonitoredFiles.Add(sFile, fi.Length);
                            this.importHandsFromFile(sFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Process all files in the import directory
        /// </summary>
        /// <returns></returns>
        public override void importHandsFromDirectories()
        {
            // The counter is zeroed before the run so the final message covers only this run.
            // importHandsFromFile increments it once for each hand the database accepts.
            ClassHandCount = 0;
            _historyPath = frmMain._config.pokerStarsHistoryPath.TrimEnd(new char[] { '\\', '/' }) + "\\";
            ProcessedFilesPath = frmMain._config.pokerStarsProcessedFiles.TrimEnd(new char[] { '\\', '/' }) + "\\";

            ProcessedFilesAction = frmMain._config.pokerStarsProcessedFilesAction;

            // Same unset-or-missing test as LiveMonitoring, but here a missing folder is reported
            // instead of skipped silently.
            if (_historyPath != "\\" && Directory.Exists(_historyPath))
            {
                // The top folder is imported first, then each immediate subfolder, through the
                // same inherited per-directory routine.
                importHandsFromDirectory(_historyPath);

                string[] subdirs = Directory.GetDirectories(_historyPath);
                // GetDirectories returns an empty array when there are no subfolders, and then
                // only the top folder has been imported.
                if (subdirs != null && subdirs.Length > 0)
                {
                    foreach (string dir in subdirs)
                    {
                        importHandsFromDirectory(dir);
                    }
                }

                // Reports the total gathered over all folders, then clears the counter so a later
                // live import does not add to this run's figure.
                addMessage(ClassHandCount + " hands imported from " + platformName + " \r\n");
                ClassHandCount = 0;
            }
            else
            {
                // Nothing is imported, and ClassHandCount stays at the zero set above.
                addMessage("Path " + _historyPath + " does not exist. Import process aborted.");
            }
        }

        /// <summary>
        /// Records a check by the named player on the current street. The player must already be in
        /// the dictionary from a seat line; otherwise the lookup throws, importHandsFromFile logs
        /// the error, and the hand is dropped. Preflop, a check only appends X and may note a
        /// first-to-act chance. On later streets a check counts as a passed chance to bet, may be
        /// the aggressor's continuation-bet chance, and may be a donk-bet chance.
        /// </summary>
        public static void Check(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = pokerPlayers[playerName];

            // hand_see is the street counter that the readers advance at each street or draw
            // marker. The draw readers use the same numbers for their draws, so these branches
            // also handle their betting rounds.
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                player.actions_pf += "X";

                /* act_first preflop = first to act in pot */
                if (hi.someone_entered_pot_PF == false)
                {
                    // Nobody has entered the pot yet, so this player had the chance to act first.
                    // Only Raise and Call set someone_entered_pot_PF, so a check leaves that
                    // chance open for the players who follow.
                    player.act_first_pf_o = true;
                }
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                player.check_f = true;
                // A check is a passed betting opportunity, so bet_f_o is set even though bet_f
                // stays false.
                player.bet_f_o = true;

                /* Check if the player is the preflop aggressor = he had the opportunity to continuation bet = cb_f_o */
                if (playerName == hi.flop_aggressor)
                {
                    player.cb_f_o = true;
                    // Clearing the flop aggressor after his own check means this continuation-bet
                    // test cannot fire again on this street.
                    hi.flop_aggressor = "";
                }

                // Donk bet check
                if (hi.preflop_aggressor != "" && hi.preflop_aggressor != playerName)
                {
                    // On the flop the test reads preflop_aggressor, which Check never clears. So
                    // any other player who checks gets a donk opportunity, whether he acts before
                    // or after the aggressor.
                    player.donk_f_o = true;
                }

                // Each street keeps a letter string for the player: X check, B bet, R raise, C
                // call, F fold. A flop check followed by a call reads XC.
                player.actions_f += "X";
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // Same pattern as the flop: a turn check is a passed turn betting opportunity.
                player.check_t = true;
                player.bet_t_o = true;

                /* Check if the player is the flop aggressor = he had the opportunity to continuation bet = cb_t_o */
                if (playerName == hi.turn_aggressor && player.cb_f)
                {
                    // A turn continuation-bet chance also needs cb_f, which Bet sets only when
                    // this player made the flop continuation bet.
                    player.cb_t_o = true;
                    // Once cleared, turn_aggressor is empty for the rest of the turn, so the donk
                    // test below fails for every player who checks after this one.
                    hi.turn_aggressor = "";
                }

                // Donk bet check
                if (hi.turn_aggressor != "" && hi.turn_aggressor != playerName)
                {
                    // The turn donk test compares against turn_aggressor, which the turn marker
                    // copied from flop_aggressor and which any turn bet or raise replaces.
                    player.donk_t_o = true;
                }

                player.actions_t += "X";
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // A river check is a passed river betting opportunity.
                player.check_r = true;
                player.bet_r_o = true;

                /* Check if the player is the turn aggressor = he had the opportunity to continuation bet = cb_r_o */
                if (playerName == hi.river_aggressor && player.cb_t)
                {
                    // A river continuation-bet chance needs cb_t, set by Bet when this player
                    // continuation-bet the turn.
                    player.cb_r_o = true;
                    // Clearing river_aggressor disables the river donk test for the remaining
                    // checks on this street.
                    hi.river_aggressor = "";
                }

                // Donk bet check
                if (hi.river_aggressor != "" && hi.river_aggressor != playerName)
                {
                    // river_aggressor comes from the river marker, which copies turn_aggressor,
                    // and Bet and Raise overwrite it on the river.
                    player.donk_r_o = true;
                }

                // The river letter string, read the same way as the preflop, flop and turn
                // strings.
                player.actions_r += "X";
            }
        }

        /// <summary>
        /// Records an opening bet. The parsed amount is the increment, so the player's bet, stack
        /// and the pot all move by it. On the flop, turn and river the bet is sorted into
        /// continuation bet, donk bet and first bet of the street. For each kind, every player
        /// still in who lacks that flag is marked as facing it, and the bettor then becomes the
        /// street's aggressor.
        /// </summary>
        public static void Bet(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = pokerPlayers[playerName];

            // Amounts are parsed with the shared culture's number format. A figure that format
            // rejects throws, and the whole hand is dropped by importHandsFromFile.
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
            // Example: with a stack of 10, a bet of 0.50 leaves money at 9.50, sets bet to 0.50
            // and adds 0.50 to hand_pot.
            player.bet += amount;
            player.money -= amount;
            hi.hand_pot += amount;

            // Mark player as active
            pokerPlayers[playerName].active = true;
            // bet = voluntarily put money into the pot. Great to calculate VPIP and as faced action
            pokerPlayers[playerName].VPIP = true;

            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // Check if the player is the preflop aggressor = there has been no action in the pot and the player in question
                // bets = CBF
                if (playerName == hi.preflop_aggressor && !hi.someone_entered_pot_f)
                {
                    // The action and its opportunity are set together, so cb_f_o is true here even
                    // if this player never reached Check on this street.
                    player.cb_f = true;
                    player.cb_f_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.cb_f) // Check needed for limped/raised pots
                        {
                            // Folded players are left out, and so is the bettor, since his own
                            // cb_f was set just above.
                            sp.face_cb_f = true;
                        }
                    }
                }

                // Donk bet check
                if (hi.preflop_aggressor != "" && hi.preflop_aggressor != playerName)
                {
                    // Any player other than the preflop aggressor who bets the flop counts as
                    // donking, as long as a preflop aggressor exists. An unraised pot leaves
                    // preflop_aggressor empty, so no flop bet there counts as a donk.
                    player.donk_f = true;
                    player.donk_f_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.donk_f)
                        {
                            sp.face_donk_f = true;
                        }
                    }
                }

                // Do not check for allin, there could be a 2nd and 3rd bets...
                if (!hi.someone_entered_pot_f)
                {
                    // Only the first bet of the street reaches this branch, because
                    // someone_entered_pot_f is set at its end. A later bet on the same street
                    // still updates the aggressor and counters below, but not bet_f.
                    player.bet_f = true;
                    player.bet_f_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet_f)
                        {
                            sp.face_bet_f = true;
                        }
                    }

                    // Raise reads someone_3b_pot_f and someone_4b_pot_f, not this flag, so a flop
                    // raise after this bet is recorded as the 3-bet level.
                    hi.someone_entered_pot_f = true;
                }
                // The last flop bettor becomes the flop aggressor, and the turn marker copies it
                // into turn_aggressor for the turn continuation-bet test.
                hi.flop_aggressor = playerName;
                player.actions_f += "B";
                // bets_f counts every flop bet by this player, including bets made after
                // someone_entered_pot_f was already set.
                player.bets_f++;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // Check if the player is the flop aggressor = truly the only aggressor
                // and the player in question bets = cb_t
                if (playerName == hi.turn_aggressor && !hi.someone_entered_pot_t && player.cb_f)
                {
                    // turn_aggressor still holds the flop aggressor copied at the turn marker,
                    // unless his own check cleared it or an earlier turn bet replaced it.
                    player.cb_t = true;
                    player.cb_t_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.cb_t)
                        {
                            sp.face_cb_t = true;
                        }
                    }
                }

                // Donk bet check
                if (hi.turn_aggressor != "" && hi.turn_aggressor != playerName)
                {
                    // A player other than the current turn aggressor who bets is a donk bettor. An
                    // empty turn_aggressor, as after the aggressor checked, turns the test off.
                    player.donk_t = true;
                    player.donk_t_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.donk_t)
                        {
                            sp.face_donk_t = true;
                        }
                    }
                }

                // Do not check for allin, there could be a 2nd and 3rd bets...
                if (!hi.someone_entered_pot_t)
                {
                    // The first turn bet only. Later turn bets skip this branch but still become
                    // the aggressor below.
                    player.bet_t = true;
                    player.bet_t_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet_t)
                        {
                            sp.face_bet_t = true;
                        }
                    }

                    // Marks the turn as opened, so a turn raise after this is recorded at the
                    // 3-bet level.
                    hi.someone_entered_pot_t = true;
                }


                // The last turn bettor becomes turn_aggressor, which the river marker copies into
                // river_aggressor.
                hi.turn_aggressor = playerName;
                player.actions_t += "B";
                player.bets_t++;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // Check if the player is the turn aggressor = truly the only aggressor
                // and the player in question bets = cb_r
                if (playerName == hi.turn_aggressor && !hi.someone_entered_pot_r && player.cb_t)
                {
                    // Both river tests read turn_aggressor, which the river marker copies but does
                    // not clear. It therefore names the last turn bettor or raiser, unless his own
                    // turn check cleared it.
                    player.cb_r = true;
                    player.cb_r_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.cb_r)
                        {
                            sp.face_cb_r = true;
                        }
                    }
                }

                // Donk bet check
                if (hi.turn_aggressor != "" && hi.turn_aggressor != playerName)
                {
                    // Everyone still in who has not made a river donk bet is marked as facing one.
                    player.donk_r = true;
                    player.donk_r_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.donk_r)
                        {
                            sp.face_donk_r = true;
                        }
                    }
                }

                // Do not check for allin, there could be a 2nd and 3rd bets...
                if (!hi.someone_entered_pot_r)
                {
                    // The first river bet only. It marks the street as opened for Raise's 3-bet
                    // level.
                    player.bet_r = true;
                    player.bet_r_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet_r)
                        {
                            sp.face_bet_r = true;
                        }
                    }

                    hi.someone_entered_pot_r = true;
                }

                // Records the last river bettor in river_aggressor, which Check reads for river
                // continuation-bet chances.
                hi.river_aggressor = playerName;
                player.actions_r += "B";
                // bets_r counts every river bet by this player.
                player.bets_r++;
            }
        }

        /// <summary>
        /// Records a raise. The parsed amount is the player's total for the street, not the
        /// increment. Preflop, the raise level comes from someone_2b, 3b and 4b_pot_pf: the first
        /// raise is the open, then the 3-bet, then the 4-bet. On later streets the opening bet
        /// counts as level two, so the first raise is the 3-bet, and a raise after the player's own
        /// check on that street is also a check-raise.
        /// </summary>
        public static void Raise(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = pokerPlayers[playerName];

            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
            // Example: a big blind with 2 in who raises to 6 gives a raiseAmount of 4, so money
            // drops by 4, the pot grows by 4 and bet ends at 6.
            decimal raiseAmount = amount - player.bet;

            player.money -= raiseAmount;
            hi.hand_pot += raiseAmount;
            player.bet += raiseAmount;

            // Mark player as active
            player.active = true;
            // A raise is voluntary money, so VPIP is set whatever the street.
            player.VPIP = true;

            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                // Marks the pot as raised preflop, whatever level this raise is.
                hi.pot_raised_pf = true;

                /* act_first preflop = first to act in pot */
                if (hi.someone_entered_pot_PF == false)
                {
                    // An unopened pot makes this the raise-first-in: the player acted first, RFI
                    // is set, and the pot now counts as entered for everyone after him.
                    player.act_first_pf_o = true;
                    hi.someone_entered_pot_PF = true;
                    player.RFI = true;
                }

                // Every preflop raiser gets PFR, not just the first.
                player.PFR = true;

                // The raise is classed against each level the player had been marked as facing, so
                // a player who faced both an open and a 3-bet gets both raise flags.
                if (player.face_bet_pf)
                {
                    player.raise_bet_pf = true;
                }

                if (player.face_3b_pf)
                {
                    player.raise_3b_pf = true;
                }

                if (player.face_4b_pf)
                {
                    player.raise_4b_pf = true;
                }

                // The first preflop raise of the hand takes this branch, the second takes the
                // 3-bet branch and the third the 4-bet branch. A fourth raise matches none and
                // only updates the aggressor and counters below.
                if (!hi.someone_2b_pot_pf)
                {
                    // Blinds are posted through SmallBlind and BigBlind, not here, so the first
                    // Raise preflop is the open raise.
                    player.bet_pf = true;
                    player.bet_pf_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        // Every player not folded, except the raiser, is marked as facing the
                        // opening raise.
                        if (!sp.folded && !sp.bet_pf)
                        {
                            sp.face_bet_pf = true;
                        }
                    }

                    hi.someone_2b_pot_pf = true;

                }
                else if (!hi.someone_3b_pot_pf)
                {
                    // The second preflop raise is the 3-bet. Players still in who did not make it
                    // are marked as facing a 3-bet, which Call, Fold and later raises read.
                    player.bet3_pf = true;
                    player.bet3_pf_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet3_pf)
                        {
                            sp.face_3b_pf = true;
                        }
                    }

                    hi.someone_3b_pot_pf = true;
                }
                else if (!hi.someone_4b_pot_pf)
                {
                    // The third preflop raise is the 4-bet, and players still in who did not make
                    // it are marked as facing it.
                    player.bet4_pf = true;
                    player.bet4_pf_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet4_pf)
                        {
                            sp.face_4b_pf = true;
                        }
                    }


                    hi.someone_4b_pot_pf = true;
                }

                // The last preflop raiser becomes preflop_aggressor. The flop marker copies it
                // into flop_aggressor and flags that player pf_aggressor, and Bet uses it for the
                // flop continuation-bet and donk tests.
                hi.preflop_aggressor = playerName;
                player.actions_pf += "R";
                // raises_pf counts every preflop raise by this player, whatever its level.
                player.raises_pf++;
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // check_f is set only by Check, so a raise after the player's own flop check is a
                // check-raise, and the others still in are marked as facing it.
                if (player.check_f)
                {
                    player.cr_f_o = true;
                    player.cr_f = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.cr_f)
                        {
                            sp.face_cr_f = true;
                        }
                    }
                }

                /* Save what the player raised against */
                if (player.face_donk_f)
                {
                    // Flags that this raise answered a donk bet; the flags below do the same for a
                    // continuation bet, an opening bet, a 3-bet and a 4-bet.
                    player.raise_donk_f = true;
                }
                if (player.face_cb_f)
                {
                    player.raise_cb_f = true;
                }
                if (player.face_bet_f)
                {
                    player.raise_bet_f = true;
                }

                if (player.face_3b_f)
                {
                    player.raise_3b_f = true;
                }

                if (player.face_4b_f)
                {
                    player.raise_4b_f = true;
                }

                // On the flop the opening bet is level two, so the first raise is recorded as the
                // 3-bet and the second as the 4-bet. Later raises set no level flag.
                if (!hi.someone_3b_pot_f)
                {
                    player.bet3_f = true;
                    player.bet3_f_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet3_f)
                        {
                            sp.face_3b_f = true;
                        }
                    }

                    hi.someone_3b_pot_f = true;
                }
                else if (!hi.someone_4b_pot_f)
                {
                    // The second flop raise is the 4-bet.
                    player.bet4_f = true;
                    player.bet4_f_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet4_f)
                        {
                            sp.face_4b_f = true;
                        }
                    }

                    hi.someone_4b_pot_f = true;
                }

                // A raise takes over the flop aggressor, so the turn continuation-bet test looks
                // at the last flop raiser, who also needs cb_f for it to pass.
                hi.flop_aggressor = playerName;
                player.actions_f += "R";
                player.raises_f++;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // Turn check-raise: the same rule as on the flop, based on check_t from Check.
                if (player.check_t)
                {
                    player.cr_t_o = true;
                    player.cr_t = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.cr_t)
                        {
                            sp.face_cr_t = true;
                        }
                    }
                }

                /* Save what the player raised against */
                if (player.face_donk_t)
                {
                    // Classes the turn raise against the actions this player had been marked as
                    // facing.
                    player.raise_donk_t = true;
                }
                if (player.face_cb_t)
                {
                    player.raise_cb_t = true;
                }
                if (player.face_bet_t)
                {
                    player.raise_bet_t = true;
                }

                if (player.face_3b_t)
                {
                    player.raise_3b_t = true;
                }

                if (player.face_4b_t)
                {
                    player.raise_4b_t = true;
                }

                // The first turn raise is the 3-bet, and a second is the 4-bet.
                if (!hi.someone_3b_pot_t)
                {
                    player.bet3_t = true;
                    player.bet3_t_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet3_t)
                        {
                            sp.face_3b_t = true;
                        }
                    }

                    hi.someone_3b_pot_t = true;
                }
                else if (!hi.someone_4b_pot_t)
                {
                    player.bet4_t = true;
                    player.bet4_t_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet4_t)
                        {
                            sp.face_4b_t = true;
                        }
                    }

                    hi.someone_4b_pot_t = true;
                }

                // The last turn raiser becomes turn_aggressor, which the river marker copies.
                hi.turn_aggressor = playerName;
                player.actions_t += "R";
                player.raises_t++;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // River check-raise, based on check_r from Check.
                if (player.check_r)
                {
                    player.cr_r_o = true;
                    player.cr_r = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.cr_r)
                        {
                            sp.face_cr_r = true;
                        }
                    }
                }

                /* Save what the player raised against */
                if (player.face_donk_r)
                {
                    player.raise_donk_r = true;
                }
                if (player.face_cb_r)
                {
                    player.raise_cb_r = true;
                }
                if (player.face_bet_r)
                {
                    player.raise_bet_r = true;
                }

                if (player.face_3b_r)
                {
                    player.raise_3b_r = true;
                }

                if (player.face_4b_r)
                {
                    player.raise_4b_r = true;
                }

                // River raise levels follow the same rule: the first raise is the 3-bet, the
                // second the 4-bet.
                if (!hi.someone_3b_pot_r)
                {
                    player.bet3_r = true;
                    player.bet3_r_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet3_r)
                        {
                            sp.face_3b_r = true;
                        }
                    }

                    hi.someone_3b_pot_r = true;
                }
                else if (!hi.someone_4b_pot_r)
                {
                    player.bet4_r = true;
                    player.bet4_r_o = true;

                    // Save to everyone that he was faced with it
                    foreach (PokerPlayer sp in pokerPlayers.Values)
                    {
                        if (!sp.folded && !sp.bet4_r)
                        {
                            sp.face_4b_r = true;
                        }
                    }

                    hi.someone_4b_pot_r = true;
                }

                // The last river raiser is recorded in river_aggressor.
                hi.river_aggressor = playerName;
                player.actions_r += "R";
                player.raises_r++;
            }
        }

        /// <summary>
        /// Records a call. The amount is the increment, added to the player's bet, taken from the
        /// stack and put in the pot. Preflop, the call is classed as a call of an open, a 3-bet or
        /// a 4-bet, or else as a limp. On later streets it records which faced action was called,
        /// along with the raise chance the caller passed up.
        /// </summary>
        public static void Call(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = pokerPlayers[playerName];

            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);

            // Unlike Raise, the call figure is added as it stands. A call of 4 adds 4 to bet and
            // the pot and takes 4 from the stack.
            player.bet += amount;
            player.money -= amount;
            hi.hand_pot += amount;

            player.active = true;

            // Preflop calls append C and are counted in calls_pf before they are classed.
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                player.actions_pf += "C";
                player.calls_pf++;

                /* act_first preflop = first to act in pot */
                if (hi.someone_entered_pot_PF == false)
                {
                    // A call into an unopened pot opens it as a limp: this player acted first, and
                    // the pot now counts as entered.
                    player.act_first_pf_o = true;
                    hi.someone_entered_pot_PF = true;
                }

                if (player.face_bet_pf)
                {
                    player.call_bet_pf = true;
                    // A player who called an open raise had the chance to 3-bet and did not take
                    // it, so the 3-bet opportunity is recorded.
                    player.bet3_pf_o = true;
                    player.CPFR = true;

                    // VPIP is set only at the end of this method, so false here means the player
                    // had put no voluntary money in before this call. That makes it a cold call,
                    // CCPF.
                    if (!player.VPIP)
                    {
                        player.CCPF = true;
                    }
                }
                else if (hi.at_least_1_limper_pf)
                {
                    // No raise faced and at least one limper already in, so this is a limp behind,
                    // LWPC.
                    player.LWPC = true;
                }
                else
                {
                    // The first limp of the hand sets the limper flag, so later limps count as
                    // limping behind.
                    hi.at_least_1_limper_pf = true;
                }

                // This test is independent of the branch above, so a player marked as facing both
                // an open and a 3-bet gets both call flags.
                if (player.face_3b_pf)
                {
                    player.call_3b_pf = true;
                    // Calling a 3-bet leaves the 4-bet chance recorded as passed.
                    player.bet4_pf_o = true;
                    player.CPFR = true;

                    if (!player.VPIP)
                    {
                        player.CCPF = true;
                    }
                }

                // A 4-bet that is called sets call_4b_pf, and no 5-bet chance is recorded.
                if (player.face_4b_pf)
                {
                    // Calling a 4-bet counts as calling a preflop raise, like the two levels
                    // above.
                    player.call_4b_pf = true;
                    player.CPFR = true;

                    if (!player.VPIP)
                    {
                        player.CCPF = true;
                    }
                }

            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // A player who checked and now calls had a check-raise chance and passed it up.
                if (player.check_f)
                {
                    player.cr_f_o = true;
                }

                // Calls are classed against each faced action separately, so one call can set
                // several call flags at once.
                if (player.face_donk_f)
                {
                    player.call_donk_f = true;
                }

                // Calling a flop bet passes up a raise, which on this street is the 3-bet level.
                if (player.face_bet_f)
                {
                    player.call_bet_f = true;
                    player.bet3_f_o = true;
                }

                // Calling a flop 3-bet passes up the 4-bet level.
                if (player.face_3b_f)
                {
                    player.call_3b_f = true;
                    player.bet4_f_o = true;
                }

                if (player.face_4b_f)
                {
                    player.call_4b_f = true;
                }

                // Calling a continuation bet, which Bet marked on everyone still in when it was
                // made.
                if (player.face_cb_f)
                {
                    player.call_cb_f = true;
                }

                // The flop letter and counter are updated through the dictionary; the entry is the
                // same object as the local player variable.
                pokerPlayers[playerName].actions_f += "C";
                pokerPlayers[playerName].calls_f++;

            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // Turn: a check followed by a call records the unused check-raise chance.
                if (player.check_t)
                {
                    player.cr_t_o = true;
                }

                if (player.face_donk_t)
                {
                    player.call_donk_t = true;
                }


                // Calling a turn bet records the passed 3-bet chance.
                if (pokerPlayers[playerName].face_bet_t)
                {
                    player.call_bet_t = true;
                    player.bet3_t_o = true;
                }

                if (player.face_3b_t)
                {
                    player.call_3b_t = true;
                    player.bet4_t_o = true;
                }

                if (player.face_4b_t)
                {
                    player.call_4b_t = true;
                }

                if (player.face_cb_t)
                {
                    player.call_cb_t = true;
                }


                // The turn letter string and call counter.
                player.actions_t += "C";
                player.calls_t++;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // River: a check followed by a call records the unused check-raise chance.
                if (player.check_r)
                {
                    player.cr_r_o = true;
                }

                if (player.face_donk_r)
                {
                    player.call_donk_r = true;
                }

                if (player.face_bet_r)
                {
                    player.call_bet_r = true;
                    player.bet3_r_o = true;
                }

                if (player.face_3b_r)
                {
                    player.call_3b_r = true;
                    player.bet4_r_o = true;
                }

                if (player.face_4b_r)
                {
                    player.call_4b_r = true;
                }

                if (player.face_cb_r)
                {
                    player.call_cb_r = true;
                }


                // The river letter string and call counter.
                player.actions_r += "C";
                player.calls_r++;
            }

            // Finish the tables
            player.VPIP = true;
        }

        /// <summary>
        /// Records a fold. The folded flag removes the player from every later facing mark, street
        /// count and showdown. active is also set, so a player who only folds still counts in
        /// nb_players at the summary. On each street the fold is classed against the actions the
        /// player had been marked as facing, and folding to a bet or 3-bet records the raise chance
        /// passed up.
        /// </summary>
        public static void Fold(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = pokerPlayers[playerName];

            // folded is never reset within a hand, and every later loop that marks players or
            // counts them for a street skips this player.
            player.folded = true;
            player.active = true;

            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                /* act_first preflop = first to act in pot */
                if (hi.someone_entered_pot_PF == false)
                {
                    // A fold into an unopened pot still counts as having had the first-to-act
                    // chance, and the pot stays unentered for the next player.
                    player.act_first_pf_o = true;
                }

                // folds_pf is a flag, not a counter; each street has its own.
                player.folds_pf = true;
                player.actions_pf += "F";
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // A player who checked and then folds to a bet had a check-raise chance and passed
                // it up.
                if (player.check_f)
                {
                    player.cr_f_o = true;
                }

                if (player.face_donk_f)
                {
                    player.fold_donk_f = true;
                }

                if (player.face_bet_f)
                {
                    player.fold_bet_f = true;
                    // Folding to a flop bet passes up the 3-bet level, so bet3_f_o records the
                    // opportunity.
                    player.bet3_f_o = true;
                }

                if (player.face_3b_f)
                {
                    player.fold_3b_f = true;
                    // Folding to a flop 3-bet passes up the 4-bet level.
                    player.bet4_f_o = true;
                }

                if (player.face_4b_f)
                {
                    player.fold_4b_f = true;
                }

                if (player.face_cb_f)
                {
                    player.fold_cb_f = true;
                }

                // Appends F to the flop string and sets the flop fold flag.
                player.actions_f += "F";
                player.folds_f = true;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // Turn folds follow the flop rules, using the turn facing flags.
                if (player.check_t)
                {
                    player.cr_t_o = true;
                }

                if (player.face_donk_t)
                {
                    player.fold_donk_t = true;
                }

                if (player.face_bet_t)
                {
                    player.fold_bet_t = true;
                    // Folding to a turn bet passes up the 3-bet chance.
                    player.bet3_t_o = true;
                }

                if (player.face_3b_t)
                {
                    player.fold_3b_t = true;
                    player.bet4_t_o = true;
                }

                if (player.face_4b_t)
                {
                    player.fold_4b_t = true;
                }

                if (player.face_cb_t)
                {
                    player.fold_cb_t = true;
                }

                // Appends F to the turn string and sets the turn fold flag.
                player.actions_t += "F";
                player.folds_t = true;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // River folds follow the same rules with the river facing flags.
                if (player.check_r)
                {
                    player.cr_r_o = true;
                }

                if (player.face_donk_r)
                {
                    player.fold_donk_r = true;
                }

                if (player.face_bet_r)
                {
                    player.fold_bet_r = true;
                    // Folding to a river bet passes up the 3-bet chance.
                    player.bet3_r_o = true;
                }

                if (player.face_3b_r)
                {
                    player.fold_3b_r = true;
                    player.bet4_r_o = true;
                }

                if (player.face_4b_r)
                {
                    player.fold_4b_r = true;
                }

                if (player.face_cb_r)
                {
                    player.fold_cb_r = true;
                }

                // Appends F to the river string and sets the river fold flag.
                player.actions_r += "F";
                player.folds_r = true;
            }
        }

        /// <summary>
        /// Creates the player from a seat line and adds him under his screen name. A name seen
        /// twice makes Add throw, and the hand is dropped by importHandsFromFile's catch. Every
        /// later handler looks the player up by that name.
        /// </summary>
        public static void Seat(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = new PokerPlayer();

            player.screenname = playerName;
            // The starting stack is stored three times. money changes with every action,
            // moneyStart keeps the start, and moneywon holds the start until the summary turns it
            // into money minus start.
            player.money = decimal.Parse(match.Groups["chips"].Value, _culture.NumberFormat);
            player.moneywon = player.money;
            player.moneyStart = player.money;
            // The seat number must be an integer; anything else throws and drops the hand.
            player.seat = int.Parse(match.Groups["seat"].Value);

            // max_seat ends as the highest seat number occupied, which can be lower than the table
            // size.
            if (player.seat > hi.max_seat)
            {
                hi.max_seat = player.seat;
            }

            // Gives position 0 to the button, which needs button_seat from the table line to have
            // been read before this seat line.
            if (player.seat == hi.button_seat)
            {
                player.position = 0;
            }

            pokerPlayers.Add(playerName, player);
        }

        /// <summary>
        /// Posts the small blind. The posted amount replaces the small blind taken from the header,
        /// and it is charged to the player's bet and stack and added to the pot. VPIP is not set,
        /// so a blind alone does not count as voluntary money.
        /// </summary>
        public static void SmallBlind(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // For limit games this overwrites the halved figure set in extractInfoFromHandStart
            // with the amount actually posted.
            hi.hand_limit_sb = decimal.Parse(match.Groups["small_blind"].Value, _culture.NumberFormat);
            hi.SBposted = true;

            string playerName = match.Groups["player_name"].Value;

            PokerPlayer player = pokerPlayers[playerName];
            player.SB = true;

            // The blind goes into player.bet, so a later Raise subtracts it: a small blind of 1
            // who raises to 6 adds 5.
            player.bet += hi.hand_limit_sb;
            player.money -= hi.hand_limit_sb;
            hi.hand_pot += hi.hand_limit_sb;

            // Mark player as active
            player.active = true;
        }

        /// <summary>
        /// Posts a big blind. The first big-blind line of the hand marks BB, and any further
        /// big-blind line in the same hand marks that player DB instead. Each post replaces
        /// hand_limit_bb with its own amount.
        /// </summary>
        public static void BigBlind(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            hi.hand_limit_bb = decimal.Parse(match.Groups["big_blind"].Value, _culture.NumberFormat);

            string playerName = match.Groups["player_name"].Value;

            PokerPlayer player = pokerPlayers[playerName];
            // BBposted starts each hand unset, since importHandsFromFile builds a new
            // HandInformation for every header.
            if (!hi.BBposted)
            {
                hi.BBposted = true;
                player.BB = true;
            }
            else
            {
                player.DB = true;
            }

            // The blind goes into player.bet, so a later raise by this player is charged only the
            // excess over it.
            player.bet += hi.hand_limit_bb;
            player.money -= hi.hand_limit_bb;
            hi.hand_pot += hi.hand_limit_bb;

            // Mark player as active
            player.active = true;
        }

        /// <summary>
        /// Posts an ante. The ante leaves the stack and enters the pot but is not added to
        /// player.bet, so it plays no part in the raise increment that Raise computes.
        /// </summary>
        public static void Ante(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            PokerPlayer player = pokerPlayers[playerName];

            decimal ante = decimal.Parse(match.Groups["ante"].Value, _culture.NumberFormat);
            // hand_limit_ante keeps the last ante parsed in the hand.
            hi.hand_limit_ante = ante;

            player.money -= ante;
            hi.hand_pot += ante;

            player.active = true;
        }

        /// <summary>
        /// Returns the uncalled part of a bet: it leaves the pot and the player's bet and goes back
        /// to his stack. Example: a bet of 5 against an all-in of 2 returns 3, so the pot drops by
        /// 3 and bet falls from 5 to 2.
        /// </summary>
        public static void UncalledBet(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);

            // The running pot is corrected here, although the summary later replaces it with the
            // logged total.
            hi.hand_pot -= amount;

            PokerPlayer player = pokerPlayers[playerName];
            player.bet -= amount;
            player.money += amount;
            player.active = true;
        }

        /// <summary>
        /// Credits a collected pot to the stack and marks the player a winner. A player who
        /// collects several pots gets several calls, each adding its amount. The summary turns
        /// money minus the starting stack into moneywon and uses won for WWSF and WSD.
        /// </summary>
        public static void WinPot(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string playerName = match.Groups["player_name"].Value;
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);

            PokerPlayer player = pokerPlayers[playerName];
            player.money += amount;
            player.won = true;
            player.active = true;
        }

        /// <summary>
        /// Process one Hold'em hand
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="hi"></param>
        /// <param name="pokerPlayers"></param>
        /// <returns>
        /// Returns true if the hand was added to the database
        /// </returns>
        private bool ReadHoldEmHand(
            StreamReader sr,
            HandInformation hi,
            Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Reads one Hold'em hand a line at a time until the total-pot line finishes it. Peek
            // returns -1 at end of stream, so a hand cut off by the end of the file leaves the
            // loop and nothing of it is stored. A later pass over the grown file can store it once
            // its summary is present.
            while (sr.Peek() >= 0)
            {
                Match match;

                // Trailing spaces are trimmed before matching. Every line, matched or not, is
                // appended to hand_log, which starts with the header line set by
                // importHandsFromFile.
                string hand_line = sr.ReadLine().TrimEnd(new char[] { ' ' });
                hi.hand_log += "\r\n" + hand_line;

                // The patterns are tried in this order and the first match wins, so each line is
                // handled by one branch only.
                if ((match = RegexPokerStars.regTableBtn.Match(hand_line)).Success)
                {
                    // TableBtn runs before the play-money test in this reader, so the table fields
                    // are filled even when the hand is then rejected.
                    TableBtn(hand_line, match, pokerPlayers, hi);

                    // Play-money hands are flagged and kept only when the PokerStars play-money
                    // setting allows it.
                    if (hand_line.Contains("Play Money"))
                    {
                        hi.hand_playmoney = true;
                        if (!frmMain._config.pokerStarsImportPlayMoney)
                        {
                            return false;
                        }
                    }

                    // The duplicate test runs at the table line, before any seat is read, so a
                    // hand already stored is abandoned at once. Its remaining lines are then
                    // discarded by importHandsFromFile, which reacts only to header lines.
                    if (hi.logType == LogType.Ring)
                    {
                        if (this.HandAlreadyExists(hi.hand_external_id))
                        {
                            return false;
                        }
                    }
                    else if (hi.logType == LogType.Tournament)
                    {
                        if (this.THandAlreadyExists(hi.hand_external_id))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A log type that is neither ring nor tournament is rejected.
                        return false;
                    }
                }
                else if ((match = RegexPokerStars.regSeatDetail.Match(hand_line)).Success)
                {
                    // Seat lines build the dictionary the rest of the hand depends on.
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regSmallBlind.Match(hand_line)).Success)
                {
                    SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBigBlind.Match(hand_line)).Success)
                {
                    BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regAnte.Match(hand_line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regDealtToHero.Match(hand_line)).Success)
                {
                    // The hero line names the player whose cards are known, and the player must
                    // already be seated.
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer hero = pokerPlayers[playerName];
                    hero.hero = true;
                    hero.hole1 = match.Groups["hand_hole1"].Value;
                    hero.hole2 = match.Groups["hand_hole2"].Value;

                    // hand_value comes from Tools.handValue for the two hole cards.
                    pokerPlayers[playerName].hand_value = Tools.handValue(pokerPlayers[playerName].hole1, pokerPlayers[playerName].hole2);

                    // The first character of each card is its rank, so equal first characters mean
                    // a pocket pair. Ah Ad gives 'A' == 'A' and rank 1, and Ah Kd gives 0.
                    if (hero.hole1[0] == hero.hole2[0])
                    {
                        hero.hand_rank_pf = 1;
                    }
                    else
                    {
                        hero.hand_rank_pf = 0;
                    }

                    // Mark player as active
                    hero.active = true;
                }
                else if ((match = RegexPokerStars.regFold.Match(hand_line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCheck.Match(hand_line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBet.Match(hand_line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCall.Match(hand_line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regRaise.Match(hand_line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regUncalledBet.Match(hand_line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regShow.Match(hand_line)).Success)
                {
                    // Shown cards overwrite whatever was stored for that player, including the
                    // hero's own cards.
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    player.hole1 = match.Groups["hand_hole1"].Value;
                    player.hole2 = match.Groups["hand_hole2"].Value;

                    player.hand_value = Tools.handValue(player.hole1, player.hole2);

                    // Same pocket-pair test as for the hero: rank 1 for a pair, 0 otherwise.
                    if (player.hole1[0] == player.hole2[0])
                    {
                        player.hand_rank_pf = 1;
                    }
                    else
                    {
                        player.hand_rank_pf = 0;
                    }

                    // Mark player as active
                    player.active = true;
                }
                else if ((match = RegexPokerStars.regFlop.Match(hand_line)).Success)
                {
                    // At the flop marker the preflop aggressor becomes the flop aggressor that Bet
                    // and Check test for continuation bets. An unraised pot leaves both empty.
                    hi.flop_aggressor = hi.preflop_aggressor;

                    // Check, Bet, Raise and Call compare hand_see with GameStreet values cast to
                    // int, so the 1, 2, 3 and 4 set at the flop, turn, river and showdown markers
                    // must stay in step with that enum.
                    hi.hand_see = 1;

                    // Bets are equalized before the new street begins; the pot is passed by
                    // reference so the call can change it.
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // Only players who did something this hand (active) and have not folded count
                    // as seeing the flop, so a seated player with no line about him is not
                    // counted.
                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            // The preflop aggressor, if he is still in, is flagged pf_aggressor
                            // for the stored statistics.
                            if (p.screenname == hi.flop_aggressor)
                            {
                                p.pf_aggressor = true;
                            }
                            p.see = hi.hand_see;
                            p.saw_f = true;
                            hi.nb_players_f++;
                        }
                    }

                    // Board cards are stored as the text captured by the flop pattern.
                    hi.hand_flop1 = match.Groups["hand_flop1"].Value;
                    hi.hand_flop2 = match.Groups["hand_flop2"].Value;
                    hi.hand_flop3 = match.Groups["hand_flop3"].Value;
                }
                else if ((match = RegexPokerStars.regTurn.Match(hand_line)).Success)
                {
                    // At the turn marker the flop aggressor becomes the turn aggressor for the
                    // turn continuation-bet and donk tests.
                    hi.turn_aggressor = hi.flop_aggressor;

                    // Street 2: from here Check, Bet, Raise and Call take their Turn branches.
                    hi.hand_see = 2;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // Players still in are marked as having seen the turn and counted in
                    // nb_players_t.
                    foreach (string playerName in pokerPlayers.Keys)
                    {
                        if (pokerPlayers[playerName].active && !pokerPlayers[playerName].folded)
                        {
                            pokerPlayers[playerName].see = hi.hand_see;
                            pokerPlayers[playerName].saw_t = true;
                            hi.nb_players_t++;
                        }
                    }
                    hi.hand_turn = match.Groups["hand_turn"].Value;
                }
                else if ((match = RegexPokerStars.regRiver.Match(hand_line)).Success)
                {
                    // At the river marker the turn aggressor is copied, not moved, so
                    // turn_aggressor keeps its value for Bet's river tests.
                    hi.river_aggressor = hi.turn_aggressor;

                    hi.hand_see = 3;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // Players still in are marked as having seen the river and counted in
                    // nb_players_r.
                    foreach (string playerName in pokerPlayers.Keys)
                    {
                        if (pokerPlayers[playerName].active && !pokerPlayers[playerName].folded)
                        {
                            pokerPlayers[playerName].see = hi.hand_see;
                            pokerPlayers[playerName].saw_r = true;
                            hi.nb_players_r++;
                        }
                    }

                    hi.hand_river = match.Groups["hand_river"].Value;
                }
                else if (RegexPokerStars.regShowDown.IsMatch(hand_line))
                {
                    // Showdown is street 4. Every player still in is marked WTSD, which the
                    // summary combines with won to set WSD.
                    hi.hand_see = 4;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // The showdown count includes every active, unfolded player at this marker.
                    foreach (string playerName in pokerPlayers.Keys)
                    {
                        if (pokerPlayers[playerName].active && !pokerPlayers[playerName].folded)
                        {
                            pokerPlayers[playerName].WTSD = true;
                            pokerPlayers[playerName].see = hi.hand_see;
                            hi.nb_players_sd++;
                        }
                    }
                }
                else if ((match = RegexPokerStars.regWin.Match(hand_line)).Success)
                {
                    // A pot-collected line credits the winner through WinPot.
                    WinPot(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regTotalPot.Match(hand_line)).Success)
                {
                    // A hand with no table line behind it is not stored, because button_found is
                    // set only by TableBtn.
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }

                    // A last equalization, in case no street marker followed the final betting
                    // round.
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // The logged total pot replaces the running hand_pot built from the actions,
                    // and the rake comes from the same line.
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (string playerName in pokerPlayers.Keys)
                    {
                        // moneywon still holds the starting stack from Seat, so this turns it into
                        // the net result: a start of 10 and an end of 14.50 give 4.50, while a
                        // start of 10 and an end of 8 give -2.
                        pokerPlayers[playerName].moneywon = pokerPlayers[playerName].money - pokerPlayers[playerName].moneywon;

                        // Set WWSF winWhenSeenFlop state
                        if (pokerPlayers[playerName].won)
                        {
                            // Every winner is given the full hand rake, so in a split pot each
                            // winner carries the same rake figure.
                            pokerPlayers[playerName].rake = hi.hand_rake;

                            // A winner who saw the flop gets WWSF, and one who reached showdown
                            // gets WSD.
                            if (pokerPlayers[playerName].saw_f == true)
                            {
                                pokerPlayers[playerName].WWSF = true;
                            }
                            // Set WSD winWhenShowDown state
                            if (pokerPlayers[playerName].WTSD == true)
                            {
                                pokerPlayers[playerName].WSD = true;
                            }
                        }

                        // nb_players counts players who posted or acted, not every seated player.
                        if (pokerPlayers[playerName].active)
                        {
                            hi.nb_players++;
                        }
                    }

                    // The summary block runs until a blank line or the end of the stream. Its
                    // lines are added to hand_log, and shown or mucked cards listed there fill in
                    // hole cards for known players.
                    while (sr.Peek() > 0)
                    {
                        hand_line = sr.ReadLine();
                        // A blank line ends the hand's summary and stays in the stream for the
                        // header search.
                        if (hand_line.Length == 0)
                        {
                            break;
                        }

                        hi.hand_log += "\r\n" + hand_line;

                        if ((match = RegexPokerStars.regMuckedHandFinder.Match(hand_line)).Success)
                        {
                            string name = match.Groups["player_name"].Value;

                            // Names not in the dictionary are skipped rather than throwing.
                            if (pokerPlayers.ContainsKey(name))
                            {
                                pokerPlayers[name].hole1 = match.Groups["hand_hole1"].Value;
                                pokerPlayers[name].hole2 = match.Groups["hand_hole2"].Value;
                                pokerPlayers[name].hand_value = Tools.handValue(pokerPlayers[name].hole1, pokerPlayers[name].hole2);
                            }
                        }
                    }

                    // Process how the players were positioned
                    Position.ComputePositions(pokerPlayers, hi);

                    // Positions must be computed before the steal flags, which run after them
                    // here.
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);

                    // The reader returns the database insert's result, and importHandsFromFile
                    // counts a true result as an imported hand.
                    return addHandToDatabase(pokerPlayers, hi);
                }
                else if (hand_line == "Hand cancelled")
                {
                    // A cancelled hand is abandoned with nothing stored.
                    return false;
                }
            }

            // Reached only when the stream ends before the summary.
            return false;
        }

        /// <summary>
        /// Fills the hand's id, stakes, game type, betting structure, timestamp and tournament
        /// details from a header match. It returns false when the game is not recognized, or when a
        /// tournament hand is five-card draw, Badugi or triple draw, and importHandsFromFile then
        /// skips that hand. The structure text is tested by substring, so each test needs its full
        /// phrase.
        /// </summary>
        public static bool extractInfoFromHandStart(HandInformation hi, Match match)
        {
            // The external id is what the AlreadyExists checks look up in the readers.
            hi.hand_external_id = match.Groups["hand_external_id"].Value.Trim();
            hi.hand_limit = match.Groups["hand_stakes"].Value.Trim();
            // Stakes are split on the slash and stripped of dollar and euro signs, so $0.05/$0.10
            // gives 0.05 and 0.10. Stakes text without a slash leaves a single element, and
            // reading limits[1] then throws, which drops the hand in importHandsFromFile.
            string[] limits = hi.hand_limit.Split(new[] { "/" }, StringSplitOptions.None);
            hi.hand_limit_sb = decimal.Parse(limits[0].Replace("$", "").Replace("€", ""), _culture.NumberFormat);
            hi.hand_limit_bb = decimal.Parse(limits[1].Replace("$", "").Replace("€", ""), _culture.NumberFormat);
            hi.hand_structure = match.Groups["hand_structure"].Value.Trim();

            // Add hand information
            if (hi.hand_structure.Contains("Hold'em No Limit"))
            {
                // No-limit and pot-limit games keep the header blinds and take a big bet of twice
                // the big blind: blinds of 0.05/0.10 give hand_limit_bbet 0.20.
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "No Limit";
                // structure_id is 1 for no limit, 2 for pot limit and 3 for limit in every branch
                // of this chain.
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Hold'em Pot Limit"))
            {
                // Pot-limit Hold'em takes its big bet the same way as no limit.
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Hold'em Limit"))
            {
                // In limit games the header figures are the small and big bets, so they move to
                // sbet and bbet and the blinds become half of them. A header of 0.10/0.20 gives
                // sbet 0.10, bbet 0.20, sb 0.05 and bb 0.10.
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2m;
                hi.hand_limit_sb = hi.hand_limit_sb / 2m;
            }
            else if (hi.hand_structure.Contains("5 Card Draw No Limit"))
            {
                // Five-card draw uses the same three structures and the same limit arithmetic as
                // Hold'em.
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("5 Card Draw Pot Limit"))
            {
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("5 Card Draw Limit"))
            {
                // Limit five-card draw: the header bets are halved into blinds, as for limit
                // Hold'em.
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2m;
                hi.hand_limit_sb = hi.hand_limit_sb / 2m;
            }
            else if (hi.hand_structure.Contains("Badugi Limit"))
            {
                // Badugi limit takes the same halving as the other limit games.
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2m;
                hi.hand_limit_sb = hi.hand_limit_sb / 2m;
            }
            else if (hi.hand_structure.Contains("Badugi Pot Limit"))
            {
                // Badugi pot limit and no limit take a big bet of twice the big blind.
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Badugi No Limit"))
            {
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Triple Draw 2-7 Lowball Limit"))
            {
                // Triple-draw 2-7 games get their own game type, and its three structures are
                // handled the same way.
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2m;
                hi.hand_limit_sb = hi.hand_limit_sb / 2m;
            }
            else if (hi.hand_structure.Contains("Triple Draw 2-7 Lowball Pot Limit"))
            {
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Triple Draw 2-7 Lowball No Limit"))
            {
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Single Draw 2-7 Lowball Limit"))
            {
                // Single-draw 2-7 is a separate game type from triple draw and is read by
                // Read27LowballDrawHand.
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2m;
                hi.hand_limit_sb = hi.hand_limit_sb / 2m;
            }
            else if (hi.hand_structure.Contains("Single Draw 2-7 Lowball Pot Limit"))
            {
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else if (hi.hand_structure.Contains("Single Draw 2-7 Lowball No Limit"))
            {
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2m;
            }
            else
            {
                // An unrecognized structure marks the game Unknown and returns before the
                // timestamp and tournament fields are read.
                hi.gameType = GameType.Unknown;
                return false;
            }

            // The ET date and hour groups are used when both are present; otherwise the plain ones
            // are. The hour has the ET marker and empty brackets removed before DateTime.Parse,
            // which reads it with the current culture.
            if (!string.IsNullOrEmpty(match.Groups["hand_date_et"].Value) && !string.IsNullOrEmpty(match.Groups["hand_hour_et"].Value))
            {
                hi.hand_timestamp = DateTime.Parse(match.Groups["hand_date_et"].Value.Trim() + " " + match.Groups["hand_hour_et"].Value.Replace("ET", "").Replace("()", "").Trim());
            }
            else
            {
                hi.hand_timestamp = DateTime.Parse(match.Groups["hand_date"].Value.Trim() + " " + match.Groups["hand_hour"].Value.Replace("ET", "").Replace("()", "").Trim());
            }

            // Tournament fields are read only for tournament headers, and logType was set by
            // importHandsFromFile before this call.
            if (hi.logType == LogType.Tournament)
            {
                // The tournament id must be numeric, since Int64.Parse throws otherwise.
                hi.t_external_id = Int64.Parse(match.Groups["t_external_id"].Value);
                // hand_structure was already replaced by a short label above, so the tournament
                // name is read again from the match group to keep the full text.
                hi.t_name = match.Groups["hand_structure"].Value.Trim();

                // Names containing Sit & Go get type 1, and every other tournament gets type 2.
                if (hi.t_name.Contains("Sit & Go"))
                {
                    hi.t_type_id = 1;
                }
                else
                {
                    hi.t_type_id = 2;
                }

                // Tournament five-card draw, Badugi and triple-draw hands are rejected here.
                // Single-draw 2-7 passes, but its reader rejects non-ring hands at the table line.
                if (hi.gameType == GameType.FiveCardDraw)
                {
                    return false;
                }

                if (hi.gameType == GameType.Badugi)
                {
                    return false;
                }

                if (hi.gameType == GameType.DeuceToSevenTripleDraw)
                {
                    return false;
                }
            }
            // Ring hands of any recognized game, and tournament Hold'em or single-draw hands,
            // reach this point.
            return true;
        }

        /// <summary>
        /// Reads a history file from its first line. For each hand header it builds fresh hand
        /// state and passes the stream to the reader for that game, which consumes the hand's lines
        /// and reports whether it was stored. Exceptions are caught per hand and reading resumes
        /// with the next line. In live mode it may then copy or move the file and notify the HUD
        /// about the last hand read. Returns how many hands from this file were stored.
        /// </summary>
        public override int importHandsFromFile(string file, long position = 0)
        {
            string line = "";
            Match match1 = null, match2 = null, match3 = null;
            int nbHands = 0;
            HandInformation hi = null;
            Dictionary<string, PokerPlayer> pokerPlayers = null;

            // A missing file imports nothing and posts no message.
            if (!File.Exists(file))
            {
                return 0;
            }

            // FileShare.ReadWrite lets another process keep the file open for writing while it is
            // read, as happens with files still being written during live monitoring.
            FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            using (StreamReader sr = new StreamReader(fs))
            {
                // This loop only looks for header lines. Lines from a hand that was rejected,
                // skipped or cut short by an exception pass through here without matching and are
                // discarded until the next header.
                while (sr.Peek() >= 0)
                {
                    try
                    {
                        // Header lines are trimmed the same way the readers trim hand lines.
                        line = sr.ReadLine().TrimEnd(new char[] { ' ' });

                        // The three matches are reset on each line. Because || short-circuits, a
                        // later match stays null whenever an earlier one succeeded, and the
                        // branches below read a match only after the earlier ones have failed.
                        match1 = match2 = match3 = null;

                        if ((match1 = RegexPokerStars.regHandStart.Match(line)).Success ||
                            (match2 = RegexPokerStars.regTHandStart.Match(line)).Success ||
                            (match3 = RegexPokerStars.regMixedGameHandStart.Match(line)).Success)
                        {
                            // 2 is the same platform value as PlatformId.
                            hi = new HandInformation(2); // poker stars

                            if (match1.Success)
                            {
                                hi.logType = LogType.Ring;
                            }
                            else if (match2.Success)
                            {
                                hi.logType = LogType.Tournament;
                                // Tournament and mixed-game matches are copied into match1 so
                                // extractInfoFromHandStart reads a single variable.
                                match1 = match2;
                            }
                            else if (match3.Success)
                            {
                                // Mixed-game headers are treated as ring hands.
                                hi.logType = LogType.Ring;
                                match1 = match3;
                            }

                            // An unrecognized or rejected game skips the hand, and its lines are
                            // then dropped by the header search.
                            if (!extractInfoFromHandStart(hi, match1))
                            {
                                continue;
                            }

                            // A fresh dictionary for each hand. It is still referenced after the
                            // loop, so the HUD notification gets the last hand's players.
                            pokerPlayers = new Dictionary<string, PokerPlayer>();

                            // hand_log starts with the header, and the reader appends every line
                            // after it.
                            hi.hand_log = line;

                            // The game type set by extractInfoFromHandStart picks the reader;
                            // Unknown never gets here because that call returned false.
                            if (hi.gameType == GameType.HoldEm)
                            {
                                if (ReadHoldEmHand(sr, hi, pokerPlayers))
                                {
                                    nbHands++;
                                    // Three counters move together: nbHands for this file's
                                    // message and return value, HandsCount, and ClassHandCount,
                                    // which importHandsFromDirectories reports and resets.
                                    HandsCount++;
                                    this.ClassHandCount++;
                                }
                            }
                            else if (hi.gameType == GameType.FiveCardDraw)
                            {
                                // Five-card draw hands go to their own reader and insert.
                                if (ReadFiveCardDrawHand(sr, hi, pokerPlayers))
                                {
                                    nbHands++;
                                    HandsCount++;
                                    this.ClassHandCount++;
                                }
                            }
                            else if (hi.gameType == GameType.Badugi)
                            {
                                // Badugi hands use the four-card reader.
                                if (ReadBadugiHand(sr, hi, pokerPlayers))
                                {
                                    nbHands++;
                                    HandsCount++;
                                    this.ClassHandCount++;
                                }
                            }
                            else if (hi.gameType == GameType.DeuceToSevenTripleDraw)
                            {
                                // Triple-draw 2-7 hands use the reader with three draw stages.
                                if (ReadTripleDrawHand(sr, hi, pokerPlayers))
                                {
                                    nbHands++;
                                    HandsCount++;
                                    this.ClassHandCount++;
                                }
                            }
                            else if (hi.gameType == GameType.DeuceToSevenSingleDraw)
                            {
                                // Single-draw 2-7 hands use a reader shaped like the five-card
                                // draw one.
                                if (Read27LowballDrawHand(sr, hi, pokerPlayers))
                                {
                                    nbHands++;
                                    HandsCount++;
                                    this.ClassHandCount++;
                                }
                            }
                        }
                    }
                    catch (NpgsqlException)
                    {
                        // Any NpgsqlException is reported as a duplicate hand, and the rest of
                        // that hand's lines are skipped by the header search.
                        addMessage("Duplicate hand ignored: '" + line + "'\r\n");
                    }
                    catch (Exception e)
                    {
                        // Other exceptions, such as a parse failure or an unknown player name, are
                        // logged with the current line and file, and the hand is abandoned.
                        addMessage(string.Format("Error on line: {0}\r\n\tFile: {1}\r\n\tException: {2}\r\nHand will be ignored.\r\n", line, file, e.Message));
                    }
                }
            }

            fs.Close();

            if (LiveImport)
            {
                // hi is null only when the file held no header line at all.
                if (hi != null)
                {
                    // Only handle files whose last hand is older than two days
                    if (DateTime.Now - hi.hand_timestamp > TimeSpan.FromDays(2))
                    {
                        // hi is the state of the last header read, so the two-day test uses the
                        // timestamp of the file's final hand. Copy leaves the file where it is, so
                        // it stays in MonitoredFiles and is copied again, overwriting, at its next
                        // import.
                        if (ProcessedFilesAction == ProcessedFilesAction.Copy)
                        {
                            try
                            {
                                // Copy errors are swallowed with no message.
                                File.Copy(file, ProcessedFilesPath + Path.GetFileName(file), true);
                            }
                            catch
                            { }
                        }

                        if (ProcessedFilesAction == ProcessedFilesAction.Move)
                        {
                            try
                            {
                                // File.Move throws if a file of that name already exists in the
                                // target folder, and any error is swallowed. The monitored entry
                                // is removed only after the move succeeds, because Remove comes
                                // after it in the same block.
                                File.Move(file, ProcessedFilesPath + Path.GetFileName(file));
                                // Dropping the entry means a file of the same path that appears
                                // later is treated as new by LiveMonitoring.
                                MonitoredFiles.Remove(file);
                            }
                            catch
                            { }
                        }
                    }

                    // The HUD gets only the last hand read from the file, and only when it is
                    // active and a header got far enough for the player dictionary to exist.
                    if (Hud.IsActive && pokerPlayers != null)
                    {
                        // Notify system
                        PokerClient.HandImportNotification(hi, pokerPlayers);
                    }
                }
            }

            // The message is posted for every existing file, including those with zero hands
            // stored.
            addMessage(string.Format("{0} hands imported from {1}\r\n", nbHands, file));

            // Hands the reader rejected, such as duplicates or cancelled hands, are not counted.
            return nbHands;
        }

        /// <summary>
        /// Process one hand of 2-7 triple draw
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="hi"></param>
        /// <param name="pokerPlayers"></param>
        /// <returns></returns>
        private bool ReadTripleDrawHand(
            StreamReader sr,
            HandInformation hi,
            Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Reads one 2-7 triple-draw hand. It uses the same table, seat, blind and action
            // handlers as Hold'em, and the draw markers move hand_see from 0 to 3. Five cards are
            // kept for each stage: hole1..5 before the first draw, then the _ad, _2d and _3d sets
            // after each draw. Only ring hands are kept, and the hand is stored through
            // addTDHandToDatabase.
            while (sr.Peek() >= 0)
            {
                Match match;

                string hand_line = sr.ReadLine().TrimEnd(new char[] { ' ' });
                hi.hand_log += "\r\n" + hand_line;

                if ((match = RegexPokerStars.regTableBtn.Match(hand_line)).Success)
                {
                    // This reader tests for play money before TableBtn, so a rejected play-money
                    // hand has no table fields set.
                    if (hand_line.Contains("Play Money"))
                    {
                        hi.hand_playmoney = true;
                        if (!frmMain._config.pokerStarsImportPlayMoney)
                        {
                            return false;
                        }
                    }

                    // TableBtn sets button_seat, which Seat reads, so it must run before the seat
                    // lines that follow.
                    TableBtn(hand_line, match, pokerPlayers, hi);

                    // Only ring hands reach the triple-draw duplicate test.
                    if (hi.logType == LogType.Ring)
                    {
                        if (this.TripleDrawHandAlreadyExists(hi.hand_external_id))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Tournament hands are rejected at the table line.
                        return false;
                    }
                }
                else if ((match = RegexPokerStars.regSeatDetail.Match(hand_line)).Success)
                {
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regSmallBlind.Match(hand_line)).Success)
                {
                    SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBigBlind.Match(hand_line)).Success)
                {
                    BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regAnte.Match(hand_line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regFold.Match(hand_line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCheck.Match(hand_line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBet.Match(hand_line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCall.Match(hand_line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regRaise.Match(hand_line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regUncalledBet.Match(hand_line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if (RegexPokerStars.regShowDown.IsMatch(hand_line))
                {
                    // Showdown is stage 4, and everyone still in is marked WTSD.
                    hi.hand_see = 4;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            hi.nb_players_sd++;
                            p.WTSD = true;
                            p.see = hi.hand_see;
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    // The dealt line gives the hero's cards before the first draw and again after
                    // each draw, so hand_see picks which card set it fills. hero is set only from
                    // the first of these lines.
                    if (hi.hand_see == 0)
                    {
                        player.hero = true;
                        player.hole1 = match.Groups["hand_hole1"].Value;
                        player.hole2 = match.Groups["hand_hole2"].Value;
                        player.hole3 = match.Groups["hand_hole3"].Value;
                        player.hole4 = match.Groups["hand_hole4"].Value;
                        player.hole5 = match.Groups["hand_hole5"].Value;

                        // Each stage keeps its own value field, so the hand's strength after each
                        // draw is stored separately.
                        player.hand_value = HandEvaluator.Evaluate5CardHandValue(player.hole1, player.hole2, player.hole3, player.hole4, player.hole5, true);
                    }
                    else if (hi.hand_see == 1)
                    {
                        // After the first draw the dealt line fills the _ad set.
                        player.hole1_ad = match.Groups["hand_hole1"].Value;
                        player.hole2_ad = match.Groups["hand_hole2"].Value;
                        player.hole3_ad = match.Groups["hand_hole3"].Value;
                        player.hole4_ad = match.Groups["hand_hole4"].Value;
                        player.hole5_ad = match.Groups["hand_hole5"].Value;

                        player.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, true);
                    }
                    else if (hi.hand_see == 2)
                    {
                        player.hole1_2d = match.Groups["hand_hole1"].Value;
                        player.hole2_2d = match.Groups["hand_hole2"].Value;
                        player.hole3_2d = match.Groups["hand_hole3"].Value;
                        player.hole4_2d = match.Groups["hand_hole4"].Value;
                        player.hole5_2d = match.Groups["hand_hole5"].Value;

                        player.hand_value_2d = HandEvaluator.Evaluate5CardHandValue(player.hole1_2d, player.hole2_2d, player.hole3_2d, player.hole4_2d, player.hole5_2d, true);
                    }
                    else if (hi.hand_see == 3)
                    {
                        player.hole1_3d = match.Groups["hand_hole1"].Value;
                        player.hole2_3d = match.Groups["hand_hole2"].Value;
                        player.hole3_3d = match.Groups["hand_hole3"].Value;
                        player.hole4_3d = match.Groups["hand_hole4"].Value;
                        player.hole5_3d = match.Groups["hand_hole5"].Value;

                        player.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(player.hole1_3d, player.hole2_3d, player.hole3_3d, player.hole4_3d, player.hole5_3d, true);
                    }
                    else
                    {
                        // Shouldn't happen
                        return false;
                    }

                    pokerPlayers[playerName].active = true;
                }
                else if ((match = RegexPokerStars.regFCDShow.Match(hand_line)).Success) // FCD show
                {
                    string playerName = match.Groups["player_name"].Value;
                    // A show line marks the player active even if no earlier line had.
                    pokerPlayers[playerName].active = true;

                    PokerPlayer playerShow = pokerPlayers[playerName];

                    // A shown hand is stored as the set for the current stage.
                    if (hi.hand_see == 0)
                    {
                        playerShow.hole1 = match.Groups["hand_hole1"].Value;
                        playerShow.hole2 = match.Groups["hand_hole2"].Value;
                        playerShow.hole3 = match.Groups["hand_hole3"].Value;
                        playerShow.hole4 = match.Groups["hand_hole4"].Value;
                        playerShow.hole5 = match.Groups["hand_hole5"].Value;

                        playerShow.hand_value = HandEvaluator.Evaluate5CardHandValue(playerShow.hole1, playerShow.hole2, playerShow.hole3, playerShow.hole4, playerShow.hole5, true);
                    }
                    else if (hi.hand_see == 1)
                    {
                        playerShow.hole1_ad = match.Groups["hand_hole1"].Value;
                        playerShow.hole2_ad = match.Groups["hand_hole2"].Value;
                        playerShow.hole3_ad = match.Groups["hand_hole3"].Value;
                        playerShow.hole4_ad = match.Groups["hand_hole4"].Value;
                        playerShow.hole5_ad = match.Groups["hand_hole5"].Value;

                        playerShow.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(playerShow.hole1_ad, playerShow.hole2_ad, playerShow.hole3_ad, playerShow.hole4_ad, playerShow.hole5_ad, true);
                    }
                    else if (hi.hand_see == 2)
                    {
                        playerShow.hole1_2d = match.Groups["hand_hole1"].Value;
                        playerShow.hole2_2d = match.Groups["hand_hole2"].Value;
                        playerShow.hole3_2d = match.Groups["hand_hole3"].Value;
                        playerShow.hole4_2d = match.Groups["hand_hole4"].Value;
                        playerShow.hole5_2d = match.Groups["hand_hole5"].Value;

                        playerShow.hand_value_2d = HandEvaluator.Evaluate5CardHandValue(playerShow.hole1_2d, playerShow.hole2_2d, playerShow.hole3_2d, playerShow.hole4_2d, playerShow.hole5_2d, true);
                    }
                    else if (hi.hand_see >= 3)
                    {
                        // At showdown hand_see is 4, and the >= 3 test maps it to the third-draw
                        // set.
                        playerShow.hole1_3d = match.Groups["hand_hole1"].Value;
                        playerShow.hole2_3d = match.Groups["hand_hole2"].Value;
                        playerShow.hole3_3d = match.Groups["hand_hole3"].Value;
                        playerShow.hole4_3d = match.Groups["hand_hole4"].Value;
                        playerShow.hole5_3d = match.Groups["hand_hole5"].Value;

                        playerShow.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(playerShow.hole1_3d, playerShow.hole2_3d, playerShow.hole3_3d, playerShow.hole4_3d, playerShow.hole5_3d, true);
                    }
                }
                else if ((match = RegexPokerStars.regFCDStandPat.Match(hand_line)).Success) // stand pat
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    // Standing pat copies the previous stage's cards and value into the current
                    // stage unchanged; at stage 0 nothing is copied.
                    if (hi.hand_see == 1)
                    {
                        player.hole1_ad = player.hole1;
                        player.hole2_ad = player.hole2;
                        player.hole3_ad = player.hole3;
                        player.hole4_ad = player.hole4;
                        player.hole5_ad = player.hole5;

                        player.hand_value_ad = player.hand_value;
                    }
                    else if (hi.hand_see == 2)
                    {
                        player.hole1_2d = player.hole1_ad;
                        player.hole2_2d = player.hole2_ad;
                        player.hole3_2d = player.hole3_ad;
                        player.hole4_2d = player.hole4_ad;
                        player.hole5_2d = player.hole5_ad;

                        player.hand_value_2d = player.hand_value_ad;
                    }
                    else if (hi.hand_see == 3)
                    {
                        player.hole1_3d = player.hole1_2d;
                        player.hole2_3d = player.hole2_2d;
                        player.hole3_3d = player.hole3_2d;
                        player.hole4_3d = player.hole4_2d;
                        player.hole5_3d = player.hole5_2d;

                        player.hand_value_3d = player.hand_value_2d;
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardUnknown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    // A discard with hidden cards records only how many were drawn, and the
                    // stage's card fields are left as they were.
                    short discardCount = short.Parse(match.Groups["discard_count"].Value);

                    // The count goes to draw_count, draw_count_2d or draw_count_3d according to
                    // the draw number.
                    if (hi.hand_see == 1)
                    {
                        player.draw_count = discardCount;
                    }
                    else if (hi.hand_see == 2)
                    {
                        player.draw_count_2d = discardCount;
                    }
                    else if (hi.hand_see == 3)
                    {
                        player.draw_count_3d = discardCount;
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardKnown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    short discardCount = short.Parse(match.Groups["discard_count"].Value);
                    string[] cardsDiscarded = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });

                    // A visible discard first copies the previous stage's five cards and then
                    // blanks each discarded card where it sits. Those blanks are the slots the
                    // following new-cards line fills.
                    if (hi.hand_see == 1)
                    {
                        player.draw_count = discardCount;

                        player.hole1_ad = player.hole1;
                        player.hole2_ad = player.hole2;
                        player.hole3_ad = player.hole3;
                        player.hole4_ad = player.hole4;
                        player.hole5_ad = player.hole5;

                        // Each discarded card clears the first slot that holds it; a card not
                        // found leaves the set unchanged.
                        foreach (string card in cardsDiscarded)
                        {
                            if (player.hole1_ad == card)
                            {
                                player.hole1_ad = "";
                            }
                            else if (player.hole2_ad == card)
                            {
                                player.hole2_ad = "";
                            }
                            else if (player.hole3_ad == card)
                            {
                                player.hole3_ad = "";
                            }
                            else if (player.hole4_ad == card)
                            {
                                player.hole4_ad = "";
                            }
                            else if (player.hole5_ad == card)
                            {
                                player.hole5_ad = "";
                            }
                        }
                    }
                    else if (hi.hand_see == 2)
                    {
                        // The second draw starts from the first draw's result.
                        player.draw_count_2d = discardCount;

                        player.hole1_2d = player.hole1_ad;
                        player.hole2_2d = player.hole2_ad;
                        player.hole3_2d = player.hole3_ad;
                        player.hole4_2d = player.hole4_ad;
                        player.hole5_2d = player.hole5_ad;

                        foreach (string card in cardsDiscarded)
                        {
                            if (player.hole1_2d == card)
                            {
                                player.hole1_2d = "";
                            }
                            else if (player.hole2_2d == card)
                            {
                                player.hole2_2d = "";
                            }
                            else if (player.hole3_2d == card)
                            {
                                player.hole3_2d = "";
                            }
                            else if (player.hole4_2d == card)
                            {
                                player.hole4_2d = "";
                            }
                            else if (player.hole5_2d == card)
                            {
                                player.hole5_2d = "";
                            }
                        }
                    }
                    else if (hi.hand_see == 3)
                    {
                        // The third draw starts from the second draw's result.
                        player.draw_count_3d = discardCount;

                        player.hole1_3d = player.hole1_2d;
                        player.hole2_3d = player.hole2_2d;
                        player.hole3_3d = player.hole3_2d;
                        player.hole4_3d = player.hole4_2d;
                        player.hole5_3d = player.hole5_2d;

                        foreach (string card in cardsDiscarded)
                        {
                            if (player.hole1_3d == card)
                            {
                                player.hole1_3d = "";
                            }
                            else if (player.hole2_3d == card)
                            {
                                player.hole2_3d = "";
                            }
                            else if (player.hole3_3d == card)
                            {
                                player.hole3_3d = "";
                            }
                            else if (player.hole4_3d == card)
                            {
                                player.hole4_3d = "";
                            }
                            else if (player.hole5_3d == card)
                            {
                                player.hole5_3d = "";
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDNewDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;
                    // The new cards are split on single spaces, in the order the log lists them.
                    string[] newCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });

                    PokerPlayer player = pokerPlayers[playerName];

                    // find where
                    if (hi.hand_see == 1)
                    {
                        // New cards fill the blank slots in order. Example: 2c 5d 7h Kd Ks
                        // discarding Kd Ks leaves slots 4 and 5 blank, and new cards 3s 8c give 2c
                        // 5d 7h 3s 8c.
                        foreach (string card in newCards)
                        {
                            if (player.hole1_ad == "")
                            {
                                player.hole1_ad = card;
                            }
                            else if (player.hole2_ad == "")
                            {
                                player.hole2_ad = card;
                            }
                            else if (player.hole3_ad == "")
                            {
                                player.hole3_ad = card;
                            }
                            else if (player.hole4_ad == "")
                            {
                                player.hole4_ad = card;
                            }
                            else if (player.hole5_ad == "")
                            {
                                player.hole5_ad = card;
                            }
                        }

                        // The stage value is computed only after every new card has been placed.
                        player.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, true);
                    }
                    else if (hi.hand_see == 2)
                    {
                        foreach (string card in newCards)
                        {
                            if (player.hole1_2d == "")
                            {
                                player.hole1_2d = card;
                            }
                            else if (player.hole2_2d == "")
                            {
                                player.hole2_2d = card;
                            }
                            else if (player.hole3_2d == "")
                            {
                                player.hole3_2d = card;
                            }
                            else if (player.hole4_2d == "")
                            {
                                player.hole4_2d = card;
                            }
                            else if (player.hole5_2d == "")
                            {
                                player.hole5_2d = card;
                            }
                        }

                        player.hand_value_2d = HandEvaluator.Evaluate5CardHandValue(player.hole1_2d, player.hole2_2d, player.hole3_2d, player.hole4_2d, player.hole5_2d, true);
                    }
                    else if (hi.hand_see == 3)
                    {
                        foreach (string card in newCards)
                        {
                            if (player.hole1_3d == "")
                            {
                                player.hole1_3d = card;
                            }
                            else if (player.hole2_3d == "")
                            {
                                player.hole2_3d = card;
                            }
                            else if (player.hole3_3d == "")
                            {
                                player.hole3_3d = card;
                            }
                            else if (player.hole4_3d == "")
                            {
                                player.hole4_3d = card;
                            }
                            else if (player.hole5_3d == "")
                            {
                                player.hole5_3d = card;
                            }
                        }

                        player.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(player.hole1_3d, player.hole2_3d, player.hole3_3d, player.hole4_3d, player.hole5_3d, true);
                    }
                }
                else if (RegexPokerStars.regBadugi1stDraw.IsMatch(hand_line)) // 1st draw
                {
                    // The Badugi draw markers also delimit the triple-draw rounds. The first sets
                    // hand_see to 1, so the betting that follows runs through the Flop branches of
                    // the action handlers.
                    hi.hand_see = 1;

                    // The pre-draw aggressor is copied into flop_aggressor, as at the Hold'em flop
                    // marker.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // Players still in before the first draw are counted in nb_players_f and
                    // flagged saw_f.
                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            if (hi.flop_aggressor == p.screenname)
                            {
                                p.pf_aggressor = true;
                            }
                            p.see = hi.hand_see;
                            // saw_f set here is what the summary uses for WWSF.
                            p.saw_f = true;
                            hi.nb_players_f++;
                        }
                    }
                }
                else if (RegexPokerStars.regBadugi2ndDraw.IsMatch(hand_line)) // 2nd draw
                {
                    // The second draw marker sets stage 2 and copies the aggressor forward.
                    hi.hand_see = 2;

                    // The second draw does not set a saw flag, only the stage and the count.
                    hi.turn_aggressor = hi.flop_aggressor;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            p.see = hi.hand_see;
                            hi.nb_players_t++;
                        }
                    }
                }
                else if (RegexPokerStars.regBadugi3rdDraw.IsMatch(hand_line)) // 3rd draw
                {
                    // The third draw marker sets stage 3; the river aggressor is copied from the
                    // turn.
                    hi.hand_see = 3;

                    hi.river_aggressor = hi.turn_aggressor;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            p.see = hi.hand_see;
                            hi.nb_players_r++;
                        }
                    }
                }
                else if ((match = RegexPokerStars.regWin.Match(hand_line)).Success)
                {
                    // Pot-collected lines are handled inline here with the same effect as WinPot.
                    string playerName = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);

                    PokerPlayer player = pokerPlayers[playerName];
                    player.money += amount;
                    player.won = true;
                    player.active = true;
                }
                else if ((match = RegexPokerStars.regTotalPot.Match(hand_line)).Success)
                {
                    // Unlike the Hold'em reader, this summary branch stores the hand without
                    // testing button_found.
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // The logged total replaces the running pot, and the rake comes from the same
                    // line.
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer player in pokerPlayers.Values)
                    {
                        // The net result is money minus the starting stack held in moneywon: a
                        // start of 20 and an end of 17 give -3.
                        player.moneywon = player.money - player.moneywon;

                        // Set WWSF winWhenSeenFlop state
                        if (player.won)
                        {
                            // Each winner carries the whole rake, as in the other readers.
                            player.rake = hi.hand_rake;

                            if (player.saw_f == true)
                            {
                                player.WWSF = true;
                            }

                            // Set WSD winWhenShowDown state
                            if (player.WTSD == true)
                            {
                                player.WSD = true;
                            }
                        }

                        if (player.active)
                        {
                            hi.nb_players++;
                        }
                    }

                    // Summary lines are read up to a blank line or the end of the stream.
                    while (sr.Peek() > 0)
                    {
                        hand_line = sr.ReadLine();
                        if (hand_line.Length == 0)
                        {
                            break;
                        }

                        hi.hand_log += "\r\n" + hand_line;

                        if ((match = RegexPokerStars.regFCDMuckedHand.Match(hand_line)).Success) // "player: mucked [hole1 hole2 hole3 hole4 hole5]"
                        {
                            string playerName = match.Groups["player_name"].Value;

                            if (pokerPlayers.ContainsKey(playerName))
                            {
                                PokerPlayer player = pokerPlayers[playerName];
                                // Mucked cards from the summary are stored as the third-draw set,
                                // the final hand.
                                player.hole1_3d = match.Groups["hand_hole1"].Value;
                                player.hole2_3d = match.Groups["hand_hole2"].Value;
                                player.hole3_3d = match.Groups["hand_hole3"].Value;
                                player.hole4_3d = match.Groups["hand_hole4"].Value;
                                player.hole5_3d = match.Groups["hand_hole5"].Value;

                                // The final value is recomputed from the mucked cards.
                                player.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(player.hole1_3d, player.hole2_3d, player.hole3_3d, player.hole4_3d, player.hole5_3d, true);
                            }
                        }
                    }
                    // Process how the players were positioned
                    Position.ComputePositions(pokerPlayers, hi);

                    // Positions are computed before the steal flags.
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);

                    // The result of the triple-draw insert is the reader's result.
                    return addTDHandToDatabase(pokerPlayers, hi);
                }
                else if (hand_line == "Hand cancelled")
                {
                    // A cancelled hand is abandoned.
                    return false;
                }
            }

            // Reached only when the stream ends before the summary.
            return false;
        }

        /// <summary>
        /// Process one hand of Badugi
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="hi"></param>
        /// <param name="pokerPlayers"></param>
        /// <returns>
        /// Returns true if the hand was added to the database
        /// </returns>
        private bool ReadBadugiHand(
            StreamReader sr,
            HandInformation hi,
            Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Reads one Badugi hand. It has the same shape as the triple-draw reader, but keeps
            // four cards per stage in Card1..4 with the _PD, _1D, _2D and _3D suffixes, valued by
            // BadugiHand, and draw counts go to DrawCount_1D..3D. Only ring hands are kept,
            // checked against the Badugi duplicate test.
            while (sr.Peek() >= 0)
            {
                Match match;

                string hand_line = sr.ReadLine().TrimEnd(new char[] { ' ' });
                hi.hand_log += "\r\n" + hand_line;

                if ((match = RegexPokerStars.regTableBtn.Match(hand_line)).Success)
                {
                    // Play money is tested before TableBtn here, as in the triple-draw reader.
                    if (hand_line.Contains("Play Money"))
                    {
                        hi.hand_playmoney = true;
                        if (!frmMain._config.pokerStarsImportPlayMoney)
                        {
                            return false;
                        }
                    }

                    TableBtn(hand_line, match, pokerPlayers, hi);

                    // Only ring Badugi hands reach the duplicate test; others are rejected.
                    if (hi.logType == LogType.Ring)
                    {
                        if (this.BadugiHandAlreadyExists(hi.hand_external_id))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if ((match = RegexPokerStars.regSeatDetail.Match(hand_line)).Success)
                {
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regSmallBlind.Match(hand_line)).Success)
                {
                    SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBigBlind.Match(hand_line)).Success)
                {
                    BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regAnte.Match(hand_line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBadugiDealtTo.Match(hand_line)).Success)
                {
                    // The dealt line is routed by stage, like the triple-draw one.
                    string playerName = match.Groups["player_name"].Value;

                    // The hero is recognized only from the pre-draw dealt line.
                    if (hi.hand_see == 0)
                    {
                        pokerPlayers[playerName].hero = true;
                        // hi.hand_hero records the player_id held by the hero's entry at this
                        // point.
                        hi.hand_hero = pokerPlayers[playerName].player_id;
                        pokerPlayers[playerName].Card1_PD = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_PD = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_PD = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_PD = match.Groups["hand_hole4"].Value;

                        // A BadugiHand built from the four cards supplies the stage's value.
                        BadugiHand bh = new BadugiHand(pokerPlayers[playerName].Card1_PD, pokerPlayers[playerName].Card2_PD, pokerPlayers[playerName].Card3_PD, pokerPlayers[playerName].Card4_PD);
                        pokerPlayers[playerName].HandValue_PD = bh.HandValue;
                    }
                    else if (hi.hand_see == 1)
                    {
                        // After the first draw the dealt line fills the _1D set.
                        pokerPlayers[playerName].Card1_1D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_1D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_1D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_1D = match.Groups["hand_hole4"].Value;

                        BadugiHand bh_1d = new BadugiHand(pokerPlayers[playerName].Card1_1D, pokerPlayers[playerName].Card2_1D, pokerPlayers[playerName].Card3_1D, pokerPlayers[playerName].Card4_1D);
                        pokerPlayers[playerName].HandValue_1D = bh_1d.HandValue;
                    }
                    else if (hi.hand_see == 2)
                    {
                        pokerPlayers[playerName].Card1_2D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_2D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_2D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_2D = match.Groups["hand_hole4"].Value;

                        BadugiHand bh_2d = new BadugiHand(pokerPlayers[playerName].Card1_2D, pokerPlayers[playerName].Card2_2D, pokerPlayers[playerName].Card3_2D, pokerPlayers[playerName].Card4_2D);
                        pokerPlayers[playerName].HandValue_2D = bh_2d.HandValue;
                    }
                    else if (hi.hand_see == 3)
                    {
                        pokerPlayers[playerName].Card1_3D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_3D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_3D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_3D = match.Groups["hand_hole4"].Value;

                        BadugiHand bh_3d = new BadugiHand(pokerPlayers[playerName].Card1_3D, pokerPlayers[playerName].Card2_3D, pokerPlayers[playerName].Card3_3D, pokerPlayers[playerName].Card4_3D);
                        pokerPlayers[playerName].HandValue_3D = bh_3d.HandValue;
                    }
                    else
                    {
                        // Shouldn't happen
                        return false;
                    }

                    // Mark player as active
                    pokerPlayers[playerName].active = true;
                }
                else if ((match = RegexPokerStars.regFold.Match(hand_line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCheck.Match(hand_line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBet.Match(hand_line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCall.Match(hand_line)).Success)
                {
                    Call(match, pokerPlayers, hi); 
                }
                else if ((match = RegexPokerStars.regRaise.Match(hand_line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regUncalledBet.Match(hand_line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if (RegexPokerStars.regBadugi1stDraw.IsMatch(hand_line)) // 1st draw
                {
                    // The first draw marker sets stage 1, so the action handlers use their Flop
                    // branches.
                    hi.hand_see = 1;

                    // The pre-draw aggressor becomes the flop aggressor, and players still in are
                    // counted for the first draw.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            if (hi.flop_aggressor == p.screenname)
                            {
                                p.pf_aggressor = true;
                            }
                            p.see = hi.hand_see;
                            p.saw_f = true;
                            hi.nb_players_f++;
                        }
                    }
                }
                else if (RegexPokerStars.regBadugi2ndDraw.IsMatch(hand_line)) // 2nd draw
                {
                    // The second draw marker sets stage 2 and counts players still in.
                    hi.hand_see = 2;

                    hi.turn_aggressor = hi.flop_aggressor;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            p.see = hi.hand_see;
                            hi.nb_players_t++;
                        }
                    }
                }
                else if (RegexPokerStars.regBadugi3rdDraw.IsMatch(hand_line)) // 3rd draw
                {
                    hi.hand_see = 3;

                    hi.river_aggressor = hi.turn_aggressor;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            p.see = hi.hand_see;
                            hi.nb_players_r++;
                        }
                    }
                }
                else if (RegexPokerStars.regShowDown.IsMatch(hand_line))
                {
                    // Showdown is stage 4 in Badugi, as in triple draw.
                    hi.hand_see = 4;
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            hi.nb_players_sd++;
                            p.WTSD = true;
                            p.see = hi.hand_see;
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDStandPat.Match(hand_line)).Success) // stand pat
                {
                    string playerName = match.Groups["player_name"].Value;

                    // Standing pat copies the previous stage's four cards and value unchanged.
                    if (hi.hand_see == 1)
                    {
                        pokerPlayers[playerName].Card1_1D = pokerPlayers[playerName].Card1_PD;
                        pokerPlayers[playerName].Card2_1D = pokerPlayers[playerName].Card2_PD;
                        pokerPlayers[playerName].Card3_1D = pokerPlayers[playerName].Card3_PD;
                        pokerPlayers[playerName].Card4_1D = pokerPlayers[playerName].Card4_PD;
                        pokerPlayers[playerName].HandValue_1D = pokerPlayers[playerName].HandValue_PD;
                    }
                    else if (hi.hand_see == 2)
                    {
                        pokerPlayers[playerName].Card1_2D = pokerPlayers[playerName].Card1_1D;
                        pokerPlayers[playerName].Card2_2D = pokerPlayers[playerName].Card2_1D;
                        pokerPlayers[playerName].Card3_2D = pokerPlayers[playerName].Card3_1D;
                        pokerPlayers[playerName].Card4_2D = pokerPlayers[playerName].Card4_1D;
                        pokerPlayers[playerName].HandValue_2D = pokerPlayers[playerName].HandValue_1D;
                    }
                    else if (hi.hand_see == 3)
                    {
                        pokerPlayers[playerName].Card1_3D = pokerPlayers[playerName].Card1_2D;
                        pokerPlayers[playerName].Card2_3D = pokerPlayers[playerName].Card2_2D;
                        pokerPlayers[playerName].Card3_3D = pokerPlayers[playerName].Card3_2D;
                        pokerPlayers[playerName].Card4_3D = pokerPlayers[playerName].Card4_2D;
                        pokerPlayers[playerName].HandValue_3D = pokerPlayers[playerName].HandValue_2D;
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardUnknown.Match(hand_line)).Success) // p discards n card(s)
                {
                    // A hidden discard stores only the count for this draw.
                    string playerName = match.Groups["player_name"].Value;

                    short discardCount = short.Parse(match.Groups["discard_count"].Value);

                    // The draw number picks which DrawCount field gets the count.
                    if (hi.hand_see == 1)
                    {
                        pokerPlayers[playerName].DrawCount_1D = discardCount;
                    }
                    else if (hi.hand_see == 2)
                    {
                        pokerPlayers[playerName].DrawCount_2D = discardCount;
                    }
                    else if (hi.hand_see == 3)
                    {
                        pokerPlayers[playerName].DrawCount_3D = discardCount;
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardKnown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    short discardCount = short.Parse(match.Groups["discard_count"].Value);
                    string[] cardsDiscarded = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });

                    // A visible discard copies the previous stage, then blanks the discarded cards
                    // for the new-cards line to fill.
                    if (hi.hand_see == 1)
                    {
                        pokerPlayers[playerName].DrawCount_1D = discardCount;

                        pokerPlayers[playerName].Card1_1D = pokerPlayers[playerName].Card1_PD;
                        pokerPlayers[playerName].Card2_1D = pokerPlayers[playerName].Card2_PD;
                        pokerPlayers[playerName].Card3_1D = pokerPlayers[playerName].Card3_PD;
                        pokerPlayers[playerName].Card4_1D = pokerPlayers[playerName].Card4_PD;

                        // Each discarded card clears the first of the four slots that holds it.
                        foreach (string card in cardsDiscarded)
                        {
                            if (pokerPlayers[playerName].Card1_1D == card)
                            {
                                pokerPlayers[playerName].Card1_1D = "";
                            }
                            else if (pokerPlayers[playerName].Card2_1D == card)
                            {
                                pokerPlayers[playerName].Card2_1D = "";
                            }
                            else if (pokerPlayers[playerName].Card3_1D == card)
                            {
                                pokerPlayers[playerName].Card3_1D = "";
                            }
                            else if (pokerPlayers[playerName].Card4_1D == card)
                            {
                                pokerPlayers[playerName].Card4_1D = "";
                            }
                        }

                    }
                    else if (hi.hand_see == 2)
                    {
                        pokerPlayers[playerName].DrawCount_2D = discardCount;

                        pokerPlayers[playerName].Card1_2D = pokerPlayers[playerName].Card1_1D;
                        pokerPlayers[playerName].Card2_2D = pokerPlayers[playerName].Card2_1D;
                        pokerPlayers[playerName].Card3_2D = pokerPlayers[playerName].Card3_1D;
                        pokerPlayers[playerName].Card4_2D = pokerPlayers[playerName].Card4_1D;

                        foreach (string card in cardsDiscarded)
                        {
                            if (pokerPlayers[playerName].Card1_2D == card)
                            {
                                pokerPlayers[playerName].Card1_2D = "";
                            }
                            else if (pokerPlayers[playerName].Card2_2D == card)
                            {
                                pokerPlayers[playerName].Card2_2D = "";
                            }
                            else if (pokerPlayers[playerName].Card3_2D == card)
                            {
                                pokerPlayers[playerName].Card3_2D = "";
                            }
                            else if (pokerPlayers[playerName].Card4_2D == card)
                            {
                                pokerPlayers[playerName].Card4_2D = "";
                            }
                        }

                    }
                    else if (hi.hand_see == 3)
                    {
                        pokerPlayers[playerName].DrawCount_3D = discardCount;

                        pokerPlayers[playerName].Card1_3D = pokerPlayers[playerName].Card1_2D;
                        pokerPlayers[playerName].Card2_3D = pokerPlayers[playerName].Card2_2D;
                        pokerPlayers[playerName].Card3_3D = pokerPlayers[playerName].Card3_2D;
                        pokerPlayers[playerName].Card4_3D = pokerPlayers[playerName].Card4_2D;

                        foreach (string card in cardsDiscarded)
                        {
                            if (pokerPlayers[playerName].Card1_3D == card)
                            {
                                pokerPlayers[playerName].Card1_3D = "";
                            }
                            else if (pokerPlayers[playerName].Card2_3D == card)
                            {
                                pokerPlayers[playerName].Card2_3D = "";
                            }
                            else if (pokerPlayers[playerName].Card3_3D == card)
                            {
                                pokerPlayers[playerName].Card3_3D = "";
                            }
                            else if (pokerPlayers[playerName].Card4_3D == card)
                            {
                                pokerPlayers[playerName].Card4_3D = "";
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDNewDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;
                    // The new cards are split on spaces.
                    string[] newCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });

                    // find where
                    if (hi.hand_see == 1)
                    {
                        // New cards fill the blanks in slot order, and the hand is revalued once
                        // they are all placed.
                        foreach (string card in newCards)
                        {
                            if (pokerPlayers[playerName].Card1_1D == "")
                            {
                                pokerPlayers[playerName].Card1_1D = card;
                            }
                            else if (pokerPlayers[playerName].Card2_1D == "")
                            {
                                pokerPlayers[playerName].Card2_1D = card;
                            }
                            else if (pokerPlayers[playerName].Card3_1D == "")
                            {
                                pokerPlayers[playerName].Card3_1D = card;
                            }
                            else if (pokerPlayers[playerName].Card4_1D == "")
                            {
                                pokerPlayers[playerName].Card4_1D = card;
                            }
                        }

                        // The first draw's value comes from the completed four cards.
                        BadugiHand bh_1d = new BadugiHand(pokerPlayers[playerName].Card1_1D, pokerPlayers[playerName].Card2_1D, pokerPlayers[playerName].Card3_1D, pokerPlayers[playerName].Card4_1D);
                        pokerPlayers[playerName].HandValue_1D = bh_1d.HandValue;
                    }
                    else if (hi.hand_see == 2)
                    {
                        foreach (string card in newCards)
                        {
                            if (pokerPlayers[playerName].Card1_2D == "")
                            {
                                pokerPlayers[playerName].Card1_2D = card;
                            }
                            else if (pokerPlayers[playerName].Card2_2D == "")
                            {
                                pokerPlayers[playerName].Card2_2D = card;
                            }
                            else if (pokerPlayers[playerName].Card3_2D == "")
                            {
                                pokerPlayers[playerName].Card3_2D = card;
                            }
                            else if (pokerPlayers[playerName].Card4_2D == "")
                            {
                                pokerPlayers[playerName].Card4_2D = card;
                            }
                        }

                        BadugiHand bh_2d = new BadugiHand(pokerPlayers[playerName].Card1_2D, pokerPlayers[playerName].Card2_2D, pokerPlayers[playerName].Card3_2D, pokerPlayers[playerName].Card4_2D);
                        pokerPlayers[playerName].HandValue_2D = bh_2d.HandValue;
                    }
                    else if (hi.hand_see == 3)
                    {
                        foreach (string card in newCards)
                        {
                            if (pokerPlayers[playerName].Card1_3D == "")
                            {
                                pokerPlayers[playerName].Card1_3D = card;
                            }
                            else if (pokerPlayers[playerName].Card2_3D == "")
                            {
                                pokerPlayers[playerName].Card2_3D = card;
                            }
                            else if (pokerPlayers[playerName].Card3_3D == "")
                            {
                                pokerPlayers[playerName].Card3_3D = card;
                            }
                            else if (pokerPlayers[playerName].Card4_3D == "")
                            {
                                pokerPlayers[playerName].Card4_3D = card;
                            }
                        }

                        BadugiHand bh_3d = new BadugiHand(pokerPlayers[playerName].Card1_3D, pokerPlayers[playerName].Card2_3D, pokerPlayers[playerName].Card3_3D, pokerPlayers[playerName].Card4_3D);
                        pokerPlayers[playerName].HandValue_3D = bh_3d.HandValue;
                    }
                }
                else if ((match = RegexPokerStars.regBadugiShow.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;
                    pokerPlayers[playerName].active = true;

                    // A show line stores the cards for the current stage and revalues them.
                    if (hi.hand_see == 0)
                    {
                        pokerPlayers[playerName].Card1_PD = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_PD = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_PD = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_PD = match.Groups["hand_hole4"].Value;
                        BadugiHand bh_pd = new BadugiHand(match.Groups["hand_hole1"].Value, match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value, match.Groups["hand_hole4"].Value);
                        pokerPlayers[playerName].HandValue_PD = bh_pd.HandValue;
                    }
                    else if (hi.hand_see == 1)
                    {
                        pokerPlayers[playerName].Card1_1D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_1D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_1D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_1D = match.Groups["hand_hole4"].Value;
                        BadugiHand bh_1d = new BadugiHand(match.Groups["hand_hole1"].Value, match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value, match.Groups["hand_hole4"].Value);
                        pokerPlayers[playerName].HandValue_1D = bh_1d.HandValue;
                    }
                    else if (hi.hand_see == 2)
                    {
                        pokerPlayers[playerName].Card1_2D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_2D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_2D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_2D = match.Groups["hand_hole4"].Value;
                        BadugiHand bh_2d = new BadugiHand(match.Groups["hand_hole1"].Value, match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value, match.Groups["hand_hole4"].Value);
                        pokerPlayers[playerName].HandValue_2D = bh_2d.HandValue;
                    }
                    else if (hi.hand_see >= 3)
                    {
                        // At showdown hand_see is 4, which this >= 3 branch maps to the third-draw
                        // set.
                        pokerPlayers[playerName].Card1_3D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[playerName].Card2_3D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[playerName].Card3_3D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[playerName].Card4_3D = match.Groups["hand_hole4"].Value;
                        BadugiHand bh_3d = new BadugiHand(match.Groups["hand_hole1"].Value, match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value, match.Groups["hand_hole4"].Value);
                        pokerPlayers[playerName].HandValue_3D = bh_3d.HandValue;
                    }
                }
                else if ((match = RegexPokerStars.regWin.Match(hand_line)).Success)
                {
                    // Pot-collected lines are handled inline, with the same effect as WinPot.
                    string playerName = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);

                    pokerPlayers[playerName].money += amount;
                    pokerPlayers[playerName].won = true;
                    pokerPlayers[playerName].active = true;
                }
                else if ((match = RegexPokerStars.regTotalPot.Match(hand_line)).Success)
                {
                    // Like the triple-draw reader, this summary stores the hand without testing
                    // button_found.
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer player in pokerPlayers.Values)
                    {
                        // Net result is money minus the starting stack kept in moneywon.
                        player.moneywon = player.money - player.moneywon;

                        // Set WWSF winWhenSeenFlop state
                        if (player.won)
                        {
                            player.rake = hi.hand_rake;

                            if (player.saw_f == true)
                            {
                                player.WWSF = true;
                            }

                            // Set WSD winWhenShowDown state
                            if (player.WTSD == true)
                            {
                                player.WSD = true;
                            }
                        }

                        if (player.active)
                        {
                            hi.nb_players++;
                        }
                    }

                    // The summary block is read up to a blank line or the end of the stream.
                    while (sr.Peek() > 0)
                    {
                        hand_line = sr.ReadLine();
                        if (hand_line.Length == 0)
                        {
                            break;
                        }

                        hi.hand_log += "\r\n" + hand_line;

                        if ((match = RegexPokerStars.regBadugiMuckedHand.Match(hand_line)).Success)
                        {
                            string playerName = match.Groups["player_name"].Value;

                            if (pokerPlayers.ContainsKey(playerName))
                            {
                                // Mucked cards are stored as the third-draw set and revalued.
                                pokerPlayers[playerName].Card1_3D = match.Groups["hand_hole1"].Value;
                                pokerPlayers[playerName].Card2_3D = match.Groups["hand_hole2"].Value;
                                pokerPlayers[playerName].Card3_3D = match.Groups["hand_hole3"].Value;
                                pokerPlayers[playerName].Card4_3D = match.Groups["hand_hole4"].Value;
                                BadugiHand bh_3d = new BadugiHand(pokerPlayers[playerName].Card1_3D, pokerPlayers[playerName].Card2_3D, pokerPlayers[playerName].Card3_3D, pokerPlayers[playerName].Card4_3D);
                                pokerPlayers[playerName].HandValue_3D = bh_3d.HandValue;
                            }
                        }
                    }
                    // Process how the players were positioned
                    Position.ComputePositions(pokerPlayers, hi);

                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);

                    // The result of the Badugi insert is the reader's result.
                    return addBadugiHandToDatabase(pokerPlayers, hi);
                }
                else if (hand_line == "Hand cancelled")
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Function to parse the table and button( dealer) lines and the tabletype
        /// </summary>
        /// <param name="line"> line to be parsed</param>
        /// <param name="match"> match of the table/button line</param>
        /// <param name="pokerPlayers"> reference to the list of players</param>
        /// <param name="hi"> reference to the hand information</param>
        private void TableBtn(string line, Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Reads the seat count, table name, table type and button seat from the table line.
            if (match.Groups["nb_seats"] != null)
            {
                hi.table_nb_seats = int.Parse(match.Groups["nb_seats"].Value); // 6-max
            }

            // The table name comes from the match, and the table type from text on the line.
            hi.hand_table = match.Groups["hand_table"].Value;

            // Identify tabletype
            if (line.Contains("6-max"))
            {
                // A line containing 6-max gives short-handed, type 2.
                hi.hand_tabletype = "Short Handed";
                hi.tabletype_id = 2;
            }
            else if (line.Contains("1-on-1"))
            {
                // A line containing 1-on-1 gives heads-up, type 3, and forces the seat count to 2.
                hi.hand_tabletype = "Heads Up";
                hi.tabletype_id = 3;
                hi.table_nb_seats = 2;
            }
            else
            {
                // Any other table is full ring, type 1.
                hi.hand_tabletype = "Full Ring";
                hi.tabletype_id = 1;
            }

            // The button seat lets Seat give position 0 to the player sitting there.
            hi.button_seat = int.Parse(match.Groups["button"].Value);
            // The total-pot branches of the Hold'em, five-card draw and single-draw readers
            // require this flag before storing.
            hi.button_found = true;
        }

        /// <summary>
        /// Process one hand of 5 card draw
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="hi"></param>
        /// <param name="pokerPlayers"></param>
        /// <returns>
        /// Returns true if the hand was added to the database
        /// </returns>
        private bool ReadFiveCardDrawHand(
            StreamReader sr,
            HandInformation hi,
            Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Reads one five-card draw hand. There is a single draw, so hand_see goes from 0 to 1
            // at the first stand-pat or discard line and to 2 at showdown. Cards before the draw
            // are hole1..5 and after it hole1_ad..5_ad, each valued by Evaluate5CardHand, which
            // also supplies a hand group. Only ring hands are kept.
            while (sr.Peek() >= 0)
            {
                Match match;

                string hand_line = sr.ReadLine().TrimEnd(new char[] { ' ' });
                hi.hand_log += "\r\n" + hand_line;

                // This reader runs TableBtn before the play-money test, as the Hold'em reader
                // does.
                if ((match = RegexPokerStars.regTableBtn.Match(hand_line)).Success)
                {
                    TableBtn(hand_line, match, pokerPlayers, hi);

                    // Play money is kept only when the PokerStars play-money setting allows it.
                    if (hand_line.Contains("Play Money"))
                    {
                        hi.hand_playmoney = true;
                        if (!frmMain._config.pokerStarsImportPlayMoney)
                        {
                            return false;
                        }
                    }

                    // Only ring hands reach the duplicate test.
                    if (hi.logType == LogType.Ring)
                    {
                        if (FCDHandAlreadyExists(hi.hand_external_id))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if ((match = RegexPokerStars.regSeatDetail.Match(hand_line)).Success)
                {
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regSmallBlind.Match(hand_line)).Success)
                {
                    SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBigBlind.Match(hand_line)).Success)
                {
                    BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regAnte.Match(hand_line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regFold.Match(hand_line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCheck.Match(hand_line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBet.Match(hand_line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCall.Match(hand_line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regRaise.Match(hand_line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regUncalledBet.Match(hand_line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regFCDDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    // Before the draw the dealt line is the hero's starting hand.
                    if (hi.hand_see == 0)
                    {
                        player.hero = true;
                        hi.hand_hero = player.player_id;
                        player.hole1 = match.Groups["hand_hole1"].Value;
                        player.hole2 = match.Groups["hand_hole2"].Value;
                        player.hole3 = match.Groups["hand_hole3"].Value;
                        player.hole4 = match.Groups["hand_hole4"].Value;
                        player.hole5 = match.Groups["hand_hole5"].Value;

                        // The PokerHand result gives both a value and a group; the pre-draw group
                        // goes to hand_group_pf and the post-draw one to hand_group_f.
                        PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1, player.hole2, player.hole3, player.hole4, player.hole5, false, true);
                        player.hand_value = ph.Value;
                        player.hand_group_pf = ph.Group;
                    }
                    else if (hi.hand_see == 1)
                    {
                        // After the draw the dealt line is the hero's final hand.
                        player.hole1_ad = match.Groups["hand_hole1"].Value;
                        player.hole2_ad = match.Groups["hand_hole2"].Value;
                        player.hole3_ad = match.Groups["hand_hole3"].Value;
                        player.hole4_ad = match.Groups["hand_hole4"].Value;
                        player.hole5_ad = match.Groups["hand_hole5"].Value;

                        PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, false, true);
                        player.hand_value_ad = ph.Value;
                        player.hand_group_f = ph.Group;
                    }
                    else
                    {
                        // Shouldn't happen
                        return false;
                    }

                    pokerPlayers[playerName].active = true;
                }
                else if ((match = RegexPokerStars.regFCDStandPat.Match(hand_line)).Success) // stand pat
                {
                    string playerName = match.Groups["player_name"].Value;
                    PokerPlayer player = pokerPlayers[playerName];

                    // Standing pat or discarding is how a player reaches the draw in this game, so
                    // he is marked as having seen the flop street.
                    player.see = (int)GameStreet.Flop;
                    player.saw_f = true;

                    // Standing pat copies the whole pre-draw hand, value and group into the
                    // post-draw fields with a draw count of 0.
                    player.draw_count = 0;
                    player.hole1_ad = player.hole1;
                    player.hole2_ad = player.hole2;
                    player.hole3_ad = player.hole3;
                    player.hole4_ad = player.hole4;
                    player.hole5_ad = player.hole5;
                    player.hand_value_ad = player.hand_value;
                    player.hand_group_f = player.hand_group_pf;

                    // The first draw line of the hand closes the pre-draw betting: bets are
                    // equalized, hand_see becomes 1 so later actions use the Flop branches, and
                    // players still in are counted for nb_players_f. Later draw lines skip this
                    // because hand_see is no longer 0.
                    if (hi.hand_see == 0)
                    {
                        equalizeBets(pokerPlayers, ref hi.hand_pot);

                        hi.hand_see = 1;
                        hi.flop_aggressor = hi.preflop_aggressor;

                        // Count players that reached flop
                        foreach (PokerPlayer p in pokerPlayers.Values)
                        {
                            if (!p.folded && p.active)
                            {
                                hi.nb_players_f++;
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardUnknown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];
                    // A hidden discard records only the count; the post-draw cards stay unknown.
                    player.draw_count = short.Parse(match.Groups["discard_count"].Value);

                    player.see = (int)GameStreet.Flop;
                    player.saw_f = true;

                    // The first draw line of any kind moves the hand to stage 1.
                    if (hi.hand_see == 0)
                    {
                        equalizeBets(pokerPlayers, ref hi.hand_pot);

                        hi.hand_see = 1;
                        hi.flop_aggressor = hi.preflop_aggressor;

                        // Count players that reached flop
                        foreach (PokerPlayer p in pokerPlayers.Values)
                        {
                            if (!p.folded && p.active)
                            {
                                hi.nb_players_f++;
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardKnown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];
                    player.draw_count = short.Parse(match.Groups["discard_count"].Value);
                    // The discarded cards are split on single spaces.
                    string[] dc = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });

                    player.see = (int)GameStreet.Flop;
                    player.saw_f = true;

                    // The pre-draw hand is copied first, so the blanking below works on the
                    // post-draw set.
                    player.hole1_ad = player.hole1;
                    player.hole2_ad = player.hole2;
                    player.hole3_ad = player.hole3;
                    player.hole4_ad = player.hole4;
                    player.hole5_ad = player.hole5;

                    // Each discarded card clears the first post-draw slot that holds it, leaving
                    // blanks for the new cards.
                    foreach (string card in dc)
                    {
                        if (player.hole1_ad == card)
                        {
                            player.hole1_ad = "";
                        }
                        else if (player.hole2_ad == card)
                        {
                            player.hole2_ad = "";
                        }
                        else if (player.hole3_ad == card)
                        {
                            player.hole3_ad = "";
                        }
                        else if (player.hole4_ad == card)
                        {
                            player.hole4_ad = "";
                        }
                        else if (player.hole5_ad == card)
                        {
                            player.hole5_ad = "";
                        }
                    }

                    if (hi.hand_see == 0)
                    {
                        equalizeBets(pokerPlayers, ref hi.hand_pot);

                        hi.hand_see = 1;
                        hi.flop_aggressor = hi.preflop_aggressor;

                        // Count players that reached flop
                        foreach (PokerPlayer p in pokerPlayers.Values)
                        {
                            if (!p.folded && p.active)
                            {
                                hi.nb_players_f++;
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDNewDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;
                    PokerPlayer player = pokerPlayers[playerName];


                    // The new cards arrive on their own line after the discard.
                    string[] newCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });
                    // Blank post-draw slots are filled in order, as in the draw readers above.
                    foreach (string card in newCards)
                    {
                        if (player.hole1_ad == "")
                        {
                            player.hole1_ad = card;
                        }
                        else if (player.hole2_ad == "")
                        {
                            player.hole2_ad = card;
                        }
                        else if (player.hole3_ad == "")
                        {
                            player.hole3_ad = card;
                        }
                        else if (player.hole4_ad == "")
                        {
                            player.hole4_ad = card;
                        }
                        else if (player.hole5_ad == "")
                        {
                            player.hole5_ad = card;
                        }
                    }

                    // The post-draw value and group are computed once the slots are filled.
                    PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, false, true);
                    player.hand_value_ad = ph.Value;
                    player.hand_group_f = ph.Group;
                }
                else if ((match = RegexPokerStars.regWin.Match(hand_line)).Success)
                {
                    // Pot-collected lines go through WinPot.
                    WinPot(match, pokerPlayers, hi);
                }
                else if (RegexPokerStars.regShowDown.IsMatch(hand_line))
                {
                    // In five-card draw showdown is stage 2, since only one draw comes before it.
                    hi.hand_see = 2;

                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            hi.nb_players_sd++;
                            p.WTSD = true;
                            p.see = hi.hand_see;
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDShow.Match(hand_line)).Success) // FCD show
                {
                    string playerName = match.Groups["player_name"].Value;
                    PokerPlayer playerShow = pokerPlayers[playerName];
                    playerShow.active = true;

                    // Cards shown before the draw fill the pre-draw set.
                    if (hi.hand_see == 0)
                    {
                        playerShow.hole1 = match.Groups["hand_hole1"].Value;
                        playerShow.hole2 = match.Groups["hand_hole2"].Value;
                        playerShow.hole3 = match.Groups["hand_hole3"].Value;
                        playerShow.hole4 = match.Groups["hand_hole4"].Value;
                        playerShow.hole5 = match.Groups["hand_hole5"].Value;

                        PokerHand ph = HandEvaluator.Evaluate5CardHand(playerShow.hole1, playerShow.hole2, playerShow.hole3, playerShow.hole4, playerShow.hole5, false, true);
                        playerShow.hand_value = ph.Value;
                        playerShow.hand_group_pf = ph.Group;
                    }
                    else if (hi.hand_see >= 1)
                    {
                        playerShow.hole1_ad = match.Groups["hand_hole1"].Value;
                        playerShow.hole2_ad = match.Groups["hand_hole2"].Value;
                        playerShow.hole3_ad = match.Groups["hand_hole3"].Value;
                        playerShow.hole4_ad = match.Groups["hand_hole4"].Value;
                        playerShow.hole5_ad = match.Groups["hand_hole5"].Value;

                        PokerHand ph = HandEvaluator.Evaluate5CardHand(playerShow.hole1_ad, playerShow.hole2_ad, playerShow.hole3_ad, playerShow.hole4_ad, playerShow.hole5_ad, false, true);
                        playerShow.hand_value_ad = ph.Value;
                        playerShow.hand_group_f = ph.Group;
                    }
                }
                else if ((match = RegexPokerStars.regTotalPot.Match(hand_line)).Success)
                {
                    // Check for buttons - if there are no buttons set there wont be an entry in handsplayers
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }

                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer player in pokerPlayers.Values)
                    {
                        // Net result is money minus the starting stack kept in moneywon.
                        player.moneywon = player.money - player.moneywon;

                        // Set WWSF winWhenSeenFlop state
                        if (player.won)
                        {
                            player.rake = hi.hand_rake;

                            if (player.saw_f == true)
                            {
                                player.WWSF = true;
                            }

                            // Set WSD winWhenShowDown state
                            if (player.WTSD == true)
                            {
                                player.WSD = true;
                            }
                        }
                        if (player.active)
                        {
                            hi.nb_players++;
                        }
                    }
                    // The summary block is read up to a blank line or the end of the stream.
                    while(sr.Peek() > 0)
                    {
                        hand_line = sr.ReadLine();
                        if (hand_line.Length == 0)
                        {
                            break;
                        }

                        hi.hand_log += "\r\n" + hand_line;

                        // Mucked cards go to the post-draw set, since they are the final hand.
                        if ((match = RegexPokerStars.regFCDMuckedHand.Match(hand_line)).Success) // "player: mucked [hole1 hole2 hole3 hole4 hole5]"
                        {
                            string playerName = match.Groups["player_name"].Value;

                            if (pokerPlayers.ContainsKey(playerName))
                            {
                                PokerPlayer player = pokerPlayers[playerName];
                                // The mucked hand replaces any partly known post-draw cards for
                                // that player.
                                player.hole1_ad = match.Groups["hand_hole1"].Value;
                                player.hole2_ad = match.Groups["hand_hole2"].Value;
                                player.hole3_ad = match.Groups["hand_hole3"].Value;
                                player.hole4_ad = match.Groups["hand_hole4"].Value;
                                player.hole5_ad = match.Groups["hand_hole5"].Value;

                                PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, false, true);
                                player.hand_value_ad = ph.Value;
                                player.hand_group_f = ph.Group;
                            }
                        }
                    }
                    // Process how the players were positioned
                    Position.ComputePositions(pokerPlayers, hi);

                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);

                    // The result of the five-card draw insert is the reader's result.
                    return addFCDHandToDatabase(pokerPlayers, hi);
                }
                else if (hand_line == "Hand cancelled")
                {
                    // A cancelled hand is abandoned.
                    return false;
                }
            }

            // Reached only when the stream ends before the summary.
            return false;
        }

        private bool Read27LowballDrawHand(
            StreamReader sr,
            HandInformation hi,
            Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Reads one 2-7 single-draw hand with the same flow as five-card draw: one draw moves
            // hand_see to 1, showdown is stage 2, there are pre- and post-draw card sets, and the
            // hand is stored through addFCDHandToDatabase. Every evaluation here passes true as
            // the first boolean to Evaluate5CardHand, where the five-card draw reader passes
            // false.
            while (sr.Peek() >= 0)
            {
                Match match;

                string hand_line = sr.ReadLine().TrimEnd(new char[] { ' ' });
                hi.hand_log += "\r\n" + hand_line;

                if ((match = RegexPokerStars.regTableBtn.Match(hand_line)).Success)
                {
                    // TableBtn runs before the play-money test.
                    TableBtn(hand_line, match, pokerPlayers, hi);

                    if (hand_line.Contains("Play Money"))
                    {
                        hi.hand_playmoney = true;
                        if (!frmMain._config.pokerStarsImportPlayMoney)
                        {
                            return false;
                        }
                    }

                    if (hi.logType == LogType.Ring)
                    {
                        // The duplicate test and the insert are the same ones the five-card draw
                        // reader uses.
                        if (FCDHandAlreadyExists(hi.hand_external_id))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if ((match = RegexPokerStars.regSeatDetail.Match(hand_line)).Success)
                {
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regSmallBlind.Match(hand_line)).Success)
                {
                    SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBigBlind.Match(hand_line)).Success)
                {
                    BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regAnte.Match(hand_line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regFold.Match(hand_line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCheck.Match(hand_line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regBet.Match(hand_line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regCall.Match(hand_line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regRaise.Match(hand_line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regUncalledBet.Match(hand_line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if ((match = RegexPokerStars.regFCDDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];

                    // The pre-draw dealt line marks the hero and fills the starting hand.
                    if (hi.hand_see == 0)
                    {
                        player.hero = true;
                        hi.hand_hero = player.player_id;
                        player.hole1 = match.Groups["hand_hole1"].Value;
                        player.hole2 = match.Groups["hand_hole2"].Value;
                        player.hole3 = match.Groups["hand_hole3"].Value;
                        player.hole4 = match.Groups["hand_hole4"].Value;
                        player.hole5 = match.Groups["hand_hole5"].Value;

                        // Value and group come from the evaluator with the first boolean set to
                        // true.
                        PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1, player.hole2, player.hole3, player.hole4, player.hole5, true, true);
                        player.hand_value = ph.Value;
                        player.hand_group_pf = ph.Group;
                    }
                    else if (hi.hand_see == 1)
                    {
                        player.hole1_ad = match.Groups["hand_hole1"].Value;
                        player.hole2_ad = match.Groups["hand_hole2"].Value;
                        player.hole3_ad = match.Groups["hand_hole3"].Value;
                        player.hole4_ad = match.Groups["hand_hole4"].Value;
                        player.hole5_ad = match.Groups["hand_hole5"].Value;

                        PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, true, true);
                        player.hand_value_ad = ph.Value;
                        player.hand_group_f = ph.Group;
                    }
                    else
                    {
                        // Shouldn't happen
                        return false;
                    }

                    pokerPlayers[playerName].active = true;
                }
                else if ((match = RegexPokerStars.regFCDStandPat.Match(hand_line)).Success) // stand pat
                {
                    string playerName = match.Groups["player_name"].Value;
                    PokerPlayer player = pokerPlayers[playerName];

                    // A stand-pat or discard line marks the player as having reached the draw.
                    player.see = (int)GameStreet.Flop;
                    player.saw_f = true;

                    player.draw_count = 0;
                    player.hole1_ad = player.hole1;
                    player.hole2_ad = player.hole2;
                    player.hole3_ad = player.hole3;
                    player.hole4_ad = player.hole4;
                    player.hole5_ad = player.hole5;
                    player.hand_value_ad = player.hand_value;
                    player.hand_group_f = player.hand_group_pf;

                    // The first draw line closes the pre-draw betting and moves the hand to stage
                    // 1.
                    if (hi.hand_see == 0)
                    {
                        equalizeBets(pokerPlayers, ref hi.hand_pot);

                        hi.hand_see = 1;
                        hi.flop_aggressor = hi.preflop_aggressor;

                        // Count players that reached flop
                        foreach (PokerPlayer p in pokerPlayers.Values)
                        {
                            if (!p.folded && p.active)
                            {
                                hi.nb_players_f++;
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardUnknown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];
                    // A hidden discard records only the count.
                    player.draw_count = short.Parse(match.Groups["discard_count"].Value);

                    player.see = (int)GameStreet.Flop;
                    player.saw_f = true;

                    if (hi.hand_see == 0)
                    {
                        equalizeBets(pokerPlayers, ref hi.hand_pot);

                        hi.hand_see = 1;
                        hi.flop_aggressor = hi.preflop_aggressor;

                        // Count players that reached flop
                        foreach (PokerPlayer p in pokerPlayers.Values)
                        {
                            if (!p.folded && p.active)
                            {
                                hi.nb_players_f++;
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDDiscardKnown.Match(hand_line)).Success) // p discards n card(s)
                {
                    string playerName = match.Groups["player_name"].Value;

                    PokerPlayer player = pokerPlayers[playerName];
                    player.draw_count = short.Parse(match.Groups["discard_count"].Value);
                    // Visible discards blank their slots in the copied post-draw set.
                    string[] dc = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });

                    player.see = (int)GameStreet.Flop;
                    player.saw_f = true;

                    player.hole1_ad = player.hole1;
                    player.hole2_ad = player.hole2;
                    player.hole3_ad = player.hole3;
                    player.hole4_ad = player.hole4;
                    player.hole5_ad = player.hole5;

                    // Each discarded card clears the first matching slot.
                    foreach (string card in dc)
                    {
                        if (player.hole1_ad == card)
                        {
                            player.hole1_ad = "";
                        }
                        else if (player.hole2_ad == card)
                        {
                            player.hole2_ad = "";
                        }
                        else if (player.hole3_ad == card)
                        {
                            player.hole3_ad = "";
                        }
                        else if (player.hole4_ad == card)
                        {
                            player.hole4_ad = "";
                        }
                        else if (player.hole5_ad == card)
                        {
                            player.hole5_ad = "";
                        }
                    }

                    if (hi.hand_see == 0)
                    {
                        equalizeBets(pokerPlayers, ref hi.hand_pot);

                        hi.hand_see = 1;
                        hi.flop_aggressor = hi.preflop_aggressor;

                        // Count players that reached flop
                        foreach (PokerPlayer p in pokerPlayers.Values)
                        {
                            if (!p.folded && p.active)
                            {
                                hi.nb_players_f++;
                            }
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDNewDealtTo.Match(hand_line)).Success)
                {
                    string playerName = match.Groups["player_name"].Value;
                    PokerPlayer player = pokerPlayers[playerName];

                    string[] newCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });
                    // New cards fill the blank post-draw slots in order.
                    foreach (string card in newCards)
                    {
                        if (player.hole1_ad == "")
                        {
                            player.hole1_ad = card;
                        }
                        else if (player.hole2_ad == "")
                        {
                            player.hole2_ad = card;
                        }
                        else if (player.hole3_ad == "")
                        {
                            player.hole3_ad = card;
                        }
                        else if (player.hole4_ad == "")
                        {
                            player.hole4_ad = card;
                        }
                        else if (player.hole5_ad == "")
                        {
                            player.hole5_ad = card;
                        }
                    }

                    // The post-draw value is computed once all new cards are placed.
                    PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, true, true);
                    player.hand_value_ad = ph.Value;
                    player.hand_group_f = ph.Group;
                }
                else if ((match = RegexPokerStars.regWin.Match(hand_line)).Success)
                {
                    WinPot(match, pokerPlayers, hi);
                }
                else if (RegexPokerStars.regShowDown.IsMatch(hand_line))
                {
                    // Showdown is stage 2, since there is one draw.
                    hi.hand_see = 2;

                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            hi.nb_players_sd++;
                            p.WTSD = true;
                            p.see = hi.hand_see;
                        }
                    }
                }
                else if ((match = RegexPokerStars.regFCDShow.Match(hand_line)).Success) // FCD show
                {
                    string playerName = match.Groups["player_name"].Value;
                    PokerPlayer playerShow = pokerPlayers[playerName];
                    // A show line marks the player active before storing the cards.
                    playerShow.active = true;

                    if (hi.hand_see == 0)
                    {
                        playerShow.hole1 = match.Groups["hand_hole1"].Value;
                        playerShow.hole2 = match.Groups["hand_hole2"].Value;
                        playerShow.hole3 = match.Groups["hand_hole3"].Value;
                        playerShow.hole4 = match.Groups["hand_hole4"].Value;
                        playerShow.hole5 = match.Groups["hand_hole5"].Value;

                        PokerHand ph = HandEvaluator.Evaluate5CardHand(playerShow.hole1, playerShow.hole2, playerShow.hole3, playerShow.hole4, playerShow.hole5, true, true);
                        playerShow.hand_value = ph.Value;
                        playerShow.hand_group_pf = ph.Group;
                    }
                    else if (hi.hand_see >= 1)
                    {
                        // Cards shown after the draw replace the post-draw set.
                        playerShow.hole1_ad = match.Groups["hand_hole1"].Value;
                        playerShow.hole2_ad = match.Groups["hand_hole2"].Value;
                        playerShow.hole3_ad = match.Groups["hand_hole3"].Value;
                        playerShow.hole4_ad = match.Groups["hand_hole4"].Value;
                        playerShow.hole5_ad = match.Groups["hand_hole5"].Value;

                        PokerHand ph = HandEvaluator.Evaluate5CardHand(playerShow.hole1_ad, playerShow.hole2_ad, playerShow.hole3_ad, playerShow.hole4_ad, playerShow.hole5_ad, true, true);
                        playerShow.hand_value_ad = ph.Value;
                        playerShow.hand_group_f = ph.Group;
                    }
                }
                else if ((match = RegexPokerStars.regTotalPot.Match(hand_line)).Success)
                {
                    // Check for buttons - if there are no buttons set there wont be an entry in handsplayers
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }

                    // The last equalization happens after the button check.
                    equalizeBets(pokerPlayers, ref hi.hand_pot);

                    // The logged total replaces the running pot, and the rake is read alongside
                    // it.
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer player in pokerPlayers.Values)
                    {
                        // Net result is money minus the starting stack kept in moneywon.
                        player.moneywon = player.money - player.moneywon;

                        // Set WWSF winWhenSeenFlop state
                        if (player.won)
                        {
                            player.rake = hi.hand_rake;

                            if (player.saw_f == true)
                            {
                                player.WWSF = true;
                            }

                            // Set WSD winWhenShowDown state
                            if (player.WTSD == true)
                            {
                                player.WSD = true;
                            }
                        }
                        if (player.active)
                        {
                            hi.nb_players++;
                        }
                    }
                    // The summary block is read up to a blank line or the end of the stream.
                    while (sr.Peek() > 0)
                    {
                        hand_line = sr.ReadLine();
                        if (hand_line.Length == 0)
                        {
                            break;
                        }

                        hi.hand_log += "\r\n" + hand_line;

                        if ((match = RegexPokerStars.regFCDMuckedHand.Match(hand_line)).Success) // "player: mucked [hole1 hole2 hole3 hole4 hole5]"
                        {
                            string playerName = match.Groups["player_name"].Value;

                            if (pokerPlayers.ContainsKey(playerName))
                            {
                                PokerPlayer player = pokerPlayers[playerName];
                                // Mucked cards are stored as the post-draw hand and revalued.
                                player.hole1_ad = match.Groups["hand_hole1"].Value;
                                player.hole2_ad = match.Groups["hand_hole2"].Value;
                                player.hole3_ad = match.Groups["hand_hole3"].Value;
                                player.hole4_ad = match.Groups["hand_hole4"].Value;
                                player.hole5_ad = match.Groups["hand_hole5"].Value;

                                PokerHand ph = HandEvaluator.Evaluate5CardHand(player.hole1_ad, player.hole2_ad, player.hole3_ad, player.hole4_ad, player.hole5_ad, true, true);
                                player.hand_value_ad = ph.Value;
                                player.hand_group_f = ph.Group;
                            }
                        }
                    }
                    // Process how the players were positioned
                    Position.ComputePositions(pokerPlayers, hi);

                    // Positions are computed before the steal flags.
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);

                    // The result of the shared five-card draw insert is the reader's result.
                    return addFCDHandToDatabase(pokerPlayers, hi);
                }
                else if (hand_line == "Hand cancelled")
                {
                    // A cancelled hand is abandoned.
                    return false;
                }
            }

            // Reached only when the stream ends before the summary.
            return false;
        }
    }
}
