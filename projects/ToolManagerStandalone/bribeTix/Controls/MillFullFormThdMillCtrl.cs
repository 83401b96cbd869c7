/*
 * Edits the dimensions of a thread-milling tool and copies each value into the data rows of the
 * tool-definition form that created the control. Most boxes have a handler that parses the box's
 * text (falling back to 0), stores the result in a public property and writes it to the form's Row
 * or ShankRow. The pitch and TPI handlers derive each other and then recompute the flute length.
 * SetFieldValues works the other way: it formats the properties into the boxes, which fires those
 * same handlers. So calling SetFieldsAndImages after the properties are set pushes them all into
 * the rows. InchUnits picks the number format and the units of the flute length.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using bribeTix.Properties;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
    public partial class MillFullFormThdMillCtrl : UserControl
    {
        #region Setting public and private vars and properties

        public enum Visibility
        {
            True = 0,
            False = 1
        }

        /// <summary>
        /// Each constructor sets only one of these two. Every handler writes to whichever one is
        /// non-null, so the same code serves both forms.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// Working values shared between the boxes and the form rows. The handlers set them from
        /// text, and SetFieldValues writes them back as text.
        /// </summary>
        public double MainDia { get; set; }
        public double FluteLength { get; set; }
        public double OverallLength { get; set; }
        /// <summary>
        /// Index of the shank combo, written to ShankRow["ShankTypeID"]. Index 0 is handled as a
        /// straight shank, where the shank diameter also drives ShankRow["Radius"].
        /// </summary>
        public int ToolShankSelectionIdx { get; set; }

        /// <summary>
        /// Held as a diameter; ShankRow receives half of it as Radius.
        /// </summary>
        public double OptLargeShankDia { get; set; }
        public double ShankDia { get; set; }
        public double OptShankTaperAngle { get; set; }
        public double OptShankTaperLength { get; set; }
        public double OptShankDistToTransition { get; set; }

        public double ThreadTaperAngle { get; set; }
        public double ThreadPitch { get; set; }
        public double ThreadTPI { get; set; }
        public int ThreadNumOfTeeth { get; set; }

        /// <summary>
        /// Index into TaperTypes (0 Straight, 1 BSPT/NPT, 2 Other) and into ThreadStyles.
        /// SetFieldValues selects both indexes in their combos again.
        /// </summary>
        public int ThreadTaperOption { get; set; }
        public int ThreadStyleOption { get; set; }

        /// <summary>
        /// 0 selects the MM number format and a flute length in millimetres. CalcFluteLength treats
        /// only 1 as inches, while the formatting code treats any non-zero value as inches.
        /// </summary>
        public int InchUnits { get; set; }

        public bool HasToolOptions { get; set; }

        #endregion


        /// <summary>
        /// With this constructor the standalone field stays null, so only this form's rows are
        /// written.
        /// </summary>
        public MillFullFormThdMillCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// With this constructor the ToolDefForm field stays null, so only the standalone form's
        /// rows are written.
        /// </summary>
        public MillFullFormThdMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        private void MillFullFormThdMillCtrl_Load(object sender, EventArgs e)
        {
            // Binding a DataSource replaces the Items lists set in the designer and can raise
            // SelectedIndexChanged. The taper handler is detached while its list is bound; the
            // other handlers run with the current property values before the taper index is
            // chosen below.
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
            cboThdStyle.DataSource = ThreadStyles();
            cboThdTaper.SelectedIndexChanged -= new System.EventHandler(this.cboThdTaper_SelectedIndexChanged);
            cboThdTaper.DataSource = TaperTypes();
            cboThdTaper.SelectedIndexChanged += new System.EventHandler(this.cboThdTaper_SelectedIndexChanged);

            // Chooses the taper entry from the angle already held. It must equal 1.78991 exactly
            // to map to BSPT/NPT and exactly 0 to map to Straight; any other value, e.g. 0.5,
            // selects Other and leaves the angle box editable.
            if (ThreadTaperAngle == 1.78991) // BSPT/NPT taper
            {
                cboThdTaper.SelectedIndex = 1;
                txtMthThdTaperAng.Enabled = false;
            }
            else if (ThreadTaperAngle == 0) // Straight taper
            {
                cboThdTaper.SelectedIndex = 0;
                txtMthThdTaperAng.Enabled = false;
            }
            else // Other taper
            {
                cboThdTaper.SelectedIndex = 2;
                txtMthThdTaperAng.Enabled = true;
            }

            
        }

        #region Pick List Helper Methods

        /// <summary>
        /// The list order fixes the indexes stored as ThreadStyleOption and Row["MillThreadStyle"],
        /// so reordering or inserting entries changes what stored indexes mean.
        /// </summary>
        private List<string> ThreadStyles()
        {
            List<string> headedStyles = new List<string>()
                {"UN", "UNJ", "ISO", "NPT", "Whitworth 55°", "BSP"};

            return headedStyles;
        }

        /// <summary>
        /// Positions 0, 1 and 2 must match the cases in cboThdTaper_SelectedIndexChanged and
        /// ThreadAngleTxtState, and the checks in Load.
        /// </summary>
        private List<string> TaperTypes()
        {
            List<string> headedTaperTypes = new List<string>()
                {"Straight", "BSPT/NPT", "Other"};

            return headedTaperTypes;
        }

        #endregion

        #region Control Events


        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            // Set overall length
            try
            {
                OverallLength = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch
            {
                OverallLength = 0;
            }

            // Each form is checked on its own. A form without a Row is skipped, so the property
            // still changes but no row is written.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Length"] = OverallLength;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["Length"] = OverallLength;
            }
        }


        private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
        {
            // Set main tool dia
            try
            {
                MainDia = Convert.ToDouble(txtMthMainToolDia.Text);
            }
            catch
            {
                MainDia = 0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Diameter"] = MainDia;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["Diameter"] = MainDia;
            }
        }

        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other boxes this uses TryParse, so bad text gives 0 without an exception.
            // The value is a diameter: entering 0.5 stores OptLargeShankDia 0.5 and writes 0.25 to
            // ShankRow["Radius"].
            if (!double.TryParse(txtMthShankLargeDia.Text, out var radius))
            {
                radius = 0;
            }

            OptLargeShankDia = radius;
            var shankRadius = OptLargeShankDia / 2;

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["Radius"] = shankRadius;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = shankRadius;
            }
        }

        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            // Set shank taper length
            try
            {
                // Stored as entered, not halved, in ShankRow["TaperLength"].
                OptShankTaperLength = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptShankTaperLength = 0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLength;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLength;
            }
        }

        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            // Set shank dia
            try
            {
                ShankDia = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch
            {
                ShankDia = 0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // NeckRadius takes half the entered shank diameter, as with Radius above. A
                // straight shank has one diameter, and the forms read it back from Radius.
                _ToolDefForm.ShankRow["NeckRadius"] = ShankDia / 2;
                // For other shank types, Radius is left to the large-diameter box and only
                // NeckRadius follows this box.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = ShankDia / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = ShankDia / 2;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = ShankDia / 2;
            }
        }

        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            // Set shank taper angle
            try
            {
                OptShankTaperAngle = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch
            {
                OptShankTaperAngle = 0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngle;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngle;
            }
        }

        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            // Set shank distance to transition
            try
            {
                // The distance to transition is written under the NeckLength column.
                OptShankDistToTransition = Convert.ToDouble(txtMthDistToTransition.Text);
            }
            catch
            {
                OptShankDistToTransition = 0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransition;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransition;
            }
        }

        private void cboThdTaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            string numFmt = Resources.InchNumFmt;

            if (InchUnits == 0) //mm
            {
                numFmt = Resources.MMNumFmt;
            }

            // Set thread taper option
            try
            {
                // A cleared selection gives -1. That matches no case below, so the angle and the
                // box's enabled state stay as they were before the text is rewritten.
                ThreadTaperOption = Convert.ToInt32(cboThdTaper.SelectedIndex);
            }
            catch
            {
                ThreadTaperOption = 0;
            }

            // For straight and BSPT/NPT tapers, assign thread angle
            switch (ThreadTaperOption)
            {
                case 0: //Straight
                    //set box disabled
                    ThreadTaperAngle = 0;
                    txtMthThdTaperAng.Enabled = false;
                    break;

                case 1: //BSPT/NPT
                    //set box disabled
                    ThreadTaperAngle = 1.78991;
                    txtMthThdTaperAng.Enabled = false;  //set box disabled
                    break;

                // Other keeps the current ThreadTaperAngle, so switching from BSPT/NPT to Other
                // starts the editable box at 1.78991.
                case 2: //Other
                    //set box enabled
                    txtMthThdTaperAng.Enabled = true;
                    break;
            }

            // Writing the text fires txtMthThdTaperAng_TextChanged, which re-parses it and stores
            // the angle in Row["TaperAngle"]. Both the property and the row then hold the angle as
            // rounded by numFmt.
            txtMthThdTaperAng.Text = ThreadTaperAngle.ToString(numFmt);
        }

        private void cboThdStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set thread style option
            try
            {
                // The index, not the style text, goes to MillThreadStyle; with the list in
                // ThreadStyles, ISO is stored as 2.
                ThreadStyleOption = Convert.ToInt32(cboThdStyle.SelectedIndex);
            }
            catch
            {
                ThreadStyleOption = 0;
            }

            // Only the form reference is checked here, so the form's Row must already exist when
            // the style changes.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["MillThreadStyle"] = ThreadStyleOption;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["MillThreadStyle"] = ThreadStyleOption;
            }
        }

        private void txtMthThdTaperAng_TextChanged(object sender, EventArgs e)
        {
            // Get the thread taper angle
            try
            {
                ThreadTaperAngle = Convert.ToDouble(txtMthThdTaperAng.Text);
            }
            catch
            {
                ThreadTaperAngle = 0;
            }

            if (_ToolDefForm?.Row != null)
            {
                // The thread taper angle goes to the tool Row, while the shank taper angle goes to
                // ShankRow under the same column name.
                _ToolDefForm.Row["TaperAngle"] = ThreadTaperAngle;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["TaperAngle"] = ThreadTaperAngle;
            }
        }

        private void txtMthThdPitchMM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Set pitch
                ThreadPitch = Convert.ToDouble(txtMthThdPitchMM.Text);
            }
            catch
            {
                ThreadPitch = 0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Pitch"] = ThreadPitch;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["Pitch"] = ThreadPitch;
            }

            //assign TPI
            ThreadTPI = 1 / (ThreadPitch / 25.4);
                
            // TPI is 25.4 / pitch, so a 1.5 mm pitch gives 16.9333. A pitch of 0 makes the double
            // division give positive infinity, which is shown and stored as the TPI. The TPI
            // handler is detached so this write does not derive the pitch again.
            this.txtMthThdTPI.TextChanged -= new System.EventHandler(this.txtMthThdTPI_TextChanged);
            // Written with plain ToString, not numFmt, so all digits of the derived TPI are shown.
            this.txtMthThdTPI.Text = ThreadTPI.ToString();
            this.txtMthThdTPI.TextChanged += new System.EventHandler(this.txtMthThdTPI_TextChanged);

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["ThreadsPerInch"] = ThreadTPI;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["ThreadsPerInch"] = ThreadTPI;
            }

            // Flute length depends on pitch, so it is recomputed after every pitch change. The
            // flute box itself is not refreshed here.
            CalcFluteLength();
        }

        private void txtMthThdTPI_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Set Thread TPI
                ThreadTPI = Convert.ToDouble(txtMthThdTPI.Text);
            }
            catch
            {
                ThreadTPI = 0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["ThreadsPerInch"] = ThreadTPI;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["ThreadsPerInch"] = ThreadTPI;
            }

            //assign Pitch
            ThreadPitch = (1 / ThreadTPI) * 25.4;


            // Detach the pitch handler while writing the derived value, so that handler does not
            // fire and write TPI back in a loop. The derived pitch is stored and the flute length
            // recalculated here instead.
            txtMthThdPitchMM.TextChanged -= new System.EventHandler(this.txtMthThdPitchMM_TextChanged);
            // Pitch is 25.4 / TPI: 20 TPI gives 1.27 mm, and a TPI of 0 gives an infinite pitch.
            this.txtMthThdPitchMM.Text = ThreadPitch.ToString();
            txtMthThdPitchMM.TextChanged += new System.EventHandler(this.txtMthThdPitchMM_TextChanged);

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Pitch"] = ThreadPitch;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["Pitch"] = ThreadPitch;
            }

            CalcFluteLength();
        }

        private void txtMthNumOfTeeth_TextChanged(object sender, EventArgs e)
        {
            // Set number of teeth
            try
            {
                // Convert.ToInt32 accepts only whole-number text. Text such as "2.5" throws and
                // stores 0 teeth.
                ThreadNumOfTeeth = Convert.ToInt32(txtMthNumOfTeeth.Text);
            }
            catch
            {
                ThreadNumOfTeeth = 0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["NumberOfTeeth"] = ThreadNumOfTeeth;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["NumberOfTeeth"] = ThreadNumOfTeeth;
            }

            CalcFluteLength();
        }

        #endregion

        /// <summary>
        /// Flute length is teeth times pitch, with the pitch held in millimetres. For example, 4
        /// teeth at 1.5 mm give 6 mm, or 6 / 25.4 = 0.2362 in when InchUnits is 1. Only the
        /// property and Row["FluteLength"] change; the flute box is refreshed by SetFieldValues or
        /// FluteLenghtTxtState.
        /// </summary>
        private void CalcFluteLength()
        {
            //derive Flute Length
            if (InchUnits == 1)  // inch unit
            {
                FluteLength = ThreadNumOfTeeth * (ThreadPitch / 25.4);
            }
            else
            {
                FluteLength = ThreadNumOfTeeth * (ThreadPitch);
            }

            // Only the form reference is checked, not its Row.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLength;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["FluteLength"] = FluteLength;
            }
        }

        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected. SetFieldsAndImages matches no case for -1,
            // so the visibility and image stay unchanged.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;

            // Boxes and values are refreshed before ShankTypeID is written. SetFieldValues then
            // assigns the shank combo the index it already holds.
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


        /// <summary>
        /// Method to set the image and visibility of the Endmill Shank Picture
        /// </summary>
        public void SetFieldsAndImages()
        {
            //default settings
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0: // Default set up for straight tool
                    // For a straight shank, the large diameter is copied from the shank-diameter
                    // value, which SetFieldValues then writes to Radius as well.
                    OptLargeShankDia = ShankDia;
                    // Index 0 hides all four optional shank boxes, leaving only the shank diameter
                    // box among the shank fields.
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Resources.ThreadMillStraightShank;
                    break;

                case 1: // Setup for Tapered Shank
                    // Index 1 shows all four optional shank boxes together with the tapered image.
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Resources.ThreadMillTaperShank;
                    break;

                case 2: // Setup for Stepped Shank
                    // Index 2 shows the large diameter and the transition distance, but not the
                    // taper angle or taper length.
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Resources.ThreadMillStepShank;
                    break;
            }

            // Values are written after the visibility is set. Hidden boxes still receive text and
            // run their handlers, so their rows stay in step.
            SetFieldValues();
        }

        /// <summary>
        /// Method to set the values /text for the Endmill Shank Picture
        /// </summary>
        private void SetFieldValues()
        {
            string numFmt = Resources.InchNumFmt;

            if (InchUnits == 0) //mm
            {
                numFmt = Resources.MMNumFmt;
            }

            // The main diameter box is filled from MainDia. Its handler then sets
            // MainDia and Row["Diameter"] from that text.
            txtMthMainToolDia.Text = MainDia.ToString(numFmt);
            // Each assignment that changes a box's text raises its TextChanged. The handlers
            // re-parse the formatted text and write the rows, so values reach the rows rounded to
            // numFmt.
            txtMthFluteLength.Text = FluteLength.ToString(numFmt);
            txtMthOverAllLength.Text = OverallLength.ToString(numFmt);
            txtMthShankLargeDia.Text = OptLargeShankDia.ToString(numFmt);
            txtMthShankDia.Text = ShankDia.ToString(numFmt);
            // Teeth are written before pitch, so the flute length computed by the pitch handler
            // uses the new count.
            txtMthNumOfTeeth.Text = ThreadNumOfTeeth.ToString(numFmt);
            txtMthShankTaperAngle.Text = OptShankTaperAngle.ToString(numFmt);
            txtMthShankTaperLength.Text = OptShankTaperLength.ToString(numFmt);
            txtMthDistToTransition.Text = OptShankDistToTransition.ToString(numFmt);
            txtMthThdTaperAng.Text = ThreadTaperAngle.ToString(numFmt);
            // The pitch handler runs on this assignment. It derives ThreadTPI from the formatted
            // pitch and writes ThreadsPerInch before the TPI box is filled.
            txtMthThdPitchMM.Text = ThreadPitch.ToString(numFmt);
            // The pitch box has just stored the TPI it derives; the TPI box is only shown, so the
            // rounded TPI does not derive and store the pitch again.
            txtMthThdTPI.TextChanged -= new System.EventHandler(this.txtMthThdTPI_TextChanged);
            txtMthThdTPI.Text = ThreadTPI.ToString(numFmt);
            txtMthThdTPI.TextChanged += new System.EventHandler(this.txtMthThdTPI_TextChanged);
            // The combos are set last. A changed taper index reruns its handler, which rewrites
            // the angle box once more.
            cboThdStyle.SelectedIndex = ThreadStyleOption;
            cboThdTaper.SelectedIndex = ThreadTaperOption;
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }

        /// <summary>
        /// Sets the angle that the taper option implies, without touching the box. Other keeps the
        /// current angle, and any unknown option, including -1, resets it to 0.
        /// </summary>
        private void ThreadAngleTxtState()
        {
            switch (ThreadTaperOption)
            {
                case 0: //Straight
                    ThreadTaperAngle = 0;
                    break;

                case 1: //BSPT/NPT
                    ThreadTaperAngle = 1.78991;
                    break;

                case 2:
                    break;

                default:
                    ThreadTaperAngle = 0;
                    break;
            }

        }

        /// <summary>
        /// Uses the same formula as CalcFluteLength but only for display: it writes the box, not
        /// the row. An InchUnits value other than 0 or 1 leaves FluteLength as it was.
        /// </summary>
        private void FluteLenghtTxtState()
        {
            string numFmt = Resources.InchNumFmt;

            if (InchUnits == 0)  //mm
            {
                numFmt = Resources.MMNumFmt;
            }
            switch (InchUnits)
            {
                case 0: //mm
                    FluteLength = ThreadPitch * ThreadNumOfTeeth;
                    break;
                case 1: // inches
                    FluteLength = (ThreadPitch * ThreadNumOfTeeth) / 25.4;
                    break;
            }

            txtMthFluteLength.Text = FluteLength.ToString(numFmt);
        }

    }

}
