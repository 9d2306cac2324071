/*
 * Playback subclass whose constructor hides each control placed on the form's table picture; both
 * overridden methods are empty.
 */
namespace PokerHands
{
    class PlaybackOnGame : Playback
    {
        public override void GetInitialConditions()
        {}

        public override void nativeLogToFTP(){}

        public PlaybackOnGame(frmHandPlayback frm)
        {
            foreach (System.Windows.Forms.Control ctrl in frm.picPokerTable.Controls)
            {
                ctrl.Visible = false;
            }
        }
    }
}
