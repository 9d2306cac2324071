/*
 * Builds the parameterised SQL commands that store Badugi hand data and keep per-player sessions,
 * and stores each one in a class-level command field for later reuse. A single static method works
 * through nine statements in turn. For each one it reuses one SQL string variable, creates a
 * command, attaches one typed parameter per placeholder and, for most of them, calls Prepare.
 * Eight commands are built on MainDatabaseConnection, while the duplicate-hand count is built on
 * DuplicateTestDatabaseConnection. None of the INSERT texts returns a generated key, so every id
 * column, including hand_id, hp_id and session_id, has to be supplied by the caller as a parameter
 * value.
 */
using System;
using System.Data;
using System.Data.Common;

using PlayerPanel;


namespace PokerHands
{
    public abstract partial class ImportHands
    {


        /// <summary>
        /// Both connection objects must be usable before this runs, because every step calls
        /// CreateCommand and CreateParameter on them and then Prepare. The method is static, so the
        /// command fields it assigns are reached without an instance and are shared by every
        /// ImportHands object rather than held per importer.
        /// </summary>
        private static void CreateBadugiQueries()
        {

            // One string variable carries each statement in turn. C# strings are immutable, so
            // assigning the next statement to sql does not alter the text already passed to an
            // earlier CreateCommand call, and each command keeps its own SQL.
            string sql = "";
            // Badugi
            sql = "INSERT INTO badugi_hands(platform_id, limit_id, table_id, timestamp, external_id, see, pot, playmoney, nb_players, nb_players_1d, nb_players_2d, nb_players_3d, nb_players_sd, limper_pd)"
                + "VALUES(@pplatform_id, @plimit_id, @ptable_id, @ptimestamp, @pexternal_id, @psee, @ppot, @pplaymoney, @pnb_players, @pnb_players_1d, @pnb_players_2d, @pnb_players_3d, @pnb_players_sd, @plimper_pd)";
            
            // The hand insert lists 14 columns and 14 placeholders in the same order. Its text
            // asks for nothing back, so the new row's id is not returned by this statement.
            cmdBadugiHand = MainDatabaseConnection.CreateCommand(sql);

            // insert badugi hand
            DbParameter pplatform_id = MainDatabaseConnection.CreateParameter("pplatform_id", DbType.Int32, 0);
            // Each parameter is added right after it is created, and the order of the additions
            // follows the VALUES list. The locals themselves are not kept anywhere, so a later
            // lookup has to go through cmdBadugiHand.Parameters, by name or by index, and
            // reordering these lines changes what an index lookup finds.
            cmdBadugiHand.Parameters.Add(pplatform_id);
            // Names here, such as plimit_id, are written without the @ that marks the placeholder
            // in the SQL, so pairing @plimit_id with plimit_id is left to the data provider. From
            // the stats command onward, the names carry the @ themselves.
            DbParameter plimit_id = MainDatabaseConnection.CreateParameter("plimit_id", DbType.Int32, 0);
            cmdBadugiHand.Parameters.Add(plimit_id);
            // platform_id, limit_id and table_id are Int32 values. The zero passed to
            // CreateParameter is only the value each parameter is created with.
            DbParameter ptable_id = MainDatabaseConnection.CreateParameter("ptable_id", DbType.Int32, 0);
            cmdBadugiHand.Parameters.Add(ptable_id);
            // DateTime.Now is read when this line runs, so the timestamp parameter starts with the
            // local clock time at the moment the commands are built. It carries no UTC offset.
            DbParameter ptimestamp = MainDatabaseConnection.CreateParameter("ptimestamp", DbType.DateTime, DateTime.Now);
            cmdBadugiHand.Parameters.Add(ptimestamp);
            // external_id starts as an empty string. Together with platform_id, this is the pair
            // that cmdTestIfBadugiHandExists counts on further down, and both commands declare it
            // as DbType.String so the two compare like with like.
            DbParameter pexternal_id = MainDatabaseConnection.CreateParameter("pexternal_id", DbType.String, "");
            cmdBadugiHand.Parameters.Add(pexternal_id);
            // The (Int16) cast is needed because a bare 0 literal is an Int32 in C#. Without the
            // cast, the boxed value would not match DbType.Int16. The same cast recurs for every
            // Int16 parameter in this method.
            DbParameter psee = MainDatabaseConnection.CreateParameter("psee", DbType.Int16, (Int16)0);
            cmdBadugiHand.Parameters.Add(psee);
            // 0.00m is a decimal literal with scale two, so the boxed value matches
            // DbType.Decimal. A double literal such as 0.0 would box as a different type.
            DbParameter ppot = MainDatabaseConnection.CreateParameter("ppot", DbType.Decimal, 0.00m);
            cmdBadugiHand.Parameters.Add(ppot);
            DbParameter pplaymoney = MainDatabaseConnection.CreateParameter("pplaymoney", DbType.Boolean, false);
            cmdBadugiHand.Parameters.Add(pplaymoney);
            // The five player-count parameters are all Int16: nb_players, then its _1d, _2d and
            // _3d variants, then _sd. Each count must therefore lie between -32768 and 32767.
            DbParameter pnb_players = MainDatabaseConnection.CreateParameter("pnb_players", DbType.Int16, (Int16)0);
            cmdBadugiHand.Parameters.Add(pnb_players);
            // The _1d, _2d, _3d and _sd counts follow the total in exactly the order of the column
            // list, which keeps positional lookups on the collection aligned with the SQL.
            DbParameter pnb_players_1d = MainDatabaseConnection.CreateParameter("pnb_players_1d", DbType.Int16, (Int16)0);
            cmdBadugiHand.Parameters.Add(pnb_players_1d);
            DbParameter pnb_players_2d = MainDatabaseConnection.CreateParameter("pnb_players_2d", DbType.Int16, (Int16)0);
            cmdBadugiHand.Parameters.Add(pnb_players_2d);
            DbParameter pnb_players_3d = MainDatabaseConnection.CreateParameter("pnb_players_3d", DbType.Int16, (Int16)0);
            cmdBadugiHand.Parameters.Add(pnb_players_3d);
            DbParameter pnb_players_sd = MainDatabaseConnection.CreateParameter("pnb_players_sd", DbType.Int16, (Int16)0);
            cmdBadugiHand.Parameters.Add(pnb_players_sd);
            DbParameter plimper_pd = MainDatabaseConnection.CreateParameter("plimper_pd", DbType.Boolean, false);
            cmdBadugiHand.Parameters.Add(plimper_pd);

            // Prepare runs only after all fourteen parameters are attached, so the provider sees
            // every placeholder with its declared DbType when it prepares the statement.
            cmdBadugiHand.Prepare();

            // insert badugi hand player
            sql = "INSERT INTO badugi_hands_players(hand_id, player_id, session_id, position, seat, see, netwon, rake, hand_value_pd, hand_value_1d, hand_value_2d, hand_value_3d, "
                + "db, sb, bb, hero, hole1_pd, hole2_pd, hole3_pd, hole4_pd, hole1_1d, hole2_1d, hole3_1d, hole4_1d, hole1_2d, hole2_2d, hole3_2d, hole4_2d, hole1_3d, hole2_3d, hole3_3d, hole4_3d, "
                + "won, saw1d, wtsd, draw_count_1d, draw_count_2d, draw_count_3d, actions_pd, actions_1d, actions_2d, actions_3d)"
                + "VALUES(@phand_id, @pplayer_id, @psession_id, @pposition, @pseat, @psee, @pnetwon, @prake, @phand_value_pd, @phand_value_1d, @phand_value_2d, @phand_value_3d, "
                + "@pdb, @psb, @pbb, @phero, @phole1_pd, @phole2_pd, @phole3_pd, @phole4_pd, @phole1_1d, @phole2_1d, @phole3_1d, @phole4_1d, @phole1_2d, @phole2_2d, @phole3_2d, @phole4_2d, @phole1_3d, @phole2_3d, @phole3_3d, @phole4_3d, "
                + "@pwon, @psaw1d, @pwtsd, @pdraw_count_1d, @pdraw_count_2d, @pdraw_count_3d, @pactions_pd, @pactions_1d, @pactions_2d, @pactions_3d)";


            // The hand-player insert has 42 columns and 42 matching placeholders. hand_id and
            // session_id arrive as plain Int32 parameters, so the caller must already hold the
            // hand row's id and a session id before executing it.
            cmdBadugiHandPlayers = MainDatabaseConnection.CreateCommand(sql);

            // The first three parameters are the Int32 keys hand_id, player_id and session_id,
            // added in the same order as their columns.
            DbParameter phand_id = MainDatabaseConnection.CreateParameter("phand_id", DbType.Int32, 0);
            cmdBadugiHandPlayers.Parameters.Add(phand_id);
            DbParameter pplayer_id = MainDatabaseConnection.CreateParameter("pplayer_id", DbType.Int32, 0);
            cmdBadugiHandPlayers.Parameters.Add(pplayer_id);
            DbParameter psession_id = MainDatabaseConnection.CreateParameter("psession_id", DbType.Int32, 0);
            cmdBadugiHandPlayers.Parameters.Add(psession_id);
            // position and seat are Int16 values, so both are limited to the 16-bit range like the
            // other small counts in this method.
            DbParameter pposition = MainDatabaseConnection.CreateParameter("pposition", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(pposition);
            DbParameter pseat = MainDatabaseConnection.CreateParameter("pseat", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(pseat);
            // The local is named psee2 only because psee already names a local in this method. The
            // parameter name is still psee, which does not clash because it sits in a different
            // command's collection from the hand insert's psee.
            DbParameter psee2 = MainDatabaseConnection.CreateParameter("psee", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(psee2);
            // netwon and rake are both Decimal, so these amounts keep their exact decimal digits
            // instead of passing through binary floating point.
            DbParameter pnetwon = MainDatabaseConnection.CreateParameter("pnetwon", DbType.Decimal, 0.00m);
            cmdBadugiHandPlayers.Parameters.Add(pnetwon);
            DbParameter prake = MainDatabaseConnection.CreateParameter("prake", DbType.Decimal, 0.00m);
            cmdBadugiHandPlayers.Parameters.Add(prake);
            // The four hand_value parameters are Int64, the widest integer type used in these
            // commands, so their values may exceed the Int32 range. The (Int64) cast keeps the
            // boxed zero a long to match DbType.Int64.
            DbParameter phand_value_pd = MainDatabaseConnection.CreateParameter("phand_value_pd", DbType.Int64, (Int64)0);
            cmdBadugiHandPlayers.Parameters.Add(phand_value_pd);
            DbParameter phand_value_1d = MainDatabaseConnection.CreateParameter("phand_value_1d", DbType.Int64, (Int64)0);
            cmdBadugiHandPlayers.Parameters.Add(phand_value_1d);
            DbParameter phand_value_2d = MainDatabaseConnection.CreateParameter("phand_value_2d", DbType.Int64, (Int64)0);
            cmdBadugiHandPlayers.Parameters.Add(phand_value_2d);
            DbParameter phand_value_3d = MainDatabaseConnection.CreateParameter("phand_value_3d", DbType.Int64, (Int64)0);
            cmdBadugiHandPlayers.Parameters.Add(phand_value_3d);
            // db, sb, bb and hero are four separate Boolean columns. Nothing in this command links
            // them, so any combination of the four can be written for one player.
            DbParameter pdb = MainDatabaseConnection.CreateParameter("pdb", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(pdb);
            DbParameter psb = MainDatabaseConnection.CreateParameter("psb", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(psb);
            DbParameter pbb = MainDatabaseConnection.CreateParameter("pbb", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(pbb);
            DbParameter phero = MainDatabaseConnection.CreateParameter("phero", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(phero);
            // Sixteen Int16 hole parameters follow: hole1 to hole4 for each of the suffixes _pd,
            // _1d, _2d and _3d, in that order. This is the same order as in the SQL column list.
            DbParameter phole1_pd = MainDatabaseConnection.CreateParameter("phole1_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole1_pd);
            DbParameter phole2_pd = MainDatabaseConnection.CreateParameter("phole2_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole2_pd);
            DbParameter phole3_pd = MainDatabaseConnection.CreateParameter("phole3_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole3_pd);
            DbParameter phole4_pd = MainDatabaseConnection.CreateParameter("phole4_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole4_pd);
            DbParameter phole1_1d = MainDatabaseConnection.CreateParameter("phole1_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole1_1d);
            DbParameter phole2_1d = MainDatabaseConnection.CreateParameter("phole2_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole2_1d);
            DbParameter phole3_1d = MainDatabaseConnection.CreateParameter("phole3_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole3_1d);
            DbParameter phole4_1d = MainDatabaseConnection.CreateParameter("phole4_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole4_1d);
            DbParameter phole1_2d = MainDatabaseConnection.CreateParameter("phole1_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole1_2d);
            DbParameter phole2_2d = MainDatabaseConnection.CreateParameter("phole2_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole2_2d);
            DbParameter phole3_2d = MainDatabaseConnection.CreateParameter("phole3_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole3_2d);
            DbParameter phole4_2d = MainDatabaseConnection.CreateParameter("phole4_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole4_2d);
            DbParameter phole1_3d = MainDatabaseConnection.CreateParameter("phole1_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole1_3d);
            DbParameter phole2_3d = MainDatabaseConnection.CreateParameter("phole2_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole2_3d);
            DbParameter phole3_3d = MainDatabaseConnection.CreateParameter("phole3_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole3_3d);
            DbParameter phole4_3d = MainDatabaseConnection.CreateParameter("phole4_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(phole4_3d);
            // won, saw1d and wtsd are three Booleans, added in the order the column list gives
            // them.
            DbParameter pwon = MainDatabaseConnection.CreateParameter("pwon", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(pwon);
            DbParameter psaw1d = MainDatabaseConnection.CreateParameter("psaw1d", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(psaw1d);
            DbParameter pwtsd = MainDatabaseConnection.CreateParameter("pwtsd", DbType.Boolean, false);
            cmdBadugiHandPlayers.Parameters.Add(pwtsd);
            // The three draw_count parameters are Int16, one each for _1d, _2d and _3d. There is
            // no _pd draw count in either the SQL or the collection.
            DbParameter pdraw_count_1d = MainDatabaseConnection.CreateParameter("pdraw_count_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(pdraw_count_1d);
            DbParameter pdraw_count_2d = MainDatabaseConnection.CreateParameter("pdraw_count_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(pdraw_count_2d);
            DbParameter pdraw_count_3d = MainDatabaseConnection.CreateParameter("pdraw_count_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayers.Parameters.Add(pdraw_count_3d);
            // The four actions parameters take strings and start empty, one per suffix from _pd to
            // _3d. They are the last four placeholders of the VALUES list.
            DbParameter pactions_pd = MainDatabaseConnection.CreateParameter("pactions_pd", DbType.String, "");            
            cmdBadugiHandPlayers.Parameters.Add(pactions_pd);
            DbParameter pactions_1d = MainDatabaseConnection.CreateParameter("pactions_1d", DbType.String, "");
            cmdBadugiHandPlayers.Parameters.Add(pactions_1d);
            DbParameter pactions_2d = MainDatabaseConnection.CreateParameter("pactions_2d", DbType.String, "");
            cmdBadugiHandPlayers.Parameters.Add(pactions_2d);
            DbParameter pactions_3d = MainDatabaseConnection.CreateParameter("pactions_3d", DbType.String, "");
            cmdBadugiHandPlayers.Parameters.Add(pactions_3d);

            // Prepared once all 42 parameters are present, matching the 42 placeholders one to
            // one. A placeholder added to the SQL without a parameter here would have nothing
            // bound to it at execution.
            cmdBadugiHandPlayers.Prepare();


            // insert stats for a player badugi hand


            sql = "INSERT INTO badugi_hands_players_stats(hp_id, wws1d, wsd, atsco,atsco_o,atsbtn,atsbtn_o,atssb,atssb_o,bb_f_stealco,bb_def_stealco_o,bb_f_stealbtn,bb_def_stealbtn_o,bb_f_stealsb,bb_def_stealsb_o,sb_f_stealco,sb_def_stealco_o,sb_f_stealbtn,sb_def_stealbtn_o, "
                + "bets_pd, raises_pd, calls_pd, folds_pd, bets_1d, raises_1d, calls_1d, folds_1d, bets_2d, raises_2d, calls_2d, folds_2d, bets_3d, raises_3d, calls_3d, folds_3d, "
                + "pdr, rfi, ccpd, vpip, cpdr, lwpc, pd_aggressor, "
                + "cb_1d, cb_1d_o, cb_2d, cb_2d_o, cb_3d, cb_3d_o, floatb, floatb_o, bet3_pd, bet3_pd_o, bet3_1d, bet3_1d_o, bet3_2d, bet3_2d_o, bet3_3d, bet3_3d_o, bet4_pd, bet4_pd_o, bet4_1d, bet4_1d_o, bet4_2d, bet4_2d_o, bet4_3d, bet4_3d_o, "
                + "donk_1d, donk_1d_o, donk_2d, donk_2d_o, donk_3d, donk_3d_o, "
                + "cr_1d, cr_1d_o, cr_2d, cr_2d_o, cr_3d, cr_3d_o, "
                + "face_cb_1d, face_cb_2d, face_cb_3d, "
                + "call_cb_1d, call_cb_2d, call_cb_3d, "
                + "fold_cb_1d, fold_cb_2d, fold_cb_3d, "
                + "raise_cb_1d, raise_cb_2d, raise_cb_3d, "
                + "face_float, call_float, fold_float, raise_float, "
                + "face_3b_pd, face_3b_1d, face_3b_2d, face_3b_3d, "
                + "call_3b_pd, call_3b_1d, call_3b_2d, call_3b_3d, "
                + "fold_3b_pd, fold_3b_1d, fold_3b_2d, fold_3b_3d, "
                + "raise_3b_pd, raise_3b_1d, raise_3b_2d, raise_3b_3d, "
                + "face_4b_pd, face_4b_1d, face_4b_2d, face_4b_3d, "
                + "call_4b_pd, call_4b_1d, call_4b_2d, call_4b_3d, "
                + "fold_4b_pd, fold_4b_1d, fold_4b_2d, fold_4b_3d, "
                + "raise_4b_pd, raise_4b_1d, raise_4b_2d, raise_4b_3d,"
                + "face_donk_1d, face_donk_2d, face_donk_3d, "
                + "call_donk_1d, call_donk_2d, call_donk_3d, "
                + "fold_donk_1d, fold_donk_2d, fold_donk_3d, "
                + "raise_donk_1d, raise_donk_2d, raise_donk_3d, "
                + "face_cr_1d, face_cr_2d, face_cr_3d, "
                + "call_cr_1d, call_cr_2d, call_cr_3d, "
                + "fold_cr_1d, fold_cr_2d, fold_cr_3d, "
                + "raise_cr_1d, raise_cr_2d, raise_cr_3d)"

                + "VALUES (@php_id, @pwws1d, @pwsd, @patsco, @patsco_o, @patsbtn, @patsbtn_o, @patssb, @patssb_o, @pbb_f_stealco, @pbb_def_stealco_o, @pbb_f_stealbtn, @pbb_def_stealbtn_o, @pbb_f_stealsb, @pbb_def_stealsb_o, @psb_f_stealco, @psb_def_stealco_o, @psb_f_stealbtn, @psb_def_stealbtn_o, "
                + "@pbets_pd, @praises_pd, @pcalls_pd, @pfolds_pd, @pbets_1d, @praises_1d, @pcalls_1d, @pfolds_1d, @pbets_2d, @praises_2d, @pcalls_2d, @pfolds_2d, @pbets_3d, @praises_3d, @pcalls_3d, @pfolds_3d, "
                + "@ppdr, @prfi, @pccpd, @pvpip, @pcpdr, @plwpc, @ppf_aggressor, "
                + "@pcb_1d, @pcb_1d_o, @pcb_2d, @pcb_2d_o, @pcb_3d, @pcb_3d_o, @pfloatb, @pfloatb_o, @pbet3_pd, @pbet3_pd_o, @pbet3_1d, @pbet3_1d_o, @pbet3_2d, @pbet3_2d_o, @pbet3_3d, @pbet3_3d_o, @pbet4_pd, @pbet4_pd_o, @pbet4_1d, @pbet4_1d_o, @pbet4_2d, @pbet4_2d_o, @pbet4_3d, @pbet4_3d_o, "
                + "@pdonk_1d, @pdonk_1d_o, @pdonk_2d, @pdonk_2d_o, @pdonk_3d, @pdonk_3d_o, "
                + "@pcr_1d, @pcr_1d_o, @pcr_2d, @pcr_2d_o, @pcr_3d, @pcr_3d_o, "
                + "@pface_cb_1d, @pface_cb_2d, @pface_cb_3d, "
                + "@pcall_cb_1d, @pcall_cb_2d, @pcall_cb_3d, "
                + "@pfold_cb_1d, @pfold_cb_2d, @pfold_cb_3d, "
                + "@praise_cb_1d, @praise_cb_2d, @praise_cb_3d, "
                + "@pface_float, @pcall_float, @pfold_float, @praise_float, "
                + "@pface_3b_pd, @pface_3b_1d, @pface_3b_2d, @pface_3b_3d, "
                + "@pcall_3b_pd, @pcall_3b_1d, @pcall_3b_2d, @pcall_3b_3d, "
                + "@pfold_3b_pd, @pfold_3b_1d, @pfold_3b_2d, @pfold_3b_3d, "
                + "@praise_3b_pd, @praise_3b_1d, @praise_3b_2d, @praise_3b_3d, "
                + "@pface_4b_pd, @pface_4b_1d, @pface_4b_2d, @pface_4b_3d, "
                + "@pcall_4b_pd, @pcall_4b_1d, @pcall_4b_2d, @pcall_4b_3d, "
                + "@pfold_4b_pd, @pfold_4b_1d, @pfold_4b_2d, @pfold_4b_3d, "
                + "@praise_4b_pd, @praise_4b_1d, @praise_4b_2d, @praise_4b_3d, "
                + "@pface_donk_1d, @pface_donk_2d, @pface_donk_3d, "
                + "@pcall_donk_1d, @pcall_donk_2d, @pcall_donk_3d, "
                + "@pfold_donk_1d, @pfold_donk_2d, @pfold_donk_3d, "
                + "@praise_donk_1d, @praise_donk_2d, @praise_donk_3d, "
                + "@pface_cr_1d, @pface_cr_2d, @pface_cr_3d, "
                + "@pcall_cr_1d, @pcall_cr_2d, @pcall_cr_3d, "
                + "@pfold_cr_1d, @pfold_cr_2d, @pfold_cr_3d, "
                + "@praise_cr_1d, @praise_cr_2d, @praise_cr_3d)";
            // The stats insert has 150 columns, each paired with one placeholder and one
            // parameter. hp_id is its only Int32 key, and every other value is either a Boolean
            // flag or an Int16 count, so no decimal or string value reaches this table.
            cmdBadugiHandPlayersStats = MainDatabaseConnection.CreateCommand(sql);

            // From here on, parameter names include the leading @, as in @php_id, and so match the
            // placeholder text character for character. php_id must be supplied by the caller,
            // since none of these inserts returns an id.
            DbParameter php_id = MainDatabaseConnection.CreateParameter("@php_id", DbType.Int32, 0);
            cmdBadugiHandPlayersStats.Parameters.Add(php_id);

            // wws1d and wsd open a long run of Boolean parameters. Some of them come in pairs with
            // an _o twin, such as atsco and atsco_o, and each pair is added in the order it
            // appears in the column list.
            DbParameter pwws1d = MainDatabaseConnection.CreateParameter("@pwws1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pwws1d);
            DbParameter pwsd = MainDatabaseConnection.CreateParameter("@pwsd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pwsd);
            DbParameter patsco = MainDatabaseConnection.CreateParameter("@patsco", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(patsco);
            DbParameter patsco_o = MainDatabaseConnection.CreateParameter("@patsco_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(patsco_o);
            DbParameter patsbtn = MainDatabaseConnection.CreateParameter("@patsbtn", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(patsbtn);
            DbParameter patsbtn_o = MainDatabaseConnection.CreateParameter("@patsbtn_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(patsbtn_o);
            DbParameter patssb = MainDatabaseConnection.CreateParameter("@patssb", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(patssb);
            DbParameter patssb_o = MainDatabaseConnection.CreateParameter("@patssb_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(patssb_o);
            // The bb_ flags, and the four sb_ flags after them, pair an _f_ name with a _def_ name
            // ending in _o, such as bb_f_stealco with bb_def_stealco_o. Each parameter name copies
            // its placeholder exactly, so renaming only one side would leave a placeholder without
            // a parameter.
            DbParameter pbb_f_stealco = MainDatabaseConnection.CreateParameter("@pbb_f_stealco", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbb_f_stealco);
            DbParameter pbb_def_stealco_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealco_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbb_def_stealco_o);
            DbParameter pbb_f_stealbtn = MainDatabaseConnection.CreateParameter("@pbb_f_stealbtn", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbb_f_stealbtn);
            DbParameter pbb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealbtn_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbb_def_stealbtn_o);
            DbParameter pbb_f_stealsb = MainDatabaseConnection.CreateParameter("@pbb_f_stealsb", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbb_f_stealsb);
            DbParameter pbb_def_stealsb_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealsb_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbb_def_stealsb_o);
            DbParameter psb_f_stealco = MainDatabaseConnection.CreateParameter("@psb_f_stealco", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(psb_f_stealco);
            DbParameter psb_def_stealco_o = MainDatabaseConnection.CreateParameter("@psb_def_stealco_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(psb_def_stealco_o);
            DbParameter psb_f_stealbtn = MainDatabaseConnection.CreateParameter("@psb_f_stealbtn", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(psb_f_stealbtn);
            DbParameter psb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@psb_def_stealbtn_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(psb_def_stealbtn_o);
            // Within each suffix group, bets, raises and calls are Int16 counts while folds is a
            // Boolean. A fold is therefore recorded as happened or not rather than counted. The
            // groups run _pd, _1d, _2d, _3d, matching the SQL.
            DbParameter pbets_pd = MainDatabaseConnection.CreateParameter("@pbets_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pbets_pd);
            DbParameter praises_pd = MainDatabaseConnection.CreateParameter("@praises_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(praises_pd);
            DbParameter pcalls_pd = MainDatabaseConnection.CreateParameter("@pcalls_pd", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pcalls_pd);
            DbParameter pfolds_pd = MainDatabaseConnection.CreateParameter("@pfolds_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfolds_pd);
            DbParameter pbets_1d = MainDatabaseConnection.CreateParameter("@pbets_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pbets_1d);
            DbParameter praises_1d = MainDatabaseConnection.CreateParameter("@praises_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(praises_1d);
            DbParameter pcalls_1d = MainDatabaseConnection.CreateParameter("@pcalls_1d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pcalls_1d);
            DbParameter pfolds_1d = MainDatabaseConnection.CreateParameter("@pfolds_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfolds_1d);
            DbParameter pbets_2d = MainDatabaseConnection.CreateParameter("@pbets_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pbets_2d);
            DbParameter praises_2d = MainDatabaseConnection.CreateParameter("@praises_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(praises_2d);
            DbParameter pcalls_2d = MainDatabaseConnection.CreateParameter("@pcalls_2d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pcalls_2d);
            DbParameter pfolds_2d = MainDatabaseConnection.CreateParameter("@pfolds_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfolds_2d);
            DbParameter pbets_3d = MainDatabaseConnection.CreateParameter("@pbets_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pbets_3d);
            DbParameter praises_3d = MainDatabaseConnection.CreateParameter("@praises_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(praises_3d);
            DbParameter pcalls_3d = MainDatabaseConnection.CreateParameter("@pcalls_3d", DbType.Int16, (Int16)0);
            cmdBadugiHandPlayersStats.Parameters.Add(pcalls_3d);
            DbParameter pfolds_3d = MainDatabaseConnection.CreateParameter("@pfolds_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfolds_3d);
            // pdr, rfi, ccpd, vpip, cpdr, lwpc and the aggressor flag are seven Booleans, added in
            // the order of their columns.
            DbParameter ppdr = MainDatabaseConnection.CreateParameter("@ppdr", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(ppdr);
            DbParameter prfi = MainDatabaseConnection.CreateParameter("@prfi", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(prfi);
            DbParameter pccpd = MainDatabaseConnection.CreateParameter("@pccpd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pccpd);
            DbParameter pvpip = MainDatabaseConnection.CreateParameter("@pvpip", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pvpip);
            DbParameter pcpdr = MainDatabaseConnection.CreateParameter("@pcpdr", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcpdr);
            DbParameter plwpc = MainDatabaseConnection.CreateParameter("@plwpc", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(plwpc);
            // The placeholder feeding column pd_aggressor is @ppf_aggressor, and the parameter is
            // created under that same name. Pairing is by placeholder text, so the column name and
            // the parameter name do not have to agree, but this parameter name does have to match
            // @ppf_aggressor.
            DbParameter ppf_aggressor = MainDatabaseConnection.CreateParameter("@ppf_aggressor", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(ppf_aggressor);
            // Each _o parameter follows its partner directly, as pcb_1d then pcb_1d_o. This keeps
            // the collection in step with the column list through the cb, floatb, bet3, bet4, donk
            // and cr groups.
            DbParameter pcb_1d = MainDatabaseConnection.CreateParameter("@pcb_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcb_1d);
            DbParameter pcb_1d_o = MainDatabaseConnection.CreateParameter("@pcb_1d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcb_1d_o);
            DbParameter pcb_2d = MainDatabaseConnection.CreateParameter("@pcb_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcb_2d);
            DbParameter pcb_2d_o = MainDatabaseConnection.CreateParameter("@pcb_2d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcb_2d_o);
            DbParameter pcb_3d = MainDatabaseConnection.CreateParameter("@pcb_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcb_3d);
            DbParameter pcb_3d_o = MainDatabaseConnection.CreateParameter("@pcb_3d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcb_3d_o);
            DbParameter pfloatb = MainDatabaseConnection.CreateParameter("@pfloatb", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfloatb);
            DbParameter pfloatb_o = MainDatabaseConnection.CreateParameter("@pfloatb_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfloatb_o);
            // bet3 and bet4 cover all four suffixes from _pd to _3d. cb, donk and cr cover only
            // _1d to _3d, and floatb has no suffix at all.
            DbParameter pbet3_pd = MainDatabaseConnection.CreateParameter("@pbet3_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_pd);
            DbParameter pbet3_pd_o = MainDatabaseConnection.CreateParameter("@pbet3_pd_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_pd_o);
            DbParameter pbet3_1d = MainDatabaseConnection.CreateParameter("@pbet3_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_1d);
            DbParameter pbet3_1d_o = MainDatabaseConnection.CreateParameter("@pbet3_1d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_1d_o);
            DbParameter pbet3_2d = MainDatabaseConnection.CreateParameter("@pbet3_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_2d);
            DbParameter pbet3_2d_o = MainDatabaseConnection.CreateParameter("@pbet3_2d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_2d_o);
            DbParameter pbet3_3d = MainDatabaseConnection.CreateParameter("@pbet3_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_3d);
            DbParameter pbet3_3d_o = MainDatabaseConnection.CreateParameter("@pbet3_3d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet3_3d_o);
            DbParameter pbet4_pd = MainDatabaseConnection.CreateParameter("@pbet4_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_pd);
            DbParameter pbet4_pd_o = MainDatabaseConnection.CreateParameter("@pbet4_pd_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_pd_o);
            DbParameter pbet4_1d = MainDatabaseConnection.CreateParameter("@pbet4_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_1d);
            DbParameter pbet4_1d_o = MainDatabaseConnection.CreateParameter("@pbet4_1d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_1d_o);
            DbParameter pbet4_2d = MainDatabaseConnection.CreateParameter("@pbet4_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_2d);
            DbParameter pbet4_2d_o = MainDatabaseConnection.CreateParameter("@pbet4_2d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_2d_o);
            DbParameter pbet4_3d = MainDatabaseConnection.CreateParameter("@pbet4_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_3d);
            DbParameter pbet4_3d_o = MainDatabaseConnection.CreateParameter("@pbet4_3d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pbet4_3d_o);
            DbParameter pdonk_1d = MainDatabaseConnection.CreateParameter("@pdonk_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pdonk_1d);
            DbParameter pdonk_1d_o = MainDatabaseConnection.CreateParameter("@pdonk_1d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pdonk_1d_o);
            DbParameter pdonk_2d = MainDatabaseConnection.CreateParameter("@pdonk_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pdonk_2d);
            DbParameter pdonk_2d_o = MainDatabaseConnection.CreateParameter("@pdonk_2d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pdonk_2d_o);
            DbParameter pdonk_3d = MainDatabaseConnection.CreateParameter("@pdonk_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pdonk_3d);
            DbParameter pdonk_3d_o = MainDatabaseConnection.CreateParameter("@pdonk_3d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pdonk_3d_o);
            DbParameter pcr_1d = MainDatabaseConnection.CreateParameter("@pcr_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcr_1d);
            DbParameter pcr_1d_o = MainDatabaseConnection.CreateParameter("@pcr_1d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcr_1d_o);
            DbParameter pcr_2d = MainDatabaseConnection.CreateParameter("@pcr_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcr_2d);
            DbParameter pcr_2d_o = MainDatabaseConnection.CreateParameter("@pcr_2d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcr_2d_o);
            DbParameter pcr_3d = MainDatabaseConnection.CreateParameter("@pcr_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcr_3d);
            DbParameter pcr_3d_o = MainDatabaseConnection.CreateParameter("@pcr_3d_o", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcr_3d_o);
            // The remaining 72 flags are grouped by the words face, call, fold and raise, and
            // inside each word by suffix. For example, the cb block runs face_cb_1d to _3d, then
            // call_cb, fold_cb and raise_cb in the same pattern.
            DbParameter pface_cb_1d = MainDatabaseConnection.CreateParameter("@pface_cb_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_cb_1d);
            DbParameter pface_cb_2d = MainDatabaseConnection.CreateParameter("@pface_cb_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_cb_2d);
            DbParameter pface_cb_3d = MainDatabaseConnection.CreateParameter("@pface_cb_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_cb_3d);
            DbParameter pcall_cb_1d = MainDatabaseConnection.CreateParameter("@pcall_cb_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_cb_1d);
            DbParameter pcall_cb_2d = MainDatabaseConnection.CreateParameter("@pcall_cb_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_cb_2d);
            DbParameter pcall_cb_3d = MainDatabaseConnection.CreateParameter("@pcall_cb_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_cb_3d);
            DbParameter pfold_cb_1d = MainDatabaseConnection.CreateParameter("@pfold_cb_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_cb_1d);
            DbParameter pfold_cb_2d = MainDatabaseConnection.CreateParameter("@pfold_cb_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_cb_2d);
            DbParameter pfold_cb_3d = MainDatabaseConnection.CreateParameter("@pfold_cb_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_cb_3d);
            DbParameter praise_cb_1d = MainDatabaseConnection.CreateParameter("@praise_cb_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_cb_1d);
            DbParameter praise_cb_2d = MainDatabaseConnection.CreateParameter("@praise_cb_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_cb_2d);
            DbParameter praise_cb_3d = MainDatabaseConnection.CreateParameter("@praise_cb_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_cb_3d);
            // The float group has no suffix, so it is four single flags rather than a suffix
            // block.
            DbParameter pface_float = MainDatabaseConnection.CreateParameter("@pface_float", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_float);
            DbParameter pcall_float = MainDatabaseConnection.CreateParameter("@pcall_float", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_float);
            DbParameter pfold_float = MainDatabaseConnection.CreateParameter("@pfold_float", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_float);
            DbParameter praise_float = MainDatabaseConnection.CreateParameter("@praise_float", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_float);
            // The 3b and 4b blocks hold sixteen flags each: the four words face, call, fold and
            // raise times the four suffixes _pd to _3d.
            DbParameter pface_3b_pd = MainDatabaseConnection.CreateParameter("@pface_3b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_3b_pd);
            DbParameter pface_3b_1d = MainDatabaseConnection.CreateParameter("@pface_3b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_3b_1d);
            DbParameter pface_3b_2d = MainDatabaseConnection.CreateParameter("@pface_3b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_3b_2d);
            DbParameter pface_3b_3d = MainDatabaseConnection.CreateParameter("@pface_3b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_3b_3d);
            DbParameter pcall_3b_pd = MainDatabaseConnection.CreateParameter("@pcall_3b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_3b_pd);
            DbParameter pcall_3b_1d = MainDatabaseConnection.CreateParameter("@pcall_3b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_3b_1d);
            DbParameter pcall_3b_2d = MainDatabaseConnection.CreateParameter("@pcall_3b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_3b_2d);
            DbParameter pcall_3b_3d = MainDatabaseConnection.CreateParameter("@pcall_3b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_3b_3d);
            DbParameter pfold_3b_pd = MainDatabaseConnection.CreateParameter("@pfold_3b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_3b_pd);
            DbParameter pfold_3b_1d = MainDatabaseConnection.CreateParameter("@pfold_3b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_3b_1d);
            DbParameter pfold_3b_2d = MainDatabaseConnection.CreateParameter("@pfold_3b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_3b_2d);
            DbParameter pfold_3b_3d = MainDatabaseConnection.CreateParameter("@pfold_3b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_3b_3d);
            DbParameter praise_3b_pd = MainDatabaseConnection.CreateParameter("@praise_3b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_3b_pd);
            DbParameter praise_3b_1d = MainDatabaseConnection.CreateParameter("@praise_3b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_3b_1d);
            DbParameter praise_3b_2d = MainDatabaseConnection.CreateParameter("@praise_3b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_3b_2d);
            DbParameter praise_3b_3d = MainDatabaseConnection.CreateParameter("@praise_3b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_3b_3d);
            DbParameter pface_4b_pd = MainDatabaseConnection.CreateParameter("@pface_4b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_4b_pd);
            DbParameter pface_4b_1d = MainDatabaseConnection.CreateParameter("@pface_4b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_4b_1d);
            DbParameter pface_4b_2d = MainDatabaseConnection.CreateParameter("@pface_4b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_4b_2d);
            DbParameter pface_4b_3d = MainDatabaseConnection.CreateParameter("@pface_4b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_4b_3d);
            DbParameter pcall_4b_pd = MainDatabaseConnection.CreateParameter("@pcall_4b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_4b_pd);
            DbParameter pcall_4b_1d = MainDatabaseConnection.CreateParameter("@pcall_4b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_4b_1d);
            DbParameter pcall_4b_2d = MainDatabaseConnection.CreateParameter("@pcall_4b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_4b_2d);
            DbParameter pcall_4b_3d = MainDatabaseConnection.CreateParameter("@pcall_4b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_4b_3d);
            DbParameter pfold_4b_pd = MainDatabaseConnection.CreateParameter("@pfold_4b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_4b_pd);
            DbParameter pfold_4b_1d = MainDatabaseConnection.CreateParameter("@pfold_4b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_4b_1d);
            DbParameter pfold_4b_2d = MainDatabaseConnection.CreateParameter("@pfold_4b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_4b_2d);
            DbParameter pfold_4b_3d = MainDatabaseConnection.CreateParameter("@pfold_4b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_4b_3d);
            DbParameter praise_4b_pd = MainDatabaseConnection.CreateParameter("@praise_4b_pd", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_4b_pd);
            DbParameter praise_4b_1d = MainDatabaseConnection.CreateParameter("@praise_4b_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_4b_1d);
            DbParameter praise_4b_2d = MainDatabaseConnection.CreateParameter("@praise_4b_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_4b_2d);
            DbParameter praise_4b_3d = MainDatabaseConnection.CreateParameter("@praise_4b_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_4b_3d);
            // The donk and cr blocks hold twelve flags each: the four words times the three
            // suffixes _1d to _3d, with no _pd entry.
            DbParameter pface_donk_1d = MainDatabaseConnection.CreateParameter("@pface_donk_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_donk_1d);
            DbParameter pface_donk_2d = MainDatabaseConnection.CreateParameter("@pface_donk_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_donk_2d);
            DbParameter pface_donk_3d = MainDatabaseConnection.CreateParameter("@pface_donk_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_donk_3d);
            DbParameter pcall_donk_1d = MainDatabaseConnection.CreateParameter("@pcall_donk_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_donk_1d);
            DbParameter pcall_donk_2d = MainDatabaseConnection.CreateParameter("@pcall_donk_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_donk_2d);
            DbParameter pcall_donk_3d = MainDatabaseConnection.CreateParameter("@pcall_donk_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_donk_3d);
            DbParameter pfold_donk_1d = MainDatabaseConnection.CreateParameter("@pfold_donk_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_donk_1d);
            DbParameter pfold_donk_2d = MainDatabaseConnection.CreateParameter("@pfold_donk_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_donk_2d);
            DbParameter pfold_donk_3d = MainDatabaseConnection.CreateParameter("@pfold_donk_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_donk_3d);
            DbParameter praise_donk_1d = MainDatabaseConnection.CreateParameter("@praise_donk_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_donk_1d);
            DbParameter praise_donk_2d = MainDatabaseConnection.CreateParameter("@praise_donk_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_donk_2d);
            DbParameter praise_donk_3d = MainDatabaseConnection.CreateParameter("@praise_donk_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_donk_3d);
            DbParameter pface_cr_1d = MainDatabaseConnection.CreateParameter("@pface_cr_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_cr_1d);
            DbParameter pface_cr_2d = MainDatabaseConnection.CreateParameter("@pface_cr_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_cr_2d);
            DbParameter pface_cr_3d = MainDatabaseConnection.CreateParameter("@pface_cr_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pface_cr_3d);
            DbParameter pcall_cr_1d = MainDatabaseConnection.CreateParameter("@pcall_cr_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_cr_1d);
            DbParameter pcall_cr_2d = MainDatabaseConnection.CreateParameter("@pcall_cr_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_cr_2d);
            DbParameter pcall_cr_3d = MainDatabaseConnection.CreateParameter("@pcall_cr_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pcall_cr_3d);
            DbParameter pfold_cr_1d = MainDatabaseConnection.CreateParameter("@pfold_cr_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_cr_1d);
            DbParameter pfold_cr_2d = MainDatabaseConnection.CreateParameter("@pfold_cr_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_cr_2d);
            DbParameter pfold_cr_3d = MainDatabaseConnection.CreateParameter("@pfold_cr_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(pfold_cr_3d);
            DbParameter praise_cr_1d = MainDatabaseConnection.CreateParameter("@praise_cr_1d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_cr_1d);
            DbParameter praise_cr_2d = MainDatabaseConnection.CreateParameter("@praise_cr_2d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_cr_2d);
            DbParameter praise_cr_3d = MainDatabaseConnection.CreateParameter("@praise_cr_3d", DbType.Boolean, false);
            cmdBadugiHandPlayersStats.Parameters.Add(praise_cr_3d);

            // Preparation follows the last of the 150 parameters. A column added to this INSERT
            // needs both its placeholder and its parameter in place before this call.
            cmdBadugiHandPlayersStats.Prepare();

            // get session
            sql = "SELECT session_id, session_start, session_end "
                + " FROM badugi_sessions WHERE player_id=@pplayer_id AND (@t BETWEEN (session_start - time '00:10') AND (session_end + time '00:10')) LIMIT 1";

            // Looks up a session of the player whose span, widened by ten minutes on each side,
            // contains @t. For a session from start S to end E, a hand at E plus 8 minutes matches
            // because it falls before E plus 10 minutes, while one at E plus 15 minutes does not.
            // LIMIT 1 caps the result at a single row. The query returns the session's start and
            // end alongside its id, the same two values the update commands below rewrite.
            cmdMatchingBadugiSession = MainDatabaseConnection.CreateCommand(sql);

            DbParameter pplayer_id2 = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdMatchingBadugiSession.Parameters.Add(pplayer_id2);
            // Only two parameters are needed: the player id, and the time @t that is compared
            // against the widened span. t starts at the clock time when this line runs.
            DbParameter t = MainDatabaseConnection.CreateParameter("@t", DbType.DateTime, DateTime.Now);
            cmdMatchingBadugiSession.Parameters.Add(t);
            cmdMatchingBadugiSession.Prepare();

            sql = "UPDATE badugi_sessions SET session_start=@psession_start, session_length=@psession_length WHERE session_id=@psession_id";
            // Rewrites session_start and session_length together for the one row selected by
            // session_id. The length is a separate parameter, not computed from the new start, so
            // the two stay consistent only if the value passed for it agrees with the start and
            // end.
            cmdUpdateBadugiSessionTimingsStart = MainDatabaseConnection.CreateCommand(sql);

            DbParameter psession_start = MainDatabaseConnection.CreateParameter("@psession_start", DbType.DateTime, DateTime.Now);
            cmdUpdateBadugiSessionTimingsStart.Parameters.Add(psession_start);
            // The collection order here is start, then id, then length, while the SQL text names
            // start, length and id. These values are therefore matched to placeholders by name,
            // not by position.
            DbParameter psession_id1 = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
            cmdUpdateBadugiSessionTimingsStart.Parameters.Add(psession_id1);
            DbParameter psession_length = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
            cmdUpdateBadugiSessionTimingsStart.Parameters.Add(psession_length);

            // Prepared after its three parameters, like the other statements.
            cmdUpdateBadugiSessionTimingsStart.Prepare();

            sql = "UPDATE badugi_sessions SET session_end=@psession_end, session_length=@psession_length WHERE session_id=@psession_id";
            // Does for session_end what the previous command does for session_start: it sets
            // session_end and session_length for one session_id, with the same name-based matching
            // of parameters.
            cmdUpdateBadugiSessionTimingsEnd = MainDatabaseConnection.CreateCommand(sql);

            DbParameter psession_end = MainDatabaseConnection.CreateParameter("@psession_end", DbType.DateTime, DateTime.Now);
            cmdUpdateBadugiSessionTimingsEnd.Parameters.Add(psession_end);
            // psession_id2 and psession_length2 carry a numeric suffix only so they do not clash
            // with the locals above. Their parameter names still match the placeholders of this
            // statement.
            DbParameter psession_id2 = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
            cmdUpdateBadugiSessionTimingsEnd.Parameters.Add(psession_id2);
            DbParameter psession_length2 = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
            cmdUpdateBadugiSessionTimingsEnd.Parameters.Add(psession_length2);

            cmdUpdateBadugiSessionTimingsEnd.Prepare();

            sql = "INSERT INTO badugi_sessions(player_id, session_start, session_end, session_length) VALUES(@pplayer_id, @psession_start,@psession_end, @psession_length)";
            // Creates a session row from a player id, a start, an end and a length. Like the other
            // inserts, its text returns no generated session_id.
            cmdCreateNewBadugiSession = MainDatabaseConnection.CreateCommand(sql);

            DbParameter pplayer_id3 = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdCreateNewBadugiSession.Parameters.Add(pplayer_id3);

            // Start and end each get their own DateTime.Now call, so their initial values can
            // differ by a few ticks.
            DbParameter psession_start2 = MainDatabaseConnection.CreateParameter("@psession_start", DbType.DateTime, DateTime.Now);
            cmdCreateNewBadugiSession.Parameters.Add(psession_start2);

            DbParameter psession_end2 = MainDatabaseConnection.CreateParameter("@psession_end", DbType.DateTime, DateTime.Now);
            cmdCreateNewBadugiSession.Parameters.Add(psession_end2);

            DbParameter psession_length3 = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
            // session_length is an Int32 in all three session statements, so any length written
            // must fit within the Int32 range.
            cmdCreateNewBadugiSession.Parameters.Add(psession_length3);

            // Counts stored hands with the same platform_id and external_id. A result above zero
            // means that pair is already present, and zero means it is not.
            sql = "SELECT COUNT(1) FROM badugi_hands h WHERE h.platform_id=@pplatform_id AND h.external_id=@pexternal_id";
            // The command is created on DuplicateTestDatabaseConnection, so it belongs to that
            // connection rather than to the main one used by the inserts.
            cmdTestIfBadugiHandExists = DuplicateTestDatabaseConnection.CreateCommand(sql);
            // Its parameters are created by DuplicateTestDatabaseConnection as well, so the
            // command and its parameters come from the same connection object.
            DbParameter pplatform_id2 = DuplicateTestDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
            cmdTestIfBadugiHandExists.Parameters.Add(pplatform_id2);
            // pexternal_id2 is declared as a String, like pexternal_id in the hand insert, so the
            // count compares values of the same type the insert writes.
            DbParameter pexternal_id2 = DuplicateTestDatabaseConnection.CreateParameter("@pexternal_id", DbType.String, "");
            cmdTestIfBadugiHandExists.Parameters.Add(pexternal_id2);
            // Prepared against the duplicate-test connection, so the prepared statement belongs to
            // that connection rather than to the main one.
            cmdTestIfBadugiHandExists.Prepare();


            // hand verbose
            sql = "INSERT INTO badugi_hands_verbose (hand_id, hand_log) VALUES(@pvhand_id,@phand_log)";
            // Stores hand_log for a hand_id in a separate table. Its id placeholder is named
            // @pvhand_id, and the parameter name must stay identical to that text.
            cmdBadugiHandVerbose = MainDatabaseConnection.CreateCommand(sql);
            DbParameter pvhand_id = MainDatabaseConnection.CreateParameter("@pvhand_id", DbType.Int32, 0);
            cmdBadugiHandVerbose.Parameters.Add(pvhand_id);
            // hand_log starts as an empty string, and it is the last parameter this method
            // creates.
            DbParameter phand_log = MainDatabaseConnection.CreateParameter("@phand_log", DbType.String, "");
            cmdBadugiHandVerbose.Parameters.Add(phand_log);


        }

    }



}
