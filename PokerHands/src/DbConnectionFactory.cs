/*
 * Builds a database connection from the descriptor's Type string. PostgreSQL gets a connection
 * string filled from Config, SQLCompactServer gets a compact connection, and any other type yields
 * null.
 */
using System;
using System.Text;
using System.Data;

namespace PokerHands
{
    public class DbConnectionFactory
    {
        public static IDbConnection CreateConnection(PokerHandsDBInfo i, Config config)
        {
            if (i.Type == "PostgreSQL")
            {
                // Placeholders 0–3 are filled from Config on the next line; the database name
                // stays fixed at template1.
                string str = @"Server={0};Port={1};Userid={2};Password={3};Database=template1;Pooling=true;MinPoolSize=1;MaxPoolSize=20;Timeout=15;SslMode=Disable";
                str = String.Format(str, config.PostgreSQLAddress, config.PostgreSQLPort, config.PostgreSQLUser, config.PostgreSQLPwd);
                string dbPath = null;
                if (!String.IsNullOrEmpty(i.Path))
                {
                    // Removes every "%postgre%\" occurrence, so "%postgre%\hands" becomes "hands";
                    // an empty or null Path leaves dbPath null.
                    dbPath = i.Path.Replace("%postgre%\\", "");
                }
                return new PostgreConnection(str, dbPath);
            }
            else if (i.Type == "SQLCompactServer")
            {
                return new SqlCompactConnection("");
            }
            // Callers must check for null when the Type is unrecognized.
            return null;
        }
    }
}
