/*
 * Holds program-wide static values: version numbers for the program, database schema and config
 * files, a beta flag with its end date, and an en-US culture kept as a fallback.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace PokerHands
{
    public static class Globals
    {           
        public static int Version = 1100;
        public static int DatabaseSchemaVersion = 6;

        public static bool Beta = true; 
        public static int ConfigFileVersion = 3;
        public static int HudConfigFileVersion = 2;

        public static DateTime BetaEnd = new DateTime(2009, 10, 1);

        // Backup culture: "en-US"
        public static CultureInfo enUS = new CultureInfo("en-US");
    }
}
