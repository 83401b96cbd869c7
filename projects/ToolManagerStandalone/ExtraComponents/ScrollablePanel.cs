using System.Drawing;
using System.Windows.Forms;

namespace ToolManager.ExtraComponents
{
    /// <summary>
    /// A panel that scrolls only when its owner sets AutoScrollPosition (mouse wheel, scroll
    /// bars). Focusing a child control does not scroll it into view, so side-by-side lists in the
    /// panel keep their common position.
    /// </summary>
    public class ScrollablePanel : Panel
    {
        public ScrollablePanel()
        {
            DoubleBuffered = true;
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            return DisplayRectangle.Location;
        }
    }
}
