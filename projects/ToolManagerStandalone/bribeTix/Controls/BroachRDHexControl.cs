/*
 * A WinForms user control that shows a hexagonal broach as either an end view or a side view, each
 * with its own picture and dimension fields. The dimensions live in properties; SetFieldsAndImages
 * writes them into the text boxes and shows or hides controls by EndView and CornerRadOption.
 * Callers set the properties first, then call SetFieldsAndImages to fill the fields. Switching
 * views reads typed values back before rebuilding. Editing across flats recomputes across corners.
 */
using System;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class BroachRDHexControl : UserControl
    {
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        public bool EndView { get; set; } = true;
        public double AcrossFlats { get; set; }
        public double AcrossCorners { get; set; }
        /// <summary>
        /// Used as a flag: any nonzero value means a corner radius is in use, and the checkbox
        /// writes 1 or 0.
        /// </summary>
        public int CornerRadOption { get; set; }
        public double CornerRad { get; set; }
        public double CutLength { get; set; }
        public double BroachHeight { get; set; }
        public double OverallLength { get; set; }
        public double ShankDia { get; set; }
        public int InchUnits { get; set; }

        public BroachRDHexControl()
        {
            InitializeComponent();
        }
        private void BroachLKeyControl_Load(object sender, EventArgs e)
        {        
        }

        public void SetFieldsAndImages()
        {
            SetFieldValues();
            // make panel of controls visible
            this.txtMthAcrossFlats.Visible = EndView;
            this.pnlAcrossFlatsLbl.Visible = EndView;
            
            this.txtMthAcrossCorners.Visible = EndView;
            this.pnlAcrossCornersLbl.Visible = EndView;
            
            this.pnlCornerRadLbl.Visible = EndView;
            // The radius box needs both the end view and a nonzero option, while its checkbox
            // panel needs only the end view.
            this.txtMthCornerRad.Visible = EndView && CornerRadOption != 0;

            // Side view items
            this.txtMthShankDia.Visible = !EndView;
            this.txtMthCutLen.Visible = !EndView;
            this.txtMthOverallLength.Visible = !EndView;

            // pictures
            this.picBroachEnd.Visible = EndView;
            this.picBroachSide.Visible = !EndView;

            // checkbox
            this.chkCornerRad.Checked = (CornerRadOption != 0);
        }
 
        private void SetFieldValues()
        {
            string valueFormat = Properties.Resources.InchNumFmt;
            // Any InchUnits value other than 0 keeps the inch format.
            if (this.InchUnits == 0)
            {
                valueFormat = Properties.Resources.MMNumFmt;
            }
            this.txtMthAcrossFlats.Text = this.AcrossFlats.ToString(valueFormat);
            this.txtMthAcrossCorners.Text = this.AcrossCorners.ToString(valueFormat);

            this.txtMthOverallLength.Text = this.OverallLength.ToString(valueFormat);
            
            this.txtMthCornerRad.Text = this.CornerRad.ToString(valueFormat);
            this.txtMthCutLen.Text = this.CutLength.ToString(valueFormat);
            this.txtMthShankDia.Text = this.ShankDia.ToString(valueFormat);
        }

        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            // SetFieldsAndImages overwrites every text box from the properties, so without this
            // read the user's edits would be lost on a view switch.
            this.ReadFieldValues();
            this.EndView = true;
            SetFieldsAndImages();
        }

        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {          
            this.ReadFieldValues();
            this.EndView = false;
            SetFieldsAndImages();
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
            // Setting Checked inside SetFieldsAndImages re-enters this handler only when the value
            // changes, and the next pass finds it unchanged, so the recursion stops after one
            // round.
            this.CornerRadOption = (this.chkCornerRad.Checked) ? 1 : 0;
            SetFieldsAndImages();
        }

        private void txtMthAcrossFlats_TextChanged(object sender, EventArgs e)
        {
            double acrossFlats;
            // Text that does not parse, such as an empty box or a partial entry, leaves both
            // AcrossFlats and AcrossCorners as they were.
            if (!double.TryParse(this.txtMthAcrossFlats.Text, out acrossFlats))
            {
                return;
            }
            this.AcrossFlats = acrossFlats;
            double angle30 = DegreesToRadians(30);

            // A regular hexagon's corner distance is the flat distance divided by cos 30°. For
            // example, flats 1.0 gives 2 × (0.5 / 0.8660) = 1.1547.
            this.AcrossCorners = 2 * ((this.AcrossFlats / 2) / Math.Cos(angle30));
            this.txtMthAcrossCorners.Text = this.AcrossCorners.ToString(Utils.UnitsFormat(this.InchUnits));
        }
        private double DegreesToRadians(double degrees)
        {
            return degrees * (Math.PI / 180);
        }
    }
}
