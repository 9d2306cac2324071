/*
 * Wraps a Jet OLE DB connection to database.mdb in the application's startup folder and runs raw
 * SQL text through one shared OleDbDataAdapter, whose select and insert commands are reused on
 * each call. InsertQuery needs Connect to have opened the connection first, while SelectQuery
 * relies on Fill, which opens and closes a closed connection itself. The query methods swallow
 * exceptions and return null or 0, and the static helpers escape quotes for SQL literals and parse
 * numbers in en-US format.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

namespace PokerHands
{
	public class Database
	{
		private string _path;
        private static CultureInfo _culture;
		private OleDbConnection _connection;
		private OleDbDataAdapter _oleDbDataAdapter;
		private OleDbCommand _oleDbSelectCommand;
		private OleDbCommand _oleDbInsertCommand;
		private OleDbCommand _oleDbUpdateCommand;
		private OleDbCommand _oleDbDeleteCommand;

		public Database()
		{
			// Connection
			_path = Application.StartupPath + "\\database.mdb";

			_connection = new
            OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _path);
            // Static but assigned here, so drToFloat depends on a Database having been
            // constructed; until then the parse throws and 0 is returned.
            _culture = new CultureInfo("en-US");
			// Local database

			_oleDbDataAdapter = new OleDbDataAdapter();

			_oleDbDataAdapter.InsertCommand = new OleDbCommand();
			_oleDbDataAdapter.SelectCommand = new OleDbCommand();
			_oleDbDataAdapter.UpdateCommand = new OleDbCommand();

			_oleDbDeleteCommand = new OleDbCommand();
			// These fields alias the adapter's own command objects, so setting CommandText through
			// either name changes the same command.
			_oleDbInsertCommand = _oleDbDataAdapter.InsertCommand;
			_oleDbSelectCommand = _oleDbDataAdapter.SelectCommand;
			_oleDbUpdateCommand = _oleDbDataAdapter.UpdateCommand;
		}

        public OleDbConnection Connection { get { return _connection; } }


		public DataTable SelectQuery(string s)
		{
			try
			{
				DataSet ds = new DataSet();

				_oleDbDataAdapter.SelectCommand.CommandText = s;

				// Initialisation de l’objet OleDbCommand
				_oleDbDataAdapter.SelectCommand.Connection = _connection;

				// Installation de la requête finale
				_oleDbDataAdapter.Fill(ds);

				// Only the first result table is returned; null means either that no table was
				// produced or that the query failed.
				if (ds.Tables.Count > 0)
				{
					return ds.Tables[0];
				}

				return null;
			}
			catch
			{
				return null;
			}
		}
        public static string sqlEscapeString(string s)
        {
            // Doubles each single quote for use inside a quoted literal, e.g. O'Neil becomes
            // O''Neil.
            return s.Replace("'", "''");
        }

        public static float drToFloat(object o)
        {
            try
            {
                return float.Parse(o.ToString(), _culture.NumberFormat);
            }
            catch
            {
                return 0;
            }
        }

		public int InsertQuery(string s)
		{
			try
			{
				_oleDbDataAdapter.InsertCommand.CommandText = s;
				// Initialisation de l’objet OleDbCommand
				_oleDbDataAdapter.InsertCommand.Connection = _connection;

				// Returns the affected row count, and 0 also stands for any failure, such as a
				// connection that Connect never opened.
				return _oleDbDataAdapter.InsertCommand.ExecuteNonQuery();
			}
			catch
			{
				return 0;
			}
		}

		public bool Connect()
		{
			try
			{
				_connection.Open();
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool Disconnect()
		{
			try
			{
				_connection.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
