/*
 * A borderless overlay form, with its background colour keyed as transparent, that shows one
 * draggable stats panel per seat. TryRegisterPanels picks a HudStyle from Hud.HudConfiguration by
 * game type, applies its opacity and colours, and then calls RegisterPanelsFullTilt for platform 1
 * or queues AddPokerStarsPanels onto the form's thread for platform 2. Panels are placed from
 * fractional seat coordinates scaled by the form size on each resize, and a finished drag writes
 * the new fraction back. MapStats fills each panel's labels from the style and keeps the latest
 * stats per seat, which MenuStrip_Opening lists when the context menu opens. A mutex guards panel
 * building and stat mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

namespace PokerHands
{
    public partial class FrmHud : Form
    {
        /// <summary>
        /// Keyed by seat number from 1 to maxSeats; each panel's Tag holds the same number.
        /// </summary>
        public Dictionary<int, Panel> Panels = new Dictionary<int, Panel>();        
        /// <summary>
        /// Latest stats per seat, written by MapStats and read only by MenuStrip_Opening.
        /// </summary>
        private Dictionary<int, PlayerStats> stats = new Dictionary<int, PlayerStats>();        
        HudStyle hs;
        /// <summary>
        /// Held by AddPokerStarsPanels and MapStats so stats are not mapped while panels are being
        /// built.
        /// </summary>
        Mutex mut = new Mutex();
        /// <summary>
        /// Kept as a delegate so BeginInvoke can run panel creation on the thread that owns the
        /// form.
        /// </summary>
        MethodInvoker AddPanelPokerStarsInvoker;

        public FrmHud()
        {
            InitializeComponent();
            AddPanelPokerStarsInvoker = AddPokerStarsPanels;
        }

        /// <summary>
        /// Unknown seat numbers are ignored.
        /// </summary>
        public void ShowPanel(int seatNumber, bool show)
        {
            Panel tmp;
            if (Panels.TryGetValue(seatNumber, out tmp))
            {
                tmp.Visible = show;
            }
        }

        public void TryRegisterPanels(HandInformation hi)
        {
            // Setup runs only while no panels exist. Panels added through BeginInvoke are not
            // there yet, so a repeated call before the queued one runs can queue creation again.
            if (Panels.Count == 0)
            {
                maxSeats = hi.table_nb_seats;
                if (hi.gameType == GameType.HoldEm)
                {
                    // The configuration key is "ActiveStyle" followed by the game name, and its
                    // value names the style to use.
                    string activeStyle = (string)Hud.HudConfiguration["ActiveStyleHold'Em"];
                    hs = HudStyle.HoldemStyles[activeStyle];
                }
                else if (hi.gameType == GameType.FiveCardDraw)
                {
                    string activeStyle = (string)Hud.HudConfiguration["ActiveStyleFive Card Draw"];
                    hs = HudStyle.FCDStyles[activeStyle];
                }
                else if (hi.gameType == GameType.Badugi)
                {
                    string activeStyle = (string)Hud.HudConfiguration["ActiveStyleBadugi"];
                    hs = HudStyle.BadugiStyles[activeStyle];
                }
                // Style transparency becomes form opacity, e.g. 25 (percent) gives an opacity of 0.75.
                Opacity = 1 - hs.Transparency / 100.0;
                MenuStrip.BackColor = hs.BackgroundColor;
                MenuStrip.ForeColor = hs.TextColor;
                MenuStrip.AllowTransparency = true;
                // The menu gets the same opacity as the form so the two look alike.
                MenuStrip.Opacity = 1 - hs.Transparency / 100.0;
                // Platform ids other than 1 and 2 register no panels.
                switch (hi.platform_id)
                {
                    case 1:
                        this.RegisterPanelsFullTilt();
                        break;
                    case 2:
                        this.RegisterPanelsStars();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a fresh seatPos for this table size, then one panel per seat with drag and menu
        /// handlers, and finally places the panels.
        /// </summary>
        private void AddPokerStarsPanels()
        {
            mut.WaitOne();
            try
            {
                // A second queued call finds the panels already built.
                if (Panels.Count > 0)
                    return;

                // Maps seat count to a table of seat number and fractional position; an entry for
                // maxSeats is needed.
                var tmpSeatPos = (Dictionary<int, Dictionary<int, Vector2f>>)Hud.HudConfiguration["PokerStarsHudPositions"];
                seatPos = new Dictionary<int, Vector2f>();
                foreach (var pair in tmpSeatPos[maxSeats])
                {
                    // New vectors in a new dictionary, so later drags change only this form's
                    // positions and not the configured table.
                    seatPos.Add(pair.Key, new Vector2f(pair.Value.x, pair.Value.y));
                }
                for (int seatNumber = 1; seatNumber <= maxSeats; seatNumber++)
                {
                    Panel p = hs.GeneratePanel();
                    // panel_MouseUp reads this tag to know which seat's position to update.
                    p.Tag = seatNumber;
                    p.Visible = true;
                    Panels.Add(seatNumber, p);
                    Controls.Add(p);
                    p.MouseDown += this.panel_MouseDown;
                    p.MouseUp += this.panel_MouseUp;
                    p.MouseMove += this.panel_MouseMove;
                    p.ContextMenuStrip = MenuStrip;
                    // Handlers are wired on the panel, its row containers and their labels,
                    // because a click is raised on the innermost control under the cursor.
                    foreach (Control ctrl in p.Controls)
                    {
                        ctrl.MouseDown += this.panel_MouseDown;
                        ctrl.MouseUp += this.panel_MouseUp;
                        ctrl.MouseMove += this.panel_MouseMove;
                        Panel cp = ctrl as Panel;
                        if (cp != null)
                        {
                            cp.ContextMenuStrip = MenuStrip;
                            foreach (Control c in cp.Controls)
                            {
                                c.MouseDown += this.panel_MouseDown;
                                c.MouseUp += this.panel_MouseUp;
                                c.MouseMove += this.panel_MouseMove;
                                Label l = c as Label;
                                l.ContextMenuStrip = MenuStrip;
                            }
                        }
                    }
                }            
                // Places the new panels at their stored fractions right away instead of waiting
                // for a resize.
                this.FrmHud_Resize(null, null);
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }

        private void RegisterPanelsStars()
        {
            BeginInvoke(AddPanelPokerStarsInvoker);
        }

        /// <summary>
        /// Turns fractions into pixels: x 0.25 on an 800-pixel-wide form gives Left 200. Every seat
        /// in seatPos must have a panel.
        /// </summary>
        private void FrmHud_Resize(object sender, EventArgs e)
        {
            if (seatPos != null)
            {
                foreach (var pair in seatPos)
                {
                    var vec = pair.Value;
                    var seatNO = pair.Key;
                    Panels[seatNO].Left = (int)(vec.x * Width);
                    Panels[seatNO].Top = (int)(vec.y * Height);
                }
            }
        }

        private Panel draggedPanel;

        private Point mouse;
        /// <summary>
        /// A left press climbs from the clicked control to the form's direct child, the seat panel.
        /// The loop stops once tmp.Parent is the form, whose Parent is null.
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (draggedPanel == null)
                {
                    Panel t = null;
                    if (sender is Control)
                    {
                        Control tmp = (Control)sender;

                        if (tmp.Parent != null)
                        {
                            while (tmp.Parent.Parent != null)
                                tmp = tmp.Parent;

                            t = tmp as Panel;
                            if (t != null)
                            {
                                draggedPanel = t;
                            }
                        }
                    }                    
                }
                // Also runs when a drag is already in progress, so the grab offset is refreshed.
                if (draggedPanel != null) // not else
                {
                    Point p = PointToClient(Control.MousePosition);

                    p.X -= draggedPanel.Left;
                    p.Y -= draggedPanel.Top;
                    // Stores the negated grab offset: cursor at (150,90) on a panel at (100,80)
                    // gives (-50,-10). MouseMove adds it so the grab point stays under the cursor.
                    mouse.X = -p.X;
                    mouse.Y = -p.Y;
                }
            }            
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            if (draggedPanel != null)
            {
                int seatNO = 0;
                // The pixel position becomes fractions so the panel keeps its relative place after
                // a resize: Left 200 on a width of 800 gives 0.25. Tag 0 skips the update.
                seatNO = (int)draggedPanel.Tag;
                if (seatNO != 0)
                {
                    Vector2f v = new Vector2f((float)draggedPanel.Left / (float)Width, (float)draggedPanel.Top / (float)Height);
                    seatPos[seatNO] = v;
                }
                draggedPanel = null;
            }            
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (draggedPanel != null)
            {
                var pos = new Point();
                pos = this.PointToClient(Control.MousePosition);
                pos.Offset(mouse.X, mouse.Y);
                // Keeps at least boundingBox (20) pixels of the panel on the form horizontally; a
                // 120-wide panel gets X from -100 to Width-20. The top is capped at Height-60.
                if (pos.X < -draggedPanel.Width + boundingBox)
                {
                    pos.X = -draggedPanel.Width + boundingBox;
                }
                else if (pos.X > this.Width - boundingBox)
                {
                    pos.X = this.Width - boundingBox;
                }
                if (pos.Y < -draggedPanel.Height + boundingBox)
                {
                    pos.Y = -draggedPanel.Height + boundingBox;
                }
                else if (pos.Y > this.Height - 60)
                {
                    pos.Y = this.Height - 60;
                }
                draggedPanel.Location = pos;
            }
        }

        /// <summary>
        /// Walks the style elements in order, and each HudDisplayNewLine starts a new row. Row
        /// containers are named by row index and labels by element index plus name. Label widths
        /// are summed per row and the panel takes the widest sum: rows of 40+30 and 50 give width
        /// 70. The seat's panel and every stat name used by the style must exist.
        /// </summary>
        public void MapStats(int seatNumber, PlayerStats playerStats)
        {
            mut.WaitOne();
            int rowCount = 0;
            int currSum = 0;
            int maxWidth = 0;

            // n counts all elements, newlines included, so label names use this overall index.
            for (int n = 0; n < hs.Elements.Count; n++)
            {
                if (hs.Elements[n] is HudDisplayNewLine)
                {
                    rowCount++;
                    if (currSum > maxWidth) 
                        maxWidth = currSum;
                    currSum = 0;
                }
                else if (hs.Elements[n] is HudDisplayStat)
                {
                    HudDisplayStat hds = (HudDisplayStat)hs.Elements[n];
                    // The label text is set before its width is added, so the sum uses the width
                    // for the new text.
                    Label l = (Label)Panels[seatNumber].Controls[rowCount.ToString()].Controls[n.ToString() + hds.Name];
                    l.Text = hds.FormatStatElement(playerStats.Stats[hds.Name]);
                    currSum += l.Width;
                }
                else if (hs.Elements[n] is HudDisplayText)
                {
                    HudDisplayText hdt = (HudDisplayText)hs.Elements[n];
                    Label l = (Label)Panels[seatNumber].Controls[rowCount.ToString()].Controls[n.ToString() + hdt.Name];
                    currSum += l.Width;
                }
            }
            if (currSum > maxWidth)
                maxWidth = currSum;

            // make the panel the same width as the widest row
            Panels[seatNumber].Width = maxWidth;

            // we should maintain the latest stats array for the context menus
            if (stats.ContainsKey(seatNumber))
                stats[seatNumber] = playerStats;
            else stats.Add(seatNumber, playerStats);
            mut.ReleaseMutex();
        }


        /// <summary>
        /// Finds the seat panel of the right-clicked control in the same way as panel_MouseDown,
        /// then rebuilds the menu as one "name: value" item per stat. For a control outside any
        /// seat panel, the items stay as they were.
        /// </summary>
        private void MenuStrip_Opening(object sender, CancelEventArgs e)
        {
            Control control = ((ContextMenuStrip)sender).SourceControl;
            Panel tmpPanel = null;
            if (control.Parent != null)
            {
                // Traverse up the hierarchy
                while (control.Parent.Parent != null)
                    control = control.Parent;

                tmpPanel = control as Panel;
            }
            foreach (KeyValuePair<int, Panel> pair in Panels)
            {
                if (pair.Value == tmpPanel)
                {
                    // Now we build the new Dynamic Menu with this Panel's stats
                    MenuStrip.Items.Clear();
                    PlayerStats playerStats;
                    if (!stats.TryGetValue(pair.Key, out playerStats))
                    {
                        // The items were already cleared above; a seat that MapStats has not
                        // filled yet gets no menu.
                        e.Cancel = true;
                        break;
                    }

                    // Add options
                    foreach (KeyValuePair<string, object> statpair in playerStats.Stats)
                    {
                        MenuStrip.Items.Add(String.Format("{0}: {1}",
                            statpair.Key,
                            HudDisplayStat.AutoFormat(statpair.Value)));
                    }
                    break;
                }
            }
        }
    }
}
