using System;
using System.Windows.Forms;

namespace JalnoVia.API
{
    /// <summary>
    /// This class is used to set the parent window of the file save dialog box.
    /// This will place the file save dialog box on top of JalnoVia. 
    /// </summary>
    public class GCAppWindow : IWin32Window
    {
        IntPtr win;

        public GCAppWindow()
        {
            // The host window handle is read once, at construction, and Handle returns that stored
            // value.
            win = GCAPI.gc_GetAppWindowHandle();
        }

        public IntPtr Handle
        {
            get { return win; }
        }
    }
}
