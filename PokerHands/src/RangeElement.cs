/*
 * One band of a Range's colour scale: background and text colours for values below Max. An
 * infinite Max marks the band that takes every remaining value. Clone copies all three fields,
 * GetXMLRepresentation writes them as one XML element, and ToString gives the label the element is
 * listed under.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace PokerHands
{
    /// <summary>
    /// The colours of the values of a Range below Max.
    /// </summary>
    public class RangeElement
    {
        private float _Max;
        private Color _BgColor;
        private Color _TextColor;

        [Category("Settings")]
        [Description("The element takes the values below this one; Infinity takes every value left.")]
        public float Max
        {
            get { return _Max; }
            set { _Max = value; }
        }

        [Category("Settings")]
        public Color BgColor
        {
            get { return _BgColor; }
            set { _BgColor = value; }
        }

        [Category("Settings")]
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        /// <summary>
        /// Used by the collection editor of RangeEditor for a new element.
        /// </summary>
        public RangeElement()
        {
            // An infinite Max makes a newly added element a catch-all until its bound is set.
            _Max = float.PositiveInfinity;
        }

        public RangeElement(float max, Color bg, Color text)
        {
            _Max = max;
            _BgColor = bg;
            _TextColor = text;
        }

        public RangeElement Clone()
        {
            return new RangeElement(_Max, _BgColor, _TextColor);
        }

        public string GetXMLRepresentation()
        {
            // Max is written with "R" and the en-US number format, so it round-trips exactly with
            // a dot as the decimal separator whatever the machine's culture; 0.25 is written as
            // 0.25 and infinity as the en-US infinity symbol.
            return String.Format("<rangeelement max=\"{0}\" textcolor=\"{1}\" bgcolor=\"{2}\" />",
                _Max.ToString("R", Globals.enUS.NumberFormat), HudStyle.ColorToHexString(_TextColor), HudStyle.ColorToHexString(_BgColor));
        }

        public override string ToString()
        {
            if (float.IsPositiveInfinity(_Max))
                return "(all other values)";
            return "< " + _Max.ToString(Globals.enUS.NumberFormat);
        }
    }
}
