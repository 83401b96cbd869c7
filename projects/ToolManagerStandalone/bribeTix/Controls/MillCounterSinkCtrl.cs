/*
 * Edits the dimensions of one tool with a tip, a chamfer and a shank, and copies every edit into
 * the host form's Row and ShankRow records. The host fills the public properties and calls
 * SetFieldsAndImages. That method picks the visible shank fields and a picture for the shank
 * style, then writes each property into its text box as formatted text. Each TextChanged handler
 * parses its text back into its property, using 0 when the text does not parse, and stores it in
 * whichever host is attached, halving values whose column holds a radius. The shank combo's
 * handler saves the index, reloads the fields, and then records ShankTypeID, so a change of style
 * travels the same path.
 */
using System;
using System.Windows.Forms;
using Properties = bribeTix.Properties;
using UtilityClasses = bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
    /// <summary>
    /// Edits one tool definition for whichever of the two host forms created it. Only one of
    /// _ToolDefForm and _ToolDefStandalone is ever set, so every handler writes to whichever one is
    /// present.
    /// </summary>
    public class MillCounterSinkCtrl : UserControl
    {
        /// <summary>
        /// Set only by the first constructor; every handler tests it for null before writing, so
        /// with the standalone host attached these writes are skipped.
        /// </summary>
        ToolDefForm _ToolDefForm;
        ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// These properties are the control's own copy of every value: SetFieldValues reads them,
        /// and each TextChanged handler overwrites one of them from its text box, so they also end
        /// up holding what the user typed.
        /// </summary>
        public double MainDia { get; set; }
        public double ChamferHeight { get; set; }
        public double FluteLength { get; set; }
        public double OverallLength { get; set; }
        /// <summary>
        /// Index of the shank style: 0 also makes the shank diameter the ShankRow Radius, and 0 to
        /// 2 pick the layout in SetFieldsAndImages.
        /// </summary>
        public int ToolShankSelectionIdx { get; set; }

        /// <summary>
        /// Shank values go to ShankRow rather than Row, and the two shank diameters are halved
        /// before they are stored.
        /// </summary>
        public double OptLargeShankDia { get; set; }
        public double OptShankDia { get; set; }
        public double OptShankTaperAngle { get; set; }
        public double OptShankTaperLength { get; set; }
        public double OptShankDistToTransition { get; set; }

        public double OptTopCornerRad { get; set; }
        public double OptTaperAngle { get; set; }
        public double OptTaperLength { get; set; }
        public double OptTipDia { get; set; }

        /// <summary>
        /// Tip values go to Row; TipDia is halved into the TipRadius column, and TipAngle is stored
        /// unchanged.
        /// </summary>
        public double TipDia { get; set; }
        public double TipAngle { get; set; }
        public double OptNonCuttingCenterDia { get; set; }
        public int InchUnits { get; set; }
        public bool HasToolOptions { get; set; }

        /// <summary>
        /// Called from ToolDefForm. The standalone host stays null, so the handlers skip it.
        /// </summary>
        public MillCounterSinkCtrl(ToolDefForm toolDefForm)
        {
            // InitializeComponent runs before the host field is set, so both hosts are still null
            // while the controls are built; the designer's placeholder texts are also assigned
            // before their TextChanged handlers are attached.
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }
        /// <summary>
        /// Called from ToolDefFormStandalone. _ToolDefForm stays null.
        /// </summary>
        public MillCounterSinkCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }
        /// <summary>
        /// If assigning the data source changes the selected index, the combo handler runs and
        /// reloads every field into the records, so by then the host's Row must already exist.
        /// </summary>
        private void MillCounterSinkCtrl_Load(object sender, EventArgs e)
        {
            // Replaces the combo items from the designer with the shared shank list. The selected
            // index is stored as ShankTypeID, so that list's order must match the case numbers in
            // SetFieldsAndImages.
            cboToolShankSelection.DataSource = bribeTix.UtilityClasses.ComboBoxValues.ShankTypeList();
        }
        /// <summary>
        /// Every TextChanged handler below follows this pattern: parse the text into the property,
        /// fall back to 0 on failure, then write it to each attached host.
        /// </summary>
        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OverallLength = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch
            {
                // Typing "abc" therefore stores Length 0 instead of keeping the previous value.
                OverallLength = 0;
            }
            // Length is written without checking Row for null, unlike the tip fields below, so Row
            // must exist before text is set.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Length"] = OverallLength;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Length"] = OverallLength;
            }
        }

        private void txtMthMainDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MainDia = Convert.ToDouble(txtMthMainDia.Text);
            }
            catch
            {
                MainDia = 0;
            }
            if (_ToolDefForm != null)
            {
                // The main diameter is stored as entered, unlike the shank and tip diameters,
                // which are halved into radius columns.
                _ToolDefForm.Row["Diameter"] = MainDia;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Diameter"] = MainDia;
            }
        }

        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLength = Convert.ToDouble(txtMthFluteLength.Text);
            }
            catch
            {
                FluteLength = 0;
            }
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLength;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["FluteLength"] = FluteLength;
            }
        }

        /// <summary>
        /// The large diameter is stored as ShankRow["Radius"]; the shank diameter goes to
        /// NeckRadius, and to Radius as well for a straight shank.
        /// </summary>
        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptLargeShankDia = Convert.ToDouble(txtMthShankLargeDia.Text);
            }
            catch
            {
                OptLargeShankDia = 0;
            }

            // A missing ShankRow is skipped silently, so shank edits made before it exists are
            // kept only in the properties.
            if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
            {
                // The shank record stores a radius, so an entered diameter of 12.5 is stored as
                // 6.25.
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDia / 2;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDia / 2;
            }
        }

        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperLength = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptShankTaperLength = 0;
            }
            if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
            {
                // The shank taper length and taper angle are stored unchanged, with no halving.
                _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLength;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLength;
            }
        }

        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDia = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch
            {
                OptShankDia = 0;
            }
            // A straight shank has one diameter, and the forms read it back from Radius.
            if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDia / 2;
                // This tests the property, which the combo handler updates before it reloads the
                // fields, so during a style change the new style already decides whether Radius is
                // written.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = OptShankDia / 2;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDia / 2;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = OptShankDia / 2;
            }
        }

        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperAngle = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch
            {
                OptShankTaperAngle = 0;
            }
            if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngle;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngle;
            }
        }

        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDistToTransition = Convert.ToDouble(txtMthDistToTransition.Text);
            }
            catch
            {
                OptShankDistToTransition = 0;
            }
            // The transition distance is stored in the NeckLength column.
            if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransition;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransition;
            }

        }

        private void txtMthTipDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TipDia = Convert.ToDouble(txtMthTipDia.Text);
            }
            catch
            {
                TipDia = 0;
            }
            if (_ToolDefForm != null && _ToolDefForm.Row != null)
            {
                // As with the shank, the tip is stored as a radius: a diameter of 0.25 becomes
                // 0.125.
                _ToolDefForm.Row["TipRadius"] = TipDia / 2;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.Row != null)
            {
                _ToolDefStandalone.Row["TipRadius"] = TipDia / 2;
            }
        }
        private void txtMthChamferHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ChamferHeight = Convert.ToDouble(txtMthChamferHeight.Text);
            }
            catch
            {
                ChamferHeight = 0;
            }
            // The chamfer height goes into the tool's TaperLength column, not the shank's.
            if (_ToolDefForm != null && _ToolDefForm.Row != null)
            {
                _ToolDefForm.Row["TaperLength"] = ChamferHeight;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.Row != null)
            {
                _ToolDefStandalone.Row["TaperLength"] = ChamferHeight;
            }
        }

        private void txtMthTipAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TipAngle = Convert.ToDouble(txtMthTipAngle.Text);
            }
            catch
            {
                TipAngle = 0;
            }
            if (_ToolDefForm != null && _ToolDefForm.Row != null)
            {
                _ToolDefForm.Row["TipAngle"] = TipAngle;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.Row != null)
            {
                _ToolDefStandalone.Row["TipAngle"] = TipAngle;
            }
        }

        /// <summary>
        /// The index is saved before SetFieldsAndImages runs, because that method switches on it
        /// and writes it back to the combo.
        /// </summary>
        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            // This runs before ShankRow is updated, so the text writes inside it go to the record
            // with the old ShankTypeID still in place.
            SetFieldsAndImages();
            // The raw combo index is stored: choosing the third entry stores 2, and with no
            // selection (-1) the switch matches no case and -1 is stored.
            if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
            {
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
        }
        /// <summary>
        /// Shows only the fields the chosen shank style uses and its matching picture, then reloads
        /// every field from the properties. An index outside 0–2 leaves the visibility and image as
        /// they were.
        /// </summary>
        public void SetFieldsAndImages()
        {
            switch (ToolShankSelectionIdx)
            {
                // Only these four shank text boxes change visibility; the shank diameter and all
                // tool fields stay as the designer set them. Style 1 shows all four, and style 2
                // shows only the transition distance and large diameter.
                case 0:
                    // A straight shank has a single diameter, so the large diameter takes the
                    // shank diameter. The next text refresh then writes it to the record as well.
                    OptLargeShankDia = OptShankDia;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Image = Properties.Resources.CountersinkStraightShank;
                    break;
                case 1:
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Image = Properties.Resources.CountersinkTaperShank;
                    break;
                case 2:
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Image = Properties.Resources.CountersinkStepShank;
                    break;
            }
            // Hidden fields are still filled, so their values survive switching the shank style
            // back.
            SetFieldValues();
        }
        /// <summary>
        /// Each Text assignment that changes a field raises that field's TextChanged handler, so
        /// this writes every value back into the records too.
        /// </summary>
        private void SetFieldValues()
        {
            // Inch format is the default. Only InchUnits == 0 selects millimetre format, and any
            // other value keeps inches.
            string numberFmt = Properties.Resources.InchNumFmt;

            if (InchUnits == 0)
            {
                numberFmt = Properties.Resources.MMNumFmt;
            }
            // When a handler runs for one of these assignments, the property is parsed back from
            // the formatted text, so it keeps only the precision that the format shows.
            txtMthChamferHeight.Text = ChamferHeight.ToString(numberFmt);
            txtMthDistToTransition.Text = OptShankDistToTransition.ToString(numberFmt);
            txtMthFluteLength.Text = FluteLength.ToString(numberFmt);
            txtMthMainDia.Text = MainDia.ToString(numberFmt);
            txtMthTipDia.Text = TipDia.ToString(numberFmt);
            // The tip angle uses the same length format as the dimensions, so it gets that
            // format's decimal places.
            txtMthTipAngle.Text = TipAngle.ToString(numberFmt);

            txtMthOverAllLength.Text = OverallLength.ToString(numberFmt);
            // The shank diameter is written before the large diameter. When both handlers run,
            // ShankRow Radius ends as half the large diameter for styles other than 0. For style 0
            // both writes agree because the large diameter was copied from the shank diameter,
            // e.g. 0.5 gives Radius 0.25.
            txtMthShankDia.Text = OptShankDia.ToString(numberFmt);
            txtMthShankLargeDia.Text = OptLargeShankDia.ToString(numberFmt);
            txtMthShankTaperAngle.Text = OptShankTaperAngle.ToString(numberFmt);
            txtMthShankTaperLength.Text = OptShankTaperLength.ToString(numberFmt);

            // ComboBox raises SelectedIndexChanged only when the index actually changes. When
            // called from that handler, this line does not re-enter it.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The child controls are public, so a host form can reach them directly as well as through
        /// the properties.
        /// </summary>
        public PictureBox picToolDimImage;
        public LORLEVEX.Controls.Library.MathTextBox txtMthMainDia;
        public ComboBox cboToolShankSelection;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthChamferHeight;
        public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipDia;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every MathTextBox gets UnitScale Inches and four decimal places here, and nothing else
        /// in this class changes those settings; SetFieldValues only changes the text format. The
        /// picture set here is replaced by SetFieldsAndImages whenever the index is 0 to 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MillCounterSinkCtrl));
            this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
            this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthChamferHeight = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            this.txtMthTipDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthMainDia = new LORLEVEX.Controls.Library.MathTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
            this.SuspendLayout();
            // 
            // cboToolShankSelection
            // 
            this.cboToolShankSelection.FormattingEnabled = true;
            this.cboToolShankSelection.Items.AddRange(new object[] {
            "Straight Shank",
            "Stepped Shank",
            "Tapered Shank"});
            this.cboToolShankSelection.Location = new System.Drawing.Point(23, 4);
            this.cboToolShankSelection.Name = "cboToolShankSelection";
            this.cboToolShankSelection.Size = new System.Drawing.Size(111, 21);
            this.cboToolShankSelection.TabIndex = 59;
            this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged);
            // 
            // txtMthOverAllLength
            // 
            this.txtMthOverAllLength.CalculateOnLeave = true;
            this.txtMthOverAllLength.Cue = "";
            this.txtMthOverAllLength.DecimalPlaces = 4;
            this.txtMthOverAllLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthOverAllLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthOverAllLength.Location = new System.Drawing.Point(172, 14);
            this.txtMthOverAllLength.Name = "txtMthOverAllLength";
            this.txtMthOverAllLength.Size = new System.Drawing.Size(63, 20);
            this.txtMthOverAllLength.TabIndex = 60;
            this.txtMthOverAllLength.Text = "OverallLen";
            this.txtMthOverAllLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthOverAllLength.TextChanged += new System.EventHandler(this.txtMthOverAllLength_TextChanged);
            // 
            // txtMthFluteLength
            // 
            this.txtMthFluteLength.CalculateOnLeave = true;
            this.txtMthFluteLength.Cue = "";
            this.txtMthFluteLength.DecimalPlaces = 4;
            this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.Location = new System.Drawing.Point(169, 247);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 61;
            this.txtMthFluteLength.Text = "FluteLen";
            this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
            // 
            // txtMthChamferHeight
            // 
            this.txtMthChamferHeight.CalculateOnLeave = true;
            this.txtMthChamferHeight.Cue = "";
            this.txtMthChamferHeight.DecimalPlaces = 4;
            this.txtMthChamferHeight.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthChamferHeight.ForeColor = System.Drawing.Color.Black;
            this.txtMthChamferHeight.Location = new System.Drawing.Point(5, 224);
            this.txtMthChamferHeight.Name = "txtMthChamferHeight";
            this.txtMthChamferHeight.Size = new System.Drawing.Size(63, 20);
            this.txtMthChamferHeight.TabIndex = 62;
            this.txtMthChamferHeight.Text = "ChmfHeight";
            this.txtMthChamferHeight.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthChamferHeight.TextChanged += new System.EventHandler(this.txtMthChamferHeight_TextChanged);
            // 
            // txtMthDistToTransition
            // 
            this.txtMthDistToTransition.AccessibleName = "Distance to Transition";
            this.txtMthDistToTransition.CalculateOnLeave = true;
            this.txtMthDistToTransition.Cue = "";
            this.txtMthDistToTransition.DecimalPlaces = 4;
            this.txtMthDistToTransition.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthDistToTransition.ForeColor = System.Drawing.Color.Black;
            this.txtMthDistToTransition.Location = new System.Drawing.Point(209, 114);
            this.txtMthDistToTransition.Name = "txtMthDistToTransition";
            this.txtMthDistToTransition.Size = new System.Drawing.Size(62, 20);
            this.txtMthDistToTransition.TabIndex = 69;
            this.txtMthDistToTransition.Text = "DistToTransition";
            this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthDistToTransition.Visible = false;
            this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
            // 
            // txtMthShankLargeDia
            // 
            this.txtMthShankLargeDia.CalculateOnLeave = true;
            this.txtMthShankLargeDia.Cue = "";
            this.txtMthShankLargeDia.DecimalPlaces = 4;
            this.txtMthShankLargeDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankLargeDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankLargeDia.Location = new System.Drawing.Point(6, 44);
            this.txtMthShankLargeDia.Name = "txtMthShankLargeDia";
            this.txtMthShankLargeDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankLargeDia.TabIndex = 70;
            this.txtMthShankLargeDia.Text = "LrgShankDia";
            this.txtMthShankLargeDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankLargeDia.Visible = false;
            this.txtMthShankLargeDia.TextChanged += new System.EventHandler(this.txtMthShankLargeDia_TextChanged);
            // 
            // txtMthShankTaperLength
            // 
            this.txtMthShankTaperLength.CalculateOnLeave = true;
            this.txtMthShankTaperLength.Cue = "";
            this.txtMthShankTaperLength.DecimalPlaces = 4;
            this.txtMthShankTaperLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperLength.Location = new System.Drawing.Point(6, 73);
            this.txtMthShankTaperLength.Name = "txtMthShankTaperLength";
            this.txtMthShankTaperLength.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankTaperLength.TabIndex = 71;
            this.txtMthShankTaperLength.Text = "TprLen";
            this.txtMthShankTaperLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperLength.Visible = false;
            this.txtMthShankTaperLength.TextChanged += new System.EventHandler(this.txtMthShankTaperLength_TextChanged);
            // 
            // txtMthShankTaperAngle
            // 
            this.txtMthShankTaperAngle.CalculateOnLeave = true;
            this.txtMthShankTaperAngle.Cue = "";
            this.txtMthShankTaperAngle.DecimalPlaces = 4;
            this.txtMthShankTaperAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.Location = new System.Drawing.Point(209, 73);
            this.txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
            this.txtMthShankTaperAngle.Size = new System.Drawing.Size(62, 20);
            this.txtMthShankTaperAngle.TabIndex = 72;
            this.txtMthShankTaperAngle.Text = "ShnkTprAng";
            this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperAngle.Visible = false;
            this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
            // 
            // txtMthTipAngle
            // 
            this.txtMthTipAngle.CalculateOnLeave = true;
            this.txtMthTipAngle.Cue = "";
            this.txtMthTipAngle.DecimalPlaces = 4;
            this.txtMthTipAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipAngle.Location = new System.Drawing.Point(5, 195);
            this.txtMthTipAngle.Name = "txtMthTipAngle";
            this.txtMthTipAngle.Size = new System.Drawing.Size(63, 20);
            this.txtMthTipAngle.TabIndex = 76;
            this.txtMthTipAngle.Text = "FluteTprAng";
            this.txtMthTipAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipAngle.TextChanged += new System.EventHandler(this.txtMthTipAngle_TextChanged);
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(3, 103);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 77;
            this.txtMthShankDia.Text = "ShnkDia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
            // 
            // picToolDimImage
            // 
            this.picToolDimImage.Image = ((System.Drawing.Image)(resources.GetObject("picToolDimImage.Image")));
            this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
            this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(150, 220);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 41;
            this.picToolDimImage.TabStop = false;
            // 
            // txtMthTipDia
            // 
            this.txtMthTipDia.CalculateOnLeave = true;
            this.txtMthTipDia.Cue = "";
            this.txtMthTipDia.DecimalPlaces = 4;
            this.txtMthTipDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipDia.Location = new System.Drawing.Point(100, 249);
            this.txtMthTipDia.Name = "txtMthTipDia";
            this.txtMthTipDia.Size = new System.Drawing.Size(62, 20);
            this.txtMthTipDia.TabIndex = 79;
            this.txtMthTipDia.Text = "TipDia";
            this.txtMthTipDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipDia.TextChanged += new System.EventHandler(this.txtMthTipDia_TextChanged);
            // 
            // txtMthMainDia
            // 
            this.txtMthMainDia.CalculateOnLeave = true;
            this.txtMthMainDia.Cue = "";
            this.txtMthMainDia.DecimalPlaces = 4;
            this.txtMthMainDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthMainDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthMainDia.Location = new System.Drawing.Point(5, 158);
            this.txtMthMainDia.Name = "txtMthMainDia";
            this.txtMthMainDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthMainDia.TabIndex = 77;
            this.txtMthMainDia.Text = "MainDia";
            this.txtMthMainDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthMainDia.TextChanged += new System.EventHandler(this.txtMthMainDia_TextChanged);
            // 
            // MillCounterSinkCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthTipDia);
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthMainDia);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthTipAngle);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthChamferHeight);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.picToolDimImage);
            this.Name = "MillCounterSinkCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillCounterSinkCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
