/*
 * Edits the tip radius, inscribed diameter, thickness and back relief of a pentagon insert for a
 * host tool definition form, and writes each accepted value into that form's Row. The host sets
 * InchUnits and the four double properties, then calls InitializeFieldsAndImages. That call fills
 * the tip radius list, matches the stored values against the cascading option lists, and shows
 * either the three combo boxes or free-entry text boxes. Each list depends on the selections above
 * it: choosing a tip radius rebuilds the inscribed diameter list, which in turn rebuilds the
 * thickness list. The host's Other checkbox event switches between list entry and free entry, and
 * the isLoaded flag keeps programmatic selection changes from writing to the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ToolManager;


namespace bribeTix.Controls
{
    public partial class LthTlPentagonCtrl : UserControl
    {
        /// <summary>
        /// These indices choose which option lists are built. The handlers copy SelectedIndex into
        /// them, which is -1 when a combo has nothing selected, and an index of -1 gives the
        /// dependent lists no entries.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int InscribedDiaIdx { get; set; }
        public int InsertThicknessIdx { get; set; }

        /// <summary>
        /// These values are in the current unit system. The host sets them before
        /// InitializeFieldsAndImages, and a combo selection overwrites them once isLoaded is true.
        /// </summary>
        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double InscribedDia { get; set; }
        public double InsertThickness { get; set; }
        /// <summary>
        /// A value of 1 selects the inch option lists and any other value selects the metric lists.
        /// It is also passed to Utils to pick the rounding digits and the display format.
        /// </summary>
        public int InchUnits { get; set; }

        /// <summary>
        /// True only when all three stored values match list entries, and it decides whether the
        /// combos or the text boxes are shown.
        /// </summary>
        private bool _ComboBoxesValid;
        private bool _OtherCheckboxChecked;
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        // isLoaded flag - To prevent the value changed events from firing prematurely
        private bool isLoaded = false;

        /// <summary>
        /// Indices from the last successful match, or copied after a forced reselection.
        /// SetFieldsAndImages restores the inscribed diameter and thickness combos from these.
        /// </summary>
        private int _TipRadIdx;
        private int _InscribedDiaIdx;
        private int _InsertThicknessIdx;

        List<double> TipRadValues;

        // Forms - Forms for this control to reference.
        private ToolDefForm _ToolDefForm;
        /// <summary>
        /// Each constructor sets only one of the two host form fields, so every write to the row
        /// checks both for null.
        /// </summary>
        private ToolDefFormStandalone _ToolDefStandalone;

        // Events
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// Mirrors the host's Other checkbox state as the host's event delivers it. Setting it has
        /// no other effect.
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


        #region Constructor
        /// <summary>
        /// The language comes from the config file's Language record, so the label lookups in
        /// InitLanguage use it. isLoaded becomes true only after InitializeComponent, so no handler
        /// writes to the row while the designer builds the controls.
        /// </summary>
        public LthTlPentagonCtrl(ToolDefForm form)
        {
            InitializeComponent();

            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language")); // set the language to be used
            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += this._ToolDefForm_OtherCheckboxChanged;  // hook OtherBoxChanged of tooldefform to our event handler

            isLoaded = true;
        }

        // Standalone
        public LthTlPentagonCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();

            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language")); // set the language to be used
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += this._ToolDefFormStandalone_OtherCheckboxChanged;  // hook OtherBoxChanged of tooldefform to our event handler

            isLoaded = true;
        }
        #endregion


        /// <summary>
        /// Labels are translated on Load rather than in the constructor, so the designer's texts
        /// show until then.
        /// </summary>
        private void LthTlPentagonCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        private void InitLanguage()
        {
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief);
        }

        /// <summary>
        /// Builds (display text, value) pairs whose list position is what TipRadIdx refers to.
        /// ValidateComboBoxes compares with ==, so a stored value must equal these doubles exactly.
        /// In inch units, 0.0625 matches index 1 ("1/16"), while 0.063 matches nothing.
        /// </summary>
        private List<Tuple<String, double>> TipRadOptionValues()
        {
            List<Tuple<String, double>> retOptions = new List<Tuple<String, double>>();

            if (InchUnits == 1)
            {
                retOptions.Add(Tuple.Create("3/64", 3.0 / 64.0));
                retOptions.Add(Tuple.Create("1/16", 1.0 / 16.0));
            }
            else
            {
                retOptions.Add(Tuple.Create("1.20", 1.2));
                retOptions.Add(Tuple.Create("1.60", 1.6));
            }

            return retOptions;
        }

        /// <summary>
        /// Depends on TipRadIdx: both tip radius entries offer the single 1/2 inch circle, which is
        /// 12.7 mm (0.5 × 25.4). Any other index, including -1, gives an empty list.
        /// </summary>
        private List<Tuple<String, double>> InscribedDiaOptionValues()
        {
            List<Tuple<String, double>> retOptions = new List<Tuple<String, double>>();

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        retOptions.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 1:
                        retOptions.Add(Tuple.Create("1/2", 0.5));
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        retOptions.Add(Tuple.Create("12.70", 12.7));
                        break;
                    case 1:
                        retOptions.Add(Tuple.Create("12.70", 12.7));
                        break;
                }
            }

            return retOptions;
        }

        /// <summary>
        /// Depends on both TipRadIdx and InscribedDiaIdx, and only inscribed index 0 has an entry.
        /// The metric value 7.9375 is 5/16 × 25.4 and is displayed rounded as "7.94". A stored
        /// metric thickness must therefore be exactly 7.9375 to match.
        /// </summary>
        private List<Tuple<String, double>> InsertThicknessOptionValues()
        {
            List<Tuple<String, double>> retOptions = new List<Tuple<String, double>>();

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                retOptions.Add(Tuple.Create("5/16", 5.0 / 16.0));
                                break;
                        }
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                retOptions.Add(Tuple.Create("5/16", 5.0 / 16.0));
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
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                retOptions.Add(Tuple.Create("7.94", 7.9375));
                                break;
                        }
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                retOptions.Add(Tuple.Create("7.94", 7.9375));
                                break;
                        }
                        break;
                }
            }

            return retOptions;
        }

        /// <summary>
        /// Item1 is the display text and Item2 the value. The handlers cast SelectedItem back to
        /// the tuple to read the value. If rebinding changes the selection, the handler runs and
        /// cascades into the next list.
        /// </summary>
        private void PopulateCboTipRad()
        {
            List<Tuple<String, double>> retOptions = TipRadOptionValues();

            cboTipRad.DataSource = retOptions;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        /// <summary>
        /// Called from cboTipRad_SelectedIndexChanged, so each tip radius change rebuilds this
        /// list. Its own handler then rebuilds the thickness list.
        /// </summary>
        private void PopulateCboInscribedDia()
        {
            List<Tuple<String, double>> retOptions = InscribedDiaOptionValues();

            cboInscribedDia.DataSource = retOptions;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }

        private void PopulateCboInsertThickness()
        {
            List<Tuple<String, double>> retOptions = InsertThicknessOptionValues();

            cboInsertThickness.DataSource = retOptions;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Requires InchUnits and the value properties to be set first. isLoaded is cleared so that
        /// selection changes caused by populating and matching only update indices and lists. They
        /// neither read SelectedItem nor write to the row. It is set again before
        /// SetFieldsAndImages, whose selections can then write.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            isLoaded = false;
            PopulateCboTipRad();
            // Determines whether to show the Combobox or general Textbox and validates the stored values
            ValidateComboBoxes();
            isLoaded = true;
            // Sets field values and images
            SetFieldsAndImages();
        }

        /// <summary>
        /// Shows the combos when every value matched and the text boxes otherwise. Back relief has
        /// no list, so its text box is always visible.
        /// </summary>
        public void SetFieldsAndImages()
        {
            cboTipRad.Visible = _ComboBoxesValid;
            cboInscribedDia.Visible = _ComboBoxesValid;
            cboInsertThickness.Visible = _ComboBoxesValid;

            txtMthTipRad.Visible = !_ComboBoxesValid;
            txtMthInscribedDia.Visible = !_ComboBoxesValid;
            txtMthInsertThickness.Visible = !_ComboBoxesValid;

            // Only the lower two combos are reselected here. The tip radius combo keeps the
            // selection made by ValidateComboBoxes or the user. The inscribed diameter is restored
            // first because its handler rebuilds the thickness list before that index is applied.
            if (_ComboBoxesValid == true)
            {
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }
            else
            {
                // With no full match, the host's Other checkbox is checked so the form shows free
                // entry.
                SetToolDefFormOtherBoxInvalid();
            }
            // All text boxes are refreshed in either mode, rounded to the unit-specific digits, so
            // switching to free entry starts from the current values.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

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
        /// Matches each stored value against its list by exact double equality, in the order tip
        /// radius, inscribed diameter, thickness. The order matters: the tip radius match sets
        /// TipRadIdx, which picks the inscribed diameter list, and that match sets InscribedDiaIdx
        /// for the thickness list. Example, inch units with TipRad 0.0625, InscribedDia 0.5 and
        /// InsertThickness 0.3125: the indices 1, 0, 0 are found and the result is true. With
        /// TipRad 0.05, TipRadIdx keeps its previous value and the result is false.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadComboBoxValid = false;
            bool inscribedDiaComboBoxValid = false;
            bool insertThicknessComboBoxValid = false;
            int idx = 0;

            foreach (Tuple<String, double> sItem in TipRadOptionValues())
            {
                if (TipRad == sItem.Item2)
                {
                    tipRadComboBoxValid = true;
                    _TipRadIdx = idx;
                    TipRadIdx = idx;
                    // Setting SelectedIndex runs cboTipRad_SelectedIndexChanged, which rebuilds
                    // the inscribed diameter combo for this index before the next loop selects in
                    // it.
                    cboTipRad.SelectedIndex = idx;
                    break;
                }
                idx += 1;
            }
            idx = 0;
            foreach (Tuple<String, double> sItem in InscribedDiaOptionValues())
            {
                if (InscribedDia == sItem.Item2)
                {
                    inscribedDiaComboBoxValid = true;
                    _InscribedDiaIdx = idx;
                    InscribedDiaIdx = idx;
                    cboInscribedDia.SelectedIndex = idx;
                    break;
                }
                idx += 1;
            }
            idx = 0;
            foreach (Tuple<String, double> sItem in InsertThicknessOptionValues())
            {
                if (InsertThickness == sItem.Item2)
                {
                    insertThicknessComboBoxValid = true;
                    _InsertThicknessIdx = idx;
                    InsertThicknessIdx = idx;
                    cboInsertThickness.SelectedIndex = idx;
                    break;
                }
                idx += 1;
            }


            // A miss on any one of the three puts the whole row into free entry.
            ComboBoxesValid = tipRadComboBoxValid && inscribedDiaComboBoxValid && insertThicknessComboBoxValid;

        }

        /// <summary>
        /// Both host form types are handled the same way; the event argument carries the checkbox's
        /// new state.
        /// </summary>
        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// When Other is turned on from the lists, the current tip radius text is carried into free
        /// entry. The other fields keep their stored values. When Other is turned off, the stored
        /// values are matched against the lists again, and then combo mode is forced on; without a
        /// full match the row takes the entries the lists show.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            // Leaving list mode: TipRad is read from the combo text only when the combos were in
            // use. Otherwise TipRad already holds the free-entry value.
            if (OtherBoxChecked)
            {
                if (ComboBoxesValid)
                {
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                }
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                ComboBoxesValid = false;
            }
            else
            {
                // On a miss, the three handlers are called in cascade order, so each list is
                // rebuilt before the next one is read. Because isLoaded is true at this point,
                // they also write to the row.
                ValidateComboBoxes();
                OtherBoxChecked = false;
                if (!ComboBoxesValid)
                {
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboInscribedDia_SelectedIndexChanged(cboInscribedDia, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    _InscribedDiaIdx = InscribedDiaIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                ComboBoxesValid = true;
            }
            SetFieldsAndImages();
        }

        /// <summary>
        /// The index and the dependent list are updated even while isLoaded is false, so the
        /// cascade stays consistent during initialization. Only reading the value and writing the
        /// row wait for isLoaded.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInscribedDia();
            if (!isLoaded)
            {
                return;
            }
            // SelectedItem is the bound tuple; Item2 is the numeric value and Item1 only the
            // display text.
            Tuple<String, double> _index = (Tuple<String, double>)cboTipRad.SelectedItem;
            TipRad = _index.Item2;

            if (_ToolDefForm != null)
            {
                // The list and the free-entry path write the same row column, so either mode
                // updates the same field.
                _ToolDefForm.Row["TipRadius1"] = TipRad;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
            }
        }

        /// <summary>
        /// TryParse guards the write, so text that does not parse leaves the row unchanged. Only
        /// the row is updated; the TipRad property keeps its previous value.
        /// </summary>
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

        /// <summary>
        /// Same pattern as the tip radius handler, one level down. Rebuilding the thickness list
        /// here keeps it in step with the chosen circle.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            PopulateCboInsertThickness();
            if (!isLoaded)
            {
                return;
            }
            Tuple<String, double> _index = (Tuple<String, double>)cboInscribedDia.SelectedItem;
            InscribedDia = _index.Item2;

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

        /// <summary>
        /// Last level of the cascade, so no list is rebuilt.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;
            if (!isLoaded)
            {
                return;
            }
            Tuple<String, double> _index = (Tuple<String, double>)cboInsertThickness.SelectedItem;
            InsertThickness=_index.Item2;

            // Like the other combo boxes, thickness writes to the row only after construction
            // has finished.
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

        /// <summary>
        /// Back relief has only free entry, so this handler is its only path to the row's
        /// BackRelief column.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            double value;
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
