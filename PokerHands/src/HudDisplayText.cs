/*
 * Defines a free-text HUD element with a fixed display name and its own text and background
 * colours; Clone copies all three settings into a new instance.
 */
using System;
using System.Drawing;

namespace PokerHands
{
    public class HudDisplayText : HudDisplayElement
    {
        public const string NameRepresenation = "(Text)";

        private Color _Color;
        private Color _BGColor;
        private String _Text;

        /// <summary>
        /// Text starts null and both colours start as the default Color until they are set.
        /// </summary>
        public HudDisplayText()
        {
            _Name = HudDisplayText.NameRepresenation;
        }

        [System.ComponentModel.Category("Settings")]
        public Color TextColor
        {
            get { return _Color; }
            set { _Color = value; }
        }

        [System.ComponentModel.Category("Settings")]
        public Color BackgroundColor
        {
            get { return _BGColor; }
            set { _BGColor = value; }
        }

        [System.ComponentModel.Category("Settings")]
        public String Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public override string GetXMLRepresentation()
        {
            // Text is escaped before it goes into the markup; colours are written as hex strings.
            return String.Format("<text textcolor=\"{0}\" bgcolor=\"{1}\">{2}</text>", HudStyle.ColorToHexString(_Color), HudStyle.ColorToHexString(_BGColor), System.Security.SecurityElement.Escape(_Text));
        }

        public override HudDisplayElement Clone()
        {
            HudDisplayText d = new HudDisplayText();
            d._Text = _Text;
            d._Color = _Color;
            d._BGColor = _BGColor;

            return d;
        }
    }
}
