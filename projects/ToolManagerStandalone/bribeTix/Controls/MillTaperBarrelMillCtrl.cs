/*
 * Edits the dimensions of a tapered barrel mill and its shank, pushing each value into a data row
 * of the host tool definition form as it is typed. Each text box's TextChanged handler parses its
 * text into a double property, using 0.0 when parsing fails, and writes it to the host's Row or
 * ShankRow, sometimes halved from a diameter to a radius. Choosing a shank type shows the boxes
 * and picture for that type. SetFieldsAndImages then calls SetFieldValues, which rewrites every
 * box from the properties; that runs every handler again and copies the properties back into the
 * rows. The host is set through one of two constructors, and handlers write to whichever reference
 * is not null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class MillTaperBarrelMillCtrl : UserControl
    {
     /// <summary>
     /// Only one of these two host references is set, by whichever constructor was called; the
     /// other stays null, which is why every handler tests both.
     /// </summary>
     ToolDefForm  _ToolDefForm;
     ToolDefFormStandalone _ToolDefStandalone;

     /// <summary>
     /// Each property holds the last parsed value of its box, or a value the host sets before
     /// calling SetFieldsAndImages; SetFieldValues formats these back into the boxes.
     /// </summary>
     public double FluteLengthVal { get; set; }
     public double OverallLengthVal { get; set; }
     /// <summary>
     /// Index into cboToolShankSelection, written to ShankRow as ShankTypeID; SetFieldValues moves
     /// the combo to it, and a value of 0 makes the shank diameter also set Radius.
     /// </summary>
     public Int32 ToolShankSelectionIdx { get; set; }
     public double OptLargeShankDiaVal { get; set; }
     public double TaperAngleVal { get; set; }
     public double TipRadVal { get; set; }
     public double FlatDia { get; set; }
     public double TopRadVal { get; set; }
     public double ProfileRadVal { get; set; }


     public double OptShankDiaVal { get; set; }
     public double OptShankTaperAngleVal { get; set; }
     public double OptShankTaperLengthVal { get; set; }
     public double OptShankDistToTransitionVal { get; set; }
     public double OptTaperLengthVal { get; set; }
     public double OptTipDiaVal { get; set; }

     /// <summary>
     /// Zero picks the millimetre number format in SetFieldValues and any other value picks the
     /// inch format; zero is also the default, so a host working in inches must set it before
     /// values are shown.
     /// </summary>
     public Int32 InchUnits { get; set; }

     public Boolean HasToolOptions { get; set; }
    
        /// <summary>
        /// Builds the control for a ToolDefForm host; _ToolDefStandalone stays null, so the
        /// handlers write only to this form's rows.
        /// </summary>
        public MillTaperBarrelMillCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }
        public MillTaperBarrelMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        private void MillTaperBarrelMillCtrl_Load(object sender, EventArgs e)
        {
            // Replaces the three designer items with the list from ShankTypeList, so the index
            // saved as ShankTypeID follows that list's order.
            cboToolShankSelection.DataSource = bribeTix.UtilityClasses.ComboBoxValues.ShankTypeList(); ;
        }

        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The property is set before SetFieldsAndImages because SetFieldValues ends by
            // assigning it back to the combo; if it were set afterwards, the old index would be
            // restored.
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
            // Row holds the tool's own dimensions and ShankRow the shank's; each write is skipped
            // when the host has no such row.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Length"] = OverallLengthVal;
            }
            if (_ToolDefStandalone?.Row != null)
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
            catch
            {
                FluteLengthVal = 0.0;
            }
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
                // The box takes a diameter but ShankRow stores Radius, so the value is halved; a
                // large diameter of 1.0 is stored as 0.5.
                OptLargeShankDiaVal = Convert.ToDouble(txtMthShankLargeDia.Text);
            }
            catch
            {
                OptLargeShankDiaVal = 0.0;
            }
            if (_ToolDefForm?.ShankRow != null)
            {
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
                OptTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptTaperLengthVal = 0.0;
            }
            OptShankTaperLengthVal = OptTaperLengthVal;
            if (_ToolDefForm?.ShankRow != null)
            {
                // This writes OptTaperLengthVal, mirrored into OptShankTaperLengthVal, from which
                // the box is refilled.
                _ToolDefForm.ShankRow["TaperLength"] = OptTaperLengthVal;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperLength"] = OptTaperLengthVal;
            }
        }

        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDiaVal = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch
            {
           OptShankDiaVal = 0.0;
            }
            // Halved for the same reason as above. For example, a shank diameter of 0.5 is stored
            // as a NeckRadius of 0.25. A straight shank has one diameter, and the forms read it
            // back from Radius.
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
                // Index 0 is the straight shank in SetFieldsAndImages; only then does the shank
                // diameter also overwrite Radius, which the large-diameter box sets for the other
                // shank types.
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
                // The shank's angle goes to ShankRow's TaperAngle, while the barrel's angle from
                // txtMthTaperAngle goes to Row's TaperAngle; the two columns share a name but sit
                // in different rows.
                OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch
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
                // The distance to the transition is stored as NeckLength, beside the NeckRadius
                // written from the shank diameter.
                OptShankDistToTransitionVal = Convert.ToDouble(txtMthDistToTransition.Text);
            }
            catch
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

        private void txtMthFlatDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FlatDia = Convert.ToDouble(txtMthFlatDia.Text);
            }
            catch
            {
                FlatDia = 0.0;
            }
            // FluteRadius is half the flat diameter, so a flat diameter of 0.25 is stored as
            // 0.125.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["FluteRadius"] = FlatDia / 2;
            }
            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["FluteRadius"] = FlatDia / 2;
            }
        }

        private void txtMthTipRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TipRadVal = Convert.ToDouble(txtMthTipRad.Text);
            }
            catch
            {
              TipRadVal = 0.0;
            }

            // These last four handlers test only that the host is set, not its Row, so the host's
            // Row must exist whenever their boxes change.
            if (_ToolDefForm != null)
            {
             _ToolDefForm.Row["CornerRadius"] = TipRadVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["CornerRadius"] = TipRadVal;
            }
        }

        private void txtMthProfileRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ProfileRadVal = Convert.ToDouble(txtMthProfileRad.Text);
            }
            catch
            {
                ProfileRadVal = 0.0;
            }
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["ProfileRadius"] = ProfileRadVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["ProfileRadius"] = ProfileRadVal;
            }
        }

        private void txtMthTopRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TopRadVal = Convert.ToDouble(txtMthTopRad.Text);
            }
            catch
            {
              TopRadVal = 0.0;
            }
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TopCornerRadius"] = TopRadVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TopCornerRadius"] = TopRadVal;
            }
        }

        private void txtMthTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TaperAngleVal = Convert.ToDouble(txtMthTaperAngle.Text);
            }
            catch
            {
              TaperAngleVal = 0.0;
            }
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TaperAngle"] = TaperAngleVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TaperAngle"] = TaperAngleVal;
            }
        }
        /// <summary>
        /// The switch reads the combo's SelectedIndex, not ToolShankSelectionIdx. If the two
        /// differ, the final assignment in SetFieldValues moves the combo, which raises
        /// SelectedIndexChanged and lays the control out again for the property's index. An index
        /// outside 0 to 2, such as -1 with nothing selected, matches no case: visibility and the
        /// picture stay as they were, but values are still refreshed.
        /// </summary>
        public void SetFieldsAndImages()
        {
            txtMthFluteLength.Visible = true;
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0: //straight shank
                    // A straight shank has a single diameter, so the large diameter takes the
                    // shank diameter. When SetFieldValues then writes txtMthShankLargeDia, its
                    // handler stores half of it as Radius.
                    OptLargeShankDiaVal = OptShankDiaVal;
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;

                    picToolDimImage.Image = bribeTix.Properties.Resources.TaperedBarrelStraightShank;
                    break;
                // Shows every shank box, taper angle and taper length included, with the taper
                // shank picture.
                case 1: //tapered shank
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    
                    picToolDimImage.Image = bribeTix.Properties.Resources.TaperedBarrelTaperShank;
                    break;
                
                // Shows the large diameter and the distance to transition but hides the taper
                // angle and length, which keep their last values in the properties and rows.
                case 2: //stepped shank
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
           
                
                    picToolDimImage.Image = bribeTix.Properties.Resources.TaperedBarrelStepShank;
                    break;
            }
            // Runs after the visibility changes, so hidden boxes are refilled too, and their
            // handlers still write to the rows.
            SetFieldValues();
        }

        private void SetFieldValues()
        {
            // The format strings come from resources; each box's handler parses the text they
            // produce, so the properties and rows end up holding the formatted, possibly rounded,
            // values.
            var format = bribeTix.Properties.Resources.InchNumFmt;
            if (InchUnits == 0 )
            {
                format = bribeTix.Properties.Resources.MMNumFmt;
            }
            
          txtMthTipRad.Text = TipRadVal.ToString(format);
          txtMthFlatDia.Text = FlatDia.ToString(format);
          txtMthTopRad.Text = TopRadVal.ToString(format);
          txtMthProfileRad.Text = ProfileRadVal.ToString(format);
          txtMthTaperAngle.Text = TaperAngleVal.ToString(format);
          txtMthFluteLength.Text = FluteLengthVal.ToString(format);
          txtMthOverAllLength.Text = OverallLengthVal.ToString(format);
          // The large diameter is written before the shank diameter, so for a straight shank
          // Radius is last set by txtMthShankDia's handler, from the shank diameter halved.
          txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(format);
          txtMthShankDia.Text = OptShankDiaVal.ToString(format);
          txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(format);
          txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(format);
          txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(format);

          // Set last, after every box holds its value; when this changes the index it raises
          // SelectedIndexChanged and re-enters SetFieldsAndImages.
          cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }
    }
}
