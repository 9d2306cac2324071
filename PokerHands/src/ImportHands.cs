/*
 * Writes one parsed hand history into the database as a set of linked rows, using command objects
 * held by the class and refilled for each hand. Table, limit and player ids are first looked up in
 * in-memory caches keyed by table name, limit name and screen name, with find-or-add helpers used
 * on a miss. The hand row is inserted first, and its generated id links every per-player row and
 * the row that holds the raw hand log. Each per-player row's own generated id in turn links that
 * player's stats row. The inserts run in a fixed order because each child row needs an id read
 * back just after its parent's insert.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;

namespace PokerHands
{
    // These abstract classes define a general interface that doesn't change
    // from one poker network to another, i.e. the file (or data clipboard)
    // format may change, but how we regard the data (holdem hands) is constant.
    public abstract partial class ImportHands
    {
        // Adds one full hand history to the database using the prepared SQL statements.
        public bool addTDHandToDatabase(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // If we don't find the table id in our cache,  
            if (!Tables.TryGetValue(hi.hand_table, out hi.table_id))
            { // then we have to either get it from the DB or create it using these parameters
                // On a miss, TryGetValue has already set hi.table_id to the default int, so this
                // assignment is what gives it a usable value before it is bound to the hand row
                // below.
                hi.table_id = FindMatchingOrAddTable(hi.hand_table);
            }

            // The limit name has to be built before the lookup below, because it is the key into
            // HoldemLimits. It is stored on hi, so the helper called on a miss receives it inside
            // the same object.
            hi.lmt_name = GenerateLimitName(hi);

            // If we don't find the limit id in our cache,  
            if (!HoldemLimits.TryGetValue(hi.lmt_name, out hi.limit_id))
            { // then we have to either get it from the DB or create it using these parameters
                // This follows the same cache-then-helper pattern as the table id, but the whole
                // HandInformation is passed rather than just the name, so the helper gets the
                // hand's other fields as well when it must match or create a limit.
                hi.limit_id = FindMatchingOrAddLimit(hi);
            }

            // add total hand information here
            cmdTDHand.Parameters["pplatform_id"].Value = PlatformId;
            // Every parameter is set on each call because the command object is shared across
            // hands and keeps its earlier values. A parameter left unset here would carry over the
            // previous hand's value without any error.
            cmdTDHand.Parameters["plimit_id"].Value = hi.limit_id;
            cmdTDHand.Parameters["ptable_id"].Value = hi.table_id;
            cmdTDHand.Parameters["ptimestamp"].Value = hi.hand_timestamp;
            // hand_external_id is stored next to the database's own hand id. Nothing in this
            // method checks it against hands already stored, so the same hand passed twice reaches
            // the insert twice.
            cmdTDHand.Parameters["pexternal_id"].Value = hi.hand_external_id;
            cmdTDHand.Parameters["psee"].Value = hi.hand_see;
            cmdTDHand.Parameters["ppot"].Value = hi.hand_pot;
            cmdTDHand.Parameters["pplaymoney"].Value = hi.hand_playmoney;
            // nb_players is taken from hi as given. It is not compared here with the number of
            // active players written in the loop below.
            cmdTDHand.Parameters["pnb_players"].Value = hi.nb_players;
            // The parameter suffixes _1d, _2d and _3d are paired with the field suffixes _f, _t
            // and _r in that order, and _pd with _pf. The same pairing runs through both player
            // blocks below, so keep it when adding a column.
            cmdTDHand.Parameters["pnb_players_1d"].Value = hi.nb_players_f;
            cmdTDHand.Parameters["pnb_players_2d"].Value = hi.nb_players_t;
            cmdTDHand.Parameters["pnb_players_3d"].Value = hi.nb_players_r;
            cmdTDHand.Parameters["pnb_players_sd"].Value = hi.nb_players_sd;
            cmdTDHand.Parameters["plimper_pd"].Value = hi.at_least_1_limper_pf;

            // This insert must finish before the players loop, because the id read right after it
            // is the one every per-player row and the verbose row are attached to.
            cmdTDHand.ExecuteNonQuery();

            // We can now put in the individual hand histories, first getting the 
            // database-assigned hand_id that we just generated.
            int hand_id = MainDatabaseConnection.LastInsertID("td_hands_hand_id_seq");
            // hand_id is read once into a local before any other insert, so the later player and
            // stats inserts, which advance other sequences, cannot change it. hp_id is reassigned
            // for each active player and only ever holds the id of the latest player row.
            int hp_id;

            // Generate a row for every player who was dealt into the hand into the
            // players table ("td_hands_players") which will be our central point in the
            // database to do statistics.
            foreach (PokerPlayer pokerPlayer in pokerPlayers.Values)
            {
                // If we don't find the player id in our cache, 
                if (!PokerPlayers.TryGetValue(pokerPlayer.screenname, out pokerPlayer.player_id))
                { // then we have to either get it from the DB or create it using
                    // the player's screenname.
                    pokerPlayer.player_id = FindOrAddPlayer(pokerPlayer.screenname);
                }

                // We only put this in, if the player actually was dealt in on this hand.
                if (pokerPlayer.active == true)
                {
                    // Only players whose active flag is true reach this point. Inactive players
                    // still had their id resolved just above, which can call FindOrAddPlayer for
                    // them even though they get no rows for this hand. The two session calls run
                    // before pokerPlayer.session_id is read a few lines below.
                    FindMatchingOrCreateTDSession(hi, pokerPlayer);
                    UpdateTDSessionTimings(hi, pokerPlayer);
                    // hand_id links this row to the hand row inserted above, and it is the same
                    // for every player in the loop.
                    cmdTDHandPlayers.Parameters["phand_id"].Value = hand_id;
                    // player_id was resolved at the top of the loop body, either from the
                    // PokerPlayers cache or from FindOrAddPlayer, so it is set by the time it is
                    // bound here.
                    cmdTDHandPlayers.Parameters["pplayer_id"].Value = pokerPlayer.player_id;
                    cmdTDHandPlayers.Parameters["psession_id"].Value = pokerPlayer.session_id;
                    cmdTDHandPlayers.Parameters["pposition"].Value = pokerPlayer.Pos.IPosition;
                    cmdTDHandPlayers.Parameters["pseat"].Value = pokerPlayer.seat;
                    cmdTDHandPlayers.Parameters["psee"].Value = pokerPlayer.see;
                    cmdTDHandPlayers.Parameters["pnetwon"].Value = pokerPlayer.moneywon;
                    cmdTDHandPlayers.Parameters["prake"].Value = pokerPlayer.rake;
                    // The hand value fields are cast to int so the columns receive numeric values.
                    // The _pd, _1d, _2d and _3d parameters take hand_value, hand_value_ad,
                    // hand_value_2d and hand_value_3d; here the first draw stage uses the _ad
                    // field rather than an _f one.
                    cmdTDHandPlayers.Parameters["phand_value_pd"].Value = (int)pokerPlayer.hand_value;
                    cmdTDHandPlayers.Parameters["phand_value_1d"].Value = (int)pokerPlayer.hand_value_ad;
                    cmdTDHandPlayers.Parameters["phand_value_2d"].Value = (int)pokerPlayer.hand_value_2d;
                    cmdTDHandPlayers.Parameters["phand_value_3d"].Value = (int)pokerPlayer.hand_value_3d;
                    cmdTDHandPlayers.Parameters["pdb"].Value = pokerPlayer.DB;
                    cmdTDHandPlayers.Parameters["psb"].Value = pokerPlayer.SB;
                    cmdTDHandPlayers.Parameters["pbb"].Value = pokerPlayer.BB;
                    cmdTDHandPlayers.Parameters["phero"].Value = pokerPlayer.hero;
                    // Each card field goes through Tools.cardValue before it is bound, and five
                    // cards are stored per stage. The _pd parameters take hole1 to hole5, the _1d
                    // parameters take the _ad fields, and _2d and _3d take the matching suffixes.
                    cmdTDHandPlayers.Parameters["phole1_pd"].Value = Tools.cardValue(pokerPlayer.hole1);
                    cmdTDHandPlayers.Parameters["phole2_pd"].Value = Tools.cardValue(pokerPlayer.hole2);
                    cmdTDHandPlayers.Parameters["phole3_pd"].Value = Tools.cardValue(pokerPlayer.hole3);
                    cmdTDHandPlayers.Parameters["phole4_pd"].Value = Tools.cardValue(pokerPlayer.hole4);
                    cmdTDHandPlayers.Parameters["phole5_pd"].Value = Tools.cardValue(pokerPlayer.hole5);
                    cmdTDHandPlayers.Parameters["phole1_1d"].Value = Tools.cardValue(pokerPlayer.hole1_ad);
                    cmdTDHandPlayers.Parameters["phole2_1d"].Value = Tools.cardValue(pokerPlayer.hole2_ad);
                    cmdTDHandPlayers.Parameters["phole3_1d"].Value = Tools.cardValue(pokerPlayer.hole3_ad);
                    cmdTDHandPlayers.Parameters["phole4_1d"].Value = Tools.cardValue(pokerPlayer.hole4_ad);
                    cmdTDHandPlayers.Parameters["phole5_1d"].Value = Tools.cardValue(pokerPlayer.hole5_ad);
                    cmdTDHandPlayers.Parameters["phole1_2d"].Value = Tools.cardValue(pokerPlayer.hole1_2d);
                    cmdTDHandPlayers.Parameters["phole2_2d"].Value = Tools.cardValue(pokerPlayer.hole2_2d);
                    cmdTDHandPlayers.Parameters["phole3_2d"].Value = Tools.cardValue(pokerPlayer.hole3_2d);
                    cmdTDHandPlayers.Parameters["phole4_2d"].Value = Tools.cardValue(pokerPlayer.hole4_2d);
                    cmdTDHandPlayers.Parameters["phole5_2d"].Value = Tools.cardValue(pokerPlayer.hole5_2d);
                    cmdTDHandPlayers.Parameters["phole1_3d"].Value = Tools.cardValue(pokerPlayer.hole1_3d);
                    cmdTDHandPlayers.Parameters["phole2_3d"].Value = Tools.cardValue(pokerPlayer.hole2_3d);
                    cmdTDHandPlayers.Parameters["phole3_3d"].Value = Tools.cardValue(pokerPlayer.hole3_3d);
                    cmdTDHandPlayers.Parameters["phole4_3d"].Value = Tools.cardValue(pokerPlayer.hole4_3d);
                    cmdTDHandPlayers.Parameters["phole5_3d"].Value = Tools.cardValue(pokerPlayer.hole5_3d);
                    // These outcome values go into the player row rather than the stats row
                    // written after it.
                    cmdTDHandPlayers.Parameters["pwon"].Value = pokerPlayer.won;
                    cmdTDHandPlayers.Parameters["psaw1d"].Value = pokerPlayer.saw_f;
                    cmdTDHandPlayers.Parameters["pwtsd"].Value = pokerPlayer.WTSD;
                    // Draw counts exist only for the three later stages and have no _pd column,
                    // while actions are stored for all four stages.
                    cmdTDHandPlayers.Parameters["pdraw_count_1d"].Value = pokerPlayer.DrawCount_1D;
                    cmdTDHandPlayers.Parameters["pdraw_count_2d"].Value = pokerPlayer.DrawCount_2D;
                    cmdTDHandPlayers.Parameters["pdraw_count_3d"].Value = pokerPlayer.DrawCount_3D;
                    cmdTDHandPlayers.Parameters["pactions_pd"].Value = pokerPlayer.Actions_PD;
                    cmdTDHandPlayers.Parameters["pactions_1d"].Value = pokerPlayer.Actions_1D;
                    cmdTDHandPlayers.Parameters["pactions_2d"].Value = pokerPlayer.Actions_2D;
                    cmdTDHandPlayers.Parameters["pactions_3d"].Value = pokerPlayer.Actions_3D;

                    // The player row must be inserted before its stats row, because the stats row
                    // is keyed by the hp_id this insert generates, which is read back immediately
                    // afterward.
                    cmdTDHandPlayers.ExecuteNonQuery();

                    // We can now put in the satellite stats, first getting the 
                    // database-assigned hp_id that we just generated.
                    hp_id = MainDatabaseConnection.LastInsertID("td_hands_players_hp_id_seq");
                    // hp_id is read straight after the player insert, with no other insert in
                    // between, so it names this player's row. Every stats parameter below is
                    // overwritten for each active player because the command keeps the previous
                    // player's values.
                    cmdTDHandPlayersStats.Parameters["php_id"].Value = hp_id;
                    cmdTDHandPlayersStats.Parameters["pwws1d"].Value = pokerPlayer.WWSF;
                    cmdTDHandPlayersStats.Parameters["pwsd"].Value = pokerPlayer.WSD;
                    // From here on, many columns come in pairs: a field and the same name with _o
                    // appended, such as atsco and atsco_o. The value/_o pairing repeats for the
                    // blind, cb, floatb, bet3, bet4, donk and cr families.
                    cmdTDHandPlayersStats.Parameters["patsco"].Value = pokerPlayer.atsco;
                    cmdTDHandPlayersStats.Parameters["patsco_o"].Value = pokerPlayer.atsco_o;
                    cmdTDHandPlayersStats.Parameters["patsbtn"].Value = pokerPlayer.atsbtn;
                    cmdTDHandPlayersStats.Parameters["patsbtn_o"].Value = pokerPlayer.atsbtn_o;
                    cmdTDHandPlayersStats.Parameters["patssb"].Value = pokerPlayer.atssb;
                    cmdTDHandPlayersStats.Parameters["patssb_o"].Value = pokerPlayer.atssb_o;
                    // In the blind pairs, the second member is spelled def..._o rather than f..._o
                    // on both the parameter side and the field side, for example bb_f_stealco with
                    // bb_def_stealco_o. Search for both spellings when renaming one of them.
                    cmdTDHandPlayersStats.Parameters["pbb_f_stealco"].Value = pokerPlayer.bb_f_stealco;
                    cmdTDHandPlayersStats.Parameters["pbb_def_stealco_o"].Value = pokerPlayer.bb_def_stealco_o;
                    cmdTDHandPlayersStats.Parameters["pbb_f_stealbtn"].Value = pokerPlayer.bb_f_stealbtn;
                    cmdTDHandPlayersStats.Parameters["pbb_def_stealbtn_o"].Value = pokerPlayer.bb_def_stealbtn_o;
                    cmdTDHandPlayersStats.Parameters["pbb_f_stealsb"].Value = pokerPlayer.bb_f_stealsb;
                    cmdTDHandPlayersStats.Parameters["pbb_def_stealsb_o"].Value = pokerPlayer.bb_def_stealsb_o;
                    cmdTDHandPlayersStats.Parameters["psb_f_stealco"].Value = pokerPlayer.sb_f_stealco;
                    cmdTDHandPlayersStats.Parameters["psb_def_stealco_o"].Value = pokerPlayer.sb_def_stealco_o;
                    cmdTDHandPlayersStats.Parameters["psb_f_stealbtn"].Value = pokerPlayer.sb_f_stealbtn;
                    cmdTDHandPlayersStats.Parameters["psb_def_stealbtn_o"].Value = pokerPlayer.sb_def_stealbtn_o;
                    // Per-stage counts of bets, raises, calls and folds follow the _pd/_1d/_2d/_3d
                    // to _pf/_f/_t/_r pairing. For example, praises_2d takes raises_t and
                    // pfolds_pd takes folds_pf.
                    cmdTDHandPlayersStats.Parameters["pbets_pd"].Value = pokerPlayer.bets_pf;
                    cmdTDHandPlayersStats.Parameters["praises_pd"].Value = pokerPlayer.raises_pf;
                    cmdTDHandPlayersStats.Parameters["pcalls_pd"].Value = pokerPlayer.calls_pf;
                    cmdTDHandPlayersStats.Parameters["pfolds_pd"].Value = pokerPlayer.folds_pf;
                    cmdTDHandPlayersStats.Parameters["pbets_1d"].Value = pokerPlayer.bets_f;
                    cmdTDHandPlayersStats.Parameters["praises_1d"].Value = pokerPlayer.raises_f;
                    cmdTDHandPlayersStats.Parameters["pcalls_1d"].Value = pokerPlayer.calls_f;
                    cmdTDHandPlayersStats.Parameters["pfolds_1d"].Value = pokerPlayer.folds_f;
                    cmdTDHandPlayersStats.Parameters["pbets_2d"].Value = pokerPlayer.bets_t;
                    cmdTDHandPlayersStats.Parameters["praises_2d"].Value = pokerPlayer.raises_t;
                    cmdTDHandPlayersStats.Parameters["pcalls_2d"].Value = pokerPlayer.calls_t;
                    cmdTDHandPlayersStats.Parameters["pfolds_2d"].Value = pokerPlayer.folds_t;
                    cmdTDHandPlayersStats.Parameters["pbets_3d"].Value = pokerPlayer.bets_r;
                    cmdTDHandPlayersStats.Parameters["praises_3d"].Value = pokerPlayer.raises_r;
                    cmdTDHandPlayersStats.Parameters["pcalls_3d"].Value = pokerPlayer.calls_r;
                    cmdTDHandPlayersStats.Parameters["pfolds_3d"].Value = pokerPlayer.folds_r;
                    // The pd-for-pf swap also applies inside abbreviations: ppdr takes PFR, pcpdr
                    // takes CPFR and pccpd takes CCPF. Trace these by field name rather than
                    // parameter name.
                    cmdTDHandPlayersStats.Parameters["ppdr"].Value = pokerPlayer.PFR;
                    cmdTDHandPlayersStats.Parameters["prfi"].Value = pokerPlayer.RFI;
                    cmdTDHandPlayersStats.Parameters["pccpd"].Value = pokerPlayer.CCPF;
                    cmdTDHandPlayersStats.Parameters["pvpip"].Value = pokerPlayer.VPIP;
                    cmdTDHandPlayersStats.Parameters["pcpdr"].Value = pokerPlayer.CPFR;
                    cmdTDHandPlayersStats.Parameters["plwpc"].Value = pokerPlayer.LWPC;
                    cmdTDHandPlayersStats.Parameters["ppf_aggressor"].Value = pokerPlayer.pf_aggressor;
                    // cb, donk and cr have only _1d to _3d columns, with no preflop column. bet3
                    // and bet4 have all four stages, and floatb has no stage suffix at all; each
                    // column has an _o partner.
                    cmdTDHandPlayersStats.Parameters["pcb_1d"].Value = pokerPlayer.cb_f;
                    cmdTDHandPlayersStats.Parameters["pcb_1d_o"].Value = pokerPlayer.cb_f_o;
                    cmdTDHandPlayersStats.Parameters["pcb_2d"].Value = pokerPlayer.cb_t;
                    cmdTDHandPlayersStats.Parameters["pcb_2d_o"].Value = pokerPlayer.cb_t_o;
                    cmdTDHandPlayersStats.Parameters["pcb_3d"].Value = pokerPlayer.cb_r;
                    cmdTDHandPlayersStats.Parameters["pcb_3d_o"].Value = pokerPlayer.cb_r_o;
                    cmdTDHandPlayersStats.Parameters["pfloatb"].Value = pokerPlayer.floatb;
                    cmdTDHandPlayersStats.Parameters["pfloatb_o"].Value = pokerPlayer.floatb_o;
                    cmdTDHandPlayersStats.Parameters["pbet3_pd"].Value = pokerPlayer.bet3_pf;
                    cmdTDHandPlayersStats.Parameters["pbet3_pd_o"].Value = pokerPlayer.bet3_pf_o;
                    cmdTDHandPlayersStats.Parameters["pbet3_1d"].Value = pokerPlayer.bet3_f;
                    cmdTDHandPlayersStats.Parameters["pbet3_1d_o"].Value = pokerPlayer.bet3_f_o;
                    cmdTDHandPlayersStats.Parameters["pbet3_2d"].Value = pokerPlayer.bet3_t;
                    cmdTDHandPlayersStats.Parameters["pbet3_2d_o"].Value = pokerPlayer.bet3_t_o;
                    cmdTDHandPlayersStats.Parameters["pbet3_3d"].Value = pokerPlayer.bet3_r;
                    cmdTDHandPlayersStats.Parameters["pbet3_3d_o"].Value = pokerPlayer.bet3_r_o;
                    cmdTDHandPlayersStats.Parameters["pbet4_pd"].Value = pokerPlayer.bet4_pf;
                    cmdTDHandPlayersStats.Parameters["pbet4_pd_o"].Value = pokerPlayer.bet4_pf_o;
                    cmdTDHandPlayersStats.Parameters["pbet4_1d"].Value = pokerPlayer.bet4_f;
                    cmdTDHandPlayersStats.Parameters["pbet4_1d_o"].Value = pokerPlayer.bet4_f_o;
                    cmdTDHandPlayersStats.Parameters["pbet4_2d"].Value = pokerPlayer.bet4_t;
                    cmdTDHandPlayersStats.Parameters["pbet4_2d_o"].Value = pokerPlayer.bet4_t_o;
                    cmdTDHandPlayersStats.Parameters["pbet4_3d"].Value = pokerPlayer.bet4_r;
                    cmdTDHandPlayersStats.Parameters["pbet4_3d_o"].Value = pokerPlayer.bet4_r_o;
                    cmdTDHandPlayersStats.Parameters["pdonk_1d"].Value = pokerPlayer.donk_f;
                    cmdTDHandPlayersStats.Parameters["pdonk_1d_o"].Value = pokerPlayer.donk_f_o;
                    cmdTDHandPlayersStats.Parameters["pdonk_2d"].Value = pokerPlayer.donk_t;
                    cmdTDHandPlayersStats.Parameters["pdonk_2d_o"].Value = pokerPlayer.donk_t_o;
                    cmdTDHandPlayersStats.Parameters["pdonk_3d"].Value = pokerPlayer.donk_r;
                    cmdTDHandPlayersStats.Parameters["pdonk_3d_o"].Value = pokerPlayer.donk_r_o;
                    cmdTDHandPlayersStats.Parameters["pcr_1d"].Value = pokerPlayer.cr_f;
                    cmdTDHandPlayersStats.Parameters["pcr_1d_o"].Value = pokerPlayer.cr_f_o;
                    cmdTDHandPlayersStats.Parameters["pcr_2d"].Value = pokerPlayer.cr_t;
                    cmdTDHandPlayersStats.Parameters["pcr_2d_o"].Value = pokerPlayer.cr_t_o;
                    cmdTDHandPlayersStats.Parameters["pcr_3d"].Value = pokerPlayer.cr_r;
                    cmdTDHandPlayersStats.Parameters["pcr_3d_o"].Value = pokerPlayer.cr_r_o;
                    // The face, call, fold and raise groups follow the families above. cb, donk
                    // and cr cover three stages, 3b and 4b cover all four, and float has no stage.
                    cmdTDHandPlayersStats.Parameters["pface_cb_1d"].Value = pokerPlayer.face_cb_f;
                    cmdTDHandPlayersStats.Parameters["pface_cb_2d"].Value = pokerPlayer.face_cb_t;
                    cmdTDHandPlayersStats.Parameters["pface_cb_3d"].Value = pokerPlayer.face_cb_r;
                    cmdTDHandPlayersStats.Parameters["pcall_cb_1d"].Value = pokerPlayer.call_cb_f;
                    cmdTDHandPlayersStats.Parameters["pcall_cb_2d"].Value = pokerPlayer.call_cb_t;
                    cmdTDHandPlayersStats.Parameters["pcall_cb_3d"].Value = pokerPlayer.call_cb_r;
                    cmdTDHandPlayersStats.Parameters["pfold_cb_1d"].Value = pokerPlayer.fold_cb_f;
                    cmdTDHandPlayersStats.Parameters["pfold_cb_2d"].Value = pokerPlayer.fold_cb_t;
                    cmdTDHandPlayersStats.Parameters["pfold_cb_3d"].Value = pokerPlayer.fold_cb_r;
                    cmdTDHandPlayersStats.Parameters["praise_cb_1d"].Value = pokerPlayer.raise_cb_f;
                    cmdTDHandPlayersStats.Parameters["praise_cb_2d"].Value = pokerPlayer.raise_cb_t;
                    cmdTDHandPlayersStats.Parameters["praise_cb_3d"].Value = pokerPlayer.raise_cb_r;
                    cmdTDHandPlayersStats.Parameters["pface_float"].Value = pokerPlayer.face_float;
                    cmdTDHandPlayersStats.Parameters["pcall_float"].Value = pokerPlayer.call_float;
                    cmdTDHandPlayersStats.Parameters["pfold_float"].Value = pokerPlayer.fold_float;
                    cmdTDHandPlayersStats.Parameters["praise_float"].Value = pokerPlayer.raise_float;
                    cmdTDHandPlayersStats.Parameters["pface_3b_pd"].Value = pokerPlayer.face_3b_pf;
                    cmdTDHandPlayersStats.Parameters["pface_3b_1d"].Value = pokerPlayer.face_3b_f;
                    cmdTDHandPlayersStats.Parameters["pface_3b_2d"].Value = pokerPlayer.face_3b_t;
                    cmdTDHandPlayersStats.Parameters["pface_3b_3d"].Value = pokerPlayer.face_3b_r;
                    cmdTDHandPlayersStats.Parameters["pcall_3b_pd"].Value = pokerPlayer.call_3b_pf;
                    cmdTDHandPlayersStats.Parameters["pcall_3b_1d"].Value = pokerPlayer.call_3b_f;
                    cmdTDHandPlayersStats.Parameters["pcall_3b_2d"].Value = pokerPlayer.call_3b_t;
                    cmdTDHandPlayersStats.Parameters["pcall_3b_3d"].Value = pokerPlayer.call_3b_r;
                    cmdTDHandPlayersStats.Parameters["pfold_3b_pd"].Value = pokerPlayer.fold_3b_pf;
                    cmdTDHandPlayersStats.Parameters["pfold_3b_1d"].Value = pokerPlayer.fold_3b_f;
                    cmdTDHandPlayersStats.Parameters["pfold_3b_2d"].Value = pokerPlayer.fold_3b_t;
                    cmdTDHandPlayersStats.Parameters["pfold_3b_3d"].Value = pokerPlayer.fold_3b_r;
                    cmdTDHandPlayersStats.Parameters["praise_3b_pd"].Value = pokerPlayer.raise_3b_pf;
                    cmdTDHandPlayersStats.Parameters["praise_3b_1d"].Value = pokerPlayer.raise_3b_f;
                    cmdTDHandPlayersStats.Parameters["praise_3b_2d"].Value = pokerPlayer.raise_3b_t;
                    cmdTDHandPlayersStats.Parameters["praise_3b_3d"].Value = pokerPlayer.raise_3b_r;
                    cmdTDHandPlayersStats.Parameters["pface_4b_pd"].Value = pokerPlayer.face_4b_pf;
                    cmdTDHandPlayersStats.Parameters["pface_4b_1d"].Value = pokerPlayer.face_4b_f;
                    cmdTDHandPlayersStats.Parameters["pface_4b_2d"].Value = pokerPlayer.face_4b_t;
                    cmdTDHandPlayersStats.Parameters["pface_4b_3d"].Value = pokerPlayer.face_4b_r;
                    cmdTDHandPlayersStats.Parameters["pcall_4b_pd"].Value = pokerPlayer.call_4b_pf;
                    cmdTDHandPlayersStats.Parameters["pcall_4b_1d"].Value = pokerPlayer.call_4b_f;
                    cmdTDHandPlayersStats.Parameters["pcall_4b_2d"].Value = pokerPlayer.call_4b_t;
                    cmdTDHandPlayersStats.Parameters["pcall_4b_3d"].Value = pokerPlayer.call_4b_r;
                    cmdTDHandPlayersStats.Parameters["pfold_4b_pd"].Value = pokerPlayer.fold_4b_pf;
                    cmdTDHandPlayersStats.Parameters["pfold_4b_1d"].Value = pokerPlayer.fold_4b_f;
                    cmdTDHandPlayersStats.Parameters["pfold_4b_2d"].Value = pokerPlayer.fold_4b_t;
                    cmdTDHandPlayersStats.Parameters["pfold_4b_3d"].Value = pokerPlayer.fold_4b_r;
                    cmdTDHandPlayersStats.Parameters["praise_4b_pd"].Value = pokerPlayer.raise_4b_pf;
                    cmdTDHandPlayersStats.Parameters["praise_4b_1d"].Value = pokerPlayer.raise_4b_f;
                    cmdTDHandPlayersStats.Parameters["praise_4b_2d"].Value = pokerPlayer.raise_4b_t;
                    cmdTDHandPlayersStats.Parameters["praise_4b_3d"].Value = pokerPlayer.raise_4b_r;
                    cmdTDHandPlayersStats.Parameters["pface_donk_1d"].Value = pokerPlayer.face_donk_f;
                    cmdTDHandPlayersStats.Parameters["pface_donk_2d"].Value = pokerPlayer.face_donk_t;
                    cmdTDHandPlayersStats.Parameters["pface_donk_3d"].Value = pokerPlayer.face_donk_r;
                    cmdTDHandPlayersStats.Parameters["pcall_donk_1d"].Value = pokerPlayer.call_donk_f;
                    cmdTDHandPlayersStats.Parameters["pcall_donk_2d"].Value = pokerPlayer.call_donk_t;
                    cmdTDHandPlayersStats.Parameters["pcall_donk_3d"].Value = pokerPlayer.call_donk_r;
                    cmdTDHandPlayersStats.Parameters["pfold_donk_1d"].Value = pokerPlayer.fold_donk_f;
                    cmdTDHandPlayersStats.Parameters["pfold_donk_2d"].Value = pokerPlayer.fold_donk_t;
                    cmdTDHandPlayersStats.Parameters["pfold_donk_3d"].Value = pokerPlayer.fold_donk_r;
                    cmdTDHandPlayersStats.Parameters["praise_donk_1d"].Value = pokerPlayer.raise_donk_f;
                    cmdTDHandPlayersStats.Parameters["praise_donk_2d"].Value = pokerPlayer.raise_donk_t;
                    cmdTDHandPlayersStats.Parameters["praise_donk_3d"].Value = pokerPlayer.raise_donk_r;
                    cmdTDHandPlayersStats.Parameters["pface_cr_1d"].Value = pokerPlayer.face_cr_f;
                    cmdTDHandPlayersStats.Parameters["pface_cr_2d"].Value = pokerPlayer.face_cr_t;
                    cmdTDHandPlayersStats.Parameters["pface_cr_3d"].Value = pokerPlayer.face_cr_r;
                    cmdTDHandPlayersStats.Parameters["pcall_cr_1d"].Value = pokerPlayer.call_cr_f;
                    cmdTDHandPlayersStats.Parameters["pcall_cr_2d"].Value = pokerPlayer.call_cr_t;
                    cmdTDHandPlayersStats.Parameters["pcall_cr_3d"].Value = pokerPlayer.call_cr_r;
                    cmdTDHandPlayersStats.Parameters["pfold_cr_1d"].Value = pokerPlayer.fold_cr_f;
                    cmdTDHandPlayersStats.Parameters["pfold_cr_2d"].Value = pokerPlayer.fold_cr_t;
                    cmdTDHandPlayersStats.Parameters["pfold_cr_3d"].Value = pokerPlayer.fold_cr_r;
                    cmdTDHandPlayersStats.Parameters["praise_cr_1d"].Value = pokerPlayer.raise_cr_f;
                    cmdTDHandPlayersStats.Parameters["praise_cr_2d"].Value = pokerPlayer.raise_cr_t;
                    cmdTDHandPlayersStats.Parameters["praise_cr_3d"].Value = pokerPlayer.raise_cr_r;

                    // Each active player gets exactly one stats row, written after their player
                    // row. Inactive players get neither row.
                    cmdTDHandPlayersStats.ExecuteNonQuery();
                } // if (player plays the hand)
            } // foreach

            // insert into the verbose poker hand table
            cmdTDHandVerbose.Parameters["pvhand_id"].Value = hand_id;
            // The raw hand log is kept apart from the structured rows and is linked by the same
            // hand_id that was read just after the hand insert.
            cmdTDHandVerbose.Parameters["phand_log"].Value = hi.hand_log;
            // This is the last insert. No transaction is begun in this method, so if any insert
            // throws, the exception leaves with the rows already executed still in place.
            cmdTDHandVerbose.ExecuteNonQuery();

            // The method returns true whenever it reaches the end and has no path that returns
            // false, so callers learn of a failure only through an exception.
            return true;
        }
    }
}
