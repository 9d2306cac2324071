/*
 * Handles the main window's grid, menu, link and timer events. Two CellFormatting handlers pick a
 * display rule by column header text and turn stored codes and statistics into text, colours and
 * alignment. Column-chooser buttons pass a ColumnSelections entry through FrmColSection and refill
 * the grid, while note menu items work on the notes grid that belongs to the selected tab. Two
 * timers work through the shared _threads list of importers one head entry at a time under a lock
 * on that list: they start the head thread, copy its messages and keep the site status rows
 * current. The batch timer stops itself and refreshes once the list is empty, while the live timer
 * passes each finished site to its create method again.
 */
using Npgsql;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace PokerHands
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Formats the Badugi grids. Each branch only changes e.CellStyle and never e.Value, so the
        /// stored value keeps its original type and only its display changes.
        /// </summary>
        private void dgvBadugi_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView sndr = (DataGridView)sender;
            // Cells of hidden columns hold no value (mono formats them too when sizing columns).
            if (e.Value == null)
                return;

            // The rule is chosen from the header text, so renaming a header moves that column to
            // the default branch, where it gets percentage formatting only if the new text
            // contains "%".
            switch (sndr.Columns[e.ColumnIndex].HeaderText)
            {
                // These columns hold a card code that must be a boxed short, because any other
                // boxed type makes the cast throw. The format is a backslash followed by the card
                // text. A custom numeric format with no digit placeholders prints only its literal
                // text, and the backslash keeps the first character from being read as a format
                // specifier.
                case "Card 1 (pd)":
                case "Card 2 (pd)":
                case "Card 3 (pd)":
                case "Card 4 (pd)":
                case "Card 1 (1d)":
                case "Card 2 (1d)":
                case "Card 3 (1d)":
                case "Card 4 (1d)":
                case "Card 1 (2d)":
                case "Card 2 (2d)":
                case "Card 3 (2d)":
                case "Card 4 (2d)":
                case "Card 1 (3d)":
                case "Card 2 (3d)":
                case "Card 3 (3d)":
                case "Card 4 (3d)":
                    {
                        e.CellStyle.Format = "\\" + Tools.reverseFullCardValue((short)e.Value);
                        e.CellStyle.ForeColor = Tools.cardColor((short)e.Value);
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    }
                // Here the cell holds a BadugiHand object rather than a number. Only its colour is
                // set, from HandRank, and the text is left to the grid's default display of the
                // object.
                case "Hand (pd)":
                case "Hand (1d)":
                case "Hand (2d)":
                case "Hand (3d)":
                    {
                        BadugiHandEval.BadugiHand bH = (BadugiHandEval.BadugiHand)e.Value;
                        e.CellStyle.ForeColor = Tools.BadugiHandColor(bH.HandRank);
                        break;
                    }
                // Pot and Rake call formatMoneyCell with (true, false), dollar results with (true,
                // true) and big-blind results with (false) only, so moving a header between these
                // groups changes how it is shown.
                case "Pot":
                case "Rake":
                    {
                        formatMoneyCell(ref e, true, false);
                        break;
                    }
                case "Money Won ($)":
                case "$/Hand":
                case "$/100":
                    {
                        formatMoneyCell(ref e, true, true);
                        break;
                    }
                case "Money Won (BB)":
                case "Money Won (bb)":
                case "BB/100":
                case "BB/Hand":
                case "bb/100":
                case "bb/Hand":
                    {
                        formatMoneyCell(ref e, false);
                        break;
                    }

                // These statistics all go through the same percentage formatting, which is also
                // what the default branch gives any other header containing "%".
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
                    {
                        formatPercentageCell(ref e);
                        break;
                    }
                case "Plyrs/Hand":
                    {
                        //1 decimal digit
                        e.CellStyle.Format = "0.0";
                        // Because the provider comes from _culture, the decimal separator follows
                        // that culture: 4.56 shows as "4.6", or as "4,6" under a culture that uses
                        // a comma.
                        e.CellStyle.FormatProvider = _culture.NumberFormat;
                        break;
                    }
                case "Platform":
                    {
                        // The platform is stored as a boxed int id and shown by name through the
                        // same literal-format trick used for cards.
                        e.CellStyle.Format = "\\" + Tools.getPlatformName((int)e.Value);
                        break;
                    }
                // AF and its suffixed variants are formatted as plain numbers, while the AFq
                // family below uses percentage formatting.
                case "AF":
                case "AF (pd)":
                case "AF (1d)":
                case "AF (2d)":
                case "AF (3d)":
                    {
                        formatNumCell(ref e);
                        break;
                    }
                // AFq goes through formatPercentageCell even though its headers contain no "%", so
                // without these cases the default branch would leave it unformatted.
                case "AFq":
                case "AFq (pd)":
                case "AFq (1d)":
                case "AFq (2d)":
                case "AFq (3d)":
                    formatPercentageCell(ref e);
                    break;
                default:
                    // Any header not listed above that contains "%" gets percentage formatting,
                    // and every other header keeps the grid's default display.
                    if (sndr.Columns[e.ColumnIndex].HeaderText.Contains("%"))
                    {
                        formatPercentageCell(ref e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Shared CellFormatting handler for the Hold'em and draw grids. It follows the same
        /// header-text dispatch as the Badugi handler and adds rules for hands, board cards, hand
        /// status, buy-ins and ROI.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView sndr = (DataGridView)sender;
            // Cells of hidden columns hold no value (mono formats them too when sizing columns).
            if (e.Value == null)
                return;

            switch (sndr.Columns[e.ColumnIndex].HeaderText)
            {
                case "Hand":
                    {
                        // The two five-card-draw starting-hand grids store a hand-group number,
                        // while every other grid stores a hand value. The group text is wrapped in
                        // double quotes so the whole string is a literal, whereas the hand value
                        // uses the single leading backslash.
                        if ((sndr == dgvFCDStartingHands || sndr == dgvFCDPositionsStartingHands))
                        {
                            e.CellStyle.Format = "\"" + PokerHandEval.HandEvaluator.WriteHandGroup((int)e.Value) + "\"";
                        }
                        else
                        {
                            e.CellStyle.Format = "\\" + Tools.reverseHandValue((int)e.Value);
                        }
                        break;
                    }

                // Hole cards and the Flop, Turn and River columns all store the same boxed short
                // card code.
                case "Card 1 (pd)":
                case "Card 2 (pd)":
                case "Card 3 (pd)":
                case "Card 4 (pd)":
                case "Card 5 (pd)":
                case "Card 1 (ad)":
                case "Card 2 (ad)":
                case "Card 3 (ad)":
                case "Card 4 (ad)":
                case "Card 5 (ad)":
                case "Card (ad)":
                case "Card (pd)":
                case "Card":
                case "Flop":
                case "Turn":
                case "River":
                    {
                        e.CellStyle.Format = "\\" + Tools.reverseFullCardValue((short)e.Value);
                        e.CellStyle.ForeColor = Tools.cardColor((short)e.Value);
                        // Copying the colour to SelectionForeColor keeps the card's colour when
                        // its row is selected, instead of the grid's selection colour.
                        e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    }
                case "Money Won ($)":
                case "$/Hand":
                case "$/100":
                    {
                        formatMoneyCell(ref e, true, true);
                        break;
                    }
                case "Money Won (BB)":
                case "Money Won (bb)":
                case "BB/100":
                case "BB/Hand":
                case "bb/100":
                case "bb/Hand":
                    {
                        formatMoneyCell(ref e, false);
                        break;
                    }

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
                    {
                        formatPercentageCell(ref e);
                        break;
                    }
                case "Plyrs/Hand":
                    {
                        //1 decimal digit
                        e.CellStyle.Format = "0.0";
                        e.CellStyle.FormatProvider = _culture.NumberFormat;
                        break;
                    }
                case "Rake":
                case "Pot":
                    {
                        formatMoneyCell(ref e, true, false);
                        break;
                    }
                case "Hand Status":
                    {
                        // Hand Status holds a boxed short code, which Tools.handSee turns into
                        // literal display text.
                        e.CellStyle.Format = "\\" + Tools.handSee((short)e.Value);
                        break;
                    }
                case "$/Tourney":
                    {
                        // Per-tourney money uses formatMoneyCell's default arguments, unlike the
                        // dollar and big-blind columns above.
                        formatMoneyCell(ref e);
                        break;
                    }
                case "Buy-In":
                    {
                        // In a custom numeric format "$" is a literal character, so 5.5 shows as
                        // "$5.50" whatever currency symbol _culture has, while its NumberFormat
                        // still supplies the decimal separator.
                        e.CellStyle.Format = "$0.00";
                        e.CellStyle.FormatProvider = _culture.NumberFormat;
                        break;
                    }
                // Every AF suffix variant gets the same plain-number formatting, and the AFq
                // variants below get percentages.
                case "AF":
                case "AF (pf)":
                case "AF (f)":
                case "AF (t)":
                case "AF (r)":
                case "AF (pd)":
                case "AF (ad)":
                    {
                        formatNumCell(ref e);
                        break;
                    }
                case "AFq":
                case "AFq (pf)":
                case "AFq (f)":
                case "AFq (t)":
                case "AFq (r)":
                case "AFq (pd)":
                case "AFq (ad)":
                    formatPercentageCell(ref e);
                    break;

                case "ROI":
                    // ROI is formatted as a percentage only when the value is a boxed float, and
                    // any other type keeps the default display.
                    if (e.Value is float)
                        formatPercentageCell(ref e);
                    break;

                case "Saw":
                    //do not change the format
                    break;
                default:
                    // Headers not matched above that contain "%" get percentage formatting, and
                    // the rest are left as the grid shows them.
                    if (sndr.Columns[e.ColumnIndex].HeaderText.Contains("%"))
                    {
                        formatPercentageCell(ref e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clicking a starting hand reloads the hands grid for the new selection.
        /// </summary>
        private void dgvCashGamesStartingHands_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            fillCashGamesStartingHandsHands();
        }

        /// <summary>
        /// Column chooser pattern: the current column order of the grid is first written into the
        /// selection so the dialog opens with the layout the user sees. Only OK applies the
        /// dialog's choice and refills the grid. Cancel leaves the snapshot stored and the grid
        /// unchanged.
        /// </summary>
        private void btnCashGamesStartingHandsColumns_Click(object sender, EventArgs e)
        {
            // This must run before the dialog is built, because FrmColSection is given the
            // selection object and reads it.
            ColumnSelections["RingGamesStartingHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["RingGamesStartingHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["RingGamesStartingHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                // Apply the new choice, then refill so the grid is rebuilt with those columns.
                ColumnSelections["RingGamesStartingHands"].SetSelection(fColSec.StringColumnSelection);
                fillCashGamesStartingHands();
            }
        }

        /// <summary>
        /// Same column chooser pattern for the hands grid under cash-game starting hands.
        /// </summary>
        private void btnCashGamesStartingHandsHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["RingGamesStartingHandsHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["RingGamesStartingHandsHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["RingGamesStartingHandsHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["RingGamesStartingHandsHands"].SetSelection(fColSec.StringColumnSelection);
                fillCashGamesStartingHandsHands();
            }
        }

        /// <summary>
        /// Opens a Hold'em cash-game hand in the playback window for the id kept in the link's Tag.
        /// </summary>
        private void Hand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lnk = (LinkLabel)sender;
            try
            {
                // Tag must hold a boxed int. If it is null or of another type the cast throws, the
                // empty catch absorbs it, and the click does nothing.
                int handid = (int)lnk.Tag;
                // An id of 0 means the link has no hand behind it, so no window opens.
                if (handid != 0)
                {
                    // Show is modeless, so several playback windows can be open beside the main
                    // form.
                    frmHandPlayback handPlayback = new frmHandPlayback(this, handid, HandType.Ring);
                    handPlayback.Show();
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds a note for the player being browsed, and does nothing while no player is browsed
        /// (id 0).
        /// </summary>
        private void addNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_config.BrowsedPlayerID != 0)
            {
                FrmPlayerNote frm = new FrmPlayerNote(_config.BrowsedPlayerID);
                DialogResult dr = frm.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // The note is stamped with local time at the moment the dialog is confirmed,
                    // not when it was opened.
                    DateTime theDate = DateTime.Now;

                    // The player id comes back from the dialog rather than from _config.
                    addPlayerNote(frm.PlayerID, frm.Note, theDate);
                }
            }
        }

        /// <summary>
        /// Sets which note menu items are enabled just before the context menu shows, based on the
        /// browsed player and the rows selected in the current notes grid.
        /// </summary>
        private void mnuPlayerNotes_Opening(object sender, CancelEventArgs e)
        {
            DataGridView dgv;

            // Picks the notes grid for the visible tab: Hold'em splits into cash games and
            // tournaments, and an unknown tab falls back to the cash-game grid. The edit and
            // delete handlers repeat this chain, so all three must change together.
            if (tabCtrlMain.SelectedTab == tabPageHoldem)
            {
                if (tabControl.SelectedTab == tabPageCashGames)
                    dgv = dgvCashGamesSummaryPlayerNotes;
                else
                    dgv = dgvTSummaryPlayerNotes;
            }
            else if (tabCtrlMain.SelectedTab == tabPage5CardDraw)
                dgv = dgvFCDSummaryPlayerNotes;
            else if (tabCtrlMain.SelectedTab == tabPageBadugi)
                dgv = dgvBadugiSummaryPlayerNotes;
            else if (tabCtrlMain.SelectedTab == tabPageTD)
                dgv = dgvTDSummaryPlayerNotes;
            else
                dgv = dgvCashGamesSummaryPlayerNotes;


            // With no browsed player all three items are disabled, whatever rows are selected.
            if (_config.BrowsedPlayerID != 0)
            {
                this.addNoteToolStripMenuItem.Enabled = true;

                // Edit needs exactly one selected row, because the edit handler reads only the
                // first one.
                if (dgv.SelectedRows.Count == 1)
                {
                    editSelectedNoteToolStripMenuItem.Enabled = true;
                }
                else editSelectedNoteToolStripMenuItem.Enabled = false;
                // Delete is allowed for any number of selected rows from one upward.
                if (dgv.SelectedRows.Count >= 1)
                {
                    deleteSelectedNotesToolStripMenuItem.Enabled = true;
                }
                else deleteSelectedNotesToolStripMenuItem.Enabled = false;
            }
            else
            {
                editSelectedNoteToolStripMenuItem.Enabled = false;
                deleteSelectedNotesToolStripMenuItem.Enabled = false;
                addNoteToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Edits the first selected note in the notes grid of the current tab, and writes it back
        /// only when the dialog reports a change.
        /// </summary>
        private void editSelectedNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_config.BrowsedPlayerID != 0)
            {
                DataGridView dgv;

                if (tabCtrlMain.SelectedTab == tabPageHoldem)
                {
                    if (tabControl.SelectedTab == tabPageCashGames)
                        dgv = dgvCashGamesSummaryPlayerNotes;
                    else
                        dgv = dgvTSummaryPlayerNotes;
                }
                else if (tabCtrlMain.SelectedTab == tabPage5CardDraw)
                    dgv = dgvFCDSummaryPlayerNotes;
                else if (tabCtrlMain.SelectedTab == tabPageBadugi)
                    dgv = dgvBadugiSummaryPlayerNotes;
                else if (tabCtrlMain.SelectedTab == tabPageTD)
                    dgv = dgvTDSummaryPlayerNotes;
                else
                    dgv = dgvCashGamesSummaryPlayerNotes;

                if (dgv.SelectedRows.Count > 0)
                {
                    // Cell 0 holds the note id and cell 2 the note text, so these column positions
                    // must not move in the notes grid.
                    FrmPlayerNote frm = new FrmPlayerNote(_config.BrowsedPlayerID, (int)dgv.SelectedRows[0].Cells[0].Value, (string)dgv.SelectedRows[0].Cells[2].Value);
                    DialogResult dr = frm.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        // Confirming with OK but no change skips the write.
                        if (frm.NoteChanged)
                        {
                            editPlayerNote(frm.NoteID, frm.Note);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every selected note in the current tab's notes grid after a yes/no confirmation
        /// that shows how many notes will go.
        /// </summary>
        private void deleteSelectedNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_config.BrowsedPlayerID != 0)
            {

                DataGridView dgv;

                if (tabCtrlMain.SelectedTab == tabPageHoldem)
                {
                    if (tabControl.SelectedTab == tabPageCashGames)
                        dgv = dgvCashGamesSummaryPlayerNotes;
                    else
                        dgv = dgvTSummaryPlayerNotes;
                }
                else if (tabCtrlMain.SelectedTab == tabPage5CardDraw)
                    dgv = dgvFCDSummaryPlayerNotes;
                else if (tabCtrlMain.SelectedTab == tabPageBadugi)
                    dgv = dgvBadugiSummaryPlayerNotes;
                else if (tabCtrlMain.SelectedTab == tabPageTD)
                    dgv = dgvTDSummaryPlayerNotes;
                else
                    dgv = dgvCashGamesSummaryPlayerNotes;

                if (dgv.SelectedRows.Count >= 1)
                {
                    if (MessageBox.Show("You are about to delete " + dgv.SelectedRows.Count.ToString() + " notes.\r\n" + "Are you sure?", "Confirm deletion?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Notes are deleted one at a time by the id in cell 0. The grid is
                        // refilled only after the loop, because refilling inside it would rebuild
                        // the grid while its SelectedRows are still being walked.
                        foreach (DataGridViewRow dgvr in dgv.SelectedRows)
                        {
                            deletePlayerNote((int)dgvr.Cells[0].Value);
                        }

                        //update the grid
                        fillPlayerNotes();
                    }
                }
            }
        }

        /// <summary>
        /// Same column chooser pattern for the cash-game summary grid.
        /// </summary>
        private void btnCashGamesSummaryColumns_Click(object sender, EventArgs e)
        {

            ColumnSelections["RingGamesSummary"].SetSelection(ListSortedDataGridColumns(ColumnSelections["RingGamesSummary"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["RingGamesSummary"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["RingGamesSummary"].SetSelection(fColSec.StringColumnSelection);
                fillCashGamesSummary();
            }
        }

        private void btnCashGamesStartingHands_Click(object sender, EventArgs e)
        {
        }

        private void btnCashGamesSessionsExportData_Click(object sender, EventArgs e)
        {
        }

        private void btnCashGamesSessionsHandsExportData_Click(object sender, EventArgs e)
        {
        }

        private void btnCashGamesSummaryNotesExportData_Click(object sender, EventArgs e)
        {
        }

        private void btnCashGamesSummaryExportData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting a tournament reloads its hands grid.
        /// </summary>
        private void dgvTTournaments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            fillTTournamentsHands();
        }

        private void dgvTTournaments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click with no selected row does nothing.
            if (dgvTTournaments.SelectedRows.Count > 0)
            {
                // The tourney id is read from cell 0 of the first selected row and passed with the
                // browsed player id.
                FrmTourney frm = new FrmTourney(this, (int)dgvTTournaments.SelectedRows[0].Cells[0].Value, _config.BrowsedPlayerID);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // OK from the tourney dialog refills the summary, tournament list and graph so
                    // they all show its changes.
                    fillTSummary();
                    fillTTournaments();
                    fillTGraph();
                }
            }
        }

        /// <summary>
        /// Tournament starting-hand selection drives the hands grid below it.
        /// </summary>
        private void dgvTStartingHands_SelectionChanged(object sender, EventArgs e)
        {
            fillTStartingHandsHands();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Runs the batch import. _threads is used as a queue, and only its head importer is looked
        /// at on each tick. States move from Unstarted, through running, to finished. A finished
        /// head is removed, and when the list is empty the timer turns itself off.
        /// </summary>
        private void timerCheckThreadStates_Tick(object sender, EventArgs e)
        {
            // Every read and change of _threads here happens under this lock. The exit at the end
            // is the only release.
            Monitor.Enter(_threads);
            if (_threads.Count > 0)
            {
                // The shared static HandsCount total is shown before the head entry is examined.
                txtImportHandCount.Text = ImportHands.HandsCount.ToString();
                ImportHands ih = _threads[0];

                if (ih.ImportThread != null)
                {
                    // An unstarted head gets its start time recorded first, so the
                    // hands-per-second rate below is measured from the real start.
                    if (ih.ImportThread.ThreadState == System.Threading.ThreadState.Unstarted)
                    {
                        ih.ImportStart = DateTime.Now;
                        ih.ImportThread.Start();

                        // Status rows are fixed by position: row 0 for _importFT, 1 for _importPS,
                        // 2 for _importEP and 3 for _importOnGame, and column 2 holds the status
                        // text. The same mapping is used when a site finishes.
                        if (ih == _importFT)
                        {
                            //row0 of dgv
                            dgvImportSupportedSites.Rows[0].Cells[2].Value = statusRunning;
                        }
                        else if (ih == _importPS)
                        {
                            dgvImportSupportedSites.Rows[1].Cells[2].Value = statusRunning;
                        }
                        else if (ih == _importEP)
                        {
                            dgvImportSupportedSites.Rows[2].Cells[2].Value = statusRunning;
                        }
                        else if (ih == _importOnGame)
                        {
                            dgvImportSupportedSites.Rows[3].Cells[2].Value = statusRunning;
                        }
                    }
                    else if (ih.ImportThread.IsAlive)
                    {
                        // While the thread runs, its pending messages go to the import text box on
                        // each tick.
                        ih.addMessages(txtImport);
                        // The rate is this importer's own hand count over seconds since
                        // ImportStart, with one decimal in US format: 300 hands after 120 s shows
                        // "2.5".
                        txtImportHS.Text = ((double)ih.ClassHandCount / (DateTime.Now - ih.ImportStart).TotalSeconds).ToString("0.0", Globals.enUS.NumberFormat);
                    }
                    else
                    {
                        // A thread that is neither unstarted nor alive has finished, so its site
                        // row goes back to "Ready".
                        if (ih == _importFT)
                        {
                            dgvImportSupportedSites.Rows[0].Cells[2].Value = "Ready";
                        }
                        else if (ih == _importPS)
                        {
                            dgvImportSupportedSites.Rows[1].Cells[2].Value = "Ready";
                        }
                        else if (ih == _importEP)
                        {
                            dgvImportSupportedSites.Rows[2].Cells[2].Value = "Ready";
                        }
                        else if (ih == _importOnGame)
                        {
                            dgvImportSupportedSites.Rows[3].Cells[2].Value = "Ready";
                        }

                        // Messages are copied once more so anything written just before the thread
                        // ended is still shown.
                        ih.addMessages(txtImport);

                        // clean up
                        ih.ImportThread = null;
                        // The importer's thread reference is cleared and the head is removed, so
                        // the next importer becomes index 0.
                        _threads.RemoveAt(0);

                        // When nothing is left, the accumulated count is reset and the views are
                        // refreshed only if any hands were imported. The progress bar, status
                        // text, timer and live-import button then go back to idle. Otherwise the
                        // handler calls itself at once so the next importer starts without waiting
                        // a tick. Monitor lets the same thread enter the lock again, and each
                        // nested entry exits its own lock.
                        if (_threads.Count == 0)
                        {
                            if (ImportHands.HandsCount > 0)
                            {
                                ImportHands.HandsCount = 0;
                                ForceRefresh();
                            }

                            progressBar.Visible = false;
                            lblStatus.Text = statusReady;
                            timerCheckThreadStates.Enabled = false;
                            btnLiveImport.Enabled = true;
                        }
                        else
                        {
                            // call immediately if more to do
                            this.timerCheckThreadStates_Tick(null, null);
                        }
                    }
                }
                else
                {
                    // A head entry with no thread is dropped without touching the status rows.
                    _threads.RemoveAt(0);
                }
            }

            Monitor.Exit(_threads);
        }

        /// <summary>
        /// Runs live import. It has the same head-of-queue handling as the batch timer, but a
        /// finished site is passed back to its create method, and an empty or threadless queue
        /// stops live import.
        /// </summary>
        private void timerHud_Tick(object sender, EventArgs e)
        {
            System.Threading.Monitor.Enter(_threads);
            if (_threads.Count > 0)
            {
                txtImportHandCount.Text = ImportHands.HandsCount.ToString();

                // Keeps the tray's live-import item checked while importers are queued.
                if (!this.mnuTrayLiveImport.Checked)
                {
                    this.mnuTrayLiveImport.Checked = true;
                }

                ImportHands ih = _threads[0];

                if (ih.ImportThread != null)
                {
                    // No ImportStart is recorded here, since this timer shows no hands-per-second
                    // rate.
                    if (ih.ImportThread.ThreadState == System.Threading.ThreadState.Unstarted)
                    {
                        ih.ImportThread.Start();

                        if (ih == _importFT)
                        {
                            dgvImportSupportedSites.Rows[0].Cells[2].Value = statusRunning;
                        }
                        else if (ih == _importPS)
                        {
                            dgvImportSupportedSites.Rows[1].Cells[2].Value = statusRunning;
                        }
                        else if (ih == _importEP)
                        {
                            dgvImportSupportedSites.Rows[2].Cells[2].Value = statusRunning;
                        }
                        else if (ih == _importOnGame)
                        {
                            dgvImportSupportedSites.Rows[3].Cells[2].Value = statusRunning;
                        }
                    }
                    else if (ih.ImportThread.IsAlive)
                    {
                        ih.addMessages(txtImport);
                    }
                    else
                    {
                        // A finished importer's last messages are copied before its entry is
                        // dropped.
                        ih.addMessages(txtImport);

                        // clean up
                        ih.ImportThread = null;
                        _threads.RemoveAt(0);

                        // The finished importer is matched by reference to its site, and that
                        // site's create...ImportThread is called with true.
                        if (ih == _importFT)
                        {
                            createFTPImportThread(true);
                        }
                        else if (ih == _importPS)
                        {
                            createPSImportThread(true);
                        }
                        else if (ih == _importEP)
                        {
                            createEPImportThread(true);
                        }
                        else if (ih == _importOnGame)
                        {
                            createOnGameImportThread(true);
                        }
                    }
                }
                else
                {
                    // The head has no thread, so live import is stopped through the stop button
                    // handler.
                    btnImportStop_Click(null, null);
                }
            }
            else
            {
                // With nothing queued, live import is stopped the same way.
                btnImportStop_Click(null, null);
            }

            System.Threading.Monitor.Exit(_threads);
        }

        /// <summary>
        /// Each tick of this timer calls createEPImportThread with no argument.
        /// </summary>
        private void timerImportEverest_Tick(object sender, EventArgs e)
        {
            createEPImportThread();
        }

        /// <summary>
        /// Same column chooser pattern for the tournament summary grid.
        /// </summary>
        private void btnTSummaryColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["TSummary"].SetSelection(ListSortedDataGridColumns(ColumnSelections["TSummary"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["TSummary"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["TSummary"].SetSelection(fColSec.StringColumnSelection);
                fillTSummary();
            }
        }

        /// <summary>
        /// Same column chooser pattern for the tournaments list grid.
        /// </summary>
        private void btnTTournamentsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["TTournaments"].SetSelection(ListSortedDataGridColumns(ColumnSelections["TTournaments"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["TTournaments"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["TTournaments"].SetSelection(fColSec.StringColumnSelection);
                fillTTournaments();
            }
        }

        /// <summary>
        /// Same column chooser pattern for the tournament hands grid. After OK it calls
        /// fillTTournaments.
        /// </summary>
        private void btnTTournamentsHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["TTournamentsHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["TTournamentsHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["TTournamentsHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["TTournamentsHands"].SetSelection(fColSec.StringColumnSelection);
                fillTTournaments();
            }
        }

        /// <summary>
        /// Same column chooser pattern for the tournament starting-hands grid.
        /// </summary>
        private void btnTStartingHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["TStartingHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["TStartingHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["TStartingHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["TStartingHands"].SetSelection(fColSec.StringColumnSelection);
                fillTStartingHands();
            }
        }

        /// <summary>
        /// Same column chooser pattern for the hands grid under tournament starting hands.
        /// </summary>
        private void btnTStartingHandsHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["TStartingHandsHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["TStartingHandsHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["TStartingHandsHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["TStartingHandsHands"].SetSelection(fColSec.StringColumnSelection);
                fillTStartingHandsHands();
            }
        }

        /// <summary>
        /// Tournament version of the hand link. It opens playback as HandType.Tourney with the same
        /// Tag rules.
        /// </summary>
        private void THand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lnk = (LinkLabel)sender;
            try
            {
                int handid = (int)lnk.Tag;
                if (handid != 0)
                {
                    frmHandPlayback handPlayback = new frmHandPlayback(this, handid, HandType.Tourney);
                    handPlayback.Show();
                }
            }
            catch { }
        }

        /// <summary>
        /// Navigation goes from the outer tab control inward, so the inner tab is chosen once its
        /// parent page is showing.
        /// </summary>
        private void btnCashGamesSummary_Click(object sender, EventArgs e)
        {
            tabCtrlMain.SelectedTab = tabPageHoldem;
            tabControl.SelectedTab = tabPageCashGames;
            tabControlCashGames.SelectedTab = tabPageSummary;
        }

        private void btnTSummary_Click(object sender, EventArgs e)
        {
            tabCtrlMain.SelectedTab = tabPageHoldem;
            tabControl.SelectedTab = tabPageTournaments;
            tabControlTournaments.SelectedTab = tabPageTSummary;
        }

        /// <summary>
        /// Only the Hold'em inner tabs change here, so tabCtrlMain keeps whatever page it already
        /// shows.
        /// </summary>
        private void btnTTournaments_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPageTournaments;
            tabControlTournaments.SelectedTab = tabPageTTournaments;
        }

        private void btnTStartingHands_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPageTournaments;
            tabControlTournaments.SelectedTab = tabPageTStartingHands;
        }

        private void btnTGraph_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPageTournaments;
            tabControlTournaments.SelectedTab = tabPageTGraph;
        }

        /// <summary>
        /// Menu items forward to the matching button handlers, which ignore their arguments, so
        /// passing null is fine.
        /// </summary>
        private void mnuCashGamesSummary_Click(object sender, EventArgs e)
        {
            btnCashGamesSummary_Click(null, null);
        }

        private void mnuTSummary_Click(object sender, EventArgs e)
        {
            btnTSummary_Click(null, null);
        }

        private void mnuTTournaments_Click(object sender, EventArgs e)
        {
            btnTTournaments_Click(null, null);
        }

        private void mnuTStartingHands_Click(object sender, EventArgs e)
        {
            btnTStartingHands_Click(null, null);
        }

        private void mnuTGraph_Click(object sender, EventArgs e)
        {
            btnTGraph_Click(null, null);
        }

        /// <summary>
        /// Changing the inner tab and changing the main tab both end in browseTab.
        /// </summary>
        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            browseTab();
        }

        private void mnuDatabases_Click(object sender, EventArgs e)
        {
            FrmDatabases frm = new FrmDatabases(_config, this);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            frm.Dispose();
        }

        private void mnuConverter_Click(object sender, EventArgs e)
        {
            // The converter is shown modeless, so the main form stays usable while it is open.
            FrmConverter frm = new FrmConverter(this);
            frm.Show();
        }

        private void tabCtrlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            browseTab();
        }

        private void btnFCDSummaryColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["FCDSummary"].SetSelection(ListSortedDataGridColumns(ColumnSelections["FCDSummary"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["FCDSummary"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["FCDSummary"].SetSelection(fColSec.StringColumnSelection);
                fillFCDSummary();
            }
        }

        private void dgvFCDSessions_SelectionChanged(object sender, EventArgs e)
        {
            fillFCDSessionsHands();
        }

        private void btnFCDSessionsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["FCDSessions"].SetSelection(ListSortedDataGridColumns(ColumnSelections["FCDSessions"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["FCDSessions"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["FCDSessions"].SetSelection(fColSec.StringColumnSelection);
                fillFCDSessions();
            }
        }

        private void btnFCDSessionsHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["FCDSessionsHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["FCDSessionsHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["FCDSessionsHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["FCDSessionsHands"].SetSelection(fColSec.StringColumnSelection);
                fillFCDSessionsHands();
            }
        }

        /// <summary>
        /// Badugi version of the hand link, opened as HandType.BadugiRing.
        /// </summary>
        private void BadugiHand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lnk = (LinkLabel)sender;
            try
            {
                int handid = (int)lnk.Tag;
                if (handid != 0)
                {
                    frmHandPlayback handPlayback = new frmHandPlayback(this, handid, HandType.BadugiRing);
                    handPlayback.Show();
                }
            }
            catch { }
        }

        /// <summary>
        /// Five-card-draw version of the hand link, opened as HandType.FCDRing.
        /// </summary>
        private void FCDHand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lnk = (LinkLabel)sender;
            try
            {
                int handid = (int)lnk.Tag;
                if (handid != 0)
                {
                    frmHandPlayback handPlayback = new frmHandPlayback(this, handid, HandType.FCDRing);
                    handPlayback.Show();
                }
            }
            catch { }
        }

        /// <summary>
        /// Hand link for the TD tab's grids, opened as HandType.DeuceToSevenTripleDrawRing.
        /// </summary>
        private void TDHand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lnk = (LinkLabel)sender;
            try
            {
                int handid = (int)lnk.Tag;
                if (handid != 0)
                {
                    frmHandPlayback handPlayback = new frmHandPlayback(this, handid, HandType.DeuceToSevenTripleDrawRing);
                    handPlayback.Show();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the five-card-draw page, then its summary tab.
        /// </summary>
        private void btnFCDSummary_Click(object sender, EventArgs e)
        {
            tabCtrlMain.SelectedTab = tabPage5CardDraw;
            tabControl5CD.SelectedTab = tabPage5CDSummary;
        }

        private void mnuFCD_Click(object sender, EventArgs e)
        {
            btnFCDSummary_Click(null, null);
        }

        /// <summary>
        /// Same column chooser pattern for the Badugi summary grid.
        /// </summary>
        private void btnBadugiSummaryColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["BadugiSummary"].SetSelection(ListSortedDataGridColumns(ColumnSelections["BadugiSummary"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["BadugiSummary"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["BadugiSummary"].SetSelection(fColSec.StringColumnSelection);
                fillBadugiSummary();
            }
        }

        /// <summary>
        /// Same column chooser pattern for the Badugi sessions grid.
        /// </summary>
        private void btnBadugiSessionsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["BadugiSessions"].SetSelection(ListSortedDataGridColumns(ColumnSelections["BadugiSessions"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["BadugiSessions"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["BadugiSessions"].SetSelection(fColSec.StringColumnSelection);
                fillBadugiSessions();
            }
        }

        /// <summary>
        /// Selecting a Badugi session reloads its hands grid.
        /// </summary>
        private void dgvBadugiSessions_SelectionChanged(object sender, EventArgs e)
        {
            fillBadugiSessionsHands();
        }

        /// <summary>
        /// Same column chooser pattern for the Badugi session hands grid.
        /// </summary>
        private void btnBadugiSessionsHandsColumns_Click(object sender, EventArgs e)
        {
            ColumnSelections["BadugiSessionsHands"].SetSelection(ListSortedDataGridColumns(ColumnSelections["BadugiSessionsHands"].DGV));

            FrmColSection fColSec = new FrmColSection(ColumnSelections["BadugiSessionsHands"]);
            if (fColSec.ShowDialog() == DialogResult.OK)
            {
                ColumnSelections["BadugiSessionsHands"].SetSelection(fColSec.StringColumnSelection);
                fillBadugiSessionsHands();
            }
        }

        /// <summary>
        /// Badugi has a single main page, so only tabCtrlMain changes.
        /// </summary>
        private void btnBadugiSummary_Click(object sender, EventArgs e)
        {
            tabCtrlMain.SelectedTab = tabPageBadugi;
        }

        private void mnuBadugi_Click(object sender, EventArgs e)
        {
            btnBadugiSummary_Click(null, null);
        }

        /// <summary>
        /// An overload taking plain EventArgs that reloads the same starting-hands hands grid as
        /// the cell-click handler above.
        /// </summary>
        private void dgvCashGamesStartingHands_CellClick(object sender, EventArgs e)
        {
            fillCashGamesStartingHandsHands();
        }

        /// <summary>
        /// Selecting a table session reloads that session's hands.
        /// </summary>
        private void dgvCashGamesSessionsTables_SelectionChanged(object sender, EventArgs e)
        {
            fillCashGamesSessionsHands();
        }

        /// <summary>
        /// Cash-game grids chain by selection: choosing a position reloads its starting hands.
        /// </summary>
        private void dgvCashGamesPositions_SelectionChanged(object sender, EventArgs e)
        {
            fillCashGamesPositionsStartingHands();
        }

        /// <summary>
        /// Choosing one of those starting hands then reloads its hands.
        /// </summary>
        private void dgvCashGamesPositionsStartingHands_SelectionChanged(object sender, EventArgs e)
        {
            fillCashGamesPositionsHands();
        }

    }
}
