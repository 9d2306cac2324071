/*
 * Stores one parsed Badugi hand and its players in the database through a fixed sequence of
 * parameterised inserts. The table and limit ids are resolved first, using the in-memory caches
 * `Tables` and `HoldemLimits` and falling back to the find-or-add helpers. Then one hand row is
 * written and its generated id is read back. Each active player gets a session, a hand-player row
 * and a stats row keyed by that row's generated id. The raw hand log goes in last under the same
 * hand id.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace PokerHands
{
    public abstract partial class ImportHands
    {
        /// <summary>
        /// Fills `hi.table_id`, `hi.lmt_name`, `hi.limit_id` and each player's `player_id` as side
        /// effects, so callers see those ids on the objects afterwards. It returns true whenever it
        /// reaches the end; a failing lookup or insert surfaces as an exception rather than as
        /// false. With four players of whom one is inactive, it runs eight inserts: one hand row,
        /// three hand-player rows, three stats rows and one log row.
        /// </summary>
        public bool addBadugiHandToDatabase(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            //Get the table string, if it's not in the main list of tables, add it
            //Then lookup the table_string pulling back the table_id
            if (!Tables.TryGetValue(hi.hand_table, out hi.table_id)) hi.table_id = FindMatchingOrAddTable(hi.hand_table);

            // The limit name must be built before the lookup on the next line, because that name
            // is the key into the limits cache.
            hi.lmt_name = GenerateLimitName(hi);
            //Get the limit_id from the limit_string
            //First see if the limit is in the current limits list. If not then add to database, gets the id back, and add to limits list
            if (!HoldemLimits.TryGetValue(hi.lmt_name, out hi.limit_id)) hi.limit_id = FindMatchingOrAddLimit(hi);

            // The shared hand command is reused for every call, so each of its parameters is
            // assigned here. A parameter left unassigned would keep the value from the previously
            // stored hand.
            cmdBadugiHand.Parameters["pplatform_id"].Value = PlatformId;
            cmdBadugiHand.Parameters["plimit_id"].Value = hi.limit_id;
            cmdBadugiHand.Parameters["ptable_id"].Value = hi.table_id;
            cmdBadugiHand.Parameters["ptimestamp"].Value = hi.hand_timestamp;
            cmdBadugiHand.Parameters["pexternal_id"].Value = hi.hand_external_id;
            cmdBadugiHand.Parameters["psee"].Value = hi.hand_see;
            cmdBadugiHand.Parameters["ppot"].Value = hi.hand_pot;
            cmdBadugiHand.Parameters["pplaymoney"].Value = hi.hand_playmoney;
            // The per-street player counts map parser suffixes to column suffixes: `_f` goes to
            // `1d`, `_t` to `2d` and `_r` to `3d`. For example, `nb_players_t` fills
            // `pnb_players_2d`.
            cmdBadugiHand.Parameters["pnb_players"].Value = hi.nb_players;
            cmdBadugiHand.Parameters["pnb_players_1d"].Value = hi.nb_players_f;
            cmdBadugiHand.Parameters["pnb_players_2d"].Value = hi.nb_players_t;
            cmdBadugiHand.Parameters["pnb_players_3d"].Value = hi.nb_players_r;
            cmdBadugiHand.Parameters["pnb_players_sd"].Value = hi.nb_players_sd;
            // The `_pf` field feeds a `_pd` parameter. The same pf-to-pd renaming recurs in the
            // player and stats parameters below.
            cmdBadugiHand.Parameters["plimper_pd"].Value = hi.at_least_1_limper_pf;
            // The hand row has to exist before any player row, because every player row carries
            // its generated id.
            cmdBadugiHand.ExecuteNonQuery();

            // Read straight after the hand insert so the value belongs to this row. It is read
            // from the hand table's own sequence, so the later session and player inserts, which
            // use other sequence names, do not change it.
            int hand_id = MainDatabaseConnection.LastInsertID("badugi_hands_hand_id_seq");

            //Loop through all the players
            int hp_id;
            // Iterates over the values in the caller's dictionary, so the dictionary keys are
            // never consulted here. The order of player rows follows the dictionary's enumeration
            // order.
            foreach (PokerPlayer set_pp in pokerPlayers.Values)
            {
                //Check whether the player is already in the list, otherwise add them to the database and the list
                if (!PokerPlayers.TryGetValue(set_pp.screenname, out set_pp.player_id)) set_pp.player_id = FindOrAddPlayer(set_pp.screenname);

                // Only active players produce rows; an inactive player contributes no session,
                // hand-player or stats record.
                if (set_pp.active)
                {
                    // The session is resolved before its timings are updated, and both happen
                    // before `psession_id` is assigned below.
                    FindMatchingOrCreateBadugiSession(hi, set_pp);

                    // Keeps this order relative to the session lookup above, because the timing
                    // update acts on the session that the lookup leaves for this player.
                    UpdateBadugiSessionTimings(hi, set_pp);

                    // Like the hand command, the hand-player command is shared across all players
                    // and hands. Every parameter must be set for each player, or the previous
                    // player's value would be written again.
                    cmdBadugiHandPlayers.Parameters["phand_id"].Value = hand_id;
                    cmdBadugiHandPlayers.Parameters["pplayer_id"].Value = set_pp.player_id;
                    // Read only after the two session calls above, so it carries whatever session
                    // id they leave on the player.
                    cmdBadugiHandPlayers.Parameters["psession_id"].Value = set_pp.session_id;
                    // The position is taken from the player's `Pos` object as its `IPosition`
                    // value, not from the seat number assigned on the next line.
                    cmdBadugiHandPlayers.Parameters["pposition"].Value = set_pp.Pos.IPosition;
                    cmdBadugiHandPlayers.Parameters["pseat"].Value = set_pp.seat;
                    cmdBadugiHandPlayers.Parameters["psee"].Value = set_pp.see;
                    cmdBadugiHandPlayers.Parameters["pnetwon"].Value = set_pp.moneywon;
                    cmdBadugiHandPlayers.Parameters["prake"].Value = set_pp.rake;
                    // The four hand values are cast to long before binding, one per stage:
                    // pre-draw, then first, second and third draw.
                    cmdBadugiHandPlayers.Parameters["phand_value_pd"].Value = (long) set_pp.HandValue_PD;
                    cmdBadugiHandPlayers.Parameters["phand_value_1d"].Value = (long) set_pp.HandValue_1D;
                    cmdBadugiHandPlayers.Parameters["phand_value_2d"].Value = (long) set_pp.HandValue_2D;
                    cmdBadugiHandPlayers.Parameters["phand_value_3d"].Value = (long) set_pp.HandValue_3D;
                    cmdBadugiHandPlayers.Parameters["pdb"].Value = set_pp.DB;
                    cmdBadugiHandPlayers.Parameters["psb"].Value = set_pp.SB;
                    cmdBadugiHandPlayers.Parameters["pbb"].Value = set_pp.BB;
                    cmdBadugiHandPlayers.Parameters["phero"].Value = set_pp.hero;
                    // The sixteen card parameters hold four cards at each of four stages. Each
                    // card passes through `Tools.cardValue` so that the stored value is that
                    // conversion's result rather than the card object itself.
                    cmdBadugiHandPlayers.Parameters["phole1_pd"].Value = Tools.cardValue(set_pp.Card1_PD);
                    cmdBadugiHandPlayers.Parameters["phole2_pd"].Value = Tools.cardValue(set_pp.Card2_PD);
                    cmdBadugiHandPlayers.Parameters["phole3_pd"].Value = Tools.cardValue(set_pp.Card3_PD);
                    cmdBadugiHandPlayers.Parameters["phole4_pd"].Value = Tools.cardValue(set_pp.Card4_PD);
                    cmdBadugiHandPlayers.Parameters["phole1_1d"].Value = Tools.cardValue(set_pp.Card1_1D);
                    cmdBadugiHandPlayers.Parameters["phole2_1d"].Value = Tools.cardValue(set_pp.Card2_1D);
                    cmdBadugiHandPlayers.Parameters["phole3_1d"].Value = Tools.cardValue(set_pp.Card3_1D);
                    cmdBadugiHandPlayers.Parameters["phole4_1d"].Value = Tools.cardValue(set_pp.Card4_1D);
                    cmdBadugiHandPlayers.Parameters["phole1_2d"].Value = Tools.cardValue(set_pp.Card1_2D);
                    cmdBadugiHandPlayers.Parameters["phole2_2d"].Value = Tools.cardValue(set_pp.Card2_2D);
                    cmdBadugiHandPlayers.Parameters["phole3_2d"].Value = Tools.cardValue(set_pp.Card3_2D);
                    cmdBadugiHandPlayers.Parameters["phole4_2d"].Value = Tools.cardValue(set_pp.Card4_2D);
                    cmdBadugiHandPlayers.Parameters["phole1_3d"].Value = Tools.cardValue(set_pp.Card1_3D);
                    cmdBadugiHandPlayers.Parameters["phole2_3d"].Value = Tools.cardValue(set_pp.Card2_3D);
                    cmdBadugiHandPlayers.Parameters["phole3_3d"].Value = Tools.cardValue(set_pp.Card3_3D);
                    cmdBadugiHandPlayers.Parameters["phole4_3d"].Value = Tools.cardValue(set_pp.Card4_3D);
                    // `saw_f` feeds `psaw1d`, following the same `_f` to `1d` renaming used for
                    // the street counts.
                    cmdBadugiHandPlayers.Parameters["pwon"].Value = set_pp.won;
                    cmdBadugiHandPlayers.Parameters["psaw1d"].Value = set_pp.saw_f;
                    cmdBadugiHandPlayers.Parameters["pwtsd"].Value = set_pp.WTSD;
                    // There are three draw counts, one per draw, and no pre-draw count.
                    cmdBadugiHandPlayers.Parameters["pdraw_count_1d"].Value = set_pp.DrawCount_1D;
                    cmdBadugiHandPlayers.Parameters["pdraw_count_2d"].Value = set_pp.DrawCount_2D;
                    cmdBadugiHandPlayers.Parameters["pdraw_count_3d"].Value = set_pp.DrawCount_3D;
                    // The action values are bound as they are for the pre-draw stage and each of
                    // the three draws.
                    cmdBadugiHandPlayers.Parameters["pactions_pd"].Value = set_pp.Actions_PD;
                    cmdBadugiHandPlayers.Parameters["pactions_1d"].Value = set_pp.Actions_1D;
                    cmdBadugiHandPlayers.Parameters["pactions_2d"].Value = set_pp.Actions_2D;
                    cmdBadugiHandPlayers.Parameters["pactions_3d"].Value = set_pp.Actions_3D;
                    // This insert must complete before `LastInsertID` on the next step, because
                    // the stats row is keyed by the id it generates.
                    cmdBadugiHandPlayers.ExecuteNonQuery();

                    // Read from the hand-player sequence immediately after that insert. `hp_id` is
                    // declared outside the loop but is reassigned for every active player before
                    // use.
                    hp_id = MainDatabaseConnection.LastInsertID("badugi_hands_players_hp_id_seq");

                    // The stats row links to the hand-player row only through `hp_id`; it takes no
                    // hand or player id of its own.
                    cmdBadugiHandPlayersStats.Parameters["php_id"].Value = hp_id;
                    // `WWSF` feeds `pwws1d`, and the steal statistics below come as pairs, where
                    // the `_o` member of each pair is bound next to its base value.
                    cmdBadugiHandPlayersStats.Parameters["pwws1d"].Value = set_pp.WWSF;
                    cmdBadugiHandPlayersStats.Parameters["pwsd"].Value = set_pp.WSD;
                    cmdBadugiHandPlayersStats.Parameters["patsco"].Value = set_pp.atsco;
                    cmdBadugiHandPlayersStats.Parameters["patsco_o"].Value = set_pp.atsco_o;
                    cmdBadugiHandPlayersStats.Parameters["patsbtn"].Value = set_pp.atsbtn;
                    cmdBadugiHandPlayersStats.Parameters["patsbtn_o"].Value = set_pp.atsbtn_o;
                    cmdBadugiHandPlayersStats.Parameters["patssb"].Value = set_pp.atssb;
                    cmdBadugiHandPlayersStats.Parameters["patssb_o"].Value = set_pp.atssb_o;
                    cmdBadugiHandPlayersStats.Parameters["pbb_f_stealco"].Value = set_pp.bb_f_stealco;
                    cmdBadugiHandPlayersStats.Parameters["pbb_def_stealco_o"].Value = set_pp.bb_def_stealco_o;
                    cmdBadugiHandPlayersStats.Parameters["pbb_f_stealbtn"].Value = set_pp.bb_f_stealbtn;
                    cmdBadugiHandPlayersStats.Parameters["pbb_def_stealbtn_o"].Value = set_pp.bb_def_stealbtn_o;
                    cmdBadugiHandPlayersStats.Parameters["pbb_f_stealsb"].Value = set_pp.bb_f_stealsb;
                    cmdBadugiHandPlayersStats.Parameters["pbb_def_stealsb_o"].Value = set_pp.bb_def_stealsb_o;
                    cmdBadugiHandPlayersStats.Parameters["psb_f_stealco"].Value = set_pp.sb_f_stealco;
                    cmdBadugiHandPlayersStats.Parameters["psb_def_stealco_o"].Value = set_pp.sb_def_stealco_o;
                    cmdBadugiHandPlayersStats.Parameters["psb_f_stealbtn"].Value = set_pp.sb_f_stealbtn;
                    cmdBadugiHandPlayersStats.Parameters["psb_def_stealbtn_o"].Value = set_pp.sb_def_stealbtn_o;
                    // The betting counts run pre-draw, then first, second and third draw, using
                    // the mapping `_pf` to `pd`, `_f` to `1d`, `_t` to `2d` and `_r` to `3d`. For
                    // example, `folds_t` is bound to `pfolds_2d`.
                    cmdBadugiHandPlayersStats.Parameters["pbets_pd"].Value = set_pp.bets_pf;
                    cmdBadugiHandPlayersStats.Parameters["praises_pd"].Value = set_pp.raises_pf;
                    cmdBadugiHandPlayersStats.Parameters["pcalls_pd"].Value = set_pp.calls_pf;
                    cmdBadugiHandPlayersStats.Parameters["pfolds_pd"].Value = set_pp.folds_pf;
                    cmdBadugiHandPlayersStats.Parameters["pbets_1d"].Value = set_pp.bets_f;
                    cmdBadugiHandPlayersStats.Parameters["praises_1d"].Value = set_pp.raises_f;
                    cmdBadugiHandPlayersStats.Parameters["pcalls_1d"].Value = set_pp.calls_f;
                    cmdBadugiHandPlayersStats.Parameters["pfolds_1d"].Value = set_pp.folds_f;
                    cmdBadugiHandPlayersStats.Parameters["pbets_2d"].Value = set_pp.bets_t;
                    cmdBadugiHandPlayersStats.Parameters["praises_2d"].Value = set_pp.raises_t;
                    cmdBadugiHandPlayersStats.Parameters["pcalls_2d"].Value = set_pp.calls_t;
                    cmdBadugiHandPlayersStats.Parameters["pfolds_2d"].Value = set_pp.folds_t;
                    cmdBadugiHandPlayersStats.Parameters["pbets_3d"].Value = set_pp.bets_r;
                    cmdBadugiHandPlayersStats.Parameters["praises_3d"].Value = set_pp.raises_r;
                    cmdBadugiHandPlayersStats.Parameters["pcalls_3d"].Value = set_pp.calls_r;
                    cmdBadugiHandPlayersStats.Parameters["pfolds_3d"].Value = set_pp.folds_r;

                    // Several parameter names are renamed versions of the field names. `PFR` is
                    // bound to `ppdr`, `CCPF` to `pccpd` and `CPFR` to `pcpdr`, so searching for
                    // one name will not find the other.
                    cmdBadugiHandPlayersStats.Parameters["ppdr"].Value = set_pp.PFR;
                    cmdBadugiHandPlayersStats.Parameters["prfi"].Value = set_pp.RFI;
                    cmdBadugiHandPlayersStats.Parameters["pccpd"].Value = set_pp.CCPF;
                    cmdBadugiHandPlayersStats.Parameters["pvpip"].Value = set_pp.VPIP;
                    cmdBadugiHandPlayersStats.Parameters["pcpdr"].Value = set_pp.CPFR;
                    cmdBadugiHandPlayersStats.Parameters["plwpc"].Value = set_pp.LWPC;
                    // `pf_aggressor` is bound under the name `ppf_aggressor`, which keeps `pf`
                    // rather than switching to `pd`.
                    cmdBadugiHandPlayersStats.Parameters["ppf_aggressor"].Value = set_pp.pf_aggressor;
                    // The `cb` values exist only for the three draws, each paired with an `_o`
                    // value. There is no pre-draw entry.
                    cmdBadugiHandPlayersStats.Parameters["pcb_1d"].Value = set_pp.cb_f;
                    cmdBadugiHandPlayersStats.Parameters["pcb_1d_o"].Value = set_pp.cb_f_o;
                    cmdBadugiHandPlayersStats.Parameters["pcb_2d"].Value = set_pp.cb_t;
                    cmdBadugiHandPlayersStats.Parameters["pcb_2d_o"].Value = set_pp.cb_t_o;
                    cmdBadugiHandPlayersStats.Parameters["pcb_3d"].Value = set_pp.cb_r;
                    cmdBadugiHandPlayersStats.Parameters["pcb_3d_o"].Value = set_pp.cb_r_o;
                    cmdBadugiHandPlayersStats.Parameters["pfloatb"].Value = set_pp.floatb;
                    cmdBadugiHandPlayersStats.Parameters["pfloatb_o"].Value = set_pp.floatb_o;

                    // The 3-bet values cover all four stages, pre-draw included, and each value is
                    // paired with an `_o` value.
                    cmdBadugiHandPlayersStats.Parameters["pbet3_pd"].Value = set_pp.bet3_pf;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_pd_o"].Value = set_pp.bet3_pf_o;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_1d"].Value = set_pp.bet3_f;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_1d_o"].Value = set_pp.bet3_f_o;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_2d"].Value = set_pp.bet3_t;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_2d_o"].Value = set_pp.bet3_t_o;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_3d"].Value = set_pp.bet3_r;
                    cmdBadugiHandPlayersStats.Parameters["pbet3_3d_o"].Value = set_pp.bet3_r_o;

                    cmdBadugiHandPlayersStats.Parameters["pbet4_pd"].Value = set_pp.bet4_pf;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_pd_o"].Value = set_pp.bet4_pf_o;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_1d"].Value = set_pp.bet4_f;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_1d_o"].Value = set_pp.bet4_f_o;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_2d"].Value = set_pp.bet4_t;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_2d_o"].Value = set_pp.bet4_t_o;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_3d"].Value = set_pp.bet4_r;
                    cmdBadugiHandPlayersStats.Parameters["pbet4_3d_o"].Value = set_pp.bet4_r_o;

                    // The `donk` values exist only for the three draws, each paired with an `_o`
                    // value.
                    cmdBadugiHandPlayersStats.Parameters["pdonk_1d"].Value = set_pp.donk_f;
                    cmdBadugiHandPlayersStats.Parameters["pdonk_1d_o"].Value = set_pp.donk_f_o;
                    cmdBadugiHandPlayersStats.Parameters["pdonk_2d"].Value = set_pp.donk_t;
                    cmdBadugiHandPlayersStats.Parameters["pdonk_2d_o"].Value = set_pp.donk_t_o;
                    cmdBadugiHandPlayersStats.Parameters["pdonk_3d"].Value = set_pp.donk_r;
                    cmdBadugiHandPlayersStats.Parameters["pdonk_3d_o"].Value = set_pp.donk_r_o;

                    // The `cr` values exist only for the three draws, each paired with an `_o`
                    // value.
                    cmdBadugiHandPlayersStats.Parameters["pcr_1d"].Value = set_pp.cr_f;
                    cmdBadugiHandPlayersStats.Parameters["pcr_1d_o"].Value = set_pp.cr_f_o;
                    cmdBadugiHandPlayersStats.Parameters["pcr_2d"].Value = set_pp.cr_t;
                    cmdBadugiHandPlayersStats.Parameters["pcr_2d_o"].Value = set_pp.cr_t_o;
                    cmdBadugiHandPlayersStats.Parameters["pcr_3d"].Value = set_pp.cr_r;
                    cmdBadugiHandPlayersStats.Parameters["pcr_3d_o"].Value = set_pp.cr_r_o;

                    // The responses to a `cb` are grouped by kind (face, call, fold, raise), and
                    // each kind is given for the first, second and third draw.
                    cmdBadugiHandPlayersStats.Parameters["pface_cb_1d"].Value = set_pp.face_cb_f;
                    cmdBadugiHandPlayersStats.Parameters["pface_cb_2d"].Value = set_pp.face_cb_t;
                    cmdBadugiHandPlayersStats.Parameters["pface_cb_3d"].Value = set_pp.face_cb_r;
                    cmdBadugiHandPlayersStats.Parameters["pcall_cb_1d"].Value = set_pp.call_cb_f;
                    cmdBadugiHandPlayersStats.Parameters["pcall_cb_2d"].Value = set_pp.call_cb_t;
                    cmdBadugiHandPlayersStats.Parameters["pcall_cb_3d"].Value = set_pp.call_cb_r;
                    cmdBadugiHandPlayersStats.Parameters["pfold_cb_1d"].Value = set_pp.fold_cb_f;
                    cmdBadugiHandPlayersStats.Parameters["pfold_cb_2d"].Value = set_pp.fold_cb_t;
                    cmdBadugiHandPlayersStats.Parameters["pfold_cb_3d"].Value = set_pp.fold_cb_r;
                    cmdBadugiHandPlayersStats.Parameters["praise_cb_1d"].Value = set_pp.raise_cb_f;
                    cmdBadugiHandPlayersStats.Parameters["praise_cb_2d"].Value = set_pp.raise_cb_t;
                    cmdBadugiHandPlayersStats.Parameters["praise_cb_3d"].Value = set_pp.raise_cb_r;

                    // The float responses take a single value each, with no per-street split.
                    cmdBadugiHandPlayersStats.Parameters["pface_float"].Value = set_pp.face_float;
                    cmdBadugiHandPlayersStats.Parameters["pcall_float"].Value = set_pp.call_float;
                    cmdBadugiHandPlayersStats.Parameters["pfold_float"].Value = set_pp.fold_float;
                    cmdBadugiHandPlayersStats.Parameters["praise_float"].Value = set_pp.raise_float;

                    // The responses to a 3-bet span all four stages, pre-draw included, grouped as
                    // face, call, fold and raise.
                    cmdBadugiHandPlayersStats.Parameters["pface_3b_pd"].Value = set_pp.face_3b_pf;
                    cmdBadugiHandPlayersStats.Parameters["pface_3b_1d"].Value = set_pp.face_3b_f;
                    cmdBadugiHandPlayersStats.Parameters["pface_3b_2d"].Value = set_pp.face_3b_t;
                    cmdBadugiHandPlayersStats.Parameters["pface_3b_3d"].Value = set_pp.face_3b_r;
                    cmdBadugiHandPlayersStats.Parameters["pcall_3b_pd"].Value = set_pp.call_3b_pf;
                    cmdBadugiHandPlayersStats.Parameters["pcall_3b_1d"].Value = set_pp.call_3b_f;
                    cmdBadugiHandPlayersStats.Parameters["pcall_3b_2d"].Value = set_pp.call_3b_t;
                    cmdBadugiHandPlayersStats.Parameters["pcall_3b_3d"].Value = set_pp.call_3b_r;
                    cmdBadugiHandPlayersStats.Parameters["pfold_3b_pd"].Value = set_pp.fold_3b_pf;
                    cmdBadugiHandPlayersStats.Parameters["pfold_3b_1d"].Value = set_pp.fold_3b_f;
                    cmdBadugiHandPlayersStats.Parameters["pfold_3b_2d"].Value = set_pp.fold_3b_t;
                    cmdBadugiHandPlayersStats.Parameters["pfold_3b_3d"].Value = set_pp.fold_3b_r;
                    cmdBadugiHandPlayersStats.Parameters["praise_3b_pd"].Value = set_pp.raise_3b_pf;
                    cmdBadugiHandPlayersStats.Parameters["praise_3b_1d"].Value = set_pp.raise_3b_f;
                    cmdBadugiHandPlayersStats.Parameters["praise_3b_2d"].Value = set_pp.raise_3b_t;
                    cmdBadugiHandPlayersStats.Parameters["praise_3b_3d"].Value = set_pp.raise_3b_r;

                    // The responses to a 4-bet follow the same four-stage layout as the 3-bet
                    // block above.
                    cmdBadugiHandPlayersStats.Parameters["pface_4b_pd"].Value = set_pp.face_4b_pf;
                    cmdBadugiHandPlayersStats.Parameters["pface_4b_1d"].Value = set_pp.face_4b_f;
                    cmdBadugiHandPlayersStats.Parameters["pface_4b_2d"].Value = set_pp.face_4b_t;
                    cmdBadugiHandPlayersStats.Parameters["pface_4b_3d"].Value = set_pp.face_4b_r;
                    cmdBadugiHandPlayersStats.Parameters["pcall_4b_pd"].Value = set_pp.call_4b_pf;
                    cmdBadugiHandPlayersStats.Parameters["pcall_4b_1d"].Value = set_pp.call_4b_f;
                    cmdBadugiHandPlayersStats.Parameters["pcall_4b_2d"].Value = set_pp.call_4b_t;
                    cmdBadugiHandPlayersStats.Parameters["pcall_4b_3d"].Value = set_pp.call_4b_r;
                    cmdBadugiHandPlayersStats.Parameters["pfold_4b_pd"].Value = set_pp.fold_4b_pf;
                    cmdBadugiHandPlayersStats.Parameters["pfold_4b_1d"].Value = set_pp.fold_4b_f;
                    cmdBadugiHandPlayersStats.Parameters["pfold_4b_2d"].Value = set_pp.fold_4b_t;
                    cmdBadugiHandPlayersStats.Parameters["pfold_4b_3d"].Value = set_pp.fold_4b_r;
                    cmdBadugiHandPlayersStats.Parameters["praise_4b_pd"].Value = set_pp.raise_4b_pf;
                    cmdBadugiHandPlayersStats.Parameters["praise_4b_1d"].Value = set_pp.raise_4b_f;
                    cmdBadugiHandPlayersStats.Parameters["praise_4b_2d"].Value = set_pp.raise_4b_t;
                    cmdBadugiHandPlayersStats.Parameters["praise_4b_3d"].Value = set_pp.raise_4b_r;

                    // The responses to a `donk` cover only the three draws, grouped as face, call,
                    // fold and raise.
                    cmdBadugiHandPlayersStats.Parameters["pface_donk_1d"].Value = set_pp.face_donk_f;
                    cmdBadugiHandPlayersStats.Parameters["pface_donk_2d"].Value = set_pp.face_donk_t;
                    cmdBadugiHandPlayersStats.Parameters["pface_donk_3d"].Value = set_pp.face_donk_r;
                    cmdBadugiHandPlayersStats.Parameters["pcall_donk_1d"].Value = set_pp.call_donk_f;
                    cmdBadugiHandPlayersStats.Parameters["pcall_donk_2d"].Value = set_pp.call_donk_t;
                    cmdBadugiHandPlayersStats.Parameters["pcall_donk_3d"].Value = set_pp.call_donk_r;
                    cmdBadugiHandPlayersStats.Parameters["pfold_donk_1d"].Value = set_pp.fold_donk_f;
                    cmdBadugiHandPlayersStats.Parameters["pfold_donk_2d"].Value = set_pp.fold_donk_t;
                    cmdBadugiHandPlayersStats.Parameters["pfold_donk_3d"].Value = set_pp.fold_donk_r;
                    cmdBadugiHandPlayersStats.Parameters["praise_donk_1d"].Value = set_pp.raise_donk_f;
                    cmdBadugiHandPlayersStats.Parameters["praise_donk_2d"].Value = set_pp.raise_donk_t;
                    cmdBadugiHandPlayersStats.Parameters["praise_donk_3d"].Value = set_pp.raise_donk_r;

                    // The responses to a `cr` cover only the three draws, in the same four groups.
                    cmdBadugiHandPlayersStats.Parameters["pface_cr_1d"].Value = set_pp.face_cr_f;
                    cmdBadugiHandPlayersStats.Parameters["pface_cr_2d"].Value = set_pp.face_cr_t;
                    cmdBadugiHandPlayersStats.Parameters["pface_cr_3d"].Value = set_pp.face_cr_r;
                    cmdBadugiHandPlayersStats.Parameters["pcall_cr_1d"].Value = set_pp.call_cr_f;
                    cmdBadugiHandPlayersStats.Parameters["pcall_cr_2d"].Value = set_pp.call_cr_t;
                    cmdBadugiHandPlayersStats.Parameters["pcall_cr_3d"].Value = set_pp.call_cr_r;
                    cmdBadugiHandPlayersStats.Parameters["pfold_cr_1d"].Value = set_pp.fold_cr_f;
                    cmdBadugiHandPlayersStats.Parameters["pfold_cr_2d"].Value = set_pp.fold_cr_t;
                    cmdBadugiHandPlayersStats.Parameters["pfold_cr_3d"].Value = set_pp.fold_cr_r;
                    cmdBadugiHandPlayersStats.Parameters["praise_cr_1d"].Value = set_pp.raise_cr_f;
                    cmdBadugiHandPlayersStats.Parameters["praise_cr_2d"].Value = set_pp.raise_cr_t;
                    cmdBadugiHandPlayersStats.Parameters["praise_cr_3d"].Value = set_pp.raise_cr_r;

                    // This is the last insert for the current player. No transaction is opened in
                    // this method, so rows already executed stay as they are if a later insert
                    // throws, unless an enclosing transaction exists.
                    cmdBadugiHandPlayersStats.ExecuteNonQuery();
                }
            }

            // The log row is written once per hand, after the loop, using the hand id read
            // earlier. It is written even when no player was active.
            cmdBadugiHandVerbose.Parameters["pvhand_id"].Value = hand_id;
            // The full text of `hi.hand_log` is stored unchanged alongside the structured rows.
            cmdBadugiHandVerbose.Parameters["phand_log"].Value = hi.hand_log;
            cmdBadugiHandVerbose.ExecuteNonQuery();

            // There is no false path here; all failures leave the method as exceptions before this
            // line.
            return true;
        }
    }
}
