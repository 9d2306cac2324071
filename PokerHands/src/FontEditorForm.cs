/*
 * A small fixed dialog for a font family, pixel height, bold and italic. Edit loads a PixelFont
 * into the controls and, on OK, replaces the caller's object with a new PixelFont built from them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Edits a PixelFont (family, pixel height, bold, italic) for PixelFontEditor.
    /// </summary>
    public class FontEditorForm : Form
    {
        private Label lblFamily;
        private ComboBox cmbFamily;
        private Label lblSize;
        private NumericUpDown numSize;
        private CheckBox chkBold;
        private CheckBox chkItalic;
        private Button btnOk;
        private Button btnCancel;

        public FontEditorForm()
        {
            InitializeComponent();
            // The combo lists installed families, but its Text can also be typed freely and is
            // passed on as entered.
            foreach (FontFamily f in FontFamily.Families)
                cmbFamily.Items.Add(f.Name);
        }

        /// <summary>
        /// Shows the form for the PixelFont in value; OK replaces value with a new PixelFont.
        /// </summary>
        public static void Edit(ref object value)
        {
            // Any value that is not a PixelFont is left unchanged and no dialog is shown.
            PixelFont font = value as PixelFont;
            if (font == null)
                return;

            using (FontEditorForm frm = new FontEditorForm())
            {
                frm.cmbFamily.Text = font.Name;
                // The height is clamped to the control's 1..200 range, because NumericUpDown.Value
                // throws outside its limits.
                frm.numSize.Value = Math.Max(frm.numSize.Minimum, Math.Min(frm.numSize.Maximum, font.Size));
                frm.chkBold.Checked = font.Bold;
                frm.chkItalic.Checked = font.Italic;
                // Cancel or closing the dialog leaves value as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                    value = new PixelFont(frm.cmbFamily.Text, (int)frm.numSize.Value, frm.chkBold.Checked, frm.chkItalic.Checked);
            }
        }

        private void InitializeComponent()
        {
            this.lblFamily = new Label();
            this.cmbFamily = new ComboBox();
            this.lblSize = new Label();
            this.numSize = new NumericUpDown();
            this.chkBold = new CheckBox();
            this.chkItalic = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            this.SuspendLayout();
            //
            // lblFamily
            //
            this.lblFamily.AutoSize = true;
            this.lblFamily.Location = new Point(12, 15);
            this.lblFamily.Name = "lblFamily";
            this.lblFamily.Text = "Font:";
            //
            // cmbFamily
            //
            this.cmbFamily.Location = new Point(80, 12);
            this.cmbFamily.Name = "cmbFamily";
            this.cmbFamily.Size = new Size(180, 21);
            this.cmbFamily.TabIndex = 0;
            //
            // lblSize
            //
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new Point(12, 43);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "Height (px):";
            //
            // numSize
            //
            this.numSize.Location = new Point(80, 41);
            this.numSize.Minimum = 1;
            this.numSize.Maximum = 200;
            this.numSize.Name = "numSize";
            this.numSize.Size = new Size(60, 20);
            this.numSize.TabIndex = 1;
            //
            // chkBold
            //
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new Point(80, 70);
            this.chkBold.Name = "chkBold";
            this.chkBold.TabIndex = 2;
            this.chkBold.Text = "Bold";
            //
            // chkItalic
            //
            this.chkItalic.AutoSize = true;
            this.chkItalic.Location = new Point(150, 70);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.TabIndex = 3;
            this.chkItalic.Text = "Italic";
            //
            // btnOk
            //
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(104, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(185, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            //
            // FontEditorForm
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(274, 135);
            this.Controls.Add(this.lblFamily);
            this.Controls.Add(this.cmbFamily);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.numSize);
            this.Controls.Add(this.chkBold);
            this.Controls.Add(this.chkItalic);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontEditorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Font";
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
