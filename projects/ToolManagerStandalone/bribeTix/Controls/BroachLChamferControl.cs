/*
 * Holds broach dimensions in properties and shows them in one of two views. SetFieldsAndImages
 * writes every property into its text box, then shows either the end-view boxes and picture or the
 * side-view ones, according to EndView. Switching views first reads the typed text back into the
 * properties, so edits made in one view survive the rewrite.
 */
using LORLEVEX.Controls.Library;
using System;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class BroachLChamferControl : UserControl
    {
        public double Diameter { get; set; }
        public double ChamferLength { get; set; }
        public double CutLength { get; set; }
        public double KeywayWidth { get; set; }
        public double BroachHeight { get; set; }
        public double OverallLength { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double ShankDia { get; set; }
        /// <summary>
        /// Starts true to match radEndView, which the designer creates already checked.
        /// </summary>
        public bool EndView { get; set; } = true;
        /// <summary>
        /// Zero selects the millimetre number format; any other value selects the inch format.
        /// </summary>
        public int InchUnits { get; set; }
        public BroachLChamferControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers set the properties first, because every text box, hidden or shown, is
        /// overwritten from them here.
        /// </summary>
        public void SetFieldsAndImages()
        {
            SetFieldValues();
            // Keyway width, diameter, height and chamfer length belong to the end view; shank
            // diameter, cut length and overall length belong to the side view.
            txtMthKeywayWidth.Visible = EndView;
            txtMthDiameter.Visible = EndView;
            txtMthHeight.Visible = EndView;
            txtMthChamferLength.Visible = EndView;

            txtMthShankDia.Visible = !EndView;
            txtMthCutLen.Visible = !EndView;
            txtMthOverallLength.Visible = !EndView;

            picBroachEnd.Visible = EndView;
            picBroachLKeySide.Visible = !EndView;
        }
        // Set the text field values with correct units
        private void SetFieldValues()
        {
            string numFormat = Properties.Resources.InchNumFmt;
            if (InchUnits == 0)
            {
                numFormat = Properties.Resources.MMNumFmt;
            }
            txtMthDiameter.Text = this.Diameter.ToString(numFormat);
            txtMthHeight.Text = this.BroachHeight.ToString(numFormat);
            txtMthOverallLength.Text = this.OverallLength.ToString(numFormat);
            txtMthKeywayWidth.Text = this.KeywayWidth.ToString(numFormat);
            txtMthChamferLength.Text = this.ChamferLength.ToString(numFormat);
            txtMthCutLen.Text = this.CutLength.ToString(numFormat);
            txtMthShankDia.Text = this.ShankDia.ToString(numFormat);
        }
        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            // Must run before SetFieldsAndImages, which would otherwise replace the typed text
            // with the older property values.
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
            // All seven boxes are read, including hidden ones, which still hold the text written
            // at the last refresh.
            if (double.TryParse(this.txtMthKeywayWidth.Text, out value)) this.KeywayWidth = value;
            if (double.TryParse(this.txtMthDiameter.Text, out value)) this.Diameter = value;
            if (double.TryParse(this.txtMthHeight.Text, out value)) this.BroachHeight = value;
            if (double.TryParse(this.txtMthChamferLength.Text, out value)) this.ChamferLength = value;
            if (double.TryParse(this.txtMthShankDia.Text, out value)) this.ShankDia = value;
            if (double.TryParse(this.txtMthCutLen.Text, out value)) this.CutLength = value;
            if (double.TryParse(this.txtMthOverallLength.Text, out value)) this.OverallLength = value;
        }
    }
}
