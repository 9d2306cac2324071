/*
 * Parses a card string such as "As Td 7c" into four 13-bit rank masks, one per suit, using
 * HandEvaluator's rank and suit index constants; HandEvaluator's evaluators read only these masks.
 */
using System;

namespace PokerHandEval
{
    /// <summary>
    /// Bit r of suits[s] is set when rank r (0 = Deuce to 12 = Ace) of suit s was read, so only the
    /// low 13 bits of each UInt16 are used.
    /// </summary>
    public class HandBits
    {
        // size is four, for four suits
        public UInt16[] suits = new UInt16[4] { 0, 0, 0, 0 };

        public HandBits(string pIn)
        {
            int r = 0;
            int s = 0;

            // Each card is a rank character directly followed by its suit character; any other
            // character, such as a separating space, is skipped.
            for (int i = 0; i < pIn.Length; i++)
            {
                char c = pIn[i];
                if (c >= '2' && c <= '9')
                {
                    // Digits map straight to their rank index, e.g. '7' - '2' = 5 = RANK_7.
                    r = c - '2';
                }
                else if (c == 'T')
                {
                    r = HandEvaluator.RANK_T;
                }
                else if (c == 'J')
                {
                    r = HandEvaluator.RANK_J;
                }
                else if (c == 'Q')
                {
                    r = HandEvaluator.RANK_Q;
                }
                else if (c == 'K')
                {
                    r = HandEvaluator.RANK_K;
                }
                else if (c == 'A')
                {
                    r = HandEvaluator.RANK_A;
                }
                else
                {
                    continue;
                }

                // Advancing i here consumes the suit character; an unknown suit drops the card,
                // and scanning resumes after that character.
                c = pIn[++i];
                if (c == 'c')
                {
                    s = HandEvaluator.SUIT_C;
                }
                else if (c == 'd')
                {
                    s = HandEvaluator.SUIT_D;
                }
                else if (c == 'h')
                {
                    s = HandEvaluator.SUIT_H;
                }
                else if (c == 's')
                {
                    s = HandEvaluator.SUIT_S;
                }
                else
                {
                    continue;
                }

                // A card listed twice sets the same bit, so it counts once; "Td" gives suits[1] |=
                // 1 << 8, i.e. 0x100.
                suits[s] |= (UInt16)(1 << r);

            }//end for

        }//end ctor HandBits

    } //end class HandBits

}//end namespace PokerHandEval
