using System;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Presents the handle of another program's window as an owner for a form.
    /// </summary>
    public class WindowWrapper : IWin32Window
    {
        private IntPtr _hwnd;

        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
