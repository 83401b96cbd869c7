/*
 * Lets the user set an insert's tip radius, inscribed circle diameter and thickness, either from
 * cascading combo boxes or as free values in math text boxes. Each value is written into the host
 * form's Row under "TipRadius1", "InscribedCircle" and "Thickness". The host sets InchUnits and
 * the three values, then calls InitializeFieldsAndImages. That call fills the tip combo, matches
 * the stored values against the listed options and shows the combos only if all three match. The
 * host's Other checkbox event switches between combo mode and free-entry mode through
 * OtherCheckboxChanged.
 */
using LORLEVEX.Controls.Library;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public class LthTlPrimeACtrl : UserControl
    {
        /// <summary>
        /// Supplies the rounding digits and format string for the current unit mode, and parses
        /// combo text back to a double.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// True only when all three stored values matched list entries in the last validation. It
        /// decides whether the combos or the text boxes are visible.
        /// </summary>
        private bool _ComboBoxesValid;

        private bool _OtherCheckboxChecked;

        /// <summary>
        /// Set at the end of both constructors, after the host subscription. The text box Leave
        /// handlers and the thickness combo handler write to the row only once it is true.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Hold the positions matched by ValidateComboBoxes. SetFieldsAndImages reselects the
        /// inscribed and thickness combos from these, not from the public index properties that the
        /// selection handlers overwrite.
        /// </summary>
        private int _TipRadIdx;
        private int _InscribedDiaIdx;
        private int _InsertThicknessIdx;
        private double _TipRad;

        
        
        /// <summary>
        /// Chooses the branch that InscribedDiaOptionValues and InsertThicknessOptionValues build.
        /// An index outside 0 and 1, such as -1, yields empty lists.
        /// </summary>
        public int TipRadIdx { get; set; }

        public int InscribedDiaIdx { get; set; }

        public int InsertThicknessIdx { get; set; }

        public double BackRelief { get; set; }

        public double InscribedDia { get; set; }

        /// <summary>
        /// Stores only on change and raises no notification. The row is written separately by the
        /// callers.
        /// </summary>
        public double TipRad
        {
            get { return _TipRad; }
            set
            {
                if (_TipRad != value)
                {
                    _TipRad = value;
                }
            }
        }

        public double InsertThickness { get; set; }

        /// <summary>
        /// A value of 1 selects the inch option lists; any other value uses the metric lists. It is
        /// also passed to Utils for rounding and formatting.
        /// </summary>
        public int InchUnits { get; set; }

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


        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// Loads the language configured in the tool manager config before Load sets the label
        /// texts, and listens for the host's Other checkbox changes.
        /// </summary>
        public LthTlPrimeACtrl(ToolDefForm form)
        {
            InitializeComponent();
            var langFile = ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language");
            ToolManager.Lang.Languages.InitLanguage(langFile);

            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;

            isLoaded = true;
        }

        /// <summary>
        /// Same setup for the standalone host. Each instance holds only one host reference, so
        /// every row write checks both references for null.
        /// </summary>
        public LthTlPrimeACtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            var langFile = ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language");
            ToolManager.Lang.Languages.InitLanguage(langFile);

            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;

            isLoaded = true;
        }

        

        private ToolDefForm _ToolDefForm;

        private ToolDefFormStandalone _ToolDefStandalone;

        private IContainer components;

        private Label lblInsertThickness;

        private Label lblInscribedDia;

        private Label lblTipRad;

        public ComboBox cboTipRad;

        private Panel panel1;

        private Panel panel2;

        private Panel panel3;

        public ComboBox cboInscribedDia;

        public ComboBox cboInsertThickness;

        public MathTextBox txtMthTipRad;

        public MathTextBox txtMthInscribedDia;

        public MathTextBox txtMthInsertThickness;

        /// <summary>
        /// Labels are localized here rather than in the constructor, after InitLanguage has run
        /// there.
        /// </summary>
        private void LthTl80DiamondCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        private void InitLanguage()
        {
            lblTipRad.Text           = ToolManager.Lang.Languages.GetString  (ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL,202);
            lblInscribedDia.Text     = ToolManager.Lang.Languages.GetString  (ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, 136);
            lblInsertThickness.Text  = ToolManager.Lang.Languages.GetString  (ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL,94);
        }
       
        /// <summary>
        /// Pairs of display text and exact stored value. For example, inch "0.016" stores 0.0157.
        /// Matching in ValidateComboBoxes uses exact equality, so a stored 0.016 would not match
        /// this entry.
        /// </summary>
        public List<Tuple<string, double>> TipRadOptionValues()
        {
            List<Tuple<string, double>> tipRadOptionValues = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                tipRadOptionValues.Add(Tuple.Create("0.016", 0.0157));
                tipRadOptionValues.Add(Tuple.Create("0.032", 0.0315));
            }
            else
            {
                tipRadOptionValues.Add(Tuple.Create("0.40", 0.4));
                tipRadOptionValues.Add(Tuple.Create("0.80", 0.8));
            }
            return tipRadOptionValues;
        }

        /// <summary>
        /// Both tip radius indexes give the same single entry, so with a valid tip radius the list
        /// has one item; any other index returns an empty list.
        /// </summary>
        private List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            List<Tuple<string, double>> inscribedDiaOptionValues = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        inscribedDiaOptionValues.Add(Tuple.Create("0.433", 0.43307));
                        break;
                    case 1:
                        inscribedDiaOptionValues.Add(Tuple.Create("0.433", 0.43307));
                        break;
                }
                return inscribedDiaOptionValues;
            }

            switch (TipRadIdx)
            {
                case 0:
                    inscribedDiaOptionValues.Add(Tuple.Create("11.00", 10.999978));
                    break;
                case 1:
                    inscribedDiaOptionValues.Add(Tuple.Create("11.00", 10.999978));
                    break;
            }
            return inscribedDiaOptionValues;
        }

        /// <summary>
        /// Has an entry only when TipRadIdx is 0 or 1 and InscribedDiaIdx is 0. Otherwise, for
        /// example with InscribedDiaIdx -1, the list is empty.
        /// </summary>
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            List<Tuple<string, double>> insertThicknessOptionValues = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        if (InscribedDiaIdx == 0)
                        {
                            insertThicknessOptionValues.Add(Tuple.Create("0.236", 0.2362));
                        }
                        break;
                    case 1:
                        if (InscribedDiaIdx == 0)
                        {
                            insertThicknessOptionValues.Add(Tuple.Create("0.236", 0.2362));
                        }
                        break;
                }
                return insertThicknessOptionValues;
            }

            switch (TipRadIdx)
            {
                case 0:
                    if (InscribedDiaIdx == 0)
                    {
                        insertThicknessOptionValues.Add(Tuple.Create("6.00", 6.0));
                    }
                    break;
                case 1:
                    if (InscribedDiaIdx == 0)
                    {
                        insertThicknessOptionValues.Add(Tuple.Create("6.00", 6.0));
                    }
                    break;
            }
            return insertThicknessOptionValues;
        }

        /// <summary>
        /// Binding a non-empty list selects its first item and raises SelectedIndexChanged. That
        /// cascades through the other two combos and overwrites TipRad, InscribedDia and
        /// InsertThickness.
        /// </summary>
        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> tipRadOptionValues = TipRadOptionValues();
            cboTipRad.DataSource = tipRadOptionValues;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        private void PopulateCboInscribedDia()
        {
            List<Tuple<string, double>> inscribedDiaOptionValues = InscribedDiaOptionValues();
            cboInscribedDia.DataSource = inscribedDiaOptionValues;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }

        private void PopulateCboInsertThickness()
        {
            List<Tuple<string, double>> insertThicknessOptionValues = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = insertThicknessOptionValues;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Saves the three values because populating the tip combo overwrites them with the first
        /// list entries. They are restored before validation, and again after it because selecting
        /// matches re-runs the handlers. Example in metric: TipRad 0.8 is overwritten by binding to
        /// 0.4, restored to 0.8, then matched at index 1.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            double tipRad = TipRad;
            double inscribedDia = InscribedDia;
            double insertThickness = InsertThickness;
            PopulateCboTipRad();
            TipRad = tipRad;
            InscribedDia = inscribedDia;
            InsertThickness = insertThickness;
            ValidateComboBoxes();
            TipRad = tipRad;
            InscribedDia = inscribedDia;
            InsertThickness = insertThickness;
            // Writes the restored values into the row, so the row holds the caller's values even
            // when they matched no option.
            SetRowValues();
            SetFieldsAndImages();
        }

        private void SetRowValues()
        {
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TipRadius1"] = TipRad;
                _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
                _ToolDefForm.Row["Thickness"] = InsertThickness;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
                _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
                _ToolDefStandalone.Row["Thickness"] = InsertThickness;
            }
        }

        /// <summary>
        /// Shows either the combos or the text boxes. If the values did not all match, it checks
        /// the host's Other box so the host reflects free-entry mode.
        /// </summary>
        public void SetFieldsAndImages()
        {
            cboTipRad.Visible = ComboBoxesValid;
            cboInscribedDia.Visible = ComboBoxesValid;
            cboInsertThickness.Visible = ComboBoxesValid;

            txtMthTipRad.Visible = !ComboBoxesValid;
            txtMthInscribedDia.Visible = !ComboBoxesValid;
            txtMthInsertThickness.Visible = !ComboBoxesValid;

            if (ComboBoxesValid)
            {
                // The tip combo is not reselected here; its selection was set during validation.
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }
            else
            {
                SetToolDefFormOtherBoxInvalid();
            }

            // Text boxes are filled in both modes, so switching to Other shows the current values
            // rounded for the unit mode.
            txtMthTipRad.Text    = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));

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
        /// Matches each stored value in turn against its option list by exact double equality.
        /// Selecting a match can run that combo's handler, which rebuilds the next list and
        /// overwrites the downstream values, so the saved copies are restored after each match. If
        /// the tip radius matches nothing, TipRadIdx keeps its previous value and the inscribed
        /// list is built from it.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadValid = false;
            bool inscribedDiaValid = false;
            bool insertThicknessValid = false;
            double inscribedDia = InscribedDia;
            double insertThickness = InsertThickness;
            int index = 0;

            foreach (Tuple<string, double> item in TipRadOptionValues())
            {
                if (TipRad == item.Item2)
                {
                    tipRadValid = true;
                    _TipRadIdx = index;
                    TipRadIdx = index;
                    // May fire cboTipRad_SelectedIndexChanged, which resets InscribedDia and
                    // InsertThickness to the first entries of the rebuilt lists; the next two
                    // lines undo that.
                    cboTipRad.SelectedIndex = index;
                    InscribedDia = inscribedDia;
                    InsertThickness = insertThickness;
                    break;
                }

                index++;
            }
            index = 0;
            foreach (Tuple<string, double> item in InscribedDiaOptionValues())
            {
                if (InscribedDia == item.Item2)
                {
                    inscribedDiaValid = true;
                    _InscribedDiaIdx = index;
                    InscribedDiaIdx = index;
                    // May fire the inscribed handler, which rebuilds the thickness list and resets
                    // InsertThickness before it is restored.
                    cboInscribedDia.SelectedIndex = index;
                    InsertThickness = insertThickness;
                    break;
                }

                index++;
            }

            index = 0;
            foreach (Tuple<string, double> item in InsertThicknessOptionValues())
            {
                double thickness = 0.0;
                if (InchUnits == 1)
                {
                    thickness = InsertThickness;
                }
                else
                {
                    // Metric thickness is compared after rounding to a whole number, so 5.8
                    // matches "6.00". Math.Round rounds midpoints to even, so 5.5 and 6.5 both
                    // give 6. Inch thickness must match 0.2362 exactly.
                    thickness = Math.Round(InsertThickness);
                }

                if (thickness == item.Item2)
                {
                    insertThicknessValid = true;
                    _InsertThicknessIdx = index;
                    InsertThicknessIdx = index;
                    cboInsertThickness.SelectedIndex = index;
                    break;
                }

                index++;
            }

            // All three must match; a single miss sends the control to free-entry mode.
            ComboBoxesValid = tipRadValid & inscribedDiaValid & insertThicknessValid;
        }

        /// <summary>
        /// Both host handlers follow the same path; only the event source differs.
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
        /// Entering Other mode copies only the tip radius from the combo text, when the combos are
        /// in use, into the free-entry box; leaving it revalidates but then forces ComboBoxesValid
        /// true even if no match was found.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked)
            {
                if (ComboBoxesValid)
                {
                    // Reads the value from the visible combo text. When the combos are hidden, the
                    // current TipRad is kept.
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                }
                // Uses the format without rounding, unlike SetFieldsAndImages, which rounds first.
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                ComboBoxesValid = false;
            }
            else
            {
                ValidateComboBoxes();
                // Calling the handlers directly pushes the selected items' values into the
                // properties and the row, even if the selection did not change.
                cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                cboInscribedDia_SelectedIndexChanged(cboInscribedDia, EventArgs.Empty);
                cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                OtherBoxChecked = false;
                ComboBoxesValid = true;
            }

            SetFieldsAndImages();
        }

        /// <summary>
        /// Rebuilding the inscribed list here cascades into the thickness list, so downstream
        /// values change before this handler reads its own selection. Unlike the thickness handler,
        /// this row write does not check isLoaded.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInscribedDia();
            Tuple<string, double> obj = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = obj.Item2;
            if (_ToolDefForm != null )
            {
                _ToolDefForm.Row["TipRadius1"] = TipRad;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
            }
        }

        /// <summary>
        /// Writes only parsed text to the row, using the current culture. It does not update
        /// TipRad, so unparsable text leaves both the row and the property unchanged.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double tipRadValue;
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out tipRadValue))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = tipRadValue;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = tipRadValue;
                }
            }
        }

        /// <summary>
        /// Rebuilding the thickness list selects its first item, which resets InsertThickness and
        /// the thickness row value.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            PopulateCboInsertThickness();

            Tuple<string, double> obj = (Tuple<string, double>)cboInscribedDia.SelectedItem;
            InscribedDia = obj.Item2;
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
        /// As with tip radius, only the row is updated; the InscribedDia property keeps its earlier
        /// value.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            double inscribedDiaValue;
            if (isLoaded && double.TryParse(txtMthInscribedDia.Text, out inscribedDiaValue))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = inscribedDiaValue;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = inscribedDiaValue;
                }
            }
        }

        /// <summary>
        /// The last combo in the cascade, so it rebuilds no list.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;
            Tuple<string, double> obj = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = obj.Item2;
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
        /// Updates the row only; the InsertThickness property is left unchanged.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double insertThicknessValue;
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out insertThicknessValue))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["Thickness"] = insertThicknessValue;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = insertThicknessValue;
                }
            }
        }

        




        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each combo and its text box share a position, and SetFieldsAndImages shows one or the
        /// other. The text boxes use the inch scale with four decimals, and all change and Leave
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            lblInsertThickness = new Label();
            lblInscribedDia = new Label();
            lblTipRad = new Label();
            cboTipRad = new ComboBox();
            cboInscribedDia = new ComboBox();
            cboInsertThickness = new ComboBox();
            txtMthTipRad = new MathTextBox();
            txtMthInscribedDia = new MathTextBox();
            txtMthInsertThickness = new MathTextBox();
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            lblInsertThickness.AutoSize = true;
            lblInsertThickness.Dock = DockStyle.Right;
            lblInsertThickness.Location = new Point(36, 3);
            lblInsertThickness.Name = "lblInsertThickness";
            lblInsertThickness.Size = new Size(56, 13);
            lblInsertThickness.TabIndex = 26;
            lblInsertThickness.Text = "Thickness";
            lblInscribedDia.AutoSize = true;
            lblInscribedDia.Dock = DockStyle.Right;
            lblInscribedDia.Location = new Point(20, 3);
            lblInscribedDia.Name = "lblInscribedDia";
            lblInscribedDia.Size = new Size(72, 13);
            lblInscribedDia.TabIndex = 28;
            lblInscribedDia.Text = "Inscribed Dia.";
            lblTipRad.AutoSize = true;
            lblTipRad.Dock = DockStyle.Right;
            lblTipRad.Location = new Point(47, 3);
            lblTipRad.Name = "lblTipRad";
            lblTipRad.Size = new Size(45, 13);
            lblTipRad.TabIndex = 25;
            lblTipRad.Text = "Tip Rad";
            cboTipRad.FormattingEnabled = true;
            cboTipRad.Location = new Point(101, 14);
            cboTipRad.Name = "cboTipRad";
            cboTipRad.Size = new Size(67, 21);
            cboTipRad.TabIndex = 29;
            cboTipRad.SelectedIndexChanged += cboTipRad_SelectedIndexChanged;
            cboInscribedDia.FormattingEnabled = true;
            cboInscribedDia.Location = new Point(101, 39);
            cboInscribedDia.Name = "cboInscribedDia";
            cboInscribedDia.Size = new Size(67, 21);
            cboInscribedDia.TabIndex = 29;
            cboInscribedDia.SelectedIndexChanged += cboInscribedDia_SelectedIndexChanged;
            cboInsertThickness.FormattingEnabled = true;
            cboInsertThickness.Location = new Point(101, 65);
            cboInsertThickness.Name = "cboInsertThickness";
            cboInsertThickness.Size = new Size(67, 21);
            cboInsertThickness.TabIndex = 29;
            cboInsertThickness.SelectedIndexChanged += cboInsertThickness_SelectedIndexChanged;
            txtMthTipRad.CalculateOnLeave = true;
            txtMthTipRad.Cue = "";
            txtMthTipRad.DecimalPlaces = 4;
            txtMthTipRad.ErrorForeColor = Color.Black;
            txtMthTipRad.ForeColor = Color.Black;
            txtMthTipRad.Location = new Point(101, 15);
            txtMthTipRad.Name = "txtMthTipRad";
            txtMthTipRad.Size = new Size(51, 20);
            txtMthTipRad.TabIndex = 31;
            txtMthTipRad.UnitScale = Scales.Inches;
            txtMthTipRad.Leave += txtMthTipRad_Leave;
            txtMthInscribedDia.CalculateOnLeave = true;
            txtMthInscribedDia.Cue = "";
            txtMthInscribedDia.DecimalPlaces = 4;
            txtMthInscribedDia.ErrorForeColor = Color.Black;
            txtMthInscribedDia.ForeColor = Color.Black;
            txtMthInscribedDia.Location = new Point(101, 39);
            txtMthInscribedDia.Name = "txtMthInscribedDia";
            txtMthInscribedDia.Size = new Size(51, 20);
            txtMthInscribedDia.TabIndex = 31;
            txtMthInscribedDia.UnitScale = Scales.Inches;
            txtMthInscribedDia.Leave += txtMthInscribedDia_Leave;
            txtMthInsertThickness.CalculateOnLeave = true;
            txtMthInsertThickness.Cue = "";
            txtMthInsertThickness.DecimalPlaces = 4;
            txtMthInsertThickness.ErrorForeColor = Color.Black;
            txtMthInsertThickness.ForeColor = Color.Black;
            txtMthInsertThickness.Location = new Point(101, 65);
            txtMthInsertThickness.Name = "txtMthInsertThickness";
            txtMthInsertThickness.Size = new Size(51, 20);
            txtMthInsertThickness.TabIndex = 31;
            txtMthInsertThickness.UnitScale = Scales.Inches;
            txtMthInsertThickness.Leave += txtMthInsertThickness_Leave;
            panel1.Controls.Add(lblTipRad);
            panel1.Location = new Point(7, 14);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(0, 3, 1, 0);
            panel1.Size = new Size(93, 21);
            panel1.TabIndex = 32;
            panel2.Controls.Add(lblInscribedDia);
            panel2.Location = new Point(7, 39);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(0, 3, 1, 0);
            panel2.Size = new Size(93, 21);
            panel2.TabIndex = 32;
            panel3.Controls.Add(lblInsertThickness);
            panel3.Location = new Point(7, 65);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(0, 3, 1, 0);
            panel3.Size = new Size(93, 21);
            panel3.TabIndex = 32;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(panel3);
            base.Controls.Add(panel2);
            base.Controls.Add(panel1);
            base.Controls.Add(txtMthInsertThickness);
            base.Controls.Add(txtMthInscribedDia);
            base.Controls.Add(txtMthTipRad);
            base.Controls.Add(cboInsertThickness);
            base.Controls.Add(cboInscribedDia);
            base.Controls.Add(cboTipRad);
            Name = "LthTlPrimeACtrl";
            base.Size = new Size(278, 340);
            base.Load += LthTl80DiamondCtrl_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
