/*
 * Turns a plain-text poker hand history into three parallel renderings (BBCode, XHTML and a
 * simpler XHTML preview) in one pass over its CRLF-separated lines. Convert first waits for a
 * hand-start line and reads the game type, stakes, betting structure and time from it. It then
 * classifies each later line by trying a fixed sequence of regular expressions, updating a
 * dictionary of players keyed by screen name and a shared HandInformation record of pot and street
 * counts. The first action line triggers writeSeatDetails once, and folds are only counted until
 * writeFolds is called ahead of the next action, street or summary line. Street lines reset
 * per-street bets and print the pot, board cards and remaining players, while the total-pot line
 * closes the hand and can add shown cards and each player's result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace PokerHands
{
    /// <summary>
    /// Implements IConverter by overriding Convert. The constructor only stores the platform
    /// number, the configuration and two credit-line strings, and Convert reads converterConfig for
    /// the hero's name, for whether screen names or positions are shown, and for whether results
    /// are printed.
    /// </summary>
    public class ConverterFullTilt : IConverter
    {
        /// <summary>
        /// Platform ID table :
        /// 01 - Full Tilt Poker
        /// </summary>
        public ConverterFullTilt(ConverterConfig cc)
        {
            // Platform number 1 is the single entry listed in the table in the summary above.
            PlatformID = 1;
            // Convert reads HeroName, ShowPlayerNames and ShowOutcome from this object inside its
            // try block, so if it were null the first action or total-pot line would throw and
            // Convert would return false.
            converterConfig = cc;
            // Credit line in BBCode form, ending in CRLF; the shown Convert does not append it to
            // any output.
            bbcode_pokerhands = "Full Tilt Hand converted by [url=http://www.handconverter.example]PokerHands[/url]\r\n";
            // The same credit line in XHTML form, followed by two XHTML line breaks.
            xhtml_pokerhands = "Full Tilt Hand converted by <a href=\"http://www.handconverter.example\" target=\"_blank\">PokerHands</a><br /><br />";
        }

        public static string NativeToUniversal(string nativeHH, bool outputHeader, bool outputFooter)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            return sb.ToString();
        }

        /// <summary>
        /// Converts a hand to different format text
        /// </summary>
        /// <param name="hh">Full Tilt Poker hand history text</param>
        /// <param name="bbcode">Output in BBCode format</param>
        /// <param name="xhtml">Output in XHTML format</param>
        /// <param name="xhtml_preview">Output in a simpler XHTML format for previewer</param>
        public override bool Convert(string hh, out string bbcode, out string xhtml, out string xhtml_preview)
        {
            // bbcode starts empty while both XHTML outputs start with xhtml_header. The footer is
            // appended only after the loop ends without an exception, so any early false return
            // leaves the XHTML outputs open, without their footer.
            bbcode = "";
            xhtml_preview = xhtml_header;
            xhtml = xhtml_header;

            // Only CRLF separates lines, and StringSplitOptions.None keeps empty entries, so the
            // index walks every line in order, including blank ones.
            string[] lines = hh.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            Match m;

            // One HandInformation is built per call and collects stakes, structure, time, board
            // cards, the running pot and the per-street player counts.
            HandInformation handinformation = new HandInformation(1);
            PokerPlayer player;
            // Keyed by screen name: every blind, action, show and win line finds its player
            // through this key, so a name not seated first throws KeyNotFoundException and the
            // call returns false.
            Dictionary<string, PokerPlayer> playerlist = new Dictionary<string, PokerPlayer>();
            // Counts the players still in with no chips left at the start of each street (flop,
            // turn or river). It is reset at every street.
            int allinCount = 0;
            
            // Switches the loop between searching for a hand-start line and parsing the hand body;
            // it is cleared again when the total-pot line is reached.
            bool blnHeaderFound = false;
            // Becomes the return value: true as soon as any hand-start line matches, even if no
            // other line follows.
            bool blnHandFound = false;
            // Guards writeSeatDetails so it runs once, on the first fold, check, bet, raise or
            // call. By then the seat, blind, button and hero lines have already filled playerlist.
            bool blnSeatSummaryFound = false;
            // Folds emit no text by themselves. This counter collects them until writeFolds is
            // called before the next check, bet, raise, call, street, uncalled-bet, show or
            // total-pot line, and writeFolds' return value replaces the count.
            int foldedcount = 0;
            // Any exception in the loop ends the call with false: a failed decimal, int or
            // DateTime parse, a name missing from playerlist, or a duplicate seat name.
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    // Until a hand-start line matches, every other line is ignored.
                    if (!blnHeaderFound)
                    {
                        // The ring-game pattern is tried first, then the tournament one, and m
                        // keeps whichever match succeeded for the group reads below.
                        if ((m = RegexFullTilt.regHandStart.Match(lines[i])).Success == false)
                            if ((m = RegexFullTilt.regTHandStart.Match(lines[i])).Success == false)
                                continue;

                        // Set before the structure check, so a matched header counts as a found
                        // hand even if the structure is then rejected.
                        blnHandFound = true;

                        // A non-empty t_name group marks a tournament, which later switches result
                        // amounts from a dollar format to whole chips.
                        if (String.IsNullOrEmpty(m.Groups["t_name"].Value))
                            handinformation.logType = LogType.Ring;
                        else
                            handinformation.logType = LogType.Tournament;
                        
                        // Example: a stakes group of "$0.25/$0.50" splits into two parts, giving
                        // hand_limit_sb 0.25 and hand_limit_bb 0.50 once the dollar signs are
                        // removed. With fewer than two parts, neither limit is assigned.
                        string[] stakes = m.Groups["hand_stakes"].Value.Split('/');
                        if (stakes.Length >= 2)
                        {
                            handinformation.hand_limit_sb = decimal.Parse(stakes[0].Trim().Replace("$", ""), culture.NumberFormat);
                            handinformation.hand_limit_bb = decimal.Parse(stakes[1].Trim().Replace("$", ""), culture.NumberFormat);
                        }

                        // Only four structure texts are accepted, and each is shortened. For
                        // example, "$5 Cap No Limit Hold'em" becomes "$5 Cap NL" through the
                        // Contains branch. Any other text returns false at once, before any hand
                        // text is written.
                        handinformation.hand_structure = m.Groups["hand_structure"].Value.Trim();
                        if (handinformation.hand_structure == "No Limit Hold'em")
                            handinformation.hand_structure = "No Limit";
                        else if (handinformation.hand_structure == "Pot Limit Hold'em")
                            handinformation.hand_structure = "Pot Limit";
                        else if (handinformation.hand_structure == "Limit Hold'em")
                            handinformation.hand_structure = "Limit";
                        else if (handinformation.hand_structure.Contains("Cap No Limit Hold'em"))
                            handinformation.hand_structure = handinformation.hand_structure.Replace("Cap No Limit Hold'em", "Cap NL");
                        else
                            return false;

                        // The date and hour groups are joined with a space after "ET" is removed
                        // from the hour. They are parsed with the current culture because no
                        // format provider is passed, and an unparsable value throws, so the call
                        // returns false.
                        handinformation.hand_timestamp = DateTime.Parse(m.Groups["hand_date"].Value.Trim() + " " + m.Groups["hand_hour"].Value.Replace("ET", "").Trim());

                        // From the next line on, the body branches below handle each line.
                        blnHeaderFound = true;
                    }
                    else
                    {
                        // Branches are tried in a fixed order and the first match wins: seat,
                        // small blind, big blind, button, hero cards, fold, check, bet, raise,
                        // call, streets, uncalled bet, show, win, tie and total pot. A line
                        // fitting several patterns is handled by the earliest one.
                        if (RegexFullTilt.regSeatDetail.Match(lines[i]).Success)
                        {
                            m = RegexFullTilt.regSeatDetail.Match(lines[i]);
                            player = new PokerPlayer();
                            player.screenname = m.Groups["player_name"].Value;
                            // money starts as the seat stack and is reduced by every chip put in.
                            // moneywon keeps the starting stack until the outcome step turns it
                            // into the net change.
                            player.money = decimal.Parse(m.Groups["chips"].Value, culture.NumberFormat);
                            player.moneywon = player.money;
                            player.seat = int.Parse(m.Groups["seat"].Value);
                            // max_seat ends up as the highest seat number seen, not the count of
                            // players.
                            if (player.seat > handinformation.max_seat)
                                handinformation.max_seat = player.seat;
                            // A second seat line with the same screen name makes Add throw, which
                            // ends the conversion with false.
                            playerlist.Add(player.screenname, player);
                        }
                        else if (RegexFullTilt.regSmallBlind.Match(lines[i]).Success) // Small blind
                        {
                            m = RegexFullTilt.regSmallBlind.Match(lines[i]);
                            // The blind is counted in the player's street bet as well as the pot,
                            // so a later raise-to amount from this player adds only the
                            // difference.
                            decimal sb = decimal.Parse(m.Groups["small_blind"].Value, culture.NumberFormat);
                            string player_name = m.Groups["player_name"].Value;

                            playerlist[player_name].SB = true;
                            playerlist[player_name].bet += sb;
                            playerlist[player_name].money -= sb;
                            handinformation.hand_pot += sb;
                            // active marks players who took part in the hand, and only active
                            // players who have not folded are counted on each street.
                            playerlist[player_name].active = true;
                        }
                        else if (RegexFullTilt.regBigBlind.Match(lines[i]).Success) // Big Blind
                        {
                            m = RegexFullTilt.regBigBlind.Match(lines[i]);
                            // Treated like the small blind: the amount goes into bet, pot and the
                            // stack reduction, and the player becomes active.
                            decimal bb = decimal.Parse(m.Groups["big_blind"].Value, culture.NumberFormat);
                            string player_name = m.Groups["player_name"].Value;

                            playerlist[player_name].BB = true;
                            playerlist[player_name].bet += bb;
                            playerlist[player_name].money -= bb;
                            handinformation.hand_pot += bb;
                            playerlist[player_name].active = true;
                        }
                        else
                        {
                            if (RegexFullTilt.regButton.Match(lines[i]).Success)
                            {
                                m = RegexFullTilt.regButton.Match(lines[i]);
                                // Only the player sitting in the button seat gets position 0 here;
                                // if no seated player has that seat, nothing changes.
                                int seat = int.Parse(m.Groups["button"].Value);
                                foreach (string player_name in playerlist.Keys)
                                {
                                    if (playerlist[player_name].seat == seat)
                                    {
                                        playerlist[player_name].position = 0;
                                        break;
                                    }
                                }
                            }
                            else if (RegexFullTilt.regDealtToHero.Match(lines[i]).Success)
                            {
                                m = RegexFullTilt.regDealtToHero.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;

                                // The hero's hole cards are stored, and hand_value is computed
                                // from them through Tools.handValue; that value later decides
                                // whether the cards are listed in the results. hand_hero copies
                                // this player's player_id.
                                playerlist[player_name].hero = true;
                                playerlist[player_name].hole1 = m.Groups["hand_hole1"].Value;
                                playerlist[player_name].hole2 = m.Groups["hand_hole2"].Value;
                                playerlist[player_name].hand_value = Tools.handValue(playerlist[player_name].hole1, playerlist[player_name].hole2);
                                handinformation.hand_hero = playerlist[player_name].player_id;
                                playerlist[player_name].active = true;
                            }
                            else if (RegexFullTilt.regFold.Match(lines[i]).Success) // Fold
                            {
                                // The seat summary is written just before the first action text,
                                // so it comes ahead of all action and street output.
                                if (!blnSeatSummaryFound)
                                {
                                    writeSeatDetails(playerlist, handinformation, ref bbcode, ref xhtml, ref xhtml_preview);
                                    blnSeatSummaryFound = true;
                                }

                                m = RegexFullTilt.regFold.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                // A fold only marks the player and raises the counter; its text
                                // appears when writeFolds is next called.
                                playerlist[player_name].folded = true;
                                playerlist[player_name].active = true;

                                foldedcount++;
                            }
                            else if (RegexFullTilt.regCheck.Match(lines[i]).Success)
                            {
                                if (!blnSeatSummaryFound)
                                {
                                    writeSeatDetails(playerlist, handinformation, ref bbcode, ref xhtml, ref xhtml_preview);
                                    blnSeatSummaryFound = true;
                                }

                                // Pending folds are written before the check, so the output keeps
                                // the order in which the actions happened.
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regCheck.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                playerlist[player_name].active = true;
                                player = playerlist[player_name];

                                string o = "";
                                // The hero is always shown under the configured HeroName. Others
                                // appear under their screen name or, when ShowPlayerNames is off,
                                // under the label Tools.getPosition returns for their position
                                // byte.
                                if (player.hero)
                                {
                                    o = String.Format("{0} checks, ", converterConfig.HeroName);
                                }
                                else
                                {
                                    o = String.Format("{0} checks, ",
                                        (converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position)
                                    );
                                }

                                // The same plain text goes to all three outputs; only the two
                                // XHTML ones are HTML-encoded.
                                bbcode = bbcode + o;
                                xhtml = xhtml + WebUtility.HtmlEncode(o);
                                xhtml_preview = xhtml_preview + WebUtility.HtmlEncode(o);
                            }
                            else if (RegexFullTilt.regBet.Match(lines[i]).Success)
                            {
                                if (!blnSeatSummaryFound)
                                {
                                    writeSeatDetails(playerlist, handinformation, ref bbcode, ref xhtml, ref xhtml_preview);
                                    blnSeatSummaryFound = true;
                                }

                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regBet.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                // A bet amount is new money for the street, so it is added in full
                                // to the player's bet and the pot and taken from the stack.
                                decimal totalamount = decimal.Parse(m.Groups["amount"].Value, culture.NumberFormat);

                                playerlist[player_name].bet += totalamount;
                                playerlist[player_name].money -= totalamount;
                                handinformation.hand_pot += totalamount;

                                player = playerlist[player_name];
                                string o3 = "";
                                if (player.hero)
                                {
                                    // Bets are colored red in both markups. In XHTML only the name
                                    // is encoded, so that the span markup stays intact, and
                                    // formatBet's text is inserted as it comes.
                                    bbcode = bbcode + String.Format("[color=#ff0000]{0} bets {1}[/color], ", converterConfig.HeroName, formatBet(totalamount, handinformation));
                                    o3 = String.Format("<span style=\"color:#ff0000;\">{0} bets {1}</span>, ", WebUtility.HtmlEncode(converterConfig.HeroName), formatBet(totalamount, handinformation));
                                }
                                else
                                {
                                    bbcode = bbcode + String.Format("[color=#ff0000]{0} bets {1}[/color], ",
                                        (converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position),
                                        formatBet(totalamount, handinformation)
                                    );
                                    o3 = String.Format("<span style=\"color:#ff0000;\">{0} bets {1}</span>, ",
                                        WebUtility.HtmlEncode((converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position)),
                                        formatBet(totalamount, handinformation)
                                    );
                                }
                                xhtml = xhtml + o3;
                                xhtml_preview = xhtml_preview + o3;
                            }
                            else if (RegexFullTilt.regRaise.Match(lines[i]).Success)
                            {
                                if (!blnSeatSummaryFound)
                                {
                                    writeSeatDetails(playerlist, handinformation, ref bbcode, ref xhtml, ref xhtml_preview);
                                    blnSeatSummaryFound = true;
                                }

                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regRaise.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                // Raise amounts are street totals, so only the part above the
                                // player's current bet is new money. Example: a big blind of 2
                                // raising to 6 gives addtotalamount 4; money drops by 4, the pot
                                // grows by 4 and bet becomes 6.
                                decimal totalamount = decimal.Parse(m.Groups["amount"].Value, culture.NumberFormat);
                                decimal addtotalamount = totalamount - playerlist[player_name].bet;
                                playerlist[player_name].money -= addtotalamount;
                                handinformation.hand_pot += addtotalamount;
                                playerlist[player_name].bet += addtotalamount;
                                playerlist[player_name].active = true;

                                player = playerlist[player_name];
                                string o3 = "";
                                if (player.hero)
                                {
                                    // The text shows the raise-to total, not the added amount, and
                                    // uses the same red coloring and name encoding as bets.
                                    bbcode = bbcode + String.Format("[color=#ff0000]{0} raises to {1}[/color], ", converterConfig.HeroName, formatBet(totalamount, handinformation));
                                    o3 = String.Format("<span style=\"color:#ff0000;\">{0} raises to {1}</span>, ", WebUtility.HtmlEncode(converterConfig.HeroName), formatBet(totalamount, handinformation));
                                }
                                else
                                {
                                    bbcode = bbcode + String.Format("[color=#ff0000]{0} raises to {1}[/color], ",
                                        (converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position),
                                        formatBet(totalamount, handinformation)
                                    );
                                    o3 = String.Format("<span style=\"color:#ff0000;\">{0} raises to {1}</span>, ",
                                        WebUtility.HtmlEncode((converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position)),
                                        formatBet(totalamount, handinformation)
                                    );
                                }
                                xhtml = xhtml + o3;
                                xhtml_preview = xhtml_preview + o3;
                            }
                            else if (RegexFullTilt.regCall.Match(lines[i]).Success)
                            {
                                if (!blnSeatSummaryFound)
                                {
                                    writeSeatDetails(playerlist, handinformation, ref bbcode, ref xhtml, ref xhtml_preview);
                                    blnSeatSummaryFound = true;
                                }

                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regCall.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                // A call amount is the extra money put in, not a total, so it is
                                // added to bet and pot in full.
                                decimal callamount = decimal.Parse(m.Groups["amount"].Value, culture.NumberFormat);
                                playerlist[player_name].bet += callamount;
                                playerlist[player_name].money -= callamount;
                                handinformation.hand_pot += callamount;
                                playerlist[player_name].active = true;

                                player = playerlist[player_name];
                                string o4 = "";
                                if (player.hero)
                                {
                                    // Calls are plain text with no color, so the whole string is
                                    // HTML-encoded for the XHTML outputs below.
                                    bbcode = bbcode + String.Format("{0} calls {1}, ", converterConfig.HeroName, formatBet(callamount, handinformation));
                                    o4 = String.Format("{0} calls {1}, ", converterConfig.HeroName, formatBet(callamount, handinformation));
                                }
                                else
                                {
                                    bbcode = bbcode + String.Format("{0} calls {1}, ",
                                        (converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position),
                                        formatBet(callamount, handinformation)
                                    );
                                    o4 = String.Format("{0} calls {1}, ",
                                        (converterConfig.ShowPlayerNames) ? player.screenname : Tools.getPosition((byte)player.position),
                                        formatBet(callamount, handinformation)
                                    );
                                }
                                xhtml = xhtml + WebUtility.HtmlEncode(o4);
                                xhtml_preview = xhtml_preview + WebUtility.HtmlEncode(o4);
                            }
                            else if (RegexFullTilt.regFlop.Match(lines[i]).Success)
                            {
                                // Folds from the previous street are flushed before the street
                                // header is written.
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regFlop.Match(lines[i]);
                                handinformation.hand_see = (int)SeePhase.Flop;
                                // allinCount restarts at zero, so the all-in note reflects only
                                // players with an empty stack at this street.
                                allinCount = 0;

                                // Every player's street bet is zeroed so raise-to amounts on the
                                // flop start from nothing. Players who are active and not folded
                                // are counted into nb_players_f and marked as having seen the
                                // flop, and they count as all-in if their stack is exactly zero.
                                foreach (string player_name in playerlist.Keys)
                                {
                                    playerlist[player_name].bet = 0.00M;
                                    if (playerlist[player_name].active && (! playerlist[player_name].folded))
                                    {
                                        if (playerlist[player_name].money == 0.00M)
                                            allinCount++;
                                        handinformation.nb_players_f++;
                                        playerlist[player_name].see = handinformation.hand_see;
                                        playerlist[player_name].saw_f = true;
                                    }
                                }

                                handinformation.hand_flop1 = m.Groups["hand_flop1"].Value;
                                handinformation.hand_flop2 = m.Groups["hand_flop2"].Value;
                                handinformation.hand_flop3 = m.Groups["hand_flop3"].Value;

                                // Removes the trailing ", " left by the last action text so the
                                // street header starts on a clean line. TrimEnd drops any run of
                                // commas and spaces at the end.
                                bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
                                xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
                                xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });

                                // The header shows the running pot, including blinds and minus any
                                // uncalled return, then the three board cards and the player
                                // count. Example: with 3 players counted and one of them all-in,
                                // the note reads "(3 Players, 1 All-In)"; with none all-in it
                                // reads "(3 Players)".
                                bbcode = bbcode + String.Format("\r\n\r\n[b]Flop:[/b] ({0}) {1}, {2}, {3} [color=#0000ff]({4} Players{5})[/color]\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    bbcode_card(handinformation.hand_flop1),
                                    bbcode_card(handinformation.hand_flop2),
                                    bbcode_card(handinformation.hand_flop3),
                                    handinformation.nb_players_f,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                                // The preview output uses xhtml_preview_card while the full XHTML
                                // output uses xhtml_card; the rest of the text is identical.
                                xhtml_preview = xhtml_preview + String.Format("<br /><br /><strong>Flop:</strong> ({0}) {1}, {2}, {3} <span style=\"color:#0000ff;\">({4} Players{5})</span><br />\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    xhtml_preview_card(handinformation.hand_flop1),
                                    xhtml_preview_card(handinformation.hand_flop2),
                                    xhtml_preview_card(handinformation.hand_flop3),
                                    handinformation.nb_players_f,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                                xhtml = xhtml + String.Format("<br /><br /><strong>Flop:</strong> ({0}) {1}, {2}, {3} <span style=\"color:#0000ff;\">({4} Players{5})</span><br />\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    xhtml_card(handinformation.hand_flop1),
                                    xhtml_card(handinformation.hand_flop2),
                                    xhtml_card(handinformation.hand_flop3),
                                    handinformation.nb_players_f,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                            }
                            else if (RegexFullTilt.regTurn.Match(lines[i]).Success)
                            {
                                // The turn follows the same steps as the flop, but counts into
                                // nb_players_t and marks saw_t.
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regTurn.Match(lines[i]);
                                handinformation.hand_see = (int)SeePhase.Turn;
                                allinCount = 0;

                                foreach (string player_name in playerlist.Keys)
                                {
                                    playerlist[player_name].bet = 0.00M;
                                    if (playerlist[player_name].active && (! playerlist[player_name].folded))
                                    {
                                        if (playerlist[player_name].money == 0.00M)
                                            allinCount++;
                                        handinformation.nb_players_t++;
                                        playerlist[player_name].see = handinformation.hand_see;
                                        playerlist[player_name].saw_t = true;
                                    }
                                }

                                // Only the single turn card is read here, and the header shows
                                // only that card.
                                handinformation.hand_turn = m.Groups["hand_turn"].Value;

                                bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
                                xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
                                xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });

                                bbcode = bbcode + String.Format("\r\n\r\n[b]Turn:[/b] ({0}) {1} [color=#0000ff]({2} Players{3})[/color]\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    bbcode_card(handinformation.hand_turn),
                                    handinformation.nb_players_t,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                                xhtml_preview = xhtml_preview + String.Format("<br /><br /><strong>Turn:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    xhtml_preview_card(handinformation.hand_turn),
                                    handinformation.nb_players_t,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                                xhtml = xhtml + String.Format("<br /><br /><strong>Turn:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    xhtml_card(handinformation.hand_turn),
                                    handinformation.nb_players_t,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                            }
                            else if (RegexFullTilt.regRiver.Match(lines[i]).Success)
                            {
                                // The river repeats the flop and turn steps with nb_players_r and
                                // saw_r.
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regRiver.Match(lines[i]);
                                handinformation.hand_see = (int)SeePhase.River;
                                allinCount = 0;

                                foreach (string player_name in playerlist.Keys)
                                {
                                    playerlist[player_name].bet = 0.00M;
                                    if (playerlist[player_name].active && (! playerlist[player_name].folded))
                                    {
                                        if (playerlist[player_name].money == 0.00M)
                                            allinCount++;
                                        handinformation.nb_players_r++;
                                        playerlist[player_name].see = handinformation.hand_see;
                                        playerlist[player_name].saw_r = true;
                                    }
                                }

                                handinformation.hand_river = m.Groups["hand_river"].Value;

                                bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
                                xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
                                xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });

                                bbcode = bbcode + String.Format("\r\n\r\n[b]River:[/b] ({0}) {1} [color=#0000ff]({2} Players{3})[/color]\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    bbcode_card(handinformation.hand_river),
                                    handinformation.nb_players_r,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                                xhtml_preview = xhtml_preview + String.Format("<br /><br /><strong>River:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    xhtml_preview_card(handinformation.hand_river),
                                    handinformation.nb_players_r,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                                xhtml = xhtml + String.Format("<br /><br /><strong>River:</strong> ({0}) {1} <span style=\"color:#0000ff;\">({2} Players{3})</span><br />\r\n",
                                    formatBet(handinformation.hand_pot, handinformation),
                                    xhtml_card(handinformation.hand_river),
                                    handinformation.nb_players_r,
                                    (allinCount > 0) ? String.Format(", {0} All-In", allinCount) : ""
                                );
                            }
                            else if (RegexFullTilt.regUncalledBet.Match(lines[i]).Success)
                            {
                                // The uncalled amount is taken back out of the pot and the
                                // player's street bet and returned to the stack, so neither the
                                // next header's pot nor the player's net result includes it.
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regUncalledBet.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                decimal uncalledamount = decimal.Parse(m.Groups["amount"].Value, culture.NumberFormat);
                                handinformation.hand_pot -= uncalledamount;
                                playerlist[player_name].bet -= uncalledamount;
                                playerlist[player_name].money += uncalledamount;
                                playerlist[player_name].active = true;
                            }
                            else if (RegexFullTilt.regShow.Match(lines[i]).Success)
                            {
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                m = RegexFullTilt.regShow.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                // Shown cards are stored and valued just like the hero's, which
                                // lets them appear in the results list when ShowOutcome is set.
                                playerlist[player_name].hole1 = m.Groups["hand_hole1"].Value;
                                playerlist[player_name].hole2 = m.Groups["hand_hole2"].Value;
                                playerlist[player_name].hand_value = Tools.handValue(playerlist[player_name].hole1, playerlist[player_name].hole2);
                                playerlist[player_name].active = true;
                            }
                            else if (RegexFullTilt.regWin.IsMatch(lines[i]))
                            {
                                // Winnings go into money, which feeds the net result, and into
                                // moneyEnd, which is the amount printed for winners. Several win
                                // lines for one player add up.
                                m = RegexFullTilt.regWin.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                decimal winamount = decimal.Parse(m.Groups["amount"].Value, culture.NumberFormat);
                                playerlist[player_name].money += winamount;
                                playerlist[player_name].moneyEnd += winamount;
                                playerlist[player_name].won = true;
                                playerlist[player_name].active = true;
                            }
                            else if (RegexFullTilt.regTie.IsMatch(lines[i]))
                            {
                                // A tie share is handled exactly like a win, so each share adds to
                                // money and moneyEnd and marks the player as a winner.
                                m = RegexFullTilt.regTie.Match(lines[i]);
                                string player_name = m.Groups["player_name"].Value;
                                decimal winamount = decimal.Parse(m.Groups["amount"].Value, culture.NumberFormat);
                                playerlist[player_name].money += winamount;
                                playerlist[player_name].moneyEnd += winamount;
                                playerlist[player_name].won = true;
                                playerlist[player_name].active = true;
                            }
                            else if (RegexFullTilt.regTotalPot.Match(lines[i]).Success)
                            {
                                // Clearing the flag sends the loop back to searching for a
                                // hand-start line for any following lines.
                                blnHeaderFound = false;
                                foldedcount = writeFolds(foldedcount, ref bbcode, ref xhtml, ref xhtml_preview);

                                // Trailing separators from the last action are removed before the
                                // Final Pot line.
                                bbcode = bbcode.TrimEnd(new char[] { ',', ' ' });
                                xhtml = xhtml.TrimEnd(new char[] { ',', ' ' });
                                xhtml_preview = xhtml_preview.TrimEnd(new char[] { ',', ' ' });

                                m = RegexFullTilt.regTotalPot.Match(lines[i]);
                                // The final pot uses the total parsed from this line, replacing
                                // the running sum built from the actions.
                                handinformation.hand_pot = decimal.Parse(m.Groups["pot"].Value, culture.NumberFormat);

                                bbcode = bbcode + String.Format("\r\n\r\n[b]Final Pot:[/b] {0}", formatBet(handinformation.hand_pot, handinformation));
                                xhtml = xhtml + String.Format("<br /><br /><strong>Final Pot:</strong> {0}", formatBet(handinformation.hand_pot, handinformation));
                                xhtml_preview = xhtml_preview + String.Format("<br /><br /><strong>Final Pot:</strong> {0}", formatBet(handinformation.hand_pot, handinformation));

                                // Results are wrapped in a white-colored span or BBCode color tag.
                                // The label in front of them calls them out as "Results in white
                                // below".
                                if (converterConfig.ShowOutcome)
                                {
                                    bbcode = bbcode + "\r\n\r\nResults in white below:[color=#ffffff]";
                                    xhtml = xhtml + "<br /><br />Results in white below:<span style=\"color:#ffffff;\">";
                                    xhtml_preview = xhtml_preview + "<br /><br />Results in white below:<span style=\"color:#ffffff;\">";
                                    foreach (PokerPlayer item in playerlist.Values)
                                    {
                                        // Only players with a hand_value above zero are listed.
                                        // hand_value is assigned only from the hero's dealt cards
                                        // and from show lines.
                                        if (item.hand_value > 0)
                                        {
                                            bbcode = bbcode + String.Format("\r\n{0} has {1} {2}",
                                                (item.hero) ? converterConfig.HeroName :
                                                    (converterConfig.ShowPlayerNames) ? item.screenname : Tools.getPosition((byte)item.position),
                                                item.hole1,
                                                item.hole2);
                                            xhtml = xhtml + String.Format("<br />{0} has {1} {2}",
                                                WebUtility.HtmlEncode((item.hero) ? converterConfig.HeroName :
                                                    (converterConfig.ShowPlayerNames) ? item.screenname : Tools.getPosition((byte)item.position)),
                                                WebUtility.HtmlEncode(item.hole1),
                                                WebUtility.HtmlEncode(item.hole2));
                                            xhtml_preview = xhtml_preview + String.Format("<br />{0} has {1} {2}",
                                                WebUtility.HtmlEncode((item.hero) ? converterConfig.HeroName :
                                                    (converterConfig.ShowPlayerNames) ? item.screenname : Tools.getPosition((byte)item.position)),
                                                WebUtility.HtmlEncode(item.hole1),
                                                WebUtility.HtmlEncode(item.hole2));
                                        }
                                    }

                                    bbcode = bbcode + "\r\nOutcome: ";
                                    xhtml = xhtml + "<br />Outcome: ";
                                    xhtml_preview = xhtml_preview + "<br />Outcome: ";
                                    foreach (PokerPlayer item in playerlist.Values)
                                    {
                                        // moneywon becomes the net change, final money minus
                                        // starting stack. Example: a player with a stack of 10.00
                                        // who calls 2.00 and loses ends with money 8.00, so
                                        // moneywon is -2.00.
                                        item.moneywon = item.money - item.moneywon;
                                        // Winners print their total winnings from moneyEnd, others
                                        // print their negative net change, and players with no
                                        // change and no win are skipped. Example: a winner who put
                                        // in 2.00 and won 5.00 is printed with 5.00, not 3.00.
                                        if (item.won)
                                        {
                                            string o1 = String.Format("{0} wins {1},",
                                                (item.hero) ? converterConfig.HeroName :
                                                    (converterConfig.ShowPlayerNames) ? item.screenname : Tools.getPosition((byte)item.position),
                                                (handinformation.logType == LogType.Ring) ? item.moneyEnd.ToString("$0.00", culture.NumberFormat) : item.moneyEnd.ToString("0", culture.NumberFormat)
                                            );
                                            bbcode = bbcode + o1;
                                            xhtml = xhtml + WebUtility.HtmlEncode(o1);
                                            xhtml_preview = xhtml_preview + WebUtility.HtmlEncode(o1);
                                        }
                                        else if (item.moneywon < 0.00M)
                                        {
                                            string o2 = String.Format("{0} losts {1},",
                                                (item.hero) ? converterConfig.HeroName :
                                                    (converterConfig.ShowPlayerNames) ? item.screenname : Tools.getPosition((byte)item.position),
                                                (handinformation.logType == LogType.Ring) ? item.moneywon.ToString("$0.00", culture.NumberFormat) : item.moneywon.ToString("0", culture.NumberFormat)
                                            );
                                            bbcode = bbcode + o2;
                                            xhtml = xhtml + WebUtility.HtmlEncode(o2);
                                            xhtml_preview = xhtml_preview + WebUtility.HtmlEncode(o2);
                                        }
                                    }
                                    // The trailing comma of the last result is trimmed before the
                                    // color tag and span are closed; both closings happen only
                                    // inside the ShowOutcome branch that opened them.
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
                }
            }
            catch
            {
                // On any exception the out strings keep whatever was built so far, without the
                // XHTML footer.
                return false;
            }

            // The footer is added to both XHTML outputs only on this normal path.
            xhtml = xhtml + xhtml_footer;
            xhtml_preview = xhtml_preview + xhtml_footer;

            // Returns true if a hand-start line matched. Input with no such line returns false,
            // with an empty bbcode and just the header and footer in the XHTML outputs.
            return blnHandFound;
        }
    }
}
