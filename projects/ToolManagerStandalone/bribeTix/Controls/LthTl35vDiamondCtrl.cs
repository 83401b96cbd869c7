/*
 * Edits four dimensions of a tool record (tip radius, inscribed diameter, thickness and back
 * relief) held in the Row of whichever owning form built the control. The first three are offered
 * as cascading combo boxes when the stored values match table entries, and as free text boxes when
 * they do not or when the form's Other box is checked; back relief is edited as text in both
 * modes. The caller sets InchUnits and the dimension properties, then calls
 * InitializeFieldsAndImages, which binds the tables, matches the values to indexes and shows one
 * set of inputs. The tip radius index picks the diameter list, and both indexes pick the
 * thickness. Selection and leave handlers write values into the form's Row, and the form's
 * OtherCheckboxChanged event switches modes.
 */
using LORLEVEX.Controls.Library;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class LthTl35vDiamondCtrl : UserControl
    {
        /// <summary>
        /// True when the stored tip radius, inscribed diameter and thickness each matched a table
        /// entry, so SetFieldsAndImages shows the combo boxes; false makes it show the text boxes
        /// instead.
        /// </summary>
        private bool _ComboBoxesValid;
        /// <summary>
        /// Position in the tip radius table. InscribedDiaOptionValues and
        /// InsertThicknessOptionValues read it to pick their lists, so it must be current before
        /// either list is rebuilt; a value outside 0 to 5 gives empty lists.
        /// </summary>
        public int TipRadIdx { get; set; }
        /// <summary>
        /// Position in the diameter list for the current tip radius; together with TipRadIdx it
        /// picks the thickness list, which is empty when this is outside that list's range.
        /// </summary>
        public int InscribedDiaIdx { get; set; }
        /// <summary>
        /// Every thickness list holds at most one entry, so a matched thickness always has index 0.
        /// </summary>
        public int InsertThicknessIdx { get; set; }
        /// <summary>
        /// Backing field for OtherBoxChecked: the owning form's Other checkbox state as last
        /// reported through its OtherCheckboxChanged event.
        /// </summary>
        private bool _OtherCheckboxChecked;
        /// <summary>
        /// Dimension values in the unit system chosen by InchUnits; ValidateComboBoxes compares
        /// them with the tables and SetFieldsAndImages writes them, rounded, into the text boxes.
        /// </summary>
        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double InscribedDia { get; set; }
        public double InsertThickness { get; set; }
        /// <summary>
        /// 1 selects the inch tables and any other value the metric ones; it is also passed to
        /// Utils for the rounding digits and format of the text boxes.
        /// </summary>
        public int InchUnits { get; set; }

        /// <summary>
        /// Supplies the rounding digits and format string for the text boxes, and turns combo box
        /// text back into a number when switching to free entry.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        /// <summary>
        /// Set true at the end of each constructor, so the guarded handlers ignore any event raised
        /// while InitializeComponent builds the controls.
        /// </summary>
        bool isLoaded = false;

        /// <summary>
        /// Indexes found by ValidateComboBoxes, kept apart from the public index properties;
        /// SetFieldsAndImages selects _InscribedDiaIdx and _InsertThicknessIdx once the lists have
        /// been rebound.
        /// </summary>
        private int _TipRadIdx;
        private int _InscribedDiaIdx;
        private int _InsertThicknessIdx;
        /// <summary>
        /// Only one of these two is set, by whichever constructor runs; every record write checks
        /// both, so it reaches just that form.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Assigning this stores the flag and raises nothing; the inputs on screen change only when
        /// SetFieldsAndImages runs.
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
        /// Like ComboBoxesValid, assigning this only stores the flag and does not touch the form's
        /// checkbox.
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
        /// Loads the language from the configuration file's Language record before Load reads the
        /// label strings, and subscribes to the form's Other checkbox so its changes switch this
        /// control's mode.
        /// </summary>
        public LthTl35vDiamondCtrl(ToolDefForm form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);
            isLoaded = true;
        }

        /// <summary>
        /// Same as the other constructor but bound to the standalone form; _ToolDefForm stays null.
        /// </summary>
        public LthTl35vDiamondCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);
            isLoaded = true;
        }

        /// <summary>
        /// The labels get their translated text when the control loads, replacing the designer's
        /// text.
        /// </summary>
        private void LthTl35vDiamondCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        /// <summary>
        /// Each label takes the tool label string for its field from the language set up in the
        /// constructor.
        /// </summary>
        private void InitLanguage()
        {
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief);
        }

        /// <summary>
        /// The tip radius order is part of a contract. Its position is the TipRadIdx key used by
        /// the two tables below, so inserting or reordering entries changes which diameters and
        /// thicknesses are offered. Both lists have six entries (0 to 5), each metric radius at the
        /// position of its inch size.
        /// </summary>
        private List<Tuple<string, double>> TipRadOptionValues()
        {
            List<Tuple<string, double>> nameValuePairs = new List<Tuple<string, double>>();
            // Item1 is the text shown in the combo box and Item2 the value compared with TipRad,
            // so inch sizes can be shown as fractions while matching on decimals.
            if (InchUnits == 1)
            {
                nameValuePairs.Add(Tuple.Create("0.004", 0.004d));
                nameValuePairs.Add(Tuple.Create("0.008", 0.008d));
                nameValuePairs.Add(Tuple.Create("1/64", 0.015625d));
                nameValuePairs.Add(Tuple.Create("1/32", 0.03125d));
                nameValuePairs.Add(Tuple.Create("3/64", 0.046875d));
                nameValuePairs.Add(Tuple.Create("1/16", 0.0625d));
            }
            else
            {
                nameValuePairs.Add(Tuple.Create("0.10", 0.1d));
                nameValuePairs.Add(Tuple.Create("0.20", 0.2d));
                nameValuePairs.Add(Tuple.Create("0.40", 0.4d));
                nameValuePairs.Add(Tuple.Create("0.80", 0.8d));
                nameValuePairs.Add(Tuple.Create("1.20", 1.2d));
                nameValuePairs.Add(Tuple.Create("1.60", 1.6d));
            }

            return nameValuePairs;
        }

        /// <summary>
        /// Returns the diameters offered for TipRadIdx. Example: inch and TipRadIdx 2 (1/64) give
        /// 1/4, 3/8 and 1/2, so InscribedDiaIdx 2 means 0.5. An index outside 0 to 5 returns an
        /// empty list.
        /// </summary>
        private List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            List<Tuple<string, double>> nameValuePairs = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        nameValuePairs.Add(Tuple.Create("3/8", 0.375d));
                        break;
                    case 1:
                        nameValuePairs.Add(Tuple.Create("1/4", 0.25d));
                        nameValuePairs.Add(Tuple.Create("3/8", 0.375d));
                        break;
                    case 2:
                        nameValuePairs.Add(Tuple.Create("1/4", 0.25d));
                        nameValuePairs.Add(Tuple.Create("3/8", 0.375d));
                        nameValuePairs.Add(Tuple.Create("1/2", 0.5d));
                        break;
                    case 3:
                        nameValuePairs.Add(Tuple.Create("1/4", 0.25d));
                        nameValuePairs.Add(Tuple.Create("3/8", 0.375d));
                        nameValuePairs.Add(Tuple.Create("1/2", 0.5d));
                        break;
                    case 4:
                        nameValuePairs.Add(Tuple.Create("3/8", 0.375d));
                        nameValuePairs.Add(Tuple.Create("1/2", 0.5d));
                        break;
                    case 5:
                        nameValuePairs.Add(Tuple.Create("3/8", 0.375d));
                        break;
                }

            }
            else
            {
                // The metric lists mirror the inch ones entry for entry, so an InscribedDiaIdx
                // names the same position in either unit system.
                switch (TipRadIdx)
                {
                    case 0:
                        nameValuePairs.Add(Tuple.Create("9.52", 9.52d));
                        break;
                    case 1:
                        nameValuePairs.Add(Tuple.Create("6.35", 6.35d));
                        nameValuePairs.Add(Tuple.Create("9.52", 9.52d));
                        break;
                    case 2:
                        nameValuePairs.Add(Tuple.Create("6.35", 6.35d));
                        nameValuePairs.Add(Tuple.Create("9.52", 9.52d));
                        nameValuePairs.Add(Tuple.Create("12.70", 12.70d));
                        break;
                    case 3:
                        nameValuePairs.Add(Tuple.Create("6.35", 6.35d));
                        nameValuePairs.Add(Tuple.Create("9.52", 9.52d));
                        nameValuePairs.Add(Tuple.Create("12.70", 12.70d));
                        break;
                    case 4:
                        nameValuePairs.Add(Tuple.Create("9.52", 9.52d));
                        nameValuePairs.Add(Tuple.Create("12.70", 12.70d));
                        break;
                    case 5:
                        nameValuePairs.Add(Tuple.Create("9.52", 9.52d));
                        break;
                }
            }

            return nameValuePairs;
        }

        /// <summary>
        /// Picks one thickness by TipRadIdx and then InscribedDiaIdx, or none when either index
        /// lies outside the table. Example: inch, TipRadIdx 1 and InscribedDiaIdx 1 (3/8) give
        /// 3/16, value 0.1875.
        /// </summary>
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            List<Tuple<string, double>> nameValuePairs = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                        }
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("1/8", 0.125d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                        }
                        break;
                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("1/8", 0.125d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                            case 2:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                        }
                        break;
                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("1/8", 0.125d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                            case 2:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                        }
                        break;
                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                        }
                        break;
                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("3/16", 0.1875d));
                                break;
                        }
                        break;
                }

            }
            else
            {
                // The metric thicknesses sit at the same positions as the inch ones, so the same
                // index pair selects the corresponding entry.
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                        }
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("3.17", 3.17d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                        }
                        break;
                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("3.17", 3.17d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                            case 2:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                        }
                        break;
                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("3.17", 3.17d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                            case 2:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                        }
                        break;
                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                            case 1:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                        }
                        break;
                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                nameValuePairs.Add(Tuple.Create("4.76", 4.76d));
                                break;
                        }
                        break;
                }
            }


            return nameValuePairs;
        }

        /// <summary>
        /// Must run after InchUnits and the dimension properties are set. The first bindings below
        /// use whatever TipRadIdx and InscribedDiaIdx held beforehand, which may belong to a
        /// different tip radius than the one matched next.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            //Remove combobox events so no RecalcTool after loading the control field data and images
            cboTipRad.SelectedIndexChanged -= new EventHandler(cboTipRad_SelectedIndexChanged);
            cboInscribedDia.SelectedIndexChanged -= new EventHandler(cboInscribedDia_SelectedIndexChanged);
            cboInsertThickness.SelectedIndexChanged -= new EventHandler(cboInsertThickness_SelectedIndexChanged);

            // All three lists are bound before matching, so that ValidateComboBoxes has items to
            // select in.
            PopulateCboTipRad();
            PopulateCboInscribedDia();
            PopulateCboInsertThickness();
            // Matches the stored values and updates the index properties that the second round of
            // binding reads.
            ValidateComboBoxes();
            // The diameter and thickness lists were bound for the previous indexes; they are
            // rebound for the ones just found, and SetFieldsAndImages selects in them.
            PopulateCboInscribedDia();
            PopulateCboInsertThickness();

            // Shows one set of inputs and selects the matched entries; the handlers are still
            // detached, so none of this is written to the record.
            SetFieldsAndImages();

            // Reattached after all the selections above, so the handlers only see later changes.
            cboTipRad.SelectedIndexChanged += new EventHandler(cboTipRad_SelectedIndexChanged);
            cboInscribedDia.SelectedIndexChanged += new EventHandler(cboInscribedDia_SelectedIndexChanged);
            cboInsertThickness.SelectedIndexChanged += new EventHandler(cboInsertThickness_SelectedIndexChanged);
        }

        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> optionValues = TipRadOptionValues();
            // Binding a new list replaces the items; SelectedItem is then the whole Tuple, which
            // the handlers cast back to read Item2.
            cboTipRad.DataSource = optionValues;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        private void PopulateCboInscribedDia()
        {
            // Reads TipRadIdx through InscribedDiaOptionValues, so that index must be set before
            // this call.
            List<Tuple<string, double>> optionValues = InscribedDiaOptionValues();
            cboInscribedDia.DataSource = optionValues;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }

        private void PopulateCboInsertThickness()
        {
            // Reads both TipRadIdx and InscribedDiaIdx through InsertThicknessOptionValues.
            List<Tuple<string, double>> optionValues = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = optionValues;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Applies the current mode and values without matching anything: it reads
        /// _ComboBoxesValid, the two matched private indexes and the dimension properties.
        /// </summary>
        public void SetFieldsAndImages()
        {
            string inchNumFmt = Properties.Resources.InchNumFmt;
            string mmNumFmt = null;

            if (InchUnits == 0)
            {
                mmNumFmt = Properties.Resources.MMNumFmt;
            }

            //Show textbox if combobox invalid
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
                // Free-entry mode: the combo boxes are hidden and the owning form's Other box is
                // checked to match.
                cboTipRad.Visible = false;
                cboInscribedDia.Visible = false;
                cboInsertThickness.Visible = false;

                txtMthTipRad.Visible = true;
                txtMthInscribedDia.Visible = true;
                txtMthInsertThickness.Visible = true;

                SetToolDefFormOtherBoxInvalid();
            }

            if (_ComboBoxesValid)
            {
                // An index beyond the bound list throws here; the exception is swallowed and the
                // combo box keeps its previous selection.
                try
                {
                    cboInscribedDia.SelectedIndex = this._InscribedDiaIdx;
                }
                catch(Exception ex)
                {
                    ;
                }
                // A matched thickness is index 0, since every thickness list holds at most one
                // entry.
                cboInsertThickness.SelectedIndex = this._InsertThicknessIdx;
            }

            //Text box entries
            txtMthTipRad.Text = (Math.Round(TipRad, Utils.RoundNum(this.InchUnits))).ToString(Utils.UnitsFormat(this.InchUnits));
            // The text boxes are filled in both modes, so switching to free entry shows the
            // current values rounded for InchUnits.
            txtMthInscribedDia.Text = (Math.Round(InscribedDia, Utils.RoundNum(this.InchUnits))).ToString(Utils.UnitsFormat(this.InchUnits));
            txtMthInsertThickness.Text = (Math.Round(InsertThickness, Utils.RoundNum(this.InchUnits))).ToString(Utils.UnitsFormat(this.InchUnits));
            // Back relief has no combo box and is refreshed here on every call.
            txtMthBackRelief.Text = (Math.Round(BackRelief, Utils.RoundNum(this.InchUnits))).ToString(Utils.UnitsFormat(this.InchUnits));
        }

        /// <summary>
        /// Matches each stored value to its table by exact double equality, so a value must equal
        /// the listed literal: a tip radius stored as 0.0156 inch does not match 1/64 (0.015625),
        /// and the control falls back to the text boxes. Each search uses the indexes set by the
        /// one before it.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadValid = false;
            bool inscribedDiaValid = false;
            bool insertThicknessValid = false;

            int i = 0;
            // TipRadIdx is updated as soon as the radius matches, so the diameter search below
            // uses the list for the new radius; without a match the old TipRadIdx stays and picks
            // that list.
            foreach (Tuple<string, double> nameValuePair in TipRadOptionValues())
            {
                if (TipRad == nameValuePair.Item2)
                {
                    tipRadValid = true;
                    this._TipRadIdx = i;
                    this.TipRadIdx = i;
                    // Handlers are detached when this runs from InitializeFieldsAndImages; from
                    // OtherCheckboxChanged they are attached, and a changed index runs
                    // cboTipRad_SelectedIndexChanged, which writes the record and rebinds the
                    // diameter list.
                    cboTipRad.SelectedIndex = i;
                    break;
                }
                i++;
            }
            i = 0;
            foreach (Tuple<string, double> nameValuePair in InscribedDiaOptionValues())
            {
                if (InscribedDia == nameValuePair.Item2)
                {
                    inscribedDiaValid = true;
                    _InscribedDiaIdx = i;
                    InscribedDiaIdx = i;
                    // cboInscribedDia may still hold the list for the previous tip radius.
                    // Example: a previous TipRadIdx 0 bound one entry (3/8); a stored radius of
                    // 1/32 and diameter of 1/2 match index 2, selecting 2 throws, index 0 is
                    // selected and logged, while both indexes still record 2.
                    try
                    {
                        cboInscribedDia.SelectedIndex = i;
                    }
                    catch (Exception e)
                    {
                        cboInscribedDia.SelectedIndex = 0;
                        _logger.Error($"Wrong InscribedDiaIdx for {nameValuePair}");
                    }
                    break;
                }
                i++;
            }
            i = 0;
            foreach (Tuple<string, double> nameValuePair in InsertThicknessOptionValues())
            {
                if (InsertThickness == nameValuePair.Item2)
                {
                    insertThicknessValid = true;
                    _InsertThicknessIdx = i;
                    InsertThicknessIdx = i;
                    cboInsertThickness.SelectedIndex = i;
                    break;
                }
                i++;
            }
            // All three searches run whatever the result; any single miss sends the whole control
            // to free entry, though the indexes of the fields that matched are still updated.
            ComboBoxesValid = tipRadValid & inscribedDiaValid & insertThicknessValid;
        }

        /// <summary>
        /// Called whenever the combo boxes cannot be used, so the owning form's Other box shows
        /// free entry.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            if (_ToolDefForm != null)
                _ToolDefForm.chkOther.Checked = true;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.chkOther.Checked = true;
        }

        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            // The new state is stored before OtherCheckboxChanged reads it; the standalone form's
            // handler below does the same.
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// Called for either owning form's Other checkbox. Checking it while the combo boxes are in
        /// use copies the displayed tip radius into the text box, and switches to free entry.
        /// Unchecking it re-matches the stored values against the tables, then shows the combo
        /// boxes even if no match was found; the record then takes the entries they show.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            try
            {
                if (OtherBoxChecked)
                {
                    // Only the tip radius is carried from the combo box text, and only from the
                    // combo boxes in use. Inscribed diameter and thickness keep their current
                    // property values, which SetFieldsAndImages writes into the text boxes.
                    if (ComboBoxesValid)
                        TipRad = Utils.TextToDouble(cboTipRad.Text);
                    txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));

                    OtherBoxChecked = true;
                    // With this false, SetFieldsAndImages hides the combo boxes and checks the
                    // form's Other box, which the event has reported as checked.
                    ComboBoxesValid = false;
                }
                else
                {
                    // Handlers are attached on this path, so a selection made while matching can
                    // run them and write the record.
                    ValidateComboBoxes();
                    OtherBoxChecked = false;
                    if (!ComboBoxesValid)
                    {
                        // No standard entry matches every value: the combos come back on the tip
                        // radius they show and the first entries for it, which the record takes, so
                        // no index is stale.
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
            catch (Exception e)
            {
                // A failure is logged and SetFieldsAndImages is skipped for this change.
                _logger.Error(e);
            }

        }

        /// <summary>
        /// TipRadIdx is set before the diameter list is rebuilt because InscribedDiaOptionValues
        /// reads it; TipRad comes from the bound Tuple's value, not from the displayed text.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInscribedDia();
            Tuple<string, double> nameValuePair = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = nameValuePair.Item2;

            // The value goes into the TipRadius1 column of whichever form owns the control.
            if (_ToolDefForm != null)
                _ToolDefForm.Row["TipRadius1"] = TipRad;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
        }

        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    if (_ToolDefForm != null)
                        _ToolDefForm.Row["TipRadius1"] = Convert.ToDouble(txtMthTipRad.Text);
                    if (_ToolDefStandalone != null)
                        _ToolDefStandalone.Row["TipRadius1"] = Convert.ToDouble(txtMthTipRad.Text);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        /// <summary>
        /// Follows cboTipRad_SelectedIndexChanged one level down: InscribedDiaIdx first, since the
        /// thickness list reads it, then the InscribedCircle column.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            PopulateCboInsertThickness();
            Tuple<string, double> nameValuePair = (Tuple<string, double>)cboInscribedDia.SelectedItem;
            InscribedDia = nameValuePair.Item2;

            if (_ToolDefForm != null)
                _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
        }

        /// <summary>
        /// Same pattern as txtMthTipRad_Leave, writing the typed value into the InscribedCircle
        /// column.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    if (_ToolDefForm != null)
                        _ToolDefForm.Row["InscribedCircle"] = Convert.ToDouble(txtMthInscribedDia.Text);
                    if (_ToolDefStandalone != null)
                        _ToolDefStandalone.Row["InscribedCircle"] = Convert.ToDouble(txtMthInscribedDia.Text);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        /// <summary>
        /// Unlike the other two combo box handlers, this one is guarded by isLoaded and a try
        /// block. It stores the index, the InsertThickness property and the record column.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    InsertThicknessIdx = cboInsertThickness.SelectedIndex;
                    Tuple<string, double> nameValuePair = (Tuple<string, double>)cboInsertThickness.SelectedItem;
                    // The property and the Thickness column get the same tuple value.
                    InsertThickness = nameValuePair.Item2;

                    if (_ToolDefForm != null)
                        _ToolDefForm.Row["Thickness"] = nameValuePair.Item2;
                    if (_ToolDefStandalone != null)
                        _ToolDefStandalone.Row["Thickness"] = nameValuePair.Item2;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        /// <summary>
        /// Writes the typed thickness into the Thickness column; text that fails to parse is logged
        /// and leaves the column unchanged.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    if (_ToolDefForm != null)
                        _ToolDefForm.Row["Thickness"] = Convert.ToDouble(txtMthInsertThickness.Text);
                    if (_ToolDefStandalone != null)
                        _ToolDefStandalone.Row["Thickness"] = Convert.ToDouble(txtMthInsertThickness.Text);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }
        
        /// <summary>
        /// Back relief has no table; this writes the typed value into the record's BackRelief
        /// column only, leaving the BackRelief property as it was.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    if (_ToolDefForm != null)
                        _ToolDefForm.Row["BackRelief"] = Convert.ToDouble(txtMthBackRelief.Text);
                    if (_ToolDefStandalone != null)
                        _ToolDefStandalone.Row["BackRelief"] = Convert.ToDouble(txtMthBackRelief.Text);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }
    }
}
