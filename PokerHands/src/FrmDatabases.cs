/*
 * Shows the databases listed in the settings and adds new PostgreSQL databases to that list. It
 * also switches the main window to a selected database. The list in _dbInfos is written back to
 * _config after each successful add or switch, and fillList then rebuilds the ListView from it. A
 * switch is recorded only when frmMain.DatabaseConnection is open after _frmMain.useDatabase
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Lists the databases kept in the settings, creates new PostgreSQL databases (FrmAddDb, then
    /// PostgreCreate) and makes one of them the active database of the main window.
    /// </summary>
    public class FrmDatabases : Form
    {
        private ListView lvDatabases;
        private ColumnHeader colPath;
        private ColumnHeader colType;
        private ColumnHeader colActive;
        private Button btnAdd;
        private Button btnUse;
        private Button btnClose;

        private Config _config;
        private frmMain _frmMain;
        /// <summary>
        /// Working copy of Config.PokerHandsDBInfos; written back to the settings after each change.
        /// </summary>
        private List<PokerHandsDBInfo> _dbInfos;

        public FrmDatabases(Config config, frmMain frmMain)
        {
            InitializeComponent();
            _config = config;
            _frmMain = frmMain;
            // If the settings hold no list, an empty one is used, and it reaches the settings only
            // on the first add or switch.
            _dbInfos = _config.PokerHandsDBInfos;
            if (_dbInfos == null)
                _dbInfos = new List<PokerHandsDBInfo>();
            fillList();
        }

        /// <summary>
        /// Shows the list; the database the settings name as active is marked, whatever the list's
        /// own active flags say.
        /// </summary>
        private void fillList()
        {
            PokerHandsDBInfo active = _config.ActivePokerHandsDB;
            lvDatabases.Items.Clear();
            foreach (PokerHandsDBInfo info in _dbInfos)
            {
                // Entries are matched by Type and Path values rather than by reference, since the
                // active entry is a separate object in the settings.
                bool isActive = active != null && active.Type == info.Type && active.Path == info.Path;
                ListViewItem item = new ListViewItem(new string[] { info.Path, info.Type, isActive ? "Yes" : "" });
                item.Tag = info;
                lvDatabases.Items.Add(item);
            }
            // Rebuilding the list clears the selection, so Use stays disabled until a row is
            // picked again.
            btnUse.Enabled = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The entry is filled in, and added to the list, only after the dialog is confirmed
            // and creation succeeds.
            PokerHandsDBInfo info = new PokerHandsDBInfo();
            using (FrmAddDb frm = new FrmAddDb(_dbInfos))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The PostgreSQL name is passed first and the display name second, the same
                    // order the wizard uses.
                    IDbCreate creator = new PostgreCreate(frm.DbPath, frm.DbName);
                    creator.Create(_config);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Database creation failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
                info.Type = frm.DbType;
                info.Path = "%postgre%\\" + frm.DbPath;
            }

            _dbInfos.Add(info);
            _config.PokerHandsDBInfos = _dbInfos;
            fillList();
            // fillList keeps the order of _dbInfos, so the appended database is the last row.
            // Selecting it enables Use through SelectedIndexChanged.
            lvDatabases.Items[lvDatabases.Items.Count - 1].Selected = true;
        }

        /// <summary>
        /// Has the main window connect to the selected database and, once it is connected, records
        /// it as the active one (list flags and Config.ActivePokerHandsDB). useDatabase reports its
        /// own failures. The cached player ids of the screen names belong to the database left, so
        /// they are cleared, as Options does for a changed name, and "Me" looks the names up again.
        /// </summary>
        private void btnUse_Click(object sender, EventArgs e)
        {
            // A double-click also ends up here, so there may be no selection.
            if (lvDatabases.SelectedItems.Count == 0)
                return;
            PokerHandsDBInfo selected = (PokerHandsDBInfo)lvDatabases.SelectedItems[0].Tag;

            Cursor = Cursors.WaitCursor;
            _frmMain.useDatabase(selected);
            Cursor = Cursors.Default;
            // useDatabase reports its own errors. A connection that is missing or closed
            // afterwards means nothing is recorded.
            if (frmMain.DatabaseConnection == null || !frmMain.DatabaseConnection.IsOpen())
                return;

            // The comparison is by reference against the selected row's Tag, so exactly one entry
            // ends up flagged.
            foreach (PokerHandsDBInfo info in _dbInfos)
                info.Active = (info == selected);
            _config.PokerHandsDBInfos = _dbInfos;
            _config.ActivePokerHandsDB = selected;
            _config.FullTiltScreenNameID = 0;
            _config.PokerStarsScreenNameID = 0;
            _config.EverestScreenNameID = 0;
            _config.onGameScreenNameID = 0;
            fillList();
        }

        private void lvDatabases_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = lvDatabases.SelectedItems.Count > 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            lvDatabases = new ListView();
            colPath = new ColumnHeader();
            colType = new ColumnHeader();
            colActive = new ColumnHeader();
            btnAdd = new Button();
            btnUse = new Button();
            btnClose = new Button();
            this.SuspendLayout();
            //
            // lvDatabases
            //
            lvDatabases.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvDatabases.Columns.AddRange(new ColumnHeader[] { colPath, colType, colActive });
            lvDatabases.FullRowSelect = true;
            lvDatabases.HideSelection = false;
            lvDatabases.Location = new Point(12, 12);
            lvDatabases.MultiSelect = false;
            lvDatabases.Name = "lvDatabases";
            lvDatabases.Size = new Size(380, 200);
            lvDatabases.TabIndex = 0;
            lvDatabases.View = View.Details;
            lvDatabases.SelectedIndexChanged += new EventHandler(lvDatabases_SelectedIndexChanged);
            lvDatabases.DoubleClick += new EventHandler(btnUse_Click);
            colPath.Text = "Database";
            colPath.Width = 220;
            colType.Text = "Type";
            colType.Width = 90;
            colActive.Text = "Active";
            colActive.Width = 60;
            //
            // btnAdd
            //
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Location = new Point(402, 12);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(100, 26);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "Add...";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            //
            // btnUse
            //
            btnUse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUse.Enabled = false;
            btnUse.Location = new Point(402, 44);
            btnUse.Name = "btnUse";
            btnUse.Size = new Size(100, 26);
            btnUse.TabIndex = 2;
            btnUse.Text = "Use";
            btnUse.UseVisualStyleBackColor = true;
            btnUse.Click += new EventHandler(btnUse_Click);
            //
            // btnClose
            //
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new Point(402, 186);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 26);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            //
            // FrmDatabases
            //
            this.CancelButton = btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(514, 224);
            this.Controls.Add(lvDatabases);
            this.Controls.Add(btnAdd);
            this.Controls.Add(btnUse);
            this.Controls.Add(btnClose);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "FrmDatabases";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Databases";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
