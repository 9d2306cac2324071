/*
 * Computes poker statistics for one player at one limit from the fcd_hands tables, over either all
 * hands or only the most recent N. The static constructor builds AvailableStats, the name of every
 * statistic with its default value. Each instance copies that table into Stats when constructed,
 * so every key exists before any query runs. CreateFCDQueries must run once before any UpdateStats
 * call, because it builds and prepares the two static commands that every instance shares.
 * UpdateStats sets the instance's player and limit on one of those commands, reads the single
 * aggregate row and overwrites Stats entries with ratios derived from the summed counters.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PokerHands
{
    /// <summary>
    /// Each instance holds the figures for one player at one limit. The commands it runs are
    /// assigned in a static method, so they are static and shared by all instances.
    /// </summary>
    public class PlayerStatsFCD : PlayerStats
    {
        /// <summary>
        /// Filled once by the static constructor. Its keys fix which entries a new Stats starts
        /// with. A key here that UpdateStats never sets keeps its default. A key set by UpdateStats
        /// but missing here only appears after the first successful update, because the dictionary
        /// indexer adds it then.
        /// </summary>
        public static Dictionary<string, object> AvailableStats;

        /* Updates the player's statistics and stores them
         * in the 'Stats' variable. By default, all statistics
         * are given the value NaN (Not a Number). */
        public override void UpdateStats(uint latest)
        {
            // Holds the reader from whichever command runs. It is closed and disposed at the end
            // of the method.
            System.Data.Common.DbDataReader rdr;
            // Zero selects the all-hands command. Any other value restricts the query to that many
            // of the player's most recent hands.
            if (latest == 0)
            {
                // The command objects are shared by every instance, so all parameters are set
                // again here before each execution. Otherwise the command would run with values
                // left by an earlier call for another player.
                cmdStatsFCD.Parameters["pplayer_id"].Value = player_id;
                cmdStatsFCD.Parameters["plimit_id"].Value = limit_id;
                // The command was prepared in CreateFCDQueries, so only the parameter values
                // change from one call to the next.
                rdr = cmdStatsFCD.ExecuteReader();
            }
            else
            {
                cmdStatsFCDLatest.Parameters["pplayer_id"].Value = player_id;
                cmdStatsFCDLatest.Parameters["plimit_id"].Value = limit_id;
                // Cast to int to match the Int32 type @platest is declared with in
                // CreateFCDQueries.
                cmdStatsFCDLatest.Parameters["platest"].Value = (int)latest;
                rdr = cmdStatsFCDLatest.ExecuteReader();
            }

            // The query aggregates without GROUP BY, so it returns one row even when the player
            // has no hands at this limit. In that case handcount is 0 and the SUM columns are
            // null, and this guard skips every cast below. Stats then keeps what it already held:
            // the defaults after construction, or the figures from the previous successful update.
            if (rdr.Read() && rdr.HasRows && (long)rdr["handcount"] > 0)
            {
                // Net winnings already divided, row by row in SQL, by the limit's lmt_bb and
                // lmt_bbet values and then summed. Each is read once and reused for the totals,
                // per-hand and per-100 entries.
                float won_bb = (float)rdr["s_netwon_bb"];
                float won_bbet = (float)rdr["s_netwon_bbet"];

                // The name comes from MIN over the joined rows. Because every row has the same
                // player id, that gives one name.
                Stats["Player Name"] = rdr["player_name"];
                // Stored as the boxed long produced by COUNT(*), the same type as its default.
                Stats["Hands"] = rdr["handcount"];
                // A percentage, as the other games give it. For example, 30 hands won out of 100
                // gives 30.
                Stats["Win (%)"] = ((long)rdr["handcount"] > 0 ? 100.0f * (long)rdr["c_won"] / ((long)rdr["handcount"]) : Single.NaN);
                // s_netwon is unboxed as Decimal and narrowed to Single, so this entry holds a
                // float like the other money figures.
                Stats["Money Won ($)"] = (Single)(Decimal)rdr["s_netwon"];
                Stats["Money Won (BB)"] = won_bbet;
                Stats["Money Won (bb)"] = won_bb;
                // Per-hand rates divide the summed net result by handcount. For example, s_netwon
                // 50 over 200 hands gives 0.25.
                Stats["$/Hand"] = ((long)rdr["handcount"] > 0 ? (Single)(Decimal)rdr["s_netwon"] / ((long)rdr["handcount"]) : Single.NaN);
                Stats["BB/Hand"] = ((long)rdr["handcount"] > 0 ? won_bbet / ((long)rdr["handcount"]) : Single.NaN);
                Stats["bb/Hand"] = ((long)rdr["handcount"] > 0 ? won_bb / (long)rdr["handcount"] : Single.NaN);
                // Each flag-based percentage is the number of hands where the flag was set,
                // divided by all hands. For example, c_pdr 45 of 150 hands gives 30.
                Stats["PDR (%)"] = ((long)rdr["handcount"] > 0 ? 100f * ((float)(long)rdr["c_pdr"] / (long)rdr["handcount"]) : Single.NaN);
                Stats["CPDR (%)"] = ((long)rdr["handcount"] > 0 ? 100f * ((float)(long)rdr["c_cpdr"] / (long)rdr["handcount"]) : Single.NaN);
                Stats["VP$IP (%)"] = ((long)rdr["handcount"] > 0 ? 100f * ((float)(long)rdr["c_vpip"] / (long)rdr["handcount"]) : Single.NaN);
                Stats["CCPD (%)"] = ((long)rdr["handcount"] > 0 ? 100f * ((float)(long)rdr["c_ccpd"] / (long)rdr["handcount"]) : Single.NaN);
                // Counts hands that saw the draw against all hands. For example, 40 of 160 gives
                // 25.
                Stats["Saw Draw (%)"] = ((long)rdr["handcount"] > 0 ? 100.0f * (long)rdr["c_saw_d"] / ((long)rdr["handcount"]) : Single.NaN);
                // WTSD uses the hands that saw the draw as its base, not all hands. For example,
                // c_wtsd 12 of c_saw_d 40 gives 30. When no draw was seen the result is NaN
                // instead of a division by zero.
                Stats["WTSD (%)"] = ((long)rdr["c_saw_d"] > 0 ? 100.0f * (long)rdr["c_wtsd"] / ((long)rdr["c_saw_d"]) : Single.NaN);
                // AF is bets plus raises over calls, summed across both rounds. For example, 4+6
                // bets and 2+3 raises against 5+5 calls gives 15/10 = 1.5. With no calls the
                // result is NaN, even when bets exist. The float casts on the numerator keep the
                // division from being integer division.
                Stats["AF"] = ((long)rdr["c_calls_pd"] + (long)rdr["c_calls_ad"] > 0 ? ((float)((long)rdr["c_bets_pd"] + (long)rdr["c_bets_ad"]) + (float)((long)rdr["c_raises_pd"] + (long)rdr["c_raises_ad"])) / ((long)rdr["c_calls_pd"] + (long)rdr["c_calls_ad"]) : Single.NaN);
                // Aggressive actions as a percentage of all counted actions (calls, bets, raises,
                // folds) in both rounds. The guard tests the whole divisor.
                Stats["AFq"] = ((long)rdr["c_folds_pd"] + (long)rdr["c_calls_pd"] + (long)rdr["c_bets_pd"] + (long)rdr["c_raises_pd"] + (long)rdr["c_folds_ad"] + (long)rdr["c_calls_ad"] + (long)rdr["c_bets_ad"] + (long)rdr["c_raises_ad"] > 0 ? 100.0f * ((float)(long)rdr["c_bets_pd"] + (float)(long)rdr["c_raises_pd"] + (long)rdr["c_bets_ad"] + (long)rdr["c_raises_ad"]) / ((float)(long)rdr["c_calls_pd"] + (float)(long)rdr["c_bets_pd"] + (long)rdr["c_raises_pd"] + (long)rdr["c_folds_pd"] + (long)rdr["c_calls_ad"] + (long)rdr["c_bets_ad"] + (long)rdr["c_raises_ad"] + (long)rdr["c_folds_ad"]) : Single.NaN);
                // This line and the next three apply the AF and AFq formulas to the pd columns
                // only or the ad columns only. For example, AF (pd) with 3 bets, 1 raise and 2
                // calls gives 4/2 = 2.
                Stats["AF (pd)"] = ((long)rdr["c_calls_pd"] > 0 ? ((float)(long)rdr["c_bets_pd"] + (float)(long)rdr["c_raises_pd"]) / ((long)rdr["c_calls_pd"]) : Single.NaN);
                // For example, 3 bets, 1 raise, 2 calls and 4 folds give 100 * 4 / 10 = 40. The
                // result is NaN only when all four pd counters are zero.
                Stats["AFq (pd)"] = ((long)rdr["c_folds_pd"] + (long)rdr["c_calls_pd"] + (long)rdr["c_bets_pd"] + (long)rdr["c_raises_pd"] > 0 ? 100.0f * ((float)(long)rdr["c_bets_pd"] + (float)(long)rdr["c_raises_pd"]) / ((float)(long)rdr["c_calls_pd"] + (float)(long)rdr["c_bets_pd"] + (long)rdr["c_raises_pd"] + (long)rdr["c_folds_pd"]) : Single.NaN);
                Stats["AF (ad)"] = ((long)rdr["c_calls_ad"] > 0 ? ((float)(long)rdr["c_bets_ad"] + (float)(long)rdr["c_raises_ad"]) / ((long)rdr["c_calls_ad"]) : Single.NaN);
                Stats["AFq (ad)"] = ((long)rdr["c_folds_ad"] + (long)rdr["c_calls_ad"] + (long)rdr["c_bets_ad"] + (long)rdr["c_raises_ad"] > 0 ? 100.0f * ((float)(long)rdr["c_bets_ad"] + (float)(long)rdr["c_raises_ad"]) / ((float)(long)rdr["c_calls_ad"] + (float)(long)rdr["c_bets_ad"] + (long)rdr["c_raises_ad"] + (long)rdr["c_folds_ad"]) : Single.NaN);
                // 100 * c_wwsd is computed as a long before the float cast, then divided by
                // c_saw_d. For example, 10 of 40 gives 25.
                Stats["W$WSD (%)"] = ((long)rdr["c_saw_d"] > 0 ? ((float)(100 * ((long)rdr["c_wwsd"])) / (long)rdr["c_saw_d"]) : Single.NaN);
                // Showdowns won over showdowns reached. For example, c_wsd 9 of c_wtsd 20 gives
                // 45. The result is NaN when the player never reached showdown.
                Stats["W$SD (%)"] = ((long)rdr["c_wtsd"] > 0 ? ((float)(100 * ((long)rdr["c_wsd"])) / (long)rdr["c_wtsd"]) : Single.NaN);
                // The SQL ORs the three flags of each hand before summing. A hand with more than
                // one flag set therefore counts once in c_ats, and likewise once in c_ats_o.
                Stats["Att To Steal (%)"] = ((long)rdr["c_ats_o"] > 0 ? (100 * (float)(long)rdr["c_ats"]) / (long)rdr["c_ats_o"] : Single.NaN);
                Stats["Fold BB To Steal (%)"] = ((long)rdr["c_defbb_o"] > 0 ? (100 * (float)(long)rdr["c_foldbb"]) / (long)rdr["c_defbb_o"] : Single.NaN);
                // The small-blind totals are built in SQL from only two flags, co and btn,
                // matching the two fSB2 entries below.
                Stats["Fold SB To Steal (%)"] = ((long)rdr["c_defsb_o"] > 0 ? (100 * (float)(long)rdr["c_foldsb"]) / (long)rdr["c_defsb_o"] : Single.NaN);

                // Each per-flag steal figure uses its single-flag sum over its own opportunity
                // count. For example, c_atsbtn 6 of c_atsbtn_o 20 gives 30.
                Stats["ATSfCO (%)"] = ((long)rdr["c_atsco_o"] > 0 ? (100 * (float)(long)rdr["c_atsco"]) / (long)rdr["c_atsco_o"] : Single.NaN);
                Stats["ATSfBTN (%)"] = ((long)rdr["c_atsbtn_o"] > 0 ? (100 * (float)(long)rdr["c_atsbtn"]) / (long)rdr["c_atsbtn_o"] : Single.NaN);
                Stats["ATSfSB (%)"] = ((long)rdr["c_atssb_o"] > 0 ? (100 * (float)(long)rdr["c_atssb"]) / (long)rdr["c_atssb_o"] : Single.NaN);
                // Each of these six ratios divides its fold count by its own opportunity count and
                // is NaN when that count is 0.
                Stats["fBB2COs (%)"] = ((long)rdr["c_bb_def_stealco_o"] > 0 ? (100 * (float)(long)rdr["c_bb_f_stealco"]) / (long)rdr["c_bb_def_stealco_o"] : Single.NaN);
                Stats["fBB2BTNs (%)"] = ((long)rdr["c_bb_def_stealbtn_o"] > 0 ? (100 * (float)(long)rdr["c_bb_f_stealbtn"]) / (long)rdr["c_bb_def_stealbtn_o"] : Single.NaN);
                Stats["fBB2SBs (%)"] = ((long)rdr["c_bb_def_stealsb_o"] > 0 ? (100 * (float)(long)rdr["c_bb_f_stealsb"]) / (long)rdr["c_bb_def_stealsb_o"] : Single.NaN);
                Stats["fSB2COs (%)"] = ((long)rdr["c_sb_def_stealco_o"] > 0 ? (100 * (float)(long)rdr["c_sb_f_stealco"]) / (long)rdr["c_sb_def_stealco_o"] : Single.NaN);
                Stats["fSB2BTNs (%)"] = ((long)rdr["c_sb_def_stealbtn_o"] > 0 ? (100 * (float)(long)rdr["c_sb_f_stealbtn"]) / (long)rdr["c_sb_def_stealbtn_o"] : Single.NaN);

                // This entry is stored as a Decimal converted from the Single result, with a
                // Decimal 0.00M fallback. After a successful update, readers of this key get a
                // Decimal, while the default set in the static constructor is a Single NaN.
                Stats["$/100"] = ((long)rdr["handcount"] > 0 ? (Decimal)(Single)(100.0f * ((Single)(Decimal)rdr["s_netwon"] / ((long)rdr["handcount"]))) : 0.00M);
                // For example, won_bbet 30 over 600 hands gives 5 per 100 hands.
                Stats["BB/100"] = ((long)rdr["handcount"] > 0 ? (100.0f * won_bbet / ((long)rdr["handcount"])) : Single.NaN);
                Stats["bb/100"] = ((long)rdr["handcount"] > 0 ? (100.0f * won_bb / ((long)rdr["handcount"])) : Single.NaN);

                // Opportunity-based percentages divide a count by its _o column and are NaN when
                // the player had no opportunity. For example, c_cb_ad 8 of c_cb_ad_o 10 gives 80.
                Stats["Contibet (%)"] = ((long)rdr["c_cb_ad_o"] > 0 ? 100f * (long)rdr["c_cb_ad"] / (long)rdr["c_cb_ad_o"] : Single.NaN);
                // The combined figure adds both rounds into the numerator and the denominator
                // before dividing, instead of averaging the two rates. For example, 2 of 10 and 4
                // of 5 give 6/15 = 40, whereas the mean of 20 and 80 is 50.
                Stats["3bet (%)"] = ((long)rdr["c_bet3_pd_o"] + (long)rdr["c_bet3_ad_o"] > 0 ? 100f * ((long)rdr["c_bet3_pd"] + (long)rdr["c_bet3_ad"]) / ((long)rdr["c_bet3_pd_o"] + (long)rdr["c_bet3_ad_o"]) : Single.NaN);
                // Multiplying by 100f makes the expression float before dividing by the long, so 1
                // of 3 gives about 33.3 rather than 0.
                Stats["3bet (pd%)"] = ((long)rdr["c_bet3_pd_o"] > 0 ? 100f * (long)rdr["c_bet3_pd"] / (long)rdr["c_bet3_pd_o"] : Single.NaN);
                Stats["3bet (ad%)"] = ((long)rdr["c_bet3_ad_o"] > 0 ? 100f * (long)rdr["c_bet3_ad"] / (long)rdr["c_bet3_ad_o"] : Single.NaN);
                Stats["4bet (%)"] = ((long)rdr["c_bet4_pd_o"] + (long)rdr["c_bet4_ad_o"] > 0 ? 100f * ((long)rdr["c_bet4_pd"] + (long)rdr["c_bet4_ad"]) / ((long)rdr["c_bet4_pd_o"] + (long)rdr["c_bet4_ad_o"]) : Single.NaN);
                Stats["4bet (pd%)"] = ((long)rdr["c_bet4_pd_o"] > 0 ? 100f * (long)rdr["c_bet4_pd"] / (long)rdr["c_bet4_pd_o"] : Single.NaN);
                Stats["4bet (ad%)"] = ((long)rdr["c_bet4_ad_o"] > 0 ? 100f * (long)rdr["c_bet4_ad"] / (long)rdr["c_bet4_ad_o"] : Single.NaN);
                Stats["Donk Bet (%)"] = ((long)rdr["c_donk_ad_o"] > 0 ? 100f * (long)rdr["c_donk_ad"] / (long)rdr["c_donk_ad_o"] : Single.NaN);
                Stats["Check/Raise (%)"] = ((long)rdr["c_cr_ad_o"] > 0 ? 100f * (long)rdr["c_cr_ad"] / (long)rdr["c_cr_ad_o"] : Single.NaN);
                // Fold-to ratios use the number of times the player faced that action as the base.
                // For example, c_fold_cb_ad 3 of c_face_cb_ad 12 gives 25.
                Stats["Fold To CB (%)"] = ((long)rdr["c_face_cb_ad"] > 0 ? 100f * (long)rdr["c_fold_cb_ad"] / (long)rdr["c_face_cb_ad"] : Single.NaN);
                // Pools both rounds in the same way as the combined 3bet figure, so the round with
                // more occurrences weighs more.
                Stats["Fold To 3bet (%)"] = ((long)rdr["c_face_3b_pd"] + (long)rdr["c_face_3b_ad"] > 0 ? 100f * ((long)rdr["c_fold_3b_pd"] + (long)rdr["c_fold_3b_ad"]) / ((long)rdr["c_face_3b_pd"] + (long)rdr["c_face_3b_ad"]) : Single.NaN);
                Stats["Fold To 3bet (pd%)"] = ((long)rdr["c_face_3b_pd"] > 0 ? 100f * (long)rdr["c_fold_3b_pd"] / (long)rdr["c_face_3b_pd"] : Single.NaN);
                Stats["Fold To 3bet (ad%)"] = ((long)rdr["c_face_3b_ad"] > 0 ? 100f * (long)rdr["c_fold_3b_ad"] / (long)rdr["c_face_3b_ad"] : Single.NaN);
                Stats["Fold To 4bet (%)"] = ((long)rdr["c_face_4b_pd"] + (long)rdr["c_face_4b_ad"] > 0 ? 100f * ((long)rdr["c_fold_4b_pd"] + (long)rdr["c_fold_4b_ad"]) / ((long)rdr["c_face_4b_pd"] + (long)rdr["c_face_4b_ad"]) : Single.NaN);
                Stats["Fold To 4bet (pd%)"] = ((long)rdr["c_face_4b_pd"] > 0 ? 100f * (long)rdr["c_fold_4b_pd"] / (long)rdr["c_face_4b_pd"] : Single.NaN);
                Stats["Fold To 4bet (ad%)"] = ((long)rdr["c_face_4b_ad"] > 0 ? 100f * (long)rdr["c_fold_4b_ad"] / (long)rdr["c_face_4b_ad"] : Single.NaN);
                Stats["Fold To Donk (%)"] = ((long)rdr["c_face_donk_ad"] > 0 ? 100f * (long)rdr["c_fold_donk_ad"] / (long)rdr["c_face_donk_ad"] : Single.NaN);
                Stats["Fold To Check/Raise (%)"] = ((long)rdr["c_face_cr_ad"] > 0 ? 100f * (long)rdr["c_fold_cr_ad"] / (long)rdr["c_face_cr_ad"] : Single.NaN);
            }
            // Reached on both branches, so the reader is released whether or not a row was used.
            // The shared command can then be executed again on the next call.
            rdr.Close();
            rdr.Dispose();
        }

        /* The constructor copies the default values of all
         * available statistics for the given player, limit
         * and game type. */
        public PlayerStatsFCD(
            int playerId,
            int limitId,
            GameType gameType
            )
        {
            /* Initialize fields */
            player_id = playerId;
            this.gameType = gameType;
            limit_id = limitId;
            // Each instance gets its own dictionary, so updating one player's figures never
            // touches another's.
            Stats = new Dictionary<string, object>();
            // Copies every default. The runtime runs the static constructor before the first
            // instance is created, so AvailableStats is already filled here.
            foreach (string key in AvailableStats.Keys)
            {
                Stats.Add(key, AvailableStats[key]);
            }
        }

        /* Default values of all statistics */
        static PlayerStatsFCD()
        {
            // Every ratio defaults to NaN, so a figure that cannot be computed stays distinct from
            // a real 0. Player Name starts as an empty string and Hands as a long 0, the same type
            // UpdateStats stores from handcount.
            AvailableStats = new Dictionary<string, object>();
            AvailableStats.Add("Player Name", "");
            AvailableStats.Add("Hands", 0L);
            AvailableStats.Add("Win (%)", Single.NaN);
            AvailableStats.Add("Money Won ($)", Single.NaN);
            AvailableStats.Add("Money Won (BB)", Single.NaN);
            AvailableStats.Add("Money Won (bb)", Single.NaN);
            AvailableStats.Add("$/Hand", Single.NaN);
            AvailableStats.Add("BB/Hand", Single.NaN);
            AvailableStats.Add("bb/Hand", Single.NaN);
            AvailableStats.Add("PDR (%)", Single.NaN);
            AvailableStats.Add("CPDR (%)", Single.NaN);
            AvailableStats.Add("VP$IP (%)", Single.NaN);
            AvailableStats.Add("CCPD (%)", Single.NaN);
            AvailableStats.Add("Saw Draw (%)", Single.NaN);
            AvailableStats.Add("WTSD (%)", Single.NaN);
            AvailableStats.Add("AF", Single.NaN);
            AvailableStats.Add("AFq", Single.NaN);
            AvailableStats.Add("AF (pd)", Single.NaN);
            AvailableStats.Add("AFq (pd)", Single.NaN);
            AvailableStats.Add("AF (ad)", Single.NaN);
            AvailableStats.Add("AFq (ad)", Single.NaN);
            AvailableStats.Add("W$WSD (%)", Single.NaN);
            AvailableStats.Add("W$SD (%)", Single.NaN);
            AvailableStats.Add("Att To Steal (%)", Single.NaN);
            AvailableStats.Add("Fold BB To Steal (%)", Single.NaN);
            AvailableStats.Add("Fold SB To Steal (%)", Single.NaN);
            AvailableStats.Add("ATSfCO (%)", Single.NaN);
            AvailableStats.Add("ATSfBTN (%)", Single.NaN);
            AvailableStats.Add("ATSfSB (%)", Single.NaN);
            AvailableStats.Add("fBB2COs (%)", Single.NaN);
            AvailableStats.Add("fBB2BTNs (%)", Single.NaN);
            AvailableStats.Add("fBB2SBs (%)", Single.NaN);
            AvailableStats.Add("fSB2COs (%)", Single.NaN);
            AvailableStats.Add("fSB2BTNs (%)", Single.NaN);
            // Starts as a Single NaN, although UpdateStats stores a Decimal under this key.
            AvailableStats.Add("$/100", Single.NaN);
            AvailableStats.Add("BB/100", Single.NaN);
            AvailableStats.Add("bb/100", Single.NaN);
            AvailableStats.Add("Contibet (%)", Single.NaN);
            AvailableStats.Add("3bet (%)", Single.NaN);
            AvailableStats.Add("3bet (pd%)", Single.NaN);
            AvailableStats.Add("3bet (ad%)", Single.NaN);
            AvailableStats.Add("4bet (%)", Single.NaN);
            AvailableStats.Add("4bet (pd%)", Single.NaN);
            AvailableStats.Add("4bet (ad%)", Single.NaN);
            AvailableStats.Add("Donk Bet (%)", Single.NaN);
            AvailableStats.Add("Check/Raise (%)", Single.NaN);
            AvailableStats.Add("Fold To CB (%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (pd%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (ad%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (pd%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (ad%)", Single.NaN);
            AvailableStats.Add("Fold To Donk (%)", Single.NaN);
            AvailableStats.Add("Fold To Check/Raise (%)", Single.NaN);
        }

        /* SQL commands used by class */
        new public static void CreateFCDQueries()
        {
            /* Command for gathering simple statistics*/
            string sql = "SELECT COUNT(*) AS handcount, MIN(pl.player_name) AS player_name, " +

                "SUM(hp.netwon) AS s_netwon, SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bb AS REAL)) AS s_netwon_bb, " +
                "SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bbet AS REAL)) AS s_netwon_bbet," +

                "AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_ad AS REAL)) AS c_plyrs_d, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd," +
                "SUM(CAST(hp.sawd AS INT)) AS c_saw_d," +
                "SUM(CAST(hp.wtsd AS INT)) AS c_wtsd," +
                "SUM(hps.bets_pd) AS c_bets_pd," +
                "SUM(hps.raises_pd) AS c_raises_pd," +
                "SUM(hps.calls_pd) AS c_calls_pd," +
                "SUM(CAST(hps.folds_pd AS INT)) AS c_folds_pd," +
                "SUM(hps.bets_ad) AS c_bets_ad," +
                "SUM(hps.raises_ad) AS c_raises_ad," +
                "SUM(hps.calls_ad) AS c_calls_ad," +
                "SUM(CAST(hps.folds_ad AS INT)) AS c_folds_ad," +

                "SUM(CAST((hps.atsco OR hps.atsbtn OR hps.atssb) AS INT)) AS c_ats, " +
                "SUM(CAST((hps.atsco_o OR hps.atsbtn_o OR hps.atssb_o) AS INT)) AS c_ats_o," +
                "SUM(CAST((hps.bb_f_stealco OR hps.bb_f_stealbtn OR hps.bb_f_stealsb) AS INT)) AS c_foldbb, " +
                "SUM(CAST((hps.bb_def_stealco_o OR hps.bb_def_stealbtn_o OR hps.bb_def_stealsb_o) AS INT)) AS c_defbb_o," +
                "SUM(CAST((hps.sb_f_stealco OR hps.sb_f_stealbtn) AS INT)) AS c_foldsb, " +
                "SUM(CAST((hps.sb_def_stealco_o OR hps.sb_def_stealbtn_o) AS INT)) AS c_defsb_o," +
                "SUM(CAST(hps.atsco AS INT)) AS c_atsco, " +
                "SUM(CAST(hps.atsbtn AS INT)) AS c_atsbtn, " +
                "SUM(CAST(hps.atssb AS INT)) AS c_atssb," +
                "SUM(CAST(hps.atsco_o AS INT)) AS c_atsco_o, " +
                "SUM(CAST(hps.atsbtn_o AS INT)) AS c_atsbtn_o, " +
                "SUM(CAST(hps.atssb_o AS INT)) AS c_atssb_o," +
                "SUM(CAST(hps.bb_f_stealco AS INT)) AS c_bb_f_stealco, " +
                "SUM(CAST(hps.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, " +
                "SUM(CAST(hps.bb_f_stealsb AS INT)) AS c_bb_f_stealsb," +
                "SUM(CAST(hps.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, " +
                "SUM(CAST(hps.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, " +
                "SUM(CAST(hps.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o," +
                "SUM(CAST(hps.sb_f_stealco AS INT)) AS c_sb_f_stealco, " +
                "SUM(CAST(hps.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, " +
                "SUM(CAST(hps.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, " +
                "SUM(CAST(hps.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, " +
                "SUM(CAST(hps.wsd AS INT)) AS c_wsd," +
                "SUM(CAST(hps.wwsd AS INT)) as c_wwsd, " +
                "SUM(CAST(hps.lwpc AS INT)) as c_lwpc, " +
                "SUM(CAST(h.limper_pd AS INT)) as c_lwpco," +
                "SUM(CAST(hp.won AS INT)) AS c_won," +
                "SUM(CAST(hps.pdr AS INT)) AS c_pdr," +
                "SUM(CAST(hps.cpdr AS INT)) AS c_cpdr," +
                "SUM(CAST(hps.vpip AS INT)) AS c_vpip, " +
                "SUM(CAST(hps.ccpd AS INT)) AS c_ccpd," +

                "SUM(CAST(hps.cb_ad AS INT)) AS c_cb_ad, " +
                "SUM(CAST(hps.cb_ad_o AS INT)) AS c_cb_ad_o, " +
                "SUM(CAST(hps.bet3_pd AS INT)) AS c_bet3_pd, " +
                "SUM(CAST(hps.bet3_pd_o AS INT)) AS c_bet3_pd_o, " +
                "SUM(CAST(hps.bet3_ad AS INT)) AS c_bet3_ad," +
                "SUM(CAST(hps.bet3_ad_o AS INT)) AS c_bet3_ad_o, " +
                "SUM(CAST(hps.bet4_pd AS INT)) AS c_bet4_pd, " +
                "SUM(CAST(hps.bet4_pd_o AS INT)) AS c_bet4_pd_o, " +
                "SUM(CAST(hps.bet4_ad AS INT)) AS c_bet4_ad, " +
                "SUM(CAST(hps.bet4_ad_o AS INT)) AS c_bet4_ad_o, " +
                "SUM(CAST(hps.donk_ad AS INT)) AS c_donk_ad, " +
                "SUM(CAST(hps.donk_ad_o AS INT)) AS c_donk_ad_o, " +
                "SUM(CAST(hps.cr_ad AS INT)) AS c_cr_ad, " +
                "SUM(CAST(hps.cr_ad_o AS INT)) AS c_cr_ad_o, " +
                "SUM(CAST(hps.face_cb_ad AS INT)) AS c_face_cb_ad, " +
                "SUM(CAST(hps.call_cb_ad AS INT)) AS c_call_cb_ad, " +
                "SUM(CAST(hps.fold_cb_ad AS INT)) AS c_fold_cb_ad, " +
                "SUM(CAST(hps.raise_cb_ad AS INT)) AS c_raise_cb_ad, " +
                "SUM(CAST(hps.face_3b_pd AS INT)) AS c_face_3b_pd, " +
                "SUM(CAST(hps.face_3b_ad AS INT)) AS c_face_3b_ad, " +
                "SUM(CAST(hps.call_3b_pd AS INT)) AS c_call_3b_pd, " +
                "SUM(CAST(hps.call_3b_ad AS INT)) AS c_call_3b_ad, " +
                "SUM(CAST(hps.fold_3b_pd AS INT)) AS c_fold_3b_pd, " +
                "SUM(CAST(hps.fold_3b_ad AS INT)) AS c_fold_3b_ad, " +
                "SUM(CAST(hps.raise_3b_pd AS INT)) AS c_raise_3b_pd, " +
                "SUM(CAST(hps.raise_3b_ad AS INT)) AS c_raise_3b_ad, " +
                "SUM(CAST(hps.face_4b_pd AS INT)) AS c_face_4b_pd, " +
                "SUM(CAST(hps.face_4b_ad AS INT)) AS c_face_4b_ad, " +
                "SUM(CAST(hps.call_4b_pd AS INT)) AS c_call_4b_pd, " +
                "SUM(CAST(hps.call_4b_ad AS INT)) AS c_call_4b_ad, " +
                "SUM(CAST(hps.fold_4b_pd AS INT)) AS c_fold_4b_pd, " +
                "SUM(CAST(hps.fold_4b_ad AS INT)) AS c_fold_4b_ad, " +
                "SUM(CAST(hps.raise_4b_pd AS INT)) AS c_raise_4b_pd, " +
                "SUM(CAST(hps.raise_4b_ad AS INT)) AS c_raise_4b_ad, " +
                "SUM(CAST(hps.face_donk_ad AS INT)) AS c_face_donk_ad, " +
                "SUM(CAST(hps.call_donk_ad AS INT)) AS c_call_donk_ad, " +
                "SUM(CAST(hps.fold_donk_ad AS INT)) AS c_fold_donk_ad, " +
                "SUM(CAST(hps.raise_donk_ad AS INT)) AS c_raise_donk_ad, " +
                "SUM(CAST(hps.face_cr_ad AS INT)) AS c_face_cr_ad, " +
                "SUM(CAST(hps.call_cr_ad AS INT)) AS c_call_cr_ad, " +
                "SUM(CAST(hps.fold_cr_ad AS INT)) AS c_fold_cr_ad, " +
                "SUM(CAST(hps.raise_cr_ad AS INT)) AS c_raise_cr_ad " +
                
                "FROM fcd_hands h " +
                "JOIN limits l ON l.limit_id=h.limit_id " +

                "JOIN fcd_hands_players hp ON hp.hand_id=h.hand_id " +
                "JOIN fcd_hands_players_stats hps ON hps.hp_id=hp.hp_id " +
                "JOIN players pl ON pl.player_id=hp.player_id " +

                "WHERE hp.player_id=@pplayer_id " +
                "AND l.limit_id=@plimit_id " +
                "LIMIT 1";

            // The query joins each hand to its limit, to this player's row in that hand, to that
            // row's per-hand flags and to the player's name. It keeps only the given player and
            // limit and folds everything into one row. COUNT(*) gives the hand count, boolean
            // flags are cast to INT and summed into counters, and netwon is cast to REAL before
            // dividing by the limit sizes so the division is not integer division.
            cmdStatsFCD = DatabaseConnection.CreateCommand(sql);
            // The parameters start at 0. UpdateStats overwrites them before each execution.
            var pplayer_id = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStatsFCD.Parameters.Add(pplayer_id);
            var plimit_id = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStatsFCD.Parameters.Add(plimit_id);
            // Preparing once lets every UpdateStats call reuse this statement with new parameter
            // values.
            cmdStatsFCD.Prepare();


            // 'Latest' variant
            sql = "SELECT COUNT(*) AS handcount, MIN(hg.player_name) AS player_name, " +

                "SUM(hg.netwon) AS s_netwon, SUM(CAST(hg.netwon AS REAL) / CAST(hg.lmt_bb AS REAL)) AS s_netwon_bb, " +
                "SUM(CAST(hg.netwon AS REAL) / CAST(hg.lmt_bbet AS REAL)) AS s_netwon_bbet," +

                "AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_ad AS REAL)) AS c_plyrs_d, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd," +
                "SUM(CAST(hg.sawd AS INT)) AS c_saw_d," +
                "SUM(CAST(hg.wtsd AS INT)) AS c_wtsd," +
                "SUM(hg.bets_pd) AS c_bets_pd," +
                "SUM(hg.raises_pd) AS c_raises_pd," +
                "SUM(hg.calls_pd) AS c_calls_pd," +
                "SUM(CAST(hg.folds_pd AS INT)) AS c_folds_pd," +
                "SUM(hg.bets_ad) AS c_bets_ad," +
                "SUM(hg.raises_ad) AS c_raises_ad," +
                "SUM(hg.calls_ad) AS c_calls_ad," +
                "SUM(CAST(hg.folds_ad AS INT)) AS c_folds_ad," +
    
                "SUM(CAST((hg.atsco OR hg.atsbtn OR hg.atssb) AS INT)) AS c_ats, " +
                "SUM(CAST((hg.atsco_o OR hg.atsbtn_o OR hg.atssb_o) AS INT)) AS c_ats_o," +
                "SUM(CAST((hg.bb_f_stealco OR hg.bb_f_stealbtn OR hg.bb_f_stealsb) AS INT)) AS c_foldbb, " +
                "SUM(CAST((hg.bb_def_stealco_o OR hg.bb_def_stealbtn_o OR hg.bb_def_stealsb_o) AS INT)) AS c_defbb_o," +
                "SUM(CAST((hg.sb_f_stealco OR hg.sb_f_stealbtn) AS INT)) AS c_foldsb, " +
                "SUM(CAST((hg.sb_def_stealco_o OR hg.sb_def_stealbtn_o) AS INT)) AS c_defsb_o," +
                "SUM(CAST(hg.atsco AS INT)) AS c_atsco, " +
                "SUM(CAST(hg.atsbtn AS INT)) AS c_atsbtn, " +
                "SUM(CAST(hg.atssb AS INT)) AS c_atssb," +
                "SUM(CAST(hg.atsco_o AS INT)) AS c_atsco_o, " +
                "SUM(CAST(hg.atsbtn_o AS INT)) AS c_atsbtn_o, " +
                "SUM(CAST(hg.atssb_o AS INT)) AS c_atssb_o," +
                "SUM(CAST(hg.bb_f_stealco AS INT)) AS c_bb_f_stealco, " +
                "SUM(CAST(hg.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, " +
                "SUM(CAST(hg.bb_f_stealsb AS INT)) AS c_bb_f_stealsb," +
                "SUM(CAST(hg.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, " +
                "SUM(CAST(hg.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, " +
                "SUM(CAST(hg.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o," +
                "SUM(CAST(hg.sb_f_stealco AS INT)) AS c_sb_f_stealco, " +
                "SUM(CAST(hg.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, " +
                "SUM(CAST(hg.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, " +
                "SUM(CAST(hg.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, " +
                "SUM(CAST(hg.wsd AS INT)) AS c_wsd," +
                "SUM(CAST(hg.wwsd AS INT)) as c_wwsd, " +
                "SUM(CAST(hg.lwpc AS INT)) as c_lwpc, " +
                "SUM(CAST(hg.limper_pd AS INT)) as c_lwpco," +
                "SUM(CAST(hg.won AS INT)) AS c_won," +
                "SUM(CAST(hg.pdr AS INT)) AS c_pdr," +
                "SUM(CAST(hg.cpdr AS INT)) AS c_cpdr," +
                "SUM(CAST(hg.vpip AS INT)) AS c_vpip, " +
                "SUM(CAST(hg.ccpd AS INT)) AS c_ccpd," +

                "SUM(CAST(hg.cb_ad AS INT)) AS c_cb_ad, " +
                "SUM(CAST(hg.cb_ad_o AS INT)) AS c_cb_ad_o, " +
                "SUM(CAST(hg.bet3_pd AS INT)) AS c_bet3_pd, " +
                "SUM(CAST(hg.bet3_pd_o AS INT)) AS c_bet3_pd_o, " +
                "SUM(CAST(hg.bet3_ad AS INT)) AS c_bet3_ad," +
                "SUM(CAST(hg.bet3_ad_o AS INT)) AS c_bet3_ad_o, " +
                "SUM(CAST(hg.bet4_pd AS INT)) AS c_bet4_pd, " +
                "SUM(CAST(hg.bet4_pd_o AS INT)) AS c_bet4_pd_o, " +
                "SUM(CAST(hg.bet4_ad AS INT)) AS c_bet4_ad, " +
                "SUM(CAST(hg.bet4_ad_o AS INT)) AS c_bet4_ad_o, " +
                "SUM(CAST(hg.donk_ad AS INT)) AS c_donk_ad, " +
                "SUM(CAST(hg.donk_ad_o AS INT)) AS c_donk_ad_o, " +
                "SUM(CAST(hg.cr_ad AS INT)) AS c_cr_ad, " +
                "SUM(CAST(hg.cr_ad_o AS INT)) AS c_cr_ad_o, " +
                "SUM(CAST(hg.face_cb_ad AS INT)) AS c_face_cb_ad, " +
                "SUM(CAST(hg.call_cb_ad AS INT)) AS c_call_cb_ad, " +
                "SUM(CAST(hg.fold_cb_ad AS INT)) AS c_fold_cb_ad, " +
                "SUM(CAST(hg.raise_cb_ad AS INT)) AS c_raise_cb_ad, " +
                "SUM(CAST(hg.face_3b_pd AS INT)) AS c_face_3b_pd, " +
                "SUM(CAST(hg.face_3b_ad AS INT)) AS c_face_3b_ad, " +
                "SUM(CAST(hg.call_3b_pd AS INT)) AS c_call_3b_pd, " +
                "SUM(CAST(hg.call_3b_ad AS INT)) AS c_call_3b_ad, " +
                "SUM(CAST(hg.fold_3b_pd AS INT)) AS c_fold_3b_pd, " +
                "SUM(CAST(hg.fold_3b_ad AS INT)) AS c_fold_3b_ad, " +
                "SUM(CAST(hg.raise_3b_pd AS INT)) AS c_raise_3b_pd, " +
                "SUM(CAST(hg.raise_3b_ad AS INT)) AS c_raise_3b_ad, " +
                "SUM(CAST(hg.face_4b_pd AS INT)) AS c_face_4b_pd, " +
                "SUM(CAST(hg.face_4b_ad AS INT)) AS c_face_4b_ad, " +
                "SUM(CAST(hg.call_4b_pd AS INT)) AS c_call_4b_pd, " +
                "SUM(CAST(hg.call_4b_ad AS INT)) AS c_call_4b_ad, " +
                "SUM(CAST(hg.fold_4b_pd AS INT)) AS c_fold_4b_pd, " +
                "SUM(CAST(hg.fold_4b_ad AS INT)) AS c_fold_4b_ad, " +
                "SUM(CAST(hg.raise_4b_pd AS INT)) AS c_raise_4b_pd, " +
                "SUM(CAST(hg.raise_4b_ad AS INT)) AS c_raise_4b_ad, " +
                "SUM(CAST(hg.face_donk_ad AS INT)) AS c_face_donk_ad, " +
                "SUM(CAST(hg.call_donk_ad AS INT)) AS c_call_donk_ad, " +
                "SUM(CAST(hg.fold_donk_ad AS INT)) AS c_fold_donk_ad, " +
                "SUM(CAST(hg.raise_donk_ad AS INT)) AS c_raise_donk_ad, " +
                "SUM(CAST(hg.face_cr_ad AS INT)) AS c_face_cr_ad, " +
                "SUM(CAST(hg.call_cr_ad AS INT)) AS c_call_cr_ad, " +
                "SUM(CAST(hg.fold_cr_ad AS INT)) AS c_fold_cr_ad, " +
                "SUM(CAST(hg.raise_cr_ad AS INT)) AS c_raise_cr_ad " +

                "FROM (SELECT * FROM fcd_hands h " +
                "JOIN fcd_hands_players hp ON hp.hand_id=h.hand_id " +
                "JOIN fcd_hands_players_stats hps ON hps.hp_id=hp.hp_id " +
                "JOIN limits l ON l.limit_id=h.limit_id " +
                "JOIN players pl ON pl.player_id=hp.player_id " +

                "WHERE hp.player_id=@pplayer_id " +
                "AND l.limit_id=@plimit_id " +
                "ORDER BY h.timestamp DESC LIMIT @platest) hg " +
                "LIMIT 1";

            // Reads the same columns as the first query, but the inner query first picks this
            // player's hands at this limit, ordered newest first by timestamp, and keeps @platest
            // of them. The outer SELECT aggregates only that set, reading every column from the
            // derived table hg. With @platest set to 100, the figures cover the 100 most recent
            // hands, or fewer if fewer exist.
            cmdStatsFCDLatest = DatabaseConnection.CreateCommand(sql);
            // The local variables are reused, but each command gets newly created parameter
            // objects, so no parameter belongs to two commands.
            pplayer_id = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStatsFCDLatest.Parameters.Add(pplayer_id);
            plimit_id = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStatsFCDLatest.Parameters.Add(plimit_id);
            // @platest exists only on this command, which is why UpdateStats sets platest only on
            // its latest-hands branch.
            var latest = DatabaseConnection.CreateParameter("@platest", DbType.Int32, 0);
            cmdStatsFCDLatest.Parameters.Add(latest);
            cmdStatsFCDLatest.Prepare();
        }
    }
}
