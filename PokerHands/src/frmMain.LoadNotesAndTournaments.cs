/*
 * Draws the cash-game running-winnings graph, stores player notes, fills the tournament views and
 * their chip graph, and runs the main form's construction, load and close. The fill methods read
 * through DatabaseConnection, and most return early when it is null or closed. The table views go
 * through the ColumnSelections map: a method applies the selection, runs its SelectQuery and lets
 * it fill its grid. That map is built in frmMain_Load, so any fill method that uses it must run
 * after Load. On closing, each selection is written back into the shared config and saved, then
 * the active database is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using Npgsql;


namespace PokerHands
{
    public partial class frmMain : Form
    {
        #region " GRAPHS"

        /// <summary>
        /// Plots the browsed player's cumulative net winnings against a zero-based hand index. For
        /// example, netwon values 2.50, -1.00 and 0.75 give the points (0, 2.5), (1, 1.5) and (2,
        /// 2.25). Styling is applied before the connection check, so without a database the pane
        /// stays styled and empty.
        /// </summary>
        void fillCashGamesGraph()
        {
            ZedGraph.GraphPane pane = zedGraph.GraphPane;
            // Clearing first keeps a reload from stacking a second line. It also makes the curve
            // added below the one found at CurveList[0].
            pane.CurveList.Clear();
            pane.Title.Text = " ";
            pane.XAxis.Title.Text = "Number of hands played";
            pane.YAxis.Title.Text = "Money Won ($)";
            pane.IsFontsScaled = false;
            pane.XAxis.Scale.MagAuto = false;
            pane.YAxis.Scale.MagAuto = false;
            pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.LightGoldenrodYellow, 45.0f);
            pane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);

            // Returning here also skips the repaint request at the end of the method.
            if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
                return;

            // Ascending timestamp order keeps the running total chronological, so each point is
            // the balance after that hand.
            string query = @"SELECT hp.netwon
                                    FROM hands_players hp, hands h
                                    WHERE h.hand_id=hp.hand_id AND hp.player_id=" + _config.BrowsedPlayerID.ToString() + 
                                    " ORDER BY h.timestamp ASC";

            DbDataReader reader = DatabaseConnection.SelectQuery(query);

            if (reader != null)
            {
                ZedGraph.PointPairList list = new ZedGraph.PointPairList();

                int count = 0;
                double currentMoneyWon = 0;
                while (reader.Read())
                {
                    // The column is unboxed as decimal before the conversion to double, so a NULL
                    // or non-decimal netwon raises InvalidCastException here.
                    currentMoneyWon += (double)(decimal)reader["netwon"];
                    list.Add(count, currentMoneyWon);

                    count++;
                }
                reader.Dispose();

                // The curve gets an empty label, and its legend entry is hidden next. Index 0
                // refers to this curve because the list was cleared above.
                ZedGraph.LineItem curve = pane.AddCurve("", list, Color.Green, ZedGraph.SymbolType.None);
                this.zedGraph.GraphPane.CurveList[0].Label.IsVisible = false;

                // AxisChange recalculates the axis ranges from the new points. Without it the old
                // scale would remain when the control is invalidated.
                this.zedGraph.AxisChange();
            }

            this.zedGraph.Invalidate();
        }

        #endregion
        #region  Player Notes Functions

        /// <summary>
        /// Inserts a note through a parameterized command and returns the generated note_id. If the
        /// note belongs to the browsed player, the new row is also appended to each of the five
        /// summary notes grids so they match without a reload. The values are added as id,
        /// timestamp, text, so those grids need their columns in that order.
        /// </summary>
        public int addPlayerNote(int playerid, string note, DateTime now)
        {
            string insertQuery = @"INSERT INTO players_notes (player_id, note_timestamp, note_text) VALUES(@id,@timestamp,@text)";
            DbCommand dbCmd = DatabaseConnection.CreateCommand(insertQuery);

            DbParameter param = DatabaseConnection.CreateParameter("id", DbType.Int32, playerid);
            dbCmd.Parameters.Add(param);
            param = DatabaseConnection.CreateParameter("timestamp", DbType.DateTime, now);
            dbCmd.Parameters.Add(param);
            param = DatabaseConnection.CreateParameter("text", DbType.String, note);
            dbCmd.Parameters.Add(param);

            dbCmd.ExecuteNonQuery();

            // The id is read from the players_notes_note_id_seq sequence after the insert has run,
            // so it belongs to the row just written.
            int id = DatabaseConnection.LastInsertID("players_notes_note_id_seq");

            // Notes for a player other than the browsed one go only to the database; the grids
            // show just the browsed player's notes.
            if (_config.BrowsedPlayerID == playerid)
            {
                dgvCashGamesSummaryPlayerNotes.Rows.Add(id, now, note);
                dgvTSummaryPlayerNotes.Rows.Add(id, now, note);
                dgvFCDSummaryPlayerNotes.Rows.Add(id, now, note);
                dgvBadugiSummaryPlayerNotes.Rows.Add(id, now, note);
                dgvTDSummaryPlayerNotes.Rows.Add(id, now, note);
            }
            dbCmd.Dispose();
            return id;
        }

        /// <summary>
        /// Changes only the note text; the stored timestamp is left as it was. Unlike
        /// addPlayerNote, it reloads the grids with fillPlayerNotes instead of editing rows in
        /// place. An id that matches no note updates zero rows and raises no error.
        /// </summary>
        public void editPlayerNote(int noteid, string note)
        {
            string updateQuery = @"UPDATE players_notes SET note_text=@text WHERE note_id=@id";
            DbCommand dbCmd = DatabaseConnection.CreateCommand(updateQuery);

            DbParameter param = DatabaseConnection.CreateParameter("id", DbType.Int32, noteid);
            dbCmd.Parameters.Add(param);
            param = DatabaseConnection.CreateParameter("text", DbType.String, note);
            dbCmd.Parameters.Add(param);

            dbCmd.ExecuteNonQuery();

            dbCmd.Dispose();

            fillPlayerNotes();
        }

        /// <summary>
        /// Removes only the database row. Any grid row showing the note stays there until the grids
        /// are next filled.
        /// </summary>
        public void deletePlayerNote(int noteid)
        {
            string deleteQuery = @"DELETE FROM players_notes WHERE note_id=@id";
            DbCommand dbCmd = DatabaseConnection.CreateCommand(deleteQuery);

            DbParameter param = DatabaseConnection.CreateParameter("id", DbType.Int32, noteid);
            dbCmd.Parameters.Add(param);

            dbCmd.ExecuteNonQuery();

            dbCmd.Dispose();
        }

        #endregion
        #region " Tourneys "

        /// <summary>
        /// Refreshes the notes, then the tournament summary grid through its column selection.
        /// After that, three separate queries fill the ROI, best-win and worst-beat labels. Each
        /// query has its own try/catch that writes placeholder text when the read or a cast fails,
        /// so one empty result does not block the others.
        /// </summary>
        public void fillTSummary()
        {
            if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
                return;

            string query = "";
            DbDataReader reader;

            fillPlayerNotes();

            ColumnSelections["TSummary"].ApplySelection();

            DbCommand cmd = DatabaseConnection.CreateCommand(ColumnSelections["TSummary"].SelectQuery);
            reader = cmd.ExecuteReader();

            ColumnSelections["TSummary"].FillDGV(reader);
            dgvTSummary.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            reader.Dispose();
            cmd.Dispose();

            // Profit is total prize money minus total buy-ins, rebuys and add-ons. It is divided
            // by the tournament count for a_moneywon and by total buy-ins for roi. Example: 4
            // tournaments with a 10 buy-in each (40), 70 won, 5 in rebuys and 5 in add-ons give a
            // profit of 20. That is 5.00 per tournament and a roi of 0.5, shown as 50%. The
            // t_buyin > 0 filter leaves out tournaments without a buy-in.
            query = "SELECT COUNT(*) AS t_count, ( (SUM(tr.tr_moneywon) - SUM(t.t_buyin) - SUM(tr.tr_amt_rebuy) - SUM(tr.tr_amt_addon)) / COUNT(*) ) AS a_moneywon, "+
                            "((SUM(tr.tr_moneywon) - SUM(t.t_buyin) - SUM(tr.tr_amt_rebuy) - SUM(tr.tr_amt_addon)) / SUM(t.t_buyin)) AS roi "+
                        "FROM tournaments t, tournaments_results tr "+
                        "WHERE t.t_id=tr.t_id AND tr.player_id=" + _config.BrowsedPlayerID.ToString()+" AND t.t_buyin > 0";

            reader = DatabaseConnection.SelectQuery(query);

            try
            {
                // When the player has no qualifying tournaments, the aggregate row still comes
                // back, but with NULL sums. The decimal cast then throws, and the catch block
                // shows the zero values.
                reader.Read();
                // The "0%" format multiplies by 100 before rounding, so 0.5 is displayed as 50%.
                lblTROI.Text =  ((decimal)reader["roi"]).ToString("0%", _culture.NumberFormat);
                // COUNT(*) comes back from PostgreSQL as bigint, which is why it is unboxed as
                // long.
                lblTROITCount.Text = "Based on "+(long)reader["t_count"]+" tournaments.";
                lblTMoneyPerTourney.Text = ((decimal)reader["a_moneywon"]).ToString("0.00", _culture.NumberFormat);
            }
            catch
            {
                lblTROI.Text = "0%";
                lblTROITCount.Text = "Based on 0 tournament.";
                lblTMoneyPerTourney.Text = "0";
            }
            reader.Dispose();

            // Finds the single hand with the highest result in big blinds, netwon divided by the
            // level's tl_bb. For example, 150 won at a big blind of 10 shows as 15 bb. Requiring
            // tl_bb > 0 keeps the division away from zero. The join with the stats table limits
            // candidates to hands that have a stats row.
            query = "SELECT h.hand_id, h.external_id, h.timestamp, (hp.netwon / tl.tl_bb) as netwon_bb, hp.hand_value, t.t_name "+
                        "FROM tournaments_hands_players hp, "+
                        "tournaments_hands h,  "+
                        "tournaments_hands_players_stats hps,  "+
                        "tournaments t, "+
                        "tournaments_limits tl "+
                        "WHERE h.hand_id=hp.hand_id AND h.tl_id=tl.tl_id AND h.t_id=t.t_id AND hp.hp_id=hps.hp_id "+
                        "AND hp.player_id=" + _config.BrowsedPlayerID.ToString()+ " AND tl_bb > 0 ORDER BY netwon_bb DESC LIMIT 1";

            reader = DatabaseConnection.SelectQuery(query);

            try
            {
                // If the player has no tournament hands, Read returns false. The indexer then
                // throws, and the catch block shows the N/A placeholders.
                reader.Read();
                lblTBestWin.Text = "Best Win: " + ((decimal)reader["netwon_bb"]).ToString("0", _culture.NumberFormat) + " bb with " + Tools.reverseHandValue((int)reader["hand_value"]);
                lblTBestWinID.Text = "Hand #" + (string)reader["external_id"];
                // Tag holds the internal hand_id, separate from the external id shown in the text.
                // The fallback sets it to 0.
                lblTBestWinID.Tag = (int)reader["hand_id"];
                // Passing the culture's DateTimeFormat as the format provider gives the general
                // en-US date and time form.
                lblTBestWinDate.Text = "Date: " + ((DateTime)reader["timestamp"]).ToString(_culture.DateTimeFormat);
                lblTBestWinInfo.Text = @"In a """ + (string)reader["t_name"] + @""" tourney.";
            }
            catch
            {
                lblTBestWin.Text = "Best Win:<N/A>";
                lblTBestWinID.Text = "Hand #<N/A>";
                lblTBestWinID.Tag = 0;
                lblTBestWinDate.Text = "Date:<N/A>";
                lblTBestWinInfo.Text = @"In a ""<N/A>"" tourney.";
            }
            reader.Dispose();

            // Same query as the best win, but sorted ascending, so LIMIT 1 picks the most negative
            // result in big blinds.
            query = "SELECT h.hand_id, h.external_id, h.timestamp, (hp.netwon / tl.tl_bb) as netwon_bb, hp.hand_value, t.t_name "+
                        "FROM tournaments_hands_players hp, "+
                        "tournaments_hands_players_stats hps, "+
                        "tournaments_hands h, "+
                        "tournaments t, "+
                        "tournaments_limits tl "+
                        "WHERE h.hand_id=hp.hand_id AND h.tl_id=tl.tl_id AND h.t_id=t.t_id AND hp.hp_id=hps.hp_id "+
                        "AND hp.player_id=" + _config.BrowsedPlayerID.ToString() + " AND tl_bb > 0 ORDER BY netwon_bb ASC LIMIT 1";

            reader = DatabaseConnection.SelectQuery(query);

            try
            {
                reader.Read();
                lblTWorstBeat.Text = "Worst Beat: " + ((decimal)reader["netwon_bb"]).ToString("0", _culture.NumberFormat) + " bb with " + Tools.reverseHandValue((int)reader["hand_value"]);
                lblTWorstBeatID.Text = "Hand #" + (string)reader["external_id"];
                lblTWorstBeatID.Tag = (int)reader["hand_id"];
                lblTWorstBeatDate.Text = "Date: " + ((DateTime)reader["timestamp"]).ToString(_culture.DateTimeFormat);
                lblTWorstBeatInfo.Text = "In a \"" + (string)reader["t_name"] + "\" tourney.";
            }
            catch
            {
                lblTWorstBeat.Text = "Worst Beat:<N/A>";
                lblTWorstBeatID.Text = "Hand #<N/A>";
                lblTWorstBeatID.Tag = 0;
                lblTWorstBeatDate.Text = "Date:<N/A>";
                lblTWorstBeatInfo.Text = @"In a ""<N/A>"" tourney.";
            }
            reader.Dispose();
        }

        /// <summary>
        /// Sets up the tournament chip graph and fills the tournament list grid. The pane is styled
        /// before the connection check, so it is configured even with no database. Automatic X
        /// scaling is switched off here, so fillTTournamentsHands has to set the X range itself
        /// every time it plots.
        /// </summary>
        public void fillTTournaments()
        {
            ZedGraph.GraphPane pane = this.zgTTournaments.GraphPane;
            pane.IsFontsScaled = false;
            pane.Title.FontSpec.Size = 4.0f;
            pane.Title.Text = " ";
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.YAxis.Scale.FormatAuto = false;
            pane.YAxis.Scale.IsUseTenPower = false;
            pane.YAxis.Scale.MagAuto = false;
            // "$0" shows Y values with a literal dollar sign and no decimals; turning off
            // FormatAuto and the power-of-ten label keeps this format in use.
            pane.YAxis.Scale.Format = "$0";
            pane.XAxis.Scale.FontSpec.Size = 12f;
            pane.YAxis.Scale.FontSpec.Size = 12f;
            pane.XAxis.Scale.MinAuto = false;
            pane.XAxis.Scale.MaxAuto = false;
            pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.LightGoldenrodYellow, 45.0f);
            pane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);

            if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
                return;

            ColumnSelections["TTournaments"].ApplySelection();

            DbCommand cmd = DatabaseConnection.CreateCommand(ColumnSelections["TTournaments"].SelectQuery);
            DbDataReader reader = cmd.ExecuteReader();

            ColumnSelections["TTournaments"].FillDGV(reader);
            ColumnSelections["TTournaments"].DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            reader.Dispose();
            cmd.Dispose();
        }

        /// <summary>
        /// Loads the hands of the tournament selected in dgvTTournaments into the hands grid, then
        /// plots the browsed player's chip stack after each of those hands. Triangles mark the
        /// hands where the blind level changed. With no selected row, it clears the hands grid and
        /// the graph curves instead.
        /// </summary>
        private void fillTTournamentsHands()
        {
            ZedGraph.GraphPane pane = this.zgTTournaments.GraphPane;

            if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
                return;

            if (dgvTTournaments.SelectedRows.Count > 0)
            {
                // The first cell of the selected row must hold the tournament id as a boxed int,
                // or this cast throws.
                int t_id = (int)dgvTTournaments.SelectedRows[0].Cells[0].Value;
                
                ColumnSelections["TTournamentsHands"].ApplySelection();

                // The hands query is a composite format string: the tournament id replaces its {0}
                // placeholder. Any other braces in that query would have to be escaped for
                // String.Format.
                DbCommand cmd = DatabaseConnection.CreateCommand(String.Format(ColumnSelections["TTournamentsHands"].SelectQuery, t_id));
                DbDataReader reader = cmd.ExecuteReader();

                ColumnSelections["TTournamentsHands"].FillDGV(reader);
                ColumnSelections["TTournamentsHands"].DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                reader.Dispose();
                cmd.Dispose();

                // Sorting by timestamp puts the points in play order, so the X value is the hand's
                // position within the tournament.
                string query = "SELECT hp.chipsend, tl.tl_id, tl.tl_text "+
                                    "FROM tournaments_hands h, tournaments_limits tl, tournaments_hands_players hp, tournaments_hands_players_stats hps, tournaments t "+
                                    "WHERE h.t_id=t.t_id AND h.hand_id=hp.hand_id AND hp.hp_id=hps.hp_id AND t.t_id="+t_id+" "+
                                    "AND hp.player_id=" + _config.BrowsedPlayerID.ToString() + " AND tl.tl_id=h.tl_id ORDER BY h.timestamp ASC";

                reader = DatabaseConnection.SelectQuery(query);

                pane.CurveList.Clear();

                // A level id of 0 means no level has been seen yet. The first row only records its
                // level; each later row whose tl_id differs from the last recorded one adds a
                // marker. Example: levels 3, 3, 4, 4, 5 on hands 1 to 5 put markers at x = 3 and x
                // = 5.
                int currentTLID = 0;

                ZedGraph.PointPairList list = new ZedGraph.PointPairList();
                ZedGraph.PointPairList list2 = new ZedGraph.PointPairList();
                double current_count = 0;
                double current_chips = 0;

                
                while (reader.Read())
                {
                    // X starts at 1 for the first hand. Y is the chip count at the end of each
                    // hand, not a running sum.
                    current_count = current_count + 1;
                    current_chips = (double)(decimal)reader["chipsend"];

                    list.Add(current_count, current_chips);

                    if (currentTLID == 0) 
                    { 
                        currentTLID = (int)reader["tl_id"]; 
                    }
                    else
                    {
                        if ((int)reader["tl_id"] != currentTLID)
                        {
                            currentTLID = (int)reader["tl_id"];
                            list2.Add(current_count, current_chips);
                        }
                    }
                }

                ZedGraph.LineItem curve = pane.AddCurve("", list, System.Drawing.Color.Green, ZedGraph.SymbolType.None);
                // The level-change series is drawn as white-filled triangles with its connecting
                // line hidden, so the markers sit on the chip curve at the same X and Y.
                ZedGraph.LineItem myCurve2 = pane.AddCurve("", list2, System.Drawing.Color.Black, ZedGraph.SymbolType.Triangle);
                myCurve2.Line.IsVisible = false;
                myCurve2.Symbol.Fill = new ZedGraph.Fill(System.Drawing.Color.White);
                myCurve2.Symbol.Size = 8.0f;

                // The chip curve's first and last X become the axis range, because auto min and
                // max were disabled in fillTTournaments. Both points are indexed directly, so the
                // curve needs at least one point here.
                pane.XAxis.Scale.Min = pane.CurveList[0].Points[0].X;
                pane.XAxis.Scale.Max = pane.CurveList[0].Points[pane.CurveList[0].Points.Count - 1].X;
 
                this.zgTTournaments.AxisChange();
                this.zgTTournaments.Invalidate();

                reader.Dispose();
            }
            else
            {
                // Clearing both the grid and the curves keeps an earlier tournament's hands and
                // graph from staying visible once nothing is selected.
                this.dgvTTournamentsHands.Rows.Clear();
                this.zgTTournaments.GraphPane.CurveList.Clear();
            }
        }

        #endregion
        /// <summary>
        /// InitializeComponent runs first because the tab controls iterated below must already
        /// exist. The HUD timer is created and wired to its tick handler but not started here.
        /// Culture is fixed to en-US for the application thread and for the _culture used in label
        /// formatting. The saved window size and maximized state are restored from a newly loaded
        /// Config.
        /// </summary>
        public frmMain()
        {
            this.InitializeComponent();

            timerHud = new System.Windows.Forms.Timer();
            timerHud.Tick += new System.EventHandler(this.timerHud_Tick_1);

            Application.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // Turns off WinForms' check that raises an exception when a control is used from a
            // thread other than its creator.
            Control.CheckForIllegalCrossThreadCalls = false;

            _culture = new System.Globalization.CultureInfo("en-US");
            _config = new Config();
            // windowSize is stored as a Point and turned into a Size here. FormClosing saves it
            // back with new Point(this.Size), so the two conversions match.
            this.Size = new Size(_config.windowSize);

            if (_config.windowMaximized)
                this.WindowState = FormWindowState.Maximized;

            this._threads = new List<ImportHands>();

            // Every tab page of the five tab controls starts flagged as needing a refresh. The
            // flags are keyed by page name, so a name repeated across controls would make Add
            // throw ArgumentException.
            NeedRefresh = new Dictionary<string, bool>();
            foreach (TabPage tp in tabControlCashGames.TabPages)
                NeedRefresh.Add(tp.Name, true);
            foreach (TabPage tp in tabControlTournaments.TabPages)
                NeedRefresh.Add(tp.Name, true);
            foreach (TabPage tp in tabControl5CD.TabPages)
                NeedRefresh.Add(tp.Name, true);
            foreach (TabPage tp in tabControlBadugi.TabPages)
                NeedRefresh.Add(tp.Name, true);
            foreach (TabPage tp in tabControlTD.TabPages)
                NeedRefresh.Add(tp.Name, true);
        }

        #region " FORM LOAD/UNLOAD "

        /// <summary>
        /// Maps fixed string keys to the selection object that owns each grid's column choice and
        /// query. The keys used by the fill methods and by FormClosing must match the ones added in
        /// frmMain_Load.
        /// </summary>
        private Dictionary<string, ColumnSelection> ColumnSelections = new Dictionary<string, ColumnSelection>();

        /// <summary>
        /// Builds one ColumnSelection per grid from the config, its column kind, the grid and the
        /// saved selection, then creates the site importers with this form. Each hands-limit combo
        /// is set from the config before its SelectedIndexChanged handler is attached, so restoring
        /// the saved value does not trigger a fill or a config write. Finally it opens the active
        /// database and may offer the setup wizard.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            ColumnSelections.Add("RingGamesSummary", new ColumnSelection(_config, ColumnsFor.RingGamesSummary, dgvCashGamesSummary, _config.CashGamesSummaryColSelection));
            ColumnSelections.Add("RingGamesSessions", new ColumnSelection(_config, ColumnsFor.RingGamesSessions, dgvCashGamesSessionsTables, _config.CashGamesSessionsColSelection));
            ColumnSelections.Add("RingGamesSessionsHands", new ColumnSelection(_config, ColumnsFor.Hands, dgvCashGamesSessionsHands, _config.CashGamesSessionsHandsColSelection));

            ColumnSelections.Add("RingGamesStartingHands", new ColumnSelection(_config, ColumnsFor.RingGamesStartingHands, dgvCashGamesStartingHands, _config.CashGamesStartingHandsColSelection));
            ColumnSelections.Add("RingGamesStartingHandsHands", new ColumnSelection(_config, ColumnsFor.RingGamesStartingHandsHands, dgvCashGamesStartingHandsHands, _config.CashGamesStartingHandsHandsColSelection));

            ColumnSelections.Add("RingGamesPositions", new ColumnSelection(_config, ColumnsFor.RingGamesPositions, dgvCashGamesPositions, _config.CashGamesPositionsColSelection));
            ColumnSelections.Add("RingGamesPositionsStartingHands", new ColumnSelection(_config, ColumnsFor.RingGamesPositionsStartingHands, dgvCashGamesPositionsStartingHands, _config.CashGamesPositionsStartingHandsColSelection));
            ColumnSelections.Add("RingGamesPositionsHands", new ColumnSelection(_config, ColumnsFor.RingGamesPositionsHands, dgvCashGamesPositionsHands, _config.CashGamesPositionsHandsColSelection));

            ColumnSelections.Add("RingGamesHands", new ColumnSelection(_config, ColumnsFor.RingGamesHands, dgvCashGamesHands, _config.CashGamesHandsColSelection));

            ColumnSelections.Add("TSummary", new ColumnSelection(_config, ColumnsFor.TSummary, dgvTSummary, _config.TSummaryColSelection));
            ColumnSelections.Add("TTournaments", new ColumnSelection(_config, ColumnsFor.TTournaments, dgvTTournaments, _config.TTournamentsColSelection));
            ColumnSelections.Add("TTournamentsHands", new ColumnSelection(_config, ColumnsFor.THands, dgvTTournamentsHands, _config.TTournamentsHandsColSelection));
            ColumnSelections.Add("TStartingHands", new ColumnSelection(_config, ColumnsFor.TStartingHands, dgvTStartingHands, _config.TStartingHandsColSelection));
            ColumnSelections.Add("TStartingHandsHands", new ColumnSelection(_config, ColumnsFor.TStartingHandsHands, dgvTStartingHandsHands, _config.TStartingHandsHandsColSelection));

            ColumnSelections.Add("FCDSummary", new ColumnSelection(_config, ColumnsFor.FCDSummary, dgvFCDSummary, _config.FCDSummaryColSelection));
            ColumnSelections.Add("FCDSessions", new ColumnSelection( _config, ColumnsFor.FCDSessions, dgvFCDSessions, _config.FCDSessionsColSelection));
            ColumnSelections.Add("FCDSessionsHands", new ColumnSelection(_config, ColumnsFor.FCDHands, dgvFCDSessionsHands, _config.FCDSessionsHandsColSelection));

            ColumnSelections.Add("FCDHands", new ColumnSelection(_config, ColumnsFor.FCDHandsHands, dgvFCDHands, _config.FCDHandsColSelection));

            ColumnSelections.Add("FCDStartingHands", new ColumnSelection(_config, ColumnsFor.FCDStartingHands, dgvFCDStartingHands, _config.FCDStartingHandsColSelection));
            ColumnSelections.Add("FCDStartingHandsHands", new ColumnSelection(_config, ColumnsFor.FCDStartingHandsHands, dgvFCDStartingHandsHands, _config.FCDStartingHandsHandsColSelection));

            ColumnSelections.Add("FCDPositions", new ColumnSelection(_config, ColumnsFor.FCDPositions, dgvFCDPositions, _config.FCDPositionsColSelection));
            ColumnSelections.Add("FCDPositionsStartingHands", new ColumnSelection(_config, ColumnsFor.FCDPositionsStartingHands, dgvFCDPositionsStartingHands, _config.FCDPositionsStartingHandsColSelection));
            ColumnSelections.Add("FCDPositionsHands", new ColumnSelection(_config, ColumnsFor.FCDPositionsHands, dgvFCDPositionsHands, _config.FCDPositionsHandsColSelection));

            ColumnSelections.Add("BadugiSummary", new ColumnSelection(_config, ColumnsFor.BadugiSummary, dgvBadugiSummary, _config.BadugiSummaryColSelection));
            ColumnSelections.Add("BadugiSessions", new ColumnSelection(_config, ColumnsFor.BadugiSessions, dgvBadugiSessions, _config.BadugiSessionsColSelection));
            ColumnSelections.Add("BadugiSessionsHands", new ColumnSelection(_config, ColumnsFor.BadugiHands, dgvBadugiSessionsHands, _config.BadugiSessionsHandsColSelection));
            ColumnSelections.Add("BadugiHands", new ColumnSelection(_config, ColumnsFor.BadugiHandsHands, dgvBadugiHands, _config.BadugiHandsColSelection));

            ColumnSelections.Add("TDSummary", new ColumnSelection(_config, ColumnsFor.TDSummary, dgvTDSummary, _config.TDSummaryColSelection));
            ColumnSelections.Add("TDSessions", new ColumnSelection(_config, ColumnsFor.TDSessions, dgvTDSessions, _config.TDSessionsColSelection));
            ColumnSelections.Add("TDSessionsHands", new ColumnSelection(_config, ColumnsFor.TDHands, dgvTDSessionsHands, _config.TDSessionsHandsColSelection));
            ColumnSelections.Add("TDHands", new ColumnSelection(_config, ColumnsFor.TDHandsHands, dgvTDHands, _config.TDHandsColSelection));

            _importFT = new ImportFullTilt(this);
            _importPS = new ImportPokerStars(this);
            _importEP = new ImportEverest(this);
            _importOnGame = new ImportOnGame(this);

            fillImportSettings();

            cmbCashGamesHands.SelectedItem = _config.CashGamesHandsLimit.ToString();
            this.cmbCashGamesHands.SelectedIndexChanged += new EventHandler(this.cmbCashGamesHands_SelectedIndexChanged);

            cmbFCDHands.SelectedItem = _config.FCDHandsLimit.ToString();
            this.cmbFCDHands.SelectedIndexChanged += new EventHandler(this.cmbFCDHands_SelectedIndexChanged);

            cmbBadugiHands.SelectedItem = _config.BadugiHandsLimit.ToString();
            this.cmbBadugiHands.SelectedIndexChanged += new EventHandler(this.cmbBadugiHands_SelectedIndexChanged);

            cmbTDHands.SelectedItem = _config.TDHandsLimit.ToString();
            this.cmbTDHands.SelectedIndexChanged += new EventHandler(this.cmbTDHands_SelectedIndexChanged);

            if (Configuration.FCDStartingHandsGroupBy == 0)
                this.radFCDStartingHandsStartingHands.Checked = true;
            else
                this.radFCDStartingHandsFinalHands.Checked = true;

            if (Configuration.FCDPositionsStartingHandsGroupBy == 0)
                radFCDPositionsStartingHands.Checked = true;
            else
                radFCDPositionsFinalHands.Checked = true;


            // useDatabase is called even when dbInfo is null; the same call with null closes the
            // active database in FormClosing.
            PokerHandsDBInfo dbInfo = _config.ActivePokerHandsDB;
            useDatabase(dbInfo);

            // The wizard is offered only when there is no active database and both the PostgreSQL
            // user and password are empty. With credentials set but no database, nothing is
            // prompted.
            if (dbInfo == null && String.IsNullOrEmpty(Configuration.PostgreSQLUser) == true && String.IsNullOrEmpty(Configuration.PostgreSQLPwd) == true)
            {
                if ((MessageBox.Show("PokerHands detected that your PostgreSQL settings are not set and that you don't have any active database.\r\n"+
                                                    "Would you like to run a wizard that will help you configure your database settings and create a PokerHands database?\r\n\r\n"+
                                                    "Note that you can change your PostgreSQL settings later in the option window and create new databases via the File/databases menu.",
                    "Run PokerHands database wizard?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
                {
                    FrmDatabaseWizard frm = new FrmDatabaseWizard();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The database the wizard set up is read back from the shared
                        // configuration, not from the dialog, then opened.
                        dbInfo = Configuration.ActivePokerHandsDB;
                        useDatabase(dbInfo);
                    }
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Takes the icon out of the notification area while the display is still open.
            notifyIcon.Visible = false;
        }

        /// <summary>
        /// Stops the HUD if it is running, writes every grid's column selection, the cash-game
        /// hands limit and the window state into the config, and saves it. Any exception in this
        /// block is shown in a message box, and the later steps, including Save, are skipped. The
        /// database is still closed afterwards because that call sits outside the try block.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Hud.IsActive)
                PokerHandsHud.Stop();

            try
            {
                // Save preselected Column Names
                _config.CashGamesSummaryColSelection = SaveColumnSelection(ColumnSelections["RingGamesSummary"]);
                _config.CashGamesSessionsColSelection = SaveColumnSelection(ColumnSelections["RingGamesSessions"]);
                _config.CashGamesSessionsHandsColSelection = SaveColumnSelection(ColumnSelections["RingGamesSessionsHands"]);

                _config.CashGamesStartingHandsColSelection = SaveColumnSelection(ColumnSelections["RingGamesStartingHands"]);
                _config.CashGamesStartingHandsHandsColSelection = SaveColumnSelection(ColumnSelections["RingGamesStartingHandsHands"]);

                _config.CashGamesPositionsColSelection = SaveColumnSelection(ColumnSelections["RingGamesPositions"]);
                _config.CashGamesPositionsStartingHandsColSelection = SaveColumnSelection(ColumnSelections["RingGamesPositionsStartingHands"]);
                _config.CashGamesPositionsHandsColSelection = SaveColumnSelection(ColumnSelections["RingGamesPositionsHands"]);

                // With no item selected, SelectedItem is null and int.Parse throws. The catch
                // block below reports this and the config is not saved.
                _config.CashGamesHandsLimit = int.Parse((string)cmbCashGamesHands.SelectedItem);

                _config.TSummaryColSelection = SaveColumnSelection(ColumnSelections["TSummary"]);
                _config.TTournamentsColSelection = SaveColumnSelection(ColumnSelections["TTournaments"]);
                _config.TTournamentsHandsColSelection = SaveColumnSelection(ColumnSelections["TTournamentsHands"]);

                _config.TStartingHandsColSelection = SaveColumnSelection(ColumnSelections["TStartingHands"]);
                _config.TStartingHandsHandsColSelection = SaveColumnSelection(ColumnSelections["TStartingHandsHands"]);

                _config.FCDSummaryColSelection = SaveColumnSelection(ColumnSelections["FCDSummary"]);
                _config.FCDSessionsColSelection = SaveColumnSelection(ColumnSelections["FCDSessions"]);
                _config.FCDSessionsHandsColSelection = SaveColumnSelection(ColumnSelections["FCDSessionsHands"]);

                _config.FCDHandsColSelection = SaveColumnSelection(ColumnSelections["FCDHands"]);

                _config.FCDStartingHandsColSelection = SaveColumnSelection(ColumnSelections["FCDStartingHands"]);
                _config.FCDStartingHandsHandsColSelection = SaveColumnSelection(ColumnSelections["FCDStartingHandsHands"]);

                _config.FCDPositionsColSelection = SaveColumnSelection(ColumnSelections["FCDPositions"]);
                _config.FCDPositionsStartingHandsColSelection = SaveColumnSelection(ColumnSelections["FCDPositionsStartingHands"]);
                _config.FCDPositionsHandsColSelection = SaveColumnSelection(ColumnSelections["FCDPositionsHands"]);

                _config.BadugiSummaryColSelection = SaveColumnSelection(ColumnSelections["BadugiSummary"]);
                _config.BadugiSessionsColSelection = SaveColumnSelection(ColumnSelections["BadugiSessions"]);
                _config.BadugiSessionsHandsColSelection = SaveColumnSelection(ColumnSelections["BadugiSessionsHands"]);
                _config.BadugiHandsColSelection = SaveColumnSelection(ColumnSelections["BadugiHands"]);

                _config.TDSummaryColSelection = SaveColumnSelection(ColumnSelections["TDSummary"]);
                _config.TDSessionsColSelection = SaveColumnSelection(ColumnSelections["TDSessions"]);
                _config.TDSessionsHandsColSelection = SaveColumnSelection(ColumnSelections["TDSessionsHands"]);
                _config.TDHandsColSelection = SaveColumnSelection(ColumnSelections["TDHands"]);

                _config.windowMaximized = (this.WindowState == FormWindowState.Maximized);
                _config.windowSize = new Point(this.Size);

                _config.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
            // close active DB
            this.useDatabase(null);
        }

        /// <summary>
        /// Acts only when MinimizeToTray is on: the taskbar button is hidden while the window is
        /// minimized and shown again otherwise. With the setting off, ShowInTaskbar is never
        /// changed here.
        /// </summary>
        private void frmMain_WindowStateChanged()
        {
            // Minimize to notification area if required
            if (Configuration.MinimizeToTray == true)
            {
                if (this.WindowState == FormWindowState.Minimized)
                    this.ShowInTaskbar = false;
                else
                    this.ShowInTaskbar = true;
            }
        }

        #endregion

        /// <summary>
        /// Static, so the list of playback windows is shared by every frmMain instance.
        /// </summary>
        public static List<frmHandPlayback> PlaybackForms
        {
            get { return frmMain.playbackForms; }
            set { frmMain.playbackForms = value; }
        }

        /// <summary>
        /// Static access to the single shared config. The constructor replaces it with a new Config
        /// each time a frmMain is created.
        /// </summary>
        public static Config Configuration
        {
            get { return _config; }
            set { _config = value; }
        }

        /// <summary>
        /// Tab page name mapped to a flag saying whether that page needs to be refilled; every page
        /// starts as true in the constructor.
        /// </summary>
        private Dictionary<string, bool> NeedRefresh
        {
            get { return needRefresh; }
            set { needRefresh = value; }
        }

        #region " FIVE CARD DRAW COMBOS "

        /// <summary>
        /// Refills the five-card-draw hands grid first, then stores the new limit. The limit is
        /// written only while an item is selected; an index of -1 leaves the stored limit
        /// unchanged.
        /// </summary>
        private void cmbFCDHands_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillFCDHands();

            if (cmbFCDHands.SelectedIndex >= 0)
                Configuration.FCDHandsLimit = int.Parse((string)cmbFCDHands.SelectedItem);
        }

        #endregion
    }
}
