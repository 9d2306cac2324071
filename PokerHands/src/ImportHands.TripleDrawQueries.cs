/*
 * Builds the parameterised SQL commands for storing triple draw hands and keeps them in static
 * command members of ImportHands. The inserts cover td_hands, td_hands_players,
 * td_hands_players_stats and td_hands_verbose. A select, two updates and an insert cover
 * td_sessions, and a count on td_hands checks whether a hand already exists. All commands come
 * from MainDatabaseConnection except that count, which is built on
 * DuplicateTestDatabaseConnection. For each command the steps run in the same order: set the SQL
 * text, create the command, create and add every parameter with a name, DbType and starting value,
 * then call Prepare where it is called. Nothing here executes a command.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;

namespace PokerHands
{
    #region TripleDraw Queries

    public abstract partial class ImportHands
    {
        /// <summary>
        /// Fills cmdTDHand, cmdTDHandPlayers, cmdTDHandPlayersStats, cmdMatchingTDSession,
        /// cmdUpdateTDSessionTimingsStart, cmdUpdateTDSessionTimingsEnd, cmdCreateNewTDSession,
        /// cmdTestIfTDHandExists and cmdTDHandVerbose in that order. Because the method is static,
        /// these must be static members, so one set of commands is shared by every use of the
        /// class. Both connection members have to be usable before this runs, since every command
        /// and parameter is obtained from one of them. A second call replaces every command member
        /// with a new command object.
        /// </summary>
        private static void CreateTripleDrawQueries()
        {
            // One local string holds the SQL for each command in turn. CreateCommand receives the
            // string as it stands at that moment, and .NET strings are immutable, so later
            // reassignments leave earlier commands unchanged. The empty starting value is never
            // passed to CreateCommand.
            String TripleDrawQueryText = "";

            #region td_hands queries
            // Inserts one hand row with 14 columns, each fed by a placeholder with the column name
            // prefixed by @p, for example platform_id by @pplatform_id. The text is joined piece
            // by piece, so the commas and parentheses inside the pieces form the list. ")" and
            // "VALUES(" join to ")VALUES(", which SQL accepts without a space. To add a column,
            // add a matching placeholder in the same position and a parameter below with the
            // placeholder's name.
            TripleDrawQueryText = "INSERT INTO td_hands(" +
                                            "platform_id, " +
                                            "limit_id, " +
                                            "table_id, " +
                                            "timestamp, " +
                                            "external_id, " +
                                            "see, " +
                                            "pot, " +
                                            "playmoney, " +
                                            "nb_players, " +
                                            "nb_players_1d, " +
                                            "nb_players_2d, " +
                                            "nb_players_3d, " +
                                            "nb_players_sd, " +
                                            "limper_pd" +
                                         ")" +
                                         "VALUES(" +
                                            "@pplatform_id, " +
                                            "@plimit_id, " +
                                            "@ptable_id, " +
                                            "@ptimestamp, " +
                                            "@pexternal_id, " +
                                            "@psee, " +
                                            "@ppot, " +
                                            "@pplaymoney, " +
                                            "@pnb_players, " +
                                            "@pnb_players_1d, " +
                                            "@pnb_players_2d, " +
                                            "@pnb_players_3d, " +
                                            "@pnb_players_sd, " +
                                            "@plimper_pd" +
                                        ")";

            // Keeps the command in the static member so one command object is reused for every
            // hand row. Parameter values are changed in place between executions instead of
            // rebuilding the SQL.
            cmdTDHand = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);

            // Sets the pattern used for every parameter in this file: a name, a System.Data.DbType
            // and a starting value of the matching CLR type, then Parameters.Add. The name here
            // has no @ sign while the SQL placeholder is @pplatform_id. The placeholder and the
            // parameter are paired through the name.
            DbParameter pThplatform_id = MainDatabaseConnection.CreateParameter("pplatform_id", System.Data.DbType.Int32, 0);
            cmdTDHand.Parameters.Add(pThplatform_id);

            // limit_id and table_id below are Int32 columns, so they can hold values from
            // -2147483648 to 2147483647. Like platform_id, they start at 0 until a value is
            // assigned.
            DbParameter pHlimit_id = MainDatabaseConnection.CreateParameter("plimit_id", System.Data.DbType.Int32, 0);
            cmdTDHand.Parameters.Add(pHlimit_id);

            DbParameter pHtable_id = MainDatabaseConnection.CreateParameter("ptable_id", System.Data.DbType.Int32, 0);
            cmdTDHand.Parameters.Add(pHtable_id);

            // DateTime.Now is read once, when this line runs, so the starting timestamp is the
            // local time of setup, not the time of any later insert. A row executed without
            // assigning this parameter would carry that setup time.
            DbParameter pHtimestamp = MainDatabaseConnection.CreateParameter("ptimestamp", System.Data.DbType.DateTime, DateTime.Now);
            cmdTDHand.Parameters.Add(pHtimestamp);

            // external_id is a String starting as "". Together with platform_id it is the pair
            // that cmdTestIfTDHandExists counts further down. For the duplicate test to see a
            // stored hand, the value given here needs to match the one later passed to that test.
            DbParameter pHexternal_id = MainDatabaseConnection.CreateParameter("pexternal_id", System.Data.DbType.String, "");
            cmdTDHand.Parameters.Add(pHexternal_id);

            // The literal 0 is an int in C#, so it is cast to short to match DbType.Int16. Int16
            // holds -32768 to 32767. The same cast appears on every Int16 parameter in this file.
            DbParameter pHsee = MainDatabaseConnection.CreateParameter("psee", System.Data.DbType.Int16, (short)0);
            cmdTDHand.Parameters.Add(pHsee);

            // (decimal)0.0 gives a decimal zero to match DbType.Decimal. Decimal stores base-10
            // amounts exactly: 0.10 + 0.20 is exactly 0.30, where a double would give
            // 0.30000000000000004. pot, netwon and rake all use this type.
            DbParameter pHpot = MainDatabaseConnection.CreateParameter("ppot", System.Data.DbType.Decimal, (decimal)0.0);
            cmdTDHand.Parameters.Add(pHpot);

            // playmoney is a Boolean flag on the hand row, starting as false.
            DbParameter pHplaymoney = MainDatabaseConnection.CreateParameter("pplaymoney", System.Data.DbType.Boolean, false);
            cmdTDHand.Parameters.Add(pHplaymoney);

            // nb_players and the four counts after it are Int16. A table count fits easily within
            // the 32767 upper bound of that type.
            DbParameter pHnb_players = MainDatabaseConnection.CreateParameter("pnb_players", System.Data.DbType.Int16, (short)0);
            cmdTDHand.Parameters.Add(pHnb_players);

            // One player count per suffix, 1d, 2d, 3d and sd, each in its own Int16 column beside
            // the overall nb_players. Each starts at zero, so a column left unassigned is stored
            // as 0, not as null.
            DbParameter pHnb_players_1d = MainDatabaseConnection.CreateParameter("pnb_players_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHand.Parameters.Add(pHnb_players_1d);

            DbParameter pHnb_players_2d = MainDatabaseConnection.CreateParameter("pnb_players_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHand.Parameters.Add(pHnb_players_2d);

            DbParameter pHnb_players_3d = MainDatabaseConnection.CreateParameter("pnb_players_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHand.Parameters.Add(pHnb_players_3d);

            DbParameter pHnb_players_sd = MainDatabaseConnection.CreateParameter("pnb_players_sd", System.Data.DbType.Int16, (short)0);
            cmdTDHand.Parameters.Add(pHnb_players_sd);

            // limper_pd is the last column in the INSERT list and the last parameter added,
            // closing the 14-column list.
            DbParameter pHlimper_pd = MainDatabaseConnection.CreateParameter("plimper_pd", System.Data.DbType.Boolean, false);
            cmdTDHand.Parameters.Add(pHlimper_pd);

            // Prepare asks the data source for a compiled version of the statement so repeated
            // executions reuse it. It comes after every Parameters.Add so the full parameter set,
            // with its types, is in place when the statement is prepared.
            cmdTDHand.Prepare();
            #endregion
            #region td_hands_players queries
            // Inserts one row per player per hand: 46 columns and 46 placeholders. The columns are
            // ids, position and seat, money, four hand values, four role flags, twenty card slots
            // (hole1 to hole5 for each of pd, 1d, 2d and 3d), three outcome flags, three draw
            // counts and four action strings. Columns and values pair by position in the two
            // lists, so the order of the VALUES list must follow the column list exactly.
            TripleDrawQueryText = "INSERT INTO td_hands_players(" +
                                            "hand_id, " +
                                            "player_id, " +
                                            "session_id, " +
                                            "position, " +
                                            "seat, " +
                                            "see, " +
                                            "netwon, " +
                                            "rake, " +
                                            "hand_value_pd, " +
                                            "hand_value_1d, " +
                                            "hand_value_2d, " +
                                            "hand_value_3d, " +
                                            "db, " +
                                            "sb, " +
                                            "bb, " +
                                            "hero, " +
                                            "hole1_pd, " +
                                            "hole2_pd, " +
                                            "hole3_pd, " +
                                            "hole4_pd, " +
                                            "hole5_pd, " +
                                            "hole1_1d, " +
                                            "hole2_1d, " +
                                            "hole3_1d, " +
                                            "hole4_1d, " +
                                            "hole5_1d, " +
                                            "hole1_2d, " +
                                            "hole2_2d, " +
                                            "hole3_2d, " +
                                            "hole4_2d, " +
                                            "hole5_2d, " +
                                            "hole1_3d, " +
                                            "hole2_3d, " +
                                            "hole3_3d, " +
                                            "hole4_3d, " +
                                            "hole5_3d, " +
                                            "won, " +
                                            "saw1d, " +
                                            "wtsd, " +
                                            "draw_count_1d, " +
                                            "draw_count_2d, " +
                                            "draw_count_3d, " +
                                            "actions_pd, "+
                                            "actions_1d, "+
                                            "actions_2d, "+
                                            "actions_3d"+
                                         ")" +
                                         "VALUES(" +
                                            "@phand_id, " +
                                            "@pplayer_id, " +
                                            "@psession_id, " +
                                            "@pposition, " +
                                            "@pseat, " +
                                            "@psee, " +
                                            "@pnetwon, " +
                                            "@prake, " +
                                            "@phand_value_pd, " +
                                            "@phand_value_1d, " +
                                            "@phand_value_2d, " +
                                            "@phand_value_3d, " +
                                            "@pdb, " +
                                            "@psb, " +
                                            "@pbb, " +
                                            "@phero, " +
                                            "@phole1_pd, " +
                                            "@phole2_pd, " +
                                            "@phole3_pd, " +
                                            "@phole4_pd, " +
                                            "@phole5_pd, " +
                                            "@phole1_1d, " +
                                            "@phole2_1d, " +
                                            "@phole3_1d, " +
                                            "@phole4_1d, " +
                                            "@phole5_1d, " +
                                            "@phole1_2d, " +
                                            "@phole2_2d, " +
                                            "@phole3_2d, " +
                                            "@phole4_2d, " +
                                            "@phole5_2d, " +
                                            "@phole1_3d, " +
                                            "@phole2_3d, " +
                                            "@phole3_3d, " +
                                            "@phole4_3d, " +
                                            "@phole5_3d, " +
                                            "@pwon, " +
                                            "@psaw1d, " +
                                            "@pwtsd, " +
                                            "@pdraw_count_1d, " +
                                            "@pdraw_count_2d, " +
                                            "@pdraw_count_3d, " +
                                            "@pactions_pd, "+
                                            "@pactions_1d, "+
                                            "@pactions_2d, "+
                                            "@pactions_3d"+
                                        ")";
            // Built on the same MainDatabaseConnection as cmdTDHand.
            cmdTDHandPlayers = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);

            // hand_id is Int32, the same type the caller would use for a row id. The value
            // inserted is whatever is assigned to this parameter before execution; this INSERT
            // does not read or create a hand id itself.
            DbParameter pShand_id = MainDatabaseConnection.CreateParameter("phand_id", System.Data.DbType.Int32, 0);
            cmdTDHandPlayers.Parameters.Add(pShand_id);

            DbParameter pSplayer_id = MainDatabaseConnection.CreateParameter("pplayer_id", System.Data.DbType.Int32, 0);
            cmdTDHandPlayers.Parameters.Add(pSplayer_id);

            // session_id is Int32. The session SELECT below returns a column with the same name,
            // and its value fits this parameter directly.
            DbParameter pSsession_id = MainDatabaseConnection.CreateParameter("psession_id", System.Data.DbType.Int32, 0);
            cmdTDHandPlayers.Parameters.Add(pSsession_id);

            // position and seat are small integers, stored as Int16 with a starting value of 0.
            DbParameter pSposition = MainDatabaseConnection.CreateParameter("pposition", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pSposition);

            DbParameter pSseat = MainDatabaseConnection.CreateParameter("pseat", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pSseat);

            // The same placeholder name @psee is used here and in cmdTDHand. This causes no clash
            // because each parameter belongs only to its own command's collection.
            DbParameter pSsee = MainDatabaseConnection.CreateParameter("psee", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pSsee);

            // netwon is Decimal. Decimal is signed, so a negative amount such as -12.50 can be
            // stored as well as a positive one.
            DbParameter pSnetwon = MainDatabaseConnection.CreateParameter("pnetwon", System.Data.DbType.Decimal, (decimal)0.0);
            cmdTDHandPlayers.Parameters.Add(pSnetwon);

            DbParameter pSrake = MainDatabaseConnection.CreateParameter("prake", System.Data.DbType.Decimal, (decimal)0.0);
            cmdTDHandPlayers.Parameters.Add(pSrake);

            // The four hand values are Int64, so they can hold values up to 9223372036854775807,
            // far beyond the Int32 used for ids. The literal 0L is a long, matching DbType.Int64
            // the same way (short)0 matches Int16.
            DbParameter pShand_value_pd = MainDatabaseConnection.CreateParameter("phand_value_pd", System.Data.DbType.Int64, 0L);
            cmdTDHandPlayers.Parameters.Add(pShand_value_pd);

            DbParameter pShand_value_1d = MainDatabaseConnection.CreateParameter("phand_value_1d", System.Data.DbType.Int64, 0L);
            cmdTDHandPlayers.Parameters.Add(pShand_value_1d);

            DbParameter pShand_value_2d = MainDatabaseConnection.CreateParameter("phand_value_2d", System.Data.DbType.Int64, 0L);
            cmdTDHandPlayers.Parameters.Add(pShand_value_2d);

            DbParameter pShand_value_3d = MainDatabaseConnection.CreateParameter("phand_value_3d", System.Data.DbType.Int64, 0L);
            cmdTDHandPlayers.Parameters.Add(pShand_value_3d);

            // db, sb, bb and hero are four independent Boolean flags. Nothing in this command
            // forces at most one of them to be true.
            DbParameter pSdb = MainDatabaseConnection.CreateParameter("pdb", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pSdb);

            DbParameter pSsb = MainDatabaseConnection.CreateParameter("psb", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pSsb);

            DbParameter pSbb = MainDatabaseConnection.CreateParameter("pbb", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pSbb);

            DbParameter pShero = MainDatabaseConnection.CreateParameter("phero", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pShero);

            // The card slots come in four groups of five Int16 parameters, one group per suffix
            // pd, 1d, 2d and 3d, making 20 card parameters. Each slot starts at 0 and keeps that
            // value unless assigned.
            DbParameter pShole1_pd = MainDatabaseConnection.CreateParameter("phole1_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole1_pd);

            DbParameter pShole2_pd = MainDatabaseConnection.CreateParameter("phole2_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole2_pd);

            DbParameter pShole3_pd = MainDatabaseConnection.CreateParameter("phole3_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole3_pd);

            DbParameter pShole4_pd = MainDatabaseConnection.CreateParameter("phole4_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole4_pd);

            DbParameter pShole5_pd = MainDatabaseConnection.CreateParameter("phole5_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole5_pd);

            // Second group of five card slots, suffix 1d, in the same hole1 to hole5 order as the
            // pd group above.
            DbParameter pShole1_1d = MainDatabaseConnection.CreateParameter("phole1_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole1_1d);

            DbParameter pShole2_1d = MainDatabaseConnection.CreateParameter("phole2_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole2_1d);

            DbParameter pShole3_1d = MainDatabaseConnection.CreateParameter("phole3_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole3_1d);

            DbParameter pShole4_1d = MainDatabaseConnection.CreateParameter("phole4_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole4_1d);

            DbParameter pShole5_1d = MainDatabaseConnection.CreateParameter("phole5_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole5_1d);

            // Third group of five card slots, suffix 2d. The positions in the VALUES list run
            // hole1_2d to hole5_2d, matching the column list.
            DbParameter pShole1_2d = MainDatabaseConnection.CreateParameter("phole1_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole1_2d);

            DbParameter pShole2_2d = MainDatabaseConnection.CreateParameter("phole2_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole2_2d);

            DbParameter pShole3_2d = MainDatabaseConnection.CreateParameter("phole3_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole3_2d);

            DbParameter pShole4_2d = MainDatabaseConnection.CreateParameter("phole4_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole4_2d);

            DbParameter pShole5_2d = MainDatabaseConnection.CreateParameter("phole5_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole5_2d);

            // Fourth and last group of five card slots, suffix 3d. It completes the 20 hole
            // columns before the outcome flags.
            DbParameter pShole1_3d = MainDatabaseConnection.CreateParameter("phole1_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole1_3d);

            DbParameter pShole2_3d = MainDatabaseConnection.CreateParameter("phole2_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole2_3d);

            DbParameter pShole3_3d = MainDatabaseConnection.CreateParameter("phole3_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole3_3d);

            DbParameter pShole4_3d = MainDatabaseConnection.CreateParameter("phole4_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole4_3d);

            DbParameter pShole5_3d = MainDatabaseConnection.CreateParameter("phole5_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pShole5_3d);

            // won, saw1d and wtsd are Boolean flags on the player row, each starting as false.
            DbParameter pSwon = MainDatabaseConnection.CreateParameter("pwon", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pSwon);

            DbParameter pSsaw1d = MainDatabaseConnection.CreateParameter("psaw1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pSsaw1d);

            DbParameter pSwtsd = MainDatabaseConnection.CreateParameter("pwtsd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayers.Parameters.Add(pSwtsd);

            // Three Int16 draw counts, one for each of 1d, 2d and 3d. There is no pd draw count in
            // this table.
            DbParameter pSdraw_count_1d = MainDatabaseConnection.CreateParameter("pdraw_count_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pSdraw_count_1d);

            DbParameter pSdraw_count_2d = MainDatabaseConnection.CreateParameter("pdraw_count_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pSdraw_count_2d);

            DbParameter pSdraw_count_3d = MainDatabaseConnection.CreateParameter("pdraw_count_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayers.Parameters.Add(pSdraw_count_3d);

            // The four action columns are Strings starting as "", one per suffix pd, 1d, 2d and
            // 3d. Their text format is set by whoever assigns them; this command only passes the
            // text through.
            DbParameter pSactions_pd = MainDatabaseConnection.CreateParameter("pactions_pd", System.Data.DbType.String, "");
            cmdTDHandPlayers.Parameters.Add(pSactions_pd);

            DbParameter pSactions_1d = MainDatabaseConnection.CreateParameter("pactions_1d", System.Data.DbType.String, "");
            cmdTDHandPlayers.Parameters.Add(pSactions_1d);

            DbParameter pSactions_2d = MainDatabaseConnection.CreateParameter("pactions_2d", System.Data.DbType.String, "");
            cmdTDHandPlayers.Parameters.Add(pSactions_2d);

            DbParameter pSactions_3d = MainDatabaseConnection.CreateParameter("pactions_3d", System.Data.DbType.String, "");
            cmdTDHandPlayers.Parameters.Add(pSactions_3d);


            // Prepared after all 46 parameters are added, following the same order as cmdTDHand.
            cmdTDHandPlayers.Prepare();
            #endregion
            #region td_hands_players_stats
            // Inserts one stats row with 150 columns. hp_id comes first; the rest are Boolean
            // flags or Int16 counts grouped by the suffixes pd, 1d, 2d and 3d. Many flags come in
            // pairs, such as cb_1d with cb_1d_o, where the second name ends in _o. The later
            // groups follow a face, call, fold, raise pattern for cb, float, 3b, 4b, donk and cr.
            // Because the list is long, any column added or removed must be matched in the same
            // position in VALUES and by a parameter below.
            TripleDrawQueryText = "INSERT INTO td_hands_players_stats(" +
                                            "hp_id, " +
                                            "wws1d, " +
                                            "wsd, " +
                                            "atsco, " +
                                            "atsco_o, " +
                                            "atsbtn," +
                                            "atsbtn_o, " +
                                            "atssb," +
                                            "atssb_o, " +
                                            "bb_f_stealco, " +
                                            "bb_def_stealco_o, " +
                                            "bb_f_stealbtn, " +
                                            "bb_def_stealbtn_o, " +
                                            "bb_f_stealsb, " +
                                            "bb_def_stealsb_o, " +
                                            "sb_f_stealco, " +
                                            "sb_def_stealco_o, " +
                                            "sb_f_stealbtn, " +
                                            "sb_def_stealbtn_o, " +
                                            "bets_pd, " +
                                            "raises_pd, " +
                                            "calls_pd, " +
                                            "folds_pd, " +
                                            "bets_1d, " +
                                            "raises_1d, " +
                                            "calls_1d, " +
                                            "folds_1d, " +
                                            "bets_2d, " +
                                            "raises_2d, " +
                                            "calls_2d, " +
                                            "folds_2d, " +
                                            "bets_3d, " +
                                            "raises_3d, " +
                                            "calls_3d, "+
                                            "folds_3d, " +
                                            "pdr, " +
                                            "rfi, " +
                                            "ccpd, " +
                                            "vpip, " +
                                            "cpdr, " +
                                            "lwpc, " +
                                            "pd_aggressor, " +
                                            "cb_1d, " +
                                            "cb_1d_o, " +
                                            "cb_2d, " +
                                            "cb_2d_o, " +
                                            "cb_3d, " +
                                            "cb_3d_o, " +
                                            "floatb, " +
                                            "floatb_o, " +
                                            "bet3_pd, " +
                                            "bet3_pd_o, " +
                                            "bet3_1d, " +
                                            "bet3_1d_o, " +
                                            "bet3_2d, " +
                                            "bet3_2d_o, " +
                                            "bet3_3d, " +
                                            "bet3_3d_o, " +
                                            "bet4_pd, " +
                                            "bet4_pd_o, " +
                                            "bet4_1d, " +
                                            "bet4_1d_o, " +
                                            "bet4_2d, " +
                                            "bet4_2d_o, " +
                                            "bet4_3d, " +
                                            "bet4_3d_o, " +
                                            "donk_1d, " +
                                            "donk_1d_o, " +
                                            "donk_2d, " +
                                            "donk_2d_o, " +
                                            "donk_3d, " +
                                            "donk_3d_o, " +
                                            "cr_1d, " +
                                            "cr_1d_o, " +
                                            "cr_2d, " +
                                            "cr_2d_o, " +
                                            "cr_3d, " +
                                            "cr_3d_o, "+
                                            "face_cb_1d, "+
                                            "face_cb_2d, "+
                                            "face_cb_3d, "+
                                            "call_cb_1d, "+
                                            "call_cb_2d, "+
                                            "call_cb_3d, "+
                                            "fold_cb_1d, "+
                                            "fold_cb_2d, "+
                                            "fold_cb_3d, "+
                                            "raise_cb_1d, "+
                                            "raise_cb_2d, "+
                                            "raise_cb_3d, "+
                                            "face_float, "+
                                            "call_float, "+
                                            "fold_float, "+
                                            "raise_float, "+
                                            "face_3b_pd, "+
                                            "face_3b_1d, "+
                                            "face_3b_2d, "+
                                            "face_3b_3d, "+
                                            "call_3b_pd, "+
                                            "call_3b_1d, "+
                                            "call_3b_2d, "+
                                            "call_3b_3d, "+
                                            "fold_3b_pd, "+
                                            "fold_3b_1d, "+
                                            "fold_3b_2d, "+
                                            "fold_3b_3d, "+
                                            "raise_3b_pd, "+
                                            "raise_3b_1d, "+
                                            "raise_3b_2d, "+
                                            "raise_3b_3d, "+
                                            "face_4b_pd, "+
                                            "face_4b_1d, "+
                                            "face_4b_2d, "+
                                            "face_4b_3d, "+
                                            "call_4b_pd, "+
                                            "call_4b_1d, "+
                                            "call_4b_2d, "+
                                            "call_4b_3d, "+
                                            "fold_4b_pd, "+
                                            "fold_4b_1d, "+
                                            "fold_4b_2d, "+
                                            "fold_4b_3d, "+
                                            "raise_4b_pd, "+
                                            "raise_4b_1d, "+
                                            "raise_4b_2d, "+
                                            "raise_4b_3d,"+

                                            "face_donk_1d, "+
                                            "face_donk_2d, "+
                                            "face_donk_3d, "+
                                            "call_donk_1d, "+
                                            "call_donk_2d, "+
                                            "call_donk_3d, "+
                                            "fold_donk_1d, "+
                                            "fold_donk_2d, "+
                                            "fold_donk_3d, "+
                                            "raise_donk_1d, "+
                                            "raise_donk_2d, "+
                                            "raise_donk_3d, "+

                                            "face_cr_1d, " +
                                            "face_cr_2d, " +
                                            "face_cr_3d, " +
                                            "call_cr_1d, " +
                                            "call_cr_2d, " +
                                            "call_cr_3d, " +
                                            "fold_cr_1d, " +
                                            "fold_cr_2d, " +
                                            "fold_cr_3d, " +
                                            "raise_cr_1d, " +
                                            "raise_cr_2d, " +
                                            "raise_cr_3d" +
                                         ")" +
                                         "VALUES (" +
                                            "@php_id, " +
                                            "@pwws1d, " +
                                            "@pwsd, " +
                                            "@patsco, " +
                                            "@patsco_o, " +
                                            "@patsbtn, " +
                                            "@patsbtn_o, " +
                                            "@patssb, " +
                                            "@patssb_o, " +
                                            "@pbb_f_stealco, " +
                                            "@pbb_def_stealco_o, " +
                                            "@pbb_f_stealbtn, " +
                                            "@pbb_def_stealbtn_o, " +
                                            "@pbb_f_stealsb, " +
                                            "@pbb_def_stealsb_o, " +
                                            "@psb_f_stealco, " +
                                            "@psb_def_stealco_o, " +
                                            "@psb_f_stealbtn, " +
                                            "@psb_def_stealbtn_o, " +
                                            "@pbets_pd, " +
                                            "@praises_pd, " +
                                            "@pcalls_pd, " +
                                            "@pfolds_pd, " +
                                            "@pbets_1d, " +
                                            "@praises_1d, " +
                                            "@pcalls_1d, " +
                                            "@pfolds_1d, " +
                                            "@pbets_2d, " +
                                            "@praises_2d, " +
                                            "@pcalls_2d, " +
                                            "@pfolds_2d, " +
                                            "@pbets_3d, " +
                                            "@praises_3d, " +
                                            "@pcalls_3d, " +
                                            "@pfolds_3d, " +
                                            "@ppdr, " +
                                            "@prfi, " +
                                            "@pccpd, " +
                                            "@pvpip, " +
                                            "@pcpdr, " +
                                            "@plwpc, " +
                                            "@ppf_aggressor, " +
                                            "@pcb_1d, " +
                                            "@pcb_1d_o, " +
                                            "@pcb_2d, " +
                                            "@pcb_2d_o, " +
                                            "@pcb_3d, " +
                                            "@pcb_3d_o, " +
                                            "@pfloatb, " +
                                            "@pfloatb_o, " +
                                            "@pbet3_pd, " +
                                            "@pbet3_pd_o, " +
                                            "@pbet3_1d, " +
                                            "@pbet3_1d_o, " +
                                            "@pbet3_2d, " +
                                            "@pbet3_2d_o, " +
                                            "@pbet3_3d, " +
                                            "@pbet3_3d_o, " +
                                            "@pbet4_pd, " +
                                            "@pbet4_pd_o, " +
                                            "@pbet4_1d, " +
                                            "@pbet4_1d_o, " +
                                            "@pbet4_2d, " +
                                            "@pbet4_2d_o, " +
                                            "@pbet4_3d, " +
                                            "@pbet4_3d_o, " +
                                            "@pdonk_1d, " +
                                            "@pdonk_1d_o, " +
                                            "@pdonk_2d, " +
                                            "@pdonk_2d_o, " +
                                            "@pdonk_3d, " +
                                            "@pdonk_3d_o, " +
                                            "@pcr_1d, " +
                                            "@pcr_1d_o, " +
                                            "@pcr_2d, " +
                                            "@pcr_2d_o, " +
                                            "@pcr_3d, " +
                                            "@pcr_3d_o, "+
                                            "@pface_cb_1d, "+
                                            "@pface_cb_2d, "+
                                            "@pface_cb_3d, "+
                                            "@pcall_cb_1d, "+
                                            "@pcall_cb_2d, "+
                                            "@pcall_cb_3d, "+
                                            "@pfold_cb_1d, "+
                                            "@pfold_cb_2d, "+
                                            "@pfold_cb_3d, "+
                                            "@praise_cb_1d, "+
                                            "@praise_cb_2d, "+
                                            "@praise_cb_3d, "+
                                            "@pface_float, "+
                                            "@pcall_float, "+
                                            "@pfold_float, "+
                                            "@praise_float, "+
                                            "@pface_3b_pd, "+
                                            "@pface_3b_1d, "+
                                            "@pface_3b_2d, "+
                                            "@pface_3b_3d, "+
                                            "@pcall_3b_pd, "+
                                            "@pcall_3b_1d, "+
                                            "@pcall_3b_2d, "+
                                            "@pcall_3b_3d, "+
                                            "@pfold_3b_pd, "+
                                            "@pfold_3b_1d, "+
                                            "@pfold_3b_2d, "+
                                            "@pfold_3b_3d, "+
                                            "@praise_3b_pd, "+
                                            "@praise_3b_1d, "+
                                            "@praise_3b_2d, "+
                                            "@praise_3b_3d, "+
                                            "@pface_4b_pd, "+
                                            "@pface_4b_1d, "+
                                            "@pface_4b_2d, "+
                                            "@pface_4b_3d, "+
                                            "@pcall_4b_pd, "+
                                            "@pcall_4b_1d, "+
                                            "@pcall_4b_2d, "+
                                            "@pcall_4b_3d, "+
                                            "@pfold_4b_pd, "+
                                            "@pfold_4b_1d, "+
                                            "@pfold_4b_2d, "+
                                            "@pfold_4b_3d, "+
                                            "@praise_4b_pd, "+
                                            "@praise_4b_1d, "+
                                            "@praise_4b_2d, "+
                                            "@praise_4b_3d, "+

                                            "@pface_donk_1d, "+
                                            "@pface_donk_2d, "+
                                            "@pface_donk_3d, "+
                                            "@pcall_donk_1d, "+
                                            "@pcall_donk_2d, "+
                                            "@pcall_donk_3d, "+
                                            "@pfold_donk_1d, "+
                                            "@pfold_donk_2d, "+
                                            "@pfold_donk_3d, "+
                                            "@praise_donk_1d, "+
                                            "@praise_donk_2d, "+
                                            "@praise_donk_3d, "+

                                            "@pface_cr_1d, "+
                                            "@pface_cr_2d, "+
                                            "@pface_cr_3d, "+
                                            "@pcall_cr_1d, "+
                                            "@pcall_cr_2d, "+
                                            "@pcall_cr_3d, "+
                                            "@pfold_cr_1d, "+
                                            "@pfold_cr_2d, "+
                                            "@pfold_cr_3d, "+
                                            "@praise_cr_1d, "+
                                            "@praise_cr_2d, "+
                                            "@praise_cr_3d" +
                                        ")";
            // Built on MainDatabaseConnection like the other inserts, and kept in its own static
            // member.
            cmdTDHandPlayersStats = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);

            // From here on, parameter names carry the @ sign exactly as written in the SQL
            // placeholders. hp_id is Int32, the only integer id column in this table.
            DbParameter pYhp_id = MainDatabaseConnection.CreateParameter("@php_id", System.Data.DbType.Int32, 0);
            cmdTDHandPlayersStats.Parameters.Add(pYhp_id);

            // wws1d and wsd are plain Boolean flags without an _o companion.
            DbParameter pYwws1d = MainDatabaseConnection.CreateParameter("@pwws1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYwws1d);

            DbParameter pYwsd = MainDatabaseConnection.CreateParameter("@pwsd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYwsd);

            // The ats flags come in three pairs, co, btn and sb. Each base flag is followed by its
            // _o companion in both the SQL and the parameter order.
            DbParameter pYatsco = MainDatabaseConnection.CreateParameter("@patsco", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYatsco);

            DbParameter pYatsco_o = MainDatabaseConnection.CreateParameter("@patsco_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYatsco_o);

            DbParameter pYatsbtn = MainDatabaseConnection.CreateParameter("@patsbtn", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYatsbtn);

            DbParameter pYatsbtn_o = MainDatabaseConnection.CreateParameter("@patsbtn_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYatsbtn_o);

            DbParameter pYatssb = MainDatabaseConnection.CreateParameter("@patssb", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYatssb);

            DbParameter pYatssb_o = MainDatabaseConnection.CreateParameter("@patssb_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYatssb_o);

            // For bb the pairs mix two stems: bb_f_stealco goes with bb_def_stealco_o, and
            // likewise for btn and sb. The column names are used as they stand in the SQL.
            DbParameter pYbb_f_stealco = MainDatabaseConnection.CreateParameter("@pbb_f_stealco", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbb_f_stealco);

            DbParameter pYbb_def_stealco_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealco_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbb_def_stealco_o);

            DbParameter pYbb_f_stealbtn = MainDatabaseConnection.CreateParameter("@pbb_f_stealbtn", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbb_f_stealbtn);

            DbParameter pYbb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealbtn_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbb_def_stealbtn_o);

            DbParameter pYbb_f_stealsb = MainDatabaseConnection.CreateParameter("@pbb_f_stealsb", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbb_f_stealsb);

            DbParameter pYbb_def_stealsb_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealsb_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbb_def_stealsb_o);

            // The sb group has only two pairs, co and btn, unlike the three pairs of the bb group
            // above.
            DbParameter pYsb_f_stealco = MainDatabaseConnection.CreateParameter("@psb_f_stealco", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYsb_f_stealco);

            DbParameter pYsb_def_stealco_o = MainDatabaseConnection.CreateParameter("@psb_def_stealco_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYsb_def_stealco_o);

            DbParameter pYsb_f_stealbtn = MainDatabaseConnection.CreateParameter("@psb_f_stealbtn", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYsb_f_stealbtn);

            DbParameter pYsb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@psb_def_stealbtn_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYsb_def_stealbtn_o);

            // For each suffix, bets, raises and calls are Int16 counts, so a player can have
            // several in one round. folds is a Boolean, recording only whether a fold happened.
            DbParameter pYbets_pd = MainDatabaseConnection.CreateParameter("@pbets_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYbets_pd);

            DbParameter pYraises_pd = MainDatabaseConnection.CreateParameter("@praises_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYraises_pd);

            DbParameter pYcalls_pd = MainDatabaseConnection.CreateParameter("@pcalls_pd", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYcalls_pd);

            // folds_pd uses DbType.Boolean with false, while its three neighbours use Int16 with
            // (short)0. The starting value's type follows the DbType in each case.
            DbParameter pYfolds_pd = MainDatabaseConnection.CreateParameter("@pfolds_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfolds_pd);

            DbParameter pYbets_1d = MainDatabaseConnection.CreateParameter("@pbets_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYbets_1d);

            DbParameter pYraises_1d = MainDatabaseConnection.CreateParameter("@praises_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYraises_1d);

            DbParameter pYcalls_1d = MainDatabaseConnection.CreateParameter("@pcalls_1d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYcalls_1d);

            DbParameter pYfolds_1d = MainDatabaseConnection.CreateParameter("@pfolds_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfolds_1d);

            DbParameter pYbets_2d = MainDatabaseConnection.CreateParameter("@pbets_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYbets_2d);

            DbParameter pYraises_2d = MainDatabaseConnection.CreateParameter("@praises_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYraises_2d);

            DbParameter pYcalls_2d = MainDatabaseConnection.CreateParameter("@pcalls_2d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYcalls_2d);

            DbParameter pYfolds_2d = MainDatabaseConnection.CreateParameter("@pfolds_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfolds_2d);

            DbParameter pYbets_3d = MainDatabaseConnection.CreateParameter("@pbets_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYbets_3d);

            DbParameter pYraises_3d = MainDatabaseConnection.CreateParameter("@praises_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYraises_3d);

            DbParameter pYcalls_3d = MainDatabaseConnection.CreateParameter("@pcalls_3d", System.Data.DbType.Int16, (short)0);
            cmdTDHandPlayersStats.Parameters.Add(pYcalls_3d);

            DbParameter pYfolds_3d = MainDatabaseConnection.CreateParameter("@pfolds_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfolds_3d);

            // pdr, rfi, ccpd, vpip, cpdr and lwpc are single Boolean flags without _o companions.
            DbParameter pYpdr = MainDatabaseConnection.CreateParameter("@ppdr", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYpdr);

            DbParameter pYrfi = MainDatabaseConnection.CreateParameter("@prfi", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYrfi);

            DbParameter pYccpd = MainDatabaseConnection.CreateParameter("@pccpd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYccpd);

            DbParameter pYvpip = MainDatabaseConnection.CreateParameter("@pvpip", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYvpip);

            DbParameter pYcpdr = MainDatabaseConnection.CreateParameter("@pcpdr", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcpdr);

            DbParameter pYlwpc = MainDatabaseConnection.CreateParameter("@plwpc", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYlwpc);

            // The placeholder @ppf_aggressor fills the VALUES slot that lines up with the column
            // pd_aggressor. SQL pairs columns and values by position, so the placeholder name does
            // not have to match the column. What must stay aligned is its position in both lists.
            DbParameter pYpf_aggressor = MainDatabaseConnection.CreateParameter("@ppf_aggressor", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYpf_aggressor);

            // Three pairs of flags, one pair per suffix 1d, 2d and 3d. There is no pd pair for cb.
            DbParameter pYcb_1d = MainDatabaseConnection.CreateParameter("@pcb_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcb_1d);

            DbParameter pYcb_1d_o = MainDatabaseConnection.CreateParameter("@pcb_1d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcb_1d_o);

            DbParameter pYcb_2d = MainDatabaseConnection.CreateParameter("@pcb_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcb_2d);

            DbParameter pYcb_2d_o = MainDatabaseConnection.CreateParameter("@pcb_2d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcb_2d_o);

            DbParameter pYcb_3d = MainDatabaseConnection.CreateParameter("@pcb_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcb_3d);

            DbParameter pYcb_3d_o = MainDatabaseConnection.CreateParameter("@pcb_3d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcb_3d_o);

            // floatb has a single pair with no suffix.
            DbParameter pYfloatb = MainDatabaseConnection.CreateParameter("@pfloatb", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfloatb);

            DbParameter pYfloatb_o = MainDatabaseConnection.CreateParameter("@pfloatb_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfloatb_o);

            // bet3 has four pairs, including pd, so eight Boolean parameters, each starting false.
            DbParameter pYbet3_pd = MainDatabaseConnection.CreateParameter("@pbet3_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_pd);

            DbParameter pYbet3_pd_o = MainDatabaseConnection.CreateParameter("@pbet3_pd_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_pd_o);

            DbParameter pYbet3_1d = MainDatabaseConnection.CreateParameter("@pbet3_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_1d);

            DbParameter pYbet3_1d_o = MainDatabaseConnection.CreateParameter("@pbet3_1d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_1d_o);

            DbParameter pYbet3_2d = MainDatabaseConnection.CreateParameter("@pbet3_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_2d);

            DbParameter pYbet3_2d_o = MainDatabaseConnection.CreateParameter("@pbet3_2d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_2d_o);

            DbParameter pYbet3_3d = MainDatabaseConnection.CreateParameter("@pbet3_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_3d);

            DbParameter pYbet3_3d_o = MainDatabaseConnection.CreateParameter("@pbet3_3d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet3_3d_o);

            // bet4 follows the same four-pair layout as bet3, giving another eight parameters.
            DbParameter pYbet4_pd = MainDatabaseConnection.CreateParameter("@pbet4_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_pd);

            DbParameter pYbet4_pd_o = MainDatabaseConnection.CreateParameter("@pbet4_pd_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_pd_o);

            DbParameter pYbet4_1d = MainDatabaseConnection.CreateParameter("@pbet4_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_1d);

            DbParameter pYbet4_1d_o = MainDatabaseConnection.CreateParameter("@pbet4_1d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_1d_o);

            DbParameter pYbet4_2d = MainDatabaseConnection.CreateParameter("@pbet4_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_2d);

            DbParameter pYbet4_2d_o = MainDatabaseConnection.CreateParameter("@pbet4_2d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_2d_o);

            DbParameter pYbet4_3d = MainDatabaseConnection.CreateParameter("@pbet4_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_3d);

            DbParameter pYbet4_3d_o = MainDatabaseConnection.CreateParameter("@pbet4_3d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYbet4_3d_o);

            // donk pairs exist only for 1d, 2d and 3d, six parameters in all.
            DbParameter pYdonk_1d = MainDatabaseConnection.CreateParameter("@pdonk_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYdonk_1d);

            DbParameter pYdonk_1d_o = MainDatabaseConnection.CreateParameter("@pdonk_1d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYdonk_1d_o);

            DbParameter pYdonk_2d = MainDatabaseConnection.CreateParameter("@pdonk_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYdonk_2d);

            DbParameter pYdonk_2d_o = MainDatabaseConnection.CreateParameter("@pdonk_2d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYdonk_2d_o);

            DbParameter pYdonk_3d = MainDatabaseConnection.CreateParameter("@pdonk_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYdonk_3d);

            DbParameter pYdonk_3d_o = MainDatabaseConnection.CreateParameter("@pdonk_3d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYdonk_3d_o);

            // cr pairs mirror the donk layout: 1d, 2d and 3d with _o companions.
            DbParameter pYcr_1d = MainDatabaseConnection.CreateParameter("@pcr_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcr_1d);

            DbParameter pYcr_1d_o = MainDatabaseConnection.CreateParameter("@pcr_1d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcr_1d_o);

            DbParameter pYcr_2d = MainDatabaseConnection.CreateParameter("@pcr_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcr_2d);

            DbParameter pYcr_2d_o = MainDatabaseConnection.CreateParameter("@pcr_2d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcr_2d_o);

            DbParameter pYcr_3d = MainDatabaseConnection.CreateParameter("@pcr_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcr_3d);

            DbParameter pYcr_3d_o = MainDatabaseConnection.CreateParameter("@pcr_3d_o", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcr_3d_o);

            // The cb response flags come in four groups of three, face, call, fold and raise, each
            // for 1d, 2d and 3d. They are ordered by action first and suffix second, matching the
            // SQL lists.
            DbParameter pYface_cb_1d = MainDatabaseConnection.CreateParameter("@pface_cb_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_cb_1d);

            DbParameter pYface_cb_2d = MainDatabaseConnection.CreateParameter("@pface_cb_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_cb_2d);

            DbParameter pYface_cb_3d = MainDatabaseConnection.CreateParameter("@pface_cb_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_cb_3d);

            DbParameter pYcall_cb_1d = MainDatabaseConnection.CreateParameter("@pcall_cb_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_cb_1d);

            DbParameter pYcall_cb_2d = MainDatabaseConnection.CreateParameter("@pcall_cb_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_cb_2d);

            DbParameter pYcall_cb_3d = MainDatabaseConnection.CreateParameter("@pcall_cb_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_cb_3d);

            DbParameter pYfold_cb_1d = MainDatabaseConnection.CreateParameter("@pfold_cb_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_cb_1d);

            DbParameter pYfold_cb_2d = MainDatabaseConnection.CreateParameter("@pfold_cb_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_cb_2d);

            DbParameter pYfold_cb_3d = MainDatabaseConnection.CreateParameter("@pfold_cb_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_cb_3d);

            DbParameter pYraise_cb_1d = MainDatabaseConnection.CreateParameter("@praise_cb_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_cb_1d);

            DbParameter pYraise_cb_2d = MainDatabaseConnection.CreateParameter("@praise_cb_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_cb_2d);

            DbParameter pYraise_cb_3d = MainDatabaseConnection.CreateParameter("@praise_cb_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_cb_3d);

            // The float response group has four flags without suffixes, matching the single
            // unsuffixed floatb pair.
            DbParameter pYface_float = MainDatabaseConnection.CreateParameter("@pface_float", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_float);

            DbParameter pYcall_float = MainDatabaseConnection.CreateParameter("@pcall_float", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_float);

            DbParameter pYfold_float = MainDatabaseConnection.CreateParameter("@pfold_float", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_float);

            DbParameter pYraise_float = MainDatabaseConnection.CreateParameter("@praise_float", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_float);

            // The 3b response flags cover pd as well as 1d, 2d and 3d: four actions times four
            // suffixes gives 16 parameters.
            DbParameter pYface_3b_pd = MainDatabaseConnection.CreateParameter("@pface_3b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_3b_pd);

            DbParameter pYface_3b_1d = MainDatabaseConnection.CreateParameter("@pface_3b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_3b_1d);

            DbParameter pYface_3b_2d = MainDatabaseConnection.CreateParameter("@pface_3b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_3b_2d);

            DbParameter pYface_3b_3d = MainDatabaseConnection.CreateParameter("@pface_3b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_3b_3d);

            DbParameter pYcall_3b_pd = MainDatabaseConnection.CreateParameter("@pcall_3b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_3b_pd);

            DbParameter pYcall_3b_1d = MainDatabaseConnection.CreateParameter("@pcall_3b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_3b_1d);

            DbParameter pYcall_3b_2d = MainDatabaseConnection.CreateParameter("@pcall_3b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_3b_2d);

            DbParameter pYcall_3b_3d = MainDatabaseConnection.CreateParameter("@pcall_3b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_3b_3d);

            DbParameter pYfold_3b_pd = MainDatabaseConnection.CreateParameter("@pfold_3b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_3b_pd);

            DbParameter pYfold_3b_1d = MainDatabaseConnection.CreateParameter("@pfold_3b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_3b_1d);

            DbParameter pYfold_3b_2d = MainDatabaseConnection.CreateParameter("@pfold_3b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_3b_2d);

            DbParameter pYfold_3b_3d = MainDatabaseConnection.CreateParameter("@pfold_3b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_3b_3d);

            DbParameter pYraise_3b_pd = MainDatabaseConnection.CreateParameter("@praise_3b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_3b_pd);

            DbParameter pYraise_3b_1d = MainDatabaseConnection.CreateParameter("@praise_3b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_3b_1d);

            DbParameter pYraise_3b_2d = MainDatabaseConnection.CreateParameter("@praise_3b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_3b_2d);

            DbParameter pYraise_3b_3d = MainDatabaseConnection.CreateParameter("@praise_3b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_3b_3d);

            // The 4b response group repeats the 16-flag layout of 3b: face, call, fold and raise
            // for each of pd, 1d, 2d and 3d.
            DbParameter pYface_4b_pd = MainDatabaseConnection.CreateParameter("@pface_4b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_4b_pd);

            DbParameter pYface_4b_1d = MainDatabaseConnection.CreateParameter("@pface_4b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_4b_1d);

            DbParameter pYface_4b_2d = MainDatabaseConnection.CreateParameter("@pface_4b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_4b_2d);

            DbParameter pYface_4b_3d = MainDatabaseConnection.CreateParameter("@pface_4b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_4b_3d);

            DbParameter pYcall_4b_pd = MainDatabaseConnection.CreateParameter("@pcall_4b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_4b_pd);

            DbParameter pYcall_4b_1d = MainDatabaseConnection.CreateParameter("@pcall_4b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_4b_1d);

            DbParameter pYcall_4b_2d = MainDatabaseConnection.CreateParameter("@pcall_4b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_4b_2d);

            DbParameter pYcall_4b_3d = MainDatabaseConnection.CreateParameter("@pcall_4b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_4b_3d);

            DbParameter pYfold_4b_pd = MainDatabaseConnection.CreateParameter("@pfold_4b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_4b_pd);

            DbParameter pYfold_4b_1d = MainDatabaseConnection.CreateParameter("@pfold_4b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_4b_1d);

            DbParameter pYfold_4b_2d = MainDatabaseConnection.CreateParameter("@pfold_4b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_4b_2d);

            DbParameter pYfold_4b_3d = MainDatabaseConnection.CreateParameter("@pfold_4b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_4b_3d);

            DbParameter pYraise_4b_pd = MainDatabaseConnection.CreateParameter("@praise_4b_pd", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_4b_pd);

            DbParameter pYraise_4b_1d = MainDatabaseConnection.CreateParameter("@praise_4b_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_4b_1d);

            DbParameter pYraise_4b_2d = MainDatabaseConnection.CreateParameter("@praise_4b_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_4b_2d);

            DbParameter pYraise_4b_3d = MainDatabaseConnection.CreateParameter("@praise_4b_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_4b_3d);

            // The donk response flags use the 1d to 3d suffixes only, three per action, 12 in
            // total.
            DbParameter pYface_donk_1d = MainDatabaseConnection.CreateParameter("@pface_donk_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_donk_1d);

            DbParameter pYface_donk_2d = MainDatabaseConnection.CreateParameter("@pface_donk_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_donk_2d);

            DbParameter pYface_donk_3d = MainDatabaseConnection.CreateParameter("@pface_donk_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_donk_3d);

            DbParameter pYcall_donk_1d = MainDatabaseConnection.CreateParameter("@pcall_donk_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_donk_1d);

            DbParameter pYcall_donk_2d = MainDatabaseConnection.CreateParameter("@pcall_donk_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_donk_2d);

            DbParameter pYcall_donk_3d = MainDatabaseConnection.CreateParameter("@pcall_donk_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_donk_3d);

            DbParameter pYfold_donk_1d = MainDatabaseConnection.CreateParameter("@pfold_donk_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_donk_1d);

            DbParameter pYfold_donk_2d = MainDatabaseConnection.CreateParameter("@pfold_donk_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_donk_2d);

            DbParameter pYfold_donk_3d = MainDatabaseConnection.CreateParameter("@pfold_donk_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_donk_3d);

            DbParameter pYraise_donk_1d = MainDatabaseConnection.CreateParameter("@praise_donk_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_donk_1d);

            DbParameter pYraise_donk_2d = MainDatabaseConnection.CreateParameter("@praise_donk_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_donk_2d);

            DbParameter pYraise_donk_3d = MainDatabaseConnection.CreateParameter("@praise_donk_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_donk_3d);

            // The cr response group is the last 12 parameters. Its final entry, raise_cr_3d,
            // corresponds to the last column and the last placeholder.
            DbParameter pYface_cr_1d = MainDatabaseConnection.CreateParameter("@pface_cr_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_cr_1d);

            DbParameter pYface_cr_2d = MainDatabaseConnection.CreateParameter("@pface_cr_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_cr_2d);

            DbParameter pYface_cr_3d = MainDatabaseConnection.CreateParameter("@pface_cr_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYface_cr_3d);

            DbParameter pYcall_cr_1d = MainDatabaseConnection.CreateParameter("@pcall_cr_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_cr_1d);

            DbParameter pYcall_cr_2d = MainDatabaseConnection.CreateParameter("@pcall_cr_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_cr_2d);

            DbParameter pYcall_cr_3d = MainDatabaseConnection.CreateParameter("@pcall_cr_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYcall_cr_3d);

            DbParameter pYfold_cr_1d = MainDatabaseConnection.CreateParameter("@pfold_cr_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_cr_1d);

            DbParameter pYfold_cr_2d = MainDatabaseConnection.CreateParameter("@pfold_cr_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_cr_2d);

            DbParameter pYfold_cr_3d = MainDatabaseConnection.CreateParameter("@pfold_cr_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYfold_cr_3d);

            DbParameter pYraise_cr_1d = MainDatabaseConnection.CreateParameter("@praise_cr_1d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_cr_1d);

            DbParameter pYraise_cr_2d = MainDatabaseConnection.CreateParameter("@praise_cr_2d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_cr_2d);

            DbParameter pYraise_cr_3d = MainDatabaseConnection.CreateParameter("@praise_cr_3d", System.Data.DbType.Boolean, false);
            cmdTDHandPlayersStats.Parameters.Add(pYraise_cr_3d);

            // Prepared only after all 150 parameters are in the collection.
            cmdTDHandPlayersStats.Prepare();
            #endregion
            #region td_session queries
            // Looks up a session of the given player whose span, widened by ten minutes on each
            // side, contains @t. Example: a session from 20:00 to 21:00 matches any @t from 19:50
            // to 21:10, so a hand at 21:08 finds it and one at 21:15 does not. LIMIT 1 returns at
            // most one row. With no ORDER BY, if several sessions fall within the window, which
            // one comes back is not fixed by the query. An empty result means no session fits.
            TripleDrawQueryText = "SELECT session_id, session_start, session_end " +
                                    " FROM td_sessions" +
                                    " WHERE " +
                                        "player_id=@pplayer_id AND " +
                                        "(@t BETWEEN (session_start - time '00:10') AND (session_end + time '00:10'))" +
                                    " LIMIT 1";
            // The leading spaces in " FROM", " WHERE" and " LIMIT" keep the joined pieces apart.
            // Without them the text would run together, as in "td_sessionsWHERE".
            cmdMatchingTDSession = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);
            DbParameter pTplayer_id = MainDatabaseConnection.CreateParameter("@pplayer_id", System.Data.DbType.Int32, 0);
            cmdMatchingTDSession.Parameters.Add(pTplayer_id);
            // @t is the instant tested against the widened window. It starts as the setup time
            // from DateTime.Now until assigned.
            DbParameter pTtimestamp = MainDatabaseConnection.CreateParameter("@t", System.Data.DbType.DateTime, DateTime.Now);
            cmdMatchingTDSession.Parameters.Add(pTtimestamp);
            // Prepared once with both parameters present, so each lookup only changes the player
            // id and the time.
            cmdMatchingTDSession.Prepare();

            // Moves a session's start and sets its length in one statement, changing only the rows
            // whose session_id equals the parameter. If session_start is moved earlier, from 20:00
            // to 19:55, the SELECT above will then match from 19:45.
            TripleDrawQueryText = "UPDATE td_sessions" +
                                     " SET session_start=@psession_start, session_length=@psession_length" +
                                     " WHERE session_id=@psession_id";
            // Kept apart from the end update so the start and end can each be changed without
            // touching the other column.
            cmdUpdateTDSessionTimingsStart = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);
            DbParameter pTsession_start = MainDatabaseConnection.CreateParameter("@psession_start", System.Data.DbType.DateTime, DateTime.Now);
            cmdUpdateTDSessionTimingsStart.Parameters.Add(pTsession_start);
            // session_id is Int32, the same type as the session_id parameter of cmdTDHandPlayers,
            // so a value from one fits the other.
            DbParameter pTsession_id = MainDatabaseConnection.CreateParameter("@psession_id", System.Data.DbType.Int32, 0);
            cmdUpdateTDSessionTimingsStart.Parameters.Add(pTsession_id);
            // session_length is an Int32 set together with the start. The length column is written
            // only as given; this statement does not compute it from start and end.
            DbParameter pTsession_length = MainDatabaseConnection.CreateParameter("@psession_length", System.Data.DbType.Int32, 0);
            cmdUpdateTDSessionTimingsStart.Parameters.Add(pTsession_length);
            cmdUpdateTDSessionTimingsStart.Prepare();

            // Mirror of the start update: it sets session_end and session_length for the row with
            // the given session_id. If the end moves from 21:00 to 21:08, the match window of the
            // SELECT then reaches 21:18.
            TripleDrawQueryText = "UPDATE td_sessions" +
                                " SET session_end=@psession_end, session_length=@psession_length" +
                                " WHERE session_id=@psession_id";
            // Uses its own parameter objects, not the ones of the start update, because each
            // DbParameter is added to the collection of one command.
            cmdUpdateTDSessionTimingsEnd = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);
            DbParameter pTsession_end = MainDatabaseConnection.CreateParameter("@psession_end", System.Data.DbType.DateTime, DateTime.Now);
            cmdUpdateTDSessionTimingsEnd.Parameters.Add(pTsession_end);
            // The same names, @psession_id and @psession_length, as in the start update. Each
            // command has its own collection, so reusing the names does not clash.
            DbParameter pTsession_idEnd = MainDatabaseConnection.CreateParameter("@psession_id", System.Data.DbType.Int32, 0);
            cmdUpdateTDSessionTimingsEnd.Parameters.Add(pTsession_idEnd);
            DbParameter pTsession_length2 = MainDatabaseConnection.CreateParameter("@psession_length", System.Data.DbType.Int32, 0);
            cmdUpdateTDSessionTimingsEnd.Parameters.Add(pTsession_length2);
            // Prepared after its three parameters are in place, like the start update.
            cmdUpdateTDSessionTimingsEnd.Prepare();

            // Adds a new session row for a player with start, end and length. If start and end are
            // the same instant, such as 20:00, the lookup above still matches hands from 19:50 to
            // 20:10 because of the ten-minute widening.
            TripleDrawQueryText = "INSERT INTO td_sessions(" +
                                    "player_id, " +
                                    "session_start, " +
                                    "session_end, session_length" +
                                    ") " +
                                    "VALUES(" +
                                    "@pplayer_id, " +
                                    "@psession_start," +
                                    "@psession_end, " +
                                    "@psession_length" +
                                    ")";
            // This command's parameters use the same names as those of the select and update
            // commands, each held in its own collection.
            cmdCreateNewTDSession = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);
            // player_id is Int32, matching the @pplayer_id filter in the lookup SELECT.
            DbParameter pTplayyerid2 = MainDatabaseConnection.CreateParameter("@pplayer_id", System.Data.DbType.Int32, 0);
            cmdCreateNewTDSession.Parameters.Add(pTplayyerid2);
            DbParameter pTstart2 = MainDatabaseConnection.CreateParameter("@psession_start", System.Data.DbType.DateTime, DateTime.Now);
            cmdCreateNewTDSession.Parameters.Add(pTstart2);
            DbParameter pTend2 = MainDatabaseConnection.CreateParameter("@psession_end", System.Data.DbType.DateTime, DateTime.Now);
            cmdCreateNewTDSession.Parameters.Add(pTend2);
            // session_length starts at 0 and is stored as given, as in the two updates.
            DbParameter pTlen2 = MainDatabaseConnection.CreateParameter("@psession_length", System.Data.DbType.Int32, 0);
            cmdCreateNewTDSession.Parameters.Add(pTlen2);
            #endregion

            #region General Queries
            #region cmdTestHandExists
            // Counts the td_hands rows with the given platform_id and external_id. A result of 0
            // means neither pair is stored. Because it counts rather than checks for existence, a
            // value above 1 would show that the pair appears more than once.
            TripleDrawQueryText = "SELECT COUNT(1) FROM td_hands h WHERE h.platform_id=@pplatform_id AND h.external_id=@pexternal_id";
            // Built on DuplicateTestDatabaseConnection rather than MainDatabaseConnection. It runs
            // through that connection object while the inserts run through the main one.
            cmdTestIfTDHandExists = DuplicateTestDatabaseConnection.CreateCommand(TripleDrawQueryText);
            // Both parameters are created from DuplicateTestDatabaseConnection as well, matching
            // the connection of the command they join.
            DbParameter pZplatform_id = DuplicateTestDatabaseConnection.CreateParameter("@pplatform_id", System.Data.DbType.Int32, 0);
            cmdTestIfTDHandExists.Parameters.Add(pZplatform_id);
            // external_id is a String starting as "", the same type used for the external_id
            // column in cmdTDHand.
            DbParameter pZexternal_id = DuplicateTestDatabaseConnection.CreateParameter("@pexternal_id", System.Data.DbType.String, "");
            cmdTestIfTDHandExists.Parameters.Add(pZexternal_id);
            // Prepared so repeated checks, one per hand, reuse the statement.
            cmdTestIfTDHandExists.Prepare();
            #endregion

            // Stores a hand's log text against a hand_id, two columns in one row.
            TripleDrawQueryText = "INSERT INTO td_hands_verbose (hand_id, hand_log) VALUES(@pvhand_id,@phand_log)";
            // Built on MainDatabaseConnection, the same connection as the other td_hands inserts.
            cmdTDHandVerbose = MainDatabaseConnection.CreateCommand(TripleDrawQueryText);

            // @pvhand_id is Int32, the same type as hand_id in cmdTDHandPlayers.
            DbParameter pvhand_id = MainDatabaseConnection.CreateParameter("@pvhand_id", System.Data.DbType.Int32, 0);
            cmdTDHandVerbose.Parameters.Add(pvhand_id);

            // hand_log is a String starting as "". The whole log text is passed as one parameter
            // value rather than spliced into the SQL.
            DbParameter phand_log = MainDatabaseConnection.CreateParameter("@phand_log", System.Data.DbType.String, "");
            cmdTDHandVerbose.Parameters.Add(phand_log);
            #endregion
        }
    }
    #endregion
}
