/*
 * Edits three numbers for a host form: a tip radius, an insert thickness and a back relief,
 * writing each change into named columns of the host's Row. Radius and thickness are offered as
 * paired fixed lists, inch or millimetre by InchUnits, where each radius position selects its own
 * thickness list. When the stored values are not both listed, or the host's Other checkbox is on,
 * plain text boxes replace the two combos. InitializeFieldsAndImages reads the value properties,
 * so they must be set first; it binds the radius list, matches the stored values against the lists
 * and lets SetFieldsAndImages choose the visible mode. The isLoaded flag is shared by every
 * handler and is cleared around programmatic rebinding and reselection, so list changes made by
 * code do not reach the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using ToolManager;
using ToolManager.FileSystem;
using ToolManager.Lang;

namespace bribeTix.Controls
{
    public partial class LthTlRoundCtrl : UserControl
    {
        /// <summary>
        /// True when both the stored radius and the stored thickness match entries in the current
        /// lists; SetFieldsAndImages reads it to decide between the combo boxes and the free-entry
        /// text boxes.
        /// </summary>
        private bool _ComboBoxesValid;

        private bool _OtherCheckboxChecked;

        /// <summary>
        /// Gates every write to the host row. It becomes true at the end of either constructor,
        /// before Load, and is cleared only briefly around programmatic combo changes, so rebinding
        /// or reselecting a list does not push transient first-entry values into the row.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Private copies of the matched list positions. SetFieldsAndImages reselects
        /// _InsertThicknessIdx in the thickness combo, while the public index properties below are
        /// also overwritten by the combo handlers whenever a selection changes.
        /// </summary>
        private int _TipRadIdx;
        private int _InsertThicknessIdx;

        private List<double> TipRadValues;

        private ToolDefForm _ToolDefForm;

        private ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// Supplies TextToDouble and UnitsFormat, used when free entry starts to read the radius
        /// combo text and format it into the radius text box.
        /// </summary>
        TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        /// <summary>
        /// Position in the radius list. InsertThicknessOptionValues switches on it, so it must be
        /// set before the thickness list is built; any value outside 0 to 22, such as -1 when the
        /// radius combo has no selection, gives an empty thickness list.
        /// </summary>
        public int TipRadIdx { get; set; }

        public int InsertThicknessIdx { get; set; }

        /// <summary>
        /// Value properties shown by the control. Set them before InitializeFieldsAndImages, which
        /// matches radius and thickness against the lists and formats all three into the text
        /// boxes.
        /// </summary>
        public double BackRelief { get; set; }

        public double TipRad { get; set; }

        public double InsertThickness { get; set; }

        /// <summary>
        /// 1 selects the inch lists and any other value selects the millimetre lists, while
        /// SetFieldsAndImages switches to millimetre formatting and 3-decimal rounding only for 0.
        /// </summary>
        public int InchUnits { get; set; }

        public bool OtherBoxChecked { get; set; }

        public event EventHandler OtherCheckBoxChanged;

        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// The setter only stores the new value and raises no notification; OtherCheckboxChanged
        /// sets it false on entering free entry and forces it true on leaving.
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

        // Constructor for ToolDefForm
        public LthTlRoundCtrl(ToolDefForm form)
        {
            InitializeComponent();
            // InitLanguage at Load reads label strings through Languages, which is initialised
            // here from the Language record of the configuration file.
            Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefForm = form;

            // The host's Other checkbox drives the switch between list and free-entry modes.
            // isLoaded is set last, so row writes are live from construction onward.
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);
            isLoaded = true;
        }

        // Constructor for ToolDefFormStandalone
        public LthTlRoundCtrl(ToolDefFormStandalone form)
        {
            // Same setup as the other constructor; each constructor fills only its own host
            // reference, so one of the two stays null and every row write checks both.
            InitializeComponent();
            Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefStandalone = form;

            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);
            isLoaded = true;
        }

        // Control Load
        private void LthTlRoundCtrl_Load(object sender, EventArgs e)
        {
            // Replaces the designer label texts with localized strings once the control loads.
            InitLanguage();
        }

        // Initialize Language
        private void InitLanguage()
        {
            lblTipRad.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipRad);
            lblInsertThickness.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Thickness);
            lblBackRelief.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.BackRelief);
        }

        // Return tuple list of Tip Rad option values
        private List<Tuple<string, double>> TipRadOptionValues()
        {
            // Both unit branches return 23 entries in ascending order, and each position must line
            // up with the same case number in InsertThicknessOptionValues. Item1 is the text shown
            // in the combo and Item2 the numeric value; fractions carry their exact decimal, as
            // "3/32" with 0.09375.
            List<Tuple<string, double>> TipRadOptions = new List<Tuple<string, double>>();

            if (InchUnits == 1)
            {
                TipRadOptions.Add(Tuple.Create("3/32", 0.09375));
                TipRadOptions.Add(Tuple.Create("0.098", 0.098));
                TipRadOptions.Add(Tuple.Create("0.118", 0.118));
                TipRadOptions.Add(Tuple.Create("1/8", 0.125));
                TipRadOptions.Add(Tuple.Create("0.157", 0.157));
                TipRadOptions.Add(Tuple.Create("0.177", 0.177));
                TipRadOptions.Add(Tuple.Create("3/16", 0.1875));
                TipRadOptions.Add(Tuple.Create("0.197", 0.197));
                TipRadOptions.Add(Tuple.Create("0.236", 0.236));
                TipRadOptions.Add(Tuple.Create("1/4", 0.25));
                TipRadOptions.Add(Tuple.Create("0.295", 0.295));
                TipRadOptions.Add(Tuple.Create("5/16", 0.3125));
                TipRadOptions.Add(Tuple.Create("0.315", 0.315));
                TipRadOptions.Add(Tuple.Create("0.374", 0.374));
                TipRadOptions.Add(Tuple.Create("3/8", 0.375));
                TipRadOptions.Add(Tuple.Create("0.394", 0.394));
                TipRadOptions.Add(Tuple.Create("0.472", 0.472));
                TipRadOptions.Add(Tuple.Create("0.492", 0.492));
                TipRadOptions.Add(Tuple.Create("1/2", 0.5));
                TipRadOptions.Add(Tuple.Create("5/8", 0.625));
                TipRadOptions.Add(Tuple.Create("0.630", 0.63));
                TipRadOptions.Add(Tuple.Create("0.787", 0.787));
                TipRadOptions.Add(Tuple.Create("0.984", 0.984));
            }
            else
            {
                TipRadOptions.Add(Tuple.Create("2.40", 2.4));
                TipRadOptions.Add(Tuple.Create("2.50", 2.5));
                TipRadOptions.Add(Tuple.Create("3.00", 3.0));
                TipRadOptions.Add(Tuple.Create("3.20", 3.2));
                TipRadOptions.Add(Tuple.Create("4.00", 4.0));
                TipRadOptions.Add(Tuple.Create("4.50", 4.5));
                TipRadOptions.Add(Tuple.Create("4.76", 4.76));
                TipRadOptions.Add(Tuple.Create("5.00", 5.0));
                TipRadOptions.Add(Tuple.Create("6.00", 6.0));
                TipRadOptions.Add(Tuple.Create("6.35", 6.35));
                TipRadOptions.Add(Tuple.Create("7.50", 7.5));
                TipRadOptions.Add(Tuple.Create("7.94", 7.94));
                TipRadOptions.Add(Tuple.Create("8.00", 8.0));
                TipRadOptions.Add(Tuple.Create("9.50", 9.5));
                TipRadOptions.Add(Tuple.Create("9.52", 9.52));
                TipRadOptions.Add(Tuple.Create("10.00", 10.0));
                TipRadOptions.Add(Tuple.Create("12.00", 12.0));
                TipRadOptions.Add(Tuple.Create("12.50", 12.5));
                TipRadOptions.Add(Tuple.Create("12.70", 12.7));
                TipRadOptions.Add(Tuple.Create("15.88", 15.88));
                TipRadOptions.Add(Tuple.Create("16.00", 16.0));
                TipRadOptions.Add(Tuple.Create("20.00", 20.0));
                TipRadOptions.Add(Tuple.Create("25.00", 25.0));
            }
            return TipRadOptions;
        }

        // Return tuple list of Insert Thickness option values based on Tip Rad selection
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            // Thickness choices depend on the radius position TipRadIdx, not on the radius value,
            // so reordering the radius list would pair radii with the wrong thicknesses. For
            // example, inch position 3 ("1/8") offers 3/32, 0.188 and 0.358; a position with no
            // case returns an empty list.
            List<Tuple<string, double>> ThreadInsertThickness = new List<Tuple<string, double>>();

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        ThreadInsertThickness.Add(Tuple.Create("0.251", 0.251));
                        break;
                    case 1:
                        ThreadInsertThickness.Add(Tuple.Create("0.094", 0.094));
                        break;
                    case 2:
                        ThreadInsertThickness.Add(Tuple.Create("0.094", 0.094));
                        break;
                    case 3:
                        ThreadInsertThickness.Add(Tuple.Create("3/32", 0.09375));
                        ThreadInsertThickness.Add(Tuple.Create("0.188", 0.188));
                        ThreadInsertThickness.Add(Tuple.Create("0.358", 0.358));
                        break;
                    case 4:
                        ThreadInsertThickness.Add(Tuple.Create("0.125", 0.125));
                        break;
                    case 5:
                        ThreadInsertThickness.Add(Tuple.Create("0.125", 0.125));
                        break;
                    case 6:
                        ThreadInsertThickness.Add(Tuple.Create("1/8", 0.125));
                        ThreadInsertThickness.Add(Tuple.Create("5/32", 0.15625));
                        ThreadInsertThickness.Add(Tuple.Create("0.246", 0.246));
                        ThreadInsertThickness.Add(Tuple.Create("0.318", 0.318));
                        ThreadInsertThickness.Add(Tuple.Create("0.516", 0.516));
                        ThreadInsertThickness.Add(Tuple.Create("0.521", 0.521));
                        break;
                    case 7:
                        ThreadInsertThickness.Add(Tuple.Create("0.125", 0.125));
                        ThreadInsertThickness.Add(Tuple.Create("0.156", 0.156));
                        break;
                    case 8:
                        ThreadInsertThickness.Add(Tuple.Create("0.187", 0.187));
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                    case 9:
                        ThreadInsertThickness.Add(Tuple.Create("1/8", 0.125));
                        ThreadInsertThickness.Add(Tuple.Create("3/16", 0.1875));
                        ThreadInsertThickness.Add(Tuple.Create("0.267", 0.267));
                        ThreadInsertThickness.Add(Tuple.Create("5/16", 0.3125));
                        ThreadInsertThickness.Add(Tuple.Create("0.318", 0.318));
                        ThreadInsertThickness.Add(Tuple.Create("0.654", 0.654));
                        break;
                    case 10:
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                    case 11:
                        ThreadInsertThickness.Add(Tuple.Create("1/8", 0.125));
                        ThreadInsertThickness.Add(Tuple.Create("1/4", 0.25));
                        ThreadInsertThickness.Add(Tuple.Create("5/16", 0.3125));
                        ThreadInsertThickness.Add(Tuple.Create("3/8", 0.375));
                        break;
                    case 12:
                        ThreadInsertThickness.Add(Tuple.Create("0.219", 0.219));
                        ThreadInsertThickness.Add(Tuple.Create("1/4", 0.25));
                        break;
                    case 13:
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                    case 14:
                        ThreadInsertThickness.Add(Tuple.Create("3/16", 0.1875));
                        ThreadInsertThickness.Add(Tuple.Create("1/4", 0.25));
                        ThreadInsertThickness.Add(Tuple.Create("5/16", 0.3125));
                        ThreadInsertThickness.Add(Tuple.Create("3/8", 0.375));
                        break;
                    case 15:
                        ThreadInsertThickness.Add(Tuple.Create("1/4", 0.25));
                        break;
                    case 16:
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                    case 17:
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                    case 18:
                        ThreadInsertThickness.Add(Tuple.Create("1/8", 0.125));
                        ThreadInsertThickness.Add(Tuple.Create("1/4", 0.25));
                        ThreadInsertThickness.Add(Tuple.Create("5/16", 0.3125));
                        ThreadInsertThickness.Add(Tuple.Create("3/8", 0.375));
                        ThreadInsertThickness.Add(Tuple.Create("1/2", 0.5));
                        ThreadInsertThickness.Add(Tuple.Create("3/4", 0.75));
                        break;
                    case 19:
                        ThreadInsertThickness.Add(Tuple.Create("3/8", 0.375));
                        ThreadInsertThickness.Add(Tuple.Create("3/4", 0.75));
                        break;
                    case 20:
                        ThreadInsertThickness.Add(Tuple.Create("0.375", 0.375));
                        break;
                    case 21:
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                    case 22:
                        ThreadInsertThickness.Add(Tuple.Create("0.313", 0.313));
                        break;
                }
            }
            else
            {
                // Millimetre cases follow the same positions as the inch cases above, for example
                // position 1 gives 2.38 where the inch list gives 0.094.
                switch (TipRadIdx)
                {
                    case 0:
                        ThreadInsertThickness.Add(Tuple.Create("6.38", 6.38));
                        break;
                    case 1:
                        ThreadInsertThickness.Add(Tuple.Create("2.38", 2.38));
                        break;
                    case 2:
                        ThreadInsertThickness.Add(Tuple.Create("2.38", 2.38));
                        break;
                    case 3:
                        ThreadInsertThickness.Add(Tuple.Create("2.38", 2.38));
                        ThreadInsertThickness.Add(Tuple.Create("4.78", 4.78));
                        ThreadInsertThickness.Add(Tuple.Create("9.09", 9.09));
                        break;
                    case 4:
                        ThreadInsertThickness.Add(Tuple.Create("3.18", 3.18));
                        break;
                    case 5:
                        ThreadInsertThickness.Add(Tuple.Create("3.18", 3.18));
                        break;
                    case 6:
                        ThreadInsertThickness.Add(Tuple.Create("3.17", 3.17));
                        ThreadInsertThickness.Add(Tuple.Create("3.97", 3.97));
                        ThreadInsertThickness.Add(Tuple.Create("6.25", 6.25));
                        ThreadInsertThickness.Add(Tuple.Create("8.08", 8.08));
                        ThreadInsertThickness.Add(Tuple.Create("13.11", 13.11));
                        ThreadInsertThickness.Add(Tuple.Create("13.23", 13.23));
                        break;
                    case 7:
                        ThreadInsertThickness.Add(Tuple.Create("3.18", 3.18));
                        ThreadInsertThickness.Add(Tuple.Create("3.97", 3.97));
                        break;
                    case 8:
                        ThreadInsertThickness.Add(Tuple.Create("4.76", 4.76));
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 9:
                        ThreadInsertThickness.Add(Tuple.Create("3.17", 3.17));
                        ThreadInsertThickness.Add(Tuple.Create("4.76", 4.76));
                        ThreadInsertThickness.Add(Tuple.Create("6.78", 6.78));
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        ThreadInsertThickness.Add(Tuple.Create("8.08", 8.08));
                        ThreadInsertThickness.Add(Tuple.Create("16.61", 16.61));
                        break;
                    case 10:
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 11:
                        ThreadInsertThickness.Add(Tuple.Create("3.17", 3.17));
                        ThreadInsertThickness.Add(Tuple.Create("6.35", 6.35));
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        ThreadInsertThickness.Add(Tuple.Create("9.52", 9.52));
                        break;
                    case 12:
                        ThreadInsertThickness.Add(Tuple.Create("5.56", 5.56));
                        ThreadInsertThickness.Add(Tuple.Create("6.35", 6.35));
                        break;
                    case 13:
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 14:
                        ThreadInsertThickness.Add(Tuple.Create("4.76", 4.76));
                        ThreadInsertThickness.Add(Tuple.Create("6.35", 6.35));
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        ThreadInsertThickness.Add(Tuple.Create("9.52", 9.52));
                        break;
                    case 15:
                        ThreadInsertThickness.Add(Tuple.Create("6.35", 6.35));
                        break;
                    case 16:
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 17:
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 18:
                        ThreadInsertThickness.Add(Tuple.Create("3.17", 3.17));
                        ThreadInsertThickness.Add(Tuple.Create("6.35", 6.35));
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        ThreadInsertThickness.Add(Tuple.Create("9.52", 9.52));
                        ThreadInsertThickness.Add(Tuple.Create("12.70", 12.7));
                        ThreadInsertThickness.Add(Tuple.Create("19.05", 19.05));
                        break;
                    case 19:
                        ThreadInsertThickness.Add(Tuple.Create("9.52", 9.52));
                        ThreadInsertThickness.Add(Tuple.Create("19.05", 19.05));
                        break;
                    case 20:
                        ThreadInsertThickness.Add(Tuple.Create("9.52", 9.52));
                        break;
                    case 21:
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 22:
                        ThreadInsertThickness.Add(Tuple.Create("7.94", 7.94));
                        break;
                }
            }
            return ThreadInsertThickness;
        }

        // Initialize fields
        public void InitializeFieldsAndImages()
        {
            // Binding the radius list can raise the selection handlers, which overwrite TipRad and
            // InsertThickness with first-entry values and would write them to the row. Both values
            // are therefore saved, row writes are held back during binding, and the values are
            // restored before matching.
            double tipRad = TipRad;
            double insertThickness = InsertThickness;
            bool loaded = isLoaded;
            isLoaded = false;
            PopulateTipRad();
            isLoaded = loaded;
            TipRad = tipRad;
            InsertThickness = insertThickness;
            // Matching runs on the restored values; SetFieldsAndImages then chooses combos or text
            // boxes from its result and fills the text boxes.
            ValidateComboBoxes();
            SetFieldsAndImages();
        }

        // Populate Tip Rad ComboBox
        private void PopulateTipRad()
        {
            List<Tuple<string, double>> TipRadOptions = TipRadOptionValues();
            // DisplayMember and ValueMember name the tuple properties, so the combo shows Item1
            // text; the handlers read the numeric value back from the tuple through SelectedItem.
            cboTipRad.DataSource = TipRadOptions;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        // Populate Insert Thickness ComboBox
        private void PopulateCboInsertThickness()
        {
            // Rebuilt whenever the radius selection changes, because the list comes from
            // TipRadIdx, which the caller must update first.
            List<Tuple<string, double>> InsertThicknessOptions = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = InsertThicknessOptions;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        // Populate form fields based on Option selection and validation of field content
        public void SetFieldsAndImages()
        {
            // Inch values are rounded to 5 decimals and millimetre values to 3 before formatting;
            // for example, an inch radius of 0.1234567 is shown from 0.12346.
            string format = Properties.Resources.InchNumFmt;
            int roundInt = 5;

            if (InchUnits == 0)
            {
                format = Properties.Resources.MMNumFmt;
                roundInt = 3;

            }

            // Exactly one pair is visible, either the two combos or the two text boxes; the back
            // relief text box is never hidden.
            if (_ComboBoxesValid) // for combo box unit changes
            {
                cboTipRad.Visible = true;
                cboInsertThickness.Visible = true;
                txtMthTipRad.Visible = false;
                txtMthInsertThickness.Visible = false;
            }
            else // for other box unit changes
            {
                cboTipRad.Visible = false;
                cboInsertThickness.Visible = false;
                txtMthTipRad.Visible = true;
                txtMthInsertThickness.Visible = true;
                // In free-entry mode the host's Other checkbox is forced on, so the host agrees
                // with what this control shows.
                SetToolDefFormOtherBoxInvalid();
            }

            // need to change combo state in case user closed dialog while other box = true
            if (_ComboBoxesValid) { cboInsertThickness.SelectedIndex = _InsertThicknessIdx; }

            // populate form fields
            txtMthTipRad.Text = Math.Round(TipRad, roundInt).ToString(format);
            // Thickness and back relief are filled from the properties rather than from the
            // combos, so the hidden text boxes also carry the current values.
            txtMthInsertThickness.Text = Math.Round(InsertThickness, roundInt).ToString(format);
            txtMthBackRelief.Text = Math.Round(BackRelief, roundInt).ToString(format);
        }

        // Set the tool definition form's other checkbox to checked
        private void SetToolDefFormOtherBoxInvalid()
        {
            // The host that constructed the control has its checkbox set; the other reference is
            // null and is skipped.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.chkOther.Checked = true;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked = true;
            }
        }
        // Validate ComboBox floating point selection values
        private void ValidateComboBoxes()
        {
            // Matching uses exact double equality, so a stored value must equal a listed Item2
            // exactly: 0.125 matches "1/8" but 0.1250001 matches nothing.
            bool cboTipRadValid = false;
            bool cboInsertThicknessValid = false;

            int cnt = 0;
            // Inch example: TipRad 0.25 stops at position 9 ("1/4"), and InsertThickness 0.1875
            // then stops at position 1 of that radius's list, so both combos are valid. With
            // TipRad 0.125 and thickness 0.25, the radius matches position 3, but its list lacks
            // 0.25, so the result is false.
            foreach (Tuple<string, double> tp in TipRadOptionValues())
            {
                if (TipRad == tp.Item2)
                {
                    cboTipRadValid = true;
                    _TipRadIdx = cnt;
                    TipRadIdx = cnt;
                    // Setting SelectedIndex raises cboTipRad_SelectedIndexChanged. That
                    // repopulates the thickness combo for this radius, while row writes are held
                    // back and the stored thickness is kept. This is why the thickness loop below
                    // must come after this one.
                    double insertThickness = InsertThickness;
                    bool loaded = isLoaded;
                    isLoaded = false;
                    cboTipRad.SelectedIndex = cnt;
                    isLoaded = loaded;
                    InsertThickness = insertThickness;
                    break;
                }
                cnt++;
            }

            cnt = 0;
            // This list comes from TipRadIdx as left by the first loop; if no radius matched,
            // TipRadIdx keeps its earlier value, and the search uses that earlier radius's list.
            foreach (Tuple<string, double> tp in InsertThicknessOptionValues())
            {

                if (InsertThickness == tp.Item2)
                {
                    cboInsertThicknessValid = true;
                    _InsertThicknessIdx = cnt;
                    InsertThicknessIdx = cnt;
                    // Row writes are live here, so when the selection actually changes, the
                    // thickness handler runs and stores the selected entry's value in the
                    // Thickness column.
                    cboInsertThickness.SelectedIndex = cnt;
                    break;
                }
                cnt++;
            }

            // Both must match for list mode; on a partial match the radius combo stays positioned
            // on its matched entry.
            ComboBoxesValid = (cboTipRadValid & cboInsertThicknessValid);
        }

        // Respond to other checkbox change
        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            // Both host events feed the same handler, taking the new checkbox state from the event
            // arguments.
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        // Respond to other checkbox change
        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        // Apply "Other" checkbox changes
        private void OtherCheckboxChanged()
        {
            // On entering free entry from the combos, the radius is seeded from the combo's current
            // text. This lets the user start from the last listed value instead of a blank field.
            if (OtherBoxChecked)
            {
                // Only the radius is reseeded from the combo; InsertThickness keeps its property
                // value, which SetFieldsAndImages then writes into its text box.
                if (_ComboBoxesValid) { TipRad = Utils.TextToDouble(cboTipRad.Text); }
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                // Clearing the flag makes SetFieldsAndImages show the text boxes and set the host
                // checkbox, which is already checked at this point.
                ComboBoxesValid = false;
            }
            else
            {
                // Leaving free entry re-matches the stored radius and thickness against the lists,
                // which may update both combo selections.
                ValidateComboBoxes();
                OtherBoxChecked = false;
                // Where no listed entry matches both values, the combos come back on the radius
                // they show and its first thickness, which the row takes, so no index is stale.
                if (!_ComboBoxesValid)
                {
                    // The handlers are called directly because no selection change happens here;
                    // with isLoaded true, each also writes its value to the TipRadius1 or
                    // Thickness column of the row.
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                // Forced true even after a partial match, so SetFieldsAndImages returns to the
                // combos.
                ComboBoxesValid = true;
            }

            // Runs in both branches, applying visibility and refreshing all three text boxes from
            // the properties.
            SetFieldsAndImages();
        }

        // Change Tip Radius ComboBox value
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order matters: TipRadIdx must change before the thickness list is rebuilt, since
            // that list is chosen by the index. Rebinding the thickness combo can raise its own
            // handler, which replaces InsertThickness.
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInsertThickness();

            var selectedValue = (Tuple<string, double>)cboTipRad.SelectedItem;
            // The value comes from the tuple's Item2, not from the display text, so "1/8" yields
            // 0.125.
            TipRad = selectedValue.Item2;

            // Skipped while isLoaded is cleared during programmatic rebinding and matching;
            // otherwise the new radius goes straight into the row.
            if (isLoaded)
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = TipRad;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = TipRad;
                }
            }
        }

        // Change TipRad TextBox value
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            // Parsed with double.TryParse in the current culture; text that does not parse, such
            // as an empty box, leaves the row untouched. Only the row's TipRadius1 changes; the
            // TipRad property keeps its earlier value.
            double tipRad;
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out tipRad))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = tipRad;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = tipRad;
                }
            }
        }

        // Change Insert Thickness ComboBox value
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the radius handler, writing the Thickness column. The index property
            // is updated first so callers can copy it, as OtherCheckboxChanged does.
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;

            var selectedValue = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = selectedValue.Item2;

            if (isLoaded)
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["Thickness"] = InsertThickness;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = InsertThickness;
                }
            }
        }

        // Change Insert Thickness TextBox value
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            // Same parsing rule as the radius text box; the InsertThickness property is not
            // updated here, only the row's Thickness column.
            double insertThickness;
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out insertThickness))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["Thickness"] = insertThickness;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = insertThickness;
                }
            }
        }

        // Change Back Relief TextBox value
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            // Back relief has no list mode, so this Leave handler is its only path to the row's
            // BackRelief column. The BackRelief property is not updated, and unparsable text
            // leaves the row unchanged.
            double backRelief;
            if (isLoaded && double.TryParse(txtMthBackRelief.Text, out backRelief))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["BackRelief"] = backRelief;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = backRelief;
                }
            }
        }
    }
}
