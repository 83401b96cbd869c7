/*
 * Holds a broach's dimensions in properties and shows them in formatted text boxes over either an
 * end-view or a side-view picture. Callers set the properties and then call SetFieldsAndImages,
 * which writes every value into its box and shows only the boxes and picture for the current view.
 * Switching view or toggling the corner radius checkbox goes back through SetFieldsAndImages. A
 * view switch first copies parseable typed text back into the properties, so the rewrite keeps it.
 */
using System;
using System.Windows.Forms;
using bribeTix.Properties;

//========================================================================
namespace bribeTix.Controls
{
    //========================================================================
    public partial class BroachRRectangleControl : UserControl
    {
        //========================================================================
        #region Public Properties

        public int CornerRadOption { get; set; }
        public double CornerRad { get; set; }
        public double CutLength { get; set; }
        public double KeywayWidth { get; set; }
        public double BroachHeight { get; set; }
        public double OverallLength { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double ShankDia { get; set; }
        /// <summary>
        /// Zero selects the millimetre number format; any other value selects the inch format.
        /// </summary>
        public int InchUnits { get; set; }
        /// <summary>
        /// Starts true to match the End View radio button, which the designer sets checked.
        /// </summary>
        public bool EndView { get; set; } = true;
        #endregion

        //========================================================================
        public BroachRRectangleControl()
        {
            InitializeComponent();
        }
        //========================================================================
        private void BroachLKeyControl_Load(object sender, EventArgs e)
        {
        }
        //========================================================================
        public void SetFieldsAndImages()
        {
            // Values are written before visibility changes, so hidden boxes also hold current text
            // when they are shown later.
            SetFieldValues();
            txtMthKeywayWidth.Visible = EndView;
            txtMthHeight.Visible = EndView;
            // With EndView true and CornerRadOption 0, this box stays hidden even though the panel
            // holding the corner radius checkbox is shown.
            txtMthCornerRad.Visible = EndView && CornerRadOption != 0;
            txtMthShankDia.Visible = !EndView;
            txtMthCutLen.Visible = !EndView;
            txtMthOverallLength.Visible = !EndView;
            picBroachLKeyEnd.Visible = EndView;
            picBroachSide.Visible = !EndView;
            pnlCornerRadLbl.Visible = EndView;
        }
        //========================================================================
        private void SetFieldValues()
        {
            string fmt = Properties.Resources.InchNumFmt;
            if (InchUnits == 0) fmt = Properties.Resources.MMNumFmt;
            txtMthHeight.Text = BroachHeight.ToString(fmt);
            txtMthOverallLength.Text = OverallLength.ToString(fmt);
            txtMthKeywayWidth.Text = KeywayWidth.ToString(fmt);
            txtMthCornerRad.Text = CornerRad.ToString(fmt);
            txtMthCutLen.Text = CutLength.ToString(fmt);
            txtMthShankDia.Text = ShankDia.ToString(fmt);
            // Setting Checked to the value it already has raises no CheckedChanged, so a call that
            // starts in chkCornerRad_CheckedChanged does not loop back into it.
            chkCornerRad.Checked = CornerRadOption != 0;
        }
        //========================================================================
        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            // Reading must come before SetFieldsAndImages, which overwrites every box from the
            // properties.
            ReadFieldValues();
            EndView = true;
            SetFieldsAndImages();
        }
        //========================================================================
        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            EndView = false;
            SetFieldsAndImages();
        }
        //========================================================================
        /// <summary>
        /// Copies typed values back into their properties before a view switch rewrites the fields;
        /// text that does not parse keeps the old value.
        /// </summary>
        private void ReadFieldValues()
        {
            double value;
            if (double.TryParse(txtMthKeywayWidth.Text, out value)) KeywayWidth = value;
            if (double.TryParse(txtMthHeight.Text, out value)) BroachHeight = value;
            if (double.TryParse(txtMthCornerRad.Text, out value)) CornerRad = value;
            if (double.TryParse(txtMthShankDia.Text, out value)) ShankDia = value;
            if (double.TryParse(txtMthCutLen.Text, out value)) CutLength = value;
            if (double.TryParse(txtMthOverallLength.Text, out value)) OverallLength = value;
        }
        //========================================================================
        private void chkCornerRad_CheckedChanged(object sender, EventArgs e)
        {
            // Checked maps to 1 and unchecked to 0, and SetFieldsAndImages compares that value
            // against zero to decide the corner radius box.
            CornerRadOption = chkCornerRad.Checked ? 1 : 0;
            SetFieldsAndImages();
        }
    }
    //========================================================================
}
