/*
 * Turns each row of a database reader into a grid row. FillDGV copies the row into a
 * column-name-to-value dictionary, then asks CellValue for every visible column, passing its
 * header text and which copy of that header it is. CellValue first picks the game's street list
 * from the count columns the row carries. It then maps the header to a stored column, a card or
 * hand object, or a ratio built by the Num, Ratio, SumRatio and Aggression helpers. Headers the
 * fixed cases miss are parsed for a street tag in parentheses; missing columns read as null or 0,
 * and ratios with no positive denominator give NaN.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using PokerHandEval;

namespace PokerHands
{
    public partial class ColumnSelection
    {
        /// <summary>
        /// Replaces the grid's rows with one row per reader row. Cell 0 (hidden_id) takes the
        /// query's first column as it comes (hand_id, session_id, hand_value, position, t_id...);
        /// every visible column gets the value for its header, worked out from the row. Ratios
        /// shown as "(%)" are fractions (0.25 for 25%), undefined ones float.NaN, cards are the
        /// stored shorts, hands and platforms ints. The reader is read to its end and closed.
        /// </summary>
        public void FillDGV(DbDataReader reader)
        {
            // The old rows are cleared before the null check, so a null reader leaves an empty
            // grid.
            DGV.Rows.Clear();
            if (reader == null)
                return;
            // Only the two hold'em hand column sets pass the stored "see" value through
            // Tools.handSee; every other set shows it as stored.
            bool holdemHands = Columns == _Hands || Columns == _THands;
            // Rows are collected here and added in one AddRange call, after the reader is closed.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            while (reader.Read())
            {
                Dictionary<string, object> v = new Dictionary<string, object>();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // If a query returns two columns with the same name, the first is kept and the
                    // later ones are skipped. NULL is stored as null, so Get returns null for it
                    // and Num returns 0.
                    if (!v.ContainsKey(reader.GetName(i)))
                        v.Add(reader.GetName(i), reader.IsDBNull(i) ? null : reader.GetValue(i));
                }
                DataGridViewRow row = new DataGridViewRow();
                // Cell 0 takes the first query column whatever its name, so the column order of
                // each query matters here.
                row.Cells.Add(CreateDGVCell(reader.GetValue(0)));
                // Counts the columns seen so far under each header. The first "Hole" column gets
                // copy 0 and reads hole1; the second gets copy 1 and reads hole2.
                Dictionary<string, int> copies = new Dictionary<string, int>();
                for (int c = 1; c < DGV.Columns.Count; c++)
                {
                    DataGridViewColumn col = DGV.Columns[c];
                    int copy;
                    copies.TryGetValue(col.HeaderText, out copy);
                    copies[col.HeaderText] = copy + 1;
                    // Checkbox columns need checkbox cells. Hidden columns get a null value, so
                    // CellValue is never evaluated for them.
                    ColumnType type = col is DataGridViewCheckBoxColumn ? ColumnType.CheckBox : ColumnType.TextBox;
                    row.Cells.Add(CreateDGVCell(col.Visible ? CellValue(col.HeaderText, copy, v, holdemHands) : null, type));
                }
                rows.Add(row);
            }
            // Closed before the rows go in: adding them can select one, and the grid's
            // SelectionChanged handler then queries the same connection.
            reader.Close();
            DGV.Rows.AddRange(rows.ToArray());
        }

        #region Cell values

        /// <summary>
        /// Street suffixes of the count columns, in play order. Index 0 is the deal street; the
        /// Contibet and Barrel cases use indexes 1 to 3, and LaterStreets drops index 0.
        /// </summary>
        private static readonly string[] HoldemStreets = { "pf", "f", "t", "r" };
        private static readonly string[] FCDStreets = { "pd", "ad" };
        private static readonly string[] DrawStreets = { "pd", "1d", "2d", "3d" };

        /// <summary>
        /// Value of one cell; copy is 0 for the first column with this header, 1 for the second...
        /// (the two Hole and three Flop columns).
        /// </summary>
        private static object CellValue(string header, int copy, Dictionary<string, object> v, bool holdemHands)
        {
            // Detects the game from the row. A calls_pf column means hold'em and is checked first;
            // a calls_ad column means five-card draw; anything else uses the four draw streets.
            string[] streets = v.ContainsKey("c_calls_pf") || v.ContainsKey("calls_pf") ? HoldemStreets
                : (v.ContainsKey("c_calls_ad") || v.ContainsKey("calls_ad") ? FCDStreets : DrawStreets);
            // Count of hands that reached the first street after the deal. It is the WTSD
            // denominator for whichever game was detected.
            string saw = streets == HoldemStreets ? "c_saw_f" : (streets == FCDStreets ? "c_saw_d" : "c_saw_1d");
            // Denominator of the per-hand rates. A missing handcount reads as 0, so those rates
            // become NaN.
            double hands = Num(v, "handcount");

            switch (header)
            {
                // Hands, sessions, tournaments: values as stored.
                case "Timestamp": return Get(v, "timestamp");
                // Hand and session rows carry external_id; otherwise the tournament's
                // t_external_id is used.
                case "ID": return v.ContainsKey("external_id") ? Get(v, "external_id") : Get(v, "t_external_id");
                case "Limit": return v.ContainsKey("tl_text") ? Get(v, "tl_text") : Get(v, "lmt_name");
                // Cast to int, so a missing platform shows 0, not null.
                case "Platform": return (int)Num(v, "platform_id");
                case "Hole": return Card(v, "hole" + (copy + 1));
                case "Flop": return Card(v, "flop" + (copy + 1));
                case "Turn": return Card(v, "turn");
                case "River": return Card(v, "river");
                case "Card (pd)": return Card(v, "hole1_pd");
                case "Card (ad)": return Card(v, "hole1_ad");
                case "Play Money": return Get(v, "playmoney");
                case "Pot": return Get(v, "pot");
                case "Rake": return Get(v, "rake");
                // A Position is built only when the column exists; otherwise the cell stays empty.
                case "Position": return v.ContainsKey("position") ? new Position((short)Num(v, "position")) : null;
                case "Table": return Get(v, "table_name");
                case "Hero": return Get(v, "hero");
                case "Seat": return Get(v, "seat");
                // The cast to object gives both branches of the conditional a common type.
                case "Saw": return holdemHands ? (object)Tools.handSee((short)Num(v, "see")) : Get(v, "see");
                case "SB": return Get(v, "sb");
                case "BB": return Get(v, "bb");
                case "DB": return Get(v, "db");
                case "Won": return Get(v, "won");
                // Each of these headers reads the column of the same name in lowercase; for
                // example, "CPFR" reads "cpfr".
                case "PFR": case "RFI": case "CPFR": case "CCPF": case "LWPC": case "PDR": case "CPDR": case "CCPD":
                    return Get(v, header.ToLowerInvariant());
                case "VP$IP": return Get(v, "vpip");
                case "Actions PF": case "Actions F": case "Actions T": case "Actions R":
                    // Substring(8) removes "Actions ", so "Actions PF" reads "actions_pf".
                    return Get(v, "actions_" + header.Substring(8).ToLowerInvariant());
                case "Action PD": case "Action AD": case "Action 1D": case "Action 2D": case "Action 3D":
                    // Substring(7) removes "Action ", so "Action 1D" reads "actions_1d".
                    return Get(v, "actions_" + header.Substring(7).ToLowerInvariant());
                case "Made Hand Flop": return Get(v, "hand_rank_f");
                case "Made Hand Turn": return Get(v, "hand_rank_t");
                case "Made Hand River": return Get(v, "hand_rank_r");
                case "Draw Count": return Get(v, "draw_count");
                case "Draw Count 1D": case "Draw Count 2D": case "Draw Count 3D":
                    // Substring(11) removes "Draw Count ", so "Draw Count 2D" reads
                    // "draw_count_2d".
                    return Get(v, "draw_count_" + header.Substring(11).ToLowerInvariant());
                case "Players (pd)": return Get(v, "nb_players");
                case "Players (ad)": case "Players (1d)": case "Players (2d)": case "Players (3d)": case "Players (sd)":
                    // Takes the two characters after "Players (", so "Players (sd)" reads
                    // "nb_players_sd".
                    return Get(v, "nb_players_" + header.Substring(9, 2));
                case "Hand":
                    return (int)Num(v, v.ContainsKey("hand_value") ? "hand_value" : "hand_group");
                case "Hand (pd)": case "Hand (ad)": case "Hand (1d)": case "Hand (2d)": case "Hand (3d)":
                    {
                        // Takes the two characters after "Hand (", so "Hand (1d)" gives "1d".
                        string r = header.Substring(6, 2);
                        if (streets == FCDStreets)
                        {
                            uint fcd = (uint)Num(v, "hand_value_" + r);
                            return new PokerHand(fcd, HandEvaluator.WriteString(fcd, false), false);
                        }
                        // A hole5_pd column marks a five-card row, evaluated from its stored
                        // value. Rows without it are rebuilt from four card texts as a BadugiHand.
                        if (v.ContainsKey("hole5_pd"))
                            return HandEvaluator.Evaluate5CardHand((int)(uint)Num(v, "hand_value_" + r), true);
                        return new BadugiHandEval.BadugiHand(CardText(v, "hole1_" + r), CardText(v, "hole2_" + r),
                            CardText(v, "hole3_" + r), CardText(v, "hole4_" + r));
                    }
                // With more than one limit, the cell shows their count as text (3 limits show
                // "3"); otherwise it shows the single limit's name.
                case "Limit(s)": return Num(v, "lmt_count") > 1 ? (object)((long)Num(v, "lmt_count")).ToString() : Get(v, "lmt_name");
                case "Table(s)": return Get(v, "table_count");
                // Session rows use the session_ columns; tournament rows fall back to the t_
                // columns.
                case "Start": return v.ContainsKey("session_start") ? Get(v, "session_start") : Get(v, "t_start");
                case "End": return v.ContainsKey("session_end") ? Get(v, "session_end") : Get(v, "t_end");
                case "Length": return Get(v, "session_length");
                case "Length (Min)":
                    // Filled only when both times are DateTime. A start of 19:00 and an end of
                    // 21:30 give 150; partial minutes are cut off by the int cast.
                    if (Get(v, "t_start") is DateTime && Get(v, "t_end") is DateTime)
                        return (int)((DateTime)v["t_end"] - (DateTime)v["t_start"]).TotalMinutes;
                    return null;
                case "Name": return Get(v, "t_name");
                case "Structure": return Get(v, "struct_name");
                case "Buy-In": return Get(v, "t_buyin");
                case "Type": return Get(v, "type_desc");
                case "Entrants": return Get(v, "t_nb_players");
                case "Finish": return Get(v, "tr_finish");
                case "Net Worth ($)": return Get(v, "tr_networth");
                case "Rebought ($)": return Get(v, "tr_amt_rebuy");
                case "Addon ($)": return Get(v, "tr_amt_addon");
                case "Tourneys": return Get(v, "tcount");
                case "$/Tourney": return Get(v, "a_networth");
                case "ROI":
                    {
                        // ROI is networth over (tourney count × buy-in). For example, 10 tourneys
                        // at 20 with networth 50 give 50/200 = 0.25. Nothing spent returns the
                        // string "N/A", not NaN.
                        double spent = Num(v, "tcount") * Num(v, "t_buyin");
                        if (spent == 0)
                            return "N/A";
                        return (float)(Num(v, "networth") / spent);
                    }
                case "Hands": return Get(v, "handcount");

                // Money.
                case "Money Won ($)":
                    // Sources are tried in order: the summary sum, tournament money won, networth,
                    // then the single hand's netwon. Only the summary's NULL is replaced by 0m.
                    if (v.ContainsKey("s_netwon")) return Get(v, "s_netwon") ?? 0m;
                    if (v.ContainsKey("tr_moneywon")) return Get(v, "tr_moneywon");
                    if (v.ContainsKey("networth")) return Get(v, "networth");
                    return Get(v, "netwon");
                // Summary rows (those with s_netwon) get a float from NetWonIn; single-hand rows
                // get a decimal from PerLimit.
                case "Money Won (BB)": return v.ContainsKey("s_netwon") ? (object)(float)NetWonIn(v, "bbet") : PerLimit(v, "bbet");
                case "Money Won (bb)": return v.ContainsKey("s_netwon") ? (object)(float)NetWonIn(v, "bb") : PerLimit(v, "bb");
                // For example, s_netwon 50 over 200 hands gives 0.25; the /100 variants multiply
                // by 100 first, giving 25.
                case "$/Hand": return Ratio(Num(v, "s_netwon"), hands);
                case "BB/Hand": return Ratio(NetWonIn(v, "bbet"), hands);
                case "bb/Hand": return Ratio(NetWonIn(v, "bb"), hands);
                case "$/100": return Ratio(100 * Num(v, "s_netwon"), hands);
                case "BB/100": return Ratio(100 * NetWonIn(v, "bbet"), hands);
                case "bb/100": return Ratio(100 * NetWonIn(v, "bb"), hands);

                // Per-hand rates.
                case "Win (%)": return Ratio(Num(v, "c_won"), hands);
                case "PFR (%)": return Ratio(Num(v, "c_pfr"), hands);
                case "CPFR (%)": return Ratio(Num(v, "c_cpfr"), hands);
                case "VP$IP (%)": return Ratio(Num(v, "c_vpip"), hands);
                case "CCPF (%)": return Ratio(Num(v, "c_ccpf"), hands);
                case "PDR (%)": return Ratio(Num(v, "c_pdr"), hands);
                case "CPDR (%)": return Ratio(Num(v, "c_cpdr"), hands);
                case "CCPD (%)": return Ratio(Num(v, "c_ccpd"), hands);
                // LWPC is divided by its own opportunity count, not by hands.
                case "LWPC (%)": return Ratio(Num(v, "c_lwpc"), Num(v, "c_lwpco"));
                case "Saw Flop (%)": return Ratio(Num(v, "c_saw_f"), hands);
                case "Saw Turn (%)": return Ratio(Num(v, "c_saw_t"), hands);
                case "Saw River (%)": return Ratio(Num(v, "c_saw_r"), hands);
                case "Saw Draw (%)": return Ratio(Num(v, "c_saw_d"), hands);
                case "Saw 1st Draw (%)": return Ratio(Num(v, "c_saw_1d"), hands);
                // The denominator follows the game: hands that saw the flop, the draw, or the
                // first draw.
                case "WTSD (%)": return Ratio(Num(v, "c_wtsd"), Num(v, saw));
                case "W$WSF (%)": return Ratio(Num(v, "c_wwsf"), Num(v, "c_saw_f"));
                case "W$WSD (%)": return Ratio(Num(v, "c_wwsd"), Num(v, "c_saw_d"));
                case "W$WS1D (%)": return Ratio(Num(v, "c_wws1d"), Num(v, "c_saw_1d"));
                case "W$@SD (%)": case "W$SD (%)": return Ratio(Num(v, "c_wsd"), Num(v, "c_wtsd"));

                // Average players: per hand, and the share of them still in at each street.
                case "Plyrs/Hand": return (float)Num(v, "c_plyrs");
                case "Plyrs/Flop (%)": return Ratio(Num(v, "c_plyrs_f"), Num(v, "c_plyrs"));
                case "Plyrs/Turn (%)": return Ratio(Num(v, "c_plyrs_t"), Num(v, "c_plyrs"));
                case "Plyrs/River (%)": return Ratio(Num(v, "c_plyrs_r"), Num(v, "c_plyrs"));
                case "Plyrs/Draw (%)": return Ratio(Num(v, "c_plyrs_d"), Num(v, "c_plyrs"));
                case "Plyrs/1st Draw (%)": return Ratio(Num(v, "c_plyrs_1d"), Num(v, "c_plyrs"));
                case "Plyrs/2nd Draw (%)": return Ratio(Num(v, "c_plyrs_2d"), Num(v, "c_plyrs"));
                case "Plyrs/3rd Draw (%)": return Ratio(Num(v, "c_plyrs_3d"), Num(v, "c_plyrs"));
                case "Plyrs/SD (%)": case "Plyrs/Showdown (%)": return Ratio(Num(v, "c_plyrs_sd"), Num(v, "c_plyrs"));

                // Steals.
                case "Att To Steal (%)": return Ratio(Num(v, "c_ats"), Num(v, "c_ats_o"));
                case "Fold BB To Steal (%)": return Ratio(Num(v, "c_foldbb"), Num(v, "c_defbb_o"));
                case "Fold SB To Steal (%)": return Ratio(Num(v, "c_foldsb"), Num(v, "c_defsb_o"));
                case "ATSfCO (%)": return Ratio(Num(v, "c_atsco"), Num(v, "c_atsco_o"));
                case "ATSfBTN (%)": return Ratio(Num(v, "c_atsbtn"), Num(v, "c_atsbtn_o"));
                case "ATSfSB (%)": return Ratio(Num(v, "c_atssb"), Num(v, "c_atssb_o"));
                case "fBB2COs (%)": return Ratio(Num(v, "c_bb_f_stealco"), Num(v, "c_bb_def_stealco_o"));
                case "fBB2BTNs (%)": return Ratio(Num(v, "c_bb_f_stealbtn"), Num(v, "c_bb_def_stealbtn_o"));
                case "fBB2SBs (%)": return Ratio(Num(v, "c_bb_f_stealsb"), Num(v, "c_bb_def_stealsb_o"));
                case "fSB2COs (%)": return Ratio(Num(v, "c_sb_f_stealco"), Num(v, "c_sb_def_stealco_o"));
                case "fSB2BTNs (%)": return Ratio(Num(v, "c_sb_f_stealbtn"), Num(v, "c_sb_def_stealbtn_o"));

                // Initiative and bets after it: first street after the deal, then the next two.
                case "Flop Ini (%)": return Ratio(Num(v, "c_pf_aggressor"), Num(v, "c_saw_f"));
                case "1st Draw Ini (%)": return Ratio(Num(v, "c_pd_aggressor"), Num(v, "c_saw_1d"));
                // For hold'em, streets[1] is "f", so this is c_cb_f over c_cb_f_o; the barrel
                // cases use streets[2] and streets[3].
                case "Contibet (%)": return StreetRatio(v, "c_cb_", "", "c_cb_", "_o", streets[1]);
                case "2nd Barrel (%)": return StreetRatio(v, "c_cb_", "", "c_cb_", "_o", streets[2]);
                case "3rd Barrel (%)": return StreetRatio(v, "c_cb_", "", "c_cb_", "_o", streets[3]);
                // Folds to a bet over the times that bet was faced, on the same street as the
                // matching bet stat.
                case "Fold To CB (%)": return StreetRatio(v, "c_fold_cb_", "", "c_face_cb_", "", streets[1]);
                case "Fold To 2nd B (%)": return StreetRatio(v, "c_fold_cb_", "", "c_face_cb_", "", streets[2]);
                case "Fold To 3rd B (%)": return StreetRatio(v, "c_fold_cb_", "", "c_face_cb_", "", streets[3]);
                case "Float (%)": return Ratio(Num(v, "c_floatb"), Num(v, "c_floatb_o"));
                case "Fold To Float (%)": return Ratio(Num(v, "c_fold_float"), Num(v, "c_face_float"));

                // Aggression: (bets + raises) / calls, and its share of all actions.
                case "AF": return Aggression(v, streets, false);
                case "AFq": return Aggression(v, streets, true);
            }

            // Headers with a street tag: "AF (f)", "3bet (t%)", "Fold To Donk (%)"...
            int open = header.LastIndexOf(" (");
            if (open < 0 || !header.EndsWith(")"))
                return null;
            string name = header.Substring(0, open);
            // Drops " (" and ")". For "AF (f)", open is 2, so Substring(4, 1) is "f".
            string tag = header.Substring(open + 2, header.Length - open - 3);
            // The % is removed so the tag can be matched; the value computed is the same fraction
            // either way.
            bool percent = tag.EndsWith("%");
            if (percent)
                tag = tag.Substring(0, tag.Length - 1);
            // A tag that is not one of this game's streets gives null. For example, "AF (f)" on a
            // draw row shows nothing.
            if (tag != "" && Array.IndexOf(streets, tag) < 0)
                return null;
            // A null one means no tag was given, so each case below falls back to the game's full
            // street list.
            string[] one = tag == "" ? null : new string[] { tag };
            switch (name)
            {
                case "AF": return Aggression(v, one, false);
                case "AFq": return Aggression(v, one, true);
                // Numerators and denominators are summed before dividing. For example, pf 2 of 10
                // and f 1 of 5 give 3/15 = 0.2, not the mean of the two rates.
                case "3bet": return SumRatio(v, "c_bet3_", "", "c_bet3_", "_o", one ?? streets);
                case "4bet": return SumRatio(v, "c_bet4_", "", "c_bet4_", "_o", one ?? streets);
                case "Fold To 3bet": return SumRatio(v, "c_fold_3b_", "", "c_face_3b_", "", one ?? streets);
                case "Fold To 4bet": return SumRatio(v, "c_fold_4b_", "", "c_face_4b_", "", one ?? streets);
                // Donk bets, check/raises and facing them have no deal-street column, so without a
                // tag they sum over every street but the first.
                case "Donk Bet": return SumRatio(v, "c_donk_", "", "c_donk_", "_o", one ?? LaterStreets(streets));
                case "Check/Raise": return SumRatio(v, "c_cr_", "", "c_cr_", "_o", one ?? LaterStreets(streets));
                case "Fold To Donk": return SumRatio(v, "c_fold_donk_", "", "c_face_donk_", "", one ?? LaterStreets(streets));
                case "Fold To Check/Raise": return SumRatio(v, "c_fold_cr_", "", "c_face_cr_", "", one ?? LaterStreets(streets));
            }
            // Draw hand lists: "Card 3 (1d)".
            if (name.StartsWith("Card ") && name.Length == 6)
                return Card(v, "hole" + name.Substring(5) + "_" + tag);
            return null;
        }

        private static object Get(Dictionary<string, object> v, string column)
        {
            object o;
            // A missing column and a NULL value both give null.
            return v.TryGetValue(column, out o) ? o : null;
        }

        /// <summary>
        /// A numeric column as a double; 0 when it is missing or NULL.
        /// </summary>
        private static double Num(Dictionary<string, object> v, string column)
        {
            object o = Get(v, column);
            return o == null ? 0.0 : Convert.ToDouble(o);
        }

        /// <summary>
        /// Cards are stored as shorts; a missing card reads as 0.
        /// </summary>
        private static short Card(Dictionary<string, object> v, string column)
        {
            return (short)Num(v, column);
        }

        private static string CardText(Dictionary<string, object> v, string column)
        {
            return Tools.reverseFullCardValue(Card(v, column));
        }

        private static float Ratio(double a, double b)
        {
            // Any denominator of 0 or below gives NaN; for example, 3 wins over 0 hands.
            return b > 0 ? (float)(a / b) : float.NaN;
        }

        /// <summary>
        /// netwon of one hand divided by its limit's big blind ("bb") or big bet ("bbet").
        /// </summary>
        private static object PerLimit(Dictionary<string, object> v, string size)
        {
            // Uses the tl_ size when the row has that column, otherwise the lmt_ size. For
            // example, netwon 12 with a size of 2 gives 6; a size of 0 gives 0m.
            double d = v.ContainsKey("tl_" + size) ? Num(v, "tl_" + size) : Num(v, "lmt_" + size);
            return d == 0 ? 0m : Convert.ToDecimal(Num(v, "netwon") / d);
        }

        /// <summary>
        /// Sum won in big blinds ("bb") or big bets ("bbet"): the query's own sum, or, for a row
        /// of one limit (the summaries), its dollar sum over that limit's size.
        /// </summary>
        private static double NetWonIn(Dictionary<string, object> v, string size)
        {
            // The query's own sum in that unit wins. Otherwise s_netwon is divided by the limit
            // size: 300 with a big bet of 10 gives 30. A size of 0 gives 0.
            if (v.ContainsKey("s_netwon_" + size))
                return Num(v, "s_netwon_" + size);
            double d = Num(v, "lmt_" + size);
            return d == 0 ? 0 : Num(v, "s_netwon") / d;
        }

        private static string[] LaterStreets(string[] streets)
        {
            // Drops index 0, the deal street; for hold'em this leaves f, t, r.
            string[] later = new string[streets.Length - 1];
            Array.Copy(streets, 1, later, 0, later.Length);
            return later;
        }

        private static float StreetRatio(Dictionary<string, object> v, string np, string ns, string dp, string ds, string street)
        {
            return SumRatio(v, np, ns, dp, ds, new string[] { street });
        }

        private static float SumRatio(Dictionary<string, object> v, string np, string ns, string dp, string ds, string[] streets)
        {
            double n = 0, d = 0;
            foreach (string s in streets)
            {
                // The numerator column is np + street + ns and the denominator is dp + street +
                // ds; for example, "c_bet3_" + "pf" + "_o".
                n += Num(v, np + s + ns);
                d += Num(v, dp + s + ds);
            }
            return Ratio(n, d);
        }

        private static float Aggression(Dictionary<string, object> v, string[] streets, bool frequency)
        {
            double agg = 0, calls = 0, folds = 0;
            foreach (string s in streets)
            {
                agg += Num(v, "c_bets_" + s) + Num(v, "c_raises_" + s);
                calls += Num(v, "c_calls_" + s);
                folds += Num(v, "c_folds_" + s);
            }
            // AFq divides by every counted action (bets, raises, calls and folds); AF divides by
            // calls only.
            return frequency ? Ratio(agg, agg + calls + folds) : Ratio(agg, calls);
        }

        #endregion
    }
}
