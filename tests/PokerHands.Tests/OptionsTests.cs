/*
 * Drives settings and import paths through the program's real windows. It saves Options and reads
 * config.xml back with a fresh Config, imports a PokerStars tournament summary twice, upgrades a
 * version 1 config.xml, and checks the About box and the tray menu. Tests that edit config.xml
 * keep its text and write it back in finally, either directly or through KeepingConfig. Private
 * controls and handlers are reached by reflection, and imported rows are read back through Rows on
 * a separate unpooled Npgsql connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using PokerHands;
using Xunit;

namespace PokerHands.Tests
{
    /// <summary>
    /// The Options dialog's OK path and the PokerStars tournament summary import, as the main window runs them.
    /// </summary>
    public class OptionsTests
    {
        /// <summary>
        /// Reads a private instance field by reflection; an unknown name makes GetField return
        /// null, and the call then throws NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void OkWritesTheSettingsThatANewConfigReadsBack()
        {
            TestEnvironment.InstallProgramFiles();
            string file = Path.Combine(Application.StartupPath, "config.xml");
            string saved = File.ReadAllText(file);
            try
            {
                using (new frmMain())
                {
                    // Saves an ID for the old screen name; after OK with a new name the test
                    // expects 0, so changing the name clears the stored ID.
                    frmMain.Configuration.PokerStarsScreenNameID = 7;
                    frmMain.Configuration.Save();
                    using (frmOptions options = new frmOptions(1))
                    {
                        options.Show();
                        // The surrounding spaces are typed on purpose: the saved value must come
                        // back trimmed as "HeroSample".
                        Field<TextBox>(options, "txtPSScreenName").Text = " HeroSample ";
                        Field<TextBox>(options, "txtFTPScreenName").Text = "TiltHero";
                        Field<TextBox>(options, "txtPSHistoryPath").Text = "/tmp/ps_history";
                        Field<CheckBox>(options, "chkPSPlayMoney").Checked = true;
                        Field<CheckBox>(options, "chkMinimizeToTray").Checked = false;
                        Field<Button>(options, "btnOk").PerformClick();
                        // OK sets DialogResult to OK only when the dialog accepts its fields.
                        Assert.Equal(DialogResult.OK, options.DialogResult);
                    }
                    // The main window writes its settings when it closes.
                    frmMain.Configuration.Save();
                }

                // A new Config rereads config.xml, so only values that reached the file are seen.
                Config config = new Config();
                // What the players panel's PokerStars and Full Tilt "Me" buttons read; a new name is looked up again.
                Assert.Equal("HeroSample", config.PokerStarsScreenName);
                Assert.Equal(0, config.PokerStarsScreenNameID);
                Assert.Equal("TiltHero", config.fullTiltScreenName);
                // A screen name left untouched reads back as an empty string.
                Assert.Equal("", config.EverestScreenName);
                Assert.Equal("/tmp/ps_history", config.pokerStarsHistoryPath);
                Assert.True(config.pokerStarsImportPlayMoney);
                Assert.False(config.MinimizeToTray);
                // The login written by InstallProgramFiles must survive the dialog's save
                // unchanged.
                Assert.Equal(TestEnvironment.PgUser, config.PostgreSQLUser);
                Assert.Equal(TestEnvironment.PgPassword, config.PostgreSQLPwd);
            }
            finally
            {
                // Restores the original file even when an assertion fails.
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void ASummaryFileAddsItsTournamentsAndResultsOnceEvenWhenImportedTwice()
        {
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase("phtest_summary");
            using (frmMain frm = new frmMain())
            {
                // Its Load makes the column selections that opening a database fills.
                frm.Show();
                Application.DoEvents();
                // Makes info the window's database; ImportPokerStars gets it through the window
                // passed to its constructor.
                frm.useDatabase(info);
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "pokerstars_summary", "ts_hero.txt");
                using (FrmImportStarsTourneySummaries import = new FrmImportStarsTourneySummaries(new ImportPokerStars(frm)))
                {
                    // Both reads return the same count, 4; the 10-row total checked below shows
                    // that the second read added nothing.
                    Assert.Equal(4, import.ReadSummaryFile(file));
                    Assert.Equal(4, import.ReadSummaryFile(file));
                }
                frm.useDatabase(null);
            }

            // Sorting by external ID and then by finish fixes the indexes: rows 0-3 are the first
            // tournament, 4 the second, 5-6 the third and 7-9 the fourth.
            List<object[]> rows = Rows("SELECT t.t_external_id, t.platform_id, t.structure_id, t.t_type_id, t.t_buyin, t.t_nb_players, t.t_start, t.t_end, "
                + "p.player_name, r.tr_finish, r.tr_moneywon FROM tournaments t JOIN tournaments_results r ON r.t_id = t.t_id "
                + "JOIN players p ON p.player_id = r.player_id ORDER BY t.t_external_id, r.tr_finish");
            Assert.Equal(10, rows.Count);
            // Columns are, in order: external ID, platform, structure, type, buy-in, player count,
            // start, end, player name, finish and money won.
            Assert.Equal(new object[] { 200000001L, 2, 1, 2, 11.0M, 9, new DateTime(2009, 6, 30, 20, 0, 0), new DateTime(2009, 6, 30, 21, 0, 0), "HeroSample", 1, 45.00M }, rows[0]);
            // A player who finished out of the money is stored with 0.0 won, not with a null.
            Assert.Equal(new object[] { "VillainThree", 4, 0.0M }, new object[] { rows[3][8], rows[3][9], rows[3][10] });
            // Still running: no finish line, so it ends when it started.
            Assert.Equal(new object[] { 200000002L, 2, 2, 2, 5.50M, 6, new DateTime(2009, 7, 1, 18, 30, 0), new DateTime(2009, 7, 1, 18, 30, 0), "HeroSample", 5, 0.0M }, rows[4]);
            // A game with its buy-in in the header, a buy-in and fee joined by '+', a shared finish "1-2".
            Assert.Equal(new object[] { 200000003L, 2, 1, 2, 27.0M, 6, new DateTime(2009, 7, 2, 18, 0, 0), new DateTime(2009, 7, 2, 19, 0, 0), "HeroSample", 1, 75.00M }, rows[5]);
            Assert.Equal(new object[] { "VillainOne", 3 }, new object[] { rows[6][8], rows[6][9] });
            // In euros: the places in the money and their prizes, as for dollars.
            Assert.Equal(new object[] { 200000004L, 27.0M, "HeroSample", 1, 50.00M }, new object[] { rows[7][0], rows[7][4], rows[7][8], rows[7][9], rows[7][10] });
            Assert.Equal(new object[] { "VillainOne", 2, 30.00M }, new object[] { rows[8][8], rows[8][9], rows[8][10] });
        }

        [Fact]
        public void AVersionOneSettingsFileIsBroughtToTheCurrentVersion()
        {
            TestEnvironment.InstallProgramFiles();
            string file = Path.Combine(Application.StartupPath, "config.xml");
            string saved = File.ReadAllText(file);
            try
            {
                // The shipped file without what versions 2 and 3 added.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Parsed from the saved text, so the file is rebuilt from the shipped version.
                doc.LoadXml(saved);
                // Each path is looked up twice to find the same node and its parent; a path
                // missing from the shipped file throws NullReferenceException.
                foreach (string added in new[] { "/pokerHands/onGame", "/pokerHands/preferences/general/minimizeToTray",
                    "/pokerHands/preferences/fivecarddraw/cashGames/startingHands", "/pokerHands/preferences/fivecarddraw/cashGames/positions" })
                    doc.SelectSingleNode(added).ParentNode.RemoveChild(doc.SelectSingleNode(added));
                // Marking the file as version 1 makes Config upgrade it while loading.
                doc.SelectSingleNode("/pokerHands/fileVersion").InnerText = "1";
                doc.Save(file);

                Config config = new Config();
                // A matching version means the upgrade went all the way to
                // Globals.ConfigFileVersion.
                Assert.Equal(Globals.ConfigFileVersion, config.ConfigFileVersion);
                // The upgrade restores exactly one onGame folder and turns MinimizeToTray on.
                Assert.Single(config.onGameDatabaseFolders);
                Assert.True(config.MinimizeToTray);
                // Every column the five card draw lists name is one their grids have.
                Assert.Equal(11, new ColumnSelection(config, ColumnsFor.FCDStartingHands, new DataGridView(), config.FCDStartingHandsColSelection).CurrentColumnSelection.Count);
                Assert.Equal(11, new ColumnSelection(config, ColumnsFor.FCDPositionsStartingHands, new DataGridView(), config.FCDPositionsStartingHandsColSelection).CurrentColumnSelection.Count);
                Assert.Equal(10, new ColumnSelection(config, ColumnsFor.FCDPositions, new DataGridView(), config.FCDPositionsColSelection).CurrentColumnSelection.Count);
            }
            finally
            {
                // Restores the original settings file even when an assertion fails.
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void AboutShowsTheProgramsVersion()
        {
            TestEnvironment.InstallProgramFiles();
            // Stays null if no frmAbout appears, which makes the final assertion fail.
            string shown = null;
            using (frmMain frm = new frmMain())
                TestEnvironment.Answering(f =>
                {
                    if (f is frmAbout)
                        shown = Field<Label>(f, "lblVersion").Text;
                    // Every modal window is closed, About or not, so the menu handler returns.
                    f.Close();
                }, () => TestEnvironment.Call(frm, "mnuAbout_Click"));
            Assert.Equal("Version " + Globals.Version + " (beta)", shown);
        }

        [Fact]
        public void TheTrayHidesAndShowsTheWindowAndExitSavesItsSize()
        {
            TestEnvironment.KeepingConfig(() =>
            {
                using (frmMain frm = new frmMain())
                {
                    // With no window manager on the display nothing minimizes a window once it is mapped, so the
                    // tray's Hide/Show is tried first on the window before it shows.
                    TestEnvironment.Call(frm, "mnuTrayHideShow_Click");
                    // Hide/Show minimizes the window here, and the tray double-click restores it
                    // to Normal and makes it visible.
                    Assert.Equal(FormWindowState.Minimized, frm.WindowState);
                    // The arguments are passed explicitly: a null sender and a two-click
                    // left-button event.
                    TestEnvironment.Call(frm, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                    Assert.True(frm.Visible);
                    Assert.Equal(FormWindowState.Normal, frm.WindowState);
                    // Set before Exit so the saved size is known: config.xml keeps it as a Point
                    // with X = 900 and Y = 600.
                    frm.Size = new Size(900, 600);
                    // Exit writes the window size to config.xml, and the new Config after the
                    // block reads it back.
                    TestEnvironment.Call(frm, "mnuExit_Click");
                }
                Assert.Equal(new Point(900, 600), new Config().windowSize);
            });
        }

        /// <summary>
        /// Opens its own connection to phtest_summary and returns each row's values in column
        /// order. Pooling is off, so the connection really closes on dispose and does not block a
        /// later DropDatabase.
        /// </summary>
        static List<object[]> Rows(string sql)
        {
            List<object[]> rows = new List<object[]>();
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + TestEnvironment.PgUser + ";Password=" + TestEnvironment.PgPassword + ";Database=phtest_summary;Pooling=false"))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        object[] row = new object[r.FieldCount];
                        // GetValues fills the array with Npgsql's CLR types, which is why the
                        // expected bigint IDs are written as long literals.
                        r.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }
    }
}
