using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// One poker table window of a poker client, with the HUD panels shown over its seats. The
    /// static part keeps the registry of table windows and the queue of imported hands that
    /// Hud.HudTick hands on to the matching window.
    /// </summary>
    public abstract class PokerClient
    {
        #region Win32

        /// <summary>
        /// Values of the nCmdShow argument of ShowWindow.
        /// </summary>
        public enum ShowWindowCommands : uint
        {
            SW_MAXIMIZE = 3,
            SW_MINIMIZE = 6,
            SW_RESTORE = 9
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, IntPtr lpszWindow);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern bool IsZoomed(IntPtr hWnd);

        /// <summary>
        /// The caption of a window, empty when it has none.
        /// </summary>
        public static string GetWindowText(IntPtr hWnd)
        {
            StringBuilder sb = new StringBuilder(GetWindowTextLength(hWnd) + 1);
            GetWindowText(hWnd, sb, sb.Capacity);
            return sb.ToString();
        }

        public static FormWindowState GetWindowState(IntPtr hWnd)
        {
            if (IsIconic(hWnd))
                return FormWindowState.Minimized;
            if (IsZoomed(hWnd))
                return FormWindowState.Maximized;
            return FormWindowState.Normal;
        }

        public static void SetWindowState(IntPtr hWnd, FormWindowState state)
        {
            if (state == FormWindowState.Minimized)
                ShowWindow(hWnd, (uint)ShowWindowCommands.SW_MINIMIZE);
            else if (state == FormWindowState.Maximized)
                ShowWindow(hWnd, (uint)ShowWindowCommands.SW_MAXIMIZE);
            else
                ShowWindow(hWnd, (uint)ShowWindowCommands.SW_RESTORE);
        }

        #endregion

        #region Registry of table windows and queue of new hands

        /// <summary>
        /// Every known table window of every site, by window handle. Lock it to change it.
        /// </summary>
        public static Dictionary<IntPtr, PokerClient> RegisteredWindows = new Dictionary<IntPtr, PokerClient>();

        /// <summary>
        /// Imported hands waiting for Hud.HudTick, oldest first. Lock it to use it.
        /// </summary>
        public static List<FullHandInformation> NewHands = new List<FullHandInformation>();

        /// <summary>
        /// Called by the importers (from their own threads) with the last hand of a file: queues it
        /// for the HUD.
        /// </summary>
        public static void HandImportNotification(HandInformation hi, Dictionary<string, PokerPlayer> players)
        {
            FullHandInformation fhi = new FullHandInformation();
            fhi.hi = hi;
            fhi.pokerPlayers = players;
            lock (NewHands)
            {
                NewHands.Add(fhi);
            }
        }

        /// <summary>
        /// The registered window of the hand's site (platform id 1 Full Tilt, 2 PokerStars,
        /// 4 OnGame) whose table name is the hand's table, or null.
        /// </summary>
        public static PokerClient FindMatchingPokerClient(int platformId, string table)
        {
            PokerSite site;
            switch (platformId)
            {
                case 1: site = PokerSite.FullTilt; break;
                case 2: site = PokerSite.PokerStars; break;
                case 3: site = PokerSite.EverestPoker; break;
                case 4: site = PokerSite.OnGame; break;
                default: return null;
            }

            lock (RegisteredWindows)
            {
                foreach (PokerClient pc in RegisteredWindows.Values)
                {
                    if (pc.Site != site)
                        continue;
                    // A caption that had no table name when the window was found is read again.
                    pc.UpdateTableName();
                    if (pc.Table == table)
                        return pc;
                }
            }
            return null;
        }

        /// <summary>
        /// Registers each new top-level window of the class and closes the panels of the windows of
        /// this site that are gone; newClient makes the object for a new window.
        /// </summary>
        protected static void CheckOpenedWindows(string windowClassName, PokerSite site, Func<PokerClient> newClient)
        {
            IntPtr hWnd = IntPtr.Zero;
            IntPtr prevWnd = IntPtr.Zero;

            List<IntPtr> closedWindows = new List<IntPtr>(RegisteredWindows.Keys);

            do
            {
                hWnd = FindWindowEx(IntPtr.Zero, prevWnd, windowClassName, IntPtr.Zero);
                closedWindows.Remove(hWnd);

                if (hWnd != IntPtr.Zero && !RegisteredWindows.ContainsKey(hWnd))
                {
                    PokerClient pc = newClient();
                    pc.hWnd = hWnd;
                    pc.UpdateTableName();
                    lock (RegisteredWindows)
                    {
                        RegisteredWindows.Add(hWnd, pc);
                    }
                }

                prevWnd = hWnd;
            } while (hWnd != IntPtr.Zero);

            lock (RegisteredWindows)
            {
                foreach (IntPtr ptr in closedWindows)
                {
                    if (RegisteredWindows[ptr].Site == site)
                    {
                        RegisteredWindows[ptr].CloseHudPanels();
                        RegisteredWindows.Remove(ptr);
                    }
                }
            }
        }

        #endregion

        #region Table window

        public IntPtr hWnd;
        public PokerSite Site;
        /// <summary>
        /// The style of the panels, chosen when they are made. Lock it to change its positions.
        /// </summary>
        public HudStyle HS;
        public int MaxSeats;
        /// <summary>
        /// Panel position of each seat as fractions of the window's width and height.
        /// </summary>
        public Dictionary<int, Vector2f> SeatPos;
        /// <summary>
        /// The window's screen rectangle, as last read by UpdateWindowRect.
        /// </summary>
        public RECT Rect;
        public string WindowCaption;
        /// <summary>
        /// Table name read from the caption; compared with the hands' table names.
        /// </summary>
        public string Table;
        public Dictionary<int, FrmHudPanel> HudPanels = new Dictionary<int, FrmHudPanel>();
        /// <summary>
        /// Stats of the player at each seat (1-based); null for an empty seat.
        /// </summary>
        public Dictionary<int, PlayerStats> Stats;

        /// <summary>
        /// The site's panel positions of the style HS by table size; hud.xml keeps them. Null for a
        /// site that chooses its positions itself.
        /// </summary>
        protected virtual Dictionary<int, Dictionary<int, Vector2f>> SeatLayouts { get { return null; } }

        /// <summary>
        /// The display seat where the site shows the hero; 0 shows every seat at its own place.
        /// </summary>
        protected virtual int HeroDisplaySeat { get { return 0; } }

        /// <summary>
        /// Stores the current seat positions in the site's layouts (and hud.xml), and gives them to
        /// the other tables of the site that show the same layout.
        /// </summary>
        public virtual void SavePanelsPositions(bool ApplyToOtherTables)
        {
            if (HS == null)
                return;
            lock (HS)
            {
                SeatLayouts[MaxSeats] = new Dictionary<int, Vector2f>(SeatPos);
                Hud.SaveHudConfiguration();
            }

            if (ApplyToOtherTables)
                foreach (PokerClient pc in RegisteredWindows.Values)
                    if (pc.Site == Site && pc.MaxSeats == MaxSeats && pc.HS == HS && pc != this)
                    {
                        pc.CopyFromSeatPos(SeatPos);
                        pc.MoveResize();
                    }
        }

        /// <summary>
        /// Makes the panels for the hand's table when there are none, in the active style of the
        /// hand's game at the site's positions for the table size; false when none can be shown.
        /// </summary>
        public virtual bool UpdatePanels(HandInformation hi, Dictionary<string, PokerPlayer> players)
        {
            try
            {
                if (HudPanels.Count == 0)
                {
                    if (GetWindowState(hWnd) == FormWindowState.Minimized)
                        SetWindowState(hWnd, FormWindowState.Normal);
                    if (hi.table_nb_seats == 0)
                        return false;
                    MaxSeats = hi.table_nb_seats;

                    // 2-7 single draw shows the five card draw style, as on Full Tilt tables.
                    GameType game = hi.gameType == GameType.DeuceToSevenSingleDraw ? GameType.FiveCardDraw : hi.gameType;
                    HS = HudStyle.GetStyles(game)[(string)Hud.HudConfiguration["ActiveStyle" + Hud.GameTypeToString(game)]];
                    CopyFromSeatPos(SeatLayouts[MaxSeats]);

                    Stats = new Dictionary<int, PlayerStats>();
                    for (int i = 1; i <= MaxSeats; i++)
                    {
                        Stats.Add(i, null);
                        FrmHudPanel panel = new FrmHudPanel(this, i);
                        panel.BackColor = HS.BackgroundColor == System.Drawing.Color.Transparent ? System.Drawing.Color.FromArgb(192, 192, 255) : HS.BackgroundColor;
                        panel.Controls.Add(HS.GeneratePanel());
                        if (HS.Transparency != 0)
                            panel.Opacity = 1 - HS.Transparency / 100.0;
                        panel.Show(new WindowWrapper(hWnd));
                        HudPanels.Add(i, panel);
                    }
                    MoveResize();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The table name is the caption before its first " - "; read until one is found.
        /// </summary>
        public virtual void UpdateTableName()
        {
            if (string.IsNullOrEmpty(Table))
            {
                WindowCaption = GetWindowText(hWnd);
                int i = WindowCaption.IndexOf(" - ");
                if (i >= 0)
                    Table = WindowCaption.Substring(0, i).Trim();
            }
        }

        /// <summary>
        /// Shows the stats of the hand's players in the panels; the seats are turned so that the
        /// hero's panel is at HeroDisplaySeat when one is set.
        /// </summary>
        public virtual void RequestAndUpdateStats(FullHandInformation fhi)
        {
            if (!UpdatePanels(fhi.hi, fhi.pokerPlayers))
                return;
            ClearStats();

            int hero_seat = 0;
            foreach (PokerPlayer p in fhi.pokerPlayers.Values)
            {
                PlayerStats ps = PlayerStats.Create(p.player_id, fhi.hi.limit_id, fhi.hi.gameType);
                ps.UpdateStats(HS.ShowLatestHands);
                if (Stats.ContainsKey(p.seat))
                    Stats[p.seat] = ps;
                if (p.hero)
                    hero_seat = p.seat;
            }

            // Display seat i shows seat i + shift, wrapped into 1..MaxSeats.
            int shift = hero_seat != 0 && HeroDisplaySeat != 0 ? hero_seat - HeroDisplaySeat : 0;
            for (int i = 1; i <= MaxSeats; i++)
                ShowStats(i, (i + shift + MaxSeats - 1) % MaxSeats + 1, hero_seat);
        }

        /// <summary>
        /// Forgets the players of every seat.
        /// </summary>
        public void ClearStats()
        {
            if (Stats == null)
                return;
            List<int> seats = new List<int>(Stats.Keys);
            foreach (int seat in seats)
                Stats[seat] = null;
        }

        /// <summary>
        /// Shows in the panel of display seat panelSeat the stats of the player at seat; the panel
        /// is hidden when the seat is empty.
        /// </summary>
        public void ShowStats(int panelSeat, int seat, int heroSeat)
        {
            FrmHudPanel panel;
            if (!HudPanels.TryGetValue(panelSeat, out panel))
                return;

            PlayerStats ps = null;
            Stats.TryGetValue(seat, out ps);
            if (ps == null)
            {
                panel.Visible = false;
                return;
            }

            Control content = panel.Controls[0];
            lock (HS)
                HS.FillPanel(content, ps.Stats);
            panel.Visible = true;
        }

        /// <summary>
        /// Takes a copy of the given seat positions.
        /// </summary>
        public void CopyFromSeatPos(Dictionary<int, Vector2f> seatPos)
        {
            SeatPos = new Dictionary<int, Vector2f>();
            foreach (KeyValuePair<int, Vector2f> kvp in seatPos)
                SeatPos.Add(kvp.Key, new Vector2f(kvp.Value.x, kvp.Value.y));
        }

        /// <summary>
        /// Puts every panel at its seat position over the window's current rectangle.
        /// </summary>
        public void MoveResize()
        {
            foreach (KeyValuePair<int, FrmHudPanel> kvp in HudPanels)
            {
                Vector2f v;
                if (SeatPos == null || !SeatPos.TryGetValue(kvp.Key, out v))
                    continue;
                FrmHudPanel panel = kvp.Value;
                System.Drawing.Point p = new System.Drawing.Point(
                    Rect.Left + (int)(v.x * (Rect.Right - Rect.Left)),
                    Rect.Top + (int)(v.y * (Rect.Bottom - Rect.Top)));
                // The worker thread calls this; the panels belong to the UI thread.
                if (panel.InvokeRequired)
                    panel.BeginInvoke((MethodInvoker)delegate { panel.Location = p; });
                else
                    panel.Location = p;
            }
        }

        /// <summary>
        /// Reads the window's rectangle and moves the panels when the window moved or was resized.
        /// </summary>
        public void UpdateWindowRect()
        {
            RECT r;
            if (!GetWindowRect(hWnd, out r))
                return;
            if (r.Left != Rect.Left || r.Top != Rect.Top || r.Right != Rect.Right || r.Bottom != Rect.Bottom)
            {
                Rect = r;
                MoveResize();
            }
        }

        /// <summary>
        /// Closes every panel of the window (its table was closed).
        /// </summary>
        public void CloseHudPanels()
        {
            foreach (FrmHudPanel panel in HudPanels.Values)
            {
                FrmHudPanel p = panel;
                if (p.InvokeRequired)
                    p.BeginInvoke((MethodInvoker)delegate { p.Close(); p.Dispose(); });
                else
                {
                    p.Close();
                    p.Dispose();
                }
            }
            HudPanels.Clear();
        }

        #endregion
    }
}
