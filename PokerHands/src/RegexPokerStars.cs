using System.Text.RegularExpressions;

namespace PokerHands
{
    /// <summary>
    /// Static holder of compiled patterns, one per kind of hand-history or tournament-summary line.
    /// Callers read values through the named groups, so renaming a group breaks every lookup of
    /// that name. Most line patterns are anchored with ^ and $, so a line matches only when the
    /// whole text fits. Player names use [^\r\n]+, which is greedy: a name containing ": " or "
    /// collected " is still taken up to the last place where the rest of the pattern fits. Amounts
    /// use [\w.,]+ so thousands separators such as 2,182.60 are captured as they stand, and the
    /// optional leading $ sits in an unnamed group, so no captured amount includes it. Hold'em,
    /// draw and Badugi card groups take exactly two word characters each, so a line with a
    /// different number of cards fails the pattern for its game rather than matching partially.
    /// RegexOptions.Compiled makes the first use slower and later matches faster, and a shared
    /// Regex instance can be used for matching from several threads.
    /// </summary>
    public static class RegexPokerStars
    {
        #region Hand
        // PokerStars Game #36523541270: Hold'em No Limit ($0.05/$0.10) - 2006/08/03 19:53:33 ET
        public static Regex regHandStart = new Regex(@"PokerStars Game #(?<hand_external_id>[\w\s]+): (?<hand_structure>[\w\s'-]+) \((?<hand_stakes>[0-9\$€\.,/]+)(?<curr>\s\w*)?\) - (?<hand_date>[\w\s/]+)( -)? (?<hand_hour>[\w\s:()]+)(\[(?<hand_date_et>[\w\s/]+)( -)? (?<hand_hour_et>[\w\s:()]+)\])?$", RegexOptions.Compiled);
        /// <summary>
        /// Header of a hand from a mixed game, for example "PokerStars Game #1: 8-Game (Hold'em No
        /// Limit, $0.05/$0.10) - 2006/08/03 19:53:33 ET". The mixed game name comes before the
        /// parenthesis, and hand_structure is split from hand_stakes by ", " inside it. Unlike
        /// regHandStart, curr here needs at least one letter after the space. When the header also
        /// has a bracketed second time, hand_date_et and hand_hour_et hold it; otherwise those
        /// groups are unset and only hand_date and hand_hour are filled.
        /// </summary>
        public static Regex regMixedGameHandStart = new Regex(@"PokerStars Game #(?<hand_external_id>[\w\s]+): (?<mixed_game>[\w\s-.]+) \((?<hand_structure>[\w\s'-]+), (?<hand_stakes>[0-9\$€\.,/]+)(?<curr>\s\w+)?\) - (?<hand_date>[\w\s/]+)( -)? (?<hand_hour>[\w\s:()]+)(\[(?<hand_date_et>[\w\s/]+)( -)? (?<hand_hour_et>[\w\s:()]+)\])?$", RegexOptions.Compiled);
        /// <summary>
        /// Header of a tournament hand, for example "PokerStars Game #1: Tournament #2, $0.91+$0.09
        /// USD Hold'em No Limit - Level I (10/20) - 2006/08/03 19:53:33 ET". hand_structure allows
        /// $, + and . because the buy-in text sits in front of the game name. The level sits in an
        /// unnamed group, so it can only be read by position. Stakes here are chip amounts with no
        /// currency group, so curr is never set by this pattern. The optional " -" after the date
        /// lets both "date - time" and "date time" layouts match.
        /// </summary>
        public static Regex regTHandStart = new Regex(@"PokerStars Game #(?<hand_external_id>[\w\s]+): Tournament #(?<t_external_id>[\w\s]+), (?<hand_structure>[\w\s$+.'-]+) - Level ([\w]+) \((?<hand_stakes>[0-9\$€\.,/]+)\) - (?<hand_date>[\w\s/]+)( -)? (?<hand_hour>[\w\s:()]+)(\[(?<hand_date_et>[\w\s/]+)( -)? (?<hand_hour_et>[\w\s:()]+)\])?$", RegexOptions.Compiled);

        // Table 'Bilbao' 6-max Seat #1 is the button
        public static Regex regTableBtn = new Regex(@"^Table '(?<hand_table>[^\r\n]+)' ((?<nb_seats>[\d]+)-max)?( \(Play Money\))? Seat #(?<button>[\d]+) is the button$", RegexOptions.Compiled);
        // Seat 1: Player1 (35365 in chips)
        public static Regex regSeatDetail = new Regex(@"^Seat (?<seat>[\w\s]+): (?<player_name>[^\r\n]+) \((\$)?(?<chips>[\w.,]+) in chips\)( is sitting out)?$", RegexOptions.Compiled);

        // Betting
        // Player1: posts small blind $0.05
        public static Regex regSmallBlind = new Regex(@"^(?<player_name>[^\r\n]+): posts small blind (\$)?(?<small_blind>[\w.,]+)([\s]+)?$", RegexOptions.Compiled);
        // Player2: posts big blind $0.10
        public static Regex regBigBlind = new Regex(@"^(?<player_name>[^\r\n]+): posts big blind (\$)?(?<big_blind>[\w.,]+)([\s]+)?$", RegexOptions.Compiled);
        // Player3: posts the ante $200
        public static Regex regAnte = new Regex(@"^(?<player_name>[^\r\n]+): posts the ante (\$)?(?<ante>[\d.,]+)$", RegexOptions.Compiled);

        // Dealt to Player1 [Kd Qh]
        public static Regex regDealtToHero = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2})\]([\s]+)?$", RegexOptions.Compiled);

        // Player4: checks
        public static Regex regCheck = new Regex(@"^(?<player_name>[^\r\n]+): checks([\s]+)?$", RegexOptions.Compiled);
        // Player5: folds
        public static Regex regFold = new Regex(@"^(?<player_name>[^\r\n]+): folds([\s]+)?$", RegexOptions.Compiled);
        // Player6: bets $0.20 and is all-in
        // Player7: bets 25
        // Player7: bets 25 and is all-in
        // Player7: bets 25 and is capped
        public static Regex regBet = new Regex(@"^(?<player_name>[^\r\n]+): bets (\$)?(?<amount>[\w.,]+)( and is all-in)?( and is capped)?([\s]+)?$", RegexOptions.Compiled);
        // Player8: calls $0.20 and is all-in
        // Player8: calls $0.10
        public static Regex regCall = new Regex(@"^(?<player_name>[^\r\n]+): calls (\$)?(?<amount>[\w.,]+)( and is all-in)?( and is capped)?([\s]+)?$", RegexOptions.Compiled);
        // Player9: raises $0.30 to $0.40 and is all-in
        // Player9: raises 1000 to 1600
        // Player9: raises 50 to 70 and is all-in
        // Player9: raises 50 to 70 and is capped
        public static Regex regRaise = new Regex(@"^(?<player_name>[^\r\n]+): raises (\$)?[\w.,]+ to (\$)?(?<amount>[\w.,]+)( and is all-in)?( and is capped)?([\s]+)?$", RegexOptions.Compiled);
        // Player4: shows [Ks 5c] (two pair, kings and fives)
        public static Regex regShow = new Regex(@"^(?<player_name>[^\r\n]+): shows \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2})\]([\w\s(),]+)?$", RegexOptions.Compiled);

        // *** FLOP *** [5c Ah 6c]
        public static Regex regFlop = new Regex(@"^\*\*\* FLOP \*\*\* \[(?<hand_flop1>[\w]{2}) (?<hand_flop2>[\w]{2}) (?<hand_flop3>[\w]{2})\]$", RegexOptions.Compiled);
        // *** TURN *** [5c Ah 6c] [Js]
        public static Regex regTurn = new Regex(@"^\*\*\* TURN \*\*\* \[[\w\s]{8}\] \[(?<hand_turn>[\w]{2})\]$", RegexOptions.Compiled);
        // *** RIVER *** [5c Ah 6c Js] [3s]
        public static Regex regRiver = new Regex(@"^\*\*\* RIVER \*\*\* \[[\w\s]{11}\] \[(?<hand_river>[\w]{2})\]$", RegexOptions.Compiled);

        // *** SHOW DOWN ***
        public static Regex regShowDown = new Regex(@"^\*\*\* SHOW DOWN \*\*\*$", RegexOptions.Compiled);

        // Player1 collected $0.93 from main pot
        // Player5 collected $10.22 from side pot
        // Player1 collected 419 from main pot
        // Player2 collected 200444 from side pot-2
        public static Regex regWin = new Regex(@"^(?<player_name>[^\r\n]+) collected (\$)?(?<amount>[\w.,]+) from( side| main)? pot?", RegexOptions.Compiled);
        // Total pot $13.21 Main pot $8.25. Side pot $4.96. | Rake $0.56
        public static Regex regTotalPot = new Regex(@"^Total pot (\$)?(?<pot>[\w.,]+) ([\w\s$-.,]+)?\| Rake (\$)?(?<rake>[\w.,]+)$", RegexOptions.Compiled);

        // Player3: mucks hand
        public static Regex regMuck = new Regex(@"^(?<player_name>[^\r\n]+): mucks hand([\s]+)?$", RegexOptions.Compiled);

        // Player4 mucked [Ks 5c]
        // Player2 (small blind) mucked [Td 6c]
        public static Regex regMuckedHandFinder = new Regex(@"^Seat [\w]+: (?<player_name>[^\r\n]+?) (\(button\) |\(small blind\) |\(big blind\) )?mucked \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2})\]([\w\s\-,.]+)?", RegexOptions.Compiled);

        // Uncalled bet ($1234.56) returned to Aaaaaaaaaaaaaaaa
        public static Regex regUncalledBet = new Regex(@"^Uncalled bet \((\$)?(?<amount>[\w.,]+)\) returned to (?<player_name>[^\r\n]+)$", RegexOptions.Compiled);
        #endregion

        #region FCD
        // Dealt to AAA [Tc Ad Ad 9h 7h]
        public static Regex regFCDDealtTo = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2}) (?<hand_hole5>[\w]{2})\]([\s]+)?$", RegexOptions.Compiled);
        // Player1: discards 1 card
        // Player1: discards 2 cards
        public static Regex regFCDDiscardUnknown = new Regex(@"^(?<player_name>[^\r\n]+): discards (?<discard_count>[\w]{1}) card(s)?([\s]+)?$", RegexOptions.Compiled);
        // Player1: discards 3 cards [4d 4c 2c]
        // Player3: discards 4 cards [8s 7d 8c Ks]
        public static Regex regFCDDiscardKnown = new Regex(@"^(?<player_name>[^\r\n]+): discards (?<discard_count>[\w]{1}) card(s)? \[(?<discarded_cards>[\w\s]+)\]([\s]+)?$", RegexOptions.Compiled);
        // Dealt to Player1 [7d 7s] [6c 2d 3s]
        public static Regex regFCDNewDealtTo = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<old_cards>[\w\s]+)\] \[(?<new_cards>[\w\s]+)\]([\s]+)?$", RegexOptions.Compiled);
        // Player2: stands pat
        // Player6: stands pat on [2d 3s 4s 5c 6d]
        public static Regex regFCDStandPat = new Regex(@"^(?<player_name>[^\r\n]+): stands pat( on \[[\w\s]+\])?([\s]+)?$", RegexOptions.Compiled);
        // Player1: shows [8d 2s 8h Js 2c] (two pair, eights and twos)
        // Player7: shows [5s 9s Js Ad 9d] (pair of nines)
        // Player8: shows [3h 4s 5d Js Qc] (five high)
        public static Regex regFCDShow = new Regex(@"^(?<player_name>[^\r\n]+): shows \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2}) (?<hand_hole5>[\w]{2})\]([\w\s():,]+)?$", RegexOptions.Compiled);
        // Player2 (small blind) mucked [Td 6c]
        public static Regex regFCDMuckedHand = new Regex(@"^Seat [\w]+: (?<player_name>[^\r\n]+?)( \(button\)| \(small blind\)| \(big blind\))? mucked \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2}) (?<hand_hole5>[\w]{2})\]([\w\s\-,.]+)?", RegexOptions.Compiled);
        #endregion


        #region Badugi
        // *** DEALING HANDS ***
        public static Regex regBadugiDealingHands = new Regex(@"^\*\*\* DEALING HANDS \*\*\*$", RegexOptions.Compiled);
        // Dealt to Player9 [Kd Qs 2d Qd]
        public static Regex regBadugiDealtTo = new Regex(@"^Dealt to (?<player_name>[^\r\n]+) \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2})\]([\s]+)?$", RegexOptions.Compiled);
        // *** FIRST DRAW ***
        public static Regex regBadugi1stDraw = new Regex(@"^\*\*\* FIRST DRAW \*\*\*$", RegexOptions.Compiled);
        // *** SECOND DRAW ***
        public static Regex regBadugi2ndDraw = new Regex(@"^\*\*\* SECOND DRAW \*\*\*$", RegexOptions.Compiled);
        // *** THIRD DRAW ***
        public static Regex regBadugi3rdDraw = new Regex(@"^\*\*\* THIRD DRAW \*\*\*$", RegexOptions.Compiled);
        //  Player3: shows [5c 6d 7c Js] (Badugi - Jack low)
        public static Regex regBadugiShow = new Regex(@"^(?<player_name>[^\r\n]+): shows \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2})\]([\w\s()-:.,]+)?$", RegexOptions.Compiled);
        // Player2 (small blind) mucked [Td 6c]
        public static Regex regBadugiMuckedHand = new Regex(@"^Seat [\w]+: (?<player_name>[^\r\n]+?) (\(button\) |\(small blind\) |\(big blind\) )?mucked \[(?<hand_hole1>[\w]{2}) (?<hand_hole2>[\w]{2}) (?<hand_hole3>[\w]{2}) (?<hand_hole4>[\w]{2})\]([\w\s()-,:.]+)?", RegexOptions.Compiled);
        #endregion


        #region Tournament
        // Tournament #38915741, $50 Knockout Hold'em No Limit German
        // Tournament #38915741, Mystery Bounty Hold'em No Limit
        // Tournament #163517220, $25+$2 USD Hold'em No Limit - Step 3
        // Tournament #163517220, €25+€2 EUR Hold'em No Limit - Step 6 90-Man
        // Tournament #163517220, €25+€2 EUR Hold'em No Limit 90-Man
        // Tournament #163517220, $10+$1 USD Hold'em Pot Limit Rebuy
        // Tournament #170035472, $33+$3 USD 8-Game 6-Max - Event #3-1
        // Tournament #186019526, $165 USD Flip & Go Hold'em No Limit - Round 1
        // Tournament #186019526, $50+$0.50 Tournament $2 Release
        // Tournament #186019526, $50+$0.50 Tournament
        // Tournament #178023807, $73+$7 USD Win A Share Of $1,000,000 Hold'em No Limit
        public static Regex regTSummary = new Regex(@"^PokerStars Tournament #(?<t_id>[\w]+), (?<t_game>[\w\s'$€+.,&#-]+)$", RegexOptions.Compiled);
        // Buy-In: $5/$5+$0.50
        // Buy-In: $1+$0.10 USD
        // Buy-In: €25+€2 EUR
        // Buy-In: [MTT with $150.00 beginning stack] $75.01
        public static Regex regTBuyin = new Regex(@"^Buy-In: (?<buyin>[\w\s$/.+€\[\]]+)$", RegexOptions.Compiled);
        // 552 players
        public static Regex regTNbEntrants = new Regex(@"^(?<nbentrants>[\w.,]+) players$", RegexOptions.Compiled);
        // Tournament started 2006/07/05 17:28:16
        public static Regex regTStart = new Regex(@"^Tournament started (?<t_date>[\w/]+) (?<t_hour>[\w:]+)([\w\s]+)?$", RegexOptions.Compiled);
        // Tournament finished 2006/07/05 20:23:24
        public static Regex regTEnd = new Regex(@"^Tournament finished (?<t_date>[\w/]+) (?<t_hour>[\w:]+)([\w\s]+)?$", RegexOptions.Compiled);
        // 1-3: Player1 (CAD), $155.50 (16%) - ($127.00 credit in Bounty Builder Frenzy)
        // 2: Player3 (HUN), $155.50 (20%)
        // 3: Player4 (HUN), $32.00 (4%) - (approximately $26.88, 4%, 8831 PKR)
        // 2: Player5 (Germany), $2127.60 (87%) - ($5.00 Bonus + Bounty: $2,182.60)
        // 1: Player7 (France), €50.00 (50%)
        public static Regex regTPlayerITM = new Regex(@"^(?<finish>[0-9.,-]+): (?<player_name>[^\r\n]+) \([^\r\n]+\), (\$|€)?(?<win>[\w.,]+) \([^\r\n]+\)$", RegexOptions.Compiled);
        // 9-10: Player2 - election to Spin & Go participants (HUN),
        // 17: Player6 (USA),
        public static Regex regTPlayerNotITM = new Regex(@"^(?<finish>[0-9.,-]+): (?<player_name>[^\r\n]+) \([^\r\n]+\),$", RegexOptions.Compiled);
        #endregion
    }
}
