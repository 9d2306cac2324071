using System.Data;
using System.Data.Common;

namespace PokerHands
{
    public partial class SqlCompactConnection
    {
        public string getDbName() { return null; }
        public string getDbInternalName() { return null; }
        public int getSchemaVersion() { return 0; }
        public bool Open() { return false; }
        public bool Close() { return false; }
        public bool ChangeDatabase(string db) { return false; }
        public int LastInsertID() { return 0; }
        public DbConnection getDbConnection() { return null; }
        public DbCommand CreateCommand(string sql) { return null; }
        public DbParameter CreateParameter(string name, DbType type, object value) { return null; }
        public DbDataReader SelectQuery(string sql) { return null; }
        public object SelectScalar(string sql) { return null; }
        public int InsertQuery(string sql) { return 0; }
    }
}
