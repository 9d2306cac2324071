/*
 * Shows one player's figures for one tournament and saves them. The constructor calls
 * InitializeComponent, which runs addRow for each number box, so every box has its range before
 * loadResult puts values in. loadResult reads the tournament row joined with the player's result
 * row and clamps each value into its box. If no row matches, OK is disabled. btnOk_Click writes
 * the buy-in to tournaments and the other four values to tournaments_results in two separate
 * UPDATEs, then closes with OK. If a write fails, it shows a message and the dialog stays open.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Edits one player's result in one tournament: the buy-in of the tournament, and the player's
    /// finish, money won, rebuys and add-ons. These are the figures the tournament summary's ROI
    /// and the tournaments grid's net worth are computed from (tr_moneywon - t_buyin -
    /// tr_amt_rebuy - tr_amt_addon). The values are written to the database on OK.
    /// </summary>
    public class FrmTourney : Form
    {
        private Label lblName;
        private Label lblBuyIn;
        private Label lblFinish;
        private Label lblMoneyWon;
        private Label lblRebuy;
        private Label lblAddon;
        private NumericUpDown numBuyIn;
        private NumericUpDown numFinish;
        private NumericUpDown numMoneyWon;
        private NumericUpDown numRebuy;
        private NumericUpDown numAddon;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Together these two ids identify the tournaments_results row that is read and updated;
        /// the tournament id alone selects the tournaments row.
        /// </summary>
        private int _tournamentId;
        private int _playerId;

        /// <summary>
        /// Reads the current values of the tournament and of the player's result in it, through the
        /// main form's static DatabaseConnection.
        /// </summary>
        public FrmTourney(frmMain frmMain, int tournamentId, int playerId)
        {
            InitializeComponent();
            _tournamentId = tournamentId;
            _playerId = playerId;
            loadResult();
        }

        /// <summary>
        /// A NULL amount (rebuys and add-ons are not set by the importers) is shown as 0.
        /// </summary>
        private void loadResult()
        {
            // This is an inner join, so a tournament with no result row for this player returns no
            // row, and the else branch runs.
            DbCommand cmd = frmMain.DatabaseConnection.CreateCommand("SELECT t.t_name, t.t_buyin, tr.tr_finish, tr.tr_moneywon, tr.tr_amt_rebuy, tr.tr_amt_addon FROM tournaments t JOIN tournaments_results tr ON tr.t_id=t.t_id WHERE t.t_id=@tid AND tr.player_id=@pid");
            cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("tid", DbType.Int32, _tournamentId));
            cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("pid", DbType.Int32, _playerId));
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                // Only the first row is used.
                if (reader.Read())
                {
                    this.Text = "Tournament results - " + (reader["t_name"] as string ?? "");
                    lblName.Text = reader["t_name"] as string ?? "";
                    // Each value goes through toDecimal, so a NULL becomes 0 and an out-of-range
                    // number is clamped before Value is set. Setting Value directly to an
                    // out-of-range number would throw.
                    numBuyIn.Value = toDecimal(reader["t_buyin"], numBuyIn);
                    numFinish.Value = toDecimal(reader["tr_finish"], numFinish);
                    numMoneyWon.Value = toDecimal(reader["tr_moneywon"], numMoneyWon);
                    numRebuy.Value = toDecimal(reader["tr_amt_rebuy"], numRebuy);
                    numAddon.Value = toDecimal(reader["tr_amt_addon"], numAddon);
                }
                else
                {
                    lblName.Text = "No result of this player in this tournament.";
                    // With OK disabled nothing can be written for a missing row, and Cancel still
                    // closes the dialog.
                    btnOk.Enabled = false;
                }
            }
            cmd.Dispose();
        }

        private static decimal toDecimal(object value, NumericUpDown num)
        {
            if (value == null || value is DBNull)
                return 0m;
            // The value is clamped to the box's range set by addRow. With the default Minimum of 0
            // and the Maximum of 100000000, a stored 150000000 shows as 100000000 and a stored -5
            // shows as 0. A value that Convert.ToDecimal cannot convert throws.
            return Math.Min(num.Maximum, Math.Max(num.Minimum, Convert.ToDecimal(value)));
        }

        /// <summary>
        /// The buy-in is a column of the tournament, the rest belong to the player's result row.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The buy-in is stored on the tournament row, so a change here is seen by every
                // player's result in that tournament.
                DbCommand cmd = frmMain.DatabaseConnection.CreateCommand("UPDATE tournaments SET t_buyin=@buyin WHERE t_id=@tid");
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("buyin", DbType.Decimal, numBuyIn.Value));
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("tid", DbType.Int32, _tournamentId));
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                cmd = frmMain.DatabaseConnection.CreateCommand("UPDATE tournaments_results SET tr_finish=@finish, tr_moneywon=@won, tr_amt_rebuy=@rebuy, tr_amt_addon=@addon WHERE t_id=@tid AND player_id=@pid");
                // Finish is set up with 0 decimal places, so the cast to int drops no fraction the
                // user could type.
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("finish", DbType.Int32, (int)numFinish.Value));
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("won", DbType.Decimal, numMoneyWon.Value));
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("rebuy", DbType.Decimal, numRebuy.Value));
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("addon", DbType.Decimal, numAddon.Value));
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("tid", DbType.Int32, _tournamentId));
                cmd.Parameters.Add(frmMain.DatabaseConnection.CreateParameter("pid", DbType.Int32, _playerId));
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // Setting DialogResult closes the modal form. btnOk has no DialogResult of its
                // own, so the form closes only after both UPDATEs succeed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The two UPDATEs run separately. If the second one fails, the buy-in written by
                // the first one stays saved.
                MessageBox.Show("Saving the tournament results failed.\r\nError: " + ex.Message);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            lblName = new Label();
            lblBuyIn = new Label();
            lblFinish = new Label();
            lblMoneyWon = new Label();
            lblRebuy = new Label();
            lblAddon = new Label();
            numBuyIn = new NumericUpDown();
            numFinish = new NumericUpDown();
            numMoneyWon = new NumericUpDown();
            numRebuy = new NumericUpDown();
            numAddon = new NumericUpDown();
            btnOk = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblName
            //
            lblName.Location = new System.Drawing.Point(12, 9);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(300, 20);
            //
            // the five value rows
            //
            addRow(lblBuyIn, "Buy-In ($):", numBuyIn, 0, 2);
            addRow(lblFinish, "Finish (place):", numFinish, 1, 0);
            addRow(lblMoneyWon, "Money Won ($):", numMoneyWon, 2, 2);
            addRow(lblRebuy, "Rebought ($):", numRebuy, 3, 2);
            addRow(lblAddon, "Addon ($):", numAddon, 4, 2);
            //
            // btnOk
            //
            btnOk.Location = new System.Drawing.Point(156, 190);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 5;
            btnOk.Text = "OK";
            btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(237, 190);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            //
            // FrmTourney
            //
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 225);
            this.Controls.Add(lblName);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTourney";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tournament results";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Places one label and its number box on row n below the name.
        /// </summary>
        private void addRow(Label label, string text, NumericUpDown num, int n, int decimals)
        {
            // Each row is 28 pixels below the one before it. For example, n = 2 puts the row at y
            // = 96 and n = 4 puts it at y = 152, above the buttons at 190.
            label.Location = new System.Drawing.Point(12, 40 + n * 28);
            label.Size = new System.Drawing.Size(140, 20);
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            num.DecimalPlaces = decimals;
            // Minimum is left at its default of 0, so negative amounts and a finish below 0 cannot
            // be entered.
            num.Maximum = 100000000m;
            num.Location = new System.Drawing.Point(160, 40 + n * 28);
            num.Size = new System.Drawing.Size(150, 20);
            // The rows take tab stops 0 to 4, which is why OK and Cancel use 5 and 6.
            num.TabIndex = n;
            // Only the money rows, which have 2 decimals, get thousands separators; the finish row
            // does not.
            num.ThousandsSeparator = decimals > 0;
            this.Controls.Add(label);
            this.Controls.Add(num);
        }
    }
}
