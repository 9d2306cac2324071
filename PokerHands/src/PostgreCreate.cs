/*
 * Creates a new PostgreSQL database and fills it from a SQL script embedded in the assembly. The
 * constructor loads the script once and splits it into statements. Create then opens a connection
 * through DbConnectionFactory, checks the database name and issues CREATE DATABASE. It switches
 * the connection to the new database and runs the middle statements in order. Last, it formats the
 * final statement with the display name and version values and runs it. Path serves as the
 * database name, while Name is used only inside that last statement.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;
using System.Data.Common;
using System.Data.SqlTypes;


namespace PokerHands
{
    public class PostgreCreate : IDbCreate
    {

        /// <summary>
        /// Filled by the constructor and reused by Create. Create overwrites the last entry with
        /// its formatted text, so a second call on the same instance formats a statement that has
        /// already been formatted.
        /// </summary>
        string[] sqlqueries;
        string Path;
        string Name;
        public PostgreCreate(string Path, string Name)
        {
            this.Path = Path;
            this.Name = Name;

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream;

            // GetManifestResourceStream returns null when no resource has this name, and the next
            // line would then throw a NullReferenceException.
            stream = assembly.GetManifestResourceStream("PokerHands.Resources.PostgreDatabaseSchema.sql");
            byte[] Buffer = new byte[stream.Length];
            stream.Position = 0;
            stream.Read(Buffer, 0, (int)stream.Length);

            string sqlStatements = Encoding.UTF8.GetString(Buffer);

            // CRLF pairs and tabs are removed rather than replaced with spaces, so the script must
            // carry its own spacing between tokens; a lone "\n" stays in place.
            sqlStatements = sqlStatements.Replace("\r\n", "").Replace("\t", "");

            // Splitting on every ';' means a semicolon inside a string literal would split a
            // statement; RemoveEmptyEntries drops the empty piece after a trailing ';'.
            sqlqueries = sqlStatements.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Accepts only names made of letters, digits, '_' and '$' that do not start with a digit
        /// or '$'; for example "poker_db1" passes, while "1db", "my-db" and an empty string fail.
        /// </summary>
        private static bool IsPlainIdentifier(string name)
        {
            if (string.IsNullOrEmpty(name) || char.IsDigit(name[0]) || name[0] == '$')
                return false;
            foreach (char ch in name)
            {
                if (!char.IsLetterOrDigit(ch) && ch != '_' && ch != '$')
                    return false;
            }
            return true;
        }

        public void Create(Config config)
        {
            IDbConnection dbcon = null;

            PokerHandsDBInfo pi = new PokerHandsDBInfo();
            pi.Type = "PostgreSQL";

            // The factory picks the PostgreSQL connection from pi.Type; Open is tried only when
            // the connection is not already open.
            dbcon = DbConnectionFactory.CreateConnection(pi, config);

            if (!dbcon.IsOpen())
            {
                if (!dbcon.Open())
                {
                    throw new Exception("Cannot establish a connection to the specified PostgreSQL server.\r\n" +
                        "Server: " + config.PostgreSQLAddress + ":" + config.PostgreSQLPort +
                        "\r\nUser: " + config.PostgreSQLUser + "\r\nPlease check your PostgreSQL settings in the program options.");
                }
            }

            // The name is inserted into the SQL text unquoted, so it must pass this check first;
            // PostgreSQL folds unquoted identifiers to lower case.
            if (!IsPlainIdentifier(Path))
            {
                dbcon.Close();
                throw new Exception("PokerHands could not create PostgreSQL database with path \\" + Path + "\r\n" +
                    "This name might be already taken or is a PostgreSQL reserved word.\r\n" +
                    "If you have another program currently accessing PostgreSQL such as pgAdmin III or another" +
                    " poker tracking software, please close them and try again.\r\n\r\nInternal message: invalid database name");
            }

            string sql = string.Format("CREATE DATABASE {0} WITH ENCODING = 'UTF8'", Path);
            DbCommand cmd = dbcon.CreateCommand(sql);

            try { cmd.ExecuteNonQuery(); }
            catch (Exception ex)
            {
                // Closed, or the open connection on template1 makes every later CREATE DATABASE fail.
                dbcon.Close();
                throw new Exception("PokerHands could not create PostgreSQL database with path \\" + Path + "\r\n" +
                    "This name might be already taken or is a PostgreSQL reserved word.\r\n" +
                    "If you have another program currently accessing PostgreSQL such as pgAdmin III or another" +
                    " poker tracking software, please close them and try again.\r\n\r\nInternal message: " + ex.Message);
            }
            // The remaining statements must run inside the new database, so the connection is
            // switched before the loop.
            if (!dbcon.ChangeDatabase(Path)) 
                throw new Exception("Unexpected error upon creation of database. Database could not be changed.");

            // Runs only the middle entries: with five statements, indexes 1, 2 and 3 run here,
            // index 0 is never run and index 4 runs after formatting.
            for (int i = 1; i < sqlqueries.Length - 1; i++)
            {
                cmd.Dispose();
                cmd = dbcon.CreateCommand(sqlqueries[i]);

                try { cmd.ExecuteNonQuery(); }
                catch (Exception ex) { throw new Exception("Unexpected error during database creating. A query could not be run.\r\nMessage:" + ex.Message); }
            }

            // Doubling single quotes lets the name sit inside a quoted SQL literal; for example,
            // O'Neil becomes O''Neil. A null Name is formatted as an empty string.
            string safeName = Name == null ? null : Name.Replace("'", "''");
            // The last statement is a format string: {0} takes the name, {1} the schema version
            // and {2} the program version, so any literal brace in it must be doubled.
            sqlqueries[sqlqueries.Length - 1] = string.Format(sqlqueries[sqlqueries.Length - 1], safeName, Globals.DatabaseSchemaVersion, Globals.Version);

            cmd.Dispose();
            cmd = dbcon.CreateCommand(sqlqueries[sqlqueries.Length - 1]);

            try { cmd.ExecuteNonQuery(); }
            catch { throw new Exception("Unexpected error during database creating. A query could not be run."); }

            cmd.Dispose();
            dbcon.Close();
        }
    }
}
