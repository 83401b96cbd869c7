/*
 * Combo box that shows a placeholder cue. Editable styles receive the native CB_SETCUEBANNER
 * message, while DropDownList is owner-drawn and paints the cue itself whenever no item is
 * selected.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace LORLEVEX.Controls.Library
{
    public class WatermarkComboBox : ComboBox
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern Int32 SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, String lParam);

        private const Int32 CB_SETCUEBANNER = 0x1703;

        public WatermarkComboBox()
        {
            // Owner drawing makes OnDrawItem run, and that is what paints the cue in DropDownList
            // style.
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        private string cue;
        
        public string Cue
        {
            get { return cue; }
            set
            {
                cue = value;
                UpdateCue();
            }
        }

        private void UpdateCue()
        {
            if (!IsHandleCreated)
                return;

            //We cannot set the cue on a dropDownList, so redraw as appropriate
            if (this.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                this.Invalidate();
            }
            else
            {
                SendMessage(Handle, CB_SETCUEBANNER, 0, Cue);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A cue set before the handle existed is applied now; an empty cue is skipped.
            if (!String.IsNullOrEmpty(Cue))
                UpdateCue();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            String currentCue = Cue;

            base.OnDrawItem(e);
            // An index of -1 means no item is selected, so the cue is drawn instead of item text.
            if (e.Index > -1)
                currentCue = GetItemText(Items[e.Index]);
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, currentCue, Font, e.Bounds, e.ForeColor, TextFormatFlags.TextBoxControl);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Clearing the text deselects the current item so the cue shows again.
            if (string.IsNullOrEmpty(Text))
                SelectedIndex = -1;
        }
    }
}
