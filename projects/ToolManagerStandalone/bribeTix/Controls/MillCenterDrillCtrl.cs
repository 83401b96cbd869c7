/*
 * A Windows Forms user control edits the dimensions of a center drill in one of three forms, A, B
 * or R, and writes each value into the Row of whichever owner form created it. The user picks a
 * form and a standard size from two combo boxes. Picking a size above 0 copies one row of a
 * built-in table into the public properties through SizesParams, and SetFieldValues then formats
 * those properties into the text boxes. Each box's TextChanged handler parses its text back into a
 * property and stores it in a named Row column, so filling the boxes is also what updates the row.
 * The form index decides which list Sizes returns, which table SizesParams reads, and which boxes
 * and diagram SetFieldsAndImages shows, while InchUnits picks inch or metric lists, tables and
 * number format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using JalnoVia.PelveTo;

namespace bribeTix.Controls {
    /// <summary>
    /// The public properties are the control's shared state: the handlers, SizesParams and
    /// SetFieldValues all read and write them, and because they are public a caller can set them
    /// and then call SetFieldsAndImages to show a tool.
    /// </summary>
    public class MillCenterDrillCtrl : UserControl {
        #region Properties
        /// <summary>
        /// Held as a diameter; its handler writes only half of it to the row, in the PilotRadius
        /// column.
        /// </summary>
        public double PilotDia { get; set; }
        public double Diameter { get; set; }
        /// <summary>
        /// Index into the size list: 0 is "Other" and keeps the current values, and any n above 0
        /// selects table row n - 1 in SizesParams.
        /// </summary>
        public int SizeOption { get; set; }
        /// <summary>
        /// Form index in the order of Types(): 0 is Form A, 1 is Form B, 2 is Form R. It selects
        /// both the size list and the size table.
        /// </summary>
        public int TypesOption { get; set; }
        public double PilotLength { get; set; }
        /// <summary>
        /// Written to the row's "Length" column, not to a column of its own name.
        /// </summary>
        public double OverallLength { get; set; }
        public double ShankDia { get; set; }
        /// <summary>
        /// Compared with gc_CDrill_A to decide whether the first angle box feeds
        /// CenterDrillADraftAngle or CenterDrillBDraftAngle. The same test is made when reading the
        /// box and when filling it, so both directions use the same draft angle.
        /// </summary>
        public int CenterDrillType { get; set; }
        public double CenterDrillFormRRadH { get; set; }
        public double CenterDrillFormRRadV { get; set; }
        public double CenterDrillFormRRad { get; set; }
        public double CenterDrillADraftAngle { get; set; }
        public double CenterDrillBDraftAngle { get; set; }
        public double CenterDrillBSecDraftAngle { get; set; }
        public double CenterDrillBellDia { get; set; }
        /// <summary>
        /// Filled by the Form A and Form B tables in SizesParams and by the first angle box's
        /// handler, which copies it on to one of the draft angles.
        /// </summary>
        public double DrillPointAngle1 { get; set; }
        public double DrillPointAngle2 { get; set; }
        /// <summary>
        /// Filled only by the Form B table in SizesParams; no handler here assigns it.
        /// </summary>
        public double DrillPtAng2Dia { get; set; }
        /// <summary>
        /// Every table row in SizesParams replaces this default with 118.0.
        /// </summary>
        public double TipAngle { get; set; } = 180.0;
        /// <summary>
        /// Filled only by the Form R table in SizesParams.
        /// </summary>
        public double ProfileRad { get; set; }

        /// <summary>
        /// Sizes and SizesParams test InchUnits == 1, while SetFieldValues tests == 0. A value such
        /// as 2 therefore gets the metric lists and tables but the inch number format.
        /// </summary>
        public int InchUnits { get; set; }
        public bool HasToolOptions { get; set; }
        #endregion

        #region Variables
        /// <summary>
        /// Owner given to the first constructor. When it is non-null, every handler writes its
        /// parsed value into its Row.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;
        #endregion

        #region Controls
        private IContainer components;
        public PictureBox picToolDimImage;
        public MathTextBox txtMthPilotDia;
        public MathTextBox txtMthDrillDiaB;
        public MathTextBox txtMthProfRad;
        public ComboBox cboToolSizesSelection;
        public MathTextBox txtMthOverAllLength;
        public MathTextBox txtMthPilotLength;
        public MathTextBox txtMthShankDia;
        public MathTextBox txtMthDrillPointAngle;
        public MathTextBox txtMthTipAng;
        public Label lblTypes;
        public ComboBox cboTypes;
        public Label lblSizes;
        public MathTextBox txtMthDrillPointAng2;
        #endregion

        /// <summary>
        /// Built in the Windows Forms designer with a ToolDefForm owner. Only one of the two owner
        /// fields is ever set, so every write-back checks both for null.
        /// </summary>
        public MillCenterDrillCtrl(ToolDefForm toolDefForm) {
            // InitializeComponent creates the controls and attaches every handler, so it has to
            // run before either list is bound.
            InitializeComponent();

            // Sizes() reads TypesOption and InchUnits, which are still 0 here, so the first list
            // built is always the metric Form A list.
            cboToolSizesSelection.DataSource = Sizes();
            // Binding Types() makes Form A, B, R the order that the index switches in this control
            // rely on.
            cboTypes.DataSource = Types();

            // The owner is stored last. Any handler that runs while the lists are being bound
            // finds both owner fields null and writes nothing to a row.
            _ToolDefForm = toolDefForm;
        }
        /// <summary>
        /// The same as the other constructor, but for ToolDefFormStandalone. Every handler writes
        /// to whichever owner Row is non-null.
        /// </summary>
        public MillCenterDrillCtrl(ToolDefFormStandalone toolDefForm) {
            InitializeComponent();

            cboToolSizesSelection.DataSource = Sizes();
            cboTypes.DataSource = Types();

            // As in the other constructor, the owner is stored only after both lists are bound.
            _ToolDefStandalone = toolDefForm;
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and that value is stored as is. The catch
        /// only covers a throwing getter.
        /// </summary>
        private void cboToolSizesSelection_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                SizeOption = cboToolSizesSelection.SelectedIndex;
            }
            catch {
                SizeOption = 0;
            }

            // Index 0 ("Other") and -1 skip the table, so values typed into the boxes are kept.
            // For example, entry 4 of the metric Form A list runs SizesParams on row 3: shank 5.0,
            // pilot 2.0, pilot length 3.3, overall length 40.0.
            if(SizeOption > 0) {
                SizesParams();
                SetFieldValues();
            }
        }

        /// <summary>
        /// Stores the chosen form, then rebuilds the size list, visibility, diagram and box values
        /// through SetFieldsAndImages.
        /// </summary>
        private void cboTypes_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                TypesOption = cboTypes.SelectedIndex;
            }
            catch {
                TypesOption = 0;
            }

            SetFieldsAndImages();
        }

        /// <summary>
        /// The shank diameter is stored in the row's "Diameter" column. Text that does not parse as
        /// a double under the current culture stores 0.0.
        /// </summary>
        private void txtMthShankDia_TextChanged(object sender, EventArgs e) {
            try {
                ShankDia = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch {
                ShankDia = 0.0;
            }

            if(_ToolDefForm != null) _ToolDefForm.Row["Diameter"] = ShankDia;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["Diameter"] = ShankDia;
        }

        /// <summary>
        /// This handler parses into DrillPointAngle1 and copies it into the A or B draft angle
        /// property that the row gets, chosen by CenterDrillType (0 means A, anything else means B).
        /// </summary>
        private void txtMthDrillPointAngle_TextChanged(object sender, EventArgs e) {
            try {
                DrillPointAngle1 = Convert.ToDouble(txtMthDrillPointAngle.Text);
            }
            catch {
                DrillPointAngle1 = 0.0;
            }

            // The enum member is cast to int because CenterDrillType is an int property. With the
            // default 0, the value goes to the A draft angle.
            if(CenterDrillType == (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_A) {
                CenterDrillADraftAngle = DrillPointAngle1;
                if(_ToolDefForm != null) _ToolDefForm.Row["CenterDrillADraftAngle"] = CenterDrillADraftAngle;
                if(_ToolDefStandalone != null) _ToolDefStandalone.Row["CenterDrillADraftAngle"] = CenterDrillADraftAngle;
            }
            else {
                CenterDrillBDraftAngle = DrillPointAngle1;
                if(_ToolDefForm != null) _ToolDefForm.Row["CenterDrillBDraftAngle"] = CenterDrillBDraftAngle;
                if(_ToolDefStandalone != null) _ToolDefStandalone.Row["CenterDrillBDraftAngle"] = CenterDrillBDraftAngle;
            }
        }

        /// <summary>
        /// This handler parses into DrillPointAngle2 and copies it into CenterDrillBSecDraftAngle,
        /// which is written to the row.
        /// </summary>
        private void txtMthDrillPointAng2_TextChanged(object sender, EventArgs e) {
            try {
                DrillPointAngle2 = Convert.ToDouble(txtMthDrillPointAng2.Text);
            }
            catch {
                DrillPointAngle2 = 0.0;
            }

            // The second angle has only one target column, whatever CenterDrillType holds.
            CenterDrillBSecDraftAngle = DrillPointAngle2;
            if(_ToolDefForm != null) _ToolDefForm.Row["CenterDrillBSecDraftAngle"] = CenterDrillBSecDraftAngle;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["CenterDrillBSecDraftAngle"] = CenterDrillBSecDraftAngle;
        }

        /// <summary>
        /// The B diameter box is visible only for Form B. Its handler still runs for every form
        /// whenever SetFieldValues changes its text, so the CenterDrillBellDia column is written in
        /// all three forms.
        /// </summary>
        private void txtMthDrillDiaB_TextChanged(object sender, EventArgs e) {
            try {
                CenterDrillBellDia = Convert.ToDouble(txtMthDrillDiaB.Text);
            }
            catch {
                CenterDrillBellDia = 0.0;
            }

            if(_ToolDefForm != null) _ToolDefForm.Row["CenterDrillBellDia"] = CenterDrillBellDia;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["CenterDrillBellDia"] = CenterDrillBellDia;
        }
        /// <summary>
        /// Radius box for Form R. Its value goes to CenterDrillFormRRad and its column, never to
        /// ProfileRad, which the Form R table fills.
        /// </summary>
        private void txtMthProfRad_TextChanged(object sender, EventArgs e) {
            try {
                CenterDrillFormRRad = Convert.ToDouble(txtMthProfRad.Text);
            }
            catch {
                CenterDrillFormRRad = 0.0;
            }

            if(_ToolDefForm != null) _ToolDefForm.Row["CenterDrillFormRRad"] = CenterDrillFormRRad;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["CenterDrillFormRRad"] = CenterDrillFormRRad;
        }
        /// <summary>
        /// The dialog shows a diameter but the row keeps a radius. For example, 2.5 typed here
        /// stores PilotRadius 1.25.
        /// </summary>
        private void txtMthPilotDia_TextChanged(object sender, EventArgs e) {
            try {
                PilotDia = Convert.ToDouble(txtMthPilotDia.Text);
            }
            catch {
                PilotDia = 0.0;
            }

            // The halving is applied on each write, so the 0.0 fallback for text that does not
            // parse stores radius 0.0.
            if(_ToolDefForm != null) _ToolDefForm.Row["PilotRadius"] = PilotDia / 2.0;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["PilotRadius"] = PilotDia / 2.0;
        }

        /// <summary>
        /// Stored unchanged in the PilotLength column; unlike the pilot diameter, no conversion is
        /// applied.
        /// </summary>
        private void txtMthPilotLength_TextChanged(object sender, EventArgs e) {
            try {
                PilotLength = Convert.ToDouble(txtMthPilotLength.Text);
            }
            catch {
                PilotLength = 0.0;
            }

            if(_ToolDefForm != null) _ToolDefForm.Row["PilotLength"] = PilotLength;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["PilotLength"] = PilotLength;
        }

        /// <summary>
        /// A value that does not parse falls back to 180.0, the same as the property default,
        /// instead of 0.0 like the other fields.
        /// </summary>
        private void txtMthTipAng_TextChanged(object sender, EventArgs e) {
            try {
                TipAngle = Convert.ToDouble(txtMthTipAng.Text);
            }
            catch {
                TipAngle = 180.0;
            }

            if(_ToolDefForm != null) _ToolDefForm.Row["TipAngle"] = TipAngle;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["TipAngle"] = TipAngle;
        }

        /// <summary>
        /// A value that does not parse stores 0.0 in "Length", like the other length fields.
        /// </summary>
        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e) {
            try {
                OverallLength = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch {
                OverallLength = 0.0;
            }

            if(_ToolDefForm != null) _ToolDefForm.Row["Length"] = OverallLength;
            if(_ToolDefStandalone != null) _ToolDefStandalone.Row["Length"] = OverallLength;
        }

        #region misc methods
        /// <summary>
        /// Index order follows Types(): 0 is Form A, 1 is Form B, 2 is Form R. Any other index,
        /// including -1, leaves visibility and the diagram as they were, but still refreshes the
        /// values.
        /// </summary>
        public void SetFieldsAndImages() {
            // The size list follows the current form type and units.
            cboToolSizesSelection.DataSource = Sizes();
            // The switch reads the combo box itself. After cboTypes_SelectedIndexChanged this
            // equals TypesOption, but when the method is called directly it reads whatever the box
            // shows at that moment.
            switch(cboTypes.SelectedIndex) {
                case 0:
                    txtMthDrillPointAngle.Visible = true;
                    txtMthDrillPointAng2.Visible = false;
                    txtMthProfRad.Visible = false;
                    txtMthDrillDiaB.Visible = false;
                    // Form A shows only the first point angle of the three form-specific fields.
                    picToolDimImage.Image = Properties.Resources.CenterDrill;
                    break;
                case 1:
                    txtMthDrillPointAngle.Visible = true;
                    txtMthDrillPointAng2.Visible = true;
                    txtMthProfRad.Visible = false;
                    txtMthDrillDiaB.Visible = true;
                    // Form B adds the second angle and the B diameter field.
                    picToolDimImage.Image = Properties.Resources.CenterDrillTypeB;
                    break;
                case 2:
                    txtMthDrillPointAngle.Visible = false;
                    txtMthDrillPointAng2.Visible = false;
                    txtMthProfRad.Visible = true;
                    txtMthDrillDiaB.Visible = false;
                    // Form R hides both angles and shows only the profile radius.
                    picToolDimImage.Image = Properties.Resources.CenterDrillTypeR;
                    break;
                default:
                    break;
            }

            // Values are refreshed after visibility is set, so hidden boxes also get text and also
            // write their columns through their handlers.
            SetFieldValues();
        }

        /// <summary>
        /// Each Text assignment below raises that box's TextChanged, so refreshing the display also
        /// writes every value back into the owner Row.
        /// </summary>
        private void SetFieldValues() {
            // Any InchUnits value other than 0 uses the inch format.
            var numFmt = Properties.Resources.InchNumFmt;
            // The format strings come from the project resources and go to double.ToString, so the
            // precision shown, and sent back through the handlers, is whatever those formats give.
            if(InchUnits == 0) { //In Metric
                numFmt = Properties.Resources.MMNumFmt;
            }
            // Each assignment raises TextChanged only when the text differs, and that handler
            // parses the formatted text again, so a rounded value is what reaches the row. For
            // example, if the format kept four decimals, PilotDia 0.04688 would return as 0.0469
            // and store PilotRadius 0.02345.
            txtMthPilotDia.Text = PilotDia.ToString(numFmt);
            txtMthPilotLength.Text = PilotLength.ToString(numFmt);
            txtMthOverAllLength.Text = OverallLength.ToString(numFmt);
            txtMthShankDia.Text = ShankDia.ToString(numFmt);
            // The point-angle boxes show the draft-angle properties chosen by CenterDrillType and
            // the B secondary draft angle, not DrillPointAngle1 and DrillPointAngle2.
            txtMthDrillPointAngle.Text = (CenterDrillType == (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_A ? CenterDrillADraftAngle : CenterDrillBDraftAngle).ToString(numFmt);
            txtMthDrillPointAng2.Text = CenterDrillBSecDraftAngle.ToString(numFmt);
            txtMthDrillDiaB.Text = CenterDrillBellDia.ToString(numFmt);
            txtMthProfRad.Text = CenterDrillFormRRad.ToString(numFmt);
            // TipAngle is formatted with the same length format as the other boxes, although it is
            // an angle.
            txtMthTipAng.Text = TipAngle.ToString(numFmt);

            // This runs after the text boxes are filled, so a selection handler that changes
            // values cannot be undone by the text above. SizeOption must lie within the list's
            // count. Otherwise the ComboBox throws ArgumentOutOfRangeException; -1 clears the
            // selection.
            cboToolSizesSelection.SelectedIndex = SizeOption;
            // If TypesOption differs from the current index, this raises
            // cboTypes_SelectedIndexChanged, which runs SetFieldsAndImages and so this method
            // again. An equal index raises no event.
            cboTypes.SelectedIndex = TypesOption;
        }

        /// <summary>
        /// Entry 0 is always "Other". The standard sizes follow in the same order as the rows in
        /// SizesParams, so each table there has one fewer row than this list. For example, metric
        /// Form A has 12 entries and 11 rows. Any TypesOption outside 0 to 2 returns an empty list.
        /// InchUnits must be exactly 1 to get the inch list.
        /// </summary>
        private List<string> Sizes() {
            List<string> list = new List<string>();
            // Inch labels give the shank diameter as a fraction. For example, "#3: 1/4" is entry 5
            // of the inch Form A list, and it reads row 4, whose shank is 0.25. Metric labels
            // carry the shank value of their row, with a b or r prefix for forms B and R.
            switch(TypesOption) {
                case 0:
                    if(InchUnits == 1) {
                        list.Add("Other");
                        list.Add("#00: 1/8");
                        list.Add("#0: 1/8");
                        list.Add("#1: 1/8");
                        list.Add("#2: 3/16");
                        list.Add("#3: 1/4");
                        list.Add("#4: 5/16");
                        list.Add("#5: 7/16");
                        list.Add("#6: 1/2");
                        list.Add("#7: 5/8");
                        list.Add("#8: 3/4");
                    }
                    else {
                        list.Add("Other");
                        list.Add("3.15");
                        list.Add("3.15");
                        list.Add("4");
                        list.Add("5");
                        list.Add("6.3");
                        list.Add("8");
                        list.Add("10");
                        list.Add("12.5");
                        list.Add("16");
                        list.Add("20");
                        list.Add("25");
                    }
                    break;
                // Form B inch entries run from #11 to #18, eight sizes for the eight inch rows of
                // the Form B table.
                case 1:
                    if(InchUnits == 1) {
                        list.Add("Other");
                        list.Add("#11: b1/8");
                        list.Add("#12: b3/16");
                        list.Add("#13: b1/4");
                        list.Add("#14: b5/16");
                        list.Add("#15: b7/16");
                        list.Add("#16: b1/2");
                        list.Add("#17: b5/8");
                        list.Add("#18: b3/4");
                    }
                    else {
                        list.Add("Other");
                        list.Add("b4");
                        list.Add("b5");
                        list.Add("b6.3");
                        list.Add("b8");
                        list.Add("b10");
                        list.Add("b11.2");
                        list.Add("b14");
                        list.Add("b18");
                        list.Add("b20");
                        list.Add("b25");
                        list.Add("b31.5");
                    }
                    break;
                case 2:
                    if(InchUnits == 1) {
                        list.Add("Other");
                        list.Add("#1: r1/8");
                        list.Add("#2: r3/16");
                        list.Add("#3: r1/4");
                        list.Add("#4: r5/16");
                        list.Add("#5: r7/16");
                        list.Add("#6: r1/2");
                        list.Add("#7: r5/8");
                        list.Add("#8: r3/4");
                    }
                    else {
                        list.Add("Other");
                        // These four r3.15 entries belong to four rows that share shank 3.15 and
                        // differ in pilot diameter (0.5, 0.8, 1.0, 1.25). They can only be told
                        // apart by their position in the list.
                        list.Add("r3.15");
                        list.Add("r3.15");
                        list.Add("r3.15");
                        list.Add("r3.15");
                        list.Add("r4");
                        list.Add("r5");
                        list.Add("r6.3");
                        list.Add("r8");
                        list.Add("r10");
                        list.Add("r12.5");
                        list.Add("r16");
                        list.Add("r20");
                        list.Add("r25");
                        list.Add("r31.5");
                    }
                    break;
                default:
                    break;
            }
            return list;
        }

        /// <summary>
        /// Positions here are the form codes used by SetFieldsAndImages, Sizes and SizesParams.
        /// Reordering them changes all three.
        /// </summary>
        private List<string> Types() {
            List<string> list = new List<string>();
            list.Add("Form A");
            list.Add("Form B");
            list.Add("Form R");
            return list;
        }
        /// <summary>
        /// Copies one standard row into the properties. The row is chosen by SizeOption minus one
        /// used as a list index, so SizeOption must be 1 or more and at most the row count. If it is
        /// not, List indexing throws ArgumentOutOfRangeException and none of the properties change.
        /// TypesOption outside 0 to 2 changes nothing.
        /// </summary>
        private void SizesParams() {
            // The switch reads TypesOption, not cboTypes, so TypesOption must already hold the
            // form index. cboTypes_SelectedIndexChanged sets it before SetFieldsAndImages rebuilds
            // the size list.
            switch(TypesOption) {
                case 0:
                    // The tuple is assigned by position, so the column order of each row must
                    // match the left-hand list. Here that order is shank diameter, pilot diameter,
                    // point angle, tip angle, pilot length, overall length.
                    if(InchUnits == 1) {
                        (ShankDia, PilotDia, DrillPointAngle1, TipAngle, PilotLength, OverallLength) = new List<(double dia, double piDia, double dAng, double tAng, double pilLen, double oaLen)> {
                                                                   ( 0.125,   0.0250,      30.0,    118.0,     0.0300,     1.125),
                                                                   ( 0.125,   0.03125,     30.0,    118.0,     0.0380,     1.125),
                                                                   ( 0.125,   0.04688,     30.0,    118.0,     0.04688,    1.25 ),
                                                                   ( 0.1875,  0.07812,     30.0,    118.0,     0.07812,    1.875),
                                                                   ( 0.25,    0.10938,     30.0,    118.0,     0.10938,    2.0  ),
                                                                   ( 0.3125,  0.125,       30.0,    118.0,     0.125,      2.125),
                                                                   ( 0.4375,  0.1875,      30.0,    118.0,     0.1875,     2.75 ),
                                                                   ( 0.5,     0.21875,     30.0,    118.0,     0.21875,    3.0  ),
                                                                   ( 0.625,   0.25,        30.0,    118.0,     0.25,       3.25 ),
                                                                   ( 0.75,    0.3125,      30.0,    118.0,     0.3125,     3.5  )
                                                                   }[SizeOption - 1];
                    }
                    else {
                        (ShankDia, PilotDia, DrillPointAngle1, TipAngle, PilotLength, OverallLength) = new List<(double dia, double piDia, double dAng, double tAng, double pilLen, double oaLen)> {
                                                                  (   3.15,  1.0,     30.0,    118.0,     1.9,       31.5),
                                                                  (  3.125,  1.25,    30.0,    118.0,     2.8,       35.5),
                                                                  (   4.0,   1.6,     30.0,    118.0,     2.8,       35.5),
                                                                  (   5.0,   2.0,     30.0,    118.0,     3.3,       40.0),
                                                                  (  6.3,    2.5,     30.0,    118.0,     4.1,       45.0),
                                                                  (   8.0,   3.15,    30.0,    118.0,     4.9,       50.0),
                                                                  (  10.0,   4.0,     30.0,    118.0,     6.2,       56.0),
                                                                  (  12.5,   5.0,     30.0,    118.0,     7.5,       63.0),
                                                                  (  16.0,   6.3,     30.0,    118.0,     9.2,       71.0),
                                                                  (  20.0,   8.0,     30.0,    118.0,    11.5,       80.0),
                                                                  (  25.0,  10.0,     30.0,    118.0,    14.2,      100.0)
                                                                  }[SizeOption - 1];
                    }
                    // Form A has ten inch rows and eleven metric rows.
                    break;

                // For example, metric Form B with SizeOption 5 ("b10") reads row 4: shank 10.0,
                // pilot 2.5, angles 30 and 60, second-angle diameter 5.3, tip 118, pilot length
                // 4.1, overall length 56.0.
                case 1:
                    // Form B rows carry two more columns: the second point angle and the diameter
                    // where it begins. The last tuple element is named oaDia, but it is assigned
                    // to OverallLength.
                    if(InchUnits == 1) {
                        (ShankDia, PilotDia, DrillPointAngle1, DrillPointAngle2, DrillPtAng2Dia, TipAngle, PilotLength, OverallLength) = new List<(double shaDia, double pilDia, double DrpAng1, double DrpAng2, double DrpAng2Dia, double tipAng, double plotLen, double oaDia)>() {
                                                                   ( 0.125,   0.04688,     30.0,     60.0,       0.1,     118.0,      0.04688,    1.25),
                                                                   ( 0.1875,  0.0625,      30.0,     60.0,       0.15,    118.0,      0.0625,     1.875),
                                                                   ( 0.25,    0.09375,     30.0,     60.0,       0.2,     118.0,      0.10938,    2.0),
                                                                   ( 0.3125,  0.10938,     30.0,     60.0,       0.25,    118.0,      0.10938,    2.125),
                                                                   ( 0.4375,  0.15625,     30.0,     60.0,       0.035,   118.0,      0.15625,    2.75 ),
                                                                   ( 0.5,     0.1875,      30.0,     60.0,       0.4,     118.0,      0.1875,     3.0  ),
                                                                   ( 0.625,   0.21875,     30.0,     60.0,       0.5,     118.0,      0.21875,    3.25),
                                                                   ( 0.75,    0.25,        30.0,     60.0,       0.6,     118.0,      0.25,       3.5 )
                                                                   }[SizeOption - 1];
                    }
                    else {
                        (ShankDia, PilotDia, DrillPointAngle1, DrillPointAngle2, DrillPtAng2Dia, TipAngle, PilotLength, OverallLength) = new List<(double shaDia, double pilDia, double DrpAng1, double DrpAng2, double DrpAng2Dia, double tipAng, double plotLen, double oaDia)>() {
                                                                   (  4.0,    1.0,     30.0,     60.0,      2.12,    118.0,      1.9,        35.5),
                                                                   (  5.0,   1.25,     30.0,     60.0,      2.65,    118.0,      2.2,        40.0),
                                                                   (  6.3,   1.6,      30.0,     60.0,      3.35,    118.0,      2.8,        45.0),
                                                                   (  8.0,   2.0,      30.0,     60.0,      4.25,    118.0,      3.3,        50.0),
                                                                   ( 10.0,   2.5,      30.0,     60.0,      5.3,     118.0,      4.1,        56.0),
                                                                   ( 11.2,   3.15,     30.0,     60.0,      6.7,     118.0,      4.9,        60.0),
                                                                   ( 14.0,    4.0,     30.0,     60.0,      8.5,     118.0,      6.2,        67.0),
                                                                   ( 18.0,    5.0,     30.0,     60.0,     10.6,     118.0,      7.5,        75.0),
                                                                   ( 20.0,   6.3,      30.0,     60.0,     13.2,     118.0,      9.2,        80.0),
                                                                   ( 25.0,    8.0,     30.0,     60.0,     17.0,     118.0,     11.5,       100.0),
                                                                   ( 31.5,   10.0,     30.0,     60.0,     21.2,     118.0,     14.2,       125.0)
                                                                   }[SizeOption - 1];
                    }
                    // Form B has eight inch rows and eleven metric rows.
                    break;
                // For example, metric Form R with SizeOption 5 ("r4") reads row 4: shank 4.0,
                // pilot 1.6, profile radius 4.5, tip 118, pilot length 2.0, overall length 35.5.
                case 2:
                    // Form R replaces the point angle with ProfileRad. ProfileRad is a different
                    // property from the CenterDrillFormRRad shown in the radius box.
                    if(InchUnits == 1) {
                        (ShankDia, PilotDia, ProfileRad, TipAngle, PilotLength, OverallLength) = new List<(double shaDia, double pilDia, double proRn, double tipAng, double pilLen, double oaLen)>() {
                                                                   ( 0.125,   0.04688,     0.15354,  118.0,   0.1378,      1.22047),
                                                                   ( 0.1875,  0.07812,     0.22835,  118.0,   0.1216,      1.85039),
                                                                   ( 0.25,    0.10938,     0.31496,  118.0,   0.28543,     1.9685),
                                                                   ( 0.3125,  0.125,       0.3937,   118.0,   0.35433,     2.12598),
                                                                   ( 0.4375,  0.1875,      0.49213,  118.0,   0.49606,     2.75591),
                                                                   ( 0.5,     0.21875,     0.52756,  118.0,   0.54921,     2.99213),
                                                                   ( 0.625,   0.25,        0.70079,  118.0,   0.68307,     3.22835),
                                                                   ( 0.75,    0.3125,      0.7874,   118.0,   0.82677,     3.50394)
                                                                   }[SizeOption - 1];
                    }
                    else {
                        (ShankDia, PilotDia, ProfileRad, TipAngle, PilotLength, OverallLength) = new List<(double shaDia, double pilDia, double proRn, double tipAng, double pilLen, double oaLen)>() {
                                                                   ( 3.15,    0.5,       1.4,     118.0,      0.8,      20.0),
                                                                   ( 3.15,    0.8,       2.3,     118.0,      1.1,      20.0),
                                                                   ( 3.15,    1.0,       2.8,     118.0,      1.3,      20.0),
                                                                   ( 3.15,    1.25,      3.6,     118.0,      1.6,      20.0),
                                                                   (  4.0,     1.6,      4.5,     118.0,      2.0,      35.5),
                                                                   (  5.0,     2.0,      5.7,     118.0,      2.5,      40.0),
                                                                   (  6.3,    2.5,       7.2,     118.0,      3.1,      45.0),
                                                                   (  8.0,    3.15,      9.0,     118.0,      3.9,      50.0),
                                                                   ( 10.0,     4.0,      11.3,    118.0,      5.0,      56.0),
                                                                   ( 12.5,    5.0,       14.3,    118.0,      6.3,      63.0),
                                                                   ( 16.0,    6.3,       18.0,    118.0,      8.0,      71.0),
                                                                   ( 20.0,     8.0,      22.5,    118.0,     10.1,      80.0),
                                                                   ( 25.0,    10.0,      28.3,    118.0,     12.8,     100.0),
                                                                   ( 31.5,    12.5,      35.8,    118.0,     16.5,     125.0)
                                                                   }[SizeOption - 1];
                    }
                    // Form R has eight inch rows and fourteen metric rows.
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// The standard designer disposal. It disposes the components container, then the base
        /// control, which disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check lets disposal go ahead when no components container was ever created.
            if(disposing && components != null) {
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false, so the UserControl cleanup
            // always happens.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event handlers are attached inside this method, after each box's placeholder Text is
        /// set. Those placeholders therefore never reach a handler, and the first write-back
        /// happens when the constructor or SetFieldValues changes the text.
        /// </summary>
        private void InitializeComponent() {
            txtMthPilotDia = new MathTextBox();
            cboToolSizesSelection = new ComboBox();
            txtMthOverAllLength = new MathTextBox();
            txtMthPilotLength = new MathTextBox();
            txtMthShankDia = new MathTextBox();
            txtMthDrillPointAngle = new MathTextBox();
            txtMthTipAng = new MathTextBox();
            picToolDimImage = new PictureBox();
            lblTypes = new Label();
            cboTypes = new ComboBox();
            lblSizes = new Label();
            txtMthDrillDiaB = new MathTextBox();
            txtMthProfRad = new MathTextBox();
            txtMthDrillPointAng2 = new MathTextBox();
            ((ISupportInitialize)picToolDimImage).BeginInit();
            SuspendLayout();
            //
            // txtMthPilotDia
            //
            txtMthPilotDia.CalculateOnLeave = true;
            txtMthPilotDia.Cue = "";
            txtMthPilotDia.DecimalPlaces = 4;
            txtMthPilotDia.ErrorForeColor = Color.Black;
            txtMthPilotDia.ForeColor = Color.Black;
            txtMthPilotDia.Location = new Point(6, 172);
            txtMthPilotDia.Name = "txtMthPilotDia";
            txtMthPilotDia.Size = new Size(63, 20);
            txtMthPilotDia.TabIndex = 58;
            txtMthPilotDia.Text = "PilotDia";
            txtMthPilotDia.UnitScale = Scales.Inches;
            txtMthPilotDia.TextChanged += new EventHandler(txtMthPilotDia_TextChanged);
            //
            // cboToolSizesSelection
            //
            cboToolSizesSelection.FormattingEnabled = true;
            cboToolSizesSelection.Location = new Point(62, 4);
            cboToolSizesSelection.Name = "cboToolSizesSelection";
            cboToolSizesSelection.Size = new Size(111, 21);
            cboToolSizesSelection.TabIndex = 59;
            cboToolSizesSelection.SelectedIndexChanged += new EventHandler(cboToolSizesSelection_SelectedIndexChanged);
            //
            // txtMthOverAllLength
            //
            txtMthOverAllLength.CalculateOnLeave = true;
            txtMthOverAllLength.Cue = "";
            txtMthOverAllLength.DecimalPlaces = 4;
            txtMthOverAllLength.ErrorForeColor = Color.Black;
            txtMthOverAllLength.ForeColor = Color.Black;
            txtMthOverAllLength.Location = new Point(185, 14);
            txtMthOverAllLength.Name = "txtMthOverAllLength";
            txtMthOverAllLength.Size = new Size(63, 20);
            txtMthOverAllLength.TabIndex = 60;
            txtMthOverAllLength.Text = "OveralLen";
            txtMthOverAllLength.UnitScale = Scales.Inches;
            txtMthOverAllLength.TextChanged += new EventHandler(txtMthOverAllLength_TextChanged);
            //
            // txtMthPilotLength
            //
            txtMthPilotLength.CalculateOnLeave = true;
            txtMthPilotLength.Cue = "";
            txtMthPilotLength.DecimalPlaces = 4;
            txtMthPilotLength.ErrorForeColor = Color.Black;
            txtMthPilotLength.ForeColor = Color.Black;
            txtMthPilotLength.Location = new Point(157, 195);
            txtMthPilotLength.Name = "txtMthPilotLength";
            txtMthPilotLength.Size = new Size(62, 20);
            txtMthPilotLength.TabIndex = 61;
            txtMthPilotLength.Text = "FluteLen";
            txtMthPilotLength.UnitScale = Scales.Inches;
            txtMthPilotLength.TextChanged += new EventHandler(txtMthPilotLength_TextChanged);
            //
            // txtMthShankDia
            //
            txtMthShankDia.CalculateOnLeave = true;
            txtMthShankDia.Cue = "";
            txtMthShankDia.DecimalPlaces = 4;
            txtMthShankDia.ErrorForeColor = Color.Black;
            txtMthShankDia.ForeColor = Color.Black;
            txtMthShankDia.Location = new Point(6, 44);
            txtMthShankDia.Name = "txtMthShankDia";
            txtMthShankDia.Size = new Size(63, 20);
            txtMthShankDia.TabIndex = 70;
            txtMthShankDia.Text = "ShnkDia";
            txtMthShankDia.UnitScale = Scales.Inches;
            txtMthShankDia.TextChanged += new EventHandler(txtMthShankDia_TextChanged);
            //
            // txtMthDrillPointAngle
            //
            txtMthDrillPointAngle.CalculateOnLeave = true;
            txtMthDrillPointAngle.Cue = "";
            txtMthDrillPointAngle.DecimalPlaces = 4;
            txtMthDrillPointAngle.ErrorForeColor = Color.Black;
            txtMthDrillPointAngle.ForeColor = Color.Black;
            txtMthDrillPointAngle.Location = new Point(6, 92);
            txtMthDrillPointAngle.Name = "txtMthDrillPointAngle";
            txtMthDrillPointAngle.Size = new Size(63, 20);
            txtMthDrillPointAngle.TabIndex = 71;
            txtMthDrillPointAngle.Text = "DrillPointAngle";
            txtMthDrillPointAngle.UnitScale = Scales.Inches;
            txtMthDrillPointAngle.TextChanged += new EventHandler(txtMthDrillPointAngle_TextChanged);
            //
            // txtMthTipAng
            //
            txtMthTipAng.CalculateOnLeave = true;
            txtMthTipAng.Cue = "";
            txtMthTipAng.DecimalPlaces = 4;
            txtMthTipAng.ErrorForeColor = Color.Black;
            txtMthTipAng.ForeColor = Color.Black;
            txtMthTipAng.Location = new Point(6, 148);
            txtMthTipAng.Name = "txtMthTipAng";
            txtMthTipAng.Size = new Size(63, 20);
            txtMthTipAng.TabIndex = 76;
            txtMthTipAng.Text = "TipAng";
            txtMthTipAng.UnitScale = Scales.Inches;
            txtMthTipAng.TextChanged += new EventHandler(txtMthTipAng_TextChanged);
            //
            // picToolDimImage
            //
            picToolDimImage.Image = Properties.Resources.CenterDrillTypeB;
            picToolDimImage.Location = new Point(64, 30);
            picToolDimImage.Margin = new Padding(0);
            picToolDimImage.Name = "picToolDimImage";
            picToolDimImage.Size = new Size(144, 172);
            picToolDimImage.SizeMode = PictureBoxSizeMode.StretchImage;
            picToolDimImage.TabIndex = 41;
            picToolDimImage.TabStop = false;
            //
            // lblTypes
            //
            lblTypes.AutoSize = true;
            lblTypes.Location = new Point(53, 235);
            lblTypes.Name = "lblTypes";
            lblTypes.Size = new Size(36, 13);
            lblTypes.TabIndex = 77;
            lblTypes.Text = "Types";
            //
            // cboTypes
            //
            cboTypes.FormattingEnabled = true;
            cboTypes.Items.AddRange(new object[] { "Straight Shank", "Stepped Shank", "Tapered Shank" });
            cboTypes.Location = new Point(97, 231);
            cboTypes.Name = "cboTypes";
            cboTypes.Size = new Size(111, 21);
            cboTypes.TabIndex = 59;
            cboTypes.SelectedIndexChanged += new EventHandler(cboTypes_SelectedIndexChanged);
            //
            // lblSizes
            //
            lblSizes.AutoSize = true;
            lblSizes.Location = new Point(23, 9);
            lblSizes.Name = "lblSizes";
            lblSizes.Size = new Size(32, 13);
            lblSizes.TabIndex = 77;
            lblSizes.Text = "Sizes";
            //
            // txtMthDrillDiaB
            //
            txtMthDrillDiaB.CalculateOnLeave = true;
            txtMthDrillDiaB.Cue = "";
            txtMthDrillDiaB.DecimalPlaces = 4;
            txtMthDrillDiaB.ErrorForeColor = Color.Black;
            txtMthDrillDiaB.ForeColor = Color.Black;
            txtMthDrillDiaB.Location = new Point(6, 114);
            txtMthDrillDiaB.Name = "txtMthDrillDiaB";
            txtMthDrillDiaB.Size = new Size(63, 20);
            txtMthDrillDiaB.TabIndex = 58;
            txtMthDrillDiaB.Text = "DrillDiaB";
            txtMthDrillDiaB.UnitScale = Scales.Inches;
            txtMthDrillDiaB.TextChanged += new EventHandler(txtMthDrillDiaB_TextChanged);
            //
            // txtMthProfRad
            //
            txtMthProfRad.CalculateOnLeave = true;
            txtMthProfRad.Cue = "";
            txtMthProfRad.DecimalPlaces = 4;
            txtMthProfRad.ErrorForeColor = Color.Black;
            txtMthProfRad.ForeColor = Color.Black;
            txtMthProfRad.Location = new Point(6, 115);
            txtMthProfRad.Name = "txtMthProfRad";
            txtMthProfRad.Size = new Size(63, 20);
            txtMthProfRad.TabIndex = 58;
            txtMthProfRad.Text = "ProfRad";
            txtMthProfRad.UnitScale = Scales.Inches;
            txtMthProfRad.TextChanged += new EventHandler(txtMthProfRad_TextChanged);
            //
            // txtMthDrillPointAng2
            //
            txtMthDrillPointAng2.CalculateOnLeave = true;
            txtMthDrillPointAng2.Cue = "";
            txtMthDrillPointAng2.DecimalPlaces = 4;
            txtMthDrillPointAng2.ErrorForeColor = Color.Black;
            txtMthDrillPointAng2.ForeColor = Color.Black;
            txtMthDrillPointAng2.Location = new Point(6, 70);
            txtMthDrillPointAng2.Name = "txtMthDrillPointAng2";
            txtMthDrillPointAng2.Size = new Size(63, 20);
            txtMthDrillPointAng2.TabIndex = 71;
            txtMthDrillPointAng2.Text = "DrillPointAngle2";
            txtMthDrillPointAng2.UnitScale = Scales.Inches;
            txtMthDrillPointAng2.TextChanged += new EventHandler(txtMthDrillPointAng2_TextChanged);
            //
            // MillCenterDrillCtrl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(lblSizes);
            Controls.Add(lblTypes);
            Controls.Add(txtMthTipAng);
            Controls.Add(txtMthDrillPointAng2);
            Controls.Add(txtMthDrillPointAngle);
            Controls.Add(txtMthOverAllLength);
            Controls.Add(txtMthPilotLength);
            Controls.Add(txtMthShankDia);
            Controls.Add(cboTypes);
            Controls.Add(cboToolSizesSelection);
            Controls.Add(txtMthProfRad);
            Controls.Add(txtMthDrillDiaB);
            Controls.Add(txtMthPilotDia);
            Controls.Add(picToolDimImage);
            Name = "MillCenterDrillCtrl";
            Size = new Size(278, 340);
            ((ISupportInitialize)picToolDimImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
