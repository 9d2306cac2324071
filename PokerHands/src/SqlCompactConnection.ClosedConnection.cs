using System.Data;
using System.Data.Common;

namespace PokerHands
{
    /// <summary>
    /// No SQL Server Compact engine is available, so Open fails the way PostgreConnection.Open
    /// does when it cannot connect (false, not open), and everything else behaves as a closed
    /// connection: no names, no commands, no results.
    /// </summary>
    public partial class SqlCompactConnection
    {
        public bool Open()
        {
            _isopen = false;
            return false;
        }

        public bool Close()
        {
            return false;
        }

        public string getDbName()
        {
            return "";
        }

        public string getDbInternalName()
        {
            return "";
        }

        public int getSchemaVersion()
        {
            return 0;
        }

        public bool ChangeDatabase(string dbInternalName)
        {
            return false;
        }

        public int LastInsertID()
        {
            return 0;
        }

        public DbConnection getDbConnection()
        {
            return null;
        }

        public DbCommand CreateCommand(string query)
        {
            return null;
        }

        public DbParameter CreateParameter(string parameterName, DbType parameterType, object value)
        {
            return null;
        }

        public DbDataReader SelectQuery(string query)
        {
            return null;
        }

        public object SelectScalar(string query)
        {
            return null;
        }

        public int InsertQuery(string query)
        {
            return 0;
        }
    }
}
