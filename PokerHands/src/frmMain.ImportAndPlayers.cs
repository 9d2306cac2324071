/*
 * Runs the main form's import tab, player browsing, menus, toolstrip and database switching. The
 * import buttons first check that DatabaseConnection is open. They then call the per-site
 * create...ImportThread methods. Each of those starts work on its shared ImportHands object
 * (_importFT, _importPS, _importEP, _importOnGame) only when that object has no ImportThread and
 * is not already in _threads. It then adds the object to _threads and writes its status into the
 * site's grid row. btnImportStop_Click locks _threads, signals and joins every queued import, and
 * empties the list. useDatabase calls it before replacing connections, so no import runs across a
 * database change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace PokerHands
{
    public partial class frmMain : Form
    {

        //=========================================================================================
        // PokerHands import tab
        //=========================================================================================
        #region IMPORT TAB

        private void cmbBadugiHands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is parsed as an integer string and stored as the limit. The index
            // check skips this when nothing is selected (SelectedIndex is -1); Int32.Parse throws
            // if the item is not a number.
            fillBadugiHands();
            if (cmbBadugiHands.SelectedIndex >= 0)
                Configuration.BadugiHandsLimit = Int32.Parse((string)cmbBadugiHands.SelectedItem);
        }

        private void cmbTDHands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the Badugi handler: refresh the hand list, then store the parsed
            // limit only when an item is selected.
            fillTripleDrawHands();
            if (cmbTDHands.SelectedIndex >= 0)
                Configuration.TDHandsLimit = Int32.Parse((string)cmbTDHands.SelectedItem);
        }

        private void btnImportStop_Click(object sender, EventArgs e)
        {
            // Holds the lock on _threads until the loop below has emptied the list, so other code
            // locking on the same list waits for the whole teardown.
            Monitor.Enter(_threads);

            // Every import button is disabled while the running imports are joined, so no new
            // import can be queued mid-teardown. They are all re-enabled after the lock is
            // released.
            btnImportStop.Enabled = false;
            btnImportSelected.Enabled = false;
            btnImportAll.Enabled = false;
            btnImportPokerStars.Enabled = false;
            btnImportFullTilt.Enabled = false;
            btnImportEverest.Enabled = false;
            btnImportOnGame.Enabled = false;
            btnLiveImport.Enabled = false;

            // Resets the shared ImportHands.HandsCount counter, so the next run starts from zero.
            ImportHands.HandsCount = 0;

            // Stops both timers that the create...ImportThread methods switch on, so their ticks
            // do not run while the thread list is being emptied.
            timerCheckThreadStates.Enabled = false;
            timerLiveImport.Enabled = false;

            // Resets the status column (cell 2) of all four site rows. Rows 0 to 3 are Full Tilt,
            // PokerStars, Everest and OnGame, the same order the create methods write to.
            dgvImportSupportedSites.Rows[0].Cells[2].Value = "Ready";
            dgvImportSupportedSites.Rows[1].Cells[2].Value = "Ready";
            dgvImportSupportedSites.Rows[2].Cells[2].Value = "Ready";
            dgvImportSupportedSites.Rows[3].Cells[2].Value = "Ready";
            mnuTrayLiveImport.Checked = false;

            progressBar.Visible = false;
            lblStatus.Text = "Ready";

            // Every entry in the list is signalled and waited for, then dropped from the list with
            // its thread reference cleared.
            while (_threads.Count > 0)
            {
                // Always takes the head of the list; RemoveAt(0) then moves the next entry to the
                // front, so the loop ends once every entry has been handled.
                ImportHands currentImport = _threads[0];
                if (currentImport != null && currentImport.ImportThread.IsAlive)
                {
                    // Sets AbortThread and clears LiveImport, then Join blocks the UI thread until
                    // the import thread exits. AbortThread is cleared afterwards so the same
                    // ImportHands object can be started again later.
                    currentImport.AbortThread = true;
                    currentImport.LiveImport = false;
                    currentImport.ImportThread.Join();
                    currentImport.AbortThread = false;
                }
                // Appends the import's collected messages to txtImport. ImportThread is then
                // nulled because every create method requires ImportThread == null before starting
                // a new run.
                currentImport.addMessages(txtImport);
                currentImport.ImportThread = null;

                _threads.RemoveAt(0);
            }

            Monitor.Exit(_threads);

            // After the lock is released, the player list and browsed player are reloaded so
            // players added by the stopped imports show up.
            fillPlayersList();
            browsePlayer();

            btnImportStop.Enabled = true;
            btnImportSelected.Enabled = true;
            btnImportAll.Enabled = true;
            btnImportPokerStars.Enabled = true;
            btnImportFullTilt.Enabled = true;
            btnImportEverest.Enabled = true;
            btnImportOnGame.Enabled = true;
            btnLiveImport.Enabled = true;

        }

        private void btnImportAll_Click(object sender, EventArgs e)
        {
            // All four sites are queued, not just the ticked ones. Each create call skips a site
            // whose object is already in _threads, so a second click does not start a duplicate
            // run.
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                // Live import is disabled while a batch import is queued; the stop handler turns
                // it back on.
                btnLiveImport.Enabled = false;
                createFTPImportThread();
                createPSImportThread();
                createEPImportThread();
                createOnGameImportThread();
            }
            else
            {
                // With no open database, nothing is started and only the importNoDb message is
                // appended to the import log.
                txtImport.Text += importNoDb;
            }
        }

        private void dgvImportSupportedSites_SelectionChanged(object sender, EventArgs e)
        {
            // Maps the site name in column 0 of the selected row to its settings tab. A name not
            // listed leaves the current tab selected.
            if (dgvImportSupportedSites.SelectedRows.Count > 0)
                switch ((string)dgvImportSupportedSites.SelectedRows[0].Cells[0].Value)
                {
                    case "Full Tilt Poker":
                        tabControlImportSettings.SelectedTab = tabPageImportFullTilt;
                        break;
                    case "PokerStars":
                        tabControlImportSettings.SelectedTab = tabPageImportPokerStars;
                        break;
                    case "Everest Poker":
                        tabControlImportSettings.SelectedTab = tabPageImportEverestPoker;
                        break;
                    case "OnGame Network":
                        tabControlImportSettings.SelectedTab = tabPageImportOnGame;
                        break;
                }
        }

        private void dgvImportSupportedSites_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // A double-click anywhere in a data row toggles the checkbox in column 1 and
                // copies the new value into the matching _config site flag. RowIndex -1 (the
                // header) is ignored.
                dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value = !((bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value);
                switch ((string)dgvImportSupportedSites.Rows[e.RowIndex].Cells[0].Value)
                {
                    case "Full Tilt Poker":
                        _config.FullTiltSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                    case "PokerStars":
                        _config.PokerStarsSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                    case "Everest Poker":
                        _config.EverestSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                    case "OnGame Network":
                        _config.OnGameSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                }
            }
        }

        private void dgvImportSupportedSites_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle as the double-click handler, but a single click only counts when it
            // lands on the checkbox column (index 1).
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value = !((bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value);
                switch ((string)dgvImportSupportedSites.Rows[e.RowIndex].Cells[0].Value)
                {
                    case "Full Tilt Poker":
                        _config.FullTiltSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                    case "PokerStars":
                        _config.PokerStarsSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                    case "Everest Poker":
                        _config.EverestSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                    case "OnGame Network":
                        _config.OnGameSelected = (bool)dgvImportSupportedSites.Rows[e.RowIndex].Cells[1].Value;
                        break;
                }
            }
        }

        private void btnLiveImport_Click(object sender, EventArgs e)
        {
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                // Rows 0 to 3 map to Full Tilt, PokerStars, Everest and OnGame. For each ticked
                // row, every batch button is disabled, LiveImport is set on that site's object,
                // and the create overload is called with true. If no row is ticked, nothing
                // changes.
                if ((bool)dgvImportSupportedSites.Rows[0].Cells[1].Value)
                {
                    btnImportSelected.Enabled = false;
                    btnImportAll.Enabled = false;
                    btnImportPokerStars.Enabled = false;
                    btnImportFullTilt.Enabled = false;
                    btnImportEverest.Enabled = false;
                    btnImportOnGame.Enabled = false;
                    btnLiveImport.Enabled = false;
                    // LiveImport is set before the thread is created, so the live flag is already
                    // in place when LiveMonitoringAsync starts.
                    _importFT.LiveImport = true;
                    createFTPImportThread(true);
                }
                if ((bool)dgvImportSupportedSites.Rows[1].Cells[1].Value)
                {
                    btnImportSelected.Enabled = false;
                    btnImportAll.Enabled = false;
                    btnImportPokerStars.Enabled = false;
                    btnImportFullTilt.Enabled = false;
                    btnImportEverest.Enabled = false;
                    btnImportOnGame.Enabled = false;
                    btnLiveImport.Enabled = false;
                    _importPS.LiveImport = true;
                    createPSImportThread(true);
                }
                if ((bool)dgvImportSupportedSites.Rows[2].Cells[1].Value)
                {
                    btnImportSelected.Enabled = false;
                    btnImportAll.Enabled = false;
                    btnImportPokerStars.Enabled = false;
                    btnImportFullTilt.Enabled = false;
                    btnImportEverest.Enabled = false;
                    btnImportOnGame.Enabled = false;
                    btnLiveImport.Enabled = false;
                    _importEP.LiveImport = true;
                    createEPImportThread(true);
                }
                if ((bool)dgvImportSupportedSites.Rows[3].Cells[1].Value)
                {
                    btnImportSelected.Enabled = false;
                    btnImportAll.Enabled = false;
                    btnImportPokerStars.Enabled = false;
                    btnImportFullTilt.Enabled = false;
                    btnImportEverest.Enabled = false;
                    btnImportOnGame.Enabled = false;
                    btnLiveImport.Enabled = false;
                    _importOnGame.LiveImport = true;
                    createOnGameImportThread(true);
                }
            }
            else
            {
                txtImport.Text += importNoDb;
            }
        }

        private void btnImportSelected_Click(object sender, EventArgs e)
        {
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                // Only ticked sites are queued; unticked rows are skipped. If no row is ticked,
                // the click does nothing, and live import stays enabled.
                if ((bool)dgvImportSupportedSites.Rows[0].Cells[1].Value)
                {
                    btnLiveImport.Enabled = false;
                    createFTPImportThread();
                }
                if ((bool)dgvImportSupportedSites.Rows[1].Cells[1].Value)
                {
                    btnLiveImport.Enabled = false;
                    createPSImportThread();
                }
                if ((bool)dgvImportSupportedSites.Rows[2].Cells[1].Value)
                {
                    btnLiveImport.Enabled = false;
                    createEPImportThread();
                }
                if ((bool)dgvImportSupportedSites.Rows[3].Cells[1].Value)
                {
                    btnLiveImport.Enabled = false;
                    createOnGameImportThread();
                }
            }
            else
            {
                txtImport.Text += importNoDb;
            }
        }


        //========================
        // Full Tilt Poker
        //========================

        private void btnImportFullTilt_Click(object sender, EventArgs e)
        {
            // Queues only the Full Tilt import, under the same open-database check as the other
            // import buttons.
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                btnLiveImport.Enabled = false;
                createFTPImportThread();
            }
            else
            {
                txtImport.Text += importNoDb;
            }
        }

        private void btnImportFTPbrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path already shown in the label. Only an OK result updates
            // both the label and _config.fullTiltHistoryPath; cancelling leaves both unchanged.
            folderBrowserDialog.SelectedPath = lblFullTiltHistoryPath.Text;
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "Select Full Tilt Poker's hand history folder.";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                lblFullTiltHistoryPath.Text = folderBrowserDialog.SelectedPath;
                _config.fullTiltHistoryPath = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnImportFullTiltOptions_Click(object sender, EventArgs e)
        {
            // Opens the options dialog modally, so fillImportSettings runs only after it closes
            // and picks up any settings saved there.
            frmOptions optionsForm = new frmOptions();
            optionsForm.ShowDialog();
            //Refresh values with current configuration
            fillImportSettings();
        }

        private void btnImportFullTiltFromDirectory_Click(object sender, EventArgs e)
        {
            // Starts a directory import on _importFT under the same guard as the create methods:
            // no existing thread and not already queued. The check-thread-states timer is enabled,
            // as for a normal batch import.
            if (_importFT.ImportThread == null && !_threads.Contains(_importFT))
            {
                timerCheckThreadStates.Enabled = true;
                progressBar.Visible = true;
                lblStatus.Text = "Trying to import hands...";
                _importFT.importHandsFromSpecifiedDirectory(@"C:\Documents and Settings\root\Desktop\FTP 170k");
                _threads.Add(_importFT);
            }
        }

        private void chkFullTiltImportPlayMoney_CheckedChanged(object sender, EventArgs e)
        {
            _config.fullTiltImportPlayMoney = chkFullTiltImportPlayMoney.Checked;
        }

        /// <summary>
        /// Live import is signalled by the overload argument. With true, live monitoring starts on
        /// _importFT; with false, this falls through to the batch overload below.
        /// </summary>
        private void createFTPImportThread(bool liveImport)
        {
            if (liveImport)
            {
                if (_importFT.ImportThread == null && !_threads.Contains(_importFT))
                {
                    // Only switches the live-import timer on; it is switched off only in
                    // btnImportStop_Click.
                    if (!timerLiveImport.Enabled)
                    {
                        timerLiveImport.Enabled = true;
                    }
                    progressBar.Visible = true;
                    lblStatus.Text = statusImport;
                    // LiveMonitoringAsync is started before the object is added to _threads, and
                    // row 0 is marked statusRunning, as opposed to statusWaiting for batch runs.
                    _importFT.LiveMonitoringAsync();
                    _threads.Add(_importFT);
                    dgvImportSupportedSites.Rows[0].Cells[2].Value = statusRunning;
                }
            }
            else
            {
                createFTPImportThread();
            }
        }

        private void createFTPImportThread()
        {
            // Batch path: enables timerCheckThreadStates, starts importHands on _importFT, queues
            // the object in _threads, and marks row 0 as statusWaiting. A second call while the
            // object is queued or has a thread does nothing.
            if (_importFT.ImportThread == null && !_threads.Contains(_importFT))
            {
                timerCheckThreadStates.Enabled = true;
                progressBar.Visible = true;
                lblStatus.Text = statusImport;
                _importFT.importHands();
                _threads.Add(_importFT);
                dgvImportSupportedSites.Rows[0].Cells[2].Value = statusWaiting;
            }
        }

        //=========================
        // PokerStars
        //=========================

        private void btnImportPokerStarsOptions_Click(object sender, EventArgs e)
        {
            // Passes 1 to the options form, unlike the parameterless call used by the Full Tilt
            // and menu options buttons. Settings are reloaded once the dialog closes.
            frmOptions optionsForm = new frmOptions(1);
            optionsForm.ShowDialog();
            //Refresh values with current configuration
            fillImportSettings();
        }

        private void btnImportPSbrowse_Click(object sender, EventArgs e)
        {
            // Same browse flow as Full Tilt. Only an OK result stores the folder in the label and
            // in _config.pokerStarsHistoryPath.
            folderBrowserDialog.SelectedPath = lblPokerStarsHistoryPath.Text;
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "Select PokerStars' history folder";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                lblPokerStarsHistoryPath.Text = folderBrowserDialog.SelectedPath;
                _config.pokerStarsHistoryPath = folderBrowserDialog.SelectedPath;
            }
        }

        private void chkPokerStarsImportPlayMoney_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state directly in the config each time it changes.
            _config.pokerStarsImportPlayMoney = chkPokerStarsImportPlayMoney.Checked;
        }

        private void btnImportPokerStars_Click(object sender, EventArgs e)
        {
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                btnLiveImport.Enabled = false;
                createPSImportThread();
            }
            else
            {
                txtImport.Text += importNoDb;
            }
        }

        /// <summary>
        /// With true, starts live monitoring on _importPS and marks row 1 statusRunning. With
        /// false, this delegates to the batch overload.
        /// </summary>
        private void createPSImportThread(bool liveImport)
        {
            if (liveImport)
            {
                if (_importPS.ImportThread == null && !_threads.Contains(_importPS))
                {
                    if (!timerLiveImport.Enabled)
                    {
                        timerLiveImport.Enabled = true;
                    }
                    progressBar.Visible = true;
                    lblStatus.Text = statusImport;
                    _importPS.LiveMonitoringAsync();
                    _threads.Add(_importPS);
                    dgvImportSupportedSites.Rows[1].Cells[2].Value = statusRunning;
                }
            }
            else
            {
                createPSImportThread();
            }
        }

        private void createPSImportThread()
        {
            // Batch path for PokerStars under the same guard. Row 1 is set to statusWaiting once
            // the object is queued.
            if (_importPS.ImportThread == null && !_threads.Contains(_importPS))
            {
                timerCheckThreadStates.Enabled = true;
                progressBar.Visible = true;
                lblStatus.Text = statusImport;
                _importPS.importHands();
                _threads.Add(_importPS);
                dgvImportSupportedSites.Rows[1].Cells[2].Value = statusWaiting;
            }
        }


        //=========================
        // Everest Poker
        //=========================

        private void btnImportEPbrowse_Click(object sender, EventArgs e)
        {
            // Same browse flow. On OK, the chosen folder is written to lblEPHistoryPath and
            // _config.EverestHistoryPath.
            folderBrowserDialog.SelectedPath = lblEPHistoryPath.Text;
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "Select Everest Poker's history folder";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                lblEPHistoryPath.Text = folderBrowserDialog.SelectedPath;
                _config.EverestHistoryPath = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnImportEverest_Click(object sender, EventArgs e)
        {
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                btnLiveImport.Enabled = false;
                createEPImportThread();
            }
            else
            {
                txtImport.Text += importNoDb;
            }
        }

        /// <summary>
        /// The live-import button calls this overload with true for a ticked Everest row; its body
        /// is empty, so no Everest thread is added to _threads from that path.
        /// </summary>
        private void createEPImportThread(bool liveImport)
        {
            //Not supported yet
        }

        private void createEPImportThread()
        {
            // Batch path for Everest under the same guard. Row 2 is set to statusWaiting.
            if (_importEP.ImportThread == null && !_threads.Contains(_importEP))
            {
                timerCheckThreadStates.Enabled = true;
                progressBar.Visible = true;
                lblStatus.Text = statusImport;
                _importEP.importHands();
                _threads.Add(_importEP);
                dgvImportSupportedSites.Rows[2].Cells[2].Value = statusWaiting;
            }
        }


        //=========================
        // On Game Network
        //=========================

        private void btnImportOnGame_Click(object sender, EventArgs e)
        {
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                btnLiveImport.Enabled = false;
                createOnGameImportThread();
            }
            else
            {
                txtImport.Text += importNoDb;
            }
        }

        private void btnOnGameAddFolder_Click(object sender, EventArgs e)
        {
            // Unlike the other browse handlers, no starting path is preset. A folder already in
            // the list box is not added a second time.
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "Select a OnGame database folder";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                if (!lstOnGameFolders.Items.Contains(folderBrowserDialog.SelectedPath))
                    lstOnGameFolders.Items.Add(folderBrowserDialog.SelectedPath);

                // The whole list box is copied into a new list, which replaces
                // Configuration.onGameDatabaseFolders, so the stored folders always match the list
                // box after an OK.
                List<string> folders = new List<string>();
                foreach (string folder in lstOnGameFolders.Items)
                {
                    folders.Add(folder);
                }
                Configuration.onGameDatabaseFolders = folders;
            }
        }

        private void chkOnGameImportPlayMoney_CheckedChanged(object sender, EventArgs e)
        {
            Configuration.onGameImportPlayMoney = chkOnGameImportPlayMoney.Checked;
        }

        /// <summary>
        /// With true, starts live monitoring on _importOnGame and marks row 3 statusRunning. With
        /// false, this delegates to the batch overload.
        /// </summary>
        private void createOnGameImportThread(bool liveImport)
        {
            if (liveImport)
            {
                if (_importOnGame.ImportThread == null && !_threads.Contains(_importOnGame))
                {
                    if (!timerLiveImport.Enabled)
                    {
                        timerLiveImport.Enabled = true;
                    }
                    progressBar.Visible = true;
                    lblStatus.Text = statusImport;
                    _importOnGame.LiveMonitoringAsync();
                    _threads.Add(_importOnGame);
                    dgvImportSupportedSites.Rows[3].Cells[2].Value = statusRunning;
                }
            }
            else
            {
                createOnGameImportThread();
            }
        }

        private void createOnGameImportThread()
        {
            // Batch path for OnGame under the same guard. Unlike the other three batch methods, it
            // does not write a status into row 3.
            if (_importOnGame.ImportThread == null && !_threads.Contains(_importOnGame))
            {
                timerCheckThreadStates.Enabled = true;
                progressBar.Visible = true;
                lblStatus.Text = statusImport;
                _importOnGame.importHands();
                _threads.Add(_importOnGame);
            }
        }

        #endregion

        //=========================================================================================
        // Player browsing
        //=========================================================================================
        #region PLAYER BROWSING

        private void btnPlayersFTPsearch_Click(object sender, EventArgs e)
        {
            // Platform number 1 is Full Tilt, the same id used as platform_id in the "me" lookup.
            // The search text is trimmed and upper-cased before it is passed on.
            fillPlayersList(1,txtPlayersFTP.Text.Trim().ToUpper());
        }

        private void txtPlayersFTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is the Enter key, so pressing Enter in the box runs the same search as the
            // button.
            if (e.KeyChar == (char)13)
            {
                fillPlayersList(1, txtPlayersFTP.Text.Trim().ToUpper());
            }
        }

        private void btnPlayersFTPme_Click(object sender, EventArgs e)
        {
            // Requires a saved screen name. A name that is blank after trimming shows a message
            // and leaves the browsed player unchanged.
            if (_config.fullTiltScreenName.Trim() == "")
            {
                MessageBox.Show("You didn't set your Full Tilt screen name. Click on File/Options to save it");
                return;
            }
            // An ID of 0 means the player has not been looked up yet. The first successful lookup
            // caches the id in _config, so later clicks skip the query.
            if (_config.FullTiltScreenNameID == 0)
            {
                // Looks up the player on platform_id 1. The name passes through
                // Database.sqlEscapeString before being placed inside the quoted SQL literal; a
                // null result means no matching row.
                object playerID = DatabaseConnection.SelectScalar("SELECT player_id FROM players WHERE platform_id=1 AND player_name='" + Database.sqlEscapeString(_config.fullTiltScreenName) + "'");
                if (playerID == null)
                {
                    MessageBox.Show("Your Full Tilt screen name was not found in the database.");
                    return;
                }
                _config.FullTiltScreenNameID = (int)playerID;
            }
            
            // The id, name and platform code "FTP" are set together before browsePlayer, which
            // reads the browsed player from _config.
            _config.BrowsedPlayerID = _config.FullTiltScreenNameID;
            _config.BrowsedPlayer = _config.fullTiltScreenName;
            _config.BrowsedPlayerPlatform = "FTP";
            browsePlayer();
        }

        private void btnPlayersFTPnone_Click(object sender, EventArgs e)
        {
            // Clears the browsed player: empty name, empty platform and id 0, then refreshes the
            // view.
            _config.BrowsedPlayer = "";
            _config.BrowsedPlayerPlatform = "";
            _config.BrowsedPlayerID = 0;
            browsePlayer();
        }

        private void btnPlayersPSsearch_Click(object sender, EventArgs e)
        {
            // Platform number 2 is PokerStars, matching platform_id=2 in the PokerStars lookup
            // below.
            fillPlayersList(2, txtPlayersPS.Text.Trim().ToUpper());
        }

        private void txtPlayersPS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                fillPlayersList(2, txtPlayersPS.Text.Trim().ToUpper());
            }
        }

        private void btnPlayersPSme_Click(object sender, EventArgs e)
        {
            // Same flow as the Full Tilt "me" button, using the PokerStars name, platform_id 2 and
            // platform code "PS".
            if (_config.PokerStarsScreenName.Trim() == "")
            {
                MessageBox.Show("You didn't set your PokerStars screen name. Click on File/Options to save it");
                return;
            }
            if (_config.PokerStarsScreenNameID == 0)
            {
                object playerID = DatabaseConnection.SelectScalar("SELECT player_id FROM players WHERE platform_id=2 AND player_name='" + Database.sqlEscapeString(_config.PokerStarsScreenName) + "'");
                if (playerID == null)
                {
                    MessageBox.Show("Your PokerStars screen name was not found in the database.");
                    return;
                }
                _config.PokerStarsScreenNameID = (int)playerID;
            }
            _config.BrowsedPlayerID = _config.PokerStarsScreenNameID;
            _config.BrowsedPlayer = _config.PokerStarsScreenName;
            _config.BrowsedPlayerPlatform = "PS";
            browsePlayer();
        }

        private void btnPlayersPSnone_Click(object sender, EventArgs e)
        {
            _config.BrowsedPlayer = "";
            _config.BrowsedPlayerPlatform = "";
            _config.BrowsedPlayerID = 0;
            browsePlayer();
        }

        private void btnPlayersEPsearch_Click(object sender, EventArgs e)
        {
            // Platform number 3 is Everest, matching platform_id=3 in its lookup.
            fillPlayersList(3, txtPlayersEP.Text.Trim().ToUpper());
        }

        private void txtPlayersEP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                fillPlayersList(3, txtPlayersEP.Text.Trim().ToUpper());
            }
        }

        private void btnPlayersEPme_Click(object sender, EventArgs e)
        {
            // Same flow as the other "me" buttons, using the Everest name, platform_id 3, a cached
            // EverestScreenNameID and platform code "EP".
            if (_config.EverestScreenName.Trim() == "")
            {
                MessageBox.Show("You didn't set your Everest screen name. Click on File/Options to save it");
                return;
            }
            if (_config.EverestScreenNameID == 0)
            {
                object playerID = DatabaseConnection.SelectScalar("SELECT player_id FROM players WHERE platform_id=3 AND player_name='" + Database.sqlEscapeString(_config.EverestScreenName) + "'");
                if (playerID == null)
                {
                    MessageBox.Show("Your Everest screen name was not found in the database.");
                    return;
                }
                _config.EverestScreenNameID = (int)playerID;
            }
            _config.BrowsedPlayerID = _config.EverestScreenNameID;
            _config.BrowsedPlayer = _config.EverestScreenName;
            _config.BrowsedPlayerPlatform = "EP";
            browsePlayer();
        }

        private void btnPlayersOnGamesearch_Click(object sender, EventArgs e)
        {
            // Platform number 4 is OnGame, matching platform_id=4 in its lookup.
            fillPlayersList(4, txtPlayersOnGame.Text.Trim().ToUpper());
        }

        private void btnPlayersOnGameme_Click(object sender, EventArgs e)
        {
            // Same flow again, with the OnGame name, platform_id 4 and platform code "OnGame".
            if (_config.onGameScreenName.Trim() == "")
            {
                MessageBox.Show("You didn't set your On Game screen name. Click on File/Options to save it");
                return;
            }
            if (_config.onGameScreenNameID == 0)
            {
                object playerID = DatabaseConnection.SelectScalar("SELECT player_id FROM players WHERE platform_id=4 AND player_name='" + Database.sqlEscapeString(_config.onGameScreenName) + "'");
                if (playerID == null)
                {
                    MessageBox.Show("Your On Game screen name was not found in the database.");
                    return;
                }
                _config.onGameScreenNameID = (int)playerID;
            }
            _config.BrowsedPlayerID = _config.onGameScreenNameID;
            _config.BrowsedPlayer = _config.onGameScreenName;
            _config.BrowsedPlayerPlatform = "OnGame";
            browsePlayer();
        }

        private void btnPlayersOnGamenone_Click(object sender, EventArgs e)
        {
            // Same reset as the other "none" buttons: the browsed player is cleared to an empty
            // name and platform with id 0.
            _config.BrowsedPlayer = "";
            _config.BrowsedPlayerPlatform = "";
            _config.BrowsedPlayerID = 0;
            browsePlayer();
        }

        #endregion
        //=========================================================================================
        // Menu
        //=========================================================================================
        #region MENU

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Shows the about box modally; it returns once the box is closed.
            frmAbout box = new frmAbout();
            box.ShowDialog();
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            frmOptions optionsForm = new frmOptions();
            optionsForm.ShowDialog();
            //Refresh values with current configuration
            fillImportSettings();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler; that handler ignores its sender and event arguments, so
            // passing nulls is fine.
            mnuOptions_Click(null, null);
        }

        #endregion


        //=========================================================================================
        // Toolstrip
        //=========================================================================================
        #region TOOLSTRIP

        private void toolStripBtnPlayers_Click(object sender, EventArgs e)
        {
            // Each click flips both the button's check state and the players panel's visibility,
            // so the two always stay in step.
            if (toolStripBtnPlayers.Checked)
            {
                toolStripBtnPlayers.CheckState = CheckState.Unchecked;
                pnlPlayers.Visible = false;
            }
            else
            {
                toolStripBtnPlayers.CheckState = CheckState.Checked;
                pnlPlayers.Visible = true;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Only switches the main tab control to the import page.
            tabCtrlMain.SelectedTab = tabPageImport;
        }

        #endregion

        //=========================================================================================
        // Special imports
        //=========================================================================================
        #region SPECIAL IMPORTS
        private void importPokerStarsTournamentSummariesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no open database, the menu item silently does nothing.
            if (DatabaseConnection != null && DatabaseConnection.IsOpen())
            {
                // Either enabled timer means a batch or live import is still queued, because only
                // the stop handler switches both timers off. The summary import is refused until
                // then.
                if (this.timerCheckThreadStates.Enabled || this.timerLiveImport.Enabled)
                {
                    MessageBox.Show("It appears that you are currently importing hands to PokerHands.\r\n" +
                        "Please stop any active database activity before importing PokerStars' tourney summaries.", "PokerHands is busy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The form receives the same _importPS object the PokerStars hand import uses,
                    // and is shown modally.
                    FrmImportStarsTourneySummaries frmImportSummaries = new FrmImportStarsTourneySummaries(_importPS);
                    frmImportSummaries.ShowDialog();
                }
            }
        }
        #endregion

        //=========================================================================================
        // Special testing features. DO NOT USE IN PRODUCTION!!
        //=========================================================================================
        #region TEST
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs sendSampleHandToHud on a new thread, so the UI thread does not wait for it.
            Thread t = new Thread(sendSampleHandToHud);
            t.Start();
        }
        #endregion


        //=========================================================================================
        // Connect to database
        //=========================================================================================
        #region DATABASE CONNECTION

        public void useDatabase(PokerHandsDBInfo i)
        {
            if (i != null)
            {
                // Stops and joins all imports before any connection is replaced, so no import
                // thread is left using a connection that is about to close.
                this.btnImportStop_Click(null, null); //simulate user clicking the stop button
                if (DatabaseConnection != null)
                    DatabaseConnection.Close();

                // The form's connection is opened first and used to read the schema version. The
                // other three connections are only created once that version matches
                // Globals.DatabaseSchemaVersion.
                DatabaseConnection = DbConnectionFactory.CreateConnection(i, _config);
                if (DatabaseConnection.Open())
                {
                    if (DatabaseConnection.getSchemaVersion() == Globals.DatabaseSchemaVersion)
                    {
                        // Separate connections are created for the main import, the duplicate test
                        // and player stats. All three must open before UpdateCommandDatabase and
                        // CreateQueries run against them.
                        ImportHands.MainDatabaseConnection = DbConnectionFactory.CreateConnection(i, _config);
                        ImportHands.DuplicateTestDatabaseConnection = DbConnectionFactory.CreateConnection(i, _config);
                        PlayerStats.DatabaseConnection = DbConnectionFactory.CreateConnection(i, _config);
                        // The && short-circuits, so a failed Open skips the remaining opens. The
                        // failure branch still calls Close on all four connections and sets them
                        // to null.
                        if (ImportHands.MainDatabaseConnection.Open() && ImportHands.DuplicateTestDatabaseConnection.Open() && PlayerStats.DatabaseConnection.Open())
                        {
                            ImportHands.UpdateCommandDatabase();
                            PlayerStats.CreateQueries();
                        }
                        else
                        {
                            MessageBox.Show("An unexpected error occured while trying to open connections.", "Unexpected Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            DatabaseConnection.Close();
                            DatabaseConnection = null;
                            ImportHands.MainDatabaseConnection.Close();
                            ImportHands.MainDatabaseConnection = null;
                            ImportHands.DuplicateTestDatabaseConnection.Close();
                            ImportHands.DuplicateTestDatabaseConnection = null;
                            PlayerStats.DatabaseConnection.Close();
                            PlayerStats.DatabaseConnection = null;
                        }
                    }
                    else
                    {
                        // Schema mismatch: Updater.IsDbUpdatable decides whether an upgrade path
                        // exists from the stored version to the required one. If not, the user is
                        // told to choose another database.
                        int schemaVersion = DatabaseConnection.getSchemaVersion();
                        if (Updater.IsDbUpdatable(schemaVersion, Globals.DatabaseSchemaVersion))
                        {
                            if (MessageBox.Show("The PokerHands database you are trying to connect to is not compatible with this version of PokerHands.\r\nWould you like to upgrade it?", "Database upgrade required", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Updater updater = new Updater();
                                // After a successful upgrade, useDatabase calls itself with the
                                // same info. It stops imports again, closes and reopens the
                                // connection, and this time the version check should pass.
                                if (updater.UpdateDatabase(DatabaseConnection, i, schemaVersion, Globals.DatabaseSchemaVersion))
                                {
                                    useDatabase(i);
                                }
                                else
                                {
                                    // A failed upgrade, or the user declining it, closes the
                                    // form's connection and sets it to null. The import and stats
                                    // connections were never created on this path.
                                    MessageBox.Show("Error while upgrading your PokerHands database. Your database might be corrupted.");
                                    DatabaseConnection.Close();
                                    DatabaseConnection = null;
                                }
                            }
                            else
                            {
                                DatabaseConnection.Close();
                                DatabaseConnection = null;
                            }
                        }
                        else
                        {
                            MessageBox.Show("The PokerHands database you are trying to connect to is not compatible with this version of PokerHands.\r\nPlease choose another database or create a new one.", "PokerHands database not compatible", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            DatabaseConnection.Close();
                            DatabaseConnection = null;
                        }
                    }
                }
                else
                {
                    // If Open fails, only a message naming the database path is shown; the
                    // connection fields are not reset here.
                    MessageBox.Show("Unable to connect to database " + i.Path);
                }
            }
            else if (DatabaseConnection != null)
            {
                // A null argument disconnects: all four connections are closed and nulled. If one
                // Close throws, the statements after it are skipped and the catch swallows the
                // exception.
                try
                {
                    DatabaseConnection.Close();
                    DatabaseConnection = null;
                    ImportHands.MainDatabaseConnection.Close();
                    ImportHands.MainDatabaseConnection = null;
                    ImportHands.DuplicateTestDatabaseConnection.Close();
                    ImportHands.DuplicateTestDatabaseConnection = null;
                    PlayerStats.DatabaseConnection.Close();
                    PlayerStats.DatabaseConnection = null;
                }
                catch //making sure they're all null when the database isn't being used.
                {
                }
            }

            // Runs on every path, including failures: playback forms are closed, and the player
            // list and browsed player are reloaded against whatever connection is now set.
            killPlaybackForms();
            fillPlayersList();
            browsePlayer();
        }

        //Kill off all of the playback forms when changing database.
        private void killPlaybackForms()
        {
            // Each playback form that still exists and is not disposed is closed and disposed.
            // Exceptions from either call are swallowed, so one bad form does not stop the rest.
            for (int i = 0; i < PlaybackForms.Count; i++)
            {
                if (PlaybackForms[i] != null && !PlaybackForms[i].IsDisposed)
                {
                    try
                    {
                        PlaybackForms[i].Close();
                        PlaybackForms[i].Dispose();
                    }
                    catch //we dont care if it throws an exception
                    {
                    }
                }
            }
            // playbackForms is cleared after the loop, so no closed form stays in the list.
            playbackForms.Clear();
        }
        #endregion
    }
}
