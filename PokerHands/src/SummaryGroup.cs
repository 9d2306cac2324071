using System.Collections.Generic;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Holds a title and two string lists; nothing here ties the lists together or checks that
    /// their lengths match.
    /// </summary>
    public class SummaryGroup
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Starts null, as does _rowValues, until a list is assigned.
        /// </summary>
        private List<string> _rowTitles;
        public List<string> rowTitles
        {
            get { return _rowTitles; }
            set { _rowTitles = value; }
        }

        private List<string> _rowValues;
        public List<string> RowValues
        {
            get { return _rowValues; }
            set { _rowValues = value; }
        }
    }
}
