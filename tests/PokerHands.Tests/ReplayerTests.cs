using System;
using System.Collections.Generic;
using System.IO;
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
        frmMain frm;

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
            return all.Substring(0, all.IndexOf("Full Tilt Poker Game", 1)).Trim().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        [Fact]
        public void AStoredFullTiltHandReplaysEveryActionToThePotAndStacksItShows()
        {
            PokerHandsDBInfo info = TestEnvironment.CreateDatabase("phtest_replay");
            frm = new frmMain();
            frm.Show();
            Application.DoEvents();
            frm.useDatabase(info);
            string history = Path.Combine(Path.GetTempPath(), "phtest_replay");
            if (Directory.Exists(history))
                Directory.Delete(history, true);
            Directory.CreateDirectory(history);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ft_holdem_ring.txt"), Path.Combine(history, "ft_holdem_ring.txt"));
            frmMain.Configuration.fullTiltHistoryPath = history;
            frmMain.Configuration.fullTiltProcessedFilesAction = ProcessedFilesAction.None;
            ImportHands importer = new ImportFullTilt(frm);
            importer.importHands();
            importer.ImportStart = DateTime.Now;
            importer.ImportThread.Start();
            Assert.True(importer.ImportThread.Join(TimeSpan.FromMinutes(2)), "import did not end");
            importer.ImportThread = null;

            int handId;
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + TestEnvironment.PgUser + ";Password=" + TestEnvironment.PgPassword + ";Database=phtest_replay;Pooling=false"))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT hand_id FROM hands WHERE external_id='10000000001'", conn))
                    handId = (int)cmd.ExecuteScalar();
            }

            // Opened as a double-click on a hold'em hands row opens it; Next is pressed until the last line.
            frmHandPlayback playback = new frmHandPlayback(frm, handId, HandType.Ring);
            playback.Show();
            Assert.IsType<PlaybackFullTilt>(playback.Playback);
            Assert.Equal(FirstHand("ft_holdem_ring.txt"), playback.txtLog.Text);
            MethodInfo next = typeof(frmHandPlayback).GetMethod("btnNext_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            Dictionary<string, string> pots = new Dictionary<string, string>();
            while (playback.lstVerbose.SelectedIndex < playback.lstVerbose.Items.Count - 1)
            {
                next.Invoke(playback, new object[] { null, EventArgs.Empty });
                pots[(string)playback.lstVerbose.SelectedItem] = playback.lblPot.Text;
            }

            Assert.Equal("Pot: $0.45", pots["HeroSample raises to $0.30"]);
            Assert.Equal("Pot: $0.65", pots["*** FLOP *** [Kc 7d 2s]"]);
            Assert.Equal("Pot: $1.45", pots["*** TURN *** [Kc 7d 2s] [9h]"]);
            Assert.Equal("Pot: $2.45", pots["*** SHOW DOWN ***"]);
            Assert.NotNull(playback.picCardBoard5.Image);
            // The winner takes $2.35 of the $2.45 pot; the rake stays.
            Assert.Equal("Pot: $0.10", playback.lblPot.Text);
            Assert.Equal(11.15m, playback.Playback.PokerPlayers["HeroSample"].money);
            Assert.Equal(9.95m, playback.Playback.PokerPlayers["VillainOne"].money);
            Assert.Equal(11.30m, playback.Playback.PokerPlayers["VillainTwo"].money);
            playback.Close();
        }

        [Fact]
        public void AFullTiltHandConvertsToBBCodeAndXhtml()
        {
            string bbcode, xhtml, preview;
            Assert.True(new ConverterFullTilt(new ConverterConfig()).Convert(FirstHand("ft_holdem_ring.txt"), out bbcode, out xhtml, out preview));

            Assert.StartsWith("No Limit Hold'Em, $0.10 BB (3 handed)", bbcode);
            Assert.Contains("[b]Hero[/b] (BTN) ($10.00)", bbcode);
            Assert.Contains("[b]Preflop:[/b] Hero is BTN with A[img]http://www.cards.example/h.png[/img], K[img]http://www.cards.example/d.png[/img]", bbcode);
            Assert.Contains("[b]Flop:[/b] ($0.65) K[img]http://www.cards.example/c.png[/img]", bbcode);
            Assert.Contains("[b]Final Pot:[/b] $2.45", bbcode);
            Assert.Contains("Hero wins $2.35", bbcode);

            Assert.StartsWith("<div", xhtml);
            Assert.EndsWith("</div>", xhtml);
            Assert.Contains("<strong>Flop:</strong> ($0.65) K<img src=\"http://www.cards.example/c.png\" />", xhtml);
            Assert.Contains("<strong>Final Pot:</strong> $2.45", xhtml);
            Assert.DoesNotContain("[b]", xhtml);
        }
    }
}
