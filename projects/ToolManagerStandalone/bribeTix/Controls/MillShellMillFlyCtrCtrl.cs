/*
 * Edits the dimensions of a shell mill or fly cutter tool and writes each value into the data row
 * of the tool definition form that owns it. Each text box's TextChanged handler parses its text
 * into a matching double property, using 0.0 when parsing fails, and stores it in Row or ShankRow
 * of whichever form the constructor received; diameters are halved into radius columns.
 * SetFieldsAndImages picks which boxes and which dimension picture to show, based on
 * HasToolOptions and the shank combo's index. SetFieldValues then formats every property back into
 * its box, which raises those handlers again and so rewrites the rows. Corner radius and flute
 * length each have two boxes, one per layout, and the handlers keep each pair in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bribeTix.Properties;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
    /// <summary>
    /// User control created to show the shell mill and fly cutter coutersink parameters.
    /// </summary>
    public partial class MillShellMillFlyCtrCtrl : UserControl
    {
        /// <summary>
        /// Set only by the constructor that takes a ToolDefForm and null otherwise, so the null
        /// checks in the handlers send every write to just one of the two forms.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        /// <summary>
        /// Counterpart set only by the ToolDefFormStandalone constructor.
        /// </summary>
        private ToolDefFormStandalone _ToolDefStandalone;
        /// <summary>
        /// Each Val property holds the last number parsed from its box by that box's TextChanged
        /// handler, or 0.0 after a failed parse. SetFieldValues formats them back into the boxes,
        /// so callers can set them before calling SetFieldsAndImages to fill the control.
        /// </summary>
        public double MainDiaVal { get; set; }
        public double BottomCornerRadVal { get; set; }
        public double FluteLengthVal { get; set; }
        public double OverallLengthVal { get; set; }
        /// <summary>
        /// Copied from the combo by its SelectedIndexChanged handler and pushed back into the combo
        /// by SetFieldValues. The shank diameter handler tests it for 0. It is -1 when no item is
        /// selected.
        /// </summary>
        public int ToolShankSelectionIdx { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double OptShankDiaVal { get; set; }
        public double OptShankTaperAngleVal { get; set; }
        public double OptShankTaperLengthVal { get; set; }
        public double OptShankDistToTransitionVal { get; set; }
        public double OptTopCornerRadVal { get; set; }
        public double OptTaperAngleVal { get; set; }
        public double OptTaperLengthVal { get; set; }
        public double OptTipDiaVal { get; set; }
        public double OptNonCuttingCenterDiaVal { get; set; }
        /// <summary>
        /// SetFieldValues uses Resources.MMNumFmt when this is 0 and Resources.InchNumFmt for any
        /// other value.
        /// </summary>
        public int InchUnits { get; set; }
        /// <summary>
        /// Read only inside SetFieldsAndImages: true shows the options boxes and the options
        /// picture, false shows the plain ones. Changing it alone does not change the layout until
        /// that method runs again.
        /// </summary>
        public bool HasToolOptions { get; set; }
        #region Enumerator
        /// <summary>
        /// Enumerated to control the Visibility and Enabled property of controls.
        /// </summary>
        public enum Visibility  // Easier to read in code as True=0, False=1
        {
            True,
            False
        }
        #endregion

        /// <summary>
        /// ToolDef data entry constructor.
        /// </summary>
        /// <param name="toolDefForm"></param>
        public MillShellMillFlyCtrCtrl(ToolDefForm toolDefForm)
        {
            // The designer sets each box's placeholder text before it attaches the TextChanged
            // handler, so those placeholders never reach a row.
            this.InitializeComponent();
            this._ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// Alternate constructor.
        /// </summary>
        /// <param name="toolDefForm"></param>
        public MillShellMillFlyCtrCtrl(ToolDefFormStandalone toolDefForm)
        {
            this.InitializeComponent();
            this._ToolDefStandalone = toolDefForm;
        }

        /// <summary>
        /// Load event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MillShellMillFlyCtrCtrl_Load(object sender, EventArgs e)
        {
            // The combo's SelectedIndex indexes into this list. The switch in SetFieldsAndImages
            // and the ShankTypeID writes use that index as it is.
            this.cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
        }



        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch
            {
                OverallLengthVal = 0.0;
            }

            // At most one of these two writes runs, because only one form field is set. Row itself
            // is not null-checked here.
            if (_ToolDefForm != null)
                _ToolDefForm.Row["Length"] = OverallLengthVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["Length"] = OverallLengthVal;
        }

        private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MainDiaVal = Convert.ToDouble(txtMthMainToolDia.Text);
            }
            catch
            {
                MainDiaVal = 0.0;
            }

            // Diameter is stored unchanged, for example "0.5" writes 0.5; other diameters such as
            // the tip and shank diameters are halved into radius columns.
            if (_ToolDefForm != null)
                _ToolDefForm.Row["Diameter"] = MainDiaVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["Diameter"] = MainDiaVal;
        }

        private void txtMthCornerRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BottomCornerRadVal = Convert.ToDouble(txtMthCornerRad.Text);
            }
            catch
            {
                BottomCornerRadVal = 0.0;
            }

            if (_ToolDefForm != null)
                _ToolDefForm.Row["CornerRadius"] = BottomCornerRadVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["CornerRadius"] = BottomCornerRadVal;

            // Both corner radius boxes show one value, one box per layout. The other box's handler
            // is detached while the text is copied, so the copy does not run
            // txtMthCornerRadOpts_TextChanged, which would write CornerRadius again and copy back
            // into this box.
            this.txtMthCornerRadOpts.TextChanged -= this.txtMthCornerRadOpts_TextChanged;
            this.txtMthCornerRadOpts.Text = this.txtMthCornerRad.Text;
            // Reattached so that edits made in the options layout still reach the row.
            this.txtMthCornerRadOpts.TextChanged += this.txtMthCornerRadOpts_TextChanged;
        }

        private void txtMthCornerRadOpts_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BottomCornerRadVal = Convert.ToDouble(txtMthCornerRadOpts.Text);
            }
            catch
            {
                BottomCornerRadVal = 0.0;
            }

            if (_ToolDefForm != null)
                _ToolDefForm.Row["CornerRadius"] = BottomCornerRadVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["CornerRadius"] = BottomCornerRadVal;

            // Same detach, copy and reattach as in the plain box's handler, in the opposite
            // direction, so whichever box is visible stays equal to the hidden one.
            this.txtMthCornerRad.TextChanged -= this.txtMthCornerRad_TextChanged;
            this.txtMthCornerRad.Text = this.txtMthCornerRadOpts.Text;
            this.txtMthCornerRad.TextChanged += this.txtMthCornerRad_TextChanged;
        }

        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLengthVal = Convert.ToDouble(txtMthFluteLength.Text);
            }
            catch
            {
                FluteLengthVal = 0.0;
            }

            if (_ToolDefForm != null)
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;

            // Mirrors flute length into the options box without re-entering its handler, as the
            // corner radius pair does.
            this.txtMthFluteLenOpts.TextChanged -= this.txtMthFluteLengthOpts_TextChanged;
            this.txtMthFluteLenOpts.Text = this.txtMthFluteLength.Text;
            this.txtMthFluteLenOpts.TextChanged += this.txtMthFluteLengthOpts_TextChanged;
        }

        private void txtMthFluteLengthOpts_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLengthVal = Convert.ToDouble(txtMthFluteLenOpts.Text);
            }
            catch
            {
                FluteLengthVal = 0.0;
            }

            // Unlike the plain flute length handler, this one also skips the write when the form's
            // Row is null.
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;

            // Reverse copy, so that the plain box shows the same flute length when the layout
            // switches back.
            this.txtMthFluteLength.TextChanged -= this.txtMthFluteLength_TextChanged;
            this.txtMthFluteLength.Text = this.txtMthFluteLenOpts.Text;
            this.txtMthFluteLength.TextChanged += this.txtMthFluteLength_TextChanged;
        }

        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptLargeShankDiaVal = Convert.ToDouble(this.txtMthShankLargeDia.Text);
            }
            catch
            {
                OptLargeShankDiaVal = 0.0;
            }

            // The large shank diameter is stored as a radius in ShankRow: 1.25 writes 0.625 to
            // Radius. The write is skipped when the form has no shank row.
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2.0;

            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2.0;
        }

        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptShankTaperLengthVal = 0.0;
            }

            // The taper length goes into ShankRow unchanged.
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal;
            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal;
        }

        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDiaVal = Convert.ToDouble(this.txtMthShankDia.Text);
            }
            catch
            {
                OptShankDiaVal = 0.0;
            }

            // A straight shank has one diameter, and the forms read it back from Radius.
            if (_ToolDefForm?.ShankRow != null)
            {
                // NeckRadius always gets half the shank diameter, for example 0.75 gives 0.375.
                // Radius gets the same half only while index 0 is stored; for other indexes it
                // comes from the large diameter box.
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2.0;
                // Tests the stored index, which the combo handler updates before it calls
                // SetFieldsAndImages.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = OptShankDiaVal / 2.0;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDiaVal / 2.0;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = OptShankDiaVal / 2.0;
            }
        }

        private void txtMthOptTopCrnrRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptTopCornerRadVal = Convert.ToDouble(txtMthOptTopCrnrRad.Text);
            }
            catch
            {
                OptTopCornerRadVal = 0.0;
            }

            // TopCornerRadius goes into Row; the form is null-checked but Row is not.
            if (_ToolDefForm != null)
                _ToolDefForm.Row["TopCornerRadius"] = OptTopCornerRadVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["TopCornerRadius"] = OptTopCornerRadVal;
        }

        private void txtMthOptTprAng_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptTaperAngleVal = Convert.ToDouble(txtMthOptTprAng.Text);
            }
            catch
            {
                OptTaperAngleVal = 0.0;
            }

            // The tool's taper angle goes into Row's TaperAngle, which is a different row from the
            // ShankRow TaperAngle written by the shank taper angle handler.
            if (_ToolDefForm != null)
                _ToolDefForm.Row["TaperAngle"] = OptTaperAngleVal;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["TaperAngle"] = OptTaperAngleVal;
        }

        private void txtMthOptNonCutCentDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptNonCuttingCenterDiaVal = Convert.ToDouble(this.txtMthOptNonCutCentDia.Text);
            }
            catch
            {
                OptNonCuttingCenterDiaVal = 0.0;
            }

            // The diameter is halved into NonCuttingRadius: 0.5 writes 0.25.
            if (_ToolDefForm != null)
                _ToolDefForm.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2.0;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2.0;
        }

        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch
            {
                OptShankTaperAngleVal = 0.0;
            }

            // The shank taper angle goes into ShankRow, not into Row, which has its own TaperAngle
            // written by txtMthOptTprAng_TextChanged.
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
        }

        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDistToTransitionVal = Convert.ToDouble(this.txtMthDistToTransition.Text);
            }
            catch
            {
                OptShankDistToTransitionVal = 0.0;
            }

            // The distance to the transition is stored as NeckLength in ShankRow.
            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
        }

        private void txtMthOptTipDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptTipDiaVal = Convert.ToDouble(this.txtMthOptTipDia.Text);
            }
            catch
            {
                OptTipDiaVal = 0.0;
            }

            // The tip diameter is halved into FluteRadius: 0.25 writes 0.125.
            if (_ToolDefForm?.Row != null)
                _ToolDefForm.Row["FluteRadius"] = OptTipDiaVal / 2.0;
            if (_ToolDefStandalone?.Row != null)
                _ToolDefStandalone.Row["FluteRadius"] = OptTipDiaVal / 2.0;
        }

        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 when nothing is selected. It matches no case in the switch, so the shank fields
            // and pictures keep their current visibility, and -1 is written as ShankTypeID.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            // Runs before ShankTypeID is written. Its SetFieldValues call rewrites every box,
            // whose handlers write the rows again. With index 0 it also copies the shank diameter
            // into the large diameter first.
            SetFieldsAndImages();

            if (_ToolDefForm?.ShankRow != null)
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            if (_ToolDefStandalone?.ShankRow != null)
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
        }

        /// <summary>
        /// Callers set HasToolOptions, InchUnits, ToolShankSelectionIdx and the value properties
        /// first, then call this method to lay out and fill the control.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // Corner radius and flute length each have a plain box and an options box at different
            // positions, and exactly one box of each pair is shown. The other options-only fields
            // show only in the options layout.
            if (HasToolOptions)
            {
                this.txtMthCornerRadOpts.Visible = true;
                this.txtMthCornerRad.Visible = false;
                this.txtMthOptNonCutCentDia.Visible = true;
                this.txtMthOptTipDia.Visible = true;
                this.txtMthFluteLength.Visible = false;
                this.txtMthFluteLenOpts.Visible = true;
                this.txtMthOptTopCrnrRad.Visible = true;
                this.txtMthOptTprAng.Visible = true;
            }
            else
            {
                this.txtMthCornerRadOpts.Visible = false;
                this.txtMthCornerRad.Visible = true;
                this.txtMthOptNonCutCentDia.Visible = false;
                this.txtMthOptTipDia.Visible = false;
                this.txtMthFluteLength.Visible = true;
                this.txtMthFluteLenOpts.Visible = false;
                this.txtMthOptTopCrnrRad.Visible = false;
                this.txtMthOptTprAng.Visible = false;
            }
            //Straight Shank
            switch (this.cboToolShankSelection.SelectedIndex)
            {
                // The switch reads the combo's current SelectedIndex, not ToolShankSelectionIdx.
                // If the two differ, SetFieldValues later sets the combo to ToolShankSelectionIdx,
                // which raises SelectedIndexChanged and runs this method again with the new index.
                case 0:
                    // For this shank index the large shank diameter is taken from the shank
                    // diameter. SetFieldValues then writes it out, and its handler stores half of
                    // it as Radius. For example, 0.75 becomes 0.375.
                    OptLargeShankDiaVal = OptShankDiaVal;
                    // The straight shank hides all four extra shank fields in both layouts; only
                    // the picture differs.
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;
                        // The two pictures cover almost the same area, so one is hidden whenever
                        // the other is shown. The options picture is taller, 263 against 160, so
                        // it spans the extra boxes.
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Resources.ShellMillStraightShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Resources.ShellMillStraightShank;
                    }
                    break;
                //Taper Shank
                case 1:
                    // The taper shank shows all four extra shank fields.
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Resources.ShellMillTaperShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Resources.ShellMillTaperShank;
                    }
                    break;
                //Step Shank
                case 2:
                    // The step shank shows distance to transition and large diameter but hides
                    // both taper fields.
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Resources.ShellMillStepShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Resources.ShellMillStepShank;
                    }
                    break;
            }
            // Runs after the visibility changes and fills hidden boxes too, so their handlers
            // still write to the rows.
            SetFieldValues();
        }

        private void SetFieldValues()
        {
            // InchUnits of 0 switches the format to millimetres.
            string numberFormat = Resources.InchNumFmt;
            if (InchUnits == 0)
                numberFormat = Resources.MMNumFmt;

            // Each assignment that changes a box's text raises that box's TextChanged handler. The
            // handler parses the formatted text back into the property and writes it to the row,
            // so each property ends up holding its value as formatted.
            this.txtMthMainToolDia.Text = MainDiaVal.ToString(numberFormat);
            // This box's handler also copies the text into txtMthCornerRadOpts, and a later line
            // sets that box to the same value directly.
            this.txtMthCornerRad.Text = BottomCornerRadVal.ToString(numberFormat);
            this.txtMthOptTopCrnrRad.Text = OptTopCornerRadVal.ToString(numberFormat);
            this.txtMthOptTprAng.Text = OptTaperAngleVal.ToString(numberFormat);
            this.txtMthOptNonCutCentDia.Text = OptNonCuttingCenterDiaVal.ToString(numberFormat);
            this.txtMthOptTipDia.Text = OptTipDiaVal.ToString(numberFormat);
            this.txtMthCornerRadOpts.Text = BottomCornerRadVal.ToString(numberFormat);
            // txtMthFluteLenOpts is never assigned here. It gets its text only through the copy in
            // txtMthFluteLength_TextChanged.
            this.txtMthFluteLength.Text = FluteLengthVal.ToString(numberFormat);
            this.txtMthOverAllLength.Text = OverallLengthVal.ToString(numberFormat);
            // With index 0 this holds the shank diameter copied in the switch, so the handler
            // writes half of it to Radius.
            this.txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(numberFormat);
            this.txtMthShankDia.Text = OptShankDiaVal.ToString(numberFormat);
            this.txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(numberFormat);
            this.txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(numberFormat);
            this.txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(numberFormat);
            // Set last. If it changes the combo's index, SelectedIndexChanged runs
            // SetFieldsAndImages for the new shank type and writes ShankTypeID.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }
    }
}
