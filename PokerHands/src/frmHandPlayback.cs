/*
 * Shows one stored poker hand in three tabs: a per-player summary grid with the selected player's
 * notes, a table view that is replayed step by step, and the raw log with save, copy and convert
 * actions. The constructor registers with the main form, picks a cell formatter and a column set
 * for the hand type, loads rows and hand details from the database, then chooses a playback object
 * by platform_id and selects the first step. The step list and four navigation buttons drive
 * _playback.Step, and a locker flag prevents a second replay. A static table of seat layouts per
 * game type and player count is shared by every window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using BadugiHandEval;
using PokerHandEval;

using System.Data.Common;

namespace PokerHands
{
    /// <summary>
    /// The window stays usable only when GetHandInformation succeeds and platform_id matches a
    /// playback class. In the other two cases the constructor calls Close before returning.
    /// </summary>
    public class frmHandPlayback : Form
    {
        /// <summary>
        /// Owns mnuPlayerNotes, which is created with this container, and Dispose releases it along
        /// with the container.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox2;
        private Button btnStart;
        private Button btnEnd;
        private Button btnNext;
        private Button btnPrevious;
        private GroupBox groupBox3;
        /// <summary>
        /// The bet labels, board pictures, markers and panels are public, so the playback object,
        /// which receives this form in its constructor, can reach them.
        /// </summary>
        public Label lblBet9;
        public Label lblBet8;
        public Label lblBet7;
        public Label lblBet6;
        public Label lblBet5;
        public Label lblBet4;
        public Label lblBet3;
        public Label lblBet2;
        public Label lblBet1;
        /// <summary>
        /// Holds one entry per playback step. An entry's index is the number passed to
        /// _playback.Step, so once index 3 is selected, steps 0 to 3 have been applied.
        /// </summary>
        public ListBox lstVerbose;
        public Label lblPot;
        /// <summary>
        /// The five board pictures sit left to right at x 234, 300, 368, 435 and 503, all at y 193.
        /// picCardBoard1 is the leftmost and picCardBoard5 the rightmost.
        /// </summary>
        public PictureBox picCardBoard5;
        public PictureBox picCardBoard4;
        public PictureBox picCardBoard3;
        public PictureBox picCardBoard2;
        public PictureBox picCardBoard1;
        /// <summary>
        /// InitializeComponent places picD, picBB and picSB at (160,470), (447,441) and (760,280).
        /// Some of these points recur as third points in the static layouts.
        /// </summary>
        public PictureBox picD;
        public PictureBox picBB;
        public PictureBox picSB;
        /// <summary>
        /// Sits on the Playback tab at (3,3) and contains only picPokerTable.
        /// </summary>
        public GroupBox groupBoxPokerTable;
        public Label lblDescription;
        /// <summary>
        /// A Panel that shows the table image as its background. It is the direct parent of all ten
        /// player panels, the bet and pot labels, the board cards and the three markers.
        /// </summary>
        public Panel picPokerTable;
        public PlayerPanel.PlayerPanel playerPanel9;
        public PlayerPanel.PlayerPanel playerPanel6;
        public PlayerPanel.PlayerPanel playerPanel4;
        public PlayerPanel.PlayerPanel playerPanel5;
        public PlayerPanel.PlayerPanel playerPanel8;
        public PlayerPanel.PlayerPanel playerPanel3;
        public PlayerPanel.PlayerPanel playerPanel2;
        public PlayerPanel.PlayerPanel playerPanel7;
        public PlayerPanel.PlayerPanel playerPanel1;
        /// <summary>
        /// Tab order is Summary, Playback, Log, and Summary is shown first because SelectedIndex
        /// starts at 0.
        /// </summary>
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        /// <summary>
        /// Assigned once in the constructor from platform_id. Every navigation handler and
        /// lstVerbose_SelectedIndexChanged calls Step on it without checking for null.
        /// </summary>
        private Playback _playback;
        /// <summary>
        /// A read-only multiline box filled from hand_log. Save As, Copy to Clipboard and Convert
        /// all take its current Text.
        /// </summary>
        public TextBox txtLog;
        /// <summary>
        /// Smaller than the other nine panels (115 by 84 against 140 by 104) and placed top centre
        /// at (342,6). Only the ten-player hold'em layout has a tenth entry.
        /// </summary>
        public PlayerPanel.PlayerPanel playerPanel10;
        public Label lblBet10;
        /// <summary>
        /// Columns are rebuilt per hand type by SetupDgvSummary. The grid is read-only with
        /// full-row selection, so SelectedRows[0] is the chosen player's row.
        /// </summary>
        public DataGridView dgvSummary;
        private GroupBox groupBox4;
        private GroupBox groupBox1;
        /// <summary>
        /// Uses the three columns set up in InitializeComponent: hidden note_id at index 0, the
        /// date at 1 and the note text at 2. The edit handler reads indexes 0 and 2.
        /// </summary>
        private DataGridView dgvPlayerNotes;
        private Splitter splitter2;
        private DataGridViewTextBoxColumn note_id;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Attached as dgvPlayerNotes' context menu. Its Opening handler enables the items from the
        /// connection state and the note selection.
        /// </summary>
        private ContextMenuStrip mnuPlayerNotes;
        private ToolStripMenuItem mnuAddNote;
        private ToolStripMenuItem mnuEditNote;
        private ToolStripMenuItem mnuDelNotes;
        private Panel panel1;
        private Panel panel2;
        private Button btnConvert;
        private Button btnSaveAs;
        /// <summary>
        /// The filter offers .txt first and all files second. InitialDirectory is reset on each
        /// Save As click.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        private Button btnClipboard;
        private static CultureInfo _culture = new CultureInfo("en-US");
        public Label lblRemainingDraws;
        /// <summary>
        /// Static field initializers run before the static constructor body, so this dictionary
        /// already exists when that body adds the layouts.
        /// </summary>
        private static Dictionary<GameType, Dictionary<int, List<PanelPosition>>> panelPositions = new Dictionary<GameType, Dictionary<int, List<PanelPosition>>>();

        /// <summary>
        /// Stays null until GetHandInformation creates it from a query row's platform_id. The
        /// constructor then reads hand_log and platform_id from it.
        /// </summary>
        private HandInformation _hi;
        /// <summary>
        /// Set from the constructor argument. It supplies the database connection, the deck
        /// setting, the note helpers, the money and hand cell formatters and the list of open
        /// playback windows.
        /// </summary>
        public frmMain frmMain;

        /// <summary>
        /// Only the component container is disposed here. base.Dispose handles the controls added
        /// to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The playerPanelN controls must stay inside picPokerTable, because NotifyDeckChange looks
        /// them up there by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHandPlayback));
            this.lblDescription = new System.Windows.Forms.Label();
            this.groupBoxPokerTable = new System.Windows.Forms.GroupBox();
            this.picPokerTable = new System.Windows.Forms.Panel();
            this.playerPanel8 = new PlayerPanel.PlayerPanel();
            this.playerPanel7 = new PlayerPanel.PlayerPanel();
            this.playerPanel1 = new PlayerPanel.PlayerPanel();
            this.playerPanel5 = new PlayerPanel.PlayerPanel();
            this.playerPanel4 = new PlayerPanel.PlayerPanel();
            this.playerPanel3 = new PlayerPanel.PlayerPanel();
            this.playerPanel2 = new PlayerPanel.PlayerPanel();
            this.picCardBoard1 = new System.Windows.Forms.PictureBox();
            this.lblBet3 = new System.Windows.Forms.Label();
            this.picCardBoard5 = new System.Windows.Forms.PictureBox();
            this.picCardBoard4 = new System.Windows.Forms.PictureBox();
            this.picCardBoard3 = new System.Windows.Forms.PictureBox();
            this.picCardBoard2 = new System.Windows.Forms.PictureBox();
            this.lblRemainingDraws = new System.Windows.Forms.Label();
            this.picD = new System.Windows.Forms.PictureBox();
            this.picBB = new System.Windows.Forms.PictureBox();
            this.picSB = new System.Windows.Forms.PictureBox();
            this.playerPanel10 = new PlayerPanel.PlayerPanel();
            this.lblBet10 = new System.Windows.Forms.Label();
            this.lblBet2 = new System.Windows.Forms.Label();
            this.lblBet4 = new System.Windows.Forms.Label();
            this.lblBet5 = new System.Windows.Forms.Label();
            this.lblBet6 = new System.Windows.Forms.Label();
            this.lblBet7 = new System.Windows.Forms.Label();
            this.lblBet1 = new System.Windows.Forms.Label();
            this.lblPot = new System.Windows.Forms.Label();
            this.playerPanel6 = new PlayerPanel.PlayerPanel();
            this.playerPanel9 = new PlayerPanel.PlayerPanel();
            this.lblBet9 = new System.Windows.Forms.Label();
            this.lblBet8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lstVerbose = new System.Windows.Forms.ListBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvPlayerNotes = new System.Windows.Forms.DataGridView();
            this.note_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnuPlayerNotes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClipboard = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxPokerTable.SuspendLayout();
            this.picPokerTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSB)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayerNotes)).BeginInit();
            this.mnuPlayerNotes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(3, 16);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(793, 20);
            this.lblDescription.TabIndex = 0;
            // 
            // groupBoxPokerTable
            // 
            this.groupBoxPokerTable.Controls.Add(this.picPokerTable);
            this.groupBoxPokerTable.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPokerTable.Name = "groupBoxPokerTable";
            this.groupBoxPokerTable.Size = new System.Drawing.Size(803, 516);
            this.groupBoxPokerTable.TabIndex = 1;
            this.groupBoxPokerTable.TabStop = false;
            this.groupBoxPokerTable.Text = "Hand";
            // 
            // picPokerTable
            // 
            this.picPokerTable.BackgroundImage = global::PokerHands.Properties.Resources.pokerhands;
            this.picPokerTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picPokerTable.Controls.Add(this.playerPanel8);
            this.picPokerTable.Controls.Add(this.playerPanel7);
            this.picPokerTable.Controls.Add(this.playerPanel1);
            this.picPokerTable.Controls.Add(this.playerPanel5);
            this.picPokerTable.Controls.Add(this.playerPanel4);
            this.picPokerTable.Controls.Add(this.playerPanel3);
            this.picPokerTable.Controls.Add(this.playerPanel2);
            this.picPokerTable.Controls.Add(this.picCardBoard1);
            this.picPokerTable.Controls.Add(this.lblBet3);
            this.picPokerTable.Controls.Add(this.picCardBoard5);
            this.picPokerTable.Controls.Add(this.picCardBoard4);
            this.picPokerTable.Controls.Add(this.picCardBoard3);
            this.picPokerTable.Controls.Add(this.picCardBoard2);
            this.picPokerTable.Controls.Add(this.lblRemainingDraws);
            this.picPokerTable.Controls.Add(this.picD);
            this.picPokerTable.Controls.Add(this.picBB);
            this.picPokerTable.Controls.Add(this.picSB);
            this.picPokerTable.Controls.Add(this.playerPanel10);
            this.picPokerTable.Controls.Add(this.lblBet10);
            this.picPokerTable.Controls.Add(this.lblBet2);
            this.picPokerTable.Controls.Add(this.lblBet4);
            this.picPokerTable.Controls.Add(this.lblBet5);
            this.picPokerTable.Controls.Add(this.lblBet6);
            this.picPokerTable.Controls.Add(this.lblBet7);
            this.picPokerTable.Controls.Add(this.lblBet1);
            this.picPokerTable.Controls.Add(this.lblPot);
            this.picPokerTable.Controls.Add(this.playerPanel6);
            this.picPokerTable.Controls.Add(this.playerPanel9);
            this.picPokerTable.Controls.Add(this.lblBet9);
            this.picPokerTable.Controls.Add(this.lblBet8);
            this.picPokerTable.Location = new System.Drawing.Point(6, 13);
            this.picPokerTable.Name = "picPokerTable";
            this.picPokerTable.Size = new System.Drawing.Size(791, 497);
            this.picPokerTable.TabIndex = 53;
            // 
            // playerPanel8
            // 
            this.playerPanel8.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel8.Deck = null;
            this.playerPanel8.Location = new System.Drawing.Point(0, 125);
            this.playerPanel8.Name = "playerPanel8";
            this.playerPanel8.PlayerName = "Player";
            this.playerPanel8.Size = new System.Drawing.Size(140, 104);
            this.playerPanel8.TabIndex = 51;
            // 
            // playerPanel7
            // 
            this.playerPanel7.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel7.Deck = null;
            this.playerPanel7.Location = new System.Drawing.Point(0, 255);
            this.playerPanel7.Name = "playerPanel7";
            this.playerPanel7.PlayerName = "Player";
            this.playerPanel7.Size = new System.Drawing.Size(140, 104);
            this.playerPanel7.TabIndex = 49;
            // 
            // playerPanel1
            // 
            this.playerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel1.Deck = null;
            this.playerPanel1.Location = new System.Drawing.Point(530, 23);
            this.playerPanel1.Name = "playerPanel1";
            this.playerPanel1.PlayerName = "Player";
            this.playerPanel1.Size = new System.Drawing.Size(140, 104);
            this.playerPanel1.TabIndex = 44;
            // 
            // playerPanel5
            // 
            this.playerPanel5.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel5.Deck = null;
            this.playerPanel5.Location = new System.Drawing.Point(340, 390);
            this.playerPanel5.Name = "playerPanel5";
            this.playerPanel5.PlayerName = "Player";
            this.playerPanel5.Size = new System.Drawing.Size(140, 104);
            this.playerPanel5.TabIndex = 47;
            // 
            // playerPanel4
            // 
            this.playerPanel4.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel4.Deck = null;
            this.playerPanel4.Location = new System.Drawing.Point(530, 390);
            this.playerPanel4.Name = "playerPanel4";
            this.playerPanel4.PlayerName = "Player";
            this.playerPanel4.Size = new System.Drawing.Size(140, 104);
            this.playerPanel4.TabIndex = 50;
            // 
            // playerPanel3
            // 
            this.playerPanel3.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel3.Deck = null;
            this.playerPanel3.Location = new System.Drawing.Point(645, 255);
            this.playerPanel3.Name = "playerPanel3";
            this.playerPanel3.PlayerName = "Player";
            this.playerPanel3.Size = new System.Drawing.Size(140, 104);
            this.playerPanel3.TabIndex = 45;
            // 
            // playerPanel2
            // 
            this.playerPanel2.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel2.Deck = null;
            this.playerPanel2.Location = new System.Drawing.Point(645, 210);
            this.playerPanel2.Name = "playerPanel2";
            this.playerPanel2.PlayerName = "Player";
            this.playerPanel2.Size = new System.Drawing.Size(140, 104);
            this.playerPanel2.TabIndex = 46;
            // 
            // picCardBoard1
            // 
            this.picCardBoard1.BackColor = System.Drawing.Color.Transparent;
            this.picCardBoard1.Image = ((System.Drawing.Image)(resources.GetObject("picCardBoard1.Image")));
            this.picCardBoard1.InitialImage = null;
            this.picCardBoard1.Location = new System.Drawing.Point(234, 193);
            this.picCardBoard1.Name = "picCardBoard1";
            this.picCardBoard1.Size = new System.Drawing.Size(50, 70);
            this.picCardBoard1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCardBoard1.TabIndex = 21;
            this.picCardBoard1.TabStop = false;
            // 
            // lblBet3
            // 
            this.lblBet3.BackColor = System.Drawing.Color.Transparent;
            this.lblBet3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet3.Location = new System.Drawing.Point(555, 320);
            this.lblBet3.Name = "lblBet3";
            this.lblBet3.Size = new System.Drawing.Size(103, 19);
            this.lblBet3.TabIndex = 46;
            this.lblBet3.Text = "$2000000";
            this.lblBet3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picCardBoard5
            // 
            this.picCardBoard5.BackColor = System.Drawing.Color.Transparent;
            this.picCardBoard5.Image = ((System.Drawing.Image)(resources.GetObject("picCardBoard5.Image")));
            this.picCardBoard5.InitialImage = null;
            this.picCardBoard5.Location = new System.Drawing.Point(503, 193);
            this.picCardBoard5.Name = "picCardBoard5";
            this.picCardBoard5.Size = new System.Drawing.Size(50, 70);
            this.picCardBoard5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCardBoard5.TabIndex = 39;
            this.picCardBoard5.TabStop = false;
            // 
            // picCardBoard4
            // 
            this.picCardBoard4.BackColor = System.Drawing.Color.Transparent;
            this.picCardBoard4.Image = ((System.Drawing.Image)(resources.GetObject("picCardBoard4.Image")));
            this.picCardBoard4.InitialImage = null;
            this.picCardBoard4.Location = new System.Drawing.Point(435, 193);
            this.picCardBoard4.Name = "picCardBoard4";
            this.picCardBoard4.Size = new System.Drawing.Size(50, 70);
            this.picCardBoard4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCardBoard4.TabIndex = 38;
            this.picCardBoard4.TabStop = false;
            // 
            // picCardBoard3
            // 
            this.picCardBoard3.BackColor = System.Drawing.Color.Transparent;
            this.picCardBoard3.Image = ((System.Drawing.Image)(resources.GetObject("picCardBoard3.Image")));
            this.picCardBoard3.InitialImage = null;
            this.picCardBoard3.Location = new System.Drawing.Point(368, 193);
            this.picCardBoard3.Name = "picCardBoard3";
            this.picCardBoard3.Size = new System.Drawing.Size(50, 70);
            this.picCardBoard3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCardBoard3.TabIndex = 37;
            this.picCardBoard3.TabStop = false;
            // 
            // picCardBoard2
            // 
            this.picCardBoard2.BackColor = System.Drawing.Color.Transparent;
            this.picCardBoard2.Image = ((System.Drawing.Image)(resources.GetObject("picCardBoard2.Image")));
            this.picCardBoard2.InitialImage = null;
            this.picCardBoard2.Location = new System.Drawing.Point(300, 193);
            this.picCardBoard2.Name = "picCardBoard2";
            this.picCardBoard2.Size = new System.Drawing.Size(50, 70);
            this.picCardBoard2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCardBoard2.TabIndex = 22;
            this.picCardBoard2.TabStop = false;
            // 
            // lblRemainingDraws
            // 
            this.lblRemainingDraws.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingDraws.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingDraws.Location = new System.Drawing.Point(290, 236);
            this.lblRemainingDraws.Name = "lblRemainingDraws";
            this.lblRemainingDraws.Size = new System.Drawing.Size(217, 25);
            this.lblRemainingDraws.TabIndex = 55;
            this.lblRemainingDraws.Text = "3 Draws Remaining";
            this.lblRemainingDraws.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRemainingDraws.Visible = false;
            // 
            // picD
            // 
            this.picD.Image = ((System.Drawing.Image)(resources.GetObject("picD.Image")));
            this.picD.Location = new System.Drawing.Point(160, 470);
            this.picD.Name = "picD";
            this.picD.Size = new System.Drawing.Size(20, 20);
            this.picD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picD.TabIndex = 41;
            this.picD.TabStop = false;
            // 
            // picBB
            // 
            this.picBB.Image = ((System.Drawing.Image)(resources.GetObject("picBB.Image")));
            this.picBB.Location = new System.Drawing.Point(447, 441);
            this.picBB.Name = "picBB";
            this.picBB.Size = new System.Drawing.Size(20, 20);
            this.picBB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBB.TabIndex = 43;
            this.picBB.TabStop = false;
            // 
            // picSB
            // 
            this.picSB.BackColor = System.Drawing.Color.Transparent;
            this.picSB.Image = ((System.Drawing.Image)(resources.GetObject("picSB.Image")));
            this.picSB.Location = new System.Drawing.Point(760, 280);
            this.picSB.Name = "picSB";
            this.picSB.Size = new System.Drawing.Size(20, 20);
            this.picSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSB.TabIndex = 42;
            this.picSB.TabStop = false;
            // 
            // playerPanel10
            // 
            this.playerPanel10.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel10.Deck = null;
            this.playerPanel10.Location = new System.Drawing.Point(342, 6);
            this.playerPanel10.Name = "playerPanel10";
            this.playerPanel10.PlayerName = "Player";
            this.playerPanel10.Size = new System.Drawing.Size(115, 84);
            this.playerPanel10.TabIndex = 54;
            // 
            // lblBet10
            // 
            this.lblBet10.BackColor = System.Drawing.Color.Transparent;
            this.lblBet10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet10.Location = new System.Drawing.Point(339, 96);
            this.lblBet10.Name = "lblBet10";
            this.lblBet10.Size = new System.Drawing.Size(118, 20);
            this.lblBet10.TabIndex = 53;
            this.lblBet10.Text = " $2000000";
            this.lblBet10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBet2
            // 
            this.lblBet2.BackColor = System.Drawing.Color.Transparent;
            this.lblBet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet2.Location = new System.Drawing.Point(555, 210);
            this.lblBet2.Name = "lblBet2";
            this.lblBet2.Size = new System.Drawing.Size(103, 17);
            this.lblBet2.TabIndex = 45;
            this.lblBet2.Text = "$2000000";
            this.lblBet2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBet4
            // 
            this.lblBet4.BackColor = System.Drawing.Color.Transparent;
            this.lblBet4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet4.Location = new System.Drawing.Point(530, 370);
            this.lblBet4.Name = "lblBet4";
            this.lblBet4.Size = new System.Drawing.Size(115, 19);
            this.lblBet4.TabIndex = 47;
            this.lblBet4.Text = "$2000000";
            this.lblBet4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBet5
            // 
            this.lblBet5.BackColor = System.Drawing.Color.Transparent;
            this.lblBet5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet5.Location = new System.Drawing.Point(350, 370);
            this.lblBet5.Name = "lblBet5";
            this.lblBet5.Size = new System.Drawing.Size(115, 21);
            this.lblBet5.TabIndex = 48;
            this.lblBet5.Text = "$2000000";
            this.lblBet5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBet6
            // 
            this.lblBet6.BackColor = System.Drawing.Color.Transparent;
            this.lblBet6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet6.Location = new System.Drawing.Point(160, 370);
            this.lblBet6.Name = "lblBet6";
            this.lblBet6.Size = new System.Drawing.Size(115, 19);
            this.lblBet6.TabIndex = 49;
            this.lblBet6.Text = "157.58$";
            this.lblBet6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBet7
            // 
            this.lblBet7.BackColor = System.Drawing.Color.Transparent;
            this.lblBet7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet7.Location = new System.Drawing.Point(140, 320);
            this.lblBet7.Name = "lblBet7";
            this.lblBet7.Size = new System.Drawing.Size(103, 19);
            this.lblBet7.TabIndex = 50;
            this.lblBet7.Text = "$2000000";
            // 
            // lblBet1
            // 
            this.lblBet1.BackColor = System.Drawing.Color.Transparent;
            this.lblBet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet1.Location = new System.Drawing.Point(528, 130);
            this.lblBet1.Name = "lblBet1";
            this.lblBet1.Size = new System.Drawing.Size(115, 23);
            this.lblBet1.TabIndex = 44;
            this.lblBet1.Text = "$5000000";
            this.lblBet1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPot
            // 
            this.lblPot.BackColor = System.Drawing.Color.Transparent;
            this.lblPot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPot.Location = new System.Drawing.Point(342, 301);
            this.lblPot.Name = "lblPot";
            this.lblPot.Size = new System.Drawing.Size(116, 25);
            this.lblPot.TabIndex = 40;
            this.lblPot.Text = "Pot: $0.00";
            this.lblPot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // playerPanel6
            // 
            this.playerPanel6.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel6.Deck = null;
            this.playerPanel6.Location = new System.Drawing.Point(140, 390);
            this.playerPanel6.Name = "playerPanel6";
            this.playerPanel6.PlayerName = "Player";
            this.playerPanel6.Size = new System.Drawing.Size(140, 104);
            this.playerPanel6.TabIndex = 48;
            // 
            // playerPanel9
            // 
            this.playerPanel9.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel9.Deck = null;
            this.playerPanel9.Location = new System.Drawing.Point(140, 23);
            this.playerPanel9.Name = "playerPanel9";
            this.playerPanel9.PlayerName = "Player";
            this.playerPanel9.Size = new System.Drawing.Size(140, 104);
            this.playerPanel9.TabIndex = 52;
            // 
            // lblBet9
            // 
            this.lblBet9.BackColor = System.Drawing.Color.Transparent;
            this.lblBet9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet9.Location = new System.Drawing.Point(170, 130);
            this.lblBet9.Name = "lblBet9";
            this.lblBet9.Size = new System.Drawing.Size(118, 20);
            this.lblBet9.TabIndex = 52;
            this.lblBet9.Text = " $2000000";
            this.lblBet9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBet8
            // 
            this.lblBet8.BackColor = System.Drawing.Color.Transparent;
            this.lblBet8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet8.Location = new System.Drawing.Point(140, 210);
            this.lblBet8.Name = "lblBet8";
            this.lblBet8.Size = new System.Drawing.Size(103, 17);
            this.lblBet8.TabIndex = 51;
            this.lblBet8.Text = "$2000000";
            this.lblBet8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnEnd);
            this.groupBox2.Controls.Add(this.btnNext);
            this.groupBox2.Controls.Add(this.btnPrevious);
            this.groupBox2.Controls.Add(this.btnStart);
            this.groupBox2.Location = new System.Drawing.Point(3, 525);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 59);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Control";
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Location = new System.Drawing.Point(132, 21);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(35, 27);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "|►";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(91, 21);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 27);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "►";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(50, 21);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(35, 27);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "◄";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(9, 21);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(35, 27);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "◄|";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lstVerbose);
            this.groupBox3.Location = new System.Drawing.Point(186, 525);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(382, 59);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Verbose";
            // 
            // lstVerbose
            // 
            this.lstVerbose.FormattingEnabled = true;
            this.lstVerbose.Location = new System.Drawing.Point(7, 19);
            this.lstVerbose.Name = "lstVerbose";
            this.lstVerbose.Size = new System.Drawing.Size(369, 30);
            this.lstVerbose.TabIndex = 0;
            this.lstVerbose.SelectedIndexChanged += new System.EventHandler(this.lstVerbose_SelectedIndexChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(813, 613);
            this.tabControl.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.splitter2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(805, 587);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Summary";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvPlayerNotes);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 287);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(799, 297);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Player Notes";
            // 
            // dgvPlayerNotes
            // 
            this.dgvPlayerNotes.AllowUserToAddRows = false;
            this.dgvPlayerNotes.AllowUserToDeleteRows = false;
            this.dgvPlayerNotes.AllowUserToOrderColumns = true;
            this.dgvPlayerNotes.AllowUserToResizeRows = false;
            this.dgvPlayerNotes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPlayerNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPlayerNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlayerNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.note_id,
            this.Column1,
            this.Column2});
            this.dgvPlayerNotes.ContextMenuStrip = this.mnuPlayerNotes;
            this.dgvPlayerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPlayerNotes.Location = new System.Drawing.Point(3, 16);
            this.dgvPlayerNotes.Name = "dgvPlayerNotes";
            this.dgvPlayerNotes.ReadOnly = true;
            this.dgvPlayerNotes.RowHeadersVisible = false;
            this.dgvPlayerNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlayerNotes.Size = new System.Drawing.Size(793, 278);
            this.dgvPlayerNotes.TabIndex = 0;
            // 
            // note_id
            // 
            this.note_id.HeaderText = "Column3";
            this.note_id.Name = "note_id";
            this.note_id.ReadOnly = true;
            this.note_id.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.HeaderText = "Date";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 55;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Note";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // mnuPlayerNotes
            // 
            this.mnuPlayerNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddNote,
            this.mnuEditNote,
            this.mnuDelNotes});
            this.mnuPlayerNotes.Name = "mnuPlayerNotes";
            this.mnuPlayerNotes.Size = new System.Drawing.Size(181, 70);
            this.mnuPlayerNotes.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPlayerNotes_Opening);
            // 
            // mnuAddNote
            // 
            this.mnuAddNote.Name = "mnuAddNote";
            this.mnuAddNote.Size = new System.Drawing.Size(180, 22);
            this.mnuAddNote.Text = "Add Note";
            this.mnuAddNote.Click += new System.EventHandler(this.mnuAddNote_Click);
            // 
            // mnuEditNote
            // 
            this.mnuEditNote.Name = "mnuEditNote";
            this.mnuEditNote.Size = new System.Drawing.Size(180, 22);
            this.mnuEditNote.Text = "Edit Selected Note";
            this.mnuEditNote.Click += new System.EventHandler(this.mnuEditNote_Click);
            // 
            // mnuDelNotes
            // 
            this.mnuDelNotes.Name = "mnuDelNotes";
            this.mnuDelNotes.Size = new System.Drawing.Size(180, 22);
            this.mnuDelNotes.Text = "Delete Selected Notes";
            this.mnuDelNotes.Click += new System.EventHandler(this.mnuDelNotes_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(3, 282);
            this.splitter2.Margin = new System.Windows.Forms.Padding(1);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(799, 5);
            this.splitter2.TabIndex = 9;
            this.splitter2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvSummary);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(799, 279);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Summary";
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToOrderColumns = true;
            this.dgvSummary.AllowUserToResizeRows = false;
            this.dgvSummary.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSummary.ColumnHeadersHeight = 18;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSummary.Location = new System.Drawing.Point(3, 36);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary.Size = new System.Drawing.Size(793, 240);
            this.dgvSummary.TabIndex = 1;
            this.dgvSummary.SelectionChanged += new System.EventHandler(this.dgvSummary_SelectionChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxPokerTable);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(805, 587);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Playback";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(805, 587);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Log";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 541);
            this.panel1.TabIndex = 1;
            // 
            // txtLog
            // 
            this.txtLog.BackColor = System.Drawing.SystemColors.Window;
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(0, 0);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(799, 541);
            this.txtLog.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClipboard);
            this.panel2.Controls.Add(this.btnConvert);
            this.panel2.Controls.Add(this.btnSaveAs);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 544);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(799, 40);
            this.panel2.TabIndex = 2;
            // 
            // btnClipboard
            // 
            this.btnClipboard.Location = new System.Drawing.Point(422, 3);
            this.btnClipboard.Name = "btnClipboard";
            this.btnClipboard.Size = new System.Drawing.Size(120, 36);
            this.btnClipboard.TabIndex = 0;
            this.btnClipboard.Text = "Copy to Clipboard";
            this.btnClipboard.UseVisualStyleBackColor = true;
            this.btnClipboard.Click += new System.EventHandler(this.btnClipboard_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(674, 3);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(120, 36);
            this.btnConvert.TabIndex = 2;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(548, 3);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(120, 36);
            this.btnSaveAs.TabIndex = 1;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "HH files|*.txt|All Files|*.*";
            this.saveFileDialog.Title = "Save Hand History as...";
            // 
            // frmHandPlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 613);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHandPlayback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hand Details";
            this.Load += new System.EventHandler(this.frmHandPlayback_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHandPlayback_FormClosing);
            this.groupBoxPokerTable.ResumeLayout(false);
            this.picPokerTable.ResumeLayout(false);
            this.picPokerTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCardBoard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSB)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayerNotes)).EndInit();
            this.mnuPlayerNotes.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Static and shared by every open playback window. It is filled by the static constructor
        /// before first use.
        /// </summary>
        public static Dictionary<GameType, Dictionary<int, List<PanelPosition>>> PanelPositions
        {
            // Returns the shared instance itself, so a caller that changes a list or dictionary
            // changes that layout for every window.
            get { return panelPositions; }
        }

        /// <summary>
        /// Panels are found by name, playerPanel1 to playerPanel10, inside picPokerTable. Renaming
        /// one or moving it to another container makes the lookup return null. Requires _playback
        /// to be set.
        /// </summary>
        public void NotifyDeckChange(string deckName)
        {
            // Runs i from 1 through 10, so all ten panels get the new deck whether or not the
            // current layout uses them. For i = 10 the key is playerPanel10.
            for (int i = 1; i < 11; i++)
                (picPokerTable.Controls["playerPanel" + i.ToString()] as PlayerPanel.PlayerPanel).NotifyDeckChange(deckName);

            // Runs after the ten panels are updated. _playback must not be null here, which is why
            // the constructor calls this only after the platform switch.
            _playback.NotifyDeckChange();
        }

        /// <summary>
        /// Builds the seat layouts once for all instances. The outer key is the game type and the
        /// inner key is the number of players. Each list holds one PanelPosition per seat, in seat
        /// order. Hold'em entries carry three points and badugi entries two.
        /// </summary>
        static frmHandPlayback()
        {
            // Each hold'em list below has exactly as many entries as its key: 2 in hup, 3 in
            // spinAndGo, and so on up to 10 in holdemTen.
            Dictionary<int, List<PanelPosition>> holdem = new Dictionary<int, List<PanelPosition>>();
            List<PanelPosition> hup = new List<PanelPosition>();
            // Each hold'em entry has three points. This right-side entry at (673,186) recurs
            // unchanged in the three-, five- and six-player lists.
            hup.Add(new PanelPosition(new Point(673, 186), new Point(633, 273), new Point(650, 250)));
            // The left-side counterpart at (5,193) also appears again in the three-, five- and
            // six-player lists.
            hup.Add(new PanelPosition(new Point(5, 193), new Point(82, 280), new Point(130, 260)));
            // Dictionary.Add throws on a repeated key. Inside a static constructor that leaves the
            // type unusable, and any later access raises TypeInitializationException.
            holdem.Add(2, hup);

            List<PanelPosition> spinAndGo = new List<PanelPosition>();
            spinAndGo.Add(new PanelPosition(new Point(673, 186), new Point(633, 273), new Point(650, 250)));
            // The bottom-centre entry at (342,413) also fills the fifth slot of the seven- to
            // ten-player lists. Its third point (447,441) equals picBB's location in
            // InitializeComponent.
            spinAndGo.Add(new PanelPosition(new Point(342, 413), new Point(339, 389), new Point(447, 441)));
            spinAndGo.Add(new PanelPosition(new Point(5, 193), new Point(82, 280), new Point(130, 260)));
            holdem.Add(3, spinAndGo);

            List<PanelPosition> holdemFour = new List<PanelPosition>();
            // The top-right entry. The four-, five-, six- and seven- to ten-player lists all begin
            // with it.
            holdemFour.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            holdemFour.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemFour.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            // The top-left entry. It ends the four- and six-player lists and is ninth in the nine-
            // and ten-player lists.
            holdemFour.Add(new PanelPosition(new Point(144, 23), new Point(141, 113), new Point(110, 90)));
            holdem.Add(4, holdemFour);

            // Five seats are the six-player list without its final top-left entry.
            List<PanelPosition> holdemFive = new List<PanelPosition>();
            holdemFive.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            holdemFive.Add(new PanelPosition(new Point(673, 186), new Point(633, 273), new Point(650, 250)));
            holdemFive.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemFive.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            holdemFive.Add(new PanelPosition(new Point(5, 193), new Point(82, 280), new Point(130, 260)));
            holdem.Add(5, holdemFive);

            List<PanelPosition> holdemSix = new List<PanelPosition>();
            holdemSix.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            holdemSix.Add(new PanelPosition(new Point(673, 186), new Point(633, 273), new Point(650, 250)));
            holdemSix.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemSix.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            holdemSix.Add(new PanelPosition(new Point(5, 193), new Point(82, 280), new Point(130, 260)));
            holdemSix.Add(new PanelPosition(new Point(144, 23), new Point(141, 113), new Point(110, 90)));
            holdem.Add(6, holdemSix);

            List<PanelPosition> holdemSeven = new List<PanelPosition>();
            holdemSeven.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            // From seven players on, the single right-side entry at (673,186) is replaced by two
            // entries at y 106 and y 257.
            holdemSeven.Add(new PanelPosition(new Point(673, 106), new Point(633, 193), new Point(650, 170)));
            holdemSeven.Add(new PanelPosition(new Point(673, 257), new Point(565, 322), new Point(650, 300)));
            holdemSeven.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemSeven.Add(new PanelPosition(new Point(342, 413), new Point(339, 389), new Point(447, 441)));
            holdemSeven.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            // The single left entry sits at (5,257). Eight players and up add a second left entry
            // at (5,113).
            holdemSeven.Add(new PanelPosition(new Point(5, 257), new Point(123, 322), new Point(110, 286)));
            holdem.Add(7, holdemSeven);

            // Eight seats are the seven-seat list plus the upper-left entry at (5,113).
            List<PanelPosition> holdemEight = new List<PanelPosition>();
            holdemEight.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            holdemEight.Add(new PanelPosition(new Point(673, 106), new Point(633, 193), new Point(650, 170)));
            holdemEight.Add(new PanelPosition(new Point(673, 257), new Point(565, 322), new Point(650, 300)));
            holdemEight.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemEight.Add(new PanelPosition(new Point(342, 413), new Point(339, 389), new Point(447, 441)));
            holdemEight.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            holdemEight.Add(new PanelPosition(new Point(5, 257), new Point(123, 322), new Point(110, 286)));
            holdemEight.Add(new PanelPosition(new Point(5, 113), new Point(82, 200), new Point(130, 180)));
            holdem.Add(8, holdemEight);

            // Nine seats are the eight-seat list plus the top-left entry at (144,23).
            List<PanelPosition> holdemNine = new List<PanelPosition>();
            holdemNine.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            holdemNine.Add(new PanelPosition(new Point(673, 106), new Point(633, 193), new Point(650, 170)));
            holdemNine.Add(new PanelPosition(new Point(673, 257), new Point(565, 322), new Point(650, 300)));
            holdemNine.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemNine.Add(new PanelPosition(new Point(342, 413), new Point(339, 389), new Point(447, 441)));
            holdemNine.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            holdemNine.Add(new PanelPosition(new Point(5, 257), new Point(123, 322), new Point(110, 286)));
            holdemNine.Add(new PanelPosition(new Point(5, 113), new Point(82, 200), new Point(130, 180)));
            holdemNine.Add(new PanelPosition(new Point(144, 23), new Point(141, 113), new Point(110, 90)));
            holdem.Add(9, holdemNine);

            // Ten seats are the nine-seat list plus a top-centre entry.
            List<PanelPosition> holdemTen = new List<PanelPosition>();
            holdemTen.Add(new PanelPosition(new Point(528, 23), new Point(528, 113), new Point(650, 90)));
            holdemTen.Add(new PanelPosition(new Point(673, 106), new Point(633, 193), new Point(650, 170)));
            holdemTen.Add(new PanelPosition(new Point(673, 257), new Point(565, 322), new Point(650, 300)));
            holdemTen.Add(new PanelPosition(new Point(528, 397), new Point(528, 375), new Point(650, 410)));
            holdemTen.Add(new PanelPosition(new Point(342, 413), new Point(339, 389), new Point(447, 441)));
            holdemTen.Add(new PanelPosition(new Point(144, 397), new Point(144, 375), new Point(248, 426)));
            holdemTen.Add(new PanelPosition(new Point(5, 257), new Point(123, 322), new Point(110, 286)));
            holdemTen.Add(new PanelPosition(new Point(5, 113), new Point(82, 200), new Point(130, 180)));
            holdemTen.Add(new PanelPosition(new Point(144, 23), new Point(141, 113), new Point(110, 90)));
            // The tenth seat is at (342,60). Its second point (339,96) equals lblBet10's location
            // in InitializeComponent.
            holdemTen.Add(new PanelPosition(new Point(342, 60), new Point(339, 96), new Point(320, 70)));
            holdem.Add(10, holdemTen);

            // Hold'em has layouts for 2 to 10 players.
            panelPositions.Add(GameType.HoldEm, holdem);

            Dictionary<int, List<PanelPosition>> fiveCardDraw = new Dictionary<int, List<PanelPosition>>();
            List<PanelPosition> fiveCardDrawTwo = new List<PanelPosition>();
            // Five card draw uses its own coordinates, for example a right side at (615,195) in
            // place of hold'em's (673,186). This entry's third point (760,285) repeats in the
            // matching entries of the six-player list.
            fiveCardDrawTwo.Add(new PanelPosition(new Point(615, 195), new Point(525, 280), new Point(760, 285)));
            fiveCardDrawTwo.Add(new PanelPosition(new Point(0, 195), new Point(160, 280), new Point(10, 280)));
            fiveCardDraw.Add(2, fiveCardDrawTwo);

            List<PanelPosition> fiveCardDrawThree = new List<PanelPosition>();
            // Three players sit top right, bottom right and bottom left. The bottom-left entry's
            // third point (160,470) equals picD's location in InitializeComponent.
            fiveCardDrawThree.Add(new PanelPosition(new Point(528, 23), new Point(528, 130), new Point(520, 100)));
            fiveCardDrawThree.Add(new PanelPosition(new Point(528, 390), new Point(528, 370), new Point(520, 470)));
            fiveCardDrawThree.Add(new PanelPosition(new Point(144, 390), new Point(141, 370), new Point(160, 470)));
            fiveCardDraw.Add(3, fiveCardDrawThree);

            // Four players are the three-player entries plus a top-left one.
            List<PanelPosition> fiveCardDrawFour = new List<PanelPosition>();
            fiveCardDrawFour.Add(new PanelPosition(new Point(528, 23), new Point(528, 130), new Point(520, 100)));
            fiveCardDrawFour.Add(new PanelPosition(new Point(528, 390), new Point(528, 370), new Point(520, 470)));
            fiveCardDrawFour.Add(new PanelPosition(new Point(144, 390), new Point(141, 370), new Point(160, 470)));
            fiveCardDrawFour.Add(new PanelPosition(new Point(144, 23), new Point(141, 130), new Point(160, 100)));
            fiveCardDraw.Add(4, fiveCardDrawFour);

            // Five players mix the corner entries with the side panels at (615,195) and (0,195)
            // from the two-player list.
            List<PanelPosition> fiveCardDrawFive = new List<PanelPosition>();
            fiveCardDrawFive.Add(new PanelPosition(new Point(528, 23), new Point(528, 130), new Point(520, 100)));
            fiveCardDrawFive.Add(new PanelPosition(new Point(615, 195), new Point(525, 280), new Point(760, 285)));
            fiveCardDrawFive.Add(new PanelPosition(new Point(528, 390), new Point(528, 370), new Point(520, 470)));
            fiveCardDrawFive.Add(new PanelPosition(new Point(144, 390), new Point(141, 370), new Point(10, 280)));
            fiveCardDrawFive.Add(new PanelPosition(new Point(0, 195), new Point(160, 280), new Point(160, 100)));
            fiveCardDraw.Add(5, fiveCardDrawFive);

            // Six players are the five-player panels plus a top-left one at (144,23).
            List<PanelPosition> fiveCardDrawSix = new List<PanelPosition>();
            fiveCardDrawSix.Add(new PanelPosition(new Point(528, 23), new Point(528, 130), new Point(520, 100)));
            fiveCardDrawSix.Add(new PanelPosition(new Point(615, 195), new Point(525, 280), new Point(760, 285)));
            fiveCardDrawSix.Add(new PanelPosition(new Point(528, 390), new Point(528, 370), new Point(520, 470)));
            fiveCardDrawSix.Add(new PanelPosition(new Point(144, 390), new Point(141, 370), new Point(160, 470)));
            fiveCardDrawSix.Add(new PanelPosition(new Point(0, 195), new Point(160, 280), new Point(10, 280)));
            fiveCardDrawSix.Add(new PanelPosition(new Point(144, 23), new Point(141, 130), new Point(160, 100)));
            fiveCardDraw.Add(6, fiveCardDrawSix);
            // Five card draw has layouts for 2 to 6 players.
            panelPositions.Add(GameType.FiveCardDraw, fiveCardDraw);

            // Badugi entries carry only two points, so they use the two-argument PanelPosition
            // constructor. Lists are added from nine seats down to two, and the order of Add does
            // not affect lookup by key.
            Dictionary<int, List<PanelPosition>> badugi = new Dictionary<int, List<PanelPosition>>();
            List<PanelPosition> badugiNine = new List<PanelPosition>();
            // (530,23) and (528,130) are exactly the locations InitializeComponent gives
            // playerPanel1 and lblBet1.
            badugiNine.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            // The second point (555,210) matches lblBet2's location, and (555,320) on the next
            // line matches lblBet3's.
            badugiNine.Add(new PanelPosition(new Point(645, 125), new Point(555, 210)));
            badugiNine.Add(new PanelPosition(new Point(645, 255), new Point(555, 320)));
            badugiNine.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            // (340,390) and (350,370) match the locations of playerPanel5 and lblBet5.
            badugiNine.Add(new PanelPosition(new Point(340, 390), new Point(350, 370)));
            badugiNine.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugiNine.Add(new PanelPosition(new Point(0, 255), new Point(140, 320)));
            badugiNine.Add(new PanelPosition(new Point(0, 125), new Point(140, 210)));
            badugiNine.Add(new PanelPosition(new Point(140, 23), new Point(170, 130)));
            badugi.Add(9, badugiNine);

            // Eight seats are the nine-seat list without the bottom-centre entry at (340,390).
            List<PanelPosition> badugiEight = new List<PanelPosition>();
            badugiEight.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            badugiEight.Add(new PanelPosition(new Point(645, 125), new Point(555, 210)));
            badugiEight.Add(new PanelPosition(new Point(645, 255), new Point(555, 320)));
            badugiEight.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            badugiEight.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugiEight.Add(new PanelPosition(new Point(0, 255), new Point(140, 320)));
            badugiEight.Add(new PanelPosition(new Point(0, 125), new Point(140, 210)));
            badugiEight.Add(new PanelPosition(new Point(140, 23), new Point(170, 130)));
            badugi.Add(8, badugiEight);

            // Seven seats are the eight-seat list without its final top-left entry.
            List<PanelPosition> badugiSeven = new List<PanelPosition>();
            badugiSeven.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            badugiSeven.Add(new PanelPosition(new Point(645, 125), new Point(555, 210)));
            badugiSeven.Add(new PanelPosition(new Point(645, 255), new Point(555, 320)));
            badugiSeven.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            badugiSeven.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugiSeven.Add(new PanelPosition(new Point(0, 255), new Point(140, 320)));
            badugiSeven.Add(new PanelPosition(new Point(0, 125), new Point(140, 210)));
            badugi.Add(7, badugiSeven);

            // Six seats collapse each pair of side entries into one at y 210, with the second
            // point at y 295.
            List<PanelPosition> badugiSix = new List<PanelPosition>();
            badugiSix.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            badugiSix.Add(new PanelPosition(new Point(645, 210), new Point(545, 295)));
            badugiSix.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            badugiSix.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugiSix.Add(new PanelPosition(new Point(0, 210), new Point(140, 295)));
            badugiSix.Add(new PanelPosition(new Point(140, 23), new Point(170, 130)));
            badugi.Add(6, badugiSix);

            // Five seats are the six-seat list without its last entry.
            List<PanelPosition> badugiFive = new List<PanelPosition>();
            badugiFive.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            badugiFive.Add(new PanelPosition(new Point(645, 210), new Point(545, 295)));
            badugiFive.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            badugiFive.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugiFive.Add(new PanelPosition(new Point(0, 210), new Point(140, 295)));
            badugi.Add(5, badugiFive);

            // Four seats keep only the four corner entries.
            List<PanelPosition> badugiFour = new List<PanelPosition>();
            badugiFour.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            badugiFour.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            badugiFour.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugiFour.Add(new PanelPosition(new Point(140, 23), new Point(170, 130)));
            badugi.Add(4, badugiFour);

            // Three seats are the four-seat list without the top-left corner.
            List<PanelPosition> badugiThree = new List<PanelPosition>();
            badugiThree.Add(new PanelPosition(new Point(530, 23), new Point(528, 130)));
            badugiThree.Add(new PanelPosition(new Point(530, 390), new Point(530, 370)));
            badugiThree.Add(new PanelPosition(new Point(140, 390), new Point(160, 370)));
            badugi.Add(3, badugiThree);

            List<PanelPosition> badugiTwo = new List<PanelPosition>();
            // Two seats use only the two side entries from the six-seat list.
            badugiTwo.Add(new PanelPosition(new Point(645, 210), new Point(545, 295)));
            badugiTwo.Add(new PanelPosition(new Point(0, 210), new Point(140, 295)));
            badugi.Add(2, badugiTwo);
            // Badugi has layouts for 2 to 9 players.
            panelPositions.Add(GameType.Badugi, badugi);
            // Triple draw shares the same dictionary instance as five card draw, so a change to
            // either layout set affects both.
            panelPositions.Add(GameType.DeuceToSevenTripleDraw, fiveCardDraw);
        }

        /// <summary>
        /// Filled inside GetHandInformation. The constructor then reads hand_log and platform_id
        /// and assigns handType through it.
        /// </summary>
        public HandInformation HandInformation
        {
            get { return _hi; }
            set { _hi = value; }
        }

        /// <summary>
        /// Exposes the same object the navigation handlers step through, so replacing it changes
        /// what they drive.
        /// </summary>
        public Playback Playback
        {
            get { return _playback; }
            set { _playback = value; }
        }

        /// <summary>
        /// hand_id is the key in every query. handType chooses the formatter, the columns and the
        /// tables that are queried.
        /// </summary>
        public frmHandPlayback(frmMain frmMain, int hand_id, HandType handType)
        {
            // Must come first, because every following line uses controls it creates, such as
            // dgvSummary, txtLog and lstVerbose.
            InitializeComponent();

            // Stored before GetHandInformation, which reaches the connection through this field.
            // The parameter with the same name hides the field, so this. is needed.
            this.frmMain = frmMain;
            // Registers this window with the main form. frmHandPlayback_FormClosing removes it
            // again.
            frmMain.PlaybackForms.Add(this);

            // The formatter is chosen before any rows exist. The badugi handler expects a
            // BadugiHand in "Hand (pd)", while the other handler formats "Hand (pd)" through
            // formatHandCell.
            if (handType == HandType.BadugiRing)
                dgvSummary.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvBadugi_CellFormatting);
            else
                dgvSummary.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);

            // Columns must exist before GetHandInformation adds rows by position.
            SetupDgvSummary(handType);

            // A false result covers both a closed or missing connection and a hand type without a
            // case.
            if (GetHandInformation(hand_id, handType) == false)
            {
                MessageBox.Show("Error retrieving hand information");
                // Close runs while still inside the constructor, and return skips the log,
                // playback and deck setup.
                this.Close();
                return;
            }

            // By this point GetHandInformation has replaced HandInformation with a new object for
            // this hand.
            txtLog.Text = HandInformation.hand_log;
            // None of the GetHandInformation cases sets handType, so it is copied here from the
            // argument.
            HandInformation.handType = handType;

            // Only platform_id values 1 to 4 have a playback class, and each one receives this
            // form as its constructor argument.
            switch (HandInformation.platform_id)
            {
                case 1://FullTilt
                    _playback = new PlaybackFullTilt(this);
                    break;
                case 2://PokerStars
                    _playback = new PlaybackPokerStars(this);
                    break;
                case 3://Everest
                    _playback = new PlaybackEverest(this);
                    break;
                case 4://OnGame
                    _playback = new PlaybackOnGame(this);
                    break;
                default:
                    // Any other value leaves _playback null, so the window is closed before
                    // NotifyDeckChange could use it.
                    MessageBox.Show("Unknown log. Playback cannot start");
                    this.Close();
                    return;
            }
            // Must run after _playback is assigned, because NotifyDeckChange also forwards the
            // change to the playback object.
            NotifyDeckChange(frmMain.Configuration.Deck);
            // If the playback object filled lstVerbose, selecting the first entry fires
            // SelectedIndexChanged. That replays step 0 and sets the navigation buttons.
            if (lstVerbose.Items.Count > 0)
                lstVerbose.SelectedIndex = 0;

        }

        /// <summary>
        /// Empty, because all loading happens in the constructor before the form is shown.
        /// </summary>
        private void frmHandPlayback_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A text box column is the default.
        /// </summary>
        private DataGridViewColumn NewColumn(string HeaderText)
        {
            return NewColumn(HeaderText, ColumnType.TextBox);
        }
        /// <summary>
        /// Any type other than TextBox yields a check box column. HeaderText is the only property
        /// set.
        /// </summary>
        private DataGridViewColumn NewColumn(string HeaderText, ColumnType type)
        {
            DataGridViewColumn col;
            if (type == ColumnType.TextBox)
                col = new DataGridViewTextBoxColumn();
            else
                col = new DataGridViewCheckBoxColumn();

            col.HeaderText = HeaderText;
            return col;
        }

        /// <summary>
        /// Columns are rebuilt for each hand type. Column 0 is always the hidden player_id, which
        /// the notes handlers read back as an int. Header texts are the keys the CellFormatting
        /// handlers switch on, so renaming a header changes how that column is drawn.
        /// </summary>
        private void SetupDgvSummary(HandType handType)
        {
            // Rows are cleared before columns, so no rows remain when the column set changes.
            dgvSummary.Rows.Clear();
            dgvSummary.Columns.Clear();
            // Ring and Tourney share the same sixteen columns, and both GetHandInformation cases
            // pass sixteen values in this order.
            if (handType == HandType.Ring || handType == HandType.Tourney)//Holdem
            {

                dgvSummary.Columns.Add(NewColumn("player_id"));
                dgvSummary.Columns[0].Visible = false;
                dgvSummary.Columns.Add(NewColumn("Seat"));
                dgvSummary.Columns.Add(NewColumn("Pos"));
                dgvSummary.Columns.Add(NewColumn("Player"));
                // Both hole-card columns share the header "Hole", so dgv_CellFormatting draws both
                // as cards.
                dgvSummary.Columns.Add(NewColumn("Hole", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("Hole", ColumnType.TextBox));
                // Hero, SB, BB and DB are check box columns, and their cells receive the database
                // flags as values.
                dgvSummary.Columns.Add(NewColumn("Hero", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("SB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("BB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("DB", ColumnType.CheckBox));

                // Won ($) and Won (BB) are drawn by frmMain.formatMoneyCell through the header
                // switch in both formatters.
                dgvSummary.Columns.Add(NewColumn("Won ($)", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("Won (BB)", ColumnType.TextBox));
                // PF, F, T and R receive actions_pf, actions_f, actions_t and actions_r as plain
                // text.
                dgvSummary.Columns.Add(NewColumn("PF", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("F", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("T", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("R", ColumnType.TextBox));
            }
            else if (handType == HandType.FCDRing)
            {

                // Five card draw has fourteen columns: two hand columns after Player and two
                // action columns at the end.
                dgvSummary.Columns.Add(NewColumn("player_id"));
                dgvSummary.Columns[0].Visible = false;
                dgvSummary.Columns.Add(NewColumn("Seat"));
                dgvSummary.Columns.Add(NewColumn("Pos"));
                dgvSummary.Columns.Add(NewColumn("Player"));
                // Hand (pd) and Hand (ad) hold PokerHand objects built in GetHandInformation and
                // are drawn by frmMain.formatHandCell.
                dgvSummary.Columns.Add(NewColumn("Hand (pd)"));
                dgvSummary.Columns.Add(NewColumn("Hand (ad)"));
                dgvSummary.Columns.Add(NewColumn("Hero", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("SB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("BB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("DB", ColumnType.CheckBox));

                dgvSummary.Columns.Add(NewColumn("Won ($)", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("Won (BB)", ColumnType.TextBox));
                // PD and AD receive actions_pd and actions_ad.
                dgvSummary.Columns.Add(NewColumn("PD"));
                dgvSummary.Columns.Add(NewColumn("AD"));
            }
            else if (handType == HandType.BadugiRing)
            {
                // Badugi and triple draw both use eleven columns with a single Hand (pd).
                dgvSummary.Columns.Add(NewColumn("player_id"));
                dgvSummary.Columns[0].Visible = false;
                dgvSummary.Columns.Add(NewColumn("Seat"));
                dgvSummary.Columns.Add(NewColumn("Pos"));
                dgvSummary.Columns.Add(NewColumn("Player"));
                // Here Hand (pd) holds a BadugiHand, which dgvBadugi_CellFormatting colours.
                dgvSummary.Columns.Add(NewColumn("Hand (pd)"));
                dgvSummary.Columns.Add(NewColumn("Hero", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("SB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("BB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("DB", ColumnType.CheckBox));

                dgvSummary.Columns.Add(NewColumn("Won ($)", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("Won (BB)", ColumnType.TextBox));
            }
            else if (handType == HandType.DeuceToSevenTripleDrawRing)
            {
                dgvSummary.Columns.Add(NewColumn("player_id"));
                dgvSummary.Columns[0].Visible = false;
                dgvSummary.Columns.Add(NewColumn("Seat"));
                dgvSummary.Columns.Add(NewColumn("Pos"));
                dgvSummary.Columns.Add(NewColumn("Player"));
                // For triple draw the cell holds a PokerHand, so dgv_CellFormatting passes it to
                // formatHandCell.
                dgvSummary.Columns.Add(NewColumn("Hand (pd)"));
                dgvSummary.Columns.Add(NewColumn("Hero", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("SB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("BB", ColumnType.CheckBox));
                dgvSummary.Columns.Add(NewColumn("DB", ColumnType.CheckBox));

                dgvSummary.Columns.Add(NewColumn("Won ($)", ColumnType.TextBox));
                dgvSummary.Columns.Add(NewColumn("Won (BB)", ColumnType.TextBox));
            }
        }

        /// <summary>
        /// Fills dgvSummary with one row per player, ordered by seat, and sets HandInformation for
        /// the given hand. For hold'em and tournament hands, HandInformation is created from the
        /// first player row's platform_id. For the draw games, it is created from the second query.
        /// Returns false for a hand type that has no case here.
        /// </summary>
        private bool GetHandInformation(int hand_id, HandType handType)
        {
            // Returns false without touching the grid when there is no open connection. The
            // constructor then shows an error.
            if (frmMain.DatabaseConnection == null || frmMain.DatabaseConnection.IsOpen() == false)
                return false;

            // Reused by both queries of each case. dr is reassigned to the second reader after the
            // first one is released.
            string query;
            DbDataReader dr;
            // Each case runs a per-player query ordered by seat, then a one-row query for the
            // hand's log and descriptive fields.
            switch (handType)
            {
                case HandType.Ring:
                    #region query
                    // hand_id is appended as text. For example, hand_id 42 produces WHERE
                    // h.hand_id=42 ORDER BY hp.seat.
                    query = @"SELECT hp.player_id, hp.seat, hp.position, hp.hole1, hp.hole2, hp.bb, hp.sb, hp.db, hp.hero, pl.player_name, hp.netwon, h.platform_id, hps.rfi, " +
                            @" hps.pfr,  hps.cpfr, hps.ccpf, hps.vpip, hp.actions_pf, hp.actions_f, hp.actions_t, hp.actions_r,t.table_name, l.lmt_name, l.lmt_bb, l.lmt_bbet
                            FROM hands h 
                            JOIN hands_players hp ON hp.hand_id=h.hand_id 
                            JOIN hands_players_stats hps ON hps.hp_id=hp.hp_id
                            JOIN players pl ON pl.player_id=hp.player_id 
                            JOIN limits l ON l.limit_id=h.limit_id
                            JOIN tables t ON t.table_id=h.table_id 
                            WHERE h.hand_id=" + hand_id + " ORDER BY hp.seat";
                    #endregion
                    // The two hold'em cases go through CreateCommand and ExecuteReader, while the
                    // draw cases call SelectQuery directly.
                    DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(query);
                    dr = cmd.ExecuteReader();
                    cmd.Dispose();
                    if (dr.Read())
                    {
                        // Only the first row supplies platform_id. Every player row comes from the
                        // same joined hand, so it carries the same value.
                        HandInformation = new HandInformation((int)dr["platform_id"]);
                    }
                    // A do/while is used because the row that was just read for platform_id is
                    // still current. A plain while loop would call Read first and skip that
                    // player.
                    do
                    {
                        // The values must follow the column order set in SetupDgvSummary for this
                        // hand type, because Rows.Add fills cells by position. Won (BB) is net won
                        // divided by the big bet, and 0 when the big bet is 0. For example, 12.50
                        // won at a 5.00 big bet shows 2.5.
                        dgvSummary.Rows.Add(dr["player_id"], dr["seat"], new Position((short)dr["position"]), dr["player_name"],
                            dr["hole1"], dr["hole2"], dr["hero"], dr["sb"], dr["bb"], dr["db"], dr["netwon"],
                            ((decimal)dr["lmt_bbet"] == 0.00m) ? 0.00m : (decimal)dr["netwon"] / (decimal)dr["lmt_bbet"],
                            dr["actions_pf"], dr["actions_f"], dr["actions_t"], dr["actions_r"]);
                    } while (dr.Read());
                    // Closed before the next query reuses dr.
                    dr.Close(); dr.Dispose();
                    // Sizing runs after all rows are in, so the widths fit the loaded data.
                    dgvSummary.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    #region query
                    // The second query fetches the hand's external id, time, limit, table, log and
                    // platform name, and LIMIT 1 keeps a single row.
                    query = "SELECT h.external_id, h.timestamp, l.lmt_name, t.table_name, hv.hand_log, pl.platform_name";
                    query += " FROM hands h JOIN platforms pl ON pl.platform_id=h.platform_id";
                    query += " JOIN limits l ON l.limit_id=h.limit_id JOIN tables t ON t.table_id=h.table_id";
                    query += " JOIN hands_verbose hv ON hv.hand_id=h.hand_id";
                    query += " WHERE h.hand_id=" + hand_id + " LIMIT 1";
                    #endregion
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    if (dr.Read())
                    {
                        // Ring hands are always tagged HoldEm here.
                        HandInformation.gameType = GameType.HoldEm;
                        HandInformation.hand_timestamp = (DateTime)dr["timestamp"];
                        HandInformation.hand_external_id = (string)dr["external_id"];
                        HandInformation.hand_limit = (string)dr["lmt_name"];
                        HandInformation.hand_table = (string)dr["table_name"];
                        HandInformation.hand_log = (string)dr["hand_log"];
                        HandInformation.platform_name = (string)dr["platform_name"];
                        dr.Dispose();
                    }

                    // The placeholders are, in order: platform name, external hand id, table,
                    // limit, game type text and formatted timestamp.
                    string description = "{0} Game #{1}: Table {2} - {3} - {4} - {5}";
                    // For example, platform X, hand id 123, table T1 and limit L give "X Game
                    // #123: Table T1 - L - " followed by the texts Tools returns for the game type
                    // and the date.
                    string desc = string.Format(description,
                        HandInformation.platform_name,
                        HandInformation.hand_external_id,
                        HandInformation.hand_table,
                        HandInformation.hand_limit,
                        Tools.GameTypeToString(HandInformation.gameType),
                        Tools.FormatDate(HandInformation.hand_timestamp));
                    // The same string becomes the window title and the Summary tab's label.
                    this.Text = desc;
                    lblDescription.Text = desc;

                    return true;
                // Uses the tournament limit's big bet (tl_bbet) for Won (BB), in the same way the
                // ring games use lmt_bbet.
                case HandType.Tourney:
                    #region query
                    // The tournament tables are joined in the WHERE clause. platform_id comes from
                    // tournaments and the big bet from tournaments_limits.
                    query = "SELECT hp.player_id, hp.seat, hp.position, hp.hole1, hp.hole2, hp.bb, hp.sb, hp.db, hp.hero, pl.player_name, hp.netwon, tl.tl_bbet, " +
                            @"t.platform_id, hps.rfi, " +
                            @" hps.pfr,  hps.cpfr, hps.ccpf, hps.vpip, hp.actions_pf, hp.actions_f, hp.actions_t, hp.actions_r
                            FROM tournaments_hands_players hp, players pl, tournaments t, tournaments_hands h, tournaments_hands_players_stats hps, tournaments_limits tl";
                    query += " WHERE pl.player_id=hp.player_id AND hp.hand_id=" + hand_id + " AND tl.tl_id=h.tl_id AND hp.hp_id=hps.hp_id AND h.t_id=t.t_id AND h.hand_id=hp.hand_id ORDER BY hp.seat";
                    #endregion
                    DbCommand cmd1 = frmMain.DatabaseConnection.CreateCommand(query);
                    dr = cmd1.ExecuteReader();
                    cmd1.Dispose();
                    if (dr.Read())
                    {
                        HandInformation = new HandInformation((int)dr["platform_id"]);
                    }
                    do
                    {
                        // Passes the same sixteen values in the same order as the ring case, with
                        // tl_bbet as the divisor.
                        dgvSummary.Rows.Add(dr["player_id"], dr["seat"], new Position((short)dr["position"]), dr["player_name"],
                            dr["hole1"], dr["hole2"], dr["hero"], dr["sb"], dr["bb"], dr["db"], dr["netwon"],
                            ((decimal)dr["tl_bbet"] == 0.00m) ? 0.00m : (decimal)dr["netwon"] / (decimal)dr["tl_bbet"],
                            dr["actions_pf"], dr["actions_f"], dr["actions_t"], dr["actions_r"]);
                    } while (dr.Read());
                    dr.Close();
                    dr.Dispose();
                    dgvSummary.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    #region query
                    // tl_text is read as the limit text, and t_name and t_external_id fill the
                    // tournament fields.
                    query = "SELECT h.external_id, h.timestamp, t.t_name, t.t_external_id, hv.hand_log, pl.platform_name, tl_text";
                    query += " FROM tournaments_hands h JOIN tournaments t ON t.t_id=h.t_id";
                    query += " JOIN tournaments_hands_verbose hv ON hv.hand_id=h.hand_id";
                    query += " JOIN platforms pl ON pl.platform_id=t.platform_id";
                    query += " JOIN tournaments_limits tl ON tl.tl_id=h.tl_id";
                    query += " WHERE h.hand_id=" + hand_id + " LIMIT 1";
                    #endregion
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    if (dr.Read())
                    {
                        HandInformation.gameType = GameType.HoldEm;
                        HandInformation.hand_timestamp = (DateTime)dr["timestamp"];
                        HandInformation.hand_external_id = (string)dr["external_id"];
                        HandInformation.t_name = (string)dr["t_name"];
                        // The unboxing requires t_external_id to come back boxed as a long.
                        HandInformation.t_external_id = (long)dr["t_external_id"];
                        HandInformation.hand_log = (string)dr["hand_log"];
                        HandInformation.platform_name = (string)dr["platform_name"];
                        HandInformation.hand_limit = (string)dr["tl_text"];
                        dr.Dispose();
                    }

                    // Unlike the ring case, no description string is built here, so this.Text and
                    // lblDescription are not set from this hand.
                    return true;

                case HandType.FCDRing:
                    #region query
                    // Reads the pd and ad hand values alongside the per-player flags, net won and
                    // both action columns.
                    query = @"SELECT hp.player_id, hp.seat, hp.position,hp.hand_value_pd, hp.hand_value_ad, hp.bb, hp.sb, hp.db, hp.hero, pl.player_name, hp.netwon,
                            hp.actions_pd, hp.actions_ad,
                            hp.hole1_pd, hp.hole2_pd, hp.hole3_pd, hp.hole4_pd, hp.hole5_pd, hp.hole1_ad, hp.hole2_ad, hp.hole3_ad, hp.hole4_ad, hp.hole5_ad,
                             t.table_name, l.lmt_name, l.lmt_bb, l.lmt_bbet FROM fcd_hands h 
                            JOIN fcd_hands_players hp ON hp.hand_id=h.hand_id 
                            JOIN fcd_hands_players_stats hps ON hps.hp_id=hp.hp_id 
                            JOIN players pl ON pl.player_id=hp.player_id 
                            JOIN limits l ON l.limit_id=h.limit_id 
                            JOIN tables t ON t.table_id=h.table_id 
                            WHERE h.hand_id=" + hand_id + " ORDER BY hp.seat";
                    #endregion
                    // SelectQuery returns the reader directly, without a separate command object.
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    // A plain while loop is enough here, because HandInformation is created from
                    // the second query and not from a player row.
                    while (dr.Read())
                    {
                        // Cells are added in SetupDgvSummary's fourteen-column order. A missing or
                        // extra cell would shift every later value under the wrong header.
                        DataGridViewRow row = new DataGridViewRow();
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["player_id"]));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["seat"]));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(new Position((short)dr["position"])));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["player_name"]));
                        // The unboxing to Int64 only succeeds if the column comes back boxed as a
                        // long. The cast to uint then keeps the low 32 bits. The same value is
                        // passed both as the rank and to WriteString, so the text matches the
                        // rank.
                        DataGridViewCell hvpdcell = ColumnSelection.CreateDGVCell(new PokerHand((uint)(Int64)dr["hand_value_pd"], HandEvaluator.WriteString((uint)(Int64)dr["hand_value_pd"], false), false));
                        row.Cells.Add(hvpdcell);
                        // The after-draw value goes through the same conversion as the pre-draw
                        // value above.
                        DataGridViewCell hvadcell = ColumnSelection.CreateDGVCell(new PokerHand((uint)(Int64)dr["hand_value_ad"], HandEvaluator.WriteString((uint)(Int64)dr["hand_value_ad"], false), false));
                        row.Cells.Add(hvadcell);
                        // Check box cells are requested explicitly for the hero and blind or
                        // button flags.
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["hero"], ColumnType.CheckBox));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["sb"], ColumnType.CheckBox));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["bb"], ColumnType.CheckBox));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["db"], ColumnType.CheckBox));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["netwon"]));
                        // For example, netwon 3.00 at lmt_bbet 2.00 gives 1.5, and an lmt_bbet of
                        // 0 gives 0.
                        row.Cells.Add(ColumnSelection.CreateDGVCell(((decimal)dr["lmt_bbet"] == 0.00m) ? 0.00m : (decimal)dr["netwon"] / (decimal)dr["lmt_bbet"]));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["actions_pd"]));
                        row.Cells.Add(ColumnSelection.CreateDGVCell(dr["actions_ad"]));
                        dgvSummary.Rows.Add(row);
                    }
                    dr.Dispose();
                    dgvSummary.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    #region query
                    // Unlike the hold'em queries, this one returns platform_id, because no earlier
                    // row supplied it.
                    query = "SELECT h.external_id, h.platform_id, h.timestamp, l.lmt_name, t.table_name, hv.hand_log, pl.platform_name";
                    query += " FROM fcd_hands h JOIN platforms pl ON pl.platform_id=h.platform_id";
                    query += " JOIN limits l ON l.limit_id=h.limit_id JOIN tables t ON t.table_id=h.table_id";
                    query += " JOIN fcd_hands_verbose hv ON hv.hand_id=h.hand_id";
                    query += " WHERE h.hand_id=" + hand_id + " LIMIT 1";
                    #endregion
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    if (dr.Read())
                    {
                        // HandInformation is created only when this row exists.
                        HandInformation = new HandInformation((int)dr["platform_id"]);
                        HandInformation.gameType = GameType.FiveCardDraw;
                        HandInformation.hand_external_id = (string)dr["external_id"];
                        HandInformation.hand_timestamp = (DateTime)dr["timestamp"];
                        HandInformation.hand_limit = (string)dr["lmt_name"];
                        HandInformation.hand_table = (string)dr["table_name"];
                        HandInformation.platform_name = (string)dr["platform_name"];
                        HandInformation.hand_log = (string)dr["hand_log"];
                    }
                    dr.Dispose();
                    return true;
                case HandType.BadugiRing:
                    #region query
                    // Reads four pre-draw hole cards per player, and no after-draw columns.
                    query = "SELECT hp.player_id, hp.seat, hp.position, hp.bb, hp.sb, hp.db, hp.hero, pl.player_name, hp.netwon, hp.hole1_pd, hp.hole2_pd";
                    query += ", hp.hole3_pd, hp.hole4_pd, t.table_name, l.lmt_name, l.lmt_bb, l.lmt_bbet FROM badugi_hands h";
                    query += " JOIN badugi_hands_players hp ON hp.hand_id=h.hand_id JOIN badugi_hands_players_stats hps ON hps.hp_id=hp.hp_id JOIN players pl";
                    query += " ON pl.player_id=hp.player_id JOIN limits l ON l.limit_id=h.limit_id";
                    query += " JOIN tables t ON t.table_id=h.table_id WHERE h.hand_id=" + hand_id + " ORDER BY hp.seat";
                    #endregion
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    while (dr.Read())
                    {
                        // The four stored card values are converted before being passed to
                        // BadugiHand, and the resulting hand object is what the summary cell
                        // holds.
                        BadugiHand bh = new BadugiHand(Tools.reverseFullCardValue((short)dr["hole1_pd"]), Tools.reverseFullCardValue((short)dr["hole2_pd"]),
                            Tools.reverseFullCardValue((short)dr["hole3_pd"]), Tools.reverseFullCardValue((short)dr["hole4_pd"]));
                        // Passes eleven values in SetupDgvSummary's badugi order, with the
                        // BadugiHand under Hand (pd).
                        dgvSummary.Rows.Add(dr["player_id"], dr["seat"], new Position((short)dr["position"]), dr["player_name"],
                            bh, dr["hero"], dr["sb"], dr["bb"], dr["db"], dr["netwon"],
                            ((decimal)dr["lmt_bbet"] == 0.00m) ? 0.00m : (decimal)dr["netwon"] / (decimal)dr["lmt_bbet"]);
                    }
                    dr.Dispose();
                    dgvSummary.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    #region query
                    query = "SELECT h.external_id, h.timestamp, h.platform_id, t.table_name, l.lmt_name, pl.platform_name, hv.hand_log";
                    query += " FROM badugi_hands h JOIN platforms pl ON pl.platform_id=h.platform_id JOIN limits l ON l.limit_id=h.limit_id JOIN tables t ON t.table_id=h.table_id";
                    query += " JOIN badugi_hands_verbose hv ON hv.hand_id=h.hand_id WHERE h.hand_id=" + hand_id + " LIMIT 1";
                    #endregion
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    if (dr.Read())
                    {
                        HandInformation = new HandInformation((int)dr["platform_id"]);
                        HandInformation.gameType = GameType.Badugi;
                        HandInformation.hand_external_id = (string)dr["external_id"];
                        HandInformation.hand_timestamp = (DateTime)dr["timestamp"];
                        HandInformation.hand_limit = (string)dr["lmt_name"];
                        HandInformation.hand_table = (string)dr["table_name"];
                        HandInformation.platform_name = (string)dr["platform_name"];
                        HandInformation.hand_log = (string)dr["hand_log"];
                    }
                    dr.Dispose();
                    return true;
                case HandType.DeuceToSevenTripleDrawRing:
                    #region query
                    // Per player, only the stored hand value is read, with no hole cards selected.
                    query = "SELECT hp.player_id, hp.seat, hp.position, hp.bb, hp.sb, hp.db, hp.hero, hp.hand_value_pd, pl.player_name, hp.netwon, t.table_name, l.lmt_name, l.lmt_bb";
                    query += ", l.lmt_bbet FROM td_hands h JOIN td_hands_players hp ON hp.hand_id=h.hand_id";
                    query += " JOIN td_hands_players_stats hps ON hps.hp_id=hp.hp_id JOIN players pl";
                    query += " ON pl.player_id=hp.player_id JOIN limits l ON l.limit_id=h.limit_id";
                    query += " JOIN tables t ON t.table_id=h.table_id WHERE h.hand_id=" + hand_id + " ORDER BY hp.seat";
                    #endregion
                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    while (dr.Read())
                    {
                        // The stored hand value is passed as an int, so the column must come back
                        // boxed as int.
                        PokerHand bh = PokerHandEval.HandEvaluator.Evaluate5CardHand((int)dr["hand_value_pd"], true);
                        // Passes eleven values in the same order as the badugi case, with a
                        // PokerHand under Hand (pd).
                        dgvSummary.Rows.Add(dr["player_id"], dr["seat"], new Position((short)dr["position"]), dr["player_name"],
                            bh, dr["hero"], dr["sb"], dr["bb"], dr["db"], dr["netwon"],
                            ((decimal)dr["lmt_bbet"] == 0.00m) ? 0.00m : (decimal)dr["netwon"] / (decimal)dr["lmt_bbet"]);
                    }
                    dr.Dispose();
                    dgvSummary.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    #region query
                    query = "SELECT h.external_id, h.timestamp, h.platform_id, t.table_name, l.lmt_name, pl.platform_name, hv.hand_log";
                    query += " FROM td_hands h JOIN platforms pl ON pl.platform_id=h.platform_id JOIN limits l ON l.limit_id=h.limit_id JOIN tables t ON t.table_id=h.table_id";
                    query += " JOIN td_hands_verbose hv ON hv.hand_id=h.hand_id WHERE h.hand_id=" + hand_id + " LIMIT 1";
                    #endregion

                    dr = frmMain.DatabaseConnection.SelectQuery(query);
                    if (dr.Read())
                    {
                        HandInformation = new HandInformation((int)dr["platform_id"]);
                        HandInformation.gameType = GameType.DeuceToSevenTripleDraw;
                        HandInformation.hand_external_id = (string)dr["external_id"];
                        HandInformation.hand_timestamp = (DateTime)dr["timestamp"];
                        HandInformation.hand_limit = (string)dr["lmt_name"];
                        HandInformation.hand_table = (string)dr["table_name"];
                        HandInformation.platform_name = (string)dr["platform_name"];
                        HandInformation.hand_log = (string)dr["hand_log"];
                    }
                    dr.Dispose();
                    return true;
            }
            // Reached only for a hand type that has no case. The constructor treats false as a
            // load error.
            return false;
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Set by the navigation buttons while they move the selection themselves. That way their
        /// SelectedIndex assignment does not fire a full replay in lstVerbose_SelectedIndexChanged.
        /// Any new code that sets SelectedIndex and steps the playback itself must set it too.
        /// </summary>
        bool locker = false;
        /// <summary>
        /// Replays every step from 0 up to the selected entry, because the table is built up step
        /// by step and cannot jump straight to a later state. The locker flag lets the navigation
        /// buttons change SelectedIndex without this handler running a second replay on top of
        /// theirs.
        /// </summary>
        private void lstVerbose_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!locker)
            {
                locker = true;
                // SelectedIndices is empty when the selection is cleared, and then no step runs.
                if (lstVerbose.SelectedIndices.Count > 0)
                {
                    int selectedIndex = lstVerbose.SelectedIndex;
                    // Start and Previous turn off at the first entry, and Next and End at the
                    // last. With a single entry all four are off.
                    this.btnPrevious.Enabled = selectedIndex != 0;
                    this.btnStart.Enabled = selectedIndex != 0;
                    this.btnEnd.Enabled = selectedIndex != this.lstVerbose.Items.Count - 1;
                    this.btnNext.Enabled = selectedIndex != this.lstVerbose.Items.Count - 1;
                    // For example, selecting index 2 calls Step(0), Step(1) and Step(2) in order.
                    for (int i = 0; i <= selectedIndex; i++)
                        _playback.Step(i);
                }
                // Cleared at the end, so a later user selection replays again.
                locker = false;
            }
        }

        /// <summary>
        /// Applies only the one new step, so it relies on the table already showing every earlier
        /// step. With Count 5 and index 3 selected, 3 + 2 &gt;= 5 means the move lands on the last
        /// entry (4), so Next and End are turned off first.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Set before SelectedIndex changes below, so the change event returns at once and Step
            // runs only once for the new index.
            this.locker = true;
            if (this.lstVerbose.SelectedIndices.Count > 0)
            {
                // After any forward move there is an earlier entry, so Start and Previous turn on.
                this.btnPrevious.Enabled = true;
                this.btnStart.Enabled = true;
                int selectedIndex = this.lstVerbose.SelectedIndex;
                if (selectedIndex + 2 >= this.lstVerbose.Items.Count)
                {
                    this.btnEnd.Enabled = false;
                    this.btnNext.Enabled = false;
                }
                // Relies on Next being disabled at the last entry, because ListBox rejects an
                // index equal to Items.Count.
                this.lstVerbose.SelectedIndex = selectedIndex + 1;
                _playback.Step(this.lstVerbose.SelectedIndex);
            }
            this.locker = false;
        }

        /// <summary>
        /// Steps cannot be undone, so moving back replays 0 through the new index from scratch.
        /// When the current index is 1, the new index is 0 and Start and Previous are turned off.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Set first for the same reason as in btnNext_Click, because the SelectedIndex change
            // below must not trigger its own replay.
            this.locker = true;
            if (this.lstVerbose.SelectedIndices.Count > 0)
            {
                // Moving back always leaves a later entry, so Next and End turn on.
                this.btnNext.Enabled = true;
                this.btnEnd.Enabled = true;
                int selectedIndex = this.lstVerbose.SelectedIndex;
                if (selectedIndex - 1 == 0)
                {
                    this.btnStart.Enabled = false;
                    this.btnPrevious.Enabled = false;
                }
                this.lstVerbose.SelectedIndex = selectedIndex - 1;
                // From here on selectedIndex is reused as the loop counter.
                selectedIndex = 0;
                // For example, going from index 3 to 2 runs Step(0), Step(1) and Step(2).
                while (selectedIndex <= this.lstVerbose.SelectedIndex)
                {
                    _playback.Step(selectedIndex);
                    selectedIndex++;
                }
            }
            this.locker = false;
        }

        /// <summary>
        /// Only Step(0) runs here, so the table shown afterwards is whatever that first step sets
        /// up on its own. With a single entry, every navigation button ends up disabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            this.locker = true;
            if (this.lstVerbose.Items.Count > 0)
            {
                // Assigning index 0 raises the change event, which returns at once because locker
                // is set.
                this.lstVerbose.SelectedIndex = 0;
                _playback.Step(this.lstVerbose.SelectedIndex);
                this.btnStart.Enabled = false;
                this.btnPrevious.Enabled = false;
                // More than one entry means there is somewhere to move forward to.
                if (this.lstVerbose.Items.Count > 1)
                {
                    this.btnNext.Enabled = true;
                    this.btnEnd.Enabled = true;
                }
                else
                {
                    this.btnNext.Enabled = false;
                    this.btnEnd.Enabled = false;
                }
            }
            this.locker = false;
        }

        /// <summary>
        /// Runs every step from 0 to Count - 1 so the final table state is built in order.
        /// Selecting the last index first does not trigger a replay, because locker is set.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.locker = true;
            if (this.lstVerbose.Items.Count > 0)
            {
                this.lstVerbose.SelectedIndex = this.lstVerbose.Items.Count - 1;
                // For example, with 4 entries the loop runs Step(0) through Step(3).
                for (int i = 0; i < this.lstVerbose.Items.Count; i++)
                {
                    _playback.Step(i);
                }
                this.btnEnd.Enabled = false;
                this.btnNext.Enabled = false;
                if (this.lstVerbose.Items.Count > 1)
                {
                    this.btnPrevious.Enabled = true;
                    this.btnStart.Enabled = true;
                }
                else
                {
                    this.btnNext.Enabled = false;
                    this.btnEnd.Enabled = false;
                }
            }
            this.locker = false;
        }

        /// <summary>
        /// Used only for badugi hands. Every "Hand (pd)" value must be a BadugiHand, because the
        /// cast throws for anything else. The colour comes from the hand's rank.
        /// </summary>
        private void dgvBadugi_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // sender is the grid that raised the event. In this form only dgvSummary subscribes
            // this handler.
            DataGridView dgv = (DataGridView)sender;
            switch (dgv.Columns[e.ColumnIndex].HeaderText)
            {
                case "Hand (pd)":
                    BadugiHand bh = (BadugiHand)e.Value;
                    // The rank goes through Tools.BadugiHandColor, and the cell text is left to
                    // the default formatting of the BadugiHand value.
                    e.CellStyle.ForeColor = Tools.BadugiHandColor(bh.HandRank);
                    break;
                case "Money Won ($)":
                case "Money Won (BB)":
                case "Won (BB)":
                case "Won ($)":
                    // formatMoneyCell takes e by ref and applies its own style to the money cells.
                    frmMain.formatMoneyCell(ref e);
                    break;
            }
        }

        /// <summary>
        /// For card and hand columns, the number is replaced by its text through a custom format
        /// string that has no digit placeholders. The leading backslash keeps the first character
        /// literal. The casts require "Hand" values boxed as int and card values boxed as short.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            switch (dgv.Columns[e.ColumnIndex].HeaderText)
            {
                case "Hand":
                    e.CellStyle.Format = @"\" + Tools.reverseHandValue((int)e.Value);
                    break;
                case "Hole":
                case "Hole 1 (pd)":
                case "Hole 2 (pd)":
                case "Hole 3 (pd)":
                case "Hole 4 (pd)":
                case "Hole 5 (pd)":
                case "Hole 1 (ad)":
                case "Hole 2 (ad)":
                case "Hole 3 (ad)":
                case "Hole 4 (ad)":
                case "Hole 5 (ad)":
                    // Colour and centring are applied along with the text, so every card column
                    // looks the same.
                    e.CellStyle.Format = @"\" + Tools.reverseFullCardValue((short)e.Value);
                    // cardColor reads the same short value that supplies the text.
                    e.CellStyle.ForeColor = Tools.cardColor((short)e.Value);
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case "Money Won ($)":
                case "Money Won (BB)":
                case "Won (BB)":
                case "Won ($)":
                    frmMain.formatMoneyCell(ref e);
                    break;
                case "Hand (pd)":
                case "Hand (ad)":
                    // formatHandCell also receives the grid, alongside e by ref.
                    frmMain.formatHandCell(dgv, ref e);
                    break;
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the grid, then loads all notes for the player. note_id goes into hidden column 0,
        /// which the edit and delete handlers read as an int.
        /// </summary>
        public void fillPlayerNotes(int player_id)
        {
            DataGridView dgv = this.dgvPlayerNotes;
            // Cleared first, so notes from a previously selected player never remain.
            dgv.Rows.Clear();
            // player_id is appended as text to the WHERE clause, and the rows come in the order
            // the database returns them.
            string strQry = "SELECT note_id, note_timestamp, note_text FROM players_notes WHERE player_id=" + player_id;
            DbCommand cmd = frmMain.DatabaseConnection.CreateCommand(strQry);
            DbDataReader dr = cmd.ExecuteReader();
            cmd.Dispose();
            while (dr.Read())
            {
                // Values go into the columns by position: id, timestamp and text.
                dgv.Rows.Add((int)dr["note_id"], (DateTime)dr["note_timestamp"], (string)dr["note_text"]);
            }
            dr.Dispose();
        }

        /// <summary>
        /// Also called with null arguments after notes are deleted, to reload the grid. With no
        /// open connection, the notes grid is left as it was.
        /// </summary>
        private void dgvSummary_SelectionChanged(object sender, EventArgs e)
        {
            // Both the connection check and the selection check happen on every selection change,
            // including the manual call from mnuDelNotes_Click.
            if (frmMain.DatabaseConnection != null && frmMain.DatabaseConnection.IsOpen())
            {
                // Column 0 of the summary row holds the player_id.
                if (dgvSummary.SelectedRows.Count > 0)
                    fillPlayerNotes((int)dgvSummary.SelectedRows[0].Cells[0].Value);
                else
                    dgvPlayerNotes.Rows.Clear();
            }
        }

        #region PlayerNotes
        /// <summary>
        /// Edit needs exactly one selected note, while delete accepts one or more. With no open
        /// connection, the whole menu is disabled.
        /// </summary>
        private void mnuPlayerNotes_Opening(object sender, CancelEventArgs e)
        {

            if (frmMain.DatabaseConnection != null && frmMain.DatabaseConnection.IsOpen())
            {
                // Re-enabled each time, because an earlier opening without a connection may have
                // disabled the whole menu.
                mnuPlayerNotes.Enabled = true;
                // Adding a note needs no note selection, and mnuAddNote_Click itself checks for a
                // selected player row.
                mnuAddNote.Enabled = true;
                // For example, two selected notes leave Edit off and Delete on.
                if (dgvPlayerNotes.SelectedRows.Count == 1)
                    mnuEditNote.Enabled = true;
                else
                    mnuEditNote.Enabled = false;

                if (dgvPlayerNotes.SelectedRows.Count >= 1)
                    mnuDelNotes.Enabled = true;
                else
                    mnuDelNotes.Enabled = false;
            }
            else
                mnuPlayerNotes.Enabled = false;
        }

        /// <summary>
        /// The row is added locally with the same timestamp that was passed to addPlayerNote, so
        /// the grid matches the stored note without a reload.
        /// </summary>
        private void mnuAddNote_Click(object sender, EventArgs e)
        {
            // Without a selected summary row there is no player to attach the note to, so nothing
            // happens.
            if (dgvSummary.SelectedRows.Count > 0)
            {
                int player_id = (int)dgvSummary.SelectedRows[0].Cells[0].Value;
                FrmPlayerNote fpn = new FrmPlayerNote(player_id);
                if (fpn.ShowDialog() == DialogResult.OK)
                {
                    // Captured once, so the stored and displayed timestamps are the same value.
                    DateTime date = DateTime.Now;
                    // addPlayerNote returns the new note's id. It goes into hidden column 0, so
                    // edit and delete can find the row.
                    int note_id = this.frmMain.addPlayerNote(fpn.PlayerID, fpn.Note, date);
                    dgvPlayerNotes.Rows.Add(note_id, date, fpn.Note);
                }
            }
        }

        /// <summary>
        /// The grid is only changed when the dialog returns OK and the note text changed. The row
        /// is found by note_id, and only the first match is updated.
        /// </summary>
        private void mnuEditNote_Click(object sender, EventArgs e)
        {
            if (dgvSummary.SelectedRows.Count > 0 && dgvPlayerNotes.SelectedRows.Count > 0)
            {
                // Takes the player from the summary row and the note from the first selected note
                // row.
                int player_id = (int)dgvSummary.SelectedRows[0].Cells[0].Value;
                int note_id = (int)dgvPlayerNotes.SelectedRows[0].Cells[0].Value;
                // Column 2 holds the note text that the dialog starts with.
                string player_note = (string)dgvPlayerNotes.SelectedRows[0].Cells[2].Value;

                FrmPlayerNote fpn = new FrmPlayerNote(player_id, note_id, player_note);
                if (fpn.ShowDialog() == DialogResult.OK && fpn.NoteChanged)
                {
                    // Saved through the main form by fpn.NoteID before the grid is changed.
                    this.frmMain.editPlayerNote(fpn.NoteID, fpn.Note);
                    // Searches every row by the note_id read before the dialog opened.
                    for (int i = 0; i < dgvPlayerNotes.Rows.Count; i++)
                        if ((int)dgvPlayerNotes.Rows[i].Cells[0].Value == note_id)
                        {
                            dgvPlayerNotes.Rows[i].Cells[2].Value = fpn.Note;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Each selected note is deleted one at a time. Afterwards, this grid is reloaded from the
        /// database and the main form's notes are refreshed.
        /// </summary>
        private void mnuDelNotes_Click(object sender, EventArgs e)
        {
            if (dgvPlayerNotes.SelectedRows.Count >= 1 && dgvSummary.SelectedRows.Count >= 1 && dgvPlayerNotes.SelectedRows.Count >= 1)
            {
                // For example, three selected notes produce "You are about to delete 3 notes.".
                if (MessageBox.Show("You are about to delete " + dgvPlayerNotes.SelectedRows.Count +
                    " notes.\r\nAre you sure?", "Confirm deletion?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each id is read from hidden column 0, and the notes are deleted one row at a
                    // time through the main form.
                    foreach (DataGridViewRow dr in dgvPlayerNotes.SelectedRows)
                        this.frmMain.deletePlayerNote((int)dr.Cells[0].Value);

                    // Null arguments are fine here because the handler does not use sender or e.
                    dgvSummary_SelectionChanged(null, null);
                    // The main form's own notes view is reloaded as well, so it no longer shows
                    // the deleted notes.
                    this.frmMain.fillPlayerNotes();
                }
            }
        }
        #endregion

        /// <summary>
        /// The dialog starts in the application folder. The log text is written with StreamWriter's
        /// default UTF-8 encoding, and an existing file is overwritten. Any failure is reported in
        /// a message box and not rethrown.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Reset on every click, so the dialog starts in the application folder each time
            // rather than where the last save went.
            this.saveFileDialog.InitialDirectory = Application.StartupPath;
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The using block disposes the writer even when Write throws, before the catch
                    // reports the error.
                    using (StreamWriter sw = new StreamWriter(this.saveFileDialog.FileName))
                    {
                        sw.Write(this.txtLog.Text);
                        sw.Flush();
                        sw.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    // Only the exception message is shown, and the window stays open.
                    MessageBox.Show("Saving HH failed.\r\nError: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies the same log text that Save As writes and Convert receives.
        /// </summary>
        private void btnClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing true keeps the text on the clipboard after this application exits. The
                // call can throw when another process holds the clipboard, which the catch
                // reports.
                Clipboard.SetDataObject(this.txtLog.Text, true);
            }
            catch (Exception ex)
            {
                // Any clipboard failure is shown in a message box and not rethrown.
                MessageBox.Show("Unexpected error: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the converter without blocking this window. It receives the log text as it is at
        /// the moment of the click.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            FrmConverter fc = new FrmConverter(this.frmMain, this.txtLog.Text);
            fc.Show();
        }

        /// <summary>
        /// Undoes the registration made in the constructor. Any exception from the removal is
        /// ignored so the window can still close.
        /// </summary>
        private void frmHandPlayback_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                frmMain.PlaybackForms.Remove(this);
            }
            catch
            {

            }
        }
    }
}
