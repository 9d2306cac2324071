/*
 * Lets the user pick several PokerStars tournament summary text files and stores each tournament
 * and its finishing list through the ImportPokerStars instance passed to the constructor. Each
 * file is read line by line into one HandInformation plus a list of SummaryResult entries. A
 * tournament is written when the next tournament header appears or when the file ends. A file that
 * throws is logged and counted as failed, and the remaining files are still read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Imports PokerStars tournament summary files chosen by the user: each tournament goes into
    /// the tournaments table and each listed player's finish and winnings into tournaments_results,
    /// through the given PokerStars importer, as ImportFullTilt.ReadTourneySummary does for Full
    /// Tilt summaries.
    /// </summary>
    public class FrmImportStarsTourneySummaries : Form
    {
        private Label lblInfo;
        private Button btnSelect;
        private TextBox txtLog;
        private Label lblCount;
        private Button btnClose;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Every database write goes through this importer, so it must be set before any file is
        /// read.
        /// </summary>
        private ImportPokerStars _import;

        public FrmImportStarsTourneySummaries(ImportPokerStars import)
        {
            InitializeComponent();
            _import = import;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the log and the count label as they were.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            int tournaments = 0;
            int failedFiles = 0;
            Cursor = Cursors.WaitCursor;
            foreach (string file in openFileDialog.FileNames)
            {
                // An exception ends only the current file. Tournaments already stored from that
                // file stay in the database but are not added to the total, because the returned
                // count is never received.
                try
                {
                    tournaments += ReadSummaryFile(file);
                }
                catch (Exception ex)
                {
                    failedFiles++;
                    txtLog.AppendText("Error in " + file + ": " + ex.Message + "\r\n");
                }
            }
            Cursor = Cursors.Default;
            // With 3 files selected and 1 failing, this reads "N tournament(s) imported from 2
            // file(s), 1 file(s) failed."
            lblCount.Text = tournaments.ToString() + " tournament(s) imported from " + (openFileDialog.FileNames.Length - failedFiles).ToString() +
                " file(s)" + (failedFiles > 0 ? ", " + failedFiles.ToString() + " file(s) failed" : "") + ".";
            txtLog.AppendText(lblCount.Text + "\r\n");
        }

        /// <summary>
        /// Reads one summary file (it may hold several summaries, each starting with its
        /// "PokerStars Tournament #..." line) and stores every tournament found with its results.
        /// Returns the number of tournaments stored. Lines are trimmed first, since the patterns are
        /// anchored and the result lines are indented in the files.
        /// </summary>
        public int ReadSummaryFile(string path)
        {
            int count = 0;
            HandInformation hi = null;
            bool finished = false;
            List<SummaryResult> results = new List<SummaryResult>();

            using (StreamReader sr = new StreamReader(path))
            {
                string line;
                Match match;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    if ((match = RegexPokerStars.regTSummary.Match(line)).Success)
                    {
                        // A new header closes the previous tournament before its state is reset.
                        // The last tournament in the file is closed after the loop instead.
                        if (hi != null && StoreTournament(hi, finished, results))
                            count++;
                        hi = new HandInformation(2);
                        finished = false;
                        results.Clear();
                        // A header whose id does not parse as a long throws, and the whole file is
                        // reported as failed.
                        hi.t_external_id = long.Parse(match.Groups["t_id"].Value);
                        hi.t_name = match.Groups["t_game"].Value.Trim();
                        hi.t_structure = hi.t_name;
                        // Same rule as the tournament hands (ImportPokerStars.extractInfoFromHandStart).
                        hi.t_type_id = hi.t_name.Contains("Sit & Go") ? 1 : 2;
                        // "No Limit" and "Pot Limit" both contain "Limit", so they must be tested
                        // first. A name matching none of the three leaves structure_id as the new
                        // HandInformation set it.
                        if (hi.t_structure.Contains("No Limit"))
                            hi.structure_id = 1;
                        else if (hi.t_structure.Contains("Pot Limit"))
                            hi.structure_id = 2;
                        else if (hi.t_structure.Contains("Limit"))
                            hi.structure_id = 3;
                    }
                    else if (hi == null)
                        continue;
                    else if ((match = RegexPokerStars.regTBuyin.Match(line)).Success)
                    {
                        // "$10/$1 USD" or "$5/$5+$0.50": the stored buy-in includes the fee, as for
                        // Full Tilt. A bracketed note such as "[MTT with $150.00 beginning stack]"
                        // is not part of it.
                        hi.t_buyin = 0.0M;
                        string amounts = Regex.Replace(match.Groups["buyin"].Value, @"\[[^\]]*\]", "");
                        // Every number left after the bracket is removed is summed. "$5/$5+$0.50"
                        // gives 5 + 5 + 0.50 = 10.50, and "$10/$1 USD" gives 11.
                        foreach (Match amount in Regex.Matches(amounts, @"[0-9][0-9.,]*"))
                            hi.t_buyin += decimal.Parse(amount.Value, NumberStyles.Number, Globals.enUS);
                    }
                    else if ((match = RegexPokerStars.regTNbEntrants.Match(line)).Success)
                    {
                        // AllowThousands lets a count such as "1,234" parse as 1234.
                        hi.t_nb_players = int.Parse(match.Groups["nbentrants"].Value, NumberStyles.AllowThousands, Globals.enUS);
                    }
                    else if ((match = RegexPokerStars.regTStart.Match(line)).Success)
                    {
                        // Date and hour are joined with a space and parsed with the en-US culture,
                        // so the wording of the file must fit that culture.
                        hi.t_start = DateTime.Parse(match.Groups["t_date"].Value + " " + match.Groups["t_hour"].Value, Globals.enUS);
                    }
                    else if ((match = RegexPokerStars.regTEnd.Match(line)).Success)
                    {
                        hi.t_end = DateTime.Parse(match.Groups["t_date"].Value + " " + match.Groups["t_hour"].Value, Globals.enUS);
                        // This flag tells StoreTournament whether t_end came from the file or must
                        // be copied from t_start.
                        finished = true;
                    }
                    else if ((match = RegexPokerStars.regTPlayerITM.Match(line)).Success)
                    {
                        // Only in-the-money lines carry a win amount, which is parsed as a plain
                        // en-US number that may contain thousands separators.
                        results.Add(new SummaryResult(match, decimal.Parse(match.Groups["win"].Value, NumberStyles.Number, Globals.enUS)));
                    }
                    else if ((match = RegexPokerStars.regTPlayerNotITM.Match(line)).Success)
                    {
                        // A listed finisher without a prize is stored with winnings of 0.
                        results.Add(new SummaryResult(match, 0.0M));
                    }
                }
            }
            if (hi != null && StoreTournament(hi, finished, results))
                count++;
            // Only tournaments for which StoreTournament returned true are counted.
            return count;
        }

        /// <summary>
        /// Adds or updates the tournament, then stores each result (finish, money won) for the
        /// player of that name on PokerStars. A tournament without a finish line is stored as
        /// ending when it started, like Full Tilt's "still in progress" summaries.
        /// </summary>
        private bool StoreTournament(HandInformation hi, bool finished, List<SummaryResult> results)
        {
            if (!finished)
                hi.t_end = hi.t_start;
            _import.AddOrUpdateTournament(hi);
            // A zero id after AddOrUpdateTournament is taken to mean that no row is available, so
            // the results are dropped and the tournament is not counted.
            if (hi.t_id == 0)
                return false;
            foreach (SummaryResult result in results)
            {
                // Each result needs a player id, so the name is looked up or added first.
                int player_id = _import.FindOrAddPlayer(result.PlayerName);
                _import.CreateOrUpdateTResult(hi.t_id, player_id, result.Finish, result.Won);
            }
            return true;
        }

        /// <summary>
        /// One result line of a summary, kept until the tournament itself is stored.
        /// </summary>
        private class SummaryResult
        {
            public string PlayerName;
            public int Finish;
            public decimal Won;

            public SummaryResult(Match match, decimal won)
            {
                PlayerName = match.Groups["player_name"].Value.Trim();
                // A shared finish such as "1-3" is stored as its best place.
                Finish = int.Parse(match.Groups["finish"].Value.Split('-')[0], NumberStyles.AllowThousands, Globals.enUS);
                Won = won;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// btnClose is both the CancelButton and a button that returns OK, so pressing Escape or
        /// clicking Close both end the dialog with OK. Multiselect allows several files to be
        /// chosen in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            lblInfo = new Label();
            btnSelect = new Button();
            txtLog = new TextBox();
            lblCount = new Label();
            btnClose = new Button();
            openFileDialog = new OpenFileDialog();
            this.SuspendLayout();
            //
            // lblInfo
            //
            lblInfo.Location = new Point(12, 9);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(330, 32);
            lblInfo.Text = "Choose the tournament summary files (*.txt) saved by PokerStars. " +
                "Finishing places and winnings are added to the database.";
            //
            // btnSelect
            //
            btnSelect.Location = new Point(352, 12);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(110, 26);
            btnSelect.TabIndex = 0;
            btnSelect.Text = "Select files...";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += new EventHandler(btnSelect_Click);
            //
            // txtLog
            //
            txtLog.Location = new Point(12, 48);
            txtLog.Multiline = true;
            txtLog.Name = "txtLog";
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Vertical;
            txtLog.Size = new Size(450, 150);
            txtLog.TabIndex = 1;
            //
            // lblCount
            //
            lblCount.Location = new Point(12, 210);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(350, 18);
            //
            // btnClose
            //
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new Point(382, 206);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 26);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            //
            // openFileDialog
            //
            openFileDialog.Filter = "Tournament summaries (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog.Multiselect = true;
            openFileDialog.Title = "Choose PokerStars tournament summaries";
            //
            // FrmImportStarsTourneySummaries
            //
            this.CancelButton = btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(474, 242);
            this.Controls.Add(lblInfo);
            this.Controls.Add(btnSelect);
            this.Controls.Add(txtLog);
            this.Controls.Add(lblCount);
            this.Controls.Add(btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportStarsTourneySummaries";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import PokerStars tournament summaries";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
