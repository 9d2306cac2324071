using System;
using System.Windows.Forms;

namespace PokerHands
{
    static class Program
    {
        /// <summary>
        /// The program's start. A beta stops here once Globals.BetaEnd has passed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            if (Globals.Beta && DateTime.Now > Globals.BetaEnd)
            {
                MessageBox.Show("This beta version of PokerHands has expired on " + Globals.BetaEnd.ToShortDateString() + ".", "PokerHands", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Application.Run(new frmMain());
        }
    }
}
