using System;
using System.Collections.Generic;

namespace PokerHands
{
    /// <summary>
    /// Replays an Everest Poker hold'em hand. The stored log is the one-element-per-line markup
    /// that ImportEverest reads (HAND, SEAT, DEALER, BLIND, HOLE, BET, FOLD, COMMUNITY, PUSH, SHOW,
    /// WIN), with amounts in cents and seats numbered from 0. It is narrated into lstVerbose in the
    /// Full Tilt wording that Playback.Step understands.
    /// </summary>
    class PlaybackEverest : Playback
    {
        /// <summary>
        /// Screen names by the log's 0-based seat position, as the action lines name seats only.
        /// </summary>
        private Dictionary<string, string> _names = new Dictionary<string, string>();
        private decimal _sb;
        private decimal _bb;

        /// <summary>
        /// Same order as the other playbacks: players first, then the table, sounds and narration.
        /// </summary>
        public PlaybackEverest(frmHandPlayback frm)
        {
            Log = frm.HandInformation.hand_log.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            FrmHandPlayback = frm;
            GetInitialConditions();
            SetupHand();
            initSound();
            nativeLogToFTP();
        }

        /// <summary>
        /// Cards are written "Ah" or "10d"; ten becomes "T" as everywhere else.
        /// </summary>
        private static string card(string c)
        {
            return c.Trim().Replace("10", "T");
        }

        /// <summary>
        /// Amounts in the log are cents.
        /// </summary>
        private static decimal amount(XmlNodeReader xml)
        {
            return decimal.Parse(xml["amount"]) / 100m;
        }

        /// <summary>
        /// Reads the blinds, the seats with their stacks, the button, the blind flags and every
        /// known hole card: the hero's from HOLE lines, the others' from SHOW lines.
        /// </summary>
        public override void GetInitialConditions()
        {
            XmlNodeReader xml = new XmlNodeReader();
            bool sbFound = false;
            bool bbFound = false;

            foreach (string line in Log)
            {
                xml.decodeString(line);
                if (xml.Name == "HAND" && xml.XMLNodeType == XmlNodeType.Opening)
                {
                    // Blinds look like "$0.05/$0.10".
                    string[] blinds = xml["blinds"].Split('/');
                    if (blinds.Length >= 2)
                    {
                        _sb = decimal.Parse(blinds[0].Trim().Replace("$", ""), _culture.NumberFormat);
                        _bb = decimal.Parse(blinds[1].Trim().Replace("$", ""), _culture.NumberFormat);
                    }
                }
                else if (xml.Name == "SEAT")
                {
                    PokerPlayer p = new PokerPlayer();
                    p.screenname = xml["name"];
                    p.seat = int.Parse(xml["position"]) + 1;
                    p.money = decimal.Parse(xml["balance"]) / 100m;
                    p.moneyStart = p.money;
                    if (!PokerPlayers.ContainsKey(p.screenname))
                        PokerPlayers.Add(p.screenname, p);
                    _names[xml["position"]] = p.screenname;
                }
                else if (xml.Name == "DEALER")
                {
                    FrmHandPlayback.HandInformation.button_seat = int.Parse(xml["position"]) + 1;
                }
                else if (xml.Name == "BLIND")
                {
                    // As in the import, a blind is told by its size; only the first of each size
                    // is flagged.
                    PokerPlayer p = PokerPlayers[_names[xml["position"]]];
                    decimal a = amount(xml);
                    if (a == _sb && !sbFound)
                    {
                        p.SB = sbFound = true;
                    }
                    else if (a == _bb && !bbFound)
                    {
                        p.BB = bbFound = true;
                    }
                }
                else if (xml.Name == "HOLE" && xml.InnerText != "--")
                {
                    // Visible hole cards are dealt only to the logging player.
                    PokerPlayer p = PokerPlayers[_names[xml["position"]]];
                    p.hero = true;
                    if (p.hole1 == "")
                        p.hole1 = card(xml.InnerText);
                    else
                        p.hole2 = card(xml.InnerText);
                }
                else if (xml.Name == "SHOW")
                {
                    PokerPlayer p = PokerPlayers[_names[xml["position"]]];
                    string[] cards = xml.InnerText.Split(',');
                    p.hole1 = card(cards[0]);
                    p.hole2 = card(cards[1]);
                }
            }
        }

        /// <summary>
        /// Fills lstVerbose with the narrated actions. A BET element gives the chips added; with
        /// nothing added it is a check, above the street's highest total a bet (first chips of a
        /// street) or a raise to the new total, otherwise a call.
        /// </summary>
        public override void nativeLogToFTP()
        {
            if (_frmHandPlayback.lstVerbose.Items.Count == 0)
            {
                XmlNodeReader xml = new XmlNodeReader();
                string symbol = FrmHandPlayback.HandInformation.handType == HandType.Ring ? "$" : "";
                List<string> board = new List<string>();
                Dictionary<string, string> firstHole = new Dictionary<string, string>();
                bool holeCardsShown = false;
                bool showdown = false;
                bool sbPosted = false;
                bool bbPosted = false;
                decimal highest = 0m;

                _frmHandPlayback.lstVerbose.Items.Add("*** HAND START ***");

                foreach (string line in Log)
                {
                    xml.decodeString(line);
                    string name = _names.ContainsKey(xml["position"]) ? _names[xml["position"]] : "";

                    if (xml.Name == "BLIND")
                    {
                        decimal a = amount(xml);
                        string s = symbol + a.ToString("0.00", _culture.NumberFormat);
                        if (PokerPlayers[name].SB && !sbPosted && a == _sb)
                        {
                            sbPosted = true;
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} posts the small blind of {1}", name, s));
                        }
                        else if (PokerPlayers[name].BB && !bbPosted && a == _bb)
                        {
                            bbPosted = true;
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} posts the big blind of {1}", name, s));
                        }
                        else
                        {
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} posts {1}", name, s));
                        }
                        PokerPlayers[name].bet += a;
                        highest = Math.Max(highest, PokerPlayers[name].bet);
                    }
                    else if (xml.Name == "HOLE")
                    {
                        if (!holeCardsShown)
                        {
                            holeCardsShown = true;
                            _frmHandPlayback.lstVerbose.Items.Add("*** HOLE CARDS ***");
                        }
                        if (xml.InnerText != "--")
                        {
                            if (!firstHole.ContainsKey(name))
                                firstHole[name] = card(xml.InnerText);
                            else
                                _frmHandPlayback.lstVerbose.Items.Add(string.Format("Dealt to {0} [{1} {2}]", name, firstHole[name], card(xml.InnerText)));
                        }
                    }
                    else if (xml.Name == "BET")
                    {
                        decimal a = amount(xml);
                        decimal total = PokerPlayers[name].bet + a;
                        if (a == 0m)
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} checks", name));
                        else if (total > highest && highest == 0m)
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} bets {1}{2}", name, symbol, a.ToString("0.00", _culture.NumberFormat)));
                        else if (total > highest)
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} raises to {1}{2}", name, symbol, total.ToString("0.00", _culture.NumberFormat)));
                        else
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} calls {1}{2}", name, symbol, a.ToString("0.00", _culture.NumberFormat)));
                        PokerPlayers[name].bet = total;
                        highest = Math.Max(highest, total);
                    }
                    else if (xml.Name == "FOLD")
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} folds", name));
                    }
                    else if (xml.Name == "COMMUNITY")
                    {
                        // Several streets can come in one element (e.g. all five cards after an
                        // all-in); each street gets its own line, as Step reads them by offset.
                        int before = board.Count;
                        foreach (string c in xml.InnerText.Split(','))
                            board.Add(card(c));
                        foreach (PokerPlayer p in PokerPlayers.Values)
                            p.bet = 0m;
                        highest = 0m;
                        if (before < 3 && board.Count >= 3)
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("*** FLOP *** [{0} {1} {2}]", board[0], board[1], board[2]));
                        if (before < 4 && board.Count >= 4)
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("*** TURN *** [{0} {1} {2}] [{3}]", board[0], board[1], board[2], board[3]));
                        if (before < 5 && board.Count >= 5)
                            _frmHandPlayback.lstVerbose.Items.Add(string.Format("*** RIVER *** [{0} {1} {2} {3}] [{4}]", board[0], board[1], board[2], board[3], board[4]));
                    }
                    else if (xml.Name == "PUSH")
                    {
                        decimal a = amount(xml);
                        PokerPlayers[name].bet -= a;
                        highest -= a;
                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("Uncalled bet of {0}{1} returned to {2}", symbol, a.ToString("0.00", _culture.NumberFormat), name));
                    }
                    else if (xml.Name == "SHOW")
                    {
                        if (!showdown)
                        {
                            showdown = true;
                            _frmHandPlayback.lstVerbose.Items.Add("*** SHOW DOWN ***");
                        }
                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} shows [{1} {2}]", name, PokerPlayers[name].hole1, PokerPlayers[name].hole2));
                    }
                    else if (xml.Name == "WIN")
                    {
                        _frmHandPlayback.lstVerbose.Items.Add(string.Format("{0} wins the pot ({1}{2})", name, symbol, amount(xml).ToString("0.00", _culture.NumberFormat)));
                    }
                }
            }
            // The narration changed the players' bets; this puts the table back to its start.
            resetHand();
        }
    }
}
