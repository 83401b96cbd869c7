/*
 * Edits a tool's tip, insert and relief values, either through three linked dropdowns of standard
 * sizes or through free-entry numeric boxes. The host form sets the numeric properties and
 * InchUnits, then calls InitializeFieldsAndImages. That call binds the tip width list, matches the
 * stored width, radius and insert width against the lists in that order, and picks which set of
 * inputs to show. The dropdowns cascade by position: the width index selects the radius list, and
 * the width and radius indices together select the insert width list. Edits are written straight
 * into the host form's Row, while isSyncing keeps list binding from overwriting stored values, and
 * the host's Other checkbox switches between the two modes.
 */
#region Namespaces and Defines
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
#endregion

namespace bribeTix.Controls
{
    public partial class LthTlGroovingCtrl : UserControl
    {
        #region Public Properties
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;
        #endregion

        #region Private Fields
        /// <summary>
        /// Supplies the rounding digits, the number format and the text-to-number conversion used
        /// when values move between the double properties and the text boxes. Each call passes
        /// InchUnits, so the choice follows the unit system in force at that moment.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// Backs ComboBoxesValid, which decides the mode SetFieldsAndImages shows.
        /// ValidateComboBoxes sets it to the AND of the three list matches, and
        /// OtherCheckboxChanged then forces it true or false before the fields are refreshed.
        /// </summary>
        bool _ComboBoxesValid;
        /// <summary>
        /// Holds the last state reported by the host form's Other checkbox. OtherCheckboxChanged
        /// branches on it to decide between free entry and dropdown mode.
        /// </summary>
        bool _OtherCheckboxChecked;
        /// <summary>
        /// Stays false until a constructor finishes. Every Leave handler, and the radius and insert
        /// width selection handlers, skip their Row writes while it is false, so events raised
        /// inside InitializeComponent change nothing on the host.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// True while lists are being bound and matched. The three selection handlers still rebuild
        /// the lists that depend on them, but they return before touching properties or Row.
        /// Binding a list moves its selection to the first entry, and without this flag that move
        /// would overwrite the stored values with that first entry.
        /// </summary>
        bool isSyncing = false;
        /// <summary>
        /// Positions found by ValidateComboBoxes, or copied from the dropdowns by
        /// OtherCheckboxChanged. SetFieldsAndImages reapplies the radius and insert width
        /// positions, because the cascade may have reset those two lists to their first entries in
        /// between.
        /// </summary>
        private int _TipRadIdx;
        private int _TipWidthIdx;
        private int _InsertWidthIdx;
        private List<Double> TipRadValues;
        #endregion

        #region Private MG Fields
        /// <summary>
        /// The two possible host forms. Each constructor sets exactly one of them, and every Row
        /// write and Other checkbox update below is done for whichever of the two is non-null.
        /// </summary>
        private bribeTix.ToolDefForm _ToolDefForm;
        private bribeTix.ToolDefFormStandalone    _ToolDefStandalone;
        #endregion


        #region Public Members
        /// <summary>
        /// Current positions in the three lists. TipRadOptionValues reads TipWidthIdx, and
        /// InsertWidthOptionValues reads both TipWidthIdx and TipRadIdx. Each must therefore be
        /// updated before the list that depends on it is rebuilt, which is why the selection
        /// handlers copy SelectedIndex into them as their first step.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int TipWidthIdx { get; set; }
        public int InsertWidthIdx { get; set; }
        /// <summary>
        /// The setter only assigns when the value differs and raises no event, so it acts like a
        /// plain field. Readers get the last value set by ValidateComboBoxes or
        /// OtherCheckboxChanged.
        /// </summary>
        public bool ComboBoxesValid
        {
            get
            {
                return _ComboBoxesValid;
            }
            set
            {
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;
                }
            }
        }
        /// <summary>
        /// Same pattern as ComboBoxesValid, backed by _OtherCheckboxChecked and set from the host's
        /// event arguments.
        /// </summary>
        public bool OtherBoxChecked
        {
            get
            {
                return _OtherCheckboxChecked;
            }
            set
            {
                if (_OtherCheckboxChecked != value)
                {
                    _OtherCheckboxChecked = value;
                }
            }
        }
        /// <summary>
        /// Tool values in the current unit system. The host sets them before
        /// InitializeFieldsAndImages. ValidateComboBoxes compares TipWidth, TipRad and InsertWidth
        /// with the lists, and SetFieldsAndImages writes all eight numeric values into the text
        /// boxes. The dropdown handlers update TipWidth, TipRad and InsertWidth, while the text
        /// Leave handlers write only to Row and leave these properties as they were.
        /// </summary>
        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double TipWidth { get; set; }
        public double InsertWidth { get; set; }
        public double InsertLength { get; set; }
        public double FaceAngle { get; set; }
        public double TipLength { get; set; }
        public double InsertThickness { get; set; }
        public double DeflectionComp { get; set; }
        public bool DeflectionCompUsed { get; set; }
        public bool FullRad { get; set; }
        /// <summary>
        /// Must be set before InitializeFieldsAndImages, because every option method reads it
        /// afresh on each call. An index built under one setting points at a different size under
        /// the other. For example, TipWidthIdx 21 is 1/8 in the inch list but 3.25 in the metric
        /// list.
        /// </summary>
        public int InchUnits { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Registers for the tool definition form's Other box changes. isLoaded is set last so that
        /// Leave handlers raised during setup do not write to the row.
        /// </summary>
        public LthTlGroovingCtrl(bribeTix.ToolDefForm form)
        {
            // Creates the designer controls and wires their handlers before any field below is
            // set. isLoaded is still false at this point, so handlers that fire now do not reach a
            // host Row.
            InitializeComponent();
            // Passes the config file's Language record to Languages.InitLanguage. The GetString
            // lookups made later, in InitLanguage during Load, depend on this having run first.
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            // Keeping this reference routes every Row write and Other checkbox update to this
            // host. _ToolDefStandalone stays null for this instance.
            this._ToolDefForm = form;
            //Handles Event raised by ToolDefForm to send message that Other Checkbox was changed 
            this._ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;
            isLoaded = true;
        }
        /// <summary>
        /// Same setup for the standalone host. Only one of the two form fields is ever set by a
        /// given instance.
        /// </summary>
        public LthTlGroovingCtrl(bribeTix.ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            // Only the standalone field is set here and _ToolDefForm stays null. The paired null
            // checks in every handler therefore send all writes to this host.
            this._ToolDefStandalone = form;
            //Handles Event raised by ToolDefForm to send message that Other Checkbox was changed 
            this._ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Labels are set at Load, after the constructor has initialised the language from the
        /// config file.
        /// </summary>
        private void LthTlGroovingCtrl_Load(object sender, EventArgs e)
        {
            // Replaces the designer's default label text with the strings for the configured
            // language. This runs once per Load, after both constructors have initialised the
            // language.
            InitLanguage();
        }
        #endregion

        /// <summary>
        /// Fetches each label and checkbox text by its ToolLabels value cast to int; the trailing
        /// comments give the designer's default text. The length label uses ToolLabels.Length1, and
        /// the two checkboxes use the UseFullRadius and UseDeflectionCompensation entries.
        /// </summary>
        private void InitLanguage()
        {
            lblTipWidth.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipWidth); // Tip Width
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad); // Tip Rad.
            lblInsertWidth.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InsertWidth); // Insert Width
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness); // Thickness
            lblLength.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Length1); // Length
            lblFaceAngle.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.FaceAngle); // Face Angle
            lblTipLength.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipLength); // Tip Length
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief); // Back Relief
            chkFullRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.UseFullRadius); // Full Radius
            chkDeflectionComp.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.UseDeflectionCompensation); // Deflection Comp.
        }

        /// <summary>
        /// The position of each entry is significant. TipRadOptionValues and
        /// InsertWidthOptionValues switch on the index into this list, not on the width itself.
        /// Inserting, removing or reordering an entry shifts every later case, so both switch
        /// tables must be renumbered with it. The inch list runs from index 0 to 44, and the metric
        /// list from 0 to 46.
        /// </summary>
        private List<Tuple<string, double>> TipWidthOptionValues()
        {
            //Format output to 3 decimal places
            List<Tuple<string, double>> OptionValues = new List<Tuple<string, double>>();
            // Only the value 1 selects the inch list. Any other value selects the metric list.
            if (InchUnits == 1)
            {
                // Each entry pairs the text shown in the dropdown with the value compared against
                // TipWidth and written to Row. The values rise with the index, from 0.031 at
                // position 0 to 0.383 at position 44.
                OptionValues.Add(Tuple.Create("0.031", 0.031));
                OptionValues.Add(Tuple.Create("0.039", 0.039));
                OptionValues.Add(Tuple.Create("0.041", 0.041));
                OptionValues.Add(Tuple.Create("0.047", 0.047));
                OptionValues.Add(Tuple.Create("0.055", 0.055));
                OptionValues.Add(Tuple.Create("0.058", 0.058));
                OptionValues.Add(Tuple.Create("0.062", 0.062));
                OptionValues.Add(Tuple.Create("0.067", 0.067));
                OptionValues.Add(Tuple.Create("0.072", 0.072));
                OptionValues.Add(Tuple.Create("0.077", 0.077));
                OptionValues.Add(Tuple.Create("0.078", 0.078));
                OptionValues.Add(Tuple.Create("0.079", 0.079));
                OptionValues.Add(Tuple.Create("0.088", 0.088));
                OptionValues.Add(Tuple.Create("0.094", 0.094));
                OptionValues.Add(Tuple.Create("0.097", 0.097));
                OptionValues.Add(Tuple.Create("0.105", 0.105));
                OptionValues.Add(Tuple.Create("0.108", 0.108));
                OptionValues.Add(Tuple.Create("0.110", 0.110));
                OptionValues.Add(Tuple.Create("0.118", 0.118));
                OptionValues.Add(Tuple.Create("0.122", 0.122));
                OptionValues.Add(Tuple.Create("0.124", 0.124));
                // The display text and the stored value differ here. "1/8" shows in the dropdown,
                // while 0.125 is compared and written to the record.
                OptionValues.Add(Tuple.Create("1/8", 0.125));
                OptionValues.Add(Tuple.Create("0.128", 0.128));
                OptionValues.Add(Tuple.Create("0.142", 0.142));
                OptionValues.Add(Tuple.Create("0.150", 0.150));
                OptionValues.Add(Tuple.Create("0.156", 0.156));
                OptionValues.Add(Tuple.Create("0.157", 0.157));
                OptionValues.Add(Tuple.Create("0.167", 0.167));
                OptionValues.Add(Tuple.Create("0.178", 0.178));
                OptionValues.Add(Tuple.Create("0.185", 0.185));
                OptionValues.Add(Tuple.Create("0.187", 0.187));
                OptionValues.Add(Tuple.Create("0.188", 0.188));
                OptionValues.Add(Tuple.Create("0.189", 0.189));
                OptionValues.Add(Tuple.Create("0.196", 0.196));
                OptionValues.Add(Tuple.Create("0.213", 0.213));
                OptionValues.Add(Tuple.Create("0.218", 0.218));
                OptionValues.Add(Tuple.Create("0.219", 0.219));
                // Position 37. Like 1/8, the fraction text stands for the decimal value, here
                // 0.250, and that decimal is what TipWidth must equal exactly to match.
                OptionValues.Add(Tuple.Create("1/4", 0.250));
                OptionValues.Add(Tuple.Create("0.255", 0.255));
                OptionValues.Add(Tuple.Create("0.281", 0.281));
                OptionValues.Add(Tuple.Create("0.312", 0.312));
                OptionValues.Add(Tuple.Create("0.344", 0.344));
                // Position 42, shown as a fraction and stored as 0.375.
                OptionValues.Add(Tuple.Create("3/8", 0.375));
                OptionValues.Add(Tuple.Create("0.380", 0.380));
                OptionValues.Add(Tuple.Create("0.383", 0.383));
            }
            else
            {
                // The metric sizes rise from 0.80 at position 0 to 9.73 at the end. The metric
                // branches of the radius and insert width tables are keyed by these positions.
                OptionValues.Add(Tuple.Create("0.80", 0.80));
                OptionValues.Add(Tuple.Create("1.00", 1.00));
                OptionValues.Add(Tuple.Create("1.04", 1.04));
                OptionValues.Add(Tuple.Create("1.20", 1.20));
                OptionValues.Add(Tuple.Create("1.40", 1.40));
                OptionValues.Add(Tuple.Create("1.47", 1.47));
                OptionValues.Add(Tuple.Create("1.57", 1.57));
                OptionValues.Add(Tuple.Create("1.60", 1.60));
                OptionValues.Add(Tuple.Create("1.70", 1.70));
                OptionValues.Add(Tuple.Create("1.83", 1.83));
                OptionValues.Add(Tuple.Create("1.94", 1.94));
                OptionValues.Add(Tuple.Create("2.00", 2.00));
                OptionValues.Add(Tuple.Create("2.24", 2.24));
                OptionValues.Add(Tuple.Create("2.46", 2.46));
                OptionValues.Add(Tuple.Create("2.67", 2.67));
                OptionValues.Add(Tuple.Create("2.75", 2.75));
                OptionValues.Add(Tuple.Create("2.79", 2.79));
                OptionValues.Add(Tuple.Create("3.00", 3.00));
                OptionValues.Add(Tuple.Create("3.10", 3.10));
                OptionValues.Add(Tuple.Create("3.14", 3.14));
                OptionValues.Add(Tuple.Create("3.20", 3.20));
                OptionValues.Add(Tuple.Create("3.25", 3.25));
                OptionValues.Add(Tuple.Create("3.61", 3.61));
                OptionValues.Add(Tuple.Create("3.81", 3.81));
                OptionValues.Add(Tuple.Create("3.96", 3.96));
                OptionValues.Add(Tuple.Create("4.00", 4.00));
                OptionValues.Add(Tuple.Create("4.25", 4.25));
                OptionValues.Add(Tuple.Create("4.52", 4.52));
                OptionValues.Add(Tuple.Create("4.70", 4.70));
                OptionValues.Add(Tuple.Create("4.74", 4.74));
                OptionValues.Add(Tuple.Create("4.75", 4.75));
                OptionValues.Add(Tuple.Create("4.78", 4.78));
                OptionValues.Add(Tuple.Create("4.80", 4.80));
                OptionValues.Add(Tuple.Create("4.98", 4.98));
                OptionValues.Add(Tuple.Create("5.00", 5.00));
                OptionValues.Add(Tuple.Create("5.41", 5.41));
                OptionValues.Add(Tuple.Create("5.54", 5.54));
                OptionValues.Add(Tuple.Create("5.56", 5.56));
                OptionValues.Add(Tuple.Create("6.35", 6.35));
                OptionValues.Add(Tuple.Create("6.40", 6.40));
                OptionValues.Add(Tuple.Create("6.48", 6.48));
                OptionValues.Add(Tuple.Create("7.14", 7.14));
                OptionValues.Add(Tuple.Create("7.92", 7.92));
                OptionValues.Add(Tuple.Create("8.74", 8.74));
                OptionValues.Add(Tuple.Create("9.52", 9.52));
                OptionValues.Add(Tuple.Create("9.65", 9.65));
                OptionValues.Add(Tuple.Create("9.73", 9.73));
            }
            // A new list is built on every call, so a list bound to a combo box is never changed
            // by a later rebuild.
            return OptionValues;
        }
        /// <summary>
        /// Builds the tip radii allowed for the current TipWidthIdx. The case numbers are positions
        /// in TipWidthOptionValues, and the trailing comments show the width at each position. An
        /// index with no case gives an empty list.
        /// </summary>
        private List<Tuple<string, double>> TipRadOptionValues()
        {
            //Format output to 3 decimal places
            List<Tuple<string, double>> OptionValues = new List<Tuple<string, double>>();
            // TipWidthIdx must already reflect the current tip width selection before this is
            // called. cboTipWidth_SelectedIndexChanged and ValidateComboBoxes both set it first.
            if (InchUnits ==  1)
            {
                // Each case gives the radii for one width, in list order. Position 0 is the radius
                // selected when the list is bound, and the position of each radius is what
                // InsertWidthOptionValues switches on. For example, width position 21 (0.125)
                // yields 0.007, 0.013 and 0.062, so a stored TipRad of 0.013 matches at position
                // 1.
                switch (TipWidthIdx)
                {
                    case 0: //0.031
                        OptionValues.Add(Tuple.Create("0.004", 0.004));
                        break;
                    case 1: //0.039
                        OptionValues.Add(Tuple.Create("0.004", 0.004));
                        break;
                    case 2: //0.041
                        OptionValues.Add(Tuple.Create("0.004", 0.004));
                        break;
                    case 3: //0.047
                        OptionValues.Add(Tuple.Create("0.004", 0.004));
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 4: //0.055
                        OptionValues.Add(Tuple.Create("0.004", 0.004));
                        break;
                    case 5: //0.058
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 6: //0.062
                        OptionValues.Add(Tuple.Create("0.004", 0.004));
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        OptionValues.Add(Tuple.Create("0.031", 0.031));
                        break;
                    case 7: //0.067
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 8: //0.072
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 9: //0.077
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 10: //0.078
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 11: //0.079
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 12: //0.088
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 13: //0.094
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        OptionValues.Add(Tuple.Create("0.047", 0.047));
                        break;
                    case 14: //0.097
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 15: //0.105
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 16: //0.108
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 17: //0.110
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 18: //0.118
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 19: //0.122
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 20: //0.124
                        OptionValues.Add(Tuple.Create("0.062", 0.062));
                        break;
                    case 21: //0.125
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        OptionValues.Add(Tuple.Create("0.062", 0.062));
                        break;
                    case 22: //0.128
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 23: //0.142
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 24: //0.150
                        // A radius of zero is offered as the only choice for some widths, so a
                        // zero radius can still count as a standard value.
                        OptionValues.Add(Tuple.Create("0", 0.000));
                        break;
                    case 25: //0.156
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        OptionValues.Add(Tuple.Create("0.078", 0.078));
                        break;
                    case 26: //0.157
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 27: //0.167
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 28: //0.178
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 29: //0.185
                        OptionValues.Add(Tuple.Create("0.025", 0.025));
                        break;
                    case 30: //0.187
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        OptionValues.Add(Tuple.Create("0.031", 0.031));
                        OptionValues.Add(Tuple.Create("0.062", 0.062));
                        OptionValues.Add(Tuple.Create("0.093", 0.093));
                        break;
                    case 31: //0.188
                        OptionValues.Add(Tuple.Create("0.022", 0.022));
                        OptionValues.Add(Tuple.Create("0.094", 0.094));
                        break;
                    case 32: //0.189
                        OptionValues.Add(Tuple.Create("0.022", 0.022));
                        break;
                    case 33: //0.196
                        OptionValues.Add(Tuple.Create("0", 0.000));
                        break;
                    case 34: //0.213
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        break;
                    case 35: //0.218
                        OptionValues.Add(Tuple.Create("0.007", 0.007));
                        break;
                    case 36: //0.219
                        OptionValues.Add(Tuple.Create("0.033", 0.033));
                        break;
                    case 37: //0.250
                        OptionValues.Add(Tuple.Create("0.022", 0.022));
                        break;
                    case 38: //0.255
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        OptionValues.Add(Tuple.Create("0.022", 0.022));
                        OptionValues.Add(Tuple.Create("0.031", 0.031));
                        OptionValues.Add(Tuple.Create("0.033", 0.033));
                        OptionValues.Add(Tuple.Create("0.062", 0.062));
                        // The text 1/8 is shown in the dropdown, but 0.125 is the value compared
                        // with TipRad and written to TipRadius1.
                        OptionValues.Add(Tuple.Create("1/8", 0.125));
                        break;
                    case 39: //0.281
                        OptionValues.Add(Tuple.Create("0", 0.000));
                        break;
                    case 40: //0.312
                        OptionValues.Add(Tuple.Create("0.033", 0.033));
                        break;
                    case 41: //0.344
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        OptionValues.Add(Tuple.Create("0.031", 0.031));
                        OptionValues.Add(Tuple.Create("0.033", 0.033));
                        OptionValues.Add(Tuple.Create("0.062", 0.062));
                        OptionValues.Add(Tuple.Create("0.156", 0.156));
                        break;
                    case 42: //0.375
                        OptionValues.Add(Tuple.Create("0.033", 0.033));
                        break;
                    case 43: //0.380
                        OptionValues.Add(Tuple.Create("0.013", 0.013));
                        OptionValues.Add(Tuple.Create("0.031", 0.031));
                        OptionValues.Add(Tuple.Create("0.033", 0.033));
                        OptionValues.Add(Tuple.Create("0.062", 0.062));
                        // The text 3/16 is shown, while 0.187 is compared and stored.
                        OptionValues.Add(Tuple.Create("3/16", 0.187));
                        break;
                    case 44: //0.383
                        OptionValues.Add(Tuple.Create("0", 0.000));
                        break;
                    case 45:
                        OptionValues.Add(Tuple.Create("0", 0.000));
                        break;
                }
            }
            else
            {
                // Metric radii, keyed by positions in the metric width list. For example, width
                // 2.67 at position 14 offers only 1.20, so any other stored radius for that width
                // leaves the panel in free entry.
                switch (TipWidthIdx)
                {
                    case 0: //0.80
                        OptionValues.Add(Tuple.Create("0.09", 0.09));
                        break;
                    case 1: //1.00
                        OptionValues.Add(Tuple.Create("0.09", 0.09));
                        break;
                    case 2: //1.04
                        OptionValues.Add(Tuple.Create("0.09", 0.09));
                        break;
                    case 3: //1.20
                        OptionValues.Add(Tuple.Create("0.09", 0.09));
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 4: //1.40
                        OptionValues.Add(Tuple.Create("0.09", 0.09));
                        break;
                    case 5: //1.47
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 6: //1.57
                        OptionValues.Add(Tuple.Create("0.09", 0.09));
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 7: //1.60
                        OptionValues.Add(Tuple.Create("0.80", 0.80));
                        break;
                    case 8: //1.70
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 9: //1.83
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 10: //1.94
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 11: //2.00
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 12: //2.24
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 13: //2.46
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 14: //2.67
                        OptionValues.Add(Tuple.Create("1.20", 1.20));
                        break;
                    case 15: //2.75
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 16: //2.79
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 17: //3.00
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 18: //3.10
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 19: //3.14
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 20: //3.20
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 21: //3.25
                        OptionValues.Add(Tuple.Create("1.57", 1.57));
                        break;
                    case 22: //3.61
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        OptionValues.Add(Tuple.Create("1.57", 1.57));
                        break;
                    case 23: //3.81
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 24: //3.96
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 25: //4.00
                        // The zero radius is written "0.00" in this branch and "0" in the inch
                        // branch. Only Item2 takes part in matching, so both match a stored TipRad
                        // of zero.
                        OptionValues.Add(Tuple.Create("0.00", 0.00));
                        break;
                    case 26: //4.25
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 27: //4.52
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        OptionValues.Add(Tuple.Create("2.00", 2.00));
                        break;
                    case 28: //4.70
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 29: //4.74
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 30: //4.75
                        OptionValues.Add(Tuple.Create("0.65", 0.65));
                        break;
                    case 31: //4.78
                        OptionValues.Add(Tuple.Create("2.37", 2.37));
                        break;
                    case 32: //4.80
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        OptionValues.Add(Tuple.Create("0.80", 0.80));
                        OptionValues.Add(Tuple.Create("1.57", 1.57));
                        break;
                    case 33: //4.98
                        OptionValues.Add(Tuple.Create("0.57", 0.57));
                        OptionValues.Add(Tuple.Create("2.39", 2.39));
                        break;
                    case 34: //5.00
                        OptionValues.Add(Tuple.Create("0.57", 0.57));
                        break;
                    case 35: //5.41
                        OptionValues.Add(Tuple.Create("0.00", 0.00));
                        break;
                    case 36: //5.54
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        break;
                    case 37: //5.56
                        OptionValues.Add(Tuple.Create("0.19", 0.19));
                        break;
                    case 38: //6.35
                        OptionValues.Add(Tuple.Create("0.83", 0.83));
                        break;
                    case 39: //6.40
                        OptionValues.Add(Tuple.Create("0.57", 0.57));
                        break;
                    case 40: //6.48
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        OptionValues.Add(Tuple.Create("0.57", 0.57));
                        OptionValues.Add(Tuple.Create("0.80", 0.80));
                        OptionValues.Add(Tuple.Create("0.83", 0.83));
                        OptionValues.Add(Tuple.Create("1.57", 1.57));
                        break;
                    case 41: //7.14
                        OptionValues.Add(Tuple.Create("3.20", 3.20));
                        break;
                    case 42: //7.92
                        OptionValues.Add(Tuple.Create("0.00", 0.00));
                        break;
                    case 43: //8.74
                        OptionValues.Add(Tuple.Create("0.83", 0.83));
                        break;
                    case 44: //9.52
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        OptionValues.Add(Tuple.Create("0.80", 0.80));
                        OptionValues.Add(Tuple.Create("0.83", 0.83));
                        OptionValues.Add(Tuple.Create("1.57", 1.57));
                        OptionValues.Add(Tuple.Create("3.96", 3.96));
                        break;
                    case 45: //9.65
                        OptionValues.Add(Tuple.Create("0.83", 0.83));
                        break;
                    case 46: //9.73
                        OptionValues.Add(Tuple.Create("0.32", 0.32));
                        OptionValues.Add(Tuple.Create("0.80", 0.80));
                        OptionValues.Add(Tuple.Create("0.83", 0.83));
                        OptionValues.Add(Tuple.Create("1.57", 1.57));
                        OptionValues.Add(Tuple.Create("4.76", 4.76));
                        break;
                    case 47:
                        OptionValues.Add(Tuple.Create("0.00", 0.000));
                        break;
                    case 48:
                        OptionValues.Add(Tuple.Create("0.00", 0.000));
                        break;
                }
            }
            // An index with no case returns an empty list. Nothing in it can match TipRad, so
            // ValidateComboBoxes reports the combination as not standard.
            return OptionValues;
        }
        /// <summary>
        /// Builds the insert widths allowed for a width and radius pair. TipRadIdx is a position in
        /// the radius list for this width, not a radius value. For example, TipWidthIdx 6 (0.062)
        /// with TipRadIdx 2 (0.031) gives 0.196. Pairs with no case give an empty list.
        /// </summary>
        private List<Tuple<string, double>> InsertWidthOptionValues()
        {
            //Format output to 3 decimal places
            List<Tuple<string, double>> OptionValues = new List<Tuple<string, double>>();
            // This is a two-level lookup. The outer switch picks the width by position, and for
            // widths with more than one radius an inner switch picks by radius position. Those
            // radius positions must line up with the order TipRadOptionValues uses for the same
            // width, so the two tables have to be edited together.
            if (InchUnits == 1)
            {
                switch (TipWidthIdx)
                {
                    case 0: //0.031
                        // Widths with a single radius only list inserts for radius index 0.
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 1: //0.039
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 2: //0.041
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 3: //0.047
                        // Width 0.047 has the radii 0.004 and 0.007. Position 0 gives 0.150, and
                        // position 1 gives 0.196.
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.150", 0.150));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                        }
                        break;
                    case 4: //0.055
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 5: //0.058
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 6: //0.062
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.150", 0.150));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.150", 0.150));
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                            case 2: //0.031
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                        }
                        break;
                    case 7: //0.067
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 8: //0.072
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 9: //0.077
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 10: //0.078
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 11: //0.079
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 12: //0.088
                        // Width 0.088 has the single radius 0.007 and offers two insert widths.
                        // Both are listed at radius position 0, and the first, 0.150, is selected
                        // when the list is bound.
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 13: //0.094
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.150", 0.150));
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                        }
                        break;
                    case 14: //0.097
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 15: //0.105
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 16: //0.108
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 17: //0.110
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 18: //0.118
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 19: //0.122
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 20: //0.124
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); OptionValues.Add(Tuple.Create("0.255", 0.255)); }
                        break;
                    case 21: //0.125
                        // The inner case labels count positions in this width's radius list, which
                        // holds 0.007, 0.013 and 0.062. Position 0 (0.007) therefore offers three
                        // inserts, while positions 1 (0.013) and 2 (0.062) both give 0.093.
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.150", 0.150));
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                OptionValues.Add(Tuple.Create("0.255", 0.255));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.093", 0.093));
                                break;
                            case 2: //0.013
                                OptionValues.Add(Tuple.Create("0.093", 0.093));
                                break;
                        }
                        break;
                    case 22: //0.128
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 23: //0.142
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 24: //0.150
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.150", 0.150)); }
                        break;
                    case 25: //0.156
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.124", 0.124));
                                break;
                            case 2: //0.013
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                        }
                        break;
                    case 26: //0.157
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 27: //0.167
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 28: //0.178
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 29: //0.185
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 30: //0.187
                        // Width 0.187 lists the radii 0.013, 0.031, 0.062 and 0.093 in
                        // TipRadOptionValues. Position 3 is therefore 0.093, and it gives an
                        // insert of 0.187.
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.144", 0.144));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.187", 0.187));
                                break;
                            case 2: //0.013
                                OptionValues.Add(Tuple.Create("0.187", 0.187));
                                break;
                            case 3: //0.031
                                OptionValues.Add(Tuple.Create("0.187", 0.187));
                                break;
                        }
                        break;
                    case 31: //0.188
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.144", 0.144));
                                OptionValues.Add(Tuple.Create("0.196", 0.196));
                                OptionValues.Add(Tuple.Create("0.255", 0.255));
                                break;
                        }
                        break;
                    case 32: //0.189
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); OptionValues.Add(Tuple.Create("0.255", 0.255)); }
                        break;
                    case 33: //0.196
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.196", 0.196)); }
                        break;
                    case 34: //0.213
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.255", 0.255)); }
                        break;
                    case 35: //0.218
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.255", 0.255)); }
                        break;
                    case 36: //0.219
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.383", 0.383)); }
                        break;
                    case 37: //0.250
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.255", 0.255)); }
                        break;
                    case 38: //0.255
                        // Width 0.255 has six radii in the order 0.013, 0.022, 0.031, 0.033, 0.062
                        // and 1/8. Position 5 is 0.125 and offers 0.144, 1/4 and 0.255.
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.144", 0.144));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.255", 0.255));
                                OptionValues.Add(Tuple.Create("0.263", 0.263));
                                break;
                            case 2: //0.013
                                // The text 1/4 is shown, but 0.250 is the value compared with
                                // InsertWidth and used when the offset is computed.
                                OptionValues.Add(Tuple.Create("1/4", 0.250));
                                break;
                            case 3: //0.031
                                OptionValues.Add(Tuple.Create("0.383", 0.383));
                                break;
                            case 4: //0.062
                                OptionValues.Add(Tuple.Create("1/4", 0.250));
                                break;
                            case 5: //1/8
                                OptionValues.Add(Tuple.Create("0.144", 0.144));
                                OptionValues.Add(Tuple.Create("1/4", 0.250));
                                OptionValues.Add(Tuple.Create("0.255", 0.255));
                                break;
                        }
                        break;
                    case 39: //0.281
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.255", 0.255)); }
                        break;
                    case 40: //0.312
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.380", 0.380)); OptionValues.Add(Tuple.Create("0.383", 0.383)); }
                        break;
                    case 41: //0.344
                        // Width 0.344 has the radii 0.013, 0.031, 0.033, 0.062 and 0.156. Position
                        // 2 (radius 0.033) is the only one with two inserts, 0.380 and 0.383.
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.202", 0.202));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("0.312", 0.312));
                                break;
                            case 2: //0.013
                                OptionValues.Add(Tuple.Create("0.380", 0.380));
                                OptionValues.Add(Tuple.Create("0.383", 0.383));
                                break;
                            case 3: //0.031
                                OptionValues.Add(Tuple.Create("0.312", 0.312));
                                break;
                            case 4: //0.062
                                OptionValues.Add(Tuple.Create("0.312", 0.312));
                                break;
                        }
                        break;
                    case 42: //0.375
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.380", 0.380)); OptionValues.Add(Tuple.Create("0.383", 0.383)); }
                        break;
                    case 43: //0.380
                        // Width 0.380 has the radii 0.013, 0.031, 0.033, 0.062 and 3/16. Three of
                        // the five positions give 3/8, which is displayed as a fraction and stored
                        // as 0.375.
                        switch (TipRadIdx)
                        {
                            case 0: //0.004
                                OptionValues.Add(Tuple.Create("0.275", 0.275));
                                break;
                            case 1: //0.007
                                OptionValues.Add(Tuple.Create("3/8", 0.375));
                                break;
                            case 2: //0.013
                                OptionValues.Add(Tuple.Create("0.380", 0.380));
                                OptionValues.Add(Tuple.Create("0.383", 0.383));
                                break;
                            case 3: //0.031
                                OptionValues.Add(Tuple.Create("3/8", 0.375));
                                break;
                            case 4: //0.062
                                OptionValues.Add(Tuple.Create("3/8", 0.375));
                                break;
                        }
                        break;
                    case 44: //0.383
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.380", 0.380)); }
                        break;
                    case 45:
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("0.383", 0.383)); }
                        break;
                }
            }
            else
            {
                // Metric inserts use the same two-level layout. The inner case labels carry no
                // comments; position n is the nth radius for that width in the metric branch of
                // TipRadOptionValues.
                switch (TipWidthIdx)
                {
                    case 0: //0.80
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 1: //1.00
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 2: //1.04
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 3: //1.20
                        // Width 1.20 has the radii 0.09 and 0.19. Position 1 (0.19) gives 4.98, so
                        // picking it writes a TipOffset of 4.98 - 1.20 = 3.78.
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("3.81", 3.81));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                break;
                        }
                        break;
                    case 4: //1.40
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 5: //1.47
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 6: //1.57
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("3.81", 3.81));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("3.81", 3.81));
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                break;
                        }
                        break;
                    case 7: //1.60
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 8: //1.70
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 9: //1.83
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 10: //1.94
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 11: //2.00
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 12: //2.24
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 13: //2.46
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 14: //2.67
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 15: //2.75
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 16: //2.79
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 17: //3.00
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 18: //3.10
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 19: //3.14
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 20: //3.20
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 21: //3.25
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); OptionValues.Add(Tuple.Create("6.48", 6.48)); }
                        break;
                    case 22: //3.61
                        // Width 3.61 has the radii 0.19, 0.32 and 1.57. Position 0 offers three
                        // inserts, and the other two positions both give 2.36.
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("3.81", 3.81));
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                OptionValues.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("2.36", 2.36));
                                break;
                            case 2:
                                OptionValues.Add(Tuple.Create("2.36", 2.36));
                                break;
                        }
                        break;
                    case 23: //3.81
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 24: //3.96
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 25: //4.00
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("3.81", 3.81)); }
                        break;
                    case 26: //4.25
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("3.15", 3.15));
                                break;
                        }
                        break;
                    case 27: //4.52
                        // Width 4.52 has the radii 0.32 and 2.00, and both give the same single
                        // insert, 4.98.
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                break;
                        }
                        break;
                    case 28: //4.70
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 29: //4.74
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 30: //4.75
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 31: //4.78
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.75", 4.75)); }
                        break;
                    case 32: //4.80
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("3.66", 3.66));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("4.75", 4.75));
                                break;
                            case 2:
                                OptionValues.Add(Tuple.Create("4.75", 4.75));
                                break;
                        }
                        break;
                    case 33: //4.98
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("3.66", 3.66));
                                OptionValues.Add(Tuple.Create("4.98", 4.98));
                                OptionValues.Add(Tuple.Create("6.48", 6.48));
                                break;
                        }
                        break;
                    case 34: //5.00
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); OptionValues.Add(Tuple.Create("6.48", 6.48)); }
                        break;
                    case 35: //5.41
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("4.98", 4.98)); }
                        break;
                    case 36: //5.54
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("6.48", 6.48)); }
                        break;
                    case 37: //5.56
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("6.48", 6.48)); }
                        break;
                    case 38: //6.35
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("9.73", 9.73)); }
                        break;
                    case 39: //6.40
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("6.48", 6.48)); }
                        break;
                    case 40: //6.48
                        // Width 6.48 has five radii: 0.32, 0.57, 0.80, 0.83 and 1.57. Position 1
                        // (0.57) offers 6.48 and 6.68, and the first of these is selected when the
                        // list is bound.
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("3.66", 3.66));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("6.48", 6.48));
                                OptionValues.Add(Tuple.Create("6.68", 6.68));
                                break;
                            case 2:
                                OptionValues.Add(Tuple.Create("6.35", 6.35));
                                break;
                            case 3:
                                OptionValues.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 4:
                                OptionValues.Add(Tuple.Create("6.35", 6.35));
                                break;
                        }
                        break;
                    case 41: //7.14
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("6.53", 6.53)); }
                        break;
                    case 42: //7.92
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("6.48", 6.48)); }
                        break;
                    case 43: //8.74
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("9.65", 9.65)); OptionValues.Add(Tuple.Create("9.73", 9.73)); }
                        break;
                    case 44: //9.52
                        // Width 9.52 has the radii 0.32, 0.80, 0.83, 1.57 and 3.96. Position 2
                        // (0.83) offers 9.65 and 9.73, which give offsets of about 0.13 and 0.21.
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("5.13", 5.13));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("7.92", 7.92));
                                break;
                            case 2:
                                OptionValues.Add(Tuple.Create("9.65", 9.65));
                                OptionValues.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 3:
                                OptionValues.Add(Tuple.Create("7.92", 7.92));
                                break;
                            case 4:
                                OptionValues.Add(Tuple.Create("7.92", 7.92));
                                break;
                        }
                        break;
                    case 45: //9.65
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("9.65", 9.65)); OptionValues.Add(Tuple.Create("9.73", 9.73)); }
                        break;
                    case 46: //9.73
                        // Width 9.73 has the radii 0.32, 0.80, 0.83, 1.57 and 4.76. Position 0
                        // gives 6.99, so the offset written is about 6.99 - 9.73 = -2.74; the
                        // subtraction is not clamped.
                        switch (TipRadIdx)
                        {
                            case 0:
                                OptionValues.Add(Tuple.Create("6.99", 6.99));
                                break;
                            case 1:
                                OptionValues.Add(Tuple.Create("9.52", 9.52));
                                break;
                            case 2:
                                OptionValues.Add(Tuple.Create("9.65", 9.65));
                                OptionValues.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 3:
                                OptionValues.Add(Tuple.Create("9.52", 9.52));
                                break;
                            case 4:
                                OptionValues.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;
                    case 47:
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("9.65", 9.65)); }
                        break;
                    case 48:
                        if (TipRadIdx == 0) { OptionValues.Add(Tuple.Create("9.73", 9.73)); }
                        break;
                }
            }
            // The list is empty when the width position has no case, or when the radius position
            // is past those handled for that width. Nothing in it can then match InsertWidth
            // during validation.
            return OptionValues;
        }
        /// <summary>
        /// Assigning DataSource selects the first item and raises SelectedIndexChanged. That starts
        /// a cascade: the tip width handler repopulates tip radius, whose handler repopulates
        /// insert width.
        /// </summary>
        private void PopulateCboTipWidth()
        {
            // The list is rebuilt from InchUnits on each call, so changing the unit system and
            // calling this again swaps the whole list.
            List<Tuple<string, double>> DropDownValues = TipWidthOptionValues();
            // The display text comes from Item1 and SelectedValue comes from Item2, the numeric
            // value.
            this.cboTipWidth.DataSource = DropDownValues;
            // DisplayMember and ValueMember are set after DataSource. The selection handlers
            // raised by the binding therefore read SelectedItem and cast it to the tuple, which
            // does not depend on these members.
            this.cboTipWidth.DisplayMember = "Item1";
            this.cboTipWidth.ValueMember = "Item2";
        }
        /// <summary>
        /// Rebuilds the radius list for the current TipWidthIdx. Binding it resets the radius
        /// selection and raises cboTipRad_SelectedIndexChanged, which in turn rebuilds the insert
        /// width list.
        /// </summary>
        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> DropDownValues = TipRadOptionValues();
            this.cboTipRad.DataSource = DropDownValues;
            this.cboTipRad.DisplayMember = "Item1";
            this.cboTipRad.ValueMember = "Item2";
        }
        /// <summary>
        /// Rebuilds the insert width list from TipWidthIdx and TipRadIdx. Its selection handler
        /// writes TipOffset unless isSyncing is set or isLoaded is false.
        /// </summary>
        private void PopulateCboInsertWidth()
        {
            List<Tuple<string, double>> DropDownValues = InsertWidthOptionValues();
            this.cboInsertWidth.DataSource = DropDownValues;
            this.cboInsertWidth.DisplayMember = "Item1";
            this.cboInsertWidth.ValueMember = "Item2";
        }
        /// <summary>
        /// The compensation box is visible only while the option is checked. DeflectionCompUsed
        /// mirrors the check state.
        /// </summary>
        private void chkDeflectionComp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDeflectionComp.Checked)
            {
                this.txtMthDeflectionComp.Visible = true;
                this.DeflectionCompUsed = true;
            }
            else
            {
                this.txtMthDeflectionComp.Visible = false;
                this.DeflectionCompUsed = false;
            }
        }
        /// <summary>
        /// The order matters. The width list must be bound before ValidateComboBoxes sets its
        /// SelectedIndex. Validation must run before SetFieldsAndImages reads _ComboBoxesValid and
        /// the indices.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            // Set before binding, so the selection events raised by PopulateCboTipWidth only
            // rebuild lists. Without it they would overwrite TipWidth, TipRad, InsertWidth and the
            // row with the first entries. ValidateComboBoxes clears the flag when it finishes.
            isSyncing = true;
            // Binding raises the whole width, radius and insert cascade, which leaves all three
            // lists built for the first width before matching starts.
            this.PopulateCboTipWidth();
            this.ValidateComboBoxes();
            this.SetFieldsAndImages();
        }
        /// <summary>
        /// Shows the dropdowns when all three values are standard. Otherwise it shows the numeric
        /// text boxes, along with thickness and length, and checks the host form's Other box. In
        /// both cases the text boxes are refreshed from the properties.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // In dropdown mode, thickness and length are hidden, face angle and tip length stay
            // visible but read-only, and the Full Radius box is shown. Back relief is never
            // touched here, so it stays editable in both modes.
            if (_ComboBoxesValid)
            {
                this.cboTipWidth.Visible = true;
                this.cboTipRad.Visible = true;
                this.cboInsertWidth.Visible = true;
                this.txtMthTipWidth.Visible = false;
                this.txtMthTipRad.Visible = false;
                this.txtMthInsertWidth.Visible = false;
                this.txtMthInsertThickness.Visible = false;
                lblInsertThickness.Visible = false;
                this.txtMthInsertThickness.Visible = false;
                lblInsertThickness.Visible = false;
                this.chkFullRad.Visible = true;
                this.txtMthInsertLength.Visible = false;
                lblLength.Visible = false;
                this.txtMthFaceAngle.Enabled = false;
                this.txtMthTipLength.Enabled = false;
            }
            else
            {
                // Free-entry mode reverses each of the toggles above and hides the Full Radius
                // box.
                this.cboTipWidth.Visible = false;
                this.cboTipRad.Visible = false;
                this.cboInsertWidth.Visible = false;
                this.txtMthTipWidth.Visible = true;
                this.txtMthTipRad.Visible = true;
                this.txtMthInsertWidth.Visible = true;
                this.txtMthInsertThickness.Visible = true;
                lblInsertThickness.Visible = true;
                this.txtMthInsertThickness.Visible = true;
                lblInsertThickness.Visible = true;
                this.chkFullRad.Visible = false;
                this.txtMthInsertLength.Visible = true;
                lblLength.Visible = true;
                this.txtMthFaceAngle.Enabled = true;
                this.txtMthTipLength.Enabled = true;
                // Checking chkOther on the host likely raises its OtherCheckboxChanged, which
                // comes back into OtherCheckboxChanged here.
                SetToolDefFormOtherBoxInvalid();
            }
           
            // The radius is set before the insert width because the radius selection handler
            // rebuilds the insert width list, which would discard an insert selection made first.
            // If setting either index changes the selection, its handler runs with isSyncing
            // already false and writes to the properties and Row.
            if (_ComboBoxesValid)
            {
                // The private index fields are set only by ValidateComboBoxes. Selection changes
                // made by the user update the public properties instead.
                this.cboTipRad.SelectedIndex = _TipRadIdx;
                this.cboInsertWidth.SelectedIndex = _InsertWidthIdx;
            }
            // Values are rounded and formatted according to the unit system, so the text boxes
            // match the precision of the lists.
            this.txtMthTipWidth.Text = Math.Round(TipWidth, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthInsertWidth.Text = Math.Round(InsertWidth, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthInsertLength.Text = Math.Round(InsertLength, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthFaceAngle.Text = Math.Round(FaceAngle, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthTipLength.Text = Math.Round(TipLength, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }
        /// <summary>
        /// Only one host form is set, depending on which constructor ran. Both are checked so the
        /// same code serves either host.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            // Checking the host's Other box is how the panel tells the host that the stored values
            // are not a standard combination.
            if (_ToolDefForm != null)
            {
                this._ToolDefForm.chkOther.Checked = true;
            }
            if (_ToolDefStandalone != null)
            {
                this._ToolDefStandalone.chkOther.Checked = true;
            }
        }
        /// <summary>
        /// Matches each stored value against its option list, in a fixed order. Tip width is
        /// matched first because it sets TipWidthIdx, and TipRadOptionValues reads that index. Tip
        /// radius is matched next because it sets TipRadIdx, and InsertWidthOptionValues reads both
        /// indices. Changing this order would check later values against the wrong list.
        /// </summary>
        private void ValidateComboBoxes() //Loops and checks if values are in the dropdowns
        {
            // Set again here because OtherCheckboxChanged calls this method directly, outside
            // InitializeFieldsAndImages, and the list rebuilds below must not write to the
            // properties or Row.
            isSyncing = true;
            // Each flag stays false unless its loop finds a match. A miss leaves the related
            // index, property and selection as they were.
            bool TipRadValid = false;
            bool TipWidthValid = false;
            bool InsertWidthValid = false;
            // counter tracks the position of the current item, and that position is written to
            // SelectedIndex, so it must advance for every entry that does not match.
            int counter = 0;
            //Check Tip Width
            foreach (var item in TipWidthOptionValues())
            {
                // This is an exact double comparison, so the stored value must equal the list
                // constant exactly. For example, 0.0310001 will not match 0.031, and the panel
                // falls back to free entry.
                if (this.TipWidth == item.Item2)
                {
                    TipWidthValid = true;
                    _TipWidthIdx = counter;
                    this.TipWidthIdx = counter;
                    // Setting SelectedIndex raises cboTipWidth_SelectedIndexChanged, which
                    // rebuilds the tip radius list for this width before that list is searched
                    // below.
                    this.cboTipWidth.SelectedIndex = counter;
                    break;
                }
                // Only the first matching entry is taken. Duplicate values in a list resolve to
                // the lower index.
                counter++;
            }
            //Check Tip Rad
            counter = 0;
            // TipRadOptionValues is called only after the width loop, so it reads the TipWidthIdx
            // just found. When no width matched, it reads whatever TipWidthIdx the last selection
            // left, but the combined result below is false either way.
            foreach (var item in TipRadOptionValues())
            {
                if (this.TipRad == item.Item2)
                {
                    TipRadValid = true;
                    _TipRadIdx = counter;
                    this.TipRadIdx = counter;
                    // This raises cboTipRad_SelectedIndexChanged, which rebuilds the insert width
                    // list for this radius before the next search.
                    this.cboTipRad.SelectedIndex = counter;
                    break;
                }
                counter++;
            }
            //Check Insert Width
            counter = 0;
            // For example, TipWidth 0.062 matches position 6, TipRad 0.031 matches position 2 of
            // that width's radii, and InsertWidth 0.196 then matches position 0 of the one-entry
            // insert list, so all three flags end true.
            foreach (var item in InsertWidthOptionValues())
            {
                if (this.InsertWidth == item.Item2)
                {
                    InsertWidthValid = true;
                    _InsertWidthIdx = counter;
                    this.InsertWidthIdx = counter;
                    this.cboInsertWidth.SelectedIndex = counter;
                    break;
                }
                counter++;
            }
            // If three options are valid then set valid to true, else false
            this.ComboBoxesValid = TipWidthValid & TipRadValid & InsertWidthValid;
            // Cleared so that later user selections in the dropdowns write through to the
            // properties and Row.
            isSyncing = false;
        }
        /// <summary>
        /// Records the host's new Other state, then switches modes. This handler and the standalone
        /// one below differ only in which host raised the event.
        /// </summary>
        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            this.OtherBoxChecked = e.NewCheckBoxState;
            this.OtherCheckboxChanged();
        }
        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            this.OtherBoxChecked = e.NewCheckBoxState;
            this.OtherCheckboxChanged();
        }
        /// <summary>
        /// Handles the host form's Other box. When it is checked from the dropdowns, the dropdown
        /// radius is copied into the text box, and free entry is shown. When it is unchecked,
        /// values are matched again, but the dropdowns are shown whatever the match result; without
        /// a full match the row takes the entries they show.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked == true)
            {
                // This reads the current dropdown selection, so cboTipRad must have been bound
                // before Other is checked.
                if (this.ComboBoxesValid)
                {
                    // SelectedValue is turned into text and parsed back with Utils.TextToDouble.
                    // It yields the numeric Item2, because ValueMember is Item2.
                    this.TipRad = Utils.TextToDouble(this.cboTipRad.SelectedValue.ToString()); // set tip radius to the value selected in the dropdown
                }
                this.txtMthTipRad.Text = this.TipRad.ToString(Utils.UnitsFormat(this.InchUnits));// Set the text box value to the match in the dropdown
                this.OtherBoxChecked = true; // will make Other Checkbox True
                // Forcing this false makes SetFieldsAndImages take the free-entry branch, which
                // also checks the host's Other box again.
                this.ComboBoxesValid = false; // Use image for Tool, and Display the Textboxes
            }
            else
            {
                // Runs the full match against the current properties, which reselects the dropdown
                // entries when all three values are standard.
                this.ValidateComboBoxes();
                this.OtherBoxChecked = false; // Other Checkbox should become unchecked
                // When the values are not standard, the handlers are called directly with
                // isSyncing false, so the values shown in the dropdowns are written to the
                // properties and Row. For a non-empty list, the width handler's rebuild resets the
                // radius to its first entry and, through the cascade, the insert width to its
                // first entry as well.
                if (!this.ComboBoxesValid)
                {
                    this.cboTipWidth_SelectedIndexChanged(this.cboTipWidth, EventArgs.Empty);
                    this.cboTipRad_SelectedIndexChanged(this.cboTipRad, EventArgs.Empty);
                    this.cboInsertWidth_SelectedIndexChanged(this.cboInsertWidth, EventArgs.Empty);
                    // The positions just selected are copied into the private fields, so
                    // SetFieldsAndImages reselects these entries rather than the positions left
                    // over from an earlier match.
                    this._TipRadIdx = this.TipRadIdx;
                    this._InsertWidthIdx = this.cboInsertWidth.SelectedIndex;
                }
                // This overrides the result of ValidateComboBoxes just above.
                this.ComboBoxesValid = true; // Use the Combo boxes and corresponding image
            }
            this.SetFieldsAndImages(); // update fields and images
        }
        #region Tool Parameters 
        /// <summary>
        /// Rebuilds the radius list for the new width before the width is stored. The tip width is
        /// written to the row even before isLoaded is set, unlike the other handlers.
        /// </summary>
        private void cboTipWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before PopulateCboTipRad because TipRadOptionValues reads
            // TipWidthIdx. Rebuilding first would list the radii for the previous width.
            this.TipWidthIdx = this.cboTipWidth.SelectedIndex;
            PopulateCboTipRad();
            // The list rebuild above runs even while syncing, which keeps the cascade consistent
            // during binding. Only the property and Row updates are skipped.
            if (isSyncing) { return; }
            var tmp = (Tuple<string, double>)this.cboTipWidth.SelectedItem;
            // TipWidth is updated so that a later ValidateComboBoxes or SetFieldsAndImages uses
            // the width just picked.
            this.TipWidth = tmp.Item2;
            if (this._ToolDefForm != null)
            {
                // The value written is the numeric Item2, not the display text, so "1/8" is stored
                // as 0.125.
                this._ToolDefForm.Row["TipWidth"] = Convert.ToDouble(tmp.Item2);
                
            }
            if (this._ToolDefStandalone != null)
            {
                this._ToolDefStandalone.Row["TipWidth"] = Convert.ToDouble(tmp.Item2);
                
            }
        }
        /// <summary>
        /// Writes the typed width to Row only. TipWidth keeps its value, and no offset is
        /// recomputed here, so TipOffset changes only when the insert width box is left or an
        /// insert is picked.
        /// </summary>
        private void txtMthTipWidth_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthTipWidth.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["TipWidth"] = Convert.ToDouble(this.txtMthTipWidth.Text);
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["TipWidth"] = Convert.ToDouble(this.txtMthTipWidth.Text);
                   
                }
            }
        }
        /// <summary>
        /// Rebuilds the insert width list for the new radius. That rebuild sets a selection and
        /// writes TipOffset as well.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As in the width handler, the index is stored first, because InsertWidthOptionValues
            // reads TipRadIdx during the rebuild that follows.
            this.TipRadIdx = this.cboTipRad.SelectedIndex;
            PopulateCboInsertWidth();
            if (isSyncing) { return; }
            var tmp = (Tuple<string, double>)this.cboTipRad.SelectedItem;
            // TipRad is updated so that OtherCheckboxChanged and SetFieldsAndImages see the radius
            // just picked.
            this.TipRad = tmp.Item2;
            if (this.isLoaded)
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["TipRadius1"] = Convert.ToDouble(tmp.Item2);
                    
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["TipRadius1"] = Convert.ToDouble(tmp.Item2);
                    
                }
            }
        }
        /// <summary>
        /// Uses the same guarded write as the width box, into TipRadius1. TipRad is left unchanged.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthTipRad.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                     this._ToolDefForm.Row["TipRadius1"] = Convert.ToDouble(this.txtMthTipRad.Text);
                    
                }
                if (this._ToolDefStandalone != null)
                {
                     this._ToolDefStandalone.Row["TipRadius1"] = Convert.ToDouble(this.txtMthTipRad.Text);
                    
                }
            }
        }
        /// <summary>
        /// TipOffset is the insert width minus the tip width. For example, 0.150 - 0.031 = 0.119.
        /// </summary>
        private void cboInsertWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler has no dependent list to rebuild, so unlike the other two it returns at
            // once while syncing.
            if (isSyncing) { return; }
            var tmp = (Tuple<string, double>)this.cboInsertWidth.SelectedItem;
            // The tip width comes from the width dropdown's current item rather than the TipWidth
            // property, so the offset always pairs the two shown selections.
            var tmpTipWidth = (Tuple<string, double>)this.cboTipWidth.SelectedItem;
            // For example, a 1/8 width (0.125) with an insert of 0.255 gives about 0.130. Width
            // 0.187 with radius position 0 gives an insert of 0.144 and an offset of about -0.043,
            // which is written as is.
            Double tipOffset = Convert.ToDouble(tmp.Item2) - Convert.ToDouble(tmpTipWidth.Item2);
            // InsertWidth is updated so that later matching and the text box refresh use the
            // insert just picked.
            this.InsertWidth = tmp.Item2;
            if (this.isLoaded)
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["TipOffset"] = Convert.ToDouble(tipOffset);
                   
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["TipOffset"] = Convert.ToDouble(tipOffset);
                    
                }
            }
        }
        /// <summary>
        /// This is the free-entry form of the same offset, computed from the two text boxes.
        /// </summary>
        private void txtMthInsertWidth_Leave(object sender, EventArgs e)
        {
            double insertWidth, tipWidth;
            // Both boxes must parse before anything is written. The tip width is read from
            // txtMthTipWidth's text, not from TipWidth or Row; for example, 0.196 and 0.062 give
            // 0.134. Only the offset reaches Row, and no insert width column is written.
            if (this.isLoaded && double.TryParse(this.txtMthInsertWidth.Text, out insertWidth) && double.TryParse(this.txtMthTipWidth.Text, out tipWidth))
            {
                Double tipOffset = insertWidth - tipWidth;
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["TipOffset"] = Convert.ToDouble(tipOffset);
                    
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["TipOffset"] = Convert.ToDouble(tipOffset);
                    
                }
            }
            
        }
        /// <summary>
        /// Writes to the Thickness column. This box is visible only in free-entry mode, so its
        /// Leave event comes from edits made in that mode.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthInsertThickness.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["Thickness"] = Convert.ToDouble(this.txtMthInsertThickness.Text);
                    
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["Thickness"] = Convert.ToDouble(this.txtMthInsertThickness.Text);
                    
                }
            }

        }
        /// <summary>
        /// Writes to Length1, the same key whose ToolLabels entry supplies this box's label text.
        /// </summary>
        private void txtMthInsertLength_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthInsertLength.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["Length1"] = Convert.ToDouble(this.txtMthInsertLength.Text);
                    
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["Length1"] = Convert.ToDouble(this.txtMthInsertLength.Text);
                    
                }
            }
        }
        /// <summary>
        /// The face angle box is disabled in dropdown mode, so this write comes from free-entry
        /// edits. The text goes into FaceAngle after the same TryParse check as the other boxes.
        /// </summary>
        private void txtMthFaceAngle_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthFaceAngle.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["FaceAngle"] =Convert.ToDouble( this.txtMthFaceAngle.Text);
                   
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["FaceAngle"] = Convert.ToDouble(this.txtMthFaceAngle.Text);
                    
                }
            }
        }
        /// <summary>
        /// Tip length follows the face angle pattern: it is editable only in free-entry mode and is
        /// written to TipLength when the text parses.
        /// </summary>
        private void txtMthTipLength_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthTipLength.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["TipLength"] = Convert.ToDouble(this.txtMthTipLength.Text);
                   
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["TipLength"] = Convert.ToDouble(this.txtMthTipLength.Text);
                    
                }
            }
        }
        /// <summary>
        /// Back relief is never hidden or disabled by SetFieldsAndImages, so this handler carries
        /// edits from the box to Row in either mode.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthBackRelief.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["BackRelief"] = Convert.ToDouble(this.txtMthBackRelief.Text);
                    
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["BackRelief"] = Convert.ToDouble(this.txtMthBackRelief.Text);
                    
                }
            }
        }
        /// <summary>
        /// The compensation box is visible only while its checkbox is checked, so this write
        /// happens only then. The value goes to DeflectionCompensation when the text parses.
        /// </summary>
        private void txtMthDeflectionComp_Leave(object sender, EventArgs e)
        {
            double value;
            if (this.isLoaded && double.TryParse(this.txtMthDeflectionComp.Text, out value))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["DeflectionCompensation"] = Convert.ToDouble(this.txtMthDeflectionComp.Text);
                 
                }
                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["DeflectionCompensation"] = Convert.ToDouble(this.txtMthDeflectionComp.Text);
                   
                }
            }
        }
        #endregion


    }

}
