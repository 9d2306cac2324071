/*
 * Parses an Everest Poker hand-history file, where each line carries one tag, into per-hand
 * statistics and stores each complete hand. importHandsFromFile reads lines in order. Outside a
 * hand it takes the table, game type and structure from SESSION, and starts a hand at an opening
 * HAND tag, skipping hands whose external id is already stored. Inside a hand it routes SEAT,
 * DEALER, BLIND, HOLE, BET, FOLD, COMMUNITY, PUSH, SWEEP, SHOW and WIN tags to updates of a
 * players dictionary keyed by the tag's position string and of one shared HandInformation. The
 * closing HAND tag computes net winnings, positions and steal flags, then writes the hand to the
 * database.
 */
using System;

using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PokerHands
{
    internal class ImportEverest : ImportHands
    {
        /// <summary>
        /// Overridden with an empty body, so live monitoring does no work for this importer.
        /// </summary>
        public override void LiveMonitoring()
        {
        }

        /// <summary>
        /// Runs the shared importer setup first, then sets the file pattern, platform display name
        /// and platform id used by the base class for this site.
        /// </summary>
        public ImportEverest(frmMain frmMain)
        {
            Constructor(frmMain);
            logExtension = "*.txt";
            platformName = "Everest Poker";
            PlatformId = 3;
        }

        /// <summary>
        /// Only posts a message to the user and imports nothing.
        /// </summary>
        public override void importHandsFromDirectories()
        {
            addMessage("Support for Everest is temporarily disabled. Sorry!");
        }

        /// <summary>
        /// Imports the hands of an Everest log file
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns>int</returns>
        public override int importHandsFromFile(string file, long position)
        {
            string line = "";
            int handsCount = 0;
            bool handStarted = false;
            var players = new Dictionary<string, PokerPlayer>();
            var preflop = new List<string>();
            // Amount a player's per-street bet total must exceed to count as a bet or raise; it is
            // set by the blinds, raised by each raise, cut by PUSH and reset to 0 at each new
            // board.
            var raiseamount = 0m;
            double t = 0;
            // The same value 3 as PlatformId is passed here.
            var currentHand = new HandInformation(3);
            bool foundButton = false;

            // A missing file is reported as zero hands imported rather than an error.
            if (!File.Exists(file)) return 0;

            var xml = new XmlNodeReader();

            // FileShare.ReadWrite lets the log be opened while another process still holds it open
            // for writing.
            FileStream fileStream = new FileStream(@file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            using (StreamReader sr = new StreamReader(fileStream))
            {
                while (sr.Peek() >= 0)
                {
                    line = sr.ReadLine();

                    // Every line is appended before decoding, so lines before a hand's opening tag
                    // also collect here until the opening HAND line replaces the log.
                    currentHand.hand_log += line + "\r\n";

                    // The reader decodes one line at a time; Name, Attributes, InnerText and
                    // XMLNodeType below describe this line only.
                    xml.decodeString(line);

                    if (! handStarted)
                    {
                        if (xml.Name == "PRIZE")
                        {
                            #region enter tournament result
                            // Only acts when a tournament id is set; it parses the prize as
                            // currency in the importer culture (0 if parsing fails) and looks up
                            // the named player's id among the last hand's players.
                            if (currentHand.t_id != 0)
                            {
                                string screenname = xml["name"];
                                int.Parse(xml["place"]);

                                decimal prize = 0;
                                decimal.TryParse(xml["prize"], NumberStyles.Currency, _culture.NumberFormat, out prize);
                                var tp_player = 0;
                                foreach (PokerPlayer pl in players.Values)
                                {
                                    if (pl.screenname == screenname)
                                    {
                                        tp_player = pl.player_id;
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (xml.Name == "SESSION")
                        {
                            // SESSION sets properties for all following hands; an unsupported
                            // type, game or betting structure makes the whole file return 0 at
                            // that point.
                            currentHand.hand_table = xml.Attributes["tableName"];

                            if (xml.Attributes["type"] == "ring")
                            {
                                currentHand.logType = LogType.Ring;
                            }
                            else if (xml.Attributes["type"] == "tournament")
                            {
                                currentHand.logType = LogType.Tournament;
                                // Dots are stripped before parsing, so an id written as "12.345"
                                // becomes 12345.
                                currentHand.t_external_id = long.Parse(xml["id"].Replace(".", ""));
                            }
                            else
                            {
                                return 0;
                            }

                            if(xml.Attributes["game"] != "hold-em")
                            {
                                return 0;
                            }

                            if (xml.Attributes["gametype"] == "no-limit")
                            {
                                currentHand.hand_structure = "NL";
                            }
                            else if (xml.Attributes["gametype"] == "fixed-limit")
                            {
                                currentHand.hand_structure = "FL";
                            }
                            else if (xml.Attributes["gametype"] == "pot-limit")
                            {
                                currentHand.hand_structure = "PL";
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        // Only an opening HAND tag starts a hand here; a closing HAND tag seen
                        // outside a hand falls through and is ignored.
                        if(xml.Name == "HAND" && xml.XMLNodeType == XmlNodeType.Opening)
                        {
                            // The time attribute is seconds since the Unix epoch, so t = 86400
                            // gives 1970-01-02 00:00.
                            t = double.Parse(xml.Attributes["time"]);
                            currentHand.hand_timestamp = new DateTime(1970, 1, 1);
                            currentHand.hand_timestamp = currentHand.hand_timestamp.AddSeconds(t);
                            currentHand.hand_external_id = xml.Attributes["id"].Trim();

                            currentHand.hand_limit = xml.Attributes["blinds"];
                            // The blinds string is split on '/' and dollar signs removed, e.g.
                            // "$0.25/$0.50" gives SB 0.25 and BB 0.50; with fewer than two parts
                            // the blind limits are not set here. These values are not divided by
                            // 100, unlike tag amounts.
                            var blinds = currentHand.hand_limit.Split('/');
                            if (blinds.Length >= 2)
                            {
                                currentHand.hand_limit_sb = decimal.Parse(blinds[0].Trim().Replace("$", ""), _culture.NumberFormat);
                                currentHand.hand_limit_bb = decimal.Parse(blinds[1].Trim().Replace("$", ""), _culture.NumberFormat);
                            }

                            if (currentHand.logType == LogType.Ring)
                            {
                                // A hand already stored is skipped: handStarted stays false, so
                                // all its tags up to the next opening HAND are ignored.
                                if (HandAlreadyExists(currentHand.hand_external_id))
                                {
                                    handStarted = false;
                                    continue;
                                }
                            }
                            else if (currentHand.logType == LogType.Tournament)
                            {
                                if (HandAlreadyExists(currentHand.hand_external_id))
                                {
                                    handStarted = false;
                                    continue;
                                }
                                // Tournament hands get their limit id from the TournamentLimits
                                // table when the blinds string is listed there; otherwise tl_id is
                                // left untouched.
                                if (TournamentLimits.ContainsKey(currentHand.hand_limit))
                                {
                                    currentHand.tl_id = TournamentLimits[currentHand.hand_limit];
                                }
                                currentHand.t_structure = currentHand.hand_structure;
                            }
                            else
                            {
                                // Reached when no SESSION has set a ring or tournament type yet;
                                // the hands counted so far are returned.
                                return handsCount;
                            }

                            // Players and preflop entries from the previous hand are dropped
                            // before the new hand's SEAT tags arrive.
                            players.Clear();
                            preflop.Clear();

                            handStarted = true;
                            currentHand.Clear();
                            // The log restarts with the HAND line, discarding session lines
                            // gathered before it.
                            currentHand.hand_log = line + "\r\n";
                        }
                    }
                    else // handStarted
                    {
                        // The dictionary key is the zero-based position string while seat is
                        // one-based, so position "0" is seat 1. A repeated position in one hand
                        // makes Add throw.
                        if(xml.Name == "SEAT")
                        {
                            var player = new PokerPlayer();
                            player.screenname = xml.Attributes["name"];
                            var id = FindOrAddPlayer(player.screenname);
                            player.player_id = id;
                            player.seat = int.Parse(xml.Attributes["position"]) + 1;
                            if (player.seat > currentHand.max_seat)
                            {
                                currentHand.max_seat = player.seat;
                            }

                            // Balances are in hundredths: "1550" becomes 15.50. moneywon holds the
                            // starting stack until the closing HAND tag turns it into the net
                            // result.
                            player.money = decimal.Parse(xml.Attributes["balance"]) / 100m;

                            player.moneywon = player.money;
                            players.Add(xml.Attributes["position"], player);
                        }
                        else if (xml.Name == "DEALER")
                        {
                            // The button goes to the nearest occupied position at or below the
                            // dealer position, wrapping to the highest occupied position from 10
                            // down. Example: dealer 4 with players at 1 and 6 marks position 1;
                            // dealer 0 with players at 3 and 6 marks 6.
                            var nNewButtonSeat = int.Parse(xml["position"]);
                            // A dealer position of -1 skips the first loop, and the second loop
                            // then scans 10 down to 0.
                            currentHand.button_seat = nNewButtonSeat + 1; // -1 becomes 0. 0 becomes 1. etc
                            foundButton = false;
                            for (var i = nNewButtonSeat; i >= 0; i--)
                            {
                                if (players.ContainsKey(i.ToString()))
                                {
                                    players[i.ToString()].position = 0; //Button
                                    players[i.ToString()].active = true;
                                    foundButton = true;
                                    break;
                                }
                            }
                            if(!foundButton)
                            {
                                for (var i = 10; i > nNewButtonSeat; i--)
                                {
                                    if (players.ContainsKey(i.ToString()))
                                    {
                                        players[i.ToString()].position = 0; //Button
                                        players[i.ToString()].active = true;
                                        foundButton = true;
                                        break;
                                    }
                                }

                            }
                            // With no occupied position found, no player is marked as button and
                            // only a warning is shown.
                            if(!foundButton)
                                addMessage("*** Button not found on Everest hand #" + currentHand.hand_external_id + ". This may lead to position errors.\r\n");
                        }
                        else if (xml.Name == "BLIND")
                        {
                            // Blinds are matched to the hand's limits by amount: 25 hundredths
                            // equals SB 0.25. A second BB-sized blind in the same hand is flagged
                            // DB instead of BB.
                            var seat = xml.Attributes["position"];
                            var amount = decimal.Parse(xml.Attributes["amount"]) / 100;
                            if (amount == currentHand.hand_limit_sb)
                            {
                                currentHand.SBposted = true;
                                players[seat].SB = true;
                                // The SB sets the amount to match only if nothing set it before;
                                // the first BB always overwrites it.
                                if (raiseamount == 0)
                                {
                                    raiseamount = currentHand.hand_limit_sb;
                                }
                            }
                            else if (amount == currentHand.hand_limit_bb)
                            {
                                if (currentHand.BBposted)
                                {
                                    players[seat].DB = true;
                                }
                                else
                                {
                                    currentHand.BBposted = true;
                                    raiseamount = currentHand.hand_limit_bb;
                                    players[seat].BB = true;
                                }
                            }

                            // Blinds count toward the player's street bet, so later BET amounts
                            // are added on top when checking for raises.
                            players[seat].money -= amount;
                            players[seat].bet += amount;
                            currentHand.hand_pot += amount;
                        }
                        else if (xml.Name == "HOLE")
                        {
                            string seat = xml.Attributes["position"];
                            // "--" stands for a hidden card and is skipped. The first visible card
                            // fills hole1, the second fills hole2, computes the hand value and
                            // marks that player as hero.
                            if (xml.InnerText != "--")
                            {
                                if (players[seat].hole1 == "")
                                {
                                    // "10" is rewritten to "T" so every rank is a single
                                    // character, e.g. "10h" becomes "Th".
                                    players[seat].hole1 = xml.InnerText.Replace("10", "T");
                                }
                                else
                                {
                                    players[seat].hole2 = xml.InnerText.Replace("10", "T");
                                    players[seat].hand_value = Tools.handValue(players[seat].hole1, players[seat].hole2);

                                    players[seat].hero = true;
                                    currentHand.hand_hero = players[seat].player_id;
                                }
                            }
                        }
                        else if (xml.Name == "BET")
                        {
                            var seat = xml.Attributes["position"];
                            var amount = decimal.Parse(xml.Attributes["amount"]) / 100m;


                            // BET amounts are increments added to the player's street total; any
                            // positive amount that lifts the total above raiseamount is a raise,
                            // otherwise a call, and 0 is a check.
                            players[seat].active = true;

                            if (currentHand.hand_see == (int)SeePhase.Preflop)
                            {
                                if (amount > 0)
                                {
                                    players[seat].money -= amount;
                                    players[seat].bet += amount;
                                    currentHand.hand_pot += amount;

                                    // Example with BB 0.50: a BET of 150 makes the total 1.50 >
                                    // 0.50, so it is a raise and raiseamount becomes 1.50; a later
                                    // BET of 150 from another player equals 1.50 and is a call. An
                                    // SB adding 25 reaches 0.50 and counts as a limp.
                                    if (players[seat].bet > raiseamount)
                                    {
                                        currentHand.pot_raised_pf = true;
                                        players[seat].actions_pf += "R";
                                        players[seat].raises_pf++;
                                        raiseamount = players[seat].bet;
                                        // RFI only applies when nobody has voluntarily entered the
                                        // pot before this raise.
                                        if (!currentHand.someone_entered_pot_PF)
                                            players[seat].RFI = true;
                                        players[seat].PFR = true;
                                    }
                                    else
                                    {
                                        players[seat].actions_pf += "C";
                                        players[seat].calls_pf++;
                                        // A call after a raise sets CPFR, plus CCPF if this player
                                        // has not raised; an unraised call sets LWPC when a limper
                                        // already exists, otherwise it records the first limper.
                                        if (currentHand.pot_raised_pf)
                                        {
                                            players[seat].CPFR = true;
                                            if (!players[seat].PFR)
                                            {
                                                players[seat].CCPF = true;
                                            }
                                        }
                                        else if (currentHand.at_least_1_limper_pf)
                                        {
                                            players[seat].LWPC = true;
                                        }
                                        else
                                        {
                                            currentHand.at_least_1_limper_pf = true;
                                        }
                                    }

                                    if (!currentHand.someone_entered_pot_PF)
                                    {
                                        currentHand.someone_entered_pot_PF = true;
                                    }

                                    players[seat].VPIP = true;
                                }
                                else
                                {
                                    players[seat].actions_pf += "X";
                                }
                            }
                            else
                            {
                                // After the flop raiseamount starts at 0, so the first positive
                                // bet on a street counts as a bet, larger totals later count as
                                // raises, and matching totals count as calls.
                                if(amount > 0)
                                {
                                    players[seat].bet += amount;
                                    players[seat].money -= amount;
                                    currentHand.hand_pot += amount;
                                    // Any positive postflop amount also sets VPIP.
                                    players[seat].VPIP = true;

                                    if (players[seat].bet > raiseamount)
                                    {
                                        if (raiseamount == 0)
                                        {
                                            players[seat].bets++;
                                            if (currentHand.hand_see == (int)SeePhase.Flop)
                                            {
                                                players[seat].actions_f += "B";
                                                players[seat].bets_f++;
                                            }
                                            else if (currentHand.hand_see == (int)SeePhase.Turn)
                                            {
                                                players[seat].actions_t += "B";
                                                players[seat].bets_t++;
                                            }
                                            else if (currentHand.hand_see == (int)SeePhase.River)
                                            {
                                                players[seat].actions_r += "B";
                                                players[seat].bets_r++;
                                            }
                                        }
                                        else
                                        {
                                            players[seat].raises++;
                                            if (currentHand.hand_see == (int)SeePhase.Flop)
                                            {
                                                players[seat].actions_f += "R";
                                                players[seat].raises_f++;
                                            }
                                            else if (currentHand.hand_see == (int)SeePhase.Turn)
                                            {
                                                players[seat].actions_t += "R";
                                                players[seat].raises_t++;
                                            }
                                            else if (currentHand.hand_see == (int)SeePhase.River)
                                            {
                                                players[seat].actions_r += "R";
                                                players[seat].raises_r++;
                                            }
                                        }
                                        raiseamount = players[seat].bet;
                                    }
                                    else
                                    {
                                        players[seat].calls++;
                                        if (currentHand.hand_see == (int)SeePhase.Flop)
                                        {
                                            players[seat].actions_f += "C";
                                            players[seat].calls_f++;
                                        }
                                        else if (currentHand.hand_see == (int)SeePhase.Turn)
                                        {
                                            players[seat].actions_t += "C";
                                            players[seat].calls_t++;
                                        }
                                        else if (currentHand.hand_see == (int)SeePhase.River)
                                        {
                                            players[seat].actions_r += "C";
                                            players[seat].calls_r++;
                                        }
                                    }
                                }
                                else
                                {
                                    if (currentHand.hand_see == (int)SeePhase.Flop)
                                    {
                                        players[seat].actions_f += "X";
                                    }
                                    else if (currentHand.hand_see == (int)SeePhase.Turn)
                                    {
                                        players[seat].actions_t += "X";
                                    }
                                    else if (currentHand.hand_see == (int)SeePhase.River)
                                    {
                                        players[seat].actions_r += "X";
                                    }
                                }


                            }
                        }
                        else if(xml.Name == "FOLD")
                        {
                            // Folds set folded, which keeps the player out of later saw-street
                            // counts and out of WTSD at showdown.
                            var seat = xml.Attributes["position"];
                            players[seat].active = true;
                            players[seat].folded = true;
                            if (currentHand.hand_see == (int)SeePhase.Preflop)
                            {
                                players[seat].folds_pf = true;
                                players[seat].actions_pf += "F";
                            }
                            else
                            {
                                players[seat].folds = true;
                                if (currentHand.hand_see == (int)SeePhase.Flop)
                                {
                                    players[seat].actions_f += "F";
                                    players[seat].folds_f = true;
                                }
                                else if (currentHand.hand_see == (int)SeePhase.Turn)
                                {
                                    players[seat].actions_t += "F";
                                    players[seat].folds_t = true;
                                }
                                else if (currentHand.hand_see == (int)SeePhase.River)
                                {
                                    players[seat].actions_r += "F";
                                    players[seat].folds_r = true;
                                }
                            }
                        }
                        else if(xml.Name == "COMMUNITY")
                        {
                            var community = xml.InnerText;
                            var newstreet = community.Split(',');
                            // Boards of 5 or 2 cards mean several streets were dealt at once, so
                            // hand_see goes straight to River and flop or turn counts are not
                            // updated for that event.
                            if(newstreet.Length == 5)
                            {
                                // flop, turn and river 
                                currentHand.hand_see = (int)SeePhase.River;
                                currentHand.hand_flop1  = newstreet[0].Replace("10","T").Trim();
                                currentHand.hand_flop2  = newstreet[1].Replace("10","T").Trim();
                                currentHand.hand_flop3  = newstreet[2].Replace("10","T").Trim();
                                currentHand.hand_turn   = newstreet[3].Replace("10","T").Trim();
                                currentHand.hand_river  = newstreet[4].Replace("10","T").Trim();
                            }
                            else if(newstreet.Length == 3)
                            {
                                // flop
                                currentHand.hand_see = (int)SeePhase.Flop;
                                currentHand.hand_flop1 = newstreet[0].Replace("10","T").Trim();
                                currentHand.hand_flop2 = newstreet[1].Replace("10","T").Trim();
                                currentHand.hand_flop3 = newstreet[2].Replace("10","T").Trim();
                            } 
                            else if(newstreet.Length == 2)
                            {
                                // turn and river
                                currentHand.hand_see = (int)SeePhase.River;
                                currentHand.hand_turn = newstreet[0].Replace("10", "T").Trim();
                                currentHand.hand_river = newstreet[1].Replace("10", "T").Trim();
                            }
                            else if(newstreet.Length == 1)
                            {
                                // A single card is the turn only right after the flop; from any
                                // other phase it is stored as the river.
                                if(currentHand.hand_see == (int)SeePhase.Flop)
                                {
                                    // turn
                                    currentHand.hand_see = (int)SeePhase.Turn;
                                    currentHand.hand_turn = newstreet[0].Replace("10", "T").Trim();
                                }
                                else
                                {
                                    // river
                                    currentHand.hand_see = (int)SeePhase.River;
                                    currentHand.hand_river = newstreet[0].Replace("10", "T").Trim();
                                }
                            }
                            // A new street resets the amount to match and every player's street
                            // bet, so BET comparisons restart from zero.
                            raiseamount = 0;
                            foreach (string seat in players.Keys)
                            {
                                players[seat].bet = 0.00m;
                                if (!players[seat].folded)
                                {
                                    if (currentHand.hand_see == (int)SeePhase.Flop)
                                    {
                                        players[seat].saw_f = true;
                                        currentHand.nb_players_f += 1;
                                    }
                                    else if (currentHand.hand_see == (int)SeePhase.Turn)
                                    {
                                        players[seat].saw_t = true;
                                        currentHand.nb_players_t += 1;
                                    }
                                    else if (currentHand.hand_see == (int)SeePhase.River)
                                    {
                                        players[seat].saw_r = true;
                                        currentHand.nb_players_r += 1;
                                    }
                                    // see records the last street this unfolded player reached.
                                    players[seat].see = currentHand.hand_see;
                                }
                                // Counts are carried backward so a board dealt all at once still
                                // fills earlier streets: a 5-card board with 2 unfolded players
                                // gives nb_players_r = 2, which raises turn and flop counts to 2.
                                if (currentHand.nb_players_r > currentHand.nb_players_t)
                                {
                                    currentHand.nb_players_t = currentHand.nb_players_r;
                                }
                                if (currentHand.nb_players_t > currentHand.nb_players_f)
                                {
                                    currentHand.nb_players_f = currentHand.nb_players_t;
                                }
                            }
                        }
                        else if(xml.Name == "PUSH")
                        {
                            // PUSH returns chips to the player, undoing them from the street bet,
                            // the pot and the amount to match.
                            var seat = xml.Attributes["position"];
                            var amount = decimal.Parse(xml.Attributes["amount"]) / 100m;
                            players[seat].bet -= amount;
                            players[seat].money += amount;
                            currentHand.hand_pot -= amount;
                            raiseamount -= amount;
                            players[seat].active = true;
                        }
                        else if(xml.Name == "SWEEP")
                        {
                            // Rake is in hundredths and added up over every SWEEP in the hand.
                            currentHand.hand_rake += decimal.Parse(xml.Attributes["rake"]) / 100m;
                        }
                        else if(xml.Name == "SHOW")
                        {
                            // Only the first SHOW of a hand marks every unfolded player as having
                            // gone to showdown and records their last street; the phase then
                            // becomes Showdown, so later SHOW tags skip this.
                            if(currentHand.hand_see != (int)SeePhase.Showdown)
                            {
                                // Anyone not folded at this point went to showdown.
                                foreach(string seat2 in players.Keys)
                                {
                                    if(!players[seat2].folded)
                                    {
                                        players[seat2].WTSD = true;
                                        players[seat2].see = currentHand.hand_see;
                                    }
                                }                                
                            }
                            currentHand.hand_see = (int)SeePhase.Showdown;
                            var seat = xml.Attributes["position"];
                            var showdown = xml.InnerText;
                            // The shown cards are a comma-separated list of which the first two
                            // become the hole cards, replacing any HOLE values.
                            var cards = showdown.Split(',');
                            players[seat].hole1 = cards[0].Trim().Replace("10","T");
                            players[seat].hole2 = cards[1].Trim().Replace("10","T");
                            players[seat].active = true;
                        }
                        else if(xml.Name == "WIN")
                        {
                            var seat = xml.Attributes["position"];
                            var amount = decimal.Parse(xml.Attributes["amount"]) / 100m;
                            players[seat].won = true;
                            // Winnings are added to current money; they become part of the net
                            // result at the closing HAND tag.
                            players[seat].money += amount;
                        }
                        else if(xml.Name == "HAND")
                        {
                            foreach (string seat in players.Keys)
                            {
                                // Net result is final money minus starting balance: start 10.00,
                                // blind 0.50, win 1.00 gives money 10.50 and moneywon 0.50.
                                players[seat].moneywon = players[seat].money - players[seat].moneywon;

                                if (players[seat].won)
                                {
                                    // Each winner is given the whole hand's rake, not a share of
                                    // it.
                                    players[seat].rake = currentHand.hand_rake;

                                    if (players[seat].saw_f)
                                    {
                                        players[seat].WWSF = true;
                                    }

                                    if (players[seat].WTSD)
                                    {
                                        players[seat].WSD = true;
                                    }
                                }

                                // nb_players counts only players marked active by an action, the
                                // button, a show or a PUSH, so seated players with no such tag are
                                // left out.
                                if (players[seat].active)
                                {
                                    currentHand.nb_players++;
                                }
                            }

                            // Positions must be computed before the steal flags, and all
                            // statistics must be final before the hand is stored.
                            Position.ComputePositions(players, currentHand);
                            flagAttemptToSteal(players, currentHand);
                            flagFoldBlindToSteal(players, currentHand);

                            addHandToDatabase(players, currentHand);

                            handsCount++;
                            ImportHands.HandsCount++;
                            // Resetting handStarted returns to the session branch, where the next
                            // opening HAND tag starts a new hand.
                            handStarted = false;
                        }
                    }
                }
            }
            fileStream.Close();

            // Only hands reaching their closing HAND tag are counted; a hand cut off at the end of
            // the file is not stored.
            return handsCount;
        }
    }
}
