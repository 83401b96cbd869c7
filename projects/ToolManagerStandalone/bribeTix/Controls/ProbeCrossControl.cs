/*
 * Turns clicks on a probe-cross image into direction names. Four square hit zones are laid out
 * over the image and rebuilt whenever the control is resized. A click inside one of them raises
 * ZoneClicked with "North", "South", "East" or "West". The constructor and OnResize both rebuild
 * the zones, so they follow the current width before any click is tested.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class ProbeCrossControl : UserControl
    {
        private Rectangle NorthClickZone;
        private Rectangle SouthClickZone;
        private Rectangle EastClickZone;
        private Rectangle WestClickZone;

        private Font defaultFont;
        private float _FontScaleFactor;
        private Size _DesignSize;
        private SizeF _Factor;

        public event EventHandler NorthClick;
        public event EventHandler SouthClick;
        public event EventHandler EastClick;
        public event EventHandler WestClick;
        public event EventHandler<string> ZoneClicked;

        public ProbeCrossControl()
        {
            // InitializeComponent runs first so that Width holds the designer size before the
            // zones are first computed.
            InitializeComponent();
            this._Factor.Width = (float)this.Width;
            InitializeClickZones();
        }

        protected override void OnResize(EventArgs e)
        {
            // Only Width drives the scale, so a change to the height alone leaves every zone's
            // size and place as it was.
            base.OnResize(e);
            InitializeClickZones();
        }

        /// <summary>
        /// Zones are scaled from a 110-pixel layout and computed again whenever the control is
        /// resized. At width 220 the factor is 2 and North becomes (88, 10, 44, 44).
        /// </summary>
        private void InitializeClickZones()
        {
            // Use a explicit factor for your calculation
            float explicitFactor = this.Width / 110f;

            // these coordinates should be defined based on your picture's layout
            NorthClickZone = new Rectangle((int)(44 * explicitFactor), (int)(5 * explicitFactor), (int)(22 * explicitFactor), (int)(22 * explicitFactor));
            // With a non-integer factor each value is truncated: at width 165 (factor 1.5), South
            // is (66, 127, 33, 33).
            SouthClickZone = new Rectangle((int)(44 * explicitFactor), (int)(85 * explicitFactor), (int)(22 * explicitFactor), (int)(22 * explicitFactor));
            EastClickZone = new Rectangle((int)(85 * explicitFactor), (int)(44 * explicitFactor), (int)(22 * explicitFactor), (int)(22 * explicitFactor));
            WestClickZone = new Rectangle((int)(5 * explicitFactor), (int)(44 * explicitFactor), (int)(22 * explicitFactor), (int)(22 * explicitFactor));

            // Subscribed here once; a later call replaces the subscription.
            this.Click -= new EventHandler(ProbeCrossUserControl_Click);
            this.Click += new EventHandler(ProbeCrossUserControl_Click);
        }

        /// <summary>
        /// Zones are tested in the order North, South, East, West, and the first hit wins; a click
        /// outside every zone raises nothing. At width 110, a click at (50, 90) lands in South,
        /// which covers x 44..65 and y 85..106.
        /// </summary>
        private void ProbeCrossUserControl_Click(object sender, EventArgs e)
        {
            // The mouse location is in client pixels, the same space the zones are built in.
            MouseEventArgs me = (MouseEventArgs)e;
            if (NorthClickZone.Contains(me.Location))
            {
                OnZoneClicked("North");
            }
            else if (SouthClickZone.Contains(me.Location))
            {
                OnZoneClicked("South");
            }
            else if (EastClickZone.Contains(me.Location))
            {
                OnZoneClicked("East");
            }
            else if (WestClickZone.Contains(me.Location))
            {
                OnZoneClicked("West");
            }
        }

        /// <summary>
        /// Virtual so a derived control can intercept the zone name; with no subscribers, the
        /// null-conditional invoke does nothing.
        /// </summary>
        protected virtual void OnZoneClicked(string zoneName)
        {
            ZoneClicked?.Invoke(this, zoneName);
        }
    }
}
