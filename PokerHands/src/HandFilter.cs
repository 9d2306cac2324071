/*
 * Holds a user's hand-list filter choices, read from Windows Forms list controls, plus a shared
 * map from display column names to SQL column expressions. The set methods copy checked or listed
 * entries into arrays and store null when nothing is selected. The column list is the exception:
 * it falls back to a copy of the default columns. The static Columns map is shared by every
 * instance and is filled on its first read. Queries run through executeFilteredQuery with a
 * connection and a player id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;

namespace PokerHands
{
    [Serializable()]
    public partial class HandFilter
    {
        #region Static fields

        /// <summary>
        /// Backing store for Columns; it stays empty until that property is first read.
        /// </summary>
        private static Dictionary<string, string> _columns = new Dictionary<string, string>();
        /// <summary>
        /// Every entry here is a key in Columns, so each default column resolves to a SQL
        /// expression.
        /// </summary>
        public static String[] defaultColSelection = { "Timestamp", "Platform", "Stakes", "Type", "Money", "Pot", "Position", "Rake", "ID" };

        #endregion

        #region Fields (public)

        /// <summary>
        /// Each flag pairs with the selection array below it; a null selection means nothing was
        /// checked.
        /// </summary>
        public bool platformFilter;
        public String[] platformSelection;

        public bool stakesFilter;
        public String[] stakesSelection;

        public bool typeFilter;
        public String[] typeSelection;

        public String[] colSelection;

        public int[] handValueSelection;

        public bool dates;
        public DateTime dateFrom;
        public DateTime dateTo;

        public bool showPlayMoney;

        public String startingHand;

        public bool hideWhenNoFlop;

        #endregion

        #region Constructors

        /// <summary>
        /// All filters start switched off, and the selections start null. dateFrom, dateTo and
        /// startingHand keep their type defaults.
        /// </summary>
        public HandFilter() {
            this.platformFilter = false;
            this.platformSelection = null;
            this.stakesFilter = false;
            this.stakesSelection = null;
            this.typeFilter = false;
            this.typeSelection = null;
            this.colSelection = null;
            this.handValueSelection = null;
            this.dates = false;

            this.showPlayMoney = false;

            this.hideWhenNoFlop = false;
        }

        #endregion

        public static Dictionary<string, string> Columns
        {
            get
            {
                // The map is filled on the first read. Later reads return the same shared
                // dictionary, so a change made through one caller is seen by all.
                if (_columns.Count == 0) {
                    _columns.Add("Platform", "p.platform_name");
                    _columns.Add("Timestamp", "h.hand_timestamp");
                    _columns.Add("ID", "h.hand_external_id");
                    _columns.Add("Flop1", "h.hand_flop1");
                    _columns.Add("Flop2", "h.hand_flop2");
                    _columns.Add("Flop3", "h.hand_flop3");
                    _columns.Add("Turn", "h.hand_turn");
                    _columns.Add("River", "h.hand_river");
                    _columns.Add("Hand Status", "h.hand_see");

                    _columns.Add("Type", "h.hand_type");
                    _columns.Add("Stakes", "h.hand_stakes");
                    _columns.Add("Play Money", "h.hand_playmoney");
                    _columns.Add("Pot", "h.hand_pot");
                    _columns.Add("Nb Players", "h.hand_nb_players");
                    _columns.Add("Table", "h.hand_table");

                    // Player's info
                    _columns.Add("Money", "hp.hp_moneywon");
                    _columns.Add("Rake", "hp.hp_rake");
                    _columns.Add("Hand", "hp.hp_hand_value");
                    _columns.Add("Position", "hp.hp_position");

                    _columns.Add("Saw", "hp.hp_see");
                    _columns.Add("PFR", "hp.hp_pfr");
                    _columns.Add("CPFR", "hp.hp_cpfr");
                    _columns.Add("RFI", "hp.hp_rfi");
                    _columns.Add("CCPF", "hp.hp_ccpf");
                    _columns.Add("VP$IP", "hp.hp_vpip");
                    
                }

                return _columns;
            }
        }

        #region Methods (public)

        public void setPlatformSelection(CheckedListBox lb)
        {
            platformSelection = checkedListBoxToStringArray(lb);
        }

        public void setStakesSelection(CheckedListBox lb)
        {
            stakesSelection = checkedListBoxToStringArray(lb);
        }

        public void setTypeSelection(CheckedListBox lb)
        {
            typeSelection = checkedListBoxToStringArray(lb);
        }

        public void setColSelection(ListBox lb)
        {
            if (lb != null && lb.Items.Count > 0)
            {
                colSelection = listBoxToStringArray(lb);
            }
            else {
                // The defaults are copied element by element, so later edits to colSelection leave
                // defaultColSelection unchanged. This branch runs for a null control or an empty
                // one.
                colSelection = new string[defaultColSelection.Length];

                for (int i = 0; i < defaultColSelection.Length; i++)
                {
                    colSelection[i] = defaultColSelection[i];
                }
                
            }
        }

        public void setHandValueSelection(int handvalue) {
            this.handValueSelection = new int[] { handvalue };
        }

        /// <summary>
        /// An empty check state stores null rather than an empty array, the same as the
        /// checked-list helpers.
        /// </summary>
        public void setHandValueSelection(ListView lv) {
            
            if(lv.CheckedItems.Count > 0) {
                int i = 0;
                int[] buff = new int[lv.CheckedItems.Count];

                foreach (int index in lv.CheckedIndices)
                {
                    // Each checked item's Tag must hold a boxed int, or the unboxing cast throws
                    // InvalidCastException. Values are stored in CheckedIndices order; for
                    // example, checked rows 2 and 5 give their two tags in that order.
                    buff[i] = (int)lv.Items[index].Tag;
                    i++;
                }

                this.handValueSelection = buff;
            }
            else
            {
                this.handValueSelection = null;
            }

        }

        /// <summary>
        /// Takes every item, not only the selected ones, so the list box acts as an ordered column
        /// picker. Each item must be a string, or the cast throws InvalidCastException.
        /// </summary>
        private static String[] listBoxToStringArray(ListBox lb)
        {
            if (lb.Items.Count > 0)
            {
                int i = 0;
                string[] buff = new String[lb.Items.Count];

                foreach (Object item in lb.Items)
                {
                    buff[i] = (string)item;
                    i++;
                }

                return buff;
            }
            else
            {
                return null;
            }
        }
        private static String[] checkedListBoxToStringArray(CheckedListBox lb)
        {
            if (lb.CheckedItems.Count > 0)
            {
                int i = 0;
                string[] buff = new String[lb.CheckedItems.Count];

                // Walks the checked indices and reads their text from Items, so the result keeps
                // the list's order.
                foreach (int index in lb.CheckedIndices)
                {
                    buff[i] = (string)lb.Items[index];
                    i++;
                }

                return buff;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards to the overload that takes a string, passing an empty string as that argument.
        /// </summary>
        public DbDataReader executeFilteredQuery(IDbConnection db, int player_id) {
            return executeFilteredQuery(db, "", player_id);
        }

        #endregion 
    }
}
