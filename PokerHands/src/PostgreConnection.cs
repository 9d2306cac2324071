/*
 * Wraps an Npgsql connection built from a stored connection string. It can switch to a named
 * database and caches that database's display name and schema version from the first row of the
 * metadata table. Open and ChangeDatabase both refresh that cache through getMetadata, and
 * getDbName reloads only the name when the cache is empty. The _isopen flag gates the query
 * helpers, which return null or 0 while closed and otherwise let Npgsql exceptions through. Open,
 * Close and the name lookups instead catch errors and report false or an empty string.
 */
using System;
using Npgsql;
using System.Data.Common;
using System.Data;

namespace PokerHands
{
	public class PostgreConnection : IDbConnection
	{
		private NpgsqlConnection conn;
		private bool _isopen;
        /// <summary>
        /// Stays 0 until getMetadata reads a metadata row.
        /// </summary>
        private int _schemaVersion;
        private string _connectionString;
        private string _dbInternalName;
        private string _dbName = "";

        public PostgreConnection(string connectionString, string dbInternalName)
        {
            _connectionString = connectionString;
            _dbInternalName = dbInternalName;
        }

        public int getSchemaVersion()
        {
            return _schemaVersion;
        }

        public string getDbInternalName()
        {
            if (_isopen)
                try
                {
                    // Reports the database the live connection is currently on, not the stored
                    // _dbInternalName.
                    return conn.Database;
                }
                catch
                {
                    return "";
                }
            else
                return "";
        }

        public string getDbName()
        {
            if (String.IsNullOrEmpty(_dbName))
            {
                if (_isopen)
                {
                    try
                    {
                        string query = "SELECT database_name FROM metadata LIMIT 1";
                        NpgsqlCommand cmd2 = new NpgsqlCommand(query, conn);
                        // Cached so later calls skip the query; a closed connection or failed
                        // lookup leaves the cache empty and returns an empty string.
                        _dbName = (string)cmd2.ExecuteScalar();
                        cmd2.Dispose();
                        return _dbName;
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                    return "";
            }
            else
                return _dbName;
        }

        public bool IsOpen()
        {
            return _isopen;
        }

        public DbConnection getDbConnection()
        {
            return conn;
        }
        public bool ChangeDatabase(string dbInternalName)
        {
            if (_isopen)
            {
                try
                {
                    conn.ChangeDatabase(dbInternalName);
                    // Recorded only after the switch succeeds, then the cached name and version
                    // are reloaded for the new database.
                    _dbInternalName = dbInternalName;
                    getMetadata();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Errors are swallowed, and a missing row leaves the previous name and version in place,
        /// so a failed read looks the same as an unchanged one.
        /// </summary>
        private void getMetadata()
        {
            try
            {
                string query = "SELECT database_name, database_schema_version FROM metadata LIMIT 1";
                NpgsqlCommand cmd2 = new NpgsqlCommand(query, conn);
                NpgsqlDataReader r = cmd2.ExecuteReader();
                if (r.Read())
                {
                    _dbName = (string)r["database_name"];
                    _schemaVersion = (int)r["database_schema_version"];
                }
                r.Close();
                cmd2.Dispose();
            }
            catch
            {
            }
        }

		public bool Open()
		{
			try
			{
				// Each call builds a fresh NpgsqlConnection from the stored string and replaces
				// conn.
				conn = new NpgsqlConnection(_connectionString);
				conn.Open();

				if (!String.IsNullOrEmpty(_dbInternalName))
				{
					// Set before the switch; if ChangeDatabase throws, the catch resets it to
					// false.
					_isopen = true;
					conn.ChangeDatabase(_dbInternalName);
                    getMetadata();
				}
				_isopen = true;
				return true;
			}
			catch
			{
				_isopen = false;
				return false;
			}
		}

		public bool Close()
		{
			try
			{
				conn.Close();
				// Clears the pooled connections for this connection's string, so the physical
				// connection is dropped as well as returned.
				NpgsqlConnection.ClearPool(conn);
				conn.Dispose();
				_isopen = false;
				return true;
			}
			catch
			{
				return false;
			}
		}

        public int LastInsertID(string serial)
		{
            // CURRVAL gives the value last generated in this session for the named sequence, so it
            // must run on the same connection as the insert.
            string query = "SELECT CURRVAL(CAST(@serial AS regclass))";
            NpgsqlCommand cmd2 = new NpgsqlCommand(query, conn);
            cmd2.Parameters.Add(new NpgsqlParameter("serial", serial));
            // The bigint result is unboxed as Int64 and then narrowed to int.
            int lastvalue = (int)(Int64)cmd2.ExecuteScalar();
            cmd2.Dispose();
            return lastvalue;
		}

        public int LastInsertID()
        {
            return 0;
        }

        public DbCommand CreateCommand(string query)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(query, conn);
            return cmd;
        }

        public DbParameter CreateParameter(string parameterName, DbType parameterType, object value)
        {
            NpgsqlParameter p = new NpgsqlParameter(parameterName, parameterType);
            p.Value = value;
            return p;
        }

        public DbDataReader SelectQuery(string query)
        {

            if (_isopen)
            {
                NpgsqlCommand cmd = new NpgsqlCommand(query, conn);
                NpgsqlDataReader r = cmd.ExecuteReader();
                // The command is disposed while its reader is still returned; the caller must
                // close the reader.
                cmd.Dispose();
                return r;
            }
            return null;
        }

        public object SelectScalar(string query)
        {
            if (_isopen)
            {
                NpgsqlCommand cmd = new NpgsqlCommand(query, conn);
                object o = cmd.ExecuteScalar();
                cmd.Dispose();
                return o;
            }
            return null;
        }

        public int InsertQuery(string query)
        {
            if (_isopen)
            {
                NpgsqlCommand cmd = new NpgsqlCommand(query, conn);
                // Returns the affected row count; exceptions are not caught here.
                return cmd.ExecuteNonQuery();
            }
            return 0;
        }
	}
}
