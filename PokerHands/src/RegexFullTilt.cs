/*
 * Compiled, line-anchored patterns that pick apart one poker site's hand histories and tournament
 * summaries, exposing fields such as player_name, amount and cards as named groups. The patterns
 * are static and built once. They are meant to be matched against a single line of text at a time.
 * Most end in $, but regWin, the Badugi draw headers, regBadugiDealtToUnknown and both mucked-hand
 * finders for draw games do not, so trailing text is left unchecked on those lines.
 */
using System.Text.RegularExpressions;
 
namespace PokerHands
{
    public static class RegexFullTilt
    {
        /// <summary>
        /// The site name allows an optional single space between its words. An optional bracketed
        /// second timestamp is matched without capturing. For example "... - 12:34:56 ET -
        /// 2010/01/02" gives hand_hour "12:34:56" and hand_date "2010/01/02".
        /// </summary>
        public static Regex regHandStart = new Regex(@"^Full([\s]{1})?Tilt([\s]{1})?Poker Game #(?<hand_external_id>[\w\s]+): Table (?<hand_table>[^\r\n]+) - (?<hand_stakes>[\w\s$/.]+) - (?<hand_structure>[\w\s$.,'-]+) - (?<hand_hour>\d+:\d+:\d+)\s?\w* - (?<hand_date>[\w\s/]+)(?:\s\[\d+:\d+:\d+\s\w+\s-\s\d+/\d+/\d+\])?$", RegexOptions.Compiled);
        /// <summary>
        /// This is the tournament form of the header: the tournament name and its id in parentheses
        /// come before ", Table". The structure group here accepts only word characters, spaces and
        /// apostrophes.
        /// </summary>
        public static Regex regTHandStart = new Regex(@"^Full([\s]{1})?Tilt([\s]{1})?Poker Game #(?<hand_external_id>[\w\s]+): (?<t_name>[^\r\n]+) \((?<t_external_id>[\w\s]+)\), Table (?<hand_table>[^\r\n]+) - (?<hand_stakes>[\w\s$/.]+) - (?<hand_structure>[\w\s']+) - (?<hand_hour>\d+:\d+:\d+)\s?\w* - (?<hand_date>[\w\s/]+)(?:\s\[\d+:\d+:\d+\s\w+\s-\s\d+/\d+/\d+\])?$", RegexOptions.Compiled);
        /// <summary>
        /// Because player_name excludes colons, the seat number splits off at "Seat N:". The dollar
        /// sign and the sitting-out suffix are both optional.
        /// </summary>
        public static Regex regSeatDetail = new Regex(@"^Seat (?<seat>[\w\s]+): (?<player_name>[^:\r\n]+) \((\$)?(?<chips>[\w.,]+)\)(, is sitting out)?$", RegexOptions.Compiled);
 
        public static Regex regSmallBlind = new Regex(@"^(?<player_name>[^:\r\n]+) posts the small blind of (\$)?(?<small_blind>[\w.,]+)$", RegexOptions.Compiled);
        public static Regex regBigBlind = new Regex(@"^(?<player_name>[^:\r\n]+) posts the big blind of (\$)?(?<big_blind>[\w.,]+)$", RegexOptions.Compiled);
        /// <summary>
        /// The amount class has no spaces, so "posts the small blind of 5" cannot match here and
        /// stays with the blind patterns above.
        /// </summary>
        public static Regex regDeadBlind = new Regex(@"^(?<player_name>[^:\r\n]+) posts (\$)?(?<dead_blind>[\w.,]+)$", RegexOptions.Compiled);
        /// <summary>
        /// Unlike the other amounts, the ante amount accepts only digits, dots and commas.
        /// </summary>
        public static Regex regAnte = new Regex(@"^(?<player_name>[^:\r\n]+)\santes\s\$?(?<ante>[0-9\.,]+)$", RegexOptions.Compiled);
        public static Regex regButton = new Regex(@"^The button is in seat #(?<button>[\d]+)$", RegexOptions.Compiled);
        /// <summary>
        /// Each hole card is exactly two word-or-space characters.
        /// </summary>
        public static Regex regDealtToHero = new Regex(@"^Dealt to (?<player_name>[^:\r\n]+) \[(?<hand_hole1>[\w\s]{2}) (?<hand_hole2>[\w\s]{2})\]$", RegexOptions.Compiled);
 
        public static Regex regFold = new Regex(@"^(?<player_name>[^:\r\n]+) folds$", RegexOptions.Compiled);
        public static Regex regCheck = new Regex(@"^(?<player_name>[^:\r\n]+) checks$", RegexOptions.Compiled);
        public static Regex regMuck = new Regex(@"^(?<player_name>[^:\r\n]+) mucks$", RegexOptions.Compiled);
        /// <summary>
        /// The bet amount is digits only. The all-in and capped suffixes may both appear, but only
        /// in that order.
        /// </summary>
        public static Regex regBet = new Regex(@"^(?<player_name>[^:\r\n]+) bets (\$)?(?<amount>[\d.,]+)(, and is all in)?(, and is capped)?$", RegexOptions.Compiled);
        public static Regex regCall = new Regex(@"^(?<player_name>[^:\r\n]+) calls (\$)?(?<amount>[\w.,]+)(, and is all in)?(, and is capped)?$", RegexOptions.Compiled);
        public static Regex regRaise = new Regex(@"^(?<player_name>[^:\r\n]+) raises to (\$)?(?<amount>[\w.,]+)(, and is all in)?(, and is capped)?$", RegexOptions.Compiled);
        public static Regex regUncalledBet = new Regex(@"^Uncalled bet of (\$)?(?<amount>[\d.,]+) returned to (?<player_name>[^:\r\n]+)$", RegexOptions.Compiled);
 
        /// <summary>
        /// Any hand description after the cards is optional and is not captured.
        /// </summary>
        public static Regex regShow = new Regex(@"^(?<player_name>[^:\r\n]+) shows \[(?<hand_hole1>[\w\s]{2}) (?<hand_hole2>[\w\s]{2})\]([\w\s\-,.]+)?$", RegexOptions.Compiled);
        public static Regex regFlop = new Regex(@"^\*\*\* FLOP \*\*\* \[(?<hand_flop1>[\w]{2}) (?<hand_flop2>[\w]{2}) (?<hand_flop3>[\w]{2})\]$", RegexOptions.Compiled);
        /// <summary>
        /// The first bracket must hold exactly 8 characters, which is three two-character flop
        /// cards plus two spaces. In regRiver the bracket holds 11 characters, which is four cards
        /// plus three spaces.
        /// </summary>
        public static Regex regTurn = new Regex(@"^\*\*\* TURN \*\*\* \[[\w\s]{8}\] \[(?<hand_turn>[\w]{2})\]$", RegexOptions.Compiled);
        public static Regex regRiver = new Regex(@"^\*\*\* RIVER \*\*\* \[[\w\s]{11}\] \[(?<hand_river>[\w]{2})\]$", RegexOptions.Compiled);
        public static Regex regShowDown = new Regex(@"^\*\*\* SHOW DOWN \*\*\*$", RegexOptions.Compiled);
        /// <summary>
        /// Side-pot wording and pot numbers before the amount are optional.
        /// </summary>
        public static Regex regWin = new Regex(@"^(?<player_name>[^:\r\n]+) wins the([\w\s$-.,]+)? pot([\d\s#]+)? \((\$)?(?<amount>[\w.,]+)\)([\w\s-.,]+)?", RegexOptions.Compiled);
        public static Regex regTie = new Regex(@"^(?<player_name>[^:\r\n]+) ties for the pot \((\$)?(?<amount>[\w.,]+)\)([\w\s-.,]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// Text between the pot and "| Rake" is optional, but the single space after the pot amount
        /// is required.
        /// </summary>
        public static Regex regTotalPot = new Regex(@"^Total pot (\$)?(?<pot>[\w.,]+) ([\w\s$-.,]+)?\| Rake (\$)?(?<rake>[\w.,]+)$", RegexOptions.Compiled);
 
        /// <summary>
        /// The lazy player_name keeps a "(button)", "(small blind)" or "(big blind)" tag out of the
        /// captured name.
        /// </summary>
        public static Regex regMuckedHandFinder = new Regex(@"^Seat [\w]+: (?<player_name>[^:\r\n]+?) (\(button\) |\(small blind\) |\(big blind\) )?mucked \[(?<hand_hole1>[\w\s]{2}) (?<hand_hole2>[\w\s]{2})\]([\w\s\-,.]+)?$", RegexOptions.Compiled);
 
        /// <summary>
        /// This pattern is for five-card draw hands, with five exactly two-character cards and
        /// optional trailing whitespace.
        /// </summary>
        public static Regex regFCDDealtTo = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2}) (?<hand_hole5>[\w]{2})\]([\s]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// Only whitespace may follow "card(s)", so a line that lists the discarded cards in
        /// brackets falls to regFCDDiscardKnown instead. The discard count is a single character.
        /// </summary>
        public static Regex regFCDDiscardUnknown = new Regex(@"^(?<player_name>[^\r\n]+) discards (?<discard_count>[\w]{1}) card(s)?([\s]+)?$", RegexOptions.Compiled);
        public static Regex regFCDDiscardKnown = new Regex(@"^(?<player_name>[^\r\n]+) discards (?<discard_count>[\w]{1}) card(s)? \[(?<discarded_cards>[\w\s]+)\]([\s]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// After a draw, the kept cards and the newly drawn cards appear in separate brackets.
        /// </summary>
        public static Regex regFCDNewDealtTo = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<old_cards>[\w\s]+)\] \[(?<new_cards>[\w\s]+)\]([\s]+)?$", RegexOptions.Compiled);
        public static Regex regFCDStandPat = new Regex(@"^(?<player_name>[^\r\n]+) stands pat( on \[[\w\s]+\])?([\s]+)?$", RegexOptions.Compiled);
        public static Regex regFCDShow = new Regex(@"^(?<player_name>[^\r\n]+) shows \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2}) (?<hand_hole5>[\w]{2})\]([\w\s(),]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// The draw pot amount accepts no dollar sign, unlike the Badugi draw headers below.
        /// </summary>
        public static Regex regFCDDraw = new Regex(@"^\*\*\* DRAW \*\*\*\s\(Pot:\s(?<pot_size>[0-9\.,]+)\)$", RegexOptions.Compiled);
        public static Regex regFCDMuckedHand = new Regex(@"^Seat [\w]+: (?<player_name>[^\r\n]+?)( \(button\)| \(small blind\)| \(big blind\))? mucked \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2}) (?<hand_hole5>[\w]{2})\]([\w\s\-,.]+)?", RegexOptions.Compiled);
 
        /// <summary>
        /// This pattern only marks the start of the hole-card section.
        /// </summary>
        public static Regex regBadugiDealingHands = new Regex(@"^\*\*\* HOLE CARDS \*\*\*$", RegexOptions.Compiled);
        public static Regex regBadugiDealtTo = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2})\]([\s]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// This pattern has no end anchor. num_dealt is one or more digits.
        /// </summary>
        public static Regex regBadugiDealtToUnknown = new Regex(@"^(?<player_name>[^\r\n]+)\sis\sdealt\s(?<num_dealt>\d+)\scard(?:s)?", RegexOptions.Compiled);
        /// <summary>
        /// The pot suffix is optional on all three Badugi draw headers.
        /// </summary>
        public static Regex regBadugi1stDraw = new Regex(@"^\*\*\* FIRST DRAW \*\*\*(?:\s\(Pot:\s\$?(?<pot_size>[0-9\.,]+)\))?", RegexOptions.Compiled);
        public static Regex regBadugi2ndDraw = new Regex(@"^\*\*\* SECOND DRAW \*\*\*(?:\s\(Pot:\s\$?(?<pot_size>[0-9\.,]+)\))?", RegexOptions.Compiled);
        public static Regex regBadugi3rdDraw = new Regex(@"^\*\*\* THIRD DRAW \*\*\*(?:\s\(Pot:\s\$?(?<pot_size>[0-9\.,]+)\))?", RegexOptions.Compiled);
        public static Regex regBadugiShow = new Regex(@"^(?<player_name>[^\r\n]+) shows \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2})\]([\w\s()-:.,]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// This is the four-card counterpart of regFCDMuckedHand, with the position tag's trailing
        /// space inside the group.
        /// </summary>
        public static Regex regBadugiMuckedHand = new Regex(@"^Seat [\w]+: (?<player_name>[^\r\n]+?) (\(button\) |\(small blind\) |\(big blind\) )?mucked \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2})\]([\w\s()-,:.]+)?", RegexOptions.Compiled);
 
        /// <summary>
        /// t_id is digits only. The structure text runs to the end of the line, allowing trailing
        /// whitespace.
        /// </summary>
        public static Regex regTSummary = new Regex(@"^Full([\s]{1})?Tilt([\s]{1})?Poker Tournament Summary (?<t_name>[\w\s$+()&/.]+) \((?<t_id>[0-9]+)\) (?<t_structure>[\w\s$().,']+)([\s]+)?$", RegexOptions.Compiled);
        /// <summary>
        /// Buy-in and fee are each optionally prefixed by "$" or suffixed by " Play Chips".
        /// </summary>
        public static Regex regTBuyin = new Regex(@"^Buy-In: (\$)?(?<buyin>[\w.,]+)( Play Chips)? \+ (\$)?(?<rake>[\w.,]+)( Play Chips)?$", RegexOptions.Compiled);
        public static Regex regTNbEntrants = new Regex(@"^(?<nbentrants>[\w.,]+) Entries$", RegexOptions.Compiled);
        /// <summary>
        /// The " ET" suffix is optional. Date and hour are captured as raw text.
        /// </summary>
        public static Regex regTStart = new Regex(@"^Tournament started: (?<t_date>[\w/]+) (?<t_hour>[\w:]+)( ET)?$", RegexOptions.Compiled);
        public static Regex regTEnd = new Regex(@"^Tournament finished: (?<t_date>[\w/]+) (?<t_hour>[\w:]+)( ET)?$", RegexOptions.Compiled);
        /// <summary>
        /// A line such as "3: Bob, $10" also matches regTPlayerNotITM, with player_name "Bob, $10".
        /// So this pattern has to be tried first to tell paid finishes apart.
        /// </summary>
        public static Regex regTPlayerITM = new Regex(@"^(?<finish>[0-9.,]+): (?<player_name>[^\r\n]+), (\$)?(?<win>[\w.,]+)( Play Chips)?$", RegexOptions.Compiled);
        public static Regex regTPlayerNotITM = new Regex(@"^(?<finish>[0-9.,]+): (?<player_name>[^\r\n]+)$", RegexOptions.Compiled);
        public static Regex regTFinished = new Regex(@"^(?<player_name>[^\r\n]+) finished in [\w,.]+ place$", RegexOptions.Compiled);
    }
}
