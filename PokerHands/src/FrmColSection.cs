/*
 * A dialog for choosing and ordering the columns of one grid. The constructor splits the
 * ColumnSelection's columns between the shown list and the available list. The arrow buttons and
 * double-clicks move items between the two lists, and Up and Down reorder the shown list. Clicking
 * an item shows the description of its column, and the caller reads StringColumnSelection after
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Lets the user pick and order the columns of one grid. The left list holds the columns of the
    /// ColumnSelection that are not shown, the right list the chosen ones in display order.
    /// StringColumnSelection gives the chosen headers as the comma list that
    /// ColumnSelection.SetSelection reads.
    /// </summary>
    public class FrmColSection : Form
    {
        private ListBox lstAvailable;
        private ListBox lstSelected;
        private Label lblAvailable;
        private Label lblSelected;
        private Label lblDescription;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnUp;
        private Button btnDown;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Kept so that list items, which are header texts, can be looked up for their
        /// descriptions.
        /// </summary>
        private ColumnSelection _columnSelection;

        /// <summary>
        /// Fills the chosen list from the selection's current columns and the available list with
        /// every other column of its table, in the table's order. Hidden identifier columns are
        /// not listed.
        /// </summary>
        public FrmColSection(ColumnSelection columnSelection)
        {
            InitializeComponent();
            _columnSelection = columnSelection;

            // A header already in the list is skipped, so each header appears once even if the
            // current selection repeats it.
            foreach (Column c in columnSelection.CurrentColumnSelection)
            {
                if (!c.MandatoryHiddenIdentifier && !lstSelected.Items.Contains(c.HeaderText))
                    lstSelected.Items.Add(c.HeaderText);
            }
            foreach (Column c in columnSelection.Columns.Values)
            {
                // Headers already shown are left out, so each header sits in exactly one of the
                // two lists.
                if (!c.MandatoryHiddenIdentifier && !lstSelected.Items.Contains(c.HeaderText))
                    lstAvailable.Items.Add(c.HeaderText);
            }
        }

        /// <summary>
        /// The chosen headers in display order, joined with commas, e.g. "Hands,Won".
        /// </summary>
        public string StringColumnSelection
        {
            get
            {
                List<string> headers = new List<string>();
                foreach (string s in lstSelected.Items)
                    headers.Add(s);
                // An empty shown list gives an empty string.
                return String.Join(",", headers.ToArray());
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            lstAvailable = new ListBox();
            lstSelected = new ListBox();
            lblAvailable = new Label();
            lblSelected = new Label();
            lblDescription = new Label();
            btnAdd = new Button();
            btnRemove = new Button();
            btnUp = new Button();
            btnDown = new Button();
            btnOk = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblAvailable
            //
            lblAvailable.Location = new System.Drawing.Point(12, 9);
            lblAvailable.Size = new System.Drawing.Size(200, 16);
            lblAvailable.Text = "Available columns:";
            //
            // lstAvailable
            //
            lstAvailable.Location = new System.Drawing.Point(12, 28);
            lstAvailable.Name = "lstAvailable";
            lstAvailable.SelectionMode = SelectionMode.MultiExtended;
            lstAvailable.Size = new System.Drawing.Size(200, 300);
            lstAvailable.TabIndex = 0;
            lstAvailable.SelectedIndexChanged += new EventHandler(this.lst_SelectedIndexChanged);
            lstAvailable.DoubleClick += new EventHandler(this.btnAdd_Click);
            //
            // btnAdd
            //
            btnAdd.Location = new System.Drawing.Point(222, 120);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(40, 23);
            btnAdd.TabIndex = 1;
            btnAdd.Text = ">";
            btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // btnRemove
            //
            btnRemove.Location = new System.Drawing.Point(222, 150);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(40, 23);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "<";
            btnRemove.Click += new EventHandler(this.btnRemove_Click);
            //
            // lblSelected
            //
            lblSelected.Location = new System.Drawing.Point(272, 9);
            lblSelected.Size = new System.Drawing.Size(200, 16);
            lblSelected.Text = "Shown columns (in order):";
            //
            // lstSelected
            //
            lstSelected.Location = new System.Drawing.Point(272, 28);
            lstSelected.Name = "lstSelected";
            lstSelected.SelectionMode = SelectionMode.MultiExtended;
            lstSelected.Size = new System.Drawing.Size(200, 300);
            lstSelected.TabIndex = 3;
            lstSelected.SelectedIndexChanged += new EventHandler(this.lst_SelectedIndexChanged);
            lstSelected.DoubleClick += new EventHandler(this.btnRemove_Click);
            //
            // btnUp
            //
            btnUp.Location = new System.Drawing.Point(482, 120);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(60, 23);
            btnUp.TabIndex = 4;
            btnUp.Text = "Up";
            btnUp.Click += new EventHandler(this.btnUp_Click);
            //
            // btnDown
            //
            btnDown.Location = new System.Drawing.Point(482, 150);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(60, 23);
            btnDown.TabIndex = 5;
            btnDown.Text = "Down";
            btnDown.Click += new EventHandler(this.btnDown_Click);
            //
            // lblDescription
            //
            lblDescription.Location = new System.Drawing.Point(12, 336);
            lblDescription.Size = new System.Drawing.Size(460, 16);
            lblDescription.Name = "lblDescription";
            //
            // btnOk
            //
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(386, 360);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 6;
            btnOk.Text = "OK";
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(467, 360);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancel";
            //
            // FrmColSection
            //
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(554, 395);
            this.Controls.Add(lblAvailable);
            this.Controls.Add(lstAvailable);
            this.Controls.Add(btnAdd);
            this.Controls.Add(btnRemove);
            this.Controls.Add(lblSelected);
            this.Controls.Add(lstSelected);
            this.Controls.Add(btnUp);
            this.Controls.Add(btnDown);
            this.Controls.Add(lblDescription);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmColSection";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Column Selection";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Moves the selected items of one list to the end of the other, keeping their order.
        /// </summary>
        private static void moveItems(ListBox from, ListBox to)
        {
            List<object> items = new List<object>();
            // The selection is copied first, because removing items from Items changes
            // SelectedItems while it is being enumerated.
            foreach (object o in from.SelectedItems)
                items.Add(o);
            foreach (object o in items)
            {
                from.Items.Remove(o);
                to.Items.Add(o);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            moveItems(lstAvailable, lstSelected);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            moveItems(lstSelected, lstAvailable);
        }

        /// <summary>
        /// Moves each selected chosen column one place up; a block at the top stays where it is.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scans from the top. For a block selected at 2 and 3: i=2 moves up to 1, then i=3
            // sees 2 unselected and moves to 2. A block that starts at index 0 never moves.
            for (int i = 1; i < lstSelected.Items.Count; i++)
            {
                if (lstSelected.GetSelected(i) && !lstSelected.GetSelected(i - 1))
                    swapSelected(i, i - 1);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Mirrors btnUp_Click, scanning from the bottom so a selected block moves down
            // together.
            for (int i = lstSelected.Items.Count - 2; i >= 0; i--)
            {
                if (lstSelected.GetSelected(i) && !lstSelected.GetSelected(i + 1))
                    swapSelected(i, i + 1);
            }
        }

        /// <summary>
        /// Swaps the selected item at index with the unselected one at other, keeping it selected.
        /// </summary>
        private void swapSelected(int index, int other)
        {
            object item = lstSelected.Items[index];
            lstSelected.Items[index] = lstSelected.Items[other];
            lstSelected.Items[other] = item;
            // The selection is set by index, so the moved item stays selected and the item it
            // passed does not.
            lstSelected.SetSelected(index, false);
            lstSelected.SetSelected(other, true);
        }

        /// <summary>
        /// Shows the description of the column last clicked in either list.
        /// </summary>
        private void lst_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lst = (ListBox)sender;
            // Cleared first, so a header that is not in the column table leaves the label empty.
            lblDescription.Text = "";
            if (lst.SelectedItem != null && _columnSelection.Columns.ContainsKey((string)lst.SelectedItem))
                lblDescription.Text = _columnSelection.Columns[(string)lst.SelectedItem].Description;
        }
    }
}
