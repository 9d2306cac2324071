/*
 * Holds the state of the application's main window form: status message constants, a static
 * configuration, culture and HUD timer shared by every instance, one field per importer type, a
 * list of import workers, a string-keyed map of refresh flags, a lock flag, and the
 * designer-created menus, tool strips, tab pages, grids, graphs and import controls. No logic runs
 * here. Each field starts as null or false until something assigns it. Static fields outlive any
 * single form instance, and the public fields can be read or overwritten from outside the form.
 */
#region Using

using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZedGraph;
using System.Data.SQLite;
using PlayerPanel;
using PokerHands.Properties;
using System.Globalization;
using System.Drawing.Printing;
using Timer = System.Windows.Forms.Timer;
using Label = System.Windows.Forms.Label;

#endregion

namespace PokerHands
{
    public partial class frmMain : Form
    {
        #region Private Constants

        /// <summary>
        /// Status texts are const, so the compiler copies each string into every place that uses
        /// it. Editing one here changes all of those places on the next build, and code that
        /// compares status text against these constants stays consistent with what was displayed.
        /// </summary>
        const string statusImport = "Importing Hands...";
        const string statusWaiting = "Waiting...";
        const string statusRunning = "Running...";

        /// <summary>
        /// This is a separate status string from the plain running and importing states, so code
        /// can show or test the live-import state without matching either of the other two texts.
        /// </summary>
        const string statusLiveImport = "Live Import running...";

        /// <summary>
        /// The trailing period is part of the constant. Any comparison against the displayed status
        /// must use this constant rather than a retyped literal, or the two will not match.
        /// </summary>
        const string statusReady = "Ready.";
                        
        //About db imports
        const string importNoDb = "You need to have a database open before importing hands.\r\n";

        #endregion

        #region Private Fields

        /// <summary>
        /// Static and initialised to null, so one culture value is shared by every frmMain
        /// instance. Any code reading it before it is assigned gets null and must not dereference
        /// it.
        /// </summary>
        private static CultureInfo _culture = null;
        /// <summary>
        /// Public and static, so any class can read or replace this single Config instance, and a
        /// replacement is seen by every form at once. It holds null until assigned, so access
        /// before initialisation throws NullReferenceException.
        /// </summary>
        public static Config _config;
        /// <summary>
        /// Timer is aliased to System.Windows.Forms.Timer at the top, because System.Threading is
        /// also imported and would otherwise make the name ambiguous. This timer therefore raises
        /// Tick on the UI thread, so handlers may touch controls directly. Being public static, it
        /// is one timer shared across instances and reachable from other classes.
        /// </summary>
        public static Timer timerHud;
               
        /// <summary>
        /// Each importer field has its own concrete type, so code can reach site-specific members
        /// without casting. All four stay null until an importer is created, so callers must check
        /// for null before using them.
        /// </summary>
        private ImportFullTilt _importFT;
        private ImportPokerStars _importPS;
        private ImportEverest _importEP;
        private ImportOnGame _importOnGame;

        /// <summary>
        /// The element type is ImportHands, so this list can hold any importer of that type
        /// together. It is null until a List is constructed. Adding the same importer twice stores
        /// it twice, because List does not reject duplicates.
        /// </summary>
        private List<ImportHands> _threads;

        /// <summary>
        /// String keys map to a bool flag. Reading a key that was never added through the indexer
        /// throws KeyNotFoundException. Calling Add with an existing key throws ArgumentException,
        /// so updates should assign through the indexer instead. The dictionary itself is null
        /// until constructed.
        /// </summary>
        private Dictionary<string, bool> needRefresh;

        /// <summary>
        /// A public instance field rather than a property, so any holder of the form can flip it
        /// with no change notification. It starts false, so the application begins unlocked.
        /// </summary>
        public bool lockApplication = false;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Declared as the IContainer interface, so any container implementation can be assigned.
        /// It remains null until the designer setup creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusStripLblGraph;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem mnuOptions;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem mnuAbout;
        private ToolStripButton btnOptions;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// lblStatus is a ToolStripStatusLabel inside a strip rather than a standalone Label, so
        /// its text is set through the strip item and it sizes within the status strip layout.
        /// </summary>
        private ToolStripStatusLabel lblStatus;
        private ToolStripProgressBar progressBar;
        /// <summary>
        /// The same Windows Forms timer alias applies here, so progress-bar updates driven by this
        /// timer's Tick run on the UI thread and need no Invoke.
        /// </summary>
        private Timer timerProgressbar;
        private ToolStripButton btnImport;
        private ToolStripSeparator toolStripSeparator3;
        private ToolTip toolTip;
        private TabControl tabControl;
        private TabPage tabPageCashGames;
        private TabPage tabPageTournaments;
        private TabControl tabControlCashGames;
        private TabPage tabPageGraph;
        private ZedGraphControl zedGraph;
        private TabPage tabPageStartingHands;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// Also a Windows Forms timer: its Tick handler runs on the UI thread, so it can read
        /// worker state and update controls without marshalling calls across threads.
        /// </summary>
        private Timer timerCheckThreadStates;
        private Panel pnlPlayers;
        private Panel pnlMain;
        private ToolStripButton toolStripBtnPlayers;
        private TabControl tabControlPlayers;
        private TabPage tabPagePlayersFTP;
        /// <summary>
        /// Label is aliased to System.Windows.Forms.Label at the top, so every Label field here is
        /// a WinForms label regardless of any same-named type in the other imported namespaces,
        /// such as ZedGraph.
        /// </summary>
        private Label label8;
        private TextBox txtPlayersFTP;
        private Panel panel4;
        private Panel panel3;
        private Button btnCashGameHandsHandFilter;
        private Panel panel5;
        private Panel panel6;
        private Button button1;
        private Panel panel9;
        private Panel panel8;
        private Button btnPlayersFTPsearch;
        private Button btnPlayersFTPme;
        private Label lblPlayerFTPselected;
        /// <summary>
        /// The players grids are DataGridView instances, so selection and cell values are read
        /// through rows and cells. An empty grid has no current row, so selection-dependent code
        /// must expect null.
        /// </summary>
        private DataGridView dgvPlayersFTP;
        private DataGridView dgvCashGamesStartingHandsHands;
        /// <summary>
        /// One SaveFileDialog instance is reused for every export, so its filter, file name and
        /// directory persist between uses unless reset before each ShowDialog call.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        private Button btnPlayersFTPnone;
        private TabPage tabPage3;
        private DataGridView dgvPlayersPS;
        private Panel panel10;
        private Button btnPlayersPSnone;
        private Button btnPlayersPSme;
        private Label lblPlayerPSselected;
        private Button btnPlayersPSsearch;
        private Label label10;
        private TextBox txtPlayersPS;
        private DataGridView dgvCashGamesStartingHands;
        private Button btnCashGamesStartingHandsHandsExportData;
        private TabPage tabPageSummary;
        private DataGridView dgvCashGamesSummaryPlayerNotes;
        private GroupBox groupBox1;
        private GroupBox groupBox9;
        private GroupBox groupBox8;
        private ZedGraphControl zgCashGamesSummary;
        private GroupBox groupBox7;
        private LinkLabel lblBestWinID;
        private Label lblBestWin;
        private Panel panel13;
        private Panel panel12;
        private Label lblWorstBeat;
        private Label lblWorstBeatDate;
        private LinkLabel lblWorstBeatID;
        private Panel panel11;
        private Label lblBestWinDate;
        private DataGridView dgvCashGamesSummary;
        private TabPage tabPageSessions;
        private GroupBox groupBox13;
        private ZedGraphControl zgCashGamesSessions;
        private GroupBox groupBox12;
        private DataGridView dgvCashGamesSessionsHands;
        private GroupBox groupBox11;
        private DataGridView dgvCashGamesSessionsTables;
        private Splitter splitterCashGamesSessions2;
        private Splitter splitterCashGamesSessions1;
        private Panel panel14;
        private Button btnCashGamesSessionsTablesColumns;
        private Button btnCashGamesSessionsExportData;
        private Button button3;
        private Panel panel15;
        private Button btnCashGamesSessionsHandsColumns;
        private Button btnCashGamesSessionsHandsExportData;
        private Button button7;
        private Button btnCashGamesStartingHandsHandsColumns;
        private Panel panel16;
        private Button btnCashGamesStartingHandsColumns;
        private Button btnCashGamesStartingHandsExportData;
        private Splitter splitter1;
        private Splitter splitter3;
        private Splitter splitter2;
        private Panel panel1;
        private Button btnCashGamesSummaryNotesExportData;
        /// <summary>
        /// A ContextMenuStrip only appears where a control's ContextMenuStrip property points to
        /// it, so these note actions show up only on controls given this menu.
        /// </summary>
        private ContextMenuStrip mnuPlayerNotes;
        private ToolStripMenuItem addNoteToolStripMenuItem;
        private ToolStripMenuItem deleteSelectedNotesToolStripMenuItem;
        private ToolStripMenuItem editSelectedNoteToolStripMenuItem;
        /// <summary>
        /// These three columns are held as fields, so code can address the note id, date and note
        /// cells by column object instead of by index or name string.
        /// </summary>
        private DataGridViewTextBoxColumn note_id;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn note;
        private Panel panel2;
        private Button btnCashGamesSummaryColumns;
        private Button btnCashGamesSummaryExportData;
        private Button button12;
        private TabControl tabControlTournaments;
        private TabPage tabPageTTournaments;
        private GroupBox groupBox15;
        private DataGridView dgvTTournamentsHands;
        private Panel panel17;
        private Button btnTTournamentsHandsColumns;
        private Button btnTTournamentsHandsExportData;
        private Button button11;
        private Splitter splitter5;
        private Splitter splitter4;
        private GroupBox groupBox10;
        private ZedGraphControl zgTTournaments;
        private GroupBox groupBox14;
        private DataGridView dgvTTournaments;
        private Panel panel7;
        private Button btnTTournamentsColumns;
        private Button btnTTournamentsExportData;
        private Button button5;
        private TabPage tabPageTStartingHands;
        private GroupBox groupBox16;
        private Panel panel18;
        private DataGridView dgvTStartingHandsHands;
        private Panel panel19;
        private Button btnTStartingHandsHandsColumns;
        private Button btnTStartingHandsHandsExportData;
        private Button button15;
        private Splitter splitter6;
        private GroupBox groupBox17;
        private DataGridView dgvTStartingHands;
        private Panel panel20;
        private Button btnTStartingHandsColumns;
        private Button btnTStartingHandsExportData;
        private Button button18;
        private TabPage tabPageTGraph;
        private ZedGraphControl zgTGraph;
        /// <summary>
        /// This context menu holds one item, so it offers a single action wherever it is attached.
        /// </summary>
        private ContextMenuStrip mnuTournamentResults;
        private ToolStripMenuItem editTournamentResultsToolStripMenuItem;
        private TabPage tabPageTSummary;
        private Splitter splitter8;
        private GroupBox groupBox19;
        private DataGridView dgvTSummary;
        private Panel panel22;
        private Button btnTSummaryColumns;
        private Button btnTSummaryExportData;
        private Button button22;
        private Splitter splitter7;
        private GroupBox groupBox18;
        private Panel panel21;
        private Button btnTSummaryNotesExportData;
        private DataGridView dgvTSummaryPlayerNotes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private Panel panel23;
        private GroupBox groupBox20;
        private Panel panel24;
        private Label lblTWorstBeat;
        private Label lblTWorstBeatDate;
        private LinkLabel lblTWorstBeatID;
        private Panel panel25;
        private Label lblTBestWin;
        private Label lblTBestWinDate;
        private LinkLabel lblTBestWinID;
        private GroupBox groupBox21;
        private Label lblTROI;
        private Label label5;
        private Label lblTROITCount;
        private Label lblTMoneyPerTourney;
        private Label label9;
        private Label lblTBestWinInfo;
        private Label lblTWorstBeatInfo;
        private TabPage tabPage1;
        private DataGridView dgvPlayersEP;
        private Panel panel26;
        private Button btnPlayersEPnone;
        private Button btnPlayersEPme;
        private Label lblPlayerEPselected;
        private Button btnPlayersEPsearch;
        private Label label2;
        private TextBox txtPlayersEP;
        /// <summary>
        /// A single FolderBrowserDialog is reused for every browse button, so the last chosen
        /// SelectedPath carries over to the next browse unless it is reset before the dialog opens.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog;
        private ToolStripMenuItem mnuCashGamesSummary;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuTSummary;
        private ToolStripButton btnCashGamesSummary;
        private ToolStripButton btnTSummary;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuDatabases;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem mnuConverter;
        private TabControl tabCtrlMain;
        private TabPage tabPageHoldem;
        private TabPage tabPage5CardDraw;
        private TabPage tabPageImport;
        private TabControl tabControl5CD;
        private TabPage tabPage5CDSummary;
        private Panel panel28;
        private GroupBox groupBox4;
        private ZedGraphControl zgFCDSummary;
        private GroupBox groupBox5;
        private Panel panel29;
        private Label lblFCDWorstBeat;
        private Label lblFCDWorstBeatDate;
        private LinkLabel lblFCDWorstBeatID;
        private Panel panel30;
        private Label lblFCDBestWin;
        private Label lblFCDBestWinDate;
        private LinkLabel lblFCDBestWinID;
        private Splitter splitter9;
        private GroupBox groupBox24;
        private DataGridView dgvFCDSummary;
        private Panel panel31;
        private Button btnFCDSummaryColumns;
        private Button btnFCDSummaryExportData;
        private Button button6;
        private Splitter splitter10;
        private GroupBox groupBox25;
        private DataGridView dgvFCDSummaryPlayerNotes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private Panel panel32;
        private Button btnFCDSummaryPlayerNotesExportData;
        private TabPage tabPage5CDSessions;
        private GroupBox groupBox26;
        private DataGridView dgvFCDSessionsHands;
        private Panel panel33;
        private Button btnFCDSessionsHandsColumns;
        private Button btnFCDSessionsHandsExportData;
        private Button button14;
        private Splitter splitter11;
        private GroupBox groupBox27;
        private ZedGraphControl zgFCDSessions;
        private Splitter splitter12;
        private GroupBox groupBox28;
        private DataGridView dgvFCDSessions;
        private Panel panel34;
        private Button btnFCDSessionsColumns;
        private Button btnFCDSessionsExportData;
        private Button button19;
        private TabPage tabPage5CDGraph;
        private ZedGraphControl zgFCDGraph;
        private Panel panel38;
        private Panel panel39;
        private Button button27;
        private TabControl tabControlImportSettings;
        private TabPage tabPageImportFullTilt;
        private CheckBox chkFullTiltImportPlayMoney;
        private Button btnImportFTPbrowse;
        private Label label19;
        private Button btnImportFullTilt;
        private Label lblFullTiltHistoryPath;
        private TabPage tabPageImportPokerStars;
        private CheckBox chkPokerStarsImportPlayMoney;
        private Button btnImportPSbrowse;
        private Button btnImportPokerStars;
        private Label label24;
        private Label lblPokerStarsHistoryPath;
        private TabPage tabPageImportEverestPoker;
        private CheckBox checkBox4;
        private Button btnImportEPbrowse;
        private Button btnImportEverest;
        private Label label6;
        private Label lblEPHistoryPath;
        private GroupBox groupBox22;
        private GroupBox groupBox23;
        private TextBox txtImportHS;
        private Label label3;
        private TextBox txtImportHandCount;
        private Label label1;
        private Button btnImportStop;
        private Button btnImportSelected;
        private Button btnImportAll;
        /// <summary>
        /// The columns below are text, checkbox, text. The checkbox column's cell values are
        /// bool-like, and an untouched cell can hold null rather than false, so code reading it
        /// must handle null.
        /// </summary>
        private DataGridView dgvImportSupportedSites;
        /// <summary>
        /// Column1 through Column3 are held as fields so their cells can be reached by column
        /// object, whatever header text they show.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewCheckBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private GroupBox groupBox6;
        private TextBox txtImport;
        private Panel panel27;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuFCD;
        private ToolStripButton btnFCDSummary;
        private TabPage tabPageBadugi;
        private TabControl tabControlBadugi;
        private TabPage tabPageBadugiSummary;
        private TabPage tabPageBadugiSessions;
        private TabPage tabPageBadugiGraph;
        private Panel panel37;
        private GroupBox groupBox31;
        private ZedGraphControl zgBadugiSummary;
        private GroupBox groupBox32;
        private Panel panel40;
        private Label lblBadugiWorstBeat;
        private Label lblBadugiWorstBeatDate;
        private LinkLabel lblBadugiWorstBeatID;
        private Panel panel41;
        private Label lblBadugiBestWin;
        private Label lblBadugiBestWinDate;
        private LinkLabel lblBadugiBestWinID;
        private Splitter splitter14;
        private GroupBox groupBox30;
        private DataGridView dgvBadugiSummary;
        private Panel panel36;
        private Button btnBadugiSummaryColumns;
        private Button btnBadugiSummaryExportData;
        private Button button10;
        private Splitter splitter13;
        private GroupBox groupBox29;
        private DataGridView dgvBadugiSummaryPlayerNotes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private Panel panel35;
        private Button btnBadugiSummaryPlayerNotesExportData;
        private GroupBox groupBox34;
        private DataGridView dgvBadugiSessionsHands;
        private Panel panel43;
        private Button btnBadugiSessionsHandsColumns;
        private Button btnBadugiSessionsHandsExportData;
        private Button button20;
        private Splitter splitter16;
        private GroupBox groupBox35;
        private ZedGraphControl zgBadugiSessions;
        private Splitter splitter15;
        private GroupBox groupBox33;
        private DataGridView dgvBadugiSessions;
        private Panel panel42;
        private Button btnBadugiSessionsColumns;
        private Button btnBadugiSessionsExportData;
        private Button button13;
        private ZedGraphControl zgBadugiGraph;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuBadugi;
        private ToolStripButton btnBadugiSummary;
        private TabPage tabPagePositions;
        private TabPage tabPageHands;
        private GroupBox groupBoxPositions;
        private Button button9;
        private Splitter splitter17;
        private GroupBox groupBox37;
        private Panel panel46;
        private DataGridView dgvCashGamesPositionsHands;
        private Panel panel47;
        private Button btnCashGamesPositionsHandsColumns;
        private Button btnCashGamesPositionsHandsExportData;
        private Button button28;
        private Splitter splitter18;
        private GroupBox grpCashGamesPositionsStartingHands;
        private DataGridView dgvCashGamesPositionsStartingHands;
        private Panel panel44;
        private Button btnCashGamesPositionsStartingHandsColumns;
        private Button btnCashGamesPositionsStartingHandsExportData;
        private Button button16;
        private DataGridView dgvCashGamesPositions;
        private Panel panel45;
        private Button btnCashGamesPositionsColumns;
        private Button btnCashGamesPositionsExportData;
        private Button button24;
        private GroupBox groupBox36;
        private Panel pnlCashGamesHands;
        private ComboBox cmbCashGamesHands;
        private DataGridView dgvCashGamesHands;
        private Panel panel49;
        private Button btnCashGamesHandsColumns;
        private Button btnCashGamesHandsExportData;
        private Button button31;
        private Panel panel50;
        private Label label7;
        private Label label4;
        private TabPage tabPage5CDHands;
        private GroupBox groupBox38;
        private Panel panel48;
        private DataGridView dgvFCDHands;
        private Panel panel51;
        private Button btnFCDHandsColumns;
        private Button btnFCDHandsExportData;
        private Button button21;
        private Panel panel52;
        private Label label11;
        private Label label12;
        private ComboBox cmbFCDHands;
        private TabPage tabPageBadugiHands;
        private GroupBox groupBox39;
        private Panel panel53;
        private DataGridView dgvBadugiHands;
        private Panel panel54;
        private Button btnBadugiHandsColumns;
        private Button btnBadugiHandsExportData;
        private Button button23;
        private Panel panel55;
        private Label label13;
        private Label label14;
        private ComboBox cmbBadugiHands;
        private ToolStripMenuItem hudToolStripMenuItem;
        /// <summary>
        /// This is another UI-thread Windows Forms timer, so each Tick runs between message-loop
        /// events. A tick handler that blocks will freeze the window until it returns.
        /// </summary>
        private Timer timerLiveImport;
        private Button btnLiveImport;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuRefresh;
        private ToolStripButton btnRefresh;
        private ToolStripMenuItem mnuConfigureHud;
        private ToolStripMenuItem testToolStripMenuItem;
        private GroupBox groupBox41;
        private Button btnPokerStarsImportProcessedFilesBrowse;
        private Label label15;
        private Label lblPokerStarsProcessedPath;
        /// <summary>
        /// These three radio buttons form a None, Copy, Move choice. WinForms unchecks sibling
        /// radio buttons automatically only when they share a parent, so they must stay in the same
        /// container to remain exclusive.
        /// </summary>
        private RadioButton radImportPSNone;
        private RadioButton radImportPSCopy;
        private RadioButton radImportPSMove;
        private GroupBox groupBox40;
        private GroupBox groupBox43;
        private Button btnFullTiltImportProcessedFilesBrowse;
        private Label label17;
        private Label lblFullTiltProcessedPath;
        /// <summary>
        /// This is the same three-way choice as the other import tabs, held in separate fields, so
        /// each of those tabs keeps its own setting.
        /// </summary>
        private RadioButton radImportFTPNone;
        private RadioButton radImportFTPCopy;
        private RadioButton radImportFTPMove;
        private GroupBox groupBox42;
        private GroupBox groupBox44;
        private GroupBox groupBox45;
        private Button btnEverestImportProcessedFilesBrowse;
        private Label label20;
        private Label lblEverestProcessedPath;
        /// <summary>
        /// This third set of None, Copy, Move radio buttons is independent of the other two sets.
        /// Code that reads the chosen mode must test the set that belongs to its own import tab.
        /// </summary>
        private RadioButton radImportEPNone;
        private RadioButton radImportEPCopy;
        private RadioButton radImportEPMove;
        /// <summary>
        /// A NotifyIcon appears in the tray only while its Visible property is true and an Icon is
        /// set. The tray context menu declared next is separate, so it must be attached to the icon
        /// before the icon has any menu.
        /// </summary>
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuTrayIcon;
        private ToolStripMenuItem mnuTrayExit;
        private ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// The tray menu items are distinct objects from the main menu items, so a check mark or
        /// text change on one is not mirrored on the other unless the code updates both.
        /// </summary>
        private ToolStripMenuItem mnuTrayLiveImport;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mnuTrayHideShow;
        private TabPage tabPageTD;
        private TabControl tabControlTD;
        private TabPage tabPageTDSummary;
        private Panel panel56;
        private GroupBox groupBox46;
        private ZedGraphControl zgTDSummary;
        private GroupBox groupBox47;
        private Panel panel57;
        private Label lblTDWorstBeatDate;
        private LinkLabel lblTDWorstBeatID;
        private Label lblTDWorstBeat;
        private Panel panel58;
        private Label lblTDBestWinDate;
        private LinkLabel lblTDBestWinID;
        private Label lblTDBestWin;
        private Splitter splitter19;
        private GroupBox groupBox48;
        private DataGridView dgvTDSummary;
        private Panel panel59;
        private Button btnTDSummaryColumns;
        private Button btnTDSummaryExportData;
        private Button button8;
        private Splitter splitter20;
        private GroupBox groupBox49;
        private DataGridView dgvTDSummaryPlayerNotes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Panel panel60;
        private Button btnTDSummaryPlayerNotesExportData;
        private TabPage tabPageTDSessions;
        private GroupBox groupBox50;
        private DataGridView dgvTDSessionsHands;
        private Panel panel61;
        private Button btnTDSessionsHandsColumns;
        private Button btnTDSessionsHandsExportData;
        private Button button29;
        private Splitter splitter21;
        private GroupBox groupBox51;
        private ZedGraphControl zgTDSessions;
        private Splitter splitter22;
        private GroupBox groupBox52;
        private DataGridView dgvTDSessions;
        private Panel panel62;
        private Button btnTDSessionsColumns;
        private Button btnTDSessionsExportData;
        private Button button33;
        private TabPage tabPageTDHands;
        private GroupBox groupBox53;
        private Panel panel63;
        private DataGridView dgvTDHands;
        private Panel panel64;
        private Button btnTDHandsColumns;
        private Button btnTDHandsExportData;
        private Button button36;
        private Panel panel65;
        private Label label23;
        private Label label25;
        private ComboBox cmbTDHands;
        private TabPage tabPageTDGraph;
        private ZedGraphControl zgTDGraph;
        private Panel panel66;
        private Panel panel67;
        private Button button37;
        /// <summary>
        /// Unlike the other designer fields, these two menu items are public, so code outside the
        /// form can change their text or checked state. The form must therefore not assume it is
        /// their only writer.
        /// </summary>
        public ToolStripMenuItem mnuHudStart;
        public ToolStripMenuItem mnuTrayHud;
        private ToolStripMenuItem importPokerStarsTournamentSummariesToolStripMenuItem;
        private TabPage tabPageImportOnGame;
        private Button btnImportOnGame;
        private GroupBox groupBox54;
        private Label label16;
        private CheckBox chkOnGameImportPlayMoney;
        private Button btnOnGameAddFolder;
        /// <summary>
        /// A ListBox stores its entries as objects. Adding the same folder twice shows two entries,
        /// because ListBox does not reject duplicates.
        /// </summary>
        private ListBox lstOnGameFolders;
        private Button btnOnGameDelFolder;
        private TabPage tabPage2;
        private DataGridView dgvOnGamePlayers;
        private Panel panel68;
        private Button btnPlayersOnGamenone;
        private Button btnPlayersOnGameme;
        private Label lblPlayerOnGameselected;
        private Button btnPlayersOnGamesearch;
        private Label label21;
        private TextBox txtPlayersOnGame;
        private TabPage tabPage5CDStartingHands;
        private TabPage tabPage5CDPositions;
        private GroupBox groupBox55;
        private Panel panel69;
        private DataGridView dgvFCDStartingHandsHands;
        private Panel panel70;
        private Button btnFCDStartingHandsHandsColumns;
        private Button btnFCDStartingHandsHandsExportData;
        private Button button17;
        private Splitter splitter23;
        private GroupBox groupBox56;
        private DataGridView dgvFCDStartingHands;
        private Panel panel71;
        private Button btnFCDStartingHandsColumns;
        private Button btnFCDStartingHandsExportData;
        private Button button30;
        private Panel panel72;
        /// <summary>
        /// This pair is a two-way switch. As sibling radio buttons in one container, checking one
        /// clears the other, so code only needs to test one of them to know which mode is chosen.
        /// </summary>
        private RadioButton radFCDStartingHandsFinalHands;
        private RadioButton radFCDStartingHandsStartingHands;
        private GroupBox groupBox57;
        private Panel panel73;
        private DataGridView dgvFCDPositionsHands;
        private Panel panel74;
        private Button btnFCDPositionsHandsColumns;
        private Button btnFCDPositionsHandsExportData;
        private Button button25;
        private Splitter splitter24;
        private GroupBox groupBox58;
        private DataGridView dgvFCDPositionsStartingHands;
        private Panel panel75;
        private Button btnFCDPositionsStartingHandsColumns;
        private Button btnFCDPositionsStartingHandsExportData;
        private Button button34;
        private Splitter splitter25;
        private GroupBox groupBox59;
        private DataGridView dgvFCDPositions;
        private Panel panel76;
        private Button btnFCDPositionsColumns;
        private Button btnFCDPositionsExportData;
        private Button button39;
        private Panel panel77;
        /// <summary>
        /// This pair mirrors the switch above in separate fields, so the positions view keeps its
        /// own choice apart from the starting-hands view.
        /// </summary>
        private RadioButton radFCDPositionsFinalHands;
        private RadioButton radFCDPositionsStartingHands;

        #endregion
    }
}
