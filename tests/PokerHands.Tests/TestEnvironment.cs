using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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

        /// <summary>
        /// A private field of a form: one of its controls or timers.
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Calls a private handler of a form as its control's event does.
        /// </summary>
        public static void Call(object o, string handler, params object[] args)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Runs a test that changes the settings file, then puts the file back.
        /// </summary>
        public static void KeepingConfig(Action test)
        {
            InstallProgramFiles();
            string file = Path.Combine(Application.StartupPath, "config.xml");
            string saved = File.ReadAllText(file);
            try
            {
                test();
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }

        /// <summary>
        /// Runs an action that opens modal windows (message boxes, dialogs, file dialogs) and gives each new one to
        /// answer, as the user would answer it. One still open when looked at again is cancelled, so no test waits on it.
        /// </summary>
        public static void Answering(Action<Form> answer, Action action)
        {
            List<Form> seen = new List<Form>(), answering = new List<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    List<Form> open = new List<Form>();
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal)
                            open.Add(f);
                    foreach (Form f in open)
                        if (!seen.Contains(f))
                        {
                            // Answered after the tick, so that the timer ticks on in the windows the answer opens.
                            seen.Add(f);
                            answering.Add(f);
                            f.BeginInvoke((Action)(() =>
                            {
                                try
                                {
                                    answer(f);
                                }
                                finally
                                {
                                    answering.Remove(f);
                                }
                            }));
                        }
                        else if (!answering.Contains(f))
                            f.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                action();
            }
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
