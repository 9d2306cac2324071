using System;

namespace PokerHandEval
{
    /// <summary>
    /// Holds a packed hand value plus text. In lowball a smaller value is the better hand, and
    /// CompareTo reverses the order to match.
    /// </summary>
    public class PokerHand : IComparable
    {
        public int Group
        {
            get { return @group; }            
        }

        
        private int @group;

        private uint handValue;

        public string Description
        {
            get { return description; }
        }
        private string description;

        public uint Value
        {
            get { return handValue; }
        }


        public override string ToString()
        {
            return description;
        }


        // ctor
        public PokerHand(uint v, string desc, bool lowball)
        {
            // If this is lowball, 0 is the best hand,
            // so we have to make it MAX_VALUE.
            if (lowball && v == 0)
            {
                handValue = UInt32.MaxValue;
            }
            else
            {
                handValue = v;
            }
            
            this.description = desc;
            this.lowball = lowball;


        }//end ctor

        // ctor
        public PokerHand(uint v, int group, string desc, bool lowball)
        {
            // If this is lowball, 0 is the best hand,
            // so we have to make it MAX_VALUE.
            if (lowball && v == 0)
            {
                handValue = UInt32.MaxValue;
            }
            else
            {
                handValue = v;
            }

            this.group = group;
            this.description = desc;
            this.lowball = lowball;


        }//end ctor

        bool lowball;

        /// <summary>
        /// In lowball the plain value order is negated, so the lower value counts as greater. An
        /// argument that is not a PokerHand, including null, sorts after this hand in lowball and
        /// before it otherwise.
        /// </summary>
        public int CompareTo(object obj)
        {
            PokerHand other;
            if (lowball)
            {
                other = obj as PokerHand;
                if (other != null)
                {
                    return -1 * this.Value.CompareTo(other.Value);

                }
                else
                {
                    return -1;
                }
            }
            else
            {
                other = obj as PokerHand;
                if (other != null)
                {
                    return this.handValue.CompareTo(other.handValue);

                }
                else
                {

                    return 1;
                    // the actual object is not a pokerhand or is null.
                }
            }
        }//end CompareTo
    }//end class PokerHand
}//end namespace PokerHandEval
