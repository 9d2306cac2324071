/*
 * Scores high poker hands, eight-or-better lows and ace-to-five lows from the per-suit rank masks
 * built by HandBits, and turns the scores into text. The string entry points parse the cards and
 * call a private evaluator. All of them except Evaluate5CardHandValue wrap the unsigned score in a
 * PokerHand, usually with a description from WriteString, WriteStringLow8b or
 * WriteStringLowNoQualifier. A high or ace-to-five score keeps its category in bits 24 and up, up
 * to two ranks in the nibbles at bits 20 and 16, and a 13-bit kicker mask in the low bits, so
 * comparing scores orders hands first by category. The evaluators index 8192-entry tables, one
 * entry per 13-bit rank mask, which the static constructor builds once before first use.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PokerHandEval
{
    public class HandEvaluator
    {
        #region INDEXES

        // S U I T S ...
        public const int SUIT_C = 0;
        public const int SUIT_D = 1;
        public const int SUIT_H = 2;
        public const int SUIT_S = 3;

        // R A N K S ...
        public const int RANK_2 = 0;
        public const int RANK_3 = 1;
        public const int RANK_4 = 2;
        public const int RANK_5 = 3;
        public const int RANK_6 = 4;
        public const int RANK_7 = 5;
        public const int RANK_8 = 6;
        public const int RANK_9 = 7;
        public const int RANK_T = 8;
        public const int RANK_J = 9;
        public const int RANK_Q = 10;
        public const int RANK_K = 11;
        public const int RANK_A = 12;

        // S C O R E ...
        public const int SCORE_ERROR = 0;
        /// <summary>
        /// Categories live in bits 24-31 of a score; a higher number is a stronger high hand, and
        /// SCORE_ERROR (0) is what WriteString and EvalHandGroup treat as no hand.
        /// </summary>
        public const int SCORE_HIGH_CARD = 1;
        public const int SCORE_ONE_PAIR = 2;
        public const int SCORE_TWO_PAIR = 3;
        public const int SCORE_TRIPS = 4;
        public const int SCORE_STRAIGHT = 5;
        public const int SCORE_FLUSH = 6;
        public const int SCORE_FULL_HOUSE = 7;
        public const int SCORE_QUADS = 8;
        public const int SCORE_STRAIGHT_FLUSH = 9;

        // G R O U P ... treats special cases like a hand represents.
        public const int GROUP_ROYAL_FLUSH = 20;
        /// <summary>
        /// EvalHandGroup shifts these codes by GROUP_QUADS (16), so they sit in bits 16-23 of a
        /// group value, the field WriteHandGroup reads back.
        /// </summary>
        public const int GROUP_STRAIGHT_FLUSH = 18;
        public const int GROUP_QUADS = 16;
        public const int GROUP_FULL_HOUSE = 14;
        public const int GROUP_FLUSH = 12;
        public const int GROUP_STRAIGHT = 10;
        public const int GROUP_TRIPS = 8;
        public const int GROUP_TWO_PAIR = 6;
        public const int GROUP_PAIR = 4;
        public const int GROUP_HIGH_CARD = 2;

        #endregion

        #region G L O B A L S

        /// <summary>
        /// Indexed by a 13-bit rank mask; holds the rank of the top card of the highest straight in
        /// the mask (RANK_5 for the wheel A-2-3-4-5), or 0 when there is none.
        /// </summary>
        private static byte[] mStraightLookUp;
        /// <summary>
        /// Holds the five highest set bits of the index when it has at least five bits, else 0;
        /// this detects a flush and also supplies its kicker bits.
        /// </summary>
        private static ushort[] mFlushLookUp;
        /// <summary>
        /// Holds the position 0..12 of the highest set bit of the index, or 0xFF for index 0.
        /// </summary>
        private static byte[] mHighestBitPosLookUp;
        /// <summary>
        /// Holds the lowest set bit of the index as a one-bit mask, not as a position; index 0
        /// holds 0.
        /// </summary>
        private static ushort[] mLowestBitLookUp;
        /// <summary>
        /// Holds the five lowest ranks from Ace to Eight in Ace-low bit order, or 0 when fewer than
        /// five of them are present.
        /// </summary>
        private static ushort[] mLow8bLookUp;

        /// <summary>
        /// Indexed by rank constant, 0 = Deuce to 12 = Ace; WriteString picks the singular or
        /// plural list to fit each phrase.
        /// </summary>
        private static string[] pRanksSingular = new string[]{
                "Deuce", "Three", "Four", "Five", "Six", "Seven", "Eight",
                "Nine", "Ten", "Jack", "Queen", "King", "Ace" };

        private static string[] pRanksPlural = new string[]{
                "Deuces", "Threes", "Fours", "Fives", "Sixes", "Sevens", "Eights",
                "Nines", "Tens", "Jacks", "Queens", "Kings", "Aces" };
        #endregion

        /// <summary>Hand evalulator variables and static members</summary>
        static HandEvaluator()
        {
            // 8192 = 2^13 entries, one per possible 13-bit rank mask, so any suit mask or union of
            // suit masks indexes a table directly; the arrays must exist before BuildLookUpTables
            // fills them.
            mStraightLookUp = new byte[8192];
            mFlushLookUp = new ushort[8192];
            mHighestBitPosLookUp = new byte[8192];
            mLowestBitLookUp = new ushort[8192];
            mLow8bLookUp = new ushort[8192];
            BuildLookUpTables();

        }//end HandEvaluator() static ctor



        /// <summary>
        /// Indexed by rank constant, 0 = '2' through 12 = 'A'.
        /// </summary>
        private static string rankChars = "23456789TJQKA";

        /// <summary>
        /// Indexed by the Ace-low bit positions of AceLowBits: 0 = Ace, 1 = Deuce, up to 12 = King.
        /// </summary>
        private static string aTo5rankChars = "A23456789TJQK";

        /// <summary>
        /// Indexed by the bit positions of mLow8bLookUp values, where only bits 0 (Ace) to 7
        /// (Eight) can be set.
        /// </summary>
        private static string rankChars8b = "A2345678?????";


        #region CONVERT STUFF
        /// <summary>
        /// Reads the layout EvalHandGroup builds: group code in bits 16-23, first rank in bits
        /// 8-15, second rank in bits 0-7. Example: a pair of Kings is (4 &lt;&lt; 16) | (11
        /// &lt;&lt; 8), which reads back as "One Pair, KK". A code not listed, including the 0
        /// returned for no hand, gives an empty string.
        /// </summary>
        public static string WriteHandGroup(int group)
        {
            int handgroup, pairs1, pairs2;

            handgroup = (group & 0xFF0000) >> 16;
            pairs1 = (group & 0x00FF00) >> 8;
            pairs2 = (group & 0x0000FF);

            StringBuilder sb = null;

            switch (handgroup)
            {
                case GROUP_HIGH_CARD:
                    return "High Card";

                case GROUP_PAIR:
                    sb = new StringBuilder();
                    sb.Append("One Pair, ");
                    sb.Append(rankChars[pairs1]);
                    sb.Append(rankChars[pairs1]);
                    return sb.ToString();

                case GROUP_TWO_PAIR:
                    sb = new StringBuilder();
                    sb.Append("Two Pairs, ");
                    sb.Append(rankChars[pairs1]);
                    sb.Append(rankChars[pairs1]);
                    sb.Append(rankChars[pairs2]);
                    sb.Append(rankChars[pairs2]);
                    return sb.ToString();

                case GROUP_TRIPS:
                    sb = new StringBuilder();
                    sb.Append("Trips, ");
                    sb.Append(rankChars[pairs1]);
                    sb.Append(rankChars[pairs1]);
                    sb.Append(rankChars[pairs1]);
                    return sb.ToString();

                case GROUP_STRAIGHT:
                    return "Straight";

                case GROUP_FLUSH:
                    return "Flush";

                case GROUP_FULL_HOUSE:
                    return "Full House";

                case GROUP_QUADS:
                    return "Four of a Kind";

                case GROUP_STRAIGHT_FLUSH:
                    return "Straight Flush";

                case GROUP_ROYAL_FLUSH:
                    return "Royal Flush";

                default:
                    return String.Empty;
            }//end switch handstrength
        }


        /// <summary>
        /// Reduces a score from Eval5CardHand to a group value: category from bits 24-31, first
        /// rank from bits 20-23, second from bits 16-19; only the pair, two-pair, trips and royal
        /// checks use the ranks.
        /// </summary>
        public static int EvalHandGroup(uint value)
        {
            uint handstrength, r3, r4;
            int group = 0;

            // parse the info from the 32-bit value
            handstrength = (value >> 24) & 0xFF;
            r3 = (value >> 20) & 0x0F;
            r4 = (value >> 16) & 0x0F;
                       

            switch (handstrength)
            {
                case SCORE_ERROR:
                    return 0;

                case SCORE_HIGH_CARD:
                    // GROUP_QUADS is 16, so each group code is shifted into bits 16-23, where
                    // WriteHandGroup looks for it.
                    group = GROUP_HIGH_CARD << GROUP_QUADS;
                    return group;

                case SCORE_ONE_PAIR:
                    group = GROUP_PAIR << GROUP_QUADS;
                    group |= (int)r3 << 8;
                    return group;

                case SCORE_TWO_PAIR:
                    group = GROUP_TWO_PAIR << GROUP_QUADS;
                    // For two pair the score holds the higher pair in bits 20-23, so it goes to
                    // bits 8-15 and the lower pair to bits 0-7.
                    group |= (int)r3 << 8 | (int)r4;
                    return group;

                case SCORE_TRIPS:
                    group = GROUP_TRIPS << GROUP_QUADS;
                    group |= (int)r3 << 8;
                    return group;
                    
                case SCORE_STRAIGHT:
                    group = GROUP_STRAIGHT << GROUP_QUADS;
                    return group;

                case SCORE_FLUSH:
                    group = GROUP_FLUSH << GROUP_QUADS;
                    return group;

                case SCORE_FULL_HOUSE:
                    group = GROUP_FULL_HOUSE << GROUP_QUADS;
                    return group;

                case SCORE_QUADS:
                    group = GROUP_QUADS << GROUP_QUADS;
                    return group;

                case SCORE_STRAIGHT_FLUSH:
                    // strength stayed at 9, but we need to see if this was a royal or not.
                    // the highest card value of a royal flush is 12
                    if (r3 == RANK_A)
                    {
                        group = GROUP_ROYAL_FLUSH << GROUP_QUADS;
                    }
                    else
                    {
                        group = GROUP_STRAIGHT_FLUSH << GROUP_QUADS;
                    }
                    return group;

                default:
                    return 0;
            }//end switch handstrength

        }//end method EvalHandGroup

        /// <summary>
        /// Decodes the same layout: r0 is the primary rank, r1 the secondary rank, r2 the 13-bit
        /// kicker or flush mask. A category outside 0-9 matches no case and yields an empty string.
        /// </summary>
        public static String WriteString(uint value, bool lowball)
        {
            StringBuilder sb = new StringBuilder();

            UInt32 handstrength, r0, r1, r2, r4;

            // Parse the info from the 32-bit value.
            handstrength = (value >> 24) & 0xFF;
            r0 = (value >> 20) & 0x0F;
            r1 = (value >> 16) & 0x0F;
            r2 = value & 0x1FFF;

            switch (handstrength)
            {
                case SCORE_ERROR:
                    return String.Empty;

                case SCORE_HIGH_CARD:
                    if (lowball)
                    {
                        sb.Append("Lo: ");
                        // Lists every rank bit of the kicker mask from Ace down, each followed by
                        // a comma, and the Remove below drops the last comma; mask 0x0A89 gives
                        // "Lo: K,J,9,5,2".
                        for (int i = RANK_A; i >= 0; --i)
                        {
                            if (0 != (r2 & (1 << i)))
                            {
                                sb.Append(rankChars[i]);
                                sb.Append(',');
                            }
                        }
                        sb.Remove(sb.Length - 1, 1);
                    }
                    else
                    {
                        // Only the top card is named: mask 0x0A89 has its highest bit at 11,
                        // giving "High Card, King".
                        r4 = mHighestBitPosLookUp[r2];
                        sb.AppendFormat("High Card, {0}", pRanksSingular[r4]);
                    }
                    break;

                case SCORE_ONE_PAIR:
                    sb.AppendFormat("One pair, {0}", pRanksPlural[r0]);
                    break;

                case SCORE_TWO_PAIR:
                    sb.AppendFormat("Two pair, {0} and {1}", pRanksPlural[r0], pRanksPlural[r1]);
                    break;

                case SCORE_TRIPS:
                    sb.AppendFormat("Three of a kind, {0}", pRanksPlural[r0]);
                    break;

                case SCORE_STRAIGHT:
                    // A wheel carries RANK_5 here, so it reads "Five high".
                    sb.AppendFormat("A straight, {0} high", pRanksSingular[r0]);
                    break;

                case SCORE_FLUSH:
                    // A flush score keeps no rank nibble, only its five card bits, so the top card
                    // is taken from the highest of them.
                    r1 = mHighestBitPosLookUp[r2];
                    sb.AppendFormat("A flush, {0} high", pRanksSingular[r1]);
                    break;

                case SCORE_FULL_HOUSE:
                    sb.AppendFormat("A full house, {0} full of {1}", pRanksPlural[r0], pRanksPlural[r1]);
                    break;

                case SCORE_QUADS:
                    sb.AppendFormat("Four of a kind, {0}", pRanksPlural[r0]);
                    break;

                case SCORE_STRAIGHT_FLUSH:
                    // strength stayed at 9, but we need to see if this was a royal or not.
                    // the highest card value of a royal flush is 12
                    if (r0 == RANK_A)
                    {
                        sb.Append("A royal flush");
                    }
                    else
                    {
                        sb.AppendFormat("A straight flush, {0} high", pRanksSingular[r0]);
                    }
                    break;

            }//switch handstrength


            return sb.ToString();

        }//end method WriteString

        #endregion

        #region EVALUATE...

        /// <summary>
        /// Evaluate a hand of five cards.
        /// </summary>
        /// <param name="hand"></param>
        /// <param name="lowball"></param>
        /// <returns></returns>
        public static PokerHand Evaluate5CardHand(int value, bool lowball)
        {
            // Does no evaluation; it only describes a score already produced, such as one from
            // Evaluate5CardHandValue.
            String desc = WriteString((uint)value, lowball);
            PokerHand result = new PokerHand((uint)value, desc, lowball);
            return result;
        }

        public static uint Evaluate5CardHandValue(string c1, string c2,
            string c3, string c4, string c5, bool lowball)
        {
            // HandBits skips the separating spaces, so joining the five cards this way gives the
            // same masks as passing one string.
            return Evaluate5CardHandValue( string.Format("{0} {1} {2} {3} {4}", 
                c1, c2, c3, c4, c5), lowball);
        }

        public static uint Evaluate5CardHandValue(string hand, bool lowball)
        {
            HandBits hb = new HandBits(hand);

            uint val = HandEvaluator.Eval5CardHand(hb, lowball);
            return val;
            
        }

        /// <summary>
        /// Evaluate a hand of five cards, and also return pokerhand 'group'.
        /// </summary>
        /// <param name="hand"></param>
        /// <param name="lowball"></param>
        /// <returns></returns>
        public static PokerHand Evaluate5CardHand(string c1, string c2, 
                string c3, string c4, string c5,
                bool lowball, bool evalgroup)
        {
            HandBits hb = new HandBits(String.Format("{0} {1} {2} {3} {4}", c1, c2, c3, c4, c5));
            uint val = HandEvaluator.Eval5CardHand(hb, lowball);
            // This result carries the group from EvalHandGroup and a null description instead of
            // text from WriteString.
            int group = HandEvaluator.EvalHandGroup(val);

            return new PokerHand(val, group, null, lowball);
        }



        /// <summary>
        /// Evaluate a hand of five cards.
        /// </summary>
        /// <param name="hand"></param>
        /// <param name="lowball"></param>
        /// <returns></returns>
        public static PokerHand Evaluate5CardHand(string hand, bool lowball)
        {
            HandBits hb = new HandBits(hand);
            
            uint val = HandEvaluator.Eval5CardHand(hb, lowball);
            String desc = WriteString(val, lowball);

            return new PokerHand(val, desc, lowball);
        }


        /// <summary>
        /// Evaluates an eight-or-better low over every card given; a hand without five distinct
        /// ranks from Ace to Eight scores 0, which the PokerHand constructor stores as
        /// UInt32.MaxValue because lowball is true.
        /// </summary>
        public static PokerHand Evaluate7CardLowHand8b(string hand)
        {
            HandBits hb = new HandBits(hand);

            uint value = Eval7CardLowHand8b(hb);

            string desc = WriteStringLow8b(value);

            return new PokerHand(value, desc, true);

        }//end Evaluate7CardLowHand8b

        #endregion EVALUATE...

        /// <summary>
        /// Evaluate a hand of five cards.
        /// With lowball set, the wheel does not count as a straight.
        /// </summary>
        /// <param name="hb"></param>
        static private uint Eval5CardHand(HandBits hb, bool lowball)
        {
            // A score is built as category << 24, then a primary rank << 20 and a secondary rank
            // << 16, then a kicker mask in bits 0-12; the checks below run from straight flush
            // down to high card, so the first match is the category returned.
            uint value;

            UInt32 r3, r4;

            UInt32 c0, c1, c2, c3;

            UInt32 ss, ssc, ssh;

            UInt32 one_mask, two_mask, three_mask, four_mask;

            UInt32 high_mask, low_mask;

            UInt32 t1_mask, t2_mask, t3_mask, t4_mask;

            c0 = hb.suits[SUIT_C];
            c1 = hb.suits[SUIT_D];
            c2 = hb.suits[SUIT_H];
            c3 = hb.suits[SUIT_S];


            // first, create the one_mask,
            // which are the bits that show up odd number of times
            one_mask = c0 ^ c1 ^ c2 ^ c3;

            // Every rank present in any suit; this union feeds the straight check.
            two_mask = c0 | c1 | c2 | c3;
            // Ranks present in all four suits.
            three_mask = c0 & c1 & c2 & c3;
            // Ranks held in both clubs and diamonds, or in both hearts and spades. Any three of
            // the four suits contain one of these two pairs, so a rank held three times is always
            // in this mask, while a rank held once never is.
            four_mask = c0 & c1 | c2 & c3;


            // Hence t1_mask holds ranks held exactly once, t2_mask exactly twice, t3_mask three
            // times (odd count but not once) and t4_mask four times. Example: a rank in clubs,
            // diamonds and hearts has an odd count and is in four_mask, so it lands in t3_mask
            // only.
            t1_mask = one_mask & ~four_mask;
            t2_mask = two_mask & ~(one_mask | three_mask);
            t3_mask = one_mask & ~t1_mask;
            t4_mask = three_mask;
            low_mask = t4_mask;


            // Top rank of the best straight among all ranks; A-2-3-4-5 (mask 0x100F) gives RANK_5
            // (3), which lowball clears so the wheel does not count.
            ssc = mStraightLookUp[(int)two_mask];            
            if (lowball && ssc == RANK_5)
                ssc = 0;            


            ////////////////////////////////////
            // flush check:
            ss = 0;
            ssh = 0;


            // Stops at the first suit holding five or more cards; ss becomes its five highest rank
            // bits and ssh the top of any straight inside that suit.
            for (int i = 0; i < 4; ++i)
            {

                ss = mFlushLookUp[(int)hb.suits[i]];
                if (ss != 0)
                {
                    ssh = mStraightLookUp[(int)hb.suits[i]];
                    if (lowball && ssh == RANK_5)
                    {
                        ssh = 0;                        
                    }
                    break;
                }
            }


            ////////////////////////////////////
            // Straight Flushes (plus royal flushes)
            if (ssh != 0)
            {
                // A King-high straight flush gives (9 << 24) | (11 << 20) = 0x09B00000; an
                // Ace-high one is what WriteString and EvalHandGroup call royal.
                value = ssh << 20;
                value |= (SCORE_STRAIGHT_FLUSH << 24);

                return value;
            }


            ////////////////////////////////////
            // Quads
            if (low_mask != 0)
            {
                // Quads keep their rank in bits 20-23 and the lone kicker bit in the low bits.
                value = SCORE_QUADS << 24;
                r4 = mHighestBitPosLookUp[(int)low_mask];
                value |= (r4 << 20);
                value |= t1_mask;
                return value;
            }



            // 0xFF marks no trips; it is overwritten whenever t3_mask is set, and the trips branch
            // below relies on that value.
            UInt32 highcard = 0xFF;
            if (t3_mask != 0)
            {
                highcard = (UInt32)mHighestBitPosLookUp[(int)t3_mask];
                if (t2_mask != 0)
                {
                    // Example KKK77: highcard 11 and r4 5 give (7 << 24) | (11 << 20) | (5 << 16)
                    // = 0x07B50000.
                    r4 = mHighestBitPosLookUp[(int)t2_mask];
                    value = SCORE_FULL_HOUSE << 24;
                    value |= highcard << 20 | r4 << 16;
                    return value;
                }
            }

            // Checked after quads and full house and before straight, keeping category order; the
            // five flush bits serve as the kickers.
            if (ss != 0)
            {
                
                value = SCORE_FLUSH << 24;
                
                value |= ss;
                return value;
            }

            if (ssc != 0)
            {
                
                value = SCORE_STRAIGHT << 24;
                
                value |= ssc << 20;
                return value;
            }

            if (t3_mask != 0)
            {
                
                value = SCORE_TRIPS << 24;
                
                // highcard was set at the t3_mask check above, because the same mask is non-zero
                // here.
                value |= highcard << 20;
                value |= t1_mask;
                return value;
            }

            if (t2_mask != 0)
            {
                r4 = mHighestBitPosLookUp[(int)t2_mask];
                // Removes the top pair's bit; any bit left means a second pair. Example QQ449:
                // t2_mask 0x404, r4 10, r3 2, kicker 0x80, score 0x03A20080.
                high_mask = t2_mask & ~(1u << (int)r4);
                if (high_mask != 0)
                {
                    r3 = mHighestBitPosLookUp[(int)high_mask];
                    value = SCORE_TWO_PAIR << 24;
                    value |= r4 << 20 | r3 << 16 | t1_mask;
                    return value;
                }
                else
                {
                    value = SCORE_ONE_PAIR << 24;
                    value |= r4 << 20 | t1_mask;
                    return value;
                }

            }

            // With no pair, trips, straight or flush, the five single ranks are the whole
            // tiebreak.
            value = SCORE_HIGH_CARD << 24;
            value |= t1_mask;
            return value;

        }//end method Eval5CardHand

        #region stuff for evaluating Seven Card Low hand 8b
        /// <summary>
        /// Rank a card with the Ace played low.
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        static uint AceLowRank(uint n)
        {
            // Moves Ace to position 0 and every other rank up by one, the same order AceLowBits
            // uses; RANK_K (11) becomes 12.
            if (n == RANK_A)
                return RANK_2;
            return n + 1;
        }


        /// <summary>
        /// Bits for low ace-to-five
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        static uint AceLowBits(uint n)
        {
            // Rebuilds a rank mask in Ace-low order: bit 0 = Ace, bit 1 = Deuce, up to bit 12 =
            // King. Example: A, 2, 5 (0x1009) gives (0x0009 << 1) | 1 = 0x13.
            if ((n & (1 << RANK_A)) == 0)
            {
                return (n << 1);
            }
            else
            {
                return ((n & 0x0FFF) << 1) | 1;
            }
        }


        /// <summary>
        /// Evaluate an eight-or-better low from all cards of the hand.
        /// </summary>
        /// <param name="hb"></param>
        /// <returns></returns>
        static private uint Eval7CardLowHand8b(HandBits hb)
        {
            // Merging the suits means suits and repeated ranks play no part; the lookup then keeps
            // the five lowest Ace-to-Eight ranks, and 0 means no qualifying low.
            uint value = 0;
            for (int i = 0; i < 4; ++i)
            {
                value |= hb.suits[i];
            }
            return mLow8bLookUp[(int)value];
        }


        /// <summary>
        /// Describe an eight-or-better low hand value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string WriteStringLow8b(uint value)
        {
            // 0 is the value mLow8bLookUp gives to any mask without five distinct ranks from Ace
            // to Eight.
            if (value == 0)
            {
                return "(no low)";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("Lo: ");
            // Bits are printed from the top, so the highest card comes first; value 0xAD (A, 3, 4,
            // 6, 8) prints "Lo: 8643A".
            for (int i = RANK_A; i >= 0; --i)
            {
                if (0 != (value & (1 << i)))
                {
                    sb.Append(rankChars8b[i]);
                }
            }
            return sb.ToString();
        }

        #endregion

        #region ACE TO FIVE LOW STUFF...
        /// <summary>
        /// Evaluate a lowball hand.
        /// Everyone plays the Ace as low.
        /// Straights and Flushes do not count.
        /// </summary>
        /// <param name="hand"></param>
        public static PokerHand Evaluate7CardAceToFiveLowHand(string hand)
        {
            uint value;

            HandBits hb = new HandBits(hand);

            value = Eval7CardLowHandNoQualifier(hb);


            return new PokerHand(value, WriteStringLowNoQualifier(value), true);

        }//end Evaluate7CardAceToFiveLowHand



        /// <summary>
        /// Describe an ace-to-five low hand value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string WriteStringLowNoQualifier(uint value)
        {
            // Expects a value from Eval7CardLowHandNoQualifier, whose ranks are Ace-low positions
            // that index aTo5rankChars.
            StringBuilder sb = new StringBuilder();


            UInt32 handstrength, r0, r1, r2, r4;

            // Parse the info from the 32-bit value.
            handstrength = (value >> 24) & 0xFF;
            r0 = (value >> 20) & 0x0F;
            r1 = (value >> 16) & 0x0F;
            r2 = value & 0x1FFF;

            // kicks counts characters written; the pair categories write their repeated ranks
            // first and the high-card category writes none, then the loop below fills up to five
            // from the kicker bits.
            int kicks = 0;
            sb.Append("Lo: ");

            switch (handstrength)
            {

                case SCORE_FULL_HOUSE:
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r1]);
                    sb.Append(aTo5rankChars[(int)r1]);
                    kicks = 5;
                    break;

                case SCORE_TRIPS:
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r0]);
                    kicks = 3;
                    break;

                case SCORE_TWO_PAIR:
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r1]);
                    sb.Append(aTo5rankChars[(int)r1]);
                    kicks = 4;
                    break;

                case SCORE_ONE_PAIR:
                    sb.Append(aTo5rankChars[(int)r0]);
                    sb.Append(aTo5rankChars[(int)r0]);
                    kicks = 2;
                    break;

            }//end switch handstrength


            // Scans from position 12 (King) down to Ace, so kickers print highest first; a
            // high-card value with bits 0x5B prints "Lo: 7542A".
            r4 = 12;
            while (kicks < 5)
            {
                if (0 != (r2 & (1 << (int)r4)))
                {
                    sb.Append(aTo5rankChars[(int)r4]);
                    kicks++;
                }
                r4--;
            }



            return sb.ToString();
        }//end method WriteStringLowNoQualifier


        private static UInt32 Eval7CardLowHandNoQualifier(HandBits hb)
        {

            uint value = 0;


            // Moving the masks to Ace-low order first makes Ace the lowest card, so lowest-bit
            // lookups find it first.
            uint c0 = AceLowBits(hb.suits[SUIT_C]);
            uint c1 = AceLowBits(hb.suits[SUIT_D]);
            uint c2 = AceLowBits(hb.suits[SUIT_H]);
            uint c3 = AceLowBits(hb.suits[SUIT_S]);

            uint singles_mask, pairs_mask;

            // bits that exist an odd number of times
            singles_mask = c0 ^ c1 ^ c2 ^ c3;

            // bits that exist at all
            UInt32 two_mask = c0 | c1 | c2 | c3;

            // bits that exist in all four suits
            UInt32 three_mask = c0 & c1 & c2 & c3;

            // bits in both clubs and diamonds, or in both hearts and spades
            UInt32 four_mask = c0 & c1 | c2 & c3;

            // Same counting as Eval5CardHand: t1 exactly once, t2 exactly twice, t3 three times,
            // t4 four times.
            UInt32 t1_mask = singles_mask & ~four_mask;
            UInt32 t2_mask = two_mask & ~(singles_mask | three_mask);
            UInt32 t3_mask = singles_mask & ~t1_mask;

            // exactly fours and no more.
            UInt32 t4_mask = three_mask;

            // each mask also takes in the ranks held more often
            t3_mask |= t4_mask;
            // pairs_mask holds every rank seen at least twice, and singles_mask every rank seen at
            // all.
            pairs_mask = t2_mask | t3_mask;
            singles_mask = t1_mask | pairs_mask;

            // Kept for the second loop, since singles_mask is consumed by the first.
            UInt32 nulled_mask = pairs_mask;




            uint single_count = 0;
            uint lowcard;
            // Takes distinct ranks lowest first, and five of them make a no-pair low built from
            // exactly those five bits. Example A,2,2,4,5,7,9: bits 0x5B and score 0x0100005B; the
            // Nine is never reached.
            while (singles_mask != 0)
            {
                lowcard = mLowestBitLookUp[(int)singles_mask];
                /* add no pair to value */
                value |= lowcard;
                single_count++;
                if (single_count == 5)
                {
                    /* five distinct ranks found */
                    value |= (SCORE_HIGH_CARD << 24);
                    return value;
                }

                singles_mask &= ~lowcard;
            }


            // first of the pairs will be found.
            int p1 = -1;
            // second of the pairs will be found.
            int p2 = -1;
            // Reached with fewer than five distinct ranks, all of them already in value. Each
            // paired rank, lowest first, is removed from the kicker bits, recorded in p1 and then
            // p2, and counted as supplying one more card until five are covered.
            while (nulled_mask != 0)
            {

                lowcard = mLowestBitLookUp[(int)nulled_mask];

                value &= ~lowcard;
                if (p1 == -1)
                {
                    p1 = mHighestBitPosLookUp[(int)lowcard];
                }
                else if (p2 == -1)
                {
                    p2 = mHighestBitPosLookUp[(int)lowcard];
                }
                else
                {
                    /* bad error */
                    return 0;
                }

                single_count++;
                if (single_count == 5)
                {
                    if (p2 == -1)
                    {
                        // Example A,A,2,3,4,4,4: four distinct ranks, then the Aces bring the
                        // count to five, giving one pair of Aces with kicker bits 0x0E, described
                        // as "Lo: AA432".
                        value |= (SCORE_ONE_PAIR << 24) | (uint)p1 << 20;
                        return value;
                    }
                    else
                    {
                        // p2 was found after p1, so it is the higher pair and goes to bits 20-23.
                        value |= (SCORE_TWO_PAIR << 24) | ((uint)p2 << 20 | (uint)p1 << 16);
                        return value;
                    }
                }

                nulled_mask &= ~lowcard;

            }//end while nulled_mask != 0

            // When only one rank repeats it is scored as trips, keeping the remaining kickers.
            if (p2 == -1)
            {
                // The kicker bits of the other ranks stay in value, and the description adds two
                // of them after the three cards of p1.
                value |= (SCORE_TRIPS << 24) | (uint)p1 << 20;
                return value;
            }

            // value is rebuilt from the two ranks alone, so the description writes p1 three times
            // and p2 twice.
            value = (SCORE_FULL_HOUSE << 24) | (uint)p1 << 20 | (uint)p2 << 16;

            return value;
        }

        #endregion ACE TO FIVE LOW STUFF...


        #region build lookup tables
        /// <summary>
        /// Called once from the static constructor; each loop below runs over all 8192 rank masks.
        /// </summary>
        private static void BuildLookUpTables()
        {

            // STRAIGHT LOOKUP TABLE           
            byte[] pS = mStraightLookUp;
            uint a, b, s, m;
            /* all possible union rank bit patterns */
            for (a = 0; a < 8192; a++)
            {
                // s walks down from Ace, and m is the five-bit window of the straight topped by s.
                s = RANK_A; /* as strong as a straight gets!*/
                if (0 != (a & 0x0108)) /* every straight holds a Five or a Ten */
                {
                    /* 0x1F00 covers Ten through Ace, the highest straight. */
                    m = 0x1F00;
                    // Windows are tried from Ten-to-Ace down to Deuce-to-Six; without a match the
                    // loop ends at s = RANK_5, and only the wheel test below can keep that value.
                    while (s != RANK_5)
                    {
                        if ((a & m) == m) break; /* straight exists */
                        s--;
                        m >>= 1;
                        m &= 0xEFFFFFFF;
                    }
                    // 0x100F is Ace plus Deuce through Five. 0 can stand for no straight because
                    // no straight tops at Deuce.
                    if (s == RANK_5
                            && ((a & 0x100F) != 0x100F)) /* no wheel */
                        s = 0;
                    pS[a] = (byte)s;
                }
                else pS[a] = 0;
            }//end for a




            // F L U S H   L O O K U P   T A B L E
            ushort bts;
            int cnt;
            ushort[] pF = mFlushLookUp;
            // Keeps the five highest set bits; 0x1EC0 (A, K, Q, J, 9, 8) gives 0x1E80, dropping
            // the Eight, and masks with fewer than five bits give 0.
            for (a = 0; a < 8192; a++)
            {
                bts = 0;
                cnt = 0;
                /* keep the five highest bits, only patterns with at least 5 bits count */
                for (b = 0x1000; b != 0; b = (b >> 1) & 0xEFFFFFFF)
                {
                    if ((a & b) != 0)
                    {
                        cnt++;
                        bts |= (ushort)(a & b);
                    }
                    if (cnt == 5) break;
                }

                /* not a true flush bit pattern */
                if (cnt < 5)
                {
                    bts = 0;
                }
                pF[a] = bts;
            }//end for a




            byte[] pHP = mHighestBitPosLookUp;
            for (a = 0; a < 8192; a++)
            {
                // Index 0 has no set bit and keeps 0xFF.
                pHP[a] = 0xFF;    // default value: not found in table (for debugging)
                for (int i = RANK_A; i >= 0; i--)
                {
                    // highest set bit
                    if (0 != (a & (1 << i)))
                    {
                        pHP[a] = (byte)i;
                        break;
                    }
                }
            }



            // LOW 1-BIT TABLE
            pF = mLowestBitLookUp;
            for (a = 0; a < 8192; a++)
            {
                // Stores the bit itself rather than its position, so callers can clear it with &
                // ~lowcard; index 0 gives 0.
                pF[a] = 0;
                for (int i = 0; i <= RANK_A; i++)
                {
                    if (0 != (a & (1 << i)))
                    {
                        pF[a] = (ushort)(1 << i);
                        break;
                    }
                }
            }



            pF = mLow8bLookUp;
            for (a = 0; a < 8192; a++)
            {
                /* the five lowest cards from Ace to Eight, Ace low, in 'bts' */
                bts = 0;
                cnt = 0;
                // Visits Ace (0x1000) first, then Deuce (0x1) up through Eight (0x40), and stops
                // when b reaches 0x80 (Nine), so Nine and higher never count.
                for (b = 0x1000; b != 0x80; b = m)
                {
                    // m is both the next b and the output bit: Ace goes to bit 0 and each other
                    // card b to b << 1, so Ace through Eight fill bits 0-7 in Ace-low order; A, 3,
                    // 4, 6, 8, K gives 0xAD.
                    m = (b == 0x1000) ? 1u : (b << 1);
                    if (0 != (a & b))
                    {
                        cnt++;
                        bts |= (ushort)m;
                    }
                    if (cnt == 5)
                    {
                        break;
                    }
                }
                // Fewer than five distinct Ace-to-Eight ranks means no qualifying low.
                if (cnt < 5)
                {
                    bts = 0;
                }
                pF[a] = bts;
            }
        }//end BuildLookUpTables
        #endregion

        
    }
}
