using System.Collections.Generic;
using System.Windows.Forms;

namespace PokerHands
{
    public partial class FrmHud
    {
        /// <summary>
        /// As RegisterPanelsStars, with the Full Tilt positions: marshals panel creation to the UI
        /// thread and returns at once.
        /// </summary>
        private void RegisterPanelsFullTilt()
        {
            BeginInvoke((MethodInvoker)AddFullTiltPanels);
        }

        /// <summary>
        /// As AddPokerStarsPanels, with the seat positions of HudConfiguration["FullTiltHudPositions"].
        /// </summary>
        private void AddFullTiltPanels()
        {
            mut.WaitOne();
            try
            {
                if (Panels.Count > 0)
                    return;

                var tmpSeatPos = (Dictionary<int, Dictionary<int, Vector2f>>)Hud.HudConfiguration["FullTiltHudPositions"];
                seatPos = new Dictionary<int, Vector2f>();
                foreach (var pair in tmpSeatPos[maxSeats])
                    seatPos.Add(pair.Key, new Vector2f(pair.Value.x, pair.Value.y));

                for (int seatNumber = 1; seatNumber <= maxSeats; seatNumber++)
                {
                    Panel p = hs.GeneratePanel();
                    p.Tag = seatNumber;
                    p.Visible = true;
                    Panels.Add(seatNumber, p);
                    Controls.Add(p);
                    HookPanel(p);
                }
                this.FrmHud_Resize(null, null);
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }

        /// <summary>
        /// Gives a seat panel and every control in it the drag handlers and the context menu.
        /// </summary>
        private void HookPanel(Control c)
        {
            c.MouseDown += this.panel_MouseDown;
            c.MouseUp += this.panel_MouseUp;
            c.MouseMove += this.panel_MouseMove;
            c.ContextMenuStrip = MenuStrip;
            foreach (Control child in c.Controls)
                HookPanel(child);
        }
    }
}
