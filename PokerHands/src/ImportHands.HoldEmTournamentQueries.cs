/*
 * Builds the parameterized SQL commands used when importing Hold'em tournament hands, and stores
 * each one in a static field of the partial class so that later code only has to set parameter
 * values and execute. A single static method handles every statement the same way: it creates a
 * command from the SQL text, attaches one typed parameter per placeholder and, for most commands,
 * prepares it. The statements cover tournament timing updates, lookups and inserts for
 * tournaments, limits and results, a duplicate-hand count, and inserts for hands, hand players,
 * per-player stats and the raw hand log. The duplicate count is built on
 * DuplicateTestDatabaseConnection and every other command on MainDatabaseConnection, so both
 * connections must exist before the method runs.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;

using Npgsql;

#endregion

namespace PokerHands
{
    public abstract partial class ImportHands
    {
        #region Private methods
        /// <summary>
        /// Creates SQL queries for Hold'em tournaments
        /// </summary>
        static void CreateTHoldEmQueries()
        {
            // SQLQuery is reused for every statement. Each CreateCommand call receives the
            // string's value at that moment, and C# strings are immutable, so reassigning SQLQuery
            // afterwards leaves the SQL of earlier commands unchanged. The empty initial value is
            // replaced before its first use.
            string SQLQuery = "";

            // Timings of tournaments are never known but inferrable
            SQLQuery = "UPDATE tournaments SET t_start=@pt_start WHERE t_id=@pt_id";
            // This update touches only t_start, in the one row chosen by t_id. It can therefore
            // run on its own without disturbing t_end. If t_id matches no row, the UPDATE affects
            // zero rows and raises no error.
            cmdUpdateTTimingsStart = MainDatabaseConnection.CreateCommand(SQLQuery);

            // DateTime.Now is read once, when this method runs, and is only the parameter's
            // initial value. What reaches the database is whatever value the parameter holds when
            // the command executes. The other initial values below (0, 0L, "", false, 0.0m) follow
            // the same pattern and only set the starting value and its CLR type.
            DbParameter pt_start = MainDatabaseConnection.CreateParameter("@pt_start", DbType.DateTime, DateTime.Now);
            cmdUpdateTTimingsStart.Parameters.Add(pt_start);

            // Each command gets its own @pt_id parameter object, even though the same name appears
            // in several statements. Setting @pt_id on this command leaves the @pt_id of every
            // other command unchanged.
            DbParameter pt_id = MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, 0);
            cmdUpdateTTimingsStart.Parameters.Add(pt_id);

            // Prepare is called only after both parameters are attached, so the prepared statement
            // is built with every placeholder and its declared type in place. Any parameter change
            // to this command should be made above this call.
            cmdUpdateTTimingsStart.Prepare();

            // t_end has its own statement, separate from t_start. Either boundary of a tournament
            // can be written without overwriting the other one, and the two updates can target
            // different t_id values independently.
            SQLQuery = "UPDATE tournaments SET t_end=@pt_end WHERE t_id=@pt_id";
            cmdUpdateTTimingsEnd = MainDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter pt_end = MainDatabaseConnection.CreateParameter("@pt_end", DbType.DateTime, DateTime.Now);
            cmdUpdateTTimingsEnd.Parameters.Add(pt_end);

            // This second @pt_id is a separate instance from the one in the start update. Giving
            // it a distinct variable name keeps the two timing commands from sharing parameter
            // state.
            DbParameter pt_id_end = MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, 0);
            cmdUpdateTTimingsEnd.Parameters.Add(pt_id_end);

            // The end update is prepared in the same way as the start update, once its two
            // parameters are in place.
            cmdUpdateTTimingsEnd.Prepare();

            // Prepare query to find a matching tournament limit
            SQLQuery = "SELECT tl_id FROM tournaments_limits WHERE tl_text=@ptl_text LIMIT 1";
            // The limit lookup matches tl_text exactly. LIMIT 1 with no ORDER BY returns at most
            // one tl_id; if several rows share the same text, the database decides which one comes
            // back. An empty result means the text has no stored row yet, and cmdAddTLimit below
            // is the statement in this method that writes such a row.
            cmdFindMatchingTLimit = MainDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter ptl_text = MainDatabaseConnection.CreateParameter("@ptl_text", DbType.String, "");
            // The text is the only key this lookup uses. The same string must be bound later to
            // @txt in cmdAddTLimit for a newly inserted limit to be found by this query.
            cmdFindMatchingTLimit.Parameters.Add(ptl_text);

            // Of the lookup and count commands in this method, this is the only one that gets
            // prepared.
            cmdFindMatchingTLimit.Prepare();

            // Prepare query to find out if a hand exists
            SQLQuery = "SELECT COUNT(1) FROM tournaments_hands th, tournaments t WHERE th.t_id=t.t_id AND t.platform_id=@pplatform_id AND th.external_id=@pexternal_id";
            // This command is created on DuplicateTestDatabaseConnection rather than the main
            // connection, and its parameters come from that connection too, so the duplicate check
            // runs on a connection of its own. The join to tournaments scopes external_id by
            // platform_id: the same external hand id on two platforms counts as two different
            // hands. COUNT(1) always returns exactly one row, with 0 when nothing matches, so a
            // scalar read never gets an empty result.
            cmdTestIfTHandExists = DuplicateTestDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter platform_id = DuplicateTestDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
            // platform_id is compared with tournaments.platform_id, not with a column of
            // tournaments_hands. A hand only counts if its tournament row carries the given
            // platform.
            cmdTestIfTHandExists.Parameters.Add(platform_id);

            // Hand external ids are bound as strings here and in the hand insert, while tournament
            // external ids are Int64. The two id kinds therefore cannot share a parameter or a
            // variable type.
            DbParameter pexternal_id = DuplicateTestDatabaseConnection.CreateParameter("@pexternal_id", DbType.String, "");
            // Unlike the hand, player and timing statements, this count command is not prepared in
            // this method. Together with the result and tournament lookup commands below, it only
            // gets its SQL and parameters here.
            cmdTestIfTHandExists.Parameters.Add(pexternal_id);

            // Find out if a tournament result exists
            SQLQuery = "SELECT COUNT(1) FROM tournaments_results WHERE t_id=@pt_id AND player_id=@pplayer_id";
            // Counts the rows in tournaments_results for one (t_id, player_id) pair. For example,
            // with t_id 7 and player_id 12 and one stored result, the count is 1; before any
            // result is stored it is 0. The query returns whatever count exists and does not limit
            // it.
            cmdMatchingTResult = MainDatabaseConnection.CreateCommand(SQLQuery);

            // Its own @pt_id instance, separate from the timing commands, so binding a tournament
            // id for the result check does not change the value in any other command.
            DbParameter pt_id_tresult = MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, 0);
            cmdMatchingTResult.Parameters.Add(pt_id_tresult);

            DbParameter pplayer_id = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdMatchingTResult.Parameters.Add(pplayer_id);

            // Insert a tournaments_results entry
            SQLQuery = "INSERT INTO tournaments_results (t_id, player_id, tr_finish, tr_moneywon) VALUES(@pt_id, @pplayer_id, @pfinish, @pwon)";
            // Inserts one result row for a (t_id, player_id) pair, the same pair the count above
            // checks. If the insert only runs when that count is 0, this path writes at most one
            // row per pair. The statement itself performs no such check.
            cmdCreateNewTResult = MainDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter pt_id_ndtresult = MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, 0);
            cmdCreateNewTResult.Parameters.Add(pt_id_ndtresult);

            DbParameter player_id_ndtresult = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
            cmdCreateNewTResult.Parameters.Add(player_id_ndtresult);

            // tr_finish is bound as Int32, and tr_moneywon takes the next parameter. The VALUES
            // list and the Add calls here follow the same order: t_id, player_id, finish, won.
            DbParameter pfinish = MainDatabaseConnection.CreateParameter("@pfinish", DbType.Int32, 0);
            cmdCreateNewTResult.Parameters.Add(pfinish);

            // tr_moneywon is a Decimal, so amounts keep exact decimal digits instead of being
            // rounded through binary floating point. 0.0m is a decimal zero, not a double.
            DbParameter pwon = MainDatabaseConnection.CreateParameter("@pwon", DbType.Decimal, 0.0m);
            cmdCreateNewTResult.Parameters.Add(pwon);


            // Prepare query to find out if a tournament exists
            SQLQuery = "SELECT t_id, t_start, t_end FROM tournaments WHERE t_external_id=@pt_external_id AND platform_id=@pplatform_id LIMIT 1";
            // Finds a tournament by its external id within one platform and returns its t_id
            // together with the stored t_start and t_end. Because the timings come back in the
            // same row, a hand's time can be compared with them without a second query. LIMIT 1
            // without ORDER BY returns at most one row.
            cmdMatchingTournament = MainDatabaseConnection.CreateCommand(SQLQuery);

            // The tournament external id is Int64, and the 0L literal makes the initial value a
            // long to match. Ids above the Int32 range still fit: 3000000000 is larger than
            // Int32.MaxValue (2147483647) but is a valid Int64.
            DbParameter pt_external_id = MainDatabaseConnection.CreateParameter("@pt_external_id", DbType.Int64, 0L);
            cmdMatchingTournament.Parameters.Add(pt_external_id);

            // A separate Int32 @pplatform_id for this command. Together with @pt_external_id it
            // forms the (external id, platform) pair that identifies a tournament in this lookup.
            DbParameter platform_id_tourn = MainDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
            cmdMatchingTournament.Parameters.Add(platform_id_tourn);

            // Insert a new tournament
            SQLQuery = "INSERT INTO tournaments(platform_id, structure_id, tabletype_id, t_start, t_end, t_name, t_buyin, t_type_id, t_external_id, t_nb_players, t_addon, t_rebuy, t_playmoney)" +
                        "VALUES (@pplatform_id,@pstructure_id,@ptabletype_id,@st,@ed,@n,@buyin,@typeid,@extid,@nbplayers,false,false,@plmoney)";
            // The insert names thirteen columns but has only eleven parameters, because t_addon
            // and t_rebuy are written as the literal false in the SQL. Every tournament inserted
            // here starts with both flags false, and no parameter value can change that. The
            // statement has no RETURNING clause, so the new t_id can be read back through
            // cmdMatchingTournament using the same external id and platform.
            cmdCreateNewTournament = MainDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter platform_id_tourn_new = MainDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
            cmdCreateNewTournament.Parameters.Add(platform_id_tourn_new);


            // structure_id and tabletype_id are bound as Int32 ids, just like platform_id above.
            DbParameter structure_id_tourn_new = MainDatabaseConnection.CreateParameter("@pstructure_id", DbType.Int32, 0);
            cmdCreateNewTournament.Parameters.Add(structure_id_tourn_new);

            DbParameter tabletype_id_tourn_new = MainDatabaseConnection.CreateParameter("@ptabletype_id", DbType.Int32, 0);
            cmdCreateNewTournament.Parameters.Add(tabletype_id_tourn_new);

            // @st and @ed fill t_start and t_end when the tournament is created.
            // cmdUpdateTTimingsStart and cmdUpdateTTimingsEnd above can later overwrite either
            // column, keyed by t_id.
            DbParameter st_tourn_new = MainDatabaseConnection.CreateParameter("@st", DbType.DateTime, DateTime.Now);
            cmdCreateNewTournament.Parameters.Add(st_tourn_new);

            DbParameter ed_tourn_new = MainDatabaseConnection.CreateParameter("@ed", DbType.DateTime, DateTime.Now);
            cmdCreateNewTournament.Parameters.Add(ed_tourn_new);

            // @n fills t_name and is bound as a string.
            DbParameter n_tourn_new = MainDatabaseConnection.CreateParameter("@n", DbType.String, "");
            cmdCreateNewTournament.Parameters.Add(n_tourn_new);

            // t_buyin is a Decimal, with the same exact-decimal handling as tr_moneywon.
            DbParameter buyin_tourn_new = MainDatabaseConnection.CreateParameter("@buyin", DbType.Decimal, 0.0m);
            cmdCreateNewTournament.Parameters.Add(buyin_tourn_new);

            DbParameter typeid_tourn_new = MainDatabaseConnection.CreateParameter("@typeid", DbType.Int32, 0);
            cmdCreateNewTournament.Parameters.Add(typeid_tourn_new);

            // @extid is Int64, the same type as @pt_external_id in the tournament lookup. The
            // value inserted and the value later searched for therefore compare as the same type.
            DbParameter extid_tourn_new = MainDatabaseConnection.CreateParameter("@extid", DbType.Int64, 0L);
            cmdCreateNewTournament.Parameters.Add(extid_tourn_new);

            DbParameter nbplayers_tourn_new = MainDatabaseConnection.CreateParameter("@nbplayers", DbType.Int32, 0);
            cmdCreateNewTournament.Parameters.Add(nbplayers_tourn_new);

            // @plmoney fills t_playmoney. Unlike t_addon and t_rebuy, this flag is a real
            // parameter and can be true or false.
            DbParameter plmoney_tourn_new = MainDatabaseConnection.CreateParameter("@plmoney", DbType.Boolean, false);
            cmdCreateNewTournament.Parameters.Add(plmoney_tourn_new);

            // Prepared only after all eleven parameters are attached.
            cmdCreateNewTournament.Prepare();

            // Insert a new tournament limit
            // Types won't be useful for tournaments as we'll work on levels instead so some data will be harder to get (limper_pf)
            SQLQuery = "INSERT INTO tournaments_limits (tl_text, tl_bb, tl_bbet) VALUES(@txt,@bb,@bbet)";
            // Inserts a limit row from its text and its two Decimal amounts, tl_bb and tl_bbet.
            // There is no RETURNING clause, so the new tl_id has to be read back, for example
            // through cmdFindMatchingTLimit with the same text. This insert is not prepared in
            // this method.
            cmdAddTLimit = MainDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter txt_tlimit = MainDatabaseConnection.CreateParameter("@txt", DbType.String, "");
            cmdAddTLimit.Parameters.Add(txt_tlimit);

            // 0.00m carries a scale of two decimal places, but it is only the initial value. The
            // scale stored depends on the value bound at execution and on the column type.
            DbParameter bb_tlimit = MainDatabaseConnection.CreateParameter("@bb", DbType.Decimal, 0.00m);
            cmdAddTLimit.Parameters.Add(bb_tlimit);

            DbParameter bbet_tlimit = MainDatabaseConnection.CreateParameter("@bbet", DbType.Decimal, 0.00m);
            cmdAddTLimit.Parameters.Add(bbet_tlimit);

            // Insert a new tournament hand
            SQLQuery = "INSERT INTO tournaments_hands (t_id,tl_id,timestamp,external_id,see,flop1,flop2,flop3,turn,river,pot,nb_players,nb_players_f,nb_players_t,nb_players_r,nb_players_sd,limper_pf) " +
                "VALUES (@pt_id,@ptl_id,@pttimestamp,@ptexternal_id,@pthsee,@ptflop1,@ptflop2,@ptflop3,@ptturn,@ptriver,@ptpot,@ptnb_players,@ptnb_players_f,@ptnb_players_t,@ptnb_players_r,@ptnb_players_sd,@ptlimperpf)";
            // Inserts one hand row. The Add calls below do not follow the VALUES order: @pthsee
            // comes right after @ptexternal_id in the SQL but is added after the five card
            // parameters. This setup therefore relies on parameter names, not positions, to pair
            // values with placeholders, so a renamed placeholder must be renamed in both the SQL
            // and the matching CreateParameter call.
            cmdTHand = MainDatabaseConnection.CreateCommand(SQLQuery);

            // @pt_id and @ptl_id link the hand to a tournaments row and a tournaments_limits row,
            // both as Int32.
            DbParameter pt_id_thand = MainDatabaseConnection.CreateParameter("@pt_id", DbType.Int32, 0);
            cmdTHand.Parameters.Add(pt_id_thand);

            DbParameter ptl_id = MainDatabaseConnection.CreateParameter("@ptl_id", DbType.Int32, 0);
            cmdTHand.Parameters.Add(ptl_id);

            // The hand's timestamp is a DateTime. As with the timing parameters, DateTime.Now is
            // only the initial value.
            DbParameter pttimestamp = MainDatabaseConnection.CreateParameter("@pttimestamp", DbType.DateTime, DateTime.Now);
            cmdTHand.Parameters.Add(pttimestamp);

            // external_id is bound as a string, the same type as @pexternal_id in the duplicate
            // count. A value inserted here can therefore be matched by that count for the same
            // platform.
            DbParameter ptexternal_id = MainDatabaseConnection.CreateParameter("@ptexternal_id", DbType.String, "");
            cmdTHand.Parameters.Add(ptexternal_id);

            // flop1, flop2, flop3, turn and river are each bound as Int16. The (short) cast makes
            // the boxed initial value a short that agrees with DbType.Int16; a bare 0 literal
            // would box as an int.
            DbParameter ptflop1 = MainDatabaseConnection.CreateParameter("@ptflop1", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptflop1);

            DbParameter ptflop2 = MainDatabaseConnection.CreateParameter("@ptflop2", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptflop2);

            DbParameter ptflop3 = MainDatabaseConnection.CreateParameter("@ptflop3", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptflop3);

            DbParameter ptturn = MainDatabaseConnection.CreateParameter("@ptturn", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptturn);

            DbParameter ptriver = MainDatabaseConnection.CreateParameter("@ptriver", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptriver);

            // @pthsee is Int32, while @ptsee in the hand player insert is Int16. The two see
            // columns are bound with different widths.
            DbParameter pthsee = MainDatabaseConnection.CreateParameter("@pthsee", DbType.Int32, 0);
            cmdTHand.Parameters.Add(pthsee);

            // The pot is a Decimal, like the other money amounts in this method.
            DbParameter ptpot = MainDatabaseConnection.CreateParameter("@ptpot", DbType.Decimal, 0.00m);
            cmdTHand.Parameters.Add(ptpot);

            // nb_players and its _f, _t, _r and _sd variants are all Int16 counts, added in the
            // same order they appear in the SQL.
            DbParameter ptnb_players = MainDatabaseConnection.CreateParameter("@ptnb_players", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptnb_players);

            DbParameter ptnb_players_f = MainDatabaseConnection.CreateParameter("@ptnb_players_f", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptnb_players_f);

            DbParameter ptnb_players_t = MainDatabaseConnection.CreateParameter("@ptnb_players_t", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptnb_players_t);

            DbParameter ptnb_players_r = MainDatabaseConnection.CreateParameter("@ptnb_players_r", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptnb_players_r);

            DbParameter ptnb_players_sd = MainDatabaseConnection.CreateParameter("@ptnb_players_sd", DbType.Int16, (short)0);
            cmdTHand.Parameters.Add(ptnb_players_sd);

            // limper_pf is a Boolean flag. It is the last column in the hand insert's VALUES list.
            DbParameter ptlimperpf = MainDatabaseConnection.CreateParameter("@ptlimperpf", DbType.Boolean, false);
            cmdTHand.Parameters.Add(ptlimperpf);

            // Prepared once all seventeen parameters are attached.
            cmdTHand.Prepare();

            // Add a new hand player
            SQLQuery = "INSERT INTO tournaments_hands_players (hand_id, player_id,position,seat,see,chipsend,netwon,rake,hand_value,db,sb,bb,hero,hole1,hole2,won,saw_f,saw_t,saw_r,wtsd,actions_pf,actions_f,actions_t,actions_r,hand_rank_pf,hand_rank_f,hand_rank_t,hand_rank_r)" +
            "VALUES (@pthand_id, @ptplayer_id,@ptposition,@ptseat,@ptsee,@ptchipsend,@ptnetwon,@ptrake,@pthand_value,@ptdb,@ptsb,@ptbb,@pthero,@pthole1,@pthole2,@ptwon,@ptsaw_f,@ptsaw_t,@ptsaw_r,@ptwtsd,@ptactions_pf,@ptactions_f,@ptactions_t,@ptactions_r,@phand_rank_pf,@phand_rank_f,@phand_rank_t,@phand_rank_r)";
            // Inserts one row per player per hand. As in the hand insert, the Add order below
            // differs from the VALUES order: the SQL lists chipsend, netwon and rake before
            // hand_value, but they are added after hero. Pairing again depends on parameter names,
            // so a column added here needs both a placeholder in the SQL and a parameter with
            // exactly that name.
            cmdTHandPlayers = MainDatabaseConnection.CreateCommand(SQLQuery);

            // @pthand_id fills hand_id as an Int32, and @ptplayer_id identifies the player.
            DbParameter pthand_id = MainDatabaseConnection.CreateParameter("@pthand_id", DbType.Int32, 0);
            cmdTHandPlayers.Parameters.Add(pthand_id);

            DbParameter ptplayer_id = MainDatabaseConnection.CreateParameter("@ptplayer_id", DbType.Int32, 0);
            cmdTHandPlayers.Parameters.Add(ptplayer_id);

            // position, seat and see are all bound as Int16.
            DbParameter ptposition = MainDatabaseConnection.CreateParameter("@ptposition", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(ptposition);

            DbParameter ptseat = MainDatabaseConnection.CreateParameter("@ptseat", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(ptseat);

            DbParameter ptsee = MainDatabaseConnection.CreateParameter("@ptsee", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(ptsee);

            // hand_value is Int32, wider than the Int16 hand_rank_* columns at the end of this
            // insert.
            DbParameter pthand_value = MainDatabaseConnection.CreateParameter("@pthand_value", DbType.Int32, 0);
            cmdTHandPlayers.Parameters.Add(pthand_value);

            // db, sb, bb and hero are four separate Boolean columns rather than one coded value.
            // Each one is set independently.
            DbParameter ptdb = MainDatabaseConnection.CreateParameter("@ptdb", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptdb);

            DbParameter ptsb = MainDatabaseConnection.CreateParameter("@ptsb", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptsb);

            DbParameter ptbb = MainDatabaseConnection.CreateParameter("@ptbb", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptbb);

            DbParameter pthero = MainDatabaseConnection.CreateParameter("@pthero", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(pthero);

            // chipsend, netwon and rake are Decimal amounts, starting from 0.00m.
            DbParameter ptchipsend = MainDatabaseConnection.CreateParameter("@ptchipsend", DbType.Decimal, 0.00m);
            cmdTHandPlayers.Parameters.Add(ptchipsend);

            DbParameter ptnetwon = MainDatabaseConnection.CreateParameter("@ptnetwon", DbType.Decimal, 0.00m);
            cmdTHandPlayers.Parameters.Add(ptnetwon);

            DbParameter ptrake = MainDatabaseConnection.CreateParameter("@ptrake", DbType.Decimal, 0.00m);
            cmdTHandPlayers.Parameters.Add(ptrake);

            // hole1 and hole2 are Int16, the same width as the flop, turn and river columns in the
            // hand insert.
            DbParameter pthole1 = MainDatabaseConnection.CreateParameter("@pthole1", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(pthole1);

            DbParameter pthole2 = MainDatabaseConnection.CreateParameter("@pthole2", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(pthole2);

            // won, saw_f, saw_t, saw_r and wtsd are Boolean flags, each with an initial value of
            // false.
            DbParameter ptwon = MainDatabaseConnection.CreateParameter("@ptwon", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptwon);

            DbParameter ptsaw_f = MainDatabaseConnection.CreateParameter("@ptsaw_f", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptsaw_f);

            DbParameter ptsaw_t = MainDatabaseConnection.CreateParameter("@ptsaw_t", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptsaw_t);

            DbParameter ptsaw_r = MainDatabaseConnection.CreateParameter("@ptsaw_r", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptsaw_r);

            DbParameter ptwtsd = MainDatabaseConnection.CreateParameter("@ptwtsd", DbType.Boolean, false);
            cmdTHandPlayers.Parameters.Add(ptwtsd);

            // actions_pf, actions_f, actions_t and actions_r are bound as strings, one per suffix,
            // each starting empty.
            DbParameter ptactions_pf = MainDatabaseConnection.CreateParameter("@ptactions_pf", DbType.String, "");
            cmdTHandPlayers.Parameters.Add(ptactions_pf);

            DbParameter ptactions_f = MainDatabaseConnection.CreateParameter("@ptactions_f", DbType.String, "");
            cmdTHandPlayers.Parameters.Add(ptactions_f);

            DbParameter ptactions_t = MainDatabaseConnection.CreateParameter("@ptactions_t", DbType.String, "");
            cmdTHandPlayers.Parameters.Add(ptactions_t);

            DbParameter ptactions_r = MainDatabaseConnection.CreateParameter("@ptactions_r", DbType.String, "");
            cmdTHandPlayers.Parameters.Add(ptactions_r);

            // hand_rank_pf, hand_rank_f, hand_rank_t and hand_rank_r are Int16. Their @phand_rank
            // placeholders use the prefix @p, while the rest of this insert uses @pt.
            DbParameter phand_rank_pf = MainDatabaseConnection.CreateParameter("@phand_rank_pf", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(phand_rank_pf);

            DbParameter phand_rank_f = MainDatabaseConnection.CreateParameter("@phand_rank_f", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(phand_rank_f);

            DbParameter phand_rank_t = MainDatabaseConnection.CreateParameter("@phand_rank_t", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(phand_rank_t);

            DbParameter phand_rank_r = MainDatabaseConnection.CreateParameter("@phand_rank_r", DbType.Int16, (short)0);
            cmdTHandPlayers.Parameters.Add(phand_rank_r);

            // Prepared only after the last hand_rank parameter, so that all of the player columns
            // are part of the prepared statement.
            cmdTHandPlayers.Prepare();

            // Inserts the stats row for one hand player, keyed by hp_id. Each placeholder is its
            // column name with @p or @pt in front (atsco takes @patsco, wwsf takes @ptwwsf), and
            // the parameters below use exactly those names. The columns fall into families: flags
            // with an _o twin, per-suffix counts and fold flags, and face/call/fold/raise groups
            // for cb, float, 3b, 4b, donk and cr.
            SQLQuery = "INSERT INTO tournaments_hands_players_stats (hp_id, wwsf, wsd, atsco,atsco_o,atsbtn,atsbtn_o,atssb,atssb_o,bb_f_stealco,bb_def_stealco_o,bb_f_stealbtn,bb_def_stealbtn_o,bb_f_stealsb,bb_def_stealsb_o,sb_f_stealco,sb_def_stealco_o,sb_f_stealbtn,sb_def_stealbtn_o,lwpc,bets_pf,raises_pf,calls_pf,bets_f,raises_f,calls_f,bets_t,raises_t,calls_t,bets_r,raises_r,calls_r,folds_pf,folds_f,folds_t,folds_r,pfr,rfi,ccpf,vpip,cpfr, pf_aggressor, cb_f, cb_f_o, cb_t, cb_t_o, cb_r, cb_r_o, floatb, floatb_o, bet3_pf, bet3_pf_o, bet3_f, bet3_f_o, bet3_t, bet3_t_o, bet3_r, bet3_r_o, bet4_pf, bet4_pf_o, bet4_f, bet4_f_o, bet4_t, bet4_t_o, bet4_r, bet4_r_o, donk_f, donk_f_o, donk_t, donk_t_o, donk_r, donk_r_o, cr_f, cr_f_o, cr_t, cr_t_o, cr_r, cr_r_o, face_cb_f, face_cb_t, face_cb_r, call_cb_f, call_cb_t, call_cb_r, fold_cb_f, fold_cb_t, fold_cb_r, raise_cb_f, raise_cb_t, raise_cb_r, face_float, call_float, fold_float, raise_float, face_3b_pf, face_3b_f, face_3b_t, face_3b_r, call_3b_pf, call_3b_f, call_3b_t, call_3b_r, fold_3b_pf, fold_3b_f, fold_3b_t, fold_3b_r, raise_3b_pf, raise_3b_f, raise_3b_t, raise_3b_r, face_4b_pf, face_4b_f, face_4b_t, face_4b_r, call_4b_pf, call_4b_f, call_4b_t, call_4b_r, fold_4b_pf, fold_4b_f, fold_4b_t, fold_4b_r, raise_4b_pf, raise_4b_f, raise_4b_t, raise_4b_r,face_donk_f, face_donk_t, face_donk_r, call_donk_f, call_donk_t, call_donk_r, fold_donk_f, fold_donk_t, fold_donk_r, raise_donk_f, raise_donk_t, raise_donk_r, face_cr_f, face_cr_t, face_cr_r, call_cr_f, call_cr_t, call_cr_r, fold_cr_f, fold_cr_t, fold_cr_r, raise_cr_f, raise_cr_t, raise_cr_r) VALUES(@pthp_id,@ptwwsf,@ptwsd,@patsco, @patsco_o, @patsbtn, @patsbtn_o, @patssb, @patssb_o, @pbb_f_stealco, @pbb_def_stealco_o, @pbb_f_stealbtn, @pbb_def_stealbtn_o, @pbb_f_stealsb, @pbb_def_stealsb_o, @psb_f_stealco, @psb_def_stealco_o, @psb_f_stealbtn, @psb_def_stealbtn_o,@ptlwpc,@ptbets_pf,@ptraises_pf,@ptcalls_pf,@ptbets_f,@ptraises_f,@ptcalls_f,@ptbets_t,@ptraises_t,@ptcalls_t,@ptbets_r,@ptraises_r,@ptcalls_r,@ptfolds_pf,@ptfolds_f,@ptfolds_t,@ptfolds_r,@ptpfr,@ptrfi,@ptccpf,@ptvpip,@ptcpfr, @ppf_aggressor, @pcb_f, @pcb_f_o, @pcb_t, @pcb_t_o, @pcb_r, @pcb_r_o, @pfloatb, @pfloatb_o, @pbet3_pf, @pbet3_pf_o, @pbet3_f, @pbet3_f_o, @pbet3_t, @pbet3_t_o, @pbet3_r, @pbet3_r_o, @pbet4_pf, @pbet4_pf_o, @pbet4_f, @pbet4_f_o, @pbet4_t, @pbet4_t_o, @pbet4_r, @pbet4_r_o, @pdonk_f, @pdonk_f_o, @pdonk_t, @pdonk_t_o, @pdonk_r, @pdonk_r_o, @pcr_f, @pcr_f_o, @pcr_t, @pcr_t_o, @pcr_r, @pcr_r_o, @pface_cb_f, @pface_cb_t, @pface_cb_r, @pcall_cb_f, @pcall_cb_t, @pcall_cb_r, @pfold_cb_f, @pfold_cb_t, @pfold_cb_r, @praise_cb_f, @praise_cb_t, @praise_cb_r, @pface_float, @pcall_float, @pfold_float, @praise_float, @pface_3b_pf, @pface_3b_f, @pface_3b_t, @pface_3b_r, @pcall_3b_pf, @pcall_3b_f, @pcall_3b_t, @pcall_3b_r, @pfold_3b_pf, @pfold_3b_f, @pfold_3b_t, @pfold_3b_r, @praise_3b_pf, @praise_3b_f, @praise_3b_t, @praise_3b_r, @pface_4b_pf, @pface_4b_f, @pface_4b_t, @pface_4b_r, @pcall_4b_pf, @pcall_4b_f, @pcall_4b_t, @pcall_4b_r, @pfold_4b_pf, @pfold_4b_f, @pfold_4b_t, @pfold_4b_r, @praise_4b_pf, @praise_4b_f, @praise_4b_t, @praise_4b_r, @pface_donk_f, @pface_donk_t, @pface_donk_r, @pcall_donk_f, @pcall_donk_t, @pcall_donk_r, @pfold_donk_f, @pfold_donk_t, @pfold_donk_r, @praise_donk_f, @praise_donk_t, @praise_donk_r, @pface_cr_f, @pface_cr_t, @pface_cr_r, @pcall_cr_f, @pcall_cr_t, @pcall_cr_r, @pfold_cr_f, @pfold_cr_t, @pfold_cr_r, @praise_cr_f, @praise_cr_t, @praise_cr_r)";
            cmdTHandPlayersStats = MainDatabaseConnection.CreateCommand(SQLQuery);

            // hp_id is the only Int32 in the stats insert. Every other parameter is either Boolean
            // or Int16.
            DbParameter pthp_id = MainDatabaseConnection.CreateParameter("@pthp_id", DbType.Int32, 0);
            cmdTHandPlayersStats.Parameters.Add(pthp_id);

            // wwsf and wsd are standalone Boolean flags with no _o twin.
            DbParameter ptwwsf = MainDatabaseConnection.CreateParameter("@ptwwsf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptwwsf);

            DbParameter ptwsd = MainDatabaseConnection.CreateParameter("@ptwsd", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptwsd);

            // atsco, atsbtn and atssb each come paired with a column ending in _o. Both members of
            // every pair are Boolean, so setting one does not set the other.
            DbParameter patsco = MainDatabaseConnection.CreateParameter("@patsco", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(patsco);

            DbParameter patsco_o = MainDatabaseConnection.CreateParameter("@patsco_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(patsco_o);

            DbParameter patsbtn = MainDatabaseConnection.CreateParameter("@patsbtn", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(patsbtn);

            DbParameter patsbtn_o = MainDatabaseConnection.CreateParameter("@patsbtn_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(patsbtn_o);

            DbParameter patssb = MainDatabaseConnection.CreateParameter("@patssb", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(patssb);

            DbParameter patssb_o = MainDatabaseConnection.CreateParameter("@patssb_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(patssb_o);

            // In the bb_ and sb_ steal pairs, the twin's name differs from its partner's by more
            // than the suffix. For example, bb_f_stealco is paired with bb_def_stealco_o, not
            // bb_f_stealco_o, so a search for one name will not find its twin.
            DbParameter pbb_f_stealco = MainDatabaseConnection.CreateParameter("@pbb_f_stealco", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbb_f_stealco);

            DbParameter pbb_def_stealco_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealco_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbb_def_stealco_o);

            DbParameter pbb_f_stealbtn = MainDatabaseConnection.CreateParameter("@pbb_f_stealbtn", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbb_f_stealbtn);

            DbParameter pbb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealbtn_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbb_def_stealbtn_o);

            DbParameter pbb_f_stealsb = MainDatabaseConnection.CreateParameter("@pbb_f_stealsb", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbb_f_stealsb);

            DbParameter pbb_def_stealsb_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealsb_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbb_def_stealsb_o);

            DbParameter psb_f_stealco = MainDatabaseConnection.CreateParameter("@psb_f_stealco", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(psb_f_stealco);

            DbParameter psb_def_stealco_o = MainDatabaseConnection.CreateParameter("@psb_def_stealco_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(psb_def_stealco_o);

            DbParameter psb_f_stealbtn = MainDatabaseConnection.CreateParameter("@psb_f_stealbtn", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(psb_f_stealbtn);

            DbParameter psb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@psb_def_stealbtn_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(psb_def_stealbtn_o);

            // lwpc is a single Boolean flag that stands between the steal pairs and the counters.
            DbParameter ptlwpc = MainDatabaseConnection.CreateParameter("@ptlwpc", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptlwpc);

            // bets, raises and calls are Int16 counts per suffix (_pf, _f, _t, _r). For example,
            // two raises with the same suffix are stored as 2, not as true.
            DbParameter ptbets_pf = MainDatabaseConnection.CreateParameter("@ptbets_pf", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptbets_pf);

            DbParameter ptraises_pf = MainDatabaseConnection.CreateParameter("@ptraises_pf", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptraises_pf);

            DbParameter ptcalls_pf = MainDatabaseConnection.CreateParameter("@ptcalls_pf", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptcalls_pf);

            DbParameter ptbets_f = MainDatabaseConnection.CreateParameter("@ptbets_f", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptbets_f);

            DbParameter ptraises_f = MainDatabaseConnection.CreateParameter("@ptraises_f", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptraises_f);

            DbParameter ptcalls_f = MainDatabaseConnection.CreateParameter("@ptcalls_f", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptcalls_f);

            DbParameter ptbets_t = MainDatabaseConnection.CreateParameter("@ptbets_t", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptbets_t);

            DbParameter ptraises_t = MainDatabaseConnection.CreateParameter("@ptraises_t", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptraises_t);

            DbParameter ptcalls_t = MainDatabaseConnection.CreateParameter("@ptcalls_t", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptcalls_t);

            DbParameter ptbets_r = MainDatabaseConnection.CreateParameter("@ptbets_r", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptbets_r);

            DbParameter ptraises_r = MainDatabaseConnection.CreateParameter("@ptraises_r", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptraises_r);

            DbParameter ptcalls_r = MainDatabaseConnection.CreateParameter("@ptcalls_r", DbType.Int16, (short)0);
            cmdTHandPlayersStats.Parameters.Add(ptcalls_r);

            // folds_pf, folds_f, folds_t and folds_r are Boolean, unlike the Int16 bets, raises
            // and calls counters above. Fold data is stored as a yes/no flag per suffix, not as a
            // count.
            DbParameter ptfolds_pf = MainDatabaseConnection.CreateParameter("@ptfolds_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptfolds_pf);

            DbParameter ptfolds_f = MainDatabaseConnection.CreateParameter("@ptfolds_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptfolds_f);

            DbParameter ptfolds_t = MainDatabaseConnection.CreateParameter("@ptfolds_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptfolds_t);

            DbParameter ptfolds_r = MainDatabaseConnection.CreateParameter("@ptfolds_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptfolds_r);

            // pfr, rfi, ccpf, vpip, cpfr and pf_aggressor are standalone Boolean flags, added in
            // their SQL order.
            DbParameter ptpfr = MainDatabaseConnection.CreateParameter("@ptpfr", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptpfr);

            DbParameter ptrfi = MainDatabaseConnection.CreateParameter("@ptrfi", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptrfi);

            DbParameter ptccpf = MainDatabaseConnection.CreateParameter("@ptccpf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptccpf);

            DbParameter ptvpip = MainDatabaseConnection.CreateParameter("@ptvpip", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptvpip);

            DbParameter ptcpfr = MainDatabaseConnection.CreateParameter("@ptcpfr", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ptcpfr);

            DbParameter ppf_aggressor = MainDatabaseConnection.CreateParameter("@ppf_aggressor", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(ppf_aggressor);

            // cb, donk and cr pairs cover only the _f, _t and _r suffixes, while the bet3 and bet4
            // pairs further down also have a _pf member. Each of these flags has an _o twin, and
            // all of them are Boolean.
            DbParameter pcb_f = MainDatabaseConnection.CreateParameter("@pcb_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcb_f);

            DbParameter pcb_f_o = MainDatabaseConnection.CreateParameter("@pcb_f_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcb_f_o);

            DbParameter pcb_t = MainDatabaseConnection.CreateParameter("@pcb_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcb_t);

            DbParameter pcb_t_o = MainDatabaseConnection.CreateParameter("@pcb_t_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcb_t_o);

            DbParameter pcb_r = MainDatabaseConnection.CreateParameter("@pcb_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcb_r);

            DbParameter pcb_r_o = MainDatabaseConnection.CreateParameter("@pcb_r_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcb_r_o);

            // floatb and floatb_o carry no suffix, so this family has a single pair.
            DbParameter pfloatb = MainDatabaseConnection.CreateParameter("@pfloatb", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfloatb);

            DbParameter pfloatb_o = MainDatabaseConnection.CreateParameter("@pfloatb_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfloatb_o);

            // bet3 pairs span all four suffixes: pf, f, t and r.
            DbParameter pbet3_pf = MainDatabaseConnection.CreateParameter("@pbet3_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_pf);

            DbParameter pbet3_pf_o = MainDatabaseConnection.CreateParameter("@pbet3_pf_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_pf_o);

            DbParameter pbet3_f = MainDatabaseConnection.CreateParameter("@pbet3_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_f);

            DbParameter pbet3_f_o = MainDatabaseConnection.CreateParameter("@pbet3_f_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_f_o);

            DbParameter pbet3_t = MainDatabaseConnection.CreateParameter("@pbet3_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_t);

            DbParameter pbet3_t_o = MainDatabaseConnection.CreateParameter("@pbet3_t_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_t_o);

            DbParameter pbet3_r = MainDatabaseConnection.CreateParameter("@pbet3_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_r);

            DbParameter pbet3_r_o = MainDatabaseConnection.CreateParameter("@pbet3_r_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet3_r_o);

            // bet4 follows the same four-suffix pair layout as bet3.
            DbParameter pbet4_pf = MainDatabaseConnection.CreateParameter("@pbet4_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_pf);

            DbParameter pbet4_pf_o = MainDatabaseConnection.CreateParameter("@pbet4_pf_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_pf_o);

            DbParameter pbet4_f = MainDatabaseConnection.CreateParameter("@pbet4_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_f);

            DbParameter pbet4_f_o = MainDatabaseConnection.CreateParameter("@pbet4_f_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_f_o);

            DbParameter pbet4_t = MainDatabaseConnection.CreateParameter("@pbet4_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_t);

            DbParameter pbet4_t_o = MainDatabaseConnection.CreateParameter("@pbet4_t_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_t_o);

            DbParameter pbet4_r = MainDatabaseConnection.CreateParameter("@pbet4_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_r);

            DbParameter pbet4_r_o = MainDatabaseConnection.CreateParameter("@pbet4_r_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pbet4_r_o);

            // donk pairs span only f, t and r, like cb.
            DbParameter pdonk_f = MainDatabaseConnection.CreateParameter("@pdonk_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pdonk_f);

            DbParameter pdonk_f_o = MainDatabaseConnection.CreateParameter("@pdonk_f_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pdonk_f_o);

            DbParameter pdonk_t = MainDatabaseConnection.CreateParameter("@pdonk_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pdonk_t);

            DbParameter pdonk_t_o = MainDatabaseConnection.CreateParameter("@pdonk_t_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pdonk_t_o);

            DbParameter pdonk_r = MainDatabaseConnection.CreateParameter("@pdonk_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pdonk_r);

            DbParameter pdonk_r_o = MainDatabaseConnection.CreateParameter("@pdonk_r_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pdonk_r_o);

            // cr pairs also span only f, t and r.
            DbParameter pcr_f = MainDatabaseConnection.CreateParameter("@pcr_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcr_f);

            DbParameter pcr_f_o = MainDatabaseConnection.CreateParameter("@pcr_f_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcr_f_o);

            DbParameter pcr_t = MainDatabaseConnection.CreateParameter("@pcr_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcr_t);

            DbParameter pcr_t_o = MainDatabaseConnection.CreateParameter("@pcr_t_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcr_t_o);

            DbParameter pcr_r = MainDatabaseConnection.CreateParameter("@pcr_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcr_r);

            DbParameter pcr_r_o = MainDatabaseConnection.CreateParameter("@pcr_r_o", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcr_r_o);

            // The face/call/fold/raise group for cb repeats each verb across f, t and r, which
            // gives twelve Boolean columns.
            DbParameter pface_cb_f = MainDatabaseConnection.CreateParameter("@pface_cb_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_cb_f);

            DbParameter pface_cb_t = MainDatabaseConnection.CreateParameter("@pface_cb_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_cb_t);

            DbParameter pface_cb_r = MainDatabaseConnection.CreateParameter("@pface_cb_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_cb_r);

            DbParameter pcall_cb_f = MainDatabaseConnection.CreateParameter("@pcall_cb_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_cb_f);

            DbParameter pcall_cb_t = MainDatabaseConnection.CreateParameter("@pcall_cb_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_cb_t);

            DbParameter pcall_cb_r = MainDatabaseConnection.CreateParameter("@pcall_cb_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_cb_r);

            DbParameter pfold_cb_f = MainDatabaseConnection.CreateParameter("@pfold_cb_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_cb_f);

            DbParameter pfold_cb_t = MainDatabaseConnection.CreateParameter("@pfold_cb_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_cb_t);

            DbParameter pfold_cb_r = MainDatabaseConnection.CreateParameter("@pfold_cb_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_cb_r);

            DbParameter praise_cb_f = MainDatabaseConnection.CreateParameter("@praise_cb_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_cb_f);

            DbParameter praise_cb_t = MainDatabaseConnection.CreateParameter("@praise_cb_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_cb_t);

            DbParameter praise_cb_r = MainDatabaseConnection.CreateParameter("@praise_cb_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_cb_r);

            // The float group has no suffix, so it is just four flags: face, call, fold and raise.
            DbParameter pface_float = MainDatabaseConnection.CreateParameter("@pface_float", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_float);

            DbParameter pcall_float = MainDatabaseConnection.CreateParameter("@pcall_float", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_float);

            DbParameter pfold_float = MainDatabaseConnection.CreateParameter("@pfold_float", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_float);

            DbParameter praise_float = MainDatabaseConnection.CreateParameter("@praise_float", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_float);

            // The face/call/fold/raise group for 3b covers pf, f, t and r, which gives sixteen
            // Boolean columns.
            DbParameter pface_3b_pf = MainDatabaseConnection.CreateParameter("@pface_3b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_3b_pf);

            DbParameter pface_3b_f = MainDatabaseConnection.CreateParameter("@pface_3b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_3b_f);

            DbParameter pface_3b_t = MainDatabaseConnection.CreateParameter("@pface_3b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_3b_t);

            DbParameter pface_3b_r = MainDatabaseConnection.CreateParameter("@pface_3b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_3b_r);

            DbParameter pcall_3b_pf = MainDatabaseConnection.CreateParameter("@pcall_3b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_3b_pf);

            DbParameter pcall_3b_f = MainDatabaseConnection.CreateParameter("@pcall_3b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_3b_f);

            DbParameter pcall_3b_t = MainDatabaseConnection.CreateParameter("@pcall_3b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_3b_t);

            DbParameter pcall_3b_r = MainDatabaseConnection.CreateParameter("@pcall_3b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_3b_r);

            DbParameter pfold_3b_pf = MainDatabaseConnection.CreateParameter("@pfold_3b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_3b_pf);

            DbParameter pfold_3b_f = MainDatabaseConnection.CreateParameter("@pfold_3b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_3b_f);

            DbParameter pfold_3b_t = MainDatabaseConnection.CreateParameter("@pfold_3b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_3b_t);

            DbParameter pfold_3b_r = MainDatabaseConnection.CreateParameter("@pfold_3b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_3b_r);

            DbParameter praise_3b_pf = MainDatabaseConnection.CreateParameter("@praise_3b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_3b_pf);

            DbParameter praise_3b_f = MainDatabaseConnection.CreateParameter("@praise_3b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_3b_f);

            DbParameter praise_3b_t = MainDatabaseConnection.CreateParameter("@praise_3b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_3b_t);

            DbParameter praise_3b_r = MainDatabaseConnection.CreateParameter("@praise_3b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_3b_r);

            // The 4b group has the same sixteen-column layout as the 3b group.
            DbParameter pface_4b_pf = MainDatabaseConnection.CreateParameter("@pface_4b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_4b_pf);

            DbParameter pface_4b_f = MainDatabaseConnection.CreateParameter("@pface_4b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_4b_f);

            DbParameter pface_4b_t = MainDatabaseConnection.CreateParameter("@pface_4b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_4b_t);

            DbParameter pface_4b_r = MainDatabaseConnection.CreateParameter("@pface_4b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_4b_r);

            DbParameter pcall_4b_pf = MainDatabaseConnection.CreateParameter("@pcall_4b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_4b_pf);

            DbParameter pcall_4b_f = MainDatabaseConnection.CreateParameter("@pcall_4b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_4b_f);

            DbParameter pcall_4b_t = MainDatabaseConnection.CreateParameter("@pcall_4b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_4b_t);

            DbParameter pcall_4b_r = MainDatabaseConnection.CreateParameter("@pcall_4b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_4b_r);

            DbParameter pfold_4b_pf = MainDatabaseConnection.CreateParameter("@pfold_4b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_4b_pf);

            DbParameter pfold_4b_f = MainDatabaseConnection.CreateParameter("@pfold_4b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_4b_f);

            DbParameter pfold_4b_t = MainDatabaseConnection.CreateParameter("@pfold_4b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_4b_t);

            DbParameter pfold_4b_r = MainDatabaseConnection.CreateParameter("@pfold_4b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_4b_r);

            DbParameter praise_4b_pf = MainDatabaseConnection.CreateParameter("@praise_4b_pf", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_4b_pf);

            DbParameter praise_4b_f = MainDatabaseConnection.CreateParameter("@praise_4b_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_4b_f);

            DbParameter praise_4b_t = MainDatabaseConnection.CreateParameter("@praise_4b_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_4b_t);

            DbParameter praise_4b_r = MainDatabaseConnection.CreateParameter("@praise_4b_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_4b_r);

            // The donk group covers f, t and r for each of the four verbs.
            DbParameter pface_donk_f = MainDatabaseConnection.CreateParameter("@pface_donk_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_donk_f);

            DbParameter pface_donk_t = MainDatabaseConnection.CreateParameter("@pface_donk_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_donk_t);

            DbParameter pface_donk_r = MainDatabaseConnection.CreateParameter("@pface_donk_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_donk_r);

            DbParameter pcall_donk_f = MainDatabaseConnection.CreateParameter("@pcall_donk_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_donk_f);

            DbParameter pcall_donk_t = MainDatabaseConnection.CreateParameter("@pcall_donk_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_donk_t);

            DbParameter pcall_donk_r = MainDatabaseConnection.CreateParameter("@pcall_donk_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_donk_r);

            DbParameter pfold_donk_f = MainDatabaseConnection.CreateParameter("@pfold_donk_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_donk_f);

            DbParameter pfold_donk_t = MainDatabaseConnection.CreateParameter("@pfold_donk_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_donk_t);

            DbParameter pfold_donk_r = MainDatabaseConnection.CreateParameter("@pfold_donk_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_donk_r);

            DbParameter praise_donk_f = MainDatabaseConnection.CreateParameter("@praise_donk_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_donk_f);

            DbParameter praise_donk_t = MainDatabaseConnection.CreateParameter("@praise_donk_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_donk_t);

            DbParameter praise_donk_r = MainDatabaseConnection.CreateParameter("@praise_donk_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_donk_r);

            // The cr group closes the column list with the same f, t and r layout as donk. Its
            // last parameter, @praise_cr_r, matches the last placeholder in the SQL.
            DbParameter pface_cr_f = MainDatabaseConnection.CreateParameter("@pface_cr_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_cr_f);

            DbParameter pface_cr_t = MainDatabaseConnection.CreateParameter("@pface_cr_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_cr_t);

            DbParameter pface_cr_r = MainDatabaseConnection.CreateParameter("@pface_cr_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pface_cr_r);

            DbParameter pcall_cr_f = MainDatabaseConnection.CreateParameter("@pcall_cr_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_cr_f);

            DbParameter pcall_cr_t = MainDatabaseConnection.CreateParameter("@pcall_cr_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_cr_t);

            DbParameter pcall_cr_r = MainDatabaseConnection.CreateParameter("@pcall_cr_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pcall_cr_r);

            DbParameter pfold_cr_f = MainDatabaseConnection.CreateParameter("@pfold_cr_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_cr_f);

            DbParameter pfold_cr_t = MainDatabaseConnection.CreateParameter("@pfold_cr_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_cr_t);

            DbParameter pfold_cr_r = MainDatabaseConnection.CreateParameter("@pfold_cr_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(pfold_cr_r);

            DbParameter praise_cr_f = MainDatabaseConnection.CreateParameter("@praise_cr_f", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_cr_f);

            DbParameter praise_cr_t = MainDatabaseConnection.CreateParameter("@praise_cr_t", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_cr_t);

            DbParameter praise_cr_r = MainDatabaseConnection.CreateParameter("@praise_cr_r", DbType.Boolean, false);
            cmdTHandPlayersStats.Parameters.Add(praise_cr_r);

            // Prepared only after every stats parameter is attached. A new stats column needs its
            // name in the column list, its placeholder in VALUES and a matching Add call, all
            // placed before this line.
            cmdTHandPlayersStats.Prepare();

            // Insert table for room verbose
            SQLQuery = "INSERT INTO tournaments_hands_verbose (hand_id, hand_log) VALUES(@ptvhand_id, @pthand_log)";
            // Stores the full hand log text for a hand in its own table. The placeholder is named
            // @ptvhand_id even though the column is hand_id, the same column that @pthand_id fills
            // in the player insert. Each command's names are independent of the others.
            cmdTHandVerbose = MainDatabaseConnection.CreateCommand(SQLQuery);

            DbParameter ptvhand_id = MainDatabaseConnection.CreateParameter("@ptvhand_id", DbType.Int32, 0);
            cmdTHandVerbose.Parameters.Add(ptvhand_id);

            // The whole log goes into hand_log as one string value.
            DbParameter pthand_log = MainDatabaseConnection.CreateParameter("@pthand_log", DbType.String, "");
            cmdTHandVerbose.Parameters.Add(pthand_log);

            // This is the last prepared statement in the method. After it returns, every command
            // field assigned in this method holds a command with its parameters attached.
            cmdTHandVerbose.Prepare();
        }
        #endregion
    }
}
