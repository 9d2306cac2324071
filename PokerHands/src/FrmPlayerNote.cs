using System;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Edits the text of one player note. The caller writes it to the database on OK: a new note
    /// through addPlayerNote(PlayerID, Note, ...), an existing one through editPlayerNote(NoteID,
    /// Note) when NoteChanged is true.
    /// </summary>
    public class FrmPlayerNote : Form
    {
        private TextBox txtNote;
        private Button btnOk;
        private Button btnCancel;

        private int _playerId;
        private int _noteId;
        private string _originalNote;

        /// <summary>
        /// A new, empty note for the player; NoteID stays 0.
        /// </summary>
        public FrmPlayerNote(int playerId)
            : this(playerId, 0, "")
        {
            this.Text = "Add Note";
        }

        /// <summary>
        /// An existing note, shown with its current text.
        /// </summary>
        public FrmPlayerNote(int playerId, int noteId, string note)
        {
            InitializeComponent();
            _playerId = playerId;
            _noteId = noteId;
            _originalNote = note ?? "";
            txtNote.Text = _originalNote;
        }

        public int PlayerID { get { return _playerId; } }
        public int NoteID { get { return _noteId; } }
        public string Note { get { return txtNote.Text; } }

        /// <summary>
        /// True when the text differs from the text the dialog was opened with.
        /// </summary>
        public bool NoteChanged { get { return txtNote.Text != _originalNote; } }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            txtNote = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            //
            // txtNote
            //
            txtNote.AcceptsReturn = true;
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtNote.Location = new System.Drawing.Point(12, 12);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.ScrollBars = ScrollBars.Vertical;
            txtNote.Size = new System.Drawing.Size(360, 170);
            txtNote.TabIndex = 0;
            //
            // btnOk
            //
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(216, 192);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(297, 192);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            //
            // FrmPlayerNote
            //
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 227);
            this.Controls.Add(txtNote);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.MinimizeBox = false;
            this.Name = "FrmPlayerNote";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Note";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
