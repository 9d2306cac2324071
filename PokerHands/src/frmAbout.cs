/*
 * About dialog with the program name, a version line the constructor fills in (adding " (beta)"
 * when Globals.Beta is set) and a description. OK is both the accept and the cancel button, so
 * Enter and Esc both close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// About box: the program's name, its version (Globals.Version) and what it does.
    /// </summary>
    public class frmAbout : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Label lblDescription;
        private Button btnOk;

        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Globals.Version.ToString() + (Globals.Beta ? " (beta)" : "");
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            lblName = new Label();
            lblVersion = new Label();
            lblDescription = new Label();
            btnOk = new Button();
            this.SuspendLayout();
            //
            // lblName
            //
            lblName.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            lblName.Location = new Point(12, 12);
            lblName.Name = "lblName";
            lblName.Size = new Size(316, 28);
            lblName.Text = "PokerHands";
            //
            // lblVersion
            //
            lblVersion.Location = new Point(12, 44);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(316, 18);
            //
            // lblDescription
            //
            lblDescription.Location = new Point(12, 68);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(316, 48);
            lblDescription.Text = "Imports your poker hand histories into a database, shows your statistics, " +
                "replays hands and displays a HUD on the poker tables.";
            //
            // btnOk
            //
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(248, 124);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(80, 26);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            //
            // frmAbout
            //
            this.AcceptButton = btnOk;
            this.CancelButton = btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 162);
            this.Controls.Add(lblName);
            this.Controls.Add(lblVersion);
            this.Controls.Add(lblDescription);
            this.Controls.Add(btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About PokerHands";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
