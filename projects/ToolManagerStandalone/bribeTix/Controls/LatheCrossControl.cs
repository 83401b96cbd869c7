using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using bribeTix.Properties;

namespace bribeTix.Controls
{
    public partial class LatheCrossControl : UserControl
    {
        // Define the rectangle that marks the general location of clickable zones
        private Rectangle HQ1ClickZone;
        private Rectangle HQ2ClickZone;
        private Rectangle HQ3ClickZone;
        private Rectangle HQ4ClickZone;

        private Rectangle VQ1ClickZone;
        private Rectangle VQ2ClickZone;
        private Rectangle VQ3ClickZone;
        private Rectangle VQ4ClickZone;

        // Add an event that will be fired when the crosshair is clicked
        public event EventHandler HQ1Click;
        public event EventHandler HQ2Click;
        public event EventHandler HQ3Click;
        public event EventHandler HQ4Click;


        public event EventHandler VQ1Click;
        public event EventHandler VQ2Click;
        public event EventHandler VQ3Click;
        public event EventHandler VQ4Click;

        public event EventHandler<string> ZoneClicked;

        private float _FontScaleFactor;

        private Size _DesignSize;
        private SizeF _Factor;


        private Font defaultFont;

        public LatheCrossControl()
        {
            InitializeComponent();

            GetTheScalingFactor();

            // Only the width is stored here; _Factor.Height is left unset.
            _Factor.Width = (float)this.Width;

            // Initialize the clickable zones
            InitializeClickZones();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            InitializeClickZones();
        }

        private void GetTheScalingFactor()
        {

            Graphics g = CreateGraphics();
            float dpiX = g.DpiX; // This represents the horizontal DPI
            float dpiY = g.DpiY; // This represents the vertical DPI
        }

        private void InitializeClickZones()
        {

            // The zones are laid out for the 110x110 design size and scaled by width alone, so a
            // control 220 wide doubles every zone, for example VQ1 at 112,10 with size 36x60. They
            // are computed in the constructor and again whenever the control is resized.
            float scaleFactor = Width / 110.0f;
            VQ1ClickZone = new Rectangle((int)(56 * scaleFactor), (int)(5 * scaleFactor), (int)(18 * scaleFactor), (int)(30 * scaleFactor));
            VQ2ClickZone = new Rectangle((int)(35 * scaleFactor), (int)(5 * scaleFactor), (int)(18 * scaleFactor), (int)(30 * scaleFactor));
            VQ3ClickZone = new Rectangle((int)(35 * scaleFactor), (int)(75 * scaleFactor), (int)(18 * scaleFactor), (int)(30 * scaleFactor));
            VQ4ClickZone = new Rectangle((int)(56 * scaleFactor), (int)(75 * scaleFactor), (int)(18 * scaleFactor), (int)(30 * scaleFactor));
            HQ1ClickZone = new Rectangle((int)(75 * scaleFactor), (int)(35 * scaleFactor), (int)(30 * scaleFactor), (int)(18 * scaleFactor));
            HQ2ClickZone = new Rectangle((int)(5 * scaleFactor), (int)(35 * scaleFactor), (int)(30 * scaleFactor), (int)(18 * scaleFactor));
            HQ3ClickZone = new Rectangle((int)(5 * scaleFactor), (int)(55 * scaleFactor), (int)(30 * scaleFactor), (int)(18 * scaleFactor));
            HQ4ClickZone = new Rectangle((int)(75 * scaleFactor), (int)(56 * scaleFactor), (int)(30 * scaleFactor), (int)(18 * scaleFactor));
            
            // The handler is subscribed here once; a later call replaces the subscription.
            this.Click -= LatheCrossUserControl_Click;
            this.Click += LatheCrossUserControl_Click;
        }


        private void LatheCrossUserControl_Click(object sender, EventArgs e)
        {
            // This cast relies on the Click event passing MouseEventArgs, which is the case for a
            // mouse click on a UserControl.
            MouseEventArgs me = (MouseEventArgs)e;
            // The zones are tested in order and the first match wins. A point outside every zone
            // raises no event.
            if (VQ1ClickZone.Contains(me.Location))
            {
                OnZoneClicked("VQ1");
            }
            else if (VQ2ClickZone.Contains(me.Location))
            {
                OnZoneClicked("VQ2");
            }
            else if (VQ3ClickZone.Contains(me.Location))
            {
                OnZoneClicked("VQ3");
            }
            else if (VQ4ClickZone.Contains(me.Location))
            {
                OnZoneClicked("VQ4");
            }
            else if (HQ1ClickZone.Contains(me.Location))
            {
                OnZoneClicked("HQ1");
            }
            else if (HQ2ClickZone.Contains(me.Location))
            {
                OnZoneClicked("HQ2");
            }
            else if (HQ3ClickZone.Contains(me.Location))
            {
                OnZoneClicked("HQ3");
            }
            else if (HQ4ClickZone.Contains(me.Location))
            {
                OnZoneClicked("HQ4");
            }
        }


        protected virtual void OnZoneClicked(string zoneName)
        {
            // The zone name string, for example "VQ3", is the only detail passed to subscribers;
            // the per-zone events such as HQ1Click are never raised here.
            ZoneClicked?.Invoke(this, zoneName);
        }
    }
}
