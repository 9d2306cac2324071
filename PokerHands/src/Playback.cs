/*
 * Replays a recorded poker hand on a playback form, one verbose-log line per call. getHandSetup
 * fills PokerPlayers from the form's summary grid, SetupHand places a panel for each player by
 * game type and player count, and resetHand restores the starting stacks. Step(index) matches the
 * chosen line against regex patterns and updates the pot, each player's money and bet, the bet
 * labels, panels, board images and sounds. Every action finds its player by screen name in
 * PokerPlayers and plays sounds loaded by initSound, so both must be ready before stepping. Draw
 * games keep the current draw in HandInformation.hand_see, which draw-marker lines set and discard
 * and new-card lines read.
 */
using System;
using System.Globalization;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Media;
using PlayerPanel;

namespace PokerHands
{
    /// <summary>
    /// Subclasses supply GetInitialConditions and nativeLogToFTP; the database lookup, the table
    /// layout and the line-by-line replay in Step are shared. One instance holds the state of one
    /// hand being replayed: the player dictionary, the running pot and the captured board cards,
    /// all read and written by Step.
    /// </summary>
    public abstract class Playback
    {
        /// <summary>
        /// Only the Log and LogPosition properties touch these two fields; Step takes its lines
        /// from the form's lstVerbose list instead.
        /// </summary>
        private string[] _log;
        public int _logPos;

        public string _playerNickname;

        public string _label;

        public List<PokerPlayer> _pokerPlayers;
        public decimal _bigBlindSize;
        public decimal _smallBlindSize;
        public decimal _postSize;
        /// <summary>
        /// Running total of chips in the middle. Blinds, dead blinds, bets, calls and raises add to
        /// it, while uncalled bets and each win line subtract from it. SetupHand and resetHand set
        /// it to zero, and every change is echoed to lblPot as "Pot: $" plus two decimals, so 1.5
        /// shows as "Pot: $1.50".
        /// </summary>
        public decimal _pot;
        /// <summary>
        /// The form whose controls every method here reads and drives; the FrmHandPlayback property
        /// returns this same field, and the code uses both names interchangeably. It must be set
        /// before getHandSetup, SetupHand, resetHand or Step run, because each of them dereferences
        /// it straight away.
        /// </summary>
        public frmHandPlayback _frmHandPlayback;

        /// <summary>
        /// Static, so the four players are shared by every Playback instance and loaded once by
        /// initSound. Step calls Play on them directly, so replaying a line that plays a sound
        /// before initSound has run throws a NullReferenceException.
        /// </summary>
        public static SoundPlayer sndCheck;
        public static SoundPlayer sndBetCall;
        public static SoundPlayer sndRaise;
        public static SoundPlayer sndFold;

        public Config _config;

        /// <summary>
        /// Every amount in the log is parsed and formatted with en-US rules, so '.' is the decimal
        /// point and ',' the thousands separator whatever the machine's culture. decimal.Parse with
        /// a format provider accepts thousands separators, so "1,250.00" reads as 1250.00.
        /// </summary>
        public CultureInfo _culture = new CultureInfo("en-US");

        /// <summary>
        /// Left to each concrete subclass; no method in this class calls it.
        /// </summary>
        public abstract void GetInitialConditions();

        public abstract void nativeLogToFTP();

        /// <summary>
        /// Players of the current hand keyed by screen name, which is how each log line is tied to
        /// a player. getHandSetup rebuilds it; Step, SetupHand and resetHand look players up here
        /// and use each one's seat to reach the matching "playerPanel&lt;seat&gt;" and
        /// "lblBet&lt;seat&gt;" controls, with seats running 1 to 10 as the control loops show. A
        /// log name that is not a key makes the indexer throw KeyNotFoundException.
        /// </summary>
        public Dictionary<string, PokerPlayer> PokerPlayers = new Dictionary<string, PokerPlayer>();

        /// <summary>
        /// Two-character board card codes captured from the flop, turn and river lines so
        /// NotifyDeckChange can reload those pictures from another deck; each stays null until its
        /// street has been replayed once.
        /// </summary>
        private string boardcard1;
        private string boardcard2;
        private string boardcard3;
        private string boardcard4;
        private string boardcard5;

        /// <summary>
        /// If a log is accessed from the Log field with the indexer, this property does NOT change.
        /// </summary>
        public int LogPosition { get { return this._logPos; } set { this._logPos = value; } }

        /// <summary>
        /// If a log is accessed from the Log field with the indexer, use the LogPosition property to see the current position.
        /// </summary>
        public string[] Log { get { return this._log; } set { this._log = value; } }

        public frmHandPlayback FrmHandPlayback { get { return _frmHandPlayback; } set { _frmHandPlayback = value; } }

        #region Utility
        /// <summary>
        /// Returns the raw text stored for one hand, or an empty string when the id is not a whole
        /// number or no row matches. The hand type only picks the table: Ring hands come from
        /// hands_verbose, every other HandType from tournaments_hands_verbose.
        /// </summary>
        public string GetHandLog(HandType handType, string hand_id)
        {
            string query;
            long handId;
            // The id is parsed to a long with invariant rules and written back as digits, so only
            // a plain integer reaches the query text: "123" gives "... WHERE v.hand_id=123", while
            // "12a" or an empty id returns "" without any query being sent.
            if (!long.TryParse(hand_id, NumberStyles.Integer, CultureInfo.InvariantCulture, out handId))
            {
                return "";
            }
            if (handType == HandType.Ring)
            {
                query = "SELECT v.hand_log FROM hands_verbose v WHERE v.hand_id=" + handId.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                query = "SELECT v.hand_log FROM tournaments_hands_verbose v WHERE v.hand_id=" + handId.ToString(CultureInfo.InvariantCulture);
            }

            // Only the first row is read, and only its hand_log column.
            DbDataReader r = frmMain.DatabaseConnection.SelectQuery(query);

            if (r.Read())
            {
                // The direct string cast throws InvalidCastException if hand_log holds a database
                // null.
                return (string)r["hand_log"];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Loads the four action sounds from the sounds folder under the application's startup
        /// path. SoundPlayer.Load reads each WAV file synchronously, so a file that cannot be found
        /// or read shows up here rather than at the first Play.
        /// </summary>
        public void initSound()
        {
            // Only sndBetCall is tested because all four players are assigned together inside this
            // block; once loaded, later calls do nothing, so it can be called before every hand.
            if (sndBetCall == null)
            {
                sndBetCall = new SoundPlayer(Application.StartupPath + @"\sounds\betcall.wav");
                sndBetCall.Load();

                sndCheck = new SoundPlayer(Application.StartupPath + @"\sounds\check.wav");
                sndCheck.Load();

                sndRaise = new SoundPlayer(Application.StartupPath + @"\sounds\raise.wav");
                sndRaise.Load();

                sndFold = new SoundPlayer(Application.StartupPath + @"\sounds\fold.wav");
                sndFold.Load();
            }
        }

        public void initHand(IDbConnection db, string hand_id, frmHandPlayback frm, Config config)
        {
        }

        /// <summary>
        /// Writes the player setup to PokerHands.
        /// </summary>
        /// 
        public void getHandSetup()
        {
            // Cleared first so a later call for another hand neither keeps players from the
            // previous one nor collides with their keys.
            PokerPlayers.Clear();
            // One PokerPlayer is built for each row of the form's dgvSummary grid, in grid order.
            foreach (DataGridViewRow r in _frmHandPlayback.dgvSummary.Rows)
            {
                PokerPlayer p = new PokerPlayer();
                // Each cell is unboxed with a direct cast, so seat and position must hold short
                // values and hero, sb, bb and db must hold bool; a cell of another type throws
                // InvalidCastException.
                p.seat = (short)r.Cells["seat"].Value;
                p.position = (short)r.Cells["position"].Value;
                // A hole1 value of 0 is taken to mean no known hole cards, and both hole fields
                // are then left unset. Otherwise both numeric codes go through
                // Tools.reverseFullCardValue; hole2 is read only in this branch.
                if ((short)r.Cells["hole1"].Value != 0)
                {
                    p.hole1 = Tools.reverseFullCardValue((short)r.Cells["hole1"].Value);
                    p.hole2 = Tools.reverseFullCardValue((short)r.Cells["hole2"].Value);
                }
                // sposition keeps the position cell's displayed text, while position above keeps
                // its raw short value.
                p.sposition = (string)r.Cells["position"].FormattedValue;
                p.screenname = (string)r.Cells["player_name"].Value;
                p.hero = (bool)r.Cells["hero"].Value;
                p.SB = (bool)r.Cells["sb"].Value;
                p.BB = (bool)r.Cells["bb"].Value;
                p.DB = (bool)r.Cells["db"].Value;
                // Keyed by screen name; Dictionary.Add throws ArgumentException if two rows carry
                // the same name.
                PokerPlayers.Add(p.screenname, p);
            }
        }
        #endregion Utility

        #region Hand Setup
        /// <summary>
        /// Resets the PokerHands to black, and removes any betting actions and card displays.
        /// </summary>
        public void resetHand()
        {
            // Step calls this on the "*** HAND START ***" line. Panel positions, names and
            // visibility set by SetupHand are left as they are; only amounts, bet labels, shown
            // cards and the board are rewound.
            Panel playerParent = _frmHandPlayback.picPokerTable;
            _pot = 0.00m;
            _frmHandPlayback.lblPot.Text = "";
            // hand_see returns to 0 and the label to three draws, so the draw-game branches in
            // Step start again from before the first draw.
            FrmHandPlayback.HandInformation.hand_see = 0;
            FrmHandPlayback.lblRemainingDraws.Text = "3 Draws Remaining";

            _frmHandPlayback.picCardBoard1.Visible = false;
            _frmHandPlayback.picCardBoard2.Visible = false;
            _frmHandPlayback.picCardBoard3.Visible = false;
            _frmHandPlayback.picCardBoard4.Visible = false;
            _frmHandPlayback.picCardBoard5.Visible = false;
            // Only seats present in PokerPlayers are touched: each such panel hides its cards, its
            // bet label is blanked and its chip count is reset.
            foreach (string d in PokerPlayers.Keys)
            {
                PlayerPanel.PlayerPanel player = (PlayerPanel.PlayerPanel)playerParent.Controls["playerPanel" + PokerPlayers[d].seat.ToString()];
                Label lblBet = ((Label)playerParent.Controls["lblBet" + PokerPlayers[d].seat.ToString()]);
                player.showHand(false);
                lblBet.Text = "";
                // money is restored from moneyStart and bet goes to 0, so stepping forward from
                // here rebuilds every amount from the log lines alone.
                PokerPlayers[d].money = PokerPlayers[d].moneyStart;
                PokerPlayers[d].bet = 0.00m;
                player.PlayerChips = PokerPlayers[d].money;
            }
        }

        /// <summary>
        /// Setup the PokerHands to First Action state.
        /// </summary>
        public void SetupHand()
        {
            // The pot is zeroed first, then all ten seats are reset and hidden, and finally only
            // the seats of PokerPlayers are placed, named and shown.
            _pot = 0.00m;
            Panel playerParent= _frmHandPlayback.picPokerTable;

            // Seats 1 to 10: every panel is switched to the hand's game type, its bet label
            // cleared, its cards hidden and the panel made invisible, so seats left over from a
            // larger earlier hand disappear.
            for (int playercounter = 1; playercounter < 11; playercounter++)
            {
                PlayerPanel.PlayerPanel player = (PlayerPanel.PlayerPanel)playerParent.Controls["playerPanel" + playercounter.ToString()];
                // HandInformation.gameType is mapped onto the PlayerPanel library's own GameType
                // enum; for any other value the panel keeps the game type it already had.
                if (FrmHandPlayback.HandInformation.gameType == GameType.HoldEm)
                    player.ChangeGameType(PlayerPanel.GameType.Holdem);
                else if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw)
                    player.ChangeGameType(PlayerPanel.GameType.FiveCardDraw);
                else if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi)
                    player.ChangeGameType(PlayerPanel.GameType.Badugi);
                else if (FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                    player.ChangeGameType(PlayerPanel.GameType.DeuceToSevenTripleDraw);

                ((Label)playerParent.Controls["lblBet" + playercounter.ToString()]).Text = "";
                player.Size = new Size(player.Width, player.Height);
                player.showHand(false);
                player.Visible = false;
            }
            // The dealer and blind pictures and all five board cards start hidden for every hand.
            _frmHandPlayback.picD.Visible = false;
            _frmHandPlayback.picSB.Visible = false;
            _frmHandPlayback.picBB.Visible = false;
            _frmHandPlayback.picCardBoard1.Visible = false;
            _frmHandPlayback.picCardBoard2.Visible = false;
            _frmHandPlayback.picCardBoard3.Visible = false;
            _frmHandPlayback.picCardBoard4.Visible = false;
            _frmHandPlayback.picCardBoard5.Visible = false;

            // The remaining-draws label is shown only for Badugi and 2-7 triple draw, the two
            // games whose draw markers update it in Step.
            if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi || FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                FrmHandPlayback.lblRemainingDraws.Visible = true;
            else
                FrmHandPlayback.lblRemainingDraws.Visible = false;


            // The layout is chosen by how many players are in the hand and by each player's order
            // in the dictionary, not by seat number: with 6 players the third key enumerated gets
            // PanelPositions[gameType][6][2] whatever seat it sits in. The table needs an entry
            // for every player count that occurs.
            int playercount = PokerPlayers.Count;
            int counter = 0;

            foreach (string d in PokerPlayers.Keys)
            {
                Label lblBet = ((Label)playerParent.Controls["lblBet" + PokerPlayers[d].seat.ToString()]);
                PlayerPanel.PlayerPanel player = (PlayerPanel.PlayerPanel)playerParent.Controls["playerPanel" + PokerPlayers[d].seat.ToString()];

                // Each PanelPositions slot gives the bet label and panel coordinates together, so
                // a player's chips label always moves with its panel.
                lblBet.Left = frmHandPlayback.PanelPositions[FrmHandPlayback.HandInformation.gameType][playercount][counter].BetLabelPos.X;
                lblBet.Top = frmHandPlayback.PanelPositions[FrmHandPlayback.HandInformation.gameType][playercount][counter].BetLabelPos.Y;

                player.Left = frmHandPlayback.PanelPositions[FrmHandPlayback.HandInformation.gameType][playercount][counter].PlayerPanelPos.X;
                player.Top = frmHandPlayback.PanelPositions[FrmHandPlayback.HandInformation.gameType][playercount][counter].PlayerPanelPos.Y;

                // Shows whatever money the player holds at this point; SetupHand itself does not
                // reset it.
                player.PlayerChips = PokerPlayers[d].money;
                player.PlayerName = PokerPlayers[d].screenname;
                player.Visible = true;
                // The first argument is true only for the player whose seat equals
                // HandInformation.button_seat; the other two pass the player's SB and BB flags as
                // read from the summary grid.
                player.SetDSBBB((FrmHandPlayback.HandInformation.button_seat == PokerPlayers[d].seat), PokerPlayers[d].SB, PokerPlayers[d].BB);

                PokerPlayers[d].bet = 0.00m;
                counter++;
            }
        }

        public void resetWidgets()
        {
        }

        /// <summary>
        /// Starts a new betting round for the draw games: every player's bet goes to 0 and all ten
        /// bet labels are blanked, while pot and money are untouched, so chips already put in stay
        /// in the pot.
        /// </summary>
        private void resetBets()
        {
            foreach (string d in PokerPlayers.Keys)
            {
                PokerPlayers[d].bet = 0.00m;
            }
            for (int i = 1; i < 11; i++)
            {
                ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + i.ToString()]).Text = "";
            }
        }
        #endregion Hand Setup

        #region Hand Playback Controls
        /// <summary>
        /// Moves the playback forward one step, based on index, using the verbose log list of the currently
        /// initialized hand as a data source.
        /// </summary>
        public void Step(int index)
        {
            // Step runs only while some line of lstVerbose is selected, but the line it replays is
            // Items[index], the index passed in, which need not be the selected one. An index
            // outside the list makes the Items indexer throw ArgumentOutOfRangeException.
            if (_frmHandPlayback.lstVerbose.SelectedIndices.Count > 0)
            {
                string currentAction = (string)_frmHandPlayback.lstVerbose.Items[index];

                // The hand-start marker rewinds chips, bets, pot and board through resetHand and
                // does nothing else.
                if (currentAction == "*** HAND START ***")
                {
                    resetHand();
                    return;
                }

                // The betting actions are tried in a fixed order and only the first pattern that
                // matches is applied. Big blind, dead blind, check, bet, call and raise return at
                // once; small blind, fold, muck and uncalled bet fall through to the sitting-out
                // test, the game-specific sections and the win and summary checks below.
                Match regMatch;
                if ((regMatch = RegexFullTilt.regSmallBlind.Match(currentAction)).Success)
                {
                    decimal _smallBlindSize;
                    // The blind goes into the player's bet and out of their money, and the pot
                    // grows by the same amount. For a 0.50 small blind from a 10.00 stack: bet
                    // 0.50, money 9.50, pot 0.50, bet label "$0.50".
                    _smallBlindSize = decimal.Parse(regMatch.Groups["small_blind"].Value, _culture.NumberFormat);
                    string p = regMatch.Groups["player_name"].Value;
                    _pot = _pot + _smallBlindSize;
                    PokerPlayers[p].bet = PokerPlayers[p].bet + _smallBlindSize;
                    PokerPlayers[p].money = PokerPlayers[p].money - _smallBlindSize;
                    sndBetCall.Play();
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("POST", Color.Blue);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);
                }
                else if ((regMatch = RegexFullTilt.regBigBlind.Match(currentAction)).Success)
                {
                    decimal _bigBlindSize;
                   _bigBlindSize = decimal.Parse(regMatch.Groups["big_blind"].Value, _culture.NumberFormat);
                    string p = regMatch.Groups["player_name"].Value;
                    _pot = _pot + _bigBlindSize;
                    PokerPlayers[p].bet = PokerPlayers[p].bet + _bigBlindSize;
                    PokerPlayers[p].money = PokerPlayers[p].money - _bigBlindSize;
                    sndBetCall.Play();
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("POST", Color.Blue);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);
                    return;
                }
                else if ((regMatch = RegexFullTilt.regDeadBlind.Match(currentAction)).Success)
                {
                    // Dead blinds are booked exactly like the two blinds: added to pot and bet,
                    // removed from money, and shown with a blue POST label.
                    decimal _deadBlindSize;
                    _deadBlindSize = decimal.Parse(regMatch.Groups["dead_blind"].Value, _culture.NumberFormat);
                    string p = regMatch.Groups["player_name"].Value;
                    _pot = _pot + _deadBlindSize;
                    PokerPlayers[p].bet = PokerPlayers[p].bet + _deadBlindSize;
                    PokerPlayers[p].money = PokerPlayers[p].money - _deadBlindSize;
                    sndBetCall.Play();
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("POST", Color.Blue);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);
                    return;
                }
                else if ((regMatch = RegexFullTilt.regFold.Match(currentAction)).Success)
                {
                    // A fold moves no chips: the player's cards are hidden and FOLD is shown, and
                    // whatever they already bet stays in the pot and in their bet label.
                    sndFold.Play();
                    string p = regMatch.Groups["player_name"].Value;

                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).showHand(false);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("FOLD", Color.Brown);
                }
                else if ((currentAction.Contains(" mucks") && currentAction.Length > " mucks".Length))
                {
                    // Mucks have no regex: the player name is everything before the first "
                    // mucks", trimmed, so "Player1 mucks hand" gives "Player1". The length test
                    // keeps out a line that is exactly " mucks".
                    int offset = currentAction.IndexOf(" mucks");
                    string p = currentAction.Substring(0, offset).Trim();

                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).showHand(false);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("MUCK", Color.Brown);
                }
                else if ((regMatch = RegexFullTilt.regCheck.Match(currentAction)).Success)
                {
                    // A check only plays the sound and shows CHECK; no amounts change.
                    sndCheck.Play();
                    string p =regMatch.Groups["player_name"].Value;
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("CHECK", Color.ForestGreen);
                    return;
                }
                else if ((regMatch = RegexFullTilt.regUncalledBet.Match(currentAction)).Success)
                {
                    // An uncalled bet is handed back, the exact reverse of a bet: the amount
                    // leaves the pot and the player's bet and returns to their money. With pot
                    // 6.00, bet 5.00 and 2.00 returned: pot 4.00, bet 3.00, money up by 2.00.
                    decimal myUncalledBet = decimal.Parse(regMatch.Groups["amount"].Value, _culture.NumberFormat);
                    string p = regMatch.Groups["player_name"].Value;
                    _pot = _pot - myUncalledBet;
                    PokerPlayers[p].bet = PokerPlayers[p].bet - myUncalledBet;
                    PokerPlayers[p].money = PokerPlayers[p].money + myUncalledBet;
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);
                }
                else if ((regMatch = RegexFullTilt.regBet.Match(currentAction)).Success)
                {
                    // A bet is an amount added on top of what the player already has in front of
                    // them this round, so bet, pot and money all shift by that same amount.
                    sndBetCall.Play();
                    string p = regMatch.Groups["player_name"].Value;
                    decimal myBet = decimal.Parse(regMatch.Groups["amount"].Value, _culture.NumberFormat);
                    _pot = _pot + myBet;
                    PokerPlayers[p].bet = PokerPlayers[p].bet + myBet;
                    PokerPlayers[p].money = PokerPlayers[p].money - myBet;
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);
                    // Once the stack is at or below zero the panel shows ALL IN instead of BET;
                    // the chip and pot updates above happen either way.
                    if (PokerPlayers[p].money <= 0.00m)
                    {
                        ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("ALL IN", Color.Blue); 
                        return;
                    }
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("BET", Color.Blue);
                    return;
                }
                else if ((regMatch = RegexFullTilt.regCall.Match(currentAction)).Success)
                {
                    // A call is booked like a bet: the parsed amount is taken as the extra chips
                    // put in, not the player's total for the round.
                    sndBetCall.Play();
                    string p = regMatch.Groups["player_name"].Value;
                    decimal myBet = decimal.Parse(regMatch.Groups["amount"].Value, _culture.NumberFormat);
                    _pot = _pot + myBet;
                    PokerPlayers[p].bet = PokerPlayers[p].bet + myBet;
                    PokerPlayers[p].money = PokerPlayers[p].money - myBet;
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);

                    if (PokerPlayers[p].money <= 0.00m)
                    {
                        ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("ALL IN", Color.Blue); 
                        return;
                    }
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("CALL", Color.Blue);
                    return;
                }
                else if ((regMatch = RegexFullTilt.regRaise.Match(currentAction)).Success)
                {
                    // The parsed raise amount is treated as the player's new total for the round,
                    // so only the difference from their current bet is moved. With 2.00 already in
                    // front and a raise to 6.00: myBet = 6.00 - 2.00 = 4.00, pot grows by 4.00,
                    // bet becomes 6.00 and money drops by 4.00. This depends on bet being cleared
                    // at each new betting round.
                    sndRaise.Play();
                    string p = regMatch.Groups["player_name"].Value;
                    decimal myRaise = decimal.Parse(regMatch.Groups["amount"].Value, _culture.NumberFormat);
                    decimal myBet = myRaise - PokerPlayers[p].bet;
                    _pot = _pot + myBet;
                    PokerPlayers[p].bet = PokerPlayers[p].bet + myBet;
                    PokerPlayers[p].money = PokerPlayers[p].money - myBet;
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + PokerPlayers[p].seat.ToString()]).Text = PokerPlayers[p].bet.ToString("$0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;

                    if (PokerPlayers[p].money <= 0.00m)
                    {
                        ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("ALL IN", Color.Red);
                        return;
                    }
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).setAnimatedText("RAISE", Color.Red);
                    return;
                }
                // This is a separate if after the action chain, so it also runs for lines that
                // fell through from the small blind, fold, muck and uncalled-bet branches. The
                // name is the text before " is sitting out", trimmed, and that player's panel is
                // hidden.
                if (currentAction.Contains(" is sitting out"))
                {
                    int offset = currentAction.IndexOf(" is sitting out");
                    string p = currentAction.Substring(0, offset).Trim();

                    // Any exception from the lookup, such as a name that is not a key in
                    // PokerPlayers, is swallowed and the step goes on.
                    try
                    {
                        ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).Visible = false;
                    }
                    catch
                    {
                    }
                }
                #region HoldEm
                // Hold'em section: deals face-down cards, shows the hero's and showdown hands,
                // clears bets at each street marker and lays out the board.
                if (FrmHandPlayback.HandInformation.gameType == GameType.HoldEm)
                {
                    // Both deal markers turn every player's cards face down; the return skips the
                    // win and summary checks for this line.
                    if (currentAction == "*** HOLE CARDS ***" || currentAction == "*** DEALING HANDS ***")
                    {
                        foreach (string p in PokerPlayers.Keys)
                        {
                            ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).showFaceDownCards();
                        }
                        return;
                    }
                    if ((regMatch = RegexFullTilt.regDealtToHero.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        string hole1 = regMatch.Groups["hand_hole1"].Value;
                        string hole2 = regMatch.Groups["hand_hole2"].Value;

                        ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).showHand(hole2, hole1);
                        return;
                    }

                    if ((regMatch = RegexFullTilt.regShow.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        string hole1 = regMatch.Groups["hand_hole1"].Value;
                        string hole2 = regMatch.Groups["hand_hole2"].Value;

                        ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).showHand(hole1, hole2);
                        return;
                    }

                    // Any street or closing marker starts a new betting round: all bets go to 0
                    // and all ten bet labels are cleared while the pot is kept. Only flop, turn
                    // and river return; summary and showdown lines go on to the win and summary
                    // checks.
                    if (currentAction.Contains("*** FLOP ***") || currentAction.Contains("*** TURN ***")
                        || currentAction.Contains("*** RIVER ***") || currentAction.Contains("*** SUMMARY ***")
                        || currentAction.Contains("*** SHOW DOWN ***"))
                    {
                        foreach (string p in PokerPlayers.Keys)
                        {
                            PokerPlayers[p].bet = 0.00m;
                        }
                        for (int i = 1; i < 11; i++)
                        {
                            ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + i.ToString()]).Text = "";
                        }
                        // The flop cards are the text between the first '[' and the first ']'. For
                        // "*** FLOP *** [Ah Kd 7c]", '[' is at 13 and ']' at 22, so Substring(14,
                        // 22 - 1 - 13 = 8) gives "Ah Kd 7c", and the three two-character cards sit
                        // at offsets 0, 3 and 6.
                        if (currentAction.Contains("*** FLOP ***"))
                        {
                            int offset;
                            string hand_community;
                            offset = currentAction.IndexOf("[");
                            hand_community = currentAction.Substring(offset + 1, currentAction.IndexOf("]") - 1 - offset);
                            
                            // Stored for NotifyDeckChange; the images below are loaded from the
                            // same codes.
                            boardcard1 = hand_community.Substring(0, 2);
                            boardcard2 = hand_community.Substring(3, 2);
                            boardcard3 = hand_community.Substring(6, 2);
                            // Each card picture is <startup path>\decks\<configured deck>\<card
                            // code>.png, for example "Ah.png"; LoadImage swaps the separators for
                            // the running system's.
                            _frmHandPlayback.picCardBoard1.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + hand_community.Substring(0, 2) + ".png");
                            _frmHandPlayback.picCardBoard2.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + hand_community.Substring(3, 2) + ".png");
                            _frmHandPlayback.picCardBoard3.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + hand_community.Substring(6, 2) + ".png");
                            _frmHandPlayback.picCardBoard1.Visible = true;
                            _frmHandPlayback.picCardBoard2.Visible = true;
                            _frmHandPlayback.picCardBoard3.Visible = true;
                            return;
                        }
                        else if (currentAction.Contains("*** TURN ***"))
                        {
                            // The turn card is read at a fixed offset: the literal is only
                            // measured, and its length, 25, is the index right after "] [" when
                            // the flop is three two-character cards. "*** TURN *** [Ah Kd 7c]
                            // [2s]" gives "2s".
                            string card = currentAction.Substring(("*** TURN *** [Xx Xx Xx] [").Length, 2);
                            boardcard4 = card;
                            _frmHandPlayback.picCardBoard4.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + card + ".png");
                            _frmHandPlayback.picCardBoard4.Visible = true;
                            return;
                        }
                        else if (currentAction.Contains("*** RIVER ***"))
                        {
                            // Same fixed-offset reading for the river: the literal's length is 29,
                            // so "*** RIVER *** [Ah Kd 7c 2s] [9h]" gives "9h".
                            string card = currentAction.Substring(("*** RIVER *** [Xx Xx Xx Xx] [").Length, 2);
                            boardcard5 = card;
                            _frmHandPlayback.picCardBoard5.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + card + ".png");
                            _frmHandPlayback.picCardBoard5.Visible = true;
                            return;
                        }
                    }
                }
                #endregion HoldEm
                #region FCD/Badugi/2-7
                else if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw || FrmHandPlayback.HandInformation.gameType == GameType.Badugi ||
                    FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                {
                    // Shared by all three draw games. Standing pat and discarding an unknown set
                    // only animate the panel and fall through to the game-specific sections, while
                    // the deal markers turn every hand face down and return.
                    if ((regMatch = RegexFullTilt.regFCDStandPat.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        player.setAnimatedText("STAND PAT",Color.Crimson);
                    }
                    else if ((regMatch = RegexFullTilt.regFCDDiscardUnknown.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        // int.Parse uses the current culture; the count both builds the "DISCARD
                        // n" text and tells the panel how many cards to take away.
                        int discardcount = int.Parse(regMatch.Groups["discard_count"].Value);
                        player.setAnimatedText("DISCARD " + discardcount.ToString(), Color.Crimson);
                        player.Discard(discardcount);
                    }
                    else if (currentAction == "*** DEALING HANDS ***" || currentAction == "*** HOLE CARDS ***")
                    {
                        foreach (string p in PokerPlayers.Keys)
                        {
                            ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).showFaceDownCards();
                        }
                        return;
                    }
                }
                #endregion FCD/Badugi/2-7
                #region FCD
                // Five-card draw section. It is a separate if, so for five-card draw it runs after
                // the shared draw section above. The dealt hand is stored in hole1 to hole5, a
                // discard copies those into hole1_ad to hole5_ad and blanks the discarded slots,
                // and the new cards fill the blank slots in order.
                if (FrmHandPlayback.HandInformation.gameType == GameType.FiveCardDraw)
                {
                    // The draw marker only starts a new betting round; five-card draw does not
                    // touch hand_see or the draws label.
                    if (currentAction == "*** DRAW ***")
                    {
                        resetBets();
                    }
                    else if ((regMatch = RegexFullTilt.regFCDDealtTo.Match(currentAction)).Success)
                    {
                        // The captured cards are both stored on the player and shown, so the
                        // discard branch can later find which slot each discarded card came from.
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        string c1 = PokerPlayers[p].hole1 = regMatch.Groups["hand_hole1"].Value;
                        string c2 = PokerPlayers[p].hole2 = regMatch.Groups["hand_hole2"].Value;
                        string c3 = PokerPlayers[p].hole3 = regMatch.Groups["hand_hole3"].Value;
                        string c4 = PokerPlayers[p].hole4 = regMatch.Groups["hand_hole4"].Value;
                        string c5 = PokerPlayers[p].hole5 = regMatch.Groups["hand_hole5"].Value;
                        player.ResetCardPositions();
                        player.showHand(c1, c2, c3, c4, c5);
                    }
                    else if ((regMatch = RegexFullTilt.regFCDDiscardKnown.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        int discard_count = int.Parse(regMatch.Groups["discard_count"].Value);
                        // Discarded cards are split on single spaces, so each code must be
                        // separated from the next by exactly one space.
                        string[] disarded_cards = regMatch.Groups["discarded_cards"].Value.Split(' ');

                        player.setAnimatedText("DISCARD " + discard_count.ToString(), Color.Crimson);
                        // The after-draw slots start as a copy of the dealt hand; the matching
                        // below then blanks the discarded ones.
                        PokerPlayers[p].hole1_ad = PokerPlayers[p].hole1;
                        PokerPlayers[p].hole2_ad = PokerPlayers[p].hole2;
                        PokerPlayers[p].hole3_ad = PokerPlayers[p].hole3;
                        PokerPlayers[p].hole4_ad = PokerPlayers[p].hole4;
                        PokerPlayers[p].hole5_ad = PokerPlayers[p].hole5;
                        // Each discarded card blanks the first slot holding the same code, and
                        // DiscardKnown gets that slot's 1-based number; a card found in no slot is
                        // skipped. With hand 2c 3d 4h 5s Kd and discards "3d Kd", slots 2 and 5
                        // become "" and DiscardKnown(2) and DiscardKnown(5) are called.
                        foreach (string cn in disarded_cards)
                        {
                            if (PokerPlayers[p].hole1_ad == cn)
                            {
                                PokerPlayers[p].hole1_ad = "";
                                player.DiscardKnown(1);
                                continue;
                            }
                            if (PokerPlayers[p].hole2_ad == cn)
                            {
                                PokerPlayers[p].hole2_ad = "";
                                player.DiscardKnown(2);
                                continue;
                            }
                            if (PokerPlayers[p].hole3_ad == cn)
                            {
                                PokerPlayers[p].hole3_ad = "";
                                player.DiscardKnown(3);
                                continue;
                            }
                            if (PokerPlayers[p].hole4_ad == cn)
                            {
                                PokerPlayers[p].hole4_ad = "";
                                player.DiscardKnown(4);
                                continue;
                            }
                            if (PokerPlayers[p].hole5_ad == cn)
                            {
                                PokerPlayers[p].hole5_ad = "";
                                player.DiscardKnown(5);
                                continue;
                            }
                        }
                    }
                    else if ((regMatch = RegexFullTilt.regFCDNewDealtTo.Match(currentAction)).Success)
                    {
                        // New cards go into the blank slots left by the discard, lowest slot
                        // first, each shown at that slot. Continuing the example, new cards "8c
                        // 9c" give slot 2 = 8c and slot 5 = 9c; cards beyond the number of blank
                        // slots are skipped.
                        string p = regMatch.Groups["player_name"].Value;
                        string[] new_cards = regMatch.Groups["new_cards"].Value.Split(' ');
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        foreach (string c in new_cards)
                        {
                            if (PokerPlayers[p].hole1_ad == "")
                            {
                                PokerPlayers[p].hole1_ad = c;
                                player.ShowCard(c, 1);
                                continue;
                            }
                            if (PokerPlayers[p].hole2_ad == "")
                            {
                                PokerPlayers[p].hole2_ad = c;
                                player.ShowCard(c, 2);
                                continue;
                            }
                            if (PokerPlayers[p].hole3_ad == "")
                            {
                                PokerPlayers[p].hole3_ad = c;
                                player.ShowCard(c, 3);
                                continue;
                            }
                            if (PokerPlayers[p].hole4_ad == "")
                            {
                                PokerPlayers[p].hole4_ad = c;
                                player.ShowCard(c, 4);
                                continue;
                            }
                            if (PokerPlayers[p].hole5_ad == "")
                            {
                                PokerPlayers[p].hole5_ad = c;
                                player.ShowCard(c, 5);
                                continue;
                            }
                        }
                        // Called once after all new cards are placed; the dealt branch above calls
                        // it without an argument.
                        player.ResetCardPositions(true);
                    }
                    else if ((regMatch = RegexFullTilt.regFCDShow.Match(currentAction)).Success)
                    {
                        // A showdown line shows the five captured cards without touching the
                        // stored slots.
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                            
                        string c1 = regMatch.Groups["hand_hole1"].Value;
                        string c2 = regMatch.Groups["hand_hole2"].Value;
                        string c3 = regMatch.Groups["hand_hole3"].Value;
                        string c4 = regMatch.Groups["hand_hole4"].Value;
                        string c5 = regMatch.Groups["hand_hole5"].Value;
                        player.showHand(c1, c2, c3, c4, c5);
                    }
                }
                #endregion FCD
                #region Badugi Specific
                else if (FrmHandPlayback.HandInformation.gameType == GameType.Badugi)
                {
                    // Badugi section, entered only for Badugi because it is the else of the
                    // five-card draw test. The dealt hand has four cards and is shown but, unlike
                    // in five-card draw, not stored on the player.
                    if ((regMatch = RegexFullTilt.regBadugiDealtTo.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        string c1 = regMatch.Groups["hand_hole1"].Value;
                        string c2 = regMatch.Groups["hand_hole2"].Value;
                        string c3 = regMatch.Groups["hand_hole3"].Value;
                        string c4 = regMatch.Groups["hand_hole4"].Value;
                        player.showHand(c1, c2, c3, c4);
                        player.ResetCardPositions();
                    }
                    else if (RegexFullTilt.regBadugi1stDraw.IsMatch(currentAction))
                    {
                        // Each draw marker sets hand_see to the draw number, updates the label and
                        // starts a new betting round; the discard and new-card branches below use
                        // hand_see to choose which set of card fields to work on.
                        FrmHandPlayback.HandInformation.hand_see = 1;
                        FrmHandPlayback.lblRemainingDraws.Text = "2 Draws Remaining";
                        resetBets();
                    }
                    else if (RegexFullTilt.regBadugi2ndDraw.IsMatch(currentAction))
                    {
                        FrmHandPlayback.HandInformation.hand_see = 2;
                        FrmHandPlayback.lblRemainingDraws.Text = "1 Draw Remaining";
                        resetBets();
                    }
                    else if (RegexFullTilt.regBadugi3rdDraw.IsMatch(currentAction))
                    {
                        FrmHandPlayback.HandInformation.hand_see = 3;
                        FrmHandPlayback.lblRemainingDraws.Text = "No Draw Remaining";

                        resetBets();
                    }
                    else if ((regMatch = RegexFullTilt.regFCDDiscardKnown.Match(currentAction)).Success)
                    {
                        // Badugi discards use the five-card draw pattern but keep one set of four
                        // card fields per draw: draw 1 copies Card1_PD to Card4_PD into the _1D
                        // set, draw 2 copies _1D into _2D, draw 3 copies _2D into _3D, and each
                        // then blanks the discarded slots. While hand_see is still 0, only the
                        // DISCARD text is shown.
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        // Parsed as a short and stored in the DrawCount field of the current draw.
                        short discard_count = short.Parse(regMatch.Groups["discard_count"].Value);
                        string[] disarded_cards = regMatch.Groups["discarded_cards"].Value.Split(' ');

                        player.setAnimatedText("DISCARD " + discard_count.ToString(), Color.Crimson);

                        if (FrmHandPlayback.HandInformation.hand_see == 1)
                        {
                            PokerPlayers[p].DrawCount_1D = discard_count;
                            PokerPlayers[p].Card1_1D = PokerPlayers[p].Card1_PD;
                            PokerPlayers[p].Card2_1D = PokerPlayers[p].Card2_PD;
                            PokerPlayers[p].Card3_1D = PokerPlayers[p].Card3_PD;
                            PokerPlayers[p].Card4_1D = PokerPlayers[p].Card4_PD;
                            foreach (string cn in disarded_cards)
                            {
                                if (PokerPlayers[p].Card1_1D == cn)
                                {
                                    PokerPlayers[p].Card1_1D = "";
                                    player.DiscardKnown(1);
                                    continue;
                                }
                                if (PokerPlayers[p].Card2_1D == cn)
                                {
                                    PokerPlayers[p].Card2_1D = "";
                                    player.DiscardKnown(2);
                                    continue;
                                }
                                if (PokerPlayers[p].Card3_1D == cn)
                                {
                                    PokerPlayers[p].Card3_1D = "";
                                    player.DiscardKnown(3);
                                    continue;
                                }
                                if (PokerPlayers[p].Card4_1D == cn)
                                {
                                    PokerPlayers[p].Card4_1D = "";
                                    player.DiscardKnown(4);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 2)
                        {
                            // Draw 2 starts from the set left by draw 1, including any new cards
                            // dealt into it.
                            PokerPlayers[p].DrawCount_2D = discard_count;
                            PokerPlayers[p].Card1_2D = PokerPlayers[p].Card1_1D;
                            PokerPlayers[p].Card2_2D = PokerPlayers[p].Card2_1D;
                            PokerPlayers[p].Card3_2D = PokerPlayers[p].Card3_1D;
                            PokerPlayers[p].Card4_2D = PokerPlayers[p].Card4_1D;
                            foreach (string cn in disarded_cards)
                            {
                                if (PokerPlayers[p].Card1_2D == cn)
                                {
                                    PokerPlayers[p].Card1_2D = "";
                                    player.DiscardKnown(1);
                                    continue;
                                }
                                if (PokerPlayers[p].Card2_2D == cn)
                                {
                                    PokerPlayers[p].Card2_2D = "";
                                    player.DiscardKnown(2);
                                    continue;
                                }
                                if (PokerPlayers[p].Card3_2D == cn)
                                {
                                    PokerPlayers[p].Card3_2D = "";
                                    player.DiscardKnown(3);
                                    continue;
                                }
                                if (PokerPlayers[p].Card4_2D == cn)
                                {
                                    PokerPlayers[p].Card4_2D = "";
                                    player.DiscardKnown(4);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 3)
                        {
                            // Draw 3 likewise starts from the draw-2 set.
                            PokerPlayers[p].DrawCount_3D = discard_count;
                            PokerPlayers[p].Card1_3D = PokerPlayers[p].Card1_2D;
                            PokerPlayers[p].Card2_3D = PokerPlayers[p].Card2_2D;
                            PokerPlayers[p].Card3_3D = PokerPlayers[p].Card3_2D;
                            PokerPlayers[p].Card4_3D = PokerPlayers[p].Card4_2D;
                            foreach (string cn in disarded_cards)
                            {
                                if (PokerPlayers[p].Card1_3D == cn)
                                {
                                    PokerPlayers[p].Card1_3D = "";
                                    player.DiscardKnown(1);
                                    continue;
                                }
                                if (PokerPlayers[p].Card2_3D == cn)
                                {
                                    PokerPlayers[p].Card2_3D = "";
                                    player.DiscardKnown(2);
                                    continue;
                                }
                                if (PokerPlayers[p].Card3_3D == cn)
                                {
                                    PokerPlayers[p].Card3_3D = "";
                                    player.DiscardKnown(3);
                                    continue;
                                }
                                if (PokerPlayers[p].Card4_3D == cn)
                                {
                                    PokerPlayers[p].Card4_3D = "";
                                    player.DiscardKnown(4);
                                    continue;
                                }
                            }
                        }
                    }
                    else if ((regMatch = RegexFullTilt.regFCDNewDealtTo.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);

                        string[] new_cards = regMatch.Groups["new_cards"].Value.Split(' ');

                        // New cards fill the blank slots of the current draw's set, lowest first.
                        // If draw 1 discards the 5c of As 2d 5c Kh, Card3_1D becomes "", and a new
                        // "4s" lands in slot 3, giving As 2d 4s Kh.
                        if (FrmHandPlayback.HandInformation.hand_see == 1)
                        {
                            foreach (string c in new_cards)
                            {
                                if (PokerPlayers[p].Card1_1D == "")
                                {
                                    PokerPlayers[p].Card1_1D = c;
                                    player.ShowCard(c, 1);
                                    continue;
                                }
                                if (PokerPlayers[p].Card2_1D == "")
                                {
                                    PokerPlayers[p].Card2_1D = c;
                                    player.ShowCard(c, 2);
                                    continue;
                                }
                                if (PokerPlayers[p].Card3_1D == "")
                                {
                                    PokerPlayers[p].Card3_1D = c;
                                    player.ShowCard(c, 3);
                                    continue;
                                }
                                if (PokerPlayers[p].Card4_1D == "")
                                {
                                    PokerPlayers[p].Card4_1D = c;
                                    player.ShowCard(c, 4);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 2)
                        {
                            foreach (string c in new_cards)
                            {
                                if (PokerPlayers[p].Card1_2D == "")
                                {
                                    PokerPlayers[p].Card1_2D = c;
                                    player.ShowCard(c, 1);
                                    continue;
                                }
                                if (PokerPlayers[p].Card2_2D == "")
                                {
                                    PokerPlayers[p].Card2_2D = c;
                                    player.ShowCard(c, 2);
                                    continue;
                                }
                                if (PokerPlayers[p].Card3_2D == "")
                                {
                                    PokerPlayers[p].Card3_2D = c;
                                    player.ShowCard(c, 3);
                                    continue;
                                }
                                if (PokerPlayers[p].Card4_2D == "")
                                {
                                    PokerPlayers[p].Card4_2D = c;
                                    player.ShowCard(c, 4);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 3)
                        {
                            foreach (string c in new_cards)
                            {
                                if (PokerPlayers[p].Card1_3D == "")
                                {
                                    PokerPlayers[p].Card1_3D = c;
                                    player.ShowCard(c, 1);
                                    continue;
                                }
                                if (PokerPlayers[p].Card2_3D == "")
                                {
                                    PokerPlayers[p].Card2_3D = c;
                                    player.ShowCard(c, 2);
                                    continue;
                                }
                                if (PokerPlayers[p].Card3_3D == "")
                                {
                                    PokerPlayers[p].Card3_3D = c;
                                    player.ShowCard(c, 3);
                                    continue;
                                }
                                if (PokerPlayers[p].Card4_3D == "")
                                {
                                    PokerPlayers[p].Card4_3D = c;
                                    player.ShowCard(c, 4);
                                    continue;
                                }
                            }
                        }
                        // Called once after all of this draw's new cards have been placed.
                        player.ResetCardPositions(true);
                    }
                    else if ((regMatch = RegexFullTilt.regBadugiShow.Match(currentAction)).Success)
                    {
                        // A Badugi showdown shows the four captured cards without changing the
                        // stored sets.
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);

                        string c1 = regMatch.Groups["hand_hole1"].Value;
                        string c2 = regMatch.Groups["hand_hole2"].Value;
                        string c3 = regMatch.Groups["hand_hole3"].Value;
                        string c4 = regMatch.Groups["hand_hole4"].Value;
                        player.showHand(c1, c2, c3, c4);
                    }
                }
                #endregion Badugi Specific
                #region 2-7 Specific
                // 2-7 triple draw section, a separate if after the five-card draw and Badugi
                // chain. It reads the same draw markers as Badugi and the five-card deal, discard,
                // new-card and show patterns, keeping one five-slot set per draw: hole1 to hole5
                // as dealt, then the _ad, _2d and _3d sets.
                if (FrmHandPlayback.HandInformation.gameType == GameType.DeuceToSevenTripleDraw)
                {
                    if (RegexFullTilt.regBadugi1stDraw.IsMatch(currentAction))
                    {
                        FrmHandPlayback.HandInformation.hand_see = 1;
                        FrmHandPlayback.lblRemainingDraws.Text = "2 Draws Remaining";

                        resetBets();
                    }

                    else if (RegexFullTilt.regBadugi2ndDraw.IsMatch(currentAction))
                    {
                        FrmHandPlayback.HandInformation.hand_see = 2;
                        FrmHandPlayback.lblRemainingDraws.Text = "1 Draw Remaining";

                        resetBets();
                    }
                    else if (RegexFullTilt.regBadugi3rdDraw.IsMatch(currentAction))
                    {
                        FrmHandPlayback.HandInformation.hand_see = 3;
                        FrmHandPlayback.lblRemainingDraws.Text = "No Draw Remaining";

                        resetBets();
                    }
                    else if ((regMatch = RegexFullTilt.regFCDDealtTo.Match(currentAction)).Success)
                    {

                        // The dealt hand is stored in hole1 to hole5 and shown; the first discard
                        // starts from these fields.
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        string c1 = PokerPlayers[p].hole1 = regMatch.Groups["hand_hole1"].Value;
                        string c2 = PokerPlayers[p].hole2 = regMatch.Groups["hand_hole2"].Value;
                        string c3 = PokerPlayers[p].hole3 = regMatch.Groups["hand_hole3"].Value;
                        string c4 = PokerPlayers[p].hole4 = regMatch.Groups["hand_hole4"].Value;
                        string c5 = PokerPlayers[p].hole5 = regMatch.Groups["hand_hole5"].Value;
                        player.ResetCardPositions();
                        player.showHand(c1, c2, c3, c4, c5);
                    }
                    else if ((regMatch = RegexFullTilt.regFCDDiscardKnown.Match(currentAction)).Success)
                    {

                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        int discard_count = int.Parse(regMatch.Groups["discard_count"].Value);
                        string[] disarded_cards = regMatch.Groups["discarded_cards"].Value.Split(' ');

                        player.setAnimatedText("DISCARD " + discard_count.ToString(), Color.Crimson);
                        // PokerPlayer must be a class, since the code assigns fields through the
                        // dictionary indexer, so pl refers to the stored player and writes through
                        // it change that player.
                        PokerPlayer pl = PokerPlayers[p];
                        // Draw 1 starts from the dealt hand, draw 2 from the draw-1 set and draw 3
                        // from the draw-2 set, so each set is the previous one minus its discards,
                        // refilled by the following new-card line. While hand_see is still 0, none
                        // of the three runs and only the DISCARD text appears.
                        if (FrmHandPlayback.HandInformation.hand_see == 1)
                        {
                            pl.hole1_ad = pl.hole1;
                            pl.hole2_ad = pl.hole2;
                            pl.hole3_ad = pl.hole3;
                            pl.hole4_ad = pl.hole4;
                            pl.hole5_ad = pl.hole5;
                            foreach (string cn in disarded_cards)
                            {
                                if (pl.hole1_ad == cn)
                                {
                                    pl.hole1_ad = "";
                                    player.DiscardKnown(1);
                                    continue;
                                }
                                if (pl.hole2_ad == cn)
                                {
                                    pl.hole2_ad = "";
                                    player.DiscardKnown(2);
                                    continue;
                                }
                                if (pl.hole3_ad == cn)
                                {
                                    pl.hole3_ad = "";
                                    player.DiscardKnown(3);
                                    continue;
                                }
                                if (pl.hole4_ad == cn)
                                {
                                    pl.hole4_ad = "";
                                    player.DiscardKnown(4);
                                    continue;
                                }
                                if (pl.hole5_ad == cn)
                                {
                                    pl.hole5_ad = "";
                                    player.DiscardKnown(5);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 2)
                        {
                            // The draw-2 set is copied from the _ad set, so it carries the cards
                            // dealt after the first draw.
                            pl.hole1_2d = pl.hole1_ad;
                            pl.hole2_2d = pl.hole2_ad;
                            pl.hole3_2d = pl.hole3_ad;
                            pl.hole4_2d = pl.hole4_ad;
                            pl.hole5_2d = pl.hole5_ad;
                            foreach (string cn in disarded_cards)
                            {
                                if (pl.hole1_2d == cn)
                                {
                                    pl.hole1_2d = "";
                                    player.DiscardKnown(1);
                                    continue;
                                }
                                if (pl.hole2_2d == cn)
                                {
                                    pl.hole2_2d = "";
                                    player.DiscardKnown(2);
                                    continue;
                                }
                                if (pl.hole3_2d == cn)
                                {
                                    pl.hole3_2d = "";
                                    player.DiscardKnown(3);
                                    continue;
                                }
                                if (pl.hole4_2d == cn)
                                {
                                    pl.hole4_2d = "";
                                    player.DiscardKnown(4);
                                    continue;
                                }
                                if (pl.hole5_2d == cn)
                                {
                                    pl.hole5_2d = "";
                                    player.DiscardKnown(5);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 3)
                        {
                            pl.hole1_3d = pl.hole1_2d;
                            pl.hole2_3d = pl.hole2_2d;
                            pl.hole3_3d = pl.hole3_2d;
                            pl.hole4_3d = pl.hole4_2d;
                            pl.hole5_3d = pl.hole5_2d;
                            foreach (string cn in disarded_cards)
                            {
                                if (pl.hole1_3d == cn)
                                {
                                    pl.hole1_3d = "";
                                    player.DiscardKnown(1);
                                    continue;
                                }
                                if (pl.hole2_3d == cn)
                                {
                                    pl.hole2_3d = "";
                                    player.DiscardKnown(2);
                                    continue;
                                }
                                if (pl.hole3_3d == cn)
                                {
                                    pl.hole3_3d = "";
                                    player.DiscardKnown(3);
                                    continue;
                                }
                                if (pl.hole4_3d == cn)
                                {
                                    pl.hole4_3d = "";
                                    player.DiscardKnown(4);
                                    continue;
                                }
                                if (pl.hole5_3d == cn)
                                {
                                    pl.hole5_3d = "";
                                    player.DiscardKnown(5);
                                    continue;
                                }
                            }
                        }
                    }
                    else if ((regMatch = RegexFullTilt.regFCDNewDealtTo.Match(currentAction)).Success)
                    {

                        string p = regMatch.Groups["player_name"].Value;
                        string[] new_cards = regMatch.Groups["new_cards"].Value.Split(' ');
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);
                        PokerPlayer pl = PokerPlayers[p];
                        // New cards fill the blanks of the current draw's set, lowest slot first,
                        // in the same way as in five-card draw.
                        if (FrmHandPlayback.HandInformation.hand_see == 1)
                        {
                            foreach (string c in new_cards)
                            {
                                if (pl.hole1_ad == "")
                                {
                                    pl.hole1_ad = c;
                                    player.ShowCard(c, 1);
                                    continue;
                                }
                                if (pl.hole2_ad == "")
                                {
                                    pl.hole2_ad = c;
                                    player.ShowCard(c, 2);
                                    continue;
                                }
                                if (pl.hole3_ad == "")
                                {
                                    pl.hole3_ad = c;
                                    player.ShowCard(c, 3);
                                    continue;
                                }
                                if (pl.hole4_ad == "")
                                {
                                    pl.hole4_ad = c;
                                    player.ShowCard(c, 4);
                                    continue;
                                }
                                if (pl.hole5_ad == "")
                                {
                                    pl.hole5_ad = c;
                                    player.ShowCard(c, 5);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 2)
                        {
                            foreach (string c in new_cards)
                            {
                                if (pl.hole1_2d == "")
                                {
                                    pl.hole1_2d = c;
                                    player.ShowCard(c, 1);
                                    continue;
                                }
                                if (pl.hole2_2d == "")
                                {
                                    pl.hole2_2d = c;
                                    player.ShowCard(c, 2);
                                    continue;
                                }
                                if (pl.hole3_2d == "")
                                {
                                    pl.hole3_2d = c;
                                    player.ShowCard(c, 3);
                                    continue;
                                }
                                if (pl.hole4_2d == "")
                                {
                                    pl.hole4_2d = c;
                                    player.ShowCard(c, 4);
                                    continue;
                                }
                                if (pl.hole5_2d == "")
                                {
                                    pl.hole5_2d = c;
                                    player.ShowCard(c, 5);
                                    continue;
                                }
                            }
                        }
                        else if (FrmHandPlayback.HandInformation.hand_see == 3)
                        {
                            foreach (string c in new_cards)
                            {
                                if (pl.hole1_3d == "")
                                {
                                    pl.hole1_3d = c;
                                    player.ShowCard(c, 1);
                                    continue;
                                }
                                if (pl.hole2_3d == "")
                                {
                                    pl.hole2_3d = c;
                                    player.ShowCard(c, 2);
                                    continue;
                                }
                                if (pl.hole3_3d == "")
                                {
                                    pl.hole3_3d = c;
                                    player.ShowCard(c, 3);
                                    continue;
                                }
                                if (pl.hole4_3d == "")
                                {
                                    pl.hole4_3d = c;
                                    player.ShowCard(c, 4);
                                    continue;
                                }
                                if (pl.hole5_3d == "")
                                {
                                    pl.hole5_3d = c;
                                    player.ShowCard(c, 5);
                                    continue;
                                }
                            }
                        }
                        // Called once after every new card of this line has been placed.
                        player.ResetCardPositions(true);
                    }
                    else if ((regMatch = RegexFullTilt.regFCDShow.Match(currentAction)).Success)
                    {
                        string p = regMatch.Groups["player_name"].Value;
                        PlayerPanel.PlayerPanel player = ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]);

                        string c1 = regMatch.Groups["hand_hole1"].Value;
                        string c2 = regMatch.Groups["hand_hole2"].Value;
                        string c3 = regMatch.Groups["hand_hole3"].Value;
                        string c4 = regMatch.Groups["hand_hole4"].Value;
                        string c5 = regMatch.Groups["hand_hole5"].Value;
                        player.showHand(c1, c2, c3, c4, c5);
                    }
                }
                #endregion 2-7 Specific
                #region Win
                // Win lines are matched with the RegexPokerStars pattern. The collected amount
                // leaves the pot and goes to the winner's money, and all ten bet labels are
                // cleared while the players' bet values stay as they are. With pot 12.00 and 11.50
                // collected, lblPot shows "Pot: $0.50".
                if ((regMatch = RegexPokerStars.regWin.Match(currentAction)).Success)
                {                    
                    for (int i = 1; i < 11; i++)
                    {
                        ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + i.ToString()]).Text = "";
                    }
                    string p = regMatch.Groups["player_name"].Value;
                    // Parsed with en-US rules like every other amount in Step.
                    decimal collected = decimal.Parse(regMatch.Groups["amount"].Value, _culture.NumberFormat);
                    _pot = _pot - collected;
                    PokerPlayers[p].money = PokerPlayers[p].money + collected;
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;
                }
                #endregion Win
                
                #region Summary Section
                // Summary-line wins are parsed by hand instead of by regex and booked like the win
                // above: pot down, winner's money up, bet labels cleared.
                if (currentAction.Contains(" wins the pot ("))
                {
                    for (int i = 1; i < 11; i++)
                    {
                        ((Label)_frmHandPlayback.picPokerTable.Controls["lblBet" + i.ToString()]).Text = "";
                    }
                    // Dollar signs are stripped first so the amount between the brackets parses as
                    // a plain number.
                    currentAction = currentAction.Replace("$", "");

                    // The name is everything before the marker, and the amount runs from the end
                    // of the 15-character marker up to the first ')'. For "Player1 wins the pot
                    // (12.50)", the marker starts at 7, so the amount starts at 22 with length 27
                    // - 7 - 15 = 5, giving "12.50".
                    string p = currentAction.Substring(0, currentAction.IndexOf(" wins the pot ("));
                    decimal potwin = decimal.Parse( 
                        currentAction.Substring(currentAction.IndexOf(" wins the pot (") + " wins the pot (".Length, currentAction.IndexOf(")") - currentAction.IndexOf(" wins the pot (") - " wins the pot (".Length),
                        _culture.NumberFormat);
                    _pot = _pot - potwin;
                    PokerPlayers[p].money = PokerPlayers[p].money + potwin;
                    _frmHandPlayback.lblPot.Text = "Pot: $" + _pot.ToString("0.00", _culture.NumberFormat);
                    ((PlayerPanel.PlayerPanel)_frmHandPlayback.picPokerTable.Controls["playerPanel" + PokerPlayers[p].seat.ToString()]).PlayerChips = PokerPlayers[p].money;

                }
                #endregion Summary Section
            }
        }

        #endregion Hand Playback Controls

        /// <summary>
        /// Called when the configured deck changes: reloads each board card from the new deck
        /// folder using its stored code. A card is reloaded only if its code has been captured and
        /// its picture box is visible, so cards not yet dealt in the current replay keep their
        /// hidden state.
        /// </summary>
        public void NotifyDeckChange()
        {
            if (!String.IsNullOrEmpty(boardcard1) && _frmHandPlayback.picCardBoard1.Visible)
                _frmHandPlayback.picCardBoard1.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + boardcard1 + ".png");
            if (!String.IsNullOrEmpty(boardcard2) && _frmHandPlayback.picCardBoard2.Visible)
                _frmHandPlayback.picCardBoard2.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + boardcard2 + ".png");
            if (!String.IsNullOrEmpty(boardcard3) && _frmHandPlayback.picCardBoard3.Visible)
                _frmHandPlayback.picCardBoard3.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + boardcard3 + ".png");
            if (!String.IsNullOrEmpty(boardcard4) && _frmHandPlayback.picCardBoard4.Visible)
                _frmHandPlayback.picCardBoard4.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + boardcard4 + ".png");
            if (!String.IsNullOrEmpty(boardcard5) && _frmHandPlayback.picCardBoard5.Visible)
                _frmHandPlayback.picCardBoard5.Image = LoadImage(Application.StartupPath + @"\decks\" + frmMain.Configuration.Deck + @"\" + boardcard5 + ".png");
        }

        /// <summary>
        /// Loads a card image; the paths are written with Windows separators, which are turned into this system's.
        /// </summary>
        private static Image LoadImage(string path)
        {
            // Image.FromFile throws FileNotFoundException for a missing file and
            // OutOfMemoryException for a file it cannot read as an image, and the file stays open
            // until the returned image is disposed.
            return Image.FromFile(path.Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
    }
}
