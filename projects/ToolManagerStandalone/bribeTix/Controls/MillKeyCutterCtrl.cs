/*
 * Edits the dimensions of a key cutter tool in a Windows Forms user control and pushes each edit
 * into the data rows of the host form that built it. Each MathTextBox has a TextChanged handler
 * that parses the text to a double, keeps it in a public property, and writes it to the host's Row
 * or ShankRow, sometimes halved to a radius. Calling SetFieldsAndImages after setting the
 * properties shows one of two layouts and the shank fields for the selected shank type. It then
 * has SetFieldValues format every property back into the boxes, so the handlers rewrite all the
 * row columns. The bottom corner radius and the flute length each have a box in both layouts, and
 * their handlers copy text across with the partner's handler detached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
    /// <summary>
    /// Holds one copy of every dimension in its properties. The boxes, the properties and the host
    /// rows are kept in step only through the TextChanged handlers and SetFieldValues, never by the
    /// properties themselves.
    /// </summary>
    public class MillKeyCutterCtrl : UserControl
    {
        public enum Visibility { True, False }
        private bool _ValueChangedProgrammatically;
        /// <summary>
        /// These are auto-properties. Assigning one changes neither a box nor a row until
        /// SetFieldValues runs, while a handler overwrites it whenever its box text changes.
        /// </summary>
        public double MainDiaVal { get; set; }
        public double BottomCornerRadVal { get; set; }
        public double FluteLengthVal { get; set; }
        public double OverallLengthVal { get; set; }
        /// <summary>
        /// The combo's handler copies the selected index here, and SetFieldValues pushes it back
        /// into the combo. txtMthShankDia_TextChanged also reads it to decide whether Radius
        /// follows the shank diameter.
        /// </summary>
        public int ToolShankSelectionIdx { get; set; }
        /// <summary>
        /// The five Opt shank values go to ShankRow, not Row, and are written only when the host
        /// has a shank row.
        /// </summary>
        public Double OptLargeShankDiaVal { get; set; }
        public Double OptShankDiaVal { get; set; }
        public Double OptShankTaperAngleVal { get; set; }
        public Double OptShankTaperLengthVal { get; set; }
        public Double OptShankDistToTransitionVal { get; set; }
        public double TopCornerRadVal { get; set; }
        public double OptTaperAngleVal { get; set; }
        public double OptTaperLengthVal { get; set; }
        public double OptTipDiaVal { get; set; }
        public double OptNonCuttingCenterDiaVal { get; set; }
        /// <summary>
        /// Read only by SetFieldValues, where it picks the number format for every box.
        /// </summary>
        public Int32 InchUnits { get; set; }
        /// <summary>
        /// Read only by SetFieldsAndImages, so changing it has no visible effect until that method
        /// is called.
        /// </summary>
        public Boolean HasToolOptions { get; set; }
        /// <summary>
        /// Neither owner field is reassigned after construction. The handlers reach the host's Row
        /// and ShankRow through them on every text change.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        private IContainer components;
        /// <summary>
        /// The boxes are public, so the host can reach them. Any text it assigns raises the same
        /// handlers that typing does.
        /// </summary>
        public PictureBox picToolDimImage;
        public MathTextBox txtMthMainToolDia;
        public PictureBox picToolDimImageOpts;
        public ComboBox cboToolShankSelection;
        public MathTextBox txtMthOverAllLength;
        public MathTextBox txtMthFluteLength;
        /// <summary>
        /// txtMthCornerRadOpts is the options-layout twin of txtMthCornerRad, and
        /// txtMthFluteLenOpts is the twin of txtMthFluteLength. txtMthOptCrnrRad and
        /// txtMthTopCornerRad both hold the top corner radius.
        /// </summary>
        public MathTextBox txtMthCornerRadOpts;
        public MathTextBox txtMthDistToTransition;
        public MathTextBox txtMthShankLargeDia;
        public MathTextBox txtMthShankTaperLength;
        public MathTextBox txtMthShankTaperAngle;
        public MathTextBox txtMthOptTipDia;
        public MathTextBox txtMthOptNonCutCentDia;
        public MathTextBox txtMthOptCrnrRad;
        public MathTextBox txtMthOptTprAng;
        public MathTextBox txtMthShankDia;
        public MathTextBox txtMthCornerRad;
        public MathTextBox txtMthFluteLenOpts;
        public MathTextBox txtMthTopCornerRad;

        /// <summary>
        /// Used when the control is hosted by ToolDefForm. Edits go to that form's Row and
        /// ShankRow.
        /// </summary>
        public MillKeyCutterCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            // The owner is stored after InitializeComponent, and each placeholder Text is assigned
            // before its handler is attached, so building the control writes nothing to any row.
            _ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// Used when the control is hosted by the standalone form. Only _ToolDefStandalone is set,
        /// so only its rows receive edits.
        /// </summary>
        public MillKeyCutterCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        /// <summary>
        /// Runs when the control is first loaded. If binding the list moves the selection,
        /// cboToolShankSelection_SelectedIndexChanged runs and rewrites every box and row from the
        /// current properties.
        /// </summary>
        private void MillKeyCutterCtrl_Load(object sender, EventArgs e)
        {
            // The data source replaces the designer item list. The case numbers in
            // SetFieldsAndImages follow the order this list returns.
            cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
        }

        /// <summary>
        /// Each handler parses its own box, keeps the result in the matching property and writes it
        /// to whichever owner form is attached.
        /// </summary>
        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch
            {
                // Empty or unparseable text, such as the designer placeholder text, becomes 0, and
                // that 0 is still written to the row.
                OverallLengthVal = 0;
            }

            // Each constructor sets only one of the two owner fields, so at most one of these
            // writes takes effect.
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
        /// The main diameter is written to Diameter as entered, unlike the tip, non-cutting and
        /// shank diameters, which are halved.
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

        private void txtMthCornerRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BottomCornerRadVal = Convert.ToDouble(txtMthCornerRad.Text);
            }
            catch
            {
                BottomCornerRadVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["CornerRadius"] = BottomCornerRadVal;
            }

            if (_ToolDefStandalone != null) 
            {
                _ToolDefStandalone.Row["CornerRadius"] = BottomCornerRadVal;
            }

            // Unhooking the mirror box's handler stops it from writing the same value back here
            // and bouncing between the two boxes. Both boxes hold the bottom corner radius, one
            // for each layout.
            txtMthCornerRadOpts.TextChanged -= txtMthCornerRadOpt_TextChanged;
            // The raw text is copied, not the parsed number. Unparseable text therefore also
            // appears in the twin box while BottomCornerRadVal holds 0.
            txtMthCornerRadOpts.Text = txtMthCornerRad.Text;
            txtMthCornerRadOpts.TextChanged += txtMthCornerRadOpt_TextChanged;
        }

        /// <summary>
        /// Handles typing in the options-layout box. It writes the same property and CornerRadius
        /// column as txtMthCornerRad_TextChanged.
        /// </summary>
        private void txtMthCornerRadOpt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BottomCornerRadVal = Convert.ToDouble(txtMthCornerRadOpts.Text);
            }
            catch
            {
                BottomCornerRadVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["CornerRadius"] = BottomCornerRadVal;
            }

            if (_ToolDefStandalone != null) 
            {
                _ToolDefStandalone.Row["CornerRadius"] = BottomCornerRadVal;
            }

            // Unhooking mirrors the step in txtMthCornerRad_TextChanged so the copy does not
            // re-enter this handler. The row value is already written above.
            txtMthCornerRad.TextChanged -= txtMthCornerRad_TextChanged;
            txtMthCornerRad.Text = txtMthCornerRadOpts.Text;
            txtMthCornerRad.TextChanged += txtMthCornerRad_TextChanged;
        }

        /// <summary>
        /// The top corner radius has no copy step. Text typed here is not mirrored into
        /// txtMthOptCrnrRad, and the two boxes agree again only when SetFieldValues rewrites both.
        /// </summary>
        private void txtMthTopCornerRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TopCornerRadVal = Convert.ToDouble(txtMthTopCornerRad.Text);
            }
            catch
            {
                TopCornerRadVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TopCornerRadius"] = TopCornerRadVal;
            }

            if (_ToolDefStandalone != null) 
            {
                _ToolDefStandalone.Row["TopCornerRadius"] = TopCornerRadVal;
            }
        }

        /// <summary>
        /// Writes the same property and TopCornerRadius column as txtMthTopCornerRad_TextChanged,
        /// so whichever box changed last decides the row value.
        /// </summary>
        private void txtMthOptCrnrRad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TopCornerRadVal = Convert.ToDouble(txtMthOptCrnrRad.Text);
            }
            catch
            {
                TopCornerRadVal = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TopCornerRadius"] = TopCornerRadVal;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TopCornerRadius"] = TopCornerRadVal;
            }
        }

        /// <summary>
        /// Example: typing 25 here stores 25, writes 25 to FluteLength, and puts the text 25 into
        /// txtMthFluteLenOpts without running that box's handler.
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

            // Unhooking keeps the options flute-length box in step without its handler firing back
            // into this one.
            txtMthFluteLenOpts.TextChanged -= txtMthFluteLengthOptions_TextChanged;
            txtMthFluteLenOpts.Text = txtMthFluteLength.Text;
            txtMthFluteLenOpts.TextChanged += txtMthFluteLengthOptions_TextChanged;
        }

        private void txtMthFluteLengthOptions_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLengthVal = Convert.ToDouble(txtMthFluteLenOpts.Text);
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

            // Same guard as in txtMthFluteLength_TextChanged. Only the box the user typed in
            // drives the row write.
            txtMthFluteLength.TextChanged -= txtMthFluteLength_TextChanged;
            txtMthFluteLength.Text = txtMthFluteLenOpts.Text;
            txtMthFluteLength.TextChanged += txtMthFluteLength_TextChanged;
        }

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

            // ShankRow can be null even when a form is attached. In that case the value stays in
            // the property and nothing is written.
            if (_ToolDefForm?.ShankRow != null)
            {
                // The shank row stores a radius, so the entered diameter is halved. For example,
                // 12.7 becomes 6.35.
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null) 
            {
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }
        }

        /// <summary>
        /// TaperLength is written as entered. Only the diameters in this control are halved.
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

            if (_ToolDefForm?.ShankRow != null)
            {
                // NeckRadius is stored as a radius, half the entered shank diameter. A straight
                // shank has one diameter, and the forms read it back from Radius.
                _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
                // For a tapered or stepped shank, Radius comes only from
                // txtMthShankLargeDia_TextChanged. Example: with index 0, a shank diameter of 10
                // writes 5 to both NeckRadius and Radius.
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
        /// Unlike most Row handlers, this one and its standalone branch also skip the write when
        /// Row is null.
        /// </summary>
        private void txtMthOptTprAng_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptTaperAngleVal = Convert.ToDouble(txtMthOptTprAng.Text);
            }
            catch
            {
                OptTaperAngleVal = 0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["TaperAngle"] = OptTaperAngleVal;
            }

            if (_ToolDefStandalone?.Row != null) 
            {
                _ToolDefStandalone.Row["TaperAngle"] = OptTaperAngleVal;
            }
        }

        private void txtMthOptNonCutCentDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptNonCuttingCenterDiaVal = Convert.ToDouble(txtMthOptNonCutCentDia.Text);
            }
            catch
            {
                OptNonCuttingCenterDiaVal = 0;
            }

            if (_ToolDefForm != null)
            {
                // The row keeps a radius. A 4.0 non-cutting centre diameter is written as 2.0.
                _ToolDefForm.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2;
            }

            if (_ToolDefStandalone != null) 
            {
                _ToolDefStandalone.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2;
            }
        }

        /// <summary>
        /// The shank taper angle goes as entered to the TaperAngle column of ShankRow. The cutter's
        /// own taper angle is the same column name on Row, written by txtMthOptTprAng_TextChanged.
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
        /// The distance to the transition is stored, unhalved, in the NeckLength column, and only
        /// when a shank row exists.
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

        private void txtMthOptTipDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptTipDiaVal = Convert.ToDouble(txtMthOptTipDia.Text);
            }
            catch
            {
                OptTipDiaVal = 0;
            }

            if (_ToolDefForm != null)
            {
                // The tip diameter is halved into TipRadius. For example, 3.0 becomes 1.5.
                _ToolDefForm.Row["TipRadius"] = OptTipDiaVal / 2;
            }

            if (_ToolDefStandalone != null) 
            {
                _ToolDefStandalone.Row["TipRadius"] = OptTipDiaVal / 2;
            }
        }

        /// <summary>
        /// Stores the chosen shank type as its list index in ShankTypeID, so the row value depends
        /// on the list order.
        /// </summary>
        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before SetFieldsAndImages runs. SetFieldValues assigns it back
            // to the combo, and because the index is unchanged this handler is not raised again.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            // This runs before the shank row is written. SetFieldValues rewrites every text box,
            // which fires the TextChanged handlers and pushes the current property values into the
            // rows.
            SetFieldsAndImages();

            // If the host has no shank row, the index lives only in ToolShankSelectionIdx and is
            // written to no row.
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
        /// Picks one of two layouts from HasToolOptions, the plain one or the one with extra
        /// options. The shank index then chooses the shank fields and the dimension picture. Each
        /// value has a box in both layouts, and only one of each pair is shown.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // Main diameter, overall length, shank diameter and the combo are never hidden here,
            // so they show in every layout and for every shank type.
            if (HasToolOptions)
            {
                txtMthCornerRadOpts.Visible = true;
                txtMthCornerRad.Visible = false;
                txtMthOptNonCutCentDia.Visible = true;
                txtMthOptTipDia.Visible = true;
                txtMthFluteLength.Visible = false;
                txtMthFluteLenOpts.Visible = true;
                txtMthOptCrnrRad.Visible = true;
                txtMthTopCornerRad.Visible = false;
                txtMthOptTprAng.Visible = true;
            }
            else
            {
                txtMthCornerRadOpts.Visible = false;
                txtMthCornerRad.Visible = true;
                txtMthOptNonCutCentDia.Visible = false;
                txtMthOptTipDia.Visible = false;
                txtMthFluteLength.Visible = true;
                txtMthFluteLenOpts.Visible = false;
                txtMthOptCrnrRad.Visible = false;
                txtMthTopCornerRad.Visible = true;
                txtMthOptTprAng.Visible = false;
            }
            // A SelectedIndex of -1, when nothing is selected, matches no case. In that case the
            // shank fields and pictures keep their current state.
            switch (cboToolShankSelection.SelectedIndex)
            {
                case 0: // straight shank
                    // A straight shank has a single diameter, so the large shank diameter takes
                    // the shank diameter. SetFieldValues then writes it to Radius as well.
                    OptLargeShankDiaVal = OptShankDiaVal;

                    // Both branches hide the same four shank boxes. The layout only decides which
                    // picture box is shown and which image it gets.
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Properties.Resources.ShellMillStraightShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = false;
                        txtMthShankLargeDia.Visible = false;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Properties.Resources.KeyCutterStraightShank;
                    }
                    break;

                // A tapered shank shows all four shank boxes: taper angle, taper length, distance
                // to transition and large diameter.
                case 1: // tapered shank
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Properties.Resources.ShellMillTaperShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = true;
                        txtMthShankTaperLength.Visible = true;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Properties.Resources.KeyCutterTaperShank;
                    }
                    break;

                // A step shank shows the distance to transition and the large diameter but hides
                // the two taper boxes. Example: with HasToolOptions true, the options boxes for
                // corner radius, flute length and top corner radius show along with these two, and
                // the picture is drawn in picToolDimImageOpts.
                case 2: // step shank
                    if (HasToolOptions)
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = false;
                        picToolDimImageOpts.Visible = true;
                        picToolDimImageOpts.Image = Properties.Resources.ShellMillStepShankOptions;
                    }
                    else
                    {
                        txtMthShankTaperAngle.Visible = false;
                        txtMthShankTaperLength.Visible = false;
                        txtMthDistToTransition.Visible = true;
                        txtMthShankLargeDia.Visible = true;
                        picToolDimImage.Visible = true;
                        picToolDimImageOpts.Visible = false;
                        picToolDimImage.Image = Properties.Resources.KeyCutterStepShank;
                    }
                    break;
            }

            // This must run after the visibility changes. It reloads every box from the
            // properties, including the boxes that are now hidden.
            SetFieldValues();
        }

        /// <summary>
        /// Copies every stored value into its box. Each assignment raises that box's TextChanged
        /// handler, so the rows end up holding the formatted value.
        /// </summary>
        private void SetFieldValues()
        {
            var numFmat = Properties.Resources.InchNumFmt;
            // An InchUnits value of 0 selects the millimetre format, and any other value keeps the
            // inch format.
            if (InchUnits == 0)
            {
                numFmat = Properties.Resources.MMNumFmt;
            }
            txtMthMainToolDia.Text = MainDiaVal.ToString(numFmat);
            // Both corner radius boxes are set from the same value. Their handlers unhook each
            // other during the copy, so this does not loop.
            txtMthCornerRad.Text = BottomCornerRadVal.ToString(numFmat);
            txtMthCornerRadOpts.Text = BottomCornerRadVal.ToString(numFmat);
            txtMthTopCornerRad.Text = TopCornerRadVal.ToString(numFmat);
            txtMthOptTprAng.Text = OptTaperAngleVal.ToString(numFmat);
            txtMthOptNonCutCentDia.Text = OptNonCuttingCenterDiaVal.ToString(numFmat);
            txtMthOptTipDia.Text = OptTipDiaVal.ToString(numFmat);
            // The second top corner radius box is set directly, because neither of its handlers
            // copies text to the other.
            txtMthOptCrnrRad.Text = TopCornerRadVal.ToString(numFmat);
            // Only this flute box is assigned, and its handler copies the text into
            // txtMthFluteLenOpts.
            txtMthFluteLength.Text = FluteLengthVal.ToString(numFmat);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(numFmat);
            // The large diameter is set before the shank diameter, so for a straight shank the
            // Radius written by txtMthShankDia_TextChanged comes last. After case 0 copied the
            // value across, both writes equal half the shank diameter.
            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(numFmat);
            txtMthShankDia.Text = OptShankDiaVal.ToString(numFmat);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(numFmat);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(numFmat);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(numFmat);
            // This is set last so that the text boxes already hold their values if the index
            // change raises the shank handler.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every box and picture, sets each placeholder text before attaching its
        /// TextChanged handler, and adds them all to this control, with layout and picture
        /// initialisation suspended until the end. Until SetFieldsAndImages runs, the taper,
        /// transition, large-diameter, tip, non-cutting, options top corner and taper angle boxes
        /// start hidden. Both pictures and both boxes of the corner radius and flute length pairs
        /// start visible.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MillKeyCutterCtrl));
            txtMthMainToolDia = new MathTextBox();
            cboToolShankSelection = new ComboBox();
            txtMthOverAllLength = new MathTextBox();
            txtMthFluteLength = new MathTextBox();
            txtMthCornerRadOpts = new MathTextBox();
            txtMthDistToTransition = new MathTextBox();
            txtMthShankLargeDia = new MathTextBox();
            txtMthShankTaperLength = new MathTextBox();
            txtMthShankTaperAngle = new MathTextBox();
            txtMthOptTipDia = new MathTextBox();
            txtMthOptNonCutCentDia = new MathTextBox();
            txtMthOptCrnrRad = new MathTextBox();
            txtMthOptTprAng = new MathTextBox();
            txtMthShankDia = new MathTextBox();
            picToolDimImage = new PictureBox();
            picToolDimImageOpts = new PictureBox();
            txtMthCornerRad = new MathTextBox();
            txtMthFluteLenOpts = new MathTextBox();
            txtMthTopCornerRad = new MathTextBox();
            ((ISupportInitialize)picToolDimImage).BeginInit();
            ((ISupportInitialize)picToolDimImageOpts).BeginInit();
            SuspendLayout();
            // 
            // txtMthMainToolDia
            // 
            txtMthMainToolDia.CalculateOnLeave = true;
            txtMthMainToolDia.Cue = "";
            txtMthMainToolDia.DecimalPlaces = 4;
            txtMthMainToolDia.ErrorForeColor = Color.Black;
            txtMthMainToolDia.ForeColor = Color.Black;
            txtMthMainToolDia.Location = new Point(6, 144);
            txtMthMainToolDia.Name = "txtMthMainToolDia";
            txtMthMainToolDia.Size = new Size(63, 20);
            txtMthMainToolDia.TabIndex = 58;
            txtMthMainToolDia.Text = "ToolDia";
            txtMthMainToolDia.UnitScale = Scales.Inches;
            txtMthMainToolDia.TextChanged += txtMthMainToolDia_TextChanged;
            // 
            // cboToolShankSelection
            // 
            cboToolShankSelection.FormattingEnabled = true;
            cboToolShankSelection.Items.AddRange(new object[] { "Straight Shank", "Stepped Shank", "Tapered Shank" });
            cboToolShankSelection.Location = new Point(23, 4);
            cboToolShankSelection.Name = "cboToolShankSelection";
            cboToolShankSelection.Size = new Size(111, 21);
            cboToolShankSelection.TabIndex = 59;
            cboToolShankSelection.SelectedIndexChanged += cboToolShankSelection_SelectedIndexChanged;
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
            txtMthOverAllLength.Size = new Size(63, 20);
            txtMthOverAllLength.TabIndex = 60;
            txtMthOverAllLength.Text = "OveralLen";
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
            txtMthFluteLength.Location = new Point(174, 187);
            txtMthFluteLength.Name = "txtMthFluteLength";
            txtMthFluteLength.Size = new Size(62, 20);
            txtMthFluteLength.TabIndex = 61;
            txtMthFluteLength.Text = "FluteLen";
            txtMthFluteLength.UnitScale = Scales.Inches;
            txtMthFluteLength.TextChanged += txtMthFluteLength_TextChanged;
            // 
            // txtMthCornerRadOpts
            // 
            txtMthCornerRadOpts.CalculateOnLeave = true;
            txtMthCornerRadOpts.Cue = "";
            txtMthCornerRadOpts.DecimalPlaces = 4;
            txtMthCornerRadOpts.ErrorForeColor = Color.Black;
            txtMthCornerRadOpts.ForeColor = Color.Black;
            txtMthCornerRadOpts.Location = new Point(5, 214);
            txtMthCornerRadOpts.Name = "txtMthCornerRadOpts";
            txtMthCornerRadOpts.Size = new Size(63, 20);
            txtMthCornerRadOpts.TabIndex = 62;
            txtMthCornerRadOpts.Text = "CornerRadOpts";
            txtMthCornerRadOpts.UnitScale = Scales.Inches;
            txtMthCornerRadOpts.TextChanged += txtMthCornerRadOpt_TextChanged;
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
            txtMthDistToTransition.Size = new Size(62, 20);
            txtMthDistToTransition.TabIndex = 69;
            txtMthDistToTransition.Text = "DistToTransition";
            txtMthDistToTransition.UnitScale = Scales.Inches;
            txtMthDistToTransition.Visible = false;
            txtMthDistToTransition.TextChanged += txtMthDistToTransition_TextChanged;
            // 
            // txtMthShankLargeDia
            // 
            txtMthShankLargeDia.CalculateOnLeave = true;
            txtMthShankLargeDia.Cue = "";
            txtMthShankLargeDia.DecimalPlaces = 4;
            txtMthShankLargeDia.ErrorForeColor = Color.Black;
            txtMthShankLargeDia.ForeColor = Color.Black;
            txtMthShankLargeDia.Location = new Point(6, 44);
            txtMthShankLargeDia.Name = "txtMthShankLargeDia";
            txtMthShankLargeDia.Size = new Size(63, 20);
            txtMthShankLargeDia.TabIndex = 70;
            txtMthShankLargeDia.Text = "LrgShnkDia";
            txtMthShankLargeDia.UnitScale = Scales.Inches;
            txtMthShankLargeDia.Visible = false;
            txtMthShankLargeDia.TextChanged += txtMthShankLargeDia_TextChanged;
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
            txtMthShankTaperLength.Size = new Size(63, 20);
            txtMthShankTaperLength.TabIndex = 71;
            txtMthShankTaperLength.Text = "TprShnkLtn";
            txtMthShankTaperLength.UnitScale = Scales.Inches;
            txtMthShankTaperLength.Visible = false;
            txtMthShankTaperLength.TextChanged += txtMthShankTaperLength_TextChanged;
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
            txtMthShankTaperAngle.Size = new Size(62, 20);
            txtMthShankTaperAngle.TabIndex = 72;
            txtMthShankTaperAngle.Text = "ShnkTprAng";
            txtMthShankTaperAngle.UnitScale = Scales.Inches;
            txtMthShankTaperAngle.Visible = false;
            txtMthShankTaperAngle.TextChanged += txtMthShankTaperAngle_TextChanged;
            // 
            // txtMthOptTipDia
            // 
            txtMthOptTipDia.CalculateOnLeave = true;
            txtMthOptTipDia.Cue = "";
            txtMthOptTipDia.DecimalPlaces = 4;
            txtMthOptTipDia.ErrorForeColor = Color.Black;
            txtMthOptTipDia.ForeColor = Color.Black;
            txtMthOptTipDia.Location = new Point(168, 270);
            txtMthOptTipDia.Name = "txtMthOptTipDia";
            txtMthOptTipDia.Size = new Size(62, 20);
            txtMthOptTipDia.TabIndex = 73;
            txtMthOptTipDia.Text = "TipDia";
            txtMthOptTipDia.UnitScale = Scales.Inches;
            txtMthOptTipDia.Visible = false;
            txtMthOptTipDia.TextChanged += txtMthOptTipDia_TextChanged;
            // 
            // txtMthOptNonCutCentDia
            // 
            txtMthOptNonCutCentDia.CalculateOnLeave = true;
            txtMthOptNonCutCentDia.Cue = "";
            txtMthOptNonCutCentDia.DecimalPlaces = 4;
            txtMthOptNonCutCentDia.ErrorForeColor = Color.Black;
            txtMthOptNonCutCentDia.ForeColor = Color.Black;
            txtMthOptNonCutCentDia.Location = new Point(6, 281);
            txtMthOptNonCutCentDia.Name = "txtMthOptNonCutCentDia";
            txtMthOptNonCutCentDia.Size = new Size(63, 20);
            txtMthOptNonCutCentDia.TabIndex = 74;
            txtMthOptNonCutCentDia.Text = "NonCutDia";
            txtMthOptNonCutCentDia.UnitScale = Scales.Inches;
            txtMthOptNonCutCentDia.Visible = false;
            txtMthOptNonCutCentDia.TextChanged += txtMthOptNonCutCentDia_TextChanged;
            // 
            // txtMthOptCrnrRad
            // 
            txtMthOptCrnrRad.CalculateOnLeave = true;
            txtMthOptCrnrRad.Cue = "";
            txtMthOptCrnrRad.DecimalPlaces = 4;
            txtMthOptCrnrRad.ErrorForeColor = Color.Black;
            txtMthOptCrnrRad.ForeColor = Color.Black;
            txtMthOptCrnrRad.Location = new Point(6, 166);
            txtMthOptCrnrRad.Name = "txtMthOptCrnrRad";
            txtMthOptCrnrRad.Size = new Size(63, 20);
            txtMthOptCrnrRad.TabIndex = 75;
            txtMthOptCrnrRad.Text = "TopCrnerRadOpts";
            txtMthOptCrnrRad.UnitScale = Scales.Inches;
            txtMthOptCrnrRad.Visible = false;
            txtMthOptCrnrRad.TextChanged += txtMthOptCrnrRad_TextChanged;
            // 
            // txtMthOptTprAng
            // 
            txtMthOptTprAng.CalculateOnLeave = true;
            txtMthOptTprAng.Cue = "";
            txtMthOptTprAng.DecimalPlaces = 4;
            txtMthOptTprAng.ErrorForeColor = Color.Black;
            txtMthOptTprAng.ForeColor = Color.Black;
            txtMthOptTprAng.Location = new Point(6, 189);
            txtMthOptTprAng.Name = "txtMthOptTprAng";
            txtMthOptTprAng.Size = new Size(63, 20);
            txtMthOptTprAng.TabIndex = 76;
            txtMthOptTprAng.Text = "TprAng";
            txtMthOptTprAng.UnitScale = Scales.Inches;
            txtMthOptTprAng.Visible = false;
            txtMthOptTprAng.TextChanged += txtMthOptTprAng_TextChanged;
            // 
            // txtMthShankDia
            // 
            txtMthShankDia.CalculateOnLeave = true;
            txtMthShankDia.Cue = "";
            txtMthShankDia.DecimalPlaces = 4;
            txtMthShankDia.ErrorForeColor = Color.Black;
            txtMthShankDia.ForeColor = Color.Black;
            txtMthShankDia.Location = new Point(6, 99);
            txtMthShankDia.Name = "txtMthShankDia";
            txtMthShankDia.Size = new Size(63, 20);
            txtMthShankDia.TabIndex = 77;
            txtMthShankDia.Text = "ShankDia";
            txtMthShankDia.UnitScale = Scales.Inches;
            txtMthShankDia.TextChanged += txtMthShankDia_TextChanged;
            // 
            // picToolDimImage
            // 
            picToolDimImage.Image = Properties.Resources.KeyCutterTaperShank;
            picToolDimImage.Location = new Point(64, 30);
            picToolDimImage.Margin = new Padding(0);
            picToolDimImage.Name = "picToolDimImage";
            picToolDimImage.Size = new Size(150, 160);
            picToolDimImage.SizeMode = PictureBoxSizeMode.StretchImage;
            picToolDimImage.TabIndex = 41;
            picToolDimImage.TabStop = false;
            // 
            // picToolDimImageOpts
            // 
            picToolDimImageOpts.Image = (Image)resources.GetObject("picToolDimImageOpts.Image");
            picToolDimImageOpts.Location = new Point(64, 31);
            picToolDimImageOpts.Name = "picToolDimImageOpts";
            picToolDimImageOpts.Size = new Size(150, 263);
            picToolDimImageOpts.SizeMode = PictureBoxSizeMode.StretchImage;
            picToolDimImageOpts.TabIndex = 78;
            picToolDimImageOpts.TabStop = false;
            // 
            // txtMthCornerRad
            // 
            txtMthCornerRad.CalculateOnLeave = true;
            txtMthCornerRad.Cue = "";
            txtMthCornerRad.DecimalPlaces = 4;
            txtMthCornerRad.ErrorForeColor = Color.Black;
            txtMthCornerRad.ForeColor = Color.Black;
            txtMthCornerRad.Location = new Point(6, 170);
            txtMthCornerRad.Name = "txtMthCornerRad";
            txtMthCornerRad.Size = new Size(63, 20);
            txtMthCornerRad.TabIndex = 62;
            txtMthCornerRad.Text = "CornerRad";
            txtMthCornerRad.UnitScale = Scales.Inches;
            txtMthCornerRad.TextChanged += txtMthCornerRad_TextChanged;
            // 
            // txtMthFluteLenOpts
            // 
            txtMthFluteLenOpts.CalculateOnLeave = true;
            txtMthFluteLenOpts.Cue = "";
            txtMthFluteLenOpts.DecimalPlaces = 4;
            txtMthFluteLenOpts.ErrorForeColor = Color.Black;
            txtMthFluteLenOpts.ForeColor = Color.Black;
            txtMthFluteLenOpts.Location = new Point(168, 248);
            txtMthFluteLenOpts.Name = "txtMthFluteLenOpts";
            txtMthFluteLenOpts.Size = new Size(62, 20);
            txtMthFluteLenOpts.TabIndex = 61;
            txtMthFluteLenOpts.Text = "FluteLenOpts";
            txtMthFluteLenOpts.UnitScale = Scales.Inches;
            txtMthFluteLenOpts.TextChanged += txtMthFluteLengthOptions_TextChanged;
            // 
            // txtMthTopCornerRad
            // 
            txtMthTopCornerRad.CalculateOnLeave = true;
            txtMthTopCornerRad.Cue = "";
            txtMthTopCornerRad.DecimalPlaces = 4;
            txtMthTopCornerRad.ErrorForeColor = Color.Black;
            txtMthTopCornerRad.ForeColor = Color.Black;
            txtMthTopCornerRad.Location = new Point(5, 121);
            txtMthTopCornerRad.Name = "txtMthTopCornerRad";
            txtMthTopCornerRad.Size = new Size(63, 20);
            txtMthTopCornerRad.TabIndex = 77;
            txtMthTopCornerRad.Text = "TopCrnrRad";
            txtMthTopCornerRad.UnitScale = Scales.Inches;
            txtMthTopCornerRad.TextChanged += txtMthTopCornerRad_TextChanged;
            // 
            // MillKeyCutterCtrl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(txtMthDistToTransition);
            Controls.Add(txtMthShankTaperAngle);
            Controls.Add(txtMthTopCornerRad);
            Controls.Add(txtMthShankDia);
            Controls.Add(txtMthOptTprAng);
            Controls.Add(txtMthOptCrnrRad);
            Controls.Add(txtMthOptNonCutCentDia);
            Controls.Add(txtMthOptTipDia);
            Controls.Add(txtMthShankTaperLength);
            Controls.Add(txtMthOverAllLength);
            Controls.Add(txtMthFluteLenOpts);
            Controls.Add(txtMthFluteLength);
            Controls.Add(txtMthCornerRad);
            Controls.Add(txtMthCornerRadOpts);
            Controls.Add(txtMthShankLargeDia);
            Controls.Add(cboToolShankSelection);
            Controls.Add(picToolDimImage);
            Controls.Add(picToolDimImageOpts);
            Controls.Add(txtMthMainToolDia);
            Name = "MillKeyCutterCtrl";
            Size = new Size(278, 340);
            Load += MillKeyCutterCtrl_Load;
            ((ISupportInitialize)picToolDimImage).EndInit();
            ((ISupportInitialize)picToolDimImageOpts).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
