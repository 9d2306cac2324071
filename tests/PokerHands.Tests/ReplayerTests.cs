/*
 * Checks that hands imported into a fresh PostgreSQL database replay through the main form's
 * playback window, and that the Full Tilt converter turns a sample hand into BBCode and XHTML.
 * Import builds the database, the main form and a temporary history folder, runs the site's
 * importer thread, and returns the stored hand id that the playback tests open. PlayToTheEnd steps
 * the replay by calling the private Next handler and records the pot label after each line. The
 * tests read the stored text back through FirstHand, and the form that Import creates is closed in
 * Dispose.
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
    /// The hand replayer on a hand imported into a fresh database, and the Full Tilt converter on a sample hand.
    /// </summary>
    public class ReplayerTests : IDisposable
    {
        /// <summary>
        /// Set only by Import; each test that imports leaves its main form here for Dispose to
        /// close.
        /// </summary>
        frmMain frm;

        /// <summary>
        /// xUnit calls this after each test on that test's own instance; the converter test never
        /// imports, so frm stays null there and nothing is closed.
        /// </summary>
        public void Dispose()
        {
            if (frm == null)
                return;
            frm.Close();
            frm.Dispose();
        }

        /// <summary>
        /// The first hand of a Full Tilt sample file, with the line ends the program stores.
        /// </summary>
        static string FirstHand(string sample)
        {
            string all = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", sample));
            // The search starts at index 1 so the header at the very start is skipped and the
            // second game header marks the end of the first hand; a sample with a single hand
            // gives -1 there and Substring throws. Line ends go to LF first and then to CRLF, so
            // CRLF pairs already in the file are not doubled.
            return all.Substring(0, all.IndexOf("Full Tilt Poker Game", 1)).Trim().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// Imports one history file into a fresh database, as the import tab does, and returns the id of one hand.
        /// </summary>
        int Import(string file, string text, string table, string externalId)
        {
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase("phtest_replay");
            // The form is shown and its messages pumped before useDatabase is called on it, so it
            // is already on screen when the database is attached.
            frm = new frmMain();
            frm.Show();
            Application.DoEvents();
            frm.useDatabase(info);
            string history = Path.Combine(Path.GetTempPath(), "phtest_replay");
            // The folder is emptied on every call, so the importer sees only the one file written
            // below.
            if (Directory.Exists(history))
                Directory.Delete(history, true);
            Directory.CreateDirectory(history);
            File.WriteAllText(Path.Combine(history, file), text);
            // Both sites are pointed at the same folder, so whichever importer is picked below
            // finds the file.
            frmMain.Configuration.fullTiltHistoryPath = history;
            frmMain.Configuration.fullTiltProcessedFilesAction = ProcessedFilesAction.None;
            frmMain.Configuration.pokerStarsHistoryPath = history;
            frmMain.Configuration.pokerStarsProcessedFilesAction = ProcessedFilesAction.None;
            // A file name starting with "ps" selects the PokerStars importer; any other name
            // selects Full Tilt.
            ImportHands importer = file.StartsWith("ps") ? (ImportHands)new ImportPokerStars(frm) : new ImportFullTilt(frm);
            // importHands is called before the start time is set and the thread is started; the
            // thread started here is the importer's own ImportThread.
            importer.importHands();
            importer.ImportStart = DateTime.Now;
            importer.ImportThread.Start();
            // The join waits at most two minutes; a timeout fails the test here and the rows are
            // never queried.
            Assert.True(importer.ImportThread.Join(TimeSpan.FromMinutes(2)), "import did not end");
            importer.ImportThread = null;

            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + TestEnvironment.PgUser + ";Password=" + TestEnvironment.PgPassword + ";Database=phtest_replay;Pooling=false"))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT hand_id FROM " + table + " WHERE external_id=@id", conn))
                {
                    cmd.Parameters.AddWithValue("id", externalId);
                    // The unboxing cast needs a matching row; with none, ExecuteScalar returns
                    // null and the cast throws.
                    return (int)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Presses Next until the last line; returns the pot shown after each line.
        /// </summary>
        static Dictionary<string, string> PlayToTheEnd(frmHandPlayback playback)
        {
            // btnNext_Click is private, so it is looked up by reflection and invoked with a null
            // sender.
            MethodInfo next = typeof(frmHandPlayback).GetMethod("btnNext_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            Dictionary<string, string> pots = new Dictionary<string, string>();
            // With an empty list, Count - 1 is -1 and SelectedIndex is -1, so the loop does not
            // run and the result is empty.
            while (playback.lstVerbose.SelectedIndex < playback.lstVerbose.Items.Count - 1)
            {
                next.Invoke(playback, new object[] { null, EventArgs.Empty });
                // The key is the line's text, so a line that appears twice keeps only the pot
                // shown after its last appearance.
                pots[(string)playback.lstVerbose.SelectedItem] = playback.lblPot.Text;
            }
            return pots;
        }

        [Fact]
        public void AStoredFullTiltHandReplaysEveryActionToThePotAndStacksItShows()
        {
            // The whole sample file is imported, and the hand with external id 10000000001 is
            // looked up in the hands table.
            int handId = Import("ft_holdem_ring.txt", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ft_holdem_ring.txt")), "hands", "10000000001");

            // Opened as a double-click on a hold'em hands row opens it; Next is pressed until the last line.
            frmHandPlayback playback = new frmHandPlayback(frm, handId, HandType.Ring);
            playback.Show();
            // Playback is chosen from the stored hand; a Full Tilt hand must get the Full Tilt
            // parser.
            Assert.IsType<PlaybackFullTilt>(playback.Playback);
            // The log box must hold the stored text of the first hand exactly, with CRLF line
            // ends.
            Assert.Equal(FirstHand("ft_holdem_ring.txt"), playback.txtLog.Text);
            Dictionary<string, string> pots = PlayToTheEnd(playback);

            Assert.Equal("Pot: $0.45", pots["HeroSample raises to $0.30"]);
            Assert.Equal("Pot: $0.65", pots["*** FLOP *** [Kc 7d 2s]"]);
            Assert.Equal("Pot: $1.45", pots["*** TURN *** [Kc 7d 2s] [9h]"]);
            Assert.Equal("Pot: $2.45", pots["*** SHOW DOWN ***"]);
            // The fifth board card must have an image by the end, so the river was dealt.
            Assert.NotNull(playback.picCardBoard5.Image);
            // The winner takes $2.35 of the $2.45 pot; the rake stays.
            Assert.Equal("Pot: $0.10", playback.lblPot.Text);
            Assert.Equal(11.15m, playback.Playback.PokerPlayers["HeroSample"].money);
            Assert.Equal(9.95m, playback.Playback.PokerPlayers["VillainOne"].money);
            Assert.Equal(11.30m, playback.Playback.PokerPlayers["VillainTwo"].money);
            playback.Close();
        }

        /// <summary>
        /// Preflop: blinds 0.25 + 0.50, a raise to $1 and a call of $0.50 make $2.25. After the
        /// draw the bet of $1 gives $3.25, and the raise to $2 adds a full $2 for $5.25, then the
        /// call makes $6.25. If the $1 put in before the draw still counted, the raise would add
        /// only $1 and show $4.25.
        /// </summary>
        [Fact]
        public void APokerStarsFiveCardDrawReplayStartsTheBetsAnewAtTheDraw()
        {
            // A bet before the draw and a raise after it: the raise to $2 puts in $2, and nothing is uncalled.
            int handId = Import("ps_draw_raise.txt", string.Join("\r\n",
                "PokerStars Game #27000000033: 5 Card Draw Limit ($0.50/$1) - 2009/07/01 21:00:00 ET",
                "Table 'Sample IV' 6-max Seat #1 is the button",
                "Seat 1: HeroSample ($10 in chips)",
                "Seat 2: VillainOne ($10 in chips)",
                "Seat 3: VillainTwo ($10 in chips)",
                "VillainOne: posts small blind $0.25",
                "VillainTwo: posts big blind $0.50",
                "*** DEALING HANDS ***",
                "Dealt to HeroSample [As Ad 7c 4h 2d]",
                "HeroSample: raises $0.50 to $1",
                "VillainOne: folds",
                "VillainTwo: calls $0.50",
                "*** DRAW ***",
                "VillainTwo: discards 1 card",
                "HeroSample: discards 3 cards [7c 4h 2d]",
                "Dealt to HeroSample [As Ad] [Ac Kh Qd]",
                "VillainTwo: bets $1",
                "HeroSample: raises $1 to $2",
                "VillainTwo: calls $1",
                "*** SHOW DOWN ***",
                "HeroSample: shows [As Ad Ac Kh Qd] (three of a kind, Aces)",
                "VillainTwo: shows [9s 9h 5c 5d 3s] (two pair, Nines and Fives)",
                "HeroSample collected $6.10 from pot",
                "*** SUMMARY ***",
                "Total pot $6.25 | Rake $0.15",
                "Seat 1: HeroSample (button) showed [As Ad Ac Kh Qd] and won ($6.10) with three of a kind, Aces",
                "Seat 2: VillainOne (small blind) folded before the Draw",
                "Seat 3: VillainTwo (big blind) showed [9s 9h 5c 5d 3s] and lost with two pair, Nines and Fives",
                "", "", ""), "fcd_hands", "27000000033");

            // Opened as a double-click on a five-card draw hands row opens it.
            frmHandPlayback playback = new frmHandPlayback(frm, handId, HandType.FCDRing);
            playback.Show();
            // A PokerStars hand must get the PokerStars parser.
            Assert.IsType<PlaybackPokerStars>(playback.Playback);
            Dictionary<string, string> pots = PlayToTheEnd(playback);

            Assert.Equal("Pot: $5.25", pots["HeroSample raises to $2"]);
            Assert.Equal("Pot: $6.25", pots["*** SHOW DOWN ***"]);
            // Both bettors after the draw put in $2, so no line may return an uncalled bet.
            Assert.DoesNotContain(pots.Keys, line => line.StartsWith("Uncalled bet"));
            Assert.Equal("Pot: $0.15", playback.lblPot.Text);
            // The hero ends with 10 - 1 - 2 + 6.10 = 13.10, and the second caller with 10 - 1 - 2
            // = 7; $6.25 - $6.10 leaves $0.15 on the label.
            Assert.Equal(13.10m, playback.Playback.PokerPlayers["HeroSample"].money);
            Assert.Equal(7m, playback.Playback.PokerPlayers["VillainTwo"].money);
            playback.Close();
        }

        [Fact]
        public void AFullTiltHandConvertsToBBCodeAndXhtml()
        {
            // A default ConverterConfig is used; no form or database is needed, so frm stays null
            // for this test.
            string bbcode, xhtml, preview;
            Assert.True(new ConverterFullTilt(new ConverterConfig()).Convert(FirstHand("ft_holdem_ring.txt"), out bbcode, out xhtml, out preview));

            Assert.StartsWith("No Limit Hold'Em, $0.10 BB (3 handed)", bbcode);
            // The output shows the hero as "Hero" and gives the position and starting stack in
            // dollars.
            Assert.Contains("[b]Hero[/b] (BTN) ($10.00)", bbcode);
            Assert.Contains("[b]Preflop:[/b] Hero is BTN with A[img]http://www.cards.example/h.png[/img], K[img]http://www.cards.example/d.png[/img]", bbcode);
            Assert.Contains("[b]Flop:[/b] ($0.65) K[img]http://www.cards.example/c.png[/img]", bbcode);
            Assert.Contains("[b]Final Pot:[/b] $2.45", bbcode);
            Assert.Contains("Hero wins $2.35", bbcode);

            // The XHTML form is one div, with strong and img elements standing in for the BBCode
            // tags, and no [b] left over.
            Assert.StartsWith("<div", xhtml);
            Assert.EndsWith("</div>", xhtml);
            Assert.Contains("<strong>Flop:</strong> ($0.65) K<img src=\"http://www.cards.example/c.png\" />", xhtml);
            Assert.Contains("<strong>Final Pot:</strong> $2.45", xhtml);
            Assert.DoesNotContain("[b]", xhtml);
        }

        [Fact]
        public void AHandThatCannotBeReplayedIsToldAndNoWindowOpens()
        {
            int handId = Import("ft_holdem_ring.txt", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ft_holdem_ring.txt")), "hands", "10000000001");
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + TestEnvironment.PgUser + ";Password=" + TestEnvironment.PgPassword + ";Database=phtest_replay;Pooling=false"))
            {
                conn.Open();
                // Platform 5 is added and the hand is moved to it, so the stored hand belongs to a
                // site with no playback.
                using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO platforms VALUES (5, 'Other Site'); UPDATE hands SET platform_id=5 WHERE hand_id=@id", conn))
                {
                    cmd.Parameters.AddWithValue("id", handId);
                    cmd.ExecuteNonQuery();
                }
            }
            // The hand's row in a Hands grid, double-clicked.
            DataGridView grid = new DataGridView();
            grid.Columns.Add("id", "ID");
            grid.Rows.Add(new object[] { handId });
            grid.Rows[0].Selected = true;
            int messages = 0;
            // Answering runs the action and closes each dialog shown meanwhile, counting it.
            TestEnvironment.Answering(f => { messages++; f.Close(); }, () =>
            {
                // A site the replayer has no playback for, then no open database.
                TestEnvironment.Call(frm, "dgvHand_DoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                // Closing the shared connection makes the second double-click fail while loading
                // the hand.
                frmMain.DatabaseConnection.Close();
                TestEnvironment.Call(frm, "dgvHand_DoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            });
            // "Unknown log. Playback cannot start", then "Error retrieving hand information".
            Assert.Equal(2, messages);
            // Neither failure may leave a playback window open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmHandPlayback);
        }

        [Fact]
        public void SaveAsWritesTheReplayedHandsTextAndCopyPutsItOnTheClipboard()
        {
            int handId = Import("ft_holdem_ring.txt", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ft_holdem_ring.txt")), "hands", "10000000001");
            frmHandPlayback playback = new frmHandPlayback(frm, handId, HandType.Ring);
            playback.Show();

            // Save As: the file name typed in the file dialog, then Save.
            string file = Path.Combine(Path.GetTempPath(), "phtest_replay_saved.txt");
            // Any file from an earlier run is removed first, so the comparison below reads only
            // what Save As wrote.
            File.Delete(file);
            TestEnvironment.Answering(f =>
            {
                // In the save dialog, the path goes into the empty combo box and the Save button
                // is clicked.
                foreach (Control c in f.Controls)
                    if (c.GetType() == typeof(ComboBox) && c.Text == "")
                        c.Text = file;
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == "Save")
                        ((Button)c).PerformClick();
            }, () => TestEnvironment.Call(playback, "btnSaveAs_Click"));
            // The saved file must match the stored first hand exactly, CRLF line ends included.
            Assert.Equal(FirstHand("ft_holdem_ring.txt"), File.ReadAllText(file));
            TestEnvironment.Call(playback, "btnClipboard_Click");
            // Copy must put the log box's text on the clipboard unchanged.
            Assert.Equal(playback.txtLog.Text, Clipboard.GetText());
            playback.Close();
        }
    }
}
