/*
 * Edits the dimensions of a lollipop milling tool: each numeric box parses its text into a double
 * property and pushes it into the hosting form's Row or ShankRow, halving shank diameters into
 * radius columns. The control serves one of two host form types, picked by constructor, and every
 * change handler checks both references and writes to whichever is set. Choosing a shank type
 * stores its index, then SetFieldsAndImages shows the boxes and picture for that type and
 * SetFieldValues rewrites every box from the properties. That rewrite runs the change handlers
 * again, which write the formatted values back to the rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using bribeTix.Properties;
using bribeTix.UtilityClasses;


namespace bribeTix.Controls
{
    /// <summary>
    /// Summary description for MillLolliPopCtrl.
    /// </summary>
    public class MillLolliPopCtrl : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Exactly one of these two is set, by whichever constructor ran; the other stays null, and
        /// the handlers use that null to skip it.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// Each box's TextChanged handler is attached in InitializeComponent after its Text is set,
        /// so placeholder texts such as "Shank Dia" never reach the properties during construction.
        /// </summary>
        public MathTextBox txtMthShankDia;
        public MathTextBox txtMthShankTaperAngle;
        public MathTextBox txtMthShankTaperLength;
        public MathTextBox txtMthOverAllLength;
        public MathTextBox txtMthFluteLength;
        public MathTextBox txtMthMainToolDia;
        public MathTextBox txtMthShankLargeDia;
        public MathTextBox txtMthDistToTransition;
        public ComboBox cboToolShankSelection;
        public PictureBox picToolDimImage;
        public PictureBox picToolDimImageOpts;


        /// <summary>
        /// These hold the last parsed or preloaded values, and SetFieldValues formats the boxes
        /// from them. A host that sets them and then calls SetFieldsAndImages therefore fills the
        /// control.
        /// </summary>
        public double MainDiaVal { get; set; }
        public double FluteLengthVal { get; set; }
        public double OverallLengthVal { get; set; }
        public int ToolShankSelectionIdx { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double OptShankDiaVal { get; set; }
        public double OptShankTaperAngleVal { get; set; }
        public double OptShankTaperLengthVal { get; set; }
        public double OptShankDistToTransitionVal { get; set; }
        public double OptTaperLengthVal { get; set; }
        public double OptTipDiaVal { get; set; }
        /// <summary>
        /// Unit flag that only SetFieldValues reads, to choose the number format.
        /// </summary>
        public int InchUnits { get; set; }
        /// <summary>
        /// Decides whether the flute length box is visible and which of the two picture boxes is
        /// shown; both sit at the same location.
        /// </summary>
        public bool HasToolOptions { get; set; }


        public MillLolliPopCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// Standalone Constrcutor 
        /// </summary>
        /// <param name="toolDefForm"></param>
        public MillLolliPopCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        private void MillLolliPopCtrl_Load(object sender, EventArgs e)
        {
            // The combo's entries come from this list, and the position in it is the index used by
            // the switch in SetFieldsAndImages and stored in ShankTypeID.
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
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
            if (_ToolDefForm != null)
            {
                // Overall length goes to the Length column as entered, without halving.
                _ToolDefForm.Row["Length"] = OverallLengthVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Length"] = OverallLengthVal;
            }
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
            // The main diameter is stored unhalved in Diameter; only the shank diameters are
            // halved into radii.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Diameter"] = MainDiaVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Diameter"] = MainDiaVal;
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
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
            }
            if (_ToolDefStandalone != null)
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
            catch
            {
                OptLargeShankDiaVal = 0.0;
            }

            // Shank columns are written only when the host has a ShankRow; otherwise the parsed
            // value is kept in the property alone.
            if (_ToolDefForm?.ShankRow != null)
            {
                // The large diameter is halved into Radius, so 12.7 becomes 6.35. For a straight
                // shank, the shank diameter handler can overwrite this same column.
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2d;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2d;
            }
        }


        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The typed taper length goes into OptTaperLengthVal and is mirrored into
                // OptShankTaperLengthVal, which SetFieldValues displays.
                OptTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                // A failed parse zeroes both taper length properties, because the mirror step runs
                // after the catch.
                OptTaperLengthVal = 0.0;
            }
            OptShankTaperLengthVal = OptTaperLengthVal;

            if (_ToolDefForm?.ShankRow != null)
            {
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

            if (_ToolDefForm?.ShankRow != null)
            {
                // Like the large diameter, the shank diameter is halved into NeckRadius. For
                // example, 8.0 is stored as 4.0. A straight shank has one diameter, and the forms
                // read it back from Radius.
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2d;
                // This tests the stored ToolShankSelectionIdx, not the combo's live index. It
                // therefore follows the value the combo handler stored before laying out.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = OptShankDiaVal / 2d;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDiaVal / 2d;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = OptShankDiaVal / 2d;
            }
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

            if (_ToolDefForm?.ShankRow != null)
            {
                // The angle is stored exactly as parsed, with no halving or conversion.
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

        private void cboToolShankSelection_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The index is stored before SetFieldsAndImages runs. As a result, SetFieldValues sets
            // the combo to the index it already has, and the shank diameter handler sees the new
            // type when the boxes are rewritten.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            SetFieldsAndImages();
            if (_ToolDefForm?.ShankRow != null)
            {
                // ShankTypeID receives the list index itself, for example 2 for the third entry.
                // It is written after the boxes have already pushed their values.
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }

        }

        /// <summary>
        /// Function to manage which fields and images to display based on the type of shank selected.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // The flute length box is shown only when HasToolOptions is true, whatever the shank
            // type.
            if (HasToolOptions == true)
                txtMthFluteLength.Visible = true;
            else
                txtMthFluteLength.Visible = false;

            // The switch reads the combo's current index. An index outside 0 to 2, such as -1 with
            // nothing selected, changes no other visibility and goes straight to SetFieldValues.
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0:
                    // A straight shank has one diameter, so the large diameter takes the shank
                    // diameter. This runs before SetFieldValues, so the copied value is written
                    // back to the large diameter box and its Radius.
                    OptLargeShankDiaVal = OptShankDiaVal;
                    if (HasToolOptions)
                    {
                        txtMthShankDia.Visible = true;
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Resources.LollipopStraightShankOptions;
                    }
                    else
                    {
                        txtMthShankDia.Visible = true;
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Resources.LollipopStraightShank;
                    }

                    break;
                // Case 1 is the only type that shows the taper angle and taper length boxes, with
                // the taper drawing.
                case 1:
                    if (HasToolOptions)
                    {
                        txtMthShankDia.Visible = true;
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Resources.LollipopTaperShankOptions;
                    }
                    else
                    {
                        txtMthShankDia.Visible = true;
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Resources.LollipopTaperShank;
                    }

                    break;
                // Case 2 keeps the large diameter and the distance to transition but hides both
                // taper boxes.
                case 2:
                    if (HasToolOptions)
                    {
                        txtMthShankDia.Visible = true;
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Resources.LollipopStepShankOptions;
                    }
                    else
                    {
                        txtMthShankDia.Visible = true;
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Resources.LollipopStepShank;
                    }

                    break;

            }

            // Values are rewritten last, so the boxes revealed above show the current properties
            // formatted for the unit system.
            SetFieldValues();

        }


        private void SetFieldValues()
        {
            // Zero InchUnits means millimetres; any other value keeps the inch format.
            var numFmt = Resources.InchNumFmt;
            if (InchUnits == 0) numFmt = Resources.MMNumFmt;

            // Each assignment that changes a box's text raises its TextChanged handler, which
            // parses the formatted text back. The properties and rows therefore end up holding the
            // displayed, rounded values.
            txtMthMainToolDia.Text = MainDiaVal.ToString(numFmt);
            // Hidden boxes are written too, so their handlers still push values into the rows.
            txtMthFluteLength.Text = FluteLengthVal.ToString(numFmt);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(numFmt);
            // For a straight shank, the large diameter box is written before the shank diameter
            // box. Since case 0 copied the shank diameter, Radius ends as half the shank diameter
            // either way.
            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(numFmt);
            txtMthShankDia.Text = OptShankDiaVal.ToString(numFmt);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(numFmt);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(numFmt);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(numFmt);
            // If ToolShankSelectionIdx differs from the combo's index, this raises
            // SelectedIndexChanged, whose handler runs the layout again for the new index.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path, when disposing is true;
            // base.Dispose runs on both paths.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthMainToolDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
            this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            this.picToolDimImageOpts = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImageOpts)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(5, 102);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 93;
            this.txtMthShankDia.Text = "Shank Dia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
            // 
            // txtMthShankTaperAngle
            // 
            this.txtMthShankTaperAngle.CalculateOnLeave = true;
            this.txtMthShankTaperAngle.Cue = "";
            this.txtMthShankTaperAngle.DecimalPlaces = 4;
            this.txtMthShankTaperAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.Location = new System.Drawing.Point(211, 73);
            this.txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
            this.txtMthShankTaperAngle.Size = new System.Drawing.Size(62, 20);
            this.txtMthShankTaperAngle.TabIndex = 88;
            this.txtMthShankTaperAngle.Text = "Taper Angle";
            this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperAngle.Visible = false;
            this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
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
            this.txtMthShankTaperLength.TabIndex = 87;
            this.txtMthShankTaperLength.Text = "Tpr Len";
            this.txtMthShankTaperLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperLength.Visible = false;
            this.txtMthShankTaperLength.TextChanged += new System.EventHandler(this.txtMthShankTaperLength_TextChanged);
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
            this.txtMthOverAllLength.TabIndex = 82;
            this.txtMthOverAllLength.Text = "Overall Ln";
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
            this.txtMthFluteLength.Location = new System.Drawing.Point(157, 214);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 83;
            this.txtMthFluteLength.Text = "FluteLn";
            this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
            // 
            // txtMthMainToolDia
            // 
            this.txtMthMainToolDia.CalculateOnLeave = true;
            this.txtMthMainToolDia.Cue = "";
            this.txtMthMainToolDia.DecimalPlaces = 4;
            this.txtMthMainToolDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthMainToolDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthMainToolDia.Location = new System.Drawing.Point(6, 163);
            this.txtMthMainToolDia.Name = "txtMthMainToolDia";
            this.txtMthMainToolDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthMainToolDia.TabIndex = 80;
            this.txtMthMainToolDia.Text = "Main Dia";
            this.txtMthMainToolDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthMainToolDia.TextChanged += new System.EventHandler(this.txtMthMainToolDia_TextChanged);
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
            this.txtMthShankLargeDia.TabIndex = 86;
            this.txtMthShankLargeDia.Text = "Lrg Dia";
            this.txtMthShankLargeDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankLargeDia.Visible = false;
            this.txtMthShankLargeDia.TextChanged += new System.EventHandler(this.txtMthShankLargeDia_TextChanged);
            // 
            // txtMthDistToTransition
            // 
            this.txtMthDistToTransition.AccessibleName = "Distance to Transition";
            this.txtMthDistToTransition.CalculateOnLeave = true;
            this.txtMthDistToTransition.Cue = "";
            this.txtMthDistToTransition.DecimalPlaces = 4;
            this.txtMthDistToTransition.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthDistToTransition.ForeColor = System.Drawing.Color.Black;
            this.txtMthDistToTransition.Location = new System.Drawing.Point(211, 114);
            this.txtMthDistToTransition.Name = "txtMthDistToTransition";
            this.txtMthDistToTransition.Size = new System.Drawing.Size(62, 20);
            this.txtMthDistToTransition.TabIndex = 85;
            this.txtMthDistToTransition.Text = "Shank Dist to Trans";
            this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthDistToTransition.Visible = false;
            this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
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
            this.cboToolShankSelection.TabIndex = 81;
            this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged_1);
            // 
            // picToolDimImage
            // 
            this.picToolDimImage.Image = global::bribeTix.Properties.Resources.LollipopStraightShank;
            this.picToolDimImage.Location = new System.Drawing.Point(62, 31);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(144, 173);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 78;
            this.picToolDimImage.TabStop = false;
            // 
            // picToolDimImageOpts
            // 
            this.picToolDimImageOpts.Image = global::bribeTix.Properties.Resources.LollipopStraightShankOptions;
            this.picToolDimImageOpts.Location = new System.Drawing.Point(62, 31);
            this.picToolDimImageOpts.Name = "picToolDimImageOpts";
            this.picToolDimImageOpts.Size = new System.Drawing.Size(144, 184);
            this.picToolDimImageOpts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImageOpts.TabIndex = 94;
            this.picToolDimImageOpts.TabStop = false;
            // 
            // MillLolliPopCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthMainToolDia);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.picToolDimImage);
            this.Controls.Add(this.picToolDimImageOpts);
            this.Name = "MillLolliPopCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillLolliPopCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImageOpts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
