/*
 * Computes Texas Hold'em statistics for one player at one limit by running a prepared aggregate
 * SQL query and turning the summed counters into percentages, ratios and win rates in the
 * instance's Stats dictionary. CreateHoldEmQueries builds and prepares two static commands: one
 * over all of the player's hands at the limit, and one over a window of recent hands. It must run
 * before any UpdateStats call. The static constructor fills AvailableStats with stat names and
 * placeholder values, and each new instance copies that table into its own Stats. UpdateStats
 * picks a command from its argument, reads the single aggregate row, and overwrites the stats only
 * when at least one hand matched.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace PokerHands
{
    /// <summary>
    /// The commands live in static fields shared by every instance. An instance only supplies its
    /// player_id and limit_id as parameter values and owns its own Stats dictionary.
    /// </summary>
    public class PlayerStatsHoldEm : PlayerStats
    {
        /// <summary>
        /// A latest of 0 asks for every hand the player has at the limit. Any other value asks for
        /// that many of the player's most recent hands. When no hand matches, Stats is left as it
        /// was, so it keeps the constructor defaults or the values from the previous successful
        /// call.
        /// </summary>
        override public void UpdateStats(uint latest)
        {
            DbDataReader reader;

            // Both commands are prepared once and reused, so each call only overwrites parameter
            // values before executing. The lookup here uses the name without the @ prefix that was
            // given when the parameter was created.
            if (latest == 0)
            {
                cmdStatsHoldEm.Parameters["pplayer_id"].Value = player_id;
                cmdStatsHoldEm.Parameters["plimit_id"].Value = limit_id;
                reader = cmdStatsHoldEm.ExecuteReader();
            }
            else
            {
                cmdStatsHoldEmLatest.Parameters["pplayer_id"].Value = player_id;
                cmdStatsHoldEmLatest.Parameters["plimit_id"].Value = limit_id;
                // The parameter was created as DbType.Int32, hence the narrowing cast from uint.
                cmdStatsHoldEmLatest.Parameters["platest"].Value = (int)latest;
                reader = cmdStatsHoldEmLatest.ExecuteReader();
            }

            // An aggregate query with COUNT(*) still returns one row when nothing matches, with
            // handcount 0 and NULL sums. Testing handcount keeps the block below from unboxing
            // DBNull into float, decimal or long, which throws InvalidCastException.
            if (reader.Read() && reader.HasRows && (long)reader["handcount"] > 0)
            {
                // Unboxing casts need the exact stored type. The REAL sums must arrive as
                // System.Single and the counters as Int64, or the cast throws InvalidCastException
                // instead of converting.
                float netwon_bb = (float)reader["s_netwon_bb"];
                float netwon_bbet = (float)reader["s_netwon_bbet"];

                // The name comes from MIN(pl.player_name). Every row shares the one player_id from
                // the filter, so this yields that player's name.
                Stats["Player Name"] = reader["player_name"];
                // This stores the boxed long from COUNT(*), replacing the int 0 default from
                // AvailableStats. Code reading this entry should not assume a single numeric type.
                Stats["Hands"] = reader["handcount"];
                // Percentages divide in float and then scale by 100. For example, c_won 45 of 150
                // hands gives 100 * 0.3 = 30.
                Stats["Win (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * ((float)(long)reader["c_won"] / (float)(long)reader["handcount"]) : float.NaN;
                // s_netwon is unboxed as decimal and then converted to float, so totals with many
                // digits lose precision.
                Stats["Money Won ($)"] = (float)(decimal)reader["s_netwon"];
                // The (BB) entry takes the sum divided by lmt_bbet and the (bb) entry the sum
                // divided by lmt_bb. In SQL each hand's net win is divided by its own limit's
                // value before summing.
                Stats["Money Won (BB)"] = netwon_bbet;
                Stats["Money Won (bb)"] = netwon_bb;
                // Per-hand rate, e.g. s_netwon 30 over 120 hands gives 0.25 dollars per hand.
                Stats["$/Hand"] = ((long)reader["handcount"] > 0) ? (float)(decimal)reader["s_netwon"] / (long)reader["handcount"] : float.NaN;
                Stats["BB/Hand"] = ((long)reader["handcount"] > 0) ? netwon_bbet / (long)reader["handcount"] : float.NaN;
                Stats["bb/Hand"] = ((long)reader["handcount"] > 0) ? netwon_bb / (long)reader["handcount"] : float.NaN;
                // 100.0f * count is already float before the division, because C# evaluates these
                // operators left to right, so nothing is truncated. For example, c_pfr 7 over 40
                // hands is 700 / 40 = 17.5, not 0.
                Stats["PFR (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * (long)reader["c_pfr"] / (long)reader["handcount"] : float.NaN;
                Stats["CPFR (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * ((float)(long)reader["c_cpfr"] / (float)(long)reader["handcount"]) : float.NaN;
                Stats["VP$IP (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * ((float)(long)reader["c_vpip"] / (float)(long)reader["handcount"]) : float.NaN;
                Stats["CCPF (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * ((float)(long)reader["c_ccpf"] / (float)(long)reader["handcount"]) : float.NaN;
                Stats["Saw Flop (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * (long)reader["c_saw_f"] / (long)reader["handcount"] : float.NaN;
                Stats["Saw Turn (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * (long)reader["c_saw_t"] / (long)reader["handcount"] : float.NaN;
                Stats["Saw River (%)"] = ((long)reader["handcount"] > 0) ? 100.0f * (long)reader["c_saw_r"] / (long)reader["handcount"] : float.NaN;
                // WTSD uses hands that saw the flop as its base, not all hands, so the guard tests
                // c_saw_f. For example, 12 showdowns from 48 flops gives 25.
                Stats["WTSD (%)"] = ((long)reader["c_saw_f"] > 0) ? 100.0f * (long)reader["c_wtsd"] / (long)reader["c_saw_f"] : float.NaN;
                // AF is a plain ratio, not a percentage: bets plus raises over calls, each summed
                // over all four streets. With 12 bets, 6 raises and 24 calls it is 18 / 24 = 0.75.
                // A player with bets but no calls at all gets NaN.
                Stats["AF"] = ((long)reader["c_calls_pf"] + (long)reader["c_calls_f"] + (long)reader["c_calls_t"] + (long)reader["c_calls_r"] > 0) ? ((float)((long)reader["c_bets_pf"] + (long)reader["c_bets_f"] + (long)reader["c_bets_t"] + (long)reader["c_bets_r"]) + (float)((long)reader["c_raises_pf"] + (long)reader["c_raises_f"] + (long)reader["c_raises_t"] + (long)reader["c_raises_r"])) / ((long)reader["c_calls_pf"] + (long)reader["c_calls_f"] + (long)reader["c_calls_t"] + (long)reader["c_calls_r"]) : float.NaN;
                // Aggression frequency is aggressive actions as a share of all counted actions,
                // including folds. Worked example: 10 bets + 5 raises, 20 calls and 10 folds gives
                // 100 * 15 / 45 = 33.3%. The guard tests the whole divisor.
                Stats["AFq"] = ((long)reader["c_folds_pf"] + (long)reader["c_folds_f"] + (long)reader["c_folds_t"] + (long)reader["c_folds_r"] + (long)reader["c_calls_pf"] + (long)reader["c_calls_f"] + (long)reader["c_calls_t"] + (long)reader["c_calls_r"] + (long)reader["c_bets_pf"] + (long)reader["c_bets_f"] + (long)reader["c_bets_t"] + (long)reader["c_bets_r"] + (long)reader["c_raises_pf"] + (long)reader["c_raises_f"] + (long)reader["c_raises_t"] + (long)reader["c_raises_r"] > 0) ? 100.0f * (((float)((long)reader["c_bets_pf"] + (long)reader["c_bets_f"] + (long)reader["c_bets_t"] + (long)reader["c_bets_r"]) + (float)((long)reader["c_raises_pf"] + (long)reader["c_raises_f"] + (long)reader["c_raises_t"] + (long)reader["c_raises_r"])) / ((float)((long)reader["c_calls_pf"] + (long)reader["c_calls_f"] + (long)reader["c_calls_t"] + (long)reader["c_calls_r"]) + (float)((long)reader["c_bets_pf"] + (long)reader["c_bets_f"] + (long)reader["c_bets_t"] + (long)reader["c_bets_r"]) + ((long)reader["c_raises_pf"] + (long)reader["c_raises_f"] + (long)reader["c_raises_t"] + (long)reader["c_raises_r"]) + ((long)reader["c_folds_pf"] + (long)reader["c_folds_f"] + (long)reader["c_folds_t"] + (long)reader["c_folds_r"]))) : float.NaN;
                // Per-street AF has the same shape using one street's columns. The suffixes pf, f,
                // t and r select the preflop, flop, turn and river counters throughout this
                // method.
                Stats["AF (pf)"] = ((long)reader["c_calls_pf"] > 0) ? ((float)(long)reader["c_bets_pf"] + (float)(long)reader["c_raises_pf"]) / (long)reader["c_calls_pf"] : float.NaN;
                // Per-street AFq puts folds in the divisor. For example, 3 bets, 1 raise, 4 calls
                // and 8 folds preflop gives 100 * 4 / 16 = 25. The fold counters come from
                // CAST(... AS INT) sums, so they count hands with a fold flag.
                Stats["AFq (pf)"] = ((long)reader["c_folds_pf"] + (long)reader["c_calls_pf"] + (long)reader["c_bets_pf"] + (long)reader["c_raises_pf"] > 0) ? 100.0f * ((float)(long)reader["c_bets_pf"] + (float)(long)reader["c_raises_pf"]) / ((float)(long)reader["c_calls_pf"] + (long)reader["c_folds_pf"] + (float)(long)reader["c_bets_pf"] + (long)reader["c_raises_pf"]) : float.NaN;
                Stats["AF (f)"] = ((long)reader["c_calls_f"] > 0) ? ((float)(long)reader["c_bets_f"] + (float)(long)reader["c_raises_f"]) / (long)reader["c_calls_f"] : float.NaN;
                // Same computation as the preflop AFq, with only the flop counters. The guard and
                // the divisor add the same four columns, so the division runs only when the
                // divisor is positive.
                Stats["AFq (f)"] = ((long)reader["c_folds_f"] + (long)reader["c_calls_f"] + (long)reader["c_bets_f"] + (long)reader["c_raises_f"] > 0) ? 100.0f * ((float)(long)reader["c_bets_f"] + (float)(long)reader["c_raises_f"]) / ((float)(long)reader["c_calls_f"] + (long)reader["c_folds_f"] + (float)(long)reader["c_bets_f"] + (long)reader["c_raises_f"]) : float.NaN;
                Stats["AF (t)"] = ((long)reader["c_calls_t"] > 0) ? ((float)(long)reader["c_bets_t"] + (float)(long)reader["c_raises_t"]) / (long)reader["c_calls_t"] : float.NaN;
                Stats["AFq (t)"] = ((long)reader["c_folds_t"] + (long)reader["c_calls_t"] + (long)reader["c_bets_t"] + (long)reader["c_raises_t"] > 0) ? 100.0f * ((float)(long)reader["c_bets_t"] + (float)(long)reader["c_raises_t"]) / ((float)(long)reader["c_calls_t"] + (long)reader["c_folds_t"] + (float)(long)reader["c_bets_t"] + (long)reader["c_raises_t"]) : float.NaN;
                Stats["AF (r)"] = ((long)reader["c_calls_r"] > 0) ? ((float)(long)reader["c_bets_r"] + (float)(long)reader["c_raises_r"]) / (long)reader["c_calls_r"] : float.NaN;
                Stats["AFq (r)"] = ((long)reader["c_folds_r"] + (long)reader["c_calls_r"] + (long)reader["c_bets_r"] + (long)reader["c_raises_r"] > 0) ? 100.0f * ((float)(long)reader["c_bets_r"] + (float)(long)reader["c_raises_r"]) / ((float)(long)reader["c_calls_r"] + (long)reader["c_folds_r"] + (float)(long)reader["c_bets_r"] + (long)reader["c_raises_r"]) : float.NaN;
                // This divides c_wwsf by c_saw_f. The next line divides c_wsd by c_wtsd instead,
                // so its base is showdowns reached rather than flops seen.
                Stats["W$WSF (%)"] = ((long)reader["c_saw_f"] > 0) ? 100.0f * (float)(long)reader["c_wwsf"] / (long)reader["c_saw_f"] : float.NaN;
                Stats["W$@SD (%)"] = ((long)reader["c_wtsd"] > 0) ? 100.0f * (float)(long)reader["c_wsd"] / (long)reader["c_wtsd"] : float.NaN;
                    
                // steal
                Stats["Att To Steal (%)"] = ((long)reader["c_ats_o"] > 0) ? 100.0f * (long)reader["c_ats"] / (long)reader["c_ats_o"] : float.NaN;
                // In SQL, c_foldbb and c_defbb_o (like c_ats and c_ats_o) are sums of per-hand ORs
                // of several flags. A hand with more than one flag set still counts once in each.
                Stats["Fold BB To Steal (%)"] = ((long)reader["c_defbb_o"] > 0) ? 100.0f * (long)reader["c_foldbb"] / (long)reader["c_defbb_o"] : float.NaN;
                // The small-blind sums OR only the CO and BTN flags, so this base covers two steal
                // positions where the big-blind base covers three.
                Stats["Fold SB To Steal (%)"] = ((long)reader["c_defsb_o"] > 0) ? 100.0f * (long)reader["c_foldsb"] / (long)reader["c_defsb_o"] : float.NaN;
                // Each position's attempts are divided by that position's own opportunities. For
                // example, 9 attempts out of 30 chances from the cutoff gives 30, whatever
                // happened on the button.
                Stats["ATSfCO (%)"] = ((long)reader["c_atsco_o"] > 0) ? 100.0f * (long)reader["c_atsco"] / (long)reader["c_atsco_o"] : float.NaN;
                Stats["ATSfBTN (%)"] = ((long)reader["c_atsbtn_o"] > 0) ? 100.0f * (long)reader["c_atsbtn"] / (long)reader["c_atsbtn_o"] : float.NaN;
                Stats["ATSfSB (%)"] = ((long)reader["c_atssb_o"] > 0) ? 100.0f * (long)reader["c_atssb"] / (long)reader["c_atssb_o"] : float.NaN;
                // Each fold-versus-steal entry uses its own opportunity column as divisor. If a
                // pairing never came up, that single entry is NaN while the others still get
                // numbers.
                Stats["fBB2COs (%)"] = ((long)reader["c_bb_def_stealco_o"] > 0) ? 100.0f * (long)reader["c_bb_f_stealco"] / (long)reader["c_bb_def_stealco_o"] : float.NaN;
                Stats["fBB2BTNs (%)"] = ((long)reader["c_bb_def_stealbtn_o"] > 0) ? 100.0f * (long)reader["c_bb_f_stealbtn"] / (long)reader["c_bb_def_stealbtn_o"] : float.NaN;
                Stats["fBB2SBs (%)"] = ((long)reader["c_bb_def_stealsb_o"] > 0) ? 100.0f * (long)reader["c_bb_f_stealsb"] / (long)reader["c_bb_def_stealsb_o"] : float.NaN;
                Stats["fSB2COs (%)"] = ((long)reader["c_sb_def_stealco_o"] > 0) ? 100.0f * (long)reader["c_sb_f_stealco"] / (long)reader["c_sb_def_stealco_o"] : float.NaN;
                Stats["fSB2BTNs (%)"] = ((long)reader["c_sb_def_stealbtn_o"] > 0) ? 100.0f * (long)reader["c_sb_f_stealbtn"] / (long)reader["c_sb_def_stealbtn_o"] : float.NaN;

                // general
                Stats["$/100"] = ((long)reader["handcount"] > 0) ? 100.0f*((float)(decimal)reader["s_netwon"] / (long)reader["handcount"]) : float.NaN;
                // Per-100 rates scale the per-hand figure. For example, 0.25 big bets per hand
                // becomes 25 BB/100. The guard mirrors the per-hand entries above.
                Stats["BB/100"] = ((long)reader["handcount"] > 0) ? 100.0f*(netwon_bbet / (long)reader["handcount"]) : float.NaN;
                Stats["bb/100"] = ((long)reader["handcount"] > 0) ? 100.0f*(netwon_bb / (long)reader["handcount"]) : float.NaN;

                // postflop - betting
                Stats["Flop Ini (%)"] = ((long)reader["c_saw_f"] > 0) ? 100.0f * (float)(long)reader["c_pf_aggressor"] / (long)reader["c_saw_f"] : float.NaN;
                // Continuation and barrel rates divide by their own _o opportunity columns, not by
                // the saw-flop, turn or river counts.
                Stats["Contibet (%)"] = ((long)reader["c_cb_f_o"] > 0) ? 100.0f * (float)(long)reader["c_cb_f"] / (long)reader["c_cb_f_o"] : float.NaN;
                Stats["2nd Barrel (%)"] = ((long)reader["c_cb_t_o"] > 0) ? 100.0f * (float)(long)reader["c_cb_t"] / (long)reader["c_cb_t_o"] : float.NaN;
                Stats["3rd Barrel (%)"] = ((long)reader["c_cb_r_o"] > 0) ? 100.0f * (float)(long)reader["c_cb_r"] / (long)reader["c_cb_r_o"] : float.NaN;
                Stats["Float (%)"] = ((long)reader["c_floatb_o"] > 0) ? 100.0f*(float)(long)reader["c_floatb"] / (long)reader["c_floatb_o"] : float.NaN;
                // The overall rate pools counts across streets before dividing, so busier streets
                // weigh more. For example, 2 of 10 preflop and 1 of 2 on the flop gives 100 * 3 /
                // 12 = 25, not the mean of 20 and 50. The (float) on the first opportunity term
                // makes the whole divisor float, so the long numerator is divided in float.
                Stats["3bet (%)"] = ((long)reader["c_bet3_pf_o"]+(long)reader["c_bet3_f_o"]+(long)reader["c_bet3_t_o"]+(long)reader["c_bet3_r_o"] > 0) ? 100.0f * (((long)reader["c_bet3_pf"] + (long)reader["c_bet3_f"] + (long)reader["c_bet3_t"] + (long)reader["c_bet3_r"]) / ((float)(long)reader["c_bet3_pf_o"]+(long)reader["c_bet3_f_o"]+(long)reader["c_bet3_t_o"]+(long)reader["c_bet3_r_o"])) : float.NaN;
                // The per-street rates use the same columns unpooled, so the overall figure above
                // need not be their average.
                Stats["3bet (pf%)"] = ((long)reader["c_bet3_pf_o"] > 0) ? 100.0f * (float)(long)reader["c_bet3_pf"] / (long)reader["c_bet3_pf_o"] : float.NaN;
                Stats["3bet (f%)"] = ((long)reader["c_bet3_f_o"] > 0) ? 100.0f * (float)(long)reader["c_bet3_f"] / (long)reader["c_bet3_f_o"] : float.NaN;
                Stats["3bet (t%)"] = ((long)reader["c_bet3_t_o"] > 0) ? 100.0f * (float)(long)reader["c_bet3_t"] / (long)reader["c_bet3_t_o"] : float.NaN;
                Stats["3bet (r%)"] = ((long)reader["c_bet3_r_o"] > 0) ? 100.0f * (float)(long)reader["c_bet3_r"] / (long)reader["c_bet3_r_o"] : float.NaN;
                // Pooled like the 3bet total: four street counts summed, then one float division.
                // The divisor's leading (float) cast again prevents integer division.
                Stats["4bet (%)"] = ((long)reader["c_bet4_pf_o"] + (long)reader["c_bet4_f_o"] + (long)reader["c_bet4_t_o"] + (long)reader["c_bet4_r_o"] > 0) ? 100.0f * (((long)reader["c_bet4_pf"] + (long)reader["c_bet4_f"] + (long)reader["c_bet4_t"] + (long)reader["c_bet4_r"]) / ((float)(long)reader["c_bet4_pf_o"] + (long)reader["c_bet4_f_o"] + (long)reader["c_bet4_t_o"] + (long)reader["c_bet4_r_o"])) : float.NaN;
                Stats["4bet (pf%)"] = ((long)reader["c_bet4_pf_o"] > 0) ? 100.0f * (float)(long)reader["c_bet4_pf"] / (long)reader["c_bet4_pf_o"] : float.NaN;
                Stats["4bet (f%)"] = ((long)reader["c_bet4_f_o"] > 0) ? 100.0f * (float)(long)reader["c_bet4_f"] / (long)reader["c_bet4_f_o"] : float.NaN;
                Stats["4bet (t%)"] = ((long)reader["c_bet4_t_o"] > 0) ? 100.0f * (float)(long)reader["c_bet4_t"] / (long)reader["c_bet4_t_o"] : float.NaN;
                Stats["4bet (r%)"] = ((long)reader["c_bet4_r_o"] > 0) ? 100.0f * (float)(long)reader["c_bet4_r"] / (long)reader["c_bet4_r_o"] : float.NaN;

                // The donk counters cover only flop, turn and river, so the pooled rate sums three
                // streets. 100.0f times the long sum is float before the division, so the result
                // is not truncated.
                Stats["Donk Bet (%)"] = ((long)reader["c_donk_f_o"]+(long)reader["c_donk_t_o"]+(long)reader["c_donk_r_o"] > 0) ? 100.0f * ((long)reader["c_donk_f"]+(long)reader["c_donk_t"]+(long)reader["c_donk_r"]) / ((long)reader["c_donk_f_o"]+(long)reader["c_donk_t_o"]+(long)reader["c_donk_r_o"]) : float.NaN;
                // Both operands are cast to float here, which gives the same result as the
                // left-to-right float promotion used in the lines above.
                Stats["Donk Bet (f%)"] = ((long)reader["c_donk_f_o"] > 0) ? 100.0f * (float)(long)reader["c_donk_f"] / (float)(long)reader["c_donk_f_o"] : float.NaN;
                Stats["Donk Bet (t%)"] = ((long)reader["c_donk_t_o"] > 0) ? 100.0f * (float)(long)reader["c_donk_t"] / (float)(long)reader["c_donk_t_o"] : float.NaN;
                Stats["Donk Bet (r%)"] = ((long)reader["c_donk_r_o"] > 0) ? 100.0f * (float)(long)reader["c_donk_r"] / (float)(long)reader["c_donk_r_o"] : float.NaN;
                // Check-raise is pooled over flop, turn and river in the same way. For example, 1
                // of 4 on the flop and 1 of 4 on the turn gives 100 * 2 / 8 = 25.
                Stats["Check/Raise (%)"] = ((long)reader["c_cr_f_o"] + (long)reader["c_cr_t_o"] + (long)reader["c_cr_r_o"] > 0) ? 100.0f * (((long)reader["c_cr_f"] + (long)reader["c_cr_t"] + (long)reader["c_cr_r"]) / ((float)(long)reader["c_cr_f_o"] + (long)reader["c_cr_t_o"] + (long)reader["c_cr_r_o"])) : float.NaN;
                Stats["Check/Raise (f%)"] = ((long)reader["c_cr_f_o"] > 0) ? 100.0f * (float)(long)reader["c_cr_f"] / (float)(long)reader["c_cr_f_o"] : float.NaN;
                Stats["Check/Raise (t%)"] = ((long)reader["c_cr_t_o"] > 0) ? 100.0f * (float)(long)reader["c_cr_t"] / (float)(long)reader["c_cr_t_o"] : float.NaN;
                Stats["Check/Raise (r%)"] = ((long)reader["c_cr_r_o"] > 0) ? 100.0f * (float)(long)reader["c_cr_r"] / (float)(long)reader["c_cr_r_o"] : float.NaN;

                // postflop - folding
                Stats["Fold To CB (%)"] = ((long)reader["c_face_cb_f"] > 0) ? 100.0f * (float)(long)reader["c_fold_cb_f"] / (long)reader["c_face_cb_f"] : float.NaN;
                // The turn and river entries use the face and fold continuation-bet counters for
                // those streets. Each is NaN until that situation has been faced at least once.
                Stats["Fold To 2nd B (%)"] = ((long)reader["c_face_cb_t"] > 0) ? 100.0f * (float)(long)reader["c_fold_cb_t"] / (long)reader["c_face_cb_t"] : float.NaN;
                Stats["Fold To 3rd B (%)"] = ((long)reader["c_face_cb_r"] > 0) ? 100.0f * (float)(long)reader["c_fold_cb_r"] / (long)reader["c_face_cb_r"] : float.NaN;
                // Float has a single counter pair, not one per street, so there is no per-street
                // breakdown for it.
                Stats["Fold To Float (%)"] = ((long)reader["c_face_float"] > 0) ? 100.0f * (float)(long)reader["c_fold_float"] / (long)reader["c_face_float"] : float.NaN;
                // The pooled fold rate sums four face counts and four fold counts. The leading
                // 100.0f promotes the long numerator to float before dividing by the long divisor.
                Stats["Fold To 3bet (%)"] = ((long)reader["c_face_3b_pf"]+(long)reader["c_face_3b_f"]+(long)reader["c_face_3b_t"]+(long)reader["c_face_3b_r"] > 0) ? 100.0f * ((long)reader["c_fold_3b_pf"]+(long)reader["c_fold_3b_f"]+(long)reader["c_fold_3b_t"]+(long)reader["c_fold_3b_r"]) / ((long)reader["c_face_3b_pf"]+(long)reader["c_face_3b_f"]+(long)reader["c_face_3b_t"]+(long)reader["c_face_3b_r"]) : float.NaN;
                Stats["Fold To 3bet (pf%)"] = ((long)reader["c_face_3b_pf"] > 0) ? 100.0f * (float)(long)reader["c_fold_3b_pf"] / (long)reader["c_face_3b_pf"] : float.NaN;
                Stats["Fold To 3bet (f%)"] = ((long)reader["c_face_3b_f"] > 0) ? 100.0f * (float)(long)reader["c_fold_3b_f"] / (long)reader["c_face_3b_f"] : float.NaN;
                Stats["Fold To 3bet (t%)"] = ((long)reader["c_face_3b_t"] > 0) ? 100.0f * (float)(long)reader["c_fold_3b_t"] / (long)reader["c_face_3b_t"] : float.NaN;
                Stats["Fold To 3bet (r%)"] = ((long)reader["c_face_3b_r"] > 0) ? 100.0f * (float)(long)reader["c_fold_3b_r"] / (long)reader["c_face_3b_r"] : float.NaN;
                // Same pooling as the 3bet fold rate, over the 4bet counters. For example, folding
                // 3 of 4 preflop and 0 of 2 on the flop gives 100 * 3 / 6 = 50.
                Stats["Fold To 4bet (%)"] = ((long)reader["c_face_4b_pf"]+(long)reader["c_face_4b_f"]+(long)reader["c_face_4b_t"]+(long)reader["c_face_4b_r"] > 0) ? 100.0f * ((long)reader["c_fold_4b_pf"]+(long)reader["c_fold_4b_f"]+(long)reader["c_fold_4b_t"]+(long)reader["c_fold_4b_r"]) / ((long)reader["c_face_4b_pf"]+(long)reader["c_face_4b_f"]+(long)reader["c_face_4b_t"]+(long)reader["c_face_4b_r"]) : float.NaN;
                Stats["Fold To 4bet (pf%)"] = ((long)reader["c_face_4b_pf"] > 0) ? 100.0f * (float)(long)reader["c_fold_4b_pf"] / (long)reader["c_face_4b_pf"] : float.NaN;
                Stats["Fold To 4bet (f%)"] = ((long)reader["c_face_4b_f"] > 0) ? 100.0f * (float)(long)reader["c_fold_4b_f"] / (long)reader["c_face_4b_f"] : float.NaN;
                Stats["Fold To 4bet (t%)"] = ((long)reader["c_face_4b_t"] > 0) ? 100.0f * (float)(long)reader["c_fold_4b_t"] / (long)reader["c_face_4b_t"] : float.NaN;
                Stats["Fold To 4bet (r%)"] = ((long)reader["c_face_4b_r"] > 0) ? 100.0f * (float)(long)reader["c_fold_4b_r"] / (long)reader["c_face_4b_r"] : float.NaN;

                // Facing a donk bet only happens after the flop, so three streets are pooled here
                // rather than four.
                Stats["Fold To Donk (%)"] = ((long)reader["c_face_donk_f"]+(long)reader["c_face_donk_t"]+(long)reader["c_face_donk_r"] > 0) ? 100.0f * ((long)reader["c_fold_donk_f"]+(long)reader["c_fold_donk_t"]+(long)reader["c_fold_donk_r"]) / ((long)reader["c_face_donk_f"]+(long)reader["c_face_donk_t"]+(long)reader["c_face_donk_r"]) : float.NaN;
                Stats["Fold To Donk (f%)"] = ((long)reader["c_face_donk_f"] > 0) ? 100.0f * (float)(long)reader["c_fold_donk_f"] / (long)reader["c_face_donk_f"] : float.NaN;
                Stats["Fold To Donk (t%)"] = ((long)reader["c_face_donk_t"] > 0) ? 100.0f * (float)(long)reader["c_fold_donk_t"] / (long)reader["c_face_donk_t"] : float.NaN;
                Stats["Fold To Donk (r%)"] = ((long)reader["c_face_donk_r"] > 0) ? 100.0f * (float)(long)reader["c_fold_donk_r"] / (long)reader["c_face_donk_r"] : float.NaN;
                // Pooled over flop, turn and river. The per-street lines that follow divide each
                // street on its own and are NaN for streets never faced.
                Stats["Fold To Check/Raise (%)"] = ((long)reader["c_face_cr_f"]+(long)reader["c_face_cr_t"]+(long)reader["c_face_cr_r"] > 0) ? 100.0f * ((long)reader["c_fold_cr_f"]+(long)reader["c_fold_cr_t"]+(long)reader["c_fold_cr_r"]) / ((long)reader["c_face_cr_f"]+(long)reader["c_face_cr_t"]+(long)reader["c_face_cr_r"]) : float.NaN;
                Stats["Fold To Check/Raise (f%)"] = ((long)reader["c_face_cr_f"] > 0) ? 100.0f * (float)(long)reader["c_fold_cr_f"] / (long)reader["c_face_cr_f"] : float.NaN;
                Stats["Fold To Check/Raise (t%)"] = ((long)reader["c_face_cr_t"] > 0) ? 100.0f * (float)(long)reader["c_fold_cr_t"] / (long)reader["c_face_cr_t"] : float.NaN;
                Stats["Fold To Check/Raise (r%)"] = ((long)reader["c_face_cr_r"] > 0) ? 100.0f * (float)(long)reader["c_fold_cr_r"] / (long)reader["c_face_cr_r"] : float.NaN;
            }

            // Reached after both branches of the guard, so the reader is released whether or not a
            // hand matched.
            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Builds the two static commands UpdateStats executes. It must run before the first
        /// UpdateStats call, and running it again replaces both commands with newly prepared ones.
        /// </summary>
        public static void CreateHoldEmQueries()
        {
            string sql;

            /* HOLD'EM (ALL TIME) */
            sql = "SELECT COUNT(*) AS handcount, MIN(pl.player_name) AS player_name, SUM(hp.netwon) AS s_netwon, SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bb AS REAL)) AS s_netwon_bb, SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bbet AS REAL)) AS s_netwon_bbet,AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_f AS REAL)) AS c_plyrs_f, AVG(CAST(nb_players_t AS REAL)) AS c_plyrs_t, AVG(CAST(nb_players_r AS REAL)) AS c_plyrs_r, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd, SUM(CAST(hp.saw_f AS INT)) AS c_saw_f, SUM(CAST(hp.saw_t AS INT)) AS c_saw_t, SUM(CAST(hp.saw_r AS INT)) AS c_saw_r, SUM(CAST(hp.wtsd AS INT)) AS c_wtsd,SUM(hps.bets_pf) AS c_bets_pf,SUM(hps.raises_pf) AS c_raises_pf,SUM(hps.calls_pf) AS c_calls_pf, SUM(CAST(hps.folds_pf AS INT)) AS c_folds_pf,SUM(hps.bets_f) AS c_bets_f,SUM(hps.raises_f) AS c_raises_f,SUM(hps.calls_f) AS c_calls_f, SUM(CAST(hps.folds_f AS INT)) AS c_folds_f,SUM(hps.bets_t) AS c_bets_t,SUM(hps.raises_t) AS c_raises_t,SUM(hps.calls_t) AS c_calls_t, SUM(CAST(hps.folds_t AS INT)) AS c_folds_t,SUM(hps.bets_r) AS c_bets_r,SUM(hps.raises_r) AS c_raises_r,SUM(hps.calls_r) AS c_calls_r, SUM(CAST(hps.folds_r AS INT)) AS c_folds_r,SUM(CAST((hps.atsco OR hps.atsbtn OR hps.atssb) AS INT)) AS c_ats, SUM(CAST((hps.atsco_o OR hps.atsbtn_o OR hps.atssb_o) AS INT)) AS c_ats_o,SUM(CAST((hps.bb_f_stealco OR hps.bb_f_stealbtn OR hps.bb_f_stealsb) AS INT)) AS c_foldbb, SUM(CAST((hps.bb_def_stealco_o OR hps.bb_def_stealbtn_o OR hps.bb_def_stealsb_o) AS INT)) AS c_defbb_o,SUM(CAST((hps.sb_f_stealco OR hps.sb_f_stealbtn) AS INT)) AS c_foldsb, SUM(CAST((hps.sb_def_stealco_o OR hps.sb_def_stealbtn_o) AS INT)) AS c_defsb_o,SUM(CAST(hps.atsco AS INT)) AS c_atsco, SUM(CAST(hps.atsbtn AS INT)) AS c_atsbtn, SUM(CAST(hps.atssb AS INT)) AS c_atssb,SUM(CAST(hps.atsco_o AS INT)) AS c_atsco_o, SUM(CAST(hps.atsbtn_o AS INT)) AS c_atsbtn_o, SUM(CAST(hps.atssb_o AS INT)) AS c_atssb_o,SUM(CAST(hps.bb_f_stealco AS INT)) AS c_bb_f_stealco, SUM(CAST(hps.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, SUM(CAST(hps.bb_f_stealsb AS INT)) AS c_bb_f_stealsb,SUM(CAST(hps.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, SUM(CAST(hps.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, SUM(CAST(hps.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o,SUM(CAST(hps.sb_f_stealco AS INT)) AS c_sb_f_stealco, SUM(CAST(hps.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, SUM(CAST(hps.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, SUM(CAST(hps.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, SUM(CAST(hps.wsd AS INT)) AS c_wsd,SUM(CAST(hps.wwsf AS INT)) as c_wwsf, SUM(CAST(hps.lwpc AS INT)) as c_lwpc, SUM(CAST(h.limper_pf AS INT)) as c_lwpco,SUM(CAST(hp.won AS INT)) AS c_won, SUM(CAST(hps.pfr AS INT)) AS c_pfr, SUM(CAST(hps.cpfr AS INT)) AS c_cpfr,SUM(CAST(hps.vpip AS INT)) AS c_vpip, SUM(CAST(hps.ccpf AS INT)) AS c_ccpf,SUM(CAST(hps.pf_aggressor AS INT)) AS c_pf_aggressor, SUM(CAST(hps.cb_f AS INT)) AS c_cb_f, SUM(CAST(hps.cb_f_o AS INT)) AS c_cb_f_o, SUM(CAST(hps.cb_t AS INT)) AS c_cb_t, SUM(CAST(hps.cb_t_o AS INT)) AS c_cb_t_o, SUM(CAST(hps.cb_r AS INT)) AS c_cb_r, SUM(CAST(hps.cb_r_o AS INT)) AS c_cb_r_o,SUM(CAST(hps.floatb AS INT)) AS c_floatb, SUM(CAST(hps.floatb_o AS INT)) AS c_floatb_o, SUM(CAST(hps.bet3_pf AS INT)) AS c_bet3_pf, SUM(CAST(hps.bet3_pf_o AS INT)) AS c_bet3_pf_o, SUM(CAST(hps.bet3_f AS INT)) AS c_bet3_f, SUM(CAST(hps.bet3_f_o AS INT)) AS c_bet3_f_o, SUM(CAST(hps.bet3_t AS INT)) AS c_bet3_t, SUM(CAST(hps.bet3_t_o AS INT)) AS c_bet3_t_o, SUM(CAST(hps.bet3_r AS INT)) AS c_bet3_r, SUM(CAST(hps.bet3_r_o AS INT)) AS c_bet3_r_o,SUM(CAST(hps.bet4_pf AS INT)) AS c_bet4_pf, SUM(CAST(hps.bet4_pf_o AS INT)) AS c_bet4_pf_o, SUM(CAST(hps.bet4_f AS INT)) AS c_bet4_f, SUM(CAST(hps.bet4_f_o AS INT)) AS c_bet4_f_o, SUM(CAST(hps.bet4_t AS INT)) AS c_bet4_t, SUM(CAST(hps.bet4_t_o AS INT)) AS c_bet4_t_o, SUM(CAST(hps.bet4_r AS INT)) AS c_bet4_r, SUM(CAST(hps.bet4_r_o AS INT)) AS c_bet4_r_o,SUM(CAST(hps.donk_f AS INT)) AS c_donk_f, SUM(CAST(hps.donk_f_o AS INT)) AS c_donk_f_o, SUM(CAST(hps.donk_t AS INT)) AS c_donk_t, SUM(CAST(hps.donk_t_o AS INT)) AS c_donk_t_o, SUM(CAST(hps.donk_r AS INT)) AS c_donk_r, SUM(CAST(hps.donk_r_o AS INT)) AS c_donk_r_o,SUM(CAST(hps.cr_f AS INT)) AS c_cr_f, SUM(CAST(hps.cr_f_o AS INT)) AS c_cr_f_o, SUM(CAST(hps.cr_t AS INT)) AS c_cr_t, SUM(CAST(hps.cr_t_o AS INT)) AS c_cr_t_o,SUM(CAST(hps.cr_r AS INT)) AS c_cr_r, SUM(CAST(hps.cr_r_o AS INT)) AS c_cr_r_o,SUM(CAST(hps.face_cb_f AS INT)) AS c_face_cb_f, SUM(CAST(hps.face_cb_t AS INT)) AS c_face_cb_t, SUM(CAST(hps.face_cb_r AS INT)) AS c_face_cb_r, SUM(CAST(hps.fold_cb_f AS INT)) AS c_fold_cb_f, SUM(CAST(hps.fold_cb_t AS INT)) AS c_fold_cb_t, SUM(CAST(hps.fold_cb_r AS INT)) AS c_fold_cb_r, SUM(CAST(hps.face_float AS INT)) AS c_face_float, SUM(CAST(hps.fold_float AS INT)) AS c_fold_float, SUM(CAST(hps.face_3b_pf AS INT)) AS c_face_3b_pf, SUM(CAST(hps.face_3b_f AS INT)) AS c_face_3b_f, SUM(CAST(hps.face_3b_t AS INT)) AS c_face_3b_t, SUM(CAST(hps.face_3b_r AS INT)) AS c_face_3b_r,SUM(CAST(hps.fold_3b_pf AS INT)) AS c_fold_3b_pf, SUM(CAST(hps.fold_3b_f AS INT)) AS c_fold_3b_f, SUM(CAST(hps.fold_3b_t AS INT)) AS c_fold_3b_t, SUM(CAST(hps.fold_3b_r AS INT)) AS c_fold_3b_r,SUM(CAST(hps.face_4b_pf AS INT)) AS c_face_4b_pf, SUM(CAST(hps.face_4b_f AS INT)) AS c_face_4b_f, SUM(CAST(hps.face_4b_t AS INT)) AS c_face_4b_t, SUM(CAST(hps.face_4b_r AS INT)) AS c_face_4b_r,SUM(CAST(hps.fold_4b_pf AS INT)) AS c_fold_4b_pf, SUM(CAST(hps.fold_4b_f AS INT)) AS c_fold_4b_f, SUM(CAST(hps.fold_4b_t AS INT)) AS c_fold_4b_t, SUM(CAST(hps.fold_4b_r AS INT)) AS c_fold_4b_r,SUM(CAST(hps.face_donk_f AS INT)) as c_face_donk_f, SUM(CAST(hps.face_donk_t AS INT)) as c_face_donk_t, SUM(CAST(hps.face_donk_r AS INT)) as c_face_donk_r, SUM(CAST(hps.fold_donk_f AS INT)) as c_fold_donk_f, SUM(CAST(hps.fold_donk_t AS INT)) as c_fold_donk_t, SUM(CAST(hps.fold_donk_r AS INT)) as c_fold_donk_r, SUM(CAST(hps.face_cr_f AS INT)) as c_face_cr_f, SUM(CAST(hps.face_cr_t AS INT)) as c_face_cr_t, SUM(CAST(hps.face_cr_r AS INT)) as c_face_cr_r, SUM(CAST(hps.fold_cr_f AS INT)) as c_fold_cr_f, SUM(CAST(hps.fold_cr_t AS INT)) as c_fold_cr_t, SUM(CAST(hps.fold_cr_r AS INT)) as c_fold_cr_r  ";
            // The joins give one row per hand the player took part in, with its limit, per-player
            // stats and name attached. The aggregates above collapse these rows into one. Boolean
            // columns go through CAST(... AS INT), so SUM counts the hands where each flag is set.
            sql += "FROM hands h ";
            sql += "JOIN limits l ON l.limit_id=h.limit_id ";
            sql += "JOIN hands_players hp ON hp.hand_id=h.hand_id ";
            sql += "JOIN hands_players_stats hps ON hps.hp_id=hp.hp_id ";
            sql += "JOIN players pl ON pl.player_id=hp.player_id ";
            // Player and limit are bound parameters, so the SQL text never changes and the command
            // can be prepared once.
            sql += "WHERE hp.player_id=@pplayer_id AND l.limit_id=@plimit_id ";
            // The ungrouped aggregate already yields one row, and LIMIT 1 keeps it at that.
            sql += "LIMIT 1";

            // Stored in a static field, so every instance executes this same command object.
            cmdStatsHoldEm = DatabaseConnection.CreateCommand(sql);
            // Parameters are added in the order they appear in the SQL text.
            DbParameter pplayer_id = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStatsHoldEm.Parameters.Add(pplayer_id);
            DbParameter plimit_id = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStatsHoldEm.Parameters.Add(plimit_id);
            // Prepared only after both parameters are attached.
            cmdStatsHoldEm.Prepare();

            /* HOLD'EM (LATEST) */
            sql = "SELECT COUNT(*) AS handcount, MIN(pl.player_name) AS player_name, SUM(hg.netwon) AS s_netwon, SUM(CAST(hg.netwon AS REAL) / CAST(l.lmt_bb AS REAL)) AS s_netwon_bb, SUM(CAST(hg.netwon AS REAL) / CAST(l.lmt_bbet AS REAL)) AS s_netwon_bbet,AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_f AS REAL)) AS c_plyrs_f, AVG(CAST(nb_players_t AS REAL)) AS c_plyrs_t, AVG(CAST(nb_players_r AS REAL)) AS c_plyrs_r, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd, SUM(CAST(hg.saw_f AS INT)) AS c_saw_f, SUM(CAST(hg.saw_t AS INT)) AS c_saw_t, SUM(CAST(hg.saw_r AS INT)) AS c_saw_r, SUM(CAST(hg.wtsd AS INT)) AS c_wtsd,SUM(hg.bets_pf) AS c_bets_pf,SUM(hg.raises_pf) AS c_raises_pf,SUM(hg.calls_pf) AS c_calls_pf, SUM(CAST(hg.folds_pf AS INT)) AS c_folds_pf,SUM(hg.bets_f) AS c_bets_f,SUM(hg.raises_f) AS c_raises_f,SUM(hg.calls_f) AS c_calls_f, SUM(CAST(hg.folds_f AS INT)) AS c_folds_f,SUM(hg.bets_t) AS c_bets_t,SUM(hg.raises_t) AS c_raises_t,SUM(hg.calls_t) AS c_calls_t, SUM(CAST(hg.folds_t AS INT)) AS c_folds_t,SUM(hg.bets_r) AS c_bets_r,SUM(hg.raises_r) AS c_raises_r,SUM(hg.calls_r) AS c_calls_r, SUM(CAST(hg.folds_r AS INT)) AS c_folds_r,SUM(CAST((hg.atsco OR hg.atsbtn OR hg.atssb) AS INT)) AS c_ats, SUM(CAST((hg.atsco_o OR hg.atsbtn_o OR hg.atssb_o) AS INT)) AS c_ats_o,SUM(CAST((hg.bb_f_stealco OR hg.bb_f_stealbtn OR hg.bb_f_stealsb) AS INT)) AS c_foldbb, SUM(CAST((hg.bb_def_stealco_o OR hg.bb_def_stealbtn_o OR hg.bb_def_stealsb_o) AS INT)) AS c_defbb_o,SUM(CAST((hg.sb_f_stealco OR hg.sb_f_stealbtn) AS INT)) AS c_foldsb, SUM(CAST((hg.sb_def_stealco_o OR hg.sb_def_stealbtn_o) AS INT)) AS c_defsb_o,SUM(CAST(hg.atsco AS INT)) AS c_atsco, SUM(CAST(hg.atsbtn AS INT)) AS c_atsbtn, SUM(CAST(hg.atssb AS INT)) AS c_atssb,SUM(CAST(hg.atsco_o AS INT)) AS c_atsco_o, SUM(CAST(hg.atsbtn_o AS INT)) AS c_atsbtn_o, SUM(CAST(hg.atssb_o AS INT)) AS c_atssb_o,SUM(CAST(hg.bb_f_stealco AS INT)) AS c_bb_f_stealco, SUM(CAST(hg.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, SUM(CAST(hg.bb_f_stealsb AS INT)) AS c_bb_f_stealsb,SUM(CAST(hg.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, SUM(CAST(hg.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, SUM(CAST(hg.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o,SUM(CAST(hg.sb_f_stealco AS INT)) AS c_sb_f_stealco, SUM(CAST(hg.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, SUM(CAST(hg.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, SUM(CAST(hg.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, SUM(CAST(hg.wsd AS INT)) AS c_wsd,SUM(CAST(hg.wwsf AS INT)) as c_wwsf, SUM(CAST(hg.lwpc AS INT)) as c_lwpc, SUM(CAST(hg.limper_pf AS INT)) as c_lwpco,SUM(CAST(hg.won AS INT)) AS c_won, SUM(CAST(hg.pfr AS INT)) AS c_pfr, SUM(CAST(hg.cpfr AS INT)) AS c_cpfr,SUM(CAST(hg.vpip AS INT)) AS c_vpip, SUM(CAST(hg.ccpf AS INT)) AS c_ccpf,SUM(CAST(hg.pf_aggressor AS INT)) AS c_pf_aggressor, SUM(CAST(hg.cb_f AS INT)) AS c_cb_f, SUM(CAST(hg.cb_f_o AS INT)) AS c_cb_f_o, SUM(CAST(hg.cb_t AS INT)) AS c_cb_t, SUM(CAST(hg.cb_t_o AS INT)) AS c_cb_t_o, SUM(CAST(hg.cb_r AS INT)) AS c_cb_r, SUM(CAST(hg.cb_r_o AS INT)) AS c_cb_r_o,SUM(CAST(hg.floatb AS INT)) AS c_floatb, SUM(CAST(hg.floatb_o AS INT)) AS c_floatb_o, SUM(CAST(hg.bet3_pf AS INT)) AS c_bet3_pf, SUM(CAST(hg.bet3_pf_o AS INT)) AS c_bet3_pf_o, SUM(CAST(hg.bet3_f AS INT)) AS c_bet3_f, SUM(CAST(hg.bet3_f_o AS INT)) AS c_bet3_f_o, SUM(CAST(hg.bet3_t AS INT)) AS c_bet3_t, SUM(CAST(hg.bet3_t_o AS INT)) AS c_bet3_t_o, SUM(CAST(hg.bet3_r AS INT)) AS c_bet3_r, SUM(CAST(hg.bet3_r_o AS INT)) AS c_bet3_r_o,SUM(CAST(hg.bet4_pf AS INT)) AS c_bet4_pf, SUM(CAST(hg.bet4_pf_o AS INT)) AS c_bet4_pf_o, SUM(CAST(hg.bet4_f AS INT)) AS c_bet4_f, SUM(CAST(hg.bet4_f_o AS INT)) AS c_bet4_f_o, SUM(CAST(hg.bet4_t AS INT)) AS c_bet4_t, SUM(CAST(hg.bet4_t_o AS INT)) AS c_bet4_t_o, SUM(CAST(hg.bet4_r AS INT)) AS c_bet4_r, SUM(CAST(hg.bet4_r_o AS INT)) AS c_bet4_r_o,SUM(CAST(hg.donk_f AS INT)) AS c_donk_f, SUM(CAST(hg.donk_f_o AS INT)) AS c_donk_f_o, SUM(CAST(hg.donk_t AS INT)) AS c_donk_t, SUM(CAST(hg.donk_t_o AS INT)) AS c_donk_t_o, SUM(CAST(hg.donk_r AS INT)) AS c_donk_r, SUM(CAST(hg.donk_r_o AS INT)) AS c_donk_r_o,SUM(CAST(hg.cr_f AS INT)) AS c_cr_f, SUM(CAST(hg.cr_f_o AS INT)) AS c_cr_f_o, SUM(CAST(hg.cr_t AS INT)) AS c_cr_t, SUM(CAST(hg.cr_t_o AS INT)) AS c_cr_t_o,SUM(CAST(hg.cr_r AS INT)) AS c_cr_r, SUM(CAST(hg.cr_r_o AS INT)) AS c_cr_r_o,SUM(CAST(hg.face_cb_f AS INT)) AS c_face_cb_f, SUM(CAST(hg.face_cb_t AS INT)) AS c_face_cb_t, SUM(CAST(hg.face_cb_r AS INT)) AS c_face_cb_r, SUM(CAST(hg.fold_cb_f AS INT)) AS c_fold_cb_f, SUM(CAST(hg.fold_cb_t AS INT)) AS c_fold_cb_t, SUM(CAST(hg.fold_cb_r AS INT)) AS c_fold_cb_r, SUM(CAST(hg.face_float AS INT)) AS c_face_float, SUM(CAST(hg.fold_float AS INT)) AS c_fold_float, SUM(CAST(hg.face_3b_pf AS INT)) AS c_face_3b_pf, SUM(CAST(hg.face_3b_f AS INT)) AS c_face_3b_f, SUM(CAST(hg.face_3b_t AS INT)) AS c_face_3b_t, SUM(CAST(hg.face_3b_r AS INT)) AS c_face_3b_r,SUM(CAST(hg.fold_3b_pf AS INT)) AS c_fold_3b_pf, SUM(CAST(hg.fold_3b_f AS INT)) AS c_fold_3b_f, SUM(CAST(hg.fold_3b_t AS INT)) AS c_fold_3b_t, SUM(CAST(hg.fold_3b_r AS INT)) AS c_fold_3b_r,SUM(CAST(hg.face_4b_pf AS INT)) AS c_face_4b_pf, SUM(CAST(hg.face_4b_f AS INT)) AS c_face_4b_f, SUM(CAST(hg.face_4b_t AS INT)) AS c_face_4b_t, SUM(CAST(hg.face_4b_r AS INT)) AS c_face_4b_r,SUM(CAST(hg.fold_4b_pf AS INT)) AS c_fold_4b_pf, SUM(CAST(hg.fold_4b_f AS INT)) AS c_fold_4b_f, SUM(CAST(hg.fold_4b_t AS INT)) AS c_fold_4b_t, SUM(CAST(hg.fold_4b_r AS INT)) AS c_fold_4b_r,SUM(CAST(hg.face_donk_f AS INT)) as c_face_donk_f, SUM(CAST(hg.face_donk_t AS INT)) as c_face_donk_t, SUM(CAST(hg.face_donk_r AS INT)) as c_face_donk_r, SUM(CAST(hg.fold_donk_f AS INT)) as c_fold_donk_f, SUM(CAST(hg.fold_donk_t AS INT)) as c_fold_donk_t, SUM(CAST(hg.fold_donk_r AS INT)) as c_fold_donk_r, SUM(CAST(hg.face_cr_f AS INT)) as c_face_cr_f, SUM(CAST(hg.face_cr_t AS INT)) as c_face_cr_t, SUM(CAST(hg.face_cr_r AS INT)) as c_face_cr_r, SUM(CAST(hg.fold_cr_f AS INT)) as c_fold_cr_f, SUM(CAST(hg.fold_cr_t AS INT)) as c_fold_cr_t, SUM(CAST(hg.fold_cr_r AS INT)) as c_fold_cr_r  ";
            // The derived table hg takes the player's rows ordered by h.timestamp, newest first,
            // and caps them at @platest rows.
            sql += "FROM (";
            sql += "SELECT * FROM hands h ";
            sql += "JOIN hands_players hp ON hp.hand_id=h.hand_id ";
            sql += "JOIN hands_players_stats hps ON hps.hp_id=hp.hp_id ";
            // The inner query filters by player only. The limit is tested in the outer join
            // further down, so the window counts the player's recent hands at every limit, and the
            // final total can be smaller than @platest.
            sql += "WHERE hp.player_id=@pplayer_id ";
            sql += "ORDER BY h.timestamp DESC ";
            sql += "LIMIT @platest";
            // hg carries the hands, hands_players and hands_players_stats columns together, which
            // is why the outer SELECT reads every counter, including netwon and saw_f, from hg.
            sql += ") hg ";
            sql += "JOIN limits l ON l.limit_id=hg.limit_id ";
            // @plimit_id sits in an inner join condition, so rows at other limits are dropped just
            // as a WHERE clause would drop them.
            sql += "JOIN players pl ON pl.player_id=hg.player_id AND l.limit_id=@plimit_id ";
            sql += "LIMIT 1";

            cmdStatsHoldEmLatest = DatabaseConnection.CreateCommand(sql);
            // The local variables are reused for new parameter objects, so each command holds its
            // own instances.
            pplayer_id = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStatsHoldEmLatest.Parameters.Add(pplayer_id);
            // Added between the other two so the order matches the SQL text: @pplayer_id,
            // @platest, @plimit_id.
            DbParameter platest = DatabaseConnection.CreateParameter("@platest", DbType.Int32, 0);
            cmdStatsHoldEmLatest.Parameters.Add(platest);
            plimit_id = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStatsHoldEmLatest.Parameters.Add(plimit_id);
            // Prepared after all three parameters are attached, as in the all-time command.
            cmdStatsHoldEmLatest.Prepare();
        }

        /// <summary>
        /// Maps each stat name to its default value. Most defaults are float.NaN, the same value
        /// UpdateStats assigns when a divisor is zero, so a stat that was never computed looks the
        /// same as one with no base.
        /// </summary>
        public static Dictionary<string, object> AvailableStats;

        /// <summary>
        /// Runs once, before the class is first used, so AvailableStats is filled before any
        /// instance constructor copies it. Dictionary.Add throws on a duplicate key, so each name
        /// can appear only once.
        /// </summary>
        static PlayerStatsHoldEm()
        {
            AvailableStats = new Dictionary<string, object>();
            // Keys must match the strings UpdateStats writes exactly. A misspelled key there would
            // be added as a new entry by the indexer instead of replacing this default.
            AvailableStats.Add("Player Name", "");
            // Hands defaults to a boxed int, while UpdateStats later stores a boxed long here.
            AvailableStats.Add("Hands", 0);
            AvailableStats.Add("Win (%)", float.NaN);
            AvailableStats.Add("Money Won ($)", float.NaN);
            AvailableStats.Add("Money Won (BB)", float.NaN);
            AvailableStats.Add("Money Won (bb)", float.NaN);
            AvailableStats.Add("$/Hand", float.NaN);
            AvailableStats.Add("BB/Hand", float.NaN);
            AvailableStats.Add("bb/Hand", float.NaN);
            AvailableStats.Add("PFR (%)", float.NaN);
            AvailableStats.Add("CPFR (%)", float.NaN);
            AvailableStats.Add("VP$IP (%)", float.NaN);
            AvailableStats.Add("CCPF (%)", float.NaN);
            AvailableStats.Add("Saw Flop (%)", float.NaN);
            AvailableStats.Add("Saw Turn (%)", float.NaN);
            AvailableStats.Add("Saw River (%)", float.NaN);
            AvailableStats.Add("WTSD (%)", float.NaN);
            // AF has no percent marker because UpdateStats stores it as a ratio. The AFq entries
            // are percentages.
            AvailableStats.Add("AF", float.NaN);
            AvailableStats.Add("AFq", float.NaN);
            AvailableStats.Add("AF (pf)", float.NaN);
            AvailableStats.Add("AFq (pf)", float.NaN);
            AvailableStats.Add("AF (f)", float.NaN);
            AvailableStats.Add("AFq (f)", float.NaN);
            AvailableStats.Add("AF (t)", float.NaN);
            AvailableStats.Add("AFq (t)", float.NaN);
            AvailableStats.Add("AF (r)", float.NaN);
            AvailableStats.Add("AFq (r)", float.NaN);
            AvailableStats.Add("W$WSF (%)", float.NaN);
            AvailableStats.Add("W$@SD (%)", float.NaN);
            AvailableStats.Add("Att To Steal (%)", float.NaN);
            AvailableStats.Add("Fold BB To Steal (%)", float.NaN);
            AvailableStats.Add("Fold SB To Steal (%)", float.NaN);
            AvailableStats.Add("ATSfCO (%)", float.NaN);
            AvailableStats.Add("ATSfBTN (%)", float.NaN);
            AvailableStats.Add("ATSfSB (%)", float.NaN);
            AvailableStats.Add("fBB2COs (%)", float.NaN);
            AvailableStats.Add("fBB2BTNs (%)", float.NaN);
            AvailableStats.Add("fBB2SBs (%)", float.NaN);
            AvailableStats.Add("fSB2COs (%)", float.NaN);
            AvailableStats.Add("fSB2BTNs (%)", float.NaN);
            // The per-100 entries follow the steal entries. UpdateStats computes them from the
            // same sums it uses for the per-hand rates.
            AvailableStats.Add("$/100", float.NaN);
            AvailableStats.Add("BB/100", float.NaN);
            AvailableStats.Add("bb/100", float.NaN);
            AvailableStats.Add("Flop Ini (%)", float.NaN);
            AvailableStats.Add("Contibet (%)", float.NaN);
            AvailableStats.Add("2nd Barrel (%)", float.NaN);
            AvailableStats.Add("3rd Barrel (%)", float.NaN);
            AvailableStats.Add("Float (%)", float.NaN);
            AvailableStats.Add("3bet (%)", float.NaN);
            AvailableStats.Add("3bet (pf%)", float.NaN);
            AvailableStats.Add("3bet (f%)", float.NaN);
            AvailableStats.Add("3bet (t%)", float.NaN);
            AvailableStats.Add("3bet (r%)", float.NaN);
            AvailableStats.Add("4bet (%)", float.NaN);
            AvailableStats.Add("4bet (pf%)", float.NaN);
            AvailableStats.Add("4bet (f%)", float.NaN);
            AvailableStats.Add("4bet (t%)", float.NaN);
            AvailableStats.Add("4bet (r%)", float.NaN);
            AvailableStats.Add("Donk Bet (%)", float.NaN);
            AvailableStats.Add("Donk Bet (f%)", float.NaN);
            AvailableStats.Add("Donk Bet (t%)", float.NaN);
            AvailableStats.Add("Donk Bet (r%)", float.NaN);
            AvailableStats.Add("Check/Raise (%)", float.NaN);
            AvailableStats.Add("Check/Raise (f%)", float.NaN);
            AvailableStats.Add("Check/Raise (t%)", float.NaN);
            AvailableStats.Add("Check/Raise (r%)", float.NaN);
            AvailableStats.Add("Fold To CB (%)", float.NaN);
            AvailableStats.Add("Fold To 2nd B (%)", float.NaN);
            AvailableStats.Add("Fold To 3rd B (%)", float.NaN);
            AvailableStats.Add("Fold To Float (%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (pf%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (f%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (t%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (r%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (pf%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (f%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (t%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (r%)", float.NaN);
            AvailableStats.Add("Fold To Donk (%)", float.NaN);
            AvailableStats.Add("Fold To Donk (f%)", float.NaN);
            AvailableStats.Add("Fold To Donk (t%)", float.NaN);
            AvailableStats.Add("Fold To Donk (r%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (f%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (t%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (r%)", float.NaN);
        }

        /// <summary>
        /// Copies each default into a new dictionary, so changes to one instance's Stats leave
        /// AvailableStats and other instances untouched. The values are boxed numbers and strings,
        /// and UpdateStats replaces entries rather than changing them.
        /// </summary>
        public PlayerStatsHoldEm(int playerId, int limitId, GameType gameType)
        {
            player_id = playerId;
            this.gameType = gameType;
            limit_id = limitId;
            Stats = new Dictionary<string, object>();
            // After this loop the instance holds every name from AvailableStats. Reading any of
            // those keys before the first successful UpdateStats returns its default.
            foreach (string key in AvailableStats.Keys) Stats.Add(key, AvailableStats[key]);
        }

    }
}
