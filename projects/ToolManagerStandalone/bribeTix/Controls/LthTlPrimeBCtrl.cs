using System;
using System.Windows.Forms;
using System.Collections.Generic;
using LORLEVEX.Controls.Library;
namespace bribeTix.Controls
{
    public partial class LthTlPrimeBCtrl : UserControl
    {
        #region globals
        /// <summary>
        /// These private indices mirror the public index properties. SetFieldsAndImages reads the
        /// private ones, so both must be updated together.
        /// </summary>
        private int _TipRadIdx = 0 ; //index of the matching tip radius option
        private int _InscribedDiaIdx = 0 ; //index of the matching inscribed diameter option
        private int _InsertThicknessIdx = 0 ; //index of the matching insert thickness option
        
        //Fields
        private double _TipRad = 0.0 ;//backing field

        private bool _ComboBoxesValid; //backing property for ComboBoxesValid public boolean
        private bool _OtherCheckboxChecked ; //Backing property for OtherButtonChecked public property
        private bool isLoaded = false; // Determine if component has loaded (to stop bouncing between string and integer when changing rowitems)
        private bool isInitializing = false; // while the lists are bound and matched: the combo box handlers then rebuild the lists only and leave the values and the row alone

        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        //form for this user control
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;
        #endregion

        #region public fields
        public int TipRadIdx
        {
            get;
            set;
        }

        public int InscribedDiaIdx
        {
            get;
            set;
        }

        public int InsertThicknessIdx
        {
            get;
            set;
        }

        public double TipRad
        {
            get
            {
                return _TipRad ;
            }
            set
            {
                // Only the backing field changes. No event is raised, so nothing else is told
                // about a new value.
                if (_TipRad != value)
                { 
                    _TipRad = value ;
                }
            }
        }

        public double BackRelief
		{
			get;
			set;
        }

        public double InscribedDia
        {
            get;
            set;
        }
        
        public double InsertThickness
		{
			get;
			set;
        }
        
        /// <summary>
        /// A value of 1 means inch units, and any other value selects the metric lists and formats.
        /// </summary>
        public int InchUnits
        {
            get;
            set;
        }
		
        //public boolean representing the state of the combo boxes (If we use european data no combo boxes will be valid)
        public Boolean ComboBoxesValid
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

        //boolean which represents the state of the other box (checked or unchecked)
        public Boolean OtherBoxChecked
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

        #endregion

        #region Events
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;
        #endregion
        
        #region Constructor
        //constructor
        public LthTlPrimeBCtrl(ToolDefForm form)
        {
            this.InitializeComponent();

            // The language is loaded from the config file before the Load event, where
            // InitLanguage reads the label strings.
            ToolManager.Lang.Languages.InitLanguage(
            ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            //sets the form as a component
            this._ToolDefForm = form;
            // The control subscribes to the host form so that toggling Other on the form switches
            // between combo boxes and text boxes here.
            this._ToolDefForm.OtherCheckboxChanged += this._ToolDefForm_OtherCheckboxChanged;
            isLoaded = true;
        }

        public LthTlPrimeBCtrl(ToolDefFormStandalone form)
        {
            this.InitializeComponent();

            ToolManager.Lang.Languages.InitLanguage(
            ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            //sets the form as a component
            this._ToolDefStandalone = form;
            this._ToolDefStandalone.OtherCheckboxChanged += this._ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }
        #endregion

        /// <summary>
        /// The handler name differs from the class name, but it is wired to this control's Load
        /// event in the designer file.
        /// </summary>
        private void LthTl80DiamondCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        private void InitLanguage()
        {
            // The numbers are string ids in the Tooling parameter-name table and must match
            // entries in the language data.
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
        }

        #region Method used by all controls
        #region Helpers
        //method returning a List<Tuple<string, double>>
        public List<Tuple<string, double>> TipRadOptionValues()
        {
            //OptionValues is a List of tuples containing the displayed string and the value of the tip radius combo box (dependent on Inch/Metric)
            List<Tuple<string, double>> OptionValues = new List<Tuple<string, double>>();

            //populates the list based on which units will be used (metric/inch)
            if (InchUnits == 1)
            {
                // The text shown and the stored value differ, e.g. "0.032" is shown but 0.0315 is
                // stored. Matching in ValidateComboBoxes uses the stored value, so a record
                // holding 0.032 will not match this option.
                OptionValues.Add(new Tuple<string, double>("0.032", 0.0315));
                OptionValues.Add(new Tuple<string, double>("0.063", 0.063));
            }
            else
            {
                OptionValues.Add(new Tuple<string, double>("0.80", 0.8));
                OptionValues.Add(new Tuple<string, double>("1.60", 1.6));
            }

            return OptionValues;
        }

        //method returning a list tuple containing the displayed string and value of the inscribed diameter combo box
        private List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            //OptionValues is a List of tuples containing the displayed string and the value of the inscribed diameter combo box (dependent on Inch/Metric)
            List<Tuple<string, double>> OptionValues = new List<Tuple<string, double>>();

            //populates the list of tuples based on requirements
            if(InchUnits == 1)
            {
                // The inscribed diameter choices depend on the tip radius index. Index 0 gives two
                // options, index 1 gives one, and any other index gives an empty list. An empty
                // list leaves the combo box with no items.
                switch(TipRadIdx)
                {
                    case 0:
                        OptionValues.Add(new Tuple<string, double>("0.433", 0.43307));
                        OptionValues.Add(new Tuple<string, double>("0.472", 0.472));
                        break;
                    case 1:
                        OptionValues.Add(new Tuple<string, double>("0.433", 0.43307));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch(TipRadIdx)
                {
                    case 0:
                        OptionValues.Add(new Tuple<string, double>("11.00", 10.999978));
                        OptionValues.Add(new Tuple<string, double>("12.00", 12));
                        break;
                    case 1:
                        OptionValues.Add(new Tuple<string, double>("11.00", 10.999978));
                        break;
                    default:
                        break;
                }
            }
            return OptionValues;
        }

        //method returning a list tuple containing the displayed string and value of the thickness combo box
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            //OptionValues is a List of tuples containing the displayed string and the value of the thickness combo box (dependent on Inch/Metric)
            List<Tuple<string, double>> OptionValues = new List<Tuple<string, double>>();

            //populates the list of tuples based on requirements
            if(InchUnits == 1)
            {
                switch(TipRadIdx)
                {
                    case 0:
                        // The thickness choices depend on both the tip radius index and the
                        // inscribed diameter index. Each valid pair yields exactly one option, and
                        // any other pair yields an empty list.
                        switch(InscribedDiaIdx)
                        {
                            case 0:
                                OptionValues.Add(new Tuple<string, double>("0.197", 0.197));
                                break;
                            case 1:
                                OptionValues.Add(new Tuple<string, double>("0.236", 0.236));
                                break;
                            default:
                                break;
                        }
                        break;
                    case 1:
                        switch(InscribedDiaIdx)
                        {
                            case 0:
                                OptionValues.Add(new Tuple<string, double>("0.236", 0.236));
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch(TipRadIdx)
                {
                    case 0:
                        switch(InscribedDiaIdx)
                        {
                            case 0:
                                OptionValues.Add(new Tuple<string, double>("5.00", 5));
                                break;
                            case 1:
                                OptionValues.Add(new Tuple<string, double>("6.00", 6));
                                break;
                            default:
                                break;
                        }
                        break;
                    case 1:
                        switch(InscribedDiaIdx)
                        {
                            case 0:
                                OptionValues.Add(new Tuple<string, double>("6.00", 6));
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

            return OptionValues;
        }
        #endregion
        #region PopulateCboMethods
        //Populates the cboTipRad combo box based on if units are metric or not
        private void PopulateCboTipRad()
        {
            //creates a list containing options for cboTipRad based on units (metric vs. inch)
            List<Tuple<string, double>> OptionValues = TipRadOptionValues();
            //sets the datasource to the OptionValues list
            this.cboTipRad.DataSource = OptionValues;
            //sets the visual field to text
            this.cboTipRad.DisplayMember = "Item1";
            //sets the "hidden" value to the double
            this.cboTipRad.ValueMember = "Item2";
        }

        //Populates the cboInscribedDia combo box based on the tip radius chosen
        private void PopulateCboInscribedDia()
        {
            //creates a list based on the tip radius chosen
            List<Tuple<string, double>> OptionValues = InscribedDiaOptionValues();
            //sets the datasource to the OptionValues list
            this.cboInscribedDia.DataSource = OptionValues;
            //sets the visual field to text
            this.cboInscribedDia.DisplayMember = "Item1";
            //sets the "hidden" value to the double
            this.cboInscribedDia.ValueMember = "Item2";
        }

        //Populates the cboInsertThickness combo box based on the tip radius and inscribed diameter chosen
        private void PopulateCboInsertThickness()
        {
            //creates a list based on the tip radius and inscribed diameter chosen
            List<Tuple<string, double>> OptionValues = InsertThicknessOptionValues();
            //sets the datasource to the OptionValues list
            this.cboInsertThickness.DataSource = OptionValues;
            //sets the visual field to text
            this.cboInsertThickness.DisplayMember = "Item1";
            //sets the "hidden" value to the double
            this.cboInsertThickness.ValueMember = "Item2";
        }
        #endregion
        #region Methods
        /// <summary>
        /// Order matters here. The tip radius list must exist before ValidateComboBoxes sets its
        /// SelectedIndex, and validation sets ComboBoxesValid, which SetFieldsAndImages then reads.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            //populates boxes 
            this.isInitializing = true;
            PopulateCboTipRad();
            //Are the combo boxes valid?
            ValidateComboBoxes();
            this.isInitializing = false;

            //Method to enable the proper fields
            SetFieldsAndImages();
        }

        public void SetFieldsAndImages()
        {
            //sets the combo boxes visible or invisible based on the valid status of the combo boxes (Metric units might lead to no valid combo boxes)
            this.cboTipRad.Visible = this._ComboBoxesValid;
            this.cboInscribedDia.Visible = this._ComboBoxesValid;
            this.cboInsertThickness.Visible = this._ComboBoxesValid;
            this.txtMthTipRad.Visible = !this._ComboBoxesValid;
            this.txtMthInscribedDia.Visible = !this._ComboBoxesValid;
            this.txtMthInsertThickness.Visible = !this._ComboBoxesValid;

            // The private index fields are written only by ValidateComboBoxes and start at 0.
            // Until validation runs, the first option is selected.
            if (this._ComboBoxesValid)
            {
                //sets the combo box indices
                this.cboInscribedDia.SelectedIndex = _InscribedDiaIdx ;
                this.cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }
            else
            {
                //checks the other box on the form
                SetToolDefFormOtherBoxInvalid();
            }

            //populates the textbox values
            this.txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            this.txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        //sets the OtherBox to be true
        private void SetToolDefFormOtherBoxInvalid()
        {
            if(this._ToolDefForm != null)
            {
                _ToolDefForm.chkOther.Checked =true;
            }

            if(this._ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked =true;
            }
        }

        private void ValidateComboBoxes()
        {
            //Set the bool variables for each comboBox value
            bool TipRadIsValid = false;
            bool InscribedDiaIsValid = false;
            bool InsertThicknessIsValid = false;

            //validate the tip radius combo box first
            //in TipRadOptionValues, ValueMember = "Item2"
            int i = 0;
            // This comparison uses exact double equality. TipRad must equal the stored Item2 bit
            // for bit, so a value that was rounded or typed in will not match.
            foreach (Tuple<string, double> s in TipRadOptionValues())
            {
                if (this.TipRad == s.Item2)
                {
                    TipRadIsValid = true;
                    _TipRadIdx = i ;
                    this.TipRadIdx = _TipRadIdx ;
                    // Setting SelectedIndex raises cboTipRad_SelectedIndexChanged, which
                    // repopulates the inscribed diameter list from the new TipRadIdx. Tip radius
                    // therefore has to be validated before inscribed diameter, or the next loop
                    // would search the wrong list.
                    this.cboTipRad.SelectedIndex = TipRadIdx;
                    break;
                }
                i++;
            }

            //validate the inscribed diameter combo box next
            //in InscribedDiaOptionValues, ValueMember = "Item2"
            i = 0;
            // This loop relies on TipRadIdx from the loop above. If no tip radius matched,
            // TipRadIdx keeps its earlier value, and the list searched here belongs to that
            // earlier choice.
            foreach (Tuple<string, double> f in InscribedDiaOptionValues())
            {
                if (this.InscribedDia == f.Item2)
                {
                    InscribedDiaIsValid = true;
                    _InscribedDiaIdx = i;
                    this.InscribedDiaIdx = _InscribedDiaIdx;
                    // This assignment fires cboInscribedDia_SelectedIndexChanged, which rebuilds
                    // the thickness list before the thickness loop below reads it.
                    cboInscribedDia.SelectedIndex = InscribedDiaIdx;
                    break;
                }

                i++;
            }

            //need to validate the final combo box
            i = 0;
            foreach(Tuple<string, double> e in InsertThicknessOptionValues())
            {
                double InsertThicknessRoundedValue = 0;
                //metric values are rounded, inch values are used as they are
                if(InchUnits == 1)
                {
                    InsertThicknessRoundedValue = e.Item2;
                }
                else
                {
                    // Math.Round with no digits rounds to the nearest whole number, e.g. 5.0 stays
                    // 5 and 6.0 stays 6.
                    InsertThicknessRoundedValue = Math.Round(e.Item2);
                }

                if(InsertThicknessRoundedValue == this.InsertThickness)
                {
                    InsertThicknessIsValid = true;
                    _InsertThicknessIdx = i;
                    this.InsertThicknessIdx = _InsertThicknessIdx;
                    cboInsertThickness.SelectedIndex = InsertThicknessIdx;
                    break;
                }

                i++;
            }

            //sets the ComboBoxesValid variable
            this.ComboBoxesValid = (TipRadIsValid & InscribedDiaIsValid & InsertThicknessIsValid);
        }
        #endregion
        #endregion
        #region All Evenets
        //fires when the Other checkbox is changed

        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            //updates the OtherCheckboxChecked boo
            this.OtherBoxChecked = e.NewCheckBoxState;
            // Both form handlers share this logic, so the form and the standalone form behave the
            // same way.
            OtherCheckboxChanged();
        }

        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            //updates the OtherCheckboxChecked bool
            this.OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        private void OtherCheckboxChanged()
        {
            //if "other" is checked the comboBoxes are marked invalid, otherwise they are revalidated
            if(this.OtherBoxChecked == true)
            {
                //sets the textbox to the correct value
                if (this.ComboBoxesValid == true)
                {
                    this.TipRad = Utils.TextToDouble(this.cboTipRad.Text);
                }
                this.txtMthTipRad.Text = this.TipRad.ToString(Utils.UnitsFormat(InchUnits));

                //marks the combo boxes invalid
                this.OtherBoxChecked = true;
                this.ComboBoxesValid = false;
            }
            else
            {
                //validates the combo boxes
                this.ValidateComboBoxes();
                this.OtherBoxChecked = false;
                if (this.ComboBoxesValid == false)
                {
                    // no option matches every value: the combo boxes come back on the tip radius
                    // they show and the first options for it, which the row takes, so no index is stale
                    cboTipRad_SelectedIndexChanged(this.cboTipRad, EventArgs.Empty);
                    cboInscribedDia_SelectedIndexChanged(this.cboInscribedDia, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(this.cboInsertThickness, EventArgs.Empty);
                    this._InscribedDiaIdx = this.InscribedDiaIdx;
                    this._InsertThicknessIdx = this.InsertThicknessIdx;
                }
                this.ComboBoxesValid = true;
            }
            
            //performs the set on visibility and images
            SetFieldsAndImages();
        }
        #endregion
        #region Tip Rad events
        //Event handler that fires when cboTipRad changes value
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cboTipRad.SelectedIndex;

            TipRadIdx = index;
            //repopulate the values of the inscribed diameter combo box
            PopulateCboInscribedDia();
            if (this.isInitializing)
            {
                return;
            }

            // This assumes the list is not empty. With an empty data source SelectedItem is null,
            // and reading Item2 would throw.
            Tuple <string, double> MyItem = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = MyItem.Item2;

            // Each constructor sets only one of the two form references, so exactly one of these
            // writes runs.
            if(this._ToolDefForm != null)
            {
                this._ToolDefForm.Row["TipRadius1"] = TipRad;
            }

            if(this._ToolDefStandalone != null)
            {
                this._ToolDefStandalone.Row["TipRadius1"] = TipRad;
            }
        }

        //Event handler that fires when txtMthTipRad is left
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            // The isLoaded check keeps a Leave event that fires before construction ends from
            // writing to a row that is not yet attached.
            double tipRadValue;
            if (this.isLoaded && double.TryParse(txtMthTipRad.Text, out tipRadValue))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["TipRadius1"] = tipRadValue;
                }

                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["TipRadius1"] = tipRadValue;
                }
            }
        }
        #endregion

        #region Inscribed Dia Events
        //Event handler that fires when cboInscribedDia changes value
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cboInscribedDia.SelectedIndex;
            InscribedDiaIdx = index;

            //repopulate the values of the insert thickness combo box
            PopulateCboInsertThickness();
            if (this.isInitializing)
            {
                return;
            }

            Tuple<string, double> MyItem = (Tuple<string, double>)cboInscribedDia.SelectedItem;
            InscribedDia = MyItem.Item2;

            if(this._ToolDefForm != null)
            {
                this._ToolDefForm.Row["InscribedCircle"] = InscribedDia;
            }

            if(this._ToolDefStandalone != null)
            {
                this._ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
            }
        }

        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            double inscribedDiaValue;
            if (this.isLoaded && double.TryParse(txtMthInscribedDia.Text, out inscribedDiaValue))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["InscribedCircle"] = inscribedDiaValue; 
                }

                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["InscribedCircle"] = inscribedDiaValue;
                }
            }
        }
        #endregion

        #region Insert Thickness Events
        //Event handler that fires when cboInsertThickness changes value
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cboInsertThickness.SelectedIndex;
            InsertThicknessIdx = index;
            if (this.isInitializing)
            {
                return;
            }

            Tuple<string, double> MyItem = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = MyItem.Item2;

            // Only the thickness write checks isLoaded. The tip radius and inscribed diameter
            // handlers write to the row whenever the selection changes.
            if (this.isLoaded)
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["Thickness"] = InsertThickness;
                }

                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["Thickness"] = InsertThickness;
                }
            }
        }

        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double insertThicknessValue;
            if (this.isLoaded && double.TryParse(txtMthInsertThickness.Text, out insertThicknessValue))
            {
                if (this._ToolDefForm != null)
                {
                    this._ToolDefForm.Row["Thickness"] = insertThicknessValue; 
                }

                if (this._ToolDefStandalone != null)
                {
                    this._ToolDefStandalone.Row["Thickness"] = insertThicknessValue;
                }
            }
        }
        #endregion
    }
}
