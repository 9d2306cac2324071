/*
 * Writes one parsed Hold'em hand into the database, choosing the ring-game or the tournament path
 * from the hand's log type. Both paths follow the same order. First they resolve lookup ids: table
 * and limit for ring games, tournament and tournament limit for tournaments. Then they insert the
 * hand row and read its generated id, insert a player row and a statistics row for each active
 * player, and finally store the raw hand log against the hand id. The command objects are fields
 * shared across calls, and this method assigns their parameters before each execution. The ids it
 * resolves are written back onto the HandInformation and PokerPlayer objects it is given.
 */
using System.Collections.Generic;
using Npgsql;

namespace PokerHands
{
    public abstract partial class ImportHands
    {

        /// <summary>
        /// Returns true once a ring or tournament hand has been written. Returns false, without
        /// touching the database, when hi.logType is neither Ring nor Tournament. pokerPlayers is
        /// read only through its Values, so its keys play no part here. No exception is caught in
        /// this method. If an insert fails partway through, whatever already ran stays executed
        /// unless an enclosing transaction is rolled back.
        /// </summary>
        public bool addHandToDatabase(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // Only two log types are handled; any other value leaves the switch and reaches the
            // final return false.
            switch (hi.logType)
            {
                // Ring games take their ids from the hands_hand_id_seq and hands_players_hp_id_seq
                // sequences.
                case LogType.Ring:
                    {
                        // The table id is looked up first in the in-memory Tables dictionary.
                        // TryGetValue writes straight into hi.table_id, so a hit needs no further
                        // call. A miss leaves the default value there, which the next line
                        // replaces.
                        if (!Tables.TryGetValue(hi.hand_table, out hi.table_id))
                        {
                            // On a miss the helper resolves the id from hi.hand_table, so after
                            // this block hi.table_id holds an id either way.
                            hi.table_id = FindMatchingOrAddTable(hi.hand_table);
                        }
                        // The limit name is built from hi and kept on hi.lmt_name, because it is
                        // the key for the HoldemLimits lookup on the next line.
                        hi.lmt_name = GenerateLimitName(hi);
                        // Same dictionary-then-helper pattern as for tables: a hit fills
                        // hi.limit_id directly, and a miss leaves the default for the helper to
                        // overwrite.
                        if (!HoldemLimits.TryGetValue(hi.lmt_name, out hi.limit_id))
                        {
                            // FindMatchingOrAddLimit receives the whole hi, which already carries
                            // lmt_name, rather than only the name.
                            hi.limit_id = FindMatchingOrAddLimit(hi);
                        }

                        // Hand-level parameters are assigned by name, and each name must match a
                        // parameter declared on cmdRingHand. PlatformId comes from the class
                        // rather than from hi, so every ring hand imported by this instance gets
                        // the same platform.
                        cmdRingHand.Parameters["plimit_id"].Value = hi.limit_id;
                        cmdRingHand.Parameters["pplatform_id"].Value = PlatformId;
                        cmdRingHand.Parameters["ptable_id"].Value = hi.table_id;
                        cmdRingHand.Parameters["ptimestamp"].Value = hi.hand_timestamp;
                        cmdRingHand.Parameters["pexternal_id"].Value = hi.hand_external_id;
                        // Board cards pass through Tools.cardValue, so the flop, turn and river
                        // are stored as converted values rather than as held on hi. Hole cards get
                        // the same conversion further down.
                        cmdRingHand.Parameters["pflop1"].Value = Tools.cardValue(hi.hand_flop1);
                        cmdRingHand.Parameters["pflop2"].Value = Tools.cardValue(hi.hand_flop2);
                        cmdRingHand.Parameters["pflop3"].Value = Tools.cardValue(hi.hand_flop3);
                        cmdRingHand.Parameters["pturn"].Value = Tools.cardValue(hi.hand_turn);
                        cmdRingHand.Parameters["priver"].Value = Tools.cardValue(hi.hand_river);
                        // hand_see, hand_playmoney and hand_pot are copied as they stand on hi,
                        // with no conversion.
                        cmdRingHand.Parameters["phsee"].Value = hi.hand_see;
                        cmdRingHand.Parameters["pplaymoney"].Value = hi.hand_playmoney;
                        cmdRingHand.Parameters["ppot"].Value = hi.hand_pot;
                        // Player counts follow in a fixed pairing: total, then the _f, _t, _r and
                        // _sd counts, each bound to the parameter with the same suffix.
                        cmdRingHand.Parameters["pnb_players"].Value = hi.nb_players;
                        cmdRingHand.Parameters["pnb_players_f"].Value = hi.nb_players_f;
                        cmdRingHand.Parameters["pnb_players_t"].Value = hi.nb_players_t;
                        cmdRingHand.Parameters["pnb_players_r"].Value = hi.nb_players_r;
                        cmdRingHand.Parameters["pnb_players_sd"].Value = hi.nb_players_sd;
                        // The limper flag is bound exactly as hi holds it; it is the last
                        // hand-level value before the insert.
                        cmdRingHand.Parameters["plimperpf"].Value = hi.at_least_1_limper_pf;

                        // Inserts the hand row. It must run before the id read below and before
                        // any player row, since those rows carry the new hand id.
                        cmdRingHand.ExecuteNonQuery();

                        // Reads the id generated from hands_hand_id_seq for the row just inserted.
                        // Any other insert that draws on that sequence placed between these two
                        // lines would hand the wrong id to the player rows and the log row.
                        int hand_id = MainDatabaseConnection.LastInsertID("hands_hand_id_seq");
            
                        // Every player in the dictionary is visited, active or not. Example: with
                        // three players of whom two are active, three ids are resolved, and two
                        // player rows and two stats rows are written. One hand row and one log row
                        // are written around the loop.
                        foreach (PokerPlayer pokerPlayer in pokerPlayers.Values)
                        {
                            // The player id is resolved before the active check, so inactive
                            // players also get an id written back onto their object even though no
                            // row is written for them here. TryGetValue writes into
                            // pokerPlayer.player_id directly.
                            if (!PokerPlayers.TryGetValue(pokerPlayer.screenname, out pokerPlayer.player_id))
                            {
                                // A miss falls back to FindOrAddPlayer by screen name, whose
                                // result replaces the default left by the failed lookup.
                                pokerPlayer.player_id = FindOrAddPlayer(pokerPlayer.screenname);
                            }

                            // Only active players get session handling, a player row and a stats
                            // row; inactive ones stop after their id is resolved.
                            if (pokerPlayer.active)
                            {
                                // Both session calls run before the player row is built, which
                                // later binds pokerPlayer.session_id. Each call receives the hand
                                // and the same player object.
                                FindMatchingOrCreateSession(hi, pokerPlayer);
                                UpdateSessionTimings(hi, pokerPlayer);

                                // Links the player row to the hand inserted above through the
                                // hand_id read from the sequence.
                                cmdRingHandPlayers.Parameters["phand_id"].Value = hand_id;
                                cmdRingHandPlayers.Parameters["pplayer_id"].Value = pokerPlayer.player_id;
                                // Position is taken from the player's Pos object as its IPosition
                                // value.
                                cmdRingHandPlayers.Parameters["pposition"].Value = pokerPlayer.Pos.IPosition;
                                // seat and see are narrowed to short before binding. A seat such
                                // as 6 goes through unchanged, as any value from -32768 to 32767
                                // would.
                                cmdRingHandPlayers.Parameters["pseat"].Value = (short)pokerPlayer.seat;
                                cmdRingHandPlayers.Parameters["psee"].Value = (short)pokerPlayer.see;
                                // hand_value is converted to int, while the DB, SB, BB and hero
                                // flags that follow are bound as they stand.
                                cmdRingHandPlayers.Parameters["phand_value"].Value = (int)pokerPlayer.hand_value;
                                cmdRingHandPlayers.Parameters["pdb"].Value = pokerPlayer.DB;
                                cmdRingHandPlayers.Parameters["psb"].Value = pokerPlayer.SB;
                                cmdRingHandPlayers.Parameters["pbb"].Value = pokerPlayer.BB;
                                cmdRingHandPlayers.Parameters["phero"].Value = pokerPlayer.hero;
                                // Hole cards use the same Tools.cardValue conversion as the board
                                // cards.
                                cmdRingHandPlayers.Parameters["phole1"].Value = Tools.cardValue(pokerPlayer.hole1);
                                cmdRingHandPlayers.Parameters["phole2"].Value = Tools.cardValue(pokerPlayer.hole2);
                                // won, the saw_ values, WTSD and the four actions_ values are
                                // copied from the player object without conversion.
                                cmdRingHandPlayers.Parameters["pwon"].Value = pokerPlayer.won;
                                cmdRingHandPlayers.Parameters["psaw_f"].Value = pokerPlayer.saw_f;
                                cmdRingHandPlayers.Parameters["psaw_t"].Value = pokerPlayer.saw_t;
                                cmdRingHandPlayers.Parameters["psaw_r"].Value = pokerPlayer.saw_r;
                                cmdRingHandPlayers.Parameters["pwtsd"].Value = pokerPlayer.WTSD;
                                cmdRingHandPlayers.Parameters["pactions_pf"].Value = pokerPlayer.actions_pf;
                                cmdRingHandPlayers.Parameters["pactions_f"].Value = pokerPlayer.actions_f;
                                cmdRingHandPlayers.Parameters["pactions_t"].Value = pokerPlayer.actions_t;
                                cmdRingHandPlayers.Parameters["pactions_r"].Value = pokerPlayer.actions_r;
                                // The netwon parameter is fed from moneywon, not from a field
                                // named netwon, while rake is fed from rake. A rename on either
                                // side must keep this pairing.
                                cmdRingHandPlayers.Parameters["pnetwon"].Value = pokerPlayer.moneywon;
                                cmdRingHandPlayers.Parameters["prake"].Value = pokerPlayer.rake;
                                // The four street hand ranks are narrowed to short like seat and
                                // see.
                                cmdRingHandPlayers.Parameters["phand_rank_pf"].Value = (short)pokerPlayer.hand_rank_pf;
                                cmdRingHandPlayers.Parameters["phand_rank_f"].Value = (short)pokerPlayer.hand_rank_f;
                                cmdRingHandPlayers.Parameters["phand_rank_t"].Value = (short)pokerPlayer.hand_rank_t;
                                cmdRingHandPlayers.Parameters["phand_rank_r"].Value = (short)pokerPlayer.hand_rank_r;
                                // session_id is the last parameter of the player row and ties it
                                // to the session handled at the start of this block.
                                cmdRingHandPlayers.Parameters["psession_id"].Value = pokerPlayer.session_id;
                                // Inserts this player's row; the id read next depends on this
                                // being the latest insert on that sequence.
                                cmdRingHandPlayers.ExecuteNonQuery();

                                // Read right after that insert, so it belongs to this player's row.
                                int hp_id = MainDatabaseConnection.LastInsertID("hands_players_hp_id_seq");
                                // The stats row refers to the player row through php_id, not to
                                // the hand directly.
                                cmdRingHandPlayersStats.Parameters["php_id"].Value = hp_id;
                                // Every statistic from here on is copied from the player object
                                // without conversion. Each parameter name is p followed by the
                                // lower-cased field name, which is the only link between the two.
                                cmdRingHandPlayersStats.Parameters["pwwsf"].Value = pokerPlayer.WWSF;
                                cmdRingHandPlayersStats.Parameters["pwsd"].Value = pokerPlayer.WSD;
                                cmdRingHandPlayersStats.Parameters["patsco"].Value = pokerPlayer.atsco;
                                cmdRingHandPlayersStats.Parameters["patsco_o"].Value = pokerPlayer.atsco_o;
                                cmdRingHandPlayersStats.Parameters["patsbtn"].Value = pokerPlayer.atsbtn;
                                cmdRingHandPlayersStats.Parameters["patsbtn_o"].Value = pokerPlayer.atsbtn_o;
                                cmdRingHandPlayersStats.Parameters["patssb"].Value = pokerPlayer.atssb;
                                cmdRingHandPlayersStats.Parameters["patssb_o"].Value = pokerPlayer.atssb_o;
                                // Big blind fields come in pairs, a bb_f_ value with a
                                // bb_def_..._o value, for the co, btn and sb suffixes. The small
                                // blind block that follows has only the co and btn pairs.
                                cmdRingHandPlayersStats.Parameters["pbb_f_stealco"].Value = pokerPlayer.bb_f_stealco;
                                cmdRingHandPlayersStats.Parameters["pbb_def_stealco_o"].Value = pokerPlayer.bb_def_stealco_o;
                                cmdRingHandPlayersStats.Parameters["pbb_f_stealbtn"].Value = pokerPlayer.bb_f_stealbtn;
                                cmdRingHandPlayersStats.Parameters["pbb_def_stealbtn_o"].Value = pokerPlayer.bb_def_stealbtn_o;
                                cmdRingHandPlayersStats.Parameters["pbb_f_stealsb"].Value = pokerPlayer.bb_f_stealsb;
                                cmdRingHandPlayersStats.Parameters["pbb_def_stealsb_o"].Value = pokerPlayer.bb_def_stealsb_o;
                                cmdRingHandPlayersStats.Parameters["psb_f_stealco"].Value = pokerPlayer.sb_f_stealco;
                                cmdRingHandPlayersStats.Parameters["psb_def_stealco_o"].Value = pokerPlayer.sb_def_stealco_o;
                                cmdRingHandPlayersStats.Parameters["psb_f_stealbtn"].Value = pokerPlayer.sb_f_stealbtn;
                                cmdRingHandPlayersStats.Parameters["psb_def_stealbtn_o"].Value = pokerPlayer.sb_def_stealbtn_o;
                                // LWPC is bound on its own, between the steal pairs and the
                                // per-street counters.
                                cmdRingHandPlayersStats.Parameters["plwpc"].Value = pokerPlayer.LWPC;
                                // Per-street counters follow: bets, raises and calls for pf, f, t
                                // and r, then folds for the same four streets.
                                cmdRingHandPlayersStats.Parameters["pbets_pf"].Value = pokerPlayer.bets_pf;
                                cmdRingHandPlayersStats.Parameters["praises_pf"].Value = pokerPlayer.raises_pf;
                                cmdRingHandPlayersStats.Parameters["pcalls_pf"].Value = pokerPlayer.calls_pf;
                                cmdRingHandPlayersStats.Parameters["pbets_f"].Value = pokerPlayer.bets_f;
                                cmdRingHandPlayersStats.Parameters["praises_f"].Value = pokerPlayer.raises_f;
                                cmdRingHandPlayersStats.Parameters["pcalls_f"].Value = pokerPlayer.calls_f;
                                cmdRingHandPlayersStats.Parameters["pbets_t"].Value = pokerPlayer.bets_t;
                                cmdRingHandPlayersStats.Parameters["praises_t"].Value = pokerPlayer.raises_t;
                                cmdRingHandPlayersStats.Parameters["pcalls_t"].Value = pokerPlayer.calls_t;
                                cmdRingHandPlayersStats.Parameters["pbets_r"].Value = pokerPlayer.bets_r;
                                cmdRingHandPlayersStats.Parameters["praises_r"].Value = pokerPlayer.raises_r;
                                cmdRingHandPlayersStats.Parameters["pcalls_r"].Value = pokerPlayer.calls_r;
                                cmdRingHandPlayersStats.Parameters["pfolds_pf"].Value = pokerPlayer.folds_pf;
                                cmdRingHandPlayersStats.Parameters["pfolds_f"].Value = pokerPlayer.folds_f;
                                cmdRingHandPlayersStats.Parameters["pfolds_t"].Value = pokerPlayer.folds_t;
                                cmdRingHandPlayersStats.Parameters["pfolds_r"].Value = pokerPlayer.folds_r;
                                // The preflop summary values PFR, RFI, CCPF, VPIP and CPFR are
                                // followed by pf_aggressor, all bound as they stand.
                                cmdRingHandPlayersStats.Parameters["ppfr"].Value = pokerPlayer.PFR;
                                cmdRingHandPlayersStats.Parameters["prfi"].Value = pokerPlayer.RFI;
                                cmdRingHandPlayersStats.Parameters["pccpf"].Value = pokerPlayer.CCPF;
                                cmdRingHandPlayersStats.Parameters["pvpip"].Value = pokerPlayer.VPIP;
                                cmdRingHandPlayersStats.Parameters["pcpfr"].Value = pokerPlayer.CPFR;
                                cmdRingHandPlayersStats.Parameters["ppf_aggressor"].Value = pokerPlayer.pf_aggressor;
                                // From here most values come in pairs of a value and its _o
                                // partner for each of the f, t and r streets. bet3 and bet4 also
                                // have pf pairs, and floatb is a single unsuffixed pair. Edits
                                // should keep both members of a pair together.
                                cmdRingHandPlayersStats.Parameters["pcb_f"].Value = pokerPlayer.cb_f;
                                cmdRingHandPlayersStats.Parameters["pcb_f_o"].Value = pokerPlayer.cb_f_o;
                                cmdRingHandPlayersStats.Parameters["pcb_t"].Value = pokerPlayer.cb_t;
                                cmdRingHandPlayersStats.Parameters["pcb_t_o"].Value = pokerPlayer.cb_t_o;
                                cmdRingHandPlayersStats.Parameters["pcb_r"].Value = pokerPlayer.cb_r;
                                cmdRingHandPlayersStats.Parameters["pcb_r_o"].Value =pokerPlayer.cb_r_o;
                                cmdRingHandPlayersStats.Parameters["pfloatb"].Value = pokerPlayer.floatb;
                                cmdRingHandPlayersStats.Parameters["pfloatb_o"].Value = pokerPlayer.floatb_o;
                                // bet3 and bet4 are the only pair groups with four streets, pf
                                // through r, giving eight parameters each.
                                cmdRingHandPlayersStats.Parameters["pbet3_pf"].Value = pokerPlayer.bet3_pf;
                                cmdRingHandPlayersStats.Parameters["pbet3_pf_o"].Value = pokerPlayer.bet3_pf_o;
                                cmdRingHandPlayersStats.Parameters["pbet3_f"].Value = pokerPlayer.bet3_f;
                                cmdRingHandPlayersStats.Parameters["pbet3_f_o"].Value = pokerPlayer.bet3_f_o;
                                cmdRingHandPlayersStats.Parameters["pbet3_t"].Value = pokerPlayer.bet3_t;
                                cmdRingHandPlayersStats.Parameters["pbet3_t_o"].Value = pokerPlayer.bet3_t_o;
                                cmdRingHandPlayersStats.Parameters["pbet3_r"].Value = pokerPlayer.bet3_r;
                                cmdRingHandPlayersStats.Parameters["pbet3_r_o"].Value = pokerPlayer.bet3_r_o;
                                cmdRingHandPlayersStats.Parameters["pbet4_pf"].Value = pokerPlayer.bet4_pf;
                                cmdRingHandPlayersStats.Parameters["pbet4_pf_o"].Value = pokerPlayer.bet4_pf_o;
                                cmdRingHandPlayersStats.Parameters["pbet4_f"].Value = pokerPlayer.bet4_f;
                                cmdRingHandPlayersStats.Parameters["pbet4_f_o"].Value = pokerPlayer.bet4_f_o;
                                cmdRingHandPlayersStats.Parameters["pbet4_t"].Value = pokerPlayer.bet4_t;
                                cmdRingHandPlayersStats.Parameters["pbet4_t_o"].Value = pokerPlayer.bet4_t_o;
                                cmdRingHandPlayersStats.Parameters["pbet4_r"].Value = pokerPlayer.bet4_r;
                                cmdRingHandPlayersStats.Parameters["pbet4_r_o"].Value = pokerPlayer.bet4_r_o;
                                // donk and cr pairs cover only the f, t and r streets.
                                cmdRingHandPlayersStats.Parameters["pdonk_f"].Value = pokerPlayer.donk_f;
                                cmdRingHandPlayersStats.Parameters["pdonk_f_o"].Value = pokerPlayer.donk_f_o;
                                cmdRingHandPlayersStats.Parameters["pdonk_t"].Value = pokerPlayer.donk_t;
                                cmdRingHandPlayersStats.Parameters["pdonk_t_o"].Value = pokerPlayer.donk_t_o;
                                cmdRingHandPlayersStats.Parameters["pdonk_r"].Value = pokerPlayer.donk_r;
                                cmdRingHandPlayersStats.Parameters["pdonk_r_o"].Value = pokerPlayer.donk_r_o;
                                cmdRingHandPlayersStats.Parameters["pcr_f"].Value = pokerPlayer.cr_f;
                                cmdRingHandPlayersStats.Parameters["pcr_f_o"].Value = pokerPlayer.cr_f_o;
                                cmdRingHandPlayersStats.Parameters["pcr_t"].Value = pokerPlayer.cr_t;
                                cmdRingHandPlayersStats.Parameters["pcr_t_o"].Value = pokerPlayer.cr_t_o;
                                cmdRingHandPlayersStats.Parameters["pcr_r"].Value = pokerPlayer.cr_r;
                                cmdRingHandPlayersStats.Parameters["pcr_r_o"].Value = pokerPlayer.cr_r_o;
                                // The face_, call_, fold_ and raise_ groups follow for cb, float,
                                // 3b, 4b, donk and cr. Each covers the f, t and r streets, and pf
                                // as well for 3b and 4b. The float group has no street suffix.
                                cmdRingHandPlayersStats.Parameters["pface_cb_f"].Value = pokerPlayer.face_cb_f;
                                cmdRingHandPlayersStats.Parameters["pface_cb_t"].Value = pokerPlayer.face_cb_t;
                                cmdRingHandPlayersStats.Parameters["pface_cb_r"].Value = pokerPlayer.face_cb_r;
                                cmdRingHandPlayersStats.Parameters["pcall_cb_f"].Value = pokerPlayer.call_cb_f;
                                cmdRingHandPlayersStats.Parameters["pcall_cb_t"].Value = pokerPlayer.call_cb_t;
                                cmdRingHandPlayersStats.Parameters["pcall_cb_r"].Value = pokerPlayer.call_cb_r;
                                cmdRingHandPlayersStats.Parameters["pfold_cb_f"].Value = pokerPlayer.fold_cb_f;
                                cmdRingHandPlayersStats.Parameters["pfold_cb_t"].Value = pokerPlayer.fold_cb_t;
                                cmdRingHandPlayersStats.Parameters["pfold_cb_r"].Value = pokerPlayer.fold_cb_r;
                                cmdRingHandPlayersStats.Parameters["praise_cb_f"].Value = pokerPlayer.raise_cb_f;
                                cmdRingHandPlayersStats.Parameters["praise_cb_t"].Value = pokerPlayer.raise_cb_t;
                                cmdRingHandPlayersStats.Parameters["praise_cb_r"].Value = pokerPlayer.raise_cb_r;
                                // The four float values are single parameters without a street,
                                // unlike every other face/call/fold/raise group.
                                cmdRingHandPlayersStats.Parameters["pface_float"].Value = pokerPlayer.face_float;
                                cmdRingHandPlayersStats.Parameters["pcall_float"].Value = pokerPlayer.call_float;
                                cmdRingHandPlayersStats.Parameters["pfold_float"].Value = pokerPlayer.fold_float;
                                cmdRingHandPlayersStats.Parameters["praise_float"].Value = pokerPlayer.raise_float;
                                // The 3b and 4b groups run pf, f, t, r within each of face, call,
                                // fold and raise, sixteen parameters per group.
                                cmdRingHandPlayersStats.Parameters["pface_3b_pf"].Value = pokerPlayer.face_3b_pf;
                                cmdRingHandPlayersStats.Parameters["pface_3b_f"].Value = pokerPlayer.face_3b_f;
                                cmdRingHandPlayersStats.Parameters["pface_3b_t"].Value = pokerPlayer.face_3b_t;
                                cmdRingHandPlayersStats.Parameters["pface_3b_r"].Value = pokerPlayer.face_3b_r;
                                cmdRingHandPlayersStats.Parameters["pcall_3b_pf"].Value = pokerPlayer.call_3b_pf;
                                cmdRingHandPlayersStats.Parameters["pcall_3b_f"].Value = pokerPlayer.call_3b_f;
                                cmdRingHandPlayersStats.Parameters["pcall_3b_t"].Value = pokerPlayer.call_3b_t;
                                cmdRingHandPlayersStats.Parameters["pcall_3b_r"].Value = pokerPlayer.call_3b_r;
                                cmdRingHandPlayersStats.Parameters["pfold_3b_pf"].Value = pokerPlayer.fold_3b_pf;
                                cmdRingHandPlayersStats.Parameters["pfold_3b_f"].Value = pokerPlayer.fold_3b_f;
                                cmdRingHandPlayersStats.Parameters["pfold_3b_t"].Value = pokerPlayer.fold_3b_t;
                                cmdRingHandPlayersStats.Parameters["pfold_3b_r"].Value = pokerPlayer.fold_3b_r;
                                cmdRingHandPlayersStats.Parameters["praise_3b_pf"].Value = pokerPlayer.raise_3b_pf;
                                cmdRingHandPlayersStats.Parameters["praise_3b_f"].Value = pokerPlayer.raise_3b_f;
                                cmdRingHandPlayersStats.Parameters["praise_3b_t"].Value = pokerPlayer.raise_3b_t;
                                cmdRingHandPlayersStats.Parameters["praise_3b_r"].Value = pokerPlayer.raise_3b_r;
                                cmdRingHandPlayersStats.Parameters["pface_4b_pf"].Value = pokerPlayer.face_4b_pf;
                                cmdRingHandPlayersStats.Parameters["pface_4b_f"].Value = pokerPlayer.face_4b_f;
                                cmdRingHandPlayersStats.Parameters["pface_4b_t"].Value = pokerPlayer.face_4b_t;
                                cmdRingHandPlayersStats.Parameters["pface_4b_r"].Value = pokerPlayer.face_4b_r;
                                cmdRingHandPlayersStats.Parameters["pcall_4b_pf"].Value = pokerPlayer.call_4b_pf;
                                cmdRingHandPlayersStats.Parameters["pcall_4b_f"].Value = pokerPlayer.call_4b_f;
                                cmdRingHandPlayersStats.Parameters["pcall_4b_t"].Value = pokerPlayer.call_4b_t;
                                cmdRingHandPlayersStats.Parameters["pcall_4b_r"].Value = pokerPlayer.call_4b_r;
                                cmdRingHandPlayersStats.Parameters["pfold_4b_pf"].Value = pokerPlayer.fold_4b_pf;
                                cmdRingHandPlayersStats.Parameters["pfold_4b_f"].Value = pokerPlayer.fold_4b_f;
                                cmdRingHandPlayersStats.Parameters["pfold_4b_t"].Value = pokerPlayer.fold_4b_t;
                                cmdRingHandPlayersStats.Parameters["pfold_4b_r"].Value = pokerPlayer.fold_4b_r;
                                cmdRingHandPlayersStats.Parameters["praise_4b_pf"].Value = pokerPlayer.raise_4b_pf;
                                cmdRingHandPlayersStats.Parameters["praise_4b_f"].Value = pokerPlayer.raise_4b_f;
                                cmdRingHandPlayersStats.Parameters["praise_4b_t"].Value = pokerPlayer.raise_4b_t;
                                cmdRingHandPlayersStats.Parameters["praise_4b_r"].Value = pokerPlayer.raise_4b_r;
                                // donk and cr groups close the list with three streets each,
                                // twelve parameters per group.
                                cmdRingHandPlayersStats.Parameters["pface_donk_f"].Value = pokerPlayer.face_donk_f;
                                cmdRingHandPlayersStats.Parameters["pface_donk_t"].Value = pokerPlayer.face_donk_t;
                                cmdRingHandPlayersStats.Parameters["pface_donk_r"].Value = pokerPlayer.face_donk_r;
                                cmdRingHandPlayersStats.Parameters["pcall_donk_f"].Value = pokerPlayer.call_donk_f;
                                cmdRingHandPlayersStats.Parameters["pcall_donk_t"].Value = pokerPlayer.call_donk_t;
                                cmdRingHandPlayersStats.Parameters["pcall_donk_r"].Value = pokerPlayer.call_donk_r;
                                cmdRingHandPlayersStats.Parameters["pfold_donk_f"].Value = pokerPlayer.fold_donk_f;
                                cmdRingHandPlayersStats.Parameters["pfold_donk_t"].Value = pokerPlayer.fold_donk_t;
                                cmdRingHandPlayersStats.Parameters["pfold_donk_r"].Value = pokerPlayer.fold_donk_r;
                                cmdRingHandPlayersStats.Parameters["praise_donk_f"].Value = pokerPlayer.raise_donk_f;
                                cmdRingHandPlayersStats.Parameters["praise_donk_t"].Value = pokerPlayer.raise_donk_t;
                                cmdRingHandPlayersStats.Parameters["praise_donk_r"].Value = pokerPlayer.raise_donk_r;
                                cmdRingHandPlayersStats.Parameters["pface_cr_f"].Value = pokerPlayer.face_cr_f;
                                cmdRingHandPlayersStats.Parameters["pface_cr_t"].Value = pokerPlayer.face_cr_t;
                                cmdRingHandPlayersStats.Parameters["pface_cr_r"].Value = pokerPlayer.face_cr_r;
                                cmdRingHandPlayersStats.Parameters["pcall_cr_f"].Value = pokerPlayer.call_cr_f;
                                cmdRingHandPlayersStats.Parameters["pcall_cr_t"].Value = pokerPlayer.call_cr_t;
                                cmdRingHandPlayersStats.Parameters["pcall_cr_r"].Value = pokerPlayer.call_cr_r;
                                cmdRingHandPlayersStats.Parameters["pfold_cr_f"].Value = pokerPlayer.fold_cr_f;
                                cmdRingHandPlayersStats.Parameters["pfold_cr_t"].Value = pokerPlayer.fold_cr_t;
                                cmdRingHandPlayersStats.Parameters["pfold_cr_r"].Value = pokerPlayer.fold_cr_r;
                                cmdRingHandPlayersStats.Parameters["praise_cr_f"].Value = pokerPlayer.raise_cr_f;
                                cmdRingHandPlayersStats.Parameters["praise_cr_t"].Value = pokerPlayer.raise_cr_t;
                                cmdRingHandPlayersStats.Parameters["praise_cr_r"].Value = pokerPlayer.raise_cr_r;
                                // Inserts this player's stats row before the loop moves on. The
                                // next iteration reassigns every parameter this loop sets on all
                                // three player-level commands, so nothing carries over between
                                // players.
                                cmdRingHandPlayersStats.ExecuteNonQuery();
                            }
                        }

                        // After all players, the raw hand log is stored against the same hand_id.
                        // This runs even when the loop wrote no player rows, so a hand row written
                        // without error always gets its log row.
                        cmdRingHandVerbose.Parameters["pvhand_id"].Value = hand_id;
                        cmdRingHandVerbose.Parameters["phand_log"].Value = hi.hand_log;
                        cmdRingHandVerbose.ExecuteNonQuery();

                        // Ends the ring case with success; the tournament case below is not
                        // reached.
                        return true;
                    }

                // Tournament hands resolve the tournament first. There is no in-memory dictionary
                // lookup for it, unlike the table in the ring branch.
                case LogType.Tournament:
                    {
                        // FindMatchingOrAddTournament is called for every tournament hand. Its
                        // result is stored on hi.t_id before hi is passed to the timing update and
                        // read again for each player below.
                        hi.t_id = FindMatchingOrAddTournament(hi);
                        // Runs after t_id is filled in on hi, which it receives whole.
                        UpdateTournementTimings(hi);
                        // Tournament limits use their own name builder and their own
                        // TournamentLimits dictionary, and lmt_name is overwritten with that name.
                        hi.lmt_name = GenerateTLimitName(hi);
                        // Dictionary-then-helper lookup as for ring limits, writing into hi.tl_id.
                        if (!TournamentLimits.TryGetValue(hi.lmt_name, out hi.tl_id))
                        {
                            // On a miss the helper receives hi, which by now carries the
                            // tournament limit name.
                            hi.tl_id = FindMatchingOrAddTLimit(hi);
                        }

                        // The tournament hand row binds the tournament and tournament-limit ids in
                        // place of the ring branch's limit, platform and table ids. It has no play
                        // money parameter.
                        cmdTHand.Parameters["pt_id"].Value = hi.t_id;
                        cmdTHand.Parameters["ptl_id"].Value = hi.tl_id;
                        // Timestamp, external id, board cards, see, pot, player counts and the
                        // limper flag mirror the ring branch under pt-prefixed names.
                        cmdTHand.Parameters["pttimestamp"].Value = hi.hand_timestamp;
                        cmdTHand.Parameters["ptexternal_id"].Value = hi.hand_external_id;
                        cmdTHand.Parameters["ptflop1"].Value = Tools.cardValue(hi.hand_flop1);
                        cmdTHand.Parameters["ptflop2"].Value = Tools.cardValue(hi.hand_flop2);
                        cmdTHand.Parameters["ptflop3"].Value = Tools.cardValue(hi.hand_flop3);
                        cmdTHand.Parameters["ptturn"].Value = Tools.cardValue(hi.hand_turn);
                        cmdTHand.Parameters["ptriver"].Value = Tools.cardValue(hi.hand_river);
                        cmdTHand.Parameters["pthsee"].Value = hi.hand_see;
                        cmdTHand.Parameters["ptpot"].Value = hi.hand_pot;
                        cmdTHand.Parameters["ptnb_players"].Value = hi.nb_players;
                        cmdTHand.Parameters["ptnb_players_f"].Value = hi.nb_players_f;
                        cmdTHand.Parameters["ptnb_players_t"].Value = hi.nb_players_t;
                        cmdTHand.Parameters["ptnb_players_r"].Value = hi.nb_players_r;
                        cmdTHand.Parameters["ptnb_players_sd"].Value = hi.nb_players_sd;
                        cmdTHand.Parameters["ptlimperpf"].Value = hi.at_least_1_limper_pf;

                        // Inserts the tournament hand; its generated id is read right after, from
                        // the tournament sequence.
                        cmdTHand.ExecuteNonQuery();

                        // Uses tournaments_hands_hand_id_seq, not the ring sequence. Reading the
                        // other one would give player and log rows an id from the wrong sequence.
                        int hand_id = MainDatabaseConnection.LastInsertID("tournaments_hands_hand_id_seq");

                        // Same walk over all players as in the ring branch, but here the active
                        // check comes first. Example: with three players, two active, two ids are
                        // resolved, FindOrCreateTResult runs twice, and two player rows and two
                        // stats rows are written.
                        foreach (PokerPlayer pokerPlayer in pokerPlayers.Values)
                        {
                            // Inactive players are skipped entirely, so in this path they get no
                            // player id resolved.
                            if (pokerPlayer.active)
                            {
                                // Player id lookup as in the ring branch: the PokerPlayers
                                // dictionary first, FindOrAddPlayer on a miss.
                                if (!PokerPlayers.TryGetValue(pokerPlayer.screenname, out pokerPlayer.player_id))
                                {
                                    pokerPlayer.player_id = FindOrAddPlayer(pokerPlayer.screenname);
                                }

                                // Called with the tournament id and the player id, both resolved
                                // above, so it must come after the id lookup. Tournament hands do
                                // no session work, and the player row below has no session
                                // parameter.
                                FindOrCreateTResult(hi.t_id, pokerPlayer.player_id);


                                // The player row links to the tournament hand id read above.
                                cmdTHandPlayers.Parameters["pthand_id"].Value = hand_id;
                                cmdTHandPlayers.Parameters["ptplayer_id"].Value = pokerPlayer.player_id;
                                cmdTHandPlayers.Parameters["ptposition"].Value = pokerPlayer.Pos.IPosition;
                                cmdTHandPlayers.Parameters["ptseat"].Value = (short)pokerPlayer.seat;
                                cmdTHandPlayers.Parameters["ptsee"].Value = (short)pokerPlayer.see;
                                cmdTHandPlayers.Parameters["pthand_value"].Value = (int)pokerPlayer.hand_value;
                                cmdTHandPlayers.Parameters["ptdb"].Value = pokerPlayer.DB;
                                cmdTHandPlayers.Parameters["ptsb"].Value = pokerPlayer.SB;
                                cmdTHandPlayers.Parameters["ptbb"].Value = pokerPlayer.BB;
                                cmdTHandPlayers.Parameters["pthero"].Value = pokerPlayer.hero;
                                cmdTHandPlayers.Parameters["pthole1"].Value = Tools.cardValue(pokerPlayer.hole1);
                                cmdTHandPlayers.Parameters["pthole2"].Value = Tools.cardValue(pokerPlayer.hole2);
                                cmdTHandPlayers.Parameters["ptwon"].Value = pokerPlayer.won;
                                cmdTHandPlayers.Parameters["ptsaw_f"].Value = pokerPlayer.saw_f;
                                cmdTHandPlayers.Parameters["ptsaw_t"].Value = pokerPlayer.saw_t;
                                cmdTHandPlayers.Parameters["ptsaw_r"].Value = pokerPlayer.saw_r;
                                cmdTHandPlayers.Parameters["ptwtsd"].Value = pokerPlayer.WTSD;
                                cmdTHandPlayers.Parameters["ptactions_pf"].Value = pokerPlayer.actions_pf;
                                cmdTHandPlayers.Parameters["ptactions_f"].Value = pokerPlayer.actions_f;
                                cmdTHandPlayers.Parameters["ptactions_t"].Value = pokerPlayer.actions_t;
                                cmdTHandPlayers.Parameters["ptactions_r"].Value = pokerPlayer.actions_r;
                                cmdTHandPlayers.Parameters["ptnetwon"].Value = pokerPlayer.moneywon;
                                cmdTHandPlayers.Parameters["ptrake"].Value = pokerPlayer.rake;
                                // chipsend is bound from money, a field the ring branch does not
                                // store. netwon and rake keep the same moneywon and rake pairing
                                // as in the ring branch.
                                cmdTHandPlayers.Parameters["ptchipsend"].Value = pokerPlayer.money;
                                // These four names use the p prefix rather than pt; they must
                                // match cmdTHandPlayers as declared.
                                cmdTHandPlayers.Parameters["phand_rank_pf"].Value = (short)pokerPlayer.hand_rank_pf;
                                cmdTHandPlayers.Parameters["phand_rank_f"].Value = (short)pokerPlayer.hand_rank_f;
                                cmdTHandPlayers.Parameters["phand_rank_t"].Value = (short)pokerPlayer.hand_rank_t;
                                cmdTHandPlayers.Parameters["phand_rank_r"].Value = (short)pokerPlayer.hand_rank_r;
                                // Inserts this player's tournament row; the id read next must
                                // follow it directly.
                                cmdTHandPlayers.ExecuteNonQuery();

                                // Reads the row id from tournaments_hands_players_hp_id_seq, which
                                // the stats row below uses as its key.
                                int hp_id = MainDatabaseConnection.LastInsertID("tournaments_hands_players_hp_id_seq");


                                // The stats row mirrors the ring stats field for field. Only some
                                // names carry the pt prefix: wwsf, wsd, lwpc, the per-street
                                // counters and the preflop summary values. The rest keep p, and
                                // each must match the declaration on cmdTHandPlayersStats.
                                cmdTHandPlayersStats.Parameters["pthp_id"].Value = hp_id;
                                cmdTHandPlayersStats.Parameters["ptwwsf"].Value = pokerPlayer.WWSF;
                                cmdTHandPlayersStats.Parameters["ptwsd"].Value = pokerPlayer.WSD;
                                cmdTHandPlayersStats.Parameters["patsco"].Value = pokerPlayer.atsco;
                                cmdTHandPlayersStats.Parameters["patsco_o"].Value = pokerPlayer.atsco_o;
                                cmdTHandPlayersStats.Parameters["patsbtn"].Value = pokerPlayer.atsbtn;
                                cmdTHandPlayersStats.Parameters["patsbtn_o"].Value = pokerPlayer.atsbtn_o;
                                cmdTHandPlayersStats.Parameters["patssb"].Value = pokerPlayer.atssb;
                                cmdTHandPlayersStats.Parameters["patssb_o"].Value = pokerPlayer.atssb_o;
                                cmdTHandPlayersStats.Parameters["pbb_f_stealco"].Value = pokerPlayer.bb_f_stealco;
                                cmdTHandPlayersStats.Parameters["pbb_def_stealco_o"].Value = pokerPlayer.bb_def_stealco_o;
                                cmdTHandPlayersStats.Parameters["pbb_f_stealbtn"].Value = pokerPlayer.bb_f_stealbtn;
                                cmdTHandPlayersStats.Parameters["pbb_def_stealbtn_o"].Value = pokerPlayer.bb_def_stealbtn_o;
                                cmdTHandPlayersStats.Parameters["pbb_f_stealsb"].Value = pokerPlayer.bb_f_stealsb;
                                cmdTHandPlayersStats.Parameters["pbb_def_stealsb_o"].Value = pokerPlayer.bb_def_stealsb_o;
                                cmdTHandPlayersStats.Parameters["psb_f_stealco"].Value = pokerPlayer.sb_f_stealco;
                                cmdTHandPlayersStats.Parameters["psb_def_stealco_o"].Value = pokerPlayer.sb_def_stealco_o;
                                cmdTHandPlayersStats.Parameters["psb_f_stealbtn"].Value = pokerPlayer.sb_f_stealbtn;
                                cmdTHandPlayersStats.Parameters["psb_def_stealbtn_o"].Value = pokerPlayer.sb_def_stealbtn_o;
                                cmdTHandPlayersStats.Parameters["ptlwpc"].Value = pokerPlayer.LWPC;
                                cmdTHandPlayersStats.Parameters["ptbets_pf"].Value = pokerPlayer.bets_pf;
                                cmdTHandPlayersStats.Parameters["ptraises_pf"].Value = pokerPlayer.raises_pf;
                                cmdTHandPlayersStats.Parameters["ptcalls_pf"].Value = pokerPlayer.calls_pf;
                                cmdTHandPlayersStats.Parameters["ptbets_f"].Value = pokerPlayer.bets_f;
                                cmdTHandPlayersStats.Parameters["ptraises_f"].Value = pokerPlayer.raises_f;
                                cmdTHandPlayersStats.Parameters["ptcalls_f"].Value = pokerPlayer.calls_f;
                                cmdTHandPlayersStats.Parameters["ptbets_t"].Value = pokerPlayer.bets_t;
                                cmdTHandPlayersStats.Parameters["ptraises_t"].Value = pokerPlayer.raises_t;
                                cmdTHandPlayersStats.Parameters["ptcalls_t"].Value = pokerPlayer.calls_t;
                                cmdTHandPlayersStats.Parameters["ptbets_r"].Value = pokerPlayer.bets_r;
                                cmdTHandPlayersStats.Parameters["ptraises_r"].Value = pokerPlayer.raises_r;
                                cmdTHandPlayersStats.Parameters["ptcalls_r"].Value = pokerPlayer.calls_r;
                                cmdTHandPlayersStats.Parameters["ptfolds_pf"].Value = pokerPlayer.folds_pf;
                                cmdTHandPlayersStats.Parameters["ptfolds_f"].Value = pokerPlayer.folds_f;
                                cmdTHandPlayersStats.Parameters["ptfolds_t"].Value = pokerPlayer.folds_t;
                                cmdTHandPlayersStats.Parameters["ptfolds_r"].Value = pokerPlayer.folds_r;
                                cmdTHandPlayersStats.Parameters["ptpfr"].Value = pokerPlayer.PFR;
                                cmdTHandPlayersStats.Parameters["ptrfi"].Value = pokerPlayer.RFI;
                                cmdTHandPlayersStats.Parameters["ptccpf"].Value = pokerPlayer.CCPF;
                                cmdTHandPlayersStats.Parameters["ptvpip"].Value = pokerPlayer.VPIP;
                                cmdTHandPlayersStats.Parameters["ptcpfr"].Value = pokerPlayer.CPFR;
                                // pf_aggressor and everything after it keep the plain p prefix,
                                // identical to the ring stats names.
                                cmdTHandPlayersStats.Parameters["ppf_aggressor"].Value = pokerPlayer.pf_aggressor;
                                cmdTHandPlayersStats.Parameters["pcb_f"].Value = pokerPlayer.cb_f;
                                cmdTHandPlayersStats.Parameters["pcb_f_o"].Value = pokerPlayer.cb_f_o;
                                cmdTHandPlayersStats.Parameters["pcb_t"].Value = pokerPlayer.cb_t;
                                cmdTHandPlayersStats.Parameters["pcb_t_o"].Value = pokerPlayer.cb_t_o;
                                cmdTHandPlayersStats.Parameters["pcb_r"].Value = pokerPlayer.cb_r;
                                cmdTHandPlayersStats.Parameters["pcb_r_o"].Value = pokerPlayer.cb_r_o;
                                cmdTHandPlayersStats.Parameters["pfloatb"].Value = pokerPlayer.floatb;
                                cmdTHandPlayersStats.Parameters["pfloatb_o"].Value = pokerPlayer.floatb_o;
                                cmdTHandPlayersStats.Parameters["pbet3_pf"].Value = pokerPlayer.bet3_pf;
                                cmdTHandPlayersStats.Parameters["pbet3_pf_o"].Value = pokerPlayer.bet3_pf_o;
                                cmdTHandPlayersStats.Parameters["pbet3_f"].Value = pokerPlayer.bet3_f;
                                cmdTHandPlayersStats.Parameters["pbet3_f_o"].Value = pokerPlayer.bet3_f_o;
                                cmdTHandPlayersStats.Parameters["pbet3_t"].Value = pokerPlayer.bet3_t;
                                cmdTHandPlayersStats.Parameters["pbet3_t_o"].Value = pokerPlayer.bet3_t_o;
                                cmdTHandPlayersStats.Parameters["pbet3_r"].Value = pokerPlayer.bet3_r;
                                cmdTHandPlayersStats.Parameters["pbet3_r_o"].Value = pokerPlayer.bet3_r_o;
                                cmdTHandPlayersStats.Parameters["pbet4_pf"].Value = pokerPlayer.bet4_pf;
                                cmdTHandPlayersStats.Parameters["pbet4_pf_o"].Value = pokerPlayer.bet4_pf_o;
                                cmdTHandPlayersStats.Parameters["pbet4_f"].Value = pokerPlayer.bet4_f;
                                cmdTHandPlayersStats.Parameters["pbet4_f_o"].Value = pokerPlayer.bet4_f_o;
                                cmdTHandPlayersStats.Parameters["pbet4_t"].Value = pokerPlayer.bet4_t;
                                cmdTHandPlayersStats.Parameters["pbet4_t_o"].Value = pokerPlayer.bet4_t_o;
                                cmdTHandPlayersStats.Parameters["pbet4_r"].Value = pokerPlayer.bet4_r;
                                cmdTHandPlayersStats.Parameters["pbet4_r_o"].Value = pokerPlayer.bet4_r_o;
                                cmdTHandPlayersStats.Parameters["pdonk_f"].Value = pokerPlayer.donk_f;
                                cmdTHandPlayersStats.Parameters["pdonk_f_o"].Value = pokerPlayer.donk_f_o;
                                cmdTHandPlayersStats.Parameters["pdonk_t"].Value = pokerPlayer.donk_t;
                                cmdTHandPlayersStats.Parameters["pdonk_t_o"].Value = pokerPlayer.donk_t_o;
                                cmdTHandPlayersStats.Parameters["pdonk_r"].Value = pokerPlayer.donk_r;
                                cmdTHandPlayersStats.Parameters["pdonk_r_o"].Value = pokerPlayer.donk_r_o;
                                cmdTHandPlayersStats.Parameters["pcr_f"].Value = pokerPlayer.cr_f;
                                cmdTHandPlayersStats.Parameters["pcr_f_o"].Value = pokerPlayer.cr_f_o;
                                cmdTHandPlayersStats.Parameters["pcr_t"].Value = pokerPlayer.cr_t;
                                cmdTHandPlayersStats.Parameters["pcr_t_o"].Value = pokerPlayer.cr_t_o;
                                cmdTHandPlayersStats.Parameters["pcr_r"].Value = pokerPlayer.cr_r;
                                cmdTHandPlayersStats.Parameters["pcr_r_o"].Value = pokerPlayer.cr_r_o;
                                cmdTHandPlayersStats.Parameters["pface_cb_f"].Value = pokerPlayer.face_cb_f;
                                cmdTHandPlayersStats.Parameters["pface_cb_t"].Value = pokerPlayer.face_cb_t;
                                cmdTHandPlayersStats.Parameters["pface_cb_r"].Value = pokerPlayer.face_cb_r;
                                cmdTHandPlayersStats.Parameters["pcall_cb_f"].Value = pokerPlayer.call_cb_f;
                                cmdTHandPlayersStats.Parameters["pcall_cb_t"].Value = pokerPlayer.call_cb_t;
                                cmdTHandPlayersStats.Parameters["pcall_cb_r"].Value = pokerPlayer.call_cb_r;
                                cmdTHandPlayersStats.Parameters["pfold_cb_f"].Value = pokerPlayer.fold_cb_f;
                                cmdTHandPlayersStats.Parameters["pfold_cb_t"].Value = pokerPlayer.fold_cb_t;
                                cmdTHandPlayersStats.Parameters["pfold_cb_r"].Value = pokerPlayer.fold_cb_r;
                                cmdTHandPlayersStats.Parameters["praise_cb_f"].Value = pokerPlayer.raise_cb_f;
                                cmdTHandPlayersStats.Parameters["praise_cb_t"].Value = pokerPlayer.raise_cb_t;
                                cmdTHandPlayersStats.Parameters["praise_cb_r"].Value = pokerPlayer.raise_cb_r;
                                cmdTHandPlayersStats.Parameters["pface_float"].Value = pokerPlayer.face_float;
                                cmdTHandPlayersStats.Parameters["pcall_float"].Value = pokerPlayer.call_float;
                                cmdTHandPlayersStats.Parameters["pfold_float"].Value = pokerPlayer.fold_float;
                                cmdTHandPlayersStats.Parameters["praise_float"].Value = pokerPlayer.raise_float;
                                cmdTHandPlayersStats.Parameters["pface_3b_pf"].Value = pokerPlayer.face_3b_pf;
                                cmdTHandPlayersStats.Parameters["pface_3b_f"].Value = pokerPlayer.face_3b_f;
                                cmdTHandPlayersStats.Parameters["pface_3b_t"].Value = pokerPlayer.face_3b_t;
                                cmdTHandPlayersStats.Parameters["pface_3b_r"].Value = pokerPlayer.face_3b_r;
                                cmdTHandPlayersStats.Parameters["pcall_3b_pf"].Value = pokerPlayer.call_3b_pf;
                                cmdTHandPlayersStats.Parameters["pcall_3b_f"].Value = pokerPlayer.call_3b_f;
                                cmdTHandPlayersStats.Parameters["pcall_3b_t"].Value = pokerPlayer.call_3b_t;
                                cmdTHandPlayersStats.Parameters["pcall_3b_r"].Value = pokerPlayer.call_3b_r;
                                cmdTHandPlayersStats.Parameters["pfold_3b_pf"].Value = pokerPlayer.fold_3b_pf;
                                cmdTHandPlayersStats.Parameters["pfold_3b_f"].Value = pokerPlayer.fold_3b_f;
                                cmdTHandPlayersStats.Parameters["pfold_3b_t"].Value = pokerPlayer.fold_3b_t;
                                cmdTHandPlayersStats.Parameters["pfold_3b_r"].Value = pokerPlayer.fold_3b_r;
                                cmdTHandPlayersStats.Parameters["praise_3b_pf"].Value = pokerPlayer.raise_3b_pf;
                                cmdTHandPlayersStats.Parameters["praise_3b_f"].Value = pokerPlayer.raise_3b_f;
                                cmdTHandPlayersStats.Parameters["praise_3b_t"].Value = pokerPlayer.raise_3b_t;
                                cmdTHandPlayersStats.Parameters["praise_3b_r"].Value = pokerPlayer.raise_3b_r;
                                cmdTHandPlayersStats.Parameters["pface_4b_pf"].Value = pokerPlayer.face_4b_pf;
                                cmdTHandPlayersStats.Parameters["pface_4b_f"].Value = pokerPlayer.face_4b_f;
                                cmdTHandPlayersStats.Parameters["pface_4b_t"].Value = pokerPlayer.face_4b_t;
                                cmdTHandPlayersStats.Parameters["pface_4b_r"].Value = pokerPlayer.face_4b_r;
                                cmdTHandPlayersStats.Parameters["pcall_4b_pf"].Value = pokerPlayer.call_4b_pf;
                                cmdTHandPlayersStats.Parameters["pcall_4b_f"].Value = pokerPlayer.call_4b_f;
                                cmdTHandPlayersStats.Parameters["pcall_4b_t"].Value = pokerPlayer.call_4b_t;
                                cmdTHandPlayersStats.Parameters["pcall_4b_r"].Value = pokerPlayer.call_4b_r;
                                cmdTHandPlayersStats.Parameters["pfold_4b_pf"].Value = pokerPlayer.fold_4b_pf;
                                cmdTHandPlayersStats.Parameters["pfold_4b_f"].Value = pokerPlayer.fold_4b_f;
                                cmdTHandPlayersStats.Parameters["pfold_4b_t"].Value = pokerPlayer.fold_4b_t;
                                cmdTHandPlayersStats.Parameters["pfold_4b_r"].Value = pokerPlayer.fold_4b_r;
                                cmdTHandPlayersStats.Parameters["praise_4b_pf"].Value = pokerPlayer.raise_4b_pf;
                                cmdTHandPlayersStats.Parameters["praise_4b_f"].Value = pokerPlayer.raise_4b_f;
                                cmdTHandPlayersStats.Parameters["praise_4b_t"].Value = pokerPlayer.raise_4b_t;
                                cmdTHandPlayersStats.Parameters["praise_4b_r"].Value = pokerPlayer.raise_4b_r;
                                cmdTHandPlayersStats.Parameters["pface_donk_f"].Value = pokerPlayer.face_donk_f;
                                cmdTHandPlayersStats.Parameters["pface_donk_t"].Value = pokerPlayer.face_donk_t;
                                cmdTHandPlayersStats.Parameters["pface_donk_r"].Value = pokerPlayer.face_donk_r;
                                cmdTHandPlayersStats.Parameters["pcall_donk_f"].Value = pokerPlayer.call_donk_f;
                                cmdTHandPlayersStats.Parameters["pcall_donk_t"].Value = pokerPlayer.call_donk_t;
                                cmdTHandPlayersStats.Parameters["pcall_donk_r"].Value = pokerPlayer.call_donk_r;
                                cmdTHandPlayersStats.Parameters["pfold_donk_f"].Value = pokerPlayer.fold_donk_f;
                                cmdTHandPlayersStats.Parameters["pfold_donk_t"].Value = pokerPlayer.fold_donk_t;
                                cmdTHandPlayersStats.Parameters["pfold_donk_r"].Value = pokerPlayer.fold_donk_r;
                                cmdTHandPlayersStats.Parameters["praise_donk_f"].Value = pokerPlayer.raise_donk_f;
                                cmdTHandPlayersStats.Parameters["praise_donk_t"].Value = pokerPlayer.raise_donk_t;
                                cmdTHandPlayersStats.Parameters["praise_donk_r"].Value = pokerPlayer.raise_donk_r;
                                cmdTHandPlayersStats.Parameters["pface_cr_f"].Value = pokerPlayer.face_cr_f;
                                cmdTHandPlayersStats.Parameters["pface_cr_t"].Value = pokerPlayer.face_cr_t;
                                cmdTHandPlayersStats.Parameters["pface_cr_r"].Value = pokerPlayer.face_cr_r;
                                cmdTHandPlayersStats.Parameters["pcall_cr_f"].Value = pokerPlayer.call_cr_f;
                                cmdTHandPlayersStats.Parameters["pcall_cr_t"].Value = pokerPlayer.call_cr_t;
                                cmdTHandPlayersStats.Parameters["pcall_cr_r"].Value = pokerPlayer.call_cr_r;
                                cmdTHandPlayersStats.Parameters["pfold_cr_f"].Value = pokerPlayer.fold_cr_f;
                                cmdTHandPlayersStats.Parameters["pfold_cr_t"].Value = pokerPlayer.fold_cr_t;
                                cmdTHandPlayersStats.Parameters["pfold_cr_r"].Value = pokerPlayer.fold_cr_r;
                                cmdTHandPlayersStats.Parameters["praise_cr_f"].Value = pokerPlayer.raise_cr_f;
                                cmdTHandPlayersStats.Parameters["praise_cr_t"].Value = pokerPlayer.raise_cr_t;
                                cmdTHandPlayersStats.Parameters["praise_cr_r"].Value = pokerPlayer.raise_cr_r;

                                // Inserts the stats row for this active player. The next iteration
                                // reassigns all of these parameters before executing again.
                                cmdTHandPlayersStats.ExecuteNonQuery();
                            }
                        }

                        // The raw log row for the tournament hand is keyed by the tournament hand
                        // id and written after all players, as in the ring branch.
                        cmdTHandVerbose.Parameters["ptvhand_id"].Value = hand_id;
                        cmdTHandVerbose.Parameters["pthand_log"].Value = hi.hand_log;
                        cmdTHandVerbose.ExecuteNonQuery();
                        // Same success result as the ring branch.
                        return true;
                    }
            }

            // Reached only for a log type other than Ring or Tournament; nothing has been looked
            // up or written in that case.
            return false;
        }
    }

}
