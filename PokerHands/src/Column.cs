/*
 * Holds the settings for one data grid column: header text, a database column name, a column type
 * fixed once constructed, a description, a count of columns generated for one stat, and flags for
 * default, mandatory and hidden mandatory identifier columns. The constructors differ only in
 * which fields they fill. Those taking a database name set Description to an empty string, while
 * the shorter ones copy the header text into Description unless a description is passed. Fields a
 * constructor does not touch keep their language defaults.
 */
using System.Windows.Forms;

namespace PokerHands
{
    //a class for data grid columns
    public class Column
    {
        private string _HeaderText;
        private bool _MandatoryHiddenIdentifier;
        private bool _IsDefault;
        private bool _Mandatory;
        private string _dbName;
        private string _Description; //a custom description for the group box drop down menu
        /// <summary>
        /// Every constructor except the parameterless one sets this, using 1 when no count is
        /// passed; the parameterless one leaves it at 0.
        /// </summary>
        private int _GeneratedColumns; //how many columns should be generated for a single stat?
        private ColumnType _ColumnType; //Determins if a checkbox appears when selecting the column

        public bool MandatoryHiddenIdentifier
        {
            get {
                return _MandatoryHiddenIdentifier; 
            }
            set { 
                _MandatoryHiddenIdentifier = value; 
            }
        }
        /// <summary>
        /// Read-only, so a column's type can only be chosen through a constructor; the
        /// parameterless constructor leaves it at the enum's default value.
        /// </summary>
        public ColumnType ColType
        {
            get { 
                return _ColumnType; 
            }
        }
        public string Description
        {
            get {
                return _Description; 
            }
            set
            {
                _Description = value;
            }

        }
        public int GeneratedColumns
        {
            get { 
                return _GeneratedColumns; 
            }
            set
            {
                _GeneratedColumns = value;
            }
        }
        public string DBName
        {
            get
            {                
                return _dbName;
            }
            set
            {
                _dbName = value;
            }
        }
        public string HeaderText
        {
            get 
            {
                return _HeaderText; 
            }
            set
            {
                _HeaderText = value;
            }
        }
        public bool IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                _IsDefault = value;
            }
        }
        public bool Mandatory
        {
            get
            {
                return _Mandatory;
            }
            set
            {
                _Mandatory = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default (strings null, flags false, GeneratedColumns 0), so
        /// callers must set the public properties afterwards; ColType cannot be set this way.
        /// </summary>
        public Column()
        {

        }
        //full constructor with mandatory columns
        public Column(string headerText, bool mandatoryColumnIdentifier, string dbName)
        {

            // A column built here is always both default and mandatory; the second argument only
            // decides whether it is the hidden identifier column.
            _HeaderText = headerText;
            _IsDefault = true;
            _dbName = dbName;
            _Mandatory = true;
            _MandatoryHiddenIdentifier = mandatoryColumnIdentifier;
            _GeneratedColumns = 1;
            _ColumnType = ColumnType.TextBox;
            _Description = "";
        }

        //Full constructor with all parameters
        public Column(string headerText, bool mandatory, bool isDefault, string dbName, ColumnType columnType)
        {
            _HeaderText = headerText;
            _IsDefault = isDefault;
            _dbName = dbName;
            _Mandatory = mandatory;
            // Only the constructor taking the identifier flag can set this to true; otherwise it
            // changes only through the property.
            _MandatoryHiddenIdentifier = false;
            _GeneratedColumns = 1;
            _ColumnType = columnType;
            _Description = "";
        }
        //Full constructor with generated columns
        public Column(string headerText, bool mandatory, bool isDefault, string dbName, int generatedColumns)
        {
            _HeaderText = headerText;
            _IsDefault = isDefault;
            _dbName = dbName;
            _Mandatory = mandatory;
            _MandatoryHiddenIdentifier = false;
            _GeneratedColumns = generatedColumns;
            _ColumnType = ColumnType.TextBox;
            _Description = "";
        }
        //Full constructor without generated columns
        public Column(string headerText, bool mandatory, bool isDefault, string dbName)
        {
            _HeaderText = headerText;
            _IsDefault = isDefault;
            _dbName = dbName;
            _Mandatory = mandatory;
            _GeneratedColumns = 1;
            _MandatoryHiddenIdentifier = false;
            _ColumnType = ColumnType.TextBox;
            _Description = "";
        }
        //full constructor with generated columns
        public Column(string headerText, ColumnType columnType, int generatedColumns)
        {
            // These header-and-type constructors leave IsDefault, Mandatory and DBName unset, so
            // the column is neither default nor mandatory and has a null database name.
            _HeaderText = headerText;
            _ColumnType = columnType;
            _GeneratedColumns = generatedColumns;
            _Description = headerText;
        }
        //full constructor without generated columns
        public Column(string headerText, ColumnType columnType)
        {
            _HeaderText = headerText;
            _ColumnType = columnType;
            _GeneratedColumns = 1;
            _Description = headerText;
        }
        //full constructor without generated columns with description
        public Column(string headerText, ColumnType columnType, string desc)
        {
            _HeaderText = headerText;
            _ColumnType = columnType;
            _GeneratedColumns = 1;
            _Description = desc;
        }
        //constructor with only header text
        public Column(string headerText)
        {
            _HeaderText = headerText;
            _ColumnType = ColumnType.TextBox;
            _GeneratedColumns = 1;
            _Description = headerText;
        }
        //constructor with only header text and description
        public Column(string headerText, string desc)
        {
            _HeaderText = headerText;
            _ColumnType = ColumnType.TextBox;
            _GeneratedColumns = 1;
            _Description = desc;
        }

        //constructor with header text, description and generated columns
        public Column(string headerText, string desc, int GeneratedColumns)
        {
            _HeaderText = headerText;
            _ColumnType = ColumnType.TextBox;
            _GeneratedColumns = GeneratedColumns;
            _Description = desc;
        }

        //constructor with header text and isDefault
        public Column(string headerText, bool isDefault)
        {
            // A call such as Column("Name", true) resolves to this overload, so a lone bool means
            // isDefault here, not mandatory and not the identifier flag of the three-argument
            // constructor.
            _HeaderText = headerText;
            _ColumnType = ColumnType.TextBox;
            _GeneratedColumns = 1;
            _IsDefault = isDefault;
            _Description = headerText;
        }
        //constructor with header text, description and isDefault
        public Column(string headerText, string desc, bool isDefault)
        {
            _HeaderText = headerText;
            _ColumnType = ColumnType.TextBox;
            _GeneratedColumns = 1;
            _IsDefault = isDefault;
            _Description = desc;
        }

    }
}
