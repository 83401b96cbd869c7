/*
 * Edits the dimensions of a single-point thread mill and copies each edit into the data rows of
 * whichever host form created the control. Every text box's TextChanged handler parses the text
 * into its matching property, using 0 when parsing fails, and writes it to a Row or ShankRow
 * column of that form. Choosing a shank index shows or hides the optional shank boxes and swaps
 * the picture. It then rewrites every box from the properties, which runs the TextChanged handlers
 * again and pushes all values into the rows. Load restores the index held in
 * ToolShankSelectionIdx, which drives the first layout.
 */
using System;
using System.Windows.Forms;
using bribeTix.Properties;
using bribeTix.UtilityClasses;
using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class MillSnglPtThdMillCtrl : UserControl
    {
        #region Private Variables

        /// <summary>
        /// Only one of these two is set, by whichever constructor ran; every handler checks both so
        /// the same code serves either host form.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        #endregion

        #region Public Variables

        /// <summary>
        /// Gets or Sets the tool Diameter
        /// </summary>
        public double MainDiaVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or set the flute length of the tool
        /// </summary>
        public double FluteLengthVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tool overall length
        /// </summary>
        public double OverallLengthVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or set the One of the Tool shank Types as selected by the user
        /// </summary>
        public int ToolShankSelectionIdx
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Large shank Diameter (Applicable for stepped and tapered shank tools)
        /// </summary>
        public double OptLargeShankDiaVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or set the shank Diameter (Applicable for straight shank tools)
        /// </summary>
        public double ShankDiaVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Shank Taper Angle (Applicable for Tapered shank tools)
        /// </summary>
        public double OptShankTaperAngleVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Shank Taper Length (Applicable for Tapered shank tools)
        /// </summary>
        public double OptShankTaperLengthVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or set the Shank distance to the lower transition (Appilcable for certain shank types)
        /// </summary>
        public double OptShankDistToTransitionVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or set the thread angle
        /// </summary>
        public double ThreadAngleVal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or set the unit of measure
        /// </summary>
        public int InchUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Tool Options value
        /// </summary>
        public bool HasToolOptions { get; set; }

        #endregion

        /// <summary>
        /// Stores the ToolDefForm host; _ToolDefStandalone stays null, so every handler writes only
        /// to this form's rows.
        /// </summary>
        public MillSnglPtThdMillCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// Stores the standalone host; _ToolDefForm stays null.
        /// </summary>
        public MillSnglPtThdMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        private void MillSnglPtThdMillCtrl_Load(object sender, EventArgs e)
        {
            // Setting DataSource can raise SelectedIndexChanged, whose handler copies the combo's
            // current index into ToolShankSelectionIdx, so the value the host set is saved here
            // first.
            int shankIdx = ToolShankSelectionIdx;
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
            // Restores the saved index before selecting it, so the handler and SetFieldValues see
            // the host's value instead of the one binding left.
            ToolShankSelectionIdx = shankIdx;
            // When this changes the selection, SelectedIndexChanged runs SetFieldsAndImages, which
            // lays out the boxes and fills them from the properties.
            cboToolShankSelection.SelectedIndex = shankIdx;
        }

        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch
            {
                OverallLengthVal = 0;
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

        /// <summary>
        /// Same parse-or-zero pattern as the other handlers; the value goes to the "Diameter"
        /// column unchanged, as a diameter rather than a radius.
        /// </summary>
        private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MainDiaVal = Convert.ToDouble(txtMthMainToolDia.Text);
            }
            catch
            {
                MainDiaVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Diameter"] = MainDiaVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Diameter"] = MainDiaVal;
            }
        }

        /// <summary>
        /// Text that does not parse stores 0 in both FluteLengthVal and the "FluteLength" column.
        /// </summary>
        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLengthVal = Convert.ToDouble(txtMthFluteLength.Text);
            }
            catch
            {
                FluteLengthVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;
            }
        }

        /// <summary>
        /// Stores the diameter but writes half of it as the shank row's Radius; for example, 0.75
        /// becomes 0.375.
        /// </summary>
        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptLargeShankDiaVal = Convert.ToDouble(txtMthShankLargeDia.Text);
            }
            catch
            {
                OptLargeShankDiaVal = 0;
            }

            // The ?. skips the write when either the form or its ShankRow is missing, so the
            // property still updates but nothing is recorded in a row.
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }
        }

        /// <summary>
        /// Taper length goes to ShankRow "TaperLength" as entered, with no halving.
        /// </summary>
        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptShankTaperLengthVal = 0;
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

        /// <summary>
        /// NeckRadius always gets half the shank diameter. Radius is also overwritten only while
        /// index 0 is selected, so 0.5 gives 0.25 for both. Under index 1 or 2, Radius is left to
        /// the large-diameter box.
        /// </summary>
        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ShankDiaVal = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch
            {
                ShankDiaVal = 0;
            }

            // A straight shank has one diameter, and the forms read it back from Radius.
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckRadius"] = ShankDiaVal / 2;
                // ToolShankSelectionIdx already holds the new index here, because the combo
                // handler sets it before SetFieldValues rewrites this box.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = ShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = ShankDiaVal / 2;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = ShankDiaVal / 2;
            }
        }

        /// <summary>
        /// The angle is written to ShankRow "TaperAngle" unchanged.
        /// </summary>
        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch
            {
                OptShankTaperAngleVal = 0;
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

        /// <summary>
        /// The thread angle goes to the main Row's "TipAngle" column rather than the shank row, so
        /// it is recorded even when ShankRow is null.
        /// </summary>
        private void txtMthThdAng_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ThreadAngleVal = Convert.ToDouble(txtMthThdAng.Text);
            }
            catch
            {
                ThreadAngleVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TipAngle"] = ThreadAngleVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipAngle"] = ThreadAngleVal;
            }
        }

        /// <summary>
        /// The distance goes to ShankRow "NeckLength", pairing with the NeckRadius written by the
        /// shank-diameter handler.
        /// </summary>
        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDistToTransitionVal = Convert.ToDouble(txtMthDistToTransition.Text);
            }
            catch
            {
                OptShankDistToTransitionVal = 0;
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

        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before SetFieldsAndImages because SetFieldValues resets the
            // combo from ToolShankSelectionIdx, and the shank-diameter handler tests it. Storing
            // it afterwards would snap the combo back to the old index.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            SetFieldsAndImages();
            // ShankTypeID receives the raw combo index, so the order of the list bound in Load
            // decides which ID each choice writes.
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
            // Reads the combo's live SelectedIndex rather than ToolShankSelectionIdx. For -1 or
            // any index past 2, no case matches, so visibility and picture stay as they were, but
            // the boxes are still refilled.
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0:
                    // A straight shank has one diameter, so the hidden large diameter takes the
                    // visible shank diameter. SetFieldValues then writes it to Radius as well.
                    OptLargeShankDiaVal = ShankDiaVal;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Resources.SinglePontThreadMillStraightShank;
                    break;
                // Index 1 shows all four optional shank boxes and the taper picture.
                case 1:
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Resources.SinglePointThreadMillTaperShank;
                    break;
                // Index 2 hides the taper angle and length but keeps the large diameter and
                // transition distance, with the step picture.
                case 2:
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Resources.SinglePointThreadMillStepShank;
                    break;
            }
            SetFieldValues();
        }

        /// <summary>
        /// Rewrites every box from its property. Each assignment can raise that box's TextChanged
        /// handler, which parses the formatted text back into the property and the rows. As a
        /// result, whatever precision the format keeps becomes the stored value.
        /// </summary>
        private void SetFieldValues()
        {
            string fmt = Resources.InchNumFmt;
            // An InchUnits value of 0 selects the metric format; any other value keeps the inch
            // format.
            if (InchUnits == 0)
            {
                fmt = Resources.MMNumFmt;
            }
            txtMthMainToolDia.Text = MainDiaVal.ToString(fmt);
            txtMthFluteLength.Text = FluteLengthVal.ToString(fmt);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(fmt);
            // Large diameter is written before shank diameter; under index 0 both hold the same
            // value, so both write the same Radius.
            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(fmt);
            txtMthShankDia.Text = ShankDiaVal.ToString(fmt);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(fmt);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(fmt);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(fmt);
            txtMthThdAng.Text = ThreadAngleVal.ToString(fmt);
            // On the combo-handler path this already equals the current index, since the handler
            // stored it first.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }
    }
}
