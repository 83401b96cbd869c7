/*
 * Holds the dimensions of an L-key broach as properties and shows them in either an end view or a
 * side view. SetFieldsAndImages is the refresh path: it writes each property into its text box,
 * formatted for the unit setting, then shows only the boxes and picture that belong to the current
 * view. The view radios and the corner-radius checkbox first copy any typed values back into the
 * properties, then change the view or option, then refresh. Callers set the properties and then
 * call SetFieldsAndImages; the boxes show none of the property values before that.
 */
using System;
using System.Windows.Forms;
using bribeTix.Properties;
using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class BroachLKeyControl : UserControl
    {
        #region Properties
        public double Diameter { get; set; }
        public int CornerRadOption { get; set; }
        public double CornerRad { get; set; }
        public double CutLength { get; set; }
        public double KeywayWidth { get; set; }
        public double BroachHeight { get; set; }
        public double OverallLength { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double ShankDia { get; set; }
        public int InchUnits { get; set; }
        /// <summary>
        /// Starts true to match the end-view radio, which the designer checks at start.
        /// </summary>
        public bool EndView { get; set; } = true;
        #endregion

        #region Constructor
        public BroachLKeyControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        private void BroachLKeyControl_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Methods
        public void SetFieldsAndImages()
        {
            SetFieldValues();

            txtMthKeywayWidth.Visible = EndView;
            txtMthDiameter.Visible = EndView;
            txtMthHeight.Visible = EndView;
            // The corner-radius box needs both the end view and a corner-radius option other than
            // tmNoCornerRad, while the panel holding its checkbox follows EndView alone.
            txtMthCornerRad.Visible = EndView && CornerRadOption != (int)ToolProfile.ToolCornerConstants.tmNoCornerRad;
            txtMthShankDia.Visible = !EndView;
            txtMthCutLen.Visible = !EndView;
            txtMthOverallLength.Visible = !EndView;

            picBroachLKeyEnd.Visible = EndView;
            picBroachSide.Visible = !EndView;

            pnlCornerRadLbl.Visible = EndView;
        }
        private void SetFieldValues()
        {
            string numFmt = Resources.InchNumFmt;

            // Only Metric picks the metric format; every other InchUnits value formats as
            // inches.
            if (InchUnits == (int)ToolManager.Tools.ToolUnits.Metric)
            {
                numFmt = Resources.MMNumFmt;
            }

            txtMthDiameter.Text = Diameter.ToString(numFmt);
            txtMthHeight.Text = BroachHeight.ToString(numFmt);
            txtMthOverallLength.Text = OverallLength.ToString(numFmt);
            txtMthKeywayWidth.Text = KeywayWidth.ToString(numFmt);
            txtMthCornerRad.Text = CornerRad.ToString(numFmt);
            txtMthCutLen.Text = CutLength.ToString(numFmt);
            txtMthShankDia.Text = ShankDia.ToString(numFmt);

            // If this changes the checkbox state, it raises chkCornerRad_CheckedChanged. That
            // handler finds the option already agrees and refreshes once more. The nested pass
            // sets the same value, raises no event, and so ends.
            chkCornerRad.Checked = CornerRadOption != (int)ToolProfile.ToolCornerConstants.tmNoCornerRad;
        }
        #endregion

        #region UI Element Click Events
        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            // Reading comes before the refresh because SetFieldValues overwrites every box from
            // the properties, so edits not read here would be lost.
            ReadFieldValues();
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
            if (double.TryParse(txtMthKeywayWidth.Text, out value)) KeywayWidth = value;
            if (double.TryParse(txtMthDiameter.Text, out value)) Diameter = value;
            if (double.TryParse(txtMthHeight.Text, out value)) BroachHeight = value;
            if (double.TryParse(txtMthCornerRad.Text, out value)) CornerRad = value;
            if (double.TryParse(txtMthShankDia.Text, out value)) ShankDia = value;
            if (double.TryParse(txtMthCutLen.Text, out value)) CutLength = value;
            if (double.TryParse(txtMthOverallLength.Text, out value)) OverallLength = value;
        }

        private void chkCornerRad_CheckedChanged(object sender, EventArgs e)
        {
            // A change that disagrees with the option sets it to exactly tmToolCornerRad or
            // tmNoCornerRad, and any other value loaded earlier is lost; a matching change keeps it.
            if (chkCornerRad.Checked != (CornerRadOption != (int)ToolProfile.ToolCornerConstants.tmNoCornerRad))
            {
                // For example, checking the box while the option is tmNoCornerRad sets it to
                // tmToolCornerRad, so the refresh below shows the radius box in end view.
                CornerRadOption = chkCornerRad.Checked ? (int)ToolProfile.ToolCornerConstants.tmToolCornerRad : (int)ToolProfile.ToolCornerConstants.tmNoCornerRad;
            }

            SetFieldsAndImages();
        }
        #endregion
    }
}
