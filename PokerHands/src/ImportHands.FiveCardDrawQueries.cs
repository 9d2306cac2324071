/*
 * Builds the prepared database commands that the five card draw import reuses for every hand,
 * instead of composing SQL text per hand. One static method assigns each command to a class-level
 * field and attaches its parameters with placeholder defaults. Callers later overwrite those
 * values and execute the commands. There are commands for the hand row, one row per player, a
 * per-player statistics row, and the hand's raw log text. Session rows are matched, extended at
 * either end, or created per player. A duplicate-hand count query is built on the separate
 * DuplicateTestDatabaseConnection, while every other command uses MainDatabaseConnection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace PokerHands
{
    public abstract partial class ImportHands
    {

        #region "Prepared Queries"

        #region "Five Card Draw"

        /// <summary>
        /// Both MainDatabaseConnection and DuplicateTestDatabaseConnection must already exist when
        /// this runs, because every command and parameter is created from them; the command fields
        /// it assigns are what the insert and session code later fills and executes, so this has to
        /// be called before any five card draw hand is imported. The parameter locals are not kept:
        /// after this returns, values are reached only through each command's Parameters
        /// collection.
        /// </summary>
        private static void CreateFiveCardDrawQueries()
        {
            // One text variable is reused for every statement; each command is created right after
            // its text is assigned, so the order of assignment and CreateCommand must stay paired.
            string q = "";

            // insert fcd hand
            q = "INSERT INTO fcd_hands(platform_id, limit_id, table_id, timestamp, external_id, see, pot, playmoney, nb_players, nb_players_ad, nb_players_sd, limper_pd)" +
                "VALUES(@pplatform_id, @plimit_id, @ptable_id, @ptimestamp, @pexternal_id, @psee, @ppot, @pplaymoney, @pnb_players, @pnb_players_ad, @pnb_players_sd, @plimper_pd)";
            // Hand-level insert: one row in fcd_hands per imported hand, keyed elsewhere by the
            // platform_id and external_id pair that the duplicate test below also checks.
            cmdFCDHand = MainDatabaseConnection.CreateCommand(q);
            // Every parameter gets a typed default (0, empty string, false, DateTime.Now) so the
            // command can be prepared before any real hand is known; the import overwrites these
            // before each execution.
            DbParameter pplatform_id = MainDatabaseConnection.CreateParameter("pplatform_id", DbType.Int32, 0);
            cmdFCDHand.Parameters.Add(pplatform_id);
            DbParameter plimit_id = MainDatabaseConnection.CreateParameter("plimit_id", DbType.Int32, 0);
            cmdFCDHand.Parameters.Add(plimit_id);
            DbParameter ptable_id = MainDatabaseConnection.CreateParameter("ptable_id", DbType.Int32, 0);
            cmdFCDHand.Parameters.Add(ptable_id);
            // DateTime.Now is only a placeholder value for preparation; the hand's own timestamp
            // must be set before execution or the row would carry the time of setup.
            DbParameter ptimestamp = MainDatabaseConnection.CreateParameter("ptimestamp", DbType.DateTime, DateTime.Now);
            cmdFCDHand.Parameters.Add(ptimestamp);
            // external_id is the hand's identifier as text; together with platform_id it is what
            // cmdTestIfFCDHandExists counts on, so both must be set identically on the two
            // commands for the duplicate check to match.
            DbParameter pexternal_id = MainDatabaseConnection.CreateParameter("pexternal_id", DbType.String, "");
            cmdFCDHand.Parameters.Add(pexternal_id);
            // see is stored as a small integer (Int16), the same type used for the per-player see
            // column further down.
            DbParameter psee = MainDatabaseConnection.CreateParameter("psee", DbType.Int16, (short)0);
            cmdFCDHand.Parameters.Add(psee);
            // The pot is a Decimal, so amounts keep exact cents rather than floating-point
            // rounding, matching netwon and rake on the player row.
            DbParameter ppot = MainDatabaseConnection.CreateParameter("ppot", DbType.Decimal, 0.00m);
            cmdFCDHand.Parameters.Add(ppot);
            // playmoney is a flag on the whole hand, not per player.
            DbParameter pplaymoney = MainDatabaseConnection.CreateParameter("pplaymoney", DbType.Boolean, false);
            cmdFCDHand.Parameters.Add(pplaymoney);
            // The three player counts are Int16; the plain count, the _ad count and the _sd count
            // are separate columns and are filled independently.
            DbParameter pnb_players = MainDatabaseConnection.CreateParameter("pnb_players", DbType.Int16, (short)0);
            cmdFCDHand.Parameters.Add(pnb_players);
            DbParameter pnb_players_ad = MainDatabaseConnection.CreateParameter("pnb_players_ad", DbType.Int16, (short)0);
            cmdFCDHand.Parameters.Add(pnb_players_ad);
            DbParameter pnb_players_sd = MainDatabaseConnection.CreateParameter("pnb_players_sd", DbType.Int16, (short)0);
            cmdFCDHand.Parameters.Add(pnb_players_sd);
            // limper_pd is the last placeholder in the VALUES list and the last parameter added,
            // keeping the added order in step with the SQL text.
            DbParameter plimper_pd = MainDatabaseConnection.CreateParameter("plimper_pd", DbType.Boolean, false);
            cmdFCDHand.Parameters.Add(plimper_pd);
            // Preparing once lets the same statement be executed for each hand with only the
            // parameter values changing.
            cmdFCDHand.Prepare();

            // insert fcd hand player 
            q = "INSERT INTO fcd_hands_players(hand_id, player_id, session_id, position, seat, see, netwon, rake, hand_value_pd, hand_value_ad, hand_group_pd, hand_group_ad, db, sb, bb, hero, hole1_pd, hole2_pd, hole3_pd, hole4_pd, hole5_pd, hole1_ad, hole2_ad, hole3_ad, hole4_ad, hole5_ad, won, sawd, wtsd, draw_count, actions_pd, actions_ad)" +
                "VALUES(@phand_id, @pplayer_id, @psession_id, @pposition, @pseat, @psee, @pnetwon, @prake, @phand_value_pd, @phand_value_ad, @phand_group_pd, @phand_group_ad, @pdb, @psb, @pbb, @phero, @phole1_pd, @phole2_pd, @phole3_pd, @phole4_pd, @phole5_pd, @phole1_ad, @phole2_ad, @phole3_ad, @phole4_ad, @phole5_ad, @pwon, @psawd, @pwtsd, @pdraw_count, @pactions_pd, @pactions_ad)";
            // Player-level insert: one row in fcd_hands_players per player in a hand; hand_id has
            // to be the id of the fcd_hands row inserted first, so the hand insert must run before
            // this one.
            cmdFCDHandPlayers = MainDatabaseConnection.CreateCommand(q);
            // phand_id carries the new hand's key; player_id and session_id must likewise already
            // exist, the session coming from the match or create-session commands below.
            DbParameter phand_id = MainDatabaseConnection.CreateParameter("phand_id", DbType.Int32, 0);
            cmdFCDHandPlayers.Parameters.Add(phand_id);
            DbParameter pplayer_id = MainDatabaseConnection.CreateParameter("pplayer_id", DbType.Int32, 0);
            cmdFCDHandPlayers.Parameters.Add(pplayer_id);
            DbParameter psession_id = MainDatabaseConnection.CreateParameter("psession_id", DbType.Int32, 0);
            cmdFCDHandPlayers.Parameters.Add(psession_id);
            // position and seat are both small integers and are separate columns, so a seat number
            // and a table position can differ for the same player.
            DbParameter pposition = MainDatabaseConnection.CreateParameter("pposition", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(pposition);
            DbParameter pseat = MainDatabaseConnection.CreateParameter("pseat", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(pseat);
            // The local is named psee2 only because a C# method cannot declare the local psee
            // twice; the parameter name itself is still psee, matching @psee in this command's own
            // SQL.
            DbParameter psee2 = MainDatabaseConnection.CreateParameter("psee", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(psee2);
            // netwon and rake are Decimal, like the hand pot, so per-player money sums stay exact.
            DbParameter pnetwon = MainDatabaseConnection.CreateParameter("pnetwon", DbType.Decimal, 0.00m);
            cmdFCDHandPlayers.Parameters.Add(pnetwon);
            DbParameter prake = MainDatabaseConnection.CreateParameter("prake", DbType.Decimal, 0.00m);
            cmdFCDHandPlayers.Parameters.Add(prake);
            // Hand values are 64-bit (Int64), wider than every other numeric parameter here, with
            // separate _pd and _ad columns.
            DbParameter phand_value_pd = MainDatabaseConnection.CreateParameter("phand_value_pd", DbType.Int64, 0L);
            cmdFCDHandPlayers.Parameters.Add(phand_value_pd);
            DbParameter phand_value_ad = MainDatabaseConnection.CreateParameter("phand_value_ad", DbType.Int64, 0L);
            cmdFCDHandPlayers.Parameters.Add(phand_value_ad);
            // The hand group parameters default to DBNull.Value, not 0, so a player whose group is
            // never set is stored as NULL rather than as group 0; they are the only parameters in
            // the method with a null default.
            DbParameter phand_group_pd = MainDatabaseConnection.CreateParameter("phand_group_pd", DbType.Int32, DBNull.Value);
            cmdFCDHandPlayers.Parameters.Add(phand_group_pd);
            DbParameter phand_group_ad = MainDatabaseConnection.CreateParameter("phand_group_ad", DbType.Int32, DBNull.Value);
            cmdFCDHandPlayers.Parameters.Add(phand_group_ad);
            // db, sb and bb are independent booleans, so the import sets each one per player
            // rather than choosing among them.
            DbParameter pdb = MainDatabaseConnection.CreateParameter("pdb", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(pdb);
            DbParameter psb = MainDatabaseConnection.CreateParameter("psb", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(psb);
            DbParameter pbb = MainDatabaseConnection.CreateParameter("pbb", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(pbb);
            // hero is a per-player flag; for a given hand the import decides which player row
            // carries true.
            DbParameter phero = MainDatabaseConnection.CreateParameter("phero", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(phero);
            // Five card slots for the _pd hand, each an Int16 card code defaulting to 0; slot
            // order follows hole1 to hole5 in both the column list and the VALUES list.
            DbParameter phole1_pd = MainDatabaseConnection.CreateParameter("phole1_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole1_pd);
            DbParameter phole2_pd = MainDatabaseConnection.CreateParameter("phole2_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole2_pd);
            DbParameter phole3_pd = MainDatabaseConnection.CreateParameter("phole3_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole3_pd);
            DbParameter phole4_pd = MainDatabaseConnection.CreateParameter("phole4_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole4_pd);
            DbParameter phole5_pd = MainDatabaseConnection.CreateParameter("phole5_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole5_pd);
            // A second set of five slots holds the _ad hand, so one player row stores both
            // five-card hands side by side.
            DbParameter phole1_ad = MainDatabaseConnection.CreateParameter("phole1_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole1_ad);
            DbParameter phole2_ad = MainDatabaseConnection.CreateParameter("phole2_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole2_ad);
            DbParameter phole3_ad = MainDatabaseConnection.CreateParameter("phole3_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole3_ad);
            DbParameter phole4_ad = MainDatabaseConnection.CreateParameter("phole4_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole4_ad);
            DbParameter phole5_ad = MainDatabaseConnection.CreateParameter("phole5_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(phole5_ad);
            // won, sawd and wtsd are three separate booleans per player.
            DbParameter pwon = MainDatabaseConnection.CreateParameter("pwon", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(pwon);
            DbParameter psawd = MainDatabaseConnection.CreateParameter("psawd", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(psawd);
            DbParameter pwtsd = MainDatabaseConnection.CreateParameter("pwtsd", DbType.Boolean, false);
            cmdFCDHandPlayers.Parameters.Add(pwtsd);
            // draw_count is a small integer per player, stored alongside the card slots.
            DbParameter pdraw_count = MainDatabaseConnection.CreateParameter("pdraw_count", DbType.Int16, (short)0);
            cmdFCDHandPlayers.Parameters.Add(pdraw_count);
            // The two action columns are plain strings, one for the _pd actions and one for the
            // _ad actions; empty string is the default when nothing is recorded.
            DbParameter pactions_pd = MainDatabaseConnection.CreateParameter("pactions_pd", DbType.String, "");
            cmdFCDHandPlayers.Parameters.Add(pactions_pd);
            DbParameter pactions_ad = MainDatabaseConnection.CreateParameter("pactions_ad", DbType.String, "");
            cmdFCDHandPlayers.Parameters.Add(pactions_ad);
            // Prepared once, like the hand insert, for reuse on every player row.
            cmdFCDHandPlayers.Prepare();

            // insert fcd hand players stats
            q = "INSERT INTO fcd_hands_players_stats(hp_id, wwsd, wsd, atsco,atsco_o,atsbtn,atsbtn_o,atssb,atssb_o,bb_f_stealco,bb_def_stealco_o,bb_f_stealbtn,bb_def_stealbtn_o,bb_f_stealsb,bb_def_stealsb_o,sb_f_stealco,sb_def_stealco_o,sb_f_stealbtn,sb_def_stealbtn_o, bets_pd, raises_pd, calls_pd, folds_pd, bets_ad, raises_ad, calls_ad, folds_ad, pdr, rfi, ccpd, vpip, cpdr, lwpc,cb_ad,cb_ad_o,bet3_pd,bet3_pd_o,bet3_ad,bet3_ad_o,bet4_pd,bet4_pd_o,bet4_ad,bet4_ad_o,donk_ad,donk_ad_o,cr_ad,cr_ad_o,face_cb_ad,call_cb_ad,fold_cb_ad,raise_cb_ad,face_3b_pd,face_3b_ad,call_3b_pd,call_3b_ad,fold_3b_pd,fold_3b_ad,raise_3b_pd,raise_3b_ad,face_4b_pd,face_4b_ad,call_4b_pd,call_4b_ad,fold_4b_pd,fold_4b_ad,raise_4b_pd,raise_4b_ad,face_donk_ad,call_donk_ad,fold_donk_ad,raise_donk_ad,face_cr_ad,call_cr_ad,fold_cr_ad,raise_cr_ad)" +
                    "VALUES (@php_id, @pwwsd, @pwsd, @patsco, @patsco_o, @patsbtn, @patsbtn_o, @patssb, @patssb_o, @pbb_f_stealco, @pbb_def_stealco_o, @pbb_f_stealbtn, @pbb_def_stealbtn_o, @pbb_f_stealsb, @pbb_def_stealsb_o, @psb_f_stealco, @psb_def_stealco_o, @psb_f_stealbtn, @psb_def_stealbtn_o, @pbets_pd, @praises_pd, @pcalls_pd, @pfolds_pd, @pbets_ad, @praises_ad, @pcalls_ad, @pfolds_ad, @ppdr, @prfi, @pccpd, @pvpip, @pcpdr, @plwpc,@pcb_ad,@pcb_ad_o,@pbet3_pd,@pbet3_pd_o,@pbet3_ad,@pbet3_ad_o,@pbet4_pd,@pbet4_pd_o,@pbet4_ad,@pbet4_ad_o,@pdonk_ad,@pdonk_ad_o,@pcr_ad,@pcr_ad_o,@pface_cb_ad,@pcall_cb_ad,@pfold_cb_ad,@praise_cb_ad,@pface_3b_pd,@pface_3b_ad,@pcall_3b_pd,@pcall_3b_ad,@pfold_3b_pd,@pfold_3b_ad,@praise_3b_pd,@praise_3b_ad,@pface_4b_pd,@pface_4b_ad,@pcall_4b_pd,@pcall_4b_ad,@pfold_4b_pd,@pfold_4b_ad,@praise_4b_pd,@praise_4b_ad,@pface_donk_ad,@pcall_donk_ad,@pfold_donk_ad,@praise_donk_ad,@pface_cr_ad,@pcall_cr_ad,@pfold_cr_ad,@praise_cr_ad)";
            // Statistics insert: one fcd_hands_players_stats row per player row, joined through
            // hp_id, so it can only run after the fcd_hands_players insert has produced that id.
            cmdFCDHandPlayersStats = MainDatabaseConnection.CreateCommand(q);
            // From this command onward parameter names include the leading @, exactly as the
            // placeholders are written in the SQL text.
            DbParameter php_id = MainDatabaseConnection.CreateParameter("@php_id", DbType.Int32, 0);
            cmdFCDHandPlayersStats.Parameters.Add(php_id);
            // wwsd and wsd are stored as flags.
            DbParameter pwwsd = MainDatabaseConnection.CreateParameter("@pwwsd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pwwsd);
            DbParameter pwsd = MainDatabaseConnection.CreateParameter("@pwsd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pwsd);
            // Each ats flag is paired with an _o flag, for example atsco with atsco_o; the pair is
            // kept as two columns, so a player can have the _o flag set while the base flag is
            // false.
            DbParameter patsco = MainDatabaseConnection.CreateParameter("@patsco", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(patsco);
            DbParameter patsco_o = MainDatabaseConnection.CreateParameter("@patsco_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(patsco_o);
            DbParameter patsbtn = MainDatabaseConnection.CreateParameter("@patsbtn", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(patsbtn);
            DbParameter patsbtn_o = MainDatabaseConnection.CreateParameter("@patsbtn_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(patsbtn_o);
            DbParameter patssb = MainDatabaseConnection.CreateParameter("@patssb", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(patssb);
            DbParameter patssb_o = MainDatabaseConnection.CreateParameter("@patssb_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(patssb_o);
            // The bb and sb defence groups follow one pattern: an _f_ flag and a matching
            // _def_..._o flag for each of co, btn and sb, with the sb group covering only co and
            // btn.
            DbParameter pbb_f_stealco = MainDatabaseConnection.CreateParameter("@pbb_f_stealco", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbb_f_stealco);
            DbParameter pbb_def_stealco_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealco_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbb_def_stealco_o);
            DbParameter pbb_f_stealbtn = MainDatabaseConnection.CreateParameter("@pbb_f_stealbtn", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbb_f_stealbtn);
            DbParameter pbb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealbtn_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbb_def_stealbtn_o);
            DbParameter pbb_f_stealsb = MainDatabaseConnection.CreateParameter("@pbb_f_stealsb", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbb_f_stealsb);
            DbParameter pbb_def_stealsb_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealsb_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbb_def_stealsb_o);
            DbParameter psb_f_stealco = MainDatabaseConnection.CreateParameter("@psb_f_stealco", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(psb_f_stealco);
            DbParameter psb_def_stealco_o = MainDatabaseConnection.CreateParameter("@psb_def_stealco_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(psb_def_stealco_o);
            DbParameter psb_f_stealbtn = MainDatabaseConnection.CreateParameter("@psb_f_stealbtn", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(psb_f_stealbtn);
            DbParameter psb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@psb_def_stealbtn_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(psb_def_stealbtn_o);
            // bets, raises and calls are Int16 counts per round (_pd and _ad), so they can exceed
            // one within a hand.
            DbParameter pbets_pd = MainDatabaseConnection.CreateParameter("@pbets_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayersStats.Parameters.Add(pbets_pd);
            DbParameter praises_pd = MainDatabaseConnection.CreateParameter("@praises_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayersStats.Parameters.Add(praises_pd);
            DbParameter pcalls_pd = MainDatabaseConnection.CreateParameter("@pcalls_pd", DbType.Int16, (short)0);
            cmdFCDHandPlayersStats.Parameters.Add(pcalls_pd);
            // folds_pd, unlike the other three action columns beside it, is a Boolean flag rather
            // than a count; folds_ad is handled the same way.
            DbParameter pfolds_pd = MainDatabaseConnection.CreateParameter("@pfolds_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfolds_pd);
            DbParameter pbets_ad = MainDatabaseConnection.CreateParameter("@pbets_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayersStats.Parameters.Add(pbets_ad);
            DbParameter praises_ad = MainDatabaseConnection.CreateParameter("@praises_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayersStats.Parameters.Add(praises_ad);
            DbParameter pcalls_ad = MainDatabaseConnection.CreateParameter("@pcalls_ad", DbType.Int16, (short)0);
            cmdFCDHandPlayersStats.Parameters.Add(pcalls_ad);
            DbParameter pfolds_ad = MainDatabaseConnection.CreateParameter("@pfolds_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfolds_ad);
            // pdr, rfi, ccpd, vpip, cpdr and lwpc are single per-hand flags with no paired _o
            // column.
            DbParameter ppdr = MainDatabaseConnection.CreateParameter("@ppdr", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(ppdr);
            DbParameter prfi = MainDatabaseConnection.CreateParameter("@prfi", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(prfi);
            DbParameter pccpd = MainDatabaseConnection.CreateParameter("@pccpd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pccpd);
            DbParameter pvpip = MainDatabaseConnection.CreateParameter("@pvpip", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pvpip);
            DbParameter pcpdr = MainDatabaseConnection.CreateParameter("@pcpdr", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcpdr);
            DbParameter plwpc = MainDatabaseConnection.CreateParameter("@plwpc", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(plwpc);
            // From cb_ad to cr_ad the columns come in pairs of a flag and its _o flag, split by
            // _pd and _ad where both rounds apply, such as bet3_pd with bet3_pd_o and bet3_ad with
            // bet3_ad_o.
            DbParameter pcb_ad = MainDatabaseConnection.CreateParameter("@pcb_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcb_ad);
            DbParameter pcb_ad_o = MainDatabaseConnection.CreateParameter("@pcb_ad_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcb_ad_o);
            DbParameter pbet3_pd = MainDatabaseConnection.CreateParameter("@pbet3_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet3_pd);
            DbParameter pbet3_pd_o = MainDatabaseConnection.CreateParameter("@pbet3_pd_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet3_pd_o);
            DbParameter pbet3_ad = MainDatabaseConnection.CreateParameter("@pbet3_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet3_ad);
            DbParameter pbet3_ad_o = MainDatabaseConnection.CreateParameter("@pbet3_ad_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet3_ad_o);
            DbParameter pbet4_pd = MainDatabaseConnection.CreateParameter("@pbet4_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet4_pd);
            DbParameter pbet4_pd_o = MainDatabaseConnection.CreateParameter("@pbet4_pd_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet4_pd_o);
            DbParameter pbet4_ad = MainDatabaseConnection.CreateParameter("@pbet4_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet4_ad);
            DbParameter pbet4_ad_o = MainDatabaseConnection.CreateParameter("@pbet4_ad_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pbet4_ad_o);
            DbParameter pdonk_ad = MainDatabaseConnection.CreateParameter("@pdonk_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pdonk_ad);
            DbParameter pdonk_ad_o = MainDatabaseConnection.CreateParameter("@pdonk_ad_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pdonk_ad_o);
            DbParameter pcr_ad = MainDatabaseConnection.CreateParameter("@pcr_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcr_ad);
            DbParameter pcr_ad_o = MainDatabaseConnection.CreateParameter("@pcr_ad_o", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcr_ad_o);
            // The face, call, fold and raise flags form groups of four per situation (cb, 3b, 4b,
            // donk, cr), with face listed first in each group and _pd and _ad variants where the
            // SQL has both.
            DbParameter pface_cb_ad = MainDatabaseConnection.CreateParameter("@pface_cb_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_cb_ad);
            DbParameter pcall_cb_ad = MainDatabaseConnection.CreateParameter("@pcall_cb_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_cb_ad);
            DbParameter pfold_cb_ad = MainDatabaseConnection.CreateParameter("@pfold_cb_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_cb_ad);
            DbParameter praise_cb_ad = MainDatabaseConnection.CreateParameter("@praise_cb_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_cb_ad);
            // The 3b and 4b groups interleave _pd and _ad for each of face, call, fold and raise,
            // so the added order here tracks that interleaved column order.
            DbParameter pface_3b_pd = MainDatabaseConnection.CreateParameter("@pface_3b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_3b_pd);
            DbParameter pface_3b_ad = MainDatabaseConnection.CreateParameter("@pface_3b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_3b_ad);
            DbParameter pcall_3b_pd = MainDatabaseConnection.CreateParameter("@pcall_3b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_3b_pd);
            DbParameter pcall_3b_ad = MainDatabaseConnection.CreateParameter("@pcall_3b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_3b_ad);
            DbParameter pfold_3b_pd = MainDatabaseConnection.CreateParameter("@pfold_3b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_3b_pd);
            DbParameter pfold_3b_ad = MainDatabaseConnection.CreateParameter("@pfold_3b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_3b_ad);
            DbParameter praise_3b_pd = MainDatabaseConnection.CreateParameter("@praise_3b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_3b_pd);
            DbParameter praise_3b_ad = MainDatabaseConnection.CreateParameter("@praise_3b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_3b_ad);
            DbParameter pface_4b_pd = MainDatabaseConnection.CreateParameter("@pface_4b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_4b_pd);
            DbParameter pface_4b_ad = MainDatabaseConnection.CreateParameter("@pface_4b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_4b_ad);
            DbParameter pcall_4b_pd = MainDatabaseConnection.CreateParameter("@pcall_4b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_4b_pd);
            DbParameter pcall_4b_ad = MainDatabaseConnection.CreateParameter("@pcall_4b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_4b_ad);
            DbParameter pfold_4b_pd = MainDatabaseConnection.CreateParameter("@pfold_4b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_4b_pd);
            DbParameter pfold_4b_ad = MainDatabaseConnection.CreateParameter("@pfold_4b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_4b_ad);
            DbParameter praise_4b_pd = MainDatabaseConnection.CreateParameter("@praise_4b_pd", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_4b_pd);
            DbParameter praise_4b_ad = MainDatabaseConnection.CreateParameter("@praise_4b_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_4b_ad);
            DbParameter pface_donk_ad = MainDatabaseConnection.CreateParameter("@pface_donk_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_donk_ad);
            DbParameter pcall_donk_ad = MainDatabaseConnection.CreateParameter("@pcall_donk_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_donk_ad);
            DbParameter pfold_donk_ad = MainDatabaseConnection.CreateParameter("@pfold_donk_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_donk_ad);
            DbParameter praise_donk_ad = MainDatabaseConnection.CreateParameter("@praise_donk_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_donk_ad);
            DbParameter pface_cr_ad = MainDatabaseConnection.CreateParameter("@pface_cr_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pface_cr_ad);
            DbParameter pcall_cr_ad = MainDatabaseConnection.CreateParameter("@pcall_cr_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pcall_cr_ad);
            DbParameter pfold_cr_ad = MainDatabaseConnection.CreateParameter("@pfold_cr_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(pfold_cr_ad);
            DbParameter praise_cr_ad = MainDatabaseConnection.CreateParameter("@praise_cr_ad", DbType.Boolean, false);
            cmdFCDHandPlayersStats.Parameters.Add(praise_cr_ad);
            // The stats command is prepared once like the others; with this many placeholders, any
            // column added to the SQL needs a matching parameter here.
            cmdFCDHandPlayersStats.Prepare();

            // matching fcd session
            q = "SELECT session_id, session_start, session_end " + 
                " FROM fcd_sessions WHERE player_id=@pplayer_id AND " +
                "(@t BETWEEN (session_start - time '00:10') AND (session_end + time '00:10')) LIMIT 1";
            // Session lookup: returns at most one fcd_sessions row (LIMIT 1) for the player whose
            // window, widened by time '00:10' on both sides, contains @t. With that ten-minute
            // margin, a hand at 20:05 matches a session spanning 20:12 to 21:00, because 20:05
            // falls between 20:02 and 21:10. The start and end columns are returned so the caller
            // can decide whether to move the start, the end, or neither.
            cmdMatchingFCDSession = MainDatabaseConnection.CreateCommand(q);
            DbParameter pplayer_id2 = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdMatchingFCDSession.Parameters.Add(pplayer_id2);
            // @t is the hand's timestamp; DateTime.Now is only the preparation default.
            DbParameter t = MainDatabaseConnection.CreateParameter("@t", DbType.DateTime, DateTime.Now);
            cmdMatchingFCDSession.Parameters.Add(t);
            cmdMatchingFCDSession.Prepare();

            // update fcd session start time
            q = "UPDATE fcd_sessions SET session_start=@psession_start, session_length=@psession_length WHERE session_id=@psession_id";
            // Moves a matched session's start earlier and rewrites its length in the same
            // statement, so session_length stays in step with the new start.
            cmdUpdateFCDSessionTimingsStart = MainDatabaseConnection.CreateCommand(q);
            DbParameter psession_start = MainDatabaseConnection.CreateParameter("@psession_start", DbType.DateTime, DateTime.Now);
            cmdUpdateFCDSessionTimingsStart.Parameters.Add(psession_start);
            DbParameter psession_id2 = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
            cmdUpdateFCDSessionTimingsStart.Parameters.Add(psession_id2);
            // session_length is an Int32; its unit is whatever the caller computes, and the same
            // type is used on the end-update and create commands.
            DbParameter psession_length = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
            cmdUpdateFCDSessionTimingsStart.Parameters.Add(psession_length);
            cmdUpdateFCDSessionTimingsStart.Prepare();

            // update fcd session end time
            q = "UPDATE fcd_sessions SET session_end=@psession_end, session_length=@psession_length WHERE session_id=@psession_id";
            // Mirror of the start update for a hand that falls after the session's current end;
            // start and end are updated by separate commands, each touching only its own boundary
            // plus the length.
            cmdUpdateFCDSessionTimingsEnd = MainDatabaseConnection.CreateCommand(q);
            DbParameter psession_end = MainDatabaseConnection.CreateParameter("@psession_end", DbType.DateTime, DateTime.Now);
            cmdUpdateFCDSessionTimingsEnd.Parameters.Add(psession_end);
            // The locals carry the suffix 3 only because the same parameter names were already
            // used as locals for the start-update command.
            DbParameter psession_id3 = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
            cmdUpdateFCDSessionTimingsEnd.Parameters.Add(psession_id3);
            DbParameter psession_length3 = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
            cmdUpdateFCDSessionTimingsEnd.Parameters.Add(psession_length3);
            cmdUpdateFCDSessionTimingsEnd.Prepare();

            // create new fcd session
            q = "INSERT INTO fcd_sessions(player_id, session_start, session_end, session_length) VALUES(@pplayer_id, @psession_start,@psession_end, @psession_length)";
            // Creates a session row when no match is found; the caller sets start and end,
            // typically from the same hand, and length to match, and the new session_id is then
            // needed for the player insert's session_id.
            cmdCreateNewFCDSession = MainDatabaseConnection.CreateCommand(q);
            DbParameter pplayer_id3 = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdCreateNewFCDSession.Parameters.Add(pplayer_id3);
            DbParameter psession_start2 = MainDatabaseConnection.CreateParameter("@psession_start", DbType.DateTime, DateTime.Now);
            cmdCreateNewFCDSession.Parameters.Add(psession_start2);
            DbParameter psession_end2 = MainDatabaseConnection.CreateParameter("@psession_end", DbType.DateTime, DateTime.Now);
            cmdCreateNewFCDSession.Parameters.Add(psession_end2);
            // The create command ends here after its four parameters are added.
            DbParameter psession_length2 = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
            cmdCreateNewFCDSession.Parameters.Add(psession_length2);

            // test if fcd hand exists
            q = "SELECT COUNT(1) FROM fcd_hands h WHERE h.platform_id=@pplatform_id AND h.external_id=@pexternal_id";
            // Duplicate check: COUNT(1) of fcd_hands rows with the same platform_id and
            // external_id, so 0 means the hand is new and any larger value means it is already
            // stored. Unlike all the other commands it is built on
            // DuplicateTestDatabaseConnection, so it must be executed through that connection.
            cmdTestIfFCDHandExists = DuplicateTestDatabaseConnection.CreateCommand(q);
            // Parameters for this command are created from DuplicateTestDatabaseConnection as
            // well, matching the connection that owns the command.
            DbParameter pplatform_id4 = DuplicateTestDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
            cmdTestIfFCDHandExists.Parameters.Add(pplatform_id4);
            // external_id is compared as text, so it must be passed in exactly the form given to
            // the hand insert for a repeated hand to be found.
            DbParameter pexternal_id2 = DuplicateTestDatabaseConnection.CreateParameter("@pexternal_id", DbType.String, "");
            cmdTestIfFCDHandExists.Parameters.Add(pexternal_id2);
            cmdTestIfFCDHandExists.Prepare();

            // insert fcd hand verbose
            q = "INSERT INTO fcd_hands_verbose (hand_id, hand_log) VALUES(@pvhand_id,@phand_log)";
            // Stores the hand's full log text in fcd_hands_verbose, keyed by the same hand id as
            // the fcd_hands row, so it runs after the hand insert.
            cmdFCDHandVerbose = MainDatabaseConnection.CreateCommand(q);
            // The placeholder is @pvhand_id, not @phand_id, so the parameter name must match that
            // spelling in this command's SQL.
            DbParameter pvhand_id = MainDatabaseConnection.CreateParameter("@pvhand_id", DbType.Int32, 0);
            cmdFCDHandVerbose.Parameters.Add(pvhand_id);
            // hand_log is a single string parameter holding the whole log; empty string is only
            // the preparation default.
            DbParameter phand_log = MainDatabaseConnection.CreateParameter("@phand_log", DbType.String, "");
            cmdFCDHandVerbose.Parameters.Add(phand_log);
            cmdFCDHandVerbose.Prepare();
        }

        #endregion

        #endregion

    }
}
