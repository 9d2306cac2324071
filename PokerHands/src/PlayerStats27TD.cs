/*
 * Builds the 2-7 triple draw statistics for one player at one limit, keeping them in a dictionary
 * keyed by display name. A static constructor fills AvailableStats with every key and its default,
 * and each instance copies those entries into its own Stats. Create27TDQueries prepares two shared
 * commands: one that aggregates all of the player's hands at the limit, and one that aggregates
 * only the newest N. UpdateStats picks a command by its latest argument, reads one aggregate row,
 * and turns the summed counts into ratios and percentages in Stats. Create27TDQueries must run
 * before the first UpdateStats, because UpdateStats uses the static commands it builds and never
 * checks whether they exist.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace PokerHands
{

	/// <summary>
	/// Statistics for one player at one 2-7 triple draw limit. Stats holds one entry for each key
	/// of AvailableStats.
	/// </summary>
	public class PlayerStats27TD : PlayerStats
	{
		/// <summary>
		/// The keys are the display names of the statistics and the values are their defaults: NaN
		/// means there is no data yet. UpdateStats writes to these exact keys, so renaming one here
		/// needs the same change there. Dictionary.Add throws on a duplicate key.
		/// </summary>
		public static Dictionary<string,object> AvailableStats;
        /// <summary>
        /// Runs once, before the type is first used, so AvailableStats is filled before any
        /// instance constructor copies it. Player Name starts as a string and Hands as a boxed int.
        /// Every other entry starts as a boxed Single NaN.
        /// </summary>
        static PlayerStats27TD()
        {
            // The field is public and static, so entries added or removed later by other code
            // change what every later instance copies. Instances built before such a change keep
            // their own copies.
            AvailableStats = new Dictionary<string,object>();
            // Player Name and Hands are the only entries whose defaults are not NaN. UpdateStats
            // replaces both with values taken straight from the reader, so their boxed types after
            // an update come from the provider and not from these defaults.
            AvailableStats.Add("Player Name", "");
            AvailableStats.Add("Hands", 0);
            // NaN marks a figure with no data. UpdateStats writes NaN again for any figure whose
            // denominator is zero, so NaN can mean either no hands at all or no chances for that
            // action.
            AvailableStats.Add("Win (%)", Single.NaN);
            // The three Money Won entries hold one total in three units. The first is currency,
            // from s_netwon. The BB entry comes from the lmt_bbet-scaled sum and the bb entry from
            // the lmt_bb-scaled sum.
            AvailableStats.Add("Money Won ($)", Single.NaN);
            AvailableStats.Add("Money Won (BB)", Single.NaN);
            AvailableStats.Add("Money Won (bb)", Single.NaN);
            // These per-hand entries divide the three Money Won totals by the hand count. The
            // per-100 entries further down scale the same quotients by 100.
            AvailableStats.Add("$/Hand", Single.NaN);
            AvailableStats.Add("BB/Hand", Single.NaN);
            AvailableStats.Add("bb/Hand", Single.NaN);
            // PDR, CPDR, VP$IP and CCPD each count hands where a per-hand flag was set, taken over
            // all hands. Saw 1st Draw is a count over all hands as well, and it becomes the base
            // for several later figures.
            AvailableStats.Add("PDR (%)", Single.NaN);
            AvailableStats.Add("CPDR (%)", Single.NaN);
            AvailableStats.Add("VP$IP (%)", Single.NaN);
            AvailableStats.Add("CCPD (%)", Single.NaN);
            AvailableStats.Add("Saw 1st Draw (%)", Single.NaN);
            AvailableStats.Add("WTSD (%)", Single.NaN);
            // AF and AFq come first as totals over all rounds and then once for each round. The
            // suffixes pd, 1d, 2d and 3d match the column suffixes the queries sum for predraw and
            // the three draws.
            AvailableStats.Add("AF", Single.NaN);
            AvailableStats.Add("AFq", Single.NaN);
            AvailableStats.Add("AF (pd)", Single.NaN);
            AvailableStats.Add("AFq (pd)", Single.NaN);
            AvailableStats.Add("AF (1d)", Single.NaN);
            AvailableStats.Add("AFq (1d)", Single.NaN);
            AvailableStats.Add("AF (2d)", Single.NaN);
            AvailableStats.Add("AFq (2d)", Single.NaN);
            AvailableStats.Add("AF (3d)", Single.NaN);
            AvailableStats.Add("AFq (3d)", Single.NaN);
            // W$WS1D takes hands that saw the first draw as its base, and W$@SD takes showdowns as
            // its base. So these two can be NaN even when Hands is large.
            AvailableStats.Add("W$WS1D (%)", Single.NaN);
            AvailableStats.Add("W$@SD (%)", Single.NaN);
            // This block starts with one combined steal-attempt rate and two combined fold rates,
            // one for each blind. After those come the same figures split by stealing position.
            AvailableStats.Add("Att To Steal (%)", Single.NaN);
            AvailableStats.Add("Fold BB To Steal (%)", Single.NaN);
            AvailableStats.Add("Fold SB To Steal (%)", Single.NaN);
            AvailableStats.Add("ATSfCO (%)", Single.NaN);
            AvailableStats.Add("ATSfBTN (%)", Single.NaN);
            AvailableStats.Add("ATSfSB (%)", Single.NaN);
            // The big-blind fold entries cover steals from CO, BTN and SB. The small-blind entries
            // cover only CO and BTN, matching the sb_* columns the queries read.
            AvailableStats.Add("fBB2COs (%)", Single.NaN);
            AvailableStats.Add("fBB2BTNs (%)", Single.NaN);
            AvailableStats.Add("fBB2SBs (%)", Single.NaN);
            AvailableStats.Add("fSB2COs (%)", Single.NaN);
            AvailableStats.Add("fSB2BTNs (%)", Single.NaN);
            // These per-100 entries are the per-hand averages times 100. They are written in
            // UpdateStats from the same totals used above.
            AvailableStats.Add("$/100", Single.NaN);
            AvailableStats.Add("BB/100", Single.NaN);
            AvailableStats.Add("bb/100", Single.NaN);
            // 1st Draw Ini is computed over hands that saw the first draw, not over all hands.
            AvailableStats.Add("1st Draw Ini (%)", Single.NaN);
            // The key is spelled Contibet, and UpdateStats writes to that same spelling. Changing
            // it in one place only would leave the default here untouched and add a second key
            // there.
            AvailableStats.Add("Contibet (%)", Single.NaN);
            AvailableStats.Add("2nd Barrel (%)", Single.NaN);
            AvailableStats.Add("3rd Barrel (%)", Single.NaN);
            AvailableStats.Add("Float (%)", Single.NaN);
            // 3-bet and 4-bet each have a pooled entry, a predraw entry and one entry for each
            // draw.
            AvailableStats.Add("3bet (%)", Single.NaN);
            AvailableStats.Add("3bet (pd%)", Single.NaN);
            AvailableStats.Add("3bet (1d%)", Single.NaN);
            AvailableStats.Add("3bet (2d%)", Single.NaN);
            AvailableStats.Add("3bet (3d%)", Single.NaN);
            AvailableStats.Add("4bet (%)", Single.NaN);
            AvailableStats.Add("4bet (pd%)", Single.NaN);
            AvailableStats.Add("4bet (1d%)", Single.NaN);
            AvailableStats.Add("4bet (2d%)", Single.NaN);
            AvailableStats.Add("4bet (3d%)", Single.NaN);
            // Donk Bet and Check/Raise have a pooled entry and one entry for each draw, with no
            // predraw entry. This matches the queries, which read only 1d, 2d and 3d columns for
            // these actions.
            AvailableStats.Add("Donk Bet (%)", Single.NaN);
            AvailableStats.Add("Donk Bet (1d%)", Single.NaN);
            AvailableStats.Add("Donk Bet (2d%)", Single.NaN);
            AvailableStats.Add("Donk Bet (3d%)", Single.NaN);
            AvailableStats.Add("Check/Raise (%)", Single.NaN);
            AvailableStats.Add("Check/Raise (1d%)", Single.NaN);
            AvailableStats.Add("Check/Raise (2d%)", Single.NaN);
            AvailableStats.Add("Check/Raise (3d%)", Single.NaN);
            // The fold-to entries pair with the action entries above. Each one is a fold count
            // taken over the count of times the player faced that action, read from face_* and
            // fold_* columns.
            AvailableStats.Add("Fold To CB (%)", Single.NaN);
            AvailableStats.Add("Fold To 2nd B (%)", Single.NaN);
            AvailableStats.Add("Fold To 3rd B (%)", Single.NaN);
            AvailableStats.Add("Fold To Float (%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (pd%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (1d%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (2d%)", Single.NaN);
            AvailableStats.Add("Fold To 3bet (3d%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (pd%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (1d%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (2d%)", Single.NaN);
            AvailableStats.Add("Fold To 4bet (3d%)", Single.NaN);
            AvailableStats.Add("Fold To Donk (%)", Single.NaN);
            AvailableStats.Add("Fold To Donk (1d%)", Single.NaN);
            AvailableStats.Add("Fold To Donk (2d%)", Single.NaN);
            AvailableStats.Add("Fold To Donk (3d%)", Single.NaN);
            AvailableStats.Add("Fold To Check/Raise (%)", Single.NaN);
            AvailableStats.Add("Fold To Check/Raise (1d%)", Single.NaN);
            AvailableStats.Add("Fold To Check/Raise (2d%)", Single.NaN);
            AvailableStats.Add("Fold To Check/Raise (3d%)", Single.NaN);
        }

        /// <summary>
        /// The defaults are copied key by key into a new dictionary, so later changes to this
        /// instance never touch the shared AvailableStats.
        /// </summary>
        public PlayerStats27TD(int playerId, int limitId, GameType gameType)
        {
            // UpdateStats binds player_id and limit_id to the query parameters, so these two
            // values decide which rows every update aggregates.
            player_id = playerId;
            this.gameType = gameType;
            limit_id = limitId;
            // A new dictionary per instance means each player and limit holds its own figures.
            // UpdateStats writes into this dictionary and never into AvailableStats.
            Stats = new Dictionary<string, object>();
            foreach (string item in AvailableStats.Keys)
            {
                // Add cannot throw here, because the keys come from a dictionary and are already
                // unique. The new Stats starts with the same key set as AvailableStats at the
                // moment of construction.
                this.Stats.Add(item,AvailableStats[item]);
            }
        }

        /// <summary>
        /// This must run after DatabaseConnection is ready and before any UpdateStats call, because
        /// both commands are prepared once and reused for every player. Parameters start at 0 and
        /// are set on each call.
        /// </summary>
        public static void Create27TDQueries()
        {
            // A single aggregate row per player and limit. Flag columns are cast to INT so SUM
            // counts the hands where the flag holds. Each "_o" column counts the hands where the
            // player had the chance to take the action, and UpdateStats uses it as the
            // denominator. Net winnings are divided per hand by that hand's own lmt_bb and
            // lmt_bbet before summing, so hands at different blind sizes add up correctly in blind
            // units. Example: netwon 12 with lmt_bb 4 adds 3 to s_netwon_bb.
            string query = @"SELECT COUNT(*) AS handcount, MIN(pl.player_name) AS player_name, SUM(hp.netwon) AS s_netwon, SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bb AS REAL)) AS s_netwon_bb, SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bbet AS REAL)) AS s_netwon_bbet,AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_1d AS REAL)) AS c_plyrs_1d, AVG(CAST(nb_players_2d AS REAL)) AS c_plyrs_2d, AVG(CAST(nb_players_3d AS REAL)) AS c_plyrs_3d, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd,SUM(CAST(hp.saw1d AS INT)) AS c_saw_1d,SUM(CAST(hp.wtsd AS INT)) AS c_wtsd,SUM(hps.bets_pd) AS c_bets_pd,SUM(hps.raises_pd) AS c_raises_pd,SUM(hps.calls_pd) AS c_calls_pd, SUM(CAST(hps.folds_pd AS INT)) AS c_folds_pd,SUM(hps.bets_1d) AS c_bets_1d,SUM(hps.raises_1d) AS c_raises_1d,SUM(hps.calls_1d) AS c_calls_1d, SUM(CAST(hps.folds_1d AS INT)) AS c_folds_1d,SUM(hps.bets_2d) AS c_bets_2d,SUM(hps.raises_2d) AS c_raises_2d,SUM(hps.calls_2d) AS c_calls_2d, SUM(CAST(hps.folds_2d AS INT)) AS c_folds_2d,SUM(hps.bets_3d) AS c_bets_3d,SUM(hps.raises_3d) AS c_raises_3d,SUM(hps.calls_3d) AS c_calls_3d, SUM(CAST(hps.folds_3d AS INT)) AS c_folds_3d,SUM(CAST((hps.atsco OR hps.atsbtn OR hps.atssb) AS INT)) AS c_ats, SUM(CAST((hps.atsco_o OR hps.atsbtn_o OR hps.atssb_o) AS INT)) AS c_ats_o,SUM(CAST((hps.bb_f_stealco OR hps.bb_f_stealbtn OR hps.bb_f_stealsb) AS INT)) AS c_foldbb, SUM(CAST((hps.bb_def_stealco_o OR hps.bb_def_stealbtn_o OR hps.bb_def_stealsb_o) AS INT)) AS c_defbb_o,SUM(CAST((hps.sb_f_stealco OR hps.sb_f_stealbtn) AS INT)) AS c_foldsb, SUM(CAST((hps.sb_def_stealco_o OR hps.sb_def_stealbtn_o) AS INT)) AS c_defsb_o,SUM(CAST(hps.atsco AS INT)) AS c_atsco, SUM(CAST(hps.atsbtn AS INT)) AS c_atsbtn, SUM(CAST(hps.atssb AS INT)) AS c_atssb,SUM(CAST(hps.atsco_o AS INT)) AS c_atsco_o, SUM(CAST(hps.atsbtn_o AS INT)) AS c_atsbtn_o, SUM(CAST(hps.atssb_o AS INT)) AS c_atssb_o,SUM(CAST(hps.bb_f_stealco AS INT)) AS c_bb_f_stealco, SUM(CAST(hps.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, SUM(CAST(hps.bb_f_stealsb AS INT)) AS c_bb_f_stealsb,SUM(CAST(hps.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, SUM(CAST(hps.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, SUM(CAST(hps.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o,SUM(CAST(hps.sb_f_stealco AS INT)) AS c_sb_f_stealco, SUM(CAST(hps.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, SUM(CAST(hps.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, SUM(CAST(hps.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, SUM(CAST(hps.wsd AS INT)) AS c_wsd, SUM(CAST(hps.wws1d AS INT)) as c_wws1d, SUM(CAST(hps.lwpc AS INT)) as c_lwpc, SUM(CAST(h.limper_pd AS INT)) as c_lwpco,SUM(CAST(hp.won AS INT)) AS c_won,SUM(CAST(hps.pdr AS INT)) AS c_pdr,SUM(CAST(hps.cpdr AS INT)) AS c_cpdr,SUM(CAST(hps.vpip AS INT)) AS c_vpip, SUM(CAST(hps.ccpd AS INT)) AS c_ccpd,SUM(CAST(hps.pd_aggressor AS INT)) AS c_pd_aggressor, SUM(CAST(hps.cb_1d AS INT)) AS c_cb_1d, SUM(CAST(hps.cb_1d_o AS INT)) AS c_cb_1d_o, SUM(CAST(hps.cb_2d AS INT)) AS c_cb_2d, SUM(CAST(hps.cb_2d_o AS INT)) AS c_cb_2d_o, SUM(CAST(hps.cb_3d AS INT)) AS c_cb_3d, SUM(CAST(hps.cb_3d_o AS INT)) AS c_cb_3d_o,SUM(CAST(hps.floatb AS INT)) AS c_floatb, SUM(CAST(hps.floatb_o AS INT)) AS c_floatb_o, SUM(CAST(hps.bet3_pd AS INT)) AS c_bet3_pd, SUM(CAST(hps.bet3_pd_o AS INT)) AS c_bet3_pd_o, SUM(CAST(hps.bet3_1d AS INT)) AS c_bet3_1d, SUM(CAST(hps.bet3_1d_o AS INT)) AS c_bet3_1d_o, SUM(CAST(hps.bet3_2d AS INT)) AS c_bet3_2d, SUM(CAST(hps.bet3_2d_o AS INT)) AS c_bet3_2d_o, SUM(CAST(hps.bet3_3d AS INT)) AS c_bet3_3d, SUM(CAST(hps.bet3_3d_o AS INT)) AS c_bet3_3d_o,SUM(CAST(hps.bet4_pd AS INT)) AS c_bet4_pd, SUM(CAST(hps.bet4_pd_o AS INT)) AS c_bet4_pd_o, SUM(CAST(hps.bet4_1d AS INT)) AS c_bet4_1d, SUM(CAST(hps.bet4_1d_o AS INT)) AS c_bet4_1d_o, SUM(CAST(hps.bet4_2d AS INT)) AS c_bet4_2d, SUM(CAST(hps.bet4_2d_o AS INT)) AS c_bet4_2d_o, SUM(CAST(hps.bet4_3d AS INT)) AS c_bet4_3d, SUM(CAST(hps.bet4_3d_o AS INT)) AS c_bet4_3d_o,SUM(CAST(hps.donk_1d AS INT)) AS c_donk_1d, SUM(CAST(hps.donk_1d_o AS INT)) AS c_donk_1d_o, SUM(CAST(hps.donk_2d AS INT)) AS c_donk_2d, SUM(CAST(hps.donk_2d_o AS INT)) AS c_donk_2d_o, SUM(CAST(hps.donk_3d AS INT)) AS c_donk_3d, SUM(CAST(hps.donk_3d_o AS INT)) AS c_donk_3d_o,SUM(CAST(hps.cr_1d AS INT)) AS c_cr_1d, SUM(CAST(hps.cr_1d_o AS INT)) AS c_cr_1d_o, SUM(CAST(hps.cr_2d AS INT)) AS c_cr_2d, SUM(CAST(hps.cr_2d_o AS INT)) AS c_cr_2d_o,SUM(CAST(hps.cr_3d AS INT)) AS c_cr_3d, SUM(CAST(hps.cr_3d_o AS INT)) AS c_cr_3d_o,SUM(CAST(hps.face_cb_1d AS INT)) AS c_face_cb_1d, SUM(CAST(hps.face_cb_2d AS INT)) AS c_face_cb_2d, SUM(CAST(hps.face_cb_3d AS INT)) AS c_face_cb_3d, SUM(CAST(hps.fold_cb_1d AS INT)) AS c_fold_cb_1d, SUM(CAST(hps.fold_cb_2d AS INT)) AS c_fold_cb_2d, SUM(CAST(hps.fold_cb_3d AS INT)) AS c_fold_cb_3d, SUM(CAST(hps.face_float AS INT)) AS c_face_float, SUM(CAST(hps.fold_float AS INT)) AS c_fold_float, SUM(CAST(hps.face_3b_pd AS INT)) AS c_face_3b_pd, SUM(CAST(hps.face_3b_1d AS INT)) AS c_face_3b_1d, SUM(CAST(hps.face_3b_2d AS INT)) AS c_face_3b_2d, SUM(CAST(hps.face_3b_3d AS INT)) AS c_face_3b_3d,SUM(CAST(hps.fold_3b_pd AS INT)) AS c_fold_3b_pd, SUM(CAST(hps.fold_3b_1d AS INT)) AS c_fold_3b_1d, SUM(CAST(hps.fold_3b_2d AS INT)) AS c_fold_3b_2d, SUM(CAST(hps.fold_3b_3d AS INT)) AS c_fold_3b_3d,SUM(CAST(hps.face_4b_pd AS INT)) AS c_face_4b_pd, SUM(CAST(hps.face_4b_1d AS INT)) AS c_face_4b_1d, SUM(CAST(hps.face_4b_2d AS INT)) AS c_face_4b_2d, SUM(CAST(hps.face_4b_3d AS INT)) AS c_face_4b_3d,SUM(CAST(hps.fold_4b_pd AS INT)) AS c_fold_4b_pd, SUM(CAST(hps.fold_4b_1d AS INT)) AS c_fold_4b_1d, SUM(CAST(hps.fold_4b_2d AS INT)) AS c_fold_4b_2d, SUM(CAST(hps.fold_4b_3d AS INT)) AS c_fold_4b_3d,SUM(CAST(hps.face_donk_1d AS INT)) as c_face_donk_1d, SUM(CAST(hps.face_donk_2d AS INT)) as c_face_donk_2d, SUM(CAST(hps.face_donk_3d AS INT)) as c_face_donk_3d, SUM(CAST(hps.fold_donk_1d AS INT)) as c_fold_donk_1d, SUM(CAST(hps.fold_donk_2d AS INT)) as c_fold_donk_2d, SUM(CAST(hps.fold_donk_3d AS INT)) as c_fold_donk_3d, SUM(CAST(hps.face_cr_1d AS INT)) as c_face_cr_1d, SUM(CAST(hps.face_cr_2d AS INT)) as c_face_cr_2d, SUM(CAST(hps.face_cr_3d AS INT)) as c_face_cr_3d, SUM(CAST(hps.fold_cr_1d AS INT)) as c_fold_cr_1d, SUM(CAST(hps.fold_cr_2d AS INT)) as c_fold_cr_2d, SUM(CAST(hps.fold_cr_3d AS INT)) as c_fold_cr_3d  FROM td_hands h JOIN limits l ON l.limit_id=h.limit_id JOIN td_hands_players hp ON hp.hand_id=h.hand_id JOIN td_hands_players_stats hps ON hps.hp_id=hp.hp_id JOIN players pl ON pl.player_id=hp.player_id WHERE hp.player_id=@pplayer_id AND l.limit_id=@plimit_id LIMIT 1";
            // The command goes into a shared field and is reused by every instance. Calling this
            // method again builds new commands and replaces both fields along with their
            // parameters.
            cmdStats27TD = DatabaseConnection.CreateCommand(query);

            // UpdateStats looks this parameter up as "pplayer_id", without the @ sign, so a rename
            // here has to change both spellings together. The same holds for plimit_id and
            // platest.
            IDbDataParameter param1Stats27TD = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStats27TD.Parameters.Add(param1Stats27TD);
            IDbDataParameter param2Stats27TD = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStats27TD.Parameters.Add(param2Stats27TD);
            // Prepare runs only after both parameters are attached with their Int32 types.
            // UpdateStats then only sets the values before each execution.
            cmdStats27TD.Prepare();

            // Same columns and aliases as the all-hands query, so UpdateStats reads either reader
            // with the same code. Here the inner SELECT first keeps only the newest @platest hands
            // by h.timestamp, and the outer query aggregates those rows. Without the ORDER BY
            // inside the subquery, the LIMIT would keep an arbitrary set of hands. Columns are
            // reached through the alias hg, so their names must stay unique across the joined
            // tables.
            query = @"SELECT COUNT(*) AS handcount, MIN(hg.player_name) AS player_name, SUM(hg.netwon) AS s_netwon, SUM(CAST(hg.netwon AS REAL) / CAST(hg.lmt_bb AS REAL)) AS s_netwon_bb, SUM(CAST(hg.netwon AS REAL) / CAST(hg.lmt_bbet AS REAL)) AS s_netwon_bbet,AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_1d AS REAL)) AS c_plyrs_1d, AVG(CAST(nb_players_2d AS REAL)) AS c_plyrs_2d, AVG(CAST(nb_players_3d AS REAL)) AS c_plyrs_3d, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd,SUM(CAST(hg.saw1d AS INT)) AS c_saw_1d,SUM(CAST(hg.wtsd AS INT)) AS c_wtsd,SUM(hg.bets_pd) AS c_bets_pd,SUM(hg.raises_pd) AS c_raises_pd,SUM(hg.calls_pd) AS c_calls_pd, SUM(CAST(hg.folds_pd AS INT)) AS c_folds_pd,SUM(hg.bets_1d) AS c_bets_1d,SUM(hg.raises_1d) AS c_raises_1d,SUM(hg.calls_1d) AS c_calls_1d, SUM(CAST(hg.folds_1d AS INT)) AS c_folds_1d,SUM(hg.bets_2d) AS c_bets_2d,SUM(hg.raises_2d) AS c_raises_2d,SUM(hg.calls_2d) AS c_calls_2d, SUM(CAST(hg.folds_2d AS INT)) AS c_folds_2d,SUM(hg.bets_3d) AS c_bets_3d,SUM(hg.raises_3d) AS c_raises_3d,SUM(hg.calls_3d) AS c_calls_3d, SUM(CAST(hg.folds_3d AS INT)) AS c_folds_3d,SUM(CAST((hg.atsco OR hg.atsbtn OR hg.atssb) AS INT)) AS c_ats, SUM(CAST((hg.atsco_o OR hg.atsbtn_o OR hg.atssb_o) AS INT)) AS c_ats_o,SUM(CAST((hg.bb_f_stealco OR hg.bb_f_stealbtn OR hg.bb_f_stealsb) AS INT)) AS c_foldbb, SUM(CAST((hg.bb_def_stealco_o OR hg.bb_def_stealbtn_o OR hg.bb_def_stealsb_o) AS INT)) AS c_defbb_o,SUM(CAST((hg.sb_f_stealco OR hg.sb_f_stealbtn) AS INT)) AS c_foldsb, SUM(CAST((hg.sb_def_stealco_o OR hg.sb_def_stealbtn_o) AS INT)) AS c_defsb_o,SUM(CAST(hg.atsco AS INT)) AS c_atsco, SUM(CAST(hg.atsbtn AS INT)) AS c_atsbtn, SUM(CAST(hg.atssb AS INT)) AS c_atssb,SUM(CAST(hg.atsco_o AS INT)) AS c_atsco_o, SUM(CAST(hg.atsbtn_o AS INT)) AS c_atsbtn_o, SUM(CAST(hg.atssb_o AS INT)) AS c_atssb_o,SUM(CAST(hg.bb_f_stealco AS INT)) AS c_bb_f_stealco, SUM(CAST(hg.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, SUM(CAST(hg.bb_f_stealsb AS INT)) AS c_bb_f_stealsb,SUM(CAST(hg.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, SUM(CAST(hg.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, SUM(CAST(hg.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o,SUM(CAST(hg.sb_f_stealco AS INT)) AS c_sb_f_stealco, SUM(CAST(hg.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, SUM(CAST(hg.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, SUM(CAST(hg.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, SUM(CAST(hg.wsd AS INT)) AS c_wsd, SUM(CAST(hg.wws1d AS INT)) as c_wws1d, SUM(CAST(hg.lwpc AS INT)) as c_lwpc, SUM(CAST(hg.limper_pd AS INT)) as c_lwpco,SUM(CAST(hg.won AS INT)) AS c_won,SUM(CAST(hg.pdr AS INT)) AS c_pdr,SUM(CAST(hg.cpdr AS INT)) AS c_cpdr,SUM(CAST(hg.vpip AS INT)) AS c_vpip, SUM(CAST(hg.ccpd AS INT)) AS c_ccpd,SUM(CAST(hg.pd_aggressor AS INT)) AS c_pd_aggressor, SUM(CAST(hg.cb_1d AS INT)) AS c_cb_1d, SUM(CAST(hg.cb_1d_o AS INT)) AS c_cb_1d_o, SUM(CAST(hg.cb_2d AS INT)) AS c_cb_2d, SUM(CAST(hg.cb_2d_o AS INT)) AS c_cb_2d_o, SUM(CAST(hg.cb_3d AS INT)) AS c_cb_3d, SUM(CAST(hg.cb_3d_o AS INT)) AS c_cb_3d_o,SUM(CAST(hg.floatb AS INT)) AS c_floatb, SUM(CAST(hg.floatb_o AS INT)) AS c_floatb_o, SUM(CAST(hg.bet3_pd AS INT)) AS c_bet3_pd, SUM(CAST(hg.bet3_pd_o AS INT)) AS c_bet3_pd_o, SUM(CAST(hg.bet3_1d AS INT)) AS c_bet3_1d, SUM(CAST(hg.bet3_1d_o AS INT)) AS c_bet3_1d_o, SUM(CAST(hg.bet3_2d AS INT)) AS c_bet3_2d, SUM(CAST(hg.bet3_2d_o AS INT)) AS c_bet3_2d_o, SUM(CAST(hg.bet3_3d AS INT)) AS c_bet3_3d, SUM(CAST(hg.bet3_3d_o AS INT)) AS c_bet3_3d_o,SUM(CAST(hg.bet4_pd AS INT)) AS c_bet4_pd, SUM(CAST(hg.bet4_pd_o AS INT)) AS c_bet4_pd_o, SUM(CAST(hg.bet4_1d AS INT)) AS c_bet4_1d, SUM(CAST(hg.bet4_1d_o AS INT)) AS c_bet4_1d_o, SUM(CAST(hg.bet4_2d AS INT)) AS c_bet4_2d, SUM(CAST(hg.bet4_2d_o AS INT)) AS c_bet4_2d_o, SUM(CAST(hg.bet4_3d AS INT)) AS c_bet4_3d, SUM(CAST(hg.bet4_3d_o AS INT)) AS c_bet4_3d_o,SUM(CAST(hg.donk_1d AS INT)) AS c_donk_1d, SUM(CAST(hg.donk_1d_o AS INT)) AS c_donk_1d_o, SUM(CAST(hg.donk_2d AS INT)) AS c_donk_2d, SUM(CAST(hg.donk_2d_o AS INT)) AS c_donk_2d_o, SUM(CAST(hg.donk_3d AS INT)) AS c_donk_3d, SUM(CAST(hg.donk_3d_o AS INT)) AS c_donk_3d_o,SUM(CAST(hg.cr_1d AS INT)) AS c_cr_1d, SUM(CAST(hg.cr_1d_o AS INT)) AS c_cr_1d_o, SUM(CAST(hg.cr_2d AS INT)) AS c_cr_2d, SUM(CAST(hg.cr_2d_o AS INT)) AS c_cr_2d_o,SUM(CAST(hg.cr_3d AS INT)) AS c_cr_3d, SUM(CAST(hg.cr_3d_o AS INT)) AS c_cr_3d_o,SUM(CAST(hg.face_cb_1d AS INT)) AS c_face_cb_1d, SUM(CAST(hg.face_cb_2d AS INT)) AS c_face_cb_2d, SUM(CAST(hg.face_cb_3d AS INT)) AS c_face_cb_3d, SUM(CAST(hg.fold_cb_1d AS INT)) AS c_fold_cb_1d, SUM(CAST(hg.fold_cb_2d AS INT)) AS c_fold_cb_2d, SUM(CAST(hg.fold_cb_3d AS INT)) AS c_fold_cb_3d, SUM(CAST(hg.face_float AS INT)) AS c_face_float, SUM(CAST(hg.fold_float AS INT)) AS c_fold_float, SUM(CAST(hg.face_3b_pd AS INT)) AS c_face_3b_pd, SUM(CAST(hg.face_3b_1d AS INT)) AS c_face_3b_1d, SUM(CAST(hg.face_3b_2d AS INT)) AS c_face_3b_2d, SUM(CAST(hg.face_3b_3d AS INT)) AS c_face_3b_3d,SUM(CAST(hg.fold_3b_pd AS INT)) AS c_fold_3b_pd, SUM(CAST(hg.fold_3b_1d AS INT)) AS c_fold_3b_1d, SUM(CAST(hg.fold_3b_2d AS INT)) AS c_fold_3b_2d, SUM(CAST(hg.fold_3b_3d AS INT)) AS c_fold_3b_3d,SUM(CAST(hg.face_4b_pd AS INT)) AS c_face_4b_pd, SUM(CAST(hg.face_4b_1d AS INT)) AS c_face_4b_1d, SUM(CAST(hg.face_4b_2d AS INT)) AS c_face_4b_2d, SUM(CAST(hg.face_4b_3d AS INT)) AS c_face_4b_3d,SUM(CAST(hg.fold_4b_pd AS INT)) AS c_fold_4b_pd, SUM(CAST(hg.fold_4b_1d AS INT)) AS c_fold_4b_1d, SUM(CAST(hg.fold_4b_2d AS INT)) AS c_fold_4b_2d, SUM(CAST(hg.fold_4b_3d AS INT)) AS c_fold_4b_3d,SUM(CAST(hg.face_donk_1d AS INT)) as c_face_donk_1d, SUM(CAST(hg.face_donk_2d AS INT)) as c_face_donk_2d, SUM(CAST(hg.face_donk_3d AS INT)) as c_face_donk_3d, SUM(CAST(hg.fold_donk_1d AS INT)) as c_fold_donk_1d, SUM(CAST(hg.fold_donk_2d AS INT)) as c_fold_donk_2d, SUM(CAST(hg.fold_donk_3d AS INT)) as c_fold_donk_3d, SUM(CAST(hg.face_cr_1d AS INT)) as c_face_cr_1d, SUM(CAST(hg.face_cr_2d AS INT)) as c_face_cr_2d, SUM(CAST(hg.face_cr_3d AS INT)) as c_face_cr_3d, SUM(CAST(hg.fold_cr_1d AS INT)) as c_fold_cr_1d, SUM(CAST(hg.fold_cr_2d AS INT)) as c_fold_cr_2d, SUM(CAST(hg.fold_cr_3d AS INT)) as c_fold_cr_3d  FROM (SELECT * FROM td_hands h JOIN limits l ON l.limit_id=h.limit_id JOIN td_hands_players hp ON hp.hand_id=h.hand_id JOIN td_hands_players_stats hps ON hps.hp_id=hp.hp_id JOIN players pl ON pl.player_id=hp.player_id WHERE hp.player_id=@pplayer_id AND l.limit_id=@plimit_id ORDER BY h.timestamp DESC LIMIT @platest) hg LIMIT 1";
            // This command is kept in its own field because it has a third parameter, @platest,
            // which the all-hands command lacks.
            cmdStats27TDLatest = DatabaseConnection.CreateCommand(query);

            IDbDataParameter param1Stats27TDLatest = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStats27TDLatest.Parameters.Add(param1Stats27TDLatest);
            IDbDataParameter param2Stats27TDLatest = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStats27TDLatest.Parameters.Add(param2Stats27TDLatest);
            // @platest feeds the LIMIT inside the subquery, so it caps how many joined rows the
            // outer aggregates see. Example: 500 caps the aggregate at the 500 newest rows by
            // timestamp.
            IDbDataParameter param3Stats27TDLatest = DatabaseConnection.CreateParameter("@platest", DbType.Int32, 0);
            cmdStats27TDLatest.Parameters.Add(param3Stats27TDLatest);
            // Both commands are ready once this returns. UpdateStats uses only cmdStats27TD when
            // latest is 0 and only cmdStats27TDLatest otherwise.
            cmdStats27TDLatest.Prepare();
        }

        /// <summary>
        /// Rebuilds Stats from the database. latest selects how many of the newest hands to use,
        /// where 0 means all of them.
        /// </summary>
        public override void UpdateStats(uint latest)
		{
            // Declared before the branch so that either command's reader goes through the same
            // reading code, which expects the same column aliases from both queries.
            System.Data.Common.DbDataReader r;
            // Zero means all hands. Any other value runs the windowed query over that many of the
            // newest hands.
            if (latest == 0)
            {
                // Parameter values are overwritten on the shared prepared command. Two calls
                // running at once would share them.
                cmdStats27TD.Parameters["pplayer_id"].Value = player_id;
                cmdStats27TD.Parameters["plimit_id"].Value = limit_id;
                // The aggregate query yields one row, which the condition below reads once. The
                // reader is released at the end of the method whether or not that row had data.
                r = cmdStats27TD.ExecuteReader();
            }
            else
            {
                // Same binding as the all-hands branch, but on the windowed command's own
                // parameter collection. Setting only the other command's values would leave these
                // holding the previous player's ids.
                cmdStats27TDLatest.Parameters["pplayer_id"].Value = player_id;
                cmdStats27TDLatest.Parameters["plimit_id"].Value = limit_id;
                // The uint is cast to int to fit the Int32 parameter. A value above int.MaxValue
                // would wrap to a negative limit.
                cmdStats27TDLatest.Parameters["platest"].Value = (int)latest;
                // Example: latest 100 aggregates the 100 newest rows for this player and limit. A
                // player with fewer rows gets all of them, and handcount reflects the smaller
                // number.
                r = cmdStats27TDLatest.ExecuteReader();
            }
            // The row is read before HasRows and handcount are checked, so an empty result skips
            // every assignment and the Stats entries keep their previous values, or the NaN
            // defaults on a fresh object. Each unboxing cast below needs the column to come back
            // as exactly that boxed type (long, float, decimal); any other type throws
            // InvalidCastException instead of converting.
            if (r.Read() && r.HasRows && (long)r["handcount"] > 0)
			{
                // "BB" labels come from lmt_bbet and "bb" labels from lmt_bb. Keep this pairing
                // when adding figures.
                float netwon_bb = (float)r["s_netwon_bb"];
                // Both blind-unit totals are read once into locals, because the Money Won,
                // per-hand and per-100 entries all reuse them.
                float netwon_bbet = (float)r["s_netwon_bbet"];

                // MIN over rows that all share one player_id returns that player's name from the
                // players join. The value is stored as the reader returns it.
                this.Stats["Player Name"] = r["player_name"];
                // handcount is stored as returned, which the casts below unbox as long. So Hands
                // changes from the int default to a long after the first update that finds rows.
                this.Stats["Hands"] = r["handcount"];
                // The handcount guards repeat the check in the if condition, so they always pass
                // here. They keep each line usable on its own. Example: 30 won out of 120 hands
                // gives 25.
                this.Stats["Win (%)"] = (long)r["handcount"] > 0 ? 100 * ((float)(long)r["c_won"] / (long)r["handcount"]) : Single.NaN;
                // s_netwon arrives as decimal and is unboxed before the narrowing to Single.
                this.Stats["Money Won ($)"] = (Single)(decimal)r["s_netwon"];
                // Example: a total of 20 won at a limit with lmt_bbet 10 adds 2 to Money Won (BB),
                // while the same 20 with lmt_bb 5 adds 4 to Money Won (bb).
                this.Stats["Money Won (BB)"] = netwon_bbet;
                this.Stats["Money Won (bb)"] = netwon_bb;
                // Example: s_netwon 150 over 60 hands gives 2.5 per hand. The decimal is narrowed
                // to Single before the division, so the result is a float.
                this.Stats["$/Hand"] = (long)r["handcount"] > 0 ? (Single)(decimal)r["s_netwon"] / (long)r["handcount"] : Single.NaN;
                this.Stats["BB/Hand"] = (long)r["handcount"] > 0 ? netwon_bbet / (long)r["handcount"] : Single.NaN;
                this.Stats["bb/Hand"] = (long)r["handcount"] > 0 ? netwon_bb / (long)r["handcount"] : Single.NaN;
                // Each flag was summed as 0 or 1 per row, so with one flag per row these rates
                // fall between 0 and 100. Example: 36 preflop-style raises counted over 120 hands
                // gives 30.
                this.Stats["PDR (%)"] = (long)r["handcount"] > 0 ? 100 * ((float)(long)r["c_pdr"] / (long)r["handcount"]) : Single.NaN;
                this.Stats["CPDR (%)"] = (long)r["handcount"] > 0 ? 100 * ((float)(long)r["c_cpdr"] / (long)r["handcount"]) : Single.NaN;
                this.Stats["VP$IP (%)"] = (long)r["handcount"] > 0 ? 100 * ((float)(long)r["c_vpip"] / (long)r["handcount"]) : Single.NaN;
                this.Stats["CCPD (%)"] = (long)r["handcount"] > 0 ? 100 * ((float)(long)r["c_ccpd"] / (long)r["handcount"]) : Single.NaN;
                // 100f makes the product a float before the division by a long, which avoids
                // integer division. Example: 45 of 150 hands saw the first draw, giving 30.
                this.Stats["Saw 1st Draw (%)"] = (long)r["handcount"] > 0 ? 100f * (long)r["c_saw_1d"] / (long)r["handcount"] : Single.NaN;
                // WTSD and W$WS1D use hands that saw the first draw as their base, not all hands.
                // W$@SD uses showdowns as its base.
                this.Stats["WTSD (%)"] = (long)r["c_saw_1d"] > 0 ? 100f * (long)r["c_wtsd"] / (long)r["c_saw_1d"] : Single.NaN;
                // AF is a plain ratio, not a percentage: bets plus raises over calls, summed
                // across predraw and the three draws. Example: 30 aggressive actions and 20 calls
                // give 1.5. With no calls it is left as NaN rather than infinite.
                this.Stats["AF"] = ((long)r["c_calls_pd"]+(long)r["c_calls_1d"]+(long)r["c_calls_2d"]+(long)r["c_calls_3d"]) > 0 
                    ? (Single)((long)r["c_bets_pd"]+(long)r["c_bets_1d"]+(long)r["c_bets_2d"]+(long)r["c_bets_3d"] 
                        +(long)r["c_raises_pd"]+(long)r["c_raises_1d"]+(long)r["c_raises_2d"]+(long)r["c_raises_3d"]) 
                        / ((long)r["c_calls_pd"]+(long)r["c_calls_1d"]+(long)r["c_calls_2d"]+(long)r["c_calls_3d"]) 
                    : Single.NaN;
                // AFq is a percentage: bets and raises over all bets, raises, calls and folds. The
                // guard tests the whole divisor. Example: 10 bets and raises, 15 calls, 25
                // folds gives 100*10/50 = 20.
                this.Stats["AFq"] = ((long)r["c_folds_pd"]+(long)r["c_folds_1d"]+(long)r["c_folds_2d"]+(long)r["c_folds_3d"]
                    +(long)r["c_calls_pd"]+(long)r["c_calls_1d"]+(long)r["c_calls_2d"]+(long)r["c_calls_3d"]
                    +(long)r["c_bets_pd"]+(long)r["c_bets_1d"]+(long)r["c_bets_2d"]+(long)r["c_bets_3d"]
                    +(long)r["c_raises_pd"]+(long)r["c_raises_1d"]+(long)r["c_raises_2d"]+(long)r["c_raises_3d"]) > 0 
                    ? 100*(Single)((long)r["c_bets_pd"]+(long)r["c_bets_1d"]+(long)r["c_bets_2d"]+(long)r["c_bets_3d"] 
                        +(long)r["c_raises_pd"]+(long)r["c_raises_1d"]+(long)r["c_raises_2d"]+(long)r["c_raises_3d"]) 
                        / ((long)r["c_calls_pd"]+(long)r["c_calls_1d"]+(long)r["c_calls_2d"]+(long)r["c_calls_3d"]
                        +(long)r["c_bets_pd"]+(long)r["c_bets_1d"]+(long)r["c_bets_2d"]+(long)r["c_bets_3d"]
                        +(long)r["c_raises_pd"]+(long)r["c_raises_1d"]+(long)r["c_raises_2d"]+(long)r["c_raises_3d"]
                        +(long)r["c_folds_pd"]+(long)r["c_folds_1d"]+(long)r["c_folds_2d"]+(long)r["c_folds_3d"])
                    : Single.NaN;

                // Each round's AF and AFq follow the same formulas as the totals, applied to that
                // round's counts alone.
                this.Stats["AF (pd)"] = (long)r["c_calls_pd"] > 0 ? (Single)((long)r["c_bets_pd"]+(long)r["c_raises_pd"]) / (long)r["c_calls_pd"] : Single.NaN;
                // Example for predraw: 4 bets, 2 raises, 6 calls and 8 folds give AFq 100*6/20 =
                // 30 and AF 6/6 = 1. With folds only, AFq is 0 while AF stays NaN, because AF's
                // guard tests calls alone.
                this.Stats["AFq (pd)"] = ((long)r["c_folds_pd"]+(long)r["c_calls_pd"]+(long)r["c_bets_pd"]+(long)r["c_raises_pd"]) > 0 ? 100*(Single)((long)r["c_bets_pd"]+(long)r["c_raises_pd"]) / ((long)r["c_calls_pd"]+(long)r["c_bets_pd"]+(long)r["c_raises_pd"]+(long)r["c_folds_pd"]) : Single.NaN;
                this.Stats["AF (1d)"] = (long)r["c_calls_1d"] > 0 ? (Single)((long)r["c_bets_1d"]+(long)r["c_raises_1d"]) / (long)r["c_calls_1d"] : Single.NaN;
                this.Stats["AFq (1d)"] = ((long)r["c_folds_1d"]+(long)r["c_calls_1d"]+(long)r["c_bets_1d"]+(long)r["c_raises_1d"]) > 0 ? 100*(Single)((long)r["c_bets_1d"]+(long)r["c_raises_1d"]) / ((long)r["c_calls_1d"]+(long)r["c_bets_1d"]+(long)r["c_raises_1d"]+(long)r["c_folds_1d"]) : Single.NaN;
                this.Stats["AF (2d)"] = (long)r["c_calls_2d"] > 0 ? (Single)((long)r["c_bets_2d"]+(long)r["c_raises_2d"]) / (long)r["c_calls_2d"] : Single.NaN;
                this.Stats["AFq (2d)"] = ((long)r["c_folds_2d"]+(long)r["c_calls_2d"]+(long)r["c_bets_2d"]+(long)r["c_raises_2d"]) > 0 ? 100*(Single)((long)r["c_bets_2d"]+(long)r["c_raises_2d"]) / ((long)r["c_calls_2d"]+(long)r["c_bets_2d"]+(long)r["c_raises_2d"]+(long)r["c_folds_2d"]) : Single.NaN;
                this.Stats["AF (3d)"] = (long)r["c_calls_3d"] > 0 ? (Single)((long)r["c_bets_3d"]+(long)r["c_raises_3d"]) / (long)r["c_calls_3d"] : Single.NaN;
                this.Stats["AFq (3d)"] = ((long)r["c_folds_3d"]+(long)r["c_calls_3d"]+(long)r["c_bets_3d"]+(long)r["c_raises_3d"]) > 0 ? 100*(Single)((long)r["c_bets_3d"]+(long)r["c_raises_3d"]) / ((long)r["c_calls_3d"]+(long)r["c_bets_3d"]+(long)r["c_raises_3d"]+(long)r["c_folds_3d"]) : Single.NaN;

                // c_wws1d is taken over c_saw_1d. Example: 18 over 60 hands that saw the first
                // draw gives 30.
                this.Stats["W$WS1D (%)"] = (long)r["c_saw_1d"] > 0 ? 100f * (long)r["c_wws1d"] / (long)r["c_saw_1d"] : Single.NaN;
                // The base is showdowns, so a player who never reached showdown gets NaN here
                // however many hands were played.
                this.Stats["W$@SD (%)"] = (long)r["c_wtsd"] > 0 ? 100f * (long)r["c_wsd"] / (long)r["c_wtsd"] : Single.NaN;

                // Steal figures draw on the OR-combined columns from the query, so one hand counts
                // at most once even if several position flags are set.
                this.Stats["Att To Steal (%)"] = (long)r["c_ats_o"] > 0 ? 100f * (long)r["c_ats"] / (long)r["c_ats_o"] : Single.NaN;
                // The big-blind rate pools chances against steals from all three positions, and
                // the small-blind rate pools CO and BTN only. Each is a single fraction, not an
                // average of the per-position figures.
                this.Stats["Fold BB To Steal (%)"] = (long)r["c_defbb_o"] > 0 ? 100f * (long)r["c_foldbb"] / (long)r["c_defbb_o"] : Single.NaN;
                this.Stats["Fold SB To Steal (%)"] = (long)r["c_defsb_o"] > 0 ? 100f * (long)r["c_foldsb"] / (long)r["c_defsb_o"] : Single.NaN;
                // Each per-position figure uses that position's own opportunity count. So the
                // three need not average to the combined Att To Steal rate, which counts a hand
                // once even with several flags set.
                this.Stats["ATSfCO (%)"] = (long)r["c_atsco_o"] > 0 ? 100f * (long)r["c_atsco"] / (long)r["c_atsco_o"] : Single.NaN;
                this.Stats["ATSfBTN (%)"] = (long)r["c_atsbtn_o"] > 0 ? 100f * (long)r["c_atsbtn"] / (long)r["c_atsbtn_o"] : Single.NaN;
                this.Stats["ATSfSB (%)"] = (long)r["c_atssb_o"] > 0 ? 100f * (long)r["c_atssb"] / (long)r["c_atssb_o"] : Single.NaN;
                // Example: folding in the big blind to 12 of 40 CO steals gives 30, with the fold
                // and defence counts both taken from CO columns only.
                this.Stats["fBB2COs (%)"] = (long)r["c_bb_def_stealco_o"] > 0 ? 100f * (long)r["c_bb_f_stealco"] / (long)r["c_bb_def_stealco_o"] : Single.NaN;
                this.Stats["fBB2BTNs (%)"] = (long)r["c_bb_def_stealbtn_o"] > 0 ? 100f * (long)r["c_bb_f_stealbtn"] / (long)r["c_bb_def_stealbtn_o"] : Single.NaN;
                this.Stats["fBB2SBs (%)"] = (long)r["c_bb_def_stealsb_o"] > 0 ? 100f * (long)r["c_bb_f_stealsb"] / (long)r["c_bb_def_stealsb_o"] : Single.NaN;
                this.Stats["fSB2COs (%)"] = (long)r["c_sb_def_stealco_o"] > 0 ? 100f * (long)r["c_sb_f_stealco"] / (long)r["c_sb_def_stealco_o"] : Single.NaN;
                this.Stats["fSB2BTNs (%)"] = (long)r["c_sb_def_stealbtn_o"] > 0 ? 100f * (long)r["c_sb_f_stealbtn"] / (long)r["c_sb_def_stealbtn_o"] : Single.NaN;

                // Per-100 rates scale the per-hand average. Example: netwon_bb of 45 over 300
                // hands gives 100*45/300 = 15 bb/100.
                this.Stats["$/100"] = (long)r["handcount"] > 0 ? 100 * ((Single)(decimal)r["s_netwon"] / (long)r["handcount"]) : Single.NaN;
                // BB/100 scales the lmt_bbet total and bb/100 scales the lmt_bb total, keeping the
                // same BB and bb pairing as Money Won and the per-hand entries.
                this.Stats["BB/100"] = (long)r["handcount"] > 0 ? 100 * netwon_bbet / (long)r["handcount"] : Single.NaN;
                this.Stats["bb/100"] = (long)r["handcount"] > 0 ? 100 * netwon_bb / (long)r["handcount"] : Single.NaN;

                // This counts hands where the player was the predraw aggressor, taken over hands
                // that saw the first draw.
                this.Stats["1st Draw Ini (%)"] = (long)r["c_saw_1d"] > 0 ? 100f * (long)r["c_pd_aggressor"] / (long)r["c_saw_1d"] : Single.NaN;
                // Contibet reads the 1d columns, and 2nd and 3rd Barrel read the 2d and 3d
                // columns. Each is a count taken over its own opportunity count, so a later barrel
                // does not depend on the earlier figure's base.
                this.Stats["Contibet (%)"] = (long)r["c_cb_1d_o"] > 0 ? 100f * (long)r["c_cb_1d"] / (long)r["c_cb_1d_o"] : Single.NaN;
                this.Stats["2nd Barrel (%)"] = (long)r["c_cb_2d_o"] > 0 ? 100f * (long)r["c_cb_2d"] / (long)r["c_cb_2d_o"] : Single.NaN;
                this.Stats["3rd Barrel (%)"] = (long)r["c_cb_3d_o"] > 0 ? 100f * (long)r["c_cb_3d"] / (long)r["c_cb_3d_o"] : Single.NaN;
                // Float divides floatb by floatb_o, its own opportunity column. Fold To Float
                // further down uses the matching face_float and fold_float pair.
                this.Stats["Float (%)"] = (long)r["c_floatb_o"] > 0 ? 100f * (long)r["c_floatb"] / (long)r["c_floatb_o"] : Single.NaN;
                // The combined 3-bet, 4-bet, donk, check/raise and fold-to figures sum numerators
                // and denominators across rounds before dividing. They are not averages of the
                // per-round percentages, so rounds with more chances weigh more.
                this.Stats["3bet (%)"] = ((long)r["c_bet3_pd_o"] + (long)r["c_bet3_1d_o"] + (long)r["c_bet3_2d_o"] + (long)r["c_bet3_3d_o"]) > 0 ? 100f * ((long)r["c_bet3_pd"] + (long)r["c_bet3_1d"] + (long)r["c_bet3_2d"] + (long)r["c_bet3_3d"]) / ((long)r["c_bet3_pd_o"] + (long)r["c_bet3_1d_o"] + (long)r["c_bet3_2d_o"] + (long)r["c_bet3_3d_o"]) : Single.NaN;
                // Each per-round 3-bet entry uses only its round's counts. Example: 3 over 20
                // predraw chances gives 15.
                this.Stats["3bet (pd%)"] = (long)r["c_bet3_pd_o"] > 0 ? 100f * (long)r["c_bet3_pd"] / (long)r["c_bet3_pd_o"] : Single.NaN;
                this.Stats["3bet (1d%)"] = (long)r["c_bet3_1d_o"] > 0 ? 100f * (long)r["c_bet3_1d"] / (long)r["c_bet3_1d_o"] : Single.NaN;
                this.Stats["3bet (2d%)"] = (long)r["c_bet3_2d_o"] > 0 ? 100f * (long)r["c_bet3_2d"] / (long)r["c_bet3_2d_o"] : Single.NaN;
                this.Stats["3bet (3d%)"] = (long)r["c_bet3_3d_o"] > 0 ? 100f * (long)r["c_bet3_3d"] / (long)r["c_bet3_3d_o"] : Single.NaN;
                // Pooled weighting example: 2 of 10 chances predraw and 0 of 2 on the first draw,
                // none later, gives 100*2/12, about 16.7, and not the plain mean of 20 and 0.
                this.Stats["4bet (%)"] = ((long)r["c_bet4_pd_o"] + (long)r["c_bet4_1d_o"] + (long)r["c_bet4_2d_o"] + (long)r["c_bet4_3d_o"]) > 0 ? 100f * ((long)r["c_bet4_pd"] + (long)r["c_bet4_1d"] + (long)r["c_bet4_2d"] + (long)r["c_bet4_3d"]) / ((long)r["c_bet4_pd_o"] + (long)r["c_bet4_1d_o"] + (long)r["c_bet4_2d_o"] + (long)r["c_bet4_3d_o"]) : Single.NaN;
                this.Stats["4bet (pd%)"] = (long)r["c_bet4_pd_o"] > 0 ? 100f * (long)r["c_bet4_pd"] / (long)r["c_bet4_pd_o"] : Single.NaN;
                this.Stats["4bet (1d%)"] = (long)r["c_bet4_1d_o"] > 0 ? 100f * (long)r["c_bet4_1d"] / (long)r["c_bet4_1d_o"] : Single.NaN;
                this.Stats["4bet (2d%)"] = (long)r["c_bet4_2d_o"] > 0 ? 100f * (long)r["c_bet4_2d"] / (long)r["c_bet4_2d_o"] : Single.NaN;
                this.Stats["4bet (3d%)"] = (long)r["c_bet4_3d_o"] > 0 ? 100f * (long)r["c_bet4_3d"] / (long)r["c_bet4_3d_o"] : Single.NaN;
                // The pooled donk figure sums only the three draws, since neither query has a
                // predraw donk column.
                this.Stats["Donk Bet (%)"] = ((long)r["c_donk_1d_o"] + (long)r["c_donk_2d_o"] + (long)r["c_donk_3d_o"]) > 0 ? 100f * ((long)r["c_donk_1d"] + (long)r["c_donk_2d"] + (long)r["c_donk_3d"]) / ((long)r["c_donk_1d_o"] + (long)r["c_donk_2d_o"] + (long)r["c_donk_3d_o"]) : Single.NaN;
                this.Stats["Donk Bet (1d%)"] = (long)r["c_donk_1d_o"] > 0 ? 100f * (long)r["c_donk_1d"] / (long)r["c_donk_1d_o"] : Single.NaN;
                this.Stats["Donk Bet (2d%)"] = (long)r["c_donk_2d_o"] > 0 ? 100f * (long)r["c_donk_2d"] / (long)r["c_donk_2d_o"] : Single.NaN;
                this.Stats["Donk Bet (3d%)"] = (long)r["c_donk_3d_o"] > 0 ? 100f * (long)r["c_donk_3d"] / (long)r["c_donk_3d_o"] : Single.NaN;
                // Check/Raise pools the three draws the same way. A round with no chances adds
                // zero to both sums and does not pull the rate toward zero.
                this.Stats["Check/Raise (%)"] = ((long)r["c_cr_1d_o"] + (long)r["c_cr_2d_o"] + (long)r["c_cr_3d_o"]) > 0 ? 100f * ((long)r["c_cr_1d"] + (long)r["c_cr_2d"] + (long)r["c_cr_3d"]) / ((long)r["c_cr_1d_o"] + (long)r["c_cr_2d_o"] + (long)r["c_cr_3d_o"]) : Single.NaN;
                this.Stats["Check/Raise (1d%)"] = (long)r["c_cr_1d_o"] > 0 ? 100f * (long)r["c_cr_1d"] / (long)r["c_cr_1d_o"] : Single.NaN;
                this.Stats["Check/Raise (2d%)"] = (long)r["c_cr_2d_o"] > 0 ? 100f * (long)r["c_cr_2d"] / (long)r["c_cr_2d_o"] : Single.NaN;
                this.Stats["Check/Raise (3d%)"] = (long)r["c_cr_3d_o"] > 0 ? 100f * (long)r["c_cr_3d"] / (long)r["c_cr_3d_o"] : Single.NaN;
                // Fold To CB, 2nd B and 3rd B read the 1d, 2d and 3d face and fold columns. They
                // mirror Contibet and the two Barrel entries on the other side of the action.
                this.Stats["Fold To CB (%)"] = (long)r["c_face_cb_1d"] > 0 ? 100f * (long)r["c_fold_cb_1d"] / (long)r["c_face_cb_1d"] : Single.NaN;
                this.Stats["Fold To 2nd B (%)"] = (long)r["c_face_cb_2d"] > 0 ? 100f * (long)r["c_fold_cb_2d"] / (long)r["c_face_cb_2d"] : Single.NaN;
                this.Stats["Fold To 3rd B (%)"] = (long)r["c_face_cb_3d"] > 0 ? 100f * (long)r["c_fold_cb_3d"] / (long)r["c_face_cb_3d"] : Single.NaN;
                this.Stats["Fold To Float (%)"] = (long)r["c_face_float"] > 0 ? 100f * (long)r["c_fold_float"] / (long)r["c_face_float"] : Single.NaN;
                // Pooled across predraw and all three draws like 3bet (%). Example: 5 folds facing
                // 10 predraw 3-bets and 1 fold facing 10 later gives 100*6/20 = 30.
                this.Stats["Fold To 3bet (%)"] = ((long)r["c_face_3b_pd"] + (long)r["c_face_3b_1d"] + (long)r["c_face_3b_2d"] + (long)r["c_face_3b_3d"]) > 0 ? 100f * ((long)r["c_fold_3b_pd"] + (long)r["c_fold_3b_1d"] + (long)r["c_fold_3b_2d"] + (long)r["c_fold_3b_3d"]) / ((long)r["c_face_3b_pd"] + (long)r["c_face_3b_1d"] + (long)r["c_face_3b_2d"] + (long)r["c_face_3b_3d"]) : Single.NaN;
                this.Stats["Fold To 3bet (pd%)"] = (long)r["c_face_3b_pd"] > 0 ? 100f * (long)r["c_fold_3b_pd"] / (long)r["c_face_3b_pd"] : Single.NaN;
                this.Stats["Fold To 3bet (1d%)"] = (long)r["c_face_3b_1d"] > 0 ? 100f * (long)r["c_fold_3b_1d"] / (long)r["c_face_3b_1d"] : Single.NaN;
                this.Stats["Fold To 3bet (2d%)"] = (long)r["c_face_3b_2d"] > 0 ? 100f * (long)r["c_fold_3b_2d"] / (long)r["c_face_3b_2d"] : Single.NaN;
                this.Stats["Fold To 3bet (3d%)"] = (long)r["c_face_3b_3d"] > 0 ? 100f * (long)r["c_fold_3b_3d"] / (long)r["c_face_3b_3d"] : Single.NaN;
                // Same pooling as Fold To 3bet, over the face_4b and fold_4b columns for predraw
                // and each draw.
                this.Stats["Fold To 4bet (%)"] = ((long)r["c_face_4b_pd"] + (long)r["c_face_4b_1d"] + (long)r["c_face_4b_2d"] + (long)r["c_face_4b_3d"]) > 0 ? 100f * ((long)r["c_fold_4b_pd"] + (long)r["c_fold_4b_1d"] + (long)r["c_fold_4b_2d"] + (long)r["c_fold_4b_3d"]) / ((long)r["c_face_4b_pd"] + (long)r["c_face_4b_1d"] + (long)r["c_face_4b_2d"] + (long)r["c_face_4b_3d"]) : Single.NaN;
                this.Stats["Fold To 4bet (pd%)"] = (long)r["c_face_4b_pd"] > 0 ? 100f * (long)r["c_fold_4b_pd"] / (long)r["c_face_4b_pd"] : Single.NaN;
                this.Stats["Fold To 4bet (1d%)"] = (long)r["c_face_4b_1d"] > 0 ? 100f * (long)r["c_fold_4b_1d"] / (long)r["c_face_4b_1d"] : Single.NaN;
                this.Stats["Fold To 4bet (2d%)"] = (long)r["c_face_4b_2d"] > 0 ? 100f * (long)r["c_fold_4b_2d"] / (long)r["c_face_4b_2d"] : Single.NaN;
                this.Stats["Fold To 4bet (3d%)"] = (long)r["c_face_4b_3d"] > 0 ? 100f * (long)r["c_fold_4b_3d"] / (long)r["c_face_4b_3d"] : Single.NaN;
                // Pools the three draws only, matching the donk columns, which have no predraw
                // member.
                this.Stats["Fold To Donk (%)"] = ((long)r["c_face_donk_1d"] + (long)r["c_face_donk_2d"] + (long)r["c_face_donk_3d"]) > 0 ? 100f * ((long)r["c_fold_donk_1d"] + (long)r["c_fold_donk_2d"] + (long)r["c_fold_donk_3d"]) / ((long)r["c_face_donk_1d"] + (long)r["c_face_donk_2d"] + (long)r["c_face_donk_3d"]) : Single.NaN;
                this.Stats["Fold To Donk (1d%)"] = (long)r["c_face_donk_1d"] > 0 ? 100f * (long)r["c_fold_donk_1d"] / (long)r["c_face_donk_1d"] : Single.NaN;
                this.Stats["Fold To Donk (2d%)"] = (long)r["c_face_donk_2d"] > 0 ? 100f * (long)r["c_fold_donk_2d"] / (long)r["c_face_donk_2d"] : Single.NaN;
                this.Stats["Fold To Donk (3d%)"] = (long)r["c_face_donk_3d"] > 0 ? 100f * (long)r["c_fold_donk_3d"] / (long)r["c_face_donk_3d"] : Single.NaN;
                this.Stats["Fold To Check/Raise (%)"] = ((long)r["c_face_cr_1d"] + (long)r["c_face_cr_2d"] + (long)r["c_face_cr_3d"]) > 0 ? 100f * ((long)r["c_fold_cr_1d"] + (long)r["c_fold_cr_2d"] + (long)r["c_fold_cr_3d"]) / ((long)r["c_face_cr_1d"] + (long)r["c_face_cr_2d"] + (long)r["c_face_cr_3d"]) : Single.NaN;
                this.Stats["Fold To Check/Raise (1d%)"] = (long)r["c_face_cr_1d"] > 0 ? 100f * (long)r["c_fold_cr_1d"] / (long)r["c_face_cr_1d"] : Single.NaN;
                this.Stats["Fold To Check/Raise (2d%)"] = (long)r["c_face_cr_2d"] > 0 ? 100f * (long)r["c_fold_cr_2d"] / (long)r["c_face_cr_2d"] : Single.NaN;
                // The dictionary indexer adds a key it does not find. So a name written here that
                // is missing from AvailableStats would appear only after an update, and the two
                // key lists should stay in step.
                this.Stats["Fold To Check/Raise (3d%)"] = (long)r["c_face_cr_3d"] > 0 ? 100f * (long)r["c_fold_cr_3d"] / (long)r["c_face_cr_3d"] : Single.NaN;
                
            }
            // The reader is closed and disposed on the normal path only. An exception thrown by a
            // cast above leaves it open.
            r.Close();
            // The reader is released before the method returns, and the next UpdateStats call runs
            // the same shared command again with new parameter values.
            r.Dispose();
        }
	}
}
