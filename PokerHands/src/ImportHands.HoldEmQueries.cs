/*
 * Builds the parameterized SQL commands that a hand import runs repeatedly and stores each one in
 * a static command field of ImportHands, so later code only sets parameter values and executes.
 * The commands come in lookup and insert pairs for limits, tables and players, plus a session
 * lookup, a session insert and two session updates. There is also one duplicate-hand count and
 * four inserts that write a hand, its per-player rows, their statistics and its log text. Every
 * command runs on MainDatabaseConnection except the duplicate count, which goes through
 * DuplicateTestDatabaseConnection. Parameters get placeholder values only to fix their types, and
 * these command objects are shared state whose values carry over from one execution to the next.
 * Both connections must exist before this runs, and the fields hold nothing usable until it has
 * run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using PokerHands.Properties;


namespace PokerHands
{
	public abstract partial class ImportHands
	{
		/// <summary>
		/// Creates every command and assigns it to the class's fields; nothing is executed here.
		/// Each command gets its own newly created parameter objects, even where two commands use
		/// the same placeholder name, so setting a value on one command never alters another.
		/// Calling the method again replaces every field with new command objects, and values set
		/// on the old parameters do not carry over to the new ones.
		/// </summary>
		private static void CreateHoldEmQueries()
		{
			// Strings are immutable, so pointing this variable at the next statement leaves the
			// text already passed to earlier commands unchanged.
			string cmdString = "";

			// Looks a limit up by its name alone. LIMIT 1 caps the result at one limit_id even if
			// several rows share a name, and an empty result means the name is not stored yet.
			// That found-or-not outcome is what decides whether cmdAddNewLimit is needed.
			cmdString = "SELECT limit_id FROM limits WHERE lmt_name=@pfl_lmt_name LIMIT 1";
			// Every parameter below is tied to its command by a name that must match the @
			// placeholder in the SQL text exactly; renaming one side without the other leaves that
			// placeholder without a value.
			cmdFindMatchingLimit = MainDatabaseConnection.CreateCommand(cmdString);
			// The empty string is only a typed starting value; a lookup run without setting the
			// name would search for a limit whose lmt_name is empty.
			DbParameter par_pfl_lmt_name = MainDatabaseConnection.CreateParameter("@pfl_lmt_name", DbType.String, "");
			cmdFindMatchingLimit.Parameters.Add(par_pfl_lmt_name);

			// Writes the full description of a limit, but cmdFindMatchingLimit compares only
			// lmt_name. That makes the name the only thing that tells limits apart when they are
			// looked up again; big blind, bet size, structure_id and tabletype_id play no part in
			// matching.
			cmdString = "INSERT INTO limits (lmt_name, lmt_bb, lmt_bbet, structure_id, tabletype_id) VALUES(@pnl_lmt_name, @pnl_lmt_bb, @pnl_lmt_bbet, @pnl_structure_id, @pnl_tabletype_id)";
			cmdAddNewLimit = MainDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_pnl_lmt_name = MainDatabaseConnection.CreateParameter("@pnl_lmt_name", DbType.String, "");
			cmdAddNewLimit.Parameters.Add(par_pnl_lmt_name);
			// Blind and bet amounts are Decimal, so cent values such as 0.25 keep their exact
			// value instead of passing through binary floating point. The 0.00m literal gives the
			// parameter a decimal starting value.
			DbParameter par_pnl_lmt_bb = MainDatabaseConnection.CreateParameter("@pnl_lmt_bb", DbType.Decimal, 0.00m);
			cmdAddNewLimit.Parameters.Add(par_pnl_lmt_bb);
			DbParameter par_pnl_lmt_bbet = MainDatabaseConnection.CreateParameter("@pnl_lmt_bbet", DbType.Decimal, 0.00m);
			cmdAddNewLimit.Parameters.Add(par_pnl_lmt_bbet);
			// structure_id and tabletype_id are plain integer keys filled by the caller; 0 is only
			// the starting value and is what gets written if the caller leaves it untouched on
			// first use.
			DbParameter par_pnl_structure_id = MainDatabaseConnection.CreateParameter("@pnl_structure_id", DbType.Int32, 0);
			cmdAddNewLimit.Parameters.Add(par_pnl_structure_id);
			DbParameter par_pnl_tabletype_id = MainDatabaseConnection.CreateParameter("@pnl_tabletype_id", DbType.Int32, 0);
			cmdAddNewLimit.Parameters.Add(par_pnl_tabletype_id);

			// Same lookup shape as limits: table_name is the only key, and at most one table_id
			// comes back.
			cmdString = "SELECT table_id FROM tables WHERE table_name=@pfta_table_name LIMIT 1";
			cmdFindMatchingTable = MainDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_pfta_table_name = MainDatabaseConnection.CreateParameter("@pfta_table_name", DbType.String, "");
			cmdFindMatchingTable.Parameters.Add(par_pfta_table_name);

			// Only table_name is stored for a new table, so the name alone decides what
			// cmdFindMatchingTable will match later.
			cmdString = "INSERT INTO tables(table_name) VALUES(@pnta_table_name)";
			cmdAddNewTable = MainDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_pnta_table_name = MainDatabaseConnection.CreateParameter("@pnta_table_name", DbType.String, "");
			cmdAddNewTable.Parameters.Add(par_pnta_table_name);

			// Players are keyed by the pair platform_id and player_name. The same name on two
			// platforms yields two different player_id values, and the lookup matches only when
			// both parts agree.
			cmdString = "SELECT player_id FROM players WHERE platform_id=@pplatform_id AND player_name=@pplayer_name LIMIT 1";
			cmdTestIfPlayerExists = MainDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_plyr_platform_id = MainDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
			cmdTestIfPlayerExists.Parameters.Add(par_plyr_platform_id);
			DbParameter par_plyr_player_name = MainDatabaseConnection.CreateParameter("@pplayer_name", DbType.String, "");
			cmdTestIfPlayerExists.Parameters.Add(par_plyr_player_name);

			// Writes exactly the pair that cmdTestIfPlayerExists matches on, so a player added
			// here is found by a later lookup given the same two values.
			cmdString = "INSERT INTO players (platform_id, player_name) VALUES (@pplatform_id, @pplayer_name)";
			cmdAddNewPlayer = MainDatabaseConnection.CreateCommand(cmdString);
			// These parameters have the same names as the lookup's but are separate objects, so
			// filling in the lookup's values does not fill in this insert's.
			DbParameter par_pnpl_platform_id = MainDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
			cmdAddNewPlayer.Parameters.Add(par_pnpl_platform_id);
			DbParameter par_pnpl_player_name = MainDatabaseConnection.CreateParameter("@pplayer_name", DbType.String, "");
			cmdAddNewPlayer.Parameters.Add(par_pnpl_player_name);

			// Moves a session's start and rewrites its length in one statement, so both columns
			// change together. The row is chosen by session_id; an id with no matching row updates
			// nothing.
			cmdString = "UPDATE sessions SET session_start=@psession_start, session_length=@psession_length WHERE session_id=@psession_id";
			cmdUpdateSessionTimingsStart = MainDatabaseConnection.CreateCommand(cmdString);
			// As with the other DateTime parameters, DateTime.Now only fixes the type. A start
			// left unset would be written as the moment this method ran, not as any hand's time.
			DbParameter par_pus_session_start = MainDatabaseConnection.CreateParameter("@psession_start", DbType.DateTime, DateTime.Now);
			DbParameter par_pus_session_id = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
			DbParameter par_pus_session_length = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
			cmdUpdateSessionTimingsStart.Parameters.Add(par_pus_session_start);
			cmdUpdateSessionTimingsStart.Parameters.Add(par_pus_session_id);
			cmdUpdateSessionTimingsStart.Parameters.Add(par_pus_session_length);
			// Prepare asks the provider to handle the statement once with its parameter types, so
			// repeated executions only send new values. All parameters are attached before this
			// call.
			cmdUpdateSessionTimingsStart.Prepare();

			// Counterpart of the start update for the other end of a session: it moves session_end
			// and rewrites session_length, leaving session_start unchanged.
			cmdString = "UPDATE sessions SET session_end=@psession_end, session_length=@psession_length WHERE session_id=@psession_id";
			cmdUpdateSessionTimingsEnd = MainDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_pus_session_end = MainDatabaseConnection.CreateParameter("@psession_end", DbType.DateTime, DateTime.Now);
			// A second set of @psession_end, @psession_id and @psession_length objects, distinct
			// from those of the start update, so values left on one update never leak into the
			// other.
			cmdUpdateSessionTimingsEnd.Parameters.Add(par_pus_session_end);
			DbParameter par_pus_session_id2 = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
			cmdUpdateSessionTimingsEnd.Parameters.Add(par_pus_session_id2);
			DbParameter par_pus_session_length2 = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
			cmdUpdateSessionTimingsEnd.Parameters.Add(par_pus_session_length2);
			cmdUpdateSessionTimingsEnd.Prepare();

			// Finds a session of this player whose span, widened by ten minutes on each side,
			// contains the time @t. For a session from 20:00 to 21:30 the window is 19:50 to
			// 21:40. A hand at 21:38 matches, 21:40 matches because BETWEEN includes both ends,
			// and 21:45 does not. A row with a NULL session_start or session_end makes the
			// comparison unknown, so that row is never returned. If several sessions overlap @t,
			// LIMIT 1 returns one of them, and with no ORDER BY the choice is not fixed.
			cmdString = "SELECT session_id, session_start, session_end  FROM sessions WHERE player_id=@pplayer_id AND (@t BETWEEN (session_start - time '00:10') AND (session_end + time '00:10')) LIMIT 1";
			cmdMatchingSession = MainDatabaseConnection.CreateCommand(cmdString);
			// Sessions are matched per player_id, so another player's session covering the same
			// time is never returned.
			DbParameter par_psess_player_id = MainDatabaseConnection.CreateParameter("@pplayer_id",DbType.Int32,0);
			cmdMatchingSession.Parameters.Add(par_psess_player_id);
			// @t is compared directly with the stored times, so it must be on the same clock and
			// time zone as the session_start and session_end values written by the insert and
			// updates.
			DbParameter par_psess_t = MainDatabaseConnection.CreateParameter("@t", DbType.DateTime, DateTime.Now);
			cmdMatchingSession.Parameters.Add(par_psess_t);
			// This method prepares only some commands: this lookup, the two session updates, the
			// duplicate count and the four hand inserts. The limit, table and player commands and
			// the session insert are left without a Prepare call.
			cmdMatchingSession.Prepare();

			// Creates a session with both ends supplied, so it can match cmdMatchingSession right
			// away. For example, a start and end both at 21:00 give a window of 20:50 to 21:10 for
			// the next hand of the same player.
			cmdString = "INSERT INTO sessions(player_id, session_start, session_end, session_length) VALUES(@pplayer_id, @psession_start,@psession_end, @psession_length)";
			cmdCreateNewSession = MainDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_cns_player_id = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
			cmdCreateNewSession.Parameters.Add(par_cns_player_id);
			DbParameter par_cns_session_start = MainDatabaseConnection.CreateParameter("@psession_start", DbType.DateTime, DateTime.Now);
			cmdCreateNewSession.Parameters.Add(par_cns_session_start);
			DbParameter par_cns_session_end = MainDatabaseConnection.CreateParameter("@psession_end", DbType.DateTime, DateTime.Now);
			cmdCreateNewSession.Parameters.Add(par_cns_session_end);
			// session_length is stored next to the start and end rather than computed by any query
			// here, so whoever fills these parameters has to keep it consistent with the two
			// times.
			DbParameter par_cns_session_length = MainDatabaseConnection.CreateParameter("@psession_length", DbType.Int32, 0);
			cmdCreateNewSession.Parameters.Add(par_cns_session_length);

			// Counts stored hands with this platform and external id. COUNT always returns exactly
			// one row, so the result is 0 for a hand not yet stored and 1 or more for one that is,
			// never an empty result.
			cmdString = "SELECT COUNT(1) FROM hands h WHERE h.platform_id=@pplatform_id AND h.external_id=@pexternal_id";
			// Built on DuplicateTestDatabaseConnection rather than the main connection, and its
			// two parameters are created through that same connection.
			cmdTestIfHandExists = DuplicateTestDatabaseConnection.CreateCommand(cmdString);
			DbParameter par_tthe_platform_id = DuplicateTestDatabaseConnection.CreateParameter("@pplatform_id", DbType.Int32, 0);
			cmdTestIfHandExists.Parameters.Add(par_tthe_platform_id);
			// external_id is compared as text, so values that differ only by leading zeros or
			// surrounding spaces count as different hands.
			DbParameter par_tthe_external_id = DuplicateTestDatabaseConnection.CreateParameter("@pexternal_id", DbType.String, "");
			cmdTestIfHandExists.Parameters.Add(par_tthe_external_id);
			// Prepared on its own connection, so that connection has to be usable at this point
			// just as the main one is.
			cmdTestIfHandExists.Prepare();

			// Writes one hands row. hand_id is not among its columns, yet hands_players and
			// hands_verbose both take a hand_id, so this row's id must be known before either of
			// those inserts runs. The same order holds between a hands_players row and its
			// hands_players_stats row through hp_id. The see column's parameter here is @phsee,
			// not the @psee used in hands_players.
			cmdString = "INSERT INTO hands (platform_id,limit_id,table_id,timestamp,external_id,see,flop1,flop2,flop3,turn,river,playmoney,pot,nb_players,nb_players_f,nb_players_t,nb_players_r,nb_players_sd,limper_pf) VALUES (@pplatform_id,@plimit_id,@ptable_id,@ptimestamp,@pexternal_id,@phsee,@pflop1,@pflop2,@pflop3,@pturn,@priver,@pplaymoney,@ppot,@pnb_players,@pnb_players_f,@pnb_players_t,@pnb_players_r,@pnb_players_sd,@plimperpf)";
			cmdRingHand = MainDatabaseConnection.CreateCommand(cmdString);
			// platform_id, limit_id and table_id are Int32 keys; limit_id and table_id match the
			// values the limit and table lookups return. A key left at 0 stores the hand against
			// key 0.
			DbParameter par_seh_platform_id = MainDatabaseConnection.CreateParameter("@pplatform_id", System.Data.DbType.Int32, 0);
			cmdRingHand.Parameters.Add(par_seh_platform_id);
			DbParameter par_seh_limit_id = MainDatabaseConnection.CreateParameter("@plimit_id", System.Data.DbType.Int32, 0);
			cmdRingHand.Parameters.Add(par_seh_limit_id);
			DbParameter par_seh_table_id = MainDatabaseConnection.CreateParameter("@ptable_id", System.Data.DbType.Int32, 0);
			cmdRingHand.Parameters.Add(par_seh_table_id);
			// The current time only gives the timestamp parameter its type. Each hand's own time
			// must be assigned before executing.
			DbParameter par_seh_handtimestamp = MainDatabaseConnection.CreateParameter("@ptimestamp", DbType.DateTime, DateTime.Now);
			cmdRingHand.Parameters.Add(par_seh_handtimestamp);
			DbParameter par_seh_external_id = MainDatabaseConnection.CreateParameter("@pexternal_id", DbType.String, "");
			cmdRingHand.Parameters.Add(par_seh_external_id);
			// Board cards are one Int16 each. Any card the caller does not set is written as 0 on
			// the command's first use, or as the previous hand's value after that, because
			// parameter values persist between executions.
			DbParameter par_seh_flop1 = MainDatabaseConnection.CreateParameter("@pflop1", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_flop1);
			DbParameter par_seh_flop2 = MainDatabaseConnection.CreateParameter("@pflop2", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_flop2);
			DbParameter par_seh_flop3 = MainDatabaseConnection.CreateParameter("@pflop3", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_flop3);
			DbParameter par_seh_turn = MainDatabaseConnection.CreateParameter("@pturn", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_turn);
			DbParameter par_seh_river = MainDatabaseConnection.CreateParameter("@priver", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_river);
			// @phsee is Int16 like the cards, not Boolean, so the hand's see column holds a small
			// number rather than a yes or no; hands_players has its own see with the same type.
			DbParameter par_seh_see = MainDatabaseConnection.CreateParameter("@phsee", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_see);
			// playmoney is one Boolean per hand, so hands with and without the flag share the
			// table and are told apart only by this column.
			DbParameter par_seh_playmoney = MainDatabaseConnection.CreateParameter("@pplaymoney", DbType.Boolean, false);
			cmdRingHand.Parameters.Add(par_seh_playmoney);
			// The pot is Decimal like the limit amounts, so a pot such as 12.35 stays exact when
			// pots are added together.
			DbParameter par_seh_pot = MainDatabaseConnection.CreateParameter("@ppot", DbType.Decimal, 0.00m);
			cmdRingHand.Parameters.Add(par_seh_pot);
			// nb_players and the per-round counts with the _f, _t, _r and _sd suffixes are
			// separate Int16 columns, not derived in SQL, so each must be filled for every hand.
			// Int16 caps each count at 32767.
			DbParameter par_seh_nbpl = MainDatabaseConnection.CreateParameter("@pnb_players", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_nbpl);
			DbParameter par_seh_nbpl_f = MainDatabaseConnection.CreateParameter("@pnb_players_f", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_nbpl_f);
			DbParameter par_seh_nbpl_t = MainDatabaseConnection.CreateParameter("@pnb_players_t", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_nbpl_t);
			DbParameter par_seh_nbpl_r = MainDatabaseConnection.CreateParameter("@pnb_players_r", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_nbpl_r);
			DbParameter par_seh_nbpl_sd = MainDatabaseConnection.CreateParameter("@pnb_players_sd", DbType.Int16, (short)0);
			cmdRingHand.Parameters.Add(par_seh_nbpl_sd);
			// limper_pf is a single Boolean and the last of the nineteen columns in the INSERT,
			// which line up one for one with the nineteen parameters added here.
			DbParameter par_seh_limperpf = MainDatabaseConnection.CreateParameter("@plimperpf", DbType.Boolean, false);
			cmdRingHand.Parameters.Add(par_seh_limperpf);
			// Prepared once its full parameter list is in place, so later executions of this
			// insert only send new values.
			cmdRingHand.Prepare();

			// Writes one row per player in a hand, linking the hand, the player and that player's
			// session. Its 28 columns and 28 parameters correspond by name, although the
			// parameters are added in a different order from the column list.
			cmdString = "INSERT INTO hands_players (hand_id, player_id, session_id, position,seat,see,netwon,rake,hand_value,db,sb,bb,hero,hole1,hole2,won,saw_f,saw_t,saw_r,wtsd,actions_pf,actions_f,actions_t,actions_r,hand_rank_pf,hand_rank_f,hand_rank_t,hand_rank_r)VALUES (@phand_id, @pplayer_id, @psession_id, @pposition,@pseat,@psee,@pnetwon,@prake,@phand_value,@pdb,@psb,@pbb,@phero,@phole1,@phole2,@pwon,@psaw_f,@psaw_t,@psaw_r,@pwtsd,@pactions_pf,@pactions_f,@pactions_t,@pactions_r,@phand_rank_pf,@phand_rank_f,@phand_rank_t,@phand_rank_r)";

			cmdRingHandPlayers = MainDatabaseConnection.CreateCommand(cmdString);
			// hand_id is an Int32 key, so it must be the stored hands row's id, not the
			// external_id string used for the duplicate count.
			DbParameter par_sph_hand_id = MainDatabaseConnection.CreateParameter("@phand_id", DbType.Int32, 0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hand_id);
			DbParameter par_sph_player_id = MainDatabaseConnection.CreateParameter("@pplayer_id", DbType.Int32, 0);
			cmdRingHandPlayers.Parameters.Add(par_sph_player_id);
			// session_id links the row to one session. Because of cmdMatchingSession's ten-minute
			// margin, a player's hands a few minutes apart can all resolve to the same session_id.
			DbParameter par_sph_session_id = MainDatabaseConnection.CreateParameter("@psession_id", DbType.Int32, 0);
			cmdRingHandPlayers.Parameters.Add(par_sph_session_id);
			// position and seat are separate Int16 values, so a player's seat number and position
			// in the hand are stored independently.
			DbParameter par_sph_position = MainDatabaseConnection.CreateParameter("@pposition", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_position);
			DbParameter par_sph_seat = MainDatabaseConnection.CreateParameter("@pseat", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_seat);
			DbParameter par_sph_see = MainDatabaseConnection.CreateParameter("@psee", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_see);
			// hand_value is the only Int32 among these per-player numbers; the hand_rank_ values
			// further down are Int16.
			DbParameter par_sph_handvalue = MainDatabaseConnection.CreateParameter("@phand_value", DbType.Int32, 0);
			cmdRingHandPlayers.Parameters.Add(par_sph_handvalue);
			// db, sb and bb are three independent Booleans rather than one role value, so this
			// statement itself allows any combination of them to be true for one player.
			DbParameter par_sph_button = MainDatabaseConnection.CreateParameter("@pdb", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_button);
			DbParameter par_sph_small = MainDatabaseConnection.CreateParameter("@psb", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_small);
			DbParameter par_sph_big = MainDatabaseConnection.CreateParameter("@pbb", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_big);
			// hero is set per row; nothing in this insert limits it to one player per hand.
			DbParameter par_sph_hero = MainDatabaseConnection.CreateParameter("@phero", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_hero);
			// netwon and rake are Decimal amounts per player, and a Decimal carries a negative net
			// result directly without a separate sign column.
			DbParameter par_sph_netwon = MainDatabaseConnection.CreateParameter("@pnetwon", DbType.Decimal, 0.00m);
			cmdRingHandPlayers.Parameters.Add(par_sph_netwon);
			DbParameter par_sph_rake = MainDatabaseConnection.CreateParameter("@prake", DbType.Decimal, 0.00m);
			cmdRingHandPlayers.Parameters.Add(par_sph_rake);
			// The hole cards use the same Int16 type as the board cards in hands.
			DbParameter par_sph_hole1 = MainDatabaseConnection.CreateParameter("@phole1", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hole1);
			DbParameter par_sph_hole2 = MainDatabaseConnection.CreateParameter("@phole2", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hole2);
			// won stores only whether the player won; the amount is in netwon, and the two
			// parameters are filled independently.
			DbParameter par_sph_won = MainDatabaseConnection.CreateParameter("@pwon", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_won);
			// There are saw_ flags for the f, t and r suffixes but none for pf, while the actions_
			// and hand_rank_ columns below have all four suffixes.
			DbParameter par_sph_saw_f = MainDatabaseConnection.CreateParameter("@psaw_f", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_saw_f);
			DbParameter par_sph_saw_t = MainDatabaseConnection.CreateParameter("@psaw_t", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_saw_t);
			DbParameter par_sph_saw_r = MainDatabaseConnection.CreateParameter("@psaw_r", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_saw_r);
			// wtsd is a single flag for the player's hand, stored next to the per-round saw_
			// flags.
			DbParameter par_sph_wtsd = MainDatabaseConnection.CreateParameter("@pwtsd", DbType.Boolean, false);
			cmdRingHandPlayers.Parameters.Add(par_sph_wtsd);
			// Actions are stored as one string per round. A round the caller leaves unset is
			// written as the empty string on first use, and as the previous row's text after that.
			DbParameter par_sph_actions_pf = MainDatabaseConnection.CreateParameter("@pactions_pf", DbType.String, "");
			cmdRingHandPlayers.Parameters.Add(par_sph_actions_pf);
			DbParameter par_sph_actions_f = MainDatabaseConnection.CreateParameter("@pactions_f", DbType.String, "");
			cmdRingHandPlayers.Parameters.Add(par_sph_actions_f);
			DbParameter par_sph_actions_t = MainDatabaseConnection.CreateParameter("@pactions_t", DbType.String, "");
			cmdRingHandPlayers.Parameters.Add(par_sph_actions_t);
			DbParameter par_sph_actions_r = MainDatabaseConnection.CreateParameter("@pactions_r", DbType.String, "");
			cmdRingHandPlayers.Parameters.Add(par_sph_actions_r);
			// Four Int16 rank values, one for each of the pf, f, t and r suffixes; their scale
			// comes from whatever code fills them.
			DbParameter par_sph_hand_rank_pf = MainDatabaseConnection.CreateParameter("@phand_rank_pf", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hand_rank_pf);
			DbParameter par_sph_hand_rank_f = MainDatabaseConnection.CreateParameter("@phand_rank_f", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hand_rank_f);
			DbParameter par_sph_hand_rank_t = MainDatabaseConnection.CreateParameter("@phand_rank_t", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hand_rank_t);
			DbParameter par_sph_hand_rank_r = MainDatabaseConnection.CreateParameter("@phand_rank_r", DbType.Int16, (short)0);
			cmdRingHandPlayers.Parameters.Add(par_sph_hand_rank_r);
			// Prepared only after all 28 parameters are attached, so the provider sees the
			// complete typed list.
			cmdRingHandPlayers.Prepare();

			// Writes one statistics row for a hands_players row, keyed by hp_id. Nearly every
			// column is a Boolean flag, and many come in pairs where a name is followed by the
			// same name with _o, such as cb_f with cb_f_o. bb_f_stealco pairs with
			// bb_def_stealco_o in the same way. Apart from hp_id, only the bets_, raises_ and
			// calls_ counters are numbers.
			cmdString = "INSERT INTO hands_players_stats (hp_id, wwsf, wsd, atsco,atsco_o,atsbtn,atsbtn_o,atssb,atssb_o,bb_f_stealco,bb_def_stealco_o,bb_f_stealbtn,bb_def_stealbtn_o,bb_f_stealsb,bb_def_stealsb_o,sb_f_stealco,sb_def_stealco_o,sb_f_stealbtn,sb_def_stealbtn_o,lwpc,bets_pf,raises_pf,calls_pf,bets_f,raises_f,calls_f,bets_t,raises_t,calls_t,bets_r,raises_r,calls_r,folds_pf,folds_f,folds_t,folds_r,pfr,rfi,ccpf,vpip,cpfr, pf_aggressor, cb_f, cb_f_o, cb_t, cb_t_o, cb_r, cb_r_o, floatb, floatb_o, bet3_pf, bet3_pf_o, bet3_f, bet3_f_o, bet3_t, bet3_t_o, bet3_r, bet3_r_o, bet4_pf, bet4_pf_o, bet4_f, bet4_f_o, bet4_t, bet4_t_o, bet4_r, bet4_r_o, donk_f, donk_f_o, donk_t, donk_t_o, donk_r, donk_r_o, cr_f, cr_f_o, cr_t, cr_t_o, cr_r, cr_r_o, face_cb_f, face_cb_t, face_cb_r, call_cb_f, call_cb_t, call_cb_r, fold_cb_f, fold_cb_t, fold_cb_r, raise_cb_f, raise_cb_t, raise_cb_r, face_float, call_float, fold_float, raise_float, face_3b_pf, face_3b_f, face_3b_t, face_3b_r, call_3b_pf, call_3b_f, call_3b_t, call_3b_r, fold_3b_pf, fold_3b_f, fold_3b_t, fold_3b_r, raise_3b_pf, raise_3b_f, raise_3b_t, raise_3b_r, face_4b_pf, face_4b_f, face_4b_t, face_4b_r, call_4b_pf, call_4b_f, call_4b_t, call_4b_r, fold_4b_pf, fold_4b_f, fold_4b_t, fold_4b_r, raise_4b_pf, raise_4b_f, raise_4b_t, raise_4b_r,face_donk_f, face_donk_t, face_donk_r, call_donk_f, call_donk_t, call_donk_r, fold_donk_f, fold_donk_t, fold_donk_r, raise_donk_f, raise_donk_t, raise_donk_r, face_cr_f, face_cr_t, face_cr_r, call_cr_f, call_cr_t, call_cr_r, fold_cr_f, fold_cr_t, fold_cr_r, raise_cr_f, raise_cr_t, raise_cr_r) VALUES(@php_id,@pwwsf,@pwsd,@patsco, @patsco_o, @patsbtn, @patsbtn_o, @patssb, @patssb_o, @pbb_f_stealco, @pbb_def_stealco_o, @pbb_f_stealbtn, @pbb_def_stealbtn_o, @pbb_f_stealsb, @pbb_def_stealsb_o, @psb_f_stealco, @psb_def_stealco_o, @psb_f_stealbtn, @psb_def_stealbtn_o,@plwpc,@pbets_pf,@praises_pf,@pcalls_pf,@pbets_f,@praises_f,@pcalls_f,@pbets_t,@praises_t,@pcalls_t,@pbets_r,@praises_r,@pcalls_r,@pfolds_pf,@pfolds_f,@pfolds_t,@pfolds_r,@ppfr,@prfi,@pccpf,@pvpip,@pcpfr, @ppf_aggressor, @pcb_f, @pcb_f_o, @pcb_t, @pcb_t_o, @pcb_r, @pcb_r_o, @pfloatb, @pfloatb_o, @pbet3_pf, @pbet3_pf_o, @pbet3_f, @pbet3_f_o, @pbet3_t, @pbet3_t_o, @pbet3_r, @pbet3_r_o, @pbet4_pf, @pbet4_pf_o, @pbet4_f, @pbet4_f_o, @pbet4_t, @pbet4_t_o, @pbet4_r, @pbet4_r_o, @pdonk_f, @pdonk_f_o, @pdonk_t, @pdonk_t_o, @pdonk_r, @pdonk_r_o, @pcr_f, @pcr_f_o, @pcr_t, @pcr_t_o, @pcr_r, @pcr_r_o, @pface_cb_f, @pface_cb_t, @pface_cb_r, @pcall_cb_f, @pcall_cb_t, @pcall_cb_r, @pfold_cb_f, @pfold_cb_t, @pfold_cb_r, @praise_cb_f, @praise_cb_t, @praise_cb_r, @pface_float, @pcall_float, @pfold_float, @praise_float, @pface_3b_pf, @pface_3b_f, @pface_3b_t, @pface_3b_r, @pcall_3b_pf, @pcall_3b_f, @pcall_3b_t, @pcall_3b_r, @pfold_3b_pf, @pfold_3b_f, @pfold_3b_t, @pfold_3b_r, @praise_3b_pf, @praise_3b_f, @praise_3b_t, @praise_3b_r, @pface_4b_pf, @pface_4b_f, @pface_4b_t, @pface_4b_r, @pcall_4b_pf, @pcall_4b_f, @pcall_4b_t, @pcall_4b_r, @pfold_4b_pf, @pfold_4b_f, @pfold_4b_t, @pfold_4b_r, @praise_4b_pf, @praise_4b_f, @praise_4b_t, @praise_4b_r, @pface_donk_f, @pface_donk_t, @pface_donk_r, @pcall_donk_f, @pcall_donk_t, @pcall_donk_r, @pfold_donk_f, @pfold_donk_t, @pfold_donk_r, @praise_donk_f, @praise_donk_t, @praise_donk_r, @pface_cr_f, @pface_cr_t, @pface_cr_r, @pcall_cr_f, @pcall_cr_t, @pcall_cr_r, @pfold_cr_f, @pfold_cr_t, @pfold_cr_r, @praise_cr_f, @praise_cr_t, @praise_cr_r)";

			// This command has more parameters than any other here, so adding a statistic takes
			// three matching edits: the column, its @ placeholder in VALUES, and a parameter with
			// that exact name added below.
			cmdRingHandPlayersStats = MainDatabaseConnection.CreateCommand(cmdString);
			// hp_id is the Int32 key of the hands_players row these statistics belong to.
			DbParameter par_shps_hps_id = MainDatabaseConnection.CreateParameter("@php_id",DbType.Int32,0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_hps_id);
			// Each flag starts false, so a statistic the caller does not set is stored as false on
			// first use, and as the previous row's value after that.
			DbParameter par_shps_wwsf = MainDatabaseConnection.CreateParameter("@pwwsf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_wwsf);
			DbParameter par_shps_wsd = MainDatabaseConnection.CreateParameter("@pwsd", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_wsd);
			DbParameter par_shps_atsco = MainDatabaseConnection.CreateParameter("@patsco", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_atsco);
			DbParameter par_shps_atsco_o = MainDatabaseConnection.CreateParameter("@patsco_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_atsco_o);
			DbParameter par_shps_atsbtn = MainDatabaseConnection.CreateParameter("@patsbtn", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_atsbtn);
			DbParameter par_shps_atsbtn_o = MainDatabaseConnection.CreateParameter("@patsbtn_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_atsbtn_o);
			DbParameter par_shps_atssb = MainDatabaseConnection.CreateParameter("@patssb", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_atssb);
			DbParameter par_shps_atssb_o = MainDatabaseConnection.CreateParameter("@patssb_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_atssb_o);
			DbParameter par_shps_bb_f_stealco = MainDatabaseConnection.CreateParameter("@pbb_f_stealco", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bb_f_stealco);
			DbParameter par_shps_bb_def_stealco_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealco_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bb_def_stealco_o);
			DbParameter par_shps_bb_f_stealbtn = MainDatabaseConnection.CreateParameter("@pbb_f_stealbtn", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bb_f_stealbtn);
			DbParameter par_shps_bb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealbtn_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bb_def_stealbtn_o);
			DbParameter par_shps_bb_f_stealsb = MainDatabaseConnection.CreateParameter("@pbb_f_stealsb", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bb_f_stealsb);
			DbParameter par_shps_bb_def_stealsb_o = MainDatabaseConnection.CreateParameter("@pbb_def_stealsb_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bb_def_stealsb_o);
			DbParameter par_shps_sb_f_stealco = MainDatabaseConnection.CreateParameter("@psb_f_stealco", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_sb_f_stealco);
			DbParameter par_shps_sb_def_stealco_o = MainDatabaseConnection.CreateParameter("@psb_def_stealco_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_sb_def_stealco_o);
			DbParameter par_shps_sb_f_stealbtn = MainDatabaseConnection.CreateParameter("@psb_f_stealbtn", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_sb_f_stealbtn);
			DbParameter par_shps_sb_def_stealbtn_o = MainDatabaseConnection.CreateParameter("@psb_def_stealbtn_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_sb_def_stealbtn_o);
			DbParameter par_shps_lwpc = MainDatabaseConnection.CreateParameter("@plwpc", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_lwpc);
			// bets_, raises_ and calls_ are Int16 counts per round, so a value such as 2 can be
			// stored in raises_pf, unlike the yes-or-no folds_ flags that follow.
			DbParameter par_shps_bets_pf = MainDatabaseConnection.CreateParameter("@pbets_pf", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bets_pf);
			DbParameter par_shps_raises_pf = MainDatabaseConnection.CreateParameter("@praises_pf", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raises_pf);
			DbParameter par_shps_calls_pf = MainDatabaseConnection.CreateParameter("@pcalls_pf", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_calls_pf);
			DbParameter par_shps_bets_f = MainDatabaseConnection.CreateParameter("@pbets_f", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bets_f);
			DbParameter par_shps_raises_f = MainDatabaseConnection.CreateParameter("@praises_f", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raises_f);
			DbParameter par_shps_calls_f = MainDatabaseConnection.CreateParameter("@pcalls_f", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_calls_f);
			DbParameter par_shps_bets_t = MainDatabaseConnection.CreateParameter("@pbets_t", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bets_t);
			DbParameter par_shps_raises_t = MainDatabaseConnection.CreateParameter("@praises_t", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raises_t);
			DbParameter par_shps_calls_t = MainDatabaseConnection.CreateParameter("@pcalls_t", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_calls_t);
			DbParameter par_shps_bets_r = MainDatabaseConnection.CreateParameter("@pbets_r", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bets_r);
			DbParameter par_shps_raises_r = MainDatabaseConnection.CreateParameter("@praises_r", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raises_r);
			DbParameter par_shps_calls_r = MainDatabaseConnection.CreateParameter("@pcalls_r", DbType.Int16, (short)0);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_calls_r);
			// folds_ are Booleans, not counts like the bets_, raises_ and calls_ above, so each
			// round records only yes or no.
			DbParameter par_shps_folds_pf = MainDatabaseConnection.CreateParameter("@pfolds_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_folds_pf);
			DbParameter par_shps_folds_f = MainDatabaseConnection.CreateParameter("@pfolds_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_folds_f);
			DbParameter par_shps_folds_t = MainDatabaseConnection.CreateParameter("@pfolds_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_folds_t);
			DbParameter par_shps_folds_r = MainDatabaseConnection.CreateParameter("@pfolds_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_folds_r);
			// pfr, rfi, ccpf, vpip, cpfr and pf_aggressor are single flags with neither a round
			// suffix nor an _o partner.
			DbParameter par_shps_pfr = MainDatabaseConnection.CreateParameter("@ppfr", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_pfr);
			DbParameter par_shps_rfi = MainDatabaseConnection.CreateParameter("@prfi", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_rfi);
			DbParameter par_shps_ccpf = MainDatabaseConnection.CreateParameter("@pccpf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_ccpf);
			DbParameter par_shps_vpip = MainDatabaseConnection.CreateParameter("@pvpip", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_vpip);
			DbParameter par_shps_cpfr = MainDatabaseConnection.CreateParameter("@pcpfr", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cpfr);
			DbParameter par_shps_pf_aggressor = MainDatabaseConnection.CreateParameter("@ppf_aggressor", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_pf_aggressor);
			// The cb_ pairs follow the name and _o pattern for f, t and r only; bet3_ and bet4_
			// below add pf, while donk_ and cr_ also stop at f, t and r.
			DbParameter par_shps_cb_f = MainDatabaseConnection.CreateParameter("@pcb_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cb_f);
			DbParameter par_shps_cb_f_o = MainDatabaseConnection.CreateParameter("@pcb_f_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cb_f_o);
			DbParameter par_shps_cb_t = MainDatabaseConnection.CreateParameter("@pcb_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cb_t);
			DbParameter par_shps_cb_t_o = MainDatabaseConnection.CreateParameter("@pcb_t_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cb_t_o);
			DbParameter par_shps_cb_r = MainDatabaseConnection.CreateParameter("@pcb_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cb_r);
			DbParameter par_shps_cb_r_o = MainDatabaseConnection.CreateParameter("@pcb_r_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cb_r_o);
			DbParameter par_shps_floatb = MainDatabaseConnection.CreateParameter("@pfloatb", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_floatb);
			DbParameter par_shps_floatb_o = MainDatabaseConnection.CreateParameter("@pfloatb_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_floatb_o);
			// bet3_ and bet4_ each cover all four suffixes, each with an _o partner, giving eight
			// flags apiece.
			DbParameter par_shps_bet3_pf = MainDatabaseConnection.CreateParameter("@pbet3_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_pf);
			DbParameter par_shps_bet3_pf_o = MainDatabaseConnection.CreateParameter("@pbet3_pf_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_pf_o);
			DbParameter par_shps_bet3_f = MainDatabaseConnection.CreateParameter("@pbet3_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_f);
			DbParameter par_shps_bet3_f_o = MainDatabaseConnection.CreateParameter("@pbet3_f_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_f_o);
			DbParameter par_shps_bet3_t = MainDatabaseConnection.CreateParameter("@pbet3_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_t);
			DbParameter par_shps_bet3_t_o = MainDatabaseConnection.CreateParameter("@pbet3_t_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_t_o);
			DbParameter par_shps_bet3_r = MainDatabaseConnection.CreateParameter("@pbet3_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_r);
			DbParameter par_shps_bet3_r_o = MainDatabaseConnection.CreateParameter("@pbet3_r_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet3_r_o);
			DbParameter par_shps_bet4_pf = MainDatabaseConnection.CreateParameter("@pbet4_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_pf);
			DbParameter par_shps_bet4_pf_o = MainDatabaseConnection.CreateParameter("@pbet4_pf_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_pf_o);
			DbParameter par_shps_bet4_f = MainDatabaseConnection.CreateParameter("@pbet4_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_f);
			DbParameter par_shps_bet4_f_o = MainDatabaseConnection.CreateParameter("@pbet4_f_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_f_o);
			DbParameter par_shps_bet4_t = MainDatabaseConnection.CreateParameter("@pbet4_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_t);
			DbParameter par_shps_bet4_t_o = MainDatabaseConnection.CreateParameter("@pbet4_t_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_t_o);
			DbParameter par_shps_bet4_r = MainDatabaseConnection.CreateParameter("@pbet4_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_r);
			DbParameter par_shps_bet4_r_o = MainDatabaseConnection.CreateParameter("@pbet4_r_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_bet4_r_o);
			DbParameter par_shps_donk_f = MainDatabaseConnection.CreateParameter("@pdonk_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_donk_f);
			DbParameter par_shps_donk_f_o = MainDatabaseConnection.CreateParameter("@pdonk_f_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_donk_f_o);
			DbParameter par_shps_donk_t = MainDatabaseConnection.CreateParameter("@pdonk_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_donk_t);
			DbParameter par_shps_donk_t_o = MainDatabaseConnection.CreateParameter("@pdonk_t_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_donk_t_o);
			DbParameter par_shps_donk_r = MainDatabaseConnection.CreateParameter("@pdonk_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_donk_r);
			DbParameter par_shps_donk_r_o = MainDatabaseConnection.CreateParameter("@pdonk_r_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_donk_r_o);
			DbParameter par_shps_cr_f = MainDatabaseConnection.CreateParameter("@pcr_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cr_f);
			DbParameter par_shps_cr_f_o = MainDatabaseConnection.CreateParameter("@pcr_f_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cr_f_o);
			DbParameter par_shps_cr_t = MainDatabaseConnection.CreateParameter("@pcr_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cr_t);
			DbParameter par_shps_cr_t_o = MainDatabaseConnection.CreateParameter("@pcr_t_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cr_t_o);
			DbParameter par_shps_cr_r = MainDatabaseConnection.CreateParameter("@pcr_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cr_r);
			DbParameter par_shps_cr_r_o = MainDatabaseConnection.CreateParameter("@pcr_r_o", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_cr_r_o);
			// From here the columns form a grid of face_, call_, fold_ and raise_ flags for cb,
			// 3b, 4b, donk and cr, each across the rounds that statistic uses, plus one set for
			// float.
			DbParameter par_shps_face_cb_f = MainDatabaseConnection.CreateParameter("@pface_cb_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_cb_f);
			DbParameter par_shps_face_cb_t = MainDatabaseConnection.CreateParameter("@pface_cb_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_cb_t);
			DbParameter par_shps_face_cb_r = MainDatabaseConnection.CreateParameter("@pface_cb_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_cb_r);
			DbParameter par_shps_call_cb_f = MainDatabaseConnection.CreateParameter("@pcall_cb_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_cb_f);
			DbParameter par_shps_call_cb_t = MainDatabaseConnection.CreateParameter("@pcall_cb_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_cb_t);
			DbParameter par_shps_call_cb_r = MainDatabaseConnection.CreateParameter("@pcall_cb_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_cb_r);
			DbParameter par_shps_fold_cb_f = MainDatabaseConnection.CreateParameter("@pfold_cb_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_cb_f);
			DbParameter par_shps_fold_cb_t = MainDatabaseConnection.CreateParameter("@pfold_cb_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_cb_t);
			DbParameter par_shps_fold_cb_r = MainDatabaseConnection.CreateParameter("@pfold_cb_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_cb_r);
			DbParameter par_shps_raise_cb_f = MainDatabaseConnection.CreateParameter("@praise_cb_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_cb_f);
			DbParameter par_shps_raise_cb_t = MainDatabaseConnection.CreateParameter("@praise_cb_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_cb_t);
			DbParameter par_shps_raise_cb_r = MainDatabaseConnection.CreateParameter("@praise_cb_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_cb_r);
			// float gets just one set of four flags with no round suffix, like floatb and floatb_o
			// above.
			DbParameter par_shps_face_float = MainDatabaseConnection.CreateParameter("@pface_float", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_float);
			DbParameter par_shps_call_float = MainDatabaseConnection.CreateParameter("@pcall_float", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_float);
			DbParameter par_shps_fold_float = MainDatabaseConnection.CreateParameter("@pfold_float", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_float);
			DbParameter par_shps_raise_float = MainDatabaseConnection.CreateParameter("@praise_float", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_float);
			// The 3b and 4b outcome flags include the pf suffix, matching the bet3_ and bet4_
			// flags, while the cb, donk and cr outcomes stop at f, t and r.
			DbParameter par_shps_face_3b_pf = MainDatabaseConnection.CreateParameter("@pface_3b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_3b_pf);
			DbParameter par_shps_face_3b_f = MainDatabaseConnection.CreateParameter("@pface_3b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_3b_f);
			DbParameter par_shps_face_3b_t = MainDatabaseConnection.CreateParameter("@pface_3b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_3b_t);
			DbParameter par_shps_face_3b_r = MainDatabaseConnection.CreateParameter("@pface_3b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_3b_r);
			DbParameter par_shps_call_3b_pf = MainDatabaseConnection.CreateParameter("@pcall_3b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_3b_pf);
			DbParameter par_shps_call_3b_f = MainDatabaseConnection.CreateParameter("@pcall_3b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_3b_f);
			DbParameter par_shps_call_3b_t = MainDatabaseConnection.CreateParameter("@pcall_3b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_3b_t);
			DbParameter par_shps_call_3b_r = MainDatabaseConnection.CreateParameter("@pcall_3b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_3b_r);
			DbParameter par_shps_fold_3b_pf = MainDatabaseConnection.CreateParameter("@pfold_3b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_3b_pf);
			DbParameter par_shps_fold_3b_f = MainDatabaseConnection.CreateParameter("@pfold_3b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_3b_f);
			DbParameter par_shps_fold_3b_t = MainDatabaseConnection.CreateParameter("@pfold_3b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_3b_t);
			DbParameter par_shps_fold_3b_r = MainDatabaseConnection.CreateParameter("@pfold_3b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_3b_r);
			DbParameter par_shps_raise_3b_pf = MainDatabaseConnection.CreateParameter("@praise_3b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_3b_pf);
			DbParameter par_shps_raise_3b_f = MainDatabaseConnection.CreateParameter("@praise_3b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_3b_f);
			DbParameter par_shps_raise_3b_t = MainDatabaseConnection.CreateParameter("@praise_3b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_3b_t);
			DbParameter par_shps_raise_3b_r = MainDatabaseConnection.CreateParameter("@praise_3b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_3b_r);
			DbParameter par_shps_face_4b_pf = MainDatabaseConnection.CreateParameter("@pface_4b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_4b_pf);
			DbParameter par_shps_face_4b_f = MainDatabaseConnection.CreateParameter("@pface_4b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_4b_f);
			DbParameter par_shps_face_4b_t = MainDatabaseConnection.CreateParameter("@pface_4b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_4b_t);
			DbParameter par_shps_face_4b_r = MainDatabaseConnection.CreateParameter("@pface_4b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_4b_r);
			DbParameter par_shps_call_4b_pf = MainDatabaseConnection.CreateParameter("@pcall_4b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_4b_pf);
			DbParameter par_shps_call_4b_f = MainDatabaseConnection.CreateParameter("@pcall_4b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_4b_f);
			DbParameter par_shps_call_4b_t = MainDatabaseConnection.CreateParameter("@pcall_4b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_4b_t);
			DbParameter par_shps_call_4b_r = MainDatabaseConnection.CreateParameter("@pcall_4b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_4b_r);
			DbParameter par_shps_fold_4b_pf = MainDatabaseConnection.CreateParameter("@pfold_4b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_4b_pf);
			DbParameter par_shps_fold_4b_f = MainDatabaseConnection.CreateParameter("@pfold_4b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_4b_f);
			DbParameter par_shps_fold_4b_t = MainDatabaseConnection.CreateParameter("@pfold_4b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_4b_t);
			DbParameter par_shps_fold_4b_r = MainDatabaseConnection.CreateParameter("@pfold_4b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_4b_r);
			DbParameter par_shps_raise_4b_pf = MainDatabaseConnection.CreateParameter("@praise_4b_pf", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_4b_pf);
			DbParameter par_shps_raise_4b_f = MainDatabaseConnection.CreateParameter("@praise_4b_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_4b_f);
			DbParameter par_shps_raise_4b_t = MainDatabaseConnection.CreateParameter("@praise_4b_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_4b_t);
			DbParameter par_shps_raise_4b_r = MainDatabaseConnection.CreateParameter("@praise_4b_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_4b_r);
			DbParameter par_shps_face_donk_f = MainDatabaseConnection.CreateParameter("@pface_donk_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_donk_f);
			DbParameter par_shps_face_donk_t = MainDatabaseConnection.CreateParameter("@pface_donk_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_donk_t);
			DbParameter par_shps_face_donk_r = MainDatabaseConnection.CreateParameter("@pface_donk_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_donk_r);
			DbParameter par_shps_call_donk_f = MainDatabaseConnection.CreateParameter("@pcall_donk_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_donk_f);
			DbParameter par_shps_call_donk_t = MainDatabaseConnection.CreateParameter("@pcall_donk_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_donk_t);
			DbParameter par_shps_call_donk_r = MainDatabaseConnection.CreateParameter("@pcall_donk_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_donk_r);
			DbParameter par_shps_fold_donk_f = MainDatabaseConnection.CreateParameter("@pfold_donk_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_donk_f);
			DbParameter par_shps_fold_donk_t = MainDatabaseConnection.CreateParameter("@pfold_donk_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_donk_t);
			DbParameter par_shps_fold_donk_r = MainDatabaseConnection.CreateParameter("@pfold_donk_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_donk_r);
			DbParameter par_shps_raise_donk_f = MainDatabaseConnection.CreateParameter("@praise_donk_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_donk_f);
			DbParameter par_shps_raise_donk_t = MainDatabaseConnection.CreateParameter("@praise_donk_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_donk_t);
			DbParameter par_shps_raise_donk_r = MainDatabaseConnection.CreateParameter("@praise_donk_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_donk_r);
			// The cr set is the last part of the grid; its twelve flags close both lists, which
			// end with raise_cr_r and @praise_cr_r.
			DbParameter par_shps_face_cr_f = MainDatabaseConnection.CreateParameter("@pface_cr_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_cr_f);
			DbParameter par_shps_face_cr_t = MainDatabaseConnection.CreateParameter("@pface_cr_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_cr_t);
			DbParameter par_shps_face_cr_r = MainDatabaseConnection.CreateParameter("@pface_cr_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_face_cr_r);
			DbParameter par_shps_call_cr_f = MainDatabaseConnection.CreateParameter("@pcall_cr_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_cr_f);
			DbParameter par_shps_call_cr_t = MainDatabaseConnection.CreateParameter("@pcall_cr_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_cr_t);
			DbParameter par_shps_call_cr_r = MainDatabaseConnection.CreateParameter("@pcall_cr_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_call_cr_r);
			DbParameter par_shps_fold_cr_f = MainDatabaseConnection.CreateParameter("@pfold_cr_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_cr_f);
			DbParameter par_shps_fold_cr_t = MainDatabaseConnection.CreateParameter("@pfold_cr_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_cr_t);
			DbParameter par_shps_fold_cr_r = MainDatabaseConnection.CreateParameter("@pfold_cr_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_fold_cr_r);
			DbParameter par_shps_raise_cr_f = MainDatabaseConnection.CreateParameter("@praise_cr_f", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_cr_f);
			DbParameter par_shps_raise_cr_t = MainDatabaseConnection.CreateParameter("@praise_cr_t", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_cr_t);
			DbParameter par_shps_raise_cr_r = MainDatabaseConnection.CreateParameter("@praise_cr_r", DbType.Boolean, false);
			cmdRingHandPlayersStats.Parameters.Add(par_shps_raise_cr_r);
			// Prepared only after the last statistic parameter is added, so the full list is known
			// when the statement is prepared.
			cmdRingHandPlayersStats.Prepare();

			// Stores a hand's log text against its hand_id, apart from the parsed columns in
			// hands.
			cmdString = "INSERT INTO hands_verbose (hand_id, hand_log) VALUES(@pvhand_id,@phand_log)";
			cmdRingHandVerbose = MainDatabaseConnection.CreateCommand(cmdString);
			// @pvhand_id is named differently from the @phand_id of hands_players but carries the
			// same kind of value, the id of the stored hands row.
			DbParameter par_shver_hand_id = MainDatabaseConnection.CreateParameter("@pvhand_id", DbType.Int32, 0);
			cmdRingHandVerbose.Parameters.Add(par_shver_hand_id);
			// No size is given for the log parameter, so any length limit is set by the column,
			// not by this parameter.
			DbParameter par_shver_log = MainDatabaseConnection.CreateParameter("@phand_log", DbType.String, "");
			cmdRingHandVerbose.Parameters.Add(par_shver_log);
			// The last command built; once it is prepared, every command field this method assigns
			// has been set.
			cmdRingHandVerbose.Prepare();
		}
	}
}
