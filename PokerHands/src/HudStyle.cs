/*
 * Keeps the HUD themes of each game and turns a theme into seat panels and into hud.xml text.
 * LoadStyle parses a style node and files the style in the static dictionary that GetStyles picks
 * for its game. GenerateXML writes the same layout back, and SaveSeatPositions rewrites the seats
 * of one table size directly in the file. GeneratePanel names its rows and labels after element
 * positions, and FillPanel uses those names to find the labels again, so both must see the same
 * Elements list. Seat positions are fractions of the table window, keyed by table size and then by
 * seat number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PokerHands
{
    /// <summary>
    /// A HUD theme of one game: the stat elements of a seat panel, their colours and the panel
    /// positions per table size. Kept in hud.xml under /hud/general/styles as
    /// &lt;style name game textcolor bgcolor transparency showlatesthands&gt; holding
    /// &lt;elements&gt; (the elements' own XML) and the seat layouts &lt;fulltilt&gt; and
    /// &lt;ongame&gt;.
    /// </summary>
    public class HudStyle
    {
        #region Styles of each game

        /// <summary>
        /// These are static and shared by the whole program, one dictionary per game, each keyed by
        /// style name.
        /// </summary>
        public static Dictionary<string, HudStyle> HoldemStyles = new Dictionary<string, HudStyle>();
        public static Dictionary<string, HudStyle> FCDStyles = new Dictionary<string, HudStyle>();
        public static Dictionary<string, HudStyle> BadugiStyles = new Dictionary<string, HudStyle>();
        public static Dictionary<string, HudStyle> DeuceToSevenTDStyles = new Dictionary<string, HudStyle>();

        /// <summary>
        /// The dictionary holding the styles of a game; an unknown game throws ArgumentException.
        /// </summary>
        public static Dictionary<string, HudStyle> GetStyles(GameType g)
        {
            if (g == GameType.HoldEm)
                return HoldemStyles;
            if (g == GameType.FiveCardDraw)
                return FCDStyles;
            if (g == GameType.Badugi)
                return BadugiStyles;
            if (g == GameType.DeuceToSevenTripleDraw)
                return DeuceToSevenTDStyles;
            throw new ArgumentException("hud.xml holds a style of an unknown game.");
        }

        #endregion

        #region Properties

        /// <summary>
        /// A new style starts inactive, fully opaque, with white text on black, and computes stats
        /// on all hands.
        /// </summary>
        private string _Name;
        private bool _Active = false;
        private int _Transparency = 0;
        private Color _TextColor = Color.White;
        private Color _BackgroundColor = Color.Black;
        private uint _ShowLatestHands = 0;
        /// <summary>
        /// The game is not exposed as a property. It is set by CreateEmptyStyle, Clone and
        /// LoadStyle, and it chooses the dictionary in LoadStyle and the game attribute written to
        /// hud.xml.
        /// </summary>
        private GameType gameType;

        [Category("Settings")]
        [Description("The theme's name, unique among the themes of its game.")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [Category("Settings")]
        [Description("The style used by the HUD for this game; each game has one active style.")]
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }

        [Category("Settings")]
        [Description("Transparency of the panels in percent, from 0 (opaque) to 100.")]
        public int Transparency
        {
            get { return _Transparency; }
            set { _Transparency = value; }
        }

        [Category("Settings")]
        [Description("Default text colour of the elements.")]
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        [Category("Settings")]
        [Description("Background colour of the panels and default background of the elements.")]
        public Color BackgroundColor
        {
            get { return _BackgroundColor; }
            set { _BackgroundColor = value; }
        }

        [Category("Settings")]
        [Description("Stats are computed on this number of each player's latest hands; 0 uses all hands.")]
        public uint ShowLatestHands
        {
            get { return _ShowLatestHands; }
            set { _ShowLatestHands = value; }
        }

        /// <summary>
        /// The elements of a panel in display order; a HudDisplayNewLine starts a new row.
        /// </summary>
        [Browsable(false)]
        public List<HudDisplayElement> Elements = new List<HudDisplayElement>();

        /// <summary>
        /// Full Tilt panel positions: table size, then seat, as fractions of the table window.
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, Dictionary<int, Vector2f>> FullTiltSeatPositions = new Dictionary<int, Dictionary<int, Vector2f>>();

        /// <summary>
        /// OnGame panel positions, as FullTiltSeatPositions (added to each style by Updater.UpdateHud).
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, Dictionary<int, Vector2f>> OnGameSeatPositions = new Dictionary<int, Dictionary<int, Vector2f>>();

        #endregion

        public override string ToString()
        {
            // WinForms list and combo boxes show an item's ToString by default, so a style appears
            // there by its name.
            return _Name;
        }

        /// <summary>
        /// A new style without elements; its seat positions are copies of the HUD's default ones.
        /// </summary>
        public static HudStyle CreateEmptyStyle(string name, GameType gameType)
        {
            HudStyle hs = new HudStyle();
            hs.Name = name;
            hs.gameType = gameType;
            // Copying the defaults means that moving this style's panels later never changes the
            // HUD defaults or any other style.
            hs.FullTiltSeatPositions = CopyPositions((Dictionary<int, Dictionary<int, Vector2f>>)Hud.HudConfiguration["FullTiltHudPositions"]);
            hs.OnGameSeatPositions = CopyPositions((Dictionary<int, Dictionary<int, Vector2f>>)Hud.HudConfiguration["OnGameHudPositions"]);
            return hs;
        }

        /// <summary>
        /// A copy sharing nothing with this style.
        /// </summary>
        public HudStyle Clone()
        {
            HudStyle hs = new HudStyle();
            hs._Name = _Name;
            hs._Active = _Active;
            hs._Transparency = _Transparency;
            hs._TextColor = _TextColor;
            hs._BackgroundColor = _BackgroundColor;
            hs._ShowLatestHands = _ShowLatestHands;
            hs.gameType = gameType;
            foreach (HudDisplayElement e in Elements)
                hs.Elements.Add(e.Clone());
            hs.FullTiltSeatPositions = CopyPositions(FullTiltSeatPositions);
            hs.OnGameSeatPositions = CopyPositions(OnGameSeatPositions);
            return hs;
        }

        private static Dictionary<int, Dictionary<int, Vector2f>> CopyPositions(Dictionary<int, Dictionary<int, Vector2f>> src)
        {
            Dictionary<int, Dictionary<int, Vector2f>> dst = new Dictionary<int, Dictionary<int, Vector2f>>();
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> table in src)
            {
                Dictionary<int, Vector2f> seats = new Dictionary<int, Vector2f>();
                foreach (KeyValuePair<int, Vector2f> seat in table.Value)
                    seats.Add(seat.Key, new Vector2f(seat.Value.x, seat.Value.y));
                dst.Add(table.Key, seats);
            }
            return dst;
        }

        #region Panel

        /// <summary>
        /// Builds a seat panel: one row panel per line, named by its row number ("0", "1", ...),
        /// holding a label per element, named by the element's index and name. Stat labels show
        /// the stat name until FillPanel puts values in.
        /// </summary>
        public Panel GeneratePanel()
        {
            // The outer panel stacks the rows top to bottom, and each row lays its labels out left
            // to right.
            FlowLayoutPanel panel = NewFlowPanel(FlowDirection.TopDown);
            panel.BackColor = _BackgroundColor;

            int row = 0;
            FlowLayoutPanel line = NewFlowPanel(FlowDirection.LeftToRight);
            line.Name = row.ToString();
            panel.Controls.Add(line);

            // n counts every element, newlines included, so label names line up with the names
            // FillPanel looks for.
            for (int n = 0; n < Elements.Count; n++)
            {
                HudDisplayElement e = Elements[n];
                if (e is HudDisplayNewLine)
                {
                    row++;
                    line = NewFlowPanel(FlowDirection.LeftToRight);
                    line.Name = row.ToString();
                    panel.Controls.Add(line);
                    continue;
                }

                Label l = new Label();
                l.AutoSize = true;
                l.Margin = new Padding(0);
                // The name joins the element's index to its name. For elements [VPIP, newline,
                // PFR], row "0" holds "0VPIP" and row "1" holds "2PFR", so the same stat used
                // twice still gives two distinct names.
                l.Name = n.ToString() + e.Name;
                // With mnemonics off, a "&" in the text is shown as it is instead of underlining
                // the next character.
                l.UseMnemonic = false;
                l.ForeColor = _TextColor;
                // Stat and range labels keep the element name as their text until FillPanel
                // replaces it; text elements overwrite it just below.
                l.Text = e.Name;
                if (e is HudDisplayText)
                {
                    HudDisplayText t = (HudDisplayText)e;
                    l.Text = t.Text;
                    SetColors(l, t.TextColor, t.BackgroundColor);
                }
                else if (e is HudDisplayStat)
                {
                    HudDisplayStat s = (HudDisplayStat)e;
                    SetColors(l, s.TextColor, s.BackgroundColor);
                }
                else if (e is HudDisplayRange)
                {
                    RangeElement re = ((HudDisplayRange)e).Range.DefaultColors;
                    SetColors(l, re.TextColor, re.BgColor);
                }
                line.Controls.Add(l);
            }

            return panel;
        }

        /// <summary>
        /// Puts the values of stats into a panel made by GeneratePanel; ranges also take the
        /// colours of the value's range.
        /// </summary>
        public void FillPanel(Control panel, Dictionary<string, object> stats)
        {
            // Newlines advance row in the same order GeneratePanel used, so the row name and label
            // name are found again.
            int row = 0;
            for (int n = 0; n < Elements.Count; n++)
            {
                HudDisplayElement e = Elements[n];
                if (e is HudDisplayNewLine)
                {
                    row++;
                    continue;
                }

                // The ControlCollection string indexer returns null when no control has that name,
                // so a missing row or label is skipped rather than throwing.
                Control line = panel.Controls[row.ToString()];
                Label l = line == null ? null : line.Controls[n.ToString() + e.Name] as Label;
                if (l == null)
                    continue;

                // When stats is null or lacks the name, value stays null, and that null is passed
                // to the formatter.
                object value = null;
                if (stats != null)
                    stats.TryGetValue(e.Name, out value);

                // Text elements are left as GeneratePanel set them; only stats and ranges change.
                if (e is HudDisplayStat)
                    l.Text = ((HudDisplayStat)e).FormatStatElement(value);
                else if (e is HudDisplayRange)
                {
                    HudDisplayRange r = (HudDisplayRange)e;
                    l.Text = r.FormatStatElement(value);
                    // A range label's colours are taken from the range matching the current value,
                    // so they can change on each fill.
                    RangeElement re = r.Range.Find(value);
                    SetColors(l, re.TextColor, re.BgColor);
                }
            }
        }

        private static FlowLayoutPanel NewFlowPanel(FlowDirection direction)
        {
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.FlowDirection = direction;
            // With no wrapping, each row stays on one line however many labels it holds.
            p.WrapContents = false;
            p.AutoSize = true;
            // With GrowAndShrink, rows and the panel fit their labels exactly. FrmHudPanel then
            // sizes its form to the panel through SizeChanged.
            p.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            p.Margin = new Padding(0);
            p.Padding = new Padding(0);
            return p;
        }

        /// <summary>
        /// An empty colour leaves the label with the style's text colour or the panel's background.
        /// </summary>
        private void SetColors(Label l, Color text, Color bg)
        {
            // A label whose background is not set takes its parent's background, which is how the
            // panel colour shows through.
            l.ForeColor = text.IsEmpty ? _TextColor : text;
            if (!bg.IsEmpty)
                l.BackColor = bg;
        }

        #endregion

        #region XML

        /// <summary>
        /// "#AARRGGBB"; an empty colour gives "".
        /// </summary>
        public static string ColorToHexString(Color c)
        {
            if (c.IsEmpty)
                return "";
            // All four bytes are written as eight hex digits, alpha first. For example, opaque red
            // gives "#FFFF0000".
            return "#" + c.ToArgb().ToString("X8");
        }

        /// <summary>
        /// Reverse of ColorToHexString; transparent white comes back as Color.Transparent.
        /// </summary>
        public static Color HexStringToColor(string s)
        {
            if (String.IsNullOrEmpty(s))
                return Color.Empty;
            // The "#" is optional. Eight digits fill all 32 bits, and "FFFFFFFF" parses as -1,
            // which is opaque white. With fewer digits the alpha is 0, so "FF0000" gives fully
            // transparent red.
            Color c = Color.FromArgb(int.Parse(s.TrimStart('#'), NumberStyles.HexNumber));
            // Comparing the ARGB values ignores the colour names that Color equality also
            // compares. Transparent white read from the file therefore comes back as the named
            // Color.Transparent.
            if (c.ToArgb() == Color.Transparent.ToArgb())
                return Color.Transparent;
            return c;
        }

        private static string Escape(string s)
        {
            // "&" is replaced first, so the entities added afterwards are not escaped a second
            // time. For example, A&B<1 becomes A&amp;B&lt;1.
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        /// <summary>
        /// Reads a style node of hud.xml and adds the style to the dictionary of its game,
        /// replacing a style of the same name.
        /// </summary>
        public static void LoadStyle(XmlNode node)
        {
            HudStyle hs = new HudStyle();
            // Every attribute read here must be present. A missing one makes the indexer return
            // null, and .Value then throws NullReferenceException.
            hs._Name = node.Attributes["name"].Value;
            hs.gameType = Hud.StringToGameType(node.Attributes["game"].Value);
            hs._TextColor = HexStringToColor(node.Attributes["textcolor"].Value);
            hs._BackgroundColor = HexStringToColor(node.Attributes["bgcolor"].Value);
            hs._Transparency = int.Parse(node.Attributes["transparency"].Value);
            // uint.Parse throws on a negative count.
            hs._ShowLatestHands = uint.Parse(node.Attributes["showlatesthands"].Value);

            // Only the direct children of elements are read, in document order, so their order in
            // the file is the panel's display order.
            foreach (XmlNode e in node.SelectNodes("elements/*"))
            {
                // An element with any other name is skipped.
                switch (e.Name)
                {
                    case "newline":
                        hs.Elements.Add(new HudDisplayNewLine());
                        break;
                    case "text":
                        {
                            HudDisplayText t = new HudDisplayText();
                            t.Text = e.InnerText;
                            t.TextColor = HexStringToColor(e.Attributes["textcolor"].Value);
                            t.BackgroundColor = HexStringToColor(e.Attributes["bgcolor"].Value);
                            hs.Elements.Add(t);
                            break;
                        }
                    case "display":
                        {
                            HudDisplayStat s = new HudDisplayStat(e.InnerText);
                            s.Format = e.Attributes["format"].Value;
                            s.TextColor = HexStringToColor(e.Attributes["textcolor"].Value);
                            s.BackgroundColor = HexStringToColor(e.Attributes["bgcolor"].Value);
                            hs.Elements.Add(s);
                            break;
                        }
                    case "range":
                        {
                            // The range is given the style's background and text colours, in that
                            // order, before its own range elements are added.
                            HudDisplayRange r = new HudDisplayRange(e.Attributes["name"].Value, hs._BackgroundColor, hs._TextColor);
                            r.Format = e.Attributes["format"].Value;
                            foreach (XmlNode re in e.SelectNodes("rangeelement"))
                                r.Range.Elements.Add(new RangeElement(
                                    float.Parse(re.Attributes["max"].Value, Globals.enUS.NumberFormat),
                                    HexStringToColor(re.Attributes["bgcolor"].Value),
                                    HexStringToColor(re.Attributes["textcolor"].Value)));
                            hs.Elements.Add(r);
                            break;
                        }
                }
            }

            // A style with no fulltilt or ongame node gets an empty layout rather than an error.
            hs.FullTiltSeatPositions = ReadPositions(node.SelectSingleNode("fulltilt"));
            hs.OnGameSeatPositions = ReadPositions(node.SelectSingleNode("ongame"));

            // The indexer replaces an existing style of the same name in the same game. Add would
            // throw instead.
            GetStyles(hs.gameType)[hs._Name] = hs;
        }

        private static Dictionary<int, Dictionary<int, Vector2f>> ReadPositions(XmlNode site)
        {
            Dictionary<int, Dictionary<int, Vector2f>> result = new Dictionary<int, Dictionary<int, Vector2f>>();
            if (site == null)
                return result;
            foreach (XmlNode table in site.SelectNodes("table"))
            {
                Dictionary<int, Vector2f> seats = new Dictionary<int, Vector2f>();
                foreach (XmlNode seat in table.SelectNodes("seat"))
                    seats.Add(int.Parse(seat.Attributes["n"].Value), new Vector2f(
                        float.Parse(seat.Attributes["x"].Value, Globals.enUS.NumberFormat),
                        float.Parse(seat.Attributes["y"].Value, Globals.enUS.NumberFormat)));
                // A table size that appears twice, or a seat number that appears twice in a table,
                // makes Dictionary.Add throw ArgumentException.
                result.Add(int.Parse(table.Attributes["maxseats"].Value), seats);
            }
            return result;
        }

        private static void WritePositions(StringBuilder sb, string site, Dictionary<int, Dictionary<int, Vector2f>> positions)
        {
            // The tab depth places the site node inside a style written at three tabs, matching
            // GenerateXML.
            sb.AppendLine(String.Format("\t\t\t\t<{0}>", site));
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> table in positions)
            {
                sb.AppendLine(String.Format("\t\t\t\t\t<table maxseats=\"{0}\">", table.Key));
                foreach (KeyValuePair<int, Vector2f> seat in table.Value)
                    sb.AppendLine(String.Format("\t\t\t\t\t\t<seat n=\"{0}\" x=\"{1}\" y=\"{2}\" />", seat.Key,
                        seat.Value.x.ToString("0.000", Globals.enUS.NumberFormat),
                        seat.Value.y.ToString("0.000", Globals.enUS.NumberFormat)));
                sb.AppendLine("\t\t\t\t\t</table>");
            }
            sb.AppendLine(String.Format("\t\t\t\t</{0}>", site));
        }

        /// <summary>
        /// The style node written into hud.xml by Hud.SaveHudConfiguration; LoadStyle reads it back.
        /// </summary>
        public string GenerateXML()
        {
            StringBuilder sb = new StringBuilder();
            // The name and game are escaped because they are free text. The colours and numbers
            // contain only hex digits, "#" and digits.
            sb.AppendLine(String.Format("\t\t\t<style name=\"{0}\" game=\"{1}\" textcolor=\"{2}\" bgcolor=\"{3}\" transparency=\"{4}\" showlatesthands=\"{5}\">",
                Escape(_Name), Escape(Hud.GameTypeToString(gameType)), ColorToHexString(_TextColor), ColorToHexString(_BackgroundColor),
                _Transparency, _ShowLatestHands));
            sb.AppendLine("\t\t\t\t<elements>");
            foreach (HudDisplayElement e in Elements)
            {
                sb.Append("\t\t\t\t\t");
                // Trimming the element's XML before AppendLine avoids a blank line when that XML
                // already ends in a line break.
                sb.AppendLine(e.GetXMLRepresentation().TrimEnd());
            }
            sb.AppendLine("\t\t\t\t</elements>");
            WritePositions(sb, "fulltilt", FullTiltSeatPositions);
            WritePositions(sb, "ongame", OnGameSeatPositions);
            sb.AppendLine("\t\t\t</style>");
            return sb.ToString();
        }

        /// <summary>
        /// Writes the positions of one table size (seatPos.Count seats) of the style into the
        /// site's layout of the style in hud.xml.
        /// </summary>
        public static void SaveSeatPositions(HudStyle hs, string site, Dictionary<int, Vector2f> seatPos)
        {
            // hud.xml is read from and written to the folder of the running program.
            string path = Path.Combine(Application.StartupPath, "hud.xml");
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            // Every matching style node is updated. If none matches, the file is saved unchanged.
            foreach (XmlNode style in doc.SelectNodes("/hud/general/styles/style"))
            {
                // Both the name and the game must match, because names are unique only within one
                // game.
                if (style.Attributes["name"].Value != hs.Name || style.Attributes["game"].Value != Hud.GameTypeToString(hs.gameType))
                    continue;

                XmlNode siteNode = style.SelectSingleNode(site);
                if (siteNode == null)
                    siteNode = style.AppendChild(doc.CreateElement(site));

                XmlElement table = null;
                // If several tables have the same maxseats, the last one is overwritten.
                foreach (XmlElement t in siteNode.SelectNodes("table"))
                    if (t.GetAttribute("maxseats") == seatPos.Count.ToString())
                        table = t;
                if (table == null)
                {
                    table = doc.CreateElement("table");
                    // The table size is taken from seatPos.Count, so seatPos must hold exactly one
                    // entry for each seat of the table.
                    table.SetAttribute("maxseats", seatPos.Count.ToString());
                    siteNode.AppendChild(table);
                }

                // The old seats are cleared first, so seats missing from seatPos do not stay
                // behind in the file.
                while (table.HasChildNodes)
                    table.RemoveChild(table.FirstChild);
                foreach (KeyValuePair<int, Vector2f> kvp in seatPos)
                {
                    XmlElement seat = doc.CreateElement("seat");
                    seat.SetAttribute("n", kvp.Key.ToString());
                    seat.SetAttribute("x", kvp.Value.x.ToString("0.000", Globals.enUS.NumberFormat));
                    seat.SetAttribute("y", kvp.Value.y.ToString("0.000", Globals.enUS.NumberFormat));
                    table.AppendChild(seat);
                }
            }

            // The whole document is written back, including any nodes this method did not touch.
            doc.Save(path);
        }

        #endregion
    }
}
