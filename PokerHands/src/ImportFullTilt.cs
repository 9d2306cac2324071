/*
 * Imports poker hand history text files into the database, one hand at a time. A folder import or
 * a live pass picks the files, and importHandsFromFile splits each file into hands at their header
 * lines. extractInfoFromHandStart reads each header, works out the game, turns away duplicates and
 * play money, and the caller then picks one of five readers. Each reader replays the hand into a
 * fresh HandInformation and a dictionary of PokerPlayer objects keyed by screen name. Street and
 * draw marker lines set hand_see, which tells the shared action handlers which street to update.
 * At the total-pot line the reader settles net results, positions and steal flags and passes the
 * hand to its database writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PokerHandEval;

namespace PokerHands
{
    /// <summary>
    /// One instance serves both the full folder import and the repeated live passes. MonitoredFiles
    /// lives as long as the instance, so each live pass compares a file's size with the size
    /// recorded on an earlier pass, not with zero.
    /// </summary>
    public class ImportFullTilt: ImportHands
    {
        /** Dictionnary containing all monitored files along with their last known file's size*/
        private Dictionary<string, long> MonitoredFiles = new Dictionary<string, long>();
        /// <summary>
        /// The file mask, display name and platform number are set after Constructor(frmMain) has
        /// run. platformName is the name the folder import prints in its summary message.
        /// </summary>
        public ImportFullTilt(frmMain frmMain)
        {
            Constructor(frmMain);
            logExtension = "*.txt";
            platformName = "Full Tilt Poker";
            PlatformId = 1;
        }

        /** Inspect the chosen directory, computes file count and launch import. */
        public override void importHandsFromDirectories()
        {
            // The counter is reset first so the reported total covers only this import, because
            // importHandsFromFile adds one to ClassHandCount for every stored hand.
            ClassHandCount = 0;
            // Trailing slashes are trimmed and one backslash added, so "C:\h\" and "C:\h" both
            // become "C:\h\" and file names can be appended directly.
            _historyPath = frmMain._config.fullTiltHistoryPath.TrimEnd(new char[] { '\\', '/' }) + @"\";
            // The action and both paths are read from the configuration on every call, so a
            // settings change applies to the next import without creating a new importer.
            ProcessedFilesAction = frmMain._config.fullTiltProcessedFilesAction;
            // ProcessedFilesPath is built the same way because file names are concatenated onto it
            // when copying or moving.
            ProcessedFilesPath = frmMain._config.fullTiltProcessedFiles.TrimEnd(new char[] { '\\', '/' }) + @"\";
            // _historyPath is a lone backslash exactly when the configured path was empty or held
            // only slashes. That case is reported as a missing path and never reaches
            // Directory.Exists.
            if (_historyPath != @"\" && System.IO.Directory.Exists(_historyPath))
            {
                // Files directly in the root are imported before any subfolder. Each direct
                // subfolder is then passed to importHandsFromDirectory on its own, one level below
                // the root.
                importHandsFromDirectory(_historyPath);
                // Directory.GetDirectories promises no order, so the order in which subfolders are
                // imported can differ between runs.
                string[] path = System.IO.Directory.GetDirectories(_historyPath);
                if (path != null && path.Length > 0)
                {
                    foreach (string dir in path)
                    {
                        importHandsFromDirectory(dir);
                    }
                }
                // ClassHandCount is not reset between the importHandsFromDirectory calls, so this
                // total covers the root and every subfolder together.
                addMessage(this.ClassHandCount.ToString() + " hands imported from " + this.platformName + " \r\n");
                // The counter is cleared again after reporting so a later live pass starts
                // counting from zero.
                ClassHandCount = 0;
            }
            else
                addMessage("Path " + _historyPath + " does not exist. Import process aborted.");
        }

        /**
         *<summary>Live monitoring of recently imported files.</summary>
         */
        public override void LiveMonitoring()
        {
            // Like the folder import, each live pass rebuilds the paths from the configuration. If
            // the history folder setting changes, entries for files in the old folder stay in
            // MonitoredFiles but are no longer visited.
            _historyPath = frmMain._config.fullTiltHistoryPath.TrimEnd(new char[] { '\\', '/' }) + @"\";
            ProcessedFilesAction = frmMain._config.fullTiltProcessedFilesAction;
            ProcessedFilesPath = frmMain._config.fullTiltProcessedFiles.TrimEnd(new char[] { '\\', '/' }) + @"\";
            // A missing or empty history path makes the live pass return without a message, unlike
            // the folder import, which reports it. Passes that repeat on a timer therefore do not
            // fill the message log with the same warning.
            if (_historyPath != @"\" && System.IO.Directory.Exists(_historyPath))
            {
                // Only the history folder and its direct subfolders are scanned; deeper folders
                // are never watched.
                string[] parentDirs = System.IO.Directory.GetDirectories(_historyPath);
                // Every file array is gathered before any import starts, so the file set of a pass
                // is fixed when it begins. A file created while the pass is importing waits for
                // the next pass.
                List<string[]> paths = new List<string[]>();
                // Every file is watched whatever its extension; logExtension is not applied on
                // this path.
                string[] rootFiles = System.IO.Directory.GetFiles(_historyPath);
                paths.Add(rootFiles);

                // Subfolders are listed once per pass, so a subfolder created meanwhile is first
                // seen on the following pass.
                foreach (string parentDir in parentDirs)
                {
                    string[] files = System.IO.Directory.GetFiles(parentDir);
                    paths.Add(files);
                }
                foreach(string[] files in paths)
                {
                    foreach(string file in files)
                    {
                        // FileInfo reads the file's size when Length is first used and keeps that
                        // value. The comparison and the stored value below therefore use the same
                        // size, even if the poker client appends to the file in between.
                        System.IO.FileInfo fiInfo = new FileInfo(file);
                        long filesize = 0;
                        //gather all needed informations about monitored files, two approchs:
                        //If the file is already listed : check if size has changed -> retrieve needed information.
                        //If file is being imported, a hand might not be completed & still be eligible for timeout.
                        if(MonitoredFiles.TryGetValue(file, out filesize)){
                            // Any change in size, growth or shrinking, triggers a new import. A
                            // file rewritten with exactly the same length is not read again.
                            if(filesize != fiInfo.Length)
                            {
                                //We need to update value's list.
                                MonitoredFiles[file] = fiInfo.Length;
                                // The new size is stored before importing, so if this import stops
                                // partway the file is offered again only once its size changes
                                // again. Hands from the file that were already stored are turned
                                // away by the duplicate lookups in extractInfoFromHandStart.
                                importHandsFromFile(file);
                            }
                        }
                        else
                        {//We add it and retrieve needed information
                            // A file first seen on this pass is recorded with its current size and
                            // imported at once. On the first pass after start-up every file in the
                            // watched folders is therefore read.
                            MonitoredFiles.Add(file, fiInfo.Length);
                            importHandsFromFile(file);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Seats one player. moneywon holds the starting stack until the total-pot line, where it
        /// is turned into the net result; for example 100 at start and 145 at the end gives 45.
        /// </summary>
        private void Seat(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Each seat line creates a new PokerPlayer, and the dictionary is new for each hand. A
            // player's statistic flags therefore start cleared for every hand.
            PokerPlayer tp = new PokerPlayer();
            tp.screenname = match.Groups["player_name"].Value;
            // chips is parsed with the shared culture's number format. Text that format cannot
            // read throws FormatException, which leaves the reader and ends the hand in
            // importHandsFromFile's catch.
            tp.money = decimal.Parse(match.Groups["chips"].Value, _culture.NumberFormat);
            tp.moneywon = tp.money;
            // The seat number is parsed without the culture's number format, unlike the chip
            // amounts.
            tp.seat = int.Parse(match.Groups["seat"].Value);
            // max_seat ends as the highest seat number seen, not the player count: seats 1, 4 and
            // 7 give 7.
            if (tp.seat > hi.max_seat)
                hi.max_seat = tp.seat;
            // Dictionary.Add throws on a name that is already present, which aborts the hand being
            // read.
            pokerPlayers.Add(tp.screenname, tp);
        }

        /// <summary>
        /// Blind posts are applied only after at least one seat line, because they look up the
        /// player by name in pokerPlayers.
        /// </summary>
        private void SmallBlind(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // SBposted is set on the hand before the player lookup. The lines after it keep money,
            // bet and hand_pot in step: a 0.50 small blind from a 20 stack leaves money at 19.50
            // and bet at 0.50, and adds 0.50 to the pot. That bet is the value Raise later
            // subtracts from a raise total.
            hi.SBposted = true;
            decimal small_blind = decimal.Parse(match.Groups["small_blind"].Value, _culture.NumberFormat);
            string player_name = match.Groups["player_name"].Value;
            // The indexer throws KeyNotFoundException for a name that was not seated, which drops
            // the hand through importHandsFromFile's catch.
            PokerPlayer tp = pokerPlayers[player_name];
            tp.SB = true;
            tp.bet += small_blind;
            tp.money -= small_blind;
            hi.hand_pot += small_blind;
            // Setting active means a blind who never acts voluntarily still counts in nb_players.
            // If they don't fold, they are also counted among the players who see the next street.
            tp.active = true;
        }

        private void BigBlind(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // BigBlind keeps the same books as SmallBlind under the BB flags. With a big blind of
            // 1 already posted, a later raise to 3 by the same player costs only 2 more, because
            // bet already holds 1.
            hi.BBposted = true;
            decimal big_blind = decimal.Parse(match.Groups["big_blind"].Value, _culture.NumberFormat);
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            tp.BB = true;
            tp.bet += big_blind;
            tp.money -= big_blind;
            hi.hand_pot += big_blind;
            tp.active = true;
        }

        /// <summary>
        /// A dead blind goes into the pot and the player's street bet just like a live blind; the
        /// only difference is the DB flag.
        /// </summary>
        private void DeadBlind(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Unlike SmallBlind and BigBlind, a dead blind sets neither SBposted nor BBposted on
            // the hand.
            decimal dead_blind = decimal.Parse(match.Groups["dead_blind"].Value, _culture.NumberFormat);
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            tp.DB = true;
            tp.bet += dead_blind;
            tp.money -= dead_blind;
            hi.hand_pot += dead_blind;
            tp.active = true;
        }

        /// <summary>
        /// hand_see selects the street: 0 pre-flop or pre-draw, 1 flop or first draw, 2 turn or
        /// second draw, 3 river or third draw. A fold at showdown (4) records nothing beyond folded
        /// and active.
        /// </summary>
        private void Fold(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // There is no seat guard here, so a fold line naming a player who is not in
            // pokerPlayers throws and the hand is dropped.
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            // active is set together with folded. A player whose only action was a fold still
            // counts in nb_players at the total-pot line, while folded keeps them out of every
            // later street's counters and out of showdown.
            tp.folded = true;
            tp.active = true;
            // Before anyone has voluntarily entered the pot, a fold is a player's first chance to
            // act and counts as the open-first opportunity.
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                // someone_entered_pot_PF is set only by Call and Raise. Every fold before the
                // first call or raise gets the open-first chance, however many players fold in a
                // row.
                if (!hi.someone_entered_pot_PF)
                    tp.act_first_pf_o = true;

                // folds_pf and the action letter are recorded whether or not anyone has already
                // entered the pot.
                tp.folds_pf = true;
                tp.actions_pf += "F";
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // A fold after an earlier check on this street counts as a check-raise opportunity
                // that was not taken.
                if (tp.check_f)
                    tp.cr_f_o = true;
                // Each face_* flag was set by an earlier Bet or Raise, and the matching fold_*
                // flag records which of those wagers the player folded to. Several can be true at
                // once, because nothing in this class sets a face flag back to false within a
                // hand.
                if (tp.face_donk_f)
                    tp.fold_donk_f = true;
                // Folding to a bet counts as a missed chance to raise it, which is why the 3-bet
                // opportunity is flagged together with the fold.
                if (tp.face_bet_f)
                {
                    tp.fold_bet_f = true;
                    tp.bet3_f_o = true;
                }
                // Folding to a 3-bet likewise counts as a 4-bet opportunity.
                if (tp.face_3b_f)
                {
                    tp.fold_3b_f = true;
                    tp.bet4_f_o = true;
                }
                if (tp.face_4b_f)
                    tp.fold_4b_f = true;
                // face_cb_f comes from Bet's c-bet branch and face_donk_f from its donk branch, so
                // these two record a fold to the pre-flop aggressor's bet or to someone else's
                // bet.
                if (tp.face_cb_f)
                    tp.fold_cb_f = true;
                // Action letters build one string per street, so a flop check followed by a fold
                // to a bet reads XF.
                tp.actions_f += "F";
                tp.folds_f = true;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // The turn branch applies the flop rules to the turn fields. Flags for other
                // streets are left alone, so a flop call and a later turn fold both stay recorded.
                if (tp.check_t)
                    tp.cr_t_o = true;
                if (tp.face_donk_t)
                    tp.fold_donk_t = true;
                if (tp.face_bet_t)
                {
                    tp.fold_bet_t = true;
                    tp.bet3_t_o = true;
                }
                if (tp.face_3b_t)
                {
                    tp.fold_3b_t = true;
                    tp.bet4_t_o = true;
                }
                if (tp.face_4b_t)
                    tp.fold_4b_t = true;
                if (tp.face_cb_t)
                    tp.fold_cb_t = true;
                tp.actions_t += "F";
                tp.folds_t = true;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // The river branch repeats the same rules with the river fields. A fold while
                // hand_see is 4 matches none of the branches, as the summary above says.
                if (tp.check_r)
                    tp.cr_r_o = true;
                if (tp.face_donk_r)
                    tp.fold_donk_r = true;
                if (tp.face_bet_r)
                {
                    tp.fold_bet_r = true;
                    tp.bet3_r_o = true;
                }
                if (tp.face_3b_r)
                {
                    tp.fold_3b_r = true;
                    tp.bet4_r_o = true;
                }
                if (tp.face_4b_r)
                    tp.fold_4b_r = true;
                if (tp.face_cb_r)
                    tp.fold_cb_r = true;
                tp.actions_r += "F";
                tp.folds_r = true;
            }
         }

        /// <summary>
        /// A check on a street counts as the chance to bet; checking into the street's aggressor
        /// also records the donk and c-bet opportunities.
        /// </summary>
        private void Check(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Check has no seat guard either and throws for an unseated name.
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                // A pre-flop check sets no check flag and no bet opportunity. Only the action
                // letter is recorded, plus the open-first chance while nobody has called or
                // raised.
                tp.actions_pf += "X";
                if (!hi.someone_entered_pot_PF) //Limpers cannot check?
                    tp.act_first_pf_o = true;
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // check_f is what Fold, Call and Raise later read to tell a check-fold, check-call
                // or check-raise on this street. bet_f_o counts the check itself as a chance to
                // bet that was not taken.
                tp.check_f = true;
                tp.bet_f_o = true;
                // Only the first check by the pre-flop aggressor counts as a c-bet chance;
                // clearing flop_aggressor stops later checks on the flop from adding it again.
                if (player_name == hi.flop_aggressor)
                {
                    tp.cb_f_o = true;
                    //Not sure that we should reinit this, might be safer not to.
                    hi.flop_aggressor = "";
                }
                // Any check by someone other than the pre-flop aggressor counts as a donk-bet
                // opportunity, even from players acting after the aggressor.
                if (hi.preflop_aggressor != "" && hi.preflop_aggressor != player_name)
                {
                    tp.donk_f_o = true;
                }
                tp.actions_f += "X";
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // check_t and bet_t_o play the same roles on the turn as check_f and bet_f_o do on
                // the flop.
                tp.check_t = true;
                tp.bet_t_o = true;
                // A turn c-bet chance needs a flop c-bet by the same player; the flop one needs
                // none.
                if (player_name == hi.turn_aggressor && tp.cb_f)
                {
                    tp.cb_t_o = true;
                    //Not sure that we should reinit this, might be safer not to.
                    hi.turn_aggressor = "";
                }
                // Once the aggressor's own check has emptied turn_aggressor, later turn checks get
                // no donk chance. Say A c-bet the flop as pre-flop aggressor: a turn check by B
                // gives B a donk chance; A's check gives A a c-bet chance and clears the field; a
                // check by C after that records neither.
                if (hi.turn_aggressor != "" && hi.turn_aggressor != player_name)
                {
                    tp.donk_t_o = true;
                }
                tp.actions_t += "X";
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                tp.check_r = true;
                tp.bet_r_o = true;
                // The river compares against river_aggressor, which was copied from turn_aggressor
                // at the river line. Like the turn, it needs a c-bet on the previous street, here
                // cb_t.
                if (player_name == hi.river_aggressor && tp.cb_t)
                {
                    tp.cb_r_o = true;
                    //Not sure that we should reinit this, might be safer not to.
                    hi.river_aggressor = "";
                }
                if (hi.river_aggressor != "" && hi.river_aggressor != player_name)
                {
                    tp.donk_r_o = true;
                }
                tp.actions_r += "X";
            }
        }

        /// <summary>
        /// Bet covers only the first wager on a street; raises go through Raise. The amount is
        /// added in full to the player's street bet.
        /// </summary>
        private void Bet(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
            // bet, money and hand_pot move together as in the blind handlers: a 10 bet from a 100
            // stack leaves money at 90 and bet at 10 for this street.
            tp.bet += amount;
            tp.money -= amount;
            hi.hand_pot += amount;
            pokerPlayers[player_name].active = true;
            // VPIP is set by any bet on any street. A blind who only checked before the flop and
            // then bets the flop is counted as having put money in voluntarily.
            pokerPlayers[player_name].VPIP = true;
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                // This addresses the 'all-in limper' case,
                // as a bet does not follow a raise, and that cannot be seen as a raise to all
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // A c-bet needs the bettor to be the pre-flop aggressor and nobody to have bet yet
                // on this street.
                if (player_name == hi.preflop_aggressor)
                {
                    if (!hi.someone_entered_pot_f)
                    {
                        tp.cb_f = true;
                        tp.cb_f_o = true;
                        // Every player still in who has not made this kind of bet is flagged as
                        // facing it; a player who already folded is left out.
                        foreach (PokerPlayer opp in pokerPlayers.Values)
                            if (!opp.folded && !opp.cb_f)
                                opp.face_cb_f = true;
                    }
                }
                // The c-bet and donk branches exclude each other by name. A bet by the pre-flop
                // aggressor can only be a c-bet, and a bet by anyone else is a donk bet. Only the
                // c-bet branch also requires that nobody has bet the flop yet.
                if (hi.preflop_aggressor != "" && hi.preflop_aggressor != player_name)
                {
                    tp.donk_f = true;
                    tp.donk_f_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.donk_f)
                            opp.face_donk_f = true;
                }
                // The first bet on each street opens it; later bets on the same street skip this
                // and only count in bets_f.
                if (!hi.someone_entered_pot_f)
                {
                    // The bettor is left out of the facing flags because bet_f is set just before
                    // the loop. Players who folded earlier are skipped too.
                    tp.bet_f = true;
                    tp.bet_f_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet_f)
                            opp.face_bet_f = true;
                    // someone_entered_pot_f is read both by the c-bet test and by this block, so
                    // once any flop bet is made neither applies to later Bet lines on the flop.
                    hi.someone_entered_pot_f = true;
                }
                // The last bettor becomes the aggressor that Check and the next street's c-bet
                // logic compare against.
                hi.flop_aggressor = player_name;

                tp.actions_f += "B";
                tp.bets_f++;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // A turn c-bet needs three things: the bettor is turn_aggressor, nobody has bet
                // the turn yet, and the same player c-bet the flop. If A c-bet the flop and B
                // raised, flop_aggressor became B, so A's turn bet is counted as a donk bet
                // instead.
                if (player_name == hi.turn_aggressor)
                {
                    if (!hi.someone_entered_pot_t)
                    {
                        if (tp.cb_f)
                        {
                            tp.cb_t = true;
                            tp.cb_t_o = true;
                        foreach (PokerPlayer opp in pokerPlayers.Values)
                            if (!opp.folded && !opp.cb_t)
                                opp.face_cb_t = true;
                        }
                    }

                }
                if (hi.turn_aggressor != "" && hi.turn_aggressor != player_name)
                {
                    tp.donk_t = true;
                    tp.donk_t_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.donk_t)
                            opp.face_donk_t = true;
                }
                if (!hi.someone_entered_pot_t)
                {
                    tp.bet_t = true;
                    tp.bet_t_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet_t)
                            opp.face_bet_t = true;
                    hi.someone_entered_pot_t = true;
                }
                // turn_aggressor now names the last turn bettor, and the river line copies it into
                // river_aggressor.
                hi.turn_aggressor = player_name;

                tp.actions_t += "B";
                tp.bets_t++;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // The river compares against turn_aggressor, which the river line copied into
                // river_aggressor at the start of the street. Once a river bet is made
                // river_aggressor changes, but these checks keep using the turn value.
                if (player_name == hi.turn_aggressor)
                {
                    if (!hi.someone_entered_pot_r)
                    {
                        if (tp.cb_t)
                        {
                            tp.cb_r = true;
                            tp.cb_r_o = true;
                        foreach (PokerPlayer opp in pokerPlayers.Values)
                            if (!opp.folded && !opp.cb_r)
                                opp.face_cb_r = true;
                        }
                    }
                }
                // A river bet by anyone other than turn_aggressor counts as a donk bet, even after
                // river_aggressor has moved on to a different river bettor.
                if (hi.turn_aggressor != "" && hi.turn_aggressor != player_name)
                {
                    tp.donk_r = true;
                    tp.donk_r_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.donk_r)
                            opp.face_donk_r = true;
                }
                if (!hi.someone_entered_pot_r)
                {
                    tp.bet_r = true;
                    tp.bet_r_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet_r)
                            opp.face_bet_r = true;
                    hi.someone_entered_pot_r = true;
                }
                // river_aggressor is updated here, but only the river branch of Check reads it for
                // the rest of the street.
                hi.river_aggressor = player_name;
                
                tp.actions_r += "B";
                tp.bets_r++;
            }
            
        }

        /// <summary>
        /// A call adds the amount to the player's street bet; Call marks VPIP only at the end, so
        /// the !VPIP cold-call checks below see the player's state from before this call.
        /// </summary>
        private void Call(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Call has no seat guard and throws for an unseated name, which ends the hand.
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
            // The amount on a call line is added in full, as in Bet. Raise, by contrast, subtracts
            // what the player already put in on this street.
            tp.bet += amount;
            tp.money -= amount;
            hi.hand_pot += amount;
            tp.active = true;
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                tp.actions_pf += "C";
                tp.calls_pf++;
                // The first caller before anyone entered the pot is counted as having opened.
                if (!hi.someone_entered_pot_PF)
                {
                    tp.act_first_pf_o = true;
                    hi.someone_entered_pot_PF = true;
                }
                // When the player is not facing the opening raise, the call is a limp: the first
                // one sets at_least_1_limper_pf and each later one sets LWPC. With blinds of 1 and
                // 2, A calling 2 sets only the hand flag, and B then calling 2 gets LWPC.
                if (tp.face_bet_pf)
                {
                    tp.call_bet_pf = true;
                    tp.bet3_pf_o = true;
                    tp.CPFR = true;
                    // Blind posts do not set VPIP, so a blind who calls a raise gets CCPF. A
                    // player who limped earlier already has VPIP from that call and does not.
                    if (!tp.VPIP)
                        tp.CCPF = true;
                }
                else if (hi.at_least_1_limper_pf)
                    tp.LWPC = true;
                else
                    hi.at_least_1_limper_pf = true;
                // The face checks are separate ifs, and face flags stay set. Say A limps, B opens
                // (A now faces the open) and C 3-bets (A now faces the 3-bet): A's call then sets
                // both call_bet_pf and call_3b_pf.
                if (tp.face_3b_pf)
                {
                    tp.call_3b_pf = true;
                    tp.bet4_pf_o = true;
                    tp.CPFR = true;
                    if (!tp.VPIP)
                        tp.CCPF = true;
                }
                if (tp.face_4b_pf)
                {
                    // The pre-flop 4-bet call is stored in call_4b_pf.
                    tp.call_4b_pf = true;
                    // CPFR marks a call of any pre-flop raise level. There is no level above the
                    // 4-bet, so no further opportunity is flagged here.
                    tp.CPFR = true;
                    if (!tp.VPIP)
                        tp.CCPF = true;
                }
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // A flop call after an earlier flop check is a check-call. It counts as a
                // check-raise chance that was not taken, as Fold does for a check-fold.
                if (tp.check_f)
                    tp.cr_f_o = true;
                if (tp.face_donk_f)
                    tp.call_donk_f = true;
                if (tp.face_bet_f)
                {
                    // Calling a bet also counts as a 3-bet chance passed up, and calling a 3-bet
                    // as a 4-bet chance passed up, as in Fold.
                    tp.call_bet_f = true;
                    tp.bet3_f_o = true;
                }
                if (tp.face_3b_f)
                {
                    tp.call_3b_f = true;
                    tp.bet4_f_o = true;
                }
                if (tp.face_4b_f)
                    tp.call_4b_f = true;
                if (tp.face_cb_f)
                    tp.call_cb_f = true;
                pokerPlayers[player_name].actions_f += "C";
                pokerPlayers[player_name].calls_f++;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // Turn calls follow the flop rules with the turn fields; the river branch below
                // does the same with the river fields.
                if (tp.check_t)
                    tp.cr_t_o = true;
                if (tp.face_donk_t)
                    tp.call_donk_t = true;
                if (pokerPlayers[player_name].face_bet_t)
                {
                    tp.call_bet_t = true;
                    tp.bet3_t_o = true;
                }
                if (tp.face_3b_t)
                {
                    tp.call_3b_t = true;
                    tp.bet4_t_o = true;
                }
                if (tp.face_4b_t)
                    tp.call_4b_t = true;
                if (tp.face_cb_t)
                    tp.call_cb_t = true;
                tp.actions_t += "C";
                tp.calls_t++;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                if (tp.check_r)
                    tp.cr_r_o = true;
                if (tp.face_donk_r)
                    tp.call_donk_r = true;
                if (tp.face_bet_r)
                {
                    tp.call_bet_r = true;
                    tp.bet3_r_o = true;
                }
                if (tp.face_3b_r)
                {
                    tp.call_3b_r = true;
                    tp.bet4_r_o = true;
                }
                if (tp.face_4b_r)
                    tp.call_4b_r = true;
                if (tp.face_cb_r)
                    tp.call_cb_r = true;
                tp.actions_r += "C";
                tp.calls_r++;
            }
            tp.VPIP = true;
        }

        /// <summary>
        /// Raise amounts in the history are totals for the street, so only the part above what the
        /// player already put in counts. For example, with a 2 blind posted and a raise to 6, the
        /// increment is 4.
        /// </summary>
        private void Raise(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
            //PokerTracker considers the amount to be incremental, therefore the below
            decimal increment = amount - tp.bet;
            // After these three lines tp.bet equals amount. On the flop, a player who bet 10 and
            // re-raises to 50 pays 40 more. This works street by street because each street line
            // resets bet to zero.
            tp.money -= increment;
            hi.hand_pot += increment;
            tp.bet += increment;
            tp.active = true;
            tp.VPIP = true;
            if (hi.hand_see == (int)GameStreet.PreFlop)
            {
                // pot_raised_pf is set by every pre-flop raise, not only by the first.
                hi.pot_raised_pf = true;
                if (!hi.someone_entered_pot_PF)
                {
                    // Only a raise that comes before any call or raise is an RFI. A raise after a
                    // limp finds someone_entered_pot_PF already set by the limper's call.
                    tp.act_first_pf_o = true;
                    hi.someone_entered_pot_PF = true;
                    tp.RFI = true;
                }
                // PFR is set on every pre-flop raise, so a player who raises twice is still
                // recorded as one pre-flop raiser.
                tp.PFR = true;
                // The raise_* flags record which wager the raiser was answering, judged by face
                // flags from earlier raises. An opener who is 3-bet and raises again gets
                // raise_3b_pf.
                if (tp.face_bet_pf)
                    tp.raise_bet_pf = true;
                if (tp.face_3b_pf)
                    tp.raise_3b_pf = true;
                if (tp.face_4b_pf)
                    tp.raise_4b_pf = true;
                // Raises before the flop climb one level per raise: the first one is the opening
                // raise, then the 3-bet, then the 4-bet. Raises after that change no level flags.
                if (!hi.someone_2b_pot_pf)
                {
                    tp.bet_pf = true;
                    tp.bet_pf_o = true;
                    // The opening raise marks players as facing it when they have no bet_pf, which
                    // decides who is excluded here.
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet_pf)
                            opp.face_bet_pf = true;
                    hi.someone_2b_pot_pf = true;
                }
                else if (!hi.someone_3b_pot_pf)
                {
                    tp.bet3_pf = true;
                    tp.bet3_pf_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet3_pf)
                            opp.face_3b_pf = true;
                    hi.someone_3b_pot_pf = true;
                }
                else if (!hi.someone_4b_pot_pf)
                {
                    tp.bet4_pf = true;
                    tp.bet4_pf_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet4_pf)
                            opp.face_4b_pf = true;
                    hi.someone_4b_pot_pf = true;
                }
                // The last pre-flop raiser is kept as preflop_aggressor; the flop line copies it
                // into flop_aggressor for the c-bet checks.
                hi.preflop_aggressor = player_name;

                tp.actions_pf += "R";
                tp.raises_pf++;
            }
            else if (hi.hand_see == (int)GameStreet.Flop)
            {
                // A raise after an earlier check on the same street is a check-raise; all players
                // still in who have not check-raised are marked as facing it.
                if (tp.check_f)
                {
                    tp.cr_f_o = true;
                    tp.cr_f = true;
                    foreach (PokerPlayer p in pokerPlayers.Values)
                        if (!p.folded && !p.cr_f)
                            p.face_cr_f = true;
                }
                // Each face flag set earlier on the flop pairs with a raise_* flag here, matching
                // the fold_* and call_* flags that Fold and Call set for the same wagers.
                if (tp.face_donk_f)
                    tp.raise_donk_f = true;
                if (tp.face_cb_f)
                    tp.raise_cb_f = true;
                if (tp.face_bet_f)
                    tp.raise_bet_f = true;
                if (tp.face_3b_f)
                    tp.raise_3b_f = true;
                if (tp.face_4b_f)
                    tp.raise_4b_f = true;
                // After the flop a raise is always at least a 3-bet, because the opening bet is
                // counted by Bet.
                if (!hi.someone_3b_pot_f)
                {
                    tp.bet3_f = true;
                    tp.bet3_f_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet3_f)
                            opp.face_3b_f = true;
                    hi.someone_3b_pot_f = true;
                }
                else if (!hi.someone_4b_pot_f)
                {
                    tp.bet4_f = true;
                    tp.bet4_f_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet4_f)
                            opp.face_4b_f = true;
                    hi.someone_4b_pot_f = true;
                }

                // flop_aggressor follows the last raiser, so at the turn line the aggressor role
                // passes to whoever raised the flop last.
                hi.flop_aggressor = player_name;

                tp.actions_f += "R";
                tp.raises_f++;
            }
            else if (hi.hand_see == (int)GameStreet.Turn)
            {
                // The turn branch mirrors the flop branch with the turn fields.
                if (tp.check_t)
                {
                    tp.cr_t_o = true;
                    tp.cr_t = true;
                    foreach (PokerPlayer p in pokerPlayers.Values)
                        if (!p.folded && !p.cr_t)
                            p.face_cr_t = true;
                }

                if (tp.face_donk_t)
                    tp.raise_donk_t = true;
                if (tp.face_cb_t)
                    tp.raise_cb_t = true;
                if (tp.face_bet_t)
                    tp.raise_bet_t = true;
                if (tp.face_3b_t)
                    tp.raise_3b_t = true;
                if (tp.face_4b_t)
                    tp.raise_4b_t = true;
                if (!hi.someone_3b_pot_t)
                {
                    tp.bet3_t = true;
                    tp.bet3_t_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet3_t)
                            opp.face_3b_t = true;
                    hi.someone_3b_pot_t = true;
                }
                else if (!hi.someone_4b_pot_t)
                {
                    tp.bet4_t = true;
                    tp.bet4_t_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet4_t)
                            opp.face_4b_t = true;
                    hi.someone_4b_pot_t = true;
                }

                // turn_aggressor changes in the middle of the street here. Later turn Check and
                // Bet calls therefore compare against this raiser.
                hi.turn_aggressor = player_name;

                tp.actions_t += "R";
                tp.raises_t++;
            }
            else if (hi.hand_see == (int)GameStreet.River)
            {
                // The river branch mirrors the flop and turn branches with the river fields. No
                // later street reads river_aggressor.
                if (tp.check_r)
                {
                    tp.cr_r_o = true;
                    tp.cr_r = true;
                    foreach (PokerPlayer p in pokerPlayers.Values)
                        if (!p.folded && !p.cr_r)
                            p.face_cr_r = true;
                }
                if (tp.face_donk_r)
                    tp.raise_donk_r = true;
                if (tp.face_cb_r)
                    tp.raise_cb_r = true;
                if (tp.face_bet_r)
                    tp.raise_bet_r = true;
                if (tp.face_3b_r)
                    tp.raise_3b_r = true;
                if (tp.face_4b_r)
                    tp.raise_4b_r = true;
                if (!hi.someone_3b_pot_r)
                {
                    tp.bet3_r = true;
                    tp.bet3_r_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet3_r)
                            opp.face_3b_r = true;
                    hi.someone_3b_pot_r = true;
                }
                else if (!hi.someone_4b_pot_r)
                {
                    tp.bet4_r = true;
                    tp.bet4_r_o = true;
                    foreach (PokerPlayer opp in pokerPlayers.Values)
                        if (!opp.folded && !opp.bet4_r)
                            opp.face_4b_r = true;
                    hi.someone_4b_pot_r = true;
                }

                hi.river_aggressor = player_name;
                
                tp.actions_r += "R";
                tp.raises_r++;
            }
        }

        /// <summary>
        /// The returned part of an uncalled bet is taken off the pot and the player's street bet
        /// and given back to their stack, so money and moneywon do not count it as lost.
        /// </summary>
        private void UncalledBet(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            string player_name = match.Groups["player_name"].Value;
            decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
            PokerPlayer tp = pokerPlayers[player_name];
            // Say A bets 50 into a pot of 20 and everyone folds. Returning 50 brings the pot back
            // to 20, A's bet for the street to 0, and A's money back to what it was before the
            // bet, so moneywon shows no loss from that bet.
            hi.hand_pot -= amount;
            tp.bet -= amount;
            tp.money += amount;
            tp.active = true;
        }

        /// <summary>
        /// Reads one hold'em hand line by line until its total-pot line and returns whether it was
        /// stored. Running out of input first returns false, so a hand cut off at the end of a file
        /// is picked up again once the file grows.
        /// </summary>
        private bool ReadHoldEmHand(StreamReader sr, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            string line;
            Match match;
            // seatAlreadyRead guards the handlers that look players up by name, which would throw
            // before any seat line has filled pokerPlayers. It is local, so each hand starts
            // without seats.
            bool seatAlreadyRead = false;
            // The loop runs until the total-pot branch returns. On an earlier return the rest of
            // the hand stays unread in sr and is skipped line by line by importHandsFromFile.
            while (sr.Peek() >= 0)
            {
                // Each line is read, trimmed and logged before matching, so lines that match no
                // pattern still end up in hand_log. The else-if chain below stops at the first
                // pattern that matches, so the order of the tests decides which handler a line
                // reaches when two patterns could both match it.
                line = sr.ReadLine();
                // Only trailing spaces are trimmed, so patterns that depend on leading spaces
                // still match.
                line = line.TrimEnd(' ');
                // The full log grows by string concatenation for every line; the stored text keeps
                // the original line order.
                hi.hand_log = hi.hand_log + "\r\n" + line;
                //Line parsing begins here!
                #region hand detail and initial setup
                if ((match = RegexFullTilt.regSeatDetail.Match(line)).Success)
                {
                    seatAlreadyRead = true;
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regSmallBlind.Match(line)).Success)
                {
                    // Posts before any seat line are ignored, because the player lookup would
                    // otherwise throw.
                    if (seatAlreadyRead)
                        SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBigBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regDeadBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        DeadBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regAnte.Match(line)).Success)
                {
                    // Antes have no seat check, unlike the blinds, so an ante line before the
                    // seats throws on the lookup and the hand is dropped.
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regButton.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                    {
                        hi.button_found = true;
                        // A button line before any seat line is ignored. button_found then stays
                        // false and the hand is dropped at the total-pot line.
                        hi.button_seat = int.Parse(match.Groups["button"].Value);
                    }
                }
                else if ((match = RegexFullTilt.regDealtToHero.Match(line)).Success)
                {
                    // The hero line has a seat guard like the blinds. The player it names is
                    // flagged as hero and must already be in pokerPlayers.
                    if (seatAlreadyRead)
                    {
                        string player_name = match.Groups["player_name"].Value;
                        PokerPlayer tp = pokerPlayers[player_name];
                        tp.hero = true;

                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        // Tools.handValue gets only the two hole cards, so this value is fixed
                        // before any board card is known.
                        tp.hand_value = Tools.handValue(tp.hole1, tp.hole2);
                        // hand_rank_pf is 1 for a pocket pair, where the rank characters match,
                        // such as "Ah" and "Ad", and 0 otherwise.
                        if (tp.hole1[0] == tp.hole2[0])
                            tp.hand_rank_pf = 1;
                        else
                            tp.hand_rank_pf = 0;
                        tp.active = true;
                    }
                }
                else if ((match = RegexFullTilt.regFold.Match(line)).Success)
                {
                    // Fold and Check have no seat guard, so they throw for a name missing from
                    // pokerPlayers.
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCheck.Match(line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if (line == "*** HOLE CARDS ***")
                {
                    // This is the first point where the seats must be known. After the early
                    // return, the remaining lines of this hand are read one at a time by
                    // importHandsFromFile and skipped, because none of them matches a hand start.
                    if (!seatAlreadyRead)
                    {
                        addMessage("Could not find seat position and starting chips on hand #" + hi.hand_external_id + ".\r\nThis hand will be ignored.\r\n");
                        return false;
                    }
                }
                #endregion
                #region Pre-flop, flop, turn and river all-in or actions
                else if ((match = RegexFullTilt.regBet.Match(line)).Success)
                {
                    // The four betting handlers read hand_see to pick the street, so what they
                    // record depends on the street marker lines having been read in order.
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCall.Match(line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regRaise.Match(line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regUncalledBet.Match(line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);

                }
                else if (RegexFullTilt.regShow.IsMatch(line))
                {
                    // The show line runs the pattern a second time to get its groups. It has no
                    // seat guard, and it overwrites any cards and values set from the hero line
                    // for the same player.
                    match = RegexFullTilt.regShow.Match(line);
                    string player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.hole1 = match.Groups["hand_hole1"].Value;
                    tp.hole2 = match.Groups["hand_hole2"].Value;
                    tp.hand_value = Tools.handValue(tp.hole1, tp.hole2);
                    if (tp.hole1[0] == tp.hole2[0])
                        tp.hand_rank_pf = 1;
                    else
                        tp.hand_rank_pf = 0;
                    tp.active = true;
                }

                #endregion
                #region Filling flops and computing who saw which flop and who won what...
                else if ((match = RegexFullTilt.regFlop.Match(line)).Success)
                {
                    // Each new street inherits the previous street's aggressor so that c-bet and
                    // donk logic can look back one street.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    // hand_see is set before the loop so that each counted player's see field
                    // records the new street.
                    hi.hand_see = 1;
                    // Every player's street bet goes back to zero, folded ones included, so
                    // Raise's increment starts fresh on the flop.
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        // Street bets are reset so the raise increments on the next street start
                        // from zero.
                        tp.bet = 0.0M;
                        // Only players still in who have taken some action are counted as seeing
                        // the street; a player who never acted is not counted.
                        if (tp.active && !tp.folded)
                        {
                            // nb_players_f grows once per player still in: with four active
                            // players of whom one folded before the flop, it ends at 3.
                            hi.nb_players_f++;
                            tp.see = hi.hand_see;
                            tp.saw_f = true;
                        }
                    }

                    // The board cards are stored on the hand only, not on any player.
                    hi.hand_flop1 = match.Groups["hand_flop1"].Value;
                    hi.hand_flop2 = match.Groups["hand_flop2"].Value;
                    hi.hand_flop3 = match.Groups["hand_flop3"].Value;
                }
                else if ((match = RegexFullTilt.regTurn.Match(line)).Success)
                {
                    // turn_aggressor inherits flop_aggressor, which Check empties when the
                    // pre-flop aggressor checks the flop. If nobody bet after that check, the
                    // field is empty here and no turn donk chances are flagged.
                    hi.turn_aggressor = hi.flop_aggressor;
                    hi.hand_see = 2;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.00M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_t++;
                            tp.see = hi.hand_see;
                            tp.saw_t = true;
                        }
                    }
                    hi.hand_turn = match.Groups["hand_turn"].Value;
                }
                else if ((match = RegexFullTilt.regRiver.Match(line)).Success)
                {
                    // river_aggressor inherits turn_aggressor the same way, so the river branch of
                    // Check sees the last turn bettor or raiser.
                    hi.river_aggressor = hi.turn_aggressor;
                    hi.hand_see = 3;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.00M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_r++;
                            tp.see = hi.hand_see;
                            tp.saw_r = true;
                        }
                    }
                    hi.hand_river = match.Groups["hand_river"].Value;

                }
                else if (RegexFullTilt.regShowDown.IsMatch(line))
                {
                    // hand_see 4 marks showdown in hold'em and the three-draw games; the
                    // single-draw readers use 2 because their only draw is street 1.
                    hi.hand_see = 4;
                    // Showdown marks only players who are still in. The street counters are not
                    // touched, and hand_see 4 matches none of the handlers' street branches.
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        if (tp.active && !tp.folded)
                        {
                            tp.see = hi.hand_see;
                            tp.WTSD = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regWin.Match(line)).Success)
                {
                    // Each win line adds its own amount, so a player named for a main pot of 40
                    // and a side pot of 15 collects 55.
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                else if ((match = RegexFullTilt.regTie.Match(line)).Success)
                {
                    // Ties are handled exactly as wins: each tying player gets the amount on their
                    // own line and the won flag.
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                #endregion
                #region end of hand and subsequent computations
                else if ((match = RegexFullTilt.regTotalPot.Match(line)).Success)
                {
                    // Without a button the positions cannot be worked out, so the hand is dropped
                    // at the total-pot line even though the rest of it parsed.
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }
                    // The pot that was built up is replaced by the figure in the summary; the
                    // running total only mattered while the hand was being read.
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    // hand_rake comes from the same summary line as the pot.
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        // Net result is the ending stack minus the starting stack, kept in
                        // moneywon since Seat. A player who put in 10 and won 25 gets +15.
                        tp.moneywon = tp.money - tp.moneywon;
                        if (tp.won)
                        {
                            // Every winner is given the whole hand rake, so on a split pot each
                            // one records the full amount.
                            tp.rake = hi.hand_rake;
                            // WWSF and WSD are set only for winners, from saw_f and WTSD, which
                            // were set earlier in the hand.
                            if (tp.saw_f)
                                tp.WWSF = true;
                            if (tp.WTSD)
                                tp.WSD = true;
                        }
                        // nb_players counts every active player, including those who folded, so it
                        // can be larger than nb_players_f.
                        if (tp.active)
                            hi.nb_players++;
                    }
                    // The summary block is read until the first empty line. Peek() > 0 also stops
                    // on a NUL character, not only at end of file.
                    while (sr.Peek() > 0)
                    {
                        line = sr.ReadLine();
                        // The empty line that ends the summary is consumed here and not added to
                        // hand_log.
                        if (line.Length == 0)
                            break;
                        hi.hand_log = hi.hand_log + "\r\n" + line;
                        if ((match = RegexFullTilt.regMuckedHandFinder.Match(line)).Success)
                        {
                            string player_name = match.Groups["player_name"].Value;
                            // Mucked lines are only stored for names that were seated, because a
                            // summary line can name a player who is not in the dictionary.
                            if (pokerPlayers.ContainsKey(player_name))
                            {
                                pokerPlayers[player_name].hole1 = match.Groups["hand_hole1"].Value;
                                pokerPlayers[player_name].hole2 = match.Groups["hand_hole2"].Value;
                                pokerPlayers[player_name].hand_value = Tools.handValue(pokerPlayers[player_name].hole1, pokerPlayers[player_name].hole2);
                            }
                        }

                    }
                    // Positions are computed before the steal flags, which depend on them.
                    Position.ComputePositions(pokerPlayers, hi);
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);
                    // The writer's result is returned unchanged, and the caller counts the hand
                    // only when it is true.
                    return addHandToDatabase(pokerPlayers, hi);
                }
                #endregion
            }
            return false;
        }


        /// <summary>
        /// Badugi uses the hold'em street fields for its three draws: flop for the first draw, turn
        /// for the second and river for the third.
        /// </summary>
        private bool ReadBadugiHand(StreamReader sr, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            string line;
            Match match;
            bool seatAlreadyRead = false;
            while (sr.Peek() >= 0)
            {
                line = sr.ReadLine();
                line = line.TrimEnd(' ');
                hi.hand_log = hi.hand_log + "\r\n" + line;
                //Line parsing begins here!
                #region hand detail and initial setup
                if ((match = RegexFullTilt.regSeatDetail.Match(line)).Success)
                {
                    seatAlreadyRead = true;
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBadugiDealtToUnknown.Match(line)).Success)
                {
                    //Fold on third & fourth draw, don't care about that
                }
                else if ((match = RegexFullTilt.regSmallBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBigBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regDeadBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        DeadBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regAnte.Match(line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regButton.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                    {
                        hi.button_found = true;
                        hi.button_seat = int.Parse(match.Groups["button"].Value);
                    }
                }
                else if ((match = RegexFullTilt.regBadugiDealtTo.Match(line)).Success)
                {
                    // This branch has no seat guard, unlike the hold'em hero line, so a deal line
                    // before the seat lines throws on the lookup.
                    string player_name = match.Groups["player_name"].Value;

                    // The first deal line before any draw identifies the hero. A deal line during
                    // a street after the third draw makes the whole hand return false.
                    if(hi.hand_see == (int)HandSee.PreDraw) //Dealt 4 cards to at the beginning
                    {
                        pokerPlayers[player_name].hero = true;
                        hi.hand_hero = pokerPlayers[player_name].player_id;
                        pokerPlayers[player_name].Card1_PD = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_PD = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_PD = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_PD = match.Groups["hand_hole4"].Value;
                        // Each draw has its own four card slots and value, so the pre-draw hand
                        // stays available after later draws change the cards.
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_PD, 
                            pokerPlayers[player_name].Card2_PD, pokerPlayers[player_name].Card3_PD, 
                            pokerPlayers[player_name].Card4_PD);
                        pokerPlayers[player_name].HandValue_PD = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.FirstDraw) 
                    {
                        // A deal line during a draw writes all four slots for that draw at once.
                        // It replaces whatever the discard and new-card branches built for the
                        // same draw.
                        pokerPlayers[player_name].Card1_1D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_1D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_1D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_1D = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_1D,
                            pokerPlayers[player_name].Card2_1D, pokerPlayers[player_name].Card3_1D,
                            pokerPlayers[player_name].Card4_1D);
                        pokerPlayers[player_name].HandValue_1D = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw) 
                    {
                        pokerPlayers[player_name].Card1_2D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_2D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_2D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_2D = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_2D,
                            pokerPlayers[player_name].Card2_2D, pokerPlayers[player_name].Card3_2D,
                            pokerPlayers[player_name].Card4_2D);
                        pokerPlayers[player_name].HandValue_2D = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw) 
                    {
                        pokerPlayers[player_name].Card1_3D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_3D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_3D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_3D = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_3D,
                            pokerPlayers[player_name].Card2_3D, pokerPlayers[player_name].Card3_3D,
                            pokerPlayers[player_name].Card4_3D);
                        pokerPlayers[player_name].HandValue_3D = bh.HandValue;
                    }
                    else
                        return false;
                }
                else if ((match = RegexFullTilt.regFold.Match(line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCheck.Match(line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if (line == "*** HOLE CARDS ***")
                {
                    if (!seatAlreadyRead)
                    {
                        addMessage("Could not find seat position and starting chips on hand #" + hi.hand_external_id + ".\r\nThis hand will be ignored.\r\n");
                        return false;
                    }
                }
                #endregion
                #region Pre-flop, flop, turn and river all-in or actions
                else if ((match = RegexFullTilt.regBet.Match(line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCall.Match(line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regRaise.Match(line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regUncalledBet.Match(line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);

                }
                else if((match = RegexFullTilt.regBadugiShow.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    // A shown hand marks the player active, so even a player with no other action
                    // counts in nb_players.
                    pokerPlayers[player_name].active = true;
                    if (hi.hand_see == (int)HandSee.PreDraw)
                    {//Show hand at beginning of hand (good joke, actually. No, usually that's done in a shambles, but still fun).
                        pokerPlayers[player_name].Card1_PD = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_PD = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_PD = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_PD = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(match.Groups["hand_hole1"].Value,
                            match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value,
                            match.Groups["hand_hole4"].Value);
                        pokerPlayers[player_name].HandValue_PD = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.FirstDraw)
                    { //Showdown at first draw : totally pointless. But to be handled, since it happened already with a friend of mine a few times.
                        pokerPlayers[player_name].Card1_1D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_1D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_1D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_1D = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(match.Groups["hand_hole1"].Value,
                            match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value,
                            match.Groups["hand_hole4"].Value);
                        pokerPlayers[player_name].HandValue_1D = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        pokerPlayers[player_name].Card1_2D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_2D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_2D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_2D = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(match.Groups["hand_hole1"].Value,
                            match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value,
                            match.Groups["hand_hole4"].Value);
                        pokerPlayers[player_name].HandValue_2D = bh.HandValue;
                    }
                    else if(hi.hand_see >= (int)HandSee.ThirdDraw)
                    {
                        // The >= test also sends showdown, where hand_see is 4, into the
                        // third-draw slots, so cards shown at the end are stored as the final
                        // hand.
                        pokerPlayers[player_name].Card1_3D = match.Groups["hand_hole1"].Value;
                        pokerPlayers[player_name].Card2_3D = match.Groups["hand_hole2"].Value;
                        pokerPlayers[player_name].Card3_3D = match.Groups["hand_hole3"].Value;
                        pokerPlayers[player_name].Card4_3D = match.Groups["hand_hole4"].Value;
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(match.Groups["hand_hole1"].Value,
                            match.Groups["hand_hole2"].Value, match.Groups["hand_hole3"].Value,
                            match.Groups["hand_hole4"].Value);
                        pokerPlayers[player_name].HandValue_3D = bh.HandValue;
                    }
                }

                #endregion
                #region Filling flops and computing who saw which flop and who won what...
                else if ((match = RegexFullTilt.regBadugi1stDraw.Match(line)).Success)
                {
                    // As in hold'em, each draw line copies the aggressor forward one street,
                    // resets street bets and counts the players still in. There are no board cards
                    // to store.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    hi.hand_see = 1;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.0M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_f++;
                            tp.see = hi.hand_see;
                            tp.saw_f = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regBadugi2ndDraw.Match(line)).Success)
                {
                    hi.turn_aggressor = hi.flop_aggressor;
                    hi.hand_see = 2;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.00M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_t++;
                            tp.see = hi.hand_see;
                            tp.saw_t = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regBadugi3rdDraw.Match(line)).Success)
                {
                    hi.river_aggressor = hi.turn_aggressor;
                    hi.hand_see = 3;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.00M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_r++;
                            tp.see = hi.hand_see;
                            tp.saw_r = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                {
                    // Standing pat copies the previous draw's four cards and value forward. A
                    // player who stands pat on every draw ends with the pre-draw hand in all four
                    // slot sets.
                    String player_name = match.Groups["player_name"].Value;
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        pokerPlayers[player_name].Card1_1D = pokerPlayers[player_name].Card1_PD;
                        pokerPlayers[player_name].Card2_1D = pokerPlayers[player_name].Card2_PD;
                        pokerPlayers[player_name].Card3_1D = pokerPlayers[player_name].Card3_PD;
                        pokerPlayers[player_name].Card4_1D = pokerPlayers[player_name].Card4_PD;
                        pokerPlayers[player_name].HandValue_1D = pokerPlayers[player_name].HandValue_PD;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        pokerPlayers[player_name].Card1_2D = pokerPlayers[player_name].Card1_1D;
                        pokerPlayers[player_name].Card2_2D = pokerPlayers[player_name].Card2_1D;
                        pokerPlayers[player_name].Card3_2D = pokerPlayers[player_name].Card3_1D;
                        pokerPlayers[player_name].Card4_2D = pokerPlayers[player_name].Card4_1D;
                        pokerPlayers[player_name].HandValue_2D = pokerPlayers[player_name].HandValue_1D;
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        pokerPlayers[player_name].Card1_3D = pokerPlayers[player_name].Card1_2D;
                        pokerPlayers[player_name].Card2_3D = pokerPlayers[player_name].Card2_2D;
                        pokerPlayers[player_name].Card3_3D = pokerPlayers[player_name].Card3_2D;
                        pokerPlayers[player_name].Card4_3D = pokerPlayers[player_name].Card4_2D;
                        pokerPlayers[player_name].HandValue_3D = pokerPlayers[player_name].HandValue_2D;
                    }
                }//When discard count is 0 but the player discarded, we don't get that information at all... So here, it'll simply not exist at all.
                else if((match = RegexFullTilt.regFCDDiscardUnknown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    // Int16.Parse throws for a count outside the short range, which drops the
                    // hand. The count is stored without changing any card slot.
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        pokerPlayers[player_name].DrawCount_1D = dis_count;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        pokerPlayers[player_name].DrawCount_2D = dis_count;
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        pokerPlayers[player_name].DrawCount_3D = dis_count;
                    }
                }
                else if((match = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    // Splitting on single spaces turns a discard text such as "Ah Kd" into two
                    // entries, one per card.
                    String[] discards = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        // The previous draw's cards are copied first and blanks are made only in
                        // the copy, so the earlier draw keeps its cards. With slots A, B, C, D and
                        // discards B and D, this draw's slots become A, blank, C, blank.
                        pokerPlayers[player_name].DrawCount_1D = dis_count;
                        pokerPlayers[player_name].Card1_1D = pokerPlayers[player_name].Card1_PD;
                        pokerPlayers[player_name].Card2_1D = pokerPlayers[player_name].Card2_PD;
                        pokerPlayers[player_name].Card3_1D = pokerPlayers[player_name].Card3_PD;
                        pokerPlayers[player_name].Card4_1D = pokerPlayers[player_name].Card4_PD;
                        // Discarded cards are blanked one at a time, first matching slot first,
                        // and a card not found in the hand is ignored.
                        foreach (String card in discards)
                        {//Discarded card when "showdown" refused. Game is designated to be cheated like that.
                            if (pokerPlayers[player_name].Card1_1D == card) pokerPlayers[player_name].Card1_1D = "";
                            else if (pokerPlayers[player_name].Card2_1D == card) pokerPlayers[player_name].Card2_1D = "";
                            else if (pokerPlayers[player_name].Card3_1D == card) pokerPlayers[player_name].Card3_1D = "";
                            else if (pokerPlayers[player_name].Card4_1D == card) pokerPlayers[player_name].Card4_1D = "";
                        }
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        pokerPlayers[player_name].DrawCount_2D = dis_count;
                        // The second draw starts from the first draw's cards, so the discards are
                        // blanked in the second-draw copy only.
                        pokerPlayers[player_name].Card1_2D = pokerPlayers[player_name].Card1_1D;
                        pokerPlayers[player_name].Card2_2D = pokerPlayers[player_name].Card2_1D;
                        pokerPlayers[player_name].Card3_2D = pokerPlayers[player_name].Card3_1D;
                        pokerPlayers[player_name].Card4_2D = pokerPlayers[player_name].Card4_1D;
                        foreach (String card in discards)
                        {//Discarded card when "showdown" refused. Game is designated to be cheated like that.
                            if (pokerPlayers[player_name].Card1_2D == card) pokerPlayers[player_name].Card1_2D = "";
                            else if (pokerPlayers[player_name].Card2_2D == card) pokerPlayers[player_name].Card2_2D = "";
                            else if (pokerPlayers[player_name].Card3_2D == card) pokerPlayers[player_name].Card3_2D = "";
                            else if (pokerPlayers[player_name].Card4_2D == card) pokerPlayers[player_name].Card4_2D = "";
                        }
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        pokerPlayers[player_name].DrawCount_3D = dis_count;
                        pokerPlayers[player_name].Card1_3D = pokerPlayers[player_name].Card1_2D;
                        pokerPlayers[player_name].Card2_3D = pokerPlayers[player_name].Card2_2D;
                        pokerPlayers[player_name].Card3_3D = pokerPlayers[player_name].Card3_2D;
                        pokerPlayers[player_name].Card4_3D = pokerPlayers[player_name].Card4_2D;
                        foreach (String card in discards)
                        {//Discarded card when "showdown" refused. Game is designated to be cheated like that.
                            if (pokerPlayers[player_name].Card1_3D == card) pokerPlayers[player_name].Card1_3D = "";
                            else if (pokerPlayers[player_name].Card2_3D == card) pokerPlayers[player_name].Card2_3D = "";
                            else if (pokerPlayers[player_name].Card3_3D == card) pokerPlayers[player_name].Card3_3D = "";
                            else if (pokerPlayers[player_name].Card4_3D == card) pokerPlayers[player_name].Card4_3D = "";
                        }
                    }
                }
                else if ((match = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    String[] dealtToCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        // New cards fill the blanked slots in order, so the hand keeps its four
                        // slots. More new cards than blanks are dropped without notice.
                        foreach (String card in dealtToCards)
                        {
                            if (pokerPlayers[player_name].Card1_1D == "")
                                pokerPlayers[player_name].Card1_1D = card;
                            else if (pokerPlayers[player_name].Card2_1D == "")
                                pokerPlayers[player_name].Card2_1D = card;
                            else if (pokerPlayers[player_name].Card3_1D == "")
                                pokerPlayers[player_name].Card3_1D = card;
                            else if (pokerPlayers[player_name].Card4_1D == "")
                                pokerPlayers[player_name].Card4_1D = card;
                        }
                        // The hand is valued only after every new card is placed. Continuing the
                        // discard example, new cards X and Y fill the blanks in order, giving A,
                        // X, C, Y.
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_1D,
                            pokerPlayers[player_name].Card2_1D, pokerPlayers[player_name].Card3_1D,
                            pokerPlayers[player_name].Card4_1D);
                        pokerPlayers[player_name].HandValue_1D = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        foreach (String card in dealtToCards)
                        {
                            if (pokerPlayers[player_name].Card1_2D == "")
                                pokerPlayers[player_name].Card1_2D = card;
                            else if (pokerPlayers[player_name].Card2_2D == "")
                                pokerPlayers[player_name].Card2_2D = card;
                            else if (pokerPlayers[player_name].Card3_2D == "")
                                pokerPlayers[player_name].Card3_2D = card;
                            else if (pokerPlayers[player_name].Card4_2D == "")
                                pokerPlayers[player_name].Card4_2D = card;
                        }
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_2D,
                            pokerPlayers[player_name].Card2_2D, pokerPlayers[player_name].Card3_2D,
                            pokerPlayers[player_name].Card4_2D);
                        pokerPlayers[player_name].HandValue_2D = bh.HandValue;
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        foreach (String card in dealtToCards)
                        {
                            if (pokerPlayers[player_name].Card1_3D == "")
                                pokerPlayers[player_name].Card1_3D = card;
                            else if (pokerPlayers[player_name].Card2_3D == "")
                                pokerPlayers[player_name].Card2_3D = card;
                            else if (pokerPlayers[player_name].Card3_3D == "")
                                pokerPlayers[player_name].Card3_3D = card;
                            else if (pokerPlayers[player_name].Card4_3D == "")
                                pokerPlayers[player_name].Card4_3D = card;
                        }
                        BadugiHandEval.BadugiHand bh = new BadugiHandEval.BadugiHand(pokerPlayers[player_name].Card1_3D,
                            pokerPlayers[player_name].Card2_3D, pokerPlayers[player_name].Card3_3D,
                            pokerPlayers[player_name].Card4_3D);
                        pokerPlayers[player_name].HandValue_3D = bh.HandValue;
                    }
                }
                else if (RegexFullTilt.regShowDown.IsMatch(line))
                {
                    // Badugi marks showdown as 4, like hold'em, since its three draws use street
                    // numbers 1 to 3.
                    hi.hand_see = 4;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        if (tp.active && !tp.folded)
                        {
                            tp.see = hi.hand_see;
                            tp.WTSD = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regWin.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                else if ((match = RegexFullTilt.regTie.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                #endregion
                #region end of hand and subsequent computations
                else if ((match = RegexFullTilt.regTotalPot.Match(line)).Success)
                {
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.moneywon = tp.money - tp.moneywon;
                        if (tp.won)
                        {
                            tp.rake = hi.hand_rake;
                            if (tp.saw_f)
                                tp.WWSF = true;
                            if (tp.WTSD)
                                tp.WSD = true;
                        }
                        if (tp.active)
                            hi.nb_players++;
                    }
                    while (sr.Peek() > 0)
                    {
                        line = sr.ReadLine();
                        if (line.Length == 0)
                            break;
                        hi.hand_log = hi.hand_log + "\r\n" + line;
                        if ((match = RegexFullTilt.regMuckedHandFinder.Match(line)).Success)
                        {
                            string player_name = match.Groups["player_name"].Value;
                            if (pokerPlayers.ContainsKey(player_name))
                            {
                                // The mucked-hand lines always store two cards through the hold'em
                                // evaluator, even in the draw games.
                                pokerPlayers[player_name].hole1 = match.Groups["hand_hole1"].Value;
                                pokerPlayers[player_name].hole2 = match.Groups["hand_hole2"].Value;
                                pokerPlayers[player_name].hand_value = Tools.handValue(pokerPlayers[player_name].hole1, pokerPlayers[player_name].hole2);
                            }
                        }

                    }
                    Position.ComputePositions(pokerPlayers, hi);
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);
                    // Badugi hands go to their own writer, which matches the Badugi duplicate
                    // lookup chosen in extractInfoFromHandStart.
                    return addBadugiHandToDatabase(pokerPlayers, hi);
                }
                #endregion
            }
            return false;
        }

        /// <summary>
        /// Same flow as the Badugi reader, but with five-card slots: hole1-5 before the draws, then
        /// the _ad, _2d and _3d sets for the first, second and third draw, each valued by
        /// HandEvaluator.
        /// </summary>
        private bool ReadTripleDrawHand(StreamReader sr, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            string line;
            Match match;
            bool seatAlreadyRead = false;
            while (sr.Peek() >= 0)
            {
                line = sr.ReadLine();
                line = line.TrimEnd(' ');
                hi.hand_log = hi.hand_log + "\r\n" + line;
                //Line parsing begins here!
                #region hand detail and initial setup
                if ((match = RegexFullTilt.regSeatDetail.Match(line)).Success)
                {
                    seatAlreadyRead = true;
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBadugiDealtToUnknown.Match(line)).Success)
                {
                    //Fold on third & fourth draw, don't care about that
                }
                else if ((match = RegexFullTilt.regSmallBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBigBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regDeadBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        DeadBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regAnte.Match(line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regButton.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                    {
                        hi.button_found = true;
                        hi.button_seat = int.Parse(match.Groups["button"].Value);
                    }
                }
                else if ((match = RegexFullTilt.regFCDDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    // The player lookup comes before the street test, so even a deal line that
                    // ends the hand throws if it names a player who is not seated.
                    PokerPlayer tp = pokerPlayers[player_name];
                    // Only the pre-draw deal line sets hero; later deal lines on each draw
                    // overwrite that draw's five cards.
                    if (hi.hand_see == (int)HandSee.PreDraw) //Dealt 5 cards to at the beginning
                    {
                        tp.hero = true;
                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        tp.hole3 = match.Groups["hand_hole3"].Value;
                        tp.hole4 = match.Groups["hand_hole4"].Value;
                        tp.hole5 = match.Groups["hand_hole5"].Value;
                        // The last argument is true in the 2-7 readers and false in five-card
                        // draw, so it selects how the same five cards are valued for each game.
                        tp.hand_value = HandEvaluator.Evaluate5CardHandValue(tp.hole1, tp.hole2, tp.hole3, tp.hole4, tp.hole5, true);
                    }
                    else if(hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        // A deal line during a draw overwrites that draw's five slots with the
                        // full hand and values it at once.
                        tp.hole1_ad = match.Groups["hand_hole1"].Value;
                        tp.hole2_ad = match.Groups["hand_hole2"].Value;
                        tp.hole3_ad = match.Groups["hand_hole3"].Value;
                        tp.hole4_ad = match.Groups["hand_hole4"].Value;
                        tp.hole5_ad = match.Groups["hand_hole5"].Value;
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, true);
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        tp.hole1_2d = match.Groups["hand_hole1"].Value;
                        tp.hole2_2d = match.Groups["hand_hole2"].Value;
                        tp.hole3_2d = match.Groups["hand_hole3"].Value;
                        tp.hole4_2d = match.Groups["hand_hole4"].Value;
                        tp.hole5_2d = match.Groups["hand_hole5"].Value;
                        tp.hand_value_2d = HandEvaluator.Evaluate5CardHandValue(tp.hole1_2d, tp.hole2_2d, tp.hole3_2d, tp.hole4_2d, tp.hole5_2d, true);
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        tp.hole1_3d = match.Groups["hand_hole1"].Value;
                        tp.hole2_3d = match.Groups["hand_hole2"].Value;
                        tp.hole3_3d = match.Groups["hand_hole3"].Value;
                        tp.hole4_3d = match.Groups["hand_hole4"].Value;
                        tp.hole5_3d = match.Groups["hand_hole5"].Value;
                        tp.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(tp.hole1_3d, tp.hole2_3d, tp.hole3_3d, tp.hole4_3d, tp.hole5_3d, true);
                    }
                    else
                        return false;
                    // active is set only for deal lines that were stored. The early return above
                    // leaves it unchanged.
                    pokerPlayers[player_name].active = true;
                }
                else if ((match = RegexFullTilt.regFold.Match(line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCheck.Match(line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if (line == "*** HOLE CARDS ***")
                {
                    if (!seatAlreadyRead)
                    {
                        addMessage("Could not find seat position and starting chips on hand #" + hi.hand_external_id + ".\r\nThis hand will be ignored.\r\n");
                        return false;
                    }
                }
                #endregion
                #region Pre-flop, flop, turn and river all-in or actions
                else if ((match = RegexFullTilt.regBet.Match(line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCall.Match(line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regRaise.Match(line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regUncalledBet.Match(line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regFCDShow.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    pokerPlayers[player_name].active = true;
                    PokerPlayer tp = pokerPlayers[player_name];
                    // Shown cards go into the slot set of the current draw. Showdown's hand_see of
                    // 4 falls into the third-draw set through the >= test below.
                    if (hi.hand_see == (int)HandSee.PreDraw)
                    {//Not supposed to be able to show cards before showdown... But as it's a friend of mine doing it, nah, can be supported.
                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        tp.hole3 = match.Groups["hand_hole3"].Value;
                        tp.hole4 = match.Groups["hand_hole4"].Value;
                        tp.hole5 = match.Groups["hand_hole5"].Value;
                        tp.hand_value = HandEvaluator.Evaluate5CardHandValue(tp.hole1, tp.hole2, tp.hole3, tp.hole4, tp.hole5, true);
                    }
                    else if(hi.hand_see == (int)HandSee.FirstDraw)
                    {//Once again, nyah! If they're such lame players, unable to handle online showdown, well. They get what they deserve, even if I dislike it.
                        tp.hole1_ad = match.Groups["hand_hole1"].Value;
                        tp.hole2_ad = match.Groups["hand_hole2"].Value;
                        tp.hole3_ad = match.Groups["hand_hole3"].Value;
                        tp.hole4_ad = match.Groups["hand_hole4"].Value;
                        tp.hole5_ad = match.Groups["hand_hole5"].Value;
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, true);
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        tp.hole1_2d = match.Groups["hand_hole1"].Value;
                        tp.hole2_2d = match.Groups["hand_hole2"].Value;
                        tp.hole3_2d = match.Groups["hand_hole3"].Value;
                        tp.hole4_2d = match.Groups["hand_hole4"].Value;
                        tp.hole5_2d = match.Groups["hand_hole5"].Value;
                        tp.hand_value_2d = HandEvaluator.Evaluate5CardHandValue(tp.hole1_2d, tp.hole2_2d, tp.hole3_2d, tp.hole4_2d, tp.hole5_2d, true);
                    }
                    else if(hi.hand_see >= (int)HandSee.ThirdDraw)
                    {
                        tp.hole1_3d = match.Groups["hand_hole1"].Value;
                        tp.hole2_3d = match.Groups["hand_hole2"].Value;
                        tp.hole3_3d = match.Groups["hand_hole3"].Value;
                        tp.hole4_3d = match.Groups["hand_hole4"].Value;
                        tp.hole5_3d = match.Groups["hand_hole5"].Value;
                        tp.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(tp.hole1_3d, tp.hole2_3d, tp.hole3_3d, tp.hole4_3d, tp.hole5_3d, true);
                    }
                }
                #endregion
                #region Filling draws and computing who redealt what and who won what...
                else if ((match = RegexFullTilt.regBadugi1stDraw.Match(line)).Success)
                {
                    // Draw markers use the Badugi patterns, so the same lines move both games from
                    // one draw to the next.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    hi.hand_see = 1;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.0M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_f++;
                            tp.see = hi.hand_see;
                            tp.saw_f = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regBadugi2ndDraw.Match(line)).Success)
                {
                    hi.turn_aggressor = hi.flop_aggressor;
                    hi.hand_see = 2;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.00M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_t++;
                            tp.see = hi.hand_see;
                            tp.saw_t = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regBadugi3rdDraw.Match(line)).Success)
                {
                    hi.river_aggressor = hi.turn_aggressor;
                    hi.hand_see = 3;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.00M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_r++;
                            tp.see = hi.hand_see;
                            tp.saw_r = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    // Stand pat copies forward one draw at a time, as in Badugi, and copies the
                    // hand value too, so no new evaluation is needed.
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        tp.hole1_ad = tp.hole1;
                        tp.hole2_ad = tp.hole2;
                        tp.hole3_ad = tp.hole3;
                        tp.hole4_ad = tp.hole4;
                        tp.hole5_ad = tp.hole5;
                        tp.hand_value_ad = tp.hand_value;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        tp.hole1_2d = tp.hole1_ad;
                        tp.hole2_2d = tp.hole2_ad;
                        tp.hole3_2d = tp.hole3_ad;
                        tp.hole4_2d = tp.hole4_ad;
                        tp.hole5_2d = tp.hole5_ad;
                        tp.hand_value_2d = tp.hand_value_ad;
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        tp.hole1_3d = tp.hole1_2d;
                        tp.hole2_3d = tp.hole2_2d;
                        tp.hole3_3d = tp.hole3_2d;
                        tp.hole4_3d = tp.hole4_2d;
                        tp.hole5_3d = tp.hole5_2d;
                        tp.hand_value_3d = tp.hand_value_2d;
                    }
                }//When discard count is 0 but the player discarded, we don't get that information at all... So here, it'll simply not exist at all.
                else if((match = RegexFullTilt.regFCDDiscardUnknown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        // The first draw's count goes into draw_count, the same field the
                        // single-draw readers use. Later draws use the _2d and _3d fields.
                        tp.draw_count = dis_count;
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        tp.draw_count_2d = dis_count;
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        tp.draw_count_3d = dis_count;
                    }
                }
                else if((match = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    String[] discards = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });
                    // As in Badugi, the previous draw's five cards are copied and each discarded
                    // card is blanked in the copy, first matching slot first.
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        tp.draw_count = dis_count;
                        tp.hole1_ad = tp.hole1;
                        tp.hole2_ad = tp.hole2;
                        tp.hole3_ad = tp.hole3;
                        tp.hole4_ad = tp.hole4;
                        tp.hole5_ad = tp.hole5;
                        foreach (String card in discards)
                        {//Discarded card when "showdown" refused. Game is designated to be cheated like that.
                            if (tp.hole1_ad == card) tp.hole1_ad = "";
                            else if (tp.hole2_ad == card) tp.hole2_ad = "";
                            else if (tp.hole3_ad == card) tp.hole3_ad = "";
                            else if (tp.hole4_ad == card) tp.hole4_ad = "";
                            else if (tp.hole5_ad == card) tp.hole5_ad = "";
                        }
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        tp.draw_count_2d = dis_count;
                        tp.hole1_2d = tp.hole1_ad;
                        tp.hole2_2d = tp.hole2_ad;
                        tp.hole3_2d = tp.hole3_ad;
                        tp.hole4_2d = tp.hole4_ad;
                        tp.hole5_2d = tp.hole5_ad;
                        foreach (String card in discards)
                        {//Discarded card when "showdown" refused. Game is designated to be cheated like that.
                            if (tp.hole1_2d == card) tp.hole1_2d = "";
                            else if (tp.hole2_2d == card) tp.hole2_2d = "";
                            else if (tp.hole3_2d == card) tp.hole3_2d = "";
                            else if (tp.hole4_2d == card) tp.hole4_2d = "";
                            else if (tp.hole5_2d == card) tp.hole5_2d = "";
                        }
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        tp.draw_count_3d = dis_count;
                        tp.hole1_3d = tp.hole1_2d;
                        tp.hole2_3d = tp.hole2_2d;
                        tp.hole3_3d = tp.hole3_2d;
                        tp.hole4_3d = tp.hole4_2d;
                        tp.hole5_3d = tp.hole5_2d;
                        foreach (String card in discards)
                        {//Discarded card when "showdown" refused. Game is designated to be cheated like that.
                            if (tp.hole1_3d == card) tp.hole1_3d = "";
                            else if (tp.hole2_3d == card) tp.hole2_3d = "";
                            else if (tp.hole3_3d == card) tp.hole3_3d = "";
                            else if (tp.hole4_3d == card) tp.hole4_3d = "";
                            else if (tp.hole5_3d == card) tp.hole5_3d = "";
                        }
                    }
                }
                else if ((match = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    String[] dealtToCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });
                    PokerPlayer tp = pokerPlayers[player_name];
                    if (hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        foreach (String card in dealtToCards)
                        {
                            if (tp.hole1_ad == "")
                                tp.hole1_ad = card;
                            else if (tp.hole2_ad == "")
                                tp.hole2_ad = card;
                            else if (tp.hole3_ad == "")
                                tp.hole3_ad = card;
                            else if (tp.hole4_ad == "")
                                tp.hole4_ad = card;
                            else if (tp.hole5_ad == "")
                                tp.hole5_ad = card;
                        }
                        // The first-draw value is computed only once all replacement cards are
                        // placed.
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, true);
                    }
                    else if(hi.hand_see == (int)HandSee.SecondDraw)
                    {
                        foreach (String card in dealtToCards)
                        {
                            if (tp.hole1_2d == "")
                                tp.hole1_2d = card;
                            else if (tp.hole2_2d == "")
                                tp.hole2_2d = card;
                            else if (tp.hole3_2d == "")
                                tp.hole3_2d = card;
                            else if (tp.hole4_2d == "")
                                tp.hole4_2d = card;
                            else if (tp.hole5_2d == "")
                                tp.hole5_2d = card;
                        }
                        tp.hand_value_2d = HandEvaluator.Evaluate5CardHandValue(tp.hole1_2d, tp.hole2_2d, tp.hole3_2d, tp.hole4_2d, tp.hole5_2d, true);
                    }
                    else if(hi.hand_see == (int)HandSee.ThirdDraw)
                    {
                        foreach (String card in dealtToCards)
                        {
                            if (tp.hole1_3d == "")
                                tp.hole1_3d = card;
                            else if (tp.hole2_3d == "")
                                tp.hole2_3d = card;
                            else if (tp.hole3_3d == "")
                                tp.hole3_3d = card;
                            else if (tp.hole4_3d == "")
                                tp.hole4_3d = card;
                            else if (tp.hole5_3d == "")
                                tp.hole5_3d = card;
                        }
                        tp.hand_value_3d = HandEvaluator.Evaluate5CardHandValue(tp.hole1_3d, tp.hole2_3d, tp.hole3_3d, tp.hole4_3d, tp.hole5_3d, true);
                    }
                }
                else if (RegexFullTilt.regShowDown.IsMatch(line))
                {
                    // Showdown is 4 here, as in the other readers with three streets after the
                    // deal.
                    hi.hand_see = 4;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        if (tp.active && !tp.folded)
                        {
                            tp.see = hi.hand_see;
                            tp.WTSD = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regWin.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                else if ((match = RegexFullTilt.regTie.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                #endregion
                #region end of hand and subsequent computations
                else if ((match = RegexFullTilt.regTotalPot.Match(line)).Success)
                {
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.moneywon = tp.money - tp.moneywon;
                        if (tp.won)
                        {
                            tp.rake = hi.hand_rake;
                            if (tp.saw_f)
                                tp.WWSF = true;
                            if (tp.WTSD)
                                tp.WSD = true;
                        }
                        if (tp.active)
                            hi.nb_players++;
                    }
                    while (sr.Peek() > 0)
                    {
                        line = sr.ReadLine();
                        if (line.Length == 0)
                            break;
                        hi.hand_log = hi.hand_log + "\r\n" + line;
                        if ((match = RegexFullTilt.regMuckedHandFinder.Match(line)).Success)
                        {
                            string player_name = match.Groups["player_name"].Value;
                            if (pokerPlayers.ContainsKey(player_name))
                            {
                                pokerPlayers[player_name].hole1 = match.Groups["hand_hole1"].Value;
                                pokerPlayers[player_name].hole2 = match.Groups["hand_hole2"].Value;
                                pokerPlayers[player_name].hand_value = Tools.handValue(pokerPlayers[player_name].hole1, pokerPlayers[player_name].hole2);
                            }
                        }

                    }
                    Position.ComputePositions(pokerPlayers, hi);
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);
                    // Triple draw hands go to their own writer, which matches
                    // TripleDrawHandAlreadyExists in extractInfoFromHandStart.
                    return addTDHandToDatabase(pokerPlayers, hi);
                }
                #endregion
            }
            // Running out of input before the total-pot line means the hand is not stored and
            // false is returned.
            return false;
        }

        /* Important don't delete : 
         * Donk é quando o preflop aggressor não faz a primeira aposta no flop/turn/river etc.
         * Cold call e quando alguem que nao fez vpip call uma aposta feita por um VPIP diferente - funciona all-in tb? rs ok
         * 
         * Resteal é quando alguem que nao fez VPIP aposta depois que tem uma aposta entre os raisers e caller
         * Stop steal é quando alguem alguem d apos depois do PFR e antes de ALGUEM que respondeu a aposta dele.
         */

        /** Read Five Card Draw hands. (Triple Draw, Single Draw and Badugi are handled separately).*/
        private bool ReadFiveCardDrawHand(StreamReader sr, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Five-card draw has a single draw, so only hand_see 0 and 1 occur while betting.
            // Cards before the draw go into hole1-5 and cards after it into the _ad set, valued
            // with the evaluator flag false.
            string line;
            Match match;
            bool seatAlreadyRead = false;
            while (sr.Peek() >= 0)
            {
                line = sr.ReadLine();
                line = line.TrimEnd(' ');
                hi.hand_log = hi.hand_log + "\r\n" + line;
                //Line parsing begins here!
                #region hand detail and initial setup
                if ((match = RegexFullTilt.regSeatDetail.Match(line)).Success)
                {
                    seatAlreadyRead = true;
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBadugiDealtToUnknown.Match(line)).Success)
                {
                    //Fold on third & fourth draw, don't care about that
                }
                else if ((match = RegexFullTilt.regSmallBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBigBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regDeadBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        DeadBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regAnte.Match(line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regButton.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                    {
                        hi.button_found = true;
                        hi.button_seat = int.Parse(match.Groups["button"].Value);
                    }
                }
                else if ((match = RegexFullTilt.regFCDDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    // As in triple draw, the lookup runs before the street test and throws for an
                    // unseated name.
                    PokerPlayer tp = pokerPlayers[player_name];
                    if (hi.hand_see == (int)HandSee.PreDraw) //Dealt 5 cards to at the beginning
                    {
                        tp.hero = true;
                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        tp.hole3 = match.Groups["hand_hole3"].Value;
                        tp.hole4 = match.Groups["hand_hole4"].Value;
                        tp.hole5 = match.Groups["hand_hole5"].Value;
                        tp.hand_value = HandEvaluator.Evaluate5CardHandValue(tp.hole1, tp.hole2, tp.hole3, tp.hole4, tp.hole5, false);
                    }
                    else if(hi.hand_see == (int)HandSee.FirstDraw)
                    {//Dealt back cards after discard (yeah, there I simply forgot about your showdown, cheaters!)
                        tp.hole1_ad = match.Groups["hand_hole1"].Value;
                        tp.hole2_ad = match.Groups["hand_hole2"].Value;
                        tp.hole3_ad = match.Groups["hand_hole3"].Value;
                        tp.hole4_ad = match.Groups["hand_hole4"].Value;
                        tp.hole5_ad = match.Groups["hand_hole5"].Value;
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, false);
                    }
                    else
                        return false;
                    // A deal line at any other street, for example after showdown set hand_see to
                    // 2, returns false above before reaching this line, so the hand is not stored.
                    pokerPlayers[player_name].active = true;
                }
                else if ((match = RegexFullTilt.regFold.Match(line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCheck.Match(line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if (line == "*** HOLE CARDS ***")
                {
                    if (!seatAlreadyRead)
                    {
                        addMessage("Could not find seat position and starting chips on hand #" + hi.hand_external_id + ".\r\nThis hand will be ignored.\r\n");
                        return false;
                    }
                }
                #endregion
                #region Pre-flop, flop, turn and river all-in or actions
                else if ((match = RegexFullTilt.regBet.Match(line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCall.Match(line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regRaise.Match(line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regUncalledBet.Match(line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regFCDShow.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    pokerPlayers[player_name].active = true;
                    PokerPlayer tp = pokerPlayers[player_name];
                    // A show before the draw fills hole1-5 and replaces the pre-draw value.
                    if (hi.hand_see == (int)HandSee.PreDraw)
                    {//Showdown on pre-draw (absurd, but supported)
                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        tp.hole3 = match.Groups["hand_hole3"].Value;
                        tp.hole4 = match.Groups["hand_hole4"].Value;
                        tp.hole5 = match.Groups["hand_hole5"].Value;
                        tp.hand_value = HandEvaluator.Evaluate5CardHandValue(tp.hole1, tp.hole2, tp.hole3, tp.hole4, tp.hole5, false);
                    }
                    else if(hi.hand_see >= (int)HandSee.FirstDraw)
                    {
                        // Any show from the draw onward, including at showdown, lands in the
                        // after-draw slots.
                        tp.hole1_ad = match.Groups["hand_hole1"].Value;
                        tp.hole2_ad = match.Groups["hand_hole2"].Value;
                        tp.hole3_ad = match.Groups["hand_hole3"].Value;
                        tp.hole4_ad = match.Groups["hand_hole4"].Value;
                        tp.hole5_ad = match.Groups["hand_hole5"].Value;
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, false);
                    }
                }
                #endregion
                #region Filling draws and computing who saw which draw and who won what...
                else if ((match = RegexFullTilt.regFCDDraw.Match(line)).Success)
                {
                    // The single draw marker moves the hand to street 1 and reuses the flop
                    // fields. This reader never sets the turn or river aggressor fields.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    hi.hand_see = 1;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.0M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_f++;
                            tp.see = hi.hand_see;
                            tp.saw_f = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    // Unlike the triple draw reader, stand pat here does not check hand_see, since
                    // there is only one draw to copy into.
                    tp.hole1_ad = tp.hole1;
                    tp.hole2_ad = tp.hole2;
                    tp.hole3_ad = tp.hole3;
                    tp.hole4_ad = tp.hole4;
                    tp.hole5_ad = tp.hole5;
                    tp.hand_value_ad = tp.hand_value;
                }//When discard count is 0 but the player discarded, we don't get that information at all... So here, it'll simply not exist at all.
                else if((match = RegexFullTilt.regFCDDiscardUnknown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    tp.draw_count = dis_count;
                }
                else if((match = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    String[] discards = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });
                    tp.draw_count = dis_count;
                    // Discards are blanked in a copy of the pre-draw hand, so hole1-5 keep the
                    // cards as dealt.
                    tp.hole1_ad = tp.hole1;
                    tp.hole2_ad = tp.hole2;
                    tp.hole3_ad = tp.hole3;
                    tp.hole4_ad = tp.hole4;
                    tp.hole5_ad = tp.hole5;
                    foreach (String card in discards)
                    {
                        if (tp.hole1_ad == card) tp.hole1_ad = "";
                        else if (tp.hole2_ad == card) tp.hole2_ad = "";
                        else if (tp.hole3_ad == card) tp.hole3_ad = "";
                        else if (tp.hole4_ad == card) tp.hole4_ad = "";
                        else if (tp.hole5_ad == card) tp.hole5_ad = "";
                    }
                }
                else if ((match = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    String[] dealtToCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });
                    PokerPlayer tp = pokerPlayers[player_name];
                    foreach (String card in dealtToCards)
                    {
                        if (tp.hole1_ad == "")
                            tp.hole1_ad = card;
                        else if (tp.hole2_ad == "")
                            tp.hole2_ad = card;
                        else if (tp.hole3_ad == "")
                            tp.hole3_ad = card;
                        else if (tp.hole4_ad == "")
                            tp.hole4_ad = card;
                        else if (tp.hole5_ad == "")
                            tp.hole5_ad = card;
                    }
                    // The after-draw value is computed once all new cards are placed.
                    tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, false);
                }
                else if (RegexFullTilt.regShowDown.IsMatch(line))
                {
                    // Single-draw games have one draw, so showdown is stored as 2 and every
                    // showdown show, with hand_see 1 or more, goes into the after-draw slots.
                    hi.hand_see = 2;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        if (tp.active && !tp.folded)
                        {
                            tp.see = hi.hand_see;
                            tp.WTSD = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regWin.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                else if ((match = RegexFullTilt.regTie.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                #endregion
                #region end of hand and subsequent computations
                else if ((match = RegexFullTilt.regTotalPot.Match(line)).Success)
                {
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.moneywon = tp.money - tp.moneywon;
                        if (tp.won)
                        {
                            tp.rake = hi.hand_rake;
                            if (tp.saw_f)
                                tp.WWSF = true;
                            if (tp.WTSD)
                                tp.WSD = true;
                        }
                        if (tp.active)
                            hi.nb_players++;
                    }
                    while (sr.Peek() > 0)
                    {
                        line = sr.ReadLine();
                        if (line.Length == 0)
                            break;
                        hi.hand_log = hi.hand_log + "\r\n" + line;
                        if ((match = RegexFullTilt.regMuckedHandFinder.Match(line)).Success)
                        {
                            string player_name = match.Groups["player_name"].Value;
                            if (pokerPlayers.ContainsKey(player_name))
                            {
                                pokerPlayers[player_name].hole1 = match.Groups["hand_hole1"].Value;
                                pokerPlayers[player_name].hole2 = match.Groups["hand_hole2"].Value;
                                pokerPlayers[player_name].hand_value = Tools.handValue(pokerPlayers[player_name].hole1, pokerPlayers[player_name].hole2);
                            }
                        }

                    }
                    Position.ComputePositions(pokerPlayers, hi);
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);
                    // Five-card draw and 2-7 single draw share this writer and the
                    // FCDHandAlreadyExists lookup.
                    return addFCDHandToDatabase(pokerPlayers, hi);
                }
                #endregion
            }
            return false;
        }

        /// <summary>
        /// Reads 2-7 single draw the same way as five-card draw, but evaluates with the lowball
        /// flag set to true.
        /// </summary>
        private bool Read27LowballDrawHand(StreamReader sr, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Line handling mirrors ReadFiveCardDrawHand; only the evaluator flag passed for every
            // five-card value differs.
            string line;
            Match match;
            bool seatAlreadyRead = false;
            while (sr.Peek() >= 0)
            {
                line = sr.ReadLine();
                line = line.TrimEnd(' ');
                hi.hand_log = hi.hand_log + "\r\n" + line;
                //Line parsing begins here!
                #region hand detail and initial setup
                if ((match = RegexFullTilt.regSeatDetail.Match(line)).Success)
                {
                    seatAlreadyRead = true;
                    Seat(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBadugiDealtToUnknown.Match(line)).Success)
                {
                    //Fold on third & fourth draw, don't care about that
                }
                else if ((match = RegexFullTilt.regSmallBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        SmallBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regBigBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        BigBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regDeadBlind.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                        DeadBlind(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regAnte.Match(line)).Success)
                {
                    Ante(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regButton.Match(line)).Success)
                {
                    if (seatAlreadyRead)
                    {
                        hi.button_found = true;
                        hi.button_seat = int.Parse(match.Groups["button"].Value);
                    }
                }
                else if ((match = RegexFullTilt.regFCDDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    if (hi.hand_see == (int)HandSee.PreDraw) //Dealt 5 cards to at the beginning
                    {
                        tp.hero = true;
                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        tp.hole3 = match.Groups["hand_hole3"].Value;
                        tp.hole4 = match.Groups["hand_hole4"].Value;
                        tp.hole5 = match.Groups["hand_hole5"].Value;
                        // true is the same flag the triple draw reader passes, so both 2-7 games
                        // value five cards the same way.
                        tp.hand_value = HandEvaluator.Evaluate5CardHandValue(tp.hole1, tp.hole2, tp.hole3, tp.hole4, tp.hole5, true);
                    }
                    else if(hi.hand_see == (int)HandSee.FirstDraw)
                    {
                        tp.hole1_ad = match.Groups["hand_hole1"].Value;
                        tp.hole2_ad = match.Groups["hand_hole2"].Value;
                        tp.hole3_ad = match.Groups["hand_hole3"].Value;
                        tp.hole4_ad = match.Groups["hand_hole4"].Value;
                        tp.hole5_ad = match.Groups["hand_hole5"].Value;
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, true);
                    }
                    else
                        return false;
                    pokerPlayers[player_name].active = true;
                }
                else if ((match = RegexFullTilt.regFold.Match(line)).Success)
                {
                    Fold(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCheck.Match(line)).Success)
                {
                    Check(match, pokerPlayers, hi);
                }
                else if (line == "*** HOLE CARDS ***")
                {
                    if (!seatAlreadyRead)
                    {
                        addMessage("Could not find seat position and starting chips on hand #" + hi.hand_external_id + ".\r\nThis hand will be ignored.\r\n");
                        return false;
                    }
                }
                #endregion
                #region Pre-flop, flop, turn and river all-in or actions
                else if ((match = RegexFullTilt.regBet.Match(line)).Success)
                {
                    Bet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regCall.Match(line)).Success)
                {
                    Call(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regRaise.Match(line)).Success)
                {
                    Raise(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regUncalledBet.Match(line)).Success)
                {
                    UncalledBet(match, pokerPlayers, hi);
                }
                else if ((match = RegexFullTilt.regFCDShow.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    pokerPlayers[player_name].active = true;
                    PokerPlayer tp = pokerPlayers[player_name];
                    if (hi.hand_see == (int)HandSee.PreDraw)
                    {
                        tp.hole1 = match.Groups["hand_hole1"].Value;
                        tp.hole2 = match.Groups["hand_hole2"].Value;
                        tp.hole3 = match.Groups["hand_hole3"].Value;
                        tp.hole4 = match.Groups["hand_hole4"].Value;
                        tp.hole5 = match.Groups["hand_hole5"].Value;
                        tp.hand_value = HandEvaluator.Evaluate5CardHandValue(tp.hole1, tp.hole2, tp.hole3, tp.hole4, tp.hole5, true);
                    }
                    else if(hi.hand_see >= (int)HandSee.FirstDraw)
                    {
                        tp.hole1_ad = match.Groups["hand_hole1"].Value;
                        tp.hole2_ad = match.Groups["hand_hole2"].Value;
                        tp.hole3_ad = match.Groups["hand_hole3"].Value;
                        tp.hole4_ad = match.Groups["hand_hole4"].Value;
                        tp.hole5_ad = match.Groups["hand_hole5"].Value;
                        tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, true);
                    }
                }
                #endregion
                #region Filling draws and computing who saw which draw and who won what...
                else if ((match = RegexFullTilt.regFCDDraw.Match(line)).Success)
                {
                    // A single draw marker, as in five-card draw, sets hand_see to 1.
                    hi.flop_aggressor = hi.preflop_aggressor;
                    hi.hand_see = 1;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.bet = 0.0M;
                        if (tp.active && !tp.folded)
                        {
                            hi.nb_players_f++;
                            tp.see = hi.hand_see;
                            tp.saw_f = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regFCDStandPat.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.hole1_ad = tp.hole1;
                    tp.hole2_ad = tp.hole2;
                    tp.hole3_ad = tp.hole3;
                    tp.hole4_ad = tp.hole4;
                    tp.hole5_ad = tp.hole5;
                    tp.hand_value_ad = tp.hand_value;
                }//When discard count is 0 but the player discarded, we don't get that information at all... So here, it'll simply not exist at all.
                else if((match = RegexFullTilt.regFCDDiscardUnknown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    tp.draw_count = dis_count;
                }
                else if((match = RegexFullTilt.regFCDDiscardKnown.Match(line)).Success)
                {
                    String player_name = match.Groups["player_name"].Value;
                    PokerPlayer tp = pokerPlayers[player_name];
                    short dis_count = Int16.Parse(match.Groups["discard_count"].Value);
                    String[] discards = match.Groups["discarded_cards"].Value.Split(new char[] { ' ' });
                    tp.draw_count = dis_count;
                    tp.hole1_ad = tp.hole1;
                    tp.hole2_ad = tp.hole2;
                    tp.hole3_ad = tp.hole3;
                    tp.hole4_ad = tp.hole4;
                    tp.hole5_ad = tp.hole5;
                    foreach (String card in discards)
                    {
                        if (tp.hole1_ad == card) tp.hole1_ad = "";
                        else if (tp.hole2_ad == card) tp.hole2_ad = "";
                        else if (tp.hole3_ad == card) tp.hole3_ad = "";
                        else if (tp.hole4_ad == card) tp.hole4_ad = "";
                        else if (tp.hole5_ad == card) tp.hole5_ad = "";
                    }
                }
                else if ((match = RegexFullTilt.regFCDNewDealtTo.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    String[] dealtToCards = match.Groups["new_cards"].Value.Split(new char[] { ' ' });
                    PokerPlayer tp = pokerPlayers[player_name];
                    foreach (String card in dealtToCards)
                    {
                        if (tp.hole1_ad == "")
                            tp.hole1_ad = card;
                        else if (tp.hole2_ad == "")
                            tp.hole2_ad = card;
                        else if (tp.hole3_ad == "")
                            tp.hole3_ad = card;
                        else if (tp.hole4_ad == "")
                            tp.hole4_ad = card;
                        else if (tp.hole5_ad == "")
                            tp.hole5_ad = card;
                    }
                    tp.hand_value_ad = HandEvaluator.Evaluate5CardHandValue(tp.hole1_ad, tp.hole2_ad, tp.hole3_ad, tp.hole4_ad, tp.hole5_ad, true);
                }
                else if (RegexFullTilt.regShowDown.IsMatch(line))
                {
                    // Showdown is 2 in this single-draw game, so every later show lands in the
                    // after-draw slots.
                    hi.hand_see = 2;
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        if (tp.active && !tp.folded)
                        {
                            tp.see = hi.hand_see;
                            tp.WTSD = true;
                        }
                    }
                }
                else if ((match = RegexFullTilt.regWin.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                else if ((match = RegexFullTilt.regTie.Match(line)).Success)
                {
                    string player_name = match.Groups["player_name"].Value;
                    decimal amount = decimal.Parse(match.Groups["amount"].Value, _culture.NumberFormat);
                    PokerPlayer tp = pokerPlayers[player_name];
                    tp.money += amount;
                    tp.won = true;
                    tp.active = true;
                }
                #endregion
                #region end of hand and subsequent computations
                else if ((match = RegexFullTilt.regTotalPot.Match(line)).Success)
                {
                    if (!hi.button_found)
                    {
                        addMessage("Couldn't find button for hand #" + hi.hand_external_id + "\r\n");
                        return false;
                    }
                    hi.hand_pot = decimal.Parse(match.Groups["pot"].Value, _culture.NumberFormat);
                    hi.hand_rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    foreach (PokerPlayer tp in pokerPlayers.Values)
                    {
                        tp.moneywon = tp.money - tp.moneywon;
                        if (tp.won)
                        {
                            tp.rake = hi.hand_rake;
                            if (tp.saw_f)
                                tp.WWSF = true;
                            if (tp.WTSD)
                                tp.WSD = true;
                        }
                        if (tp.active)
                            hi.nb_players++;
                    }
                    while (sr.Peek() > 0)
                    {
                        line = sr.ReadLine();
                        if (line.Length == 0)
                            break;
                        hi.hand_log = hi.hand_log + "\r\n" + line;
                        if ((match = RegexFullTilt.regMuckedHandFinder.Match(line)).Success)
                        {
                            string player_name = match.Groups["player_name"].Value;
                            if (pokerPlayers.ContainsKey(player_name))
                            {
                                pokerPlayers[player_name].hole1 = match.Groups["hand_hole1"].Value;
                                pokerPlayers[player_name].hole2 = match.Groups["hand_hole2"].Value;
                                pokerPlayers[player_name].hand_value = Tools.handValue(pokerPlayers[player_name].hole1, pokerPlayers[player_name].hole2);
                            }
                        }

                    }
                    Position.ComputePositions(pokerPlayers, hi);
                    flagDetailledAttemptToSteal(pokerPlayers, hi);
                    flagDetailledFoldBlindToSteal(pokerPlayers, hi);
                    // Stored through the five-card draw writer, matching FCDHandAlreadyExists,
                    // which the header uses as this game's duplicate lookup.
                    return addFCDHandToDatabase(pokerPlayers, hi);
                }
                #endregion
            }
            return false;
        }

        /// <summary>
        /// Reads the hand header into hi and returns false when the game is unknown, the hand is
        /// already stored, or it is a play-money hand and play money is not being imported.
        /// </summary>
        private bool extractInfoFromHandStart(HandInformation hi, Match match)
        {
            // Both fields are trimmed, so spaces captured around the groups never reach the id or
            // the stakes.
            hi.hand_external_id = match.Groups["hand_external_id"].Value.Trim();
            hi.hand_limit = match.Groups["hand_stakes"].Value.Trim();
            // The word Ante anywhere in the stakes picks the longer format; otherwise the text is
            // simply split on the slash.
            if (!hi.hand_limit.Contains("Ante"))
            {
                // Blinds are read from a "sb/bb" stakes text with "$" removed; for example "$1/$2"
                // gives 1 and 2.
                string[] stakes = hi.hand_limit.Split(new string[] { "/" }, StringSplitOptions.None);
                // A stakes text without a slash splits into one element, so stakes[1] throws and
                // the hand is dropped by importHandsFromFile's catch.
                hi.hand_limit_sb = decimal.Parse(stakes[0].Replace("$", ""), _culture.NumberFormat);
                hi.hand_limit_bb = decimal.Parse(stakes[1].Replace("$", ""), _culture.NumberFormat);
            }
            else
            {
                string limits;
                int start;
                int length;
                // The ante form takes the text before "/" as small blind, the text up to the next
                // space as big blind, and everything after "Ante" plus five characters as the
                // ante.
                limits = hi.hand_limit.Substring(0, hi.hand_limit.IndexOf("/")).Trim().Replace("$", "");
                // Worked example: for "10/20 Ante 5", the small blind is the text before the
                // slash, 10. The big blind runs from after the slash to the next space, 20. The
                // ante starts five characters after the index of Ante, giving 5.
                hi.hand_limit_sb = decimal.Parse(limits, _culture.NumberFormat);
                start = hi.hand_limit.IndexOf("/") + 1;
                length = hi.hand_limit.IndexOf(" ", start) - start;
                hi.hand_limit_bb = decimal.Parse(hi.hand_limit.Substring(start, length).Trim().Replace("$", ""), _culture.NumberFormat);
                start = hi.hand_limit.IndexOf("Ante") + 5;
                length = hi.hand_limit.Length - start;
                hi.hand_limit_ante = decimal.Parse(hi.hand_limit.Substring(start, length).Trim().Replace("$", ""), _culture.NumberFormat);
            }
            // hand_table is trimmed before the seat-count and play-chip tests below read it.
            hi.hand_table = match.Groups["hand_table"].Value.Trim();
            // Seat counts come from the table name; anything not marked as 6-max or heads-up is
            // taken as a nine-seat full ring.
            if (hi.hand_table.Contains("6 max") || hi.hand_table.Contains("deep 6") || hi.hand_table.Contains("(6)"))
            {
                // tabletype_id is 1 for full ring, 2 for short handed and 3 for heads up.
                hi.table_nb_seats = 6;
                hi.hand_tabletype = "Short Handed";
                hi.tabletype_id = 2;
            }
            else if (hi.hand_table.Contains("heads up") || hi.hand_table.Contains("deep hu"))
            {
                hi.table_nb_seats = 2;
                hi.hand_tabletype = "Heads Up";
                hi.tabletype_id = 3;
            }
            else
            {
                hi.table_nb_seats = 9;
                hi.hand_tabletype = "Full Ring";
                hi.tabletype_id = 1;
            }
            hi.hand_structure = match.Groups["hand_structure"].Value.Trim();
            // "Cap No Limit" is tested before "No Limit" because Contains would also match the
            // shorter name, which would record the wrong structure.
            if (hi.hand_structure.Contains("Cap No Limit Hold'em"))
            {
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "Cap No Limit";
                hi.structure_id = 4;
                // In the non-limit games the big bet is twice the big blind: stakes of 1/2 give 4.
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure == "Pot Limit Hold'em")
            {
                // Pot Limit, No Limit and Limit Hold'em are compared with ==, so any extra text in
                // the structure makes the hand unknown. The draw games below are matched with
                // Contains instead.
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure == "No Limit Hold'em")
            {
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure == "Limit Hold'em")
            {
                hi.gameType = GameType.HoldEm;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                // In limit games the posted stakes are the small and big bets, so the blinds are
                // half of them: "$2/$4" gives bets of 2 and 4 and blinds of 1 and 2.
                hi.hand_limit_bb = hi.hand_limit_bb / 2.0M;
                hi.hand_limit_sb = hi.hand_limit_sb / 2.0M;
            }
            else if (hi.hand_structure.Contains("Pot Limit 5 Card Draw"))
            {
                // For the draw games the longer names are tested first, because "Limit 5 Card
                // Draw" is contained in all three other names and would otherwise capture them.
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Cap No Limit 5 Card Draw"))
            {
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "Cap No Limit";
                hi.structure_id = 4;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("No Limit 5 Card Draw"))
            {
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Limit 5 Card Draw"))
            {
                hi.gameType = GameType.FiveCardDraw;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2.0M;
                hi.hand_limit_sb = hi.hand_limit_sb / 2.0M;
            }
            else if (hi.hand_structure.Contains("Cap No Limit Badugi"))
            {
                // Badugi keeps the same order: Cap No Limit before No Limit, and plain Limit last.
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "Cap No Limit";
                hi.structure_id = 4;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("No Limit Badugi"))
            {
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Pot Limit Badugi"))
            {
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Limit Badugi"))
            {
                hi.gameType = GameType.Badugi;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2.0M;
                hi.hand_limit_sb = hi.hand_limit_sb / 2.0M;
            }
            else if (hi.hand_structure.Contains("Pot Limit 2-7 Triple Draw"))
            {
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Cap No Limit 2-7 Triple Draw"))
            {
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "Cap No Limit";
                hi.structure_id = 4;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("No Limit 2-7 Triple Draw"))
            {
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Limit 2-7 Triple Draw"))
            {
                hi.gameType = GameType.DeuceToSevenTripleDraw;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2.0M;
                hi.hand_limit_sb = hi.hand_limit_sb / 2.0M;
            }
            else if (hi.hand_structure.Contains("Pot Limit 2-7 Single Draw"))
            {
                // structure_id uses the same numbers for every game: 1 No Limit, 2 Pot Limit, 3
                // Limit and 4 Cap No Limit. ReadTourneySummary uses the same numbering.
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "Pot Limit";
                hi.structure_id = 2;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Cap No Limit 2-7 Single Draw"))
            {
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "Cap No Limit";
                hi.structure_id = 4;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("No Limit 2-7 Single Draw"))
            {
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "No Limit";
                hi.structure_id = 1;
                hi.hand_limit_bbet = hi.hand_limit_bb * 2.0M;
            }
            else if (hi.hand_structure.Contains("Limit 2-7 Single Draw"))
            {
                hi.gameType = GameType.DeuceToSevenSingleDraw;
                hi.hand_structure = "Limit";
                hi.structure_id = 3;
                hi.hand_limit_bbet = hi.hand_limit_bb;
                hi.hand_limit_sbet = hi.hand_limit_sb;
                hi.hand_limit_bb = hi.hand_limit_bb / 2.0M;
                hi.hand_limit_sb = hi.hand_limit_sb / 2.0M;
            }
            else
            {
                // An unknown game ends the header here without a message, and the hand's lines are
                // then skipped one by one by the caller.
                hi.gameType = GameType.Unknown;
                return false;
            }
            // The hour group has its "ET" marker stripped before parsing, so the timestamp is read
            // as a local wall-clock time with no time zone applied; the two-day archive check
            // after import compares it against DateTime.Now on the same basis.
            hi.hand_timestamp = DateTime.Parse(match.Groups["hand_date"].Value.Trim() + " " + match.Groups["hand_hour"].Value.Replace("ET", "").Trim());
            // Tournament hands check duplicates with the tournament lookup; ring hands use the
            // lookup of their game below.
            if (hi.logType == LogType.Tournament)
            {
                // long.Parse throws when the tournament id group is not a number, which skips the
                // hand through the caller's catch.
                hi.t_external_id = long.Parse(match.Groups["t_external_id"].Value);
                hi.t_name = match.Groups["t_name"].Value.Trim();
                // A tournament hand that is already stored stops here, before the play-money test.
                if (THandAlreadyExists(hi.hand_external_id))
                    return false;
                if (hi.t_name.Contains("Play Money"))
                {
                    hi.t_playmoney = true;
                    if (!frmMain._config.fullTiltImportPlayMoney)
                        return false;
                }
                // t_type_id is 1 for a sit-and-go name and 2 for anything else; ReadTourneySummary
                // sets it the same way.
                if (hi.t_name.Contains("Sit & Go"))
                    hi.t_type_id = 1;
                else
                    hi.t_type_id = 2;
                // Tournament hands return here, so the ring duplicate lookups and the play-chip
                // table test never run for them.
                hi.t_structure = hi.hand_structure;
                return true;
            }
            else
            {
                // The nested conditional picks the lookup by game. Badugi, triple draw and hold'em
                // each have their own, and every other game, meaning five-card draw and 2-7 single
                // draw, shares FCDHandAlreadyExists.
                if (hi.gameType == GameType.Badugi ? BadugiHandAlreadyExists(hi.hand_external_id) : hi.gameType == GameType.DeuceToSevenTripleDraw ? TripleDrawHandAlreadyExists(hi.hand_external_id)
                    : hi.gameType == GameType.HoldEm ? HandAlreadyExists(hi.hand_external_id) : FCDHandAlreadyExists(hi.hand_external_id))
                    return false;
                if (hi.hand_table.Contains("Play Chip"))
                {
                    // Ring hands are flagged as play money from the table name, tournament hands
                    // from the tournament name.
                    hi.hand_playmoney = true;
                    if (!frmMain._config.fullTiltImportPlayMoney)
                        return false;
                }
            }
            return true;

        }


        /** Import all hands from file <code>file</code> from position <code>position</code> until EOF */
        public override int importHandsFromFile(string file, long position)
        {
            // line is declared outside the loop so both catch blocks can report the last line
            // read. After a reader fails, that is a line inside the hand, not its header.
            string line = "";
            // hi and pokerPlayers outlive the loop so the overlay notification after it can use
            // the last hand read.
            HandInformation hi = null;
            Dictionary<string, PokerPlayer> pokerPlayers = null;
            // importedHandCount counts this file only. HandsCount is never reset in this class,
            // and ClassHandCount is reset by the folder import.
            int importedHandCount = 0;
            // A path that no longer exists, such as one moved away by an earlier pass, returns 0
            // without a message.
            if (System.IO.File.Exists(file))
            {
                // FileShare.ReadWrite lets the file be read while the poker client still holds it
                // open for writing; without it, live monitoring would fail on the active table's
                // file.
                using (System.IO.FileStream fs = new System.IO.FileStream(file, FileMode.Open,
                                              FileAccess.Read, FileShare.ReadWrite))
                {
                    Match match;
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        // Each iteration reads one line at this level. A hand start hands the
                        // stream to a reader, which consumes the hand's lines before control comes
                        // back here.
                        while (sr.Peek() >= 0)
                        {
                            // The try sits inside the loop, so one bad hand is logged and skipped
                            // and the next line continues the scan. Any Npgsql exception is
                            // reported as a duplicate, whatever its cause.
                            try
                            {
                                // Trim here removes leading spaces as well, while the per-game
                                // readers only trim trailing spaces; hand-start and summary
                                // patterns must therefore not rely on leading whitespace.
                                line = sr.ReadLine().Trim();

                                // The short-circuit assigns match from the ring-game pattern first
                                // and only tries the tournament pattern when that fails, so match
                                // always holds the pattern that succeeded. The IsMatch call below
                                // runs the ring pattern again only to pick the log type.
                                if ((match = RegexFullTilt.regHandStart.Match(line)).Success || (match = RegexFullTilt.regTHandStart.Match(line)).Success)
                                {
                                    // Each hand gets a fresh HandInformation and player
                                    // dictionary; the statistic flags rely on every field starting
                                    // cleared.
                                    hi = new HandInformation(1);
                                    if (RegexFullTilt.regHandStart.IsMatch(line))
                                        hi.logType = LogType.Ring;
                                    else
                                        hi.logType = LogType.Tournament;
                                    // A false return covers unknown game types, duplicates and
                                    // play-money hands that are switched off. The hand body is
                                    // then not consumed here; its lines are read one by one by
                                    // this loop, and none of them match a hand start until the
                                    // next hand begins.
                                    if (!extractInfoFromHandStart(hi, match))
                                        continue;
                                    // hand_log starts with the header line, and the reader appends
                                    // each body line after it.
                                    hi.hand_log = line;
                                    // Keys are screen names, so a name seated twice in one hand
                                    // makes Seat throw on Add, and the whole hand is dropped
                                    // through the catch below.
                                    pokerPlayers = new Dictionary<string,PokerPlayer>();
                                    // The gameType set by the header picks the reader, and all
                                    // three counters go up only when the reader returns true.
                                    if (hi.gameType == GameType.HoldEm)
                                    {
                                        if (ReadHoldEmHand(sr, hi, pokerPlayers))
                                        {
                                            importedHandCount++;
                                            HandsCount++;
                                            ClassHandCount++;
                                        }
                                    }
                                    else if (hi.gameType == GameType.FiveCardDraw)
                                    {
                                        if (ReadFiveCardDrawHand(sr, hi, pokerPlayers))
                                        {
                                            importedHandCount++;
                                            HandsCount++;
                                            ClassHandCount++;
                                        }
                                    }
                                    else if (hi.gameType == GameType.Badugi)
                                    {
                                        if (ReadBadugiHand(sr, hi, pokerPlayers))
                                        {
                                            importedHandCount++;
                                            HandsCount++;
                                            ClassHandCount++;
                                        }
                                    }
                                    else if (hi.gameType == GameType.DeuceToSevenTripleDraw)
                                    {
                                        if (ReadTripleDrawHand(sr, hi, pokerPlayers))
                                        {
                                            importedHandCount++;
                                            HandsCount++;
                                            ClassHandCount++;
                                        }
                                    }
                                    else if (hi.gameType == GameType.DeuceToSevenSingleDraw)
                                    {
                                        if (Read27LowballDrawHand(sr, hi, pokerPlayers))
                                        {
                                            importedHandCount++;
                                            HandsCount++;
                                            ClassHandCount++;
                                        }
                                    }
                                }
                                else if ((match = RegexFullTilt.regTSummary.Match(line)).Success)
                                {
                                    // A tournament summary gets its own fresh HandInformation and
                                    // consumes lines until its finished line or the end of the
                                    // file.
                                    hi = new HandInformation(1);
                                    ReadTourneySummary(sr, hi, match);
                                }

                            }
                            //this try catch block skips unnecessary duplicate hand exceptions, but logs other exceptions.
                            catch (Npgsql.NpgsqlException)
                            {
                                addMessage("Duplicate hand ignored: '" + line + "'\r\n");
                            }
                            catch (Exception exc)
                            {
                                // Other exceptions, such as parse failures or names missing from
                                // pokerPlayers, are reported with the file and the line. Reading
                                // then continues with the next line.
                                addMessage("****** Full Tilt Hand import Error: '" + exc.Message + "'\r\nin " + file + "\r\nline: " + line + "\r\n");
                            }
                        }
                    }
                    fs.Close();
                }
                // hi is the last HandInformation built in this file, so the overlay is notified
                // with only the most recent hand and its players. A tournament summary also
                // replaces hi; in that case pokerPlayers still belongs to an earlier hand or is
                // null.
                if (LiveImport && hi != null)
                {
                    // Files are only copied or moved once the last hand read from them is more
                    // than two days old, so a file a table is still writing to stays in place. The
                    // check uses the last hand parsed, not the file's write time.
                    if (DateTime.Now - hi.hand_timestamp > TimeSpan.FromDays(2))
                    {
                        //Automatic backup of processed hands.
                        if (ProcessedFilesAction == PokerHands.ProcessedFilesAction.Copy)
                        {
                            try
                            {
                                // Copy overwrites an earlier copy of the same file name, so a file
                                // that grew since its last copy replaces the older copy.
                                System.IO.File.Copy(file, ProcessedFilesPath + System.IO.Path.GetFileName(file), true);
                            }
                            catch { }
                        }
                        else if (ProcessedFilesAction == PokerHands.ProcessedFilesAction.Move)
                        { //Moving it out of its original directory to allow erasing all processed hands with a script.
                            try
                            {
                                // File.Move throws if the target name already exists, and the
                                // empty catch swallows that; the file then stays in the history
                                // folder and is offered again on the next pass.
                                System.IO.File.Move(file, ProcessedFilesPath + System.IO.Path.GetFileName(file));
                                // After a move the path no longer exists, so dropping it from
                                // MonitoredFiles keeps LiveMonitoring from holding a stale entry.
                                // A later file with the same path would be treated as new and read
                                // from the start.
                                MonitoredFiles.Remove(file);//Removing the original file from the list to avoid useless ressources usage.
                            }
                            catch { }
                        }
                    }
                    // The overlay hears about one hand per file import, after all its hands were
                    // read, and only during a live import.
                    if (Hud.IsActive && pokerPlayers != null)
                        PokerClient.HandImportNotification(hi, pokerPlayers);//By the way, this is the icing on the cake!
                }
                // The per-file message is written even when no hand was stored.
                addMessage(String.Format("{0} hands imported from {1}\r\n", importedHandCount, file));
                return importedHandCount;
            }
            return 0;

        }

        /// <summary>
        /// Reads a tournament summary into hi. Results are only written for a tournament that
        /// already has an id from AddOrUpdateTournament, so finish lines before the end line are
        /// skipped.
        /// </summary>
        private void ReadTourneySummary(StreamReader sr, HandInformation hi, Match match)
        {
            // The t_id group is parsed as a long and throws on other text, which ends the summary
            // through the caller's catch.
            hi.t_external_id = long.Parse(match.Groups["t_id"].Value);
            hi.t_name = match.Groups["t_name"].Value.Trim();
            hi.t_structure = match.Groups["t_structure"].Value.Trim();
            if (hi.t_name.Contains("Sit & Go"))
                hi.t_type_id = 1;
            else
                hi.t_type_id = 2;
            // Cap No Limit is tested before No Limit, and plain Limit last, since Contains would
            // let a shorter name capture a longer one. An unrecognised structure leaves
            // structure_id unchanged.
            if (hi.t_structure.Contains("Cap No Limit"))
                hi.structure_id = 4;
            else if (hi.t_structure.Contains("No Limit"))
                hi.structure_id = 1;
            else if (hi.t_structure.Contains("Pot Limit"))
                hi.structure_id = 2;
            else if (hi.t_structure.Contains("Limit"))
                hi.structure_id = 3;
            string line = "";
            // Lines are read until the finished line or the end of the file; lines that match
            // nothing are dropped.
            while (sr.Peek() >= 0)
            {
                line = sr.ReadLine();
                if ((match = RegexFullTilt.regTBuyin.Match(line)).Success)
                {
                    // Play-money summaries stop here before the buy-in and results are stored,
                    // unless play money is being imported.
                    if (line.Contains("Play Chips"))
                    {
                        // On a play-money summary that is not being imported, the method returns
                        // without reading further. importHandsFromFile then reads and skips the
                        // remaining summary lines.
                        hi.t_playmoney = true;
                        if (!frmMain.Configuration.fullTiltImportPlayMoney)
                            return;
                    }
                    decimal buyin = decimal.Parse(match.Groups["buyin"].Value, _culture.NumberFormat);
                    decimal rake = decimal.Parse(match.Groups["rake"].Value, _culture.NumberFormat);
                    // The stored buy-in includes the entry fee; for example 10 plus 1 gives 11.
                    hi.t_buyin = buyin + rake;
                }
                else if ((match = RegexFullTilt.regTNbEntrants.Match(line)).Success)
                {
                    // The entrant count is parsed without the culture's number format.
                    hi.t_nb_players = int.Parse(match.Groups["nbentrants"].Value);
                }
                else if ((match = RegexFullTilt.regTStart.Match(line)).Success)
                {
                    // DateTime.Parse reads the date and hour with the current culture and applies
                    // no time zone.
                    hi.t_start = DateTime.Parse(match.Groups["t_date"].Value + " " + match.Groups["t_hour"].Value);
                }
                else if ((match = RegexFullTilt.regTEnd.Match(line)).Success)
                {
                    hi.t_end = DateTime.Parse(match.Groups["t_date"].Value + " " + match.Groups["t_hour"].Value);
                    // The tournament is stored when its end line is read, with the buy-in,
                    // entrants and start already read. Fields from lines after the end line are
                    // not part of that call.
                    AddOrUpdateTournament(hi);
                }
                else if (line == "Tournament is still in progress")
                {
                    // A tournament still in progress is stored with its end time set equal to its
                    // start time.
                    hi.t_end = hi.t_start;
                    AddOrUpdateTournament(hi);
                }
                else if (RegexFullTilt.regTFinished.IsMatch(line))
                {
                    // The finished line ends the summary, and anything after it is read by
                    // importHandsFromFile.
                    return;
                }
                else if (hi.t_id != 0)
                {
                    // Finish lines are tested only after all the header patterns above have failed
                    // for the line.
                    if ((match = RegexFullTilt.regTPlayerITM.Match(line)).Success)
                    {
                        int t_pos = int.Parse(match.Groups["finish"].Value, _culture.NumberFormat);
                        decimal t_win = decimal.Parse(match.Groups["win"].Value, _culture.NumberFormat);
                        string t_screenname = match.Groups["player_name"].Value.Trim();
                        int player_id = 0;
                        // Known screen names are found in the cached map before trying the
                        // database.
                        if (!PokerPlayers.TryGetValue(t_screenname, out player_id))
                            player_id = FindOrAddPlayer(t_screenname);
                        // Each finish line writes one result with its place and winnings.
                        CreateOrUpdateTResult(hi.t_id, player_id, t_pos, t_win);

                    }
                    else if ((match = RegexFullTilt.regTPlayerNotITM.Match(line)).Success)
                    {
                        int t_pos = int.Parse(match.Groups["finish"].Value, _culture.NumberFormat);
                        string t_screenname = match.Groups["player_name"].Value.Trim();
                        int player_id = 0;
                        if (!PokerPlayers.TryGetValue(t_screenname, out player_id))
                            player_id = FindOrAddPlayer(t_screenname);
                        // Players who finished outside the money are stored with winnings of zero.
                        CreateOrUpdateTResult(hi.t_id, player_id, t_pos, 0.0M);
                    }

                }

            }
        }

        /// <summary>
        /// An ante also sets the hand's ante to the last value seen, but unlike the blinds it is
        /// not added to the player's street bet, so later raise increments ignore it.
        /// </summary>
        public static void Ante(Match match, Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Ante is static and uses only its arguments and the shared _culture, so it can be
            // called without an instance.
            string player_name = match.Groups["player_name"].Value;
            PokerPlayer tp = pokerPlayers[player_name];
            decimal ante = decimal.Parse(match.Groups["ante"].Value, _culture.NumberFormat);
            // Six players each posting 0.25 add 1.50 to the pot and leave hand_limit_ante at 0.25.
            // moneywon at the end still includes the ante, because money was reduced here.
            hi.hand_limit_ante = ante;
            tp.money -= ante;
            hi.hand_pot += ante;
            tp.active = true;
        }
    }
}
