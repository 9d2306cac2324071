/*
 * Drives the PokerStars, Full Tilt and OnGame importers from a main window that is loaded but
 * never shown, and checks the rows they leave in a fresh PostgreSQL database for each test. Open
 * creates the database and wires the window to it. History copies sample files into a per-test
 * folder, Run starts an import on its thread and collects its messages, and Rows, Hand and Players
 * read the results back over a separate Npgsql connection. frmMain.Configuration is static, so
 * each importer helper sets the history path and processed-files action it needs before the import
 * runs. Dispose releases the window after each test.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BadugiHandEval;
using Npgsql;
using PokerHands;
using Xunit;

namespace PokerHands.Tests
{
    /// <summary>
    /// Imports the hand-written histories of data/ (and an OnGame client database made here) through the importers
    /// as the main window drives them, then reads back the rows they leave in a fresh database.
    /// </summary>
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// Null until Open runs, which Dispose checks before tearing anything down.
        /// </summary>
        frmMain frm;
        /// <summary>
        /// The database name from Open; Rows connects to it by name.
        /// </summary>
        string db;
        /// <summary>
        /// Per-test temporary folder that holds the history folders and the OnGame client database.
        /// </summary>
        string folder;

        public void Dispose()
        {
            // A test that fails before Open has no window to release.
            if (frm == null)
                return;
            // The database is cleared from the window before Dispose, so the window is torn down
            // with no database attached.
            frm.useDatabase(null);
            frm.Dispose();
        }

        #region Helpers
        /// <summary>
        /// Creates the database and opens it in a loaded main window as the program does (useDatabase first stops
        /// imports and refreshes the views, which the window's Load sets up). Gives the test an empty folder.
        /// </summary>
        void Open(string name)
        {
            // Stored first, so Rows can reach the database even if a later step in Open fails.
            db = name;
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase(name);
            frm = new frmMain();
            // The Load handler is invoked by reflection with the window as sender, because the
            // window is never shown and Load would not otherwise run. useDatabase depends on what
            // Load sets up, so the order matters.
            typeof(frmMain).GetMethod("frmMain_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
            // Must leave the static main connection set, as the next assert checks, because every
            // importer writes through it.
            frm.useDatabase(info);
            Assert.NotNull(ImportHands.MainDatabaseConnection);
            folder = Path.Combine(Path.GetTempPath(), name);
            // A folder left by an earlier run is deleted first, so the file counts and moves each
            // test checks start from nothing.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// A history folder (under the test folder) holding copies of the given sample files.
        /// </summary>
        string History(string sub, params string[] samples)
        {
            // With no sample names, this just creates an empty folder, as the live-import test
            // uses it.
            string dir = Path.Combine(folder, sub);
            Directory.CreateDirectory(dir);
            // Overwrite is true, so building the same history folder twice does not throw.
            foreach (string s in samples)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", s), Path.Combine(dir, s), true);
            return dir;
        }

        /// <summary>
        /// PokerStars importer as frmMain_Load creates it, reading the history folder set as the Import tab sets it.
        /// </summary>
        ImportHands PokerStars(string history)
        {
            // Set on the shared static configuration. The first test sets the Move action after
            // building its importer and still sees the file moved, so these settings take effect
            // when the import runs.
            frmMain.Configuration.pokerStarsHistoryPath = history;
            // With None, the sample files stay in the history folder, so a later run reads them
            // again. The re-import test relies on this.
            frmMain.Configuration.pokerStarsProcessedFilesAction = ProcessedFilesAction.None;
            return new ImportPokerStars(frm);
        }

        ImportHands FullTilt(string history)
        {
            // Same pattern as PokerStars: the static Full Tilt settings are set, then the importer
            // is built from the window.
            frmMain.Configuration.fullTiltHistoryPath = history;
            frmMain.Configuration.fullTiltProcessedFilesAction = ProcessedFilesAction.None;
            return new ImportFullTilt(frm);
        }

        /// <summary>
        /// A one-off import as the Import button queues it and the thread timer starts it; returns the messages
        /// the import tab would show.
        /// </summary>
        static string Run(ImportHands importer)
        {
            // Called before ImportThread.Start, which then runs the import on that thread.
            importer.importHands();
            // Set just before the thread starts, as the window's timer does when it starts a
            // queued import.
            importer.ImportStart = DateTime.Now;
            importer.ImportThread.Start();
            // Two minutes is the limit, so a hung import fails the test instead of blocking it.
            Assert.True(importer.ImportThread.Join(TimeSpan.FromMinutes(2)), "import did not end");
            // Cleared so that the same importer can be passed to Run again, as several tests do.
            importer.ImportThread = null;
            TextBox txt = new TextBox();
            // The messages are written into a throwaway TextBox and read back as one string.
            importer.addMessages(txt);
            return txt.Text;
        }

        /// <summary>
        /// Fails with all the import messages when the expected one is missing.
        /// </summary>
        static void Expect(string messages, string expected)
        {
            // The full message text is the failure message, so a failing test shows what the
            // import reported.
            Assert.True(messages.Contains(expected), messages);
        }

        List<Dictionary<string, object>> Rows(string sql, string id = null)
        {
            // Each row becomes a dictionary keyed by column name. When a query returns two columns
            // with the same name, the later one overwrites the earlier one.
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            // Pooling=false makes each call open its own physical connection, and disposing it
            // closes that connection.
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + TestEnvironment.PgUser + ";Password=" + TestEnvironment.PgPassword + ";Database=" + db + ";Pooling=false"))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                {
                    // The id parameter is always added, with "" when no id is given. Queries
                    // without @id just ignore it.
                    cmd.Parameters.AddWithValue("id", id ?? "");
                    using (NpgsqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            Dictionary<string, object> row = new Dictionary<string, object>();
                            for (int i = 0; i < r.FieldCount; i++)
                                row[r.GetName(i)] = r.GetValue(i);
                            rows.Add(row);
                        }
                }
            }
            return rows;
        }

        long Count(string table)
        {
            // PostgreSQL returns COUNT(*) as a bigint, so the value unboxes as long.
            return (long)Rows("SELECT COUNT(*) AS n FROM " + table)[0]["n"];
        }

        /// <summary>
        /// The hand row of one hand (prefix "", "fcd_", "badugi_", "td_" or "tournaments_") with its verbose text.
        /// </summary>
        Dictionary<string, object> Hand(string prefix, string externalId)
        {
            // The prefix picks the table family. With the empty prefix, the query reads hands and
            // hands_verbose.
            List<Dictionary<string, object>> rows = Rows("SELECT h.*, v.hand_log FROM " + prefix + "hands h JOIN " + prefix + "hands_verbose v ON v.hand_id = h.hand_id WHERE h.external_id = @id", externalId);
            // Fails both when the hand is missing and when it was stored twice.
            Assert.Single(rows);
            return rows[0];
        }

        /// <summary>
        /// The player rows of one hand with their stats rows, by screen name.
        /// </summary>
        Dictionary<string, Dictionary<string, object>> Players(string prefix, string externalId)
        {
            Dictionary<string, Dictionary<string, object>> players = new Dictionary<string, Dictionary<string, object>>();
            // Because s.* comes before hp.*, hands_players values win over stats values wherever
            // the two tables share a column name. Add throws if a screen name appears twice in one
            // hand.
            foreach (Dictionary<string, object> row in Rows("SELECT s.*, hp.*, p.player_name, p.platform_id FROM " + prefix + "hands_players hp JOIN players p ON p.player_id = hp.player_id "
                + "JOIN " + prefix + "hands h ON h.hand_id = hp.hand_id JOIN " + prefix + "hands_players_stats s ON s.hp_id = hp.hp_id WHERE h.external_id = @id", externalId))
                players.Add((string)row["player_name"], row);
            return players;
        }

        static void Cards(Dictionary<string, object> row, string columns, string cards)
        {
            // The columns and cards are paired by position, so columns needs at least as many
            // names as there are cards.
            string[] c = cards.Split(' ');
            string[] n = columns.Split(' ');
            // Each card is compared as Tools.cardValue of its text against the stored number, so
            // the column's storage form never has to be spelled out.
            for (int i = 0; i < c.Length; i++)
                Assert.True(Tools.cardValue(c[i]) == Convert.ToInt16(row[n[i]]), n[i] + " is not " + c[i]);
        }

        void Click(string handler)
        {
            // Every handler gets a null sender and EventArgs.Empty, which matches the signature of
            // the non-public click and tick handlers.
            typeof(frmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        static void Money(decimal expected, object value)
        {
            // Convert.ToDecimal accepts whatever numeric type the column returns, so 2.45m matches
            // a stored 2.45.
            Assert.Equal(expected, Convert.ToDecimal(value));
        }
        #endregion

        [Fact]
        public void PokerStarsHoldemRingHandsAreStoredAndTheFileIsMoved()
        {
            // An empty path is expected to be reported as "\\" not existing, and not read as the
            // drive root.
            Open("phtest_import_ps_ring");
            // An unset history folder is not taken for the drive root.
            Expect(Run(PokerStars("")), "Path \\ does not exist");
            // Built before the processed folder and the Move action are set, which shows that
            // those settings are read when the import runs.
            ImportHands importer = PokerStars(History("history", "ps_holdem_ring.txt"));
            string processed = Path.Combine(folder, "processed");
            Directory.CreateDirectory(processed);
            frmMain.Configuration.pokerStarsProcessedFiles = processed;
            frmMain.Configuration.pokerStarsProcessedFilesAction = ProcessedFilesAction.Move;
            string messages = Run(importer);
            Expect(messages, "2 hands imported from PokerStars");
            // With Move, the history file leaves its folder and turns up in the processed folder.
            Assert.False(File.Exists(Path.Combine(folder, "history", "ps_holdem_ring.txt")));
            Assert.True(File.Exists(Path.Combine(processed, "ps_holdem_ring.txt")));

            Dictionary<string, object> hand = Hand("", "27000000001");
            Assert.Equal(2, Convert.ToInt32(hand["platform_id"]));
            // The hand's timestamp is compared as a DateTime built from its date and time.
            Assert.Equal(new DateTime(2009, 6, 30, 20, 15, 30), hand["timestamp"]);
            // Pot 2.45 with rake 0.08: the hero put in 1.20 (2.45 minus VillainOne's 0.05 and
            // VillainTwo's 1.20), so his net is 2.45 - 0.08 - 1.20 = 1.17. The three nets add up
            // to minus the rake.
            Money(2.45m, hand["pot"]);
            Assert.Equal(4, Convert.ToInt32(hand["see"]));
            Assert.Equal(3, Convert.ToInt32(hand["nb_players"]));
            Assert.Equal(2, Convert.ToInt32(hand["nb_players_f"]));
            Assert.Equal(2, Convert.ToInt32(hand["nb_players_sd"]));
            Cards(hand, "flop1 flop2 flop3 turn river", "Kc 7d 2s 9h 3c");
            Assert.StartsWith("PokerStars Game #27000000001: Hold'em No Limit ($0.05/$0.10)", (string)hand["hand_log"]);
            Assert.Contains("Total pot $2.45 | Rake $0.08", (string)hand["hand_log"]);
            Assert.Equal("Sample I", Rows("SELECT table_name FROM tables")[0]["table_name"]);

            Dictionary<string, Dictionary<string, object>> p = Players("", "27000000001");
            Assert.Equal(3, p.Count);
            Dictionary<string, object> hero = p["HeroSample"], v1 = p["VillainOne"], v2 = p["VillainTwo"];
            Assert.Equal(2, Convert.ToInt32(hero["platform_id"]));
            Money(1.17m, hero["netwon"]);
            Money(-0.05m, v1["netwon"]);
            Money(-1.20m, v2["netwon"]);
            // The rake is stored on the winner's row, the 0.08 from the summary line.
            Money(0.08m, hero["rake"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["wtsd"] && (bool)hero["saw_f"] && (bool)hero["saw_r"]);
            Assert.False((bool)v2["won"] || (bool)v2["hero"]);
            // The hero has position 0. VillainOne, whose sb flag is set, has 20, and VillainTwo,
            // whose bb flag is set, has 21.
            Assert.Equal(new short[] { 0, 20, 21 }, new[] { Convert.ToInt16(hero["position"]), Convert.ToInt16(v1["position"]), Convert.ToInt16(v2["position"]) });
            Assert.True((bool)v1["sb"] && (bool)v2["bb"]);
            Cards(hero, "hole1 hole2", "Ah Kd");
            Cards(v2, "hole1 hole2", "Qs Qh");
            Assert.Equal((long)Tools.handValue("Ah", "Kd"), Convert.ToInt64(hero["hand_value"]));
            Assert.Equal("R", hero["actions_pf"]);
            Assert.Equal("C", v2["actions_pf"]);
            Assert.True((bool)hero["wwsf"] && (bool)hero["wsd"] && (bool)hero["pfr"] && (bool)hero["vpip"]);
            Assert.False((bool)v2["wsd"]);

            // In the second hand the hero loses 0.10 and has position 21, the value used for the
            // big blind in the first hand.
            p = Players("", "27000000002");
            Money(-0.10m, p["HeroSample"]["netwon"]);
            Money(0.15m, p["VillainOne"]["netwon"]);
            Assert.Equal(21, Convert.ToInt32(p["HeroSample"]["position"]));
            Assert.True((bool)p["VillainOne"]["won"]);
            // Three players across both hands. Three session rows are expected as well.
            Assert.Equal(3, Count("players"));
            Assert.Equal(3, Count("sessions"));

            // The big blind mucks at the showdown: his cards are those of his summary line.
            string mucked = File.ReadAllText(Path.Combine(processed, "ps_holdem_ring.txt")).Replace("27000000001", "27000000003")
                .Replace("VillainTwo: shows [Qs Qh] (a pair of Queens)", "VillainTwo: mucks hand").Replace("showed [Qs Qh] and lost with a pair of Queens", "mucked [Qs Qh]");
            // The new hand is cut at the first blank-line separator, so only the edited first hand
            // is written. It goes into the history folder, while the moved original stays in the
            // processed folder.
            File.WriteAllText(Path.Combine(folder, "history", "mucked.txt"), mucked.Substring(0, mucked.IndexOf("\n\n\n")));
            // The same importer runs again; Run cleared its thread, so it can start a new one.
            Run(importer);
            // VillainTwo's cards come from the summary's "mucked [Qs Qh]" line, because his
            // showdown line no longer shows them.
            Cards(Players("", "27000000003")["VillainTwo"], "hole1 hole2", "Qs Qh");
        }

        [Fact]
        public void PokerStarsTournamentHandsAreStoredWithTheirTournament()
        {
            Open("phtest_import_ps_tourney");
            string messages = Run(PokerStars(History("history", "ps_holdem_tourney.txt")));
            Expect(messages, "2 hands imported from PokerStars");
            // Both hands belong to one tournament, so exactly one tournament row is expected.
            Dictionary<string, object> t = Assert.Single(Rows("SELECT * FROM tournaments"));
            Assert.Equal(200000001L, t["t_external_id"]);
            Assert.Equal("$10+$1 Hold'em No Limit", t["t_name"]);
            Assert.Equal(2, Convert.ToInt32(t["platform_id"]));
            // The value asserted for PokerStars here is 2; the Full Tilt tournament expects 1.
            Assert.Equal(2, Convert.ToInt32(t["t_type_id"]));
            Assert.Equal(new DateTime(2009, 6, 30, 21, 0, 10), t["t_start"]);
            Assert.Equal(new DateTime(2009, 6, 30, 21, 1, 40), t["t_end"]);
            // One result row is expected for each of the three players.
            Assert.Equal(3, Count("tournaments_results"));

            // Tournament hands go to the tournaments_ tables and point to the tournament row
            // through t_id.
            Dictionary<string, object> hand = Hand("tournaments_", "27000000011");
            Assert.Equal(t["t_id"], hand["t_id"]);
            // Chip amounts: pot 130, the hero put in 60 and won 70, VillainTwo lost 60 and
            // VillainOne 10, so the nets add up to 0 with no rake.
            Money(130, hand["pot"]);
            Cards(hand, "flop1 flop2 flop3", "8h 5c 2d");
            Assert.Contains("Tournament #200000001", (string)hand["hand_log"]);
            Dictionary<string, Dictionary<string, object>> p = Players("tournaments_", "27000000011");
            Money(70, p["HeroSample"]["netwon"]);
            Money(-60, p["VillainTwo"]["netwon"]);
            Money(-10, p["VillainOne"]["netwon"]);
            Assert.True((bool)p["HeroSample"]["won"] && (bool)p["HeroSample"]["hero"]);
            // The continuation-bet flag is set for the hero on the flop.
            Assert.True((bool)p["HeroSample"]["cb_f"]);
            Assert.Equal(0, Convert.ToInt32(p["HeroSample"]["position"]));
            Cards(p["HeroSample"], "hole1 hole2", "Qs Qd");

            p = Players("tournaments_", "27000000012");
            Money(-20, p["HeroSample"]["netwon"]);
            Money(20, p["VillainTwo"]["netwon"]);
            // The action letters are stored per street: a check preflop and a fold on the flop.
            Assert.Equal("X", p["HeroSample"]["actions_pf"]);
            Assert.Equal("F", p["HeroSample"]["actions_f"]);
        }

        [Fact]
        public void PokerStarsFiveCardDrawHandsAreStored()
        {
            Open("phtest_import_ps_fcd");
            // Five-card draw hands go to the fcd_ tables.
            Expect(Run(PokerStars(History("history", "ps_5carddraw.txt"))), "2 hands imported from PokerStars");
            Dictionary<string, object> hand = Hand("fcd_", "27000000031");
            Money(0.85m, hand["pot"]);
            Assert.Equal(2, Convert.ToInt32(hand["nb_players_sd"]));
            Assert.StartsWith("PokerStars Game #27000000031: 5 Card Draw Limit", (string)hand["hand_log"]);
            Dictionary<string, Dictionary<string, object>> p = Players("fcd_", "27000000031");
            Dictionary<string, object> hero = p["HeroSample"], v2 = p["VillainTwo"];
            // Pot 0.85: the hero put in 0.40 and nets 0.43, VillainTwo -0.40 and VillainOne -0.05,
            // so the nets add up to -0.02, the rake.
            Money(0.43m, hero["netwon"]);
            Money(-0.40m, v2["netwon"]);
            Money(-0.05m, p["VillainOne"]["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["wtsd"] && (bool)hero["sawd"]);
            // _pd columns hold the hand dealt before the draw, and _ad columns the hand after it.
            // The hero kept As Ad and drew three, as draw_count shows.
            Cards(hero, "hole1_pd hole2_pd hole3_pd hole4_pd hole5_pd", "As Ad 7c 4h 2d");
            Cards(hero, "hole1_ad hole2_ad hole3_ad hole4_ad hole5_ad", "As Ad Ac Kh Qd");
            Cards(v2, "hole1_ad hole2_ad hole3_ad hole4_ad hole5_ad", "9s 9h 5c 5d 3s");
            // VillainTwo drew one card, so his draw count is 1.
            Assert.Equal(3, Convert.ToInt32(hero["draw_count"]));
            Assert.Equal(1, Convert.ToInt32(v2["draw_count"]));
            // hand_value_ad is compared as a long, so a higher value means the stronger five-card
            // hand: trips against the first hand's pair, and against VillainTwo's two pair.
            Assert.True((long)hero["hand_value_ad"] > (long)hero["hand_value_pd"]);
            Assert.True((long)hero["hand_value_ad"] > (long)v2["hand_value_ad"]);
            Assert.Equal(0, Convert.ToInt32(hero["position"]));
            Assert.Equal("R", hero["actions_pd"]);
            Assert.Equal("B", hero["actions_ad"]);
            Assert.True((bool)hero["wsd"]);

            p = Players("fcd_", "27000000032");
            Money(-0.10m, p["HeroSample"]["netwon"]);
            Money(0.15m, p["VillainOne"]["netwon"]);
        }

        [Fact]
        public void PokerStarsBadugiHandsAreStored()
        {
            Open("phtest_import_ps_badugi");
            // Badugi hands go to the badugi_ tables, with _pd and _1d to _3d columns for the hand
            // before and after each of the three draws.
            Expect(Run(PokerStars(History("history", "ps_badugi.txt"))), "2 hands imported from PokerStars");
            Dictionary<string, object> hand = Hand("badugi_", "27000000041");
            Money(1.05m, hand["pot"]);
            // The full history, third draw included, is kept in hand_log.
            Assert.Contains("*** THIRD DRAW ***", (string)hand["hand_log"]);
            Dictionary<string, Dictionary<string, object>> p = Players("badugi_", "27000000041");
            Dictionary<string, object> hero = p["HeroSample"];
            // The hero nets 0.51 on a pot of 1.05, and VillainTwo loses 0.50.
            Money(0.51m, hero["netwon"]);
            Money(-0.50m, p["VillainTwo"]["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["saw1d"]);
            Cards(hero, "hole1_pd hole2_pd hole3_pd hole4_pd", "2c 4d 7h Kh");
            Cards(hero, "hole1_1d hole2_1d hole3_1d hole4_1d", "2c 4d 7h 5s");
            Cards(hero, "hole1_3d hole2_3d hole3_3d hole4_3d", "2c 4d 7h 5s");
            // The stored value must equal BadugiHand's HandValue for the same four cards, read as
            // an unsigned 32-bit value.
            Assert.Equal(new BadugiHand("2c", "4d", "7h", "Kh").HandValue, Convert.ToUInt32(hero["hand_value_pd"]));
            Assert.Equal(new BadugiHand("2c", "4d", "7h", "5s").HandValue, Convert.ToUInt32(hero["hand_value_3d"]));
            // The hero swapped Kh for 5s on the first draw (one card) and kept the same hand on
            // the second, as the _1d and _3d cards show.
            Assert.Equal(1, Convert.ToInt32(hero["draw_count_1d"]));
            Assert.Equal(0, Convert.ToInt32(hero["draw_count_2d"]));
            // VillainTwo drew two cards on the first draw.
            Assert.Equal(2, Convert.ToInt32(p["VillainTwo"]["draw_count_1d"]));

            p = Players("badugi_", "27000000042");
            Money(-0.40m, p["HeroSample"]["netwon"]);
            Money(0.38m, p["VillainTwo"]["netwon"]);
            Assert.True((bool)p["VillainTwo"]["won"] && (bool)p["VillainTwo"]["wtsd"]);
            Cards(p["VillainTwo"], "hole1_3d hole2_3d hole3_3d hole4_3d", "2s 4c 5d 7h");
            Assert.Equal(new BadugiHand("2s", "4c", "5d", "7h").HandValue, Convert.ToUInt32(p["VillainTwo"]["hand_value_3d"]));
        }

        [Fact]
        public void PokerStarsTripleDrawHandsAreStored()
        {
            Open("phtest_import_ps_td");
            // 2-7 triple draw hands go to the td_ tables, which use the same _pd and _1d to _3d
            // layout with five cards.
            Expect(Run(PokerStars(History("history", "ps_27triple.txt"))), "2 hands imported from PokerStars");
            Dictionary<string, object> hand = Hand("td_", "27000000051");
            Money(1.45m, hand["pot"]);
            // Two players are left to the showdown after the third draw.
            Assert.Equal(2, Convert.ToInt32(hand["nb_players_3d"]));
            Dictionary<string, Dictionary<string, object>> p = Players("td_", "27000000051");
            Dictionary<string, object> hero = p["HeroSample"], v2 = p["VillainTwo"];
            // The hero nets 0.71 and VillainTwo loses 0.70 on a pot of 1.45.
            Money(0.71m, hero["netwon"]);
            Money(-0.70m, v2["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["wtsd"]);
            Cards(hero, "hole1_pd hole2_pd hole3_pd hole4_pd hole5_pd", "2c 4d 7h Kh Ks");
            Cards(hero, "hole1_1d hole2_1d hole3_1d hole4_1d hole5_1d", "2c 4d 7h 3s 8d");
            Cards(hero, "hole1_3d hole2_3d hole3_3d hole4_3d hole5_3d", "2c 4d 7h 3s 8d");
            Cards(v2, "hole1_3d hole2_3d hole3_3d hole4_3d hole5_3d", "2d 5c 6h 9s Tc");
            // The hero drew Kh Ks away for 3s 8d, two cards; VillainTwo drew three.
            Assert.Equal(2, Convert.ToInt32(hero["draw_count_1d"]));
            Assert.Equal(3, Convert.ToInt32(v2["draw_count_1d"]));
            // The value changes when the hand changes, and stays the same on later draws where the
            // hand did not change.
            Assert.NotEqual(Convert.ToInt64(hero["hand_value_pd"]), Convert.ToInt64(hero["hand_value_1d"]));
            Assert.Equal(Convert.ToInt64(hero["hand_value_1d"]), Convert.ToInt64(hero["hand_value_3d"]));

            p = Players("td_", "27000000052");
            Money(-0.10m, p["HeroSample"]["netwon"]);
            Money(0.15m, p["VillainOne"]["netwon"]);
        }

        [Fact]
        public void FullTiltHoldemRingHandsAreStored()
        {
            Open("phtest_import_ft_ring");
            // The empty-path case is checked for Full Tilt as well.
            Expect(Run(FullTilt("")), "Path \\ does not exist");
            Expect(Run(FullTilt(History("history", "ft_holdem_ring.txt"))), "2 hands imported from Full Tilt Poker");
            Dictionary<string, object> hand = Hand("", "10000000001");
            Assert.Equal(1, Convert.ToInt32(hand["platform_id"]));
            Assert.Equal(new DateTime(2009, 6, 30, 20, 15, 30), hand["timestamp"]);
            Money(2.45m, hand["pot"]);
            Assert.Equal(4, Convert.ToInt32(hand["see"]));
            Cards(hand, "flop1 flop2 flop3 turn river", "Kc 7d 2s 9h 3c");
            Assert.StartsWith("Full Tilt Poker Game #10000000001: Table Sample (6 max)", (string)hand["hand_log"]);
            Assert.Contains("Total pot $2.45 | Rake $0.10", (string)hand["hand_log"]);
            Dictionary<string, Dictionary<string, object>> p = Players("", "10000000001");
            Dictionary<string, object> hero = p["HeroSample"], v2 = p["VillainTwo"];
            // Pot 2.45 with rake 0.10: the hero put in 1.20, so his net is 2.45 - 0.10 - 1.20 =
            // 1.15, which is 0.02 less than the PokerStars hand with its 0.08 rake.
            Money(1.15m, hero["netwon"]);
            Money(-1.20m, v2["netwon"]);
            Money(-0.05m, p["VillainOne"]["netwon"]);
            Assert.Equal(1, Convert.ToInt32(hero["platform_id"]));
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["wtsd"] && (bool)hero["wsd"]);
            // The same position values as the PokerStars hand: 0 for the hero, then 20 and 21 for
            // the blinds.
            Assert.Equal(new short[] { 0, 20, 21 }, new[] { Convert.ToInt16(hero["position"]), Convert.ToInt16(p["VillainOne"]["position"]), Convert.ToInt16(v2["position"]) });
            Cards(hero, "hole1 hole2", "Ah Kd");
            Cards(v2, "hole1 hole2", "Qs Qh");
            Assert.Equal((long)Tools.handValue("Ah", "Kd"), Convert.ToInt64(hero["hand_value"]));
            Assert.Equal("R", hero["actions_pf"]);
            Assert.Equal("B", hero["actions_f"]);

            p = Players("", "10000000002");
            Money(-0.10m, p["HeroSample"]["netwon"]);
            Money(0.15m, p["VillainOne"]["netwon"]);
            Assert.True((bool)p["VillainOne"]["won"]);
            Assert.Equal(3, Count("players"));
        }

        [Fact]
        public void FullTiltTournamentHandsAndSummaryAreStored()
        {
            Open("phtest_import_ft_tourney");
            Expect(Run(FullTilt(History("history", "ft_holdem_tourney.txt"))), "2 hands imported from Full Tilt Poker");
            Dictionary<string, object> t = Assert.Single(Rows("SELECT * FROM tournaments"));
            Assert.Equal(123456789L, t["t_external_id"]);
            Assert.Equal(1, Convert.ToInt32(t["platform_id"]));
            Assert.Equal(1, Convert.ToInt32(t["t_type_id"]));
            // Buy-in 11 and four entrants are read from the tournament summary, not from the
            // hands.
            Money(11, t["t_buyin"]);
            Assert.Equal(4, Convert.ToInt32(t["t_nb_players"]));
            Assert.Equal(new DateTime(2009, 6, 30, 21, 0, 0), t["t_start"]);
            Assert.Equal(new DateTime(2009, 6, 30, 21, 30, 0), t["t_end"]);
            Dictionary<string, Dictionary<string, object>> results = new Dictionary<string, Dictionary<string, object>>();
            // Keyed by screen name so each finish can be checked by player. Add would throw on a
            // player listed twice.
            foreach (Dictionary<string, object> r in Rows("SELECT p.player_name, r.* FROM tournaments_results r JOIN players p ON p.player_id = r.player_id"))
                results.Add((string)r["player_name"], r);
            // All four entrants have a result row, VillainThree included, although he appears in
            // neither hand.
            Assert.Equal(4, results.Count);
            // First place won 24 and second 16, while fourth place has a row with 0 money won.
            Assert.Equal(1, Convert.ToInt32(results["HeroSample"]["tr_finish"]));
            Money(24, results["HeroSample"]["tr_moneywon"]);
            Assert.Equal(2, Convert.ToInt32(results["VillainOne"]["tr_finish"]));
            Money(16, results["VillainOne"]["tr_moneywon"]);
            Assert.Equal(4, Convert.ToInt32(results["VillainThree"]["tr_finish"]));
            Money(0, results["VillainThree"]["tr_moneywon"]);

            // Both tournament hands link back to the single tournament row.
            Dictionary<string, object> hand = Hand("tournaments_", "10000000011");
            Assert.Equal(t["t_id"], hand["t_id"]);
            Money(130, hand["pot"]);
            Dictionary<string, Dictionary<string, object>> p = Players("tournaments_", "10000000011");
            Money(70, p["HeroSample"]["netwon"]);
            Money(-60, p["VillainTwo"]["netwon"]);
            Assert.True((bool)p["HeroSample"]["won"] && (bool)p["HeroSample"]["hero"]);
            Cards(p["HeroSample"], "hole1 hole2", "Qs Qd");
            p = Players("tournaments_", "10000000012");
            Money(-20, p["HeroSample"]["netwon"]);
            Money(20, p["VillainTwo"]["netwon"]);
        }

        [Fact]
        public void FullTiltFiveCardDrawHandsAreStored()
        {
            // The same draw checks as PokerStars run through the Full Tilt importer.
            Open("phtest_import_ft_fcd");
            Expect(Run(FullTilt(History("history", "ft_5carddraw.txt"))), "2 hands imported from Full Tilt Poker");
            Dictionary<string, object> hand = Hand("fcd_", "10000000031");
            Money(0.85m, hand["pot"]);
            Assert.Equal(2, Convert.ToInt32(hand["nb_players_ad"]));
            Dictionary<string, Dictionary<string, object>> p = Players("fcd_", "10000000031");
            Dictionary<string, object> hero = p["HeroSample"], v2 = p["VillainTwo"];
            Money(0.43m, hero["netwon"]);
            Money(-0.40m, v2["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["wtsd"] && (bool)hero["sawd"]);
            Cards(hero, "hole1_pd hole2_pd hole3_pd hole4_pd hole5_pd", "As Ad 7c 4h 2d");
            Cards(hero, "hole1_ad hole2_ad hole3_ad hole4_ad hole5_ad", "As Ad Ac Kh Qd");
            Cards(v2, "hole1_ad hole2_ad hole3_ad hole4_ad hole5_ad", "9s 9h 5c 5d 3s");
            Assert.Equal(3, Convert.ToInt32(hero["draw_count"]));
            Assert.True((long)hero["hand_value_ad"] > (long)hero["hand_value_pd"]);
            Assert.True((long)hero["hand_value_ad"] > (long)v2["hand_value_ad"]);
            p = Players("fcd_", "10000000032");
            Money(-0.10m, p["HeroSample"]["netwon"]);
            Money(0.15m, p["VillainOne"]["netwon"]);
        }

        [Fact]
        public void FullTiltBadugiHandsAreStored()
        {
            Open("phtest_import_ft_badugi");
            Expect(Run(FullTilt(History("history", "ft_badugi.txt"))), "2 hands imported from Full Tilt Poker");
            // The pot is checked from the hand row alone; the Hand helper also makes sure the
            // verbose row exists.
            Money(1.05m, Hand("badugi_", "10000000041")["pot"]);
            Dictionary<string, Dictionary<string, object>> p = Players("badugi_", "10000000041");
            Dictionary<string, object> hero = p["HeroSample"];
            // The hero nets 0.50 against VillainTwo's -0.50 in this Full Tilt badugi hand.
            Money(0.50m, hero["netwon"]);
            Money(-0.50m, p["VillainTwo"]["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"]);
            Cards(hero, "hole1_pd hole2_pd hole3_pd hole4_pd", "2c 4d 7h Kh");
            Cards(hero, "hole1_1d hole2_1d hole3_1d hole4_1d", "2c 4d 7h 5s");
            Assert.Equal(new BadugiHand("2c", "4d", "7h", "Kh").HandValue, Convert.ToUInt32(hero["hand_value_pd"]));
            Assert.Equal(new BadugiHand("2c", "4d", "7h", "5s").HandValue, Convert.ToUInt32(hero["hand_value_1d"]));
            Assert.Equal(1, Convert.ToInt32(hero["draw_count_1d"]));
            p = Players("badugi_", "10000000042");
            Money(-0.40m, p["HeroSample"]["netwon"]);
            Money(0.38m, p["VillainTwo"]["netwon"]);
            Assert.True((bool)p["VillainTwo"]["won"] && (bool)p["VillainTwo"]["wtsd"]);
            Cards(p["VillainTwo"], "hole1_3d hole2_3d hole3_3d hole4_3d", "2s 4c 5d 7h");
        }

        [Fact]
        public void FullTiltTripleDrawHandsAreStored()
        {
            Open("phtest_import_ft_td");
            // Triple draw through Full Tilt is expected to give the same cards and draw counts as
            // the PokerStars file.
            Expect(Run(FullTilt(History("history", "ft_27triple.txt"))), "2 hands imported from Full Tilt Poker");
            Money(1.45m, Hand("td_", "10000000051")["pot"]);
            Dictionary<string, Dictionary<string, object>> p = Players("td_", "10000000051");
            Dictionary<string, object> hero = p["HeroSample"], v2 = p["VillainTwo"];
            Money(0.71m, hero["netwon"]);
            Money(-0.70m, v2["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["wtsd"]);
            Cards(hero, "hole1_pd hole2_pd hole3_pd hole4_pd hole5_pd", "2c 4d 7h Kh Ks");
            Cards(hero, "hole1_1d hole2_1d hole3_1d hole4_1d hole5_1d", "2c 4d 7h 3s 8d");
            Cards(v2, "hole1_3d hole2_3d hole3_3d hole4_3d hole5_3d", "2d 5c 6h 9s Tc");
            Assert.Equal(2, Convert.ToInt32(hero["draw_count_1d"]));
            p = Players("td_", "10000000052");
            Money(-0.10m, p["HeroSample"]["netwon"]);
            Money(0.15m, p["VillainOne"]["netwon"]);
        }

        [Fact]
        public void OnGameHandsAreReadFromTheClientDatabase()
        {
            Open("phtest_import_ongame");
            string clientFolder = Path.Combine(folder, "ongame");
            Directory.CreateDirectory(clientFolder);
            // Builds a client.db in a folder under the test folder; the folder is handed to the
            // importer below.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path.Combine(clientFolder, "client.db")))
            {
                conn.Open();
                // Money is in integer cents: limits 5 and 10 show up as "$0.05-$0.10" in the log,
                // and a pot of 65 is stored as 0.65. The hero's player row has betAmount 30 and
                // potShare 62, and 65 minus rake 3 is 62, so his netResult is 62 - 30 = 32, stored
                // as 0.32.
                string[] sql = {
                    "CREATE TABLE pokertable (id INTEGER PRIMARY KEY, name TEXT, gameType INTEGER, moneyType INTEGER, structureType INTEGER, maxPlayers INTEGER, ante INTEGER)",
                    "CREATE TABLE limitinfo (tableID INTEGER, lowLimit INTEGER, highLimit INTEGER)",
                    "CREATE TABLE hand (id TEXT PRIMARY KEY, tableID INTEGER, startedAtYear INTEGER, startedAtMonth INTEGER, startedAtDay INTEGER, startedAtHour INTEGER, startedAtMinute INTEGER, startedAtSecond INTEGER, dealerPosition INTEGER, rake INTEGER, pot INTEGER, lastPlayedPhase INTEGER)",
                    "CREATE TABLE tournamenthand (handID TEXT)",
                    "CREATE TABLE player (handID TEXT, name TEXT, position INTEGER, cash INTEGER, betAmount INTEGER, potShare INTEGER, netResult INTEGER, isActiveUser DECIMAL, didShowHand DECIMAL, shownHandDescription TEXT)",
                    "CREATE TABLE communitycard (handID TEXT, cardColor INTEGER, cardValue INTEGER, counter INTEGER)",
                    "CREATE TABLE playercard (handID TEXT, playerName TEXT, cardColor INTEGER, cardValue INTEGER, round INTEGER)",
                    "CREATE TABLE discardedplayercard (handID TEXT, playerName TEXT, cardColor INTEGER, cardValue INTEGER)",
                    "CREATE TABLE action (handID TEXT, action INTEGER, amount INTEGER, phase INTEGER, isActiveUser DECIMAL, playerName TEXT)",
                    "INSERT INTO pokertable VALUES (1, 'Sample Table', 0, 1, 3, 6, 0)",
                    "INSERT INTO limitinfo VALUES (1, 5, 10)",
                    // HeroSample on the button raises, the small blind folds, the big blind calls, then folds to a bet on the flop.
                    "INSERT INTO hand VALUES ('5000000001', 1, 2009, 6, 30, 20, 15, 30, 0, 3, 65, 2)",
                    "INSERT INTO player VALUES ('5000000001', 'HeroSample', 0, 1000, 30, 62, 32, 1, 0, '')",
                    "INSERT INTO player VALUES ('5000000001', 'VillainOne', 1, 1000, 5, 0, -5, 0, 0, '')",
                    "INSERT INTO player VALUES ('5000000001', 'VillainTwo', 2, 1250, 30, 0, -30, 0, 0, '')",
                    "INSERT INTO communitycard VALUES ('5000000001', 0, 11, 0), ('5000000001', 1, 5, 1), ('5000000001', 3, 0, 2)",
                    "INSERT INTO playercard VALUES ('5000000001', 'HeroSample', 2, 12, 0), ('5000000001', 'HeroSample', 1, 11, 0)",
                    "INSERT INTO action VALUES ('5000000001', 4, 5, 1, 0, 'VillainOne'), ('5000000001', 4, 10, 1, 0, 'VillainTwo'), ('5000000001', 3, 30, 1, 1, 'HeroSample'), "
                        + "('5000000001', 0, 0, 1, 0, 'VillainOne'), ('5000000001', 2, 20, 1, 0, 'VillainTwo'), "
                        + "('5000000001', 1, 0, 2, 0, 'VillainTwo'), ('5000000001', 3, 40, 2, 1, 'HeroSample'), ('5000000001', 0, 0, 2, 0, 'VillainTwo')" };
                // Each statement runs in order, so the tables exist before the inserts.
                foreach (string s in sql)
                    using (SQLiteCommand cmd = new SQLiteCommand(s, conn))
                        cmd.ExecuteNonQuery();
            }
            // Only this folder is given, so the import reads just this database.
            frmMain.Configuration.onGameDatabaseFolders = new List<string> { clientFolder };
            // The message reads "1 hands", as the importer writes it.
            Expect(Run(new ImportOnGame(frm)), "1 hands imported from OnGame");

            Dictionary<string, object> hand = Hand("", "5000000001");
            Assert.Equal(4, Convert.ToInt32(hand["platform_id"]));
            Assert.Equal(new DateTime(2009, 6, 30, 20, 15, 30), hand["timestamp"]);
            // The stored pot of 0.65 is the 65 cents from the hand row.
            Money(0.65m, hand["pot"]);
            Cards(hand, "flop1 flop2 flop3", "Kc 7d 2s");
            // The verbose text is built from the client database, since there is no history file
            // here.
            Assert.StartsWith("Hand 5000000001, Started at 30/06/2009 20:15", (string)hand["hand_log"]);
            Assert.Contains("Table 'Sample Table': $0.05-$0.10 ", (string)hand["hand_log"]);
            Dictionary<string, Dictionary<string, object>> p = Players("", "5000000001");
            Dictionary<string, object> hero = p["HeroSample"];
            // The nets 0.32, -0.05 and -0.30 add up to -0.03, the 3 cents of rake in the hand row.
            Money(0.32m, hero["netwon"]);
            Money(-0.05m, p["VillainOne"]["netwon"]);
            Money(-0.30m, p["VillainTwo"]["netwon"]);
            Assert.True((bool)hero["hero"] && (bool)hero["won"] && (bool)hero["saw_f"]);
            // The hero has position 0 and the two others 20 and 21, the same values the text
            // importers give.
            Assert.Equal(new short[] { 0, 20, 21 }, new[] { Convert.ToInt16(hero["position"]), Convert.ToInt16(p["VillainOne"]["position"]), Convert.ToInt16(p["VillainTwo"]["position"]) });
            Cards(hero, "hole1 hole2", "Ah Kd");
            Assert.Equal("R", hero["actions_pf"]);
            Assert.Equal("B", hero["actions_f"]);
            // The player row takes the OnGame platform id, 4, the same value stored on the hand.
            Assert.Equal(4, Convert.ToInt32(Rows("SELECT platform_id FROM players WHERE player_name = 'HeroSample'")[0]["platform_id"]));
        }

        [Fact]
        public void StopEndsAnImportAndASecondImportAddsNothing()
        {
            Open("phtest_import_twice");
            // Every table checked for change after the final re-imports, across all game families,
            // tournaments, players and sessions.
            string[] tables = { "hands", "hands_players", "hands_players_stats", "hands_verbose", "fcd_hands", "fcd_hands_players", "badugi_hands", "badugi_hands_players",
                "td_hands", "td_hands_players", "tournaments", "tournaments_results", "tournaments_hands", "tournaments_hands_players", "players", "sessions" };
            // Setting up the PokerStars folder also sets the static PokerStars path that the
            // window's Import button uses below.
            ImportHands ps = PokerStars(History("ps", "ps_holdem_ring.txt", "ps_holdem_tourney.txt", "ps_5carddraw.txt", "ps_badugi.txt", "ps_27triple.txt"));
            // Five Full Tilt files with two hands each, so a full run reports 10 hands.
            ImportHands ft = FullTilt(History("ft", "ft_holdem_ring.txt", "ft_holdem_tourney.txt", "ft_5carddraw.txt", "ft_badugi.txt", "ft_27triple.txt"));

            // The window's own PokerStars import: Import queues it, the thread timer starts it, Stop ends it at once.
            List<ImportHands> queue = (List<ImportHands>)typeof(frmMain).GetField("_threads", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            // The button only queues the import in the window's private _threads list.
            Click("btnImportPokerStars_Click");
            // The queued import is the window's own, not the ps importer built above.
            ImportHands windowImport = Assert.Single(queue);
            // One timer tick starts the queued import's thread.
            Click("timerCheckThreadStates_Tick");
            Thread running = windowImport.ImportThread;
            // Stop ends the thread at once; the asserts that follow show the queue emptied, the
            // thread cleared and the abort flag set back to false.
            Click("btnImportStop_Click");
            Assert.False(running.IsAlive);
            Assert.Empty(queue);
            Assert.Null(windowImport.ImportThread);
            // The abort flag is back to false after Stop, so the next import of this importer can
            // run.
            Assert.False(windowImport.AbortThread);
            // Fewer than all ten PokerStars hands are stored, so the stop came before the import
            // finished.
            Assert.True(Count("hands") + Count("fcd_hands") + Count("badugi_hands") + Count("td_hands") + Count("tournaments_hands") < 10);

            // Imported again to the end, as the timer drives it: the stopped run is completed, nothing is doubled.
            Click("btnImportPokerStars_Click");
            // Ticks every 100 ms until the queue is empty, or two minutes have passed.
            for (DateTime until = DateTime.Now.AddMinutes(2); queue.Count > 0 && DateTime.Now < until; Thread.Sleep(100))
                Click("timerCheckThreadStates_Tick");
            // An empty queue means the timer ran the import to its end.
            Assert.Empty(queue);
            // The Full Tilt run goes through Run, not the window's queue.
            Expect(Run(ft), "10 hands imported from Full Tilt Poker");
            Dictionary<string, long> counts = new Dictionary<string, long>();
            foreach (string table in tables)
                counts[table] = Count(table);
            // Each family holds 4 hands, two per site. The PokerStars rows are complete although
            // that import was stopped part way the first time.
            Assert.Equal(new long[] { 4, 4, 4, 4, 4 }, new[] { counts["hands"], counts["fcd_hands"], counts["badugi_hands"], counts["td_hands"], counts["tournaments_hands"] });
            // One tournament from each site.
            Assert.Equal(2, counts["tournaments"]);

            // Both sites are run again over the same unmoved files; none of the hands counts as
            // new.
            Expect(Run(ps), "0 hands imported from PokerStars");
            Expect(Run(ft), "0 hands imported from Full Tilt Poker");
            // Every table keeps its count, so a repeat import adds no rows at all, players and
            // sessions included.
            foreach (string table in tables)
                Assert.True(counts[table] == Count(table), table + " changed");
        }

        [Fact]
        public void LiveImportTakesTheHandsAddedToAWatchedFileUntilStopped()
        {
            Open("phtest_import_live");
            string history = History("history");
            frmMain.Configuration.pokerStarsHistoryPath = history;
            frmMain.Configuration.pokerStarsProcessedFilesAction = ProcessedFilesAction.None;
            // The window's supported-sites grid decides which sites live import watches.
            DataGridView sites = TestEnvironment.Field<DataGridView>(frm, "dgvImportSupportedSites");
            // Only the row at index 1 is ticked; the comment at the end of the next line names it
            // as PokerStars.
            foreach (DataGridViewRow row in sites.Rows)
                row.Cells[1].Value = row.Index == 1;    // PokerStars alone ticked
            // Splitting on the blank-line separator and dropping empty entries gives one string
            // per hand.
            string[] ring = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ps_holdem_ring.txt")).Split(new[] { "\n\n\n" }, StringSplitOptions.RemoveEmptyEntries);
            string file = Path.Combine(history, "live.txt");
            // Each hand is written with its separator, so a hand in the file is complete.
            File.WriteAllText(file, ring[0] + "\n\n\n");

            // Live Import, then the live-import timer ticking while it is on; the client writes the next hand meanwhile.
            Click("btnLiveImport_Click");
            // Up to 30 seconds for the first hand to show up.
            Assert.True(LiveTicksUntil(() => Count("hands") == 1, 30));
            // The second hand is appended to the same file while live import is on.
            File.AppendAllText(file, ring[1] + "\n\n\n");
            Assert.True(LiveTicksUntil(() => Count("hands") == 2, 30));
            // The appended hand is stored once, and the first hand is not stored twice, since the
            // total is 2.
            Assert.Single(Rows("SELECT * FROM hands WHERE external_id = @id", "27000000002"));

            // After Stop, the live-import timer is expected to be off, so LiveTicksUntil stops
            // calling the tick handler.
            Click("btnImportStop_Click");
            // A whole five-card draw file is appended after the stop.
            File.AppendAllText(file, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ps_5carddraw.txt")));
            // Five seconds with no fcd_ rows shows the stopped live import ignores the new hands.
            Assert.False(LiveTicksUntil(() => Count("fcd_hands") > 0, 5));
        }

        /// <summary>
        /// Ticks as the live-import timer does while it is on, until done or the time is up.
        /// </summary>
        bool LiveTicksUntil(Func<bool> done, int seconds)
        {
            // The timer's Enabled flag says whether live import is on; the timer is only read here
            // and never started.
            System.Windows.Forms.Timer timer = TestEnvironment.Field<System.Windows.Forms.Timer>(frm, "timerLiveImport");
            // Checks every 100 ms. Once the timer is disabled, the loop only waits and checks
            // without ticking.
            for (DateTime until = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < until; Thread.Sleep(100))
                if (timer.Enabled)
                    Click("timerHud_Tick");
            // Checked once more after the loop, so a condition met in the last wait still counts.
            return done();
        }
    }
}
