/*
 * Text box that shows Cue as a native placeholder through EM_SETCUEBANNER, resending it when the
 * window handle is created so that a cue set earlier still appears.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace LORLEVEX.Controls.Library
{
    public class WatermarkTextBox : TextBox
    {
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, String lp);

        private string cue = "";

        public String Cue
        {
            get { return cue; }
            set { cue = value; updateCue(); }
        }

        private void updateCue()
        {
            const int EM_SETCUEBANNER = 0x1501;

            if (IsHandleCreated == false || cue == null)
                return;

            // wParam 1 keeps the cue visible while the box has focus.
            SendMessage(Handle, EM_SETCUEBANNER, (IntPtr)1, cue);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            updateCue();
        }

    }
}
