/*
 * Shows a broach's end or side view with its dimension fields. The host sets the dimension
 * properties, then calls SetFieldsAndImages to fill the boxes and show the fields for the current
 * view. Switching views reads the typed values back into the properties before the boxes are
 * rewritten. Typing across flats recomputes across corners.
 */
using System;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class BroachRHexControl : UserControl
    {
        // Utils
        TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        public BroachRHexControl()
        {
            InitializeComponent();
        }

        private void BroachLKeyControl_Load(object sender, EventArgs e)
        {
        }
        public void SetFieldsAndImages()
        {
            // SetFieldValues overwrites every box from the properties, so any typed value not yet
            // copied back into its property is lost here.
            SetFieldValues();
            txtMthAcrossFlats.Visible = EndView;
            pnlAcrossFlatsLbl.Visible = EndView;
            txtMthAcrossCorners.Visible = EndView;
            pnlAcrossCornersLbl.Visible = EndView;
            pnlCornerRadLbl.Visible = EndView;
            // The radius box appears only in end view, and only when the corner-radius option is
            // nonzero.
            txtMthCornerRad.Visible = EndView && CornerRadOption != 0;
            txtMthShankDia.Visible = !EndView;
            txtMthCutLen.Visible = !EndView;
            txtMthOverallLength.Visible = !EndView;
            picBroachEnd.Visible = EndView;
            picBroachSide.Visible = !EndView;
            // WinForms raises CheckedChanged only when the value changes. If it does,
            // chkCornerRad_CheckedChanged runs this method once more, finds the box already
            // matching, and stops.
            chkCornerRad.Checked = CornerRadOption != 0;
        }
        private void SetFieldValues()
        {
            string FLD_FORMAT = bribeTix.Properties.Resources.InchNumFmt;
            // An InchUnits of 0 selects the metric number format; any other value keeps the inch
            // format.
            if (InchUnits == 0)
            {
                FLD_FORMAT = bribeTix.Properties.Resources.MMNumFmt;
            }
            // Setting this text raises txtMthAcrossFlats_TextChanged. That recomputes
            // AcrossCorners from the flats, so the next line writes the derived value.
            txtMthAcrossFlats.Text = AcrossFlats.ToString(FLD_FORMAT);
            txtMthAcrossCorners.Text = AcrossCorners.ToString(FLD_FORMAT);
            txtMthOverallLength.Text = OverallLength.ToString(FLD_FORMAT);
            txtMthCornerRad.Text = CornerRad.ToString(FLD_FORMAT);
            txtMthCutLen.Text = CutLength.ToString(FLD_FORMAT);
            txtMthShankDia.Text = ShankDia.ToString(FLD_FORMAT);
        }

        /// <summary>
        /// The handler does not test Checked, so it runs when this button is unchecked as well as
        /// when it is checked.
        /// </summary>
        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            this.ReadFieldValues();
            this.EndView = true;
            this.SetFieldsAndImages();
        }

        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {
            this.ReadFieldValues();
            this.EndView = false;
            this.SetFieldsAndImages();
        }

        /// <summary>
        /// Copies typed values back into their properties before a view switch rewrites the fields;
        /// text that does not parse keeps the old value.
        /// </summary>
        private void ReadFieldValues()
        {
            double value;
            if (double.TryParse(this.txtMthCornerRad.Text, out value)) this.CornerRad = value;
            if (double.TryParse(this.txtMthShankDia.Text, out value)) this.ShankDia = value;
            if (double.TryParse(this.txtMthCutLen.Text, out value)) this.CutLength = value;
            if (double.TryParse(this.txtMthOverallLength.Text, out value)) this.OverallLength = value;
        }

        private void chkCornerRad_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 or 0, then redraws so the radius box shows or hides.
            this.CornerRadOption = chkCornerRad.Checked ? 1 : 0;
            this.SetFieldsAndImages();
        }

        private void txtMthAcrossFlats_TextChanged(object sender, EventArgs e)
        {
            double flats;
            // Text that does not parse, such as an empty box, leaves both AcrossFlats and
            // AcrossCorners unchanged.
            if (!double.TryParse(txtMthAcrossFlats.Text, out flats))
            {
                return;
            }
            AcrossFlats = flats;
            double angle_30 = DegreesToRadians(30);
            // For a regular hexagon, across corners equals flats / cos 30°. For example, 1.0000 /
            // 0.8660 gives 1.1547.
            AcrossCorners = AcrossFlats / Math.Cos(angle_30);
            txtMthAcrossCorners.Text = AcrossCorners.ToString(Utils.UnitsFormat(InchUnits));
        } // txtMthAcrossFlats_TextChanged() -->

        private double DegreesToRadians(double degrees)
        {
            // For example, 30 degrees gives 30 × 0.017453 = 0.5236 radians.
            double degToRad = degrees * (Math.PI / 180.0);

            return degToRad;

        } // DegreesToRadians() -->
    }
}
