/*
 * Copies every field of frmMain.Configuration into controls when it opens, and writes them back
 * only when OK is pressed. InitializeComponent builds the six tabs through small helpers that
 * place a label and a control by row index. Folder rows carry their TextBox in the browse button's
 * Tag for one shared click handler. loadSettings also fills the deck list from the decks folder
 * beside the program.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Options dialog over frmMain.Configuration. One tab per poker site (screen name, history
    /// folder, play money), one for the PostgreSQL login and one for general preferences (card deck,
    /// minimize to tray). OK writes the values to the Config, which writes config.xml when the main
    /// window closes; Cancel leaves it unchanged.
    /// </summary>
    public class frmOptions : Form
    {
        private TabControl tabOptions;
        private TextBox txtFTPScreenName;
        private TextBox txtFTPHistoryPath;
        private CheckBox chkFTPPlayMoney;
        private TextBox txtPSScreenName;
        private TextBox txtPSHistoryPath;
        private CheckBox chkPSPlayMoney;
        private TextBox txtEPScreenName;
        private TextBox txtEPHistoryPath;
        private TextBox txtOnGameScreenName;
        private CheckBox chkOnGamePlayMoney;
        private TextBox txtPgAddress;
        private TextBox txtPgPort;
        private TextBox txtPgUser;
        private TextBox txtPgPwd;
        private ComboBox cmbDeck;
        private CheckBox chkMinimizeToTray;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Opens on the first tab.
        /// </summary>
        public frmOptions()
            : this(0)
        {
        }

        /// <summary>
        /// Opens on the given tab: 0 Full Tilt Poker, 1 PokerStars, 2 Everest Poker, 3 OnGame,
        /// 4 PostgreSQL, 5 General.
        /// </summary>
        public frmOptions(int tabIndex)
        {
            InitializeComponent();
            // An out-of-range index is ignored and the first tab stays selected. The controls have
            // to exist before loadSettings writes into them.
            if (tabIndex >= 0 && tabIndex < tabOptions.TabCount)
                tabOptions.SelectedIndex = tabIndex;
            loadSettings();
        }

        private void loadSettings()
        {
            Config config = frmMain.Configuration;
            txtFTPScreenName.Text = config.fullTiltScreenName;
            txtFTPHistoryPath.Text = config.fullTiltHistoryPath;
            chkFTPPlayMoney.Checked = config.fullTiltImportPlayMoney;
            txtPSScreenName.Text = config.PokerStarsScreenName;
            txtPSHistoryPath.Text = config.pokerStarsHistoryPath;
            chkPSPlayMoney.Checked = config.pokerStarsImportPlayMoney;
            txtEPScreenName.Text = config.EverestScreenName;
            txtEPHistoryPath.Text = config.EverestHistoryPath;
            txtOnGameScreenName.Text = config.onGameScreenName;
            chkOnGamePlayMoney.Checked = config.onGameImportPlayMoney;
            txtPgAddress.Text = config.PostgreSQLAddress;
            txtPgPort.Text = config.PostgreSQLPort;
            txtPgUser.Text = config.PostgreSQLUser;
            txtPgPwd.Text = config.PostgreSQLPwd;
            chkMinimizeToTray.Checked = config.MinimizeToTray;

            // The setting holds the deck's folder name under <program folder>\decks.
            Decks decks = new Decks(Path.Combine(Application.StartupPath, "decks"));
            // Each deck found is listed, and the one whose folder name equals the lowercased
            // setting is selected. If none matches, the list has no selection and OK leaves
            // config.Deck alone.
            foreach (Deck d in decks.DeckList)
            {
                cmbDeck.Items.Add(d);
                if (d.FolderName == config.Deck.ToLower())
                    cmbDeck.SelectedItem = d;
            }
        }

        /// <summary>
        /// Writes every value back. A changed screen name clears its cached player id, so the
        /// players panel's "Me" looks the new name up again.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Config config = frmMain.Configuration;
            try
            {
                // The comparison uses the trimmed text, so retyping the same name with spaces
                // around it keeps the cached id.
                if (config.fullTiltScreenName != txtFTPScreenName.Text.Trim())
                {
                    config.fullTiltScreenName = txtFTPScreenName.Text.Trim();
                    config.FullTiltScreenNameID = 0;
                }
                config.fullTiltHistoryPath = txtFTPHistoryPath.Text.Trim();
                config.fullTiltImportPlayMoney = chkFTPPlayMoney.Checked;

                if (config.PokerStarsScreenName != txtPSScreenName.Text.Trim())
                {
                    config.PokerStarsScreenName = txtPSScreenName.Text.Trim();
                    config.PokerStarsScreenNameID = 0;
                }
                config.pokerStarsHistoryPath = txtPSHistoryPath.Text.Trim();
                config.pokerStarsImportPlayMoney = chkPSPlayMoney.Checked;

                if (config.EverestScreenName != txtEPScreenName.Text.Trim())
                {
                    config.EverestScreenName = txtEPScreenName.Text.Trim();
                    config.EverestScreenNameID = 0;
                }
                // Everest has no play-money option on this form, so only its name and folder are
                // written.
                config.EverestHistoryPath = txtEPHistoryPath.Text.Trim();

                if (config.onGameScreenName != txtOnGameScreenName.Text.Trim())
                {
                    config.onGameScreenName = txtOnGameScreenName.Text.Trim();
                    config.onGameScreenNameID = 0;
                }
                config.onGameImportPlayMoney = chkOnGamePlayMoney.Checked;

                config.PostgreSQLAddress = txtPgAddress.Text.Trim();
                config.PostgreSQLPort = txtPgPort.Text.Trim();
                config.PostgreSQLUser = txtPgUser.Text.Trim();
                // Only the password is not trimmed, so leading or trailing spaces stay part of it.
                config.PostgreSQLPwd = txtPgPwd.Text;
                config.MinimizeToTray = chkMinimizeToTray.Checked;

                Deck deck = cmbDeck.SelectedItem as Deck;
                // Comparing with the lowercased setting means reselecting the deck already in use
                // notifies no replay.
                if (deck != null && deck.FolderName != config.Deck.ToLower())
                {
                    config.Deck = deck.FolderName;
                    // Open hand replays redraw their cards with the new deck.
                    foreach (frmHandPlayback f in frmMain.PlaybackForms)
                    {
                        // Null and disposed entries are skipped; each live replay window is told
                        // the new folder name.
                        if (f != null && !f.IsDisposed)
                            f.NotifyDeckChange(deck.FolderName);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any assignment stops the remaining writes, but the values
                // already assigned stay in the Config, and the dialog stays open.
                MessageBox.Show(ex.Message, "Options not saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // btnOk has no DialogResult of its own, so ShowDialog callers see OK only after every
            // write has succeeded.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Lets the user pick the folder of the TextBox given in the button's Tag.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Tag is set to the TextBox by addFolderRow, so this handler must be wired only to
            // buttons made there.
            TextBox txt = (TextBox)((Button)sender).Tag;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Only an existing folder is preselected; on cancel the TextBox keeps its text.
                if (Directory.Exists(txt.Text))
                    dlg.SelectedPath = txt.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    txt.Text = dlg.SelectedPath;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Adds a right-aligned label and a control on row <paramref name="row"/> of a tab page.
        /// </summary>
        private void addRow(TabPage page, int row, string label, Control control, int width)
        {
            Label lbl = new Label();
            // Rows are 28 pixels apart. For row 2 the label sits at y 72 and the control at y 71.
            lbl.Location = new Point(8, 16 + row * 28);
            lbl.Size = new Size(120, 18);
            lbl.Text = label;
            lbl.TextAlign = ContentAlignment.MiddleRight;
            // Controls start at x 134, just past the 120-wide label that begins at x 8.
            control.Location = new Point(134, 15 + row * 28);
            control.Size = new Size(width, 20);
            page.Controls.Add(lbl);
            page.Controls.Add(control);
        }

        /// <summary>
        /// A history folder row: its TextBox and a "..." button that browses for it.
        /// </summary>
        private void addFolderRow(TabPage page, int row, TextBox txt)
        {
            addRow(page, row, "History folder:", txt, 220);
            Button btn = new Button();
            // The button sits at x 358, right of the 220-wide folder TextBox (134 + 220 = 354),
            // and at y 14 + row * 28.
            btn.Location = new Point(358, 14 + row * 28);
            btn.Size = new Size(28, 22);
            btn.Text = "...";
            // The Tag carries the TextBox to btnBrowse_Click, so one handler serves every folder
            // row.
            btn.Tag = txt;
            btn.UseVisualStyleBackColor = true;
            btn.Click += new EventHandler(btnBrowse_Click);
            page.Controls.Add(btn);
        }

        private void addCheckRow(TabPage page, int row, CheckBox chk, string text)
        {
            // A check box has no separate label and lines up with the other rows' controls at x
            // 134.
            chk.Location = new Point(134, 14 + row * 28);
            chk.Size = new Size(250, 22);
            chk.Text = text;
            page.Controls.Add(chk);
        }

        private TabPage newPage(string text)
        {
            TabPage page = new TabPage(text);
            page.Padding = new Padding(3);
            page.UseVisualStyleBackColor = true;
            // Pages are added in call order, which fixes the tab indexes the frmOptions(int)
            // constructor accepts.
            tabOptions.TabPages.Add(page);
            return page;
        }

        /// <summary>
        /// The order of the newPage calls gives tab indexes 0 to 5, so reordering them changes what
        /// callers of frmOptions(int) open. Labels and browse buttons are created inside the
        /// helpers and are not kept in fields.
        /// </summary>
        private void InitializeComponent()
        {
            tabOptions = new TabControl();
            txtFTPScreenName = new TextBox();
            txtFTPHistoryPath = new TextBox();
            chkFTPPlayMoney = new CheckBox();
            txtPSScreenName = new TextBox();
            txtPSHistoryPath = new TextBox();
            chkPSPlayMoney = new CheckBox();
            txtEPScreenName = new TextBox();
            txtEPHistoryPath = new TextBox();
            txtOnGameScreenName = new TextBox();
            chkOnGamePlayMoney = new CheckBox();
            txtPgAddress = new TextBox();
            txtPgPort = new TextBox();
            txtPgUser = new TextBox();
            txtPgPwd = new TextBox();
            cmbDeck = new ComboBox();
            chkMinimizeToTray = new CheckBox();
            btnOk = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            //
            // tabOptions
            //
            tabOptions.Location = new Point(8, 8);
            tabOptions.Name = "tabOptions";
            tabOptions.Size = new Size(404, 170);
            tabOptions.TabIndex = 0;

            TabPage page = newPage("Full Tilt Poker");
            addRow(page, 0, "Screen name:", txtFTPScreenName, 250);
            addFolderRow(page, 1, txtFTPHistoryPath);
            addCheckRow(page, 2, chkFTPPlayMoney, "Import play money hands");

            page = newPage("PokerStars");
            addRow(page, 0, "Screen name:", txtPSScreenName, 250);
            addFolderRow(page, 1, txtPSHistoryPath);
            addCheckRow(page, 2, chkPSPlayMoney, "Import play money hands");

            page = newPage("Everest");
            addRow(page, 0, "Screen name:", txtEPScreenName, 250);
            addFolderRow(page, 1, txtEPHistoryPath);

            page = newPage("OnGame");
            addRow(page, 0, "Screen name:", txtOnGameScreenName, 250);
            addCheckRow(page, 1, chkOnGamePlayMoney, "Import play money hands");

            page = newPage("PostgreSQL");
            addRow(page, 0, "Server address:", txtPgAddress, 250);
            addRow(page, 1, "Port:", txtPgPort, 80);
            addRow(page, 2, "User:", txtPgUser, 250);
            addRow(page, 3, "Password:", txtPgPwd, 250);
            txtPgPwd.UseSystemPasswordChar = true;

            page = newPage("General");
            cmbDeck.DropDownStyle = ComboBoxStyle.DropDownList;
            addRow(page, 0, "Card deck:", cmbDeck, 250);
            addCheckRow(page, 1, chkMinimizeToTray, "Minimize to the notification area");
            //
            // btnOk
            //
            btnOk.Location = new Point(236, 186);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(84, 26);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(328, 186);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(84, 26);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // frmOptions
            //
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 222);
            this.Controls.Add(tabOptions);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
