using System;
using System.Drawing;

namespace PokerHands
{
	public partial class frmMain
	{
		#region Methods ==

		// Fill Cash Games summary tab labels and grids
        private void fillCashGamesSummary()
        {
            ZedGraph.GraphPane cashGamesSummaryGraphPane = this.zgCashGamesSummary.GraphPane;
            cashGamesSummaryGraphPane.CurveList.Clear();

            cashGamesSummaryGraphPane.Title.IsVisible = false;
            cashGamesSummaryGraphPane.XAxis.Title.IsVisible = false;
            cashGamesSummaryGraphPane.YAxis.Title.IsVisible = false;

            cashGamesSummaryGraphPane.YAxis.Scale.Format = "$0.00";
            cashGamesSummaryGraphPane.XAxis.Scale.FontSpec.Size = 12;
            cashGamesSummaryGraphPane.YAxis.Scale.FontSpec.Size = 12;
            cashGamesSummaryGraphPane.IsFontsScaled = false;

            cashGamesSummaryGraphPane.YAxis.Scale.MagAuto = false;
            cashGamesSummaryGraphPane.XAxis.Scale.MinAuto = false;
            cashGamesSummaryGraphPane.XAxis.Scale.MaxAuto = false;

            // Fill the axis background with a gradient
            cashGamesSummaryGraphPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.LightGoldenrodYellow, 45.0f);

            // Fill the pane background with a color gradient
            cashGamesSummaryGraphPane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);

            // Check for the database connection
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen())
            {
                this.dgvCashGamesSummary.Rows.Clear();
                this.dgvCashGamesSummary.Columns.Clear();
                this.dgvCashGamesSummaryPlayerNotes.Rows.Clear();

                this.zgCashGamesSummary.GraphPane.CurveList.Clear();

                this.lblBestWin.Text = "Best win:<N/A>";
                this.lblBestWinID.Text = "Hand #<N/A>";
                this.lblBestWinID.Tag = 0;
                this.lblBestWinDate.Text = "Date:<N/A>";

                this.lblWorstBeat.Text = "Worst beat:<N/A>";
                this.lblWorstBeatID.Text = "Hand #<N/A>";
                this.lblWorstBeatID.Tag = 0;
                this.lblWorstBeatDate.Text = "Date:<N/A>";
                return;
            };
            // we are connected
            fillPlayerNotes();

            ColumnSelections["RingGamesSummary"].ApplySelection();
            System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(ColumnSelections["RingGamesSummary"].SelectQuery);
            System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
            ColumnSelections["RingGamesSummary"].FillDGV(fDataReader);
            this.dgvCashGamesSummary.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
            fDataReader.Dispose();
            cmd.Dispose();

            string queryWinningHand =
              "SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value " +
              "FROM hands_players hp, hands h " +
              "WHERE h.hand_id=hp.hand_id " +
              "AND hp.player_id=" + frmMain._config.BrowsedPlayerID + " " +
              "ORDER BY hp.netwon DESC LIMIT 1";
            fDataReader = frmMain.DatabaseConnection.SelectQuery(queryWinningHand);
            try
            {
                fDataReader.Read();
                this.lblBestWin.Text = "Best win: " + ((decimal)fDataReader["netwon"]).ToString("$0.00", _culture.NumberFormat) + " with " + Tools.reverseHandValue((int)fDataReader["hand_value"]);
                this.lblBestWinID.Text = "Hand #" + (string)fDataReader["external_id"];
                this.lblBestWinID.Tag = (int)fDataReader["hand_id"];
                this.lblBestWinDate.Text = "Date: " + ((DateTime)fDataReader["timestamp"]).ToString(_culture.DateTimeFormat);
            }
            catch
            {
                this.lblBestWin.Text = "Best win:<N/A>";
                this.lblBestWinID.Text = "Hand #<N/A>";
                this.lblBestWinID.Tag = 0;
                this.lblBestWinDate.Text = "Date:<N/A>";
            }
            fDataReader.Dispose();

            string queryWorstDefeat =
              "SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value " +
              "FROM hands_players hp, hands h " +
              "WHERE h.hand_id=hp.hand_id " +
              "AND player_id=" + frmMain._config.BrowsedPlayerID + " " +
              "ORDER BY hp.netwon ASC LIMIT 1";
            fDataReader = frmMain.DatabaseConnection.SelectQuery(queryWorstDefeat);

            try
            {
                fDataReader.Read();
                this.lblWorstBeat.Text = "Worst beat: " + ((decimal)fDataReader["netwon"]).ToString("$0.00", _culture.NumberFormat) + " with " + Tools.reverseHandValue((int)fDataReader["hand_value"]);
                this.lblWorstBeatID.Text = "Hand #" + (string)fDataReader["external_id"];
                this.lblWorstBeatID.Tag = (int)fDataReader["hand_id"];
                this.lblWorstBeatDate.Text = "Date: " + ((DateTime)fDataReader["timestamp"]).ToString(_culture.DateTimeFormat);
            }
            catch
            {
                this.lblWorstBeat.Text = "Worst beat:<N/A>";
                this.lblWorstBeatID.Text = "Hand #<N/A>";
                this.lblWorstBeatID.Tag = 0;
                this.lblWorstBeatDate.Text = "Date:<N/A>";
            }
            fDataReader.Dispose();
            #region Graph

            string querySessionGraph =
              "SELECT hp.netwon " +
              "FROM hands_players hp, hands h " +
              "WHERE h.hand_id=hp.hand_id " +
              "AND player_id=" + frmMain._config.BrowsedPlayerID + " " +
              "ORDER BY h.timestamp DESC LIMIT 100";
            fDataReader = frmMain.DatabaseConnection.SelectQuery(querySessionGraph);

            System.Collections.Generic.List<double> netList = new System.Collections.Generic.List<double>();
            while (fDataReader.Read())
            {
                netList.Add((double)(decimal)fDataReader["netwon"]);
            }
            fDataReader.Dispose();

            ZedGraph.PointPairList cashGamesSummaryPointPairList = new ZedGraph.PointPairList();
            double cashGamesSummaryX = 0.0;
            double cashGamesSummaryRunTot = 0.0;
            // build the graph points list using the database result
            for (int i = netList.Count - 1; i >= 0; i--)
            {
                cashGamesSummaryX += 1;
                cashGamesSummaryRunTot += netList[i];
                cashGamesSummaryPointPairList.Add(cashGamesSummaryX, cashGamesSummaryRunTot);
            }
            netList.Clear();

            if (cashGamesSummaryPointPairList.Count > 0)
            {
                cashGamesSummaryGraphPane.AddCurve("", cashGamesSummaryPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);
                cashGamesSummaryGraphPane.XAxis.Scale.Min = ((ZedGraph.PointPairBase)cashGamesSummaryGraphPane.CurveList[0].Points[0]).X;
                cashGamesSummaryGraphPane.XAxis.Scale.Max = ((ZedGraph.PointPairBase)cashGamesSummaryGraphPane.CurveList[0].Points[cashGamesSummaryGraphPane.CurveList[0].Points.Count - 1]).X;
            };

            this.zgCashGamesSummary.AxisChange();
            this.zgCashGamesSummary.Invalidate();

            #endregion
        }
        private void fillTStartingHands()
        {
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;
            ColumnSelections["TStartingHands"].ApplySelection();
            System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(ColumnSelections["TStartingHands"].SelectQuery);
            System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
            ColumnSelections["TStartingHands"].FillDGV(fDataReader);
            ColumnSelections["TStartingHands"].DGV.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
            fDataReader.Dispose();
            cmd.Dispose();
        }
        private void fillCashGamesStartingHandsAsync()
        {
            System.Threading.Thread trd = new System.Threading.Thread(() => this.Invoke(new System.Windows.Forms.MethodInvoker(this.fillCashGamesStartingHands)));
            trd.Start();
        }
        // Fill Cash Games starting hands table and the associated sub-items showing the hands played for each starting hand
        private void fillCashGamesStartingHands()
        {

            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen())
            {
                this.dgvCashGamesStartingHands.Rows.Clear();
                this.dgvCashGamesStartingHands.Columns.Clear();
                this.dgvCashGamesStartingHandsHands.Rows.Clear();
                this.dgvCashGamesStartingHandsHands.Columns.Clear();
                return;
            };
            ColumnSelections["RingGamesStartingHands"].ApplySelection();
            System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(ColumnSelections["RingGamesStartingHands"].SelectQuery);
            System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
            ColumnSelections["RingGamesStartingHands"].FillDGV(fDataReader);
            ColumnSelections["RingGamesStartingHands"].DGV.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
            fDataReader.Dispose();
            this.fillCashGamesStartingHandsHands();
        }

        // Fill Cash Games hands of the selected starting hands
        private void fillCashGamesStartingHandsHands()
        {
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;
            if (dgvCashGamesStartingHands.SelectedRows.Count > 0)
            {
                int id = (int)dgvCashGamesStartingHands.SelectedRows[0].Cells[0].Value;
                ColumnSelections["RingGamesStartingHandsHands"].ApplySelection();
                System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(String.Format(ColumnSelections["RingGamesStartingHandsHands"].SelectQuery, id.ToString()));
                System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
                ColumnSelections["RingGamesStartingHandsHands"].FillDGV(fDataReader);
                ColumnSelections["RingGamesStartingHandsHands"].DGV.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                fDataReader.Dispose();
            }
            else
            {
                this.dgvCashGamesStartingHandsHands.Rows.Clear();
            };
        }

        // Fill Tournament hands of the selected starting hands
        private void fillTStartingHandsHands()
        {
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;
            if (dgvTStartingHands.SelectedRows.Count > 0)
            {
                int id = (int)dgvTStartingHands.SelectedRows[0].Cells[0].Value;
                ColumnSelections["TStartingHandsHands"].ApplySelection();
                System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(String.Format(ColumnSelections["TStartingHandsHands"].SelectQuery, id.ToString()));
                System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
                ColumnSelections["TStartingHandsHands"].FillDGV(fDataReader);
                ColumnSelections["TStartingHandsHands"].DGV.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                fDataReader.Dispose();
                cmd.Dispose();
            }
            else
            {
                this.dgvTStartingHandsHands.Rows.Clear();
            };
        }

        // Fill Cash Games Sessions tab labels and grids
        public void fillCashGamesSessions()
        {
            ZedGraph.GraphPane cashGamesSessionsGraphPane = this.zgCashGamesSessions.GraphPane;
            cashGamesSessionsGraphPane.CurveList.Clear();

            cashGamesSessionsGraphPane.XAxis.Title.IsVisible = false;
            cashGamesSessionsGraphPane.YAxis.Title.IsVisible = false;

            cashGamesSessionsGraphPane.IsFontsScaled = false;
            cashGamesSessionsGraphPane.Title.FontSpec.Size = 4;
            cashGamesSessionsGraphPane.Title.Text = " ";

            cashGamesSessionsGraphPane.YAxis.Scale.Format = "$0.00";
            cashGamesSessionsGraphPane.XAxis.Scale.FontSpec.Size = 12;
            cashGamesSessionsGraphPane.YAxis.Scale.FontSpec.Size = 12;
            cashGamesSessionsGraphPane.YAxis.Scale.MagAuto = false;
            cashGamesSessionsGraphPane.YAxis.Scale.FormatAuto = false;

            cashGamesSessionsGraphPane.XAxis.Scale.MagAuto = false;
            cashGamesSessionsGraphPane.XAxis.Scale.MinAuto = false;
            cashGamesSessionsGraphPane.XAxis.Scale.MaxAuto = false;

            // Fill the axis background with a gradient
            cashGamesSessionsGraphPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.LightGoldenrodYellow, 45.0f);

            // Fill the pane background with a color gradient
            cashGamesSessionsGraphPane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);

            // Check for the database connection
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen())
            {
                this.dgvCashGamesSessionsTables.Rows.Clear();
                this.dgvCashGamesSessionsTables.Columns.Clear();
                this.dgvCashGamesStartingHands.Rows.Clear();
                this.dgvCashGamesStartingHands.Columns.Clear();
                this.zgCashGamesSessions.GraphPane.CurveList.Clear();
                return;
            };

            // we are connected
            ColumnSelections["RingGamesSessions"].ApplySelection();
            System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(ColumnSelections["RingGamesSessions"].SelectQuery);
            System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
            ColumnSelections["RingGamesSessions"].FillDGV(fDataReader);
            ColumnSelections["RingGamesSessions"].DGV.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
            fDataReader.Dispose();
            cmd.Dispose();
        }

        // Fill Badugi selected Session's hands
        private void fillBadugiSessionsHands()
        {
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;
            if (dgvBadugiSessions.SelectedRows.Count > 0)
            {
                int id = (int)dgvBadugiSessions.SelectedRows[0].Cells[0].Value;
                ColumnSelections["BadugiSessionsHands"].ApplySelection();
                System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(String.Format(ColumnSelections["BadugiSessionsHands"].SelectQuery, id.ToString()));
                System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
                ColumnSelections["BadugiSessionsHands"].FillDGV(fDataReader);
                dgvBadugiSessionsHands.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                fDataReader.Dispose();
                cmd.Dispose();

                string sql = "SELECT netwon FROM badugi_hands_players hp JOIN badugi_hands h ON h.hand_id=hp.hand_id " +
                  "WHERE hp.session_id=" + id + " AND hp.player_id=" + frmMain._config.BrowsedPlayerID + " " +
                  "ORDER BY h.timestamp ASC";
                fDataReader = frmMain.DatabaseConnection.SelectQuery(sql);
                ZedGraph.GraphPane badugiSessionsGraphPane = this.zgBadugiSessions.GraphPane;
                badugiSessionsGraphPane.CurveList.Clear();

                ZedGraph.PointPairList badugiSessionsPointPairList = new ZedGraph.PointPairList();
                if (fDataReader.HasRows)
                {
                    fDataReader.Read();
                    // Initially keep track of the X value point count
                    double x = 0.0, y1 = 0;
                    // Save the current running total

                    do
                    {
                        x += 1;
                        y1 += (double)(decimal)fDataReader["netwon"];
                        badugiSessionsPointPairList.Add(x, y1);
                    } while (fDataReader.Read());
                    badugiSessionsGraphPane.AddCurve("", badugiSessionsPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);

                    /*  Update the scaling for this graph so all points
                    *  from the first one (x='1') will be displayed.
                    *  By default, ZedGraph will leave some white space
                    *  between the first point and the y-axis, and the same is true
                    *  between the last point and the right side of the axis.  This
                    *  is because your first and last points are ON the vertical
                    *  grid lines, and thus the "space" (or margin) is to contain
                    *  any of the point symbols that are on the very first and
                    *  last point.
                    */
                    badugiSessionsGraphPane.XAxis.Scale.Min = ((ZedGraph.PointPairBase)badugiSessionsGraphPane.CurveList[0].Points[0]).X;
                    badugiSessionsGraphPane.XAxis.Scale.Max = ((ZedGraph.PointPairBase)badugiSessionsGraphPane.CurveList[0].Points[badugiSessionsGraphPane.CurveList[0].Points.Count - 1]).X;
                };
                fDataReader.Dispose();

                this.zgBadugiSessions.AxisChange();
                this.zgBadugiSessions.Invalidate();
            }
            else
            {
                this.dgvBadugiSessionsHands.Rows.Clear();
                this.zgBadugiSessions.GraphPane.CurveList.Clear();
            };
        }
        // Fill FCD selected Session's hands
        private void fillFCDSessionsHands()
        {
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;
            if (dgvFCDSessions.SelectedRows.Count > 0)
            {
                int id = (int)dgvFCDSessions.SelectedRows[0].Cells[0].Value;
                ColumnSelections["FCDSessionsHands"].ApplySelection();
                System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(String.Format(ColumnSelections["FCDSessionsHands"].SelectQuery, id.ToString()));
                System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
                ColumnSelections["FCDSessionsHands"].FillDGV(fDataReader);
                dgvFCDSessionsHands.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                fDataReader.Dispose();
                cmd.Dispose();

                string sql = "SELECT netwon FROM fcd_hands_players hp JOIN fcd_hands h ON h.hand_id=hp.hand_id " +
                  "WHERE hp.session_id=" + id + " AND hp.player_id=" + frmMain._config.BrowsedPlayerID + " " +
                  "ORDER BY h.timestamp ASC";
                fDataReader = frmMain.DatabaseConnection.SelectQuery(sql);
                ZedGraph.GraphPane fcdSessionsGraphPane = this.zgFCDSessions.GraphPane;

                fcdSessionsGraphPane.XAxis.Title.IsVisible = false;
                fcdSessionsGraphPane.YAxis.Title.IsVisible = false;

                fcdSessionsGraphPane.IsFontsScaled = false;
                fcdSessionsGraphPane.Title.FontSpec.Size = 4;
                fcdSessionsGraphPane.Title.Text = " ";

                fcdSessionsGraphPane.YAxis.Scale.Format = "$0.00";
                fcdSessionsGraphPane.XAxis.Scale.FontSpec.Size = 12;
                fcdSessionsGraphPane.YAxis.Scale.FontSpec.Size = 12;
                fcdSessionsGraphPane.YAxis.Scale.MagAuto = false;
                fcdSessionsGraphPane.YAxis.Scale.FormatAuto = false;

                fcdSessionsGraphPane.XAxis.Scale.MagAuto = false;
                fcdSessionsGraphPane.XAxis.Scale.MinAuto = false;
                fcdSessionsGraphPane.XAxis.Scale.MaxAuto = false;


                fcdSessionsGraphPane.CurveList.Clear();

                ZedGraph.PointPairList fcdSessionsPointPairList = new ZedGraph.PointPairList();
                if (fDataReader.HasRows)
                {
                    fDataReader.Read();
                    // Initially keep track of the X value point count
                    double x = 0.0, y1 = 0;
                    // Save the current running total

                    do
                    {
                        x += 1;
                        y1 += (double)(decimal)fDataReader["netwon"];
                        fcdSessionsPointPairList.Add(x, y1);
                    } while (fDataReader.Read());
                    fcdSessionsGraphPane.AddCurve("", fcdSessionsPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);

                    /*  Update the scaling for this graph so all points
                    *  from the first one (x='1') will be displayed.
                    *  By default, ZedGraph will leave some white space
                    *  between the first point and the y-axis, and the same is true
                    *  between the last point and the right side of the axis.  This
                    *  is because your first and last points are ON the vertical
                    *  grid lines, and thus the "space" (or margin) is to contain
                    *  any of the point symbols that are on the very first and
                    *  last point.
                    */
                    fcdSessionsGraphPane.XAxis.Scale.Min = ((ZedGraph.PointPairBase)fcdSessionsGraphPane.CurveList[0].Points[0]).X;
                    fcdSessionsGraphPane.XAxis.Scale.Max = ((ZedGraph.PointPairBase)fcdSessionsGraphPane.CurveList[0].Points[fcdSessionsGraphPane.CurveList[0].Points.Count - 1]).X;
                };
                fDataReader.Dispose();
                fcdSessionsGraphPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.LightGoldenrodYellow, 45.0f);
                fcdSessionsGraphPane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);


                this.zgFCDSessions.AxisChange();
                this.zgFCDSessions.Invalidate();
            }
            else
            {
                this.dgvFCDSessionsHands.Rows.Clear();
                this.zgFCDSessions.GraphPane.CurveList.Clear();
            };
        }

        // Fill Cash Games selected Session's hands
        private void fillCashGamesSessionsHands()
        {
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;
            if (dgvCashGamesSessionsTables.SelectedRows.Count > 0)
            {
                string tableId = (string)dgvCashGamesSessionsTables.SelectedRows[0].Cells[0].FormattedValue;
                ColumnSelections["RingGamesSessionsHands"].ApplySelection();
                System.Data.Common.DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(String.Format(ColumnSelections["RingGamesSessionsHands"].SelectQuery, tableId));
                System.Data.Common.DbDataReader fDataReader = cmd.ExecuteReader();
                ColumnSelections["RingGamesSessionsHands"].FillDGV(fDataReader);
                ColumnSelections["RingGamesSessionsHands"].DGV.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                fDataReader.Dispose();
                cmd.Dispose();

                string sql = "SELECT hp.netwon FROM hands_players hp JOIN hands h ON h.hand_id=hp.hand_id " +
                  "WHERE hp.session_id=" + tableId + " AND hp.player_id=" + frmMain._config.BrowsedPlayerID + " " +
                  "ORDER BY h.timestamp ASC";
                fDataReader = frmMain.DatabaseConnection.SelectQuery(sql);
                ZedGraph.GraphPane cashGamesSessionsGraphPane = this.zgCashGamesSessions.GraphPane;
                cashGamesSessionsGraphPane.CurveList.Clear();

                ZedGraph.PointPairList cashGamesSessionsPointPairList = new ZedGraph.PointPairList();
                if (fDataReader.HasRows)
                {
                    fDataReader.Read();
                    // Initially keep track of the X value point count
                    double x = 0.0, y1 = 0;
                    // Save the current running total

                    do
                    {
                        x += 1;
                        y1 += (double)(decimal)fDataReader["netwon"];
                        cashGamesSessionsPointPairList.Add(x, y1);
                    } while (fDataReader.Read());
                    fDataReader.Dispose();
                    cashGamesSessionsGraphPane.AddCurve("", cashGamesSessionsPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);

                    /*  Update the scaling for this graph so all points
                    *  from the first one (x='1') will be displayed.
                    *  By default, ZedGraph will leave some white space
                    *  between the first point and the y-axis, and the same is true
                    *  between the last point and the right side of the axis.  This
                    *  is because your first and last points are ON the vertical
                    *  grid lines, and thus the "space" (or margin) is to contain
                    *  any of the point symbols that are on the very first and
                    *  last point.
                    */
                    cashGamesSessionsGraphPane.XAxis.Scale.Min = ((ZedGraph.PointPairBase)cashGamesSessionsGraphPane.CurveList[0].Points[0]).X;
                    cashGamesSessionsGraphPane.XAxis.Scale.Max = ((ZedGraph.PointPairBase)cashGamesSessionsGraphPane.CurveList[0].Points[cashGamesSessionsGraphPane.CurveList[0].Points.Count - 1]).X;
                };

                this.zgCashGamesSessions.AxisChange();
                this.zgCashGamesSessions.Invalidate();
            }
            else
            {
                this.dgvCashGamesSessionsHands.Rows.Clear();
                this.zgCashGamesSessions.GraphPane.CurveList.Clear();
            };
        }

        // Fill Tournament Graph
        private void fillTGraph()
        {
            // clear the curvelist
            ZedGraph.GraphPane tGraph = zgTGraph.GraphPane;
            tGraph.CurveList.Clear();

            tGraph.Title.IsVisible = false;
            tGraph.XAxis.Title.Text = "Number of tournaments played";
            tGraph.YAxis.Title.Text = "Money Won ($)";
            tGraph.XAxis.Type = ZedGraph.AxisType.Linear;
            tGraph.YAxis.Scale.MagAuto = false;
            tGraph.IsFontsScaled = false;

            tGraph.Chart.Fill = new ZedGraph.Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            tGraph.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            // check database connection
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;

            string query =
              "SELECT ((tr.tr_moneywon) - (t.t_buyin) - (tr.tr_amt_rebuy) - (tr.tr_amt_addon)) AS tr_networth " +
              "FROM tournaments_results tr, tournaments t " +
              "WHERE tr.player_id=" + _config.BrowsedPlayerID.ToString() + " " +
              "AND tr.t_id=t.t_id " +
              "ORDER BY t.t_start ASC";
            System.Data.Common.DbDataReader reader = frmMain.DatabaseConnection.SelectQuery(query);
            ZedGraph.PointPairList tPointPairList = new ZedGraph.PointPairList();
            double x = 0.0, y1 = 0;
            while (reader.Read())
            {
                y1 += (double)(decimal)reader["tr_networth"];
                tPointPairList.Add(x, y1);
                x += 1;
            }
            reader.Dispose();
            tGraph.AddCurve("", tPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);
            tGraph.CurveList[0].Label.IsVisible = false;

            zgTGraph.AxisChange();
            zgTGraph.Invalidate();
        }

        private void fillBadugiGraph()
        {
            ZedGraph.GraphPane badugiGraph = zgBadugiGraph.GraphPane;
            badugiGraph.CurveList.Clear();
            badugiGraph.Title.Text = " ";
            badugiGraph.XAxis.Title.Text = "Number of hands played";
            badugiGraph.YAxis.Title.Text = "Money Won ($)";
            badugiGraph.IsFontsScaled = false;
            badugiGraph.XAxis.Scale.MagAuto = false;
            badugiGraph.YAxis.Scale.MagAuto = false;

            // Fill the axis background with a gradient
            badugiGraph.Chart.Fill = new ZedGraph.Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

            // Fill the pane background with a color gradient
            badugiGraph.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            // check database connection
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;

            string query =
              "SELECT hp.netwon " +
              "FROM badugi_hands_players hp, badugi_hands h " +
              "WHERE h.hand_id=hp.hand_id " +
              "AND hp.player_id=" + _config.BrowsedPlayerID + " " +
              "ORDER BY h.timestamp ASC";
            System.Data.Common.DbDataReader reader = frmMain.DatabaseConnection.SelectQuery(query);

            if (reader != null)
            {
                ZedGraph.PointPairList badugiPointPairList = new ZedGraph.PointPairList();
                int badugiX = 0;
                double badugiRunTot = 0.0;
                // add our database list to our graph points
                while (reader.Read())
                {
                    badugiRunTot += (double)(decimal)reader["netwon"];
                    badugiPointPairList.Add((double)badugiX, badugiRunTot);
                    badugiX++;
                };
                reader.Dispose();

                badugiGraph.AddCurve("", badugiPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);
                badugiGraph.CurveList[0].Label.IsVisible = false;

                zgBadugiGraph.AxisChange();
            };
            this.zgBadugiGraph.Invalidate();
        }
        private void fillFCDGraph()
        {
            ZedGraph.GraphPane FCDGraph = zgFCDGraph.GraphPane;
            FCDGraph.CurveList.Clear();
            FCDGraph.Title.Text = " ";
            FCDGraph.XAxis.Title.Text = "Number of hands played";
            FCDGraph.YAxis.Title.Text = "Money Won ($)";
            FCDGraph.IsFontsScaled = false;
            FCDGraph.XAxis.Scale.MagAuto = false;
            FCDGraph.YAxis.Scale.MagAuto = false;

            // Fill the axis background with a gradient
            FCDGraph.Chart.Fill = new ZedGraph.Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

            // Fill the pane background with a color gradient
            FCDGraph.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            // check database connection
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen()) return;

            string query =
              "SELECT hp.netwon " +
              "FROM fcd_hands_players hp, fcd_hands h " +
              "WHERE h.hand_id=hp.hand_id " +
              "AND hp.player_id=" + _config.BrowsedPlayerID + " " +
              "ORDER BY h.timestamp ASC";
            System.Data.Common.DbDataReader reader = frmMain.DatabaseConnection.SelectQuery(query);

            if (reader != null)
            {
                ZedGraph.PointPairList FCDPointPairList = new ZedGraph.PointPairList();
                int FCDX = 0;
                double FCDRunTot = 0.0;
                // add our database list to our graph points
                while (reader.Read())
                {
                    FCDRunTot += (double)(decimal)reader["netwon"];
                    FCDPointPairList.Add((double)FCDX, FCDRunTot);
                    FCDX++;
                };
                reader.Dispose();

                FCDGraph.AddCurve("", FCDPointPairList, System.Drawing.Color.Green, ZedGraph.SymbolType.None);
                FCDGraph.CurveList[0].Label.IsVisible = false;

                zgFCDGraph.AxisChange();
            };
            this.zgFCDGraph.Invalidate();
        }

		#endregion
	}
}
