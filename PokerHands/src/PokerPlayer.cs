/*
 * Holds one player's state for a hand as public mutable fields: seat and position, money amounts,
 * card strings per stage, hand values and masks, per-street action counters and a long list of
 * boolean flags. The properties add no logic. Each one reads and writes a field under a second
 * name with a PD, 1D, 2D or 3D suffix, so callers may use either name. Apart from the constructor
 * the class has no methods, so keeping the fields consistent with each other is left to the code
 * that fills them.
 */
using System;

namespace PokerHands
{
    // Stores data for a poker player at the table
    public class PokerPlayer
    {
        /// <summary>
        /// seat starts at 0 but position starts at -1 in the constructor, so code reading position
        /// must not treat -1 as a usable index.
        /// </summary>
        public int seat;
        public int position;
        public string sposition;
        public string screenname;
        /// <summary>
        /// Money fields are decimal, so amounts such as 0.10 add up exactly without binary
        /// rounding; the constructor sets all six of these to 0.00m.
        /// </summary>
        public decimal money;
        public decimal moneywon;
        public decimal bet;
        public decimal rake;
        public decimal moneyStart;
        public decimal moneyEnd;
        public bool sittingOut;
        public bool active;
        public bool SB;
        public bool BB;
        public bool DB;
        public bool hero;

        public int player_id;

        public bool folded;
        /// <summary>
        /// The hand values and masks are not set by the constructor and keep the language default
        /// of 0 until a caller writes them; the class never interprets their bits.
        /// </summary>
        public uint hand_value;
        public uint hand_value_ad;
        public uint hand_value_2d;
        public uint hand_value_3d;
        public ulong hand_mask;
        public ulong hand_mask_ad;
        public int hand_group_pf;
        public int hand_group_f;

        /// <summary>
        /// Field initialisers run before the constructor body, so these two amounts are 0 even
        /// though the constructor never touches them.
        /// </summary>
        public decimal onGame_betAmount = 0.0m;
        public decimal onGame_potShare = 0.0m;

        public int see;

        /// <summary>
        /// Every card string is set to "" in the constructor rather than left null, so the card
        /// properties below return an empty string until a card is assigned.
        /// </summary>
        public string hole1;
        public string hole2;
        public string hole3;
        public string hole4;
        public string hole5;
        public string hole1_ad;
        public string hole2_ad;
        public string hole3_ad;
        public string hole4_ad;
        public string hole5_ad;

        public string hole1_2d;
        public string hole2_2d;

        public string hole3_2d;
        public string hole4_2d;
        public string hole5_2d;
        public string hole1_3d;
        public string hole2_3d;
        public string hole3_3d;
        public string hole4_3d;
        public string hole5_3d;


        /// <summary>
        /// Each property is a plain pass-through with no validation, so writing the property and
        /// writing its backing field have the same effect.
        /// </summary>
        public string Card1_PD
        {
            get { return hole1; }
            set { hole1 = value; }
        }
        public string Card2_PD
        {
            get { return hole2; }
            set { hole2 = value; }
        }
        public string Card3_PD
        {
            get { return hole3; }
            set { hole3 = value; }
        }
        public string Card4_PD
        {
            get { return hole4; }
            set { hole4 = value; }
        }
        /// <summary>
        /// From here the card properties no longer follow the field names: Card1_1D is backed by
        /// hole5, Card2_1D to Card4_1D by hole1_ad to hole3_ad, and Card1_2D and Card2_2D by
        /// hole4_ad and hole5_ad.
        /// </summary>
        public string Card1_1D
        {
            get { return hole5; }
            set { hole5 = value; }
        }
        public string Card2_1D
        {
            get { return hole1_ad; }
            set { hole1_ad = value; }
        }
        public string Card3_1D
        {
            get { return hole2_ad; }
            set { hole2_ad = value; }
        }
        public string Card4_1D
        {
            get { return hole3_ad; }
            set { hole3_ad = value; }
        }
        public string Card1_2D
        {
            get { return hole4_ad; }
            set { hole4_ad = value; }
        }
        public string Card2_2D
        {
            get { return hole5_ad; }
            set { hole5_ad = value; }
        }
        /// <summary>
        /// Card3_2D, Card4_2D and the four 3D properties use the field with the matching number. As
        /// a result hole1_2d, hole2_2d, hole5_2d and hole5_3d have no property and can only be
        /// reached through the fields.
        /// </summary>
        public string Card3_2D
        {
            get { return hole3_2d; }
            set { hole3_2d = value; }
        }
        public string Card4_2D
        {
            get { return hole4_2d; }
            set { hole4_2d = value; }
        }
        public string Card1_3D
        {
            get { return hole1_3d; }
            set { hole1_3d = value; }
        }
        public string Card2_3D
        {
            get { return hole2_3d; }
            set { hole2_3d = value; }
        }
        public string Card3_3D
        {
            get { return hole3_3d; }
            set { hole3_3d = value; }
        }
        public string Card4_3D
        {
            get { return hole4_3d; }
            set { hole4_3d = value; }
        }

        /// <summary>
        /// Each hand value property maps one to one onto its uint field, in the order pf-style
        /// field, then _ad, _2d and _3d.
        /// </summary>
        public uint HandValue_PD
        {
            get { return hand_value; }
            set { hand_value = value; }
        }
        public uint HandValue_1D
        {
            get { return hand_value_ad; }
            set { hand_value_ad = value; }
        }
        public uint HandValue_2D
        {
            get { return hand_value_2d; }
            set { hand_value_2d = value; }
        }
        public uint HandValue_3D
        {
            get { return hand_value_3d; }
            set { hand_value_3d = value; }
        }
        /// <summary>
        /// Actions_PD to Actions_3D expose actions_pf, actions_f, actions_t and actions_r in that
        /// order; the constructor sets all four to "", so reads do not return null unless a caller
        /// stores null.
        /// </summary>
        public string Actions_PD
        {
            get { return actions_pf; }
            set { actions_pf = value; }
        }
        public string Actions_1D
        {
            get { return actions_f; }
            set { actions_f = value; }
        }
        public string Actions_2D
        {
            get { return actions_t; }
            set { actions_t = value; }
        }
        public string Actions_3D
        {
            get { return actions_r; }
            set { actions_r = value; }
        }
        /// <summary>
        /// There is no draw count for the PD stage; the three counts are short, so they hold values
        /// from -32768 to 32767.
        /// </summary>
        public short DrawCount_1D
        {
            get { return draw_count; }
            set { draw_count = value; }
        }
        public short DrawCount_2D
        {
            get { return draw_count_2d; }
            set { draw_count_2d = value; }
        }
        public short DrawCount_3D
        {
            get { return draw_count_3d; }
            set { draw_count_3d = value; }
        }
        public short draw_count;
        public short draw_count_2d;
        public short draw_count_3d;

        /// <summary>
        /// Bool fields default to false, so every flag in this class starts false, whether or not
        /// the constructor lists it.
        /// </summary>
        public bool PFR;
        public bool RFI;
        public bool CCPF;
        public bool VPIP;
        public bool CPFR;
        public bool WWSF;
        public bool WTSD;
        public bool saw_f;
        public bool saw_t;
        public bool saw_r;
        public bool WSD;
        public bool Att2Steal;
        public bool LWPC;
        public bool Att2Steal_Opportunity;
        public bool FoldBB2Steal;
        public bool FoldSB2Steal;
        public bool BB_Defense_Opportunity;
        public bool SB_Defense_Opportunity;

        /// <summary>
        /// Each _o flag sits beside a flag with the same stem, but nothing here ties the two
        /// together. Setting one never sets or clears the other.
        /// </summary>
        public bool atsco;
        public bool atsco_o;
        public bool atsbtn;
        public bool atsbtn_o;
        public bool atssb;
        public bool atssb_o;
        public bool bb_f_stealco;
        public bool bb_def_stealco_o;
        public bool bb_f_stealbtn;
        public bool bb_def_stealbtn_o;
        public bool bb_f_stealsb;
        public bool bb_def_stealsb_o;
        public bool sb_f_stealco;
        public bool sb_def_stealco_o;
        public bool sb_f_stealbtn;
        public bool sb_def_stealbtn_o;

        /// <summary>
        /// The counters are bytes, so they hold 0 to 255; in an unchecked context, incrementing one
        /// past 255 wraps it to 0.
        /// </summary>
        public byte bets;
        public byte calls;
        public byte raises;
        /// <summary>
        /// folds and its per-street versions are bools while bets, calls and raises are counts, so
        /// they record whether a fold happened, not how many.
        /// </summary>
        public bool folds;
        public byte bets_pf;
        public byte calls_pf;
        public byte raises_pf;
        public bool folds_pf;
        public byte bets_f;
        public byte calls_f;
        public byte raises_f;
        public bool folds_f;
        public byte bets_t;
        public byte calls_t;
        public byte raises_t;
        public bool folds_t;
        public byte bets_r;
        public byte calls_r;
        public byte raises_r;
        public bool folds_r;
        public string actions_pf;
        public string actions_f;
        public string actions_t;
        public string actions_r;

        public bool won;

        /// <summary>
        /// Pos is set to null in the constructor, so reading its members before a caller assigns it
        /// throws a NullReferenceException.
        /// </summary>
        public Position Pos;

        public int session_id;
        /// <summary>
        /// Each initialiser calls DateTime.Now separately, so both hold the local construction time
        /// and may differ by a few ticks; the constructor does not reset them.
        /// </summary>
        public DateTime session_start = DateTime.Now;
        public DateTime session_end = DateTime.Now;

        /// <summary>
        /// The ranks start at -1 through field initialisers, so a rank still at -1 has not been
        /// written since the object was built and can be told apart from a written 0.
        /// </summary>
        public int hand_rank_pf = -1;
        public int hand_rank_f = -1;
        public int hand_rank_t = -1;
        public int hand_rank_r = -1;

        /// <summary>
        /// None of the flags from here down to act_first_pf_o are set by the constructor; they rely
        /// on the default of false.
        /// </summary>
        public bool pf_aggressor;
        public bool cb_f;
        public bool cb_f_o;
        public bool cb_t;
        public bool cb_t_o;
        public bool cb_r;
        public bool cb_r_o;
        public bool floatb;
        public bool floatb_o;

        public bool check_f;
        public bool check_t;
        public bool check_r;

        public bool face_cr_f;
        public bool face_cr_t;
        public bool face_cr_r;
        public bool call_cr_f;
        public bool call_cr_t;
        public bool call_cr_r;
        public bool fold_cr_f;
        public bool fold_cr_t;
        public bool fold_cr_r;
        public bool raise_cr_f;
        public bool raise_cr_t;
        public bool raise_cr_r;

        public bool bet_pf;
        public bool bet_pf_o;
        public bool face_bet_pf;
        public bool call_bet_pf;
        public bool raise_bet_pf;

        public bool bet_f;
        public bool bet_f_o;
        public bool bet_t;
        public bool bet_t_o ;
        public bool bet_r;
        public bool bet_r_o;
        public bool face_bet_f;
        public bool face_bet_t;
        public bool face_bet_r;
        public bool call_bet_f;
        public bool call_bet_t;
        public bool call_bet_r;
        public bool fold_bet_f;
        public bool fold_bet_t;
        public bool fold_bet_r;
        public bool raise_bet_f;
        public bool raise_bet_t;
        public bool raise_bet_r;

        public bool bet3_pf;
        public bool bet3_pf_o;
        public bool bet3_f;
        public bool bet3_f_o;
        public bool bet3_t;
        public bool bet3_t_o;
        public bool bet3_r;
        public bool bet3_r_o;
        public bool bet4_pf;
        public bool bet4_pf_o;
        public bool bet4_f;
        public bool bet4_f_o;
        public bool bet4_t;
        public bool bet4_t_o;
        public bool bet4_r;
        public bool bet4_r_o;
        public bool donk_f;
        public bool donk_f_o;
        public bool donk_t;
        public bool donk_t_o;
        public bool donk_r;
        public bool donk_r_o;
        public bool cr_f;
        public bool cr_f_o;
        public bool cr_t;
        public bool cr_t_o;
        public bool cr_r;
        public bool cr_r_o;

        public bool face_cb_f;
        public bool face_cb_t;
        public bool face_cb_r;
        public bool call_cb_f;
        public bool call_cb_t;
        public bool call_cb_r;
        public bool fold_cb_f;
        public bool fold_cb_t;
        public bool fold_cb_r;
        public bool raise_cb_f;
        public bool raise_cb_t;
        public bool raise_cb_r;

        public bool face_float;
        public bool call_float;
        public bool fold_float;
        public bool raise_float;

        public bool face_3b_pf;
        public bool face_3b_f;
        public bool face_3b_t;
        public bool face_3b_r;
        public bool call_3b_pf;
        public bool call_3b_f;
        public bool call_3b_t;
        public bool call_3b_r;
        public bool fold_3b_pf;
        public bool fold_3b_f;
        public bool fold_3b_t;
        public bool fold_3b_r;
        public bool raise_3b_pf;
        public bool raise_3b_f;
        public bool raise_3b_t;
        public bool raise_3b_r;

        public bool face_4b_pf;
        public bool face_4b_f;
        public bool face_4b_t;
        public bool face_4b_r;
        public bool call_4b_pf;
        public bool call_4b_f;
        public bool call_4b_t;
        public bool call_4b_r;
        public bool fold_4b_pf;
        public bool fold_4b_f;
        public bool fold_4b_t;
        public bool fold_4b_r;
        public bool raise_4b_pf;
        public bool raise_4b_f;
        public bool raise_4b_t;
        public bool raise_4b_r;

        public bool face_donk_f;
        public bool face_donk_t;
        public bool face_donk_r;
        public bool call_donk_f;
        public bool call_donk_t;
        public bool call_donk_r;
        public bool fold_donk_f;
        public bool fold_donk_t;
        public bool fold_donk_r;
        public bool raise_donk_pf;
        public bool raise_donk_f;
        public bool raise_donk_t;
        public bool raise_donk_r;

        public bool act_first_pf_o;

        public bool onGame_didshow;
        /// <summary>
        /// onGame_handDesc is not initialised, so unlike the card and action strings it starts as
        /// null.
        /// </summary>
        public string onGame_handDesc;

        public bool Tag;

        /// <summary>
        /// Sets starting values for a new player. It assigns only part of the fields; the rest keep
        /// their initialiser values or the language defaults (0, false, null). The class has no
        /// reset method, so reusing an instance for another hand needs the caller to clear every
        /// field it depends on.
        /// </summary>
        public PokerPlayer()
        {

            position = -1;
            seat = 0;
            screenname = null;
            money = 0.00m;
            moneywon = 0.00m;
            bet = 0.00m;
            rake = 0.00m;
            moneyStart = 0.00m;
            moneyEnd = 0.00m;
            SB = false;
            BB = false;
            DB = false;
            hole1 = "";
            hole2 = "";
            hole3 = "";
            hole4 = "";
            hole5 = "";
            hole1_ad = "";
            hole2_ad = "";
            hole3_ad = "";
            hole4_ad = "";
            hole5_ad = "";
            hole1_2d = "";
            hole2_2d = "";
            hole3_2d = "";
            hole4_2d = "";
            hole5_2d = "";
            hole1_3d = "";
            hole2_3d = "";
            hole3_3d = "";
            hole4_3d = "";
            hole5_3d = "";
            Pos = null;
            Tag = false;
            PFR = false;
            RFI = false;
            CCPF = false;
            VPIP = false;
            CPFR = false;
            folded = false;
            hero = false;
            // see is reset to 0 here, the same value an int field would have by default.
            see = 0;
            active = false;
            bets = 0;
            raises = 0;
            calls = 0;
            bets_pf = 0;
            raises_pf = 0;
            calls_pf = 0;
            bets_f = 0;
            raises_f = 0;
            calls_f = 0;
            bets_t = 0;
            raises_t = 0;
            calls_t = 0;
            bets_r = 0;
            raises_r = 0;
            calls_r = 0;
            folds = false;
            folds_pf = false;
            folds_f = false;
            folds_t = false;
            folds_r = false;
            WWSF = false;
            WTSD = false;
            WSD = false;
            LWPC = false;
            Att2Steal = false;
            Att2Steal_Opportunity = false;
            FoldBB2Steal = false;
            FoldSB2Steal = false;
            BB_Defense_Opportunity = false;
            SB_Defense_Opportunity = false;
            saw_f = false;
            saw_r = false;
            saw_t = false;
            won = false;
            // Action strings start empty so per-street actions can be concatenated onto them from
            // the start of a hand.
            actions_pf = "";
            actions_f = "";
            actions_t = "";
            actions_r = "";
            // Only draw_count is reset here; draw_count_2d and draw_count_3d rely on the default
            // of 0.
            draw_count = 0;
            sittingOut = false;
        }
    }
}
