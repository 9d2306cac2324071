/*
 * Pairs a hand's numeric value with a text description built from its card mask. Equality, hashing
 * and ordering use only the value, so two hands with different descriptions but the same value are
 * treated as equal. The description serves as the string form.
 */
using System;

namespace HoldemHand
{
    public class LightHand : IComparable
    {
        public uint hvalue;
        public string desc;
        public LightHand(ulong mask, uint value)
        {
            hvalue = value;
            this.desc = Hand.DescriptionFromMask(mask);
        }
        /// <summary>
        /// Casts the decimal mask and long value down to the 64-bit and 32-bit types the other
        /// constructor takes.
        /// </summary>
        public LightHand(decimal mask, long value)
        {
            this.hvalue = (uint)value;
            this.desc = Hand.DescriptionFromMask((ulong)mask);
        }
        public static bool operator ==(LightHand x, LightHand y)
        {
            return (x.hvalue == y.hvalue);
        }
        public static bool operator !=(LightHand x, LightHand y)
        {
            return !(x.hvalue == y.hvalue);
        }
        
        public override string ToString()
        {
            return this.desc;
        }

        public override int GetHashCode()
        {
            return hvalue.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is LightHand)
            {
                return hvalue.Equals(((LightHand)obj).hvalue);
            }
            return false;
        }

        public static implicit operator string(LightHand h)
        {
            return h.desc;
        }

        /// <summary>
        /// Anything that is not a LightHand compares as equal, returning 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            
            if (obj is LightHand)
            {
                return (this.hvalue.CompareTo(((LightHand)obj).hvalue));
                
            }
            return 0;
        }
    }
}
