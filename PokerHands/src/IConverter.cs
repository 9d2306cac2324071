/*
 * Turns a parsed poker hand into three parallel write-ups: BBCode, XHTML with remote card images,
 * and an XHTML preview that loads card images from a decks folder beside the executable.
 * Subclasses implement Convert and drive the shared write helpers, each of which appends to all
 * three strings passed by ref, so the three outputs stay in step. writeSeatDetails runs first: it
 * computes seat positions, then prints each player's moneywon as their stack. Action writers
 * append comma-terminated fragments, which the street writers and writeHandEnding trim.
 * writeHandEnding overwrites each player's moneywon with a net result, so it must run after the
 * seat details are written.
 */
namespace PokerHands
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Shared base for platform converters; all formatting depends on converterConfig being
    /// assigned before any write helper or formatBet is called, since they read its flags without a
    /// null check.
    /// </summary>
    public abstract class IConverter
    {
        /// <summary>
        /// Fixed en-US culture so amounts always use '.' as the decimal separator, whatever the
        /// machine's locale.
        /// </summary>
        public CultureInfo culture = new CultureInfo("en-US");
        /// <summary>
        /// Wrapper markup for XHTML output: a div setting the font to 80% Arial, closed by
        /// xhtml_footer.
        /// </summary>
        public string xhtml_header = "<div style=\"font:80% arial\">";
        public string xhtml_footer = "</div>";
        /// <summary>
        /// Trailer text appended to the end of the header line in writeSeatDetails; the BBCode
        /// output gets this one and both XHTML outputs get xhtml_pokerhands.
        /// </summary>
        public string bbcode_pokerhands = "";
        public string xhtml_pokerhands = "";
        public string PokerHandsHH = "";
        /// <summary>
        /// Composite format templates for the PokerHands text format; each {n} placeholder is
        /// filled positionally by string.Format.
        /// </summary>
        public const string Game = "{0} Hand #{1}: {2} {3} ({4}/{5}{6}) - {7} - PokerHands format";
        public const string TGame = "{0} Tournament #{1} - Hand #{2}: {3} {4} ({5}/{6}{7}) - {8} - PokerHands format";
        public const string TableBtn = "Table '{0}' {1}-max Seat #{2} is the button";
        public const string Seat = "Seat {0}: {1} ({2} in chips){3}";
        public const string SittingOut = ", is sitting out";
        public const string HandStarts = "*** HAND STARTS ***";
        public const string HoleCards = "*** HOLE CARDS ***";
        public const string DealingHands = "*** DEALING HANDS ***";
        public const string PostSB = "{0} posts the small blind of {1}";
        public const string PostBB = "{0} posts the big blind of {1}";
        public const string Post = "{0} posts {1}{2}";
        public const string Check = "{0} checks";
        public const string Fold = "{0} folds";
        public const string Bet = "{0} bets {1}";
        public const string Call = "{0} calls {1}";
        public const string Raise = "{0} raises to {1}";
        public const string ShowDown = "*** SHOW DOWN ***";
        public const string Show = "{0} shows [{1}]{2}";
        public const string Muck = "{0} mucks";
        public const string Flop = "*** FLOP *** [{0} {1} {2}]";
        public const string Turn = "*** TURN *** [{0} {1} {2}] [{3}]";
        public const string River = "*** RIVER *** [{0} {1} {2} {3}] [{4}]";
        public const string Draw = "*** DRAW ***";
        public const string FirstDraw = "*** FIRST DRAW ***";
        public const string SecondDraw = "*** SECOND DRAW ***";
        public const string ThirdDraw = "*** THIRD DRAW ***";
        public const string Summary = "*** SUMMARY ***";
        public const string TotalPot = "Total pot {0} | Rake {1}";
        public const string Board = "Board [{0}]";
        /// <summary>
        /// Display switches (names, stacks, BB units, outcome) and the hero's display name, read by
        /// every writer below.
        /// </summary>
        public ConverterConfig converterConfig;
        public int PlatformID;

        /// <summary>
        /// Implemented per platform: takes raw hand history text and returns a bool plus the
        /// BBCode, XHTML and preview renderings through out parameters.
        /// </summary>
        public abstract bool Convert(string hh, out string bbcode, out string xhtml, out string xhtml_preview);

        /// <summary>
        /// HTML-encodes text for the two XHTML outputs so characters such as &lt; and &amp; in
        /// screen names or card text cannot break the markup.
        /// </summary>
        private string htmlText(string s)
        {
            return WebUtility.HtmlEncode(s);
        }
        /// <summary>
        /// With ShowBBInsteadOfMoney the amount is divided by the big blind, e.g. bet 1.50 with
        /// hand_limit_bb 0.50 gives "3.00BB", so hand_limit_bb must be nonzero because decimal
        /// division by zero throws. Otherwise the amount is printed with two decimals, prefixed
        /// with "$" only for ring games: "$1.50" in a ring game, "1.50" in a tournament.
        /// </summary>
        public string formatBet(decimal bet, HandInformation hi)
        {
            return string.Format("{0}{1}{2}", (hi.logType == LogType.Ring && !converterConfig.ShowBBInsteadOfMoney) ? "$" : "", converterConfig.ShowBBInsteadOfMoney ? (bet / hi.hand_limit_bb).ToString("0.00", culture.NumberFormat) : bet.ToString("0.00", culture.NumberFormat), converterConfig.ShowBBInsteadOfMoney ? "BB" : "");
        }

        /// <summary>
        /// A two-character card such as "Ah" becomes its first character followed by an image tag
        /// named after its second character; any other length, including empty, is returned as it
        /// is.
        /// </summary>
        public string bbcode_card(string c)
        {
            if (c.Length == 2) {
                return c[0] + "[img]http://www.cards.example/" + c[1] + ".png[/img]";
            } else {
                return c;
            }
        }

        /// <summary>
        /// Same split as bbcode_card, but both parts are HTML-encoded before going into the img
        /// markup.
        /// </summary>
        public string xhtml_card(string c)
        {
            if (c.Length == 2) {
                return htmlText(c[0].ToString()) + "<img src=\"http://www.cards.example/" + htmlText(c[1].ToString()) + ".png\" />";
            } else {
                return htmlText(c);
            }
        }

        /// <summary>
        /// Builds a local image path from Application.StartupPath plus "\decks\" and the second
        /// character of the card, so the preview only renders when those image files exist next to
        /// the program.
        /// </summary>
        public string xhtml_preview_card(string c)
        {
            if (c.Length == 2) {
                return htmlText(c[0].ToString()) + "<img src=\"" + htmlText(Application.StartupPath) + "\\decks\\" + htmlText(c[1].ToString()) + ".png\" />";
            } else {
                return htmlText(c);
            }
        }

        /// <summary>
        /// Numbers every occupied seat by walking seats in descending order outward from the player
        /// whose position is 0. Blinds are tagged 20 (SB) and 21 (BB) but still consume a number
        /// from the counter. For example, with position 0 at seat 3, players at seats 2, 1 and 6,
        /// SB at seat 2 and max_seat 6: seat 2 gets 20, seat 1 gets 2, seat 6 gets 3.
        /// </summary>
        public void computePositions(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi)
        {
            // If no player has position 0, i stays 0, the first loop does nothing, and numbering
            // starts from max_seat.
            int i = 0;
            // Dictionary order decides which one is taken when several players already have
            // position 0.
            foreach (string s in pokerPlayers.Keys) {
                if (pokerPlayers[s].position == 0) {
                    i = pokerPlayers[s].seat;
                    break;
                }
            }
            // n counts occupied seats from the position-0 seat and feeds the non-blind position
            // numbers.
            int n = 1;
            // First pass goes from just below the anchor seat down to seat 0; the second pass
            // wraps from max_seat back down to just above the anchor.
            for (int s = i - 1; s >= 0; --s) {
                // Each pass scans every player for the current seat number and stops at the first
                // match, so only one player per seat number is assigned.
                foreach (string t in pokerPlayers.Keys) {
                    if (pokerPlayers[t].seat == s) {
                        // The SB flag is checked before BB, so a player flagged as both is given
                        // 20.
                        if (pokerPlayers[t].SB) {
                            pokerPlayers[t].position = 20;
                            pokerPlayers[t].sposition = Tools.getPosition(20);
                        } else if (pokerPlayers[t].BB) {
                            pokerPlayers[t].position = 21;
                            pokerPlayers[t].sposition = Tools.getPosition(21);
                        } else {
                            pokerPlayers[t].position = n;
                            pokerPlayers[t].sposition = Tools.getPosition((byte)n);
                        }
                        // Incremented for blinds too, so a non-blind player after the blinds keeps
                        // their distance from the anchor seat.
                        ++n;
                        break;
                    }
                }
            }
            // Seats above max_seat are never visited and keep whatever position they had.
            for (int s = hi.max_seat; s > i; --s) {
                foreach (string t in pokerPlayers.Keys) {
                    if (pokerPlayers[t].seat == s) {
                        if (pokerPlayers[t].SB) {
                            pokerPlayers[t].position = 20;
                            pokerPlayers[t].sposition = Tools.getPosition(20);
                        } else if (pokerPlayers[t].BB) {
                            pokerPlayers[t].position = 21;
                            pokerPlayers[t].sposition = Tools.getPosition(21);
                        } else {
                            pokerPlayers[t].position = n;
                            pokerPlayers[t].sposition = Tools.getPosition((byte)n);
                        }
                        ++n;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the header line, an optional per-player stack list, and the start of the Preflop
        /// line showing the hero's hole cards. Each XHTML fragment ends in "&lt;br /&gt;" and each
        /// BBCode fragment in "\r\n", so action text can follow on the next line.
        /// </summary>
        public void writeSeatDetails(Dictionary<string, PokerPlayer> pokerPlayers, HandInformation hi, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            // Positions must be fresh before any of them is printed below.
            computePositions(pokerPlayers, hi);
            // Ring headers show the big blind with two decimals and a "$"; tournament headers show
            // both blinds rounded to whole chips with the "0" format. The player count is
            // pokerPlayers.Count, which includes every entry in the dictionary.
            if (hi.logType == LogType.Ring) {
                bbcode += string.Format("{0} {1}, ${2} BB ({3} handed), {4}", hi.hand_structure, "Hold'Em", hi.hand_limit_bb.ToString("0.00", culture.NumberFormat), pokerPlayers.Count, bbcode_pokerhands);
                xhtml += string.Format("{0} {1}, ${2} BB ({3} handed), {4}", hi.hand_structure, "Hold'Em", hi.hand_limit_bb.ToString("0.00", culture.NumberFormat), pokerPlayers.Count, xhtml_pokerhands);
                xhtml_preview += string.Format("{0} {1}, ${2} BB ({3} handed), {4}", hi.hand_structure, "Hold'Em", hi.hand_limit_bb.ToString("0.00", culture.NumberFormat), pokerPlayers.Count, xhtml_pokerhands);
            } else {
                bbcode += string.Format("{0} {1} Tourney, blinds {2}/{3} ({4} handed), {5}", hi.hand_structure, "Hold'Em", hi.hand_limit_sb.ToString("0", culture.NumberFormat), hi.hand_limit_bb.ToString("0", culture.NumberFormat), pokerPlayers.Count, bbcode_pokerhands);
                xhtml += string.Format("{0} {1} Tourney, blinds {2}/{3} ({4} handed), {5}", hi.hand_structure, "Hold'Em", hi.hand_limit_sb.ToString("0", culture.NumberFormat), hi.hand_limit_bb.ToString("0", culture.NumberFormat), pokerPlayers.Count, xhtml_pokerhands);
                xhtml_preview += string.Format("{0} {1} Tourney, blinds {2}/{3} ({4} handed), {5}", hi.hand_structure, "Hold'Em", hi.hand_limit_sb.ToString("0", culture.NumberFormat), hi.hand_limit_bb.ToString("0", culture.NumberFormat), pokerPlayers.Count, xhtml_pokerhands);
            }
            // Each stack line prints moneywon, which still holds its pre-ending value here because
            // writeHandEnding has not yet rewritten it.
            if (converterConfig.ShowStackSizes) {
                foreach (PokerPlayer pokerPlayer in pokerPlayers.Values) {
                    // With ShowPlayerNames on, the hero is listed by screen name like everyone
                    // else; only with names off is the hero shown bold under HeroName with a
                    // position.
                    if (converterConfig.ShowPlayerNames) {
                        bbcode = bbcode + pokerPlayer.screenname + " ";
                        xhtml = xhtml + htmlText(pokerPlayer.screenname) + " ";
                        xhtml_preview = xhtml_preview + htmlText(pokerPlayer.screenname) + " ";
                    } else if (pokerPlayer.hero) {
                        bbcode = bbcode + "[b]" + converterConfig.HeroName + "[/b] (" + Tools.getPosition((byte)pokerPlayer.position) + ")";
                        xhtml = xhtml + "<strong>" + htmlText(converterConfig.HeroName) + "</strong> (" + Tools.getPosition((byte)pokerPlayer.position) + ")";
                        xhtml_preview = xhtml_preview + "<strong>" + htmlText(converterConfig.HeroName) + "</strong> (" + Tools.getPosition((byte)pokerPlayer.position) + ")";
                    } else {
                        bbcode = bbcode + Tools.getPosition((byte)pokerPlayer.position) + " ";
                        xhtml = xhtml + Tools.getPosition((byte)pokerPlayer.position) + " ";
                        xhtml_preview = xhtml_preview + Tools.getPosition((byte)pokerPlayer.position) + " ";
                    }
                    // The leading space gives two spaces after a name or position but one after
                    // the hero branch, which adds no trailing space.
                    bbcode = bbcode + string.Format(" ({0})\r\n", formatBet(pokerPlayer.moneywon, hi));
                    xhtml = xhtml + string.Format(" ({0})<br />\r\n", formatBet(pokerPlayer.moneywon, hi));
                    xhtml_preview = xhtml_preview + string.Format(" ({0})<br />\r\n", formatBet(pokerPlayer.moneywon, hi));
                }
            }
            // The Preflop label is written even when no hero is found, leaving the line empty
            // before action begins.
            bbcode = bbcode + "\r\n[b]Preflop:[/b] ";
            xhtml = xhtml + "<br /><strong>Preflop:</strong> ";
            xhtml_preview = xhtml_preview + "<br /><strong>Preflop:</strong> ";
            foreach (PokerPlayer pokerPlayer in pokerPlayers.Values) {
                if (pokerPlayer.hero) {
                    bbcode = bbcode + converterConfig.HeroName + " is " + Tools.getPosition((byte)pokerPlayer.position) + " with " + bbcode_card(pokerPlayer.hole1) + ", " + bbcode_card(pokerPlayer.hole2);
                    xhtml = xhtml + htmlText(converterConfig.HeroName) + " is " + Tools.getPosition((byte)pokerPlayer.position) + " with " + xhtml_card(pokerPlayer.hole1) + ", " + xhtml_card(pokerPlayer.hole2);
                    xhtml_preview = xhtml_preview + htmlText(converterConfig.HeroName) + " is " + Tools.getPosition((byte)pokerPlayer.position) + " with " + xhtml_preview_card(pokerPlayer.hole1) + ", " + xhtml_preview_card(pokerPlayer.hole2);
                    // Only the first hero found in dictionary order is described.
                    break;
                }
            }
            bbcode = bbcode + "\r\n";
            xhtml = xhtml + "<br />";
            xhtml_preview = xhtml_preview + "<br />";
        }

        /// <summary>
        /// Collapses a run of folds into a single "N folds, " fragment and returns 0, so the caller
        /// can reset its counter with foldCount = writeFolds(foldCount, ...). A count of 0 or less
        /// writes nothing and comes back unchanged.
        /// </summary>
        public int writeFolds(int foldCount, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            if (foldCount > 0) {
                bbcode = bbcode + string.Format("[color=#666666][i]{0} folds[/i][/color], ", foldCount);
                xhtml = xhtml + string.Format("<span style=\"font-style:italic;color:#666666\">{0} folds</span>, ", foldCount);
                xhtml_preview = xhtml_preview + string.Format("<span style=\"font-style:italic;color:#666666\">{0} folds</span>, ", foldCount);
                return 0;
            } else {
                return foldCount;
            }
        }

        /// <summary>
        /// Hero checks use HeroName; other players use their screen name or their position text,
        /// depending on ShowPlayerNames. The trailing ", " is removed later by the next street or
        /// ending writer.
        /// </summary>
        public void writeCheck(PokerPlayer pp, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            string s = "";
            string h = "";
            if (pp.hero) {
                s = string.Format("{0} checks, ", converterConfig.HeroName);
                h = string.Format("{0} checks, ", htmlText(converterConfig.HeroName));
            } else {
                s = string.Format("{0} checks, ", converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position));
                h = string.Format("{0} checks, ", htmlText(converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)));
            }
            bbcode = bbcode + s;
            xhtml = xhtml + h;
            xhtml_preview = xhtml_preview + h;
        }


        /// <summary>
        /// Bets are coloured red in both formats. The XHTML string is built once and shared by
        /// xhtml and xhtml_preview, because it contains no card images.
        /// </summary>
        public void writeBet(PokerPlayer pp, decimal amount, HandInformation hi, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            string s = "";
            if (pp.hero) {
                bbcode = bbcode + string.Format("[color=#ff0000]{0} bets {1}[/color], ", converterConfig.HeroName, formatBet(amount, hi));
                s = string.Format("<span style=\"color:#ff0000;\">{0} bets {1}</span>, ", htmlText(converterConfig.HeroName), formatBet(amount, hi));
            } else {
                bbcode = bbcode + string.Format("[color=#ff0000]{0} bets {1}[/color], ", converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position), formatBet(amount, hi));
                s = string.Format("<span style=\"color:#ff0000;\">{0} bets {1}</span>, ", htmlText(converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)), formatBet(amount, hi));
            }
            // The two XHTML outputs differ only in card image sources, so action lines with no
            // cards can use the same text.
            xhtml = xhtml + s;
            xhtml_preview = xhtml_preview + s;
        }

        /// <summary>
        /// Calls follow the same naming rules as bets but are written without colour.
        /// </summary>
        public void writeCall(PokerPlayer pp, decimal amount, HandInformation hi, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            string s = "";
            if (pp.hero) {
                bbcode = bbcode + string.Format("{0} calls {1}, ", converterConfig.HeroName, formatBet(amount, hi));
                s = string.Format("{0} calls {1}, ", htmlText(converterConfig.HeroName), formatBet(amount, hi));
            } else {
                bbcode = bbcode + string.Format("{0} calls {1}, ", converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position), formatBet(amount, hi));
                s = string.Format("{0} calls {1}, ", htmlText(converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)), formatBet(amount, hi));
            }
            xhtml = xhtml + s;
            xhtml_preview = xhtml_preview + s;
        }

        /// <summary>
        /// Raises show the total raised-to amount in red, with the same name or position choice as
        /// the other action writers.
        /// </summary>
        public void writeRaise(PokerPlayer pp, decimal amount, HandInformation hi, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            string s = "";
            if (pp.hero) {
                bbcode = bbcode + string.Format("[color=#ff0000]{0} raises to {1}[/color], ", converterConfig.HeroName, formatBet(amount, hi));
                s = string.Format("<span style=\"color:#ff0000;\">{0} raises to {1}</span>, ", htmlText(converterConfig.HeroName), formatBet(amount, hi));
            } else {
                bbcode = bbcode + string.Format("[color=#ff0000]{0} raises to {1}[/color], ", converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position), formatBet(amount, hi));
                s = string.Format("<span style=\"color:#ff0000;\">{0} raises to {1}</span>, ", htmlText(converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)), formatBet(amount, hi));
            }
            xhtml = xhtml + s;
            xhtml_preview = xhtml_preview + s;
        }

        /// <summary>
        /// Closes the preflop action list and starts the Flop line with the current pot, the three
        /// flop cards and nb_players_f. For example, 3 players and allinCount 2 produce "(3
        /// Players, 2 All-In)", and with allinCount 0 the suffix is omitted.
        /// </summary>
        public void writeFlop(HandInformation hi, int allinCount, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            // TrimEnd removes every trailing comma and space, dropping the separator left by the
            // last action fragment.
            bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
            xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
            xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });
            // Each output uses its own card renderer, which is why the flop line is formatted
            // three times instead of being shared.
            bbcode = bbcode + string.Format("\r\n\r\n[b]Flop:[/b] ({0}) {1}, {2}, {3} [color=#0000ff]({4} Players{5})[/color]\r\n", formatBet(hi.hand_pot, hi), bbcode_card(hi.hand_flop1), bbcode_card(hi.hand_flop2), bbcode_card(hi.hand_flop3), hi.nb_players_f, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
            xhtml_preview = xhtml_preview + string.Format("<br /><br /><strong>Flop:</strong> ({0}) {1}, {2}, {3} <span style=\"color:#0000ff;\">({4} Players{5})</span><br />\r\n", formatBet(hi.hand_pot, hi), xhtml_preview_card(hi.hand_flop1), xhtml_preview_card(hi.hand_flop2), xhtml_preview_card(hi.hand_flop3), hi.nb_players_f, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
            xhtml = xhtml + string.Format("<br /><br /><strong>Flop:</strong> ({0}) {1}, {2}, {3} <span style=\"color:#0000ff;\">({4} Players{5})</span><br />\r\n", formatBet(hi.hand_pot, hi), xhtml_card(hi.hand_flop1), xhtml_card(hi.hand_flop2), xhtml_card(hi.hand_flop3), hi.nb_players_f, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
        }

        /// <summary>
        /// Same pattern as writeFlop for the turn card, using nb_players_t; hi.hand_pot should
        /// already hold the pot at this point.
        /// </summary>
        public void writeTurn(HandInformation hi, int allinCount, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
            xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
            xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });
            bbcode = bbcode + string.Format("\r\n\r\n[b]Turn:[/b] ({0}) {1} [color=#0000ff]({2} Players{3})[/color]\r\n", formatBet(hi.hand_pot, hi), bbcode_card(hi.hand_turn), hi.nb_players_t, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
            xhtml_preview = xhtml_preview + string.Format("<br /><br /><strong>Turn:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n", formatBet(hi.hand_pot, hi), xhtml_preview_card(hi.hand_turn), hi.nb_players_t, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
            xhtml = xhtml + string.Format("<br /><br /><strong>Turn:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n", formatBet(hi.hand_pot, hi), xhtml_card(hi.hand_turn), hi.nb_players_t, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
        }

        /// <summary>
        /// Same pattern as writeFlop for the river card, using nb_players_r.
        /// </summary>
        public void writeRiver(HandInformation hi, int allinCount, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
            xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
            xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });
            bbcode = bbcode + string.Format("\r\n\r\n[b]River:[/b] ({0}) {1} [color=#0000ff]({2} Players{3})[/color]\r\n", formatBet(hi.hand_pot, hi), bbcode_card(hi.hand_river), hi.nb_players_r, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
            xhtml_preview = xhtml_preview + string.Format("<br /><br /><strong>River:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n", formatBet(hi.hand_pot, hi), xhtml_preview_card(hi.hand_river), hi.nb_players_r, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
            xhtml = xhtml + string.Format("<br /><br /><strong>River:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n", formatBet(hi.hand_pot, hi), xhtml_card(hi.hand_river), hi.nb_players_r, allinCount > 0 ? string.Format(", {0} All-In", allinCount) : "");
        }

        /// <summary>
        /// Trims the last action separator and writes the final pot. When ShowOutcome is set, it
        /// also writes a coloured block listing shown hands and each player's win or loss.
        /// </summary>
        public void writeHandEnding(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers, ref string bbcode, ref string xhtml, ref string xhtml_preview)
        {
            bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
            xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
            xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });
            bbcode = bbcode + string.Format("\r\n\r\n[b]Final Pot:[/b] {0}", formatBet(hi.hand_pot, hi));
            xhtml = xhtml + string.Format("<br /><br /><strong>Final Pot:</strong> {0}", formatBet(hi.hand_pot, hi));
            xhtml_preview = xhtml_preview + string.Format("<br /><br /><strong>Final Pot:</strong> {0}", formatBet(hi.hand_pot, hi));

            // The results are wrapped in a white colour tag that opens here and closes after the
            // outcome list.
            if (converterConfig.ShowOutcome) {
                bbcode = bbcode + "\r\n\r\nResults in white below:[color=#ffffff]";
                xhtml = xhtml + "<br /><br />Results in white below:<span style=\"color:#ffffff;\">";
                xhtml_preview = xhtml_preview + "<br /><br />Results in white below:<span style=\"color:#ffffff;\">";
                foreach (PokerPlayer pp in pokerPlayers.Values) {
                    // Only players with hand_value above 0 are listed, and their hole cards are
                    // printed as raw text rather than as images.
                    if (pp.hand_value > 0) {
                        bbcode = bbcode + string.Format("\r\n{0} has {1} {2}", pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)), pp.hole1, pp.hole2);
                        xhtml = xhtml + string.Format("<br />{0} has {1} {2}", htmlText(pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position))), htmlText(pp.hole1), htmlText(pp.hole2));
                        xhtml_preview = xhtml_preview + string.Format("<br />{0} has {1} {2}", htmlText(pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position))), htmlText(pp.hole1), htmlText(pp.hole2));
                    }
                }
                bbcode = bbcode + "\r\nOutcome: ";
                xhtml = xhtml + "<br />Outcome: ";
                xhtml_preview = xhtml_preview + "<br />Outcome: ";
                foreach (PokerPlayer pp in pokerPlayers.Values) {
                    // Rewrites moneywon as money minus its previous value, so after this line it
                    // holds a net figure; e.g. money 8.00 against a prior moneywon of 10.00 gives
                    // -2.00. A second call would apply the subtraction again to the new value.
                    pp.moneywon = pp.money - pp.moneywon;

                    string a;
                    string h;
                    // Winners are reported with moneyEnd and not with the net figure just
                    // computed. Ring games use the "$0.00" format and tournaments whole chips,
                    // regardless of ShowBBInsteadOfMoney.
                    if (pp.won) {
                        a = string.Format("{0} wins {1},", pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)), hi.logType == LogType.Ring ? pp.moneyEnd.ToString("$0.00", culture.NumberFormat) : pp.moneyEnd.ToString("0", culture.NumberFormat));
                        h = string.Format("{0} wins {1},", htmlText(pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position))), hi.logType == LogType.Ring ? pp.moneyEnd.ToString("$0.00", culture.NumberFormat) : pp.moneyEnd.ToString("0", culture.NumberFormat));
                        bbcode = bbcode + a;
                        xhtml = xhtml + h;
                        xhtml_preview = xhtml_preview + h;
                    } else if (pp.moneywon < 0) {
                        a = string.Format("{0} losts {1},", pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position)), hi.logType == LogType.Ring ? pp.moneywon.ToString("$0.00", culture.NumberFormat) : pp.moneywon.ToString("0", culture.NumberFormat));
                        h = string.Format("{0} losts {1},", htmlText(pp.hero ? converterConfig.HeroName : (converterConfig.ShowPlayerNames ? pp.screenname : Tools.getPosition((byte)pp.position))), hi.logType == LogType.Ring ? pp.moneywon.ToString("$0.00", culture.NumberFormat) : pp.moneywon.ToString("0", culture.NumberFormat));
                        bbcode = bbcode + a;
                        xhtml = xhtml + h;
                        xhtml_preview = xhtml_preview + h;
                    }
                }
                // Removes the comma after the final outcome entry before closing the colour tag.
                bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
                xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
                xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });
                bbcode = bbcode + "[/color]";
                xhtml = xhtml + "</span>";
                xhtml_preview = xhtml_preview + "</span>";
            }
        }
    }
}
