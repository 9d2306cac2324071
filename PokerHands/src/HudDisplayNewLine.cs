/*
 * Defines a HUD element with a fixed display name whose XML form is an empty newline tag; cloning
 * it just makes a fresh instance.
 */
namespace PokerHands
{
    public class HudDisplayNewLine : HudDisplayElement
    {
        public const string NameRepresenation = "(New Line)";

        public HudDisplayNewLine()
        {
            _Name = HudDisplayNewLine.NameRepresenation;
        }

        public override string GetXMLRepresentation()
        {
            return "<newline />";
        }

        public override HudDisplayElement Clone()
        {
            return new HudDisplayNewLine();
        }
    }
}
