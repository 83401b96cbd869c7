using LORLEVEX.Controls.Library;
using System;
using System.Drawing;
using System.Windows.Forms;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
    public partial class MillFaceMillCtrl : UserControl
    {
        #region Constructors
        /// <summary>
        /// Only one of _ToolDefForm and _ToolDefStandalone is set per instance, so each handler
        /// checks both with null-conditional access.
        /// </summary>
        public MillFaceMillCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }
        /// <summary>
        /// The standalone form is used in place of ToolDefForm, and _ToolDefForm stays null.
        /// </summary>
        public MillFaceMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }
        #endregion
        #region Methods
        private void MillFaceMillCtrl_Load(object sender, EventArgs e)
        {
            // Assigning a DataSource replaces the items set in the designer. It can also raise
            // SelectedIndexChanged before any row values are loaded.
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
        }

        /// <summary>
        ///     Updates the tool's variables to match the overall length textbox
        /// </summary>
        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            // Empty or unparseable text is stored and written as 0, not left at its previous
            // value.
            if (double.TryParse(txtMthOverAllLength.Text, out var val)) OverallLengthVal = val;
            else OverallLengthVal = 0;

            // Update the row
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["Length"] = OverallLengthVal;

            // Writes only happen while the owning form has a row loaded. Before that the value is
            // kept only in the property.
            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["Length"] = OverallLengthVal;
        }

        /// <summary>
        ///     Updates the main tool's cut diameter to match the main tool diameter textbox
        /// </summary>
        private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtMthMainToolDia.Text, out var val)) MainDiaVal = val;
            else MainDiaVal = 0;

            // Update the rows
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["Diameter"] = MainDiaVal;

            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["Diameter"] = MainDiaVal;
        }

        /// <summary>
        ///     Updates the main tool's corner radius to match the corner radius textbox
        /// </summary>
        private void txtMthCornerRad_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtMthCornerRad.Text, out var val)) BottomCornerRadVal = val;
            else BottomCornerRadVal = 0;

            // Update the rows
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["CornerRadius"] = BottomCornerRadVal;

            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["CornerRadius"] = BottomCornerRadVal;
        }

        /// <summary>
        ///     Updates the tool's flute length to match the flute length textbox
        /// </summary>
        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtMthFluteLength.Text, out var val)) FluteLengthVal = val;
            else FluteLengthVal = 0;

            // Update the row
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;

            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;
        }

        /// <summary>
        ///     Updates the head length to match the head length textbox
        /// </summary>
        private void txtMthHeadLength_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtMthHeadLength.Text, out var val)) HeadLength = val;
            else HeadLength = 0;

            // Update the row
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["HeadLength"] = HeadLength;

            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["HeadLength"] = HeadLength;
        }
        #region Shank Changes
        /// <summary>
        ///     Updates the shank radius to match the large shank diameter textbox
        /// </summary>
        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            // Unparseable text writes a radius of 0. OptLargeShankDiaVal keeps this value, so
            // SetFieldValues refills the box from it.
            if (!double.TryParse(txtMthShankLargeDia.Text, out var val)) val = 0;
            OptLargeShankDiaVal = val;

            // The row keeps a radius while the box shows a diameter. For example, 2.5 entered
            // gives 1.25 in "Radius".
            double radVal = val / 2;

            // Update the rows
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["Radius"] = radVal;

            // ShankRow may be null even when Row is not, so shank values are guarded separately.
            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["Radius"] = radVal;
        }
        /// <summary>
        ///     Updates the length of the taper shank length variable
        /// </summary>
        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            // A failed parse writes a taper length of 0 to the shank row.
            if (double.TryParse(txtMthShankTaperLength.Text, out var val)) OptTaperLengthVal = val;
            else OptTaperLengthVal = 0;
            OptShankTaperLengthVal = OptTaperLengthVal;

            // Update the rows
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["TaperLength"] = OptTaperLengthVal;

            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["TaperLength"] = OptTaperLengthVal;
        }

        /// <summary>
        ///     Updates the tapered shank's radius to match the shank diameter textbox
        /// </summary>
        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtMthShankDia.Text, out var val)) OptShankDiaVal = val;
            else OptShankDiaVal = 0;

            // Update the rows. A straight shank has one diameter, and the forms read it back from
            // Radius.
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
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

        /// <summary>
        ///     Updates the main tool's taper angle value
        /// </summary>
        private void txtMthOptTprAng_TextChanged(object sender, EventArgs e)
        {
            // The taper angle is written to the main row as "LeadAngle" and passed through
            // unchanged, with no unit conversion.
            if (double.TryParse(txtMthOptTprAng.Text, out var val)) OptTaperAngleVal = val;
            else OptTaperAngleVal = 0;

            // Update the rows
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["LeadAngle"] = OptTaperAngleVal;

            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["LeadAngle"] = OptTaperAngleVal;
        }

        /// <summary>
        ///     Updates the main tool's non cutting center diameter
        /// </summary>
        private void txtMthOptNonCutCentDia_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(txtMthOptNonCutCentDia.Text, out var val)) OptNonCuttingCenterDiaVal = val;
            else OptNonCuttingCenterDiaVal = 0;

            // Update the rows
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2;

            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2;
        }

        /// <summary>
        ///     Updates the taper shank angle variable
        /// </summary>
        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            // The shank taper angle is stored unchanged in the shank row's "TaperAngle".
            if (double.TryParse(txtMthShankTaperAngle.Text, out var val)) OptShankTaperAngleVal = val;
            else OptShankTaperAngleVal = 0;

            // Update the rows
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;

            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
        }

        /// <summary>
        ///     Updates the distance to transition for a stepped shank
        /// </summary>
        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            // The distance to transition is written to the shank row as "NeckLength".
            if (double.TryParse(txtMthDistToTransition.Text, out var val)) OptShankDistToTransitionVal = val;
            else OptShankDistToTransitionVal = 0;

            // Update the rows
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;

            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
        }
        #endregion

        /// <summary>
        ///     Updates the vars and images to match the
        ///		indexed shank type
        /// </summary>
        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Store the index before SetFieldsAndImages runs. SetFieldValues assigns this property
            // back to the combo box, so a stale value would undo the user's choice.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            SetFieldsAndImages();

            // Update the row
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;

            // ShankTypeID receives the raw combo box index, so reordering the list changes the
            // stored IDs.
            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
        }

        /// <summary>
        ///     Sets the fields and images of the control based upon
        ///     the visibility settings required of the tool type as well
        ///     as the visibilty of the text boxes themselves
        ///     and fills in the values for the tool from the tool's dataset.
        /// </summary>
        public void SetFieldsAndImages()
        {
            #region Tool Def
            //Determine whether we have an ordinary tool study
            //or tool options
            if (HasToolOptions)
            {
                // With tool options the non-cutting centre box also becomes visible. The other
                // three boxes are visible in both branches.
                txtMthCornerRad.Visible = true;
                txtMthOptNonCutCentDia.Visible = true;
                txtMthFluteLength.Visible = true;
                txtMthOptTprAng.Visible = true;
            }
            else
            {
                txtMthCornerRad.Visible = true;
                txtMthOptNonCutCentDia.Visible = false;
                txtMthFluteLength.Visible = true;
                txtMthOptTprAng.Visible = true;
                // Without tool options the tip diameter always follows the main diameter, so
                // SetFieldValues displays the same number in both boxes.
                TipDiaVal = MainDiaVal;
            }
            #endregion
            #region Tool Dimensions Changes
            // The cases follow the combo box position. A SelectedIndex of -1 or above 2 matches no
            // case, leaving the boxes and pictures as they were.
            switch (cboToolShankSelection.SelectedIndex)
            {
                //
                //Straight Shank
                //
                case 0:
                    // A straight shank has one diameter, so the large diameter takes the shank
                    // diameter's value. SetFieldValues then writes it to Radius as well.
                    OptLargeShankDiaVal = OptShankDiaVal;
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;

                        // Exactly one of the two pictures is shown at a time. The options picture
                        // is used whenever HasToolOptions is set.
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Properties.Resources.FaceMillStraightShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;

                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Properties.Resources.FaceMillStraightShank;
                    }
                    break;
                //
                //Tapered Shank
                //
                case 1:
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;

                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Properties.Resources.FaceMillTaperShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;

                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Properties.Resources.FaceMillTaperShank;
                    }
                    break;
                //
                //Step Shank
                //
                case 2:
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;

                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Properties.Resources.FaceMillStepShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;

                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Properties.Resources.FaceMillStepShank;
                    }
                    break;
            }
            #endregion
            // Values are filled last so the boxes hidden or shown above still receive current
            // text.
            SetFieldValues();
        }

        /// <summary>
        ///     Populates the fields of the form so that the correct
        ///     value is displayed
        /// </summary>
        private void SetFieldValues()
        {
            // An InchUnits of 0 selects the millimetre format, and any other value selects the
            // inch format.
            string fmt = InchUnits == 0 ? Properties.Resources.MMNumFmt : Properties.Resources.InchNumFmt;

            // Each Text assignment raises that box's TextChanged when the text differs. The
            // handlers then parse the formatted text and write it back into the rows, so the rows
            // end up holding the rounded display value.
            txtMthMainToolDia.Text = MainDiaVal.ToString(fmt);
            txtMthTipDia.Text = TipDiaVal.ToString(fmt);
            txtMthCornerRad.Text = BottomCornerRadVal.ToString(fmt);
            txtMthOptTprAng.Text = OptTaperAngleVal.ToString(fmt);
            txtMthFluteLength.Text = FluteLengthVal.ToString(fmt);
            txtMthHeadLength.Text = HeadLength.ToString(fmt);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(fmt);

            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(fmt);
            txtMthShankDia.Text = OptShankDiaVal.ToString(fmt);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(fmt);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(fmt);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(fmt);
            txtMthOptNonCutCentDia.Text = OptNonCuttingCenterDiaVal.ToString(fmt);
            // This assignment raises SelectedIndexChanged only when the index actually changes,
            // which re-enters SetFieldsAndImages once. The second pass finds the index equal and
            // stops.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }
        #endregion
        #region Properties
        public double MainDiaVal { get; set; }
        public double BottomCornerRadVal { get; set; }
        public double FluteLengthVal { get; set; }
        public double HeadLength { get; set; }
        public double TipDiaVal { get; set; }
        public double OverallLengthVal { get; set; }
        public int ToolShankSelectionIdx { get; set; }
        public double LargeShankDiaVal { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double OptShankDiaVal { get; set; }
        public double OptShankTaperAngleVal { get; set; }
        public double OptShankTaperLengthVal { get; set; }
        public double OptShankDistToTransitionVal { get; set; }
        public double OptTopCornerRadVal { get; set; }
        public double OptTaperAngleVal { get; set; }
        public double OptTaperLengthVal { get; set; }
        public double OptNonCuttingCenterDiaVal { get; set; }
        public int InchUnits { get; set; }
        public bool HasToolOptions { get; set; }
        #endregion
        #region fields
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        public enum Visibility
        {
            True,
            False
        }
        #endregion
    }
}
