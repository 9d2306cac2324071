/*
 * Tracks Full Tilt table windows and shows one HUD panel per seat over each. CheckOpenedClients
 * scans top-level windows of the class below, registers new ones in PokerClient.RegisteredWindows
 * and drops Full Tilt entries whose windows have gone. For each hand, RequestAndUpdateStats first
 * calls UpdatePanels, which on first use picks a style for the game type and builds panels at
 * stored seat positions. It then loads player stats and maps display seats to real seats, rotating
 * around the hero when auto-centre is on. SavePanelsPositions writes dragged positions back to the
 * style and can copy them to matching tables.
 */
using System.Collections.Generic;

namespace PokerHands {
    class PokerClientFullTilt : PokerClient
    {


        /// <summary>
        /// Window class that CheckOpenedClients and IsClientOpen search for.
        /// </summary>
        public const string FullTiltWindowClassName = "QWidget";

        public const string FullTiltLobbyWindowClassName = "QWidget";


        /// <summary>
        /// Maps a table's seat count to the display seat where the hero sits under auto-centre;
        /// only 9, 8, 6 and 2 seats have an entry.
        /// </summary>
        static Dictionary<int, int> FullTiltAutoCenteredSeats = new Dictionary<int, int>();

        static PokerClientFullTilt()
        {
            FullTiltAutoCenteredSeats.Add(9, 5);
            FullTiltAutoCenteredSeats.Add(8, 4);
            FullTiltAutoCenteredSeats.Add(6, 3);
            FullTiltAutoCenteredSeats.Add(2, 1);
        }

        public PokerClientFullTilt()
        {
            Site = PokerSite.FullTilt;
        }



        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern System.IntPtr FindWindow(string lpClassName, string lpWindowName);


        /// <summary>
        /// Takes a snapshot of every registered handle, of any site, before scanning, so that
        /// whatever remains after the scan is a window no longer found.
        /// </summary>
        public static void CheckOpenedClients()
        {
            System.IntPtr hWnd = System.IntPtr.Zero;
            System.IntPtr prevWnd = System.IntPtr.Zero;


            List<System.IntPtr> FullTiltWindows = new List<System.IntPtr>();
            foreach (System.IntPtr ptr in RegisteredWindows.Keys) FullTiltWindows.Add(ptr);

            do
            {

                // Passing the previous result as the child-after handle walks all top-level
                // windows of the class one by one until the call returns zero.
                hWnd = PokerClient.FindWindowEx(System.IntPtr.Zero, prevWnd, FullTiltWindowClassName, System.IntPtr.Zero);
                FullTiltWindows.Remove(hWnd);

                if (hWnd != System.IntPtr.Zero && !PokerClient.RegisteredWindows.ContainsKey(hWnd))
                {
                    PokerClientFullTilt ftc = new PokerClientFullTilt();
                    ftc.hWnd = hWnd;
                    // The table name is read before the client is added, so a registered client
                    // already has its caption parsed.
                    ftc.UpdateTableName();
                    lock (PokerClient.RegisteredWindows)
                    {
                        PokerClient.RegisteredWindows.Add(hWnd, ftc);
                    }
                }

                prevWnd = hWnd;
            } while (hWnd != System.IntPtr.Zero);


            // Leftover handles belonging to other sites are only dropped from the list; Full Tilt
            // ones get their panels closed and are unregistered.
            while (FullTiltWindows.Count > 0)
            {
                lock (PokerClient.RegisteredWindows)
                {
                    if (PokerClient.RegisteredWindows[FullTiltWindows[0]].Site == PokerSite.FullTilt)
                    {
                        PokerClient.RegisteredWindows[FullTiltWindows[0]].CloseHudPanels();
                        PokerClient.RegisteredWindows.Remove(FullTiltWindows[0]);
                    }
                    FullTiltWindows.RemoveAt(0);
                }
            }

        }



        public override void SavePanelsPositions(bool ApplyToOtherTables)
        {
            HudStyle hs;
            if (HS != null)
            {
                lock (HS)
                {
                    hs = HS;
                    if (HS.FullTiltSeatPositions.ContainsKey(MaxSeats))
                    {
                        // The copy keeps the style's stored positions separate from this table's
                        // live SeatPos, which later drags keep changing.
                        Dictionary<int, Vector2f> dic = new Dictionary<int, Vector2f>();

                        foreach (KeyValuePair<int, Vector2f> kvp in SeatPos)
                            dic.Add(kvp.Key, new Vector2f(kvp.Value.x, kvp.Value.y));

                        HS.FullTiltSeatPositions[MaxSeats] = dic;

                        HudStyle.SaveSeatPositions(hs, "fulltilt", SeatPos);
                    }
                }


                // This runs whenever HS is set, even if nothing was saved above, and reaches only
                // Full Tilt tables with the same seat count and the very same style object.
                if (ApplyToOtherTables)
                    foreach (PokerClient pc in RegisteredWindows.Values)
                        if (pc.Site == PokerSite.FullTilt)
                            if (pc.MaxSeats == MaxSeats)
                                if (pc.HS == HS)
                                    if (pc != this)
                                    {
                                        pc.CopyFromSeatPos(SeatPos);
                                        pc.MoveResize();
                                    }

            }
        }


        public override bool UpdatePanels(HandInformation hi, Dictionary<string, PokerPlayer> pokerPlayers)
        {
            try
            {
                // Panels are built once; later calls find HudPanels filled and return true
                // straight away.
                if (HudPanels.Count == 0)
                {
                    if (PokerClient.GetWindowState(hWnd) == System.Windows.Forms.FormWindowState.Minimized)
                        PokerClient.SetWindowState(hWnd, System.Windows.Forms.FormWindowState.Normal);

                    // A hand with no seat count gives nothing to lay out, so the caller skips
                    // stats.
                    if (hi.table_nb_seats == 0) return false;

                    MaxSeats = hi.table_nb_seats;

                    if (hi.gameType == GameType.HoldEm)
                    {
                        string holdemStyleName = (string)Hud.HudConfiguration["ActiveStyleHold'Em"];
                        HS = HudStyle.HoldemStyles[holdemStyleName];
                    }
                    else if (hi.gameType == GameType.FiveCardDraw || hi.gameType == GameType.DeuceToSevenSingleDraw)
                    {
                        string fcdStyleName = (string)Hud.HudConfiguration["ActiveStyleFive Card Draw"];
                        HS = HudStyle.FCDStyles[fcdStyleName];
                    }
                    else if (hi.gameType == GameType.Badugi)
                    {
                        string badugiStyleName = (string)Hud.HudConfiguration["ActiveStyleBadugi"];
                        HS = HudStyle.BadugiStyles[badugiStyleName];
                    }
                    else if (hi.gameType == GameType.DeuceToSevenTripleDraw)
                    {
                        string d7tdStyleName = (string)Hud.HudConfiguration["ActiveStyle2-7 Triple Draw"];
                        HS = HudStyle.DeuceToSevenTDStyles[d7tdStyleName];
                    }
                    else
                    {
                        // Game types without a Full Tilt style get no HUD.
                        return false;
                    }

                    // Throws if the style has no positions for this seat count; the catch below
                    // turns that into false.
                    Dictionary<int, Vector2f> seatPos = HS.FullTiltSeatPositions[MaxSeats];

                    SeatPos = new Dictionary<int, Vector2f>();
                    foreach (KeyValuePair<int, Vector2f> kvp in seatPos)
                        SeatPos.Add(kvp.Key, new Vector2f(kvp.Value.x, kvp.Value.y));

                    Stats = new Dictionary<int, PlayerStats>();


                    // Seats 1 to MaxSeats are pre-filled with null so RequestAndUpdateStats can
                    // keep only players whose seat is a key.
                    for (int i = 1; i <= MaxSeats; i++)
                        Stats.Add(i, null);


                    for (int i = 1; i <= MaxSeats; i++)
                    {
                        System.Windows.Forms.Panel p = HS.GeneratePanel();

                        p.Tag = i;
                        p.Visible = true;

                        FrmHudPanel panel = new FrmHudPanel(this, i);
                        // A transparent style colour is replaced by a fixed opaque colour.
                        if (HS.BackgroundColor == System.Drawing.Color.Transparent) panel.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                        else panel.BackColor = HS.BackgroundColor;
                        panel.Controls.Add(p);
                        // Transparency is a percentage, so 30 gives an opacity of 0.7.
                        if (HS.Transparency != 0) panel.Opacity = 1 - HS.Transparency / 100.0;

                        // Positions are fractions of the window size: with Rect.Left 100, a width
                        // of 800 and x 0.25, the panel's left edge is 300.
                        panel.Left = Rect.Left + (int)(SeatPos[i].x * (Rect.Right - Rect.Left));
                        panel.Top = Rect.Top + (int)(SeatPos[i].y * (Rect.Bottom - Rect.Top));

                        // Showing the panel with the table window as owner keeps it tied to that
                        // window.
                        panel.Show(new WindowWrapper(hWnd));
                        panel.Visible = true;
                        HudPanels.Add(i, panel);
                    }
                }

                return true;

            }
            catch
            {
                // Any failure, including a missing configuration key, reports that no panels are
                // ready.
                return false;
            }

        }

        public override void UpdateTableName()
        {
            // The name is parsed only once; if the caption has no '-', Table stays empty and the
            // next call tries again.
            if (string.IsNullOrEmpty(Table))
            {
                WindowCaption = GetWindowText(hWnd);
                int i = WindowCaption.IndexOf('-');
                if (i >= 0)
                {
                    // A caption such as "Table A - stakes" gives the name "Table A".
                    Table = WindowCaption.Substring(0, i).Trim();
                }
            }
        }


        public static bool IsClientOpen
        {
            get
            {
                // A null window title matches any title, so any window of the class counts.
                System.IntPtr hWnd = FindWindow(FullTiltWindowClassName, null);
                return hWnd != System.IntPtr.Zero;
            }
        }



        public override void RequestAndUpdateStats(FullHandInformation fhi)
        {
            // UpdatePanels has to succeed first, because it sets HS, Stats and MaxSeats, which
            // everything below uses.
            if (UpdatePanels(fhi.hi, fhi.pokerPlayers))
            {
                ClearStats();

                int hero_seat = 0;

                bool isFullTiltAutoCenter = (bool)Hud.HudConfiguration["FullTiltAutoCenter"];
                foreach (PokerPlayer p in fhi.pokerPlayers.Values)
                {
                    PlayerStats ps = PlayerStats.Create(p.player_id, fhi.hi.limit_id, fhi.hi.gameType);

                    ps.UpdateStats(HS.ShowLatestHands);
                    // Players whose seat is outside 1 to MaxSeats are given stats that are then
                    // dropped.
                    if (Stats.ContainsKey(p.seat))
                        Stats[p.seat] = ps;

                    if (p.hero)
                    {
                        hero_seat = p.seat;
                    }
                }

                // A hero seat of 0 means no hero was found, and then no rotation is applied.
                int autoCenterShift = isFullTiltAutoCenter && hero_seat != 0 ? FullTiltAutoCenteredSeats[MaxSeats] : 0;

                // With auto-centre the client shows the hero at the centre seat, so display seat
                // i holds seat i + shift. Example: 9 seats, hero in seat 7, centre 5 gives shift
                // 2, so display seat 5 shows the hero and display seat 8 shows seat 1 (10 - 9).
                // Without auto-centre every seat is shown at its own place.
                int heroSeatShift = autoCenterShift == 0 ? 0 : hero_seat - autoCenterShift;
                for (int i = 1; i <= fhi.hi.table_nb_seats; i++)
                {
                    int seat = i + heroSeatShift;
                    // A negative shift wraps up from the top: with 9 seats and the hero in seat 2,
                    // the shift is -3, so display seat 1 gives -2 and shows seat 7.
                    if (seat <= 0) seat = fhi.hi.table_nb_seats + seat;
                    // Seats above the count wrap by modulo; i + shift stays below twice the count.
                    if (seat > fhi.hi.table_nb_seats) seat %= fhi.hi.table_nb_seats;

                    // Both the display position and the real seat are passed, with the hero seat,
                    // so the panel at i can show the stats for that real seat.
                    ShowStats(i, seat, hero_seat);
                }
            }

        }
    }
}
