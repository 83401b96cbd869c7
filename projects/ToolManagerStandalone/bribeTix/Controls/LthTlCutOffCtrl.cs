/*
 * Edits six numeric tool values (tip width, tip radius, face angle, thickness, length and back
 * relief) and writes every accepted value into the owning form's Row under a fixed column name.
 * Width, radius and face angle can be picked from three chained combo boxes of standard values or
 * typed into text fields. The width list depends on InchUnits, the radius list on the chosen
 * width, and the face angle list on both, so each combo's SelectedIndexChanged handler rebuilds
 * the next list down. The caller sets InchUnits and the value properties, then calls
 * InitializeFieldsAndImages, which binds the lists, matches the stored values by exact equality,
 * and shows the combo boxes only when all three match; otherwise it shows the text fields and
 * ticks the form's Other box. Toggling that box later switches modes through OtherCheckboxChanged,
 * and isInitializing keeps the cascade from overwriting stored values while lists are matched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ToolManager;
using ToolManager.Lang;
using bribeTix;
using static bribeTix.ToolDefForm;

namespace bribeTix.Controls
{
    public partial class LthTlCutOffCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared number helper: RoundNum and UnitsFormat turn InchUnits into the rounding digits
        /// and format string used for every text field in SetFieldsAndImages, and TextToDouble
        /// turns the selected radius back into a double when the Other box is ticked.
        /// </summary>
        TMiQWindowsUtils Utils = new();
        /// <summary>
        /// Chooses the display mode: true makes SetFieldsAndImages show the three combo boxes,
        /// false the text fields. ValidateComboBoxes sets it to whether width, radius and face
        /// angle all matched a list entry, and OtherCheckboxChanged forces it false when Other is
        /// ticked and true when it is cleared. The setter only stores the value and raises nothing.
        /// </summary>
        public bool ComboBoxesValid
        {
            get { return _ComboBoxesValid; }
            set
            {
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;
                }
            }
        }
        /// <summary>
        /// Starts false, so a control read before InitializeFieldsAndImages has run counts as being
        /// in text entry mode.
        /// </summary>
        private bool _ComboBoxesValid = false;
        /// <summary>
        /// Position of the selected width in TipWidthOptionValues. The width handler copies it from
        /// the combo box, and ValidateComboBoxes sets it on a match. The inch branch of
        /// TipRadOptionValues and both branches of FaceAngleOptionValues switch on it, so it has to
        /// be current before either list is rebuilt.
        /// </summary>
        public int TipWidthIdx { get; set; }
        /// <summary>
        /// Position of the selected radius within the list for the current width. The radius
        /// handler copies it from the combo box, and ValidateComboBoxes sets it on a match.
        /// FaceAngleOptionValues switches on it together with TipWidthIdx, and OtherCheckboxChanged
        /// copies it into _TipRadIdx when no standard entry matches.
        /// </summary>
        public int TipRadIdx { get; set; }
        /// <summary>
        /// Position of the matched face angle. Only ValidateComboBoxes sets it, and only when a
        /// match is found; otherwise it keeps the value it had.
        /// </summary>
        public int FaceAngleIdx { get; set; }
        /// <summary>
        /// The stored values, in the units chosen by InchUnits. The caller fills them before
        /// InitializeFieldsAndImages, and afterwards the combo and text handlers update each one
        /// together with its row column. BackRelief is updated only through its text field.
        /// </summary>
        public double BackRelief { get; set; }
        /// <summary>
        /// Matched against list entries by exact double equality. With InchUnits 1, a width of
        /// 0.125 equals the 1/8 entry and lands on index 5. A width of 0.1249 or 0.12500001 matches
        /// nothing and keeps the control in text mode.
        /// </summary>
        public double TipWidth { get; set; }
        public double TipRad { get; set; }
        /// <summary>
        /// Face angle in degrees. The standard lists hold whole values from -15 to 15, plus 12 for
        /// some widths. Setting txtMthFaceAngle.Text also updates it, because that field is wired
        /// to TextChanged rather than Leave.
        /// </summary>
        public double FaceAngle { get; set; }
        /// <summary>
        /// Thickness and length have no combo boxes. They are edited only through text fields,
        /// which are hidden whenever the combo boxes are shown, so in combo mode these values keep
        /// whatever they held.
        /// </summary>
        public double InsertLength { get; set; }
        public double InsertThickness { get; set; }
        /// <summary>
        /// Unit switch: exactly 1 selects the inch lists and any other value the metric lists, and
        /// the value is passed to Utils for rounding and formatting. It must be set before the
        /// lists are built, because changing it later does not rebuild them.
        /// </summary>
        public int InchUnits { get; set; }

        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        private bool _OtherCheckboxChecked = false;
        /// <summary>
        /// Mirrors the owning form's Other box as reported by its OtherCheckboxChanged event, and
        /// OtherCheckboxChanged branches on it. Like ComboBoxesValid, the setter only stores the
        /// value and raises nothing.
        /// </summary>
        public bool OtherBoxChecked
        {
            get { return _OtherCheckboxChecked; }
            set
            {
                if (_OtherCheckboxChecked != value)
                {
                    _OtherCheckboxChecked = value;
                }
            }
        }
        /// <summary>
        /// Set as the last step of each constructor. Until then the text field handlers do nothing,
        /// including any that fire while InitializeComponent builds the controls, before a form is
        /// attached.
        /// </summary>
        private bool isLoaded;
        // True while InitializeFieldsAndImages, or clearing Other, binds and matches the lists.
        private bool isInitializing;

        private int _TipWidthIdx;
        /// <summary>
        /// Radius index that SetFieldsAndImages reselects in combo mode, after the cascading
        /// rebuilds have moved the selection back to the first entry. It comes from the match in
        /// ValidateComboBoxes, or from TipRadIdx when Other is cleared without a match.
        /// </summary>
        private int _TipRadIdx;
        /// <summary>
        /// Face angle index that SetFieldsAndImages reselects after the radius. It is set by
        /// ValidateComboBoxes on a match, or from the combo's selection when Other is cleared
        /// without one.
        /// </summary>
        private int _FaceAngleIdx;
        private List<double> TipRadValues;
        /// <summary>
        /// Owning form. Each constructor sets only one of these two fields, so the other stays
        /// null. Every method that writes the row or ticks Other checks both, which lets the same
        /// code serve either kind of form.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;
        /// <summary>
        /// Builds the controls first so the designer-created fields exist. It then loads the
        /// language named by the Language record of the configuration file, attaches the form and
        /// subscribes to its Other box. isLoaded is set last, which enables the text handlers.
        /// </summary>
        public LthTlCutOffCtrl(ToolDefForm form)
        {
            InitializeComponent();
            Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefForm = form;
            // From here on, every change of the form's Other box reaches OtherCheckboxChanged
            // through this handler and switches between combo and text entry.
            _ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;
            isLoaded = true;
        }
        /// <summary>
        /// Same sequence as the other constructor, for the standalone form. Only _ToolDefStandalone
        /// is set, so all row writes and Other ticks go to that form.
        /// </summary>
        public LthTlCutOffCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }

        /// <summary>
        /// Runs when the control is first loaded, after construction, so the label texts set in
        /// InitializeComponent are replaced by strings in the language loaded in the constructor.
        /// </summary>
        private void LthTlCutOffCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }
        /// <summary>
        /// Looks up each label text in the tool label table by its enum position. The Length label
        /// takes the Length1 entry, which matches the Length1 row column that the length field
        /// writes.
        /// </summary>
        private void InitLanguage()
        {
            lblTipWidth.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipWidth);  //TipWidth
            lblTipRad.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipRad);    //TipRad
            lblFaceAngle.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.FaceAngle); //FaceAngle
            lblInsertThickness.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Thickness);   //Thickness
            lblInsertLength.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Length1);   //Length
            lblBackRelief.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.BackRelief);    //Back Relief

        }
        /// <summary>
        /// Builds the standard width list: 13 entries in either unit system, ascending by value.
        /// Item1 is the text shown in the combo box and Item2 the value stored. List positions are
        /// the case numbers of TipRadOptionValues and FaceAngleOptionValues, so inserting or
        /// reordering an entry shifts which radius and face angle lists belong to each width. A new
        /// list is built on every call, and ValidateComboBoxes relies on it matching the bound list
        /// entry for entry.
        /// </summary>
        List<Tuple<string, double>> TipWidthOptionValues()
        {
            List<Tuple<string, double>> tipWidthValues = new();
            // Only the value 1 chooses inches. The fraction entries display as 1/8, 3/16 and 1/4
            // but store 0.125, 0.1875 and 0.25. The entries 3/16 (0.1875) and 0.188 stay separate
            // at indices 8 and 9, and each has its own radius list.
            if (InchUnits == 1)
            {
                tipWidthValues.Add(Tuple.Create("0.059", 0.059));
                tipWidthValues.Add(Tuple.Create("0.079", 0.079));
                tipWidthValues.Add(Tuple.Create("0.094", 0.094));
                tipWidthValues.Add(Tuple.Create("0.098", 0.098));
                tipWidthValues.Add(Tuple.Create("0.118", 0.118));
                tipWidthValues.Add(Tuple.Create("1/8", 0.125));
                tipWidthValues.Add(Tuple.Create("0.157", 0.157));
                tipWidthValues.Add(Tuple.Create("0.160", 0.160));
                tipWidthValues.Add(Tuple.Create("3/16", 0.1875));
                tipWidthValues.Add(Tuple.Create("0.188", 0.188));
                tipWidthValues.Add(Tuple.Create("0.197", 0.197));
                tipWidthValues.Add(Tuple.Create("0.236", 0.236));
                tipWidthValues.Add(Tuple.Create("1/4", 0.25));
            }
            else
            {
                // Metric widths, also 13 entries. The radius and face angle switches give them
                // separate cases under the same index numbers 0 to 12.
                tipWidthValues.Add(Tuple.Create("1.50", 1.5));
                tipWidthValues.Add(Tuple.Create("2.00", 2.0));
                tipWidthValues.Add(Tuple.Create("2.39", 2.39));
                tipWidthValues.Add(Tuple.Create("2.50", 2.5));
                tipWidthValues.Add(Tuple.Create("3.00", 3.0));
                tipWidthValues.Add(Tuple.Create("3.17", 3.17));
                tipWidthValues.Add(Tuple.Create("4.00", 4.0));
                tipWidthValues.Add(Tuple.Create("4.06", 4.06));
                tipWidthValues.Add(Tuple.Create("4.76", 4.76));
                tipWidthValues.Add(Tuple.Create("4.78", 4.78));
                tipWidthValues.Add(Tuple.Create("5.00", 5.0));
                tipWidthValues.Add(Tuple.Create("6.00", 6.0));
                tipWidthValues.Add(Tuple.Create("6.35", 6.35));
            }


            return tipWidthValues;
        }
        /// <summary>
        /// Builds the radius list for the width at the current position. Each width index has its
        /// own list, from one entry (index 8) to eight (inch index 5). A width position outside 0
        /// to 12, such as -1 when nothing is selected, falls through every case and returns an
        /// empty list. The radius combo is then empty and no radius can match.
        /// </summary>
        List<Tuple<string, double>> TipRadOptionValues()
        {
            List<Tuple<string, double>> tipRadValues = new();
            if (InchUnits == 1)
            {
                // The inch branch keys on TipWidthIdx, so the width handler and ValidateComboBoxes
                // set that property before any call here.
                switch (TipWidthIdx)
                {
                    case 0:                         // width 0.059 only 2 choices for 0.059 width
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;

                    case 1:                         // width 0.079
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;

                    case 2:                         // width 0.094
                        tipRadValues.Add(Tuple.Create("0.002", 0.002));
                        tipRadValues.Add(Tuple.Create("0.003", 0.003));
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.005", 0.005));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.007", 0.007));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;

                    case 3:                             // width 0.098
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        tipRadValues.Add(Tuple.Create("0.012", 0.012));
                        break;

                    case 4:                             // width 0.118
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        tipRadValues.Add(Tuple.Create("0.012", 0.012));
                        break;

                    // One of only two inch widths with a zero radius, which comes first. Radius
                    // index 0 here therefore means zero radius, and FaceAngleOptionValues then
                    // offers only 0°.
                    case 5:                             // width 1/8
                        tipRadValues.Add(Tuple.Create("0", 0.0));
                        tipRadValues.Add(Tuple.Create("0.002", 0.002));
                        tipRadValues.Add(Tuple.Create("0.003", 0.003));
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.005", 0.005));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.007", 0.007));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;

                    case 6:                             // width 0.157
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        tipRadValues.Add(Tuple.Create("0.012", 0.012));
                        break;

                    case 7:                             // width 0.160
                        tipRadValues.Add(Tuple.Create("0.002", 0.002));
                        tipRadValues.Add(Tuple.Create("0.003", 0.003));
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.005", 0.005));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.007", 0.007));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;
                    // The only radius for this width is 0, so any other stored radius fails the
                    // match and leaves the control in text mode.
                    case 8:                             // width 3/16 only 1 choice
                        tipRadValues.Add(Tuple.Create("0", 0.0));
                        break;

                    case 9:                             // width 0.188
                        tipRadValues.Add(Tuple.Create("0.002", 0.002));
                        tipRadValues.Add(Tuple.Create("0.003", 0.003));
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.005", 0.005));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.007", 0.007));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;

                    case 10:                             // width 0.197
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        tipRadValues.Add(Tuple.Create("0.012", 0.012));
                        tipRadValues.Add(Tuple.Create("0.016", 0.016));
                        break;

                    case 11:                             // width 0.236
                        tipRadValues.Add(Tuple.Create("0.012", 0.012));
                        tipRadValues.Add(Tuple.Create("0.016", 0.016));
                        break;

                    case 12:                             // width 1/4
                        tipRadValues.Add(Tuple.Create("0.002", 0.002));
                        tipRadValues.Add(Tuple.Create("0.003", 0.003));
                        tipRadValues.Add(Tuple.Create("0.004", 0.004));
                        tipRadValues.Add(Tuple.Create("0.005", 0.005));
                        tipRadValues.Add(Tuple.Create("0.006", 0.006));
                        tipRadValues.Add(Tuple.Create("0.007", 0.007));
                        tipRadValues.Add(Tuple.Create("0.008", 0.008));
                        break;
                }
            }
            else
            {
                // The metric branch keys on the width combo's live selection rather than
                // TipWidthIdx. The width handler and ValidateComboBoxes set both to the same
                // position before calling, so on those paths the two agree.
                switch (cboTipWidth.SelectedIndex)
                {
                    case 0:                         // width 1.50 
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));        // 1.50 width only 2 choices
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;

                    case 1:                         // width 2.00 
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));    // 2.00 width only two choices
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;

                    case 2:                         // width 2.39
                        tipRadValues.Add(Tuple.Create("0.05", 0.05));
                        tipRadValues.Add(Tuple.Create("0.08", 0.08));
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.13", 0.13));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;

                    case 3:                         // width 2.50 
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        tipRadValues.Add(Tuple.Create("0.30", 0.3));
                        break;

                    case 4:                         // Width 3.00
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        tipRadValues.Add(Tuple.Create("0.30", 0.3));
                        break;

                    case 5:                         // width 3.17 
                        tipRadValues.Add(Tuple.Create("0", 0.0)); // width 3.17 can have 0 tipRad
                        tipRadValues.Add(Tuple.Create("0.05", 0.05));
                        tipRadValues.Add(Tuple.Create("0.08", 0.08));
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.13", 0.13));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;

                    case 6:                         // Width 4.00
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        tipRadValues.Add(Tuple.Create("0.30", 0.3));
                        break;

                    case 7:                         // width 4.06 
                        tipRadValues.Add(Tuple.Create("0.05", 0.05));
                        tipRadValues.Add(Tuple.Create("0.08", 0.08));
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.13", 0.13));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;

                    case 8:                         // width 4.76 
                        tipRadValues.Add(Tuple.Create("0", 0.0));     // width 4.76 can have 0 tipRad
                        break;

                    case 9:                         // width 4.78 
                        tipRadValues.Add(Tuple.Create("0.05", 0.05));
                        tipRadValues.Add(Tuple.Create("0.08", 0.08));
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.13", 0.13));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;

                    case 10:                         // width 5.00 
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        tipRadValues.Add(Tuple.Create("0.30", 0.3));
                        tipRadValues.Add(Tuple.Create("0.41", 0.41));
                        break;

                    case 11:                         // width 6.00 
                        tipRadValues.Add(Tuple.Create("0.30", 0.3));
                        tipRadValues.Add(Tuple.Create("0.41", 0.41));
                        break;

                    case 12:                         // width 6.35 
                        tipRadValues.Add(Tuple.Create("0.05", 0.05));
                        tipRadValues.Add(Tuple.Create("0.08", 0.08));
                        tipRadValues.Add(Tuple.Create("0.10", 0.1));
                        tipRadValues.Add(Tuple.Create("0.13", 0.13));
                        tipRadValues.Add(Tuple.Create("0.15", 0.15));
                        tipRadValues.Add(Tuple.Create("0.20", 0.2));
                        break;
                }
            }
            return tipRadValues;
        }

        /// <summary>
        /// Builds the face angle list for the current width and radius positions, using a switch on
        /// TipWidthIdx and, inside it, a switch on TipRadIdx. Any pair without a case returns an
        /// empty list. In inch units only width indices 0 to 5 have cases, so for 0.157 and wider
        /// the face angle combo stays empty. ValidateComboBoxes then cannot match a face angle, and
        /// the control shows the text fields.
        /// </summary>
        List<Tuple<string, double>> FaceAngleOptionValues()
        {
            List<Tuple<string, double>> faceAngleValues = new();
            if (InchUnits == 1)
            {
                switch (TipWidthIdx)
                {
                    case 0:     // width 0.059 two choices only
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.004 
                                // Item2 holds the angle as a double and is compared with FaceAngle
                                // by exact equality. A stored -15 lands on index 0 of this list,
                                // while -15.5 matches nothing.
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     //tip rad 0.008
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;
                        }
                        break;

                    case 1:     //width 0.079
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.004
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     //tip rad 0.008
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    case 2:     //width 0.094
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.002
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                            case 1:     // tip rad 0.003
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                            case 2:     // tip rad 0.004 
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                            case 3:     // tip rad 0.005
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                            case 4:     //tip rad 0.006
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0", (double)4));
                                break;
                            case 5:     //tip rad 0.007
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                            case 6:     //tip rad 0.008
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                            case 7:
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                        }
                        break;

                    case 3:     //width 0.098
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.004
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     //tip rad 0.006
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 2:     //tip rad 0.008
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                            case 3:     //tip rad 0.012
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0", (double)5));
                                break;
                        }
                        break;


                    case 4:     //width 0.118
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.004
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;
                            case 1:     //tip rad 0.006
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                            case 2:     //tip rad 0.008
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                            case 3:     //tip rad 0.012
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    // With the 1/8 width, every nonzero radius offers 12° besides -4°, 0° and 4°.
                    // With the zero radius at index 0, only 0° is offered.
                    case 5:     //width 1/8
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 1:     //tip rad 0.002
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                            case 2:     //tip rad 0.003
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                            case 3:     //tip rad 0.004
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                            case 4:     //tip rad 0.005
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                            case 5:     //tip rad 0.006
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                            case 6:     //tip rad 0.007
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                            case 7:     //tip rad 0.008
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Metric branch, with the same index layout as the inch one but its own cases. All
                // width indices from 0 to 12 appear here.
                switch (TipWidthIdx)
                {
                    case 0:         // width 1.50
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;
                        }
                        break;

                    case 1:         // Width 2.00
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    case 2:         // width 2.39
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.05
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 1:     // tip rad 0.08
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 2:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 3:     // tip rad 0.13
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 4:     //tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 5:     //tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                        }
                        break;

                    case 3:         // width 2.50
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 2:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 3:     // tip rad 0.30
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    case 4:         // width 3.00
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-15.0°", (double)-15));
                                faceAngleValues.Add(Tuple.Create("-10.0°", (double)-10));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("10.0°", (double)10));
                                faceAngleValues.Add(Tuple.Create("15.0°", (double)15));
                                break;

                            case 1:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 2:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 3:     // tip rad 0.30
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    case 5:         // width 3.17
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 1:     // tip rad 0.05
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;

                            case 2:     // tip rad 0.08
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;

                            case 3:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;


                            case 4:     // tip rad 0.13
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;

                            case 5:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("12.0°", (double)12));
                                break;
                        }
                        break;

                    case 6:         // width 4.00
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 1:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 2:     // tip rad 0.30
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    case 7:         // width 4.06
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.05
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 1:     // tip rad 0.08
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 2:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 3:     // tip rad 0.13
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 4:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 5:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                        }
                        break;

                    // Width 4.76 has only the zero radius, so only radius index 0 has a case, and
                    // 0° is the only angle it offers.
                    case 8:         // width 4.76
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;
                        }
                        break;

                    case 9:         // width 4.78
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.05
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 1:     // tip rad 0.08
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 2:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 3:     // tip rad 0.13
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;


                            case 4:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;

                            case 5:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-4.0°", (double)-4));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("4.0°", (double)4));
                                break;
                        }
                        break;

                    case 10:         // width 5.00
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 1:     // tip rad 0.30
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 2:     // tip rad 0.41
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    case 11:         // width 6.00
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.30
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;

                            case 1:     // tip rad 0.41
                                faceAngleValues.Add(Tuple.Create("-5.0°", (double)-5));
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                faceAngleValues.Add(Tuple.Create("5.0°", (double)5));
                                break;
                        }
                        break;

                    // For width 6.35 every radius offers only 0°, so a stored face angle other
                    // than 0 fails the match.
                    case 12:         // width 6.35
                        switch (TipRadIdx)
                        {
                            case 0:     // tip rad 0.05
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 1:     // tip rad 0.08
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 2:     // tip rad 0.10
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 3:     // tip rad 0.13
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 4:     // tip rad 0.15
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;

                            case 5:     // tip rad 0.20
                                faceAngleValues.Add(Tuple.Create("0.0°", (double)0));
                                break;
                        }
                        break;
                }
            }
            return faceAngleValues;
        }
        /// <summary>
        /// Binds a fresh width list. DisplayMember Item1 shows the text, and ValueMember Item2
        /// makes SelectedValue return the double. Binding a non-empty list selects its first entry
        /// and raises SelectedIndexChanged. That rebuilds the radius list and, through it, the face
        /// angle list, so one call here refreshes all three combo boxes.
        /// </summary>
        private void PopulateCboTipWidth()
        {
            List<Tuple<string, double>> tipWidthtValues = TipWidthOptionValues();

            cboTipWidth.DataSource = tipWidthtValues;
            cboTipWidth.DisplayMember = "Item1";
            cboTipWidth.ValueMember = "Item2";
        }
        /// <summary>
        /// Rebinds the radius list for the current width. The width handler calls it after
        /// TipWidthIdx is updated. The resulting selection change runs the radius handler, which
        /// rebinds the face angle list.
        /// </summary>
        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> tipRadtValues = TipRadOptionValues();

            cboTipRad.DataSource = tipRadtValues;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        /// <summary>
        /// Rebinds the face angle list for the current width and radius positions. The first entry
        /// becomes selected, or none when the list is empty.
        /// </summary>
        private void PopulateCboFaceAngle()
        {
            List<Tuple<string, double>> cboFaceAngleValues = FaceAngleOptionValues();

            cboFaceAngle.DataSource = cboFaceAngleValues;
            cboFaceAngle.DisplayMember = "Item1";
            cboFaceAngle.ValueMember = "Item2";
        }
        /// <summary>
        /// Public entry point, called after the caller has set InchUnits and the value properties.
        /// Example with InchUnits 1: TipWidth 0.125, TipRad 0.004 and FaceAngle 12 match indices 5,
        /// 3 and 3, so the combo boxes are shown on those entries. With FaceAngle 7 the third match
        /// fails, and the text fields are shown with the stored values.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            // Binding a new DataSource can raise SelectedIndexChanged, which cascades into
            // rebuilding the radius and face angle lists; until the stored values are matched the
            // handlers leave the values and the row alone.
            isInitializing = true;
            PopulateCboTipWidth();
            // Matching runs while the flag is still set, so the selection changes it makes only
            // rebuild lists and write nothing.
            ValidateComboBoxes();
            isInitializing = false;
            // The flag is cleared first, so when SetFieldsAndImages reselects the matched radius
            // and face angle, their handlers run fully and write those values back to the row.
            SetFieldsAndImages();
        }

        /// <summary>
        /// Applies ComboBoxesValid to the layout and refreshes every text field from the
        /// properties. It is public and can be called again after the properties change, but it
        /// does not rematch them; InitializeFieldsAndImages does that.
        /// </summary>
        public void SetFieldsAndImages()
        {
            if (ComboBoxesValid)
            {
                // Combo mode: width, radius and face angle come from the lists, and the thickness
                // and length fields and their labels are hidden. Back relief has no combo box, so
                // its text field stays visible in both modes.
                cboTipWidth.Visible = true;
                cboTipRad.Visible = true;
                cboFaceAngle.Visible = true;

                txtMthTipWidth.Visible = false;
                txtMthTipRad.Visible = false;
                txtMthFaceAngle.Visible = false;
                txtMthInsertLength.Visible = false;
                txtMthInsertThickness.Visible = false;
                lblInsertThickness.Visible = false;
                lblInsertLength.Visible = false;
            }
            else
            {
                cboTipWidth.Visible = false;
                cboTipRad.Visible = false;
                cboFaceAngle.Visible = false;

                // Text mode: every value is typed, including thickness and length.
                txtMthTipWidth.Visible = true;
                txtMthTipRad.Visible = true;
                txtMthFaceAngle.Visible = true;
                txtMthInsertLength.Visible = true;
                txtMthInsertThickness.Visible = true;
                lblInsertThickness.Visible = true;
                lblInsertLength.Visible = true;

                // Ticks Other on the owning form so its box agrees with text entry. This runs on
                // every call made in text mode.
                SetToolDefFormOtherBoxInvalid();
            }

            // The lists were rebuilt during matching, leaving radius and face angle on their first
            // entries. The radius is set first because its handler rebinds the face angle list, so
            // a face angle set before it would be undone. Setting an index equal to the current
            // one raises no event.
            if (ComboBoxesValid)
            {
                // With isInitializing now false, the radius handler also writes TipRad and the
                // TipRadius1 column, and the face angle handler writes FaceAngle and its column.
                cboTipRad.SelectedIndex = _TipRadIdx;
                cboFaceAngle.SelectedIndex = _FaceAngleIdx;
            }

            // Each value is rounded to Utils.RoundNum(InchUnits) digits and formatted with
            // Utils.UnitsFormat(InchUnits). The fields are filled in both modes, so switching to
            // text entry shows the current values. Setting Text on the fields wired to Leave
            // writes nothing back.
            txtMthTipWidth.Text = Math.Round(TipWidth, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            // This field is wired to TextChanged, so a changed text runs
            // txtMthFaceAngle_TextChanged, which parses it and writes FaceAngle and the FaceAngle
            // column. The stored angle thus becomes the rounded value, or 0 if the formatted text
            // does not parse.
            txtMthFaceAngle.Text = Math.Round(FaceAngle, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertLength.Text = Math.Round(InsertLength, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Ticks the Other box on whichever form owns the control. It only sets the check box; any
        /// response to that change is up to the form.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            if (_ToolDefForm != null)
            {
                _ToolDefForm.chkOther.Checked = true;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked = true;
            }
        }

        /// <summary>
        /// Finds each stored value's position in its list and selects it. The searches run in the
        /// order width, radius, face angle, because each later list depends on the positions found
        /// before it. A value that is not found leaves its index properties and selection as the
        /// binding left them. Whether all three were found goes into ComboBoxesValid. Both callers
        /// set isInitializing around this method, so its selection changes only rebuild lists.
        /// </summary>
        private void ValidateComboBoxes()
        {
            //reset the combo index values
            bool tipWidthFound = false;
            bool tipRadFound = false;
            bool faceAngleFound = false;

            int count = 0;
            // count tracks the position of option in a freshly built list that is identical to the
            // bound one, so it can be used directly as the combo box index. The loop stops at the
            // first equal entry.
            foreach (Tuple<string, double> option in TipWidthOptionValues())
            {
                // Exact comparison: values chosen from these lists compare equal, but a value that
                // differs in any digit, such as 0.0985 against 0.098, is not found.
                if (TipWidth == option.Item2)
                {
                    tipWidthFound = true;
                    _TipWidthIdx = count;
                    // TipWidthIdx is set before the radius search, because TipRadOptionValues
                    // reads it in inch units.
                    TipWidthIdx = count;
                    // Selecting the entry runs the width handler, which rebinds the radius list
                    // for this width, so the radius search below and the radius combo use the same
                    // list. If this position was already selected, no event fires, but the radius
                    // list was already bound for the same width.
                    cboTipWidth.SelectedIndex = count;
                    break;
                }
                count += 1;
            }

            count = 0;
            // Builds the radius list for the width just found or, if the width was not found, for
            // the width the combo shows.
            foreach (Tuple<string, double> option in TipRadOptionValues())
            {
                if (TipRad == option.Item2)
                {
                    tipRadFound = true;
                    _TipRadIdx = count;
                    TipRadIdx = count;
                    // Runs the radius handler, which rebinds the face angle list for this width
                    // and radius before the face angle search.
                    cboTipRad.SelectedIndex = count;
                    break;
                }
                count += 1;
            }

            count = 0;
            // Searches the face angle list for the width and radius positions now set. An empty
            // list, as for a pair without a case, leaves faceAngleFound false.
            foreach (Tuple<string, double> option in FaceAngleOptionValues())
            {
                if (FaceAngle == option.Item2)
                {
                    faceAngleFound = true;
                    _FaceAngleIdx = count;
                    FaceAngleIdx = count;
                    cboFaceAngle.SelectedIndex = count;
                    break;
                }
                count += 1;
            }

            // Combo mode needs all three values found. A single miss, such as a matching width and
            // radius with a face angle of 7, makes this false, and SetFieldsAndImages then shows
            // the text fields.
            ComboBoxesValid = tipWidthFound && tipRadFound && faceAngleFound;
        }

        /// <summary>
        /// Forwards the form's new Other state. Both form handlers do the same, so either kind of
        /// owner drives the same logic.
        /// </summary>
        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// Same as the handler above, for the standalone form.
        /// </summary>
        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// Handles the owning form's Other box. When ticked, it copies the radius selected in the
        /// combo boxes in use into the text field and switches to text entry. When cleared, it
        /// re-matches the stored values, then shows the combo boxes.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            // A ticked box switches to text entry and a cleared box returns to the combo boxes.
            // Both paths end in SetFieldsAndImages.
            if (OtherBoxChecked)
            {
                // SelectedValue is the Item2 double of the bound tuple. It is turned into text and
                // parsed back through Utils. This needs a radius to be selected, otherwise
                // SelectedValue is null. In free entry the combo boxes do not hold the stored
                // radius, which stays.
                if (ComboBoxesValid)
                {
                    TipRad = Utils.TextToDouble(cboTipRad.SelectedValue.ToString());
                }
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                //set values for textbox entries

                OtherBoxChecked = true;
                // Text mode from here on: SetFieldsAndImages shows the text fields filled from the
                // current properties and ticks Other on the form.
                ComboBoxesValid = false;
            }
            else
            {
                // Re-runs the match so the combo selections reflect the current property values
                // before the combo boxes are shown again. As when opening, the handlers leave the
                // values alone while the lists are rebuilt for a matched width or radius.
                isInitializing = true;
                // The values typed while Other was ticked are matched against the lists. Where all
                // three match, the combo boxes come back on those entries and the values stay as
                // typed.
                ValidateComboBoxes();
                isInitializing = false;
                OtherBoxChecked = false;
                // Where no standard entry matches every value, the combo boxes come back on the
                // width they show and the first entries for it, which the row takes, so no index
                // is stale.
                if (!ComboBoxesValid)
                {
                    // Called directly with isInitializing false, so each handler writes the shown
                    // selection to its property and row column. The order matters: the width
                    // handler rebinds the radius list and the radius handler rebinds the face
                    // angle list, so each later call reads the list just rebuilt. Example: with
                    // inch width index 2 shown and first entries selected, TipRad becomes 0.002
                    // and FaceAngle -4.
                    cboTipWidth_SelectedIndexChanged(cboTipWidth, EventArgs.Empty);
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboFaceAngle_SelectedIndexChanged(cboFaceAngle, EventArgs.Empty);
                    // Keeps the indices the handlers left, so SetFieldsAndImages reselects these
                    // rather than positions from an earlier match.
                    _TipRadIdx = TipRadIdx;
                    _FaceAngleIdx = cboFaceAngle.SelectedIndex;
                }
                // Sets the combo mode whatever ValidateComboBoxes found.
                ComboBoxesValid = true;
            }
            // Applies the mode chosen above and refreshes the text fields from the properties.
            SetFieldsAndImages();
        }

        //**********************Tip Width Events**************************
        //Combo box change
        private void cboTipWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TipWidthIdx must be updated before the radius list is rebuilt, because
            // TipRadOptionValues reads it in inch units.
            TipWidthIdx = cboTipWidth.SelectedIndex;
            // Rebuilt even while initializing, so the radius and face angle lists always belong to
            // the selected width. Outside initialization, the rebinding runs the radius handler,
            // which writes the first radius and face angle before this handler writes the width.
            // Example: picking 0.098 in inches writes FaceAngle -15, then TipRadius1 0.004, then
            // TipWidth 0.098.
            PopulateCboTipRad();
            // During initialization the lists are refreshed, but the stored width and the row are
            // left as loaded.
            if (isInitializing)
            {
                return;
            }
            // The bound items are the tuples from TipWidthOptionValues, so Item2 is the numeric
            // width.
            var item = cboTipWidth.SelectedItem as Tuple<string, double>;
            TipWidth = item.Item2;

            // Writes to the TipWidth column of whichever form owns the control.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TipWidth"] = TipWidth;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipWidth"] = TipWidth;
            }
        }

        //Textbox Events
        private void txtMthTipWidth_Leave(object sender, EventArgs e)
        {

            // Only text that parses as a double is accepted; otherwise TipWidth and the row keep
            // their previous value. Parsing follows the current culture's number format. The value
            // is not checked against the width list, so any number can be stored in text mode.
            if (isLoaded && double.TryParse(txtMthTipWidth.Text, out double selVal))
            {
                TipWidth = selVal;
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipWidth"] = selVal;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipWidth"] = selVal;
                }
            }
        }

        //**********************Tip Rad Events**************************
        //Combo box change
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TipRadIdx is updated before the face angle list is rebuilt, because
            // FaceAngleOptionValues switches on it.
            TipRadIdx = cboTipRad.SelectedIndex;
            // Rebinding selects the first angle and runs the face angle handler, which writes that
            // angle outside initialization.
            PopulateCboFaceAngle();
            if (isInitializing)
            {
                return;
            }
            // Item2 of the selected tuple is the radius. It is stored in TipRad and in the
            // TipRadius1 column.
            var item = cboTipRad.SelectedItem as Tuple<string, double>;
            TipRad = item.Item2;

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TipRadius1"] = TipRad;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
            }
        }

        //Textbox Events
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {

            // Same rule as the width field: text that does not parse leaves TipRad and the
            // TipRadius1 column unchanged.
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out double selVal))
            {
                TipRad = selVal;
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = selVal;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = selVal;
                }
            }
        }

        //**********************Face Angle Events**************************
        //Combo box change
        private void cboFaceAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns before reading the selection, so during matching neither FaceAngle nor the
            // row changes.
            if (isInitializing)
            {
                return;
            }
            double selVal = 0;
            // When no tuple is selected, as with an empty face angle list, the angle written is 0.
            if (cboFaceAngle.SelectedItem is Tuple<string, double> item)
            {
                selVal = item.Item2;
            }
            FaceAngle = selVal;
            // Writes only when the owning form has a Row.
            if (_ToolDefForm != null && _ToolDefForm.Row != null)
            {
                _ToolDefForm.Row["FaceAngle"] = selVal;
            }
            if (_ToolDefStandalone != null && _ToolDefStandalone.Row != null)
            {
                _ToolDefStandalone.Row["FaceAngle"] = selVal;
            }
        }
        //Textbox Events
        private void txtMthFaceAngle_TextChanged(object sender, EventArgs e)
        {

            // TextChanged fires on every edit and on every programmatic Text change, including the
            // one in SetFieldsAndImages, so FaceAngle and the row follow each keystroke.
            if (isLoaded)
            {
                // Unlike the width and radius fields, text that does not parse, such as an empty
                // entry or a lone minus sign, stores 0.
                if (!double.TryParse(txtMthFaceAngle.Text, out double selVal))
                {
                    selVal = 0;
                }
                FaceAngle = selVal;

                if (null != _ToolDefForm?.Row)
                {
                    _ToolDefForm.Row["FaceAngle"] = selVal;
                }
                if (null != _ToolDefStandalone?.Row)
                {
                    _ToolDefStandalone.Row["FaceAngle"] = selVal;
                }
            }
        }

        //**********************Left Thickness Events**************************
        //Combo box change
        //None

        //Textbox Events
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {

            // Thickness is written on Leave to InsertThickness and the Thickness column. Text that
            // does not parse stores 0.
            if (isLoaded)
            {
                if (!double.TryParse(txtMthInsertThickness.Text, out double selVal))
                {
                    selVal = 0;
                }
                InsertThickness = selVal;

                if (null != _ToolDefForm?.Row)
                {
                    _ToolDefForm.Row["Thickness"] = selVal;
                }
                if (null != _ToolDefStandalone?.Row)
                {
                    _ToolDefStandalone.Row["Thickness"] = selVal;
                }
            }
        }

        //**********************Left Length Events**************************
        //Combo box change
        //None

        //Textbox Events
        private void txtMthInsertLength_Leave(object sender, EventArgs e)
        {
            // Length is written on Leave to InsertLength and the Length1 column. Text that does
            // not parse stores 0.
            if (isLoaded)
            {
                if (!double.TryParse(txtMthInsertLength.Text, out double selVal))
                {
                    selVal = 0;
                }
                InsertLength = selVal;

                if (null != _ToolDefForm?.Row)
                {
                    _ToolDefForm.Row["Length1"] = selVal;
                }
                if (null != _ToolDefStandalone?.Row)
                {
                    _ToolDefStandalone.Row["Length1"] = selVal;
                }
            }
        }

        //**********************Back Relief**************************
        //Combo box change
        //None

        //Textbox Events
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {

            // Back relief is the only value with a text field in both modes. It is written on
            // Leave to BackRelief and the BackRelief column, and text that does not parse stores
            // 0.
            if (isLoaded)
            {
                if (!double.TryParse(txtMthBackRelief.Text, out double selVal))
                {
                    selVal = 0;
                }
                BackRelief = selVal;

                if (null != _ToolDefForm?.Row)
                {
                    _ToolDefForm.Row["BackRelief"] = selVal;
                }
                if (null != _ToolDefStandalone?.Row)
                {
                    _ToolDefStandalone.Row["BackRelief"] = selVal;
                }
            }
        }
    }
}
