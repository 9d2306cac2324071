/*
 * Exercises the PokerHands database lifecycle against a local PostgreSQL server. It creates a
 * database and opens it through DbConnectionFactory, checks that a wrong password is rejected,
 * migrates schema version 5 to 6 with Updater, and creates and activates a database from the
 * first-run wizard and from File > Databases. The tests share config.xml in
 * Application.StartupPath and static state such as frmMain.Configuration,
 * frmMain.DatabaseConnection and the ImportHands connections, so they rely on the assembly-wide
 * setting that turns off test parallelization. Tests that change settings run inside
 * KeepingConfig, and their dialogs are driven by Answering.
 */
using System.Data.Common;
using System.Windows.Forms;
using Npgsql;
using PokerHands;
using Xunit;

namespace PokerHands.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void ACreatedDatabaseOpensWithItsNameAndSchemaAndEveryImportTable()
        {
            // CreateDatabase first drops any database of this name, so a leftover from an earlier
            // run does not make creation fail; the returned info points at
            // "%postgre%\phtest_create".
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase("phtest_create");
            // A new Config reads config.xml, where InstallProgramFiles stored the postgres login
            // that every connection here uses.
            IDbConnection conn = DbConnectionFactory.CreateConnection(info, new Config());
            Assert.True(conn.Open());
            Assert.Equal("phtest_create", conn.getDbName());
            // PostgreCreate builds the current schema, so the stored version must equal
            // Globals.DatabaseSchemaVersion with no update step.
            Assert.Equal(Globals.DatabaseSchemaVersion, conn.getSchemaVersion());

            // Every prepared command of the importers is built against the tables; a missing table or column throws.
            ImportHands.MainDatabaseConnection = conn;
            // The importers hold a second connection to the same database, opened here as the main
            // one is, before UpdateCommandDatabase prepares their commands.
            ImportHands.DuplicateTestDatabaseConnection = DbConnectionFactory.CreateConnection(info, new Config());
            Assert.True(ImportHands.DuplicateTestDatabaseConnection.Open());
            ImportHands.UpdateCommandDatabase();
            // Both connections are closed, but they stay assigned to the static ImportHands
            // fields.
            conn.Close();
            ImportHands.DuplicateTestDatabaseConnection.Close();
        }

        [Fact]
        public void AWrongPasswordDoesNotOpen()
        {
            // Called directly because CreateDatabase is not; the correct login goes into
            // config.xml, and only the in-memory copy below gets the wrong password because it is
            // never saved.
            TestEnvironment.InstallProgramFiles();
            Config config = new Config();
            config.PostgreSQLPwd = "wrong";
            PokerHandsDBInfo info = new PokerHandsDBInfo();
            info.Type = "PostgreSQL";
            // Open reports the failed login by returning false rather than throwing.
            Assert.False(DbConnectionFactory.CreateConnection(info, config).Open());
        }

        [Fact]
        public void TheUpdaterBringsAVersionFiveDatabaseToSix()
        {
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase("phtest_update");
            IDbConnection conn = DbConnectionFactory.CreateConnection(info, new Config());
            Assert.True(conn.Open());
            // Rolls the freshly created version 6 schema back to version 5 by swapping the
            // hand_group columns for hand_mask columns and setting the stored version to 5.
            string[] toVersion5 = {
                "ALTER TABLE fcd_hands_players DROP COLUMN hand_group_pd",
                "ALTER TABLE fcd_hands_players DROP COLUMN hand_group_ad",
                "ALTER TABLE fcd_hands_players ADD COLUMN hand_mask_pd BIGINT",
                "ALTER TABLE fcd_hands_players ADD COLUMN hand_mask_ad BIGINT",
                "UPDATE metadata SET database_schema_version=5" };
            foreach (string sql in toVersion5)
                conn.CreateCommand(sql).ExecuteNonQuery();
            // A pair of aces drawn to three of a kind.
            DbCommand insert = conn.CreateCommand("INSERT INTO fcd_hands_players (hole1_pd, hole2_pd, hole3_pd, hole4_pd, hole5_pd, hole1_ad, hole2_ad, hole3_ad, hole4_ad, hole5_ad) "
                + "VALUES (@p1, @p2, @p3, @p4, @p5, @a1, @a2, @a3, @a4, @a5)");
            // The first five cards go to the pd columns and the last five to the ad columns:
            // A-A-7-4-2 is one pair, and A-A-A-K-Q is three of a kind.
            string[] cards = { "As", "Ad", "7c", "4h", "2d", "As", "Ad", "Ac", "Kh", "Qd" };
            string[] names = { "@p1", "@p2", "@p3", "@p4", "@p5", "@a1", "@a2", "@a3", "@a4", "@a5" };
            // Names and cards are paired by index, and each card is stored as the Int16 that
            // Tools.cardValue gives.
            for (int n = 0; n < cards.Length; n++)
                insert.Parameters.Add(conn.CreateParameter(names[n], System.Data.DbType.Int16, Tools.cardValue(cards[n])));
            insert.ExecuteNonQuery();
            // Closed so the updater below works on its own connection, built from
            // frmMain.Configuration.
            conn.Close();

            // The updater reaches the settings through the main window, as in the program.
            using (new frmMain())
            {
                conn = DbConnectionFactory.CreateConnection(info, frmMain.Configuration);
                Assert.True(conn.Open());
                Assert.True(Updater.IsDbUpdatable(5, Globals.DatabaseSchemaVersion));
                // Runs one step from 5 to 6 and returns true on success; IsDbUpdatable is asserted
                // first for the same version pair.
                Assert.True(new Updater().UpdateDatabase(conn, info, 5, 6));
                conn.Close();
            }

            // Reopened with a fresh Config after the main window is disposed, to read back what
            // the updater wrote.
            conn = DbConnectionFactory.CreateConnection(info, new Config());
            Assert.True(conn.Open());
            Assert.Equal(6, conn.getSchemaVersion());
            // Selecting hand_group_pd makes the query fail if the updater did not restore that
            // column.
            DbDataReader r = conn.SelectQuery("SELECT hand_value_pd, hand_value_ad, hand_group_pd FROM fcd_hands_players");
            Assert.True(r.Read());
            // Values were computed for the stored cards: three aces after the draw must score
            // above the pair of aces before it.
            Assert.True((long)r["hand_value_ad"] > (long)r["hand_value_pd"]);
            r.Close();
            conn.Close();
        }

        [Fact]
        public void TheFirstRunWizardCreatesADatabaseThatBecomesTheActiveOne()
        {
            TestEnvironment.KeepingConfig(() =>
            {
                // Dropped first so the wizard does not find a database of this name already there.
                TestEnvironment.DropDatabase("phtest_wizard");
                // A first run: no active database and no PostgreSQL login in the settings.
                Config config = new Config();
                config.PostgreSQLUser = "";
                config.PostgreSQLPwd = "";
                config.ActivePokerHandsDB = null;
                // Saved to config.xml so the main window, which gets no Config from the test,
                // starts from this first-run state.
                config.Save();
                using (frmMain frm = new frmMain())
                {
                    // The main window's Load asks to run the wizard (Yes); the wizard gets the login and a name.
                    TestEnvironment.Answering(f =>
                    {
                        // Any other modal window, such as the question asked before the wizard or
                        // a later message box, is answered Yes.
                        if (!(f is FrmDatabaseWizard))
                        {
                            f.DialogResult = DialogResult.Yes;
                            return;
                        }
                        TestEnvironment.Field<TextBox>(f, "txtUser").Text = TestEnvironment.PgUser;
                        TestEnvironment.Field<TextBox>(f, "txtPwd").Text = TestEnvironment.PgPassword;
                        TestEnvironment.Field<TextBox>(f, "txtName").Text = "phtest_wizard";
                        TestEnvironment.Field<Button>(f, "btnCreate").PerformClick();
                    }, frm.Show);
                    Assert.Equal("phtest_wizard", frmMain.DatabaseConnection?.getDbName());
                    frm.Close();
                }
                // The active database is stored in the same "%postgre%\name" form that
                // CreateDatabase uses.
                Assert.Equal("%postgre%\\phtest_wizard", new Config().ActivePokerHandsDB.Path);
                // Releases pooled connections to phtest_wizard, because PostgreSQL will not drop a
                // database that still has sessions.
                NpgsqlConnection.ClearAllPools();
            });
        }

        [Fact]
        public void ADatabaseAddedInFileDatabasesIsCreatedAndUseOpensIt()
        {
            TestEnvironment.KeepingConfig(() =>
            {
                TestEnvironment.DropDatabase("phtest_added");
                string defaultPath = null;
                using (frmMain frm = new frmMain())
                {
                    // Shown before the menu handler is called, so the window's Load has already
                    // run.
                    frm.Show();
                    // File > Databases: Add, a name in the new database dialog, OK; then Use on the added row, and Close.
                    TestEnvironment.Answering(f =>
                    {
                        // FrmAddDb opens modally from the Add click inside FrmDatabases; each
                        // answer runs through BeginInvoke, so the timer still sees this dialog
                        // while that click is pending.
                        if (f is FrmAddDb)
                        {
                            defaultPath = TestEnvironment.Field<TextBox>(f, "txtPath").Text;
                            TestEnvironment.Field<TextBox>(f, "txtName").Text = "phtest_added";
                            TestEnvironment.Field<Button>(f, "btnOk").PerformClick();
                        }
                        else if (f is FrmDatabases)
                        {
                            // PerformClick on Add returns only after FrmAddDb is answered and
                            // closed, so Use runs on a list that already holds the new database.
                            TestEnvironment.Field<Button>(f, "btnAdd").PerformClick();
                            TestEnvironment.Field<Button>(f, "btnUse").PerformClick();
                            f.Close();
                        }
                    }, () => TestEnvironment.Call(frm, "mnuDatabases_Click"));
                    Assert.Equal("phtest_added", frmMain.DatabaseConnection?.getDbName());
                    frm.Close();
                }
                Assert.Equal("%postgre%\\phtest_added", new Config().ActivePokerHandsDB.Path);
                // The path that the dialog's default name gives, for an OK without an edit.
                Assert.StartsWith("pokerhandsdb", defaultPath);
                NpgsqlConnection.ClearAllPools();
            });
        }
    }
}
