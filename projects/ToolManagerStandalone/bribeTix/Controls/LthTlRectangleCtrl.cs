/*
 * Lets the user choose or type insert dimensions and writes each value into the Row of the
 * tool-definition form that created the control. Three dropdowns cascade: the tip radius index
 * picks the width list, and both indexes pick the thickness list, with inch or metric entries
 * chosen by InchUnits. The owner sets TipRad, InsertWidth, InsertThickness, BackRelief and
 * InchUnits, then calls InitializeFieldsAndImages. If every stored value exactly matches a
 * dropdown entry, the dropdowns are shown; otherwise the math text boxes are shown and the
 * parent's Other checkbox is checked. The parent's OtherCheckboxChanged event switches between
 * these modes, and isInitializing lets the cascading handlers rebuild lists without writing to the
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class LthTlRectangleCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// True when TipRad, InsertWidth and InsertThickness all matched dropdown entries at the
        /// last validation, or when OtherCheckboxChanged forced it; SetFieldsAndImages uses it to
        /// pick dropdown mode or free-entry mode.
        /// </summary>
        private bool _ComboBoxesValid;
        private bool _OtherCheckboxChecked;
        /// <summary>
        /// Set at the end of each constructor; the Leave handlers and the thickness handler write
        /// to the row only when it is true.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// True only while InitializeFieldsAndImages populates and validates; during that time the
        /// selection handlers rebuild the dependent lists but return before writing to the row.
        /// </summary>
        private bool isInitializing;
        private int _TipRadIdx;
        /// <summary>
        /// These are stored only when validation finds a match or after the reset in
        /// OtherCheckboxChanged. SetFieldsAndImages applies them again because rebuilding a list
        /// resets its selection.
        /// </summary>
        private int _InsertWidthIdx;
        private int _InsertThicknessIdx;
        private List<double> TipRadValues;
        /// <summary>
        /// Only one of these two is set, by whichever constructor ran, so every write to the row
        /// checks both for null.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;
        /// <summary>
        /// Supplies the rounding digits, the number format and the text-to-double parsing for the
        /// current unit mode.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        /// <summary>
        /// Loads the language from the config file before the labels are localized on Load. The
        /// subscription lets the parent's Other checkbox switch this control between dropdowns and
        /// free entry.
        /// </summary>
        public LthTlRectangleCtrl(ToolDefForm form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            this._ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;
            isLoaded = true;
        }

        /// <summary>
        /// Mirrors the other constructor but binds to the standalone form, so _ToolDefForm stays
        /// null.
        /// </summary>
        public LthTlRectangleCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            this._ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }

        /// <summary>
        /// Label texts are replaced here, after the constructor has initialized the language
        /// tables, so they override the designer texts.
        /// </summary>
        private void LthTlRectangleCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        private void InitLanguage()
        {
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblSize.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Size);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief);
        }

        /// <summary>
        /// Returns display text paired with a value. InchUnits 1 gives the two inch entries and any
        /// other value gives the two metric ones. An entry's position becomes the TipRadIdx that
        /// the other builders switch on.
        /// </summary>
        List<Tuple<string, double>> TipRadOptionValues()
        {
            List<Tuple<string, double>> tuples = new List<Tuple<string, double>> { };

            if (InchUnits == 1)
            {
                tuples.Add(Tuple.Create("1/32", 0.03125));
                tuples.Add(Tuple.Create("1/16", 0.0625));
            }
            else
            {
                tuples.Add(Tuple.Create("0.80", 0.8));
                tuples.Add(Tuple.Create("1.60", 1.6));
            }
            return tuples;
        }

        /// <summary>
        /// Builds the width choices from TipRadIdx. Indexes 0 and 1 give the same two entries,
        /// while any other index, such as -1 when nothing is selected, gives an empty list.
        /// </summary>
        List<Tuple<string, double>> InsertWidthOptionValues()
        {
            List<Tuple<string, double>> tuples = new List<Tuple<string, double>> { };

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        tuples.Add(Tuple.Create("1/2", 0.5));
                        tuples.Add(Tuple.Create("5/8", 0.625));
                        break;
                    case 1:
                        tuples.Add(Tuple.Create("1/2", 0.5));
                        tuples.Add(Tuple.Create("5/8", 0.625));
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
                        tuples.Add(Tuple.Create("12.70", 12.7));
                        tuples.Add(Tuple.Create("15.88", 15.88));
                        break;
                    case 1:
                        tuples.Add(Tuple.Create("12.70", 12.7));
                        tuples.Add(Tuple.Create("15.88", 15.88));
                        break;
                    default:
                        break;
                }
            }

            
            return tuples;
        }

        /// <summary>
        /// Depends on both TipRadIdx and InsertWidthIdx. For example, in inch mode width index 1
        /// gives 1/4 and 3/8 (0.25 and 0.375), while width index 0 gives 1/4 and 5/16. An unmatched
        /// index at either level gives an empty list.
        /// </summary>
        List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            List<Tuple<string, double>> tuples = new List<Tuple<string, double>> { };

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                tuples.Add(Tuple.Create("1/4", 0.25));
                                tuples.Add(Tuple.Create("5/16", 0.3125));
                                break;
                            case 1:
                                tuples.Add(Tuple.Create("1/4", 0.25));
                                tuples.Add(Tuple.Create("3/8", 0.375));
                                break;
                            default:
                                break;
                        }  // check insert width
                        break;
                    case 1:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                tuples.Add(Tuple.Create("1/4", 0.25));
                                tuples.Add(Tuple.Create("5/16", 0.3125));
                                break;
                            case 1:
                                tuples.Add(Tuple.Create("1/4", 0.25));
                                tuples.Add(Tuple.Create("3/8", 0.375));
                                break;
                            default:
                                break;
                        }  // check insert width
                        break;
                    default:
                        break;
                } // check tip rad
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                tuples.Add(Tuple.Create("6.35", 6.35));
                                tuples.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 1:
                                tuples.Add(Tuple.Create("6.35", 6.35));
                                tuples.Add(Tuple.Create("9.52", 9.52));
                                break;
                            default:
                                break;
                        }  // check insert width
                        break;

                    case 1:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                tuples.Add(Tuple.Create("6.35", 6.35));
                                tuples.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 1:
                                tuples.Add(Tuple.Create("6.35", 6.35));
                                tuples.Add(Tuple.Create("9.52", 9.52));
                                break;
                            default:
                                break;
                        }  // check insert width
                        break;
                    default:
                        break;
                } // check tip rad
            }

            return tuples;
        }

        /// <summary>
        /// Binding a new list normally selects its first entry and raises SelectedIndexChanged. So
        /// this call cascades: the tip radius handler rebuilds the width list, and the width
        /// handler rebuilds the thickness list. Item1 is shown and Item2 is the value.
        /// </summary>
        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> tuples = TipRadOptionValues();
            cboTipRad.DataSource = tuples;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        /// <summary>
        /// Called from the tip radius handler, so the width list always follows the current
        /// TipRadIdx.
        /// </summary>
        private void PopulateCboInsertWidth()
        {
            List<Tuple<string, double>> tuples = InsertWidthOptionValues();
            cboInsertWidth.DataSource = tuples;
            cboInsertWidth.DisplayMember = "Item1";
            cboInsertWidth.ValueMember = "Item2";
        }

        /// <summary>
        /// Called from the width handler; thickness is the last stage, so no list depends on it.
        /// </summary>
        private void PopulateCboInsertThickness()
        {
            List<Tuple<string, double>> tuples = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = tuples;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Written by the selection handlers and by ValidateComboBoxes, and read by the option
        /// builders to pick the dependent lists.
        /// </summary>
        public int TipRadIdx { get; set; }

        public int InsertThicknessIdx { get; set; }

        public int InsertWidthIdx { get; set; }

        /// <summary>
        /// The owner calls this after setting the value properties and InchUnits. The flag keeps
        /// the cascading handlers to list rebuilding only, and the finally clears it even if
        /// population throws; a flag left set would stop later user selections from reaching the
        /// row.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            isInitializing = true;
            try
            {
                PopulateCboTipRad();
                ValidateComboBoxes();
            }
            finally
            {
                isInitializing = false;
            }
            // Runs after the flag is cleared, so any selection change made here passes through the
            // full handlers.
            SetFieldsAndImages();
        }

        /// <summary>
        /// Chooses a layout from _ComboBoxesValid and refills the text boxes from the value
        /// properties in both modes, so hidden boxes are already current when the mode switches.
        /// </summary>
        public void SetFieldsAndImages()
        {
            if (_ComboBoxesValid)
            {
                cboTipRad.Visible = true;
                cboInsertWidth.Visible = true;
                cboInsertThickness.Visible = true;

                txtMthTipRad.Visible = false;
                txtMthInsertWidth.Visible = false;
                txtMthInsertLength.Visible = false;
                txtMthInsertThickness.Visible = false;

                lblSize.Visible = true;
                lblL.Visible = false;
                lblW.Visible = false;
                txtMthInsertLength.Visible = false;

            }
            else  // Other checkbox is checked or boxes are invalid
            {
                cboTipRad.Visible = false;
                cboInsertWidth.Visible = false;
                cboInsertThickness.Visible = false;

                txtMthTipRad.Visible = true;
                txtMthInsertWidth.Visible = true;
                txtMthInsertLength.Visible = true;
                txtMthInsertThickness.Visible = true;

                lblSize.Visible = false;
                lblL.Visible = true;
                lblW.Visible = true;
                txtMthInsertLength.Visible = true;

                // Keeps the parent's Other checkbox consistent with free-entry mode, on whichever
                // form was passed in.
                SetToolDefFormOtherBoxInvalid();
            }
            // Width is set before thickness because changing the width rebuilds the thickness list
            // and resets its selection. Example: with cached width 1 and thickness 1, setting
            // width repopulates thickness at index 0, and the next line then applies index 1.
            if (_ComboBoxesValid)
            {
                cboInsertWidth.SelectedIndex = _InsertWidthIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }

            // Each value is rounded and formatted for the unit mode by Utils before display.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertWidth.Text = Math.Round(InsertWidth, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));

        }

        private void SetToolDefFormOtherBoxInvalid()
        {
            if (this._ToolDefForm != null)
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
        /// radius, width, thickness, because each list depends on the index found before it. For
        /// example, metric TipRad 1.6 matches index 1. A stored width of 15.875 does not equal
        /// 15.88, so the control falls back to free entry. An unmatched stage keeps whatever index
        /// and selection the earlier cascade left.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadValid = false;
            bool insertWidthValid = false;
            bool insertThicknessValid = false;
            // The counter gives the position that foreach lacks; it is used only at the moment of
            // a match.
            int tipRadIdx = 0;

            foreach (var item in TipRadOptionValues())
            {
                if (TipRad == item.Item2)
                {
                    tipRadValid = true;
                    _TipRadIdx = tipRadIdx;
                    TipRadIdx = tipRadIdx;
                    // Setting SelectedIndex raises cboTipRad_SelectedIndexChanged. That handler
                    // rebuilds the width list, and outside the initial binding also writes
                    // TipRadius1 back to the row, before the width loop runs.
                    cboTipRad.SelectedIndex = tipRadIdx;
                    break;
                }
                tipRadIdx++;
            }

            int insertWidthIdx = 0;
            // The list is rebuilt from TipRadIdx, which holds the match found above or, when there
            // was none, its earlier value.
            foreach (var item in InsertWidthOptionValues())
            {
                if (InsertWidth == item.Item2)
                {
                    insertWidthValid = true;
                    _InsertWidthIdx = insertWidthIdx;
                    InsertWidthIdx = insertWidthIdx;
                    cboInsertWidth.SelectedIndex = insertWidthIdx;
                    break;
                }
                insertWidthIdx++;
            }

            int insertThicknessIdx = 0;
            foreach (var item in InsertThicknessOptionValues())
            {
                if (InsertThickness == item.Item2)
                {
                    insertThicknessValid = true;
                    _InsertThicknessIdx = insertThicknessIdx;
                    InsertThicknessIdx = insertThicknessIdx;
                    cboInsertThickness.SelectedIndex = insertThicknessIdx;
                    break;
                }
                insertThicknessIdx++;
            }
            // Dropdown mode requires all three stages to match; one miss sends the control to free
            // entry.
            ComboBoxesValid = tipRadValid && insertWidthValid && insertThicknessValid;
        }

        /// <summary>
        /// Both event handlers do the same work; which one is wired depends on the constructor
        /// used.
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
        /// Called after the parent form toggles its "other" checkbox. Checking it copies the
        /// displayed tip radius into free entry when the dropdowns hold a valid selection.
        /// Unchecking it re-matches the stored values, and ComboBoxesValid is then forced true
        /// even when the match failed: the dropdowns then show their own entries, which the row
        /// takes.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked)
            {
                if (ComboBoxesValid)
                {
                    // Takes the radius from the dropdown text only when the dropdowns were in use,
                    // so a value typed in free entry is kept. For example, the metric display text
                    // "1.60" gives 1.6.
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                }
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                ComboBoxesValid = false;
            }
            else
            {
                // Runs with isInitializing false, so any selection it changes also writes through
                // the handlers to the row.
                ValidateComboBoxes();
                OtherBoxChecked = false;
                if (!ComboBoxesValid)
                {
                    // The radius shown and the first width and thickness for it go to the row,
                    // and the indexes follow them, so none is stale.
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboInsertWidth_SelectedIndexChanged(cboInsertWidth, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    _InsertWidthIdx = InsertWidthIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                ComboBoxesValid = true;
            }
            // Refreshes the layout last, once ComboBoxesValid has settled for the new checkbox
            // state.
            SetFieldsAndImages();
        }

        /// <summary>
        /// Stores the index and rebuilds the width list before checking the initialization flag, so
        /// the cascade also runs during initialization. Outside it, the selected value goes to
        /// TipRadius1; for example, metric index 1 sets TipRad to 1.6 and TipRadius1 to 1.6.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInsertWidth();
            if (isInitializing)
            {
                return;
            }
            Tuple<string, double> selectedItem = (cboTipRad.SelectedItem as Tuple<string, double>);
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

        /// <summary>
        /// The width value is written to the row's InscribedCircle column; the write is skipped
        /// when the form's Row is null.
        /// </summary>
        private void cboInsertWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertWidthIdx = cboInsertWidth.SelectedIndex;
            PopulateCboInsertThickness();
            if (isInitializing)
            {
                return;
            }
            Tuple<string, double> selectedItem = (cboInsertWidth.SelectedItem as Tuple<string, double>);
            InsertWidth = selectedItem.Item2;

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["InscribedCircle"] = selectedItem.Item2;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["InscribedCircle"] = selectedItem.Item2;
            }

        }

        /// <summary>
        /// Writes the typed width straight to InscribedCircle without updating InsertWidth. Text
        /// that double.TryParse cannot read in the current culture leaves the row unchanged.
        /// </summary>
        private void txtMthInsertWidth_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                double value;
                if (!double.TryParse(txtMthInsertWidth.Text, out value))
                {
                    return;
                }
                if (this._ToolDefForm != null)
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
        /// No dropdown carries a length, so this handler is the only place that writes Length1.
        /// </summary>
        private void txtMthInsertLength_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                double value;
                if (!double.TryParse(txtMthInsertLength.Text, out value))
                {
                    return;
                }
                if (this._ToolDefForm != null)
                {
                    _ToolDefForm.Row["Length1"] = value;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["Length1"] = value;
                }
            }
        }

        /// <summary>
        /// Last stage of the cascade, so no list is rebuilt; outside initialization it writes the
        /// chosen value to the row's Thickness column.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;
            if (isInitializing)
            {
                return;
            }
            Tuple<string, double> selectedItem = (cboInsertThickness.SelectedItem as Tuple<string, double>);
            InsertThickness = selectedItem.Item2;

            if (isLoaded)
            {
                if (this._ToolDefForm != null)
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
        /// Writes to the same Thickness column as the thickness dropdown, so the last edit in
        /// either mode wins.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                double value;
                if (!double.TryParse(txtMthInsertThickness.Text, out value))
                {
                    return;
                }
                if (this._ToolDefForm != null)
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
        /// Back relief is entered as text in both modes and goes to the row's BackRelief column.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                double value;
                if (!double.TryParse(txtMthBackRelief.Text, out value))
                {
                    return;
                }
                if (this._ToolDefForm != null)
                {
                    _ToolDefForm.Row["BackRelief"] = value;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = value;
                }
            }
        }


        #region Properties
        public double BackRelief { get; set; }

        public double TipRad { get; set; }

        public double InsertWidth { get; set; }

        public double InsertLength { get; set; }

        public double InsertThickness { get; set; }

        /// <summary>
        /// 1 selects the inch option lists and any other value the metric ones; it is also passed
        /// to Utils for rounding and formatting.
        /// </summary>
        public int InchUnits { get; set; }

        /// <summary>
        /// The setter only stores the value; the layout changes only when SetFieldsAndImages runs.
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
        /// Holds the last state reported by the parent's checkbox event.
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
        #endregion // Properties

        #region Events

        // declare events
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        #endregion
    }
}
