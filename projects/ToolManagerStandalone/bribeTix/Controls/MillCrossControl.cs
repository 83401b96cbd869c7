/*
 * Draws a cross image as the background and reports which arm of the cross the user clicked.
 * InitializeClickZones lays out four rectangles for a 110-pixel control and rescales them, first
 * from the constructor and again on every resize. The Click handler tests the mouse position
 * against the zones in a fixed order and raises ZoneClicked with "North", "South", "East" or
 * "West". A click outside all four raises nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bribeTix.Properties;
using System.Drawing.Drawing2D;

namespace bribeTix.Controls
{
    public class MillCrossControl : UserControl
    {

        private Rectangle NorthClickZone;
        private Rectangle SouthClickZone;
        private Rectangle EastClickZone;
        private Rectangle WestClickZone;
        private SizeF _Factor;    
        private System.ComponentModel.IContainer components;
        public event EventHandler NorthClick;
        public event EventHandler SouthClick;
        public event EventHandler EastClick;
        public event EventHandler WestClick;
        public event EventHandler<string> ZoneClicked;

        public MillCrossControl()
        {
            InitializeComponent();
            _Factor.Width = this.Width;
            // Zones are computed from the size the control has right after
            // InitializeComponent, and recomputed whenever the control is resized.
            InitializeClickZones();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            InitializeClickZones();
        }

        private void InitializeClickZones()
        {
            // Calculate zones proportionally based on the control's default size (110x110)
            float scaleFactor = this.Width / 110f;  // Assuming a square control
            // Only Width sets the scale, and the results are truncated to int. For example, width
            // 220 gives a factor of 2, so North becomes (84, 0, 56, 64). Width 165 gives 1.5, so
            // East becomes (111, 63, 48, 42).
            NorthClickZone = new Rectangle((int)(42 * scaleFactor), (int)(0 * scaleFactor), (int)(28 * scaleFactor), (int)(32 * scaleFactor));
            SouthClickZone = new Rectangle((int)(42 * scaleFactor), (int)(74 * scaleFactor), (int)(28 * scaleFactor), (int)(32 * scaleFactor));
            EastClickZone = new Rectangle((int)(74 * scaleFactor), (int)(42 * scaleFactor), (int)(32 * scaleFactor), (int)(28 * scaleFactor));
            WestClickZone = new Rectangle((int)(0 * scaleFactor), (int)(42 * scaleFactor), (int)(32 * scaleFactor), (int)(28 * scaleFactor));

            // Attach a click event handler
            this.Click -= MillCrossUserControl_Click;
            // Removing the handler before adding it keeps exactly one subscription, even though
            // this method runs on every resize.
            this.Click += MillCrossUserControl_Click;
        }

        private void MillCrossUserControl_Click(object sender, EventArgs e)
        {
            // The cast relies on Click coming from the mouse, where WinForms passes
            // MouseEventArgs; Location is in control coordinates, the same space as the zones.
            MouseEventArgs me = (MouseEventArgs)e;

            // Check which zone was clicked
            if (NorthClickZone.Contains(me.Location))
            {
                // With else-if only the first matching zone is reported; at the base size the four
                // zones do not overlap.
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
        /// A subclass can override this to change how zone clicks are reported.
        /// </summary>
        protected virtual void OnZoneClicked(string zoneName)
        {
            ZoneClicked?.Invoke(this, zoneName);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::bribeTix.Properties.Resources.MillCrossSouth;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MillCrossControl";
            this.Size = new System.Drawing.Size(110, 110);

            this.ResumeLayout(false);
        }
    }
}
