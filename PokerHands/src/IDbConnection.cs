/*
 * Abstracts a database connection: opening and closing it, switching databases, reading the schema
 * version, and building commands and parameters. It also runs select, scalar and insert queries.
 * Inside this namespace, the name refers to this interface and not to System.Data.IDbConnection.
 */
using System.Data.Common;
using System.Data;

namespace PokerHands
{
    public interface IDbConnection
    {
        bool IsOpen();
        string getDbName();
        string getDbInternalName();
        int getSchemaVersion();
        bool Open();
        bool Close();
        bool ChangeDatabase(string dbInternalName);
        int LastInsertID();
        int LastInsertID(string serial);
        DbConnection getDbConnection();        
        DbCommand CreateCommand(string query);
        DbParameter CreateParameter(string parameterName, DbType parameterType, object value);
        
        DbDataReader SelectQuery(string query);
        object SelectScalar(string query);
        int InsertQuery(string query);
    }
}
