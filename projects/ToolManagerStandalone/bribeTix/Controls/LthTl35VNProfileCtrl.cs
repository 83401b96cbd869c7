/*
 * Shows a tool's tip radius, insert width and insert thickness either as combo boxes of standard
 * values or as free-entry text boxes, and writes edits into the Row of the host form it was built
 * with, ToolDefForm or ToolDefFormStandalone. The host sets the value properties and InchUnits,
 * then calls InitializeFieldsAndImages, which matches the values against the option tables and
 * shows the combos only when all three match. The width and thickness tables are keyed on
 * TipRadIdx, so picking a tip radius rebuilds the width combo and picking a width rebuilds the
 * thickness combo. The host's other-checkbox event switches between the two modes through
 * OtherCheckboxChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ToolManager;
using ToolManager.FileSystem;
using ToolManager.Lang;

namespace bribeTix.Controls
{
    public class LthTl35VNProfileCtrl : UserControl
    {
        #region Private Variables
        /// <summary>
        /// Backing field that SetFieldsAndImages reads directly: true shows the combos, false shows
        /// the text boxes and the back relief field.
        /// </summary>
        bool _ComboBoxesValid; //Indicates combo boxes are valid
        bool _OtherCheckboxChecked; //Flag to indicate the other box checked state
        /// <summary>
        /// Stays false until the end of a constructor, so a combo or text handler that runs during
        /// InitializeComponent writes nothing to the host row, which is not yet known.
        /// </summary>
        private bool isLoaded = false; //flag to indicate the form has  loaded
        /// <summary>
        /// Written by ValidateComboBoxes together with the public TipRadIdx.
        /// </summary>
        int _TipRadIdx; //combobox index
        /// <summary>
        /// Index that SetFieldsAndImages applies to the width combo. It is set by
        /// ValidateComboBoxes or copied from InsertWidthIdx, and not by the combo handler.
        /// </summary>
        int _InsertWidthIdx; //combobox index
        int _InsertThicknessIdx; //combobox index
        /// <summary>
        /// Each constructor sets one of these two host references and leaves the other null, so
        /// every row write checks both.
        /// </summary>
        ToolDefForm _ToolDefForm;
        ToolDefFormStandalone _ToolDefStandalone;
        #endregion //Private Variables

        #region Public Properties
        /// <summary>
        /// Row of the width and thickness tables to use. It is set by ValidateComboBoxes on a match
        /// and by the tip radius combo handler.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int InsertWidthIdx { get; set; }
        public int InsertThicknessIdx { get; set; }
        /// <summary>
        /// Values in the current unit system. The host sets them before InitializeFieldsAndImages,
        /// and the combo handlers overwrite them from the selected entry.
        /// </summary>
        public double TipRad { get; set; }
        public double InsertWidth { get; set; }
        public double InsertThickness { get; set; }
        /// <summary>
        /// Shown only in the back relief text box and never matched against a table.
        /// </summary>
        public double InsertLength { get; set; }
        /// <summary>
        /// A value of 1 selects the inch tables; any other value selects the second set. It also
        /// sets rounding and format through Utils.
        /// </summary>
        public int InchUnits { get; set; }
        #endregion //Public Properties

        #region Public events
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;
        #endregion //Public events

        #region CombinedProperties
        /// <summary>
        /// Assigns without raising any event, so the display changes only when SetFieldsAndImages
        /// runs.
        /// </summary>
        public bool ComboBoxesValid
        { //Set/Get property for combo boxes valid.
            get { return _ComboBoxesValid; }
            set
            {
                if (_ComboBoxesValid != value)
                    _ComboBoxesValid = value;
            }
        }

        public bool OtherBoxChecked
        { //FlagOtherCheckboxChecked
            get { return _OtherCheckboxChecked; }
            set
            {
                if (_OtherCheckboxChecked != value)
                    _OtherCheckboxChecked = value;
            }
        }
        #endregion //Combined Properties

        // Utility references
        TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        /// <summary>
        /// Builds the control for a ToolDefForm host and listens to its other-checkbox event.
        /// </summary>
        public LthTl35VNProfileCtrl(ToolDefForm form)
        {
            InitializeComponent();
            // Reloads the language from the configured "Language" record so that the Load handler
            // finds the right strings.
            Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);
            // Set last, after the host reference is stored, so row writes are enabled only once a
            // host exists.
            isLoaded = true;
        }

        public LthTl35VNProfileCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);
            isLoaded = true;
        }

        #region Public Methods

        /// <summary>
        /// EventHandler for control Load event.
        /// Load strings from the global Language object.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LthTl80DiamondCtrl_Load(object sender, EventArgs e)
        {
            // Labels are filled at Load and not in the constructor, after the language has been
            // initialised.
            InitLanguage();
        }
        /// <summary>
        /// Set language strings
        /// </summary>
        private void InitLanguage()
        {
            lblTipRad.Text = Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInsertWidth.Text = Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Width);
            lblInsertThickness.Text = Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            // The back relief label takes the Length1 tool string.
            lblBackRelief.Text = Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Length1);
        }

        /// <summary>
        /// Six entries per unit system. Their order is the index that the width and thickness
        /// tables switch on, so reordering them changes which insert sizes pair with which radius.
        /// </summary>
        public List<Tuple<string, double>> TipRadOptionValues()
        {
            List<Tuple<string, double>> retValue = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                retValue.Add(Tuple.Create<string, double>("1/32", 0.03125));
                retValue.Add(Tuple.Create<string, double>("3/64", 0.04688));
                retValue.Add(Tuple.Create<string, double>("1/16", 0.0625));
                retValue.Add(Tuple.Create<string, double>("0.118", 0.118));
                retValue.Add(Tuple.Create<string, double>("0.158", 0.158));
                retValue.Add(Tuple.Create<string, double>("0.197", 0.197));
            }
            else
            {
                retValue.Add(Tuple.Create<string, double>("0.80", 0.80));
                retValue.Add(Tuple.Create<string, double>("1.20", 1.20));
                retValue.Add(Tuple.Create<string, double>("1.60", 1.60));
                retValue.Add(Tuple.Create<string, double>("3.00", 3.00));
                retValue.Add(Tuple.Create<string, double>("4.00", 4.00));
                retValue.Add(Tuple.Create<string, double>("5.00", 5.00));
            }
            return retValue;
        }

        /// <summary>
        /// Gives exactly one entry for TipRadIdx 0 to 5 and an empty list for any other index. For
        /// example, in inches index 3 (0.118) gives 0.236 and index 5 gives 0.394.
        /// </summary>
        List<Tuple<string, double>> InsertWidthOptionValues()
        {
            List<Tuple<string, double>> retValue = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        retValue.Add(Tuple.Create<string, double>("0.315", 0.315));
                        break;
                    case 1:
                        retValue.Add(Tuple.Create<string, double>("0.315", 0.315));
                        break;
                    case 2:
                        retValue.Add(Tuple.Create<string, double>("0.315", 0.315));
                        break;
                    case 3:
                        retValue.Add(Tuple.Create<string, double>("0.236", 0.236));
                        break;
                    case 4:
                        retValue.Add(Tuple.Create<string, double>("0.315", 0.315));
                        break;
                    case 5:
                        retValue.Add(Tuple.Create<string, double>("0.394", 0.394));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        retValue.Add(Tuple.Create<string, double>("8.00", 8.00));
                        break;
                    case 1:
                        retValue.Add(Tuple.Create<string, double>("8.00", 8.00));
                        break;
                    case 2:
                        retValue.Add(Tuple.Create<string, double>("8.00", 8.00));
                        break;
                    case 3:
                        retValue.Add(Tuple.Create<string, double>("5.99", 5.99));
                        break;
                    case 4:
                        retValue.Add(Tuple.Create<string, double>("8.00", 8.00));
                        break;
                    case 5:
                        retValue.Add(Tuple.Create<string, double>("10.01", 10.01));
                        break;
                    default:
                        break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Follows the same keying as the width table. For example, in metric TipRadIdx 3 gives
        /// 10.11, and an index outside 0 to 5 gives an empty list.
        /// </summary>
        List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            List<Tuple<string, double>> retValue = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        retValue.Add(Tuple.Create<string, double>("0.421", 0.421));
                        break;
                    case 1:
                        retValue.Add(Tuple.Create<string, double>("0.421", 0.421));
                        break;
                    case 2:
                        retValue.Add(Tuple.Create<string, double>("0.421", 0.421));
                        break;
                    case 3:
                        retValue.Add(Tuple.Create<string, double>("0.398", 0.398));
                        break;
                    case 4:
                        retValue.Add(Tuple.Create<string, double>("0.420", 0.420));
                        break;
                    case 5:
                        retValue.Add(Tuple.Create<string, double>("0.443", 0.443));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        retValue.Add(Tuple.Create<string, double>("10.69", 10.69));
                        break;
                    case 1:
                        retValue.Add(Tuple.Create<string, double>("10.69", 10.69));
                        break;
                    case 2:
                        retValue.Add(Tuple.Create<string, double>("10.69", 10.69));
                        break;
                    case 3:
                        retValue.Add(Tuple.Create<string, double>("10.11", 10.11));
                        break;
                    case 4:
                        retValue.Add(Tuple.Create<string, double>("10.67", 10.67));
                        break;
                    case 5:
                        retValue.Add(Tuple.Create<string, double>("11.25", 11.25));
                        break;
                    default:
                        break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Item1 is the label shown and Item2 the value; the selection handlers cast SelectedItem
        /// back to the tuple to read Item2.
        /// </summary>
        void PopulateCboTipRad()
        {
            List<Tuple<string, double>> _TipRadOptions = TipRadOptionValues();
            cboTipRad.DataSource = _TipRadOptions;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        void PopulateCboInsertWidth()
        {
            List<Tuple<string, double>> _InsertWidthOptions = InsertWidthOptionValues();
            cboInsertWidth.DataSource = _InsertWidthOptions;
            cboInsertWidth.DisplayMember = "Item1";
            cboInsertWidth.ValueMember = "Item2";
        }

        void PopulateCboInsertThickness()
        {
            List<Tuple<string, double>> _InsertThicknessOptions = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = _InsertThicknessOptions;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Entry point after the host fills the properties. Handlers are detached for the whole run
        /// so that selections made here neither write to the row nor rebuild dependent combos.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            cboTipRad.SelectedIndexChanged -= cboTipRad_SelectedIndexChanged;
            cboInsertWidth.SelectedIndexChanged -= cboInsertWidth_SelectedIndexChanged;
            cboInsertThickness.SelectedIndexChanged -= cboInsertThickness_SelectedIndexChanged;
            PopulateCboTipRad();
            // Built from the TipRadIdx left over from any earlier state, only so that
            // ValidateComboBoxes has items to select.
            PopulateCboInsertWidth();
            PopulateCboInsertThickness();
            ValidateComboBoxes();
            // Rebuilt because ValidateComboBoxes may have changed TipRadIdx, which selects the one
            // width and thickness entry.
            PopulateCboInsertWidth();
            PopulateCboInsertThickness();
            SetFieldsAndImages();
            // Reattached last; from here on a user selection writes straight to the host row.
            cboTipRad.SelectedIndexChanged += cboTipRad_SelectedIndexChanged;
            cboInsertWidth.SelectedIndexChanged += cboInsertWidth_SelectedIndexChanged;
            cboInsertThickness.SelectedIndexChanged += cboInsertThickness_SelectedIndexChanged;
        }

        /// <summary>
        /// Shows one control of each pair and refreshes the text boxes from the properties in
        /// either mode. The combo and text box of a pair sit at the same spot.
        /// </summary>
        public void SetFieldsAndImages()
        {
            cboTipRad.Visible = _ComboBoxesValid;
            cboInsertWidth.Visible = _ComboBoxesValid;
            cboInsertThickness.Visible = _ComboBoxesValid;

            txtMthTipRad.Visible = !_ComboBoxesValid;
            txtMthInsertWidth.Visible = !_ComboBoxesValid;
            txtMthInsertThickness.Visible = !_ComboBoxesValid;

            lblBackRelief.Visible = !_ComboBoxesValid;
            txtMthBackRelief.Visible = !_ComboBoxesValid;

            // The tip radius combo is not set here; its selection comes from ValidateComboBoxes or
            // the user.
            if (_ComboBoxesValid)
            {
                cboInsertWidth.SelectedIndex = _InsertWidthIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }
            else
            {
                // In text mode the host's other checkbox is ticked so that it agrees with the
                // fields shown.
                SetToolDefFormOtherBoxInvalid();
            }
            // Rounded to the unit's digit count before formatting, so the box shows the rounded
            // figure while the property keeps full precision.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertWidth.Text = Math.Round(InsertWidth, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(InsertLength, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Ticks the other checkbox on whichever host is present.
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
        /// Finds each stored value in its table, selects it and records the index. Width and
        /// thickness are looked up with TipRadIdx, which keeps its previous value when the tip
        /// radius has no match. For example, inches with TipRad 0.118 gives index 3, then a width
        /// of 0.236 and a thickness of 0.398 both match at index 0; a width of 0.315 fails, and
        /// ComboBoxesValid becomes false.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadValid = false;
            bool insWidthValid = false;
            bool insThicknessValid = false;

            int index = 0;
            foreach (Tuple<string, double> item in TipRadOptionValues())
            {
                // Exact double comparison: 0.0469 does not match the table's 0.04688.
                if (TipRad == item.Item2)
                {
                    tipRadValid = true;
                    _TipRadIdx = index;
                    TipRadIdx = index;
                    cboTipRad.SelectedIndex = index;
                    break;
                }
                index++;
            }
            index = 0;
            foreach (Tuple<string, double> item in InsertWidthOptionValues())
            {
                if (InsertWidth == item.Item2)
                {
                    insWidthValid = true;
                    _InsertWidthIdx = index;
                    InsertWidthIdx = index;
                    cboInsertWidth.SelectedIndex = index;
                    break;
                }
                index++;
            }
            index = 0;
            foreach (Tuple<string, double> item in InsertThicknessOptionValues())
            {
                if (InsertThickness == item.Item2)
                {
                    insThicknessValid = true;
                    _InsertThicknessIdx = index;
                    InsertThicknessIdx = index;
                    cboInsertThickness.SelectedIndex = index;
                    break;
                }
                index++;
            }
            // True only when all three lookups succeeded.
            ComboBoxesValid = (tipRadValid && insWidthValid && insThicknessValid) ? true : false;
        }

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Records the host's new checkbox state and switches mode. It has the same body as the
        /// standalone handler.
        /// </summary>
        void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// Checking "other" seeds the tip radius text from the combo's selected value while the
        /// combos are in use, so free entry starts from the last standard choice. Unchecking re-matches the stored values against
        /// the tables; where they do not all match, the row takes the entries the combos show.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked)
            {
                if (ComboBoxesValid && cboTipRad.SelectedItem != null)
                {
                    TipRad = ((Tuple<string, double>)cboTipRad.SelectedItem).Item2;
                }
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));

                OtherBoxChecked = true;
                // Makes SetFieldsAndImages below show the text boxes.
                ComboBoxesValid = false;
            }
            else
            {
                // Runs with the handlers attached, so a selection it changes can write the new
                // value to the row.
                ValidateComboBoxes();
                OtherBoxChecked = false;
                if (!ComboBoxesValid)
                {
                    // No standard entry matches every value: the combos come back on the tip radius
                    // they show and the entries for it, which the row takes, so no index is stale.
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    // Run in chain order: the tip radius handler rebuilds the width list, which
                    // this handler reads, and this one rebuilds the thickness list.
                    cboInsertWidth_SelectedIndexChanged(cboInsertWidth, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    // SetFieldsAndImages selects from these private indices, so they take the
                    // values the handlers just stored.
                    _InsertWidthIdx = InsertWidthIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                // Forced to true after the check, even if ValidateComboBoxes found no match.
                ComboBoxesValid = true;
            }
            // With ComboBoxesValid true this selects the width and thickness combos, which, with
            // handlers attached, can write again to the row.
            SetFieldsAndImages(); //OtherCheckBox
        }
        /// <summary>
        /// Stores the index before rebuilding the width combo, because the width table is chosen by
        /// TipRadIdx.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInsertWidth();

            Tuple<string, double> cboTuple = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = cboTuple.Item2;

            // Only the row for the present host gets the new radius; the properties are updated in
            // any case.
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

        /// <summary>
        /// Runs in text mode. A value that fails to parse leaves the row unchanged, and a parsed
        /// one goes only to the row, so TipRad keeps its earlier value.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = value;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = value;
                }
            }
        }

        /// <summary>
        /// Rebuilds the thickness combo, which follows the same TipRadIdx, and then writes the
        /// width to the row's InscribedCircle column.
        /// </summary>
        private void cboInsertWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertWidthIdx = cboInsertWidth.SelectedIndex;
            PopulateCboInsertThickness();
            Tuple<string, double> cboTuple = (Tuple<string, double>)cboInsertWidth.SelectedItem;
            InsertWidth = cboTuple.Item2;

            if (isLoaded)
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = InsertWidth;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = InsertWidth;
                }
            }
        }

        /// <summary>
        /// Writes the typed width to InscribedCircle; InsertWidth itself is not updated.
        /// </summary>
        private void txtMthInsertWidth_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInsertWidth.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = value;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = value;
                }
            }
        }

        /// <summary>
        /// Last in the chain: no combo depends on thickness, so nothing is rebuilt.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;
            Tuple<string, double> cboTuple = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = cboTuple.Item2;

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

        /// <summary>
        /// Writes the typed thickness to the row only when it parses.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["Thickness"] = value;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = value;
                }
            }
        }

        /// <summary>
        /// Back relief exists only as free entry; the value goes to the BackRelief column, and
        /// InsertLength is not updated.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthBackRelief.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["BackRelief"] = value;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = value;
                }
            }
        }

        #endregion //Private Methods

        #region Control Defined Private Methods
        /// <summary>
        /// Disposes the designer container when called from Dispose, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBackRelief = new System.Windows.Forms.Label();
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.lblInsertWidth = new System.Windows.Forms.Label();
            this.lblTipRad = new System.Windows.Forms.Label();
            this.cboTipRad = new System.Windows.Forms.ComboBox();
            this.cboInsertWidth = new System.Windows.Forms.ComboBox();
            this.cboInsertThickness = new System.Windows.Forms.ComboBox();
            this.txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackRelief
            // 
            this.lblBackRelief.AutoSize = true;
            this.lblBackRelief.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackRelief.Location = new System.Drawing.Point(33, 3);
            this.lblBackRelief.Name = "lblBackRelief";
            this.lblBackRelief.Size = new System.Drawing.Size(59, 13);
            this.lblBackRelief.TabIndex = 27;
            this.lblBackRelief.Text = "BackRelief";
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(36, 3);
            this.lblInsertThickness.Name = "lblInsertThickness";
            this.lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            this.lblInsertThickness.TabIndex = 26;
            this.lblInsertThickness.Text = "Thickness";
            // 
            // lblInsertWidth
            // 
            this.lblInsertWidth.AutoSize = true;
            this.lblInsertWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertWidth.Location = new System.Drawing.Point(57, 3);
            this.lblInsertWidth.Name = "lblInsertWidth";
            this.lblInsertWidth.Size = new System.Drawing.Size(35, 13);
            this.lblInsertWidth.TabIndex = 28;
            this.lblInsertWidth.Text = "Width";
            // 
            // lblTipRad
            // 
            this.lblTipRad.AutoSize = true;
            this.lblTipRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipRad.Location = new System.Drawing.Point(47, 3);
            this.lblTipRad.Name = "lblTipRad";
            this.lblTipRad.Size = new System.Drawing.Size(45, 13);
            this.lblTipRad.TabIndex = 25;
            this.lblTipRad.Text = "Tip Rad";
            // 
            // cboTipRad
            // 
            this.cboTipRad.FormattingEnabled = true;
            this.cboTipRad.Location = new System.Drawing.Point(101, 14);
            this.cboTipRad.Name = "cboTipRad";
            this.cboTipRad.Size = new System.Drawing.Size(67, 21);
            this.cboTipRad.TabIndex = 29;
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // 
            // cboInsertWidth
            // 
            this.cboInsertWidth.FormattingEnabled = true;
            this.cboInsertWidth.Location = new System.Drawing.Point(101, 39);
            this.cboInsertWidth.Name = "cboInsertWidth";
            this.cboInsertWidth.Size = new System.Drawing.Size(67, 21);
            this.cboInsertWidth.TabIndex = 29;
            this.cboInsertWidth.SelectedIndexChanged += new System.EventHandler(this.cboInsertWidth_SelectedIndexChanged);
            // 
            // cboInsertThickness
            // 
            this.cboInsertThickness.FormattingEnabled = true;
            this.cboInsertThickness.Location = new System.Drawing.Point(101, 65);
            this.cboInsertThickness.Name = "cboInsertThickness";
            this.cboInsertThickness.Size = new System.Drawing.Size(67, 21);
            this.cboInsertThickness.TabIndex = 29;
            this.cboInsertThickness.SelectedIndexChanged += new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);
            // 
            // txtMthBackRelief
            // 
            this.txtMthBackRelief.CalculateOnLeave = true;
            this.txtMthBackRelief.Cue = "";
            this.txtMthBackRelief.DecimalPlaces = 4;
            this.txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.Location = new System.Drawing.Point(101, 92);
            this.txtMthBackRelief.Name = "txtMthBackRelief";
            this.txtMthBackRelief.Size = new System.Drawing.Size(51, 20);
            this.txtMthBackRelief.TabIndex = 30;
            this.txtMthBackRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthBackRelief.Leave += new System.EventHandler(this.txtMthBackRelief_Leave);
            // 
            // txtMthTipRad
            // 
            this.txtMthTipRad.CalculateOnLeave = true;
            this.txtMthTipRad.Cue = "";
            this.txtMthTipRad.DecimalPlaces = 4;
            this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.Location = new System.Drawing.Point(101, 15);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipRad.TabIndex = 31;
            this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipRad.Leave += new System.EventHandler(this.txtMthTipRad_Leave);
            // 
            // txtMthInsertWidth
            // 
            this.txtMthInsertWidth.CalculateOnLeave = true;
            this.txtMthInsertWidth.Cue = "";
            this.txtMthInsertWidth.DecimalPlaces = 4;
            this.txtMthInsertWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.Location = new System.Drawing.Point(101, 39);
            this.txtMthInsertWidth.Name = "txtMthInsertWidth";
            this.txtMthInsertWidth.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertWidth.TabIndex = 31;
            this.txtMthInsertWidth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertWidth.Leave += new System.EventHandler(this.txtMthInsertWidth_Leave);
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(101, 65);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 31;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipRad);
            this.panel1.Location = new System.Drawing.Point(7, 14);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(93, 21);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblInsertWidth);
            this.panel2.Location = new System.Drawing.Point(7, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(93, 21);
            this.panel2.TabIndex = 32;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblInsertThickness);
            this.panel3.Location = new System.Drawing.Point(7, 65);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(93, 21);
            this.panel3.TabIndex = 32;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblBackRelief);
            this.panel4.Location = new System.Drawing.Point(7, 91);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel4.Size = new System.Drawing.Size(93, 21);
            this.panel4.TabIndex = 32;
            // 
            // LthTl35VNProfileCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthInsertWidth);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthBackRelief);
            this.Controls.Add(this.cboInsertThickness);
            this.Controls.Add(this.cboInsertWidth);
            this.Controls.Add(this.cboTipRad);
            this.Name = "LthTl35VNProfileCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTl80DiamondCtrl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBackRelief;
        private System.Windows.Forms.Label lblInsertThickness;
        private System.Windows.Forms.Label lblInsertWidth;
        private System.Windows.Forms.Label lblTipRad;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so code outside the control can reach the combos and text boxes. Each combo
        /// overlaps the text box for the same value.
        /// </summary>
        public System.Windows.Forms.ComboBox cboTipRad;
        public System.Windows.Forms.ComboBox cboInsertWidth;
        public System.Windows.Forms.ComboBox cboInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBackRelief;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertWidth;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;

        #endregion
    }
}
