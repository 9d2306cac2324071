/*
 * Event handlers for the main form, grouped by job. Most column buttons follow one sequence:
 * record the grid's current column order in its ColumnSelections entry, open FrmColSection on that
 * entry, and only on OK store the new choice and refill the grid. The HUD handlers start or stop
 * the display through Hud and PokerHandsHud and keep the tray check mark and menu text matching.
 * Import-option handlers write each platform's processed-files folder and action into _config and
 * enable or disable the matching controls. dgvTD_CellFormatting picks a display format from each
 * column's header text, and Dispose releases the designer's components container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using System.Linq;
using System.ComponentModel;

using System.Timers;

namespace PokerHands
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The grid is refilled before the new limit is stored in the configuration. A
        /// SelectedIndex of -1 (nothing selected) skips storing, so the saved limit stays as it
        /// was. The selected item must be a string holding an integer, because int.Parse throws on
        /// any other text.
        /// </summary>
        private void cmbCashGamesHands_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.fillCashGamesHands();
            if (this.cmbCashGamesHands.SelectedIndex >= 0)
            {
                frmMain.Configuration.CashGamesHandsLimit = int.Parse((string)this.cmbCashGamesHands.SelectedItem);
            }
        }

        /// <summary>
        /// Step one records the columns the grid shows now, in the order ListSortedDataGridColumns
        /// lists them, so the dialog opens from what the user sees. Step two shows the dialog
        /// modally. Only OK stores the edited selection and refills the grid; Cancel leaves the
        /// just-recorded selection in place.
        /// </summary>
        private void btnCashGamesPositionsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["RingGamesPositions"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["RingGamesPositions"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["RingGamesPositions"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["RingGamesPositions"].SetSelection(section.StringColumnSelection);
                this.fillCashGamesPositions();
            }
        }

        /// <summary>
        /// Same column-dialog sequence as the positions button, for the
        /// "RingGamesPositionsStartingHands" entry, refilling that grid on OK.
        /// </summary>
        private void btnCashGamesPositionsStartingHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["RingGamesPositionsStartingHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["RingGamesPositionsStartingHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["RingGamesPositionsStartingHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["RingGamesPositionsStartingHands"].SetSelection(section.StringColumnSelection);
                this.fillCashGamesPositionsStartingHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "RingGamesPositionsHands" entry.
        /// </summary>
        private void btnCashGamesPositionsHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["RingGamesPositionsHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["RingGamesPositionsHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["RingGamesPositionsHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["RingGamesPositionsHands"].SetSelection(section.StringColumnSelection);
                this.fillCashGamesPositionsHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "RingGamesHands" entry. It refills through
        /// fillCashGamesHands, the method the hands-limit combo also calls.
        /// </summary>
        private void btnCashGamesHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["RingGamesHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["RingGamesHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["RingGamesHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["RingGamesHands"].SetSelection(section.StringColumnSelection);
                this.fillCashGamesHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "FCDHands" entry.
        /// </summary>
        private void btnFCDHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["FCDHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["FCDHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["FCDHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["FCDHands"].SetSelection(section.StringColumnSelection);
                this.fillFCDHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "BadugiHands" entry.
        /// </summary>
        private void btnBadugiHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["BadugiHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["BadugiHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["BadugiHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["BadugiHands"].SetSelection(section.StringColumnSelection);
                this.fillBadugiHands();
            }
        }

        /// <summary>
        /// Each change of tournament selection reloads the hands grid for the newly selected
        /// tournament.
        /// </summary>
        private void dgvTTournaments_SelectionChanged(object sender, EventArgs e)
        {
            this.fillTTournamentsHands();
        }

        /// <summary>
        /// Hud.IsActive decides the direction of the toggle. Stopping always resets the tray check
        /// and menu text. Starting changes them only when PokerHandsHud.Start returns true. On
        /// failure the menu still reads "Start" and a message is shown, so the user can try again.
        /// </summary>
        private void mnuHudStart_Click(object sender, EventArgs e)
        {
            if (Hud.IsActive)
            {
                PokerHandsHud.Stop();
                this.mnuTrayHud.Checked = false;
                this.mnuHudStart.Text = "Start";
            }
            else
            {
                if (PokerHandsHud.Start())
                {
                    this.mnuTrayHud.Checked = true;
                    this.mnuHudStart.Text = "Stop";
                }
                else
                {
                    MessageBox.Show("The Heads Up Display (HUD) couldn't start. Please close PokerHands and try again.",
                                        "Unable to start HUD",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The menu item reuses the button handler. Passing null sender and args works because
        /// btnRefresh_Click ignores both.
        /// </summary>
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            this.btnRefresh_Click(null, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.ForceRefresh();
        }

        private void mnuConfigureHud_Click(object sender, EventArgs e)
        {
            // A null HudConfiguration means hud.xml failed to load, and the config dialog would
            // have nothing to edit, so the method stops after the message.
            if (Hud.HudConfiguration == null)
            {
                MessageBox.Show("hud.xml couldn't be loaded. Fix or restore it, then restart PokerHands.", "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The form passes itself to the dialog, and ShowDialog blocks until the dialog closes.
            FrmHudConfig frm = new FrmHudConfig(this);
            frm.ShowDialog();
        }


        /// <summary>
        /// Builds a made-up hold'em ring hand with four seated players, one marked as hero, and
        /// hands it to PokerClient.HandImportNotification as if it had just been imported. This
        /// lets the HUD display be tried without a real hand.
        /// </summary>
        private void sendSampleHandToHud()
        {
            // Players are keyed by screen name, so every sample name must be distinct;
            // Dictionary.Add throws on a duplicate key.
            Dictionary<string, PokerPlayer> players = new Dictionary<string, PokerPlayer>();
            HandInformation hi = new HandInformation(2);
            hi.gameType = GameType.HoldEm;
            hi.logType = LogType.Ring;
            // The sample seats 4, 5, 6 and 8 must stay within table_nb_seats, which is 9 here.
            hi.table_nb_seats = 9;
            hi.hand_table = "Tercidina III";

            PokerPlayer ps = new PokerPlayer();
            ps.screenname = "HeroSample";
            ps.player_id = 154;
            ps.seat = 4;
            ps.hero = true;
            PokerPlayer ps2 = new PokerPlayer();
            ps2.screenname = "VillainOne";
            ps2.player_id = 155;
            ps2.seat = 5;
            PokerPlayer ps3 = new PokerPlayer();
            ps3.screenname = "VillainTwo";
            ps3.player_id = 156;
            ps3.seat = 6;
            PokerPlayer ps4 = new PokerPlayer();
            ps4.screenname = "VillainThree";
            ps4.player_id = 157;
            ps4.seat = 8;

            players.Add(ps.screenname , ps);
            players.Add(ps2.screenname , ps2);
            players.Add(ps3.screenname , ps3);
            players.Add(ps4.screenname , ps4);

            PokerClient.HandImportNotification(hi,players);
        }

        /// <summary>
        /// The browser opens at the path the label shows now. Only OK writes the chosen folder, and
        /// it goes to both the label and _config so the two stay equal. Cancel changes neither.
        /// </summary>
        private void btnPokerStarsImportProcessedFilesBrowse_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.lblPokerStarsProcessedPath.Text;
            this.folderBrowserDialog.ShowNewFolderButton = true;
            this.folderBrowserDialog.Description = "Select where the processed files should be moves/copied.";

            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.lblPokerStarsProcessedPath.Text = this.folderBrowserDialog.SelectedPath;
                _config.pokerStarsProcessedFiles = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The method reads which radio is checked rather than using sender, so it can serve every
        /// radio in the group. WinForms raises CheckedChanged for the radio being cleared as well
        /// as the one being set, so it can run twice per switch, and both runs set the same values.
        /// Copy and Move both need a target folder, so they enable the browse button and path
        /// label. Any other state is stored as None and disables them.
        /// </summary>
        private void radImportPokerStarsProcessedFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radImportPSCopy.Checked)
            {
                _config.pokerStarsProcessedFilesAction = ProcessedFilesAction.Copy;
                this.btnPokerStarsImportProcessedFilesBrowse.Enabled = true;
                this.lblPokerStarsProcessedPath.Enabled = true;
            }
            else if (this.radImportPSMove.Checked)
            {
                _config.pokerStarsProcessedFilesAction = ProcessedFilesAction.Move;
                this.btnPokerStarsImportProcessedFilesBrowse.Enabled = true;
                this.lblPokerStarsProcessedPath.Enabled = true;
            }
            else
            {
                _config.pokerStarsProcessedFilesAction = ProcessedFilesAction.None;
                this.btnPokerStarsImportProcessedFilesBrowse.Enabled = false;
                this.lblPokerStarsProcessedPath.Enabled = false;
            }
        }

        /// <summary>
        /// Same browse sequence as the first platform. Label and _config.fullTiltProcessedFiles
        /// receive the folder only on OK.
        /// </summary>
        private void btnFullTiltImportProcessedFilesBrowse_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.lblFullTiltProcessedPath.Text;
            this.folderBrowserDialog.ShowNewFolderButton = true;
            this.folderBrowserDialog.Description = "Select where the processed files should be moves/copied.";

            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.lblFullTiltProcessedPath.Text = this.folderBrowserDialog.SelectedPath;
                _config.fullTiltProcessedFiles = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Same mapping as the first platform's radios: Copy or Move enable the folder controls,
        /// and any other state stores None and disables them.
        /// </summary>
        private void radImportFullTiltProcessedFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radImportFTPCopy.Checked)
            {
                _config.fullTiltProcessedFilesAction = ProcessedFilesAction.Copy;
                this.btnFullTiltImportProcessedFilesBrowse.Enabled = true;
                this.lblFullTiltProcessedPath.Enabled = true;
            }
            else if (this.radImportFTPMove.Checked)
            {
                _config.fullTiltProcessedFilesAction = ProcessedFilesAction.Move;
                this.btnFullTiltImportProcessedFilesBrowse.Enabled = true;
                this.lblFullTiltProcessedPath.Enabled = true;
            }
            else
            {
                _config.fullTiltProcessedFilesAction = ProcessedFilesAction.None;
                this.btnFullTiltImportProcessedFilesBrowse.Enabled = false;
                this.lblFullTiltProcessedPath.Enabled = false;
            }
        }

        /// <summary>
        /// Same browse sequence again; the folder is written to the label and
        /// _config.EverestProcessedFiles only on OK.
        /// </summary>
        private void btnEverestImportProcessedFilesBrowse_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = this.lblEverestProcessedPath.Text;
            this.folderBrowserDialog.ShowNewFolderButton = true;
            this.folderBrowserDialog.Description = "Select where the processed files should be moves/copied.";

            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.lblEverestProcessedPath.Text = this.folderBrowserDialog.SelectedPath;
                _config.EverestProcessedFiles = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Same radio-to-action mapping, stored in _config.EverestProcessedFilesAction.
        /// </summary>
        private void radImportEverestProcessedFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radImportEPCopy.Checked)
            {
                _config.EverestProcessedFilesAction = ProcessedFilesAction.Copy;
                this.btnEverestImportProcessedFilesBrowse.Enabled = true;
                this.lblEverestProcessedPath.Enabled = true;
            }
            else if (this.radImportEPMove.Checked)
            {
                _config.EverestProcessedFilesAction = ProcessedFilesAction.Move;
                this.btnEverestImportProcessedFilesBrowse.Enabled = true;
                this.lblEverestProcessedPath.Enabled = true;
            }
            else
            {
                _config.EverestProcessedFilesAction = ProcessedFilesAction.None;
                this.btnEverestImportProcessedFilesBrowse.Enabled = false;
                this.lblEverestProcessedPath.Enabled = false;
            }
        }

        /// <summary>
        /// Each tick of timerHud forwards to Hud.HudTick, so the timer's interval sets how often
        /// the HUD updates.
        /// </summary>
        private void timerHud_Tick_1(object sender, EventArgs e)
        {
            Hud.HudTick();
        }

        private void mnuTrayHideShow_Click(object sender, EventArgs e)
        {
            this.HideShow();
        }

        /// <summary>
        /// timerLiveImport.Enabled serves as the flag for whether live import is running. When it
        /// is enabled, the stop handler runs. Otherwise the tray item is checked first and then the
        /// live-import button handler runs, both with null arguments.
        /// </summary>
        private void mnuTrayLiveImport_Click(object sender, EventArgs e)
        {
            if (this.timerLiveImport.Enabled)
            {
                this.btnImportStop_Click(null, null);
            }
            else
            {
                this.mnuTrayLiveImport.Checked = true;
                this.btnLiveImport_Click(null, null);
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "TDSummary" entry, refilling the triple draw summary
        /// on OK.
        /// </summary>
        private void btnTDSummaryColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["TDSummary"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["TDSummary"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["TDSummary"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["TDSummary"].SetSelection(section.StringColumnSelection);
                this.fillTripleDrawSummary();
            }
        }

        /// <summary>
        /// Chooses a format for each cell from its column's header text, so renaming a header in a
        /// grid changes how its cells are shown. Any header not matched falls to the default case.
        /// </summary>
        private void dgvTD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Cells of hidden columns hold no value (mono formats them too when sizing columns).
            if (e.Value == null)
                return;

            // A header text with no case and no "%" in it keeps the grid's default formatting.
            switch (dgv.Columns[e.ColumnIndex].HeaderText)
            {
                case "Card 1 (pd)":
                case "Card 2 (pd)":
                case "Card 3 (pd)":
                case "Card 4 (pd)":
                case "Card 5 (pd)":

                case "Card 1 (1d)":
                case "Card 2 (1d)":
                case "Card 3 (1d)":
                case "Card 4 (1d)":
                case "Card 5 (1d)":

                case "Card 1 (2d)":
                case "Card 2 (2d)":
                case "Card 3 (2d)":
                case "Card 4 (2d)":
                case "Card 5 (2d)":

                case "Card 1 (3d)":
                case "Card 2 (3d)":
                case "Card 3 (3d)":
                case "Card 4 (3d)":
                case "Card 5 (3d)":

                    // The cell value must be a boxed short card code; unboxing any other type
                    // throws. The backslash makes the first character of the returned text
                    // literal, so the cell shows the text from Tools instead of the stored number.
                    // The rest of the text is used as the format as-is.
                    e.CellStyle.Format = "\\" + Tools.reverseFullCardValue((short)e.Value);
                    e.CellStyle.ForeColor = Tools.cardColor((short)e.Value);
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    break;

                case "Pot":
                case "Rake":

                    // Pot and Rake call formatMoneyCell with the third argument false, while the
                    // money-won columns below pass true. That flag is the only difference between
                    // the two money groups.
                    formatMoneyCell(ref e, true, false);
                    break;

                case "Money Won ($)":
                case "$/Hand":
                case "$/100":

                    formatMoneyCell(ref e, true, true);
                    break;

                case "Money Won (BB)":
                case "Money Won (bb)":
                case "BB/100":
                case "BB/Hand":
                case "bb/100":
                case "bb/Hand":

                    // Big-blind based columns pass false as the second argument, which separates
                    // them from the dollar columns above.
                    formatMoneyCell(ref e, false);
                    break;


                case "LWPC (%)":
                case "Att To Steal (%)":
                case "Fold SB To Steal (%)":
                case "Fold BB To Steal (%)":
                case "W$WSF (%)":
                case "WTSD (%)":
                case "W$SD (%)":
                case "W$@SD (%)":
                case "Plyrs/Draw (%)":
                case "Win (%)":
                case "PFR (%)":
                case "PDR (%)":
                case "CPFR (%)":
                case "CPDR (%)":
                case "CCPF (%)":
                case "CCPD (%)":
                case "RFI (%)":
                case "VP$IP (%)":
                case "Plyrs/Flop (%)":
                case "Plyrs/Turn (%)":
                case "Plyrs/River (%)":
                case "Plyrs/SD (%)":
                case "Saw Flop (%)":
                case "Saw Turn (%)":
                case "Saw River (%)":
                case "Saw Draw (%)":
                case "W$WSD (%)":
                    // Every header in this list contains "%", so the default case would send them
                    // to the same formatter.
                    this.formatPercentageCell(ref e);
                    break;

                case "Plyrs/Hand":
                    // One decimal place, with _culture's number format supplying the decimal
                    // separator.
                    e.CellStyle.Format = "0.0";
                    e.CellStyle.FormatProvider = _culture.NumberFormat;
                    break;

                case "Platform":
                    // The value must be a boxed int; the platform name then replaces the number,
                    // using the same escaped-format method as the card columns.
                    e.CellStyle.Format = "\\" + Tools.getPlatformName((int)e.Value);
                    break;

                case "AF":
                case "AF (pd)":
                case "AF (1d)":
                case "AF (2d)":
                case "AF (3d)":
                    // AF columns get numeric formatting, while the AFq columns below are shown as
                    // percentages.
                    this.formatNumCell(ref e);
                    break;

                case "AFq":
                case "AFq (pd)":
                case "AFq (1d)":
                case "AFq (2d)":
                case "AFq (3d)":
                    this.formatPercentageCell(ref e);
                    break;

                default:
                    // Fallback: any other header containing "%" gets percentage formatting, so a
                    // new percentage column needs no case of its own.
                    if (dgv.Columns[e.ColumnIndex].HeaderText.Contains("%"))
                    {
                        this.formatPercentageCell(ref e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Selecting a session reloads the hands grid for that session.
        /// </summary>
        private void dgvTDSessions_SelectionChanged(object sender, EventArgs e)
        {
            this.fillTripleDrawSessionsHands();
        }

        /// <summary>
        /// Same column-dialog sequence for the "TDSessions" entry.
        /// </summary>
        private void btnTDSessionsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["TDSessions"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["TDSessions"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["TDSessions"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["TDSessions"].SetSelection(section.StringColumnSelection);
                this.fillTripleDrawSessions();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "TDSessionsHands" entry. It refills through the same
        /// method the session selection handler uses.
        /// </summary>
        private void btnTDSessionsHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["TDSessionsHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["TDSessionsHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["TDSessionsHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["TDSessionsHands"].SetSelection(section.StringColumnSelection);
                this.fillTripleDrawSessionsHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "TDHands" entry.
        /// </summary>
        private void btnTDHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["TDHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["TDHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["TDHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["TDHands"].SetSelection(section.StringColumnSelection);
                this.fillTripleDrawHands();
            }
        }

        private void dgvTDHand_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // A RowIndex of -1 is the header row, which holds no hand, so double-clicks there are
            // ignored, as are double-clicks when no row is selected.
            if (dgv.SelectedRows.Count > 0 && e.RowIndex >= 0)
            {
                // Column 0 must hold the hand id as a boxed int, or the cast throws.
                int id = (int)dgv[0, e.RowIndex].Value;
                frmHandPlayback frm = new frmHandPlayback(this, id, HandType.DeuceToSevenTripleDrawRing);
                // The playback form is checked for disposal before Show, since its constructor can
                // leave it disposed. Show opens it without blocking, so several playback windows
                // can be open at once.
                if (!frm.IsDisposed) frm.Show();
            }
        }

        private void btnOnGameDelFolder_Click(object sender, EventArgs e)
        {
            // Only the item at SelectedIndex is removed, even if more than one is selected.
            if (this.lstOnGameFolders.SelectedIndices.Count > 0)
            {
                this.lstOnGameFolders.Items.RemoveAt(this.lstOnGameFolders.SelectedIndex);
            }

            // The folder list in the configuration is rebuilt from every remaining list item, even
            // when nothing was removed. Each item must be a string for the foreach cast to
            // succeed.
            List<string> OnGameDatabaseFolders = new List<string>();
            foreach (string folder in this.lstOnGameFolders.Items)
            {
                OnGameDatabaseFolders.Add(folder);
            }
            frmMain.Configuration.onGameDatabaseFolders = OnGameDatabaseFolders;
        }

        /// <summary>
        /// Each selection change in the starting hands grid reloads the hands for the selected row.
        /// </summary>
        private void dgvFCDStartingHands_SelectionChanged(object sender, EventArgs e)
        {
            this.fillFCDStartingHandsHands();
        }

        /// <summary>
        /// Every state other than the StartingHands radio being checked is stored as FinalHands.
        /// The grid is then refilled so its grouping matches the stored setting.
        /// </summary>
        private void radFCDStartingHands_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radFCDStartingHandsStartingHands.Checked)
            {
                frmMain.Configuration.FCDStartingHandsGroupBy = GroupBy.StartingHands;
            }
            else
            {
                frmMain.Configuration.FCDStartingHandsGroupBy = GroupBy.FinalHands;
            }
            this.fillFCDStartingHands();
        }

        /// <summary>
        /// Selections cascade: a new position reloads the starting hands grid. If that refill
        /// changes its selection, the handler below reloads the hands grid in turn.
        /// </summary>
        private void dgvFCDPositions_SelectionChanged(object sender, EventArgs e)
        {
            this.fillFCDPositionsStartingHands();
        }

        /// <summary>
        /// Second step of the cascade: a new starting hand reloads the hands grid.
        /// </summary>
        private void dgvFCDPositionsStartingHands_SelectionChanged(object sender, EventArgs e)
        {
            this.fillFCDPositionsHands();
        }

        /// <summary>
        /// Same mapping as the starting hands radios, stored in FCDPositionsStartingHandsGroupBy,
        /// then that grid is refilled.
        /// </summary>
        private void radFCDPositionsStartingHands_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radFCDPositionsStartingHands.Checked)
            {
                frmMain.Configuration.FCDPositionsStartingHandsGroupBy = GroupBy.StartingHands;
            }
            else
            {
                frmMain.Configuration.FCDPositionsStartingHandsGroupBy = GroupBy.FinalHands;
            }
            this.fillFCDPositionsStartingHands();
        }

        /// <summary>
        /// Same column-dialog sequence for the "FCDStartingHands" entry.
        /// </summary>
        private void btnFCDStartingHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["FCDStartingHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["FCDStartingHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["FCDStartingHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["FCDStartingHands"].SetSelection(section.StringColumnSelection);
                this.fillFCDStartingHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "FCDStartingHandsHands" entry.
        /// </summary>
        private void btnFCDStartingHandsHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["FCDStartingHandsHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["FCDStartingHandsHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["FCDStartingHandsHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["FCDStartingHandsHands"].SetSelection(section.StringColumnSelection);
                this.fillFCDStartingHandsHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "FCDPositions" entry.
        /// </summary>
        private void btnFCDPositionsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["FCDPositions"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["FCDPositions"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["FCDPositions"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["FCDPositions"].SetSelection(section.StringColumnSelection);
                this.fillFCDPositions();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "FCDPositionsStartingHands" entry.
        /// </summary>
        private void btnFCDPositionsStartingHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["FCDPositionsStartingHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["FCDPositionsStartingHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["FCDPositionsStartingHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["FCDPositionsStartingHands"].SetSelection(section.StringColumnSelection);
                this.fillFCDPositionsStartingHands();
            }
        }

        /// <summary>
        /// Same column-dialog sequence for the "FCDPositionsHands" entry.
        /// </summary>
        private void btnFCDPositionsHandsColumns_Click(object sender, EventArgs e)
        {
            this.ColumnSelections["FCDPositionsHands"].SetSelection(ListSortedDataGridColumns(this.ColumnSelections["FCDPositionsHands"].DGV));
            FrmColSection section = new FrmColSection(this.ColumnSelections["FCDPositionsHands"]);
            if (section.ShowDialog() == DialogResult.OK)
            {
                this.ColumnSelections["FCDPositionsHands"].SetSelection(section.StringColumnSelection);
                this.fillFCDPositionsHands();
            }
        }

        private void lstPlayersFTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void lvHands_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any change to these radio buttons redraws the cash games graph, including the change on
        /// the radio being cleared.
        /// </summary>
        private void radHands_CheckedChanged(object sender, EventArgs e)
        {
            this.fillCashGamesGraph();
        }

        /// <summary>
        /// The menu item runs the same code as the button, passing null sender and args.
        /// </summary>
        private void mnuCashGamesGeneral_Click(object sender, EventArgs e)
        {
            this.btnCashGamesGeneral_Click(null, null);
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void txtPlayersEP_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard form disposal: the components container, which holds designer-created
        /// components, is disposed only on an explicit Dispose (disposing is true), not from a
        /// finalizer. base.Dispose then runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
