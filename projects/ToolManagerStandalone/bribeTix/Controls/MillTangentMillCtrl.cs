/*
 * A WinForms panel for editing the dimensions of a tangent-profile mill, kept in step with a host
 * form's data rows. A shank type picked in the combo is stored, then SetFieldsAndImages sets which
 * boxes show and which diagram appears, and SetFieldValues writes the backing properties into the
 * boxes as formatted text. Each text write raises that box's TextChanged handler, which parses the
 * text back into its property and copies it into the host's Row or ShankRow. The backing
 * properties are the state shared by both paths, so they and InchUnits must be set before
 * SetFieldsAndImages runs, or the boxes are overwritten with stale values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using bribeTix.Properties;
using bribeTix.UtilityClasses;
using LORLEVEX.Controls.Library;


namespace bribeTix.Controls
{
    /// <summary>
    /// Panel that edits a tangent-profile mill. Each text box parses on every change and writes the
    /// result at once into the host's tool row (Row) or shank row (ShankRow).
    /// </summary>
    public class MillTangentMillCtrl : UserControl
    {
        /// <summary>
        /// Only the host passed to the constructor is set; the other stays null. Every handler
        /// therefore checks both and writes to whichever is present.
        /// </summary>
        readonly ToolDefForm _ToolDefForm;
        readonly ToolDefFormStandalone _ToolDefStandalone;

        private IContainer components;
        /// <summary>
        /// These are public fields, so host code can write a box's Text directly; any change of
        /// text still goes through the same TextChanged handler and into the rows.
        /// </summary>
        public MathTextBox txtMthShankDia;
        public MathTextBox txtMthShankTaperAngle;
        public MathTextBox txtMthShankTaperLength;
        public MathTextBox txtMthOverAllLength;
        public MathTextBox txtMthFluteLength;
        public MathTextBox txtMthTipRad;
        public MathTextBox txtMthShankLargeDia;
        public MathTextBox txtMthDistToTransition;
        public ComboBox cboToolShankSelection;
        /// <summary>
        /// Shows one of three diagrams, picked by shank index in SetFieldsAndImages and stretched
        /// to the box's 144 by 220 size.
        /// </summary>
        public PictureBox picToolDimImage;
        /// <summary>
        /// These backing values are what SetFieldValues shows. Each TextChanged handler overwrites
        /// its own value, so after a refresh they hold the reparsed text rather than the value
        /// first assigned.
        /// </summary>
        public double FluteLengthVal { get; set; }
        public double OverallLengthVal { get; set; }
        /// <summary>
        /// Besides recording the combo position, SetFieldValues writes this back into the combo.
        /// Assigning a new index and then calling SetFieldsAndImages therefore switches the shank
        /// type.
        /// </summary>
        public int ToolShankSelectionIdx { get; set; }
        /// <summary>
        /// Held as a diameter here and in the box; only the shank row sees it halved.
        /// </summary>
        public double OptLargeShankDiaVal { get; set; }
        public double TipRadVal { get; set; }
        /// <summary>
        /// Filled from txtMthTangentRad and written to the tool row as ProfileRadius.
        /// </summary>
        public double ProfileRadVal { get; set; }
        public double OptShankDiaVal { get; set; }
        public double OptShankTaperAngleVal { get; set; }
            public double OptShankTaperLengthVal { get; set; }
        public double OptShankDistToTransitionVal { get; set; }
        /// <summary>
        /// Always set together with OptShankTaperLengthVal from one parse. This copy is what
        /// reaches the TaperLength column, while the other is what the box shows.
        /// </summary>
        public double OptTaperLengthVal { get; set; }
        public double OptTipDiaVal { get; set; }
        /// <summary>
        /// Zero selects the millimetre number format. Any other value selects the inch format.
        /// </summary>
        public int InchUnits { get; set; }
        public bool HasToolOptions { get; set; }
        public MathTextBox txtMthTangentRad;

        /// <summary>
        /// InitializeComponent runs before the host is stored, so nothing done during setup can
        /// reach a row.
        /// </summary>
        public MillTangentMillCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// Same as the other constructor, but for the standalone host. Whichever host is passed
        /// decides every later write.
        /// </summary>
        public MillTangentMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;

        }
        private void MillTangentMillCtrl_Load(object sender, EventArgs e)
        {
            // Binding a DataSource replaces the items added in InitializeComponent. From then on,
            // the meaning of each index, and so of the stored ShankTypeID, follows the order
            // returned by ShankTypeList.
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
        }
        /// <summary>
        /// The combo position is stored as ShankTypeID as it stands, so reordering the list changes
        /// what saved IDs mean.
        /// </summary>
        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before the refresh because txtMthShankDia_TextChanged reads it to decide
            // whether Radius also takes the shank diameter.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            // Refreshing the fields writes every box's text, and each write fires that box's
            // TextChanged handler. So every value is pushed back into the rows, not just the shank
            // type.
            SetFieldsAndImages();
            // When the host has no shank row, ShankTypeID is skipped without error; every ShankRow
            // write in this control is guarded the same way.
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.ShankRow != null)
                {
                    _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
                }
            }

            if (_ToolDefStandalone != null)
            {
                if (_ToolDefStandalone.ShankRow != null)
                {
                    _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
                }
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
                OverallLengthVal = 0;
            }

            // Overall length goes to the tool row's Length column, not the shank row.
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
        /// Same parse-or-zero rule as the overall length; the result goes to the tool row's
        /// FluteLength.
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
        /// Radius is also written by txtMthShankDia_TextChanged for a straight shank, so whichever
        /// of the two handlers fires last sets the stored value.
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
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.ShankRow != null)
                {
                    // The box takes a diameter but the shank row stores a radius. For example, a
                    // diameter of 0.5 is stored as Radius 0.25.
                    _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
                }
            }
            if (_ToolDefStandalone != null)
            {
                if (_ToolDefStandalone.ShankRow != null)
                {
                    _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
                }
            }
        }

        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The chained assignment keeps both taper-length properties equal after every
                // edit, including the 0 written on bad input.
                OptShankTaperLengthVal = OptTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptShankTaperLengthVal = OptTaperLengthVal = 0;
            }
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.ShankRow != null)
                {
                    _ToolDefForm.ShankRow["TaperLength"] = OptTaperLengthVal;
                }
            }
            if (_ToolDefStandalone != null)
            {
                if (_ToolDefStandalone.ShankRow != null)
                {
                    _ToolDefStandalone.ShankRow["TaperLength"] = OptTaperLengthVal;
                }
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
                OptShankDiaVal = 0;
            }
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.ShankRow != null)
                {
                    // As with the large diameter, the value is halved for NeckRadius. For example,
                    // a diameter of 0.375 becomes 0.1875. A straight shank has one diameter, and
                    // the forms read it back from Radius.
                    _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
                    // For any other index Radius is left to the large-diameter box. For example, a
                    // stepped shank with 0.375 here changes only NeckRadius.
                    if (ToolShankSelectionIdx == 0)
                        _ToolDefForm.ShankRow["Radius"] = OptShankDiaVal / 2;
                }
            }
            if (_ToolDefStandalone != null)
            {
                if (_ToolDefStandalone.ShankRow != null)
                {
                    _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
                    if (ToolShankSelectionIdx == 0)
                        _ToolDefStandalone.ShankRow["Radius"] = OptShankDiaVal / 2;
                }
            }
        }

        /// <summary>
        /// The angle is stored as entered, not halved like the diameters, in the shank row's
        /// TaperAngle.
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
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.ShankRow != null)
                {
                    _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
                }
            }
            if (_ToolDefStandalone != null)
            {
                if (_ToolDefStandalone.ShankRow != null)
                {
                    _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
                }
            }
        }

        /// <summary>
        /// Distance to transition is stored in the shank row's NeckLength column.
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
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.ShankRow != null)
                {
                    _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
                }
            }
            if (_ToolDefStandalone != null)
            {
                if (_ToolDefStandalone.ShankRow != null)
                {
                    _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
                }
            }
        }

        /// <summary>
        /// Tip radius goes to the tool row's TipRadius. Here the row itself is also null-checked
        /// before the write.
        /// </summary>
        private void txtMthTipRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TipRadVal = Convert.ToDouble(txtMthTipRad.Text);
            }
            catch
            {
                TipRadVal = 0;
            }
            if (_ToolDefForm != null)
            {
                if (_ToolDefForm.Row != null)
                {
                    _ToolDefForm.Row["TipRadius"] = TipRadVal;

                }
            }

            if (_ToolDefStandalone != null)

            {
                if (_ToolDefStandalone.Row != null)
                {
                    _ToolDefStandalone.Row["TipRadius"] = TipRadVal;
                }
            }
        }

        /// <summary>
        /// Parsed into ProfileRadVal and written to the tool row's ProfileRadius column.
        /// </summary>
        private void txtMthTangentRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ProfileRadVal = Convert.ToDouble(txtMthTangentRad.Text);
            }
            catch
            {
                ProfileRadVal = 0;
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

        /// <summary>
        /// Only visibility and the diagram depend on the shank type. Hidden boxes are still filled
        /// by SetFieldValues, and they still write their values into the shank row.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // The flute length box is shown for every shank type and is forced visible again on
            // each refresh.
            txtMthFluteLength.Visible = true;
            // An index outside 0 to 2, such as the -1 of an empty selection, matches no case. The
            // boxes keep their current visibility and the picture is left unchanged.
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0:
                    // A straight shank has a single diameter, so the large diameter takes the
                    // shank diameter before the text boxes are refilled.
                    OptLargeShankDiaVal = OptShankDiaVal;
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Image = Resources.TangentMillStraightShank;
                    break;
                // Index 1 shows all five shank boxes, since this diagram uses taper angle, taper
                // length, transition distance and both diameters.
                case 1:
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Image = Resources.TangentMillTaperShank;
                    break;
                // Index 2 hides only the two taper boxes, keeping both diameters and the
                // transition distance.
                case 2:
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Image = Resources.TangentMillStepShank;
                    break;
            }

            // Values are refilled for every index, including one that matched no case above.
            SetFieldValues();
        }
        private void SetFieldValues()
       {
            // The formatted text is what gets reparsed by the TextChanged handlers. Any rounding
            // the format applies is therefore also what reaches the rows.
            string numFmt = Resources.InchNumFmt;
            if (InchUnits == 0)
                numFmt = Resources.MMNumFmt;

            // Each assignment fires its box's handler at once, so the rows change field by field
            // while these lines run, not after the method ends.
            txtMthTipRad.Text = TipRadVal.ToString(numFmt);
            txtMthTangentRad.Text = ProfileRadVal.ToString(numFmt);
            txtMthFluteLength.Text = FluteLengthVal.ToString(numFmt);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(numFmt);
            // The large diameter is written before the shank diameter. With a straight shank, the
            // copy made above then reaches Radius through the large diameter's handler.
            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(numFmt);
            // For a straight shank with OptShankDiaVal 0.5, the large-diameter line above wrote
            // Radius 0.25. This line then writes NeckRadius 0.25 and Radius 0.25 again, so the two
            // agree.
            txtMthShankDia.Text = OptShankDiaVal.ToString(numFmt);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(numFmt);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(numFmt);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(numFmt);
            // Setting SelectedIndex to its current value raises no SelectedIndexChanged event.
            // That is what stops this method from re-entering itself through the combo handler. A
            // different index re-runs SetFieldsAndImages once.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The text boxes and combo go away with
            // the control's own Controls collection in base.Dispose.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each box gets its label-like Text before its TextChanged handler is attached, so
        /// building the control parses nothing and writes no row. The backing properties stay at
        /// their default 0 until set. The combo gets its items but no selection, so no
        /// SelectedIndexChanged is raised here. The initial visibility and the taper diagram hold
        /// until SetFieldsAndImages first runs.
        /// </summary>
        private void InitializeComponent()
        {
            txtMthShankDia = new MathTextBox();
            txtMthShankTaperAngle = new MathTextBox();
            txtMthShankTaperLength = new MathTextBox();
            txtMthOverAllLength = new MathTextBox();
            txtMthFluteLength = new MathTextBox();
            txtMthTipRad = new MathTextBox();
            txtMthShankLargeDia = new MathTextBox();
            txtMthDistToTransition = new MathTextBox();
            cboToolShankSelection = new ComboBox();
            picToolDimImage = new PictureBox();
            txtMthTangentRad = new MathTextBox();
            ((ISupportInitialize)picToolDimImage).BeginInit();
            SuspendLayout();
            // 
            // txtMthShankDia
            // 
            txtMthShankDia.CalculateOnLeave = true;
            txtMthShankDia.Cue = "";
            txtMthShankDia.DecimalPlaces = 4;
            txtMthShankDia.ErrorForeColor = Color.Black;
            txtMthShankDia.ForeColor = Color.Black;
            txtMthShankDia.Location = new Point(5, 102);
            txtMthShankDia.Name = "txtMthShankDia";
            txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            txtMthShankDia.TabIndex = 93;
            txtMthShankDia.Text = "Shank Dia";
            txtMthShankDia.UnitScale = Scales.Inches;
            txtMthShankDia.TextChanged += txtMthShankDia_TextChanged;
            // 
            // txtMthShankTaperAngle
            // 
            txtMthShankTaperAngle.CalculateOnLeave = true;
            txtMthShankTaperAngle.Cue = "";
            txtMthShankTaperAngle.DecimalPlaces = 4;
            txtMthShankTaperAngle.ErrorForeColor = Color.Black;
            txtMthShankTaperAngle.ForeColor = Color.Black;
            txtMthShankTaperAngle.Location = new Point(209, 73);
            txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
            txtMthShankTaperAngle.Size = new System.Drawing.Size(62, 20);
            txtMthShankTaperAngle.TabIndex = 88;
            txtMthShankTaperAngle.Text = "Taper Angle";
            txtMthShankTaperAngle.UnitScale = Scales.Inches;
            txtMthShankTaperAngle.Visible = false;
            txtMthShankTaperAngle.TextChanged += txtMthShankTaperAngle_TextChanged;
            // 
            // txtMthShankTaperLength
            // 
            txtMthShankTaperLength.CalculateOnLeave = true;
            txtMthShankTaperLength.Cue = "";
            txtMthShankTaperLength.DecimalPlaces = 4;
            txtMthShankTaperLength.ErrorForeColor = Color.Black;
            txtMthShankTaperLength.ForeColor = Color.Black;
            txtMthShankTaperLength.Location = new Point(6, 73);
            txtMthShankTaperLength.Name = "txtMthShankTaperLength";
            txtMthShankTaperLength.Size = new System.Drawing.Size(63, 20);
            txtMthShankTaperLength.TabIndex = 87;
            txtMthShankTaperLength.Text = "Tpr Len";
            txtMthShankTaperLength.UnitScale = Scales.Inches;
            txtMthShankTaperLength.Visible = false;
            txtMthShankTaperLength.TextChanged += txtMthShankTaperLength_TextChanged;
            // 
            // txtMthOverAllLength
            // 
            txtMthOverAllLength.CalculateOnLeave = true;
            txtMthOverAllLength.Cue = "";
            txtMthOverAllLength.DecimalPlaces = 4;
            txtMthOverAllLength.ErrorForeColor = Color.Black;
            txtMthOverAllLength.ForeColor = Color.Black;
            txtMthOverAllLength.Location = new Point(172, 14);
            txtMthOverAllLength.Name = "txtMthOverAllLength";
            txtMthOverAllLength.Size = new System.Drawing.Size(63, 20);
            txtMthOverAllLength.TabIndex = 82;
            txtMthOverAllLength.Text = "Overall Ln";
            txtMthOverAllLength.UnitScale = Scales.Inches;
            txtMthOverAllLength.TextChanged += txtMthOverAllLength_TextChanged;
            // 
            // txtMthFluteLength
            // 
            txtMthFluteLength.CalculateOnLeave = true;
            txtMthFluteLength.Cue = "";
            txtMthFluteLength.DecimalPlaces = 4;
            txtMthFluteLength.ErrorForeColor = Color.Black;
            txtMthFluteLength.ForeColor = Color.Black;
            txtMthFluteLength.Location = new Point(156, 248);
            txtMthFluteLength.Name = "txtMthFluteLength";
            txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            txtMthFluteLength.TabIndex = 83;
            txtMthFluteLength.Text = "FluteLn";
            txtMthFluteLength.UnitScale = Scales.Inches;
            txtMthFluteLength.TextChanged += txtMthFluteLength_TextChanged;
            // 
            // txtMthTipRad
            // 
            txtMthTipRad.CalculateOnLeave = true;
            txtMthTipRad.Cue = "";
            txtMthTipRad.DecimalPlaces = 4;
            txtMthTipRad.ErrorForeColor = Color.Black;
            txtMthTipRad.ForeColor = Color.Black;
            txtMthTipRad.Location = new Point(6, 210);
            txtMthTipRad.Name = "txtMthTipRad";
            txtMthTipRad.Size = new System.Drawing.Size(63, 20);
            txtMthTipRad.TabIndex = 80;
            txtMthTipRad.Text = "Tip Rad";
            txtMthTipRad.UnitScale = Scales.Inches;
            txtMthTipRad.TextChanged += txtMthTipRad_TextChanged;
            // 
            // txtMthShankLargeDia
            // 
            txtMthShankLargeDia.CalculateOnLeave = true;
            txtMthShankLargeDia.Cue = "";
            txtMthShankLargeDia.DecimalPlaces = 4;
            txtMthShankLargeDia.ErrorForeColor = Color.Black;
            txtMthShankLargeDia.ForeColor = Color.Black;
            txtMthShankLargeDia.Location = new Point(6, 47);
            txtMthShankLargeDia.Name = "txtMthShankLargeDia";
            txtMthShankLargeDia.Size = new System.Drawing.Size(63, 20);
            txtMthShankLargeDia.TabIndex = 86;
            txtMthShankLargeDia.Text = "Lrg Dia";
            txtMthShankLargeDia.UnitScale = Scales.Inches;
            txtMthShankLargeDia.Visible = false;
            txtMthShankLargeDia.TextChanged += txtMthShankLargeDia_TextChanged;
            // 
            // txtMthDistToTransition
            // 
            txtMthDistToTransition.AccessibleName = "Distance to Transition";
            txtMthDistToTransition.CalculateOnLeave = true;
            txtMthDistToTransition.Cue = "";
            txtMthDistToTransition.DecimalPlaces = 4;
            txtMthDistToTransition.ErrorForeColor = Color.Black;
            txtMthDistToTransition.ForeColor = Color.Black;
            txtMthDistToTransition.Location = new Point(209, 114);
            txtMthDistToTransition.Name = "txtMthDistToTransition";
            txtMthDistToTransition.Size = new System.Drawing.Size(62, 20);
            txtMthDistToTransition.TabIndex = 85;
            txtMthDistToTransition.Text = "Shank Dist to Trans";
            txtMthDistToTransition.UnitScale = Scales.Inches;
            txtMthDistToTransition.Visible = false;
            txtMthDistToTransition.TextChanged += txtMthDistToTransition_TextChanged;
            // 
            // cboToolShankSelection
            // 
            cboToolShankSelection.FormattingEnabled = true;
            cboToolShankSelection.Items.AddRange(new object[] { "Straight Shank", "Stepped Shank", "Tapered Shank" });
            cboToolShankSelection.Location = new Point(23, 4);
            cboToolShankSelection.Name = "cboToolShankSelection";
            cboToolShankSelection.Size = new System.Drawing.Size(111, 21);
            cboToolShankSelection.TabIndex = 81;
            cboToolShankSelection.SelectedIndexChanged += cboToolShankSelection_SelectedIndexChanged;
            // 
            // picToolDimImage
            // 
            picToolDimImage.Image = Resources.TangentMillTaperShank;
            picToolDimImage.Location = new Point(62, 31);
            picToolDimImage.Name = "picToolDimImage";
            picToolDimImage.Size = new System.Drawing.Size(144, 220);
            picToolDimImage.SizeMode = PictureBoxSizeMode.StretchImage;
            picToolDimImage.TabIndex = 78;
            picToolDimImage.TabStop = false;

            // txtMthTangentRad
            // 
            txtMthTangentRad.CalculateOnLeave = true;
            txtMthTangentRad.Cue = "";
            txtMthTangentRad.DecimalPlaces = 4;
            txtMthTangentRad.ErrorForeColor = Color.Black;
            txtMthTangentRad.ForeColor = Color.Black;
            txtMthTangentRad.Location = new Point(6, 187);
            txtMthTangentRad.Name = "txtMthTangentRad";
            txtMthTangentRad.Size = new System.Drawing.Size(63, 20);
            txtMthTangentRad.TabIndex = 93;
            txtMthTangentRad.Text = "TangentRad";
            txtMthTangentRad.UnitScale = Scales.Inches;
            txtMthTangentRad.TextChanged += txtMthTangentRad_TextChanged;

            // MillTangentMillCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(txtMthTangentRad);
            Controls.Add(txtMthShankDia);
            Controls.Add(txtMthShankTaperAngle);
            Controls.Add(txtMthShankTaperLength);
            Controls.Add(txtMthOverAllLength);
            Controls.Add(txtMthFluteLength);
            Controls.Add(txtMthTipRad);
            Controls.Add(txtMthShankLargeDia);
            Controls.Add(txtMthDistToTransition);
            Controls.Add(cboToolShankSelection);
            Controls.Add(picToolDimImage);
            Name = "MillTangentMillCtrl";
            Size = new System.Drawing.Size(278, 340);
            Load += MillTangentMillCtrl_Load;
            ((ISupportInitialize)picToolDimImage).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
