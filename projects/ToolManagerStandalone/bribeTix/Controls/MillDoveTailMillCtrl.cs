/*
 * Edits the dimensions of a dovetail mill tool and mirrors each value into a data row of the form
 * that owns the control. Each property holds one dimension as a double. SetFieldValues formats the
 * properties into the math text boxes, and each box's TextChanged handler parses its text back
 * into its property and writes it to Row or ShankRow. The shank combo box chooses which shank
 * fields and which picture are shown, through SetFieldsAndImages, and its index is stored as
 * ShankTypeID. Callers set the properties and then call SetFieldsAndImages to push them into the
 * boxes and rows.
 */
using System;
using System.Drawing;
using bribeTix.UtilityClasses;
using System.Windows.Forms;
using bribeTix.Properties;

namespace bribeTix.Controls
{
    public partial class MillDoveTailMillCtrl : UserControl
    {
        /// <summary>
        /// Only one of the two owner references is assigned per instance, by whichever constructor
        /// is used; the other stays null, so each handler's null checks decide which form receives
        /// the value.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        #region Dove Tail
        public double ToolDiaVal { get; set; }
        public double FluteLengthVal { get; set; }

        public double OverallLengthVal { get; set; }
        /// <summary>
        /// Mirrors the combo box index: 0, 1 and 2 choose the shank layouts in SetFieldsAndImages,
        /// and the same number is written to ShankTypeID.
        /// </summary>
        public int ToolShankSelectionIdx { get; set; }

        public double OptLargeShankDiaVal { get; set; }

        public double TaperAngle { get; set; }

        #endregion
        public double TipRadVal { get; set; }

        #region Shank Variables
        public double OptShankDiaVal { get; set; }

        public double OptShankTaperAngleVal { get; set; }

        public double OptShankTaperLengthVal { get; set; }

        public double OptShankDistToTransitionVal { get; set; }
        #endregion

        /// <summary>
        /// Zero selects the millimetre number format in SetFieldValues; any other value selects the
        /// inch format.
        /// </summary>
        public int InchUnits { get; set; }

        public bool HasToolOptions { get; set; }

        public MillDoveTailMillCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }

        public MillDoveTailMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        private void MillDoveTailMillCtrl_Load(object sender, EventArgs e)
        {
            // The list is bound when the control loads, which replaces the items added in the
            // designer.
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
        }

        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch (Exception )
            {
                OverallLengthVal = 0.0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Length"] = OverallLengthVal;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Length"] = OverallLengthVal;
            }
        }

        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLengthVal = Convert.ToDouble(txtMthFluteLength.Text);
            }
            catch (Exception)
            {
                FluteLengthVal = 0.0;
            }

            // Here the row is checked as well as the form, so a form whose Row is still null is
            // skipped rather than written to.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;
            }
        }

        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptLargeShankDiaVal = Convert.ToDouble(txtMthShankLargeDia.Text);
            }
            catch (Exception )
            {
                OptLargeShankDiaVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // The row holds a radius, so a typed large diameter of 0.75 is stored as 0.375.
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }
        }

        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch (Exception )
            {
                OptShankTaperLengthVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal;
            }
        }

        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDiaVal = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch (Exception )
            {
                OptShankDiaVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // This is stored as a radius as well, so half the typed shank diameter is written.
                // For example, 12 becomes 6. A straight shank has one diameter, and the forms read
                // it back from Radius.
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
                // Only index 0 lets the shank diameter overwrite Radius as well; for indexes 1 and
                // 2, Radius comes from the large-diameter box alone.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = OptShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = OptShankDiaVal / 2;
            }
        }

        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch (Exception )
            {
                OptShankTaperAngleVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            }
        }

        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDistToTransitionVal = Convert.ToDouble(txtMthDistToTransition.Text);
            }
            catch (Exception )
            {
                OptShankDistToTransitionVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            }
        }

        private void txtMthTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TaperAngle = Convert.ToDouble(txtMthTaperAngle.Text);
            }
            catch (Exception )
            {
                TaperAngle = 0.0;
            }

            // The editors load this angle from DraftAngle.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["DraftAngle"] = TaperAngle;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["DraftAngle"] = TaperAngle;
            }
        }

        private void txtMthTipRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TipRadVal = Convert.ToDouble(txtMthTipRad.Text);
            }
            catch (Exception )
            {
                TipRadVal = 0.0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["CornerRadius"] = TipRadVal;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["CornerRadius"] = TipRadVal;
            }
        }

        private void txtMthToolDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ToolDiaVal = Convert.ToDouble(txtMthToolDia.Text);

            }
            catch (Exception)
            {
                ToolDiaVal = 0.0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Diameter"] = ToolDiaVal;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Diameter"] = ToolDiaVal;
            }
        }

        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before SetFieldsAndImages runs because SetFieldValues sets
            // SelectedIndex back to ToolShankSelectionIdx. With the two equal, the combo raises no
            // second SelectedIndexChanged, so the call does not recurse.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            SetFieldsAndImages();

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
        }

        public void SetFieldsAndImages()
        {
            // Flute length stays visible for every shank type; only the shank fields and the
            // picture change.
            txtMthFluteLength.Visible = true;

            // The switch uses the combo's current index, not ToolShankSelectionIdx. An index of
            // -1, meaning nothing is selected, reaches default and leaves visibility and picture
            // as they were, but SetFieldValues still runs.
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0:
                    // With this shank type, the hidden large diameter takes the shank-diameter
                    // value, so SetFieldValues writes the diameter shown to Radius as well.
                    OptLargeShankDiaVal = OptShankDiaVal;
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Image =
                        Resources.DoveTailStraightShank;
                    break;
                case 1:
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Image =
                        Resources.DoveTailTaperShank;
                    break;
                case 2:
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Image =
                        Resources.DoveTailStepShank;
                    break;
                default:
                    break;
            }

            // Runs for every index, so the boxes, properties and rows are brought into step after
            // each layout change.
            SetFieldValues();
        }

        private void SetFieldValues()
        {
            // Setting a box's Text raises its TextChanged only when the text actually differs.
            // That handler re-parses the formatted text into the property and writes it to the
            // row, so after this method the properties hold the formatted values and the rows
            // match the boxes.
            string sNumFormat = Resources.InchNumFmt;
            if (InchUnits == 0)
                sNumFormat = Resources.MMNumFmt;
            txtMthTipRad.Text = TipRadVal.ToString(sNumFormat);
            txtMthToolDia.Text = ToolDiaVal.ToString(sNumFormat);
            txtMthTaperAngle.Text = TaperAngle.ToString(sNumFormat);
            txtMthFluteLength.Text = FluteLengthVal.ToString(sNumFormat);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(sNumFormat);
            // The large diameter is written before the shank diameter, so with index 0 the Radius
            // left in ShankRow is the one written by the shank-diameter handler. For example, a
            // shank diameter of 0.5 copied into the large diameter makes both handlers write 0.25.
            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(sNumFormat);
            txtMthShankDia.Text = OptShankDiaVal.ToString(sNumFormat);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(sNumFormat);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(sNumFormat);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(sNumFormat);
            // If this differs from the combo's current index, SelectedIndexChanged fires, stores
            // the index and calls SetFieldsAndImages again, which applies the layout for the new
            // index.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }
    }
}
