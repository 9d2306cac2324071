/*
 * Fills the triple-draw, badugi and full-context-draw views of the main form from the open
 * database and draws cumulative net-won curves in ZedGraph panes. Grids are filled through
 * ColumnSelections entries: ApplySelection, then a command built from SelectQuery, then FillDGV on
 * the reader, then a column resize. Most fill methods style their pane first and then check
 * DatabaseConnection; when it is null or closed they clear their grids, curves or labels and
 * return. The player-specific queries concatenate _config.BrowsedPlayerID into the SQL text, so
 * every chart, label and note list reflects the currently browsed player.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Data.Common;

using ZedGraph;

using PlayerPanel;
using PokerHandEval;

namespace PokerHands
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads all notes of the browsed player in one query and adds each row to five note grids,
        /// so the cash games, T, FCD, badugi and triple-draw summary tabs all show the same list.
        /// </summary>
        public void fillPlayerNotes()
        {
			DataGridView dgv7 = dgvCashGamesSummaryPlayerNotes,
						 dgv1 = dgvTSummaryPlayerNotes,
			             dgv4 = dgvFCDSummaryPlayerNotes,
			             dgv5 = dgvBadugiSummaryPlayerNotes,
                         dgv6 = dgvTDSummaryPlayerNotes;
			
            // The grids are cleared first so that calling this again replaces the rows instead of
            // appending duplicates; with no notes, all five grids stay empty.
            dgv7.Rows.Clear();
            dgv1.Rows.Clear();
            dgv4.Rows.Clear();
            dgv5.Rows.Clear();
            dgv6.Rows.Clear();

            string q;
            // The player id goes straight into the SQL text, so the reader holds only that
            // player's notes.
            q = "SELECT note_id, note_timestamp, note_text FROM players_notes WHERE player_id=" + _config.BrowsedPlayerID;

            DbDataReader r = DatabaseConnection.SelectQuery(q);


            while (r.Read())
            {
                // The casts expect note_id as int, note_timestamp as DateTime and note_text as
                // string; a column of another type or a DBNull throws here. The same array is
                // passed to all five grids.
                object[] row_values = new object[] {(int)r["note_id"],
                        (DateTime)r["note_timestamp"],
                        (string)r["note_text"]};

                dgv7.Rows.Add(row_values);
                dgv1.Rows.Add(row_values);
                dgv4.Rows.Add(row_values);
				dgv5.Rows.Add(row_values);
                dgv6.Rows.Add(row_values);
            }

            // The reader is disposed only after every row has been read and copied into the grids.
            r.Dispose();            
        }

     

        /// <summary>
        /// Starts fillCashGamesSummary on a new thread and returns at once; no reference to the
        /// thread is kept, so callers cannot wait for it to finish.
        /// </summary>
        private void fillCashGamesSummaryAsync()
        {
            Thread t1 = new Thread(new ThreadStart(fillCashGamesSummary));
            t1.Start();
        }



      


        /*-------------------------------------------------------------------------------------*/
        /*  F I L L    B A D U G I    S E S S I O N S                                           */
        /*-------------------------------------------------------------------------------------*/
        private void fillBadugiSessions()
        {
            // Prepares the badugi sessions pane: hidden titles, dollar-formatted Y labels, fixed
            // 12pt tick fonts and a manually set X range; the sessions grid is filled here, but no
            // curve is added.
            GraphPane pane = zgBadugiSessions.GraphPane;

            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;

            pane.IsFontsScaled=false;
            pane.Title.FontSpec.Size=4.0f;
            pane.Title.Text=" ";

            pane.YAxis.Scale.Format="$0.00";
            pane.XAxis.Scale.FontSpec.Size=12f;
            pane.YAxis.Scale.FontSpec.Size=12f;

            // Turning MagAuto off stops ZedGraph from dividing labels by a power of ten and adding
            // a magnitude note, so the "$0.00" format shows real amounts.
            pane.YAxis.Scale.MagAuto=false;
            pane.YAxis.Scale.FormatAuto=false;
            pane.XAxis.Scale.MagAuto=false;

            // With MinAuto and MaxAuto off, the X range stays at whatever the code that adds a
            // curve sets explicitly.
            pane.XAxis.Scale.MinAuto=false;
            pane.XAxis.Scale.MaxAuto=false;

            pane.Chart.Fill = new Fill( Color.White, Color.LightGoldenrodYellow, 45F );
            pane.Fill = new Fill( Color.White, Color.FromArgb( 220, 220, 255 ), 45F );



            // Without an open connection the grids and curves are emptied so that no data from an
            // earlier connection stays on screen.
            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
              dgvBadugiSessions.Rows.Clear();
              dgvBadugiSessionsHands.Rows.Clear();
              this.zgBadugiSessions.GraphPane.CurveList.Clear();
              return;
            }

            // ApplySelection is called before SelectQuery is read, the same order every grid fill
            // in this file uses.
            ColumnSelections["BadugiSessions"].ApplySelection();
            DbCommand c = DatabaseConnection.CreateCommand(ColumnSelections["BadugiSessions"].SelectQuery);
            DbDataReader r =c.ExecuteReader();
            ColumnSelections["BadugiSessions"].FillDGV(r);
            r.Dispose();
            // Columns are resized only after FillDGV so their widths fit the loaded cells.
            dgvBadugiSessions.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }


        /*-------------------------------------------------------------------------------------*/
        /*  F I L L    F U L L    C O N T E X T    S E S S I O N S                             */
        /*-------------------------------------------------------------------------------------*/
        private void fillFCDSessions()
        {
            // Same pane styling and grid fill as the badugi sessions, for the full-context-draw
            // sessions view; here the command is disposed as well as the reader.
            GraphPane pane = zgFCDSessions.GraphPane;

            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;

            pane.IsFontsScaled=false;
            pane.Title.FontSpec.Size=4.0f;
            pane.Title.Text=" ";

            pane.YAxis.Scale.Format="$0.00";
            pane.XAxis.Scale.FontSpec.Size=12f;
            pane.YAxis.Scale.FontSpec.Size=12f;

            pane.YAxis.Scale.MagAuto=false;
            pane.YAxis.Scale.FormatAuto=false;
            pane.XAxis.Scale.MagAuto=false;

            pane.XAxis.Scale.MinAuto=false;
            pane.XAxis.Scale.MaxAuto=false;

            pane.Chart.Fill = new Fill( Color.White, Color.LightGoldenrodYellow, 45F );
            pane.Fill = new Fill( Color.White, Color.FromArgb( 220, 220, 255 ), 45F );



            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
              dgvFCDSessions.Rows.Clear();
              dgvFCDSessionsHands.Rows.Clear();
              this.zgFCDSessions.GraphPane.CurveList.Clear();
              return;
            }

            ColumnSelections["FCDSessions"].ApplySelection();
            DbCommand c = DatabaseConnection.CreateCommand(ColumnSelections["FCDSessions"].SelectQuery);
            DbDataReader r =c.ExecuteReader();
            ColumnSelections["FCDSessions"].FillDGV(r);
            dgvFCDSessions.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

			r.Dispose();
			c.Dispose();
        }


        /////////////////////////////////////////////////////////////////////////////////////////
        //  T R I P L E    D R A W    S U M M A R Y
        ////

        private void fillTripleDrawSummary()
        {
            // Builds the triple-draw summary: the stats grid, the player notes, best and worst
            // hand labels and a cumulative curve of the last 100 hands. The chart has no context
            // menu and no zoom, so it stays a fixed view.
            GraphPane pane = zgTDSummary.GraphPane;
			zgTDSummary.ContextMenuStrip = null;
			zgTDSummary.IsEnableZoom = false;

			pane.Title.IsVisible = false;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;

            pane.YAxis.Scale.Format="$0.00";
            pane.XAxis.Scale.FontSpec.Size=12f;
            pane.YAxis.Scale.FontSpec.Size=12f;

            pane.IsFontsScaled=false;
            pane.YAxis.Scale.MagAuto=false;

            pane.XAxis.Scale.MinAuto=false;
            pane.XAxis.Scale.MaxAuto=false;

            pane.Chart.Fill = new Fill( Color.White, Color.LightGoldenrodYellow, 45F );
            pane.Fill = new Fill( Color.White, Color.FromArgb( 220, 220, 255 ), 45F );




            // When disconnected every label is reset to "<N/A>" and the ID label tags to 0, which
            // stands for no linked hand.
            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
                dgvTDSummary.Rows.Clear();
                dgvTDSummary.Columns.Clear();
				dgvTDSummaryPlayerNotes.Rows.Clear();
                this.zgTDSummary.GraphPane.CurveList.Clear();
                lblTDBestWin.Text = "Best win:<N/A>";
                lblTDBestWinID.Text = "Hand #<N/A>";
                lblTDBestWinID.Tag = 0;
                lblTDBestWinDate.Text = "Date:<N/A>";
				lblTDWorstBeat.Text = "Worst beat:<N/A>";
                lblTDWorstBeatID.Text = "Hand #<N/A>";
                lblTDWorstBeatID.Tag = 0;
                lblTDWorstBeatDate.Text = "Date:<N/A>";
                return;
            }
			
			// Player notes are refreshed together with the summary, and only when the connection
			// is open.
			fillPlayerNotes();


            ColumnSelections["TDSummary"].ApplySelection();
            DbCommand c = DatabaseConnection.CreateCommand(ColumnSelections["TDSummary"].SelectQuery);
            DbDataReader r = c.ExecuteReader();
            ColumnSelections["TDSummary"].FillDGV(r);
            ColumnSelections["TDSummary"].DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            r.Dispose();
            c.Dispose();


            //max win
            string q = "SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value_pd,hp.hand_value_1d,hp.hand_value_2d,hp.hand_value_3d, hp.see FROM td_hands_players hp, td_hands h "+
                "WHERE h.hand_id=hp.hand_id AND hp.player_id="+ _config.BrowsedPlayerID+" ORDER BY hp.netwon DESC LIMIT 1";


            // If the player has no triple-draw hands, Read returns false and the field accesses
            // below throw, so the catch shows the "<N/A>" texts instead.
            r = DatabaseConnection.SelectQuery(q);
            try
            {
                r.Read();

                lblTDBestWin.Text = "Best win: " + ((decimal)r["netwon"]).ToString("$0.00",_culture.NumberFormat)+" with ";
                
                string hand_value="";

                // The see column picks which stored hand value is described: 0 uses hand_value_pd,
                // 1 uses hand_value_1d, 2 uses hand_value_2d, and 3 or 4 use hand_value_3d. Any
                // other value leaves hand_value empty, so the label ends in "with ".
                switch ((short)r["see"])
                {
                    case 0:
                        // The value is unboxed as int first and then reinterpreted as uint, which
                        // is the form HandEvaluator.WriteString takes.
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_pd"], true);
                        break;
                    case 1:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_1d"], true);
                        break;
                    case 2:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_2d"], true);
                        break;
                    case 3:
                    case 4:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_3d"], true);
                        break;
                }

                lblTDBestWin.Text+=hand_value;
                lblTDBestWinID.Text = "Hand #" + (string)r["external_id"];
                // The visible text shows external_id, while Tag keeps the internal hand_id; the
                // disconnected and failure paths set Tag to 0.
                lblTDBestWinID.Tag = (int)r["hand_id"];
                lblTDBestWinDate.Text = "Date: " + ((DateTime)r["timestamp"]).ToString(_culture.DateTimeFormat);

            }
            catch
            {
                lblTDBestWin.Text = "Best win:<N/A>";
                lblTDBestWinID.Text = "Hand #<N/A>";
                lblTDBestWinID.Tag = 0;
                lblTDBestWinDate.Text = "Date:<N/A>";
            }
            r.Dispose();



			//min win
            q = "SELECT h.hand_id, h.external_id, h.timestamp, hp.netwon, hp.hand_value_pd,hp.hand_value_1d,hp.hand_value_2d,hp.hand_value_3d, hp.see FROM td_hands_players hp, td_hands h "+
                "WHERE h.hand_id=hp.hand_id AND hp.player_id="+ _config.BrowsedPlayerID+" ORDER BY hp.netwon ASC LIMIT 1";


            // Same lookup as the best win, but in ascending order, so it returns the lowest netwon
            // even when that value is positive.
            r = DatabaseConnection.SelectQuery(q);
            try
            {
                r.Read();

                lblTDWorstBeat.Text = "Worst beat: " + ((decimal)r["netwon"]).ToString("$0.00",_culture.NumberFormat)+" with ";
                
                string hand_value="";

                switch ((short)r["see"])
                {
                    case 0:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_pd"], true);
                        break;
                    case 1:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_1d"], true);
                        break;
                    case 2:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_2d"], true);
                        break;
                    case 3:
                    case 4:
                        hand_value = HandEvaluator.WriteString((uint)(int)r["hand_value_3d"], true);
                        break;
                }

                lblTDWorstBeat.Text+=hand_value;
                lblTDWorstBeatID.Text = "Hand #" + (string)r["external_id"];
                lblTDWorstBeatID.Tag = (int)r["hand_id"];
                lblTDWorstBeatDate.Text = "Date: " + ((DateTime)r["timestamp"]).ToString(_culture.DateTimeFormat);

            }
            catch
            {
                lblTDWorstBeat.Text = "Worst win:<N/A>";
                lblTDWorstBeatID.Text = "Hand #<N/A>";
                lblTDWorstBeatID.Tag = 0;
                lblTDWorstBeatDate.Text = "Date:<N/A>";
            }
            r.Dispose();

            // The newest 100 hands come first because of DESC; the loop below reverses them before
            // plotting.
            string q1 = "SELECT hp.netwon FROM td_hands_players hp, td_hands h WHERE h.hand_id=hp.hand_id AND player_id=" +
                _config.BrowsedPlayerID +
                " ORDER BY h.timestamp DESC LIMIT 100";
            r = DatabaseConnection.SelectQuery(q1);

            List<double> v = new List<double>();

            while (r.Read())
            {
                v.Add((double)(decimal)r["netwon"]);
            }
            r.Dispose();

            pane.CurveList.Clear();

            PointPairList pp = new PointPairList();

            double x = 0, y = 0;

            // Walking v backwards gives chronological order, with x counting from 1 and y keeping
            // a running total. Example: newest-first v = [5, -2, 3] gives points (1,3), (2,1),
            // (3,6).
            for (int i = v.Count - 1; i >= 0; i--)
            {
                x++;
                y = y + v[i];

                pp.Add(x, y);
            }
            v.Clear();

            // The X range is set by hand to the first and last x, because auto min and max are
            // off; with no points the old curve is already gone and the axis is left unchanged.
            if (pp.Count > 0)
            {
                pane.AddCurve("", pp, Color.Green, SymbolType.None);

            
                pane.XAxis.Scale.Min = pane.CurveList[0].Points[0].X;
                pane.XAxis.Scale.Max = pane.CurveList[0].Points[pane.CurveList[0].Points.Count - 1].X;
            }

			// AxisChange recalculates the scales for the new curve, and Invalidate makes the
			// control repaint.
			zgTDSummary.AxisChange();
			zgTDSummary.Invalidate();
        }




        /// <summary>
        /// Loads the hands of the session chosen in dgvTDSessions and draws that session's
        /// cumulative result; with no selection, the hands grid and the curve are cleared instead.
        /// </summary>
        private void fillTripleDrawSessionsHands()
        {
            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
                return;
            }

            if (this.dgvTDSessions.SelectedRows.Count > 0)
            {
                // The first cell of the first selected row must hold the session id as an int, or
                // the cast throws.
                int session_id = (int)this.dgvTDSessions.SelectedRows[0].Cells[0].Value;

                ColumnSelections["TDSessionsHands"].ApplySelection();
                // The session id is inserted into the {0} placeholder of the TDSessionsHands query
                // through string.Format.
                DbCommand c = DatabaseConnection.CreateCommand(string.Format(ColumnSelections["TDSessionsHands"].SelectQuery, session_id));
                DbDataReader r = c.ExecuteReader();
                ColumnSelections["TDSessionsHands"].FillDGV(r);
                ColumnSelections["TDSessionsHands"].DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                r.Dispose();
                c.Dispose();




                //zgSessions
                string q = "SELECT netwon FROM td_hands_players hp "+
                    "JOIN td_hands h ON h.hand_id=hp.hand_id " +
                    "WHERE hp.session_id=" + session_id +
                    " AND hp.player_id=" + _config.BrowsedPlayerID +
                    " ORDER BY h.timestamp ASC";

                // Hands come back oldest first, so the curve follows the session in time order.
                r = DatabaseConnection.SelectQuery(q);
                GraphPane pane = this.zgTDSessions.GraphPane;
                pane.CurveList.Clear();               
                PointPairList pp = new PointPairList();                
                // Because the first Read is done before the loop, the do-while handles that row
                // before advancing. Example: netwon 2 then -5 gives points (1,2), (2,-3).
                if (r.HasRows)
                {
                    r.Read();
                    double x = 0, y = 0;                    
                    do
                    {
                        x++;
                        y += (double)(decimal)r["netwon"];
                        pp.Add(x, y);
                    }
                    while (r.Read());

                    pane.AddCurve("", pp, Color.Green, SymbolType.None);

                    pane.XAxis.Scale.Min = pane.CurveList[0].Points[0].X;
                    pane.XAxis.Scale.Max = pane.CurveList[0].Points[pane.CurveList[0].Points.Count - 1].X;
                }
                r.Dispose();

                zgTDSessions.AxisChange();
                zgTDSessions.Invalidate();


            }
            else
            {
                // With no selected session the hands grid and the curve are cleared, so the
                // previous session does not stay visible.
                dgvTDSessionsHands.Rows.Clear();
                this.zgTDSessions.GraphPane.CurveList.Clear();
            }
        }

        private void fillTripleDrawSessions()
        {

            // The pane styled here is the same one fillTripleDrawSessionsHands draws into; this
            // method only fills the sessions grid.
            GraphPane pane = zgTDSessions.GraphPane;

            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            
            pane.IsFontsScaled = false;
            pane.Title.FontSpec.Size = 4.0f;
            pane.Title.Text = " ";

            pane.YAxis.Scale.Format = "$0.00";
            pane.XAxis.Scale.FontSpec.Size = 12f;
            pane.YAxis.Scale.FontSpec.Size = 12f;


            pane.YAxis.Scale.MagAuto = false;
            pane.YAxis.Scale.FormatAuto = false;
            pane.XAxis.Scale.MagAuto = false;

            pane.XAxis.Scale.MinAuto = false;
            pane.XAxis.Scale.MaxAuto = false;

            pane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
            pane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45F);


            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
                dgvTDSessions.Rows.Clear();
                dgvTDSessionsHands.Rows.Clear();
                pane.CurveList.Clear();                               
                return;
            }

           

            ColumnSelections["TDSessions"].ApplySelection();
            DbCommand c = DatabaseConnection.CreateCommand(ColumnSelections["TDSessions"].SelectQuery);
            DbDataReader r = c.ExecuteReader();
            ColumnSelections["TDSessions"].FillDGV(r);
            r.Dispose();
            ColumnSelections["TDSessions"].DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void fillTripleDrawGraph()
        {
            // Draws the cumulative net result over all of the browsed player's triple-draw hands,
            // with titled axes; unlike the other curves in this file, x starts at 0.
            GraphPane pane = zgTDGraph.GraphPane;
            pane.CurveList.Clear(); //remove old curve
            pane.Title.Text = " ";
            pane.XAxis.Title.Text = "Number of hands played";
            pane.YAxis.Title.Text = "Money Won ($)";

            pane.IsFontsScaled = false;

			pane.XAxis.Scale.MagAuto = false;
            pane.YAxis.Scale.MagAuto = false;
            pane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
            pane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45F);                        

            // When disconnected the old curve is already cleared and the pane is left empty.
            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
                return;
            }

            string q2 = "SELECT hp.netwon FROM td_hands_players hp, td_hands h WHERE h.hand_id=hp.hand_id AND hp.player_id=" +
                _config.BrowsedPlayerID +
                " ORDER BY h.timestamp ASC";

            DbDataReader r = DatabaseConnection.SelectQuery(q2);

            if (r != null)
            {
                PointPairList list = new PointPairList();

                int i=0;
                double sum=0;

                
                // Each row adds its netwon to the running sum. Example: netwon 4, -1, 2 gives
                // points (0,4), (1,3), (2,5).
                while (r.Read())
                {
                    sum += (double)(decimal)r["netwon"];
                    list.Add(i, sum);
                    i++;
                }


                // A curve is added even when the query returns no rows, so the pane then holds an
                // empty curve.
                pane.AddCurve("", list, Color.Green, SymbolType.None);
                // CurveList[0] is the curve just added, because the list was cleared at the start
                // of the method.
                pane.CurveList[0].Label.IsVisible = false;
                zgTDGraph.AxisChange();
                r.Dispose();


            }           

            zgTDGraph.Invalidate();
        }

        private void fillTripleDrawHands()
        {
            if (DatabaseConnection == null || (DatabaseConnection.IsOpen() == false))
            {
                dgvTDHands.Rows.Clear();
                return;
            }
            // Uses the selected "see" filter from the combo box, or its first item when nothing is
            // selected, and inserts it into the {0} placeholder of the TDHands query.
            string see = string.IsNullOrEmpty((string)this.cmbTDHands.SelectedItem) ? ((string)this.cmbTDHands.Items[0]) : (string)this.cmbTDHands.SelectedItem;
            ColumnSelections["TDHands"].ApplySelection();
            DbCommand c = DatabaseConnection.CreateCommand(string.Format(ColumnSelections["TDHands"].SelectQuery, see));
            DbDataReader r = c.ExecuteReader();
            ColumnSelections["TDHands"].FillDGV(r);
            ColumnSelections["TDHands"].DGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            r.Dispose();
            c.Dispose();
        }
       
    }
}
