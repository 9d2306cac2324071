/*
 * Computes a Badugi player's statistics at one limit from aggregate counts read out of the hand
 * database. The static constructor fixes the set of stat names and their starting values. Each
 * instance copies those into its own Stats dictionary, so every name is present before any data is
 * read. CreateBadugiQueries builds two prepared static commands, one over all of the player's
 * hands at the limit and one over only the most recent ones, and it must run before UpdateStats,
 * which executes them. UpdateStats binds the player and limit, reads the single aggregate row and
 * turns its sums into rates, writing NaN wherever a denominator is zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace PokerHands
{
    /// <summary>
    /// Holds one player's figures for one limit. The player_id, limit_id, gameType and Stats
    /// members it writes, and the two command fields, are not declared in this class, so they come
    /// from PlayerStats, whose UpdateStats this class overrides.
    /// </summary>
    public class PlayerStatsBadugi : PlayerStats
    {
        /// <summary>
        /// Master list of stat names mapped to their starting values, filled once by the static
        /// constructor. The string keys tie the constructor, UpdateStats and any reader of Stats
        /// together. A key assigned in UpdateStats but not listed here would still be added by the
        /// indexer, but it would be missing from Stats until the first successful update.
        /// </summary>
        public static Dictionary<string, object> AvailableStats;

        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a repeated key. A
        /// duplicate name in this list therefore makes type initialisation fail, and every later
        /// use of PlayerStatsBadugi then throws TypeInitializationException. Check any new name
        /// against the whole list.
        /// </summary>
        static PlayerStatsBadugi()
        {
            AvailableStats = new Dictionary<string, object>();
            // The name stays empty until an update reads a row with at least one hand.
            AvailableStats.Add("Player Name", "");
            AvailableStats.Add("Hands", 0);
            // Every rate starts as NaN, the same value UpdateStats writes when a denominator is
            // zero. Readers can therefore treat NaN as "no data" whether or not an update has run.
            AvailableStats.Add("Win (%)", float.NaN);
            AvailableStats.Add("Money Won ($)", float.NaN);
            AvailableStats.Add("Money Won (BB)", float.NaN);
            AvailableStats.Add("Money Won (bb)", float.NaN);
            AvailableStats.Add("$/Hand", float.NaN);
            AvailableStats.Add("BB/Hand", float.NaN);
            AvailableStats.Add("bb/Hand", float.NaN);
            AvailableStats.Add("PDR (%)", float.NaN);
            AvailableStats.Add("CPDR (%)", float.NaN);
            AvailableStats.Add("VP$IP (%)", float.NaN);
            AvailableStats.Add("CCPD (%)", float.NaN);
            AvailableStats.Add("Saw 1st Draw (%)", float.NaN);
            AvailableStats.Add("WTSD (%)", float.NaN);
            AvailableStats.Add("AF", float.NaN);
            AvailableStats.Add("AFq", float.NaN);
            AvailableStats.Add("AF (pd)", float.NaN);
            AvailableStats.Add("AFq (pd)", float.NaN);
            AvailableStats.Add("AF (1d)", float.NaN);
            AvailableStats.Add("AFq (1d)", float.NaN);
            AvailableStats.Add("AF (2d)", float.NaN);
            AvailableStats.Add("AFq (2d)", float.NaN);
            AvailableStats.Add("AF (3d)", float.NaN);
            AvailableStats.Add("AFq (3d)", float.NaN);

            // Showdown and steal figures. The SB fold-to-steal keys stop at CO and BTN, matching
            // the only two SB defence columns the queries sum.
            AvailableStats.Add("W$WS1D (%)", float.NaN);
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
            // The per-100 keys sit apart from the per-hand keys, but UpdateStats derives both from
            // the same net-won sums and hand count.
            AvailableStats.Add("$/100", float.NaN);
            AvailableStats.Add("BB/100", float.NaN);
            AvailableStats.Add("bb/100", float.NaN);

            // Per-round families use pd for the pre-draw round and 1d, 2d and 3d for the three
            // draw rounds. The donk bet and check/raise families have no pre-draw key, and
            // UpdateStats computes them only for the draw rounds.
            AvailableStats.Add("1st Draw Ini (%)", float.NaN);
            AvailableStats.Add("Contibet (%)", float.NaN);
            AvailableStats.Add("2nd Barrel (%)", float.NaN);
            AvailableStats.Add("3rd Barrel (%)", float.NaN);
            AvailableStats.Add("Float (%)", float.NaN);
            AvailableStats.Add("3bet (%)", float.NaN);
            AvailableStats.Add("3bet (pd%)", float.NaN);
            AvailableStats.Add("3bet (1d%)", float.NaN);
            AvailableStats.Add("3bet (2d%)", float.NaN);
            AvailableStats.Add("3bet (3d%)", float.NaN);
            AvailableStats.Add("4bet (%)", float.NaN);
            AvailableStats.Add("4bet (pd%)", float.NaN);
            AvailableStats.Add("4bet (1d%)", float.NaN);
            AvailableStats.Add("4bet (2d%)", float.NaN);
            AvailableStats.Add("4bet (3d%)", float.NaN);
            AvailableStats.Add("Donk Bet (%)", float.NaN);
            AvailableStats.Add("Donk Bet (1d%)", float.NaN);
            AvailableStats.Add("Donk Bet (2d%)", float.NaN);
            AvailableStats.Add("Donk Bet (3d%)", float.NaN);
            AvailableStats.Add("Check/Raise (%)", float.NaN);
            AvailableStats.Add("Check/Raise (1d%)", float.NaN);
            AvailableStats.Add("Check/Raise (2d%)", float.NaN);
            AvailableStats.Add("Check/Raise (3d%)", float.NaN);
            AvailableStats.Add("Fold To CB (%)", float.NaN);
            AvailableStats.Add("Fold To 2nd B (%)", float.NaN);
            AvailableStats.Add("Fold To 3rd B (%)", float.NaN);
            AvailableStats.Add("Fold To Float (%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (pd%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (1d%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (2d%)", float.NaN);
            AvailableStats.Add("Fold To 3bet (3d%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (pd%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (1d%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (2d%)", float.NaN);
            AvailableStats.Add("Fold To 4bet (3d%)", float.NaN);
            AvailableStats.Add("Fold To Donk (%)", float.NaN);
            AvailableStats.Add("Fold To Donk (1d%)", float.NaN);
            AvailableStats.Add("Fold To Donk (2d%)", float.NaN);
            AvailableStats.Add("Fold To Donk (3d%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (1d%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (2d%)", float.NaN);
            AvailableStats.Add("Fold To Check/Raise (3d%)", float.NaN);
        }

        /// <summary>
        /// Stores the keys that the shared queries are bound to and gives the instance its own
        /// Stats dictionary. No database work happens here, so Stats holds only the defaults until
        /// UpdateStats runs.
        /// </summary>
        public PlayerStatsBadugi(int playerId, int limitId, GameType gameType)
        {
            this.player_id = playerId;
            this.gameType = gameType;
            this.limit_id = limitId;
            this.Stats = new Dictionary<string, object>();
            // Copying entry by entry builds a separate dictionary. Later writes to Stats therefore
            // never alter AvailableStats or another player's Stats. The copied values are the
            // default string and boxed numbers, which are never mutated in place.
            foreach(string s in AvailableStats.Keys)
            {
                this.Stats.Add(s, AvailableStats[s]);
            }
        }

        /// <summary>
        /// Refreshes Stats from the database. A latest of 0 takes all of the player's hands at this
        /// limit; any other value restricts the figures to that many most recent hands. Both
        /// commands are static and shared by every instance, so each call sets every parameter it
        /// uses before executing.
        /// </summary>
        public override void UpdateStats(uint latest)
        {
            DbDataReader Rdr;
            if (latest == 0)
            {
                cmdStatsBadugi.Parameters["pplayer_id"].Value = this.player_id;
                cmdStatsBadugi.Parameters["plimit_id"].Value = this.limit_id;
                Rdr = cmdStatsBadugi.ExecuteReader();
            }
            else
            {
                cmdStatsBadugiLatest.Parameters["pplayer_id"].Value = this.player_id;
                cmdStatsBadugiLatest.Parameters["plimit_id"].Value = this.limit_id;
                // The uint is converted to int in the default unchecked context, so a count above
                // int.MaxValue becomes negative. For example, 4294967295 becomes -1.
                cmdStatsBadugiLatest.Parameters["platest"].Value = (int)latest;
                Rdr = cmdStatsBadugiLatest.ExecuteReader();
            }

            // Read runs first and moves onto the aggregate row. The handcount test then skips the
            // block when the player has no hands in range. That test matters because, with no
            // matching rows, COUNT(*) is 0 while the SUM columns are NULL, and unboxing DBNull as
            // long or float would throw. When the test fails, Stats is left untouched, so the
            // previous update's figures or the defaults stay in place.
            if (Rdr.Read() && Rdr.HasRows && (long)Rdr["handcount"] > 0)
            {
                // These casts unbox, so each column must arrive boxed as exactly the cast type:
                // float here, long for the counts and decimal for s_netwon. Any other boxed type
                // throws InvalidCastException. s_netwon_bb is the net result measured in lmt_bb
                // units and s_netwon_bbet in lmt_bbet units, with each hand divided by its limit
                // size before summing.
                float s_netwon_bb = (float)Rdr["s_netwon_bb"];
                float s_netwon_bbet = (float)Rdr["s_netwon_bbet"];

                // player_name comes from MIN over rows that all share the filtered player_id, so
                // it is that player's name.
                this.Stats["Player Name"] = Rdr["player_name"];
                // Stores the reader's boxed long, replacing the int 0 default. Code that reads
                // Hands must not assume a single numeric type.
                this.Stats["Hands"] = Rdr["handcount"];
                // Share of hands won, as a percentage: 12 wins in 40 hands gives 100 * 12 / 40 =
                // 30. Inside this block handcount is already above zero, so the NaN branch of
                // these per-hand lines would only come into play if the outer guard were changed.
                this.Stats["Win (%)"] = (long)Rdr["handcount"] > 0 ? (100.0f * ((float)(long)Rdr["c_won"] / (float)(long)Rdr["handcount"])) : float.NaN;
                // s_netwon is read as decimal and then converted to float, so money totals keep
                // only about seven significant digits.
                this.Stats["Money Won ($)"] = (float)(decimal)Rdr["s_netwon"];
                // The BB figures use the lmt_bbet sum and the bb figures use the lmt_bb sum.
                // Swapping the two locals would swap what the two columns show.
                this.Stats["Money Won (BB)"] = s_netwon_bbet;
                this.Stats["Money Won (bb)"] = s_netwon_bb;
                // Average net result per hand: $30 over 120 hands gives 30 / 120 = 0.25.
                this.Stats["$/Hand"] = (long)Rdr["handcount"] > 0 ? ((float)(decimal)Rdr["s_netwon"] / (long)Rdr["handcount"]) : float.NaN;
                this.Stats["BB/Hand"] = (long)Rdr["handcount"] > 0 ? (s_netwon_bbet / (long)Rdr["handcount"]) : float.NaN;
                this.Stats["bb/Hand"] = (long)Rdr["handcount"] > 0 ? (s_netwon_bb / (long)Rdr["handcount"]) : float.NaN;
                // PDR, CPDR, VP$IP and CCPD each count the hands with that flag set, as a
                // percentage of all hands in range. The float casts make the division fractional,
                // so 3 of 8 hands gives 37.5 rather than 0.
                this.Stats["PDR (%)"] = (long)Rdr["handcount"] > 0 ? (100.0f * ((float)(long)Rdr["c_pdr"] / (float)(long)Rdr["handcount"])) : float.NaN;
                this.Stats["CPDR (%)"] = (long)Rdr["handcount"] > 0 ? (100.0f * ((float)(long)Rdr["c_cpdr"] / (float)(long)Rdr["handcount"])) : float.NaN;
                this.Stats["VP$IP (%)"] = (long)Rdr["handcount"] > 0 ? (100.0f * ((float)(long)Rdr["c_vpip"] / (float)(long)Rdr["handcount"])) : float.NaN;
                this.Stats["CCPD (%)"] = (long)Rdr["handcount"] > 0 ? (100.0f * ((float)(long)Rdr["c_ccpd"] / (float)(long)Rdr["handcount"])) : float.NaN;
                // The float literal comes first, so 100.0f * count is already a float and the
                // division that follows is not integer division: 7 of 9 hands gives about 77.8.
                // Most percentage lines below rely on the same left-to-right order. Dividing the
                // two longs first would truncate, since 7 / 9 is 0.
                this.Stats["Saw 1st Draw (%)"] = (long)Rdr["handcount"] > 0 ? (100.0f * (long)Rdr["c_saw_1d"] / (long)Rdr["handcount"]) : float.NaN;
                // The showdown rate is taken over hands that reached the first draw, not over all
                // hands. It is NaN when the player never saw the first draw: 5 showdowns out of 20
                // first draws gives 25.
                this.Stats["WTSD (%)"] = (long)Rdr["c_saw_1d"] > 0 ? (100.0f * (long)Rdr["c_wtsd"] / (long)Rdr["c_saw_1d"]) : float.NaN;
                // Aggression factor over all four rounds: bets plus raises divided by calls, or
                // NaN when there were no calls at all. For example, 5 bets, 3 raises and 4 calls
                // give 8 / 4 = 2. Folds play no part here, unlike in AFq below.
                this.Stats["AF"] = ((long)Rdr["c_calls_pd"] + (long)Rdr["c_calls_1d"] + (long)Rdr["c_calls_2d"] + (long)Rdr["c_calls_3d"]) > 0 ? ((float)((long)Rdr["c_bets_pd"] + (long)Rdr["c_bets_1d"] + (long)Rdr["c_bets_2d"] + (long)Rdr["c_bets_3d"]) + (float)((long)Rdr["c_raises_pd"] + (long)Rdr["c_raises_1d"] + (long)Rdr["c_raises_2d"] + (long)Rdr["c_raises_3d"])) / ((long)Rdr["c_calls_pd"] + (long)Rdr["c_calls_1d"] + (long)Rdr["c_calls_2d"] + (long)Rdr["c_calls_3d"]) : float.NaN;
                // AFq is the percentage of actions that were aggressive, taken over calls, bets,
                // raises and folds in all four rounds. For example, 2 bets, 1 raise, 4 calls and 3
                // folds give 100*3/10 = 30. The test before the division looks at all four kinds
                // of action.
                this.Stats["AFq"] = ((long)Rdr["c_folds_pd"] + (long)Rdr["c_folds_1d"] + (long)Rdr["c_folds_2d"] + (long)Rdr["c_folds_3d"] + (long)Rdr["c_calls_pd"] + (long)Rdr["c_calls_1d"] + (long)Rdr["c_calls_2d"] + (long)Rdr["c_calls_3d"] + (long)Rdr["c_bets_pd"] + (long)Rdr["c_bets_1d"] + (long)Rdr["c_bets_2d"] + (long)Rdr["c_bets_3d"] + (long)Rdr["c_raises_pd"] + (long)Rdr["c_raises_1d"] + (long)Rdr["c_raises_2d"] + (long)Rdr["c_raises_3d"]) > 0 ? 100.0f * ((float)((long)Rdr["c_bets_pd"] + (long)Rdr["c_bets_1d"] + (long)Rdr["c_bets_2d"] + (long)Rdr["c_bets_3d"]) + (float)((long)Rdr["c_raises_pd"] + (long)Rdr["c_raises_1d"] + (long)Rdr["c_raises_2d"] + (long)Rdr["c_raises_3d"])) / ((float)((long)Rdr["c_calls_pd"] + (long)Rdr["c_calls_1d"] + (long)Rdr["c_calls_2d"] + (long)Rdr["c_calls_3d"]) + (float)((long)Rdr["c_bets_pd"] + (long)Rdr["c_bets_1d"] + (long)Rdr["c_bets_2d"] + (long)Rdr["c_bets_3d"]) + ((long)Rdr["c_raises_pd"] + (long)Rdr["c_raises_1d"] + (long)Rdr["c_raises_2d"] + (long)Rdr["c_raises_3d"]) + ((long)Rdr["c_folds_pd"] + (long)Rdr["c_folds_1d"] + (long)Rdr["c_folds_2d"] + (long)Rdr["c_folds_3d"])) : float.NaN;
                // Per-round AF for the pre-draw round; the following lines repeat the pattern for
                // each draw, each NaN when that round has no calls. Each round has its own
                // denominator, so the per-round values do not average to the combined AF. For
                // example, 2 aggressive actions over 1 call gives 2, and 0 over 3 calls gives 0,
                // but together they give 2 / 4 = 0.5.
                this.Stats["AF (pd)"] = (long)Rdr["c_calls_pd"] > 0 ? ((float)(long)Rdr["c_bets_pd"] + (float)(long)Rdr["c_raises_pd"]) / (long)Rdr["c_calls_pd"] : float.NaN;
                // This is the per-round form of AFq for the pre-draw round. It uses the same
                // formula and the same test as the combined figure.
                this.Stats["AFq (pd)"] = ((long)Rdr["c_folds_pd"] + (long)Rdr["c_calls_pd"] + (long)Rdr["c_bets_pd"] + (long)Rdr["c_raises_pd"]) > 0 ? (100.0f * ((float)(long)Rdr["c_bets_pd"] + (float)(long)Rdr["c_raises_pd"]) / ((float)(long)Rdr["c_calls_pd"] + (float)(long)Rdr["c_bets_pd"] + (long)Rdr["c_raises_pd"] + (long)Rdr["c_folds_pd"])) : float.NaN;
                this.Stats["AF (1d)"] = (long)Rdr["c_calls_1d"] > 0 ? ((float)(long)Rdr["c_bets_1d"] + (float)(long)Rdr["c_raises_1d"]) / (long)Rdr["c_calls_1d"] : float.NaN;
                // AFq for the first draw adds folds to the counts used by AF (1d). For example, 1
                // bet, 1 raise, 2 calls and no folds give 100 * 2 / 4 = 50.
                this.Stats["AFq (1d)"] = ((long)Rdr["c_folds_1d"] + (long)Rdr["c_calls_1d"] + (long)Rdr["c_bets_1d"] + (long)Rdr["c_raises_1d"]) > 0 ? (100.0f * ((float)(long)Rdr["c_bets_1d"] + (float)(long)Rdr["c_raises_1d"]) / ((float)(long)Rdr["c_calls_1d"] + (float)(long)Rdr["c_bets_1d"] + (long)Rdr["c_raises_1d"] + (long)Rdr["c_folds_1d"])) : float.NaN;
                this.Stats["AF (2d)"] = (long)Rdr["c_calls_2d"] > 0 ? ((float)(long)Rdr["c_bets_2d"] + (float)(long)Rdr["c_raises_2d"]) / (long)Rdr["c_calls_2d"] : float.NaN;
                this.Stats["AFq (2d)"] = ((long)Rdr["c_folds_2d"] + (long)Rdr["c_calls_2d"] + (long)Rdr["c_bets_2d"] + (long)Rdr["c_raises_2d"]) > 0 ? (100.0f * ((float)(long)Rdr["c_bets_2d"] + (float)(long)Rdr["c_raises_2d"]) / ((float)(long)Rdr["c_calls_2d"] + (float)(long)Rdr["c_bets_2d"] + (long)Rdr["c_raises_2d"] + (long)Rdr["c_folds_2d"])) : float.NaN;
                this.Stats["AF (3d)"] = (long)Rdr["c_calls_3d"] > 0 ? ((float)(long)Rdr["c_bets_3d"] + (float)(long)Rdr["c_raises_3d"]) / (long)Rdr["c_calls_3d"] : float.NaN;
                this.Stats["AFq (3d)"] = ((long)Rdr["c_folds_3d"] + (long)Rdr["c_calls_3d"] + (long)Rdr["c_bets_3d"] + (long)Rdr["c_raises_3d"]) > 0 ? (100.0f * ((float)(long)Rdr["c_bets_3d"] + (float)(long)Rdr["c_raises_3d"]) / ((float)(long)Rdr["c_calls_3d"] + (float)(long)Rdr["c_bets_3d"] + (long)Rdr["c_raises_3d"] + (long)Rdr["c_folds_3d"])) : float.NaN;

                // Hands flagged wws1d as a percentage of hands that reached the first draw: 9 out
                // of 30 gives 30.
                this.Stats["W$WS1D (%)"] = (long)Rdr["c_saw_1d"] > 0 ? (100.0f * (long)Rdr["c_wws1d"] / (long)Rdr["c_saw_1d"]) : float.NaN;
                // Showdowns won over showdowns reached, so its base is c_wtsd rather than the hand
                // count: 4 of 5 gives 80.
                this.Stats["W$@SD (%)"] = (long)Rdr["c_wtsd"] > 0 ? (100.0f * (long)Rdr["c_wsd"] / (long)Rdr["c_wtsd"]) : float.NaN;
                // The query builds c_ats and c_ats_o with OR across the CO, BTN and SB flags, so a
                // hand counts once even when several flags are set. The same holds for the BB and
                // SB fold-to-steal pairs below. For example, 6 attempts in 15 opportunities gives
                // 40.
                this.Stats["Att To Steal (%)"] = (long)Rdr["c_ats_o"] > 0 ? (100.0f * (long)Rdr["c_ats"] / (long)Rdr["c_ats_o"]) : float.NaN;
                this.Stats["Fold BB To Steal (%)"] = (long)Rdr["c_defbb_o"] > 0 ? (100.0f * (long)Rdr["c_foldbb"] / (long)Rdr["c_defbb_o"]) : float.NaN;
                // The SB pair combines only the CO and BTN columns, since the queries sum no
                // SB-versus-SB defence flags.
                this.Stats["Fold SB To Steal (%)"] = (long)Rdr["c_defsb_o"] > 0 ? (100.0f * (long)Rdr["c_foldsb"] / (long)Rdr["c_defsb_o"]) : float.NaN;
                // Position-specific steal rates divide each position's attempts by that position's
                // own opportunities. A position never reached gives NaN even when the combined
                // rate above is a number.
                this.Stats["ATSfCO (%)"] = (long)Rdr["c_atsco_o"] > 0 ? (100.0f * (long)Rdr["c_atsco"] / (long)Rdr["c_atsco_o"]) : float.NaN;
                this.Stats["ATSfBTN (%)"] = (long)Rdr["c_atsbtn_o"] > 0 ? (100.0f * (long)Rdr["c_atsbtn"] / (long)Rdr["c_atsbtn_o"]) : float.NaN;
                this.Stats["ATSfSB (%)"] = (long)Rdr["c_atssb_o"] > 0 ? (100.0f * (long)Rdr["c_atssb"] / (long)Rdr["c_atssb_o"]) : float.NaN;
                // The big blind's fold rates are split by the stealer's position; each divides
                // folds by the defence opportunities against that position.
                this.Stats["fBB2COs (%)"] = (long)Rdr["c_bb_def_stealco_o"] > 0 ? (100.0f * (long)Rdr["c_bb_f_stealco"] / (long)Rdr["c_bb_def_stealco_o"]) : float.NaN;
                this.Stats["fBB2BTNs (%)"] = (long)Rdr["c_bb_def_stealbtn_o"] > 0 ? (100.0f * (long)Rdr["c_bb_f_stealbtn"] / (long)Rdr["c_bb_def_stealbtn_o"]) : float.NaN;
                this.Stats["fBB2SBs (%)"] = (long)Rdr["c_bb_def_stealsb_o"] > 0 ? (100.0f * (long)Rdr["c_bb_f_stealsb"] / (long)Rdr["c_bb_def_stealsb_o"]) : float.NaN;
                // The small blind's split has only CO and BTN entries, matching the combined SB
                // figure.
                this.Stats["fSB2COs (%)"] = (long)Rdr["c_sb_def_stealco_o"] > 0 ? (100.0f * (long)Rdr["c_sb_f_stealco"] / (long)Rdr["c_sb_def_stealco_o"]) : float.NaN;
                this.Stats["fSB2BTNs (%)"] = (long)Rdr["c_sb_def_stealbtn_o"] > 0 ? (100.0f * (long)Rdr["c_sb_f_stealbtn"] / (long)Rdr["c_sb_def_stealbtn_o"]) : float.NaN;
                // Per-100-hand rates scale the per-hand result by 100: -$45 over 300 hands is
                // -0.15 per hand and -15 per 100.
                this.Stats["$/100"] = (long)Rdr["handcount"] > 0 ? (100.0f * ((float)(decimal)Rdr["s_netwon"] / (long)Rdr["handcount"])) : float.NaN;
                // Uses the same locals as BB/Hand and bb/Hand above, so the two unit choices stay
                // consistent across the per-hand and per-100 columns.
                this.Stats["BB/100"] = (long)Rdr["handcount"] > 0 ? (100.0f * s_netwon_bbet / (long)Rdr["handcount"]) : float.NaN;
                this.Stats["bb/100"] = (long)Rdr["handcount"] > 0 ? (100.0f * s_netwon_bb / (long)Rdr["handcount"]) : float.NaN;

                // pd_aggressor count as a percentage of hands that reached the first draw: 3 of 12
                // gives 25.
                this.Stats["1st Draw Ini (%)"] = (long)Rdr["c_saw_1d"] > 0 ? (100.0f * (long)Rdr["c_pd_aggressor"] / (long)Rdr["c_saw_1d"]) : float.NaN;
                // The continuation bet and the later barrels each divide acts by their own
                // opportunity column. A 2nd barrel rate of 50 therefore means half of the hands
                // counted in c_cb_2d_o, not half of all hands.
                this.Stats["Contibet (%)"] = (long)Rdr["c_cb_1d_o"] > 0 ? (100.0f * (long)Rdr["c_cb_1d"] / (long)Rdr["c_cb_1d_o"]) : float.NaN;
                this.Stats["2nd Barrel (%)"] = (long)Rdr["c_cb_2d_o"] > 0 ? (100.0f * (long)Rdr["c_cb_2d"] / (long)Rdr["c_cb_2d_o"]) : float.NaN;
                this.Stats["3rd Barrel (%)"] = (long)Rdr["c_cb_3d_o"] > 0 ? (100.0f * (long)Rdr["c_cb_3d"] / (long)Rdr["c_cb_3d_o"]) : float.NaN;
                // The float rate uses floatb over floatb_o, and is NaN with no recorded
                // opportunity.
                this.Stats["Float (%)"] = (long)Rdr["c_floatb_o"] > 0 ? (100.0f * (long)Rdr["c_floatb"] / (long)Rdr["c_floatb_o"]) : float.NaN;
                // The combined 3-bet rate sums acts and opportunities across the four rounds
                // before dividing, so each round is weighted by its opportunities. For example, 1
                // of 2 pre-draw plus 0 of 8 later gives 100 * 1 / 10 = 10, not the average of 50
                // and 0.
                this.Stats["3bet (%)"] = ((long)Rdr["c_bet3_pd_o"] + (long)Rdr["c_bet3_1d_o"] + (long)Rdr["c_bet3_2d_o"] + (long)Rdr["c_bet3_3d_o"]) > 0 ? 100.0f * ((long)Rdr["c_bet3_pd"] + (long)Rdr["c_bet3_1d"] + (long)Rdr["c_bet3_2d"] + (long)Rdr["c_bet3_3d"]) / ((long)Rdr["c_bet3_pd_o"] + (long)Rdr["c_bet3_1d_o"] + (long)Rdr["c_bet3_2d_o"] + (long)Rdr["c_bet3_3d_o"]) : float.NaN;
                // Each round's rate is NaN on its own when that round had no opportunities. The
                // missing outer parentheses on this line do not change the result, since ?: binds
                // more loosely than * and /.
                this.Stats["3bet (pd%)"] = (long)Rdr["c_bet3_pd_o"] > 0 ? 100.0f * (long)Rdr["c_bet3_pd"] / (long)Rdr["c_bet3_pd_o"] : float.NaN;
                this.Stats["3bet (1d%)"] = (long)Rdr["c_bet3_1d_o"] > 0 ? (100.0f * (long)Rdr["c_bet3_1d"] / (long)Rdr["c_bet3_1d_o"]) : float.NaN;
                this.Stats["3bet (2d%)"] = (long)Rdr["c_bet3_2d_o"] > 0 ? (100.0f * (long)Rdr["c_bet3_2d"] / (long)Rdr["c_bet3_2d_o"]) : float.NaN;
                this.Stats["3bet (3d%)"] = (long)Rdr["c_bet3_3d_o"] > 0 ? (100.0f * (long)Rdr["c_bet3_3d"] / (long)Rdr["c_bet3_3d_o"]) : float.NaN;
                // The 4-bet figures follow the same combined-then-per-round layout as the 3-bet
                // ones, using the c_bet4 columns.
                this.Stats["4bet (%)"] = ((long)Rdr["c_bet4_pd_o"] + (long)Rdr["c_bet4_1d_o"] + (long)Rdr["c_bet4_2d_o"] + (long)Rdr["c_bet4_3d_o"]) > 0 ? 100.0f * ((long)Rdr["c_bet4_pd"] + (long)Rdr["c_bet4_1d"] + (long)Rdr["c_bet4_2d"] + (long)Rdr["c_bet4_3d"]) / ((long)Rdr["c_bet4_pd_o"] + (long)Rdr["c_bet4_1d_o"] + (long)Rdr["c_bet4_2d_o"] + (long)Rdr["c_bet4_3d_o"]) : float.NaN;
                this.Stats["4bet (pd%)"] = (long)Rdr["c_bet4_pd_o"] > 0 ? 100.0f * (long)Rdr["c_bet4_pd"] / (long)Rdr["c_bet4_pd_o"] : float.NaN;
                this.Stats["4bet (1d%)"] = (long)Rdr["c_bet4_1d_o"] > 0 ? (100.0f * (long)Rdr["c_bet4_1d"] / (long)Rdr["c_bet4_1d_o"]) : float.NaN;
                this.Stats["4bet (2d%)"] = (long)Rdr["c_bet4_2d_o"] > 0 ? (100.0f * (long)Rdr["c_bet4_2d"] / (long)Rdr["c_bet4_2d_o"]) : float.NaN;
                this.Stats["4bet (3d%)"] = (long)Rdr["c_bet4_3d_o"] > 0 ? (100.0f * (long)Rdr["c_bet4_3d"] / (long)Rdr["c_bet4_3d_o"]) : float.NaN;
                // Donk bets are computed only for the three draw rounds, so the combined figure
                // sums three rounds, not four.
                this.Stats["Donk Bet (%)"] = ((long)Rdr["c_donk_1d_o"] + (long)Rdr["c_donk_2d_o"] + (long)Rdr["c_donk_3d_o"]) > 0 ? 100.0f * ((long)Rdr["c_donk_1d"] + (long)Rdr["c_donk_2d"] + (long)Rdr["c_donk_3d"]) / ((long)Rdr["c_donk_1d_o"] + (long)Rdr["c_donk_2d_o"] + (long)Rdr["c_donk_3d_o"]) : float.NaN;
                this.Stats["Donk Bet (1d%)"] = (long)Rdr["c_donk_1d_o"] > 0 ? (100.0f * (long)Rdr["c_donk_1d"] / (long)Rdr["c_donk_1d_o"]) : float.NaN;
                this.Stats["Donk Bet (2d%)"] = (long)Rdr["c_donk_2d_o"] > 0 ? (100.0f * (long)Rdr["c_donk_2d"] / (long)Rdr["c_donk_2d_o"]) : float.NaN;
                this.Stats["Donk Bet (3d%)"] = (long)Rdr["c_donk_3d_o"] > 0 ? (100.0f * (long)Rdr["c_donk_3d"] / (long)Rdr["c_donk_3d_o"]) : float.NaN;
                // Check/raise uses the same three-round layout as donk bets, weighting each round
                // by its opportunities.
                this.Stats["Check/Raise (%)"] = ((long)Rdr["c_cr_1d_o"] + (long)Rdr["c_cr_2d_o"] + (long)Rdr["c_cr_3d_o"]) > 0 ? 100.0f * ((long)Rdr["c_cr_1d"] + (long)Rdr["c_cr_2d"] + (long)Rdr["c_cr_3d"]) / ((long)Rdr["c_cr_1d_o"] + (long)Rdr["c_cr_2d_o"] + (long)Rdr["c_cr_3d_o"]) : float.NaN;
                this.Stats["Check/Raise (1d%)"] = (long)Rdr["c_cr_1d_o"] > 0 ? (100.0f * (long)Rdr["c_cr_1d"] / (long)Rdr["c_cr_1d_o"]) : float.NaN;
                this.Stats["Check/Raise (2d%)"] = (long)Rdr["c_cr_2d_o"] > 0 ? (100.0f * (long)Rdr["c_cr_2d"] / (long)Rdr["c_cr_2d_o"]) : float.NaN;
                this.Stats["Check/Raise (3d%)"] = (long)Rdr["c_cr_3d_o"] > 0 ? (100.0f * (long)Rdr["c_cr_3d"] / (long)Rdr["c_cr_3d_o"]) : float.NaN;
                // Each fold-to figure divides folds by the hands that faced the action: 2 folds
                // against 8 continuation bets faced gives 25.
                this.Stats["Fold To CB (%)"] = (long)Rdr["c_face_cb_1d"] > 0 ? (100.0f * (long)Rdr["c_fold_cb_1d"] / (long)Rdr["c_face_cb_1d"]) : float.NaN;
                this.Stats["Fold To 2nd B (%)"] = (long)Rdr["c_face_cb_2d"] > 0 ? (100.0f * (long)Rdr["c_fold_cb_2d"] / (long)Rdr["c_face_cb_2d"]) : float.NaN;
                this.Stats["Fold To 3rd B (%)"] = (long)Rdr["c_face_cb_3d"] > 0 ? (100.0f * (long)Rdr["c_fold_cb_3d"] / (long)Rdr["c_face_cb_3d"]) : float.NaN;
                // Fold-to-float is a single figure, not split by round, matching the single pair
                // of columns the queries sum.
                this.Stats["Fold To Float (%)"] = (long)Rdr["c_face_float"] > 0 ? (100.0f * (long)Rdr["c_fold_float"] / (long)Rdr["c_face_float"]) : float.NaN;
                // The combined fold-to-3-bet figure sums over all four rounds, weighting each
                // round by how often it faced a 3-bet, in the same way as the 3-bet rate above.
                this.Stats["Fold To 3bet (%)"] = ((long)Rdr["c_face_3b_pd"] + (long)Rdr["c_face_3b_1d"] + (long)Rdr["c_face_3b_2d"] + (long)Rdr["c_face_3b_3d"]) > 0 ? 100.0f * ((long)Rdr["c_fold_3b_pd"] + (long)Rdr["c_fold_3b_1d"] + (long)Rdr["c_fold_3b_2d"] + (long)Rdr["c_fold_3b_3d"]) / ((long)Rdr["c_face_3b_pd"] + (long)Rdr["c_face_3b_1d"] + (long)Rdr["c_face_3b_2d"] + (long)Rdr["c_face_3b_3d"]) : float.NaN;
                this.Stats["Fold To 3bet (pd%)"] = (long)Rdr["c_face_3b_pd"] > 0 ? 100.0f * (long)Rdr["c_fold_3b_pd"] / (long)Rdr["c_face_3b_pd"] : float.NaN;
                this.Stats["Fold To 3bet (1d%)"] = (long)Rdr["c_face_3b_1d"] > 0 ? (100.0f * (long)Rdr["c_fold_3b_1d"] / (long)Rdr["c_face_3b_1d"]) : float.NaN;
                this.Stats["Fold To 3bet (2d%)"] = (long)Rdr["c_face_3b_2d"] > 0 ? (100.0f * (long)Rdr["c_fold_3b_2d"] / (long)Rdr["c_face_3b_2d"]) : float.NaN;
                this.Stats["Fold To 3bet (3d%)"] = (long)Rdr["c_face_3b_3d"] > 0 ? (100.0f * (long)Rdr["c_fold_3b_3d"] / (long)Rdr["c_face_3b_3d"]) : float.NaN;
                // Fold-to-4-bet repeats the fold-to-3-bet layout with the c_face_4b and c_fold_4b
                // columns.
                this.Stats["Fold To 4bet (%)"] = ((long)Rdr["c_face_4b_pd"] + (long)Rdr["c_face_4b_1d"] + (long)Rdr["c_face_4b_2d"] + (long)Rdr["c_face_4b_3d"]) > 0 ? 100.0f * ((long)Rdr["c_fold_4b_pd"] + (long)Rdr["c_fold_4b_1d"] + (long)Rdr["c_fold_4b_2d"] + (long)Rdr["c_fold_4b_3d"]) / ((long)Rdr["c_face_4b_pd"] + (long)Rdr["c_face_4b_1d"] + (long)Rdr["c_face_4b_2d"] + (long)Rdr["c_face_4b_3d"]) : float.NaN;
                this.Stats["Fold To 4bet (pd%)"] = (long)Rdr["c_face_4b_pd"] > 0 ? 100.0f * (long)Rdr["c_fold_4b_pd"] / (long)Rdr["c_face_4b_pd"] : float.NaN;
                this.Stats["Fold To 4bet (1d%)"] = (long)Rdr["c_face_4b_1d"] > 0 ? (100.0f * (long)Rdr["c_fold_4b_1d"] / (long)Rdr["c_face_4b_1d"]) : float.NaN;
                this.Stats["Fold To 4bet (2d%)"] = (long)Rdr["c_face_4b_2d"] > 0 ? (100.0f * (long)Rdr["c_fold_4b_2d"] / (long)Rdr["c_face_4b_2d"]) : float.NaN;
                this.Stats["Fold To 4bet (3d%)"] = (long)Rdr["c_face_4b_3d"] > 0 ? (100.0f * (long)Rdr["c_fold_4b_3d"] / (long)Rdr["c_face_4b_3d"]) : float.NaN;
                // Fold-to-donk and fold-to-check/raise below combine only the three draw rounds,
                // matching the bet-side figures.
                this.Stats["Fold To Donk (%)"] = ((long)Rdr["c_face_donk_1d"] + (long)Rdr["c_face_donk_2d"] + (long)Rdr["c_face_donk_3d"]) > 0 ? 100.0f * ((long)Rdr["c_fold_donk_1d"] + (long)Rdr["c_fold_donk_2d"] + (long)Rdr["c_fold_donk_3d"]) / ((long)Rdr["c_face_donk_1d"] + (long)Rdr["c_face_donk_2d"] + (long)Rdr["c_face_donk_3d"]) : float.NaN;
                this.Stats["Fold To Donk (1d%)"] = (long)Rdr["c_face_donk_1d"] > 0 ? (100.0f * (long)Rdr["c_fold_donk_1d"] / (long)Rdr["c_face_donk_1d"]) : float.NaN;
                this.Stats["Fold To Donk (2d%)"] = (long)Rdr["c_face_donk_2d"] > 0 ? (100.0f * (long)Rdr["c_fold_donk_2d"] / (long)Rdr["c_face_donk_2d"]) : float.NaN;
                this.Stats["Fold To Donk (3d%)"] = (long)Rdr["c_face_donk_3d"] > 0 ? (100.0f * (long)Rdr["c_fold_donk_3d"] / (long)Rdr["c_face_donk_3d"]) : float.NaN;
                this.Stats["Fold To Check/Raise (%)"] = ((long)Rdr["c_face_cr_1d"] + (long)Rdr["c_face_cr_2d"] + (long)Rdr["c_face_cr_3d"]) > 0 ? 100.0f * ((long)Rdr["c_fold_cr_1d"] + (long)Rdr["c_fold_cr_2d"] + (long)Rdr["c_fold_cr_3d"]) / ((long)Rdr["c_face_cr_1d"] + (long)Rdr["c_face_cr_2d"] + (long)Rdr["c_face_cr_3d"]) : float.NaN;
                this.Stats["Fold To Check/Raise (1d%)"] = (long)Rdr["c_face_cr_1d"] > 0 ? (100.0f * (long)Rdr["c_fold_cr_1d"] / (long)Rdr["c_face_cr_1d"]) : float.NaN;
                this.Stats["Fold To Check/Raise (2d%)"] = (long)Rdr["c_face_cr_2d"] > 0 ? (100.0f * (long)Rdr["c_fold_cr_2d"] / (long)Rdr["c_face_cr_2d"]) : float.NaN;
                this.Stats["Fold To Check/Raise (3d%)"] = (long)Rdr["c_face_cr_3d"] > 0 ? (100.0f * (long)Rdr["c_fold_cr_3d"] / (long)Rdr["c_face_cr_3d"]) : float.NaN;
            }

            // The reader is closed and disposed whether or not the block above ran, before the
            // next UpdateStats reuses the shared commands.
            Rdr.Close();
            Rdr.Dispose();
        }

        /*
         * 
         * DATABASE QUERIES
         * 
         * 
        */

        //Badugi

        public static void CreateBadugiQueries()
        {
            // Builds and prepares the two static commands that UpdateStats executes. Call it
            // before the first UpdateStats, which uses the command fields without checking them.
            // Calling it again replaces both commands.
            string s;

            // The all-hands query joins each hand to its limit, the player's seat row, that seat's
            // stats row and the player's name, then aggregates every matching row into one row.
            // Casting a flag to INT and summing it counts the hands where the flag is set. Net won
            // is divided by the limit size row by row before summing: a hand won 6 at an lmt_bb of
            // 2 adds 3 to s_netwon_bb. Without GROUP BY the aggregate yields one row, so LIMIT 1
            // leaves it unchanged.
            s = "SELECT COUNT(*) AS handcount, MIN(pl.player_name) AS player_name, SUM(hp.netwon) AS s_netwon, " +
                    "SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bb AS REAL)) AS s_netwon_bb, " +
                    "SUM(CAST(hp.netwon AS REAL) / CAST(l.lmt_bbet AS REAL)) AS s_netwon_bbet," +
                    "AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_1d AS REAL)) AS c_plyrs_1d, AVG(CAST(nb_players_2d AS REAL)) AS c_plyrs_2d, " +
                    "AVG(CAST(nb_players_3d AS REAL)) AS c_plyrs_3d, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd," +
                    "SUM(CAST(hp.saw1d AS INT)) AS c_saw_1d,SUM(CAST(hp.wtsd AS INT)) AS c_wtsd," +
                    "SUM(hps.bets_pd) AS c_bets_pd,SUM(hps.raises_pd) AS c_raises_pd,SUM(hps.calls_pd) AS c_calls_pd, SUM(CAST(hps.folds_pd AS INT)) AS c_folds_pd," +
                    "SUM(hps.bets_1d) AS c_bets_1d,SUM(hps.raises_1d) AS c_raises_1d,SUM(hps.calls_1d) AS c_calls_1d, SUM(CAST(hps.folds_1d AS INT)) AS c_folds_1d," +
                    "SUM(hps.bets_2d) AS c_bets_2d,SUM(hps.raises_2d) AS c_raises_2d,SUM(hps.calls_2d) AS c_calls_2d, SUM(CAST(hps.folds_2d AS INT)) AS c_folds_2d," +
                    "SUM(hps.bets_3d) AS c_bets_3d,SUM(hps.raises_3d) AS c_raises_3d,SUM(hps.calls_3d) AS c_calls_3d, SUM(CAST(hps.folds_3d AS INT)) AS c_folds_3d," +
                    "SUM(CAST((hps.atsco OR hps.atsbtn OR hps.atssb) AS INT)) AS c_ats, SUM(CAST((hps.atsco_o OR hps.atsbtn_o OR hps.atssb_o) AS INT)) AS c_ats_o," +
                    "SUM(CAST((hps.bb_f_stealco OR hps.bb_f_stealbtn OR hps.bb_f_stealsb) AS INT)) AS c_foldbb, SUM(CAST((hps.bb_def_stealco_o OR hps.bb_def_stealbtn_o OR hps.bb_def_stealsb_o) AS INT)) AS c_defbb_o," +
                    "SUM(CAST((hps.sb_f_stealco OR hps.sb_f_stealbtn) AS INT)) AS c_foldsb, SUM(CAST((hps.sb_def_stealco_o OR hps.sb_def_stealbtn_o) AS INT)) AS c_defsb_o," +
                    "SUM(CAST(hps.atsco AS INT)) AS c_atsco, SUM(CAST(hps.atsbtn AS INT)) AS c_atsbtn, SUM(CAST(hps.atssb AS INT)) AS c_atssb," +
                    "SUM(CAST(hps.atsco_o AS INT)) AS c_atsco_o, SUM(CAST(hps.atsbtn_o AS INT)) AS c_atsbtn_o, SUM(CAST(hps.atssb_o AS INT)) AS c_atssb_o," +
                    "SUM(CAST(hps.bb_f_stealco AS INT)) AS c_bb_f_stealco, SUM(CAST(hps.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, SUM(CAST(hps.bb_f_stealsb AS INT)) AS c_bb_f_stealsb," +
                    "SUM(CAST(hps.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, SUM(CAST(hps.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, SUM(CAST(hps.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o," +
                    "SUM(CAST(hps.sb_f_stealco AS INT)) AS c_sb_f_stealco, SUM(CAST(hps.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, " +
                    "SUM(CAST(hps.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, SUM(CAST(hps.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, " +
                    "SUM(CAST(hps.wsd AS INT)) AS c_wsd, SUM(CAST(hps.wws1d AS INT)) as c_wws1d, SUM(CAST(hps.lwpc AS INT)) as c_lwpc, SUM(CAST(h.limper_pd AS INT)) as c_lwpco," +
                    "SUM(CAST(hp.won AS INT)) AS c_won," +
                    "SUM(CAST(hps.pdr AS INT)) AS c_pdr,SUM(CAST(hps.cpdr AS INT)) AS c_cpdr,SUM(CAST(hps.vpip AS INT)) AS c_vpip, SUM(CAST(hps.ccpd AS INT)) AS c_ccpd," +
                    "SUM(CAST(hps.pd_aggressor AS INT)) AS c_pd_aggressor, SUM(CAST(hps.cb_1d AS INT)) AS c_cb_1d, SUM(CAST(hps.cb_1d_o AS INT)) AS c_cb_1d_o, " +
                    "SUM(CAST(hps.cb_2d AS INT)) AS c_cb_2d, SUM(CAST(hps.cb_2d_o AS INT)) AS c_cb_2d_o, SUM(CAST(hps.cb_3d AS INT)) AS c_cb_3d, SUM(CAST(hps.cb_3d_o AS INT)) AS c_cb_3d_o," +
                    "SUM(CAST(hps.floatb AS INT)) AS c_floatb, SUM(CAST(hps.floatb_o AS INT)) AS c_floatb_o, " +
                    "SUM(CAST(hps.bet3_pd AS INT)) AS c_bet3_pd, SUM(CAST(hps.bet3_pd_o AS INT)) AS c_bet3_pd_o, SUM(CAST(hps.bet3_1d AS INT)) AS c_bet3_1d, SUM(CAST(hps.bet3_1d_o AS INT)) AS c_bet3_1d_o, " +
                    "SUM(CAST(hps.bet3_2d AS INT)) AS c_bet3_2d, SUM(CAST(hps.bet3_2d_o AS INT)) AS c_bet3_2d_o, SUM(CAST(hps.bet3_3d AS INT)) AS c_bet3_3d, SUM(CAST(hps.bet3_3d_o AS INT)) AS c_bet3_3d_o," +
                    "SUM(CAST(hps.bet4_pd AS INT)) AS c_bet4_pd, SUM(CAST(hps.bet4_pd_o AS INT)) AS c_bet4_pd_o, SUM(CAST(hps.bet4_1d AS INT)) AS c_bet4_1d, SUM(CAST(hps.bet4_1d_o AS INT)) AS c_bet4_1d_o, " +
                    "SUM(CAST(hps.bet4_2d AS INT)) AS c_bet4_2d, SUM(CAST(hps.bet4_2d_o AS INT)) AS c_bet4_2d_o, SUM(CAST(hps.bet4_3d AS INT)) AS c_bet4_3d, SUM(CAST(hps.bet4_3d_o AS INT)) AS c_bet4_3d_o," +
                    "SUM(CAST(hps.donk_1d AS INT)) AS c_donk_1d, SUM(CAST(hps.donk_1d_o AS INT)) AS c_donk_1d_o, SUM(CAST(hps.donk_2d AS INT)) AS c_donk_2d, SUM(CAST(hps.donk_2d_o AS INT)) AS c_donk_2d_o, " +
                    "SUM(CAST(hps.donk_3d AS INT)) AS c_donk_3d, SUM(CAST(hps.donk_3d_o AS INT)) AS c_donk_3d_o," +
                    "SUM(CAST(hps.cr_1d AS INT)) AS c_cr_1d, SUM(CAST(hps.cr_1d_o AS INT)) AS c_cr_1d_o, SUM(CAST(hps.cr_2d AS INT)) AS c_cr_2d, SUM(CAST(hps.cr_2d_o AS INT)) AS c_cr_2d_o," +
                    "SUM(CAST(hps.cr_3d AS INT)) AS c_cr_3d, SUM(CAST(hps.cr_3d_o AS INT)) AS c_cr_3d_o," +
                    "SUM(CAST(hps.face_cb_1d AS INT)) AS c_face_cb_1d, SUM(CAST(hps.face_cb_2d AS INT)) AS c_face_cb_2d, SUM(CAST(hps.face_cb_3d AS INT)) AS c_face_cb_3d, " +
                    "SUM(CAST(hps.fold_cb_1d AS INT)) AS c_fold_cb_1d, SUM(CAST(hps.fold_cb_2d AS INT)) AS c_fold_cb_2d, SUM(CAST(hps.fold_cb_3d AS INT)) AS c_fold_cb_3d, " +
                    "SUM(CAST(hps.face_float AS INT)) AS c_face_float, SUM(CAST(hps.fold_float AS INT)) AS c_fold_float, " +
                    "SUM(CAST(hps.face_3b_pd AS INT)) AS c_face_3b_pd, SUM(CAST(hps.face_3b_1d AS INT)) AS c_face_3b_1d, SUM(CAST(hps.face_3b_2d AS INT)) AS c_face_3b_2d, SUM(CAST(hps.face_3b_3d AS INT)) AS c_face_3b_3d," +
                    "SUM(CAST(hps.fold_3b_pd AS INT)) AS c_fold_3b_pd, SUM(CAST(hps.fold_3b_1d AS INT)) AS c_fold_3b_1d, " +
                    "SUM(CAST(hps.fold_3b_2d AS INT)) AS c_fold_3b_2d, SUM(CAST(hps.fold_3b_3d AS INT)) AS c_fold_3b_3d," +
                    "SUM(CAST(hps.face_4b_pd AS INT)) AS c_face_4b_pd, SUM(CAST(hps.face_4b_1d AS INT)) AS c_face_4b_1d, " +
                    "SUM(CAST(hps.face_4b_2d AS INT)) AS c_face_4b_2d, SUM(CAST(hps.face_4b_3d AS INT)) AS c_face_4b_3d," +
                    "SUM(CAST(hps.fold_4b_pd AS INT)) AS c_fold_4b_pd, SUM(CAST(hps.fold_4b_1d AS INT)) AS c_fold_4b_1d, " +
                    "SUM(CAST(hps.fold_4b_2d AS INT)) AS c_fold_4b_2d, SUM(CAST(hps.fold_4b_3d AS INT)) AS c_fold_4b_3d," +
                    "SUM(CAST(hps.face_donk_1d AS INT)) as c_face_donk_1d, SUM(CAST(hps.face_donk_2d AS INT)) as c_face_donk_2d, " +
                    "SUM(CAST(hps.face_donk_3d AS INT)) as c_face_donk_3d, SUM(CAST(hps.fold_donk_1d AS INT)) as c_fold_donk_1d, " +
                    "SUM(CAST(hps.fold_donk_2d AS INT)) as c_fold_donk_2d, SUM(CAST(hps.fold_donk_3d AS INT)) as c_fold_donk_3d, " +
                    "SUM(CAST(hps.face_cr_1d AS INT)) as c_face_cr_1d, SUM(CAST(hps.face_cr_2d AS INT)) as c_face_cr_2d, " +
                    "SUM(CAST(hps.face_cr_3d AS INT)) as c_face_cr_3d, SUM(CAST(hps.fold_cr_1d AS INT)) as c_fold_cr_1d, " +
                    "SUM(CAST(hps.fold_cr_2d AS INT)) as c_fold_cr_2d, SUM(CAST(hps.fold_cr_3d AS INT)) as c_fold_cr_3d " +
                    " FROM badugi_hands h " +
                    "JOIN limits l ON l.limit_id=h.limit_id " +
                    "JOIN badugi_hands_players hp ON hp.hand_id=h.hand_id " +
                    "JOIN badugi_hands_players_stats hps ON hps.hp_id=hp.hp_id " +
                    "JOIN players pl ON pl.player_id=hp.player_id " +
                    "WHERE hp.player_id=@pplayer_id AND l.limit_id=@plimit_id LIMIT 1";

            // The parameter names carry the @ prefix used in the SQL text; UpdateStats sets their
            // values before each execution.
            cmdStatsBadugi = DatabaseConnection.CreateCommand(s);
            DbParameter Param7 = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStatsBadugi.Parameters.Add(Param7);

            DbParameter Param8 = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStatsBadugi.Parameters.Add(Param8);

            // Prepare is called once the parameter list is complete; only the values change
            // between runs.
            cmdStatsBadugi.Prepare();

            // Same output columns as the all-hands query, but computed over a subquery that keeps
            // only the player's @platest most recent hands at the limit, newest first by
            // timestamp. The outer aggregates read the subquery's columns through the hg alias
            // with their unqualified names, so any column added here must have a name that is
            // unique across the joined tables.
            s = "SELECT COUNT(*) AS handcount, MIN(hg.player_name) AS player_name, SUM(hg.netwon) AS s_netwon, " +
                    "SUM(CAST(hg.netwon AS REAL) / CAST(hg.lmt_bb AS REAL)) AS s_netwon_bb, " +
                    "SUM(CAST(hg.netwon AS REAL) / CAST(hg.lmt_bbet AS REAL)) AS s_netwon_bbet," +
                    "AVG(CAST(nb_players AS REAL)) AS c_plyrs, AVG(CAST(nb_players_1d AS REAL)) AS c_plyrs_1d, AVG(CAST(nb_players_2d AS REAL)) AS c_plyrs_2d, " +
                    "AVG(CAST(nb_players_3d AS REAL)) AS c_plyrs_3d, AVG(CAST(nb_players_sd AS REAL)) AS c_plyrs_sd," +
                    "SUM(CAST(hg.saw1d AS INT)) AS c_saw_1d,SUM(CAST(hg.wtsd AS INT)) AS c_wtsd," +
                    "SUM(hg.bets_pd) AS c_bets_pd,SUM(hg.raises_pd) AS c_raises_pd,SUM(hg.calls_pd) AS c_calls_pd, SUM(CAST(hg.folds_pd AS INT)) AS c_folds_pd," +
                    "SUM(hg.bets_1d) AS c_bets_1d,SUM(hg.raises_1d) AS c_raises_1d,SUM(hg.calls_1d) AS c_calls_1d, SUM(CAST(hg.folds_1d AS INT)) AS c_folds_1d," +
                    "SUM(hg.bets_2d) AS c_bets_2d,SUM(hg.raises_2d) AS c_raises_2d,SUM(hg.calls_2d) AS c_calls_2d, SUM(CAST(hg.folds_2d AS INT)) AS c_folds_2d," +
                    "SUM(hg.bets_3d) AS c_bets_3d,SUM(hg.raises_3d) AS c_raises_3d,SUM(hg.calls_3d) AS c_calls_3d, SUM(CAST(hg.folds_3d AS INT)) AS c_folds_3d," +
                    "SUM(CAST((hg.atsco OR hg.atsbtn OR hg.atssb) AS INT)) AS c_ats, SUM(CAST((hg.atsco_o OR hg.atsbtn_o OR hg.atssb_o) AS INT)) AS c_ats_o," +
                    "SUM(CAST((hg.bb_f_stealco OR hg.bb_f_stealbtn OR hg.bb_f_stealsb) AS INT)) AS c_foldbb, SUM(CAST((hg.bb_def_stealco_o OR hg.bb_def_stealbtn_o OR hg.bb_def_stealsb_o) AS INT)) AS c_defbb_o," +
                    "SUM(CAST((hg.sb_f_stealco OR hg.sb_f_stealbtn) AS INT)) AS c_foldsb, SUM(CAST((hg.sb_def_stealco_o OR hg.sb_def_stealbtn_o) AS INT)) AS c_defsb_o," +
                    "SUM(CAST(hg.atsco AS INT)) AS c_atsco, SUM(CAST(hg.atsbtn AS INT)) AS c_atsbtn, SUM(CAST(hg.atssb AS INT)) AS c_atssb," +
                    "SUM(CAST(hg.atsco_o AS INT)) AS c_atsco_o, SUM(CAST(hg.atsbtn_o AS INT)) AS c_atsbtn_o, SUM(CAST(hg.atssb_o AS INT)) AS c_atssb_o," +
                    "SUM(CAST(hg.bb_f_stealco AS INT)) AS c_bb_f_stealco, SUM(CAST(hg.bb_f_stealbtn AS INT)) AS c_bb_f_stealbtn, SUM(CAST(hg.bb_f_stealsb AS INT)) AS c_bb_f_stealsb," +
                    "SUM(CAST(hg.bb_def_stealco_o AS INT)) AS c_bb_def_stealco_o, SUM(CAST(hg.bb_def_stealbtn_o AS INT)) AS c_bb_def_stealbtn_o, SUM(CAST(hg.bb_def_stealsb_o AS INT)) AS c_bb_def_stealsb_o," +
                    "SUM(CAST(hg.sb_f_stealco AS INT)) AS c_sb_f_stealco, SUM(CAST(hg.sb_f_stealbtn AS INT)) AS c_sb_f_stealbtn, " +
                    "SUM(CAST(hg.sb_def_stealco_o AS INT)) AS c_sb_def_stealco_o, SUM(CAST(hg.sb_def_stealbtn_o AS INT)) AS c_sb_def_stealbtn_o, " +
                    "SUM(CAST(hg.wsd AS INT)) AS c_wsd, SUM(CAST(hg.wws1d AS INT)) as c_wws1d, SUM(CAST(hg.lwpc AS INT)) as c_lwpc, SUM(CAST(hg.limper_pd AS INT)) as c_lwpco," +
                    "SUM(CAST(hg.won AS INT)) AS c_won," +
                    "SUM(CAST(hg.pdr AS INT)) AS c_pdr,SUM(CAST(hg.cpdr AS INT)) AS c_cpdr,SUM(CAST(hg.vpip AS INT)) AS c_vpip, SUM(CAST(hg.ccpd AS INT)) AS c_ccpd," +
                    "SUM(CAST(hg.pd_aggressor AS INT)) AS c_pd_aggressor, SUM(CAST(hg.cb_1d AS INT)) AS c_cb_1d, SUM(CAST(hg.cb_1d_o AS INT)) AS c_cb_1d_o, " +
                    "SUM(CAST(hg.cb_2d AS INT)) AS c_cb_2d, SUM(CAST(hg.cb_2d_o AS INT)) AS c_cb_2d_o, SUM(CAST(hg.cb_3d AS INT)) AS c_cb_3d, SUM(CAST(hg.cb_3d_o AS INT)) AS c_cb_3d_o," +
                    "SUM(CAST(hg.floatb AS INT)) AS c_floatb, SUM(CAST(hg.floatb_o AS INT)) AS c_floatb_o, " +
                    "SUM(CAST(hg.bet3_pd AS INT)) AS c_bet3_pd, SUM(CAST(hg.bet3_pd_o AS INT)) AS c_bet3_pd_o, SUM(CAST(hg.bet3_1d AS INT)) AS c_bet3_1d, SUM(CAST(hg.bet3_1d_o AS INT)) AS c_bet3_1d_o, " +
                    "SUM(CAST(hg.bet3_2d AS INT)) AS c_bet3_2d, SUM(CAST(hg.bet3_2d_o AS INT)) AS c_bet3_2d_o, SUM(CAST(hg.bet3_3d AS INT)) AS c_bet3_3d, SUM(CAST(hg.bet3_3d_o AS INT)) AS c_bet3_3d_o," +
                    "SUM(CAST(hg.bet4_pd AS INT)) AS c_bet4_pd, SUM(CAST(hg.bet4_pd_o AS INT)) AS c_bet4_pd_o, SUM(CAST(hg.bet4_1d AS INT)) AS c_bet4_1d, SUM(CAST(hg.bet4_1d_o AS INT)) AS c_bet4_1d_o, " +
                    "SUM(CAST(hg.bet4_2d AS INT)) AS c_bet4_2d, SUM(CAST(hg.bet4_2d_o AS INT)) AS c_bet4_2d_o, SUM(CAST(hg.bet4_3d AS INT)) AS c_bet4_3d, SUM(CAST(hg.bet4_3d_o AS INT)) AS c_bet4_3d_o," +
                    "SUM(CAST(hg.donk_1d AS INT)) AS c_donk_1d, SUM(CAST(hg.donk_1d_o AS INT)) AS c_donk_1d_o, SUM(CAST(hg.donk_2d AS INT)) AS c_donk_2d, SUM(CAST(hg.donk_2d_o AS INT)) AS c_donk_2d_o, " +
                    "SUM(CAST(hg.donk_3d AS INT)) AS c_donk_3d, SUM(CAST(hg.donk_3d_o AS INT)) AS c_donk_3d_o," +
                    "SUM(CAST(hg.cr_1d AS INT)) AS c_cr_1d, SUM(CAST(hg.cr_1d_o AS INT)) AS c_cr_1d_o, SUM(CAST(hg.cr_2d AS INT)) AS c_cr_2d, SUM(CAST(hg.cr_2d_o AS INT)) AS c_cr_2d_o," +
                    "SUM(CAST(hg.cr_3d AS INT)) AS c_cr_3d, SUM(CAST(hg.cr_3d_o AS INT)) AS c_cr_3d_o," +
                    "SUM(CAST(hg.face_cb_1d AS INT)) AS c_face_cb_1d, SUM(CAST(hg.face_cb_2d AS INT)) AS c_face_cb_2d, SUM(CAST(hg.face_cb_3d AS INT)) AS c_face_cb_3d, " +
                    "SUM(CAST(hg.fold_cb_1d AS INT)) AS c_fold_cb_1d, SUM(CAST(hg.fold_cb_2d AS INT)) AS c_fold_cb_2d, SUM(CAST(hg.fold_cb_3d AS INT)) AS c_fold_cb_3d, " +
                    "SUM(CAST(hg.face_float AS INT)) AS c_face_float, SUM(CAST(hg.fold_float AS INT)) AS c_fold_float, " +
                    "SUM(CAST(hg.face_3b_pd AS INT)) AS c_face_3b_pd, SUM(CAST(hg.face_3b_1d AS INT)) AS c_face_3b_1d, SUM(CAST(hg.face_3b_2d AS INT)) AS c_face_3b_2d, SUM(CAST(hg.face_3b_3d AS INT)) AS c_face_3b_3d," +
                    "SUM(CAST(hg.fold_3b_pd AS INT)) AS c_fold_3b_pd, SUM(CAST(hg.fold_3b_1d AS INT)) AS c_fold_3b_1d, " +
                    "SUM(CAST(hg.fold_3b_2d AS INT)) AS c_fold_3b_2d, SUM(CAST(hg.fold_3b_3d AS INT)) AS c_fold_3b_3d," +
                    "SUM(CAST(hg.face_4b_pd AS INT)) AS c_face_4b_pd, SUM(CAST(hg.face_4b_1d AS INT)) AS c_face_4b_1d, " +
                    "SUM(CAST(hg.face_4b_2d AS INT)) AS c_face_4b_2d, SUM(CAST(hg.face_4b_3d AS INT)) AS c_face_4b_3d," +
                    "SUM(CAST(hg.fold_4b_pd AS INT)) AS c_fold_4b_pd, SUM(CAST(hg.fold_4b_1d AS INT)) AS c_fold_4b_1d, " +
                    "SUM(CAST(hg.fold_4b_2d AS INT)) AS c_fold_4b_2d, SUM(CAST(hg.fold_4b_3d AS INT)) AS c_fold_4b_3d," +
                    "SUM(CAST(hg.face_donk_1d AS INT)) as c_face_donk_1d, SUM(CAST(hg.face_donk_2d AS INT)) as c_face_donk_2d, " +
                    "SUM(CAST(hg.face_donk_3d AS INT)) as c_face_donk_3d, SUM(CAST(hg.fold_donk_1d AS INT)) as c_fold_donk_1d, " +
                    "SUM(CAST(hg.fold_donk_2d AS INT)) as c_fold_donk_2d, SUM(CAST(hg.fold_donk_3d AS INT)) as c_fold_donk_3d, " +
                    "SUM(CAST(hg.face_cr_1d AS INT)) as c_face_cr_1d, SUM(CAST(hg.face_cr_2d AS INT)) as c_face_cr_2d, " +
                    "SUM(CAST(hg.face_cr_3d AS INT)) as c_face_cr_3d, SUM(CAST(hg.fold_cr_1d AS INT)) as c_fold_cr_1d, " +
                    "SUM(CAST(hg.fold_cr_2d AS INT)) as c_fold_cr_2d, SUM(CAST(hg.fold_cr_3d AS INT)) as c_fold_cr_3d " +
                    " FROM (SELECT * " +
                    "FROM badugi_hands h " +
                    "JOIN limits l ON l.limit_id=h.limit_id " +
                    "JOIN badugi_hands_players hp ON hp.hand_id=h.hand_id " +
                    "JOIN badugi_hands_players_stats hps ON hps.hp_id=hp.hp_id " +
                    "JOIN players pl ON pl.player_id=hp.player_id " +
                    "WHERE hp.player_id=@pplayer_id AND l.limit_id=@plimit_id ORDER BY h.timestamp DESC LIMIT @platest" +
                    ") hg " +
                    "LIMIT 1";

            // Uses the same player and limit parameters as the all-hands command, plus @platest,
            // which sets the row limit of the inner query.
            cmdStatsBadugiLatest = DatabaseConnection.CreateCommand(s);
            DbParameter Param9 = DatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdStatsBadugiLatest.Parameters.Add(Param9);

            DbParameter Param10 = DatabaseConnection.CreateParameter("@plimit_id", DbType.Int32, 0);
            cmdStatsBadugiLatest.Parameters.Add(Param10);

            // @platest is declared as Int32, matching the int that UpdateStats converts latest to
            // before binding.
            DbParameter Param11 = DatabaseConnection.CreateParameter("@platest", DbType.Int32, 0);
            cmdStatsBadugiLatest.Parameters.Add(Param11);

            // Prepared after all three parameters are in place, like the all-hands command above.
            cmdStatsBadugiLatest.Prepare();
        }
    }
}
