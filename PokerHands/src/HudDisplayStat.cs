/*
 * Defines a HUD element that shows one named player stat with its own text colour, background
 * colour and number format. Static helpers choose or apply a default format. AutoDetermineFormat
 * looks the stat name up in the stats table for the given game type, and AutoFormat formats a raw
 * value without needing an instance. FormatStatElement applies the instance's Format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PokerHands
{
    // Displays a player stat.
    public class HudDisplayStat : HudDisplayElement
    {
        private Color _Color;
        private Color _BGColor;
        private string _Format;

        [Category("Settings")]
        public Color TextColor
        {
            get { return _Color; }
            set { _Color = value; }
        }

        [Category("Settings")]
        public Color BackgroundColor
        {
            get { return _BGColor; }
            set { _BGColor = value; }
        }

        [Category("Settings")]
        public string Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        public HudDisplayStat(string name)
        {
            _Name = name;
        }

        public override HudDisplayElement Clone()
        {
            // Every field is copied into the new instance; colours are value types and strings are
            // immutable, so nothing is shared in a way that can change.
            HudDisplayStat clone = new HudDisplayStat(_Name);
            clone._Color = _Color;
            clone._BGColor = _BGColor;
            clone._Format = _Format;

            return clone;
        }

        public override string GetXMLRepresentation()
        {
            // The format and name are escaped, so quotes or angle brackets in them stay text.
            string r = "<display format=\"{0}\" textcolor=\"{1}\" bgcolor=\"{2}\">{3}</display>";
            return String.Format(r, System.Security.SecurityElement.Escape(_Format), HudStyle.ColorToHexString(_Color), HudStyle.ColorToHexString(_BGColor), System.Security.SecurityElement.Escape(_Name));
        }

        public static string AutoDetermineFormat(GameType gameType, string elementName)
        {
            object ob = null;

            // A game type other than these three, or a name missing from the table, leaves ob null
            // and gives an empty format.
            if (gameType == GameType.HoldEm)
                PlayerStatsHoldEm.AvailableStats.TryGetValue(elementName, out ob);
            else if (gameType == GameType.Badugi)
                PlayerStatsBadugi.AvailableStats.TryGetValue(elementName, out ob);
            else if (gameType == GameType.FiveCardDraw)
                PlayerStatsFCD.AvailableStats.TryGetValue(elementName, out ob);

            if (ob == null)
                return "";

            // Float and double stats get one decimal place; any other stat type gets an empty
            // format, which FormatStatElement treats as a plain ToString.
            if (ob is float || ob is double)
                return "0.0";
            return "";
        }

        public static string AutoFormat(object o)
        {
            if (o == null)
                return "";
            // Both types are converted to float and then shown with one decimal; for example,
            // 12.345 gives "12.3".
            if (o is float || o is double)
                return Convert.ToSingle(o).ToString("0.0", Globals.enUS.NumberFormat);
            return o.ToString();
        }

        public string FormatStatElement(object o)
        {
            try
            {
                string r;
                // Uses the same rules as the range element: only float and double use Format, and
                // a null value throws into the catch and returns an empty string.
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
                if (o != null)
                    return o.ToString();
                return String.Empty;
            }
        }
    }
}
