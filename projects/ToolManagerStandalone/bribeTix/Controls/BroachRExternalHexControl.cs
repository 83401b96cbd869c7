/*
 * Shows a hex broach's sizes as either an end view or a side view: the caller sets the public
 * properties and then calls SetFieldsAndImages, which writes them into the text boxes and shows
 * only the fields and picture for the current view. The view radio buttons first copy typed values
 * back through ReadFieldValues, so a switch keeps edits. Editing across flats recomputes across
 * corners at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using Math = System.Math;
using bribeTix.Properties;

namespace bribeTix.Controls
{
    public partial class BroachRExternalHexControl : UserControl
    {
        //Form Input Variables
        public double AcrossFlats { get; set; }
        public double AcrossCorners { get; set; }
        public double OuterDiameter { get; set; }
        /// <summary>
        /// Zero means no corner radius; any other value ticks the checkbox and, in end view, shows
        /// the radius box.
        /// </summary>
        public int CornerRadOption { get; set; } = 0;
        public double CornerRad { get; set; }
        public double CutLength { get; set; } 
        public double BroachHeight { get; set; } 
        public double OverallLength { get; set; }
        public double ShankDia { get; set; }
        public Boolean EndView { get; set; } = true;
        /// <summary>
        /// Zero picks the millimetre number format in SetFieldValues; any other value picks the
        /// inch format.
        /// </summary>
        public int InchUnits { get; set; } = 0;
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        public BroachRExternalHexControl()
        {
            InitializeComponent();
        }
      public void SetFieldsAndImages()
        {
            SetFieldValues(); 
            //Toggle Image and field visibilities
            txtMthAcrossFlats.Visible = EndView;
            pnlAcrossFlatsLbl.Visible = EndView;
            txtMthAcrossCorners.Visible = EndView;
            pnlAcrossCornersLbl.Visible = EndView;
            txtMthOuterDia.Visible = EndView;
            pnlCornerRadLbl.Visible = EndView;
            txtMthCornerRad.Visible = EndView && (CornerRadOption != 0);
            txtMthShankDia.Visible = !EndView;
            txtMthCutLen.Visible = !EndView;
            txtMthOverallLength.Visible = !EndView;
            picBroachEnd.Visible = EndView;
            picBroachSide.Visible = !EndView;
            // Assigning a different value here raises chkCornerRad_CheckedChanged, which calls
            // this method again; that second pass assigns the same value, so the recursion stops.
            chkCornerRad.Checked = CornerRadOption != 0;  
            
        }

        private void SetFieldValues()
        {
            string numFormat = bribeTix.Properties.Resources.InchNumFmt;
            if (InchUnits == 0)
            {
                numFormat = bribeTix.Properties.Resources.MMNumFmt;
            }

            // Setting this text raises txtMthAcrossFlats_TextChanged, which recomputes
            // AcrossCorners and overwrites the corners box written on the next line.
            txtMthAcrossFlats.Text = AcrossFlats.ToString(numFormat);
            txtMthAcrossCorners.Text = AcrossCorners.ToString(numFormat);
            txtMthOuterDia.Text = OuterDiameter.ToString(numFormat);
            txtMthOverallLength.Text = OverallLength.ToString(numFormat);
            txtMthCornerRad.Text = CornerRad.ToString(numFormat);
            txtMthCutLen.Text = CutLength.ToString(numFormat);
            txtMthShankDia.Text = ShankDia.ToString(numFormat);

        }

        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            // Reading before SetFieldsAndImages matters because SetFieldValues overwrites every
            // box from the properties, which would discard unsaved typing.
            EndView = true;
            SetFieldsAndImages();
        }

        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            EndView = false;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Copies typed values back into their properties before a view switch rewrites the fields;
        /// text that does not parse keeps the old value.
        /// </summary>
        private void ReadFieldValues()
        {
            double value;
            if (double.TryParse(txtMthOuterDia.Text, out value)) OuterDiameter = value;
            if (double.TryParse(txtMthCornerRad.Text, out value)) CornerRad = value;
            if (double.TryParse(txtMthShankDia.Text, out value)) ShankDia = value;
            if (double.TryParse(txtMthCutLen.Text, out value)) CutLength = value;
            if (double.TryParse(txtMthOverallLength.Text, out value)) OverallLength = value;
        }

        private void chkCornerRad_CheckedChanged(object sender, EventArgs e)
        {
            CornerRadOption = chkCornerRad.Checked ? 1 : 0;
            SetFieldsAndImages();
        }

        private void txtMthAcrossFlats_TextChanged(object sender, EventArgs e)
        {
            double flats;
            // Unparsable text leaves both AcrossFlats and AcrossCorners at their previous values.
            if (!double.TryParse(txtMthAcrossFlats.Text, out flats))
            {
                return;
            }
            AcrossFlats = flats;
            double acrossRef = DegreesToRadians(30);
            // A regular hexagon's corner width is flats divided by cos 30°; for flats 1.0 this
            // gives 2 × (0.5 / 0.8660) = 1.1547.
            AcrossCorners = 2 * ((AcrossFlats / 2) / Math.Cos(acrossRef));
            // This uses Utils.UnitsFormat rather than the resource formats chosen in
            // SetFieldValues.
            txtMthAcrossCorners.Text = AcrossCorners.ToString(Utils.UnitsFormat(InchUnits));
        }

        private double DegreesToRadians(double degrees)
        {
            return degrees * (Math.PI / 180);
        }
    }
}
