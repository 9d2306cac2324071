/*
 * Imports poker hands from OnGame SQLite database files, opened read-only, and turns each one into
 * a hand log plus per-player statistics flags for storage. importHandsFromFile reads the action
 * table row by row and groups the rows by handID; a change of handID ends the previous hand. When
 * a new hand starts, GetHandInfo loads its table, stakes, players and cards and builds the log
 * header and summary. Step then replays each action row, advancing hi.onGameCurrentSee at street
 * changes and dispatching to Fold, Check, Call, BetRaise and the other action handlers, which all
 * share state held in HandInformation. FinalizeHand closes the hand, evaluates draw hands,
 * computes positions and stores it, while LiveMonitoring re-imports any file whose size has
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using PokerHandEval;

namespace PokerHands
{

    /// <summary>
    /// OnGame importer built on ImportHands. A shown method has to identify OnGame hands by
    /// PlatformId 4, and importHandsFromFile creates every HandInformation with the same 4.
    /// </summary>
    public class ImportOnGame : ImportHands
    {
        /// <summary>
        /// {0} receives the database file path. Read Only=True opens the file read-only, so
        /// importing never writes to the database being read.
        /// </summary>
        private const string connectionString = "Data Source={0};Read Only=True";
        
        /// <summary>
        /// Maps each database path to the file length seen on the last LiveMonitoring pass. Only
        /// LiveMonitoring reads it, so it decides which files are re-imported. Entries are added
        /// the first time a file is seen and updated when its length changes.
        /// </summary>
        private Dictionary<string, long> MonitoredFiles = new Dictionary<string, long>();

        /// <summary>
        /// Lookup tables indexed by the database's cardColor (0 to 4) and cardValue (0 to 13)
        /// columns and read by OnGameCard. The last entry of each table marks a card back, meaning
        /// an unknown card. An index outside either table throws IndexOutOfRangeException.
        /// </summary>
        static private char[] onGameSuits = new char[] { 'c', 'd', 'h', 's', 'x' };
        // X : Card Back
        static private char[] onGameCards = new char[] {'2', '3', '4', '5', '6', '7', '8', '9', 'T', 'J', 'Q', 'K', 'A', 'X'};


        /// <summary>
        /// Constructor(frmMain) runs first, and the OnGame-specific settings are applied after it.
        /// Hand files are SQLite databases matched by "*.db".
        /// </summary>
        public ImportOnGame(frmMain frmMain)
        {
            Constructor(frmMain);
            this.logExtension = "*.db";
            this.platformName = "OnGame";
            this.PlatformId = 4;
        }

        /// <summary>
        /// Polls the configured OnGame folders and imports each database file that is new or whose
        /// length differs from the length stored in MonitoredFiles. A file rewritten at the same
        /// length is not picked up. Hands already stored are not duplicated when a whole file is
        /// re-read, because GetHandInfo rejects hands that OnGameHandAlreadyExists finds.
        /// </summary>
        public override void LiveMonitoring()
        {
            List<string> importFolders = frmMain.Configuration.onGameDatabaseFolders;

            List<string[]> allFiles = new List<string[]>();

            foreach (string directory in importFolders)
            {
                // Configured folders that do not exist are skipped without a message.
                if (Directory.Exists(directory))
                {
                    String[] filesInDir = Directory.GetFiles(directory, "*.db");
                    allFiles.Add(filesInDir);
                }
            }

            foreach (string[] dirFiles in allFiles)
            {
                foreach (string file in dirFiles)
                {
                    FileInfo fi = new FileInfo(file);
                    long fileSize = 0L;
                    // A file seen before is re-imported only when its length has changed. The new
                    // length is recorded before the import, so a failed import is not retried
                    // until the file grows again.
                    if (MonitoredFiles.TryGetValue(file, out fileSize))
                    {
                        if (fileSize != fi.Length)
                        {
                            MonitoredFiles[file] = fi.Length;
                            importHandsFromFile(file);
                        }
                    }
                    else
                    {
                        // First sighting: the current length is remembered and the whole file is
                        // imported.
                        MonitoredFiles.Add(file, fi.Length);
                        importHandsFromFile(file);
                    }
                }
            }
        }

        /// <summary>
        /// Batch import of every top-level .db file in each configured folder. ClassHandCount is
        /// reset first so the final message reports only this run; FinalizeHand increments it once
        /// per stored hand, and it is cleared again after the message is written.
        /// </summary>
        public override void importHandsFromDirectories()
        {
            ClassHandCount = 0;
            List<string> importFolders = frmMain.Configuration.onGameDatabaseFolders;
            if (importFolders != null)
            {
                foreach (string directory in importFolders)
                {
                    if (Directory.Exists(directory))
                    {
                        // TopDirectoryOnly: subfolders are not searched.
                        String[] filesInDir = Directory.GetFiles(directory, "*.db", SearchOption.TopDirectoryOnly);
                        foreach (string file in filesInDir)
                            importHandsFromFile(file);
                    }
                }
                addMessage(ClassHandCount.ToString() + " hands imported from " + platformName + " \r\n");
                ClassHandCount = 0;
            }
            else addMessage("You don't have any import folder configured for " + platformName + " \r\n");
        }
        
        /// <summary>
        /// Converts one database card into a two-character rank+suit string. Example: cardColor 2
        /// and cardValue 12 give 'A' and 'h', so the result is "Ah"; cardValue 8 gives "T". A card
        /// back in either column returns the empty string, and the callers test that with
        /// IsNullOrEmpty as "card unknown".
        /// </summary>
        public static string OnGameCard(long cardColor, long cardValue)
        {
            char value = onGameCards[cardValue];
            char color = onGameSuits[cardColor];
            if (value == 'X' || color == 'x') return string.Empty;
            StringBuilder card = new StringBuilder();
            card.Append(value);
            card.Append(color);
            return card.ToString();
        }

        /// <summary>
        /// Routes the duplicate check to the store for the hand's game type. Any other game type
        /// returns true, so the hand counts as already present and is skipped; GetHandInfo rejects
        /// such types earlier in any case.
        /// </summary>
        public bool OnGameHandAlreadyExists(HandInformation hi)
        {
            switch (hi.gameType)
            {
                case GameType.HoldEm:
                    return HandAlreadyExists(hi.hand_external_id);
                case GameType.FiveCardDraw:
                    return FCDHandAlreadyExists(hi.hand_external_id);
                default:
                    return true;
            }
        }

        /// <summary>
        /// Builds the closing "*** SUMMARY ***" block from values loaded by GetHandInfo (pot, rake,
        /// net results, shown hands). It is built before the actions are replayed, and FinalizeHand
        /// appends it to hand_log afterwards. Ranks shown as "T" are printed as "10", for example
        /// "Ts" becomes "10s".
        /// </summary>
        public StringBuilder HandSummary(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            StringBuilder summary = new StringBuilder();
            summary.Append("*** SUMMARY ***\r\n");
            summary.AppendFormat("Pot: ${0} | Rake: ${1}\r\n",
                ImportHands.DecimalToString(hi.hand_pot), ImportHands.DecimalToString(hi.hand_rake));
            
            // Each known board card is followed by a space and unknown cards are left out. With
            // only a flop of Ah Kd Ts the line reads "Board: [ Ah Kd 10s ]".
            if (hi.gameType == GameType.HoldEm)
                summary.AppendFormat("Board: [ {0}{1}{2}{3}{4}]\r\n",
                    string.IsNullOrEmpty(hi.hand_flop1) ? "" : ((hi.hand_flop1.Replace("T", "10")) + " "),
                    string.IsNullOrEmpty(hi.hand_flop2) ? "" : ((hi.hand_flop2.Replace("T", "10")) + " "),
                    string.IsNullOrEmpty(hi.hand_flop3) ? "" : ((hi.hand_flop3.Replace("T", "10")) + " "),
                    string.IsNullOrEmpty(hi.hand_turn) ? "" : ((hi.hand_turn.Replace("T", "10")) + " "),
                    string.IsNullOrEmpty(hi.hand_river) ? "" : ((hi.hand_river.Replace("T", "10")) + " "));
            else if (hi.gameType == GameType.FiveCardDraw)
                summary.Append("Board: [ ]\r\n");

            // Iterates the dictionary in insertion order, which is the order GetHandInfo read the
            // player rows.
            foreach (PokerPlayer p in pokerPlayers.Values)
            {
                summary.AppendFormat("{0} ", p.screenname);
                // If the player didn't win money, he lost (could be a fold)
                if (p.onGame_potShare != 0.0m)
                {
                    // Players with a non-zero pot share get the bet/collected/net line. The three
                    // amounts are printed as loaded from the database and are not recomputed here.
                    summary.AppendFormat("bet ${0}, collected ${1}, net ${2}",
                        ImportHands.DecimalToString(p.onGame_betAmount),
                        ImportHands.DecimalToString(p.onGame_potShare),
                        ImportHands.DecimalToString(p.moneywon));
                }
                else
                {
                    // For everyone else netResult is negated, so a netResult of -2.50 prints "lost
                    // $2.50". A trailing space is added only when the player did not show.
                    summary.AppendFormat("lost ${0}{1}",
                        ImportHands.DecimalToString(-p.moneywon),
                        p.onGame_didshow ? "" : " ");
                }

                // Draw hands show the final cards (hole*_ad), which GetHandInfo assembles from the
                // discards and redraws before this method runs.
                if (p.onGame_didshow)
                {
                    if (hi.gameType == GameType.HoldEm)
                        summary.AppendFormat(" Shows [ {0} {1} ] ({2})", p.hole1.Replace("T", "10"), p.hole2.Replace("T", "10"), p.onGame_handDesc);
                    else if (hi.gameType == GameType.FiveCardDraw)
                        summary.AppendFormat(" Shows [ {0} {1} {2} {3} {4} ] ({5})", p.hole1_ad.Replace("T", "10"), p.hole2_ad.Replace("T", "10"), p.hole3_ad.Replace("T", "10"), p.hole4_ad.Replace("T", "10"), p.hole5_ad.Replace("T", "10"), p.onGame_handDesc);
                }
                summary.Append("\r\n");
            }
            
            return summary;
        }

        /// <summary>
        /// Loads one hand's static data into hi and pokerPlayers and writes the header of hand_log.
        /// Returns true only when the hand should be replayed and stored. It returns false for: no
        /// matching hand row, a game type other than Hold'em or five card draw, an unknown
        /// structure type, a hand already stored, play money when play money import is off, and
        /// tournament hands. The caller then skips every remaining action row of that hand.
        /// hi.hand_external_id must already be set.
        /// </summary>
        public bool GetHandInfo(SQLiteConnection conn, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            // Joins the hand with its table and that table's limit row. One hand id is expected to
            // yield at most one row, and only the first row is read.
            string qHand = "SELECT h.startedAtYear, h.startedAtMonth, h.startedAtDay, h.startedAtHour, h.startedAtMinute, h.startedAtSecond, h.dealerPosition, h.rake, h.pot, h.tableID, h.lastPlayedPhase, pt.name, pt.gameType, pt.moneyType, pt.structureType, pt.maxPlayers, pt.ante, li.lowLimit, li.highLimit FROM hand h, pokertable pt, limitinfo li WHERE h.tableID = pt.id AND li.tableID = pt.id AND h.id=@handID";
            SQLiteCommand query = new SQLiteCommand(qHand, conn);
            query.Parameters.AddWithValue("@handID", hi.hand_external_id);
            SQLiteDataReader reader = query.ExecuteReader();
            if (reader.Read())
            {

                // GAME TYPE
                switch ((long)reader["gameType"])
                {
                    // Game type codes: 0 is Hold'em and 3 is five card draw; any other value
                    // rejects the hand. gameType has to be set before the duplicate check below,
                    // because OnGameHandAlreadyExists switches on it.
                    case 0L: // Hold'em
                        hi.gameType = GameType.HoldEm;
                        break;
                    case 3L: // 5 Draw
                        hi.gameType = GameType.FiveCardDraw;
                        break;
                    default:
                        reader.Close();
                        return false;
                }

                // Skips hands already in the database. This keeps a full re-read of a grown file
                // by LiveMonitoring from storing hands twice.
                if (OnGameHandAlreadyExists(hi))
                    return false;

                // PLAYMONEY
                if ((long)reader["moneyType"] == 0L)
                {
                    // moneyType 0 marks play money. The flag is set before the configuration
                    // check, and the hand is dropped unless play money import is enabled.
                    hi.hand_playmoney = true;
                    if (!frmMain.Configuration.onGameImportPlayMoney) //only import playmoney if necessary
                        return false;
                }

                    // TIMESTAMP
                hi.hand_timestamp = new DateTime((int)((long)reader["startedAtYear"]), (int)((long)reader["startedAtMonth"]), (int)((long)reader["startedAtDay"]), (int)((long)reader["startedAtHour"]), (int)((long)reader["startedAtMinute"]), (int)((long)reader["startedAtSecond"]));
                // The remaining header columns are converted from the database's 64-bit integers;
                // every money column is in cents and is divided by 100.
                hi.hand_table = (string)reader["name"];
                // The seat count of the table serves as both the highest seat number and the table
                // size.
                hi.max_seat = hi.table_nb_seats = (int)((long)reader["maxPlayers"]);
                hi.button_found = true;
                // dealerPosition is zero-based and seats are one-based here. Example:
                // dealerPosition 3 gives button_seat 4, which the player loop compares with
                // position + 1.
                hi.button_seat = ((int)((long)reader["dealerPosition"])) + 1;
                // Cents to currency: a rake of 150 becomes 1.50.
                hi.hand_rake = ((decimal)((long)reader["rake"])) / 100.0m;
                hi.hand_pot = ((decimal)((long)reader["pot"])) / 100.0m;
                
                // Structure codes: 0 and 1 both map to "Limit", 2 to "Pot Limit" and 3 to "No
                // Limit". Any other code rejects the hand.
                switch ((long)reader["structureType"])
                {
                    case 0L:
                    case 1L:
                        hi.hand_structure = "Limit";
                        break;
                    case 2L:
                        hi.hand_structure = "Pot Limit";
                        break;
                    case 3L:
                        hi.hand_structure = "No Limit";
                        break;
                    default:
                        reader.Close();
                        return false;
                }
                // lastPlayedPhase is stored unchanged and later copied into the players' see field
                // on the turn and river.
                hi.hand_see = (int)((long)reader["lastPlayedPhase"]);
                // lowLimit and highLimit are read as-is here; the structure check below decides
                // whether they are blinds or bet sizes.
                hi.hand_limit_sb = ((decimal)((long)reader["lowLimit"])) / 100.0m;
                hi.hand_limit_bb = ((decimal)((long)reader["highLimit"])) / 100.0m;
                hi.hand_limit_ante = ((decimal)((long)reader["ante"])) / 100.0m;
                // The log header is written with the stakes as read, before the limit adjustment
                // below. Blind() later overwrites hand_limit_sb and hand_limit_bb with the amounts
                // actually posted.
                hi.hand_log = string.Format("Hand {0}, Started at {1} (GMT+0)\r\n", hi.hand_external_id, hi.hand_timestamp.ToString("dd/MM/yyyy HH:mm"));
                hi.hand_log += string.Format("Table '{0}': ${1}-${2} {3} {4} ({5})\r\n",
                    hi.hand_table,
                    ImportHands.DecimalToString(hi.hand_limit_sb),
                    ImportHands.DecimalToString(hi.hand_limit_bb),
                    hi.hand_structure.Replace("Limit", "Fix Limit"),
                    GameTypeToOnGameString(hi.gameType),
                    hi.hand_playmoney ? "Play" : "Real");
                // OnGame provide "amount" in float
                if (hi.hand_structure == "Limit")
                {
                    // In limit games the two table limits are the small and big bet, and the
                    // blinds are half of each. Example: lowLimit 100 and highLimit 200 cents give
                    // sbet 1.00, bbet 2.00, sb 0.50 and bb 1.00.
                    hi.hand_limit_sbet = hi.hand_limit_sb;
                    hi.hand_limit_bbet = hi.hand_limit_bb;
                    hi.hand_limit_bb = hi.hand_limit_bb / 2.0m;
                    hi.hand_limit_sb = hi.hand_limit_sb / 2.0m;
                }
                else
                {
                    // In pot and no limit games the limits are the blinds, and the bet sizes are
                    // set to twice each. Example: blinds 0.50/1.00 give sbet 1.00 and bbet 2.00.
                    hi.hand_limit_sbet = 2.0m * hi.hand_limit_sb;
                    hi.hand_limit_bbet = 2.0m * hi.hand_limit_bb;
                }
                
                // The reader is closed before the next command is issued on the same connection.
                reader.Close();
                reader.Dispose();
                query.Dispose();
                
                // We check if it's a tournament
                qHand = "SELECT COUNT(*) FROM tournamenthand WHERE handID = @handID";
                // Any row in tournamenthand marks the hand as a tournament hand. Its logType is
                // set and the hand is rejected, so only ring game hands go on to replay.
                query = new SQLiteCommand(qHand, conn);
                query.Parameters.AddWithValue("@handID", hi.hand_external_id);
                long tourneycount = (long)query.ExecuteScalar();
                if (tourneycount != 0)
                {
                    hi.logType = LogType.Tournament;
                    return false;
                }

                hi.logType = LogType.Ring;
                query.Dispose();

                // ------ list of players ------
                qHand = "SELECT name, position, cash, betAmount, potShare, netResult, isActiveUser, didShowHand, shownHandDescription  FROM player WHERE handID = @handID";
                // One row per seated player. nb_players counts the rows, and each player is keyed
                // by screen name for the later card and action lookups.
                query = new SQLiteCommand(qHand, conn);
                query.Parameters.AddWithValue("@handID", hi.hand_external_id);
                reader = query.ExecuteReader();
                while (reader.Read())
                {
                    hi.nb_players++;
                    PokerPlayer pp = new PokerPlayer();
                    // money and moneyStart both start at the stack at hand start; the action
                    // handlers then lower money as chips go in.
                    pp.money = pp.moneyStart = ((decimal)((long)reader["cash"])) / 100.0m;
                    pp.moneywon = ((decimal)((long)reader["netResult"])) / 100.0m;
                    pp.screenname = (string)reader["name"];
                    // The hero flag and the shown flag are true only when their column equals 1.
                    pp.hero = (((decimal)reader["isActiveUser"]) == 1.0m);
                    pp.onGame_betAmount = ((decimal)((long)reader["betAmount"])) / 100.0m;
                    pp.onGame_potShare = ((decimal)((long)reader["potShare"])) / 100.0m;
                    pp.onGame_didshow = ((decimal)reader["didShowHand"]) == 1.0m;
                    pp.onGame_handDesc = (string)reader["shownHandDescription"];
                    // position 0 marks the player on the button, found by comparing the one-based
                    // seat with button_seat. The remaining positions are left to
                    // Position.ComputePositions in FinalizeHand.
                    if (((long)reader["position"]) + 1 == hi.button_seat) pp.position = 0;
                    pp.seat = ((int)((long)reader["position"] + 1L));
                    // Dictionary.Add throws ArgumentException if two rows have the same name. That
                    // exception reaches the per-hand catch in importHandsFromFile and drops the
                    // hand.
                    pokerPlayers.Add(pp.screenname, pp);
                    // The log prints seat - 1, the zero-based database position. Example: seat 4
                    // is written as "Seat 3".
                    hi.hand_log += string.Format("Seat {0}: {1} (${2} in chips) {3}\r\n", pp.seat - 1, pp.screenname,ImportHands.DecimalToString(pp.moneyStart), pp.position == 0 ? " (on the button)" : "");
                }


                // The blind actions replayed by Step are appended after this header.
                hi.hand_log += "*** Blind Bet Round *** : \r\n";

                reader.Close();
                reader.Dispose();
                query.Dispose();

                // ------ list of cards ------
                if (hi.gameType == GameType.HoldEm)
                {
                    // Board cards exist only for Hold'em. counter values 0 to 4 map in order to
                    // the three flop cards, the turn and the river; a card back leaves its slot
                    // empty.
                    qHand = "SELECT cardColor, cardValue, counter FROM communitycard WHERE handID=@handID AND counter <= 4";
                    query = new SQLiteCommand(qHand, conn);
                    query.Parameters.AddWithValue("@handID", hi.hand_external_id);
                    reader = query.ExecuteReader();
                    while (reader.Read())
                    {
                        long counter = (long)reader["counter"];
                        switch (counter)
                        {
                            case 0L:
                                hi.hand_flop1 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                break;
                            case 1L:
                                hi.hand_flop2 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                break;
                            case 2L:
                                hi.hand_flop3 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                break;
                            case 3L:
                                hi.hand_turn = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                break;
                            case 4L:
                                hi.hand_river = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                break;
                            default:
                                break;
                        }
                    }
                    reader.Close();
                    reader.Dispose();
                    query.Dispose();
                }


                // Each card row fills the first empty slot of its player, in the order the rows
                // arrive. A row for a name missing from pokerPlayers throws KeyNotFoundException
                // and the hand is dropped.
                qHand = "SELECT cardColor, cardValue, round, playerName FROM playercard WHERE handID=@handID";
                query = new SQLiteCommand(qHand, conn);
                query.Parameters.AddWithValue("@handID", hi.hand_external_id);
                reader = query.ExecuteReader();
                while (reader.Read())
                {
                    string playerNickname = (string)reader["playerName"];
                    PokerPlayer pp = pokerPlayers[playerNickname];
                    switch (hi.gameType)
                    {
                        case GameType.HoldEm:
                            if (string.IsNullOrEmpty(pp.hole1))
                                pp.hole1 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                            else if (string.IsNullOrEmpty(pp.hole2)) 
                                pp.hole2 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);

                            // Recomputed on every card row, so the value left after the player's
                            // last row is the one kept.
                            pp.hand_value = Tools.handValue(pp.hole1, pp.hole2);
                            break;
                        case GameType.FiveCardDraw:
                            // Draw cards are split by round: round 0 fills the initial five (hole1
                            // to hole5), round 1 fills the _2d slots and any later round fills the
                            // _3d slots.
                            if ((long)reader["round"] == 0)
                            {
                                if (string.IsNullOrEmpty(pp.hole1))
                                    pp.hole1 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole2))
                                    pp.hole2 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole3))
                                    pp.hole3 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole4))
                                    pp.hole4 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole5))
                                    pp.hole5 = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                            }
                            else if ((long)reader["round"] == 1)
                            {
                                if (string.IsNullOrEmpty(pp.hole1_2d))
                                    pp.hole1_2d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole2_2d))
                                    pp.hole2_2d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole3_2d))
                                    pp.hole3_2d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole4_2d))
                                    pp.hole4_2d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole5_2d))
                                    pp.hole5_2d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(pp.hole1_3d))
                                    pp.hole1_3d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole2_3d))
                                    pp.hole2_3d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole3_3d))
                                    pp.hole3_3d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole4_3d))
                                    pp.hole4_3d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                                else if (string.IsNullOrEmpty(pp.hole5_3d))
                                    pp.hole5_3d = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);
                            }
                            break;
                        default:
                            break;
                    }
                }
                reader.Close();
                reader.Dispose();
                query.Dispose();

                // Builds each player's post-draw hand (_ad) in three steps: start from a base
                // hand, blank the discarded cards, then fill the blanks with the redrawn cards.
                // The base is the _3d cards when a third round exists, otherwise the initial deal.
                if (hi.gameType == GameType.FiveCardDraw)
                {
                    foreach (PokerPlayer pp in pokerPlayers.Values)
                    {
                        if (!string.IsNullOrEmpty(pp.hole1_3d))
                        {
                            pp.hole1_ad = pp.hole1_3d;
                            pp.hole2_ad = pp.hole2_3d;
                            pp.hole3_ad = pp.hole3_3d;
                            pp.hole4_ad = pp.hole4_3d;
                            pp.hole5_ad = pp.hole5_3d;
                        }
                        else
                        {
                            pp.hole1_ad = pp.hole1;
                            pp.hole2_ad = pp.hole2;
                            pp.hole3_ad = pp.hole3;
                            pp.hole4_ad = pp.hole4;
                            pp.hole5_ad = pp.hole5;
                        }
                    }

                    // Each discard row adds one to draw_count, including discards of unknown
                    // cards. A known discarded card blanks only the first _ad slot holding that
                    // exact card.
                    qHand = "SELECT cardColor, cardValue, playerName FROM discardedplayercard WHERE handID=@handID";
                    query = new SQLiteCommand(qHand, conn);
                    query.Parameters.AddWithValue("@handID", hi.hand_external_id);
                    reader = query.ExecuteReader();
                    while (reader.Read())
                    {
                        string playerNickname = (string)reader["playerName"];
                        PokerPlayer pp = pokerPlayers[playerNickname];
                        string discardedCard = OnGameCard((long)reader["cardColor"], (long)reader["cardValue"]);

                        pp.draw_count++;

                        if (!string.IsNullOrEmpty(discardedCard))
                        {
                            if (pp.hole1_ad == discardedCard) pp.hole1_ad = "";
                            else if (pp.hole2_ad == discardedCard) pp.hole2_ad = "";
                            else if (pp.hole3_ad == discardedCard) pp.hole3_ad = "";
                            else if (pp.hole4_ad == discardedCard) pp.hole4_ad = "";
                            else if (pp.hole5_ad == discardedCard) pp.hole5_ad = "";
                        }
                    }

                    // Each player has 5 cards, redrawn cards are stored in playercard with round = 1, or round = 2 for the third round
                    foreach (PokerPlayer pp in pokerPlayers.Values)
                    {
                        // Round-1 cards are placed in slot order into the first blank _ad slot.
                        // Example: an initial hand As Kd 7c 4h 2s with 7c and 2s discarded blanks
                        // slots 3 and 5; redraws Qh then Jd give hole3_ad Qh and hole5_ad Jd.
                        // Players with no discards have no blanks, so their redraws are ignored.
                        for (int i = 0; i < 5; i++)
                        {
                            string redrawnCard = null;
                            switch (i)
                            {
                                case 0:
                                    redrawnCard = pp.hole1_2d;
                                    break;
                                case 1:
                                    redrawnCard = pp.hole2_2d;
                                    break;
                                case 2:
                                    redrawnCard = pp.hole3_2d;
                                    break;
                                case 3:
                                    redrawnCard = pp.hole4_2d;
                                    break;
                                case 4:
                                    redrawnCard = pp.hole5_2d;
                                    break;
                                default:
                                    break;
                            }
                            if (!string.IsNullOrEmpty(redrawnCard))
                            {
                                if (string.IsNullOrEmpty(pp.hole1_ad)) pp.hole1_ad = redrawnCard;
                                else if (string.IsNullOrEmpty(pp.hole2_ad)) pp.hole2_ad = redrawnCard;
                                else if (string.IsNullOrEmpty(pp.hole3_ad)) pp.hole3_ad = redrawnCard;
                                else if (string.IsNullOrEmpty(pp.hole4_ad)) pp.hole4_ad = redrawnCard;
                                else if (string.IsNullOrEmpty(pp.hole5_ad)) pp.hole5_ad = redrawnCard;
                            }
                        }
                    }
                }
                
                // Summary
                hi.onGameSummary = HandSummary(hi, pokerPlayers);

                // Don't add pot in summary part, it is added at each step
                hi.hand_pot = 0.0m;

                // The summary has already captured the database pot. hand_pot is now zero, so the
                // action replay rebuilds the pot from the amounts in the actions.
                return true;
            }
            else
            {
                // No hand row for this id: the reader is closed quietly, ignoring errors, and the
                // hand is skipped.
                try
                {
                    reader.Close();
                    reader.Dispose();
                    query.Dispose();
                }
                catch { }
                return false;
            }
        }

        /// <summary>
        /// Completes a hand once all its action rows have been replayed. It equalizes the last
        /// street's bets, appends the summary, evaluates draw hands, and sets the won flags. It
        /// then computes positions, which throws when no button can be placed, and that exception
        /// is reported by the caller. Finally it flags steal situations and stores the hand,
        /// incrementing the file, global and class counters. hi.onGameSummary must have been set by
        /// GetHandInfo.
        /// </summary>
        public void FinalizeHand(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, ref int fileHandsCount)
        {
            equalizeBets(pokerPlayers, ref hi.hand_pot);
            // Summary Section
            hi.hand_log += hi.onGameSummary.ToString();
            // The summary builder is released once its text is in hand_log.
            hi.onGameSummary = null;
            // Compute stats
            foreach (PokerPlayer p in pokerPlayers.Values)
            {
                if (hi.gameType == GameType.FiveCardDraw)
                {
                    // Draw hands are evaluated only when all five cards are known. The initial
                    // deal sets hand_value and hand_group_pf; the post-draw hand below sets
                    // hand_value_ad and hand_group_f.
                    if (!string.IsNullOrEmpty(p.hole1) && !string.IsNullOrEmpty(p.hole2) && !string.IsNullOrEmpty(p.hole3) && !string.IsNullOrEmpty(p.hole4) && !string.IsNullOrEmpty(p.hole5))
                    {
                        PokerHand card_strength = HandEvaluator.Evaluate5CardHand(p.hole1, p.hole2, p.hole3, p.hole4, p.hole5, false, true);
                        p.hand_value = card_strength.Value;
                        p.hand_group_pf = card_strength.Group;
                    }
                    if (!string.IsNullOrEmpty(p.hole1_ad) && !string.IsNullOrEmpty(p.hole2_ad) && !string.IsNullOrEmpty(p.hole3_ad) && !string.IsNullOrEmpty(p.hole4_ad) && !string.IsNullOrEmpty(p.hole5_ad))
                    {
                        PokerHand card_strength_ad = HandEvaluator.Evaluate5CardHand(p.hole1_ad, p.hole2_ad, p.hole3_ad, p.hole4_ad, p.hole5_ad, false, true);
                        p.hand_value_ad = card_strength_ad.Value;
                        p.hand_group_f = card_strength_ad.Group;
                    }
                }
                // A positive net result marks a winner, and the winner is given the whole hand's
                // rake. Winning adds WWSF for players who saw the flop and WSD for players who
                // went to showdown.
                if (p.moneywon > 0.00m)
                {
                    p.won = true;
                    p.rake = hi.hand_rake;
                    if (p.saw_f)
                        p.WWSF = true;
                    if (p.WTSD)
                        p.WSD = true;
                }
            }

            if (!Position.ComputePositions(pokerPlayers, hi))
                throw new Exception("Position of button couldn't be found");
            flagDetailledAttemptToSteal(pokerPlayers, hi);
            flagDetailledFoldBlindToSteal(pokerPlayers, hi);
            // import of hand and data in database if possible
            if (hi.gameType == GameType.HoldEm)
            {
                // fileHandsCount is passed by ref so importHandsFromFile can report the number
                // stored per file. The static HandsCount and ClassHandCount are incremented
                // together with it.
                addHandToDatabase(pokerPlayers, hi);
                fileHandsCount++;
                ImportHands.HandsCount++;
                ClassHandCount++;
            }
            else if (hi.gameType == GameType.FiveCardDraw)
            {
                addFCDHandToDatabase(pokerPlayers, hi);
                fileHandsCount++;
                ImportHands.HandsCount++;
                ClassHandCount++;
            }
            // The HUD is notified only during live import while it is active.
            if (LiveImport && hi != null && Hud.IsActive && pokerPlayers != null)
            {
                PokerClient.HandImportNotification(hi, pokerPlayers);
            }
        }

        /// <summary>
        /// Streams every action row of one database and rebuilds hands from them. A change of
        /// handID finalizes the previous hand (unless it was rejected or failed), then loads the
        /// new one with GetHandInfo, and every row of an accepted hand goes to Step.
        /// killCurrentHandImport makes the remaining rows of a rejected or failed hand be ignored.
        /// The code relies on rows of one hand being consecutive and in play order, since the query
        /// has no filter or ordering. Returns the number of hands stored from this file.
        /// </summary>
        public override int importHandsFromFile(string file, long position)
        {
            SQLiteConnection conn = new SQLiteConnection(string.Format(connectionString, file));
            string qAction;
            Dictionary<string, PokerPlayer> pokerPlayers = null;
            // Placeholder hand for the first comparison. The checks below treat an empty
            // hand_external_id as "no hand loaded yet".
            HandInformation handInfo = new HandInformation(4);
            bool killCurrentHandImport = false;
            int fileHandsCount = 0;

            try
            {
                // A database that cannot be opened stops this file with a message and a count of
                // 0.
                conn.Open();
            }
            catch
            {
                addMessage(string.Format("Couldn't open OnGame database {0}. Import stopped.\r\n", file));
                return 0;
            }

            qAction = "SELECT handID, action, amount, phase, isActiveUser, playerName FROM action";
            SQLiteCommand queryAction = new SQLiteCommand(qAction, conn);
            SQLiteDataReader rs = queryAction.ExecuteReader();
            while (rs.Read())
            {
                try
                {
                    // handID is compared as a string. The first row that differs from the current
                    // id closes the current hand and opens the next one.
                    if (handInfo.hand_external_id != rs.GetString(0))
                    {
                        if (!killCurrentHandImport && handInfo.hand_external_id != "")
                        {
                            // Runs only when a previous hand exists and was neither rejected nor
                            // failed.
                            FinalizeHand(handInfo, pokerPlayers, ref fileHandsCount);
                        }
                        handInfo = new HandInformation(4);
                        pokerPlayers = new Dictionary<string, PokerPlayer>();
                        // First Handlog Part
                        handInfo.hand_external_id = rs.GetString(0);
                        // GetHandInfo returning false marks the hand as skipped. The row that
                        // opened an accepted hand is also its first action and is replayed right
                        // away.
                        killCurrentHandImport = !GetHandInfo(conn, handInfo, pokerPlayers);
                        if (!killCurrentHandImport)
                            Step(conn, handInfo, pokerPlayers, rs);
                    }
                    else
                    {
                        // Second Handlog Part
                        if (!killCurrentHandImport)
                            Step(conn, handInfo, pokerPlayers, rs);
                    }
                }
                catch (Exception e)
                {
                    // Any exception while loading or replaying drops only the current hand. The
                    // flag stays set until the next handID, which starts clean.
                    addMessage(string.Format("Error while importing from OnGame database {0}, Hand #{1}:\r\n\tException: {2}\r\nHand will not be imported.\r\n", file, handInfo.hand_external_id, e.Message));
                    killCurrentHandImport = true;
                }

            }
            try
            {
                // The last hand of the file is finalized here only outside live import. In live
                // mode a hand is stored once a later hand's rows follow it, which happens when
                // LiveMonitoring re-reads the grown file.
                if (!killCurrentHandImport && handInfo != null && handInfo.hand_external_id != "" && !LiveImport)
                    FinalizeHand(handInfo, pokerPlayers, ref fileHandsCount);
            }
            catch (Exception e)
            {
                addMessage(string.Format("Error while importing from OnGame database {0}, Hand #{1}:\r\n\tException: {2}\r\nProcess aborted.\r\n", file, handInfo.hand_external_id, e.Message));
            }
            try
            {
                conn.Close();
            }
            catch { }
            // The per-file count is reported whether or not an error occurred.
            addMessage(string.Format("{0} hands imported from {1}\r\n", fileHandsCount, file));
            return fileHandsCount;
        }
        
        /// <summary>
        /// Short game code written into the table line of the log header; any other type gives an
        /// empty string.
        /// </summary>
        private static string GameTypeToOnGameString(GameType gametype)
        {
            if (gametype == GameType.HoldEm) return "HE";
            if (gametype == GameType.FiveCardDraw) return "5D";
            return "";
        }
        
        /// <summary>
        /// Replays one action row for the current hand. The database phase is one-based, so
        /// subtracting 1 gives 0 for preflop or the first draw round, then 1, 2 and 3. When that
        /// phase differs from hi.onGameCurrentSee, the street-change work runs first: equalizing
        /// bets, counting players who saw the street and writing the street header. The action
        /// handler is called after that. No street change is made once Show has moved the hand to
        /// showdown (4 for Hold'em, 2 for draw).
        /// </summary>
        private void Step(SQLiteConnection conn, HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, SQLiteDataReader rs)
        {
            // Amounts are in cents, as elsewhere in the database.
            long action = (long)rs["action"];
            decimal amount = ((decimal)((long)rs["amount"])) / 100.0m;
            long phase = ((long)rs["phase"]) - 1L;
            string playerName = (string)rs["playerName"];
            /*
             * 0 = Folds
             * 1 = Checks
             * 2 = Calls
             * 3 = Bets or Raises
             * 4 = Post the small or big blind
             * 5 = Post a dead big blind
             * 6 = A missed blind due to a timeout
             * 7 = Raised but some action was involved (tweaked)
             * 8 = All In
             * 9 = Shows or mucks his cards
             * Pre-Flop: Blinds (4 or 5) => 1st action (skip fold / missed blind) => Next action depends on board phase
             */

            // This actions are in the Post-Flop Betting Round, they don't have any flop info
            if ((hi.gameType == GameType.HoldEm && hi.onGameCurrentSee != 4) ||
                (hi.gameType == GameType.FiveCardDraw && hi.onGameCurrentSee != 2))
            {
                // If it's a new see
                if (phase != hi.onGameCurrentSee)
                {
                    // Round abstraction
                    if (hi.gameType == GameType.HoldEm)
                    {
                        // Entering preflop logs the hole cards of every player whose two cards are
                        // both known. Other players stay hidden until they show.
                        if (phase == 0L)
                        {
                            // Holecard Part
                            foreach (PokerPlayer p in pokerPlayers.Values)
                            {
                                if (!string.IsNullOrEmpty(p.hole1) && !string.IsNullOrEmpty(p.hole2))
                                {
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole1.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole2.Replace("T", "10"));
                                }
                            }
                            // We don't renew hand_pot because it was recorded from last hand
                            hi.hand_log += "*** Pre-Flop *** : \r\n";
                            hi.onGameCurrentSee = 0;
                        }
                        else if (phase == 1L)
                        {
                            // Moving to the flop closes preflop betting with equalizeBets. The
                            // preflop raiser becomes the flop aggressor, which Check and Bet use
                            // for continuation bet detection. Every player still active and not
                            // folded is counted as having seen the flop.
                            hi.flop_aggressor = hi.preflop_aggressor;
                            equalizeBets(pokerPlayers, ref hi.hand_pot);
                            // Flop Part
                            foreach (PokerPlayer p in pokerPlayers.Values)
                            {
                                if (p.active && !p.folded)
                                {
                                    if (p.screenname == hi.flop_aggressor)
                                        p.pf_aggressor = true;
                                    p.see = hi.onGameCurrentSee;
                                    p.saw_f = true;
                                    hi.nb_players_f++;
                                }
                            }
                            hi.hand_log += string.Format("*** Flop *** : {0} {1} {2} \r\n", hi.hand_flop1.Replace("T", "10"), hi.hand_flop2.Replace("T", "10"), hi.hand_flop3.Replace("T", "10"));
                            hi.onGameCurrentSee = 1;
                        }
                        else if (phase == 2L)
                        {
                            // Each later street passes the previous street's aggressor forward in
                            // the same way.
                            hi.turn_aggressor = hi.flop_aggressor;
                            equalizeBets(pokerPlayers, ref hi.hand_pot);
                            // Turn part
                            foreach (string playerNickname in pokerPlayers.Keys)
                            {
                                if (pokerPlayers[playerNickname].active && !pokerPlayers[playerNickname].folded)
                                {
                                    // SEE
                                    pokerPlayers[playerNickname].see = hi.hand_see;
                                    pokerPlayers[playerNickname].saw_t = true;
                                    hi.nb_players_t++;
                                }
                            }
                            // When the hand jumps from preflop straight to the turn, with no flop
                            // action rows (for example after all-ins), the flop line is still
                            // written so the log shows every board card.
                            if (hi.onGameCurrentSee == 0)
                                hi.hand_log += string.Format("*** Flop *** : {0} {1} {2} \r\n", hi.hand_flop1.Replace("T", "10"), hi.hand_flop2.Replace("T", "10"), hi.hand_flop3.Replace("T", "10"));
                            hi.hand_log += string.Format("*** Turn *** : [ {0} {1} {2} ] {3} \r\n", hi.hand_flop1.Replace("T", "10"), hi.hand_flop2.Replace("T", "10"), hi.hand_flop3.Replace("T", "10"), hi.hand_turn.Replace("T", "10"));
                            hi.onGameCurrentSee = 2;
                        }
                        else if (phase == 3L)
                        {
                            hi.river_aggressor = hi.turn_aggressor;
                            equalizeBets(pokerPlayers, ref hi.hand_pot);
                            // River part
                            foreach (string playerNickname in pokerPlayers.Keys)
                            {
                                if (pokerPlayers[playerNickname].active && !pokerPlayers[playerNickname].folded)
                                {
                                    // SEE
                                    pokerPlayers[playerNickname].see = hi.hand_see;
                                    pokerPlayers[playerNickname].saw_r = true;
                                    hi.nb_players_r++;
                                }
                            }
                            if (hi.onGameCurrentSee == 0)
                                hi.hand_log += string.Format("*** Flop *** : {0} {1} {2} \r\n", hi.hand_flop1.Replace("T", "10"), hi.hand_flop2.Replace("T", "10"), hi.hand_flop3.Replace("T", "10"));
                            // The same catch-up applies on the river: the flop and turn lines are
                            // written when the hand skipped those streets.
                            if (hi.onGameCurrentSee == 0 || hi.onGameCurrentSee == 1)
                                hi.hand_log += string.Format("*** Turn *** : [ {0} {1} {2} ] {3} \r\n", hi.hand_flop1.Replace("T", "10"), hi.hand_flop2.Replace("T", "10"), hi.hand_flop3.Replace("T", "10"), hi.hand_turn.Replace("T", "10"));
                            hi.hand_log += string.Format("*** River *** : [ {0} {1} {2} {3} ] {4} \r\n", hi.hand_flop1.Replace("T", "10"), hi.hand_flop2.Replace("T", "10"), hi.hand_flop3.Replace("T", "10"), hi.hand_turn.Replace("T", "10"), hi.hand_river.Replace("T", "10"));
                            hi.onGameCurrentSee = 3;
                        }
                    }
                    else if (hi.gameType == GameType.FiveCardDraw)
                    {
                        // Draw hands have two betting rounds. Phase 0 logs the full five-card deal
                        // of players whose cards are all known.
                        if (phase == 0L)
                        {
                            // 1st Part
                            foreach (PokerPlayer p in pokerPlayers.Values)
                            {
                                if (!string.IsNullOrEmpty(p.hole1) && !string.IsNullOrEmpty(p.hole2) && !string.IsNullOrEmpty(p.hole3) && !string.IsNullOrEmpty(p.hole4) && !string.IsNullOrEmpty(p.hole5))
                                {
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole1.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole2.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole3.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole4.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole5.Replace("T", "10"));
                                }
                            }
                            hi.hand_log += "*** First betting round *** : \r\n";
                            hi.onGameCurrentSee = 0;
                        }
                        else if (phase == 1L)
                        {
                            // Phase 1 is the betting round after the draw. It reuses the flop
                            // fields (flop_aggressor, saw_f, nb_players_f), and it logs the
                            // post-draw hands built in GetHandInfo.
                            hi.flop_aggressor = hi.preflop_aggressor;
                            equalizeBets(pokerPlayers, ref hi.hand_pot);
                            // Post-Draw Part
                            foreach (PokerPlayer p in pokerPlayers.Values)
                            {
                                if (p.active && !p.folded)
                                {
                                    if (p.screenname == hi.flop_aggressor)
                                        p.pf_aggressor = true;
                                    p.see = hi.onGameCurrentSee;
                                    p.saw_f = true;
                                    hi.nb_players_f++;
                                }
                            }
                            hi.hand_log += "*** Second betting round *** : \r\n";
                            foreach (PokerPlayer p in pokerPlayers.Values)
                            {
                                if (!string.IsNullOrEmpty(p.hole1_ad) && !string.IsNullOrEmpty(p.hole2_ad) && !string.IsNullOrEmpty(p.hole3_ad) && !string.IsNullOrEmpty(p.hole4_ad) && !string.IsNullOrEmpty(p.hole5_ad))
                                {
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole1_ad.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole2_ad.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole3_ad.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole4_ad.Replace("T", "10"));
                                    hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", p.screenname, p.hole5_ad.Replace("T", "10"));
                                }
                            }
                            hi.onGameCurrentSee = 1;
                        }
                    }
                }
            }
            // Action codes are listed in the comment above. Code 6 (missed blind) and any unknown
            // code change nothing. Code 7 goes straight to Raise, while code 3 lets BetRaise
            // choose between Bet and Raise.
            switch (action)
            {
                // Fold
                case 0L:
                    Fold(hi, pokerPlayers, playerName);
                    break;
                //Check
                case 1L:
                    Check(hi, pokerPlayers, playerName);
                    break;
                //Call
                case 2L:
                    Call(hi, pokerPlayers, playerName, amount);
                    break;
                //Bet or Raise
                case 3L:
                    BetRaise(hi, pokerPlayers, playerName, amount);
                    break;
                //Post Blind instruction
                case 4L:
                    Blind(hi, pokerPlayers, playerName, amount);
                    break;
                //Post Dead Blind instruction
                case 5L:
                    DeadBlind(hi, pokerPlayers, playerName, amount);
                    break;
                //Timeout, he missed his blind
                case 6L:
                    break;
                //??? Very rare, it's for buggy print history
                case 7L:
                    Raise(hi, pokerPlayers, playerName, amount);
                    break;
                //All In
                case 8L:
                    AllIn(hi, pokerPlayers, playerName, amount);
                    break;
                //Show Card or muck hand
                case 9L:
                    Show(hi, pokerPlayers, playerName);
                    break;
            }
        }
        
        /// <summary>
        /// Logs a show. The first show before showdown moves the hand to showdown, but only when at
        /// least two players are still active and not folded. All of them are then marked WTSD and
        /// counted in nb_players_sd. Later shows find the hand already at showdown, so nothing is
        /// counted twice, and with fewer than two contestants the street is unchanged.
        /// </summary>
        public static void Show(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName)
        {
            // In order to record streets action before showdown
            int currentShowdown = 0;
            if (hi.gameType == GameType.HoldEm) currentShowdown = 4;
            else if (hi.gameType == GameType.FiveCardDraw) currentShowdown = 2;
            if (hi.onGameCurrentSee != currentShowdown)
            {
                int potSizeContestant = 0;
                foreach (PokerPlayer p in pokerPlayers.Values)
                {
                    if (p.active && !p.folded)
                    {
                        potSizeContestant++;
                    }
                }
                hi.onGameCurrentSee = (potSizeContestant >= 2) ? currentShowdown : hi.onGameCurrentSee;
                if (hi.onGameCurrentSee == currentShowdown)
                {
                    foreach (PokerPlayer p in pokerPlayers.Values)
                    {
                        if (p.active && !p.folded)
                        {
                            p.WTSD = true;
                            hi.nb_players_sd++;
                        }
                    }
                }
            }
            // The player must be in pokerPlayers; an unknown name throws and drops the hand.
            PokerPlayer pp = pokerPlayers[playerName];
            if (hi.gameType == GameType.HoldEm)
            {
                hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", pp.screenname, pp.hole1.Replace("T", "10")); 
                hi.hand_log += string.Format("Dealt to {0}: {1}\r\n", pp.screenname, pp.hole2.Replace("T", "10")); 
                hi.hand_log += string.Format("{0} : Show Cards\r\n", pp.screenname);
            }
            // FCD is made in the summary part
            else if (hi.gameType == GameType.FiveCardDraw)
                hi.hand_log += string.Format("{0} : Show Cards\r\n", pp.screenname);
        }

        /// <summary>
        /// A call moves amount, as given, from the stack into the pot; Raise instead treats its
        /// amount as the street total. The per-street flags record what the call answered, and VPIP
        /// is set last. The cold-call checks therefore see whether the player had already put money
        /// in voluntarily earlier in the hand.
        /// </summary>
        public static void Call(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            // Everythings related to the player are provided at the time he takes action
            PokerPlayer pp = pokerPlayers[playerName];
            pp.bet += amount;
            pp.money -= amount;
            hi.hand_pot += amount;
            pp.active = true;

            //for HandHistory Shortcut, this is the higher action
            if (hi.onGameCurrentSee == 0)
            {
                // Preflop: the first player to enter the pot gets act_first_pf_o. A call that
                // faces no raise is a limp: the first limp sets at_least_1_limper_pf, and later
                // limpers get LWPC.
                pp.actions_pf += "C";
                pp.calls_pf++;

                if (!hi.someone_entered_pot_PF)
                    pp.act_first_pf_o = true;
                hi.someone_entered_pot_PF = true;

                // This action was escalated if this is a Call / Bet, Call / 3Bet, Call / 4Bet / Fold and not a bet UU call X
                if (pp.face_bet_pf)
                {
                    // A call facing the preflop bet also gives the chance to 3-bet (bet3_pf_o).
                    // CCPF is set only when VPIP was still false before this call.
                    pp.call_bet_pf = true;
                    pp.bet3_pf_o = true;
                    pp.CPFR = true;
                    if (!pp.VPIP) pp.CCPF = true;
                }
                else if (hi.at_least_1_limper_pf)
                    pp.LWPC = true;
                else
                    hi.at_least_1_limper_pf = true;
                if (pp.face_3b_pf)
                {
                    pp.call_3b_pf = true;
                    pp.bet4_pf_o = true;
                    pp.CPFR = true;
                    if (!pp.VPIP) pp.CCPF = true;
                }
                if (pp.face_4b_pf)
                {
                    pp.call_4b_pf = true;
                    pp.CPFR = true;
                    if (!pp.VPIP) pp.CCPF = true;
                }
            }
            else if (hi.onGameCurrentSee == 1)
            {
                // On each later street a call after checking earlier on that street records a
                // check-raise opportunity. Each faced action (donk bet, bet, 3-bet, 4-bet,
                // continuation bet) is marked as called.
                if (pp.check_f) pp.cr_f_o = true;

                if (pp.face_donk_f) pp.call_donk_f = true;
                if (pp.face_bet_f) { pp.call_bet_f = true; pp.bet3_f_o = true; }
                if (pp.face_3b_f) { pp.call_3b_f = true; pp.bet4_f_o = true; }
                if (pp.face_4b_f) pp.call_4b_f = true;
                if (pp.face_cb_f) pp.call_cb_f = true;
                pokerPlayers[playerName].actions_f += "C";
                pokerPlayers[playerName].calls_f++;
            }
            else if (hi.onGameCurrentSee == 2)
            {
                if (pp.check_t) pp.cr_t_o = true;
                if (pp.face_donk_t) pp.call_donk_t = true;
                if (pokerPlayers[playerName].face_bet_t) { pp.call_bet_t = true; pp.bet3_t_o = true; }
                if (pp.face_3b_t) { pp.call_3b_t = true; pp.bet4_t_o = true; }
                if (pp.face_4b_t) pp.call_4b_t = true;
                if (pp.face_cb_t) pp.call_cb_t = true;
                pp.actions_t += "C";
                pp.calls_t++;
            }
            else if (hi.onGameCurrentSee == 3)
            {
                if (pp.check_r) pp.cr_r_o = true;
                if (pp.face_donk_r) pp.call_donk_r = true;
                if (pp.face_bet_r) { pp.call_bet_r = true; pp.bet3_r_o = true; }
                if (pp.face_3b_r) { pp.call_3b_r = true; pp.bet4_r_o = true; }
                if (pp.face_4b_r) pp.call_4b_r = true;
                if (pp.face_cb_r) pp.call_cb_r = true;
                pp.actions_r += "C";
                pp.calls_r++;
            }

            // VPIP is set here, after the street checks that read its earlier value.
            if (!pp.VPIP)
                pp.VPIP = true;
            hi.hand_log += string.Format("{0} : Call (${1})\r\n", playerName, ImportHands.DecimalToString(amount));
        }

        /// <summary>
        /// An all-in only writes a log line; pot, bet and stack are not changed here.
        /// </summary>
        public void AllIn(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            hi.hand_log += string.Format("{0} : All In (${1})\r\n", playerName, ImportHands.DecimalToString(amount));
        }
        
        /// <summary>
        /// A check marks the player active and, on each street after preflop, records that the
        /// player could have bet.
        /// </summary>
        public void Check(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName)
        {
            PokerPlayer pp = pokerPlayers[playerName];
            pp.active = true;
            if (hi.onGameCurrentSee == 0)
            {
                pp.actions_pf += "X";
                if (!hi.someone_entered_pot_PF)
                    pp.act_first_pf_o = true;
            }
            else if (hi.onGameCurrentSee == 1)
            {
                // This action was saw before a bet is sent
                pp.check_f = true;
                // On the flop, a check by the flop aggressor (the preflop raiser) records a missed
                // continuation bet chance and clears flop_aggressor. Any player other than the
                // preflop raiser who checks gets a donk-bet opportunity.
                pp.bet_f_o = true;
                if (playerName == hi.flop_aggressor)
                {
                    pp.cb_f_o = true;
                    hi.flop_aggressor = "";
                }
                if (hi.preflop_aggressor != "" && hi.preflop_aggressor != playerName) pp.donk_f_o = true;
                pp.actions_f += "X";
            }
            else if (hi.onGameCurrentSee == 2)
            {
                // This action was saw before a bet is sent
                pp.check_t = true;
                // On the turn and river the continuation bet chance also needs a continuation bet
                // on the previous street (cb_f or cb_t). The donk opportunity there is judged
                // against the current street's aggressor.
                pp.bet_t_o = true;
                if (playerName == hi.turn_aggressor && pp.cb_f)
                {
                    pp.cb_t_o = true;
                    hi.turn_aggressor = "";
                }
                if (hi.turn_aggressor != "" && hi.turn_aggressor != playerName) pp.donk_t_o = true;
                pp.actions_t += "X";
            }
            else if (hi.onGameCurrentSee == 3)
            {
                // This action was saw before a bet is sent
                pp.check_r = true;
                pp.bet_r_o = true;
                if (playerName == hi.river_aggressor && pp.cb_t)
                {
                    pp.cb_r_o = true;
                    hi.river_aggressor = "";
                }
                if (hi.river_aggressor != "" && hi.river_aggressor != playerName) pp.donk_r_o = true;
                pp.actions_r += "X";
            }
            hi.hand_log += string.Format("{0} : Check\r\n", pp.screenname);
        }
        
        /// <summary>
        /// Reached through BetRaise only when nobody has put money in on this street yet; amount is
        /// added as given. On each street it can mark a continuation bet by the previous aggressor
        /// and a donk bet by anyone else. It also records the opening bet. Each of these sets a
        /// face_* flag on every other player who has not folded, and the bettor is left out because
        /// their own flag is set before the loop.
        /// </summary>
        public void Bet(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            PokerPlayer pp = pokerPlayers[playerName];
            pp.bet += amount;
            pp.money -= amount;
            hi.hand_pot += amount;
            pp.active = true;
            if (!pp.VPIP)
                pp.VPIP = true;

            //for HandHistory Shortcut
            if (hi.onGameCurrentSee == 1)
            {
                // Flop continuation bet: the bettor raised preflop and nobody has bet the flop
                // yet.
                if (playerName == hi.preflop_aggressor && !hi.someone_entered_pot_f)
                {
                    pp.cb_f = true;
                    pp.cb_f_o = true;
                    // Any player cannot known he can cower a color bet if someone checked before or played after him (not activated)
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.cb_f)
                            op.face_cb_f = true;
                    }
                }
                if (hi.preflop_aggressor != "" && hi.preflop_aggressor != playerName) 
                {
                    pp.donk_f = true;
                    pp.donk_f_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.donk_f)
                            op.face_donk_f = true;
                    }
                }
                if (!hi.someone_entered_pot_f)
                {
                    pp.bet_f = true;
                    pp.bet_f_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet_f)
                            op.face_bet_f = true;
                    }
                    hi.someone_entered_pot_f = true;
                }
                // The bettor becomes the flop aggressor, and the turn transition in Step carries
                // this forward.
                hi.flop_aggressor = playerName;
                pp.actions_f += "B";
                pp.bets_f++;
            }
            else if (hi.onGameCurrentSee == 2)
            {
                // A turn continuation bet also needs a flop continuation bet by the same player.
                if (playerName == hi.turn_aggressor && !hi.someone_entered_pot_t && pp.cb_f)
                {
                    pp.cb_t = true;
                    pp.cb_t_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.cb_t)
                            op.face_cb_t = true;
                    }
                }
                if (hi.turn_aggressor != "" && hi.turn_aggressor != playerName)
                {
                    pp.donk_t = true;
                    pp.donk_t_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.donk_t)
                            op.face_donk_t = true;
                    }
                }
                if (!hi.someone_entered_pot_t)
                {
                    pp.bet_t = true;
                    pp.bet_t_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet_t)
                            op.face_bet_t = true;
                    }
                    hi.someone_entered_pot_t = true;
                }
                hi.turn_aggressor = playerName;
                pp.actions_t += "B";
                pp.bets_t++;
            }
            else if (hi.onGameCurrentSee == 3)
            {
                // A river continuation bet also needs a turn continuation bet.
                if (playerName == hi.turn_aggressor && !hi.someone_entered_pot_r && pp.cb_t)
                {
                    pp.cb_r = true;
                    pp.cb_r_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.cb_r)
                            op.face_cb_r = true;
                    }
                }
                if (hi.turn_aggressor != "" && hi.turn_aggressor != playerName)
                {
                    pp.donk_r = true;
                    pp.donk_r_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.donk_r)
                            op.face_donk_r = true;
                    }
                }
                if (!hi.someone_entered_pot_r)
                {
                    pp.bet_r = true;
                    pp.bet_r_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet_r)
                            op.face_bet_r = true;
                    }
                    hi.someone_entered_pot_r = true;
                }
                hi.river_aggressor = playerName;
                pp.actions_r += "B";
                pp.bets_r++;
            }
            hi.hand_log += string.Format("{0} : Bet (${1})\r\n", pp.screenname, ImportHands.DecimalToString(amount));
        }

        /// <summary>
        /// Marks the player folded and active, then records on the current street which faced
        /// action the fold answered. Players still not folded are the ones counted at later streets
        /// and at showdown.
        /// </summary>
        public void Fold(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName)
        {
            PokerPlayer pp = pokerPlayers[playerName];
            pp.folded = true;
            pp.active = true;
            if (hi.onGameCurrentSee == 0)
            {
                if (!hi.someone_entered_pot_PF)
                    pp.act_first_pf_o = true;
                pp.folds_pf = true;
                pp.actions_pf += "F";
            }
            else if (hi.onGameCurrentSee == 1)
            {
                if (pp.check_f) pp.cr_f_o = true;
                if (pp.face_donk_f) pp.fold_donk_f = true;
                if (pp.face_bet_f) { pp.fold_bet_f = true; pp.bet3_f_o = true; }
                if (pp.face_3b_f) { pp.fold_3b_f = true; pp.bet4_f_o = true; }
                if (pp.face_4b_f) pp.fold_4b_f = true;
                if (pp.face_cb_f) pp.fold_cb_f = true;
                pp.actions_f += "F"; 
                pp.folds_f = true;
            }
            else if (hi.onGameCurrentSee == 2)
            {
                if (pp.check_t) pp.cr_t_o = true;
                if (pp.face_donk_t) pp.fold_donk_t = true;
                if (pp.face_bet_t) { pp.fold_bet_t = true; pp.bet3_t_o = true; }
                if (pp.face_3b_t) { pp.fold_3b_t = true; pp.bet4_t_o = true; }
                if (pp.face_4b_t) pp.fold_4b_t = true;
                if (pp.face_cb_t) pp.fold_cb_t = true;
                pp.actions_t += "F"; 
                pp.folds_t = true;
            }
            else if (hi.onGameCurrentSee == 3)
            {
                if (pp.check_r) pp.cr_r_o = true;
                if (pp.face_donk_r) pp.fold_donk_r = true;
                if (pp.face_bet_r) { pp.fold_bet_r = true; pp.bet3_r_o = true; }
                if (pp.face_3b_r) { pp.fold_3b_r = true; pp.bet4_r_o = true; }
                if (pp.face_4b_r) pp.fold_4b_r = true;
                if (pp.face_cb_r) pp.fold_cb_r = true;
                pp.actions_r += "F"; 
                pp.folds_r = true;
            }
            hi.hand_log += string.Format("{0} : Fold\r\n", pp.screenname);
        }

        /// <summary>
        /// amount is the player's total for the street, so only the difference from pp.bet moves.
        /// Example: pp.bet 1.00 and amount 3.00 move 2.00 from the stack into the pot. Each raise
        /// climbs one level: preflop the first raise is the opening bet (bet_pf) because the blinds
        /// are already in, then come the 3-bet and the 4-bet. Postflop a Bet comes first, so the
        /// first Raise is a 3-bet. Raises beyond the 4-bet get no level flag.
        /// </summary>
        public void Raise(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            PokerPlayer pp = pokerPlayers[playerName];
            decimal raiseamount = amount - pp.bet;
            pp.money -= raiseamount;
            hi.hand_pot += raiseamount;
            pp.bet += raiseamount;
            pp.active = true;

            // Everythings related to the player are provided at the time he takes action
            if (!pp.VPIP)
                pp.VPIP = true;
            if (hi.onGameCurrentSee == 0)
            {
                // The first preflop raiser when nobody has entered the pot yet is flagged as raise
                // first in (RFI).
                hi.pot_raised_pf = true;
                if (!hi.someone_entered_pot_PF)
                {
                    pp.act_first_pf_o = true;
                    hi.someone_entered_pot_PF = true;
                    // Raise First In
                    pp.RFI = true;
                }
                pp.PFR = true;
                // This action was escalated if this is a Raise / Bet, Raise / 3Bet, Raise / 4Bet
                if (pp.face_bet_pf) pp.raise_bet_pf = true;
                if (pp.face_3b_pf) pp.raise_3b_pf = true;
                if (pp.face_4b_pf) pp.raise_4b_pf = true;

                if (!hi.someone_2b_pot_pf)
                {
                    pp.bet_pf = true;
                    pp.bet_pf_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet_pf)
                            op.face_bet_pf = true;
                    }
                    hi.someone_2b_pot_pf = true;
                }
                else if (!hi.someone_3b_pot_pf)
                {
                    pp.bet3_pf = true;
                    pp.bet3_pf_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet3_pf)
                            op.face_3b_pf = true;
                    }
                    hi.someone_3b_pot_pf = true;
                }
                else if (!hi.someone_4b_pot_pf)
                {
                    pp.bet4_pf = true;
                    pp.bet4_pf_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet4_pf)
                            op.face_4b_pf = true;
                    }
                    hi.someone_4b_pot_pf = true;
                }
                // The last preflop raiser becomes preflop_aggressor, which the flop transition
                // turns into flop_aggressor.
                hi.preflop_aggressor = playerName;
                pp.actions_pf += "R";
                pp.raises_pf++;

                
            }
            else if (hi.onGameCurrentSee == 1)
            {
                // This action was saw before a bet is sent
                if (pp.check_f)
                {
                    // A raise after checking on the same street is a check-raise, and every other
                    // player still in gets face_cr_f.
                    pp.cr_f_o = true;
                    pp.cr_f = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.cr_f)
                            op.face_cr_f = true;
                    }
                }

                // This action was escalated if this is a Raise / Bet, Raise / 3Bet, Raise / 4Bet
                if (pp.face_donk_f) pp.raise_donk_f = true;
                if (pp.face_cb_f) pp.raise_cb_f = true;
                if (pp.face_bet_f) pp.raise_bet_f = true;
                if (pp.face_3b_f) pp.raise_3b_f = true;
                if (pp.face_4b_f) pp.raise_4b_f = true;

                if (!hi.someone_3b_pot_f)
                {
                    pp.bet3_f = true;
                    pp.bet3_f_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet3_f)
                            op.face_3b_f = true;
                    }
                    hi.someone_3b_pot_f = true;
                }
                else if (!hi.someone_4b_pot_f)
                {
                    pp.bet4_f = true;
                    pp.bet4_f_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet4_f)
                            op.face_4b_f = true;
                    }
                    hi.someone_4b_pot_f = true;
                }
                hi.flop_aggressor = playerName;
                pp.actions_f += "R";
                pp.raises_f++;
            }
            else if (hi.onGameCurrentSee == 2)
            {
                // This action was saw before a bet is sent
                if (pp.check_t)
                {
                    pp.cr_t_o = true;
                    pp.cr_t = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.cr_t)
                            op.face_cr_t = true;
                    }
                }

                // This action was escalated if this is a Raise / Bet, Raise / 3Bet, Raise / 4Bet
                if (pp.face_donk_t) pp.raise_donk_t = true;
                if (pp.face_cb_t) pp.raise_cb_t = true;
                if (pp.face_bet_t) pp.raise_bet_t = true;
                if (pp.face_3b_t) pp.raise_3b_t = true;
                if (pp.face_4b_t) pp.raise_4b_t = true;

                if (!hi.someone_3b_pot_t)
                {
                    pp.bet3_t = true;
                    pp.bet3_t_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet3_t)
                            op.face_3b_t = true;
                    }
                    hi.someone_3b_pot_t = true;
                }
                else if (!hi.someone_4b_pot_t)
                {
                    pp.bet4_t = true;
                    pp.bet4_t_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet4_t)
                            op.face_4b_t = true;
                    }
                    hi.someone_4b_pot_t = true;
                }
                hi.turn_aggressor = playerName;
                pp.actions_t += "R";
                pp.raises_t++;
            }
            else if (hi.onGameCurrentSee == 3)
            {
                // This action was saw before a bet is sent
                if (pp.check_r)
                {
                    pp.cr_r_o = true;
                    pp.cr_r = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.cr_r)
                            op.face_cr_r = true;
                    }
                }

                // This action was escalated if this is a Raise / Bet, Raise / 3Bet, Raise / 4Bet
                if (pp.face_donk_r) pp.raise_donk_r = true;
                if (pp.face_cb_r) pp.raise_cb_r = true;
                if (pp.face_bet_r) pp.raise_bet_r = true;
                if (pp.face_3b_r) pp.raise_3b_r = true;
                if (pp.face_4b_r) pp.raise_4b_r = true;

                if (!hi.someone_3b_pot_r)
                {
                    pp.bet3_r = true;
                    pp.bet3_r_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet3_r)
                            op.face_3b_r = true;
                    }
                    hi.someone_3b_pot_r = true;
                }
                else if (!hi.someone_4b_pot_r)
                {
                    pp.bet4_r = true;
                    pp.bet4_r_o = true;
                    foreach (PokerPlayer op in pokerPlayers.Values)
                    {
                        if (!op.folded && !op.bet4_r)
                            op.face_4b_r = true;
                    }
                    hi.someone_4b_pot_r = true;
                }
                hi.river_aggressor = playerName;
                pp.actions_r += "R";
                pp.raises_r++;
            }
            // A preflop raise is written as "Bet" in the log and a postflop raise as "Raise".
            if (hi.onGameCurrentSee == 0)
                hi.hand_log += string.Format("{0} : Bet (${1})\r\n", pp.screenname, ImportHands.DecimalToString(amount));
            else
                hi.hand_log += string.Format("{0} : Raise (${1})\r\n", pp.screenname, ImportHands.DecimalToString(amount));
        }

        /// <summary>
        /// Preflop every bet goes to Raise, because the blinds count as the opening bet. On later
        /// streets the first money on the street is a Bet and anything after it is a Raise. At
        /// showdown or any other value of onGameCurrentSee nothing happens.
        /// </summary>
        public void BetRaise(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            if (hi.onGameCurrentSee == 0)
                Raise(hi, pokerPlayers, playerName, amount);
            else if (hi.onGameCurrentSee == 1)
            {
                if (hi.someone_entered_pot_f)
                    Raise(hi, pokerPlayers, playerName, amount);
                else
                    Bet(hi, pokerPlayers, playerName, amount);
            }
            else if (hi.onGameCurrentSee == 2)
            {
                if (hi.someone_entered_pot_t)
                    Raise(hi, pokerPlayers, playerName, amount);
                else
                    Bet(hi, pokerPlayers, playerName, amount);
            }
            else if (hi.onGameCurrentSee == 3)
            {
                if (hi.someone_entered_pot_r)
                    Raise(hi, pokerPlayers, playerName, amount);
                else
                    Bet(hi, pokerPlayers, playerName, amount);
            }

        }
        
        /// <summary>
        /// A dead blind adds the posted amount to the player's bet and the pot and sets the DB
        /// flag. Unlike Blind, it does not change the stakes.
        /// </summary>
        public void DeadBlind(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            // Blind is posted before the hand begins
            PokerPlayer pp = pokerPlayers[playerName];
            hi.hand_log += string.Format("{0} : Post Dead Blind (${1})\r\n", playerName, ImportHands.DecimalToString(amount));
            pp.DB = true;
            pp.bet += amount;
            pp.money -= amount;
            hi.hand_pot += amount;
            pp.active = true;
        }
        
        /// <summary>
        /// Assigns blinds in posting order. The first blind of the hand is the small blind and the
        /// second the big blind, and each overwrites the table stakes with the amount posted. Any
        /// further blind is recorded as a dead blind. Example: posts of 0.25, 0.50 and 0.50 give SB
        /// 0.25, BB 0.50 and a dead blind of 0.50. SBposted and BBposted must start false for each
        /// new HandInformation.
        /// </summary>
        public void Blind(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, string playerName, decimal amount)
        {
            PokerPlayer pp = pokerPlayers[playerName];
            hi.hand_log += string.Format("{0} : Post Blind (${1})\r\n", playerName, ImportHands.DecimalToString(amount));
            if (hi.BBposted)
            {
                pp.DB = true;
                pp.bet += amount;
                pp.money -= amount;
                hi.hand_pot += amount;
                pp.active = true;
            }
            else if(hi.SBposted)
            {
                hi.hand_limit_bb = amount;
                hi.BBposted = true;
                pp.BB = true;
                pp.bet += hi.hand_limit_bb;
                pp.money -= hi.hand_limit_bb;
                hi.hand_pot += hi.hand_limit_bb;
                pp.active = true;
            }
            else
            {
                hi.hand_limit_sb = amount;
                hi.SBposted = true;
                pp.SB = true;
                pp.bet += hi.hand_limit_sb;
                pp.money -= hi.hand_limit_sb;
                hi.hand_pot += hi.hand_limit_sb;
                pp.active = true;
            }
        }
    }
}
