using System;
using System.Collections.Generic;
using System.Drawing;

namespace PokerHands
{
    /// <summary>
    /// The colours of a ranged stat: each element gives the colours of the values below its Max;
    /// the final element (Max infinite) takes every value left. Values no element takes, such as
    /// NaN, get the default colours.
    /// </summary>
    public class Range
    {
        public List<RangeElement> Elements = new List<RangeElement>();

        /// <summary>
        /// The colours the range was made with.
        /// </summary>
        public RangeElement DefaultColors;

        public Range(Color bg, Color text)
        {
            DefaultColors = new RangeElement(float.PositiveInfinity, bg, text);
        }

        /// <summary>
        /// Adds the element that takes every value above the other elements.
        /// </summary>
        public void AddFinalElement(Color bg, Color text)
        {
            Elements.Add(new RangeElement(float.PositiveInfinity, bg, text));
        }

        public Range Clone()
        {
            Range r = new Range(DefaultColors.BgColor, DefaultColors.TextColor);
            foreach (RangeElement e in Elements)
                r.Elements.Add(e.Clone());
            return r;
        }

        /// <summary>
        /// The element with the smallest Max above the value, or DefaultColors.
        /// </summary>
        public RangeElement Find(object value)
        {
            RangeElement found = DefaultColors;
            if (value is float || value is double || value is int || value is long)
            {
                float f = Convert.ToSingle(value);
                bool any = false;
                foreach (RangeElement e in Elements)
                {
                    if (f < e.Max && (!any || e.Max < found.Max))
                    {
                        found = e;
                        any = true;
                    }
                }
            }
            return found;
        }

        public override string ToString()
        {
            return String.Format("{0} ranges", Elements.Count);
        }
    }
}
