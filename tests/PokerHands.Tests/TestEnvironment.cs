using System;
using System.IO;
using System.Windows.Forms;
using Npgsql;
using PokerHands;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PokerHands.Tests
{
    /// <summary>
    /// The program reads config.xml, hud.xml, decks and sounds from Application.StartupPath, which under the test host
    /// is the host's folder: the files the build ships are copied there, fresh for each run.
    /// </summary>
    public static class TestEnvironment
    {
        public const string PgUser = "postgres";
        public const string PgPassword = "postgres";

        static bool installed;

        public static void InstallProgramFiles()
        {
            if (installed)
                return;
            string from = AppDomain.CurrentDomain.BaseDirectory;
            string to = Application.StartupPath;
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string rel = file.Substring(from.Length).TrimStart('/');
                if (!(rel == "config.xml" || rel == "hud.xml" || rel.StartsWith("decks/") || rel.StartsWith("sounds/")))
                    continue;
                if (from.TrimEnd('/') == to.TrimEnd('/'))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(to, rel)));
                File.Copy(file, Path.Combine(to, rel), true);
            }
            Config config = new Config();
            config.PostgreSQLUser = PgUser;
            config.PostgreSQLPwd = PgPassword;
            config.Save();
            installed = true;
        }

        /// <summary>
        /// A new, empty PokerHands database made by PostgreCreate, as the databases dialog makes one.
        /// </summary>
        public static PokerHandsDBInfo CreateDatabase(string name)
        {
            InstallProgramFiles();
            DropDatabase(name);
            new PostgreCreate(name, name).Create(new Config());
            PokerHandsDBInfo info = new PokerHandsDBInfo();
            info.Type = "PostgreSQL";
            info.Path = "%postgre%\\" + name;
            info.Active = true;
            return info;
        }

        public static void DropDatabase(string name)
        {
            NpgsqlConnection.ClearAllPools();
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Userid=" + PgUser + ";Password=" + PgPassword + ";Database=template1;Pooling=false"))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("DROP DATABASE IF EXISTS " + name, conn))
                    cmd.ExecuteNonQuery();
            }
        }
    }
}
