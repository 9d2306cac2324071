using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// The borderless window showing the stats panel (HudStyle.GeneratePanel) of one seat over a
    /// table window. Dragging it stores its new place as the seat's position.
    /// </summary>
    public class FrmHudPanel : Form
    {
        /// <summary>
        /// SetWindowLong index of a window's owner.
        /// </summary>
        private const int GWL_HWNDPARENT = -8;

        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        private PokerClient client;
        private int seat;

        /// <summary>
        /// Offset of the grab point from the form's top-left corner while dragging.
        /// </summary>
        private Point grab;
        private bool dragging = false;

        public FrmHudPanel(PokerClient client, int seat)
        {
            this.client = client;
            this.seat = seat;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(10, 10);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmHudPanel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FrmHudPanel";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the form owned by another program's window, so it stays above that window.
        /// </summary>
        public new void Show(IWin32Window owner)
        {
            SetWindowLong(this.Handle, GWL_HWNDPARENT, owner.Handle.ToInt32());
            Show();
        }

        /// <summary>
        /// The form takes the size of the panel put in it, and every control in it lets the form be
        /// dragged.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ClientSize = e.Control.Size;
            e.Control.SizeChanged += delegate { ClientSize = e.Control.Size; };
            HookDrag(e.Control);
        }

        private void HookDrag(Control c)
        {
            c.MouseDown += panel_MouseDown;
            c.MouseMove += panel_MouseMove;
            c.MouseUp += panel_MouseUp;
            foreach (Control child in c.Controls)
                HookDrag(child);
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            dragging = true;
            grab = new Point(Control.MousePosition.X - Left, Control.MousePosition.Y - Top);
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
                Location = new Point(Control.MousePosition.X - grab.X, Control.MousePosition.Y - grab.Y);
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            dragging = false;

            int width = client.Rect.Right - client.Rect.Left;
            int height = client.Rect.Bottom - client.Rect.Top;
            if (width <= 0 || height <= 0 || client.SeatPos == null)
                return;

            // Stored as fractions of the table window, e.g. Left 200 px into an 800-pixel-wide
            // window gives 0.25.
            client.SeatPos[seat] = new Vector2f((float)(Left - client.Rect.Left) / width, (float)(Top - client.Rect.Top) / height);
            client.SavePanelsPositions(true);
        }
    }
}
