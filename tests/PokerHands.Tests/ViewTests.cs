/*
 * Integration tests that import the sample PokerStars and Full Tilt hand histories into one
 * PostgreSQL test database and then drive the main window's statistics views against it.
 * ViewFixture creates the database, copies the sample files into one temp folder per site, points
 * the static configuration at those folders and runs both importers once; xunit builds one fixture
 * for all tests in ViewTests. Each test picks the browsed player with a direct query, calls
 * frmMain's fill methods by reflection and reads its private grids, labels and radio buttons to
 * check counts, money and derived rates. Some tests close and reopen the window through Restart to
 * check what persists. The window and frmMain.Configuration are shared, so settings a test changes
 * stay changed for the tests that run after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using PokerHands;
using Xunit;

namespace PokerHands.Tests
{
    /// <summary>
    /// One database "phtest_views" holding every sample history, imported once through the importers, and a main
    /// window shown on it (its Load makes the column selections) for all the view tests.
    /// </summary>
    public class ViewFixture : IDisposable
    {
        /// <summary>
        /// Open replaces this on every restart, so tests read fx.Frm each time instead of keeping
        /// the old window.
        /// </summary>
        public frmMain Frm;
        public PokerHandsDBInfo Info;

        public ViewFixture()
        {
            // Browse has the database name phtest_views written into its own connection string, so
            // the two must be changed together.
            Info = TestEnvironment.CreateDatabase("phtest_views");
            // The window must exist before the imports, because each importer is constructed with
            // Frm.
            Open();
            string folder = Path.Combine(Path.GetTempPath(), "phtest_views");
            // A folder left by an earlier run is removed so that File.Copy below, which does not
            // overwrite, cannot throw on an existing file and no leftover file is imported.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            string ps = Path.Combine(folder, "ps"), ft = Path.Combine(folder, "ft");
            Directory.CreateDirectory(ps);
            Directory.CreateDirectory(ft);
            // Sample files come from the data folder under the test output directory; a file whose
            // name starts with "ps" goes to the PokerStars folder, and every other file goes to
            // the Full Tilt folder.
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
                File.Copy(file, Path.Combine(Path.GetFileName(file).StartsWith("ps") ? ps : ft, Path.GetFileName(file)));
            // The configuration is static, so these paths also hold for every window opened later
            // by Restart.
            frmMain.Configuration.pokerStarsHistoryPath = ps;
            frmMain.Configuration.pokerStarsProcessedFilesAction = ProcessedFilesAction.None;
            frmMain.Configuration.fullTiltHistoryPath = ft;
            frmMain.Configuration.fullTiltProcessedFilesAction = ProcessedFilesAction.None;
            // Run waits for each import to finish, so the PokerStars and Full Tilt imports never
            // overlap.
            Run(new ImportPokerStars(Frm));
            Run(new ImportFullTilt(Frm));
        }

        /// <summary>
        /// Shows a new main window and opens the database in it, as the program starts on its active database.
        /// </summary>
        public void Open()
        {
            // Show followed by DoEvents processes the pending messages, so the window's Load has
            // run before useDatabase attaches the database.
            Frm = new frmMain();
            Frm.Show();
            Application.DoEvents();
            Frm.useDatabase(Info);
        }

        /// <summary>
        /// Closes the window as the user does (it saves the settings and closes the database) and starts a new one.
        /// </summary>
        public void Restart()
        {
            // Close comes before Dispose so the window's closing code runs; Open then attaches the
            // same Info to a fresh window.
            Frm.Close();
            Frm.Dispose();
            Open();
        }

        /// <summary>
        /// Runs an importer synchronously. It expects importHands to leave an unstarted thread in
        /// ImportThread, stamps the start time, starts the thread and waits for it to finish.
        /// </summary>
        public static void Run(ImportHands importer)
        {
            importer.importHands();
            importer.ImportStart = DateTime.Now;
            importer.ImportThread.Start();
            // A hang longer than two minutes fails this assertion; inside the fixture constructor,
            // that failure fails every test in the class.
            Assert.True(importer.ImportThread.Join(TimeSpan.FromMinutes(2)), "import did not end");
            importer.ImportThread = null;
        }

        public void Dispose()
        {
            // Only the window is closed; the temp folder stays until the next fixture constructor
            // deletes it.
            Frm.Close();
            Frm.Dispose();
        }
    }

    /// <summary>
    /// The statistics views filled by frmMain's own fill code for HeroSample, checked against the sample hands.
    /// </summary>
    public class ViewTests : IClassFixture<ViewFixture>
    {
        readonly ViewFixture fx;

        public ViewTests(ViewFixture fixture)
        {
            fx = fixture;
        }

        #region Helpers
        /// <summary>
        /// Browses a player (HeroSample unless named) of a platform (1 Full Tilt, 2 PokerStars) as a click in the players panel does.
        /// </summary>
        void Browse(int platform, string name = "HeroSample")
        {
            // Pooling is off, so this short-lived connection is really closed when the using block
            // ends.
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + TestEnvironment.PgUser + ";Password=" + TestEnvironment.PgPassword + ";Database=phtest_views;Pooling=false"))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT player_id FROM players WHERE player_name=@name AND platform_id=" + platform, conn))
                {
                    cmd.Parameters.AddWithValue("name", name);
                    // If no player matches, ExecuteScalar returns null and the int cast throws.
                    // Only the static BrowsedPlayerID is set here, and that is all the later fill
                    // calls are given.
                    frmMain.Configuration.BrowsedPlayerID = (int)cmd.ExecuteScalar();
                }
            }
        }

        void Fill(string method)
        {
            // The method is found by name, public or not, and invoked with no arguments, so only
            // parameterless fill methods fit. An unknown name makes GetMethod return null, and
            // exceptions from the method arrive wrapped in TargetInvocationException.
            typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(fx.Frm, null);
        }

        DataGridView Grid(string name)
        {
            // Only non-public instance fields are searched; a misspelt name gives null and fails
            // at GetValue.
            return (DataGridView)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fx.Frm);
        }

        RadioButton Radio(string name)
        {
            return (RadioButton)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fx.Frm);
        }

        /// <summary>
        /// Selects the first row of a grid and fills the grid that lists its hands.
        /// </summary>
        void Select(string grid, string fill)
        {
            DataGridView dgv = Grid(grid);
            // The selection is cleared first so that only row 0 is selected when the hands grid is
            // filled; an empty grid makes Rows[0] throw.
            dgv.ClearSelection();
            dgv.Rows[0].Selected = true;
            Fill(fill);
        }

        static DataGridViewCell Cell(DataGridView dgv, int row, string header)
        {
            // Only visible columns count, and the first header match wins. The plain Exception
            // thrown below is what the column test expects, because Assert.Throws<Exception>
            // matches that exact type only.
            foreach (DataGridViewColumn c in dgv.Columns)
                if (c.Visible && c.HeaderText == header)
                    return dgv.Rows[row].Cells[c.Index];
            throw new Exception("no visible column " + header + " in " + dgv.Name);
        }

        static object Value(DataGridView dgv, int row, string header)
        {
            return Cell(dgv, row, header).Value;
        }

        static string Text(DataGridView dgv, int row, string header)
        {
            // FormattedValue is the cell as displayed with its format applied, so the value 1.07
            // reads as "$1.07".
            return Convert.ToString(Cell(dgv, row, header).FormattedValue);
        }

        static void Near(double expected, object value)
        {
            // Both values are rounded to three decimals before they are compared, so stored 1.0700
            // equals 1.07.
            Assert.Equal(expected, Convert.ToDouble(value), 3);
        }
        #endregion

        [Fact]
        public void HoldemCashGameViewsAddUpTheHands()
        {
            Browse(2);
            Fill("fillCashGamesSummary");
            DataGridView summary = Grid("dgvCashGamesSummary");
            Assert.Equal(1, summary.Rows.Count);
            Assert.Equal(2L, Convert.ToInt64(Value(summary, 0, "Hands")));
            Near(1.07, Value(summary, 0, "Money Won ($)"));     // +1.17 with AKo, -0.10 in the big blind
            // These rates are stored as fractions even though the headers say percent: one of the
            // two hands gives 0.5.
            Near(0.5, Value(summary, 0, "VP$IP (%)"));
            Near(0.5, Value(summary, 0, "PFR (%)"));
            Near(535, Value(summary, 0, "bb/100"));             // 10.7 big blinds in 2 hands
            // The same cell is read through Text, which checks the currency formatting on top of
            // the value.
            Assert.Equal("$1.07", Text(summary, 0, "Money Won ($)"));

            Fill("fillCashGamesSessions");
            DataGridView sessions = Grid("dgvCashGamesSessionsTables");
            Assert.Equal(1, sessions.Rows.Count);
            Assert.Equal(2L, Convert.ToInt64(Value(sessions, 0, "Hands")));
            // The session lasts 1 min 15 s, and the grid shows it as 1.
            Assert.Equal(1, Convert.ToInt32(Value(sessions, 0, "Length")));   // 20:15:30 to 20:16:45
            Select("dgvCashGamesSessionsTables", "fillCashGamesSessionsHands");
            Assert.Equal(2, Grid("dgvCashGamesSessionsHands").Rows.Count);

            Fill("fillCashGamesStartingHands");
            DataGridView starting = Grid("dgvCashGamesStartingHands");
            // There is one starting-hand row per hand; AKo sorts first with its +1.17.
            Assert.Equal(2, starting.Rows.Count);
            Assert.Equal("AKo", Text(starting, 0, "Hand"));
            Near(1.17, Value(starting, 0, "Money Won ($)"));

            Fill("fillCashGamesPositions");
            DataGridView positions = Grid("dgvCashGamesPositions");
            Assert.Equal("BTN", Text(positions, 0, "Position"));
            Assert.Equal("BB", Text(positions, 1, "Position"));

            Fill("fillCashGamesHands");
            DataGridView hands = Grid("dgvCashGamesHands");
            Assert.Equal(2, hands.Rows.Count);
            // Row 1 is the AKo hand, whose preflop action is a single raise.
            Assert.Equal("27000000001", Text(hands, 1, "ID"));
            Assert.Equal("R", Text(hands, 1, "Actions PF"));

            // The graph fill is only checked for not throwing.
            Fill("fillCashGamesGraph");
        }

        [Fact]
        public void HoldemTournamentViewsAndAnEditedResultChangeTheROI()
        {
            Browse(2);
            // Browse(2) selects the PokerStars tournament data; QQ accounts for 70 won.
            Fill("fillTStartingHands");
            DataGridView starting = Grid("dgvTStartingHands");
            Assert.Equal("QQ", Text(starting, 0, "Hand"));
            Near(70, Value(starting, 0, "Money Won ($)"));
            Fill("fillTTournaments");
            Assert.Equal(1, Grid("dgvTTournaments").Rows.Count);
            Select("dgvTTournaments", "fillTTournamentsHands");
            Assert.Equal(2, Grid("dgvTTournamentsHands").Rows.Count);
            Fill("fillTGraph");

            // The Full Tilt sit & go: HeroSample first for $24. Its result is edited as a double-click on the
            // tournament row opens it, to a $10 buy-in, which makes the ROI (24 - 10) / 10.
            Browse(1);
            Fill("fillTSummary");
            // The ROI label is read before the edit so that the end of the test can show it was
            // recomputed.
            Label roi = (Label)typeof(frmMain).GetField("lblTROI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fx.Frm);
            string before = roi.Text;
            Fill("fillTTournaments");
            // Cells[0] of the tournament row holds the tournament id as an int; the cast depends
            // on that.
            int tournament = (int)Grid("dgvTTournaments").Rows[0].Cells[0].Value;
            // The dialog is never shown; its constructor loads the stored result, which the next
            // two assertions read.
            FrmTourney edit = new FrmTourney(fx.Frm, tournament, frmMain.Configuration.BrowsedPlayerID);
            Assert.Equal(24m, Number(edit, "numMoneyWon").Value);
            Assert.Equal(1m, Number(edit, "numFinish").Value);
            Number(edit, "numBuyIn").Value = 10m;
            // The OK handler is invoked with a null sender, as a click would, and the DialogResult
            // check below confirms it accepted the input.
            typeof(FrmTourney).GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { null, EventArgs.Empty });
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            edit.Dispose();

            Fill("fillTSummary");
            DataGridView summary = Grid("dgvTSummary");
            Assert.Equal(1, summary.Rows.Count);
            // (24 - 10) / 10 = 1.4 for ROI and 24 - 10 = 14 won; the label formats 1.4 as "140%".
            Near(1.4, Value(summary, 0, "ROI"));
            Near(14, Value(summary, 0, "Money Won ($)"));
            Assert.Equal("140%", roi.Text);
            Assert.NotEqual(before, roi.Text);
        }

        /// <summary>
        /// Reads one of the tourney dialog's private NumericUpDown fields by name.
        /// </summary>
        static NumericUpDown Number(FrmTourney form, string field)
        {
            return (NumericUpDown)typeof(FrmTourney).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void FiveCardDrawViewsAddUpTheHands()
        {
            Browse(2);
            Fill("fillFCDSummary");
            DataGridView summary = Grid("dgvFCDSummary");
            Assert.Equal(2L, Convert.ToInt64(Value(summary, 0, "Hands")));
            // The two five-card draw hands add up to a net win of $0.33.
            Near(0.33, Value(summary, 0, "Money Won ($)"));
            Near(0.5, Value(summary, 0, "VP$IP (%)"));
            Fill("fillFCDHands");
            DataGridView hands = Grid("dgvFCDHands");
            // Row 1 is the hand drawn three cards to improve one pair to three Aces.
            Assert.Equal("27000000031", Text(hands, 1, "ID"));
            Assert.Equal("One pair, Aces", Text(hands, 1, "Hand (pd)"));
            Assert.Equal("Three of a kind, Aces", Text(hands, 1, "Hand (ad)"));
            Assert.Equal(3, Convert.ToInt32(Value(hands, 1, "Draw Count")));
            Fill("fillFCDSessions");
            Select("dgvFCDSessions", "fillFCDSessionsHands");
            Assert.Equal(2, Grid("dgvFCDSessionsHands").Rows.Count);
            Fill("fillFCDPositions");
            Assert.Equal("BTN", Text(Grid("dgvFCDPositions"), 0, "Position"));
            // The graph fill is only checked for not throwing.
            Fill("fillFCDGraph");
        }

        [Fact]
        public void FiveCardDrawGroupedByFinalHandsShowsTheHandsFoldedBeforeTheDraw()
        {
            // Hand 27000000032, folded before the draw, has no final hand: its group is NULL.
            Browse(2);
            // No fill method is called: the test relies on this radio button's change handler to
            // refill dgvFCDStartingHands by final hand.
            Radio("radFCDStartingHandsFinalHands").Checked = true;
            DataGridView starting = Grid("dgvFCDStartingHands");
            // The two groups are the three Aces and the NULL group of the folded hand.
            Assert.Equal(2, starting.Rows.Count);
            int listed = 0;
            foreach (DataGridViewRow r in starting.Rows)
            {
                starting.ClearSelection();
                r.Selected = true;                  // as a click does, through SelectionChanged
                // Each selection refills the hands grid, so summing its row counts totals the
                // hands listed across all groups.
                listed += Grid("dgvFCDStartingHandsHands").Rows.Count;
            }
            Assert.Equal(1, listed);                // the three Aces; the NULL row lists none
            Fill("fillFCDPositions");
            Grid("dgvFCDPositions").ClearSelection();
            Grid("dgvFCDPositions").Rows[1].Selected = true;      // BB, the folded hand
            Radio("radFCDPositionsFinalHands").Checked = true;
            Assert.Equal(1, Grid("dgvFCDPositionsStartingHands").Rows.Count);
            // The single row is the NULL group, and selecting it lists no hands.
            Grid("dgvFCDPositionsStartingHands").Rows[0].Selected = true;
            Assert.Equal(0, Grid("dgvFCDPositionsHands").Rows.Count);
            // Both radio buttons are set back to starting hands because the window is shared with
            // the tests that follow.
            Radio("radFCDStartingHandsStartingHands").Checked = true;
            Radio("radFCDPositionsStartingHands").Checked = true;
        }

        [Fact]
        public void BadugiViewsAddUpTheHands()
        {
            Browse(2);
            Fill("fillBadugiSummary");
            DataGridView summary = Grid("dgvBadugiSummary");
            Assert.Equal(2L, Convert.ToInt64(Value(summary, 0, "Hands")));
            Near(0.11, Value(summary, 0, "Money Won ($)"));     // +0.51, -0.40
            Fill("fillBadugiHands");
            DataGridView hands = Grid("dgvBadugiHands");
            Assert.Equal("3-card 7-4-2", Text(hands, 1, "Hand (pd)"));
            // Row 1 is the Badugi hand shown above as a 3-card 7-4-2 before the draw.
            Assert.Equal(1, Convert.ToInt32(Value(hands, 1, "Draw Count 1D")));
            Fill("fillBadugiSessions");
            Select("dgvBadugiSessions", "fillBadugiSessionsHands");
            Assert.Equal(2, Grid("dgvBadugiSessionsHands").Rows.Count);
            Fill("fillBadugiGraph");
        }

        [Fact]
        public void TripleDrawViewsAddUpTheHands()
        {
            Browse(2);
            Fill("fillTripleDrawSummary");
            DataGridView summary = Grid("dgvTDSummary");
            Assert.Equal(2L, Convert.ToInt64(Value(summary, 0, "Hands")));
            Near(0.61, Value(summary, 0, "Money Won ($)"));     // +0.71, -0.10
            // 0.61 / 0.20 = 3.05 big bets, and 3.05 × 100 / 2 hands = 152.5.
            Near(152.5, Value(summary, 0, "BB/100"));           // 3.05 big bets of $0.20 in 2 hands
            Fill("fillTripleDrawHands");
            DataGridView hands = Grid("dgvTDHands");
            Assert.Equal("27000000051", Text(hands, 1, "ID"));
            Assert.Equal(2, Convert.ToInt32(Value(hands, 1, "Draw Count 1D")));
            Fill("fillTripleDrawSessions");
            Select("dgvTDSessions", "fillTripleDrawSessionsHands");
            Assert.Equal(2, Grid("dgvTDSessionsHands").Rows.Count);
            Fill("fillTripleDrawGraph");
        }

        [Fact]
        public void AColumnRemovedInTheColumnDialogStaysRemovedAfterARestart()
        {
            Browse(2);
            Fill("fillTripleDrawSummary");
            // The column selection object for the triple draw summary grid, looked up by its key
            // "TDSummary".
            ColumnSelection selection = ((Dictionary<string, ColumnSelection>)typeof(frmMain).GetField("ColumnSelections", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fx.Frm))["TDSummary"];
            // The dialog is built on that selection and never shown; its list box and Remove
            // handler are driven directly.
            FrmColSection dialog = new FrmColSection(selection);
            ListBox chosen = (ListBox)typeof(FrmColSection).GetField("lstSelected", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            chosen.SelectedItems.Clear();
            // The list items are strings, so the column is selected by its header text.
            chosen.SelectedItem = "AFq";
            typeof(FrmColSection).GetMethod("btnRemove_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            Assert.DoesNotContain("AFq", dialog.StringColumnSelection.Split(','));
            // The dialog's new string is applied to the live selection, so the next fill leaves
            // the column out.
            selection.SetSelection(dialog.StringColumnSelection);
            dialog.Dispose();
            Fill("fillTripleDrawSummary");
            // Cell throws when no visible column has that header, which proves the column is gone.
            Assert.Throws<Exception>(() => Cell(Grid("dgvTDSummary"), 0, "AFq"));
            // The other columns still fill correctly after the removal.
            Near(0.61, Value(Grid("dgvTDSummary"), 0, "Money Won ($)"));

            fx.Restart();
            // A new Config is read, so the removal must come from the saved settings rather than
            // the running window's state.
            Assert.DoesNotContain("AFq", new Config().TDSummaryColSelection.Split(','));
            Browse(2);
            Fill("fillTripleDrawSummary");
            Assert.Throws<Exception>(() => Cell(Grid("dgvTDSummary"), 0, "AFq"));
            Near(0.61, Value(Grid("dgvTDSummary"), 0, "Money Won ($)"));
        }

        [Fact]
        public void AnExportWritesTheGridRowsToCsv()
        {
            Browse(2);
            Fill("fillCashGamesHands");
            // The file holds a header line plus one line per grid row: 3 lines for the 2 hands.
            string file = Path.Combine(Path.GetTempPath(), "phtest_views_export.csv");
            Tools.exportDGV(Grid("dgvCashGamesHands"), file);
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(3, lines.Length);
            // Fields are found by header name, and lines are split on plain commas, so none of the
            // checked fields may contain a comma.
            List<string> header = new List<string>(lines[0].Split(','));
            string[] first = lines[2].Split(',');
            Assert.Equal("27000000001", first[header.IndexOf("ID")]);
            Assert.Equal("AKo", first[header.IndexOf("Hand")]);
            Assert.Equal("$1.17", first[header.IndexOf("Money Won ($)")]);
            // The file's first data row is the big blind hand, and money is written as formatted,
            // negative sign included.
            Assert.Equal("-$0.10", lines[1].Split(',')[header.IndexOf("Money Won ($)")]);
        }

        [Fact]
        public void AnAddedNoteShowsInTheGridAndSurvivesARestart()
        {
            Browse(2);
            Fill("fillCashGamesSummary");
            // The note dialog is never shown; its text box is filled directly, and the note is
            // added through the window as its OK path would add it.
            FrmPlayerNote dialog = new FrmPlayerNote(frmMain.Configuration.BrowsedPlayerID);
            ((TextBox)typeof(FrmPlayerNote).GetField("txtNote", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = "raises light on the button";
            fx.Frm.addPlayerNote(dialog.PlayerID, dialog.Note, DateTime.Now);
            dialog.Dispose();
            Assert.Contains(Notes(), n => n == "raises light on the button");

            // After the restart the note must come back from the database, not from the old
            // window.
            fx.Restart();
            Browse(2);
            Fill("fillCashGamesSummary");
            Assert.Contains(Notes(), n => n == "raises light on the button");
        }

        /// <summary>
        /// Collects the third cell of every row of the player notes grid; an empty cell becomes an
        /// empty string.
        /// </summary>
        List<string> Notes()
        {
            List<string> notes = new List<string>();
            foreach (DataGridViewRow r in Grid("dgvCashGamesSummaryPlayerNotes").Rows)
                notes.Add(Convert.ToString(r.Cells[2].Value));
            return notes;
        }

        [Fact]
        public void APlayerSearchListsThatSitesMatchesAndMeBrowsesTheScreenNameOfTheOptions()
        {
            // The padded, lower-case search text must still match both villains for the assertions
            // below to pass.
            TestEnvironment.Field<TextBox>(fx.Frm, "txtPlayersPS").Text = " villain ";
            TestEnvironment.Call(fx.Frm, "btnPlayersPSsearch_Click");
            DataGridView players = Grid("dgvPlayersPS");
            Assert.Equal(new[] { "VillainOne", "VillainTwo" }, new[] { players.Rows[0].Cells[1].Value, players.Rows[1].Cells[1].Value });
            Assert.Equal(2, players.Rows.Count);

            // "Me" looks up the PokerStars screen name the Options dialog saved; a click on a listed name browses it.
            Label browsing = TestEnvironment.Field<Label>(fx.Frm, "lblPlayerPSselected");
            string name = frmMain.Configuration.PokerStarsScreenName;
            // The saved screen name is replaced by HeroSample only around the click and restored
            // afterwards; its ID is zeroed both times.
            frmMain.Configuration.PokerStarsScreenName = "HeroSample";
            frmMain.Configuration.PokerStarsScreenNameID = 0;
            TestEnvironment.Call(fx.Frm, "btnPlayersPSme_Click");
            frmMain.Configuration.PokerStarsScreenName = name;
            frmMain.Configuration.PokerStarsScreenNameID = 0;
            Assert.Equal("Browsing: HeroSample", browsing.Text);
            int me = frmMain.Configuration.BrowsedPlayerID;
            // Me must land on the same player id that the direct query in Browse finds.
            Browse(2);
            Assert.Equal(frmMain.Configuration.BrowsedPlayerID, me);
            // The current cell is set to row 1's name cell, and the handler gets the same column
            // and row, 1 and 1, that a click there would give.
            players.CurrentCell = players.Rows[1].Cells[1];
            TestEnvironment.Call(fx.Frm, "dgvPlayers_CellClick", players, new DataGridViewCellEventArgs(1, 1));
            Assert.Equal("Browsing: VillainTwo", browsing.Text);
            Assert.Contains("Browsing PS: VillainTwo", fx.Frm.Text);
            TestEnvironment.Call(fx.Frm, "btnPlayersPSnone_Click");
            Assert.Equal("Browsing: <none>", browsing.Text);
        }

        [Fact]
        public void AHandImportedAfterTheViewWasFilledShowsAfterRefresh()
        {
            // VillainOne's hold'em summary on screen, then a hand of his with a new player is imported.
            TestEnvironment.Field<TabControl>(fx.Frm, "tabCtrlMain").SelectedTab = TestEnvironment.Field<TabPage>(fx.Frm, "tabPageHoldem");
            TestEnvironment.Field<TabControl>(fx.Frm, "tabControl").SelectedTab = TestEnvironment.Field<TabPage>(fx.Frm, "tabPageCashGames");
            TestEnvironment.Field<TabControl>(fx.Frm, "tabControlCashGames").SelectedTab = TestEnvironment.Field<TabPage>(fx.Frm, "tabPageSummary");
            Browse(2, "VillainOne");
            Fill("fillCashGamesSummary");
            Assert.Equal(2L, Convert.ToInt64(Value(Grid("dgvCashGamesSummary"), 0, "Hands")));
            string folder = Path.Combine(Path.GetTempPath(), "phtest_views", "late");
            Directory.CreateDirectory(folder);
            // The sample file is split on blank-line runs of "\n\n\n", and the second hand, at
            // index 1, is taken.
            string hand = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ps_holdem_ring.txt")).Split(new[] { "\n\n\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            // Renaming the hero and changing the hand id makes this a new hand with a new player,
            // so VillainOne goes from 2 to 3 hands.
            File.WriteAllText(Path.Combine(folder, "late.txt"), hand.Replace("HeroSample", "LateSample").Replace("27000000002", "27000000009"));
            // Only late.txt is in this folder, so the earlier samples are not imported twice; the
            // path stays changed on the static configuration afterwards.
            frmMain.Configuration.pokerStarsHistoryPath = folder;
            ViewFixture.Run(new ImportPokerStars(fx.Frm));

            TestEnvironment.Call(fx.Frm, "mnuRefresh_Click");
            // After the refresh, the summary counts the third hand and the players list includes
            // the new player.
            Assert.Equal(3L, Convert.ToInt64(Value(Grid("dgvCashGamesSummary"), 0, "Hands")));
            Assert.Contains(Grid("dgvPlayersPS").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "LateSample");
        }
    }
}
