/*
 * Keeps an ordered list of selected columns for one grid view. Each name in a comma-separated
 * selection string is looked up in the dictionary of available columns that the current ColumnsFor
 * value picks. The constructor stores the config, target kind and grid, then calls SetColumns and
 * then SetSelection. The selection step has to come after _colFor is stored, because Columns
 * switches on it. Names that are not found are dropped, so an outdated saved selection gets
 * shorter instead of failing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PokerHands
{
    public partial class ColumnSelection
    {
        /// <summary>
        /// Selected columns in the order the selection string named them. CurrentColumnSelection
        /// hands out this same list, so callers see every later SetSelection.
        /// </summary>
        private List<Column> _currentColSelection = new List<Column>();

        public ColumnSelection(Config conf, ColumnsFor c, DataGridView dgv, string selection)
        {
            _colFor = c;
            _config = conf;
            _dgv = dgv;
            SetColumns();
            SetSelection(selection);
        }

        /// <summary>
        /// Changing this changes at once which dictionary Columns returns, but the current
        /// selection list stays as it is until SetSelection is called again.
        /// </summary>
        public ColumnsFor CurrentColumnsFor { get { return _colFor; } set { _colFor = value; } }
        public List<Column> CurrentColumnSelection { get { return _currentColSelection; } }
        /// <summary>
        /// Several kinds share one dictionary: FCDHands, FCDHandsHands, FCDStartingHandsHands and
        /// FCDPositionsHands all return _FCDHandsAvailableColumns. Null is returned only for an
        /// integer that names no ColumnsFor value.
        /// </summary>
        public Dictionary<string, Column> Columns
        {
            get
            {
                switch (_colFor)
                {
                    case ColumnsFor.FCDSummary:
                        return _FCDSummaryAvailableColumns;
                    case ColumnsFor.FCDSessions:
                        return _FCDSessionsAvailableColumns;
                    case ColumnsFor.FCDHands:
                        return _FCDHandsAvailableColumns;
                    case ColumnsFor.FCDHandsHands:
                        return _FCDHandsAvailableColumns;
                    case ColumnsFor.FCDStartingHands:
                        return _FCDStartingHandsAvailableColumns;
                    case ColumnsFor.FCDStartingHandsHands:
                        return _FCDHandsAvailableColumns;
                    case ColumnsFor.FCDPositions:
                        return _FCDPositionsAvailableColumns;
                    case ColumnsFor.FCDPositionsStartingHands:
                        return _FCDStartingHandsAvailableColumns;
                    case ColumnsFor.FCDPositionsHands:
                        return _FCDHandsAvailableColumns;
                    case ColumnsFor.RingGamesStartingHandsHands:
                        return _Hands;
                    case ColumnsFor.RingGamesPositionsStartingHands:
                        return _ringGamesStartingHands;
                    case ColumnsFor.RingGamesPositionsHands:
                        return _Hands;
                    case ColumnsFor.Hands:
                        return _Hands;
                    case ColumnsFor.RingGamesHands:
                        return _Hands;
                    case ColumnsFor.RingGamesSessions:
                        return _ringGamesSessions;
                    case ColumnsFor.RingGamesStartingHands:
                        return _ringGamesStartingHands;
                    case ColumnsFor.RingGamesSummary:
                        return _ringGamesSummary;
                    case ColumnsFor.RingGamesPositions:
                        return _ringGamesPositions;
                    case ColumnsFor.TTournaments:
                        return _TTournaments;
                    case ColumnsFor.THands:
                        return _THands;
                    case ColumnsFor.TSummary:
                        return _TSummary;
                    case ColumnsFor.TStartingHands:
                        return _ringGamesStartingHands;
                    case ColumnsFor.TStartingHandsHands:
                        return _THands;
                    case ColumnsFor.BadugiSummary:
                        return _BadugiSummaryAvailableColumns;
                    case ColumnsFor.BadugiSessions:
                        return _BadugiSessionsAvailableColumns;
                    case ColumnsFor.BadugiHands:
                        return _BadugiHandsAvailableColumns;
                    case ColumnsFor.BadugiHandsHands:
                        return _BadugiHandsAvailableColumns;
                    case ColumnsFor.TDSummary:
                        return _TDSummaryAvailableColumns;
                    case ColumnsFor.TDSessions:
                        return _TDSessionsAvailableColumns;
                    case ColumnsFor.TDHands:
                        return _TDHandsAvailableColumns;
                    case ColumnsFor.TDHandsHands:
                        return _TDHandsAvailableColumns;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Rebuilds the selection from scratch: the list is cleared and _generatedColumns is reset
        /// to zero before parsing, and a null string throws on Split. Names are trimmed, so "Date,
        /// Pot ,Bogus" looks up "Date", "Pot" and "Bogus". Each key that is found is added in that
        /// order and a missing one is skipped. A name repeated in the string is added twice.
        /// </summary>
        public void SetSelection(string selection)
        {
            _currentColSelection.Clear();
            _generatedColumns = 0;
            foreach (string c in selection.Split(','))
            {
                if (Columns.ContainsKey(c.Trim()))
                    _currentColSelection.Add(Columns[c.Trim()]);
            }
        }
    }
}
