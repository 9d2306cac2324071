namespace PokerHands
{
    public partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDatabases = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashGamesSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFCD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBadugi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConverter = new System.Windows.Forms.ToolStripMenuItem();
            this.importPokerStarsTournamentSummariesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hudToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHudStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfigureHud = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCashGamesSummary = new System.Windows.Forms.ToolStripButton();
            this.btnTSummary = new System.Windows.Forms.ToolStripButton();
            this.btnFCDSummary = new System.Windows.Forms.ToolStripButton();
            this.btnBadugiSummary = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnPlayers = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripLblGraph = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerProgressbar = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.lblTROI = new System.Windows.Forms.Label();
            this.btnLiveImport = new System.Windows.Forms.Button();
            this.btnCashGamesSummaryColumns = new System.Windows.Forms.Button();
            this.btnCashGamesSummaryExportData = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.btnCashGamesSummaryNotesExportData = new System.Windows.Forms.Button();
            this.btnCashGamesSessionsHandsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesSessionsHandsExportData = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btnCashGamesSessionsTablesColumns = new System.Windows.Forms.Button();
            this.btnCashGamesSessionsExportData = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnCashGamesStartingHandsHandsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesStartingHandsHandsExportData = new System.Windows.Forms.Button();
            this.btnCashGameHandsHandFilter = new System.Windows.Forms.Button();
            this.btnCashGamesStartingHandsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesStartingHandsExportData = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.btnCashGamesPositionsHandsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesPositionsHandsExportData = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.btnCashGamesPositionsStartingHandsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesPositionsStartingHandsExportData = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.btnCashGamesPositionsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesPositionsExportData = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.btnCashGamesHandsColumns = new System.Windows.Forms.Button();
            this.btnCashGamesHandsExportData = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnTSummaryColumns = new System.Windows.Forms.Button();
            this.btnTSummaryExportData = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.btnTSummaryNotesExportData = new System.Windows.Forms.Button();
            this.btnTTournamentsHandsColumns = new System.Windows.Forms.Button();
            this.btnTTournamentsHandsExportData = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.btnTTournamentsColumns = new System.Windows.Forms.Button();
            this.btnTTournamentsExportData = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.btnTStartingHandsHandsColumns = new System.Windows.Forms.Button();
            this.btnTStartingHandsHandsExportData = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.btnTStartingHandsColumns = new System.Windows.Forms.Button();
            this.btnTStartingHandsExportData = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.btnFCDSummaryColumns = new System.Windows.Forms.Button();
            this.btnFCDSummaryExportData = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnFCDSummaryPlayerNotesExportData = new System.Windows.Forms.Button();
            this.btnFCDSessionsHandsColumns = new System.Windows.Forms.Button();
            this.btnFCDSessionsHandsExportData = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.btnFCDSessionsColumns = new System.Windows.Forms.Button();
            this.btnFCDSessionsExportData = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.btnFCDHandsColumns = new System.Windows.Forms.Button();
            this.btnFCDHandsExportData = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.btnBadugiSummaryColumns = new System.Windows.Forms.Button();
            this.btnBadugiSummaryExportData = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.btnBadugiSummaryPlayerNotesExportData = new System.Windows.Forms.Button();
            this.btnBadugiSessionsHandsColumns = new System.Windows.Forms.Button();
            this.btnBadugiSessionsHandsExportData = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.btnBadugiSessionsColumns = new System.Windows.Forms.Button();
            this.btnBadugiSessionsExportData = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.btnBadugiHandsColumns = new System.Windows.Forms.Button();
            this.btnBadugiHandsExportData = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.btnTDSummaryColumns = new System.Windows.Forms.Button();
            this.btnTDSummaryExportData = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnTDSummaryPlayerNotesExportData = new System.Windows.Forms.Button();
            this.btnTDSessionsHandsColumns = new System.Windows.Forms.Button();
            this.btnTDSessionsHandsExportData = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.btnTDSessionsColumns = new System.Windows.Forms.Button();
            this.btnTDSessionsExportData = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.btnTDHandsColumns = new System.Windows.Forms.Button();
            this.btnTDHandsExportData = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.btnFCDStartingHandsHandsColumns = new System.Windows.Forms.Button();
            this.btnFCDStartingHandsHandsExportData = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.btnFCDStartingHandsColumns = new System.Windows.Forms.Button();
            this.btnFCDStartingHandsExportData = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.btnFCDPositionsHandsColumns = new System.Windows.Forms.Button();
            this.btnFCDPositionsHandsExportData = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.btnFCDPositionsStartingHandsColumns = new System.Windows.Forms.Button();
            this.btnFCDPositionsStartingHandsExportData = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.btnFCDPositionsColumns = new System.Windows.Forms.Button();
            this.btnFCDPositionsExportData = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageCashGames = new System.Windows.Forms.TabPage();
            this.tabControlCashGames = new System.Windows.Forms.TabControl();
            this.tabPageSummary = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.zgCashGamesSummary = new ZedGraph.ZedGraphControl();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblWorstBeat = new System.Windows.Forms.Label();
            this.lblWorstBeatDate = new System.Windows.Forms.Label();
            this.lblWorstBeatID = new System.Windows.Forms.LinkLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblBestWin = new System.Windows.Forms.Label();
            this.lblBestWinDate = new System.Windows.Forms.Label();
            this.lblBestWinID = new System.Windows.Forms.LinkLabel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesSummary = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesSummaryPlayerNotes = new System.Windows.Forms.DataGridView();
            this.note_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnuPlayerNotes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSelectedNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageSessions = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesSessionsHands = new System.Windows.Forms.DataGridView();
            this.panel15 = new System.Windows.Forms.Panel();
            this.splitterCashGamesSessions2 = new System.Windows.Forms.Splitter();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.zgCashGamesSessions = new ZedGraph.ZedGraphControl();
            this.splitterCashGamesSessions1 = new System.Windows.Forms.Splitter();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesSessionsTables = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tabPageStartingHands = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvCashGamesStartingHandsHands = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesStartingHands = new System.Windows.Forms.DataGridView();
            this.panel16 = new System.Windows.Forms.Panel();
            this.tabPagePositions = new System.Windows.Forms.TabPage();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.panel46 = new System.Windows.Forms.Panel();
            this.dgvCashGamesPositionsHands = new System.Windows.Forms.DataGridView();
            this.panel47 = new System.Windows.Forms.Panel();
            this.splitter18 = new System.Windows.Forms.Splitter();
            this.grpCashGamesPositionsStartingHands = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesPositionsStartingHands = new System.Windows.Forms.DataGridView();
            this.panel44 = new System.Windows.Forms.Panel();
            this.splitter17 = new System.Windows.Forms.Splitter();
            this.groupBoxPositions = new System.Windows.Forms.GroupBox();
            this.dgvCashGamesPositions = new System.Windows.Forms.DataGridView();
            this.panel45 = new System.Windows.Forms.Panel();
            this.tabPageHands = new System.Windows.Forms.TabPage();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.pnlCashGamesHands = new System.Windows.Forms.Panel();
            this.dgvCashGamesHands = new System.Windows.Forms.DataGridView();
            this.panel49 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCashGamesHands = new System.Windows.Forms.ComboBox();
            this.tabPageGraph = new System.Windows.Forms.TabPage();
            this.zedGraph = new ZedGraph.ZedGraphControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tabPageTournaments = new System.Windows.Forms.TabPage();
            this.tabControlTournaments = new System.Windows.Forms.TabControl();
            this.tabPageTSummary = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.dgvTSummary = new System.Windows.Forms.DataGridView();
            this.panel22 = new System.Windows.Forms.Panel();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.panel23 = new System.Windows.Forms.Panel();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.lblTMoneyPerTourney = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTROITCount = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.lblTWorstBeatInfo = new System.Windows.Forms.Label();
            this.lblTWorstBeat = new System.Windows.Forms.Label();
            this.lblTWorstBeatDate = new System.Windows.Forms.Label();
            this.lblTWorstBeatID = new System.Windows.Forms.LinkLabel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lblTBestWinInfo = new System.Windows.Forms.Label();
            this.lblTBestWin = new System.Windows.Forms.Label();
            this.lblTBestWinDate = new System.Windows.Forms.Label();
            this.lblTBestWinID = new System.Windows.Forms.LinkLabel();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.dgvTSummaryPlayerNotes = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel21 = new System.Windows.Forms.Panel();
            this.tabPageTTournaments = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.dgvTTournamentsHands = new System.Windows.Forms.DataGridView();
            this.panel17 = new System.Windows.Forms.Panel();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.zgTTournaments = new ZedGraph.ZedGraphControl();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.dgvTTournaments = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabPageTStartingHands = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.dgvTStartingHandsHands = new System.Windows.Forms.DataGridView();
            this.panel19 = new System.Windows.Forms.Panel();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dgvTStartingHands = new System.Windows.Forms.DataGridView();
            this.panel20 = new System.Windows.Forms.Panel();
            this.tabPageTGraph = new System.Windows.Forms.TabPage();
            this.zgTGraph = new ZedGraph.ZedGraphControl();
            this.timerCheckThreadStates = new System.Windows.Forms.Timer(this.components);
            this.pnlPlayers = new System.Windows.Forms.Panel();
            this.tabControlPlayers = new System.Windows.Forms.TabControl();
            this.tabPagePlayersFTP = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dgvPlayersFTP = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnPlayersFTPnone = new System.Windows.Forms.Button();
            this.btnPlayersFTPme = new System.Windows.Forms.Button();
            this.lblPlayerFTPselected = new System.Windows.Forms.Label();
            this.btnPlayersFTPsearch = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPlayersFTP = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvPlayersPS = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnPlayersPSnone = new System.Windows.Forms.Button();
            this.btnPlayersPSme = new System.Windows.Forms.Button();
            this.lblPlayerPSselected = new System.Windows.Forms.Label();
            this.btnPlayersPSsearch = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPlayersPS = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvPlayersEP = new System.Windows.Forms.DataGridView();
            this.panel26 = new System.Windows.Forms.Panel();
            this.btnPlayersEPnone = new System.Windows.Forms.Button();
            this.btnPlayersEPme = new System.Windows.Forms.Button();
            this.lblPlayerEPselected = new System.Windows.Forms.Label();
            this.btnPlayersEPsearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPlayersEP = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvOnGamePlayers = new System.Windows.Forms.DataGridView();
            this.panel68 = new System.Windows.Forms.Panel();
            this.btnPlayersOnGamenone = new System.Windows.Forms.Button();
            this.btnPlayersOnGameme = new System.Windows.Forms.Button();
            this.lblPlayerOnGameselected = new System.Windows.Forms.Label();
            this.btnPlayersOnGamesearch = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPlayersOnGame = new System.Windows.Forms.TextBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabPageHoldem = new System.Windows.Forms.TabPage();
            this.tabPage5CardDraw = new System.Windows.Forms.TabPage();
            this.tabControl5CD = new System.Windows.Forms.TabControl();
            this.tabPage5CDSummary = new System.Windows.Forms.TabPage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.zgFCDSummary = new ZedGraph.ZedGraphControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.lblFCDWorstBeatDate = new System.Windows.Forms.Label();
            this.lblFCDWorstBeatID = new System.Windows.Forms.LinkLabel();
            this.lblFCDWorstBeat = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.lblFCDBestWinDate = new System.Windows.Forms.Label();
            this.lblFCDBestWinID = new System.Windows.Forms.LinkLabel();
            this.lblFCDBestWin = new System.Windows.Forms.Label();
            this.splitter9 = new System.Windows.Forms.Splitter();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.dgvFCDSummary = new System.Windows.Forms.DataGridView();
            this.panel31 = new System.Windows.Forms.Panel();
            this.splitter10 = new System.Windows.Forms.Splitter();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.dgvFCDSummaryPlayerNotes = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel32 = new System.Windows.Forms.Panel();
            this.tabPage5CDSessions = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.dgvFCDSessionsHands = new System.Windows.Forms.DataGridView();
            this.panel33 = new System.Windows.Forms.Panel();
            this.splitter11 = new System.Windows.Forms.Splitter();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.zgFCDSessions = new ZedGraph.ZedGraphControl();
            this.splitter12 = new System.Windows.Forms.Splitter();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.dgvFCDSessions = new System.Windows.Forms.DataGridView();
            this.panel34 = new System.Windows.Forms.Panel();
            this.tabPage5CDStartingHands = new System.Windows.Forms.TabPage();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.panel69 = new System.Windows.Forms.Panel();
            this.dgvFCDStartingHandsHands = new System.Windows.Forms.DataGridView();
            this.panel70 = new System.Windows.Forms.Panel();
            this.splitter23 = new System.Windows.Forms.Splitter();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.panel71 = new System.Windows.Forms.Panel();
            this.dgvFCDStartingHands = new System.Windows.Forms.DataGridView();
            this.panel72 = new System.Windows.Forms.Panel();
            this.radFCDStartingHandsFinalHands = new System.Windows.Forms.RadioButton();
            this.radFCDStartingHandsStartingHands = new System.Windows.Forms.RadioButton();
            this.tabPage5CDPositions = new System.Windows.Forms.TabPage();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.panel73 = new System.Windows.Forms.Panel();
            this.dgvFCDPositionsHands = new System.Windows.Forms.DataGridView();
            this.panel74 = new System.Windows.Forms.Panel();
            this.splitter24 = new System.Windows.Forms.Splitter();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.dgvFCDPositionsStartingHands = new System.Windows.Forms.DataGridView();
            this.panel75 = new System.Windows.Forms.Panel();
            this.panel77 = new System.Windows.Forms.Panel();
            this.radFCDPositionsFinalHands = new System.Windows.Forms.RadioButton();
            this.radFCDPositionsStartingHands = new System.Windows.Forms.RadioButton();
            this.splitter25 = new System.Windows.Forms.Splitter();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.dgvFCDPositions = new System.Windows.Forms.DataGridView();
            this.panel76 = new System.Windows.Forms.Panel();
            this.tabPage5CDHands = new System.Windows.Forms.TabPage();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.panel48 = new System.Windows.Forms.Panel();
            this.dgvFCDHands = new System.Windows.Forms.DataGridView();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbFCDHands = new System.Windows.Forms.ComboBox();
            this.tabPage5CDGraph = new System.Windows.Forms.TabPage();
            this.zgFCDGraph = new ZedGraph.ZedGraphControl();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.tabPageBadugi = new System.Windows.Forms.TabPage();
            this.tabControlBadugi = new System.Windows.Forms.TabControl();
            this.tabPageBadugiSummary = new System.Windows.Forms.TabPage();
            this.panel37 = new System.Windows.Forms.Panel();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.zgBadugiSummary = new ZedGraph.ZedGraphControl();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.lblBadugiWorstBeat = new System.Windows.Forms.Label();
            this.lblBadugiWorstBeatDate = new System.Windows.Forms.Label();
            this.lblBadugiWorstBeatID = new System.Windows.Forms.LinkLabel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.lblBadugiBestWin = new System.Windows.Forms.Label();
            this.lblBadugiBestWinDate = new System.Windows.Forms.Label();
            this.lblBadugiBestWinID = new System.Windows.Forms.LinkLabel();
            this.splitter14 = new System.Windows.Forms.Splitter();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.dgvBadugiSummary = new System.Windows.Forms.DataGridView();
            this.panel36 = new System.Windows.Forms.Panel();
            this.splitter13 = new System.Windows.Forms.Splitter();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.dgvBadugiSummaryPlayerNotes = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel35 = new System.Windows.Forms.Panel();
            this.tabPageBadugiSessions = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.dgvBadugiSessionsHands = new System.Windows.Forms.DataGridView();
            this.panel43 = new System.Windows.Forms.Panel();
            this.splitter16 = new System.Windows.Forms.Splitter();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.zgBadugiSessions = new ZedGraph.ZedGraphControl();
            this.splitter15 = new System.Windows.Forms.Splitter();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.dgvBadugiSessions = new System.Windows.Forms.DataGridView();
            this.panel42 = new System.Windows.Forms.Panel();
            this.tabPageBadugiHands = new System.Windows.Forms.TabPage();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.panel53 = new System.Windows.Forms.Panel();
            this.dgvBadugiHands = new System.Windows.Forms.DataGridView();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbBadugiHands = new System.Windows.Forms.ComboBox();
            this.tabPageBadugiGraph = new System.Windows.Forms.TabPage();
            this.zgBadugiGraph = new ZedGraph.ZedGraphControl();
            this.tabPageTD = new System.Windows.Forms.TabPage();
            this.tabControlTD = new System.Windows.Forms.TabControl();
            this.tabPageTDSummary = new System.Windows.Forms.TabPage();
            this.panel56 = new System.Windows.Forms.Panel();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.zgTDSummary = new ZedGraph.ZedGraphControl();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.panel57 = new System.Windows.Forms.Panel();
            this.lblTDWorstBeatDate = new System.Windows.Forms.Label();
            this.lblTDWorstBeatID = new System.Windows.Forms.LinkLabel();
            this.lblTDWorstBeat = new System.Windows.Forms.Label();
            this.panel58 = new System.Windows.Forms.Panel();
            this.lblTDBestWinDate = new System.Windows.Forms.Label();
            this.lblTDBestWinID = new System.Windows.Forms.LinkLabel();
            this.lblTDBestWin = new System.Windows.Forms.Label();
            this.splitter19 = new System.Windows.Forms.Splitter();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.dgvTDSummary = new System.Windows.Forms.DataGridView();
            this.panel59 = new System.Windows.Forms.Panel();
            this.splitter20 = new System.Windows.Forms.Splitter();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.dgvTDSummaryPlayerNotes = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel60 = new System.Windows.Forms.Panel();
            this.tabPageTDSessions = new System.Windows.Forms.TabPage();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.dgvTDSessionsHands = new System.Windows.Forms.DataGridView();
            this.panel61 = new System.Windows.Forms.Panel();
            this.splitter21 = new System.Windows.Forms.Splitter();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.zgTDSessions = new ZedGraph.ZedGraphControl();
            this.splitter22 = new System.Windows.Forms.Splitter();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.dgvTDSessions = new System.Windows.Forms.DataGridView();
            this.panel62 = new System.Windows.Forms.Panel();
            this.tabPageTDHands = new System.Windows.Forms.TabPage();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.panel63 = new System.Windows.Forms.Panel();
            this.dgvTDHands = new System.Windows.Forms.DataGridView();
            this.panel64 = new System.Windows.Forms.Panel();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbTDHands = new System.Windows.Forms.ComboBox();
            this.tabPageTDGraph = new System.Windows.Forms.TabPage();
            this.zgTDGraph = new ZedGraph.ZedGraphControl();
            this.panel66 = new System.Windows.Forms.Panel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.tabPageImport = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtImport = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.tabControlImportSettings = new System.Windows.Forms.TabControl();
            this.tabPageImportFullTilt = new System.Windows.Forms.TabPage();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.btnFullTiltImportProcessedFilesBrowse = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.lblFullTiltProcessedPath = new System.Windows.Forms.Label();
            this.radImportFTPNone = new System.Windows.Forms.RadioButton();
            this.radImportFTPCopy = new System.Windows.Forms.RadioButton();
            this.radImportFTPMove = new System.Windows.Forms.RadioButton();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkFullTiltImportPlayMoney = new System.Windows.Forms.CheckBox();
            this.lblFullTiltHistoryPath = new System.Windows.Forms.Label();
            this.btnImportFTPbrowse = new System.Windows.Forms.Button();
            this.btnImportFullTilt = new System.Windows.Forms.Button();
            this.tabPageImportPokerStars = new System.Windows.Forms.TabPage();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.btnPokerStarsImportProcessedFilesBrowse = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.lblPokerStarsProcessedPath = new System.Windows.Forms.Label();
            this.radImportPSNone = new System.Windows.Forms.RadioButton();
            this.radImportPSCopy = new System.Windows.Forms.RadioButton();
            this.radImportPSMove = new System.Windows.Forms.RadioButton();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblPokerStarsHistoryPath = new System.Windows.Forms.Label();
            this.btnImportPSbrowse = new System.Windows.Forms.Button();
            this.chkPokerStarsImportPlayMoney = new System.Windows.Forms.CheckBox();
            this.btnImportPokerStars = new System.Windows.Forms.Button();
            this.tabPageImportEverestPoker = new System.Windows.Forms.TabPage();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.btnEverestImportProcessedFilesBrowse = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lblEverestProcessedPath = new System.Windows.Forms.Label();
            this.radImportEPNone = new System.Windows.Forms.RadioButton();
            this.radImportEPCopy = new System.Windows.Forms.RadioButton();
            this.radImportEPMove = new System.Windows.Forms.RadioButton();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.lblEPHistoryPath = new System.Windows.Forms.Label();
            this.btnImportEPbrowse = new System.Windows.Forms.Button();
            this.btnImportEverest = new System.Windows.Forms.Button();
            this.tabPageImportOnGame = new System.Windows.Forms.TabPage();
            this.btnImportOnGame = new System.Windows.Forms.Button();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.btnOnGameDelFolder = new System.Windows.Forms.Button();
            this.lstOnGameFolders = new System.Windows.Forms.ListBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkOnGameImportPlayMoney = new System.Windows.Forms.CheckBox();
            this.btnOnGameAddFolder = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.txtImportHS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtImportHandCount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImportStop = new System.Windows.Forms.Button();
            this.btnImportSelected = new System.Windows.Forms.Button();
            this.btnImportAll = new System.Windows.Forms.Button();
            this.dgvImportSupportedSites = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mnuTournamentResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editTournamentResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.timerLiveImport = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTrayHideShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrayHud = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayLiveImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrayExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageCashGames.SuspendLayout();
            this.tabControlCashGames.SuspendLayout();
            this.tabPageSummary.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesSummary)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesSummaryPlayerNotes)).BeginInit();
            this.mnuPlayerNotes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageSessions.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesSessionsHands)).BeginInit();
            this.panel15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesSessionsTables)).BeginInit();
            this.panel14.SuspendLayout();
            this.tabPageStartingHands.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesStartingHandsHands)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesStartingHands)).BeginInit();
            this.panel16.SuspendLayout();
            this.tabPagePositions.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.panel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesPositionsHands)).BeginInit();
            this.panel47.SuspendLayout();
            this.grpCashGamesPositionsStartingHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesPositionsStartingHands)).BeginInit();
            this.panel44.SuspendLayout();
            this.groupBoxPositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesPositions)).BeginInit();
            this.panel45.SuspendLayout();
            this.tabPageHands.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.pnlCashGamesHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashGamesHands)).BeginInit();
            this.panel49.SuspendLayout();
            this.panel50.SuspendLayout();
            this.tabPageGraph.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPageTournaments.SuspendLayout();
            this.tabControlTournaments.SuspendLayout();
            this.tabPageTSummary.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTSummary)).BeginInit();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTSummaryPlayerNotes)).BeginInit();
            this.panel21.SuspendLayout();
            this.tabPageTTournaments.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTTournamentsHands)).BeginInit();
            this.panel17.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTTournaments)).BeginInit();
            this.panel7.SuspendLayout();
            this.tabPageTStartingHands.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTStartingHandsHands)).BeginInit();
            this.panel19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTStartingHands)).BeginInit();
            this.panel20.SuspendLayout();
            this.tabPageTGraph.SuspendLayout();
            this.pnlPlayers.SuspendLayout();
            this.tabControlPlayers.SuspendLayout();
            this.tabPagePlayersFTP.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayersFTP)).BeginInit();
            this.panel8.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayersPS)).BeginInit();
            this.panel10.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayersEP)).BeginInit();
            this.panel26.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnGamePlayers)).BeginInit();
            this.panel68.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tabCtrlMain.SuspendLayout();
            this.tabPageHoldem.SuspendLayout();
            this.tabPage5CardDraw.SuspendLayout();
            this.tabControl5CD.SuspendLayout();
            this.tabPage5CDSummary.SuspendLayout();
            this.panel28.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDSummary)).BeginInit();
            this.panel31.SuspendLayout();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDSummaryPlayerNotes)).BeginInit();
            this.panel32.SuspendLayout();
            this.tabPage5CDSessions.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDSessionsHands)).BeginInit();
            this.panel33.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDSessions)).BeginInit();
            this.panel34.SuspendLayout();
            this.tabPage5CDStartingHands.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.panel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDStartingHandsHands)).BeginInit();
            this.panel70.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.panel71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDStartingHands)).BeginInit();
            this.panel72.SuspendLayout();
            this.tabPage5CDPositions.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.panel73.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDPositionsHands)).BeginInit();
            this.panel74.SuspendLayout();
            this.groupBox58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDPositionsStartingHands)).BeginInit();
            this.panel75.SuspendLayout();
            this.panel77.SuspendLayout();
            this.groupBox59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDPositions)).BeginInit();
            this.panel76.SuspendLayout();
            this.tabPage5CDHands.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFCDHands)).BeginInit();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.tabPage5CDGraph.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.tabPageBadugi.SuspendLayout();
            this.tabControlBadugi.SuspendLayout();
            this.tabPageBadugiSummary.SuspendLayout();
            this.panel37.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBadugiSummary)).BeginInit();
            this.panel36.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBadugiSummaryPlayerNotes)).BeginInit();
            this.panel35.SuspendLayout();
            this.tabPageBadugiSessions.SuspendLayout();
            this.groupBox34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBadugiSessionsHands)).BeginInit();
            this.panel43.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBadugiSessions)).BeginInit();
            this.panel42.SuspendLayout();
            this.tabPageBadugiHands.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.panel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBadugiHands)).BeginInit();
            this.panel54.SuspendLayout();
            this.panel55.SuspendLayout();
            this.tabPageBadugiGraph.SuspendLayout();
            this.tabPageTD.SuspendLayout();
            this.tabControlTD.SuspendLayout();
            this.tabPageTDSummary.SuspendLayout();
            this.panel56.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel58.SuspendLayout();
            this.groupBox48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTDSummary)).BeginInit();
            this.panel59.SuspendLayout();
            this.groupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTDSummaryPlayerNotes)).BeginInit();
            this.panel60.SuspendLayout();
            this.tabPageTDSessions.SuspendLayout();
            this.groupBox50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTDSessionsHands)).BeginInit();
            this.panel61.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTDSessions)).BeginInit();
            this.panel62.SuspendLayout();
            this.tabPageTDHands.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.panel63.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTDHands)).BeginInit();
            this.panel64.SuspendLayout();
            this.panel65.SuspendLayout();
            this.tabPageTDGraph.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel67.SuspendLayout();
            this.tabPageImport.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel27.SuspendLayout();
            this.tabControlImportSettings.SuspendLayout();
            this.tabPageImportFullTilt.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.tabPageImportPokerStars.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.tabPageImportEverestPoker.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.tabPageImportOnGame.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportSupportedSites)).BeginInit();
            this.mnuTournamentResults.SuspendLayout();
            this.contextMenuTrayIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.hudToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDatabases,
            this.mnuOptions,
            this.toolStripSeparator1,
            this.mnuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // mnuDatabases
            // 
            this.mnuDatabases.Image = global::PokerHands.Properties.Resources.db;
            this.mnuDatabases.Name = "mnuDatabases";
            this.mnuDatabases.Size = new System.Drawing.Size(147, 22);
            this.mnuDatabases.Text = "Databases...";
            this.mnuDatabases.Click += new System.EventHandler(this.mnuDatabases_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.Image = global::PokerHands.Properties.Resources.options;
            this.mnuOptions.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.mnuOptions.Size = new System.Drawing.Size(147, 22);
            this.mnuOptions.Text = "Options";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(144, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.mnuExit.Size = new System.Drawing.Size(147, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCashGamesSummary,
            this.toolStripSeparator5,
            this.mnuTSummary,
            this.toolStripSeparator7,
            this.mnuFCD,
            this.toolStripSeparator4,
            this.mnuBadugi,
            this.toolStripSeparator8,
            this.mnuRefresh});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // mnuCashGamesSummary
            // 
            this.mnuCashGamesSummary.Image = global::PokerHands.Properties.Resources.dollar;
            this.mnuCashGamesSummary.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuCashGamesSummary.Name = "mnuCashGamesSummary";
            this.mnuCashGamesSummary.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.mnuCashGamesSummary.Size = new System.Drawing.Size(211, 22);
            this.mnuCashGamesSummary.Text = "Hold\'Em Cash Games";
            this.mnuCashGamesSummary.Click += new System.EventHandler(this.mnuCashGamesSummary_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuTSummary
            // 
            this.mnuTSummary.Image = global::PokerHands.Properties.Resources.tourney;
            this.mnuTSummary.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuTSummary.Name = "mnuTSummary";
            this.mnuTSummary.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.mnuTSummary.Size = new System.Drawing.Size(211, 22);
            this.mnuTSummary.Text = "Hold\'Em Tournaments";
            this.mnuTSummary.Click += new System.EventHandler(this.mnuTSummary_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuFCD
            // 
            this.mnuFCD.Image = global::PokerHands.Properties.Resources.fcd;
            this.mnuFCD.Name = "mnuFCD";
            this.mnuFCD.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.mnuFCD.Size = new System.Drawing.Size(211, 22);
            this.mnuFCD.Text = "Five Card Draw";
            this.mnuFCD.Click += new System.EventHandler(this.mnuFCD_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuBadugi
            // 
            this.mnuBadugi.Image = global::PokerHands.Properties.Resources.badugi;
            this.mnuBadugi.Name = "mnuBadugi";
            this.mnuBadugi.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.mnuBadugi.Size = new System.Drawing.Size(211, 22);
            this.mnuBadugi.Text = "Badugi";
            this.mnuBadugi.Click += new System.EventHandler(this.mnuBadugi_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Image = global::PokerHands.Properties.Resources.refresh;
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuRefresh.Size = new System.Drawing.Size(211, 22);
            this.mnuRefresh.Text = "Refresh Views";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConverter,
            this.importPokerStarsTournamentSummariesToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // mnuConverter
            // 
            this.mnuConverter.Name = "mnuConverter";
            this.mnuConverter.Size = new System.Drawing.Size(276, 22);
            this.mnuConverter.Text = "Converter";
            this.mnuConverter.Click += new System.EventHandler(this.mnuConverter_Click);
            // 
            // importPokerStarsTournamentSummariesToolStripMenuItem
            // 
            this.importPokerStarsTournamentSummariesToolStripMenuItem.Name = "importPokerStarsTournamentSummariesToolStripMenuItem";
            this.importPokerStarsTournamentSummariesToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.importPokerStarsTournamentSummariesToolStripMenuItem.Text = "Import PokerStars Tournament Summaries";
            this.importPokerStarsTournamentSummariesToolStripMenuItem.Click += new System.EventHandler(this.importPokerStarsTournamentSummariesToolStripMenuItem_Click);
            // 
            // hudToolStripMenuItem
            // 
            this.hudToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHudStart,
            this.mnuConfigureHud,
            this.testToolStripMenuItem});
            this.hudToolStripMenuItem.Name = "hudToolStripMenuItem";
            this.hudToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.hudToolStripMenuItem.Text = "Hud";
            // 
            // mnuHudStart
            // 
            this.mnuHudStart.Name = "mnuHudStart";
            this.mnuHudStart.Size = new System.Drawing.Size(121, 22);
            this.mnuHudStart.Text = "Start";
            this.mnuHudStart.Click += new System.EventHandler(this.mnuHudStart_Click);
            // 
            // mnuConfigureHud
            // 
            this.mnuConfigureHud.Name = "mnuConfigureHud";
            this.mnuConfigureHud.Size = new System.Drawing.Size(121, 22);
            this.mnuConfigureHud.Text = "Configure";
            this.mnuConfigureHud.Click += new System.EventHandler(this.mnuConfigureHud_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.helpToolStripMenuItem.Text = "?";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuAbout.Size = new System.Drawing.Size(122, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImport,
            this.btnOptions,
            this.toolStripSeparator3,
            this.btnCashGamesSummary,
            this.btnTSummary,
            this.btnFCDSummary,
            this.btnBadugiSummary,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator6,
            this.toolStripBtnPlayers});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "Menu";
            // 
            // btnImport
            // 
            this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImport.Image = global::PokerHands.Properties.Resources.import;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(23, 22);
            this.btnImport.Text = "toolStripButton1";
            this.btnImport.ToolTipText = "Import poker hands";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOptions.Image = global::PokerHands.Properties.Resources.options;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(23, 22);
            this.btnOptions.Text = "Options";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCashGamesSummary
            // 
            this.btnCashGamesSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCashGamesSummary.Image = global::PokerHands.Properties.Resources.dollar;
            this.btnCashGamesSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCashGamesSummary.Name = "btnCashGamesSummary";
            this.btnCashGamesSummary.Size = new System.Drawing.Size(23, 22);
            this.btnCashGamesSummary.Text = "Hold\'Em Cash Games";
            this.btnCashGamesSummary.Click += new System.EventHandler(this.btnCashGamesSummary_Click);
            // 
            // btnTSummary
            // 
            this.btnTSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTSummary.Image = global::PokerHands.Properties.Resources.tourney;
            this.btnTSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSummary.Name = "btnTSummary";
            this.btnTSummary.Size = new System.Drawing.Size(23, 22);
            this.btnTSummary.Text = "Hold\'Em Tournaments";
            this.btnTSummary.Click += new System.EventHandler(this.btnTSummary_Click);
            // 
            // btnFCDSummary
            // 
            this.btnFCDSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFCDSummary.Image = global::PokerHands.Properties.Resources.fcd;
            this.btnFCDSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFCDSummary.Name = "btnFCDSummary";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
