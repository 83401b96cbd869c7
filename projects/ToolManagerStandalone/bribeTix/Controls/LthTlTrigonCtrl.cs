/*
 * Edits four tool dimensions on a host tool definition form: tip radius, inscribed circle
 * diameter, thickness and back relief. Each value is written into the host form's Row under a
 * fixed column name. Standard sizes come from three cascading lists in inch or metric units: the
 * tip radius index picks which diameters are offered, and the tip radius and diameter indices
 * together pick the thickness. InitializeFieldsAndImages must run after the stored values and
 * InchUnits are set. It binds the lists, matches the values against them, and shows combo boxes
 * when all three match; otherwise it shows free-entry text boxes and checks the host's Other box,
 * whose later toggling switches between the two modes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using ToolManager.FileSystem;
using ToolManager.Lang;

using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class LthTlTrigonCtrl : UserControl
    {
        /// <summary>
        /// Positions within the lists currently bound to the three combos; each handler updates its
        /// own on every selection change, including those raised by rebinding. InscribedDiaIdx
        /// counts within the list for the current TipRadIdx, so in inch mode index 1 means 1/4
        /// under tip index 0 but 1/2 under tip index 1.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int InscribedDiaIdx { get; set; }
        public int InsertThicknessIdx { get; set; }
        
        /// <summary>
        /// Values in the current units; the caller sets them before InitializeFieldsAndImages, and
        /// the combo handlers and text box Leave handlers overwrite them with each pick or parsed
        /// entry.
        /// </summary>
        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double InscribedDia { get; set; }
        public double InsertThickness { get; set; }
        
        /// <summary>
        /// Only 1 selects the inch lists; any other value, not just 0, selects the metric ones.
        /// Also passed to Utils to choose rounding digits and number format.
        /// </summary>
        public int InchUnits { get; set; }

        /// <summary>
        /// Parses and formats numbers for the units in InchUnits.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        //  ComboBox event handling
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        // Data members
        private bool _ComboBoxesValid = false;
        private bool _OtherCheckboxChecked = false;

        /// <summary>
        /// Set by both constructors, so the Leave handlers and the thickness handler's record write
        /// act from construction on.
        /// </summary>
        private bool isLoaded;
        // True while InitializeFieldsAndImages binds and matches the lists: the combo handlers
        // then rebuild the dependent lists only and leave the values and the record alone.
        private bool isInitializing;
        /// <summary>
        /// Indices found by ValidateComboBoxes, or adopted in OtherCheckboxChanged, kept apart from
        /// the public ones that cascading rebinds reset; SetFieldsAndImages reselects the diameter
        /// and thickness combos from the last two.
        /// </summary>
        private int _TipRadIdx;
        private int _InscribedDiaIdx;
        private int _InsertThicknessIdx;

        private List<double> TipRadValues;

        //  Properties
        public bool ComboBoxesValid
        {
            // True only when the stored tip radius, diameter and thickness each matched a list
            // entry; the setter just stores, raising nothing, so what is shown changes only when
            // SetFieldsAndImages runs.
            get { return _ComboBoxesValid; }
            set
            {
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;
                }
            }
        }
        public bool OtherBoxChecked
        {
            // Mirrors the host's Other check box as last reported by its event; the setter just
            // stores.
            get { return _OtherCheckboxChecked; }
            set
            {
                if (_OtherCheckboxChecked != value)
                {
                    _OtherCheckboxChecked = value;
                }
            }
        }

        // Form object
        ToolDefForm _ToolDefForm;
        /// <summary>
        /// Each constructor sets one of these two references and leaves the other null, which is
        /// why every record write checks both.
        /// </summary>
        ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// Loads the UI language from the config file's Language record and subscribes to the
        /// host's Other check box, so toggling it switches this control between list and free
        /// entry.
        /// </summary>
        public LthTlTrigonCtrl(ToolDefForm form)
        {
            InitializeComponent();

            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);

            isLoaded = true;
        }

        /// <summary>
        /// Same setup as the other constructor, for the standalone host form.
        /// </summary>
        public LthTlTrigonCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();

            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);

            isLoaded = true;
        }

        /// <summary>
        /// Label texts are replaced at load with strings for the loaded language, overriding the
        /// designer's defaults.
        /// </summary>
        private void LthTlTrigonCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        // Language Strings
        private void InitLanguage()
        {
            lblTipRad.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipRad);                   // " = Tip Radius
            lblInscribedDia.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.InscribedCircle);            // " = Inscribed Dia.
            lblInsertThickness.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Thickness);            // " = Thickness
            lblBackRelief.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.BackRelief);             // " = Back Relief
        }

        /// <summary>
        /// The three standard tip radii. In inch mode the display text is a fraction and the value
        /// its decimal, so "1/32" is 0.03125; the combos display Item1 and bind Item2 as the value.
        /// </summary>
        List<Tuple<string, double>> TipRadOptionValues()
        {
            var result = new List<Tuple<string, double>>();

            if (InchUnits == 1) //  0=Metric, 1=Inch
            {
                result.Add(Tuple.Create("1/64", 0.015625));
                result.Add(Tuple.Create("1/32", 0.03125));
                result.Add(Tuple.Create("3/64", 0.046875));
            }
            else
            {
                result.Add(Tuple.Create("0.40", 0.4));
                result.Add(Tuple.Create("0.80", 0.8));
                result.Add(Tuple.Create("1.20", 1.2));
            }

            return result;
        }

        /// <summary>
        /// Diameters offered shrink as the tip radius grows: index 0 offers three, 1 offers two, 2
        /// only the largest. Any other index, such as -1 with nothing selected, yields an empty
        /// list.
        /// </summary>
        List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            var result = new List<Tuple<string, double>>();

            if (InchUnits == 1) //  0=Metric, 1=Inch
            {
                switch ( TipRadIdx )
                {
                    case 0 :
                    {
                        result.Add(Tuple.Create("3/16", 0.1875));
                        result.Add(Tuple.Create("1/4", 0.25));
                        result.Add(Tuple.Create("1/2", 0.5));
                        break;
                    }

                    case 1 :
                    {
                        result.Add(Tuple.Create("1/4", 0.25));
                        result.Add(Tuple.Create("1/2", 0.5));
                        break;
                    }

                    case 2 :
                    {
                        result.Add(Tuple.Create("1/2", 0.5));
                        break;
                    }

                    default :
                    {
                        break;
                    }
                }
            }
            else
            {
                switch ( TipRadIdx )
                {
                    case 0:
                    {
                        result.Add(Tuple.Create("4.76", 4.76));
                        result.Add(Tuple.Create("6.35", 6.35));
                        result.Add(Tuple.Create("12.70", 12.7));
                        break;
                    }

                    case 1:
                    {
                        result.Add(Tuple.Create("6.35", 6.35));
                        result.Add(Tuple.Create("12.70", 12.7));
                        break;
                    }

                    case 2:
                    {
                        result.Add(Tuple.Create("12.70", 12.7));
                        break;
                    }

                    default:
                    {
                    break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// One thickness per pair of tip radius index and diameter index; at tip index 2 the
        /// diameter index is ignored. Metric example: tip index 1 (0.80) with diameter index 1,
        /// which is 12.70 in that list, gives 4.76. A pair outside the table gives an empty list.
        /// </summary>
        List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            var result = new List<Tuple<string, double>>();

            if (InchUnits == 1) //  0=Metric, 1=Inch
            {
                switch ( TipRadIdx )
                {
                    case 0 :
                    {
                        switch ( InscribedDiaIdx )
                        {
                            case 0 :
                            {
                                result.Add(Tuple.Create("0.078", 0.078));
                                break;
                            }
                            case 1 :
                            {
                                result.Add(Tuple.Create("3/32", 0.09375));
                                break;
                            }
                            case 2 :
                            {
                                result.Add(Tuple.Create("3/16", 0.1875));
                                break;
                            }
                            default :
                            {
                                break;
                            }
                        }
                        break;
                    }

                    case 1 :
                    {
                        switch ( InscribedDiaIdx )
                        {
                            case 0 :
                            {
                                result.Add(Tuple.Create("5/32", 0.15625));    // INCH = 5/32
                                break;
                            }
                            case 1 :
                            {
                                result.Add(Tuple.Create("3/16", 0.1875));
                                break;
                            }
                            default :
                            {
                                break;
                            }
                        }
                        break;
                    }

                    case 2 :
                    {
                        result.Add(Tuple.Create("3/16", 0.1875));
                        break;
                    }

                    default :
                    {
                        break;
                    }
                }
            }
            else
            {
                switch ( TipRadIdx )
                {
                    case 0:
                    {
                        switch (InscribedDiaIdx)
                        {
                            case 0 :
                            {
                                result.Add(Tuple.Create("1.98", 1.98));
                                break;
                            }
                            case 1 :
                            {
                                result.Add(Tuple.Create("2.38", 2.38));
                                break;
                            }
                            case 2 :
                            {
                                result.Add(Tuple.Create("4.76", 4.76));
                                break;
                            }
                            default :
                            {
                                break;
                            }
                        }
                        break;
                    }

                    case 1:
                    {
                        switch (InscribedDiaIdx)
                        {
                            case 0 :
                            {
                                result.Add(Tuple.Create("3.97", 3.97));
                                break;
                            }
                            case 1 :
                            {
                                result.Add(Tuple.Create("4.76", 4.76));
                                break;
                            }
                            default :
                            {
                            break;
                            }
                        }
                        break;
                    }

                    case 2:
                    {
                        result.Add(Tuple.Create("4.76", 4.76));
                        break;
                    }

                    default:
                    {
                    break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The flag stops the binding cascade from writing first entries into the values and the
        /// record while the lists are built and matched. Once it is cleared, SetFieldsAndImages
        /// reselects the diameter and thickness, and those selection changes can write to the
        /// record.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            isInitializing = true;
            PopulateCboTipRad();

            ValidateComboBoxes();
            isInitializing = false;

            SetFieldsAndImages();
        }

        /// <summary>
        /// Binding a new DataSource changes the selection, which raises SelectedIndexChanged and
        /// cascades into the dependent lists, and into the record except while initializing.
        /// </summary>
        private void PopulateCboTipRad()
        {
            var tipRadValues = TipRadOptionValues();
            cboTipRad.DataSource = tipRadValues;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        /// <summary>
        /// Rebinding this list raises its SelectedIndexChanged, which sets InscribedDiaIdx and then
        /// rebinds the thickness list.
        /// </summary>
        private void PopulateCboInscribedDia()
        {
            var inscribedDiaValues = InscribedDiaOptionValues();
            cboInscribedDia.DataSource = inscribedDiaValues;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }
        /// <summary>
        /// Called from the diameter handler after it sets InscribedDiaIdx, which the thickness
        /// table reads.
        /// </summary>
        private void PopulateCboInsertThickness()
        {
            var insertThicknessValues = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = insertThicknessValues;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Back relief has no list, so its text box stays visible in both modes.
        /// </summary>
        public void SetFieldsAndImages()
        {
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
                cboTipRad.Visible = false;
                cboInscribedDia.Visible = false;
                cboInsertThickness.Visible = false;

                txtMthTipRad.Visible = true;
                txtMthInscribedDia.Visible = true;
                txtMthInsertThickness.Visible = true;

                SetToolDefFormOtherBoxInvalid();
            }

            // Diameter goes first, because selecting it rebinds the thickness list and resets that
            // selection; the thickness index is applied afterwards. Both indices fit, since
            // ValidateComboBoxes found them in these same lists.
            if (_ComboBoxesValid)
            {
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }

            // The text boxes are refreshed in both modes, so switching to free entry shows the
            // current values, rounded and formatted by Utils for the units.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        private void SetToolDefFormOtherBoxInvalid()
        {
            if (_ToolDefForm != null)
            {
                _ToolDefForm.chkOther.Checked = true;   // CheckBox changed event will also fire on ToolDefForm
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked = true;
            }
        }

        /// <summary>
        /// Matches each stored value against its list by exact double equality, in tip, diameter,
        /// thickness order, since each list depends on the indices found before it. A stored 0.8
        /// matches the metric "0.80" entry, while 0.8001 matches nothing.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadValid = false;
            bool inscribedDiaValid = false;
            bool insertThicknessValid = false;
            // These copies are needed because, outside initialization, selecting the tip radius
            // rebinds the diameter list. Its handler then overwrites InscribedDia, and in turn
            // InsertThickness, with first entries; the searches and the restore below use the
            // copies.
            double inscribedDia = InscribedDia;
            double insertThickness = InsertThickness;

            var tipRadValues = TipRadOptionValues();

            // index counts the position within the list being searched and is reset before each
            // search.
            int index = 0;
            foreach (var item in tipRadValues)
            {
                if (TipRad == item.Item2)
                {
                    tipRadValid = true;

                    _TipRadIdx = index;
                    TipRadIdx = index;

                    // Selecting the item raises SelectedIndexChanged, which rebuilds the inscribed
                    // circle list from the new index and, except while initializing, writes the
                    // value back to the record.
                    cboTipRad.SelectedIndex = index;
                    
                    break; // Exit loop after finding the matching item
                }
                index++;
            }

            // Built from TipRadIdx, which is the match just found or, when no tip radius matched,
            // whatever the combo handler last stored.
            var inscribedDiaValues = InscribedDiaOptionValues();

            index = 0;
            foreach (var item in inscribedDiaValues)
            {
                if (inscribedDia == item.Item2)
                {
                    inscribedDiaValid = true;

                    _InscribedDiaIdx = index;
                    InscribedDiaIdx = index;

                    cboInscribedDia.SelectedIndex = index;
                    
                    break; // Exit loop after finding the matching item
                }
                index++;
            }

            var insertThicknessValues = InsertThicknessOptionValues();

            index = 0;
            foreach (var item in insertThicknessValues)
            {
                if (insertThickness == item.Item2)
                {
                    insertThicknessValid = true;

                    _InsertThicknessIdx = index;
                    InsertThicknessIdx = index;

                    cboInsertThickness.SelectedIndex = index;
                    
                    break; // Exit loop after finding the matching item
                }
                index++;
            }

            // Puts back the values the cascading handlers may have replaced during the selections
            // above.
            InscribedDia = inscribedDia;
            InsertThickness = insertThickness;

            // A single miss makes the whole set invalid, which sends the control to free entry.
            if (tipRadValid & inscribedDiaValid & insertThicknessValid )
            {
                ComboBoxesValid = true;
            }
            else
            {
                ComboBoxesValid = false;
            }
        }

        /// <summary>
        /// Both host kinds report the new check state the same way; it is stored before
        /// OtherCheckboxChanged reads it.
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
        /// When Other is checked while the standard lists are in use, the current combo text is carried into the tip radius text box so
        /// free entry starts from the last standard pick. When it is cleared, the stored values are
        /// checked again against the standard lists; where they do not all match, the combos show
        /// their own entries and the record takes them.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked)
            {
                if (ComboBoxesValid)
                {
                    // Parsed from the shown text, which in inch mode is a fraction such as "1/32",
                    // not from the combo's bound value.
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                    txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                }

                OtherBoxChecked = true;
                // Marking the lists invalid makes SetFieldsAndImages show the text boxes.
                ComboBoxesValid = false;
            }
            else
            {
                // Runs outside initialization, so selecting matched entries also writes them into
                // the record through the handlers.
                ValidateComboBoxes();
                OtherBoxChecked = false;
                if (!ComboBoxesValid)
                {
                    // No standard entry matches every value: the combos come back on the tip radius
                    // they show and the first entries for it, which the record takes, so no index
                    // is stale.
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboInscribedDia_SelectedIndexChanged(cboInscribedDia, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    // SetFieldsAndImages selects from the private indices, so they take the
                    // positions the handler calls just stored.
                    _InscribedDiaIdx = InscribedDiaIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                // Set true even when validation failed, since the handler calls above have made
                // the values and the record agree with what the combos show.
                ComboBoxesValid = true;
            }

            SetFieldsAndImages();
        }

        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before rebinding because InscribedDiaOptionValues reads it. Metric example:
            // picking index 1 (0.80) binds 6.35 and 12.70; the diameter handler then takes the
            // first, 6.35, and binds the thickness list to 3.97.
            TipRadIdx = cboTipRad.SelectedIndex;

            PopulateCboInscribedDia();
            // The dependent list is rebuilt even while initializing, so the combo holds the list
            // that validation later selects in; only the value and record writes are skipped.
            if (isInitializing)
            {
                return;
            }

            var selectedTipRad = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = selectedTipRad.Item2;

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
        /// Free-entry path: any number that parses is stored and written without checking the
        /// standard lists. Text that does not parse as a double in the current culture leaves the
        /// value and record unchanged.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                double value;
                if (!double.TryParse(txtMthTipRad.Text, out value))
                {
                    return;
                }
                TipRad = value;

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

        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before rebinding because the thickness table reads it.
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;

            PopulateCboInsertThickness();
            if (isInitializing)
            {
                return;
            }

            var selectedInscribedDia = (Tuple<string, double>)cboInscribedDia.SelectedItem;
            InscribedDia = selectedInscribedDia.Item2;

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
            }
        }

        /// <summary>
        /// Same parse-and-store as the tip radius text box, into the InscribedCircle column.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                double value;
                if (!double.TryParse(txtMthInscribedDia.Text, out value))
                {
                    return;
                }
                InscribedDia = value;

                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
                }
            }
        }

        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Last in the cascade, so it rebuilds no list.
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;
            if (isInitializing)
            {
                return;
            }

            var selectedInsertThickness = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = selectedInsertThickness.Item2;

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
        /// Same parse-and-store as the tip radius text box, into the Thickness column.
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
                InsertThickness = value;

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
        /// Back relief has no standard list, so this text box is its only way into the record;
        /// unparsable text is ignored.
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
                BackRelief = value;

                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["BackRelief"] = BackRelief;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = BackRelief;
                }
            }
        }
    }
}
