/*
 * Shared plumbing for the hand importers. It builds the prepared commands and preloads three
 * name-to-id caches from the database: tables, cash limits and tournament limits. On a cache miss
 * it finds or inserts tables, limits and tournaments, and it writes parsed five-card-draw hands
 * together with their per-player rows and stats rows. Import work runs on a background Thread, and
 * each of the three starter methods builds a new thread only when none is alive. Progress text
 * goes into a message list guarded by a lock, which the UI drains into a TextBox. Directory import
 * calls the subclass's importHandsFromFile for each *.txt file and copies or moves any file whose
 * result was positive, and the steal helpers must run in order because the attempt flags set
 * hi.atsco, hi.atsbtn and hi.atssb, which the fold-to-steal helpers read.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace PokerHands
{
    //Abstract class. Each real platform importer derives from this class and implements its abstract methods
    public abstract partial class ImportHands
    {
        /// <summary>
        /// Each platform parser implements this. The one-argument overload below passes 0 for
        /// position, and importHandsFromDirectory treats any result above zero as a file to copy or
        /// move.
        /// </summary>
        public abstract int importHandsFromFile(string file, long position);

        #region "Loading the source data"
        /// <summary>
        /// Builds the command objects for each listed game family and then reloads all three name
        /// caches, so the caches match the database as it is when the commands are rebuilt.
        /// </summary>
        public static void CreateQueries()
        {
            CreateHoldEmQueries();
            CreateFiveCardDrawQueries();
            CreateBadugiQueries();
            CreateTHoldEmQueries();
            CreateTripleDrawQueries();                      
            PreloadLimitsAndTables();
        }

        #endregion
              
        /// <summary>
        /// Stores the main form, sets _culture to en-US and creates the message list that
        /// addMessage and addMessages share. The static DecimalToString formats with _culture, so
        /// setting it here fixes the decimal separator as '.' in every limit name.
        /// </summary>
        public void Constructor(frmMain frmMain)
        {
            _frmMain = frmMain;
            _culture = new CultureInfo("en-US");
                                                
            importMessages = new LinkedList<string>();
        }
                                               
        /// <summary>
        /// Each loader replaces its dictionary with a new SortedDictionary and fills it with every
        /// row of its table. SortedDictionary.Add throws on a duplicate key, so each name must be
        /// unique in its table for the load to succeed.
        /// </summary>
        public static void PreloadLimitsAndTables()
        {                      
            GetTables();
            GetHoldemLimits();
            GetHoldemTLimits();
        }
        
        
        //Return id of matching table (and add it if it does not exist)
        public int FindMatchingOrAddTable(string tablename)
        {
            //Try to find the table in the database
            cmdFindMatchingTable.Parameters["pfta_table_name"].Value = tablename;
            // This is reached only after a miss in the Tables cache (see addFCDHandToDatabase). A
            // row found here is added to the cache, so later hands with the same name resolve
            // without a query.
            DbDataReader dr = cmdFindMatchingTable.ExecuteReader();

            // The reader is disposed on both branches before the method returns or inserts, so no
            // reader is left open while AddTable runs its own command.
            if (dr.HasRows && dr.Read())
            {
                int id = (int)dr["table_id"];
                // Tables.Add throws if the name is already cached, so this path relies on the
                // caller having checked the cache first.
                Tables.Add(tablename, id);
                dr.Close();
                dr.Dispose();
                return id;
            }
            dr.Dispose();
            //The table does not exist, create it
            return AddTable(tablename);            
        }        
   
        //Returns id of matching tournament (and add it if it does not exist)        
        //If a matching tournament is found in the database, hi is updated with start & end time
        public int FindMatchingOrAddTournament(HandInformation hi)
        {
            //Find a matching tournament            
            cmdMatchingTournament.Parameters["pplatform_id"].Value = PlatformId;
            // A tournament is matched by this importer's platform id together with its external
            // id, so equal external ids on different platforms stay separate.
            cmdMatchingTournament.Parameters["pt_external_id"].Value = hi.t_external_id;
            DbDataReader dr = cmdMatchingTournament.ExecuteReader();
            if (dr.HasRows && dr.Read())
            {
                // For a known tournament the stored t_start and t_end are copied into hi, so code
                // that runs later sees the recorded span rather than only this hand's time.
                hi.t_id = (int)dr["t_id"];
                hi.t_start = (DateTime)dr["t_start"];
                hi.t_end = (DateTime)dr["t_end"];
                dr.Dispose();
                return hi.t_id;
            }
            dr.Dispose();
            //The tournament does not exist, create it                                    
            hi.t_start = hi.hand_timestamp;
            hi.t_end = hi.hand_timestamp;
            hi.t_id = CreateNewTournament(hi);
            return hi.t_id;
        }

        //Create the table in the database (need to commit afterwards)
        public int AddTable(string tablename)
        {
            cmdAddNewTable.Parameters["pnta_table_name"].Value = tablename;
            cmdAddNewTable.ExecuteNonQuery();
            // The new id is read from tables_table_id_seq straight after the insert, before this
            // method runs any other command.
            int id = MainDatabaseConnection.LastInsertID("tables_table_id_seq");
            // The cache is keyed by the exact name string with the default comparer, so names that
            // differ in case or spacing get separate rows and ids.
            Tables.Add(tablename, id); //Add this table to a sorted list
            return id;
        }        
        #region "Limits"
        /// <summary>
        /// The lookup uses lmt_name alone, which GenerateLimitName builds from stakes, ante,
        /// structure and seat count. structure_id and tabletype_id only matter when AddLimit
        /// inserts a new row.
        /// </summary>
        public int FindMatchingOrAddLimit(HandInformation hi)
        {
           //Try to find the limit in the database
            cmdFindMatchingLimit.Parameters["pfl_lmt_name"].Value = hi.lmt_name;
            DbDataReader dr = cmdFindMatchingLimit.ExecuteReader();
            if (dr.HasRows && dr.Read())
            {
                int id = (int)dr["limit_id"];
                // As with tables, a row found after a cache miss is added to HoldemLimits. Add
                // would throw if the name were already cached.
                HoldemLimits.Add(hi.lmt_name, id);
                dr.Close();
                dr.Dispose();
                return id;
            }
            dr.Dispose();
            // The reader has been disposed at this point, so AddLimit can run its insert with no
            // reader open.
            return AddLimit(hi);
        }

        /// <summary>
        /// Tournament counterpart of FindMatchingOrAddLimit, looking up the GenerateTLimitName
        /// text. On a miss it inserts inline with only the text, big blind and big bet, then caches
        /// the sequence id in TournamentLimits.
        /// </summary>
        public int FindMatchingOrAddTLimit(HandInformation hi)
        {
            //Try to find the tournament limit in the database
            cmdFindMatchingTLimit.Parameters["ptl_text"].Value = hi.lmt_name;
            DbDataReader dr = cmdFindMatchingTLimit.ExecuteReader();

            if (dr.HasRows && dr.Read())
            {
                int id = (int)dr["tl_id"];
                TournamentLimits.Add(hi.lmt_name, id);
                dr.Close();
                dr.Dispose();
                return id;
            }
            dr.Dispose();
            cmdAddTLimit.Parameters["txt"].Value = hi.lmt_name;
            cmdAddTLimit.Parameters["bb"].Value = hi.hand_limit_bb;
            cmdAddTLimit.Parameters["bbet"].Value = hi.hand_limit_bbet;
            cmdAddTLimit.ExecuteNonQuery();
            // The id comes from tournaments_limits_tl_id_seq straight after the insert, and is
            // cached under the same text that was just inserted.
            int id2 = MainDatabaseConnection.LastInsertID("tournaments_limits_tl_id_seq");
            TournamentLimits.Add(hi.lmt_name, id2); //Add this stake to a sorted list
            return id2;
        }
        //Create the limit in the database (need to commit afterwards)
        public int AddLimit(HandInformation hi)
        {
            // Every value is copied from hi, so lmt_name, the stakes, structure_id and
            // tabletype_id must already be filled. addFCDHandToDatabase sets lmt_name just before
            // the limit lookup.
            cmdAddNewLimit.Parameters["pnl_lmt_name"].Value = hi.lmt_name;
            cmdAddNewLimit.Parameters["pnl_lmt_bb"].Value = hi.hand_limit_bb;
            cmdAddNewLimit.Parameters["pnl_lmt_bbet"].Value = hi.hand_limit_bbet;
            cmdAddNewLimit.Parameters["pnl_structure_id"].Value = hi.structure_id;
            cmdAddNewLimit.Parameters["pnl_tabletype_id"].Value = hi.tabletype_id;
            cmdAddNewLimit.ExecuteNonQuery();
            int id = MainDatabaseConnection.LastInsertID("limits_limit_id_seq");
            HoldemLimits.Add(hi.lmt_name, id); //Add this stake to a sorted list
            return id;
        }
        #endregion
        /// <summary>
        /// Gives a whole number when the amount has no fractional part and two decimals otherwise,
        /// always with '.' from _culture. The (int) cast truncates, so 2.00M equals 2 and gives
        /// "2", while 1.5M gives "1.50". Amounts beyond the int range make the cast throw
        /// OverflowException.
        /// </summary>
        public static string DecimalToString(decimal d)
        {
            int i = (int)d;
            if (d == i)
                return i.ToString(_culture.NumberFormat);
            else
                return d.ToString("0.00", _culture.NumberFormat);
        }
        //Generates the variable part of the limit name using the $AAA/$BBB[ Ante $CCC] ([xxx-max] [WC]) name format for Holdem cash et Omaha
        //[ Ante $CCC] and [xxx-max] are optional
        public static string GenerateLimitName(HandInformation hi)
        {
            // A seat count above two gives "N-max", for example 6 gives "6-max". Two seats or
            // fewer give "Heads Up".
            string maxtype;
            if (hi.table_nb_seats > 2)
                maxtype = string.Format("{0}-max", hi.table_nb_seats);
            else
                maxtype = "Heads Up";
            // Limit games are named by small and big bet, and every other structure by small and
            // big blind; the structure test is an exact, case-sensitive match. Example: Limit,
            // sbet 2, bbet 4, no ante, 6 seats gives "$2/$4 Limit (6-max)". A non-Limit structure
            // S with sb 0.5, bb 1, ante 0.1 and 2 seats gives "$0.50/$1 Ante $0.10 S (Heads Up)".
            if (hi.hand_structure == "Limit")
                return
                 string.Format("${0}/${1}{2} {3} ({4})",
                                 DecimalToString(hi.hand_limit_sbet),
                                 DecimalToString(hi.hand_limit_bbet),
                                 hi.hand_limit_ante == 0.00M ? "" : " Ante $" + DecimalToString(hi.hand_limit_ante),
                                 hi.hand_structure,
                                 maxtype);
            else
                return
                 string.Format("${0}/${1}{2} {3} ({4})",
                                 DecimalToString(hi.hand_limit_sb),
                                 DecimalToString(hi.hand_limit_bb),
                                 hi.hand_limit_ante == 0.00M ? "" : " Ante $" + DecimalToString(hi.hand_limit_ante),
                                 hi.hand_structure,
                                 maxtype);
        }

        /// <summary>
        /// Chooses stakes the same way as GenerateLimitName but uses a t prefix and adds no
        /// structure or seat suffix. For example, sb 50, bb 100, ante 10 gives "t50/t100 Ante t10",
        /// so tournament limits with equal stakes share one row whatever the table size.
        /// </summary>
        public static string GenerateTLimitName(HandInformation hi)
        {
            if (hi.hand_structure == "Limit")
                return
                    string.Format("t{0}/t{1}{2}",
                                    DecimalToString(hi.hand_limit_sbet),
                                    DecimalToString(hi.hand_limit_bbet),
                                    hi.hand_limit_ante == 0.00M ? "" : " Ante t" + DecimalToString(hi.hand_limit_ante));
            else
                return
                    string.Format("t{0}/t{1}{2}",
                                    DecimalToString(hi.hand_limit_sb),
                                    DecimalToString(hi.hand_limit_bb),
                                    hi.hand_limit_ante == 0.00M ? "" : " Ante t" + DecimalToString(hi.hand_limit_ante));
        }

        /// <summary>
        /// Loads every tournament limit text with its id into a fresh dictionary, so ids cached by
        /// earlier lookups are replaced by what the database now holds.
        /// </summary>
        private static void GetHoldemTLimits()
        {
            TournamentLimits = new SortedDictionary<string, int>();
            string sql = "SELECT tl_id, tl_text FROM tournaments_limits";
            DbCommand cmd = MainDatabaseConnection.CreateCommand(sql);
            DbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                TournamentLimits.Add((string)dr["tl_text"], (int)dr["tl_id"]);
            }
            dr.Close();
            dr.Dispose();
        }

        /// <summary>
        /// Loads every cash limit name with its id. FindMatchingOrAddLimit and AddLimit later
        /// extend this dictionary as new names are met.
        /// </summary>
        private static void GetHoldemLimits()
        {
            HoldemLimits = new SortedDictionary<string, int>();
            string sql = "SELECT limit_id, lmt_name FROM limits";
            DbCommand cmd = MainDatabaseConnection.CreateCommand(sql);
            DbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                HoldemLimits.Add((string)dr["lmt_name"], (int)dr["limit_id"]);
            }
            dr.Close();
            dr.Dispose();
        }               

        /// <summary>
        /// Loads every table name with its id. FindMatchingOrAddTable and AddTable later extend
        /// this dictionary as new names are met.
        /// </summary>
        private static void GetTables()
        {
            Tables = new SortedDictionary<string, int>();
            string sql = "SELECT table_id, table_name FROM tables";
            DbCommand cmd = MainDatabaseConnection.CreateCommand(sql);
            DbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Tables.Add((string)dr["table_name"], (int)dr["table_id"]);
            }
            dr.Close();
            dr.Dispose();
        }

        //Flush the message list into the text box
        public void addMessages(TextBox txt)
        {
            // Holding mutexlist for the whole drain keeps addMessage calls from the import thread
            // out while the list empties. Messages are appended in the order they were added, with
            // no separator inserted here, so each message must carry its own line break.
            lock (mutexlist)
            {
                while (importMessages.Count > 0)
                {
                    txt.AppendText(importMessages.First.Value);
                    importMessages.RemoveFirst();
                }
            }
        }
        //Add a message to the message list
        public void addMessage(string s)
        {
            lock (mutexlist)
            {
                // Messages are only queued here. They reach the TextBox when addMessages is called
                // with it.
                importMessages.AddLast(s);
            }            
        }               
                
        //Wrappers on file importing methods.
        //These are the ones to be called by a thread.
        public void importHandsFromSpecifiedDirectory(string path)
        {
            // A new import is set up only when no thread exists or the previous one has finished.
            // Otherwise the call does nothing and the running import keeps its directory.
            if ((ImportThread == null) || !(ImportThread.IsAlive))
            {
                // Trailing slashes of either kind are trimmed and one backslash is appended, so
                // C:\hands/ becomes C:\hands\ and C:\hands becomes C:\hands\.
                specifiedDir = path.TrimEnd(new char[] { '\\', '/' }) + '\\';

                // HandsCount is reset and ImportThread replaced under mutexthread, so the count
                // reported at the end of a run covers only that run.
                lock (mutexthread)
                {
                    HandsCount = 0;
                    ImportThread = new Thread(new ThreadStart(importHandsFromSpecifiedDirectoryThread), 1);
                }
            }
        }

        public void LiveMonitoringAsync()
        {            
                // Acts only when LiveImport is already set. Unlike importHands, this method never
                // changes that flag.
                if (LiveImport)
                    if ((ImportThread == null) || !(ImportThread.IsAlive))
                    {
                        lock (mutexthread)
                        {
                            HandsCount = 0;
                            ImportThread = new Thread(new ThreadStart(LiveMonitoring));                            
                        }
                    }                
        }

        public void importHands()
        {
            // LiveImport is cleared even when a thread is already alive and no new one is built.
            LiveImport = false;
            if ((ImportThread == null) || !(ImportThread.IsAlive))
            {
                lock (mutexthread)
                {
                    HandsCount = 0;
                    ImportThread = new Thread(new ThreadStart(importHandsFromDirectories), 1);
                }
            }
        }

        private void importHandsFromSpecifiedDirectoryThread()
        {
            if (Directory.Exists(specifiedDir))
            {
                importHandsFromDirectory(specifiedDir);
                // HandsCount is read after the directory pass returns; it was zeroed when the
                // thread was set up.
                addMessage(HandsCount.ToString() + @" hands imported from " + platformName + @" " + "\r\n");
            }
            else
            {
                addMessage(@"Path " + specifiedDir + @" does not exist. Import process aborted.");
            }
        }

        public void importHandsFromDirectory(string path)
        {
            
            int res;
            // GetFiles with only a search pattern lists the top directory, so .txt files in
            // subfolders are not imported.
            string[] files = Directory.GetFiles(path, "*.txt");
            foreach (string file in files)
            {
                // AbortThread is checked before each file, so an abort stops the loop between
                // files, never partway through one.
                if (AbortThread)
                    break;
                res = importHandsFromFile(file);
                // Only files whose import returned a positive value are copied or moved. A result
                // of zero or below leaves the file untouched.
                if (res > 0)
                {
                    if (ProcessedFilesAction == ProcessedFilesAction.Copy)
                    {
                        try
                        {
                            // ProcessedFilesPath is joined to the file name by plain
                            // concatenation, so it needs its own trailing separator. Passing true
                            // lets the copy overwrite an earlier copy of the same name.
                            File.Copy(file, ProcessedFilesPath + Path.GetFileName(file), true);
                        }
                        catch { }
                    }
                    else if (ProcessedFilesAction == ProcessedFilesAction.Move)
                    {
                        try
                        {
                            // File.Move throws if the destination already exists. The empty catch
                            // swallows that or any other I/O error, so the file stays in the
                            // source folder and a later run sees it again.
                            File.Move(file, ProcessedFilesPath + Path.GetFileName(file));
                        }
                        catch { }
                    }
                }
            }            
        }


        #region "sd/pf action type, hand_group_f et hand_group_pf (preflop and postflop___big_hand_class)"
        /// <summary>
        /// Refunds the uncalled part of the largest bet: when the top bet exceeds the second
        /// largest, its holder gets the difference back in money and the pot shrinks by the same
        /// amount. Example: bets 10, 30, 50 sort to [10, 30, 50], so diff is 20, that player's bet
        /// becomes 30, money rises by 20 and hand_pot drops by 20. When the top two bets tie,
        /// nothing is refunded.
        /// </summary>
        public static void equalizeBets(Dictionary<string, PokerPlayer> PokerPlayers, ref decimal hand_pot)
        {
            if ((PokerPlayers != null) && (PokerPlayers.Count >= 2))
            {
                List<decimal> bets = new List<decimal>();
                foreach (string key in PokerPlayers.Keys)
                {
                    bets.Add(PokerPlayers[key].bet);
                }
                bets.Sort();
                // Sorting ascending puts the largest bet last and the second largest just before
                // it.
                if (bets[bets.Count - 1] != bets[bets.Count - 2])
                {
                    decimal diff = bets[bets.Count - 1] - bets[bets.Count - 2];
                    foreach (string key in PokerPlayers.Keys)
                    {
                        if (PokerPlayers[key].bet == bets[bets.Count - 1])
                        {
                            hand_pot -= diff;
                            PokerPlayers[key].bet = bets[bets.Count - 2];
                            PokerPlayers[key].money += diff;
                            // Stopping after one player is enough, because the top bet is strictly
                            // above the second largest and so only one player can hold it.
                            break;
                        }
                    }
                }
            }
            // Every bet is set back to zero after the refund, so the next betting round starts
            // from nothing.
            foreach (string s in PokerPlayers.Keys)
            {
                PokerPlayers[s].bet = 0.00M;
            }

        }
        #endregion

        public int importHandsFromFile(string file)
        {
            return (importHandsFromFile(file, 0));
        }

        /// <summary>
        /// Looks only at players whose act_first_pf_o is set. For each, it records the chance to
        /// steal from cutoff, button or small blind and, when RFI is set, the attempt itself; the
        /// hand-level hi flags it sets drive flagDetailledFoldBlindToSteal. Position 1 is checked
        /// before 0, and the SB branch is reached only by players in neither position.
        /// </summary>
        public void flagDetailledAttemptToSteal(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {            
            foreach (PokerPlayer pp in pokerPlayers.Values)
            {
                if (pp.act_first_pf_o)
                {
                    if (pp.position == 1) // Cutoff
                    {
                        if (pp.RFI)
                        {
                            pp.atsco = true;
                            hi.atsco = true;
                        }
                        // This flag is set whether or not the player raised, so atsco_o counts
                        // chances and atsco counts attempts. The button and small-blind pairs
                        // follow the same pattern.
                        pp.atsco_o = true;
                    }
                    else
                        if (pp.position == 0) // Button
                        {
                            if (pp.RFI)
                            {
                                pp.atsbtn = true;
                                hi.atsbtn = true;
                            }
                            pp.atsbtn_o = true;
                        }
                        else
                            if (pp.SB)
                            {
                                if (pp.RFI)
                                {
                                    pp.atssb = true;
                                    hi.atssb = true;
                                }
                                pp.atssb_o = true;
                            }
                }
                
            }            
        }

        /// <summary>
        /// Coarser version of the steal flags. Cutoff and button share Att2Steal, and a raise from
        /// either seat sets hi.atsco, which is the only flag flagFoldBlindToSteal checks.
        /// </summary>
        public  void flagAttemptToSteal(Dictionary<string,PokerPlayer> pokerPlayers, HandInformation hi)
        {
            foreach (PokerPlayer pp in pokerPlayers.Values)
            {
                if ((pp.position == 0) || (pp.position == 1))
                {
                    // This is assigned rather than only set to true, so a player in these seats
                    // without the first-action chance ends with Att2Steal_Opportunity false.
                    pp.Att2Steal_Opportunity = pp.act_first_pf_o;
                    if (pp.RFI)
                    {
                        hi.atsco = true;
                        pp.Att2Steal = true;
                    }
                    
                }
            }            
        }

        public void flagFoldBlindToSteal(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Nothing is flagged unless a steal was recorded. Each blind then gets a defense
            // opportunity, and a fold counts only when the whole preflop action string is exactly
            // "F".
            if (hi.atsco)
            {
                foreach(PokerPlayer pp in pokerPlayers.Values)
                {
                    // BB is tested before SB, so a player carrying both flags is counted only as
                    // the big blind.
                    if (pp.BB)
                    {
                        pp.BB_Defense_Opportunity = true;
                        if (pp.actions_pf == "F")
                            pp.FoldBB2Steal = true;
                    }
                    else if (pp.SB)
                    {
                        pp.SB_Defense_Opportunity = true;
                        if (pp.actions_pf == "F")
                            pp.FoldSB2Steal = true;
                    }
                }
            }
        }

        public void flagDetailledFoldBlindToSteal(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Runs only when flagDetailledAttemptToSteal recorded at least one steal attempt in
            // this hand.
            if (hi.atsco || hi.atssb || hi.atsbtn)
            {
                foreach (PokerPlayer pp in pokerPlayers.Values)
                {
                    if (pp.BB)
                    {
                        // For the big blind a cutoff steal takes precedence, then the button, then
                        // the small blind. At most one opportunity pair is set for this player.
                        if (hi.atsco)
                        {
                            pp.bb_def_stealco_o = true;
                            if (pp.actions_pf == "F")
                                pp.bb_f_stealco = true;
                        }
                        else
                            if (hi.atsbtn)
                            {
                                pp.bb_def_stealbtn_o = true;
                                if (pp.actions_pf == "F")
                                    pp.bb_f_stealbtn = true;

                            }
                            else if (hi.atssb)
                            {
                                pp.bb_def_stealsb_o = true;
                                if (pp.actions_pf == "F")
                                    pp.bb_f_stealsb = true;
                            }

                    }
                    else if (pp.SB)
                    {
                        // The small blind has only cutoff and button branches, so a steal from the
                        // small blind leaves it nothing to defend.
                        if (hi.atsco)
                        {
                            pp.sb_def_stealco_o = true;
                            if (pp.actions_pf == "F")
                                pp.sb_f_stealco = true;
                        }
                        else
                            if (hi.atsbtn)
                            {
                                pp.sb_def_stealbtn_o = true;
                                if (pp.actions_pf == "F")
                                    pp.sb_f_stealbtn = true;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the commands and, through CreateQueries, reloads all three caches from the
        /// database.
        /// </summary>
        public static void UpdateCommandDatabase()
        {
            CreateQueries();
        }

        /// <summary>
        /// Writes one parsed hand in stages. It resolves the table and limit ids through the
        /// caches, with the database as fallback, then inserts the hand row and reads its id. Next
        /// it inserts a player row plus a stats row for each active player, and finally it stores
        /// the raw hand log. Each later insert uses an id produced by an earlier one, so the stages
        /// must run in this order.
        /// </summary>
        public bool addFCDHandToDatabase(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // TryGetValue writes straight into hi.table_id. On a miss it leaves 0 there until
            // FindMatchingOrAddTable overwrites it.
            if (!(Tables.TryGetValue(hi.hand_table, out hi.table_id)))
            {
                //Not found in dict, search/add into DB
                hi.table_id = FindMatchingOrAddTable(hi.hand_table);
            }

            // The limit name must be built before the lookup, because it is both the cache key and
            // the name AddLimit stores.
            hi.lmt_name = GenerateLimitName(hi);

            if (!(HoldemLimits.TryGetValue(hi.lmt_name, out hi.limit_id)))
            {
   
                //Not found in dict, search/add into DB
                hi.limit_id = FindMatchingOrAddLimit(hi);
            }

            cmdFCDHand.Parameters["plimit_id"].Value = hi.limit_id;
            cmdFCDHand.Parameters["pplatform_id"].Value = this.PlatformId;
            cmdFCDHand.Parameters["ptable_id"].Value = hi.table_id;
            cmdFCDHand.Parameters["ptimestamp"].Value = hi.hand_timestamp;
            cmdFCDHand.Parameters["pexternal_id"].Value = hi.hand_external_id;                        
            cmdFCDHand.Parameters["psee"].Value = hi.hand_see;
            cmdFCDHand.Parameters["ppot"].Value = hi.hand_pot;
            cmdFCDHand.Parameters["pplaymoney"].Value = hi.hand_playmoney;
            cmdFCDHand.Parameters["pnb_players"].Value = hi.nb_players;
            cmdFCDHand.Parameters["pnb_players_ad"].Value = hi.nb_players_f;
            cmdFCDHand.Parameters["pnb_players_sd"].Value = hi.nb_players_sd;            
            cmdFCDHand.Parameters["plimper_pd"].Value = hi.at_least_1_limper_pf;
            cmdFCDHand.ExecuteNonQuery();
            // hand_id links every player row and the verbose row to this hand, so it must be read
            // before the player loop.
            int hand_id = MainDatabaseConnection.LastInsertID("fcd_hands_hand_id_seq");
            
            //Insert FCD_Hand_Players            
            foreach (PokerPlayer pp in pokerPlayers.Values)
            {
                // Player ids are resolved for every player, including inactive ones, before the
                // active check.
                if (!(PokerPlayers.TryGetValue(pp.screenname, out pp.player_id)))
                {
                    //Not found in dict, search/add into DB
                    pp.player_id = FindOrAddPlayer(pp.screenname);
                }
                //Only insert players which were active
                if (pp.active)
                {
                    // pp.session_id is bound right after these two calls, so they have to run
                    // first.
                    FindMatchingOrCreateFCDSession(hi, pp);
                    UpdateFCDSessionTimings(hi, pp);
                    cmdFCDHandPlayers.Parameters["phand_id"].Value = hand_id;
                    cmdFCDHandPlayers.Parameters["psession_id"].Value = pp.session_id;
                    cmdFCDHandPlayers.Parameters["pplayer_id"].Value = pp.player_id;
                    cmdFCDHandPlayers.Parameters["pposition"].Value = pp.Pos.IPosition;
                    cmdFCDHandPlayers.Parameters["pseat"].Value = pp.seat;
                    cmdFCDHandPlayers.Parameters["psee"].Value = pp.see;
                    cmdFCDHandPlayers.Parameters["pnetwon"].Value = pp.moneywon;
                    cmdFCDHandPlayers.Parameters["prake"].Value = pp.rake;
                    // The hand values are cast to long before binding.
                    cmdFCDHandPlayers.Parameters["phand_value_pd"].Value = (long)pp.hand_value;
                    cmdFCDHandPlayers.Parameters["phand_value_ad"].Value = (long)pp.hand_value_ad;
                    // A hand group of zero or below is stored as NULL rather than as a number.
                    if (pp.hand_group_pf > 0)
                        cmdFCDHandPlayers.Parameters["phand_group_pd"].Value = pp.hand_group_pf;
                    else
                        cmdFCDHandPlayers.Parameters["phand_group_pd"].Value = DBNull.Value;
                    if (pp.hand_group_f > 0)
                        cmdFCDHandPlayers.Parameters["phand_group_ad"].Value = pp.hand_group_f;
                    else
                        cmdFCDHandPlayers.Parameters["phand_group_ad"].Value = DBNull.Value;
                                                                                
                    cmdFCDHandPlayers.Parameters["pdb"].Value = pp.DB;
                    cmdFCDHandPlayers.Parameters["psb"].Value = pp.SB;
                    cmdFCDHandPlayers.Parameters["pbb"].Value = pp.BB;
                    cmdFCDHandPlayers.Parameters["phero"].Value = pp.hero;
                    // Each of the five cards from before the draw and the five after it goes
                    // through Tools.cardValue before binding.
                    cmdFCDHandPlayers.Parameters["phole1_pd"].Value = Tools.cardValue(pp.hole1);
                    cmdFCDHandPlayers.Parameters["phole2_pd"].Value = Tools.cardValue(pp.hole2);
                    cmdFCDHandPlayers.Parameters["phole3_pd"].Value = Tools.cardValue(pp.hole3);
                    cmdFCDHandPlayers.Parameters["phole4_pd"].Value = Tools.cardValue(pp.hole4);
                    cmdFCDHandPlayers.Parameters["phole5_pd"].Value = Tools.cardValue(pp.hole5);
                    cmdFCDHandPlayers.Parameters["phole1_ad"].Value = Tools.cardValue(pp.hole1_ad);
                    cmdFCDHandPlayers.Parameters["phole2_ad"].Value = Tools.cardValue(pp.hole2_ad);
                    cmdFCDHandPlayers.Parameters["phole3_ad"].Value = Tools.cardValue(pp.hole3_ad);
                    cmdFCDHandPlayers.Parameters["phole4_ad"].Value = Tools.cardValue(pp.hole4_ad);
                    cmdFCDHandPlayers.Parameters["phole5_ad"].Value = Tools.cardValue(pp.hole5_ad);
                    cmdFCDHandPlayers.Parameters["pwon"].Value = pp.won;
                    cmdFCDHandPlayers.Parameters["psawd"].Value = pp.saw_f;
                    cmdFCDHandPlayers.Parameters["pwtsd"].Value = pp.WTSD;
                    cmdFCDHandPlayers.Parameters["pdraw_count"].Value = pp.draw_count;
                    cmdFCDHandPlayers.Parameters["pactions_pd"].Value = pp.actions_pf;
                    cmdFCDHandPlayers.Parameters["pactions_ad"].Value = pp.actions_f;
                    cmdFCDHandPlayers.ExecuteNonQuery();
                    // Last inserted hand_player id lookup
                    int lastid = MainDatabaseConnection.LastInsertID("fcd_hands_players_hp_id_seq");

                    cmdFCDHandPlayersStats.Parameters["php_id"].Value = lastid;
                    cmdFCDHandPlayersStats.Parameters["pwwsd"].Value = pp.WWSF;
                    cmdFCDHandPlayersStats.Parameters["pwsd"].Value = pp.WSD;                                       
                    
                    cmdFCDHandPlayersStats.Parameters["patsco"].Value = pp.atsco;
                    cmdFCDHandPlayersStats.Parameters["patsco_o"].Value = pp.atsco_o;

                    cmdFCDHandPlayersStats.Parameters["patsbtn"].Value = pp.atsbtn;
                    cmdFCDHandPlayersStats.Parameters["patsbtn_o"].Value = pp.atsbtn_o;

                    cmdFCDHandPlayersStats.Parameters["patssb"].Value = pp.atssb;
                    cmdFCDHandPlayersStats.Parameters["patssb_o"].Value = pp.atssb_o;

                    cmdFCDHandPlayersStats.Parameters["pbb_f_stealco"].Value = pp.bb_f_stealco;
                    cmdFCDHandPlayersStats.Parameters["pbb_def_stealco_o"].Value = pp.bb_def_stealco_o;

                    cmdFCDHandPlayersStats.Parameters["pbb_f_stealbtn"].Value = pp.bb_f_stealbtn;
                    cmdFCDHandPlayersStats.Parameters["pbb_def_stealbtn_o"].Value = pp.bb_def_stealbtn_o;

                    cmdFCDHandPlayersStats.Parameters["pbb_f_stealsb"].Value = pp.bb_f_stealsb;
                    cmdFCDHandPlayersStats.Parameters["pbb_def_stealsb_o"].Value = pp.bb_def_stealsb_o;

                    cmdFCDHandPlayersStats.Parameters["psb_f_stealco"].Value = pp.sb_f_stealco;
                    cmdFCDHandPlayersStats.Parameters["psb_def_stealco_o"].Value = pp.sb_def_stealco_o;

                    cmdFCDHandPlayersStats.Parameters["psb_f_stealbtn"].Value = pp.sb_f_stealbtn;
                    cmdFCDHandPlayersStats.Parameters["psb_def_stealbtn_o"].Value = pp.sb_def_stealbtn_o;

                    cmdFCDHandPlayersStats.Parameters["pbets_pd"].Value = pp.bets_pf;
                    cmdFCDHandPlayersStats.Parameters["praises_pd"].Value = pp.raises_pf;
                    cmdFCDHandPlayersStats.Parameters["pcalls_pd"].Value = pp.calls_pf;
                    cmdFCDHandPlayersStats.Parameters["pfolds_pd"].Value = pp.folds_pf;
                    cmdFCDHandPlayersStats.Parameters["pbets_ad"].Value = pp.bets_f;
                    cmdFCDHandPlayersStats.Parameters["praises_ad"].Value = pp.raises_f;
                    cmdFCDHandPlayersStats.Parameters["pcalls_ad"].Value = pp.calls_f;
                    cmdFCDHandPlayersStats.Parameters["pfolds_ad"].Value = pp.folds_f;
                    cmdFCDHandPlayersStats.Parameters["ppdr"].Value = pp.PFR;
                    cmdFCDHandPlayersStats.Parameters["prfi"].Value = pp.RFI;
                    cmdFCDHandPlayersStats.Parameters["pccpd"].Value = pp.CCPF;
                    cmdFCDHandPlayersStats.Parameters["pvpip"].Value = pp.VPIP;
                    cmdFCDHandPlayersStats.Parameters["pcpdr"].Value = pp.CPFR;
                    cmdFCDHandPlayersStats.Parameters["plwpc"].Value = pp.LWPC;
                    cmdFCDHandPlayersStats.Parameters["pcb_ad"].Value = pp.cb_f;
                    cmdFCDHandPlayersStats.Parameters["pcb_ad_o"].Value = pp.cb_f_o;
                    cmdFCDHandPlayersStats.Parameters["pbet3_pd"].Value = pp.bet3_pf;
                    cmdFCDHandPlayersStats.Parameters["pbet3_pd_o"].Value = pp.bet3_pf_o;
                    cmdFCDHandPlayersStats.Parameters["pbet3_ad"].Value = pp.bet3_f;
                    cmdFCDHandPlayersStats.Parameters["pbet3_ad_o"].Value = pp.bet3_f_o;
                    cmdFCDHandPlayersStats.Parameters["pbet4_pd"].Value = pp.bet4_pf;
                    cmdFCDHandPlayersStats.Parameters["pbet4_pd_o"].Value = pp.bet4_pf_o;
                    cmdFCDHandPlayersStats.Parameters["pbet4_ad"].Value = pp.bet4_f;
                    cmdFCDHandPlayersStats.Parameters["pbet4_ad_o"].Value = pp.bet4_f_o;
                    cmdFCDHandPlayersStats.Parameters["pdonk_ad"].Value = pp.donk_f;
                    cmdFCDHandPlayersStats.Parameters["pdonk_ad_o"].Value = pp.donk_f_o;
                    cmdFCDHandPlayersStats.Parameters["pcr_ad"].Value = pp.cr_f;
                    cmdFCDHandPlayersStats.Parameters["pcr_ad_o"].Value = pp.cr_f_o;
                    cmdFCDHandPlayersStats.Parameters["pface_cb_ad"].Value = pp.face_cb_f;
                    cmdFCDHandPlayersStats.Parameters["pcall_cb_ad"].Value = pp.call_cb_f;
                    cmdFCDHandPlayersStats.Parameters["pfold_cb_ad"].Value = pp.fold_cb_f;
                    cmdFCDHandPlayersStats.Parameters["praise_cb_ad"].Value = pp.raise_cb_f;
                    cmdFCDHandPlayersStats.Parameters["pface_3b_pd"].Value = pp.face_3b_pf;
                    cmdFCDHandPlayersStats.Parameters["pface_3b_ad"].Value = pp.face_3b_f;
                    cmdFCDHandPlayersStats.Parameters["pcall_3b_pd"].Value = pp.call_3b_pf;
                    cmdFCDHandPlayersStats.Parameters["pcall_3b_ad"].Value = pp.call_3b_f;
                    cmdFCDHandPlayersStats.Parameters["pfold_3b_pd"].Value = pp.fold_3b_pf;
                    cmdFCDHandPlayersStats.Parameters["pfold_3b_ad"].Value = pp.fold_3b_f;
                    cmdFCDHandPlayersStats.Parameters["praise_3b_pd"].Value = pp.raise_3b_pf;
                    cmdFCDHandPlayersStats.Parameters["praise_3b_ad"].Value = pp.raise_3b_f;
                    cmdFCDHandPlayersStats.Parameters["pface_4b_pd"].Value = pp.face_4b_pf;
                    cmdFCDHandPlayersStats.Parameters["pface_4b_ad"].Value = pp.face_4b_f;
                    cmdFCDHandPlayersStats.Parameters["pcall_4b_pd"].Value = pp.call_4b_pf;
                    cmdFCDHandPlayersStats.Parameters["pcall_4b_ad"].Value = pp.call_4b_f;
                    cmdFCDHandPlayersStats.Parameters["pfold_4b_pd"].Value = pp.fold_4b_pf;
                    cmdFCDHandPlayersStats.Parameters["pfold_4b_ad"].Value = pp.fold_4b_f;
                    cmdFCDHandPlayersStats.Parameters["praise_4b_pd"].Value = pp.raise_4b_pf;
                    cmdFCDHandPlayersStats.Parameters["praise_4b_ad"].Value = pp.raise_4b_f;
                    cmdFCDHandPlayersStats.Parameters["pface_donk_ad"].Value = pp.face_donk_f;
                    cmdFCDHandPlayersStats.Parameters["pcall_donk_ad"].Value = pp.call_donk_f;
                    cmdFCDHandPlayersStats.Parameters["pfold_donk_ad"].Value = pp.fold_donk_f;
                    cmdFCDHandPlayersStats.Parameters["praise_donk_ad"].Value = pp.raise_donk_f;
                    cmdFCDHandPlayersStats.Parameters["pface_cr_ad"].Value = pp.face_cr_f;
                    cmdFCDHandPlayersStats.Parameters["pcall_cr_ad"].Value = pp.call_cr_f;
                    cmdFCDHandPlayersStats.Parameters["pfold_cr_ad"].Value = pp.fold_cr_f;
                    cmdFCDHandPlayersStats.Parameters["praise_cr_ad"].Value = pp.raise_cr_f;
                    cmdFCDHandPlayersStats.ExecuteNonQuery();                    
                }
            }
            //Insert FCD_Hand_Verbose            
            cmdFCDHandVerbose.Parameters["pvhand_id"].Value = hand_id;
            cmdFCDHandVerbose.Parameters["phand_log"].Value = hi.hand_log;
            cmdFCDHandVerbose.ExecuteNonQuery();
            // Returns true whenever it gets this far. A failing command throws out of the method
            // instead of producing false.
            return true;
        }
  
    }
}
