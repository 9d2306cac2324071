/*
 * Static state shared across frmMain: the database connection, open hand playback forms, and the
 * single Hud instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using System.Resources;

using System.Data.SQLite;

namespace PokerHands
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        public static IDbConnection DatabaseConnection = null;

        static List<frmHandPlayback> playbackForms = new List<frmHandPlayback>();

        /// <summary>
        /// Creating it loads hud.xml; if loading fails, Hud.Start later returns false.
        /// </summary>
        public static Hud PokerHandsHud = new Hud();

        delegate void showProgressBarDelegate(bool b);
    }
}
