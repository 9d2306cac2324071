/*
 * Defines a HUD element that shows a named stat using a number format and a Range of colour
 * settings, which are editable through a custom range editor. Clone copies it deeply by cloning
 * the Range. FormatStatElement turns a stat value into display text using the configured format.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Drawing;

namespace PokerHands
{
    // Displays a player stat with in a range.
    public class HudDisplayRange : HudDisplayElement
    {
        private Range _Range;
        private string _Format = "0.0";

        [Category("Settings")]
        public string Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        [DisplayName("Color Ranges")]
        [Category("Settings")]
        [Editor(typeof(RangeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public Range Range
        {
            get { return _Range; }
            set { _Range = value; }
        }

        public HudDisplayRange(string name, System.Drawing.Color bg, System.Drawing.Color text)
        {
            _Name = name;
            // The given background and text colours become the Range defaults; Clone reads them
            // back from DefaultColors.
            _Range = new Range(bg, text);
        }

        /// <summary>
        /// Nests each range element's own XML, tab-indented, inside a range tag carrying format and
        /// name; both are escaped, so quotes or angle brackets in them stay text.
        /// </summary>
        public override string GetXMLRepresentation()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(String.Format("<range format=\"{0}\" name=\"{1}\">", System.Security.SecurityElement.Escape(Format), System.Security.SecurityElement.Escape(Name)));
            foreach(RangeElement e in this.Range.Elements)
            {
                sb.Append("\t");
                sb.AppendLine(e.GetXMLRepresentation());
            }
            sb.AppendLine("</range>");

            return sb.ToString();
        }

        public override HudDisplayElement Clone()
        {
            // The Range built by this constructor is replaced two lines below by a clone of this
            // one, so the copy never shares the original's Range.
            HudDisplayRange clone = new HudDisplayRange(Name, this.Range.DefaultColors.BgColor, this.Range.DefaultColors.TextColor);
            clone.Format = this.Format;
            clone.Range = this.Range.Clone();
            return clone;
        }

        public string FormatStatElement(object o)
        {
            try
            {
                string r;
                // Only float and double values use Format, with the Globals.enUS culture; for
                // example, 0.456 with "0.0" becomes "0.5". Other types, or an empty Format, fall
                // back to ToString.
                if (o is float && !String.IsNullOrEmpty(Format))
                    r = ((float)o).ToString(Format, Globals.enUS);
                else if (o is double && !String.IsNullOrEmpty(Format))
                    r = ((double)o).ToString(Format, Globals.enUS);
                else
                    r = o.ToString();

                return r;
            }
            catch
            {
                // A null value makes the ToString call above throw; it lands here and yields an
                // empty string.
                if (o != null)
                    return o.ToString();

                return String.Empty;
            }
        }
    }
}
