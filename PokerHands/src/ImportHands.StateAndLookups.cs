using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Threading;

namespace PokerHands
{
    /// <summary>
    /// Declarations of the importer base: the connections, the prepared commands built by the
    /// Create*Queries methods, the caches, the import thread state, and the lookups that find or
    /// create players, sessions, tournaments and tournament results.
    /// </summary>
    public abstract partial class ImportHands
    {
        public abstract void LiveMonitoring();
        public abstract void importHandsFromDirectories();

        #region "Connections and prepared commands"
        /// <summary>
        /// Connection every import command runs on. Set by frmMain when a database is chosen.
        /// </summary>
        public static IDbConnection MainDatabaseConnection;
        /// <summary>
        /// Second connection to the same database, used only by the cmdTestIf*HandExists checks.
        /// </summary>
        public static IDbConnection DuplicateTestDatabaseConnection;

        // Hold'em cash games (ImportHands.HoldEmQueries.cs)
        protected static DbCommand cmdRingHand, cmdRingHandPlayers, cmdRingHandPlayersStats, cmdRingHandVerbose, cmdTestIfHandExists;
        protected static DbCommand cmdTestIfPlayerExists, cmdAddNewPlayer;
        protected static DbCommand cmdMatchingSession, cmdCreateNewSession, cmdUpdateSessionTimingsStart, cmdUpdateSessionTimingsEnd;
        protected static DbCommand cmdFindMatchingTable, cmdAddNewTable, cmdFindMatchingLimit, cmdAddNewLimit;
        // Hold'em tournaments (ImportHands.HoldEmTournamentQueries.cs)
        protected static DbCommand cmdTHand, cmdTHandPlayers, cmdTHandPlayersStats, cmdTHandVerbose, cmdTestIfTHandExists;
        protected static DbCommand cmdMatchingTournament, cmdCreateNewTournament, cmdMatchingTResult, cmdCreateNewTResult;
        protected static DbCommand cmdUpdateTTimingsStart, cmdUpdateTTimingsEnd, cmdFindMatchingTLimit, cmdAddTLimit;
        // Five card draw (ImportHands.FiveCardDrawQueries.cs)
        protected static DbCommand cmdFCDHand, cmdFCDHandPlayers, cmdFCDHandPlayersStats, cmdFCDHandVerbose, cmdTestIfFCDHandExists;
        protected static DbCommand cmdMatchingFCDSession, cmdCreateNewFCDSession, cmdUpdateFCDSessionTimingsStart, cmdUpdateFCDSessionTimingsEnd;
        // Badugi (ImportHands.BadugiQueries.cs)
        protected static DbCommand cmdBadugiHand, cmdBadugiHandPlayers, cmdBadugiHandPlayersStats, cmdBadugiHandVerbose, cmdTestIfBadugiHandExists;
        protected static DbCommand cmdMatchingBadugiSession, cmdCreateNewBadugiSession, cmdUpdateBadugiSessionTimingsStart, cmdUpdateBadugiSessionTimingsEnd;
        // 2-7 triple draw (ImportHands.TripleDrawQueries.cs)
        protected static DbCommand cmdTDHand, cmdTDHandPlayers, cmdTDHandPlayersStats, cmdTDHandVerbose, cmdTestIfTDHandExists;
        protected static DbCommand cmdMatchingTDSession, cmdCreateNewTDSession, cmdUpdateTDSessionTimingsStart, cmdUpdateTDSessionTimingsEnd;
        #endregion

        #region "Caches and state"
        /// <summary>
        /// Name-to-id caches of the tables, cash limits and tournament limits, filled by
        /// PreloadLimitsAndTables and extended by the find-or-add methods.
        /// </summary>
        protected static SortedDictionary<string, int> Tables, HoldemLimits, TournamentLimits;

        private Dictionary<string, int> _pokerPlayers = new Dictionary<string, int>();
        private IDbConnection _pokerPlayersConnection;
        /// <summary>
        /// Screen name to player_id cache. It is per importer because players are keyed by
        /// platform, and it starts empty again whenever another database connection is in use.
        /// </summary>
        protected Dictionary<string, int> PokerPlayers
        {
            get
            {
                if (_pokerPlayersConnection != MainDatabaseConnection)
                {
                    _pokerPlayers = new Dictionary<string, int>();
                    _pokerPlayersConnection = MainDatabaseConnection;
                }
                return _pokerPlayers;
            }
        }

        protected static CultureInfo _culture;
        protected frmMain _frmMain;
        protected LinkedList<string> importMessages;
        protected readonly object mutexlist = new object();
        protected readonly object mutexthread = new object();

        public Thread ImportThread;
        protected string specifiedDir;
        /// <summary>
        /// Hands imported by all importers since the counter was last reset.
        /// </summary>
        public static int HandsCount;
        /// <summary>
        /// Hands imported by this importer during the current run.
        /// </summary>
        public int ClassHandCount;
        public bool LiveImport;
        public bool AbortThread;
        public DateTime ImportStart;

        protected ProcessedFilesAction ProcessedFilesAction;
        protected string ProcessedFilesPath;
        protected string _historyPath;
        protected string platformName;
        protected string logExtension;
        protected int PlatformId;
        #endregion

        #region "Players and duplicate hands"
        /// <summary>
        /// Returns the player_id of a screen name on this platform, adding the player to the
        /// database when unknown. The id is kept in PokerPlayers.
        /// </summary>
        public int FindOrAddPlayer(string screenname)
        {
            int id;
            if (PokerPlayers.TryGetValue(screenname, out id))
                return id;
            cmdTestIfPlayerExists.Parameters["pplatform_id"].Value = PlatformId;
            cmdTestIfPlayerExists.Parameters["pplayer_name"].Value = screenname;
            object found = cmdTestIfPlayerExists.ExecuteScalar();
            if (found != null && found != DBNull.Value)
                id = Convert.ToInt32(found);
            else
            {
                cmdAddNewPlayer.Parameters["pplatform_id"].Value = PlatformId;
                cmdAddNewPlayer.Parameters["pplayer_name"].Value = screenname;
                cmdAddNewPlayer.ExecuteNonQuery();
                id = MainDatabaseConnection.LastInsertID("players_player_id_seq");
            }
            PokerPlayers[screenname] = id;
            return id;
        }

        public bool HandAlreadyExists(string externalId)
        {
            return HandExists(cmdTestIfHandExists, externalId);
        }

        public bool THandAlreadyExists(string externalId)
        {
            return HandExists(cmdTestIfTHandExists, externalId);
        }

        public bool FCDHandAlreadyExists(string externalId)
        {
            return HandExists(cmdTestIfFCDHandExists, externalId);
        }

        public bool BadugiHandAlreadyExists(string externalId)
        {
            return HandExists(cmdTestIfBadugiHandExists, externalId);
        }

        public bool TripleDrawHandAlreadyExists(string externalId)
        {
            return HandExists(cmdTestIfTDHandExists, externalId);
        }

        /// <summary>
        /// Runs one of the COUNT(1) duplicate checks for this platform and external hand id.
        /// </summary>
        private bool HandExists(DbCommand cmd, string externalId)
        {
            cmd.Parameters["pplatform_id"].Value = PlatformId;
            cmd.Parameters["pexternal_id"].Value = externalId;
            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }
        #endregion

        #region "Sessions"
        public void FindMatchingOrCreateSession(HandInformation hi, PokerPlayer pp)
        {
            FindMatchingOrCreateSession(cmdMatchingSession, cmdCreateNewSession, "sessions_session_id_seq", hi, pp);
        }

        public void FindMatchingOrCreateFCDSession(HandInformation hi, PokerPlayer pp)
        {
            FindMatchingOrCreateSession(cmdMatchingFCDSession, cmdCreateNewFCDSession, "fcd_sessions_session_id_seq", hi, pp);
        }

        public void FindMatchingOrCreateBadugiSession(HandInformation hi, PokerPlayer pp)
        {
            FindMatchingOrCreateSession(cmdMatchingBadugiSession, cmdCreateNewBadugiSession, "badugi_sessions_session_id_seq", hi, pp);
        }

        public void FindMatchingOrCreateTDSession(HandInformation hi, PokerPlayer pp)
        {
            FindMatchingOrCreateSession(cmdMatchingTDSession, cmdCreateNewTDSession, "td_sessions_session_id_seq", hi, pp);
        }

        public void UpdateSessionTimings(HandInformation hi, PokerPlayer pp)
        {
            UpdateSessionTimings(cmdUpdateSessionTimingsStart, cmdUpdateSessionTimingsEnd, hi, pp);
        }

        public void UpdateFCDSessionTimings(HandInformation hi, PokerPlayer pp)
        {
            UpdateSessionTimings(cmdUpdateFCDSessionTimingsStart, cmdUpdateFCDSessionTimingsEnd, hi, pp);
        }

        public void UpdateBadugiSessionTimings(HandInformation hi, PokerPlayer pp)
        {
            UpdateSessionTimings(cmdUpdateBadugiSessionTimingsStart, cmdUpdateBadugiSessionTimingsEnd, hi, pp);
        }

        public void UpdateTDSessionTimings(HandInformation hi, PokerPlayer pp)
        {
            UpdateSessionTimings(cmdUpdateTDSessionTimingsStart, cmdUpdateTDSessionTimingsEnd, hi, pp);
        }

        /// <summary>
        /// Sets pp.session_id, session_start and session_end to the player's session lying within
        /// ten minutes of the hand, or to a new session holding only this hand.
        /// </summary>
        private void FindMatchingOrCreateSession(DbCommand match, DbCommand create, string serial, HandInformation hi, PokerPlayer pp)
        {
            match.Parameters["pplayer_id"].Value = pp.player_id;
            match.Parameters["t"].Value = hi.hand_timestamp;
            DbDataReader dr = match.ExecuteReader();
            if (dr.Read())
            {
                pp.session_id = (int)dr["session_id"];
                pp.session_start = (DateTime)dr["session_start"];
                pp.session_end = (DateTime)dr["session_end"];
                dr.Dispose();
                return;
            }
            dr.Dispose();
            create.Parameters["pplayer_id"].Value = pp.player_id;
            create.Parameters["psession_start"].Value = hi.hand_timestamp;
            create.Parameters["psession_end"].Value = hi.hand_timestamp;
            create.Parameters["psession_length"].Value = 0;
            create.ExecuteNonQuery();
            pp.session_id = MainDatabaseConnection.LastInsertID(serial);
            pp.session_start = hi.hand_timestamp;
            pp.session_end = hi.hand_timestamp;
        }

        /// <summary>
        /// Widens the player's session to include the hand, rewriting the length in minutes.
        /// </summary>
        private void UpdateSessionTimings(DbCommand start, DbCommand end, HandInformation hi, PokerPlayer pp)
        {
            DbCommand cmd;
            if (hi.hand_timestamp < pp.session_start)
            {
                pp.session_start = hi.hand_timestamp;
                cmd = start;
                cmd.Parameters["psession_start"].Value = pp.session_start;
            }
            else if (hi.hand_timestamp > pp.session_end)
            {
                pp.session_end = hi.hand_timestamp;
                cmd = end;
                cmd.Parameters["psession_end"].Value = pp.session_end;
            }
            else
                return;
            cmd.Parameters["psession_id"].Value = pp.session_id;
            cmd.Parameters["psession_length"].Value = (int)(pp.session_end - pp.session_start).TotalMinutes;
            cmd.ExecuteNonQuery();
        }
        #endregion

        #region "Tournaments"
        /// <summary>
        /// Inserts the tournament described by hi and returns its t_id.
        /// </summary>
        public int CreateNewTournament(HandInformation hi)
        {
            cmdCreateNewTournament.Parameters["pplatform_id"].Value = PlatformId;
            cmdCreateNewTournament.Parameters["pstructure_id"].Value = hi.structure_id;
            cmdCreateNewTournament.Parameters["ptabletype_id"].Value = hi.tabletype_id;
            cmdCreateNewTournament.Parameters["st"].Value = hi.t_start;
            cmdCreateNewTournament.Parameters["ed"].Value = hi.t_end;
            cmdCreateNewTournament.Parameters["n"].Value = hi.t_name;
            cmdCreateNewTournament.Parameters["buyin"].Value = hi.t_buyin;
            cmdCreateNewTournament.Parameters["typeid"].Value = hi.t_type_id;
            cmdCreateNewTournament.Parameters["extid"].Value = hi.t_external_id;
            cmdCreateNewTournament.Parameters["nbplayers"].Value = hi.t_nb_players;
            cmdCreateNewTournament.Parameters["plmoney"].Value = hi.t_playmoney;
            cmdCreateNewTournament.ExecuteNonQuery();
            return MainDatabaseConnection.LastInsertID("tournaments_t_id_seq");
        }

        /// <summary>
        /// Widens the stored span of tournament hi.t_id (hi.t_start, hi.t_end as found by
        /// FindMatchingOrAddTournament) to include the hand's time.
        /// </summary>
        public void UpdateTournementTimings(HandInformation hi)
        {
            if (hi.hand_timestamp < hi.t_start)
            {
                hi.t_start = hi.hand_timestamp;
                SetTournamentTiming(cmdUpdateTTimingsStart, "pt_start", hi.t_id, hi.t_start);
            }
            if (hi.hand_timestamp > hi.t_end)
            {
                hi.t_end = hi.hand_timestamp;
                SetTournamentTiming(cmdUpdateTTimingsEnd, "pt_end", hi.t_id, hi.t_end);
            }
        }

        /// <summary>
        /// Stores a tournament read from a summary: hi.t_id is set to the existing or new
        /// tournament, whose start and end become the summary's hi.t_start and hi.t_end, and
        /// whose buy-in and number of players become the summary's (hands do not carry them).
        /// </summary>
        public void AddOrUpdateTournament(HandInformation hi)
        {
            DateTime start = hi.t_start;
            DateTime end = hi.t_end;
            // This overwrites hi.t_start and hi.t_end with the stored (or hand) times.
            FindMatchingOrAddTournament(hi);
            if (hi.t_start != start)
                SetTournamentTiming(cmdUpdateTTimingsStart, "pt_start", hi.t_id, start);
            if (hi.t_end != end)
                SetTournamentTiming(cmdUpdateTTimingsEnd, "pt_end", hi.t_id, end);
            hi.t_start = start;
            hi.t_end = end;
            DbCommand cmd = MainDatabaseConnection.CreateCommand("UPDATE tournaments SET t_buyin=@pbuyin, t_nb_players=@pnb_players WHERE t_id=@pt_id");
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pbuyin", DbType.Decimal, hi.t_buyin));
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pnb_players", DbType.Int32, hi.t_nb_players));
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, hi.t_id));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        private static void SetTournamentTiming(DbCommand cmd, string parameter, int t_id, DateTime value)
        {
            cmd.Parameters[parameter].Value = value;
            cmd.Parameters["pt_id"].Value = t_id;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Makes sure the player has a result row for the tournament; a new row has finish 0 and
        /// no money won until a summary fills them in.
        /// </summary>
        public void FindOrCreateTResult(int t_id, int player_id)
        {
            if (!TResultExists(t_id, player_id))
                CreateTResult(t_id, player_id, 0, 0.0M);
        }

        /// <summary>
        /// Stores the player's finishing place and money won, inserting or updating the row.
        /// </summary>
        public void CreateOrUpdateTResult(int t_id, int player_id, int finish, decimal won)
        {
            if (!TResultExists(t_id, player_id))
            {
                CreateTResult(t_id, player_id, finish, won);
                return;
            }
            DbCommand cmd = MainDatabaseConnection.CreateCommand("UPDATE tournaments_results SET tr_finish=@pfinish, tr_moneywon=@pwon WHERE t_id=@pt_id AND player_id=@pplayer_id");
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pfinish", DbType.Int32, finish));
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pwon", DbType.Decimal, won));
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, t_id));
            cmd.Parameters.Add(MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, player_id));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        private bool TResultExists(int t_id, int player_id)
        {
            cmdMatchingTResult.Parameters["pt_id"].Value = t_id;
            cmdMatchingTResult.Parameters["pplayer_id"].Value = player_id;
            return Convert.ToInt64(cmdMatchingTResult.ExecuteScalar()) > 0;
        }

        private void CreateTResult(int t_id, int player_id, int finish, decimal won)
        {
            cmdCreateNewTResult.Parameters["pt_id"].Value = t_id;
            cmdCreateNewTResult.Parameters["pplayer_id"].Value = player_id;
            cmdCreateNewTResult.Parameters["pfinish"].Value = finish;
            cmdCreateNewTResult.Parameters["pwon"].Value = won;
            cmdCreateNewTResult.ExecuteNonQuery();
        }
        #endregion
    }
}
