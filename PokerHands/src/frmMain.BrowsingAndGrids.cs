/*
 * Loads the main form's grids and controls: import settings come from _config, player lists come
 * from the database, and hand-grid columns come from a HandFilter. Clicking a player saves that
 * player as the browsed player in _config and calls browsePlayer. browsePlayer updates the window
 * title and labels, marks every NeedRefresh entry stale, and calls browseTab so that only the
 * sub-page now on screen reloads its data. The rest handles opening hands for playback on
 * double-click, money and percentage cell formats, export of any grid's rows to a file, and saving
 * a grid's visible column order as a comma-separated header list. Window size messages and the
 * tray icon drive minimize and restore.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Linq;

using ZedGraph;


namespace PokerHands
{
    public partial class frmMain : Form
    {
        #region Configuration

        /// <summary>
        /// Copies the import settings held in _config into the Import tab. The site grid gets one
        /// row per supported site, holding its name, its selected flag and a "Ready" status. Then
        /// each site's history path, play-money box, processed-files path and processed-files radio
        /// choice are set. Rows are cleared first so that calling this again doesn't stack
        /// duplicate site rows.
        /// </summary>
        private void fillImportSettings()
        {
            dgvImportSupportedSites.Rows.Clear();
            dgvImportSupportedSites.Rows.Add("Full Tilt Poker", _config.FullTiltSelected, "Ready");
            dgvImportSupportedSites.Rows.Add("PokerStars", _config.PokerStarsSelected, "Ready");
            dgvImportSupportedSites.Rows.Add("Everest Poker", _config.EverestSelected, "Ready");
            dgvImportSupportedSites.Rows.Add("OnGame Network", _config.OnGameSelected, "Ready");

            // FTP settings
            lblFullTiltHistoryPath.Text = _config.fullTiltHistoryPath;
            chkFullTiltImportPlayMoney.Checked = _config.fullTiltImportPlayMoney;
            lblFullTiltProcessedPath.Text = _config.fullTiltProcessedFiles;
            // Copy and Move each check their own radio button. Any other action value falls
            // through to the "None" button, so this code always checks one of the three.
            switch (_config.fullTiltProcessedFilesAction)
            {
                case (ProcessedFilesAction.Copy):
                    radImportFTPCopy.Checked = true;
                    break;
                case (ProcessedFilesAction.Move):
                    radImportFTPMove.Checked = true;
                    break;
                default:
                    radImportFTPNone.Checked = true;
                    break;
            }

            // PokerStars settings
            lblPokerStarsHistoryPath.Text = _config.pokerStarsHistoryPath;
            chkPokerStarsImportPlayMoney.Checked = _config.pokerStarsImportPlayMoney;
            lblPokerStarsProcessedPath.Text = _config.pokerStarsProcessedFiles;
            switch (_config.pokerStarsProcessedFilesAction)
            {
                case (ProcessedFilesAction.Copy):
                    radImportPSCopy.Checked = true;
                    break;
                case (ProcessedFilesAction.Move):
                    radImportPSMove.Checked = true;
                    break;
                default:
                    radImportPSNone.Checked = true;
                    break;
            }

            // Everest settings
            lblEPHistoryPath.Text = _config.EverestHistoryPath;
            lblEverestProcessedPath.Text = _config.EverestProcessedFiles;
            switch (_config.EverestProcessedFilesAction)
            {
                case (ProcessedFilesAction.Copy):
                    radImportEPCopy.Checked = true;
                    break;
                case (ProcessedFilesAction.Move):
                    radImportEPMove.Checked = true;
                    break;
                default:
                    radImportEPNone.Checked = true;
                    break;
            }

            // OnGame settings
            lstOnGameFolders.Items.Clear();
            List<String> dir = _config.onGameDatabaseFolders;
            if (dir != null)
            {
                foreach (String folderName in dir)
                    lstOnGameFolders.Items.Add(folderName);

                dir.Clear();
            }

            chkOnGameImportPlayMoney.Checked = _config.onGameImportPlayMoney;
        }

        #endregion

        /// <summary>
        /// Rebuilds all of dgv's columns for the hand filter hf. Each column gets the same Name and
        /// DataPropertyName, so bound data and lookups by name both use the database field name.
        /// The header shows the selection key.
        /// </summary>
        private void generateColumns(HandFilter hf, DataGridView dgv)
        {
            dgv.Columns.Clear();

            // always add hand_id column first
            DataGridViewTextBoxColumn colHandID = new DataGridViewTextBoxColumn();
            colHandID.Name = colHandID.DataPropertyName = "hand_id";
            dgv.Columns.Add(colHandID);
            dgv.Columns["hand_id"].Visible = false;

            String[] columns;

            // A filter with no selection of its own falls back to HandFilter.defaultColSelection.
            // Either way the keys' order becomes the column order.
            if (hf.colSelection == null)
                columns = HandFilter.defaultColSelection;
            else
                columns = hf.colSelection;

            foreach (String key in columns)
            {
                DataGridViewColumn col;

                switch (key)
                {
                    // Money, Pot and Rake cells use "$0.00" with _culture's number format, so a
                    // value of 12.5 shows as "$12.50" and -3 as "-$3.00".
                    case "Money":
                        col = new DataGridViewTextBoxColumn();
                        col.DefaultCellStyle.Format = "$0.00";
                        col.DefaultCellStyle.FormatProvider = _culture.NumberFormat;
                        break;

                    case "Pot":
                        col = new DataGridViewTextBoxColumn();
                        col.DefaultCellStyle.Format = "$0.00";
                        col.DefaultCellStyle.FormatProvider = _culture.NumberFormat;
                        break;

                    case "Rake":
                        col = new DataGridViewTextBoxColumn();
                        col.DefaultCellStyle.Format = "$0.00";
                        col.DefaultCellStyle.FormatProvider = _culture.NumberFormat;
                        break;

                    // These keys become checkbox columns, so the values bound to them need to be
                    // ones a check box can show, such as booleans.
                    case "PFR":
                    case "RFI":
                    case "VP$IP":
                    case "CCPF":
                    case "CPFR":
                    case "BB":
                    case "SB":
                    case "Play Money":
                        col = new DataGridViewCheckBoxColumn();
                        break;

                    default:
                        col = new DataGridViewTextBoxColumn();
                        break;
                }

                // The key is mapped through HandFilter.Columns, and only the text after the first
                // dot is bound. For example, a mapped name "x.pot" binds to "pot", and a name
                // without a dot is used whole.
                String dataPropertyName = HandFilter.Columns[key];
                if (dataPropertyName.Contains("."))
                    dataPropertyName = dataPropertyName.Substring(dataPropertyName.IndexOf(".") + 1);
                col.Name = col.DataPropertyName = dataPropertyName;

                col.HeaderText = key;
                dgv.Columns.Add(col);
            }
        }

        private void showProgressBar(Boolean b)
        {
            progressBar.Visible = b;
        }

        /// <summary>
        /// Reloads the player grids of platform ids 1 through 4, running one unfiltered query for
        /// each.
        /// </summary>
        private void fillPlayersList()
        {
            fillPlayersList(1);
            fillPlayersList(2);
            fillPlayersList(3);
            fillPlayersList(4);
        }

        /// <summary>
        /// Lists every player of the platform without any name filter.
        /// </summary>
        private void fillPlayersList(int platform_id)
        {
            fillPlayersList(platform_id, null);
        }

        /// <summary>
        /// Fills the player grid for platform_id: 1 is the FTP grid, 2 PS, 3 EP and 4 OnGame. Any
        /// other id falls back to the FTP grid.
        /// </summary>
        private void fillPlayersList(int platform_id, String namelike)
        {
            DataGridView dgv;
            switch (platform_id)
            {
                case 1: dgv = dgvPlayersFTP; break;
                case 2: dgv = dgvPlayersPS; break;
                case 3: dgv = dgvPlayersEP; break;
                case 4: dgv = dgvOnGamePlayers; break;

                default: dgv = dgvPlayersFTP; break;
            }

            // Rows are cleared before the connection check. A closed or missing connection
            // therefore leaves an empty grid instead of players from an earlier database.
            dgv.Rows.Clear();
            if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
                return;

            System.Data.Common.DbDataReader reader;

            // Without namelike, every player of the platform is listed. With it, the text is
            // escaped, wrapped in % for a substring match and compared against the uppercased
            // name, so namelike should be uppercase to match names whatever their case. Both
            // queries sort by name ascending.
            if (namelike == null) reader = DatabaseConnection.SelectQuery("SELECT player_id, player_name FROM players WHERE platform_id=" + platform_id + " ORDER BY player_name ASC");
            else reader = DatabaseConnection.SelectQuery("SELECT player_id, player_name FROM players WHERE UPPER(player_name) LIKE '%" + Database.sqlEscapeString(namelike) + "%' AND platform_id=" + platform_id + " ORDER BY player_name ASC");

            // A null reader leaves the grid empty. The reader is closed only after all rows are
            // read.
            if (reader != null)
            {
                dgv.AutoGenerateColumns = false;

                // Columns are created once per grid, and later calls only add rows. player_id is
                // kept but hidden so that dgvPlayers_CellClick can read it from the row.
                if (dgv.Columns.Count == 0)
                {
                    DataGridViewTextBoxColumn cid = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn cplayer = new DataGridViewTextBoxColumn();

                    // Programmatic sort mode means a header click doesn't reorder the rows on its
                    // own. The list keeps the query's name order unless code sorts it.
                    cplayer.SortMode = DataGridViewColumnSortMode.Programmatic;

                    cid.DataPropertyName = cid.Name = "player_id";
                    cplayer.DataPropertyName = cplayer.Name = "player_name";

                    dgv.Columns.Add(cid);
                    dgv.Columns.Add(cplayer);

                    dgv.Columns[0].Visible = false;
                    dgv.AllowUserToResizeRows = false;
                }

                while (reader.Read())
                {
                    dgv.Rows.Add(reader["player_id"], reader["player_name"]);
                }

                reader.Close();
            }
        }

        /// <summary>
        /// Reloads all four player lists, then reapplies the browsed player, which also reloads the
        /// visible statistics page.
        /// </summary>
        private void ForceRefresh()
        {
            fillPlayersList();
            browsePlayer();
        }

        /// <summary>
        /// Shows the browsed player stored in _config in the window title and the four platform
        /// labels. It then marks every statistics page stale and refills the one on screen. With no
        /// open connection, the title and labels are reset to "none" instead.
        /// </summary>
        private void browsePlayer()
        {
            if (DatabaseConnection == null || !DatabaseConnection.IsOpen())
            {
                this.Text = ("PokerHands");
                lblPlayerFTPselected.Text = "Browsing: <none>";
                lblPlayerPSselected.Text = "Browsing: <none>";
                lblPlayerEPselected.Text = "Browsing: <none>";
                lblPlayerOnGameselected.Text = "Browsing: <none>";
            }
            else
            {
                // A player and platform must both be set for the name to appear. For example,
                // player "abc" on "PS" with database "db1" gives the title "PokerHands - Browsing
                // PS: abc [db1]", and with no player it gives "PokerHands [db1]".
                if (_config.BrowsedPlayer != "" && _config.BrowsedPlayerPlatform != "") this.Text = ("PokerHands - Browsing " + _config.BrowsedPlayerPlatform + ": " + _config.BrowsedPlayer);
                else this.Text = "PokerHands";
                this.Text = this.Text + " [" + DatabaseConnection.getDbName() + "]";
                lblPlayerFTPselected.Text = "Browsing: <none>";
                lblPlayerPSselected.Text = "Browsing: <none>";
                lblPlayerEPselected.Text = "Browsing: <none>";
                lblPlayerOnGameselected.Text = "Browsing: <none>";
                // All four labels were reset just above, so only the label of the browsed platform
                // shows the name. A platform code outside the four leaves every label at none.
                if (_config.BrowsedPlayerPlatform == "PS")
                    lblPlayerPSselected.Text = "Browsing: " + _config.BrowsedPlayer;
                else
                    if (_config.BrowsedPlayerPlatform == "FTP")
                        lblPlayerFTPselected.Text = "Browsing: " + _config.BrowsedPlayer;
                    else
                        if (_config.BrowsedPlayerPlatform == "EP")
                            lblPlayerEPselected.Text = "Browsing: " + _config.BrowsedPlayer;
                        else
                            if (_config.BrowsedPlayerPlatform == "OnGame")
                                lblPlayerOnGameselected.Text = "Browsing: " + _config.BrowsedPlayer;
            }

            // The keys are copied to an array first, so the loop writes to NeedRefresh without
            // enumerating its Keys at the same time.
            String[] keys = new String[NeedRefresh.Count];
            NeedRefresh.Keys.CopyTo(keys, 0);

            foreach (String key in keys)
            {
                NeedRefresh[key] = true;
            }

            // Only the page now on screen reloads. The others keep their stale flag until
            // browseTab runs while they are selected.
            browseTab();
        }

        /// <summary>
        /// Refills the selected sub-page of the selected game tab, but only when its NeedRefresh
        /// flag is set. Pages are found by their TabPage Name, so NeedRefresh needs an entry for
        /// each sub-page name that can be selected.
        /// </summary>
        private void browseTab()
        {
            if (tabCtrlMain.SelectedTab == tabPageHoldem)
            {
                if (tabControl.SelectedTab == tabPageCashGames)
                {
                    // The flag is cleared before the fill runs, so the page counts as fresh even
                    // if the fill stops partway. A selected page whose name has no case below just
                    // has its flag cleared.
                    if (NeedRefresh[tabControlCashGames.SelectedTab.Name])
                    {
                        NeedRefresh[tabControlCashGames.SelectedTab.Name] = false;
                        switch (tabControlCashGames.SelectedTab.Name)
                        {
                            case "tabPageSummary":
                                fillCashGamesSummary();
                                break;
                            case "tabPageStartingHands":
                                fillCashGamesStartingHands();
                                break;
                            case "tabPageSessions":
                                fillCashGamesSessions();
                                break;
                            case "tabPageGraph":
                                fillCashGamesGraph();
                                break;
                            case "tabPagePositions":
                                fillCashGamesPositions();
                                break;
                            case "tabPageHands":
                                fillCashGamesHands();
                                break;
                        }
                    }
                }
                else { if (tabControl.SelectedTab == tabPageTournaments) {
                    if (NeedRefresh[tabControlTournaments.SelectedTab.Name])
                    {
                        NeedRefresh[tabControlTournaments.SelectedTab.Name] = false;
                        switch (tabControlTournaments.SelectedTab.Name)
                        {
                            case "tabPageTSummary":
                                fillTSummary();
                                break;
                            case "tabPageTTournaments":
                                fillTTournaments();
                                break;
                            case "tabPageTStartingHands":
                                fillTStartingHands();
                                break;
                            case "tabPageTGraph":
                                fillTGraph();
                                break;
                        }
                    }
                    }
                }
            }
            else
            {
                // Five Card Draw, Badugi and Triple Draw follow the same pattern. Their sub-page
                // sets differ, and Badugi and Triple Draw have no starting-hands or positions
                // pages.
                if (tabCtrlMain.SelectedTab == tabPage5CardDraw)
                {
                    if (NeedRefresh[tabControl5CD.SelectedTab.Name])
                    {
                        NeedRefresh[tabControl5CD.SelectedTab.Name] = false;
                        switch (tabControl5CD.SelectedTab.Name)
                        {
                            case "tabPage5CDSummary":
                                fillFCDSummary();
                                break;
                            case "tabPage5CDSessions":
                                fillFCDSessions();
                                break;
                            case "tabPage5CDStartingHands":
                                fillFCDStartingHands();
                                break;
                            case "tabPage5CDPositions":
                                fillFCDPositions();
                                break;
                            case "tabPage5CDGraph":
                                fillFCDGraph();
                                break;
                            case "tabPage5CDHands":
                                fillFCDHands();
                                break;
                        }
                    }
                }
                else
                {
                    if (tabCtrlMain.SelectedTab == tabPageBadugi)
                    {
                        if (NeedRefresh[tabControlBadugi.SelectedTab.Name])
                        {
                            NeedRefresh[tabControlBadugi.SelectedTab.Name] = false;
                            switch (tabControlBadugi.SelectedTab.Name)
                            {
                                case "tabPageBadugiSummary":
                                    fillBadugiSummary();
                                    break;
                                case "tabPageBadugiSessions":
                                    fillBadugiSessions();
                                    break;
                                case "tabPageBadugiGraph":
                                    fillBadugiGraph();
                                    break;
                                case "tabPageBadugiHands":
                                    fillBadugiHands();
                                    break;
                            }
                        }
                    }
                    else
                    {
                        if (tabCtrlMain.SelectedTab == tabPageTD)
                        {
                            if (NeedRefresh[tabControlTD.SelectedTab.Name])
                            {
                                NeedRefresh[tabControlTD.SelectedTab.Name] = false;
                                switch (tabControlTD.SelectedTab.Name)
                                {
                                    case "tabPageTDSummary":
                                        fillTripleDrawSummary();
                                        break;
                                    case "tabPageTDSessions":
                                        fillTripleDrawSessions();
                                        break;
                                    case "tabPageTDGraph":
                                        fillTripleDrawGraph();
                                        break;
                                    case "tabPageTDHands":
                                        fillTripleDrawHands();
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Catches every window size message, including minimize, maximize and restore. It runs
        /// frmMain_WindowStateChanged before the base handler processes the message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Win32 value of WM_SIZE.
            const int WM_SIZE = 0x0005;

            if (m.Msg == WM_SIZE)
            {
                frmMain_WindowStateChanged();
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Toggles the window between minimized and restored. This makes a double-click on the tray
        /// icon both hide and bring back the form.
        /// </summary>
        private void HideShow()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
                // The form is hidden while ShowWindow restores it through its handle and is shown
                // again afterwards. The restore therefore happens while the form is not visible.
                PokerClient.ShowWindow(this.Handle, (uint)PokerClient.ShowWindowCommands.SW_RESTORE);
                this.Visible = true;
            }
            else WindowState = FormWindowState.Minimized;
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HideShow();
        }

        /// <summary>
        /// The "General" button opens the Sessions page of cash games.
        /// </summary>
        private void btnCashGamesGeneral_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPageCashGames;
            tabControlCashGames.SelectedTab = tabPageSessions;
        }

        private void btnCashGamesGraph_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPageCashGames;
            tabControlCashGames.SelectedTab = tabPageGraph;
        }

        /// <summary>
        /// The "Hands" button opens the Starting Hands page, not the Hands page.
        /// </summary>
        private void btnCashGamesHands_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPageCashGames;
            tabControlCashGames.SelectedTab = tabPageStartingHands;
        }

        private void mnuCashGamesGraph_Click(object sender, EventArgs e)
        {
            // The menu item reuses the button handler with null arguments, which that handler
            // doesn't read.
            btnCashGamesGraph_Click(null, null);
        }

        private void menuCashGamesHands_Click(object sender, EventArgs e)
        {
            btnCashGamesHands_Click(null, null);
        }

        /// <summary>
        /// Sorts columns by DisplayIndex in ascending order, with null columns placed before any
        /// real column. For example, columns shown at positions 3 and 1 sort as 1 then 3.
        /// </summary>
        private static int DataGridViewColumnDisplayIndexCompare(DataGridViewColumn x, DataGridViewColumn y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    return x.DisplayIndex.CompareTo(y.DisplayIndex);
                }
            }
        }

        /// <summary>
        /// Builds the comma-separated header list of the grid's visible columns in on-screen order.
        /// This is the string format that ColumnSelection.SetSelection receives here.
        /// </summary>
        private static String ListSortedDataGridColumns(DataGridView dgv)
        {
            StringBuilder builder = new StringBuilder();
            var l = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Hidden columns, such as hand_id, are left out. When two visible columns share a
                // header text, only the first one in the Columns collection is kept.
                if (!col.Visible) continue;
                Boolean match = false;
                foreach (DataGridViewColumn colL in l)
                {
                    if (colL.HeaderText == col.HeaderText)
                    {
                        match = true;
                        break;
                    }
                }
                if (!match)
                    l.Add(col);
            }
            // Return an empty string if no column selected to fall back on default behaviour
            if (l.Count == 0) return "";
            // Collection order is replaced by display order. For example, visible headers "Pot" at
            // DisplayIndex 2 and "Money" at DisplayIndex 1 give "Money,Pot".
            l.Sort(DataGridViewColumnDisplayIndexCompare);
            foreach (DataGridViewColumn col in l)
            {
                builder.Append(col.HeaderText);
                builder.Append(",");
            }
            // The loop appends a comma after every header, so the trailing comma is trimmed.
            char[] tr = { ',' };
            return builder.ToString().TrimEnd(tr);
        }

        /// <summary>
        /// Returns the grid's current visible column order. When no column is visible, it returns
        /// the selection's stored XML string instead.
        /// </summary>
        private String SaveColumnSelection(ColumnSelection c)
        {
            String tmp = ListSortedDataGridColumns(c.DGV);
            return String.IsNullOrEmpty(tmp) ? c.XMLStringColSelection : tmp;
        }

        #region DoubleClick Triggers

        /// <summary>
        /// Opens the double-clicked Badugi hand in a playback window. e.RowIndex is -1 for the
        /// header row, so header double-clicks are ignored.
        /// </summary>
        private void dgvBadugiHand_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.SelectedRows.Count > 0 && (e.RowIndex >= 0))
            {
                // Column 0 is the hidden hand_id that generateColumns adds first. Its value must
                // be a boxed int for this cast.
                int handId = (int)dgv[0, e.RowIndex].Value;

                frmHandPlayback hand = new frmHandPlayback(this, handId, HandType.BadugiRing);
                // Show runs only if the playback form wasn't already disposed during construction.
                if (!hand.IsDisposed) hand.Show();
            }
        }

        /// <summary>
        /// Same as the Badugi handler, but opens the hand as a Five Card Draw ring hand.
        /// </summary>
        private void dgvFCDHand_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.SelectedRows.Count > 0 && (e.RowIndex >= 0))
            {
                int handId = (int)dgv[0, e.RowIndex].Value;

                frmHandPlayback hand = new frmHandPlayback(this, handId, HandType.FCDRing);
                if (!hand.IsDisposed) hand.Show();
            }
        }

        /// <summary>
        /// Same as the Badugi handler, but opens the hand as a Hold'em ring hand.
        /// </summary>
        private void dgvHand_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.SelectedRows.Count > 0 && (e.RowIndex >= 0))
            {
                int handId = (int)dgv[0, e.RowIndex].Value;

                frmHandPlayback hand = new frmHandPlayback(this, handId, HandType.Ring);
                    if (!hand.IsDisposed) hand.Show();
            }
        }

        /// <summary>
        /// Same as the Badugi handler, but opens the hand as a tournament hand.
        /// </summary>
        private void dgvTHand_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.SelectedRows.Count > 0 && (e.RowIndex >= 0))
            {
                int handId = (int)dgv[0, e.RowIndex].Value;

                frmHandPlayback hand = new frmHandPlayback(this, handId, HandType.Tourney);
                    if (!hand.IsDisposed) hand.Show();
            }
        }

        /// <summary>
        /// Makes the clicked player in any of the four player grids the browsed player, saves it in
        /// _config, then refreshes through browsePlayer.
        /// </summary>
        private void dgvPlayers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // One row should always be selected
            if (dgv.SelectedCells.Count > 0)
            {
                // The hidden player_id column can't hold the current cell, so the current cell is
                // the player_name cell. The id is read from the same row by column name.
                String player = (String)(dgv.CurrentCell.FormattedValue);
                int playerID = (int)dgv.CurrentRow.Cells["player_id"].Value;

                _config.BrowsedPlayer = player;
                _config.BrowsedPlayerID = playerID;

                // Which grid raised the click decides the platform code. browsePlayer compares
                // against these same codes.
                if (dgv == dgvPlayersFTP) _config.BrowsedPlayerPlatform = "FTP";
                else if (dgv == dgvPlayersPS) _config.BrowsedPlayerPlatform = "PS";
                else if (dgv == dgvPlayersEP) _config.BrowsedPlayerPlatform = "EP";
                else if (dgv == dgvOnGamePlayers) _config.BrowsedPlayerPlatform = "OnGame";

                browsePlayer();
            }
        }

        #endregion

        #region DataGrid Formating

        /// <summary>
        /// Shows fractions as percentages with two decimals, so 0.125 becomes "12.50%".
        /// </summary>
        private void formatPercentageCell(ref DataGridViewCellFormattingEventArgs e)
        {
            e.CellStyle.Format = "0.00%";
            e.CellStyle.FormatProvider = _culture.NumberFormat;
        }

        /// <summary>
        /// Two decimals with no symbol, so 3.14159 becomes "3.14".
        /// </summary>
        private void formatNumCell(ref DataGridViewCellFormattingEventArgs e)
        {
            e.CellStyle.Format = "0.00";
            e.CellStyle.FormatProvider = _culture.NumberFormat;
        }

        public static void formatHandCell(DataGridView dgv, ref DataGridViewCellFormattingEventArgs e)
        {
        }


        public static void formatMoneyCell(ref DataGridViewCellFormattingEventArgs e)
        {
            formatMoneyCell(ref e, true);
        }

        public static void formatMoneyCell(ref DataGridViewCellFormattingEventArgs e, bool showDollarSign)
        {
            formatMoneyCell(ref e, false, true);
        }

        /// <summary>
        /// Sets the money format, with or without "$", using _culture. When colorize is true,
        /// positive amounts turn green and negative amounts red in both normal and selected states.
        /// Zero keeps its default color.
        /// </summary>
        public static void formatMoneyCell(ref DataGridViewCellFormattingEventArgs e, bool showDollarSign, bool colorize)
        {
            if (showDollarSign) e.CellStyle.Format = "$0.00";
            else e.CellStyle.Format = "0.00";
            e.CellStyle.FormatProvider = _culture.NumberFormat;
            // No color
            if (!colorize) return;

            // Decimal values are compared directly. Any other value is unboxed as a float, so a
            // non-Decimal cell value must be a boxed float or the cast throws.
            if (e.Value is Decimal)
            {
                if ((Decimal)e.Value > 0)
                {
                    e.CellStyle.SelectionForeColor = Color.Green;
                    e.CellStyle.ForeColor = Color.Green;
                }
                else
                    if ((Decimal)e.Value < 0)
                    {
                        e.CellStyle.SelectionForeColor = Color.Red;
                        e.CellStyle.ForeColor = Color.Red;
                    }
            }
            else
            {
                if ((float)e.Value > 0)
                {
                    e.CellStyle.SelectionForeColor = Color.Green;
                    e.CellStyle.ForeColor = Color.Green;
                }
                else
                    if ((float)e.Value < 0)
                    {
                        e.CellStyle.SelectionForeColor = Color.Red;
                        e.CellStyle.ForeColor = Color.Red;
                    }
            }
        }

        #endregion

        #region Export Data

        /// <summary>
        /// A shared click handler for every export button. The sender button's Name picks the grid
        /// to write, so adding a new export button also needs a case here.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            DataGridView dgv = null;

            switch (((Button)sender).Name)
            {
                case "btnCashGamesSummaryNotesExportData": dgv = dgvCashGamesSummaryPlayerNotes; break;
                case "btnCashGamesSummaryExportData": dgv = dgvCashGamesSummary; break;
                case "btnCashGamesSessionsExportData": dgv = dgvCashGamesSessionsTables; break;
                case "btnCashGamesSessionsHandsExportData": dgv = dgvCashGamesSessionsHands; break;
                case "btnCashGamesStartingHandsExportData": dgv = dgvCashGamesStartingHands; break;
                case "btnCashGamesStartingHandsHandsExportData": dgv = dgvCashGamesStartingHandsHands; break;
                case "btnCashGamesPositionsExportData": dgv = dgvCashGamesPositions; break;
                case "btnCashGamesPositionsStartingHandsExportData": dgv = dgvCashGamesPositionsStartingHands; break;
                case "btnCashGamesPositionsHandsExportData": dgv = dgvCashGamesPositionsHands; break;
                case "btnCashGamesHandsExportData": dgv = dgvCashGamesHands; break;

                case "btnTSummaryNotesExportData": dgv = dgvTSummaryPlayerNotes; break;
                case "btnTSummaryExportData": dgv = dgvTSummary; break;
                case "btnTTournamentsExportData": dgv = dgvTTournaments; break;
                case "btnTTournamentsHandsExportData": dgv = dgvTTournamentsHands; break;
                case "btnTStartingHandsExportData": dgv = dgvTStartingHands; break;
                case "btnTStartingHandsHandsExportData": dgv = dgvTStartingHandsHands; break;

                case "btnFCDSummaryPlayerNotesExportData": dgv = dgvFCDSummaryPlayerNotes; break;
                case "btnFCDSummaryExportData": dgv = dgvFCDSummary; break;
                case "btnFCDSessionsExportData": dgv = dgvFCDSessions; break;
                case "btnFCDSessionsHandsExportData": dgv = dgvFCDSessionsHands; break;
                case "btnFCDHandsExportData": dgv = dgvFCDHands; break;
                case "btnFCDStartingHandsExportData": dgv = dgvFCDStartingHands; break;
                case "btnFCDStartingHandsHandsExportData": dgv = dgvFCDStartingHandsHands; break;
                case "btnFCDPositionsExportData": dgv = dgvFCDPositions; break;
                case "btnFCDPositionsStartingHandsExportData": dgv = dgvFCDPositionsStartingHands; break;
                case "btnFCDPositionsHandsExportData": dgv = dgvFCDPositionsHands; break;

                case "btnBadugiSummaryPlayerNotesExportData": dgv = dgvBadugiSummaryPlayerNotes; break;
                case "btnBadugiSummaryExportData": dgv = dgvBadugiSummary; break;
                case "btnBadugiSessionsExportData": dgv = dgvBadugiSessions; break;
                case "btnBadugiSessionsHandsExportData": dgv = dgvBadugiSessionsHands; break;
                case "btnBadugiHandsExportData": dgv = dgvBadugiHands; break;

                // Triple Draw
                case "btnTDSummaryPlayerNotesExportData": dgv = dgvTDSummaryPlayerNotes; break;
                case "btnTDSummaryExportData": dgv = dgvTDSummary; break;
                case "btnTDSessionsExportData": dgv = dgvTDSessions; break;
                case "btnTDSessionsHandsExportData": dgv = dgvTDSessionsHands; break;
                case "btnTDHandsExportData": dgv = dgvTDHands; break;
            }

            // Nothing happens when the Name matched no grid, the grid has no rows, or the save
            // dialog is cancelled.
            if (dgv != null && dgv.Rows.Count > 0 && saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) Tools.exportDGV(dgv, saveFileDialog.FileName);
        }

        #endregion

        #region Custom Column Selection

        /// <summary>
        /// Opens the column chooser for the cash game sessions grid. On OK, the chosen columns are
        /// stored and the grid is refilled with them.
        /// </summary>
        private void btnCashGamesColumns_Click(object sender, EventArgs e)
        {
            // The grid's current on-screen column order is stored first, so the dialog starts from
            // what the user sees. Cancelling keeps that order as the stored selection.
            ColumnSelections["RingGamesSessions"].SetSelection(ListSortedDataGridColumns(ColumnSelections["RingGamesSessions"].DGV));
            FrmColSection frm = new FrmColSection(ColumnSelections["RingGamesSessions"]);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["RingGamesSessions"].SetSelection(frm.StringColumnSelection);
                fillCashGamesSessions();
            }
        }

        // Sessions
        private void dgvCashGamesSessionsTables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click in the session tables grid refills the session hands grid.
            fillCashGamesSessionsHands();
        }

        /// <summary>
        /// Works like the sessions column chooser, but for the session hands grid, and on OK it
        /// refills that grid.
        /// </summary>
        private void btnCashGamesSessionsHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["RingGamesSessionsHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["RingGamesSessionsHands"].DGV));
            FrmColSection frm = new FrmColSection(ColumnSelections["RingGamesSessionsHands"]);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["RingGamesSessionsHands"].SetSelection(frm.StringColumnSelection);
                fillCashGamesSessionsHands();
            }
        }
        #endregion
    }
}
