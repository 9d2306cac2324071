/*
 * Checks the HUD from end to end: hud.xml loads and saves back unchanged, the configuration form
 * keeps one active theme and unique theme names, a missing hud.xml leaves the HUD stopped with two
 * messages, and hands imported live reach a running table window's panels. The live cases share
 * ImportIntoTable. It creates a database, opens the three static connections, starts the
 * tablewindow program and polls until a PokerClient matches the caption. It then imports the
 * history with Hud.IsActive set, runs Hud.HudTick once and hands the client to a check delegate.
 * Hud, HudStyle and PokerClient state is static and shared between tests, so each test puts back
 * what it changes in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using PokerHands;
using Xunit;

namespace PokerHands.Tests
{
    /// <summary>
    /// Each test calls TestEnvironment.InstallProgramFiles first, so Application.StartupPath holds
    /// the hud.xml these tests read and write.
    /// </summary>
    public class HudTests
    {
        /// <summary>
        /// One Full Tilt hand at table HudTest with two seated players in a 6-max game. The hero
        /// raises and the big blind folds, so the hero's PFR is 100 and VillainOne's VP$IP is 0
        /// after this single hand.
        /// </summary>
        const string Hand =
            "Full Tilt Poker Game #10000000002: Table HudTest (6 max) - $0.05/$0.10 - No Limit Hold'em - 20:15:30 ET - 2009/06/30\n" +
            "Seat 1: HeroSample ($10)\n" +
            "Seat 2: VillainOne ($10)\n" +
            "HeroSample posts the small blind of $0.05\n" +
            "VillainOne posts the big blind of $0.10\n" +
            "The button is in seat #1\n" +
            "*** HOLE CARDS ***\n" +
            "Dealt to HeroSample [Ah Kd]\n" +
            "HeroSample raises to $0.30\n" +
            "VillainOne folds\n" +
            "Uncalled bet of $0.20 returned to HeroSample\n" +
            "HeroSample mucks\n" +
            "HeroSample wins the pot ($0.20)\n" +
            "*** SUMMARY ***\n" +
            "Total pot $0.20 | Rake $0\n" +
            "Seat 1: HeroSample (small blind) collected ($0.20), mucked\n\n";

        [Fact]
        public void TheShippedHudFileLoadsAndIsWrittenBackAsTheSameDocument()
        {
            // Needed before reading hud.xml, because the file is looked up under
            // Application.StartupPath.
            TestEnvironment.InstallProgramFiles();
            string path = Path.Combine(Application.StartupPath, "hud.xml");
            // The file as it is before any load, kept so it can be compared with what
            // SaveHudConfiguration writes.
            XmlDocument shipped = new XmlDocument();
            shipped.Load(path);

            // The constructor fills the static Hud.HudConfiguration and HudStyle.HoldemStyles that
            // the next asserts read; the instance itself is not kept.
            new Hud();
            Assert.Equal("Default", Hud.HudConfiguration["ActiveStyleHold'Em"]);
            Assert.Equal(5, HudStyle.HoldemStyles["Default"].Elements.Count);
            // Writes back to the same path, so the comparison below is between the file before and
            // after one load and save.
            Hud.SaveHudConfiguration();

            XmlDocument written = new XmlDocument();
            written.Load(path);
            // Comparing OuterXml catches any element, attribute or value that the load and save
            // cycle drops or changes.
            Assert.Equal(shipped.OuterXml, written.OuterXml);
        }

        [Fact]
        public void ARangeFormatWithAQuoteAndAnAmpersandIsReadBackAsTyped()
        {
            TestEnvironment.InstallProgramFiles();
            string path = Path.Combine(Application.StartupPath, "hud.xml");
            // The file is kept as text and restored in finally, so later tests still load the
            // shipped style and not the edited Format.
            string saved = File.ReadAllText(path);
            try
            {
                new Hud();
                ((HudDisplayRange)HudStyle.HoldemStyles["Default"].Elements.Find(e => e.Name == "PFR (%)")).Format = "0.0\" pct &\"";
                Hud.SaveHudConfiguration();

                // The file written is well-formed, and its style replaces the one in memory when it loads again.
                new XmlDocument().Load(path);
                // Loading a second time replaces the style in memory, so this Format comes from
                // the file and not from the edit above.
                new Hud();
                Assert.Equal("0.0\" pct &\"", ((HudDisplayRange)HudStyle.HoldemStyles["Default"].Elements.Find(e => e.Name == "PFR (%)")).Format);
            }
            finally
            {
                // Runs even when an assert fails, so a broken file is never left for the other HUD
                // tests.
                File.WriteAllText(path, saved);
            }
        }

        [Fact]
        public void AThemeSwitchedOffOrRenamedLeavesOneActiveThemeUnderItsOwnName()
        {
            TestEnvironment.InstallProgramFiles();
            new Hud();
            using (FrmHudConfig frm = new FrmHudConfig(null))
            {
                // The form keeps copies of the styles and of the configuration, and this Load
                // handler fills them. Edits below change only those copies.
                TestEnvironment.Call(frm, "FrmHudConfiguration_Load");
                Dictionary<string, HudStyle> styles = TestEnvironment.Field<Dictionary<string, HudStyle>>(frm, "HoldemStylesCopy");
                // T2 and T3 start as empty Hold'em styles. Adding them to the copy gives three
                // themes, so the test can check which one becomes active and what happens when two
                // names collide.
                HudStyle def = styles["Default"], t2 = HudStyle.CreateEmptyStyle("T2", GameType.HoldEm), t3 = HudStyle.CreateEmptyStyle("T3", GameType.HoldEm);
                styles.Add("T2", t2);
                styles.Add("T3", t3);
                // The themes grid is rebuilt from the copy that now holds the two added styles, so
                // its first row can be selected below.
                typeof(FrmHudConfig).GetMethod("ListThemes", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                TestEnvironment.Field<DataGridView>(frm, "dgvStyles").Rows[0].Selected = true;
                PropertyGrid grid = TestEnvironment.Field<PropertyGrid>(frm, "propertyGridMain");
                Dictionary<string, object> config = TestEnvironment.Field<Dictionary<string, object>>(frm, "HudConfigurationCopy");

                // Default's Active unticked: one other theme takes its place. The event is raised as .NET's grid raises
                // it, with the value before the edit (mono's grid gives the new one).
                grid.SelectedObject = def;
                // The property is changed directly, as the grid would. The event raised next
                // reports it as an edit of Active.
                def.Active = false;
                // The old value passed is true, the value Active had before the edit.
                TestEnvironment.Call(frm, "propertyGridMain_PropertyValueChanged", grid, new PropertyValueChangedEventArgs(new ChangedItem("Active"), true));
                Assert.Single(new List<HudStyle>(styles.Values).FindAll(h => h.Active));
                // The active-style entry in the configuration copy has to name the theme that is
                // now active, so the two stay in step.
                Assert.True(styles[(string)config["ActiveStyleHold'Em"]].Active);

                // T2 renamed to T3, a name T3 has: T2 keeps its name, and both themes stay.
                grid.SelectedObject = t2;
                // The rename to an existing name is applied first; the handler is expected to undo
                // it, using "T2" as the old value.
                t2.Name = "T3";
                TestEnvironment.Call(frm, "propertyGridMain_PropertyValueChanged", grid, new PropertyValueChangedEventArgs(new ChangedItem("Name"), "T2"));
                // Both dictionary keys still map to their own objects, so neither theme was
                // dropped or overwritten under the other's key.
                Assert.Equal("T2", t2.Name);
                Assert.Same(t2, styles["T2"]);
                Assert.Same(t3, styles["T3"]);
            }
        }

        /// <summary>
        /// The property the configuration's grid reports as changed.
        /// </summary>
        class ChangedItem : GridItem
        {
            /// <summary>
            /// Label is the only member that returns data; the rest return null or false because
            /// the handler under test only reads the label.
            /// </summary>
            readonly string label;
            public ChangedItem(string label) { this.label = label; }
            public override string Label { get { return label; } }
            public override GridItemCollection GridItems { get { return null; } }
            public override GridItemType GridItemType { get { return GridItemType.Property; } }
            public override GridItem Parent { get { return null; } }
            public override PropertyDescriptor PropertyDescriptor { get { return null; } }
            public override object Value { get { return null; } }
            public override bool Select() { return false; }
        }

        [Fact]
        public void AMissingHudFileLeavesTheHudStoppedAndItsConfigurationClosed()
        {
            TestEnvironment.InstallProgramFiles();
            using (frmMain main = new frmMain())
            {
                // Kept so the finally block can restore the configuration that other tests expect
                // to find loaded.
                Dictionary<string, object> loaded = Hud.HudConfiguration;
                List<string> messages = new List<string>();
                try
                {
                    // As the Hud constructor leaves it when hud.xml can't be read.
                    Hud.HudConfiguration = null;
                    // Each dialog the handlers open is recorded by its caption and closed, so the
                    // two clicks run without waiting for a user.
                    TestEnvironment.Answering(f => { messages.Add(f.Text); f.Close(); }, () =>
                    {
                        TestEnvironment.Call(main, "mnuHudStart_Click");
                        TestEnvironment.Call(main, "mnuConfigureHud_Click");
                    });
                    Assert.False(Hud.IsActive);
                    // One message for each click, in click order: the start attempt reports first,
                    // then the configure attempt.
                    Assert.Equal(new[] { "Unable to start HUD", "Error loading hud.xml" }, messages);
                }
                finally
                {
                    // Puts back the static configuration that the null assignment above replaced.
                    Hud.HudConfiguration = loaded;
                }
            }
        }

        [Fact]
        public void AnImportedHandReachesItsTableWindowWithThePlayersStats()
        {
            ImportIntoTable("phtest_hud", "QWidget", "HudTest (6 max) - $0.05/$0.10 - No Limit Hold'em", 1, "HudTest (6 max)",
                main => new ImportFullTilt(main), Hand, client =>
                {
                    // One panel per seat of the 6-max table, even though only two seats are taken.
                    // A panel's Left is Rect.Left plus the seat's x fraction times the window
                    // width, so for a 800-pixel-wide window and an x of 0.1 it sits 80 pixels
                    // right of the window's left edge.
                    Assert.Equal(6, client.HudPanels.Count);
                    Assert.Equal("HeroSample", client.Stats[1].Stats["Player Name"]);
                    // Convert.ToInt64 is used so the assert holds whatever integer type the stats
                    // row returns.
                    Assert.Equal(1L, Convert.ToInt64(client.Stats[1].Stats["Hands"]));
                    // The hero raised preflop in the only hand, so one raise out of one hand gives
                    // 100.
                    Assert.Equal(100f, (float)client.Stats[1].Stats["PFR (%)"]);
                    Assert.Equal("VillainOne", client.Stats[2].Stats["Player Name"]);
                    Assert.Equal(0f, (float)client.Stats[2].Stats["VP$IP (%)"]);
                    // Seat 3 is empty in the hand, so its entry is null rather than a stats
                    // object.
                    Assert.Null(client.Stats[3]);
                    // Panels over the table window, from seat 1's place in hud.xml.
                    Assert.Equal(client.Rect.Left + (int)(client.SeatPos[1].x * (client.Rect.Right - client.Rect.Left)), client.HudPanels[1].Left);
                });
        }

        [Fact]
        public void APokerStarsHandShowsTheHeroAtThePreferredSeat()
        {
            ImportIntoTable("phtest_hudps", "PokerStarsTableFrameClass", "Sample I - $0.05/$0.10 No Limit Hold'em - Logged In as HeroSample", 2, "Sample I",
                main =>
                {
                    // As set in Hud > Configure.
                    ((Dictionary<int, int>)Hud.HudConfiguration["PokerStarsPreferredSeats"])[6] = 4;
                    // The configuration is changed before the importer is built, so the import and
                    // HudTick see hero at display seat 4 on a 6-seat table.
                    return new ImportPokerStars(main);
                }, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ps_holdem_ring.txt")), client =>
                {
                    Assert.Equal(6, client.HudPanels.Count);
                    // Hero in seat 1 shown at display seat 4: display seat i holds seat i - 3.
                    Assert.Equal("HeroSample", client.HudPanels[4].Controls[0].Controls["0"].Controls["0Player Name"].Text);
                    // Hand count 2 shows both hands of ps_holdem_ring.txt were counted for the
                    // hero.
                    Assert.Equal("2", client.HudPanels[4].Controls[0].Controls["1"].Controls["2Hands"].Text);
                    Assert.Equal("VillainTwo", client.HudPanels[6].Controls[0].Controls["0"].Controls["0Player Name"].Text);
                    // The assert expects no player to be shown at display seat 1 for this history.
                    Assert.False(client.HudPanels[1].Visible);
                    // Display seat 4's top is 0.577 of the window height below Rect.Top, for
                    // example 300 pixels down a 520-pixel-tall window.
                    Assert.Equal(client.Rect.Top + (int)(0.577f * (client.Rect.Bottom - client.Rect.Top)), client.HudPanels[4].Top);
                });
        }

        [Fact]
        public void AFiveCardDrawHandShowsTheStatsOfEveryPlayer()
        {
            ImportIntoTable("phtest_hudfcd", "PokerStarsTableFrameClass", "Sample II - $0.10/$0.20 Limit 5 Card Draw - Logged In as HeroSample", 2, "Sample II",
                main => new ImportPokerStars(main), File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ps_5carddraw.txt")), client =>
                {
                    // The players' stats are read one after another on the one stats connection.
                    List<string> names = new List<string>();
                    // Stats can hold null for empty seats, so those entries are skipped before the
                    // names are read.
                    foreach (PlayerStats stats in client.Stats.Values)
                        if (stats != null)
                            names.Add((string)stats.Stats["Player Name"]);
                    names.Sort();
                    // Sorting makes the comparison independent of the order in which the stats
                    // were read.
                    Assert.Equal(new[] { "HeroSample", "VillainOne", "VillainTwo" }, names);
                    // HeroSample won one hand of two, and after the draw he only bet.
                    PlayerStats hero = new List<PlayerStats>(client.Stats.Values).Find(p => p != null && (string)p.Stats["Player Name"] == "HeroSample");
                    // One win out of the two hands in the file gives 50.
                    Assert.Equal(50f, (float)hero.Stats["Win (%)"]);
                    // After the draw the hero only bet, so every aggressive-or-passive action
                    // counted there is aggressive.
                    Assert.Equal(100f, (float)hero.Stats["AFq (ad)"]);
                });
        }

        [Fact]
        public void ABadugiPlayerWhoOnlyRaisedAndBetHasAnAggressionFrequencyOf100()
        {
            // The history is cut at the second "PokerStars Game" header, found by searching from
            // index 1 to skip the first one, so only the first hand is imported. The file must
            // therefore hold at least two hands, or Substring throws.
            string history = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ps_badugi.txt"));
            ImportIntoTable("phtest_hudbadugi", "PokerStarsTableFrameClass", "Sample III - $0.10/$0.20 Badugi Limit - Logged In as HeroSample", 2, "Sample III",
                main => new ImportPokerStars(main), history.Substring(0, history.IndexOf("PokerStars Game", 1)), client =>
                {
                    PlayerStats hero = new List<PlayerStats>(client.Stats.Values).Find(p => p != null && (string)p.Stats["Player Name"] == "HeroSample");
                    // Both the predraw and the overall aggression frequency are 100 because the
                    // hero only raised and bet.
                    Assert.Equal(100f, (float)hero.Stats["AFq (pd)"]);
                    Assert.Equal(100f, (float)hero.Stats["AFq"]);
                });
        }

        /// <summary>
        /// Opens a stand-in table window, registers it as the HUD worker does, imports the history live with the HUD
        /// started and hands the table's client to check once Hud.HudTick has run.
        /// </summary>
        static void ImportIntoTable(string database, string windowClass, string caption, int platformId, string table,
            Func<frmMain, ImportHands> importer, string history, Action<PokerClient> check)
        {
            // Each caller passes its own database name, so the rows from one HUD test never show
            // up in another.
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase(database);
            // The history goes into a temporary file because importHandsFromFile reads from a
            // path.
            string file = Path.Combine(Path.GetTempPath(), database + ".txt");
            File.WriteAllText(file, history);
            Process window = null;
            PokerClient client = null;
            using (frmMain main = new frmMain())
            {
                // The connections frmMain.useDatabase opens.
                ImportHands.MainDatabaseConnection = DbConnectionFactory.CreateConnection(info, frmMain.Configuration);
                // The second import connection and the stats connection point at the same
                // database.
                ImportHands.DuplicateTestDatabaseConnection = DbConnectionFactory.CreateConnection(info, frmMain.Configuration);
                PlayerStats.DatabaseConnection = DbConnectionFactory.CreateConnection(info, frmMain.Configuration);
                // All three connections must open, or the import and the stats reads below would
                // fail.
                Assert.True(ImportHands.MainDatabaseConnection.Open() && ImportHands.DuplicateTestDatabaseConnection.Open() && PlayerStats.DatabaseConnection.Open());
                // Called once the connections are open, and before any import uses them.
                ImportHands.UpdateCommandDatabase();
                // Also needs the stats connection open, so it comes after the Open calls.
                PlayerStats.CreateQueries();
                try
                {
                    // Returns only once the window has printed its id, so the client polling below
                    // can already find it.
                    window = StartTableWindow(windowClass, caption);
                    // What the HUD worker does while the HUD runs.
                    for (int n = 0; n < 50 && client == null; n++)
                    {
                        // Both platforms' checks run on each pass, so the same loop serves Full
                        // Tilt and PokerStars windows.
                        PokerClientFullTilt.CheckOpenedClients();
                        PokerClientStars.CheckOpenedClients();
                        // Up to 50 passes 100 ms apart, about five seconds, before Assert.NotNull
                        // gives up.
                        client = PokerClient.FindMatchingPokerClient(platformId, table);
                        if (client == null)
                            Thread.Sleep(100);
                    }
                    Assert.NotNull(client);
                    // Reads the window's current bounds, which the panel-position asserts are
                    // checked against.
                    client.UpdateWindowRect();

                    // As Live Import with the HUD started.
                    Hud.IsActive = true;
                    // Built through the delegate so a caller can change the configuration first,
                    // as the PokerStars preferred-seat test does.
                    ImportHands import = importer(main);
                    import.LiveImport = true;
                    // A result of 0 would mean nothing was imported and no client has new hands.
                    Assert.True(import.importHandsFromFile(file, 0) > 0);
                    // Exactly one new hand is queued here. In the tests that import two-hand
                    // files, this means the client's new-hand list holds only the latest hand.
                    Assert.Single(PokerClient.NewHands);
                    // HudTick uses up the queued hands and fills the client's stats and panels.
                    // The next assert shows the queue is empty afterwards.
                    Hud.HudTick();

                    Assert.Empty(PokerClient.NewHands);
                    check(client);
                }
                finally
                {
                    // Hud.IsActive and the registered windows are static, so they are reset here,
                    // or the next test would start with the HUD on and find this table.
                    Hud.IsActive = false;
                    if (client != null)
                        client.CloseHudPanels();
                    PokerClient.RegisteredWindows.Clear();
                    if (window != null)
                        window.Kill();
                    // The connections are closed only after the window and panels are gone, so the
                    // HUD has nothing left to read from them.
                    ImportHands.MainDatabaseConnection.Close();
                    ImportHands.DuplicateTestDatabaseConnection.Close();
                    PlayerStats.DatabaseConnection.Close();
                    // Deleted last so that an import error still leaves nothing behind in the temp
                    // folder.
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// The stand-in table window of stubs/ (built with the program), found above the test's folder.
        /// </summary>
        static Process StartTableWindow(string windowClass, string caption)
        {
            // Starts at the test assembly's folder and walks up until
            // stubs/tablewindow/tablewindow exists. If no parent folder holds it, dir becomes null
            // and the loop throws.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs/tablewindow/tablewindow")))
                dir = dir.Parent;
            // The window class is the first argument, and the caption is quoted so its spaces stay
            // one argument.
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(dir.FullName, "stubs/tablewindow/tablewindow"), windowClass + " \"" + caption + "\"");
            // UseShellExecute must be false for standard output to be redirected.
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            // ReadLine blocks until the program writes its first line, so the caller waits for the
            // window to be mapped.
            p.StandardOutput.ReadLine(); // its window id, once the window is mapped
            return p;
        }
    }
}
