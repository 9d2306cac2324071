/*
 * Fills the Badugi, five-card-draw and cash-game tabs of the main form from the database. Most
 * fill methods return early when DatabaseConnection is null or closed, and most of those clear
 * their grids and labels first. Grid contents come from entries of ColumnSelections keyed by tab
 * name: ApplySelection is called, the entry's SelectQuery is formatted with the current selections
 * and executed, and FillDGV loads the reader into a grid. The two summary methods also fill
 * best-win and worst-beat labels and draw a running-total graph of the browsed player's last 100
 * hands, all filtered by _config.BrowsedPlayerID. The positions methods form a drill-down in which
 * a grid's selected row supplies the position or hand group for the next grid's query.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Npgsql;
using ZedGraph;



namespace PokerHands
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Builds the Badugi summary tab. It styles the graph pane, then, if connected, fills the
		/// player notes, the statistics grid, the best-win and worst-beat labels and the cumulative
		/// winnings graph, in that order.
		/// </summary>
		private void fillBadugiSummary()
		{
			#region Graph Pane initialization

			// Styling runs on every call, before the connection check, so the pane looks the same
			// whether or not data is loaded.
			GraphPane myPane = zgBadugiSummary.GraphPane;
			// Set the titles and axis labels
			myPane.Title.IsVisible = false;
			myPane.XAxis.Title.IsVisible = false;
			myPane.YAxis.Title.IsVisible = false;
			// String formatting for the y-axis
			myPane.YAxis.Scale.Format = "$0.00";
			myPane.XAxis.Scale.FontSpec.Size = 12;
			myPane.YAxis.Scale.FontSpec.Size = 12;
			myPane.IsFontsScaled = false;

			// With MagAuto off, ZedGraph does not rescale the y values by a power of ten, so the
			// "$0.00" format shows the real amounts; X Min and Max are set by hand from the
			// plotted points further down.
			myPane.YAxis.Scale.MagAuto = false;
			myPane.XAxis.Scale.MinAuto = false;
			myPane.XAxis.Scale.MaxAuto = false;

			// Fill the axis background with a color gradient
			myPane.Chart.Fill = new Fill(Color.White,
				Color.LightGoldenrodYellow, 45.0f);

			// Fill the pane background with a color gradient
			myPane.Fill = new Fill(Color.White,
				   Color.FromArgb(220, 220, 255), 45.0f);

			#endregion

			// Without a connection every output is reset; a Tag of 0 marks that no hand is linked
			// to the ID label.
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvBadugiSummary.Rows.Clear();
				dgvBadugiSummary.Columns.Clear();
				dgvBadugiSummaryPlayerNotes.Rows.Clear();
				zgBadugiSummary.GraphPane.CurveList.Clear();
				lblBadugiBestWin.Text = "Best win:<N/A>";
				lblBadugiBestWinID.Text = "Hand #<N/A>";
				lblBadugiBestWinID.Tag = 0;
				lblBadugiBestWinDate.Text = "Date:<N/A>";
				lblBadugiWorstBeat.Text = "Worst beat:<N/A>";
				lblBadugiWorstBeatID.Text = "Hand #<N/A>";
				lblBadugiWorstBeatID.Tag = 0;
				lblBadugiWorstBeatDate.Text = "Date:<N/A>";
				return;
			}

			// Player notes are refreshed only on the connected path, before any summary query
			// runs.
			fillPlayerNotes();

			// STATISTICS GRID
			ColumnSelections["BadugiSummary"].ApplySelection();
			// ApplySelection is always called before SelectQuery is read and FillDGV is run, here
			// and in every method below; keep that order when adding a tab.
			DbCommand comm = DatabaseConnection.CreateCommand(
				ColumnSelections["BadugiSummary"].SelectQuery);
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["BadugiSummary"].FillDGV(reader);
			dgvBadugiSummary.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			// The reader is disposed before the next query runs on the same connection, because
			// Npgsql allows only one open reader per connection.
			reader.Dispose();
			comm.Dispose();

			// BEST WIN
			string sQuery = @"SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value_pd,hp.hand_value_1d,hp.hand_value_2d,hp.hand_value_3d, hp.see " +
						"FROM badugi_hands_players hp, badugi_hands h " +
						"WHERE h.hand_id=hp.hand_id AND hp.player_id=" +
						_config.BrowsedPlayerID + " ORDER BY hp.netwon DESC LIMIT 1";
			// Player ID is concatenated into the text, and descending netwon with LIMIT 1 returns
			// the single largest win.
			reader = DatabaseConnection.SelectQuery(sQuery);
			try
			{
				// The result of Read is not checked: when the player has no Badugi hands, the
				// column reads below throw and the catch shows N/A.
				reader.Read();
				lblBadugiBestWin.Text = "Best win: " +
					((decimal)reader["netwon"]).ToString("$0.00", _culture.NumberFormat) +
					" with ";
				string handDescription = "";
				// The see value chooses which stored hand value is described: 0 uses
				// hand_value_pd, 1 uses hand_value_1d, 2 uses hand_value_2d, and 3 or 4 use
				// hand_value_3d. Any other value leaves the description empty, so the label ends
				// in "with ".
				switch ((short)reader["see"])
				{
					case 0:
						// The boxed column value must be unboxed as long, its exact type, before
						// it is narrowed to the uint that DescriptionFromHandValue takes; a direct
						// uint cast would throw.
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_pd"]);
						break;
					case 1:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_1d"]);
						break;
					case 2:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_2d"]);
						break;
					case 3:
					case 4:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_3d"]);
						break;
				}
				lblBadugiBestWin.Text += handDescription;
				lblBadugiBestWinID.Text = "Hand #" +
					(string)reader["external_id"];
				// The Tag keeps the internal hand_id as an int, while the visible text shows
				// external_id.
				lblBadugiBestWinID.Tag = (int)reader["hand_id"];
				lblBadugiBestWinDate.Text = "Date: " +
					((DateTime)reader["timestamp"]).
					ToString(_culture.DateTimeFormat);
			}
			catch
			{
				// Any failure in the block, such as no row, a DBNull column or a type mismatch in
				// a cast, resets all four best-win labels to N/A.
				lblBadugiBestWin.Text = "Best win:<N/A>";
				lblBadugiBestWinID.Text = "Hand #<N/A>";
				lblBadugiBestWinID.Tag = 0;
				lblBadugiBestWinDate.Text = "Date:<N/A>";
			}
			reader.Dispose();


			// WORST BEAT
			sQuery = @"SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value_pd,hp.hand_value_1d,hp.hand_value_2d,hp.hand_value_3d, hp.see " +
						"FROM badugi_hands_players hp, badugi_hands h " +
						"WHERE h.hand_id=hp.hand_id AND hp.player_id=" +
						_config.BrowsedPlayerID + " ORDER BY hp.netwon ASC LIMIT 1";
			// Same as the best-win block but with ascending netwon, so the row with the most
			// negative result is shown.
			reader = DatabaseConnection.SelectQuery(sQuery);
			try
			{
				reader.Read();
				lblBadugiWorstBeat.Text = "Worst beat: " +
					((decimal)reader["netwon"]).ToString("$0.00", _culture.NumberFormat) +
					" with ";
				string handDescription = "";
				// Same see-to-column mapping as in the best-win block.
				switch ((short)reader["see"])
				{
					case 0:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_pd"]);
						break;
					case 1:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_1d"]);
						break;
					case 2:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_2d"]);
						break;
					case 3:
					case 4:
						handDescription = BadugiHandEval.BadugiHand.DescriptionFromHandValue((uint)(long)reader["hand_value_3d"]);
						break;
				}
				lblBadugiWorstBeat.Text += handDescription;
				lblBadugiWorstBeatID.Text = "Hand #" +
					(string)reader["external_id"];
				lblBadugiWorstBeatID.Tag = (int)reader["hand_id"];
				lblBadugiWorstBeatDate.Text = "Date: " +
					((DateTime)reader["timestamp"]).
					ToString(_culture.DateTimeFormat);
			}
			catch
			{
				lblBadugiWorstBeat.Text = "Worst beat:<N/A>";
				lblBadugiWorstBeatID.Text = "Hand #<N/A>";
				lblBadugiWorstBeatID.Tag = 0;
				lblBadugiWorstBeatDate.Text = "Date:<N/A>";
			}
			reader.Dispose();


			// ZEDGRAPH CONTROL
			// Get the cash history of the last 100 hands played
			sQuery = "SELECT hp.netwon " +
				"FROM badugi_hands_players hp, badugi_hands h " +
				"WHERE h.hand_id=hp.hand_id AND player_id=" +
				_config.BrowsedPlayerID + " ORDER BY h.timestamp DESC LIMIT 100";
			// Up to 100 netwon values arrive newest first because of the descending timestamp
			// order.
			reader = DatabaseConnection.SelectQuery(sQuery);
			List<double> history = new List<double>();
			while (reader.Read())
			{
				// The value is unboxed as decimal, its exact type, and only then converted to
				// double for ZedGraph.
				history.Add((double)(decimal)reader["netwon"]);
			}
			reader.Dispose();
			// Create the PointPairList
			myPane.CurveList.Clear();
			// Each point is hand number against running total.
			PointPairList pointList = new PointPairList();
			double counter = 0.0;
			double cash_expr = 0.0;
			// Walking the list backwards plots oldest first. For netwon values newest to oldest of
			// 5, -2, 3, the points are (1, 3), (2, 1) and (3, 6).
			for (int i = history.Count - 1; i >= 0; i--)
			{
				counter += 1.0;
				cash_expr += history[i];
				pointList.Add(counter, cash_expr);
			}
			history.Clear();

			// With no hands no curve is added, and the X scale keeps whatever Min and Max it had
			// before, since automatic range is off.
			if (pointList.Count > 0)
			{
				// Populate the graph
				myPane.AddCurve("", pointList, Color.Green, SymbolType.None);
				// The X range runs from the first point's 1 to the last point's count, for example
				// 1 to 100, so the line spans the whole chart.
				myPane.XAxis.Scale.Min = myPane.CurveList[0].Points[0].X;
				myPane.XAxis.Scale.Max = myPane.CurveList[0].Points[myPane.CurveList[0].Points.Count - 1].X;
			}

			// AxisChange recalculates the scales still set to auto, such as the y range, for the
			// new curve, and Invalidate repaints the control.
			zgBadugiSummary.AxisChange();
			zgBadugiSummary.Invalidate();
		}

		/// <summary>
		/// Fills the FCD starting-hands grid, grouped by the column the radio button selects.
		/// </summary>
		private void fillFCDStartingHands()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvFCDPositions.Rows.Clear();
				dgvFCDPositions.Columns.Clear();
				dgvFCDPositionsStartingHands.Rows.Clear();
				dgvFCDPositionsStartingHands.Columns.Clear();
				dgvFCDPositionsHands.Rows.Clear();
				dgvFCDPositionsHands.Columns.Clear();
				return;
			}

			string groupColumn = "";
			// The checked radio button groups by hand_group_pd; otherwise hand_group_ad is used.
			if (radFCDStartingHandsStartingHands.Checked)
				groupColumn = "hand_group_pd";
			else
				groupColumn = "hand_group_ad";

			ColumnSelections["FCDStartingHands"].ApplySelection();
			// The same column name is passed as all three format arguments of the query text.
			DbCommand comm = DatabaseConnection.CreateCommand(
				String.Format(
					ColumnSelections["FCDStartingHands"].SelectQuery,
					groupColumn, groupColumn, groupColumn));
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["FCDStartingHands"].FillDGV(reader);
			ColumnSelections["FCDStartingHands"].DGV.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();

		}
		/// <summary>
		/// Fills the per-position starting-hands grid from the row selected in dgvFCDPositions. It
		/// has no connection check of its own and relies on that grid having a selected row.
		/// </summary>
		private void fillFCDPositionsStartingHands()
		{
			if (dgvFCDPositions.SelectedRows.Count > 0)
			{
				// Cell 0 must hold a boxed short, because unboxing to short fails for any other
				// type.
				short position = (short)
					dgvFCDPositions.SelectedRows[0].Cells[0].Value;
				string groupColumn = "";
				if (radFCDPositionsStartingHands.Checked)
					groupColumn = "hand_group_pd";
				else
					groupColumn = "hand_group_ad";
				ColumnSelections["FCDPositionsStartingHands"].ApplySelection();
				// Format arguments are passed in the order group column, position, group column,
				// group column.
				DbCommand comm = DatabaseConnection.CreateCommand(
					String.Format(
						ColumnSelections["FCDPositionsStartingHands"].SelectQuery,
						groupColumn, position, groupColumn, groupColumn));
				DbDataReader reader = comm.ExecuteReader();
				ColumnSelections["FCDPositionsStartingHands"].FillDGV(reader);
				ColumnSelections["FCDPositionsStartingHands"].DGV.AutoResizeColumns(
					DataGridViewAutoSizeColumnsMode.AllCells);
				reader.Dispose();
			}
			else
			{
				// Without a selected position both dependent grids are emptied, since the hands
				// grid depends on this one's selection too.
				dgvFCDPositionsStartingHands.Rows.Clear();
				dgvFCDPositionsHands.Rows.Clear();
			}
		}

		/// <summary>
		/// Lists the FCD hands for the selected position and the selected hand group; both grids
		/// need a selected row or the hands grid is emptied.
		/// </summary>
		private void fillFCDPositionsHands()
		{
			if (dgvFCDPositions.SelectedRows.Count > 0 &&
				dgvFCDPositionsStartingHands.SelectedRows.Count > 0)
			{
				short position = (short)
					dgvFCDPositions.SelectedRows[0].Cells[0].Value;
				// Cell 0 of the starting-hands grid is an int, or DBNull for hands folded before the
				// draw, which have no final hand: group 0 (none stored) lists no hands for them.
				int handGroup =
					dgvFCDPositionsStartingHands.SelectedRows[0].Cells[0].Value as int? ?? 0;
				string groupColumn = "";
				if (radFCDPositionsStartingHands.Checked)
					groupColumn = "hand_group_pd";
				else
					groupColumn = "hand_group_ad";
				ColumnSelections["FCDPositionsHands"].ApplySelection();
				// Format arguments are passed in the order position, group column, hand group.
				DbCommand comm = DatabaseConnection.CreateCommand(
					String.Format(
						ColumnSelections["FCDPositionsHands"].SelectQuery, 
						position, groupColumn, handGroup));
				DbDataReader reader = comm.ExecuteReader();
				ColumnSelections["FCDPositionsHands"].FillDGV(reader);
				ColumnSelections["FCDPositionsHands"].DGV.AutoResizeColumns(
					DataGridViewAutoSizeColumnsMode.AllCells);
				reader.Dispose();
			}
			else
			{
				dgvFCDPositionsHands.Rows.Clear();
			}
		}

		/// <summary>
		/// Lists the FCD hands of the hand group selected in dgvFCDStartingHands. Without a
		/// connection it returns without clearing anything.
		/// </summary>
		private void fillFCDStartingHandsHands()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
				return;

			if (dgvFCDStartingHands.SelectedRows.Count > 0)
			{
				// Cell 0 is an int here too, or DBNull: group 0 then lists no hands.
				int handGroup =
					dgvFCDStartingHands.SelectedRows[0].Cells[0].Value as int? ?? 0;
				string groupColumn = "";
				// The same radio button as in fillFCDStartingHands is read, so the hand group is
				// looked up in the column that produced the selected row.
				if (radFCDStartingHandsStartingHands.Checked)
					groupColumn = "hand_group_pd";
				else
					groupColumn = "hand_group_ad";
				ColumnSelections["FCDStartingHandsHands"].ApplySelection();
				// Format arguments are passed in the order group column, hand group.
				DbCommand comm = DatabaseConnection.CreateCommand(
					String.Format(
						ColumnSelections["FCDStartingHandsHands"].SelectQuery,
						groupColumn, handGroup));
				DbDataReader reader = comm.ExecuteReader();
				ColumnSelections["FCDStartingHandsHands"].FillDGV(reader);
				ColumnSelections["FCDStartingHandsHands"].DGV.AutoResizeColumns(
					DataGridViewAutoSizeColumnsMode.AllCells);
				reader.Dispose();
			}
			else
			{
				dgvCashGamesStartingHandsHands.Rows.Clear();
			}
		}

		/// <summary>
		/// Fills the top-level FCD positions grid that drives the two drill-down grids. When
		/// disconnected, only rows are cleared, so the column layout stays.
		/// </summary>
		private void fillFCDPositions()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvFCDPositions.Rows.Clear();
				dgvFCDPositionsStartingHands.Rows.Clear();
				dgvFCDPositionsHands.Rows.Clear();
				return;
			}

			ColumnSelections["FCDPositions"].ApplySelection();
			DbCommand comm = DatabaseConnection.CreateCommand(
				ColumnSelections["FCDPositions"].SelectQuery);
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["FCDPositions"].FillDGV(reader);
			ColumnSelections["FCDPositions"].DGV.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();
			comm.Dispose();
			
		}

		/// <summary>
		/// Builds the five-card-draw summary tab along the same lines as fillBadugiSummary, but
		/// describes hands with PokerHandEval and clears the curves before styling the pane.
		/// </summary>
		private void fillFCDSummary()
		{
			#region Graph Pane initialization

			GraphPane myPane = zgFCDSummary.GraphPane;
			myPane.CurveList.Clear();
			// Set the titles and axis labels
			myPane.Title.IsVisible = false;
			myPane.XAxis.Title.IsVisible = false;
			myPane.YAxis.Title.IsVisible = false;
			// String formatting for the y-axis
			myPane.YAxis.Scale.Format = "$0.00";
			myPane.XAxis.Scale.FontSpec.Size = 12;
			myPane.YAxis.Scale.FontSpec.Size = 12;
			myPane.IsFontsScaled = false;

			myPane.YAxis.Scale.MagAuto = false;
			myPane.XAxis.Scale.MinAuto = false;
			myPane.XAxis.Scale.MaxAuto = false;

			// Fill the axis background with a color gradient
			myPane.Chart.Fill = new Fill(Color.White,
				Color.LightGoldenrodYellow, 45.0f);

			// Fill the pane background with a color gradient
			myPane.Fill = new Fill(Color.White,
				   Color.FromArgb(220, 220, 255), 45.0f);

			#endregion

			// Reset path matching the Badugi summary: all labels go to N/A and the Tags to 0.
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvFCDSummary.Rows.Clear();
				dgvFCDSummary.Columns.Clear();
				dgvFCDSummaryPlayerNotes.Rows.Clear();
				zgFCDSummary.GraphPane.CurveList.Clear();
				lblFCDBestWin.Text = "Best win:<N/A>";
				lblFCDBestWinID.Text = "Hand #<N/A>";
				lblFCDBestWinID.Tag = 0;
				lblFCDBestWinDate.Text = "Date:<N/A>";
				lblFCDWorstBeat.Text = "Worst beat:<N/A>";
				lblFCDWorstBeatID.Text = "Hand #<N/A>";
				lblFCDWorstBeatID.Tag = 0;
				lblFCDWorstBeatDate.Text = "Date:<N/A>";
				return;
			}

			fillPlayerNotes();

			// STATISTICS GRID
			ColumnSelections["FCDSummary"].ApplySelection();
			DbCommand comm = DatabaseConnection.CreateCommand(
				ColumnSelections["FCDSummary"].SelectQuery);
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["FCDSummary"].FillDGV(reader);
			dgvFCDSummary.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();
			comm.Dispose();


			// BEST WIN
			string sQuery = @"SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value_pd, hp.hand_value_ad, hp.sawd " +
						"FROM fcd_hands_players hp, fcd_hands h " +
						"WHERE h.hand_id=hp.hand_id AND hp.player_id=" +
						_config.BrowsedPlayerID + " ORDER BY hp.netwon DESC LIMIT 1";
			// Selects the single largest netwon for the browsed player, together with the sawd
			// flag that picks which hand value gets described.
			reader = DatabaseConnection.SelectQuery(sQuery);
			try
			{
				// As in the Badugi block, an empty result makes the column reads throw, which the
				// catch turns into N/A.
				reader.Read();
				// The hand description goes on a second line after "\r\n". When sawd is true
				// hand_value_ad is written, otherwise hand_value_pd, each unboxed as long before
				// narrowing to uint.
				lblFCDBestWin.Text = "Best win: " +
					((decimal)reader["netwon"]).ToString("$0.00", _culture.NumberFormat) +
					"\r\nwith " +
					((bool)reader["sawd"] ? PokerHandEval.HandEvaluator.WriteString((uint)(long)reader["hand_value_ad"], false) :
										PokerHandEval.HandEvaluator.WriteString((uint)(long)reader["hand_value_pd"], false));
				lblFCDBestWinID.Text = "Hand #" +
					(string)reader["external_id"];
				lblFCDBestWinID.Tag = (int)reader["hand_id"];
				lblFCDBestWinDate.Text = "Date: " +
					((DateTime)reader["timestamp"]).
					ToString(_culture.DateTimeFormat);
			}
			catch
			{
				lblFCDBestWin.Text = "Best win:<N/A>";
				lblFCDBestWinID.Text = "Hand #<N/A>";
				lblFCDBestWinID.Tag = 0;
				lblFCDBestWinDate.Text = "Date:<N/A>";
			}
			reader.Dispose();


			// WORST BEAT
			sQuery = @"SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon,  hp.hand_value_pd, hp.hand_value_ad, hp.sawd " +
						"FROM fcd_hands_players hp, fcd_hands h " +
						"WHERE h.hand_id=hp.hand_id AND player_id=" +
						_config.BrowsedPlayerID + " ORDER BY hp.netwon ASC LIMIT 1";
			// The lowest netwon for the player is shown as the worst beat.
			reader = DatabaseConnection.SelectQuery(sQuery);
			try
			{
				reader.Read();
				lblFCDWorstBeat.Text = "Worst beat: " +
					((decimal)reader["netwon"]).ToString("$0.00", _culture.NumberFormat) +
					"\r\nwith " +
					((bool)reader["sawd"] ? PokerHandEval.HandEvaluator.WriteString((uint)(long)reader["hand_value_ad"], false) :
										PokerHandEval.HandEvaluator.WriteString((uint)(long)reader["hand_value_pd"], false));
				lblFCDWorstBeatID.Text = "Hand #" +
					(string)reader["external_id"];
				lblFCDWorstBeatID.Tag = (int)reader["hand_id"];
				lblFCDWorstBeatDate.Text = "Date: " +
					((DateTime)reader["timestamp"]).
					ToString(_culture.DateTimeFormat);
			}
			catch
			{
				lblFCDWorstBeat.Text = "Worst beat:<N/A>";
				lblFCDWorstBeatID.Text = "Hand #<N/A>";
				lblFCDWorstBeatID.Tag = 0;
				lblFCDWorstBeatDate.Text = "Date:<N/A>";
			}
			reader.Dispose();


			// ZEDGRAPH CONTROL
			// Get the cash history of the last 100 hands played
			sQuery = "SELECT hp.netwon " +
				"FROM fcd_hands_players hp, fcd_hands h " +
				"WHERE h.hand_id=hp.hand_id AND player_id=" +
				_config.BrowsedPlayerID + " ORDER BY h.timestamp DESC LIMIT 100";
			// Same last-100-hands history as the Badugi graph, newest first.
			reader = DatabaseConnection.SelectQuery(sQuery);
			List<double> history = new List<double>();
			while (reader.Read())
			{
				history.Add((double)(decimal)reader["netwon"]);
			}
			reader.Dispose();
			// Create the PointPairList
			PointPairList pointList = new PointPairList();
			double counter = 0.0;
			double cash_expr = 0.0;
			// Replayed oldest first into a running total, as in fillBadugiSummary.
			for (int i = history.Count - 1; i >= 0; i--)
			{
				counter += 1.0;
				cash_expr += history[i];
				pointList.Add(counter, cash_expr);
			}
			history.Clear();

			if (pointList.Count > 0)
			{
				// Populate the graph
				myPane.AddCurve("", pointList, Color.Green, SymbolType.None);
				myPane.XAxis.Scale.Min = myPane.CurveList[0].Points[0].X;
				myPane.XAxis.Scale.Max = myPane.CurveList[0].Points[myPane.CurveList[0].Points.Count - 1].X;
			}

			zgFCDSummary.AxisChange();
			zgFCDSummary.Invalidate();
		}


		/// <summary>
		/// Fills the FCD hands grid with the filter chosen in cmbFCDHands as the only format
		/// argument.
		/// </summary>
		private void fillFCDHands()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvFCDHands.Rows.Clear();
				return;
			}

			// With no selection, or an empty one, the first item of the combo box is used as the
			// filter.
			string filter = String.IsNullOrEmpty((string)cmbFCDHands.SelectedItem) ? (string)(cmbFCDHands.Items[0]) :
																			(string)cmbFCDHands.SelectedItem;
			// Single quotes are doubled, as SQL string literals need, before the text is placed
			// into the query.
			if (filter != null)
				filter = filter.Replace("'", "''");

			ColumnSelections["FCDHands"].ApplySelection();
			DbCommand comm = DatabaseConnection.CreateCommand(
				String.Format(ColumnSelections["FCDHands"].SelectQuery, filter));
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["FCDHands"].FillDGV(reader);
			ColumnSelections["FCDHands"].DGV.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();
			comm.Dispose();
		}

		/// <summary>
		/// Same filter handling as fillFCDHands, applied to the Badugi hands grid and
		/// cmbBadugiHands.
		/// </summary>
		private void fillBadugiHands()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvBadugiHands.Rows.Clear();
				return;
			}

			string filter = String.IsNullOrEmpty((string)cmbBadugiHands.SelectedItem) ? (string)(cmbBadugiHands.Items[0]) :
																			(string)cmbBadugiHands.SelectedItem;
			if (filter != null)
				filter = filter.Replace("'", "''");

			ColumnSelections["BadugiHands"].ApplySelection();
			DbCommand comm = DatabaseConnection.CreateCommand(
				String.Format(ColumnSelections["BadugiHands"].SelectQuery, filter));
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["BadugiHands"].FillDGV(reader);
			ColumnSelections["BadugiHands"].DGV.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();
			comm.Dispose();
		}

		/// <summary>
		/// Same filter handling for cash games; the ColumnSelections key here is "RingGamesHands".
		/// </summary>
		private void fillCashGamesHands()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvCashGamesHands.Rows.Clear();
				return;
			}

			string filter = String.IsNullOrEmpty((string)cmbCashGamesHands.SelectedItem) ? (string)(cmbCashGamesHands.Items[0]) :
																			(string)cmbCashGamesHands.SelectedItem;
			if (filter != null)
				filter = filter.Replace("'", "''");

			ColumnSelections["RingGamesHands"].ApplySelection();
			DbCommand comm = DatabaseConnection.CreateCommand(
				String.Format(ColumnSelections["RingGamesHands"].SelectQuery, filter));
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["RingGamesHands"].FillDGV(reader);
			ColumnSelections["RingGamesHands"].DGV.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();
			comm.Dispose();
		}

		/// <summary>
		/// Fills the cash-game starting hands for the position selected in dgvCashGamesPositions,
		/// and writes that position into the group box caption.
		/// </summary>
		private void fillCashGamesPositionsStartingHands()
		{
			if (dgvCashGamesPositions.SelectedRows.Count > 0)
			{
				short position = (short)
					dgvCashGamesPositions.SelectedRows[0].Cells[0].Value;
				// The caption text comes from Position's explicit conversion to string.
				grpCashGamesPositionsStartingHands.Text =
					"Starting Hands for position: " +
					(string)(new Position(position));
				ColumnSelections["RingGamesPositionsStartingHands"].ApplySelection();
				DbCommand comm = DatabaseConnection.CreateCommand(
					String.Format(
						ColumnSelections["RingGamesPositionsStartingHands"].SelectQuery,
						position));
				DbDataReader reader = comm.ExecuteReader();
				ColumnSelections["RingGamesPositionsStartingHands"].FillDGV(reader);
				ColumnSelections["RingGamesPositionsStartingHands"].DGV.AutoResizeColumns(
					DataGridViewAutoSizeColumnsMode.AllCells);
				reader.Dispose();
				comm.Dispose();
			}
			else
			{
				// Without a selection the caption goes back to its plain text and both dependent
				// grids are emptied.
				grpCashGamesPositionsStartingHands.Text = "Starting Hands";
				dgvCashGamesPositionsStartingHands.Rows.Clear();
				dgvCashGamesPositionsHands.Rows.Clear();
			}
		}

		/// <summary>
		/// Lists cash-game hands for the selected position and starting hand, with format arguments
		/// in the order position, starting hand.
		/// </summary>
		private void fillCashGamesPositionsHands()
		{
			if (dgvCashGamesPositions.SelectedRows.Count > 0 &&
				dgvCashGamesPositionsStartingHands.SelectedRows.Count > 0)
			{
				short position = (short)
					dgvCashGamesPositions.SelectedRows[0].Cells[0].Value;
				// Unlike the FCD grids there is no DBNull fallback here: cell 0 must hold a boxed
				// int, or the unboxing throws.
				int startingHand = (int)
					dgvCashGamesPositionsStartingHands.SelectedRows[0].Cells[0].Value;
				ColumnSelections["RingGamesPositionsHands"].ApplySelection();
				DbCommand comm = DatabaseConnection.CreateCommand(
					String.Format(
						ColumnSelections["RingGamesPositionsHands"].SelectQuery,
						position, startingHand));
				DbDataReader reader = comm.ExecuteReader();
				ColumnSelections["RingGamesPositionsHands"].FillDGV(reader);
				ColumnSelections["RingGamesPositionsHands"].DGV.AutoResizeColumns(
					DataGridViewAutoSizeColumnsMode.AllCells);
				reader.Dispose();
				comm.Dispose();
			}
			else
			{
				dgvCashGamesPositionsHands.Rows.Clear();
			}
		}

		/// <summary>
		/// Fills the cash-game positions grid at the top of its drill-down. When disconnected, rows
		/// of all three grids are cleared.
		/// </summary>
		private void fillCashGamesPositions()
		{
			if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
			{
				dgvCashGamesPositions.Rows.Clear();
				dgvCashGamesPositionsStartingHands.Rows.Clear();
				dgvCashGamesPositionsHands.Rows.Clear();
				return;
			}

			ColumnSelections["RingGamesPositions"].ApplySelection();
			DbCommand comm = DatabaseConnection.CreateCommand(
				ColumnSelections["RingGamesPositions"].SelectQuery);
			DbDataReader reader = comm.ExecuteReader();
			ColumnSelections["RingGamesPositions"].FillDGV(reader);
			ColumnSelections["RingGamesPositions"].DGV.AutoResizeColumns(
				DataGridViewAutoSizeColumnsMode.AllCells);
			reader.Dispose();
			comm.Dispose();
		}
	}
}
