namespace PokerHands
{
    partial class FrmHud
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.MenuStrip = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.lULZToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.BackColor = global::System.Drawing.Color.Black;
            this.MenuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.lULZToolStripMenuItem});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuStrip.ShowImageMargin = false;
            this.MenuStrip.ShowItemToolTips = false;
            this.MenuStrip.Size = new global::System.Drawing.Size(76, 26);
            this.MenuStrip.Opening += new global::System.ComponentModel.CancelEventHandler(this.MenuStrip_Opening);
            // 
            // lULZToolStripMenuItem
            // 
            this.lULZToolStripMenuItem.BackColor = global::System.Drawing.Color.Black;
            this.lULZToolStripMenuItem.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lULZToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
            this.lULZToolStripMenuItem.Name = "lULZToolStripMenuItem";
            this.lULZToolStripMenuItem.Size = new global::System.Drawing.Size(75, 22);
            this.lULZToolStripMenuItem.Text = "Menu";
            // 
            // FrmHud
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new global::System.Drawing.Size(800, 573);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHud";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmHud";
            this.TransparencyKey = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Resize += new global::System.EventHandler(this.FrmHud_Resize);
            this.MenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private const int boundingBox = 20;
        private global::System.Windows.Forms.ContextMenuStrip MenuStrip;
        private global::System.Windows.Forms.ToolStripMenuItem lULZToolStripMenuItem;
        private global::System.Collections.Generic.Dictionary<int, Vector2f> seatPos;
        private int maxSeats;
    }
}
