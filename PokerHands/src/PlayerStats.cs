using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace PokerHands
{
    /// <summary>
    /// Base for per-game statistics; instances come from Create, which picks the subclass for the
    /// game type.
    /// </summary>
    public abstract class PlayerStats
    {
        /// <summary>
        /// Database Connection
        /// </summary>
        public static IDbConnection DatabaseConnection;

        /// <summary>
        /// Commands for pulling data
        /// </summary>
        protected static DbCommand cmdStatsHoldEm, cmdStatsHoldEmLatest;
        /// <summary>
        /// Each game kind has a full-stats command and a "Latest" command, shared by all instances
        /// of that kind.
        /// </summary>
        protected static DbCommand cmdStatsFCD, cmdStatsFCDLatest;
        protected static DbCommand cmdStatsBadugi, cmdStatsBadugiLatest;
        protected static DbCommand cmdStats27TD, cmdStats27TDLatest;

        /// <summary>
        /// The associated Game Type
        /// </summary>
        protected GameType gameType;

        /// <summary>
        /// The associated Player Database Id
        /// </summary>
        protected int player_id;

        /// <summary>
        /// The associated Limit Database Id
        /// </summary>
        protected int limit_id;

        /// <summary>
        /// The timestamp of the last played hand used to cache stats
        /// </summary>
        protected uint latest;

        /// <summary>
        /// Last calculated stats
        /// </summary>
        public Dictionary<string, object> Stats;

        /// <summary>
        /// Create a new instance based on the game type
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="limitId"></param>
        /// <param name="gameType"></param>
        /// <returns></returns>
        public static PlayerStats Create(int playerId, int limitId, GameType gameType)
        {
            if (gameType == GameType.HoldEm) return new PlayerStatsHoldEm(playerId, limitId, gameType);
            if (gameType == GameType.FiveCardDraw) return new PlayerStatsFCD(playerId, limitId, gameType);
            if (gameType == GameType.Badugi) return new PlayerStatsBadugi(playerId, limitId, gameType);
            if (gameType == GameType.DeuceToSevenTripleDraw) return new PlayerStats27TD(playerId, limitId, gameType);
            // Single-draw deuce-to-seven reuses the five-card-draw statistics kind; only triple
            // draw has its own kind.
            if (gameType == GameType.DeuceToSevenSingleDraw) return new PlayerStatsFCD(playerId, limitId, gameType);
            // Any game type not matched above yields null, so callers must check the result before
            // use.
            return null;
        }

        /// <summary>
        /// Create all commands for pulling a players stats
        /// </summary>
        public static void CreateQueries()
        {
            // Must run before any stats are updated, since the static commands stay unset until
            // each kind builds its own.
            PlayerStatsHoldEm.CreateHoldEmQueries();
            PlayerStatsBadugi.CreateBadugiQueries();
            PlayerStatsFCD.CreateFCDQueries();
            PlayerStats27TD.Create27TDQueries();
        }

        /// <summary>
        /// Update Stats
        /// </summary>
        /// <param name="latest"></param>
        public abstract void UpdateStats(uint latest);
    }
}
