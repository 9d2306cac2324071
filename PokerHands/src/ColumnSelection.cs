using System.Collections.Generic;
using System.Windows.Forms;
using System;
using Npgsql;
using System.Linq;

namespace PokerHands
{
    public partial class ColumnSelection
    {
        private Config _config;
        private ColumnsFor _colFor;
        private DataGridView _dgv;
        
        // Keep track of generated columns
        private int _generatedColumns = 0;
        
        // An unmodified data source that includes all available columns in appropriate order.
        private string _selectquery;

        
        /* A few extra utility methods */
        
        public static DataGridViewCell CreateDGVCell(object value)
        {
            return CreateDGVCell(value, ColumnType.TextBox);
        }
        
        // Wrap value in a DataGridViewCell based on what it is.
        public static DataGridViewCell CreateDGVCell(object value, ColumnType colType)
        {
            DataGridViewCell retCell;
            if (colType == ColumnType.TextBox)
            {
                retCell = new DataGridViewTextBoxCell();
            }
            else
            {
                // Any ColumnType other than TextBox produces a checkbox cell.
                retCell = new DataGridViewCheckBoxCell();
            }
            retCell.Value = value;
            return retCell;
        }
       
        public DataGridView DGV
        {
            get { return _dgv; }
            set
            {
                _dgv = value;
            }
        }
        
        private void computeGeneratedColumns()
        {
            _generatedColumns = 0;
            
            foreach (Column col in _currentColSelection)
            {
                // Sums the expansions. For example, one column generating 4 plus two single
                // columns gives 6.
                _generatedColumns += col.GeneratedColumns;
            }
        }
        
        /*
         * The number of actual columns being selected. This is not the same as doing currentSelectionList.Count,
         * because some columns (like the street columns) can generate more than one actual column.
         *
         * If this function is called when the generated columns have not been calculated, we will compute that beforehand.
         */
        public int GeneratedColumns
        {
            get
            {
                // Zero is read as "not computed yet", so with an empty selection the sum is
                // computed again on every call.
                if (_generatedColumns == 0)
                {
                    computeGeneratedColumns();
                }
                return _generatedColumns;
            }
        }

        /*
         * Saves the current column selection to XML
         */
        public void SaveColSelectionToXML()
        {
            throw new Exception("Not implemented yet");
        }

        //Builds an XML string of the selected columns suitable for download
        public string XMLStringColSelection
        {
            get
            {
                string retString = "";
                foreach (Column c in _currentColSelection)
                {
                    // Mandatory hidden identifier columns are left out, so the text lists only
                    // headers a user can see.
                    if (!c.MandatoryHiddenIdentifier)    //Skip id columns
                    {
                        retString += c.HeaderText + ",";
                    }
                }
                //Remove last comma
                return retString.TrimEnd(',');
            }
        }

        /*
         * Create Columns for a DataGridView, and set their visibility according to the current column selection
         */

        //Set up the columns - should only need to be called at the start of a session
        public void SetColumns()
        {
            //First, clear the dgv in case we have columns in there already
            DGV.Rows.Clear();
            DGV.Columns.Clear();
            //Create a column that will hold the ID for a given hand /session (etc.)
            DataGridViewTextBoxColumn identifierCol = new DataGridViewTextBoxColumn();
            //Hide this column - no reason to show users this info
            identifierCol.HeaderText = "hidden_id";
            identifierCol.Visible = false;
            // The identifier column is added first, so it always sits at index 0 ahead of every
            // statistics column.
            DGV.Columns.Add(identifierCol);
            //Now fill it out
            foreach (var column in Columns.Values)
            {
                // Adds one grid column per generated column, all with the same header text. For
                // example, a column with GeneratedColumns of 4 adds four columns, all starting
                // hidden.
                for (int i = 0; i < column.GeneratedColumns; i++)
                {
                    switch (column.ColType)
                    {
                        case ColumnType.TextBox:
                            DataGridViewTextBoxColumn tbCol = new DataGridViewTextBoxColumn();
                            tbCol.HeaderText = column.HeaderText;
                            tbCol.Visible = false;
                            DGV.Columns.Add(tbCol);
                            break;
                        // Every type other than TextBox gets a checkbox column.
                        default:
                            DataGridViewCheckBoxColumn cbCol = new DataGridViewCheckBoxColumn();
                            cbCol.HeaderText = column.HeaderText;
                            cbCol.Visible = false;
                            DGV.Columns.Add(cbCol);
                            break;
                    }
                }
            }
        }
        
        //Set column visibility according to the current selection
        public void ApplySelection()
        {
            // Builds the columns on first use, so ApplySelection can be called before SetColumns.
            if (DGV.Columns.Count == 0)
            {
                SetColumns();
            }
            // Everything is hidden first because the hidden-copy search above depends on it. The
            // hidden_id column stays hidden because it is never in Columns.
            foreach (DataGridViewColumn col in DGV.Columns)
            {
                col.Visible = false;
            }
            // Counts only the columns made visible, so shown columns take display slots 0, 1, 2
            // and so on with no gaps.
            var currDex = 0;
            foreach (var col in _currentColSelection)
            {
                for (var i = 0; i < col.GeneratedColumns; i++)
                {
                    // Selection entries whose header is not a key of Columns are skipped, so they
                    // never take a display slot.
                    if (Columns.ContainsKey(col.HeaderText))
                    {
                        var found = 0;
                        // Columns that expand into several share one header text, so this takes
                        // the first copy still hidden; each pass of i then reveals the next copy
                        // of the same column.
                        foreach (DataGridViewColumn dgvCol in DGV.Columns)
                        {
                            if (dgvCol.HeaderText == col.HeaderText && !dgvCol.Visible)
                            {
                                break;
                            }
                            found += 1;
                        }
                        // found equals the column count when no hidden copy with this header is
                        // left, so nothing is shown for that pass.
                        if (found < DGV.Columns.Count)
                        {
                            DGV.Columns[found].Visible = true;
                            // Display order follows the selection order rather than the order in
                            // which SetColumns added the columns.
                            DGV.Columns[found].DisplayIndex = currDex;
                            currDex += 1;
                        }
                        
                    }
                }
            }
        }
    }
}
