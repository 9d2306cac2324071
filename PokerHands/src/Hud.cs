using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using Npgsql;

using System.Threading;

using System.Xml;

using ZedGraph;

namespace PokerHands
{
    /// <summary>
    /// Owns the HUD worker thread and the dictionary of HUD options loaded from and saved to
    /// hud.xml.
    /// </summary>
    public class Hud
    {
        private const uint WM_MOVE = 0x0003;
        private const uint HM_ACTIVATE = 0x0001;
        private const uint WM_DESTROY = 0x0002;
        private const uint WM_SIZE = 0x0005;
        private const uint HM_DEACTIVATE = 0x0006;

        public static bool IsActive { get { return _IsActive; } set { _IsActive = value; } }
        private static bool _IsActive = false;

        // Static variable to store the worker count
        // It acts as a counter, so we can check if games are open only every 1/5th cycle. Since we test for the client window size
        // every cycle, we need to reduce the time between cycles, but we don't want to increase CPU usage
        private static int workerCount = 0;
        private static bool pokerStarsRunning = false;
        private static bool fullTiltRunning = false;

        public const string HOLDEM = "Hold'Em";
        public const string FCD = "Five Card Draw";
        public const string BADUGI = "Badugi";
        public const string DEUCETOSEVENTRIPLEDRAW = "2-7 Triple Draw";
        /// <summary>
        /// Key to get / set Full Tilt's auto center value
        /// </summary>
        public const string FullTiltAutoCenter = "FullTiltAutoCenter";

        /// <summary>
        /// Contains a centralized list of all the options related to the hud
        /// </summary>
        public static Dictionary<string, object> HudConfiguration;

        private Thread HudThread;

        // An XML Document is used during the object's life to store the HUD configuration
        private XmlDocument hudConfig;

        public Hud()
        {
            // LoadHudConfiguration returns null on any load error; the HUD then neither starts
            // nor opens its configuration until the file is fixed.
            HudConfiguration = LoadHudConfiguration();
        }

        /// <summary>
        /// Processes the hands waiting in the queue
        /// </summary>
        public static void HudTick()
        {
            // Count is read outside the lock only as a quick check; the loop inside the lock reads
            // it again before each removal.
            if (PokerClient.NewHands.Count > 0)
            {
                lock (PokerClient.NewHands)
                {
                    while (PokerClient.NewHands.Count > 0)
                    {
                        // Hands are handled oldest first, and each one is removed only after its
                        // stats request returns.
                        FullHandInformation fhi = PokerClient.NewHands[0];
                        PokerClient f = PokerClient.FindMatchingPokerClient(fhi.hi.platform_id, fhi.hi.hand_table);
                        // A hand with no matching client window is dropped without updating
                        // anything.
                        if (f != null)
                            f.RequestAndUpdateStats(fhi);
                        PokerClient.NewHands.RemoveAt(0);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on its own thread until IsActive turns false, polling about every 200 ms, then
        /// closes every HUD panel and forgets all registered windows.
        /// </summary>
        private static void HudWorker()
        {
            while (_IsActive)
            {
                workerCount++;  // One cycles
                // Every 5 cycles, update the table positions
                if (workerCount % 5 == 0)
                {
                    // Checking whether each site's client is open costs more, so it runs on one
                    // pass in five, about once a second.
                    pokerStarsRunning = PokerClientStars.IsClientOpen;
                    fullTiltRunning = PokerClientFullTilt.IsClientOpen;

                    // Resetting keeps the counter small, so the modulo test stays simple and the
                    // counter never overflows.
                    workerCount = 0;
                }

                // For each casino which has at least one opened client, we check if anything changed
                if (pokerStarsRunning)
                    PokerClientStars.CheckOpenedClients();
                if (fullTiltRunning)
                    PokerClientFullTilt.CheckOpenedClients();

                // OnGame clients are checked on every pass, with no check that a client is open.
                PokerClientOnGame.CheckOpenedClients();


                // Finally, for each client window, test if the window size changed
                foreach (PokerClient f in PokerClient.RegisteredWindows.Values)
                {
                    f.UpdateWindowRect();
                }

                // The 200 ms pause sets how quickly a moved or resized table is followed, and
                // keeps CPU use low.
                Thread.Sleep(200);
            }

            // Holding the NewHands lock keeps HudTick from updating panels while they are being
            // closed and cleared.
            lock (PokerClient.NewHands)
            {
                foreach (PokerClient f in PokerClient.RegisteredWindows.Values)
                {
                    if (f != null)
                    {
                        if (f.SeatPos != null)
                            f.SeatPos.Clear();
                        // The panels belong to the UI thread: CloseHudPanels closes them there.
                        if (f.HudPanels != null)
                            f.CloseHudPanels();
                    }
                }
                PokerClient.RegisteredWindows.Clear();
            }
        }


        /// <summary>
        /// Starts the hud's thread
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool Start()
        {
            // Without a loaded hud.xml there are no styles or seat positions to show.
            if (HudConfiguration == null)
                return false;

            // The flag must be set before the thread starts, or HudWorker would leave its loop at
            // once and run its cleanup.
            _IsActive = true;

            // Enables the timer which processes the hands
            frmMain.timerHud.Enabled = true;

            // A new thread is made on each Start, since a finished Thread cannot be started again.
            HudThread = new Thread(HudWorker);
            HudThread.Start();
            return true;
        }

        /// <summary>
        /// Stops the hud's thread
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool Stop()
        {
            // Join throws if Start was never called, since HudThread is then null; that case
            // returns false.
            try
            {
                // Clearing the flag makes HudWorker finish its current pass, then close the panels
                // before Join returns.
                _IsActive = false;

                // Disables the timer which processes the hands
                frmMain.timerHud.Enabled = false;
                // Blocks this call until the thread returns
                HudThread.Join();
                return true;
            }
            catch
            {
                return false;
            }
        }


        #region Static utilities

        /// <summary>
        /// The strings returned here are the names written to hud.xml and form the ActiveStyle
        /// keys, so they must not change.
        /// </summary>
        public static string GameTypeToString(GameType g)
        {
            if (g == GameType.HoldEm)
                return HOLDEM;
            if (g == GameType.Badugi)
                return BADUGI;
            if (g == GameType.FiveCardDraw)
                return FCD;
            if (g == GameType.DeuceToSevenTripleDraw)
                return DEUCETOSEVENTRIPLEDRAW;

            // Unknown game types give an empty string, which matches no ActiveStyle key.
            return String.Empty;
        }

        public static GameType StringToGameType(string s)
        {
            if (s == HOLDEM)
                return GameType.HoldEm;
            if (s == BADUGI)
                return GameType.Badugi;
            if (s == FCD)
                return GameType.FiveCardDraw;
            if (s == DEUCETOSEVENTRIPLEDRAW)
                return GameType.DeuceToSevenTripleDraw;

            // Any text not matching a known name, including a change of case, gives
            // GameType.Unknown.
            return GameType.Unknown;
        }
        #endregion


        #region Helper functions
        /// <summary>
        /// Copies all the entries from src into dst, entry by entry, so there is no reference between dst and src
        /// </summary>
        public static void CloneHudPositionsDictionary(Dictionary<int, Dictionary<int, Vector2f>> src, ref Dictionary<int, Dictionary<int, Vector2f>> dst)
        {
            // Entries are added to dst, so a size already present in a non-null dst throws
            // ArgumentException on Add.
            if (dst == null)
                dst = new Dictionary<int, Dictionary<int, Vector2f>>();

            // For each number of seats (9 player table, 6-max etc)
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> entry in src)
            {
                Dictionary<int, Vector2f> entryPosDict = new Dictionary<int, Vector2f>();
                // For each configured seat (seat n°1 at [60, 388], etc)
                foreach (KeyValuePair<int, Vector2f> seatCoordinates in entry.Value)
                    entryPosDict.Add(seatCoordinates.Key, seatCoordinates.Value);
                // Vector2f values are copied as they are, so later edits to the source outer or
                // inner dictionaries do not reach dst.
                dst.Add(entry.Key, entryPosDict);
            }
        }

        /// <summary>
        /// Clones the Hud's configuration dictionary, to avoir side effects between an active configuration being modified,
        /// and an inactive (copied) configuration being stored
        /// </summary>
        public static Dictionary<string, object> CloneHudConfiguration()
        {
            // Needs every key that LoadHudConfiguration fills; a missing ActiveStyle entry in
            // hud.xml throws KeyNotFoundException here.
            Dictionary<string, object> result = new Dictionary<string, object>();

            result.Add("ActiveStyleHold'Em", HudConfiguration["ActiveStyleHold'Em"]);
            result.Add("ActiveStyleFive Card Draw", HudConfiguration["ActiveStyleFive Card Draw"]);
            result.Add("ActiveStyleBadugi", HudConfiguration["ActiveStyleBadugi"]);
            result.Add("ActiveStyle2-7 Triple Draw", HudConfiguration["ActiveStyle2-7 Triple Draw"]);

            Dictionary<int, int> psps = new Dictionary<int, int>();
            // For each number of seats (9 player table, 6-max etc)
            foreach (KeyValuePair<int, int> preferredSeat in (Dictionary<int, int>)HudConfiguration["PokerStarsPreferredSeats"])
                psps.Add(preferredSeat.Key, preferredSeat.Value);
            result.Add("PokerStarsPreferredSeats", psps);

            // PokerStars hud positions
            Dictionary<int, Dictionary<int, Vector2f>> psp = new Dictionary<int, Dictionary<int, Vector2f>>();
            // For each number of seats (9 player table, 6-max etc)
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> entry in (Dictionary<int, Dictionary<int, Vector2f>>)HudConfiguration["PokerStarsHudPositions"])
            {
                Dictionary<int, Vector2f> entryPosDict = new Dictionary<int, Vector2f>();
                // For each configured seat (seat n°1 at [60, 388], etc)
                foreach (KeyValuePair<int, Vector2f> seatCoordinates in entry.Value)
                    entryPosDict.Add(seatCoordinates.Key, seatCoordinates.Value);
                psp.Add(entry.Key, entryPosDict);
            }
            result.Add("PokerStarsHudPositions", psp);

            // Full Tilt's autocenter
            result.Add(FullTiltAutoCenter, (bool)HudConfiguration[FullTiltAutoCenter]);

            // Full Tilt Hud poker positions
            Dictionary<int, Dictionary<int, Vector2f>> ftp = new Dictionary<int, Dictionary<int, Vector2f>>();
            CloneHudPositionsDictionary((Dictionary<int, Dictionary<int, Vector2f>>)HudConfiguration["FullTiltHudPositions"], ref ftp);
            result.Add("FullTiltHudPositions", ftp);

            // On Game hud poker positions
            Dictionary<int, Dictionary<int, Vector2f>> ogp = new Dictionary<int, Dictionary<int, Vector2f>>();
            CloneHudPositionsDictionary((Dictionary<int, Dictionary<int, Vector2f>>)HudConfiguration["OnGameHudPositions"], ref ogp);
            result.Add("OnGameHudPositions", ogp);

            return result;
        }

        /// <summary>
        /// Saves the hud configuration to the hud.xml file
        /// </summary>
        public static void SaveHudConfiguration()
        {
            // Each table holds seat number and x and y, e.g. seat 1 at x 60.000 and y 388.000 in a
            // 9-seat table.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
            sb.AppendLine("<hud>");
            // The version written here is checked on load; a mismatch sends the file through
            // Updater or rejects it.
            sb.AppendLine(String.Format("\t\t<fileversion>{0}</fileversion>", Globals.HudConfigFileVersion));

            // General options
            sb.AppendLine("\t<general>");
            // Active Styles

            sb.AppendLine(String.Format("\t\t<activestyle game=\"Hold'Em\">{0}</activestyle>", HudConfiguration["ActiveStyleHold'Em"]));
            sb.AppendLine(String.Format("\t\t<activestyle game=\"Badugi\">{0}</activestyle>", HudConfiguration["ActiveStyleBadugi"]));
            sb.AppendLine(String.Format("\t\t<activestyle game=\"Five Card Draw\">{0}</activestyle>", HudConfiguration["ActiveStyleFive Card Draw"]));
            sb.AppendLine(String.Format("\t\t<activestyle game=\"{0}\">{1}</activestyle>", DEUCETOSEVENTRIPLEDRAW, HudConfiguration["ActiveStyle2-7 Triple Draw"]));

            // Style declaration
            sb.AppendLine("\t\t<styles>");
            foreach (HudStyle s in HudStyle.HoldemStyles.Values)
                sb.Append(s.GenerateXML());
            foreach (HudStyle s in HudStyle.BadugiStyles.Values)
                sb.Append(s.GenerateXML());
            foreach (HudStyle s in HudStyle.FCDStyles.Values)
                sb.Append(s.GenerateXML());
            foreach (HudStyle s in HudStyle.DeuceToSevenTDStyles.Values)
                sb.Append(s.GenerateXML());
            sb.AppendLine("\t\t</styles>");
            sb.AppendLine("\t</general>");

            // PokerStars table configurations
            sb.AppendLine("\t<pokerstars>");
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> val in (Dictionary<int, Dictionary<int, Vector2f>>)HudConfiguration["PokerStarsHudPositions"])
            {
                // Each PokerStars table size needs a preferred seat entry, or the lookup throws
                // KeyNotFoundException.
                sb.AppendLine(String.Format("\t\t<table maxseats=\"{0}\" preferred=\"{1}\">", val.Key, ((Dictionary<int, int>)HudConfiguration["PokerStarsPreferredSeats"])[val.Key]));
                // For each seat position in the table setup
                foreach (KeyValuePair<int, Vector2f> seatpos in val.Value)
                    sb.AppendLine(String.Format("\t\t\t<seat n=\"{0}\" x=\"{1}\" y=\"{2}\" />", seatpos.Key,
                        seatpos.Value.x.ToString("0.000", Globals.enUS.NumberFormat),
                        seatpos.Value.y.ToString("0.000", Globals.enUS.NumberFormat)));
                sb.AppendLine("\t\t</table>");
            }

            sb.AppendLine("\t</pokerstars>");

            // Full Tilt Poker table configurations
            sb.AppendLine(String.Format("\t<fulltilt autocenter=\"{0}\">", HudConfiguration[FullTiltAutoCenter]));
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> val in (Dictionary<int, Dictionary<int, Vector2f>>)HudConfiguration["FullTiltHudPositions"])
            {
                sb.AppendLine(String.Format("\t\t<table maxseats=\"{0}\">", val.Key));
                // For each seat position in the table setup
                foreach (KeyValuePair<int, Vector2f> seatpos in val.Value)
                    sb.AppendLine(String.Format("\t\t\t<seat n=\"{0}\" x=\"{1}\" y=\"{2}\" />", seatpos.Key,
                        seatpos.Value.x.ToString("0.000", Globals.enUS.NumberFormat),
                        seatpos.Value.y.ToString("0.000", Globals.enUS.NumberFormat)));
                sb.AppendLine("\t\t</table>");
            }
            sb.AppendLine("\t</fulltilt>");

            // OnGame Poker table configurations
            sb.AppendLine("<ongame>");
            foreach (KeyValuePair<int, Dictionary<int, Vector2f>> val in (Dictionary<int, Dictionary<int, Vector2f>>)HudConfiguration["OnGameHudPositions"])
            {
                sb.AppendLine(String.Format("\t\t<table maxseats=\"{0}\">", val.Key));
                // For each seat position in the table setup
                foreach (KeyValuePair<int, Vector2f> seatpos in val.Value)
                    sb.AppendLine(String.Format("\t\t\t<seat n=\"{0}\" x=\"{1}\" y=\"{2}\" />", seatpos.Key,
                        seatpos.Value.x.ToString("0.000", Globals.enUS.NumberFormat),
                        seatpos.Value.y.ToString("0.000", Globals.enUS.NumberFormat)));
                sb.AppendLine("\t\t</table>");
            }
            sb.AppendLine("\t</ongame>");

            sb.AppendLine("</hud>");

            string confData = sb.ToString();
            // A write failure asks the user; Retry calls this method again, and Abort or Ignore
            // leave hud.xml unchanged.
            try
            {
                // After creating the HUD style, save the configuration file
                using (StreamWriter confFile = new StreamWriter(Path.Combine(Application.StartupPath, "hud.xml"),
                    false, Encoding.UTF8))
                {
                    confFile.Write(confData);
                    confFile.Flush();
                    confFile.Close();
                }
            }
            catch
            {
                // Each Retry goes one call deeper, so repeated failed retries keep adding frames
                // to the stack.
                if (MessageBox.Show("An error occured while trying to write to hud.xml.\r\nPlease check that this file is not currently open and that it's not read-only.",
                    "Unable to write to hud.xml",
                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Retry)
                    SaveHudConfiguration();
            }

            return;
        }

        private Dictionary<string, object> LoadHudConfiguration()
        {
            // The document is kept in the field so Updater can change it before it is read.
            hudConfig = new XmlDocument();

            try
            {
                hudConfig.Load(Path.Combine(Application.StartupPath, "hud.xml"));

                Dictionary<string, object> result = new Dictionary<string, object>();

                XmlNode xNode = hudConfig.SelectSingleNode("/hud/fileversion");
                // A file without a fileversion node makes xNode null, and the exception lands in
                // the general catch below.
                int fileVersion = int.Parse(xNode.InnerText);

                // Older files are updated in memory only; the file on disk keeps its old version
                // until it is saved again.
                if (fileVersion != Globals.HudConfigFileVersion)
                {
                    if (Updater.isHudUpdatable(fileVersion, Globals.HudConfigFileVersion))
                    {
                        Updater updater = new Updater();

                        updater.UpdateHud(hudConfig, fileVersion, Globals.HudConfigFileVersion);
                    }
                    else
                        throw new ArgumentException(
                            "The hud configuration file isn't compatible for this version of PokerHands. Please reinstall PokerHands"
                        );
                }

                XmlNodeList nodeList = hudConfig.SelectNodes("/hud/general/styles/style");
                // Styles must load before the active style names are read, since those names point
                // to loaded styles.
                foreach (XmlNode style in nodeList)
                    HudStyle.LoadStyle(style);

                // Load the active styles for each game
                nodeList = hudConfig.SelectNodes("/hud/general/activestyle");
                foreach (XmlNode actStyle in nodeList)
                    result.Add("ActiveStyle" + actStyle.Attributes["game"].Value, actStyle.InnerText);

                // Node to save the pokerstars hud position
                nodeList = hudConfig.SelectNodes("/hud/pokerstars/table");
                Dictionary<int, int> pshp = new Dictionary<int, int>();
                Dictionary<int, Dictionary<int, Vector2f>> hpd = new Dictionary<int, Dictionary<int, Vector2f>>();
                foreach (XmlNode table in nodeList)
                {
                    // Two tables with the same maxseats throw ArgumentException on Add, which is
                    // shown as the error message.
                    int maxSeats = int.Parse(table.Attributes["maxseats"].Value);

                    // Only PokerStars tables carry a preferred seat; every one of them needs the
                    // attribute.
                    pshp.Add(maxSeats, int.Parse(table.Attributes["preferred"].Value));

                    Dictionary<int, Vector2f> pd = new Dictionary<int, Vector2f>();

                    // Gets all the seat numbers, with their coordinates
                    foreach (XmlNode seat in table.ChildNodes)
                    {
                        // Each child node is read as a seat, so any other child node, such as an
                        // XML comment, has no attributes and makes the load fail.
                        pd.Add(int.Parse(seat.Attributes["n"].Value),
                            new Vector2f(
                                float.Parse(seat.Attributes["x"].Value, Globals.enUS.NumberFormat),
                                float.Parse(seat.Attributes["y"].Value, Globals.enUS.NumberFormat)
                            ));

                    }
                    // Adds the positions for n-seated tables
                    hpd.Add(maxSeats, pd);
                }
                result.Add("PokerStarsPreferredSeats", pshp);
                result.Add("PokerStarsHudPositions", hpd);

                // Full Tilt's Poker auto centering
                xNode = hudConfig.SelectSingleNode("/hud/fulltilt");
                // Only True or False, in any case, parse; any other value makes the load fail.
                result.Add(FullTiltAutoCenter, bool.Parse(xNode.Attributes["autocenter"].Value));

                // Full Tilt's Poker table arrangement
                nodeList = hudConfig.SelectNodes("/hud/fulltilt/table");
                Dictionary<int, Dictionary<int, Vector2f>> ftps = new Dictionary<int, Dictionary<int, Vector2f>>();
                foreach (XmlNode table in nodeList)
                {
                    int maxSeats = int.Parse(table.Attributes["maxseats"].Value);
                    Dictionary<int, Vector2f> pd = new Dictionary<int, Vector2f>();

                    // Gets all the seat numbers, with their coordinates
                    foreach (XmlNode seat in table.ChildNodes)
                    {
                        pd.Add(int.Parse(seat.Attributes["n"].Value),
                            new Vector2f(
                                float.Parse(seat.Attributes["x"].Value, Globals.enUS.NumberFormat),
                                float.Parse(seat.Attributes["y"].Value, Globals.enUS.NumberFormat)
                            ));

                    }
                    // Adds the positions for n-seated tables
                    ftps.Add(maxSeats, pd);
                }
                result.Add("FullTiltHudPositions", ftps);

                // OnGame's table arrangement
                nodeList = hudConfig.SelectNodes("/hud/ongame/table");
                Dictionary<int, Dictionary<int, Vector2f>> ogps = new Dictionary<int, Dictionary<int, Vector2f>>();
                foreach (XmlNode table in nodeList)
                {
                    int maxSeats = int.Parse(table.Attributes["maxseats"].Value);
                    Dictionary<int, Vector2f> pd = new Dictionary<int, Vector2f>();

                    // Gets all the seat numbers, with their coordinates
                    foreach (XmlNode seat in table.ChildNodes)
                    {
                        pd.Add(int.Parse(seat.Attributes["n"].Value),
                            new Vector2f(
                                float.Parse(seat.Attributes["x"].Value, Globals.enUS.NumberFormat),
                                float.Parse(seat.Attributes["y"].Value, Globals.enUS.NumberFormat)
                            ));

                    }
                    // Adds the positions for n-seated tables
                    ogps.Add(maxSeats, pd);
                }
                result.Add("OnGameHudPositions", ogps);

                return result;
            }
            catch (System.Xml.XPath.XPathException x)
            {
                MessageBox.Show("hud.xml is corrupted." + x.Message, "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            catch (System.Xml.XmlException x)
            {
                MessageBox.Show("hud.xml is corrupted." + x.Message, "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            catch (System.IO.FileNotFoundException f)
            {
                MessageBox.Show("hud.xml couldn't be found." + f.Message, "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            catch (System.UnauthorizedAccessException f)
            {
                MessageBox.Show("PokerHands was not authorized to access hud.xml. Are you running as Administrator?" + f.Message, "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            catch (System.ArgumentException ae)
            {
                // Both the version check and duplicate-key errors end here, so their message is
                // shown as it is.
                MessageBox.Show(ae.Message, "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            catch
            {
                // Every error path returns null rather than a partial dictionary, so settings are
                // either fully loaded or not at all.
                MessageBox.Show("Un unexpected error occured while loading hud.xml", "Error loading hud.xml", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        #endregion

    }
}
