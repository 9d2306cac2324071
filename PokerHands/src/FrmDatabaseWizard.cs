/*
 * Collects a PostgreSQL login and a database name, creates the database, and registers it as the
 * active database in the shared settings of frmMain.Configuration. Typing a name recomputes the
 * read-only PostgreSQL name, and btnCreate_Click checks that name against the paths already
 * listed. Before creating, it writes the login into the settings and puts the old values back if
 * creation throws. Only after a successful creation does it add the list entry, set
 * ActivePokerHandsDB and close with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// First-run wizard: takes the PostgreSQL login, creates a first PokerHands database with
    /// PostgreCreate, adds it to the database list and makes it the active database of the settings.
    /// The caller reads it back from Config.ActivePokerHandsDB after DialogResult.OK.
    /// </summary>
    public class FrmDatabaseWizard : Form
    {
        private GroupBox grpServer;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblPort;
        private TextBox txtPort;
        private Label lblUser;
        private TextBox txtUser;
        private Label lblPwd;
        private TextBox txtPwd;
        private GroupBox grpDatabase;
        private Label lblName;
        private TextBox txtName;
        private Label lblPath;
        private TextBox txtPath;
        private Label lblIntro;
        private Button btnCreate;
        private Button btnCancel;

        public FrmDatabaseWizard()
        {
            InitializeComponent();
            Config config = frmMain.Configuration;
            txtAddress.Text = config.PostgreSQLAddress;
            txtPort.Text = config.PostgreSQLPort;
            txtUser.Text = config.PostgreSQLUser;
            txtPwd.Text = config.PostgreSQLPwd;
            // Setting the text raises txtName_TextChanged, so txtPath starts out filled with
            // "pokerhands".
            txtName.Text = "PokerHands";
        }

        /// <summary>
        /// Every run of non-word characters is removed and the rest lower-cased, so "My Hands 2"
        /// becomes "myhands2".
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Same rule as FrmAddDb: the PostgreSQL database name is the display name reduced to
            // lower-case word characters.
            txtPath.Text = Regex.Replace(txtName.Text, @"[^\w]+", "").ToLower();
        }

        /// <summary>
        /// Stores the login in the settings and creates the database. On any failure (wrong login,
        /// name taken, ...) the previous login is put back, the reason is shown and the wizard stays
        /// open.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // The name is derived again from txtPath instead of being used as displayed, so only
            // word characters reach PostgreCreate.
            string path = Regex.Replace(txtPath.Text, @"[^\w]+", "").ToLower();
            // A name made only of symbols, such as "!!!", is accepted by the length check but
            // leaves an empty path, so it is refused here.
            if (name.Length == 0 || name.Length > 256 || path.Length == 0)
            {
                MessageBox.Show("Please enter a database name (1 to 256 characters).", "Database name error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Config config = frmMain.Configuration;
            List<PokerHandsDBInfo> dbInfos = config.PokerHandsDBInfos;
            if (dbInfos == null)
                dbInfos = new List<PokerHandsDBInfo>();
            foreach (PokerHandsDBInfo pi in dbInfos)
            {
                // Stored paths carry the "%postgre%\" prefix. Each stored path is lower-cased and
                // the prefix removed before comparing, so "%postgre%\PokerHands" matches the path
                // "pokerhands".
                if (pi.Path.ToLower().Replace("%postgre%\\", "") == path)
                {
                    MessageBox.Show("The path %postgre%\\" + path + " is already used by another database.\r\nPlease choose a different name.", "Database path error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The current login is kept so that a failed attempt leaves the settings as they were.
            string oldAddress = config.PostgreSQLAddress;
            string oldPort = config.PostgreSQLPort;
            string oldUser = config.PostgreSQLUser;
            string oldPwd = config.PostgreSQLPwd;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Create only receives the settings object, so the entered login must already be
                // stored in it when Create is called.
                config.PostgreSQLAddress = txtAddress.Text.Trim();
                config.PostgreSQLPort = txtPort.Text.Trim();
                config.PostgreSQLUser = txtUser.Text.Trim();
                config.PostgreSQLPwd = txtPwd.Text;
                IDbCreate creator = new PostgreCreate(path, name);
                creator.Create(config);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // Errors while restoring are swallowed, so the message box still shows the
                // creation error.
                try
                {
                    config.PostgreSQLAddress = oldAddress;
                    config.PostgreSQLPort = oldPort;
                    config.PostgreSQLUser = oldUser;
                    config.PostgreSQLPwd = oldPwd;
                }
                catch
                {
                }
                MessageBox.Show(ex.Message, "Database creation failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor = Cursors.Default;

            PokerHandsDBInfo info = new PokerHandsDBInfo();
            info.Type = "PostgreSQL";
            info.Path = "%postgre%\\" + path;
            info.Active = true;
            // Every earlier entry is cleared, so the new database is the only one flagged active.
            foreach (PokerHandsDBInfo pi in dbInfos)
                pi.Active = false;
            dbInfos.Add(info);
            // The list is assigned back because it may be the new list created above when the
            // settings had none.
            config.PokerHandsDBInfos = dbInfos;
            config.ActivePokerHandsDB = info;

            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            lblIntro = new Label();
            grpServer = new GroupBox();
            lblAddress = new Label();
            txtAddress = new TextBox();
            lblPort = new Label();
            txtPort = new TextBox();
            lblUser = new Label();
            txtUser = new TextBox();
            lblPwd = new Label();
            txtPwd = new TextBox();
            grpDatabase = new GroupBox();
            lblName = new Label();
            txtName = new TextBox();
            lblPath = new Label();
            txtPath = new TextBox();
            btnCreate = new Button();
            btnCancel = new Button();
            grpServer.SuspendLayout();
            grpDatabase.SuspendLayout();
            this.SuspendLayout();
            //
            // lblIntro
            //
            lblIntro.Location = new Point(12, 9);
            lblIntro.Name = "lblIntro";
            lblIntro.Size = new Size(376, 44);
            lblIntro.Text = "Enter the settings of your PostgreSQL server and a name for your first PokerHands database. " +
                "The login must be allowed to create databases.";
            //
            // grpServer
            //
            grpServer.Controls.Add(lblAddress);
            grpServer.Controls.Add(txtAddress);
            grpServer.Controls.Add(lblPort);
            grpServer.Controls.Add(txtPort);
            grpServer.Controls.Add(lblUser);
            grpServer.Controls.Add(txtUser);
            grpServer.Controls.Add(lblPwd);
            grpServer.Controls.Add(txtPwd);
            grpServer.Location = new Point(12, 56);
            grpServer.Name = "grpServer";
            grpServer.Size = new Size(376, 130);
            grpServer.TabIndex = 0;
            grpServer.TabStop = false;
            grpServer.Text = "PostgreSQL server";
            lblAddress.Location = new Point(8, 24);
            lblAddress.Size = new Size(110, 18);
            lblAddress.Text = "Address:";
            lblAddress.TextAlign = ContentAlignment.MiddleRight;
            txtAddress.Location = new Point(124, 22);
            txtAddress.Size = new Size(240, 20);
            txtAddress.TabIndex = 0;
            lblPort.Location = new Point(8, 50);
            lblPort.Size = new Size(110, 18);
            lblPort.Text = "Port:";
            lblPort.TextAlign = ContentAlignment.MiddleRight;
            txtPort.Location = new Point(124, 48);
            txtPort.Size = new Size(80, 20);
            txtPort.TabIndex = 1;
            lblUser.Location = new Point(8, 76);
            lblUser.Size = new Size(110, 18);
            lblUser.Text = "User:";
            lblUser.TextAlign = ContentAlignment.MiddleRight;
            txtUser.Location = new Point(124, 74);
            txtUser.Size = new Size(240, 20);
            txtUser.TabIndex = 2;
            lblPwd.Location = new Point(8, 102);
            lblPwd.Size = new Size(110, 18);
            lblPwd.Text = "Password:";
            lblPwd.TextAlign = ContentAlignment.MiddleRight;
            txtPwd.Location = new Point(124, 100);
            txtPwd.Size = new Size(240, 20);
            txtPwd.TabIndex = 3;
            txtPwd.UseSystemPasswordChar = true;
            //
            // grpDatabase
            //
            grpDatabase.Controls.Add(lblName);
            grpDatabase.Controls.Add(txtName);
            grpDatabase.Controls.Add(lblPath);
            grpDatabase.Controls.Add(txtPath);
            grpDatabase.Location = new Point(12, 192);
            grpDatabase.Name = "grpDatabase";
            grpDatabase.Size = new Size(376, 78);
            grpDatabase.TabIndex = 1;
            grpDatabase.TabStop = false;
            grpDatabase.Text = "First database";
            lblName.Location = new Point(8, 24);
            lblName.Size = new Size(110, 18);
            lblName.Text = "Name:";
            lblName.TextAlign = ContentAlignment.MiddleRight;
            txtName.Location = new Point(124, 22);
            txtName.Size = new Size(240, 20);
            txtName.TabIndex = 0;
            txtName.TextChanged += new EventHandler(txtName_TextChanged);
            lblPath.Location = new Point(8, 50);
            lblPath.Size = new Size(110, 18);
            lblPath.Text = "PostgreSQL name:";
            lblPath.TextAlign = ContentAlignment.MiddleRight;
            txtPath.Location = new Point(124, 48);
            txtPath.ReadOnly = true;
            txtPath.Size = new Size(240, 20);
            txtPath.TabStop = false;
            //
            // btnCreate
            //
            btnCreate.Location = new Point(188, 280);
            btnCreate.Name = "btnCreate";
            btnCreate.Size = new Size(96, 28);
            btnCreate.TabIndex = 2;
            btnCreate.Text = "Create";
            btnCreate.UseVisualStyleBackColor = true;
            btnCreate.Click += new EventHandler(btnCreate_Click);
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(292, 280);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(96, 28);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // FrmDatabaseWizard
            //
            this.AcceptButton = btnCreate;
            this.CancelButton = btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 320);
            this.Controls.Add(lblIntro);
            this.Controls.Add(grpServer);
            this.Controls.Add(grpDatabase);
            this.Controls.Add(btnCreate);
            this.Controls.Add(btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDatabaseWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PokerHands database wizard";
            grpServer.ResumeLayout(false);
            grpServer.PerformLayout();
            grpDatabase.ResumeLayout(false);
            grpDatabase.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
