/*
 * Carries the parsed facts of one poker hand as public fields: platform, game, hand and log types,
 * pot, rake and limits, board cards, player counts, betting flags, aggressor names, and session,
 * tournament and table details. Other code reads and writes the fields directly. The class itself
 * only sets platform_id on construction and offers Clear, which resets the hand-level values so
 * one instance can be refilled while the session, tournament and table identifiers carry over.
 */
using System;
using System.Text;

namespace PokerHands
{
    public class HandInformation
    // Holds information about the hand
    {
        /// <summary>
        /// Set only by the constructor; Clear leaves it unchanged.
        /// </summary>
        public int platform_id;
        public string platform_name = "";
        public GameType gameType;
        public HandType handType;
        public LogType logType;

        public decimal hand_rake = 0.00M;
        public int hand_see = 0;
        public int hand_hero;
        /// <summary>
        /// Defaults to the local time at construction, as do the session and tournament times
        /// below; Clear resets none of them.
        /// </summary>
        public DateTime hand_timestamp = DateTime.Now;
        public string hand_type = "";
        public string hand_external_id = "";
        public decimal hand_limit_ante = 0.00M;
        public string hand_log = "";
        public string hand_flop1 = "";
        public string hand_flop2 = "";
        public string hand_flop3 = "";
        public string hand_turn = "";
        public string hand_river = "";
        public string hand_limit = "";
        public string hand_structure = "";
        public string hand_table = "";
        public bool hand_playmoney = false;

        /// <summary>
        /// Clear sets both seat values back to 0, along with button_found.
        /// </summary>
        public int button_seat = 0;
        public int max_seat = 0;

        public int nb_players = 0;
        public int nb_players_f = 0;
        public int nb_players_t = 0;
        public int nb_players_r = 0;
        public int nb_players_sd = 0;

        public bool someone_entered_pot_PF = false;
        public bool someone_2b_pot_pf = false;
        public bool someone_3b_pot_pf = false;
        public bool someone_4b_pot_pf = false;
        public bool pot_raised_pf = false;
        public bool at_least_1_limper_pf = false;
        public bool someone_entered_pot_f = false;
        public bool someone_entered_pot_t = false;
        public bool someone_entered_pot_r = false;
        public bool someone_3b_pot_f = false;
        public bool someone_4b_pot_f = false;
        public bool someone_3b_pot_t = false;
        public bool someone_4b_pot_t = false;
        public bool someone_3b_pot_r = false;
        public bool someone_4b_pot_r = false;

        /// <summary>
        /// Of these three flags, Clear resets only atsco.
        /// </summary>
        public bool atssb = false;
        public bool atsco = false;
        public bool atsbtn = false;

        /// <summary>
        /// These have no initializer, so both start false; Clear sets them back to false.
        /// </summary>
        public bool BBposted;
        public bool SBposted;

        public string lmt_name = "";
        public string preflop_aggressor = "";
        public string flop_aggressor = "";
        public string turn_aggressor = "";
        public string river_aggressor = "";

        public int session_id = 0;
        public DateTime session_start = DateTime.Now;
        public DateTime session_end = DateTime.Now;

        public bool t_playmoney = false;
        public int tl_id = 0;
        public long t_external_id;
        public int t_id;
        public int t_type_id;
        public string t_name = "";
        public string t_structure = "";
        public int t_nb_players;
        public decimal t_buyin = 0.0M;
        public DateTime t_start = DateTime.Now;
        public DateTime t_end = DateTime.Now;

        public int table_id;
        public string hand_tabletype = "";
        public int limit_id;
        public int tabletype_id;
        public int structure_id;
        public int table_nb_seats;
        public bool button_found = false;

        /// <summary>
        /// Only platform_id comes from the caller; every other field keeps its declared default
        /// until it is assigned.
        /// </summary>
        public HandInformation(int platform_id)
        {
            this.platform_id = platform_id;
        }

        /// <summary>
        /// Returns the pot, rake, ante, board cards, player counts, betting flags, aggressor names
        /// and table type string to their starting values. hand_type, hand_external_id, hand_hero,
        /// the other limit amounts, the session and tournament fields and the summary builder are
        /// left as they were.
        /// </summary>
        public void Clear()
        {
            BBposted = false;
            SBposted = false;
            button_found = false;
            button_seat = 0;
            // hand_pot is declared further down the class; the order of field declarations does
            // not affect this assignment.
            hand_pot = 0.00M;
            hand_rake = 0.00M;
            hand_see = 0;
            hand_flop1 = "";
            hand_flop2 = "";
            hand_flop3 = "";
            hand_turn = "";
            hand_river = "";
            max_seat = 0;
            nb_players = 0;
            nb_players_f = 0;
            nb_players_t = 0;
            nb_players_r = 0;
            nb_players_sd = 0;
            pot_raised_pf = false;
            at_least_1_limper_pf = false;
            hand_log = "";
            someone_entered_pot_PF = false;
            someone_2b_pot_pf = false;
            someone_3b_pot_pf = false;
            someone_4b_pot_pf = false;
            someone_entered_pot_f = false;
            someone_entered_pot_t = false;
            someone_entered_pot_r = false;
            someone_3b_pot_f = false;
            someone_4b_pot_f = false;
            someone_3b_pot_t = false;
            someone_4b_pot_t = false;
            someone_3b_pot_r = false;
            someone_4b_pot_r = false;
            atsco = false;

            lmt_name = "";
            river_aggressor = "";
            preflop_aggressor = "";
            flop_aggressor = "";
            turn_aggressor = "";
            hand_tabletype = "";
            hand_limit_ante = 0.00M;
        }

        /// <summary>
        /// Apart from hand_pot, these limit amounts keep their last values across Clear.
        /// </summary>
        public decimal hand_pot = 0.00M;
        public decimal hand_limit_sb = 0.00M;
        public decimal hand_limit_bb = 0.00M;
        public decimal hand_limit_bbet = 0.00M;
        public decimal hand_limit_sbet = 0.00M;

        /// <summary>
        /// Stays null until a caller assigns a builder; Clear does not touch it.
        /// </summary>
        public StringBuilder onGameSummary;

        /// <summary>
        /// Starts at -1 and, unlike hand_see, is not reset by Clear.
        /// </summary>
        public int onGameCurrentSee = -1;
    }
}
