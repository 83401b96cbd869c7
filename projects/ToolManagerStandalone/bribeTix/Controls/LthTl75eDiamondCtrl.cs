/*
 * Edits the tip radius, inscribed diameter, insert thickness and back relief of a tool insert for
 * a parent tool-definition form, and writes each value into that form's Row. The standard sizes
 * come from three chained lists, inch or metric by InchUnits. The tip radius index picks the
 * diameter list, and the radius and diameter indexes together pick the thickness list, so each
 * combo box is rebuilt whenever the one before it changes. Before InitializeFieldsAndImages runs,
 * the size properties and InchUnits must hold the values to show, because it matches those values
 * against the lists. If all three match, the combo boxes are shown; otherwise free-entry text
 * boxes are shown and the parent's Other box is checked, and later Other changes switch between
 * the two modes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bribeTix;
using ToolManager.FileSystem;
using ToolManager.Lang;

namespace bribeTix.Controls
{
    public partial class LthTl75eDiamondCtrl : UserControl
    {
        /// <summary>
        /// Supplies the rounding digit count and number format, both chosen from InchUnits, and the
        /// text-to-number conversion used when Other is checked.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// When true, the combo boxes are the active editors. SetFieldsAndImages reads the field
        /// directly; everything else goes through the property.
        /// </summary>
        private bool _ComboBoxesValid;
        private bool _OtherCheckboxChecked;
        private bool isLoaded;
        /// <summary>
        /// List positions stored by the last successful match or by OtherCheckboxChanged.
        /// SetFieldsAndImages reselects the diameter and thickness from these, but the option lists
        /// read the public TipRadIdx and InscribedDiaIdx properties, so the two copies must be kept
        /// in step.
        /// </summary>
        private int _TipRadIdx;
        private int _InscribedDiaIdx;
        private int _InsertThicknessIdx;
        /// <summary>
        /// Each constructor sets only one of these two and the other stays null, so each paired
        /// null check below writes to one form only.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// The language tables are initialised here, before Load translates the labels. isLoaded is
        /// set last, so the guarded handlers do nothing while InitializeComponent is attaching
        /// events.
        /// </summary>
        public LthTl75eDiamondCtrl(ToolDefForm form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            // Sends the parent's Other checkbox changes into OtherCheckboxChanged, which switches
            // between the combo boxes and the text boxes.
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);
            isLoaded = true;
        }

        public LthTl75eDiamondCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);
            isLoaded = true;
        }

        /// <summary>
        /// Replaces the designer's English label text with the configured language, using the
        /// tables the constructor initialised.
        /// </summary>
        private void LthTl75eDiamondCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        // ********************
        // *** Custom Events ***
        // ********************
        public int TipRadIdx { get; set; }

        /// <summary>
        /// These indexes decide which option lists are built: InscribedDiaOptionValues reads
        /// TipRadIdx, and InsertThicknessOptionValues reads both TipRadIdx and InscribedDiaIdx. The
        /// selection handlers and ValidateComboBoxes set them.
        /// </summary>
        public int InscribedDiaIdx { get; set; }

        public int InsertThicknessIdx { get; set; }

        /// <summary>
        /// Sizes in the units chosen by InchUnits. SetFieldsAndImages formats them into the text
        /// boxes, and the combo handlers overwrite them with the chosen entry's value; the Leave
        /// handlers write only to the form's row and leave these unchanged.
        /// </summary>
        public double BackRelief { get; set; }

        public double TipRad { get; set; }

        public double InscribedDia { get; set; }

        public double InsertThickness { get; set; }

        /// <summary>
        /// The value 1 selects the inch lists and any other value selects the metric lists; it is
        /// also passed to Utils for rounding and format.
        /// </summary>
        public int InchUnits { get; set; }

        public event EventHandler OtherCheckBoxChanged;

        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// Setting this only stores the flag and raises nothing, so callers must run
        /// SetFieldsAndImages afterwards to show the matching editors.
        /// </summary>
        public bool ComboBoxesValid
        {
            get { return (_ComboBoxesValid); }
            set
            {
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;
                }
            }
        }

        /// <summary>
        /// Copy of the parent's Other checkbox state, updated from the parent's event; writing it
        /// does not touch the parent's checkbox.
        /// </summary>
        public bool OtherBoxChecked
        {
            get { return (_OtherCheckboxChecked); }
            set
            {
                if (_OtherCheckboxChecked != value)
                {
                    _OtherCheckboxChecked = value;
                }
            }
        }

        // *************************
        // *** Private Functions ***
        // ************************* 
        private void InitLanguage()
        {
            // Each label takes a tool label string from the language tables, looked up by its enum
            // index.
            lblTipRad.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipRad); //(Language = Tip Rad)
            lblInscribedDia.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.InscribedCircle); //(Language = Inscribed Dia.)
            lblInsertThickness.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Thickness); //(Language = Thickness)
            lblBackRelief.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.BackRelief); //(Language = Back Relief)
        }

        /// <summary>
        /// Each entry pairs the shown text (Item1) with its numeric value (Item2). Both unit
        /// systems give six entries, so a matched TipRadIdx is 0 to 5, which are the cases the
        /// later lists switch on.
        /// </summary>
        private List<Tuple<string, double>> TipRadOptionValues()
        {
            var widthOptions = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                widthOptions.Add(Tuple.Create("0.007", 0.007));
                widthOptions.Add(Tuple.Create("1/64", 0.01562));
                widthOptions.Add(Tuple.Create("1/32", 0.03125));
                widthOptions.Add(Tuple.Create("3/64", 0.04688));
                widthOptions.Add(Tuple.Create("1/16", 0.0625));
                widthOptions.Add(Tuple.Create("5/64", 0.0781));
            }
            else
            {
                widthOptions.Add(Tuple.Create("0.20", 0.20));
                widthOptions.Add(Tuple.Create("0.40", 0.40));
                widthOptions.Add(Tuple.Create("0.80", 0.80));
                widthOptions.Add(Tuple.Create("1.20", 1.20));
                widthOptions.Add(Tuple.Create("1.60", 1.60));
                widthOptions.Add(Tuple.Create("2.00", 2.00));
            }
            return widthOptions;
        }

        /// <summary>
        /// Diameters allowed for the current TipRadIdx. For example, inch with TipRadIdx 2 (1/32)
        /// gives 5/16, 0.472 and 1/2 at indexes 0 to 2. An index outside 0 to 5, such as -1 when
        /// nothing is selected, matches no case and returns an empty list.
        /// </summary>
        private List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            var widthOptions = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        widthOptions.Add(Tuple.Create("5/16", 0.3125));
                        break;
                    case 1:
                        widthOptions.Add(Tuple.Create("3/16", 0.1875));
                        widthOptions.Add(Tuple.Create("1/4", 0.25));
                        widthOptions.Add(Tuple.Create("5/16", 0.3125));
                        widthOptions.Add(Tuple.Create("0.472", 0.472));
                        widthOptions.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 2:
                        widthOptions.Add(Tuple.Create("5/16", 0.3125));
                        widthOptions.Add(Tuple.Create("0.472", 0.472));
                        widthOptions.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 3:
                        widthOptions.Add(Tuple.Create("0.472", 0.472));
                        widthOptions.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 4:
                        widthOptions.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 5:
                        widthOptions.Add(Tuple.Create("1/2", 0.5));
                        break;

                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        widthOptions.Add(Tuple.Create("7.94", 7.94));
                        break;
                    case 1:
                        widthOptions.Add(Tuple.Create("4.76", 4.76));
                        widthOptions.Add(Tuple.Create("6.35", 6.35));
                        widthOptions.Add(Tuple.Create("7.94", 7.94));
                        widthOptions.Add(Tuple.Create("12.00", 12.00));
                        widthOptions.Add(Tuple.Create("12.70", 12.70));
                        break;
                    case 2:
                        widthOptions.Add(Tuple.Create("7.94", 7.94));
                        widthOptions.Add(Tuple.Create("12.00", 12.00));
                        widthOptions.Add(Tuple.Create("12.70", 12.70));
                        break;
                    case 3:
                        widthOptions.Add(Tuple.Create("12.00", 12.00));
                        widthOptions.Add(Tuple.Create("12.70", 12.70));
                        break;
                    case 4:
                        widthOptions.Add(Tuple.Create("12.70", 12.70));
                        break; 
                    case 5:
                        widthOptions.Add(Tuple.Create("12.70", 12.70));
                        break;
                }
            }
            return widthOptions;
        }

        /// <summary>
        /// Thicknesses allowed for the current TipRadIdx and InscribedDiaIdx pair. The inner cases
        /// follow the lengths of the diameter lists, so inch TipRadIdx 1 has five diameters and
        /// cases 0 to 4. For example, inch TipRadIdx 1 with InscribedDiaIdx 2 (5/16) gives 0.118
        /// and 1/8. Any pair that is not listed returns an empty list.
        /// </summary>
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            var widthOptions = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    // This radius has a single diameter, so the inch branch ignores
                    // InscribedDiaIdx here.
                    case 0:
                        widthOptions.Add(Tuple.Create("0.118", 0.118));
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("3/32", 0.09375));
                                break;
                            case 1:
                                widthOptions.Add(Tuple.Create("3/32", 0.09375));
                                break;
                            case 2:
                                widthOptions.Add(Tuple.Create("0.118", 0.118));
                                widthOptions.Add(Tuple.Create("1/8", 0.125));
                                break;
                            case 3:
                                widthOptions.Add(Tuple.Create("0.158", 0.158));
                                break;
                            case 4:
                                widthOptions.Add(Tuple.Create("3/16", 0.1875));
                                widthOptions.Add(Tuple.Create("5/16", 0.3125));
                                break;
                        }
                        break;
                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("0.118", 0.118));
                                break;
                            case 1:
                                widthOptions.Add(Tuple.Create(".158", 0.158));
                                break;
                            case 2:
                                widthOptions.Add(Tuple.Create("1/16", 0.0625));
                                widthOptions.Add(Tuple.Create("3/16", 0.1875));
                                break;
                        }
                        break;
                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("0.158", 0.158));
                                break;
                            case 1:
                                widthOptions.Add(Tuple.Create("1/16", 0.0625));
                                widthOptions.Add(Tuple.Create("3/16", 0.1875));
                                break;
                        }
                        break;
                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("1/16", 0.0625));
                                widthOptions.Add(Tuple.Create("3/16", 0.1875));
                                break;
                        }
                        break;
                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("1/16", 0.0625));
                                break;
                        }
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        // Unlike the inch branch, any InscribedDiaIdx other than 0 returns an
                        // empty list here.
                        if (InscribedDiaIdx == 0)
                        {
                            widthOptions.Add(Tuple.Create("3.00", 3.00));
                        }
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 1:
                                widthOptions.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 2:
                                widthOptions.Add(Tuple.Create("3.00", 3.00));
                                widthOptions.Add(Tuple.Create("3.17", 3.17));
                                break;
                            case 3:
                                widthOptions.Add(Tuple.Create("4.00", 4.00));
                                break;
                            case 4:
                                widthOptions.Add(Tuple.Create("4.00", 4.00));
                                break;
                        }
                        break;
                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("3.00", 3.00));
                                break;
                            case 1:
                                widthOptions.Add(Tuple.Create("4.00", 4.00));
                                break;
                            case 2:
                                widthOptions.Add(Tuple.Create("1.59", 1.59));
                                widthOptions.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("4.00", 4.00));
                                break;
                            case 1:
                                widthOptions.Add(Tuple.Create("1.59", 1.59));
                                widthOptions.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("1.59", 1.59));
                                widthOptions.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                widthOptions.Add(Tuple.Create("1.59", 1.59));
                                break;
                        }
                        break;
                }
            }
            return widthOptions;
        }

        // **********************
        // *** Public Methods ***
        // ********************** 
        public void InitializeFieldsAndImages()
        {
            // Unregister event handlers temporarily
            cboTipRad.SelectedIndexChanged -= new EventHandler(cboTipRad_SelectedIndexChanged);
            cboInscribedDia.SelectedIndexChanged -= new EventHandler(cboInscribedDia_SelectedIndexChanged);
            cboInsertThickness.SelectedIndexChanged -= new EventHandler(cboInsertThickness_SelectedIndexChanged);
            // The lists are first built from the TipRadIdx and InscribedDiaIdx values already
            // held, and ValidateComboBoxes then rebuilds the dependent lists from the indexes it
            // matches. The handlers are detached, so rebinding and selecting cannot run them; if
            // they ran, they would replace the stored sizes with list entries and write those into
            // the form's row before the matching happens.
            PopulateCboTipRad();
            PopulateCboInscribedDia();
            PopulateCboInsertThickness();
            ValidateComboBoxes();
            // Runs before the handlers are reattached, so selecting the stored diameter and
            // thickness indexes writes nothing to the row.
            SetFieldsAndImages();
            // Register event handlers again
            cboTipRad.SelectedIndexChanged += new EventHandler(cboTipRad_SelectedIndexChanged);
            cboInscribedDia.SelectedIndexChanged += new EventHandler(cboInscribedDia_SelectedIndexChanged);
            cboInsertThickness.SelectedIndexChanged += new EventHandler(cboInsertThickness_SelectedIndexChanged);
        }

        /// <summary>
        /// A new list is bound on every call and replaces the items. The box shows Item1, and its
        /// SelectedValue is Item2.
        /// </summary>
        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> options = TipRadOptionValues();
            cboTipRad.DataSource = options;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        /// <summary>
        /// Must run after TipRadIdx holds the new tip radius index, because the list is built from
        /// it.
        /// </summary>
        private void PopulateCboInscribedDia()
        {
            List<Tuple<string, double>> options = InscribedDiaOptionValues();
            cboInscribedDia.DataSource = options;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }

        /// <summary>
        /// Must run after TipRadIdx and InscribedDiaIdx are both current.
        /// </summary>
        private void PopulateCboInsertThickness()
        {
            List<Tuple<string, double>> options = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = options;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Shows either the combo boxes or the free-entry text boxes according to ComboBoxesValid,
        /// reselects the stored indexes, and fills every text box from the size properties. Back
        /// relief has no list, so its text box stays visible and is filled in both modes.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // Show or hide controls
            if (_ComboBoxesValid)
            {
                cboTipRad.Visible = true;
                cboInscribedDia.Visible = true;
                cboInsertThickness.Visible = true;
                txtMthTipRad.Visible = false;
                txtMthInscribedDia.Visible = false;
                txtMthInsertThickness.Visible = false;
            }
            else
            {
                // Hide comboboxes and show textboxes
                cboTipRad.Visible = false;
                cboInscribedDia.Visible = false;
                cboInsertThickness.Visible = false;
                txtMthTipRad.Visible = true;
                txtMthInscribedDia.Visible = true;
                txtMthInsertThickness.Visible = true;

                // Set ToolDefForm or ToolDefFormStandalone's Other checkbox to Invalid
                // This is prevent the true diameter from being lost
                SetToolDefFormOtherBoxInvalid();
            }

            // Set combobox indexes
            if (_ComboBoxesValid)
            {
                // Runs only after a full match, when the private indexes lie inside the bound
                // lists; an index past the end would make the SelectedIndex setter throw. The tip
                // radius is not reselected here because ValidateComboBoxes already selected it.
                // When the handlers are attached, a changed index here runs the selection handler
                // and writes to the row.
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }

            // Set Fields
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            // The text boxes are filled in both modes so that switching to Other shows the current
            // sizes. For example, if RoundNum gives 4, the 1/64 value 0.01562 is shown as 0.0156.
            txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Checks Other on whichever parent form is set. The value is assigned true rather than
        /// toggled, so a call while Other is already checked leaves it checked.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            if (_ToolDefForm != null)
            {
                _ToolDefForm.chkOther.Checked = true; // This will disable all of the ComboBoxes in this control
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked = true; // This will disable all of the ComboBoxes in this control
            }
        }

        // Private Functions
        private void ValidateComboBoxes()
        {
            // Each value is matched by exact double equality against its list, in order radius,
            // diameter, thickness. Each match stores the index before the next list is built,
            // because the next list depends on it. If a value is not found, its index keeps
            // whatever it held before, and the later lists are built from that old index. Matching
            // runs with the handlers detached, so the next combo box is refilled here for that
            // index before its entry is selected.
            bool tipRadIsValid = false;
            bool inscribedDiaIsValid = false;
            bool insertThicknessIsValid = false;
            int index = 0;

            
            // Example, inch: TipRad 0.03125 matches index 2. The diameter list for that index is
            // 5/16, 0.472 and 1/2, so InscribedDia 0.5 matches index 2. The thickness list for
            // that pair is 1/16 and 3/16, so InsertThickness 0.125 finds nothing and
            // ComboBoxesValid becomes false.
            foreach (Tuple<string, double> option in TipRadOptionValues())
            {
                // The match is exact, so a stored 0.0156 does not match the 1/64 entry of 0.01562,
                // and a value rounded elsewhere falls back to free entry.
                if (TipRad == option.Item2)
                {
                    tipRadIsValid = true;
                    _TipRadIdx = index;
                    TipRadIdx = index;
                    // Requires cboTipRad to be bound already to this same list;
                    // InitializeFieldsAndImages populates it just before this runs.
                    cboTipRad.SelectedIndex = index;
                    break;
                }
                index++;
            }
            PopulateCboInscribedDia();

            index = 0;
            foreach (Tuple<string, double> option in InscribedDiaOptionValues())
            {
                if (InscribedDia == option.Item2)
                {
                    inscribedDiaIsValid = true;
                    _InscribedDiaIdx = index;
                    InscribedDiaIdx = index;
                    cboInscribedDia.SelectedIndex = index;
                    break;
                }
                index++;
            }
            PopulateCboInsertThickness();

            index = 0;
            foreach (Tuple<string, double> option in InsertThicknessOptionValues())
            {
                if (InsertThickness == option.Item2)
                {
                    insertThicknessIsValid = true;
                    _InsertThicknessIdx = index;
                    InsertThicknessIdx = index;
                    cboInsertThickness.SelectedIndex = index;
                    break;
                }
                index++;
            }

            // Only the flag is stored here. Showing the matching editors is left to
            // SetFieldsAndImages, which both callers run afterwards.
            ComboBoxesValid = (tipRadIsValid && inscribedDiaIsValid && insertThicknessIsValid);
        }


        // Events
        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            // Both parent forms feed the same logic. The new state is stored first because
            // OtherCheckboxChanged reads it.
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// When Other is checked while the combo boxes are valid, the combo box text is copied into
        /// TipRad so the text box starts from the last list choice. When it is unchecked, the stored
        /// values are matched against the lists again and the combo boxes are shown; where not all
        /// three match, the combo boxes show their own entries and the record takes them.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            // Only the tip radius is taken from the combo text. Diameter and thickness keep their
            // property values, which the combo handlers updated on each selection.
            if (OtherBoxChecked)
            {
                if (ComboBoxesValid)
                {
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                }
                // SetFieldsAndImages at the end writes this box again with rounding, so the text
                // set here is replaced.
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                // Marking the lists invalid makes SetFieldsAndImages show the text boxes.
                ComboBoxesValid = false;
            }
            else
            {
                // Validate the ComboBoxes with the txt imported values and checked to see if Other checkbox
                // values match the combo Box values. Then Unchecked the Other Checkbox
                cboTipRad.SelectedIndexChanged -= new EventHandler(cboTipRad_SelectedIndexChanged);
                cboInscribedDia.SelectedIndexChanged -= new EventHandler(cboInscribedDia_SelectedIndexChanged);
                cboInsertThickness.SelectedIndexChanged -= new EventHandler(cboInsertThickness_SelectedIndexChanged);
                // The handlers are detached so that matching the stored sizes does not write list
                // entries into the form's row while entries are selected.
                ValidateComboBoxes();
                cboTipRad.SelectedIndexChanged += new EventHandler(cboTipRad_SelectedIndexChanged);
                cboInscribedDia.SelectedIndexChanged += new EventHandler(cboInscribedDia_SelectedIndexChanged);
                cboInsertThickness.SelectedIndexChanged += new EventHandler(cboInsertThickness_SelectedIndexChanged);
                OtherBoxChecked = false;
                if (!ComboBoxesValid)
                {
                    // No standard entry matches every value: the combos come back on the tip radius
                    // they show and the first entries for it, which the record takes, so no index
                    // is stale.
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboInscribedDia_SelectedIndexChanged(cboInscribedDia, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    // Copies the indexes the handlers just stored, so SetFieldsAndImages reselects
                    // these entries rather than indexes left by a failed match, which could lie
                    // past the end of the rebuilt lists.
                    _InscribedDiaIdx = InscribedDiaIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                // Set true in both outcomes, because after a full match, or after the record took
                // the shown entries, the combo boxes hold the sizes.
                ComboBoxesValid = true;
            }
            SetFieldsAndImages();
        }

        //************
        // Tip Rad
        //************
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before the diameter list is rebuilt, because the list is built
            // from it. This handler requires a selected entry: with SelectedIndex at -1,
            // SelectedItem is null and reading Item2 throws.
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInscribedDia();

            // Insert TipRad into the correct Row column
            Tuple<string, double> selectedItem = (Tuple<string, double>)cboTipRad.SelectedItem;

            // Writes the same value to the property and to the parent's TipRadius1 column, so the
            // two agree after a choice from the list.
            TipRad = selectedItem.Item2;
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TipRadius1"] = TipRad;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
            }
        }

        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = Convert.ToDouble(txtMthTipRad.Text);
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = Convert.ToDouble(txtMthTipRad.Text);
                }
            }
        }

        //************
        // Inscribed Dia
        //************
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before PopulateCboInsertThickness, which builds the thickness list from this
            // index and the current TipRadIdx.
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            PopulateCboInsertThickness();

            // Insert InscribedDia into the correct Row column
            Tuple<string, double> selectedItem = (Tuple<string, double>)cboInscribedDia.SelectedItem;

            InscribedDia = selectedItem.Item2;
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
            }
        }

        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            double value;
            // Same rule as the tip radius box, but writing the InscribedCircle column;
            // InscribedDia is left unchanged.
            if (isLoaded && double.TryParse(txtMthInscribedDia.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = Convert.ToDouble(txtMthInscribedDia.Text);
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = Convert.ToDouble(txtMthInscribedDia.Text);
                }
            }
        }

        //************
        // Insert Thickness
        //************
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Thickness ends the chain, so no list is rebuilt here. Unlike the other two handlers,
            // the row write here waits on isLoaded.
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;

            // Insert Thickness into the correct Row column
            Tuple<string, double> selectedItem = (Tuple<string, double>)cboInsertThickness.SelectedItem;

            InsertThickness = selectedItem.Item2;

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

        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            // Same rule as the tip radius box, but writing the Thickness column; InsertThickness
            // is left unchanged.
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["Thickness"] = Convert.ToDouble(txtMthInsertThickness.Text); 
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = Convert.ToDouble(txtMthInsertThickness.Text);
                }
            }
        }

        //************
        // Back Relief
        //************
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            double value;
            // Back relief has no list, so this box is its only editor. Text that parses goes to
            // the BackRelief column, and the BackRelief property is left unchanged.
            if (isLoaded && double.TryParse(txtMthBackRelief.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["BackRelief"] = Convert.ToDouble(txtMthBackRelief.Text);
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = Convert.ToDouble(txtMthBackRelief.Text);
                }
            }
        }
    }
}
