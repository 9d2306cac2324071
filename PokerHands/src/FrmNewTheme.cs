/*
 * Shows a modal dialog that asks for a new HUD theme's name and game. OK stays disabled until a
 * non-blank name is typed, and after OK the caller reads ThemeName and ThemeGameType.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Asks the name and the game of a new HUD theme.
    /// </summary>
    public class FrmNewTheme : Form
    {
        private Label lblName;
        private TextBox txtName;
        private Label lblGame;
        private ComboBox cmbGame;
        private Button btnOk;
        private Button btnCancel;

        public FrmNewTheme()
        {
            InitializeComponent();
            cmbGame.Items.AddRange(new object[] { Hud.HOLDEM, Hud.FCD, Hud.BADUGI, Hud.DEUCETOSEVENTRIPLEDRAW });
            // Selecting the first game at the start keeps SelectedItem from ever being null, so
            // ThemeGameType always has a string to convert.
            cmbGame.SelectedIndex = 0;
        }

        public string ThemeName
        {
            // The name is trimmed, so a name made only of spaces counts as empty and keeps OK
            // disabled.
            get { return txtName.Text.Trim(); }
        }

        public GameType ThemeGameType
        {
            get { return Hud.StringToGameType((string)cmbGame.SelectedItem); }
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblGame = new Label();
            this.cmbGame = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            //
            // txtName
            //
            this.txtName.Location = new Point(60, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(200, 20);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            //
            // lblGame
            //
            this.lblGame.AutoSize = true;
            this.lblGame.Location = new Point(12, 44);
            this.lblGame.Name = "lblGame";
            this.lblGame.Text = "Game:";
            //
            // cmbGame
            //
            this.cmbGame.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGame.Location = new Point(60, 41);
            this.cmbGame.Name = "cmbGame";
            this.cmbGame.Size = new Size(200, 21);
            this.cmbGame.TabIndex = 1;
            //
            // btnOk
            //
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new Point(104, 75);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(185, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            //
            // FrmNewTheme
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(274, 110);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblGame);
            this.Controls.Add(this.cmbGame);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewTheme";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New HUD theme";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A theme needs a name.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = ThemeName.Length > 0;
        }
    }
}
