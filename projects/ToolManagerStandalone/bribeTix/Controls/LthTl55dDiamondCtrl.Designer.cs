using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class LthTl55dDiamondCtrl : UserControl
    {
        bool _ComboBoxesValid;
        
        bool _OtherCheckboxChecked;

        bool isLoaded;

        int _TipRadIdx;
        int _InscribedDiaIdx;
        int _InsertThicknessIdx;

        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;

        #region EventHandler

        public event System.EventHandler OtherCheckBoxChanged;
        public event System.EventHandler BoolParameterChanged;

        #endregion

        #region Public Properties

        public int TipRadIdx { get; set; }
        public int InscribedDiaIdx { get; set; }
        public int InsertThicknessIdx { get; set; }

        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double InscribedDia { get; set; }
        public double InsertThickness { get; set; }
        public int InchUnits { get; set; }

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

        #endregion

        public LthTl55dDiamondCtrl(ToolDefForm form)
        {
            InitializeComponent();

            #region Initialize Language

            string language;

            language = ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language");

            ToolManager.Lang.Languages.InitLanguage(language);

            #endregion

            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);

            isLoaded = true;

        }

        public LthTl55dDiamondCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();

            #region Initialize Language

            string language;

            language = ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language");

            ToolManager.Lang.Languages.InitLanguage(language);

            #endregion

            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);

            isLoaded = true;

        }

        private void LthTl55dDiamondCtrl_Load(object sender, System.EventArgs e)
        {

            InitLanguage();

        }

        #region Init Lang

        private void InitLanguage()
        {

            #region Labels

            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief);

            #endregion

        }

        #endregion

        #region Option Values

        private List<Tuple<string, double>> TipRadOptionValues()
        {
            List<Tuple<string, double>> returnList = new List<Tuple<string, double>>();

            if (InchUnits == 1)
            {
                returnList.Add(Tuple.Create("0.004", 0.004));
                returnList.Add(Tuple.Create("0.008", 0.008));
                returnList.Add(Tuple.Create("1/64", 0.015625));
                returnList.Add(Tuple.Create("1/32", 0.03125));
                returnList.Add(Tuple.Create("3/64", 0.046875));
                returnList.Add(Tuple.Create("1/16", 0.0625));
            }
            else
            {
                returnList.Add(Tuple.Create("0.10", 0.1));
                returnList.Add(Tuple.Create("0.20", 0.2));
                returnList.Add(Tuple.Create("0.40", 0.4));
                returnList.Add(Tuple.Create("0.80", 0.8));
                returnList.Add(Tuple.Create("1.20", 1.2));
                returnList.Add(Tuple.Create("1.60", 1.6));
            }

            return returnList;

        }

        private List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            List<Tuple<string, double>> retList = new List<Tuple<string, double>>();

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        #region 0.4

                        retList.Add(Tuple.Create("1/4", 0.25));
                        retList.Add(Tuple.Create("3/8", 0.375));
                        retList.Add(Tuple.Create("1/2", 0.5));

                        #endregion
                        break;

                    case 1:
                        #region 0.8

                        retList.Add(Tuple.Create("1/4", 0.25));
                        retList.Add(Tuple.Create("3/8", 0.375));
                        retList.Add(Tuple.Create("1/2", 0.5));

                        #endregion
                        break;

                    case 2:
                        #region 1.2

                        retList.Add(Tuple.Create("1/4", 0.25));
                        retList.Add(Tuple.Create("3/8", 0.375));
                        retList.Add(Tuple.Create("1/2", 0.5));

                        #endregion
                        break;

                    case 3:
                        #region 1.6

                        retList.Add(Tuple.Create("3/8", 0.375));
                        retList.Add(Tuple.Create("1/2", 0.5));
                        retList.Add(Tuple.Create("5/8", 0.625));

                        #endregion
                        break;

                    case 4:
                        #region 2.4

                        retList.Add(Tuple.Create("3/8", 0.375));
                        retList.Add(Tuple.Create("1/2", 0.5));
                        retList.Add(Tuple.Create("5/8", 0.625));

                        #endregion
                        break;

                    case 5:
                        #region 3.2

                        retList.Add(Tuple.Create("1/2", 0.5));
                        retList.Add(Tuple.Create("5/8", 0.625));

                        #endregion
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        #region 0.4

                        retList.Add(Tuple.Create("6.35", 6.35));
                        retList.Add(Tuple.Create("9.52", 9.52));
                        retList.Add(Tuple.Create("12.70", 12.7));

                        #endregion
                        break;

                    case 1:
                        #region 0.8

                        retList.Add(Tuple.Create("6.35", 6.35));
                        retList.Add(Tuple.Create("9.52", 9.52));
                        retList.Add(Tuple.Create("12.70", 12.7));

                        #endregion
                        break;

                    case 2:
                        #region 1.2

                        retList.Add(Tuple.Create("6.35", 6.35));
                        retList.Add(Tuple.Create("9.52", 9.52));
                        retList.Add(Tuple.Create("12.70", 12.7));

                        #endregion
                        break;

                    case 3:
                        #region 1.6

                        retList.Add(Tuple.Create("9.52", 9.52));
                        retList.Add(Tuple.Create("12.70", 12.7));
                        retList.Add(Tuple.Create("15.88", 15.88));

                        #endregion
                        break;

                    case 4:
                        #region 2.4

                        retList.Add(Tuple.Create("9.52", 9.52));
                        retList.Add(Tuple.Create("12.70", 12.7));
                        retList.Add(Tuple.Create("15.88", 15.88));

                        #endregion
                        break;

                    case 5:
                        #region 3.2

                        retList.Add(Tuple.Create("12.70", 12.7));
                        retList.Add(Tuple.Create("15.88", 15.88));

                        #endregion
                        break;
                }
            }

            return retList;

        }

        private List<Tuple<string, double>> InsertThicknessOptionValues() 
        {
            List<Tuple<string, double>> retList = new List<Tuple<string, double>>();

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 0.4, 1/4

                                retList.Add(Tuple.Create("3/32", 0.09375));
                            
                                #endregion
                                break;

                            case 1:
                                #region 0.4, 3/8

                                retList.Add(Tuple.Create("5/32", 0.15625));

                                #endregion
                                break;

                            case 2:
                                #region 0.4, 1/2

                                retList.Add(Tuple.Create("3/16", 0.1875));

                                #endregion
                                break;
                        }
                        break;

                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 0.8, 1/4

                                retList.Add(Tuple.Create("3/32", 0.09375));

                                #endregion
                                break;

                            case 1:
                                #region 0.8, 3/8

                                retList.Add(Tuple.Create("5/32", 0.15625));

                                #endregion
                                break;

                            case 2:
                                #region 0.8, 1/2

                                retList.Add(Tuple.Create("3/16", 0.1875));

                                #endregion
                                break;
                        }
                        break;

                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 1.2, 1/4

                                retList.Add(Tuple.Create("3/32", 0.09375));

                                #endregion
                                break;

                            case 1:
                                #region 1.2, 3/8

                                retList.Add(Tuple.Create("5/32", 0.15625));

                                #endregion
                                break;

                            case 2:
                                #region 1.2, 1/2

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
                                break;
                        }
                        break;

                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 1.6, 3/8

                                retList.Add(Tuple.Create("5/32", 0.15625));

                                #endregion
                                break;

                            case 1:
                                #region 1.6, 1/2

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("0.188", 0.188));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
                                break;

                            case 2:
                                #region 1.6, 5/8

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
                                break;
                        }
                        break;

                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 2.4, 3/8

                                retList.Add(Tuple.Create("5/32", 0.15625));

                                #endregion
                                break;

                            case 1:
                                #region 2.4, 1/2

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("0.188", 0.188));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
                                break;

                            case 2:
                                #region 2.4, 5/8

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
                                break;
                        }
                        break;

                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 3.2, 1/2

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("0.188", 0.188));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
                                break;

                            case 1:
                                #region 3.2, 5/8

                                retList.Add(Tuple.Create("3/16", 0.1875));
                                retList.Add(Tuple.Create("1/4", 0.25));

                                #endregion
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
                                #region 0.4, 1/4

                                retList.Add(Tuple.Create("2.38", 2.38));

                                #endregion
                                break;

                            case 1:
                                #region 0.4, 3/8

                                retList.Add(Tuple.Create("3.97", 3.97));

                                #endregion
                                break;

                            case 2:
                                #region 0.4, 1/2

                                retList.Add(Tuple.Create("4.76", 4.76));

                                #endregion
                                break;
                        }
                        break;

                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 0.8, 1/4

                                retList.Add(Tuple.Create("2.38", 2.38));

                                #endregion
                                break;

                            case 1:
                                #region 0.8, 3/8

                                retList.Add(Tuple.Create("3.97", 3.97));

                                #endregion
                                break;

                            case 2:
                                #region 0.8, 1/2

                                retList.Add(Tuple.Create("4.76", 4.76));

                                #endregion
                                break;
                        }
                        break;

                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 1.2, 1/4

                                retList.Add(Tuple.Create("2.38", 2.38));

                                #endregion
                                break;

                            case 1:
                                #region 1.2, 3/8

                                retList.Add(Tuple.Create("3.97", 3.97));

                                #endregion
                                break;

                            case 2:
                                #region 1.2, 1/2

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;
                        }
                        break;

                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 1.6, 3/8

                                retList.Add(Tuple.Create("3.97", 3.97));

                                #endregion
                                break;

                            case 1:
                                #region 1.6, 1/2

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("4.78", 4.78));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;

                            case 2:
                                #region 1.6, 5/8

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;
                        }
                        break;

                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 2.4, 3/8

                                retList.Add(Tuple.Create("3.97", 3.97));

                                #endregion
                                break;

                            case 1:
                                #region 2.4, 1/2

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("4.78", 4.78));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;

                            case 2:
                                #region 2.4, 5/8

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;
                        }
                        break;

                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                #region 3.2, 1/2

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("4.78", 4.78));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;

                            case 1:
                                #region 3.2, 5/8

                                retList.Add(Tuple.Create("4.76", 4.76));
                                retList.Add(Tuple.Create("6.35", 6.35));

                                #endregion
                                break;
                        }
                        break;
                }
            }

        return retList;

        }

        public void InitializeFieldsAndImages()
        {

            cboTipRad.SelectedIndexChanged -= new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            cboInscribedDia.SelectedIndexChanged -= new System.EventHandler(this.cboInscribedDia_SelectedIndexChanged);                    
            cboInsertThickness.SelectedIndexChanged -= new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);

            PopulateCboTipRad();
            PopulateCboInscribedDia();
            PopulateCboInsertThickness();

            ValidateComboBoxes();

            SetFieldsAndImages();

            cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            cboInscribedDia.SelectedIndexChanged += new System.EventHandler(this.cboInscribedDia_SelectedIndexChanged);
            cboInsertThickness.SelectedIndexChanged += new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);

        }

        #endregion

        #region CboPopulate

        private void PopulateCboTipRad()
        {
            List<Tuple<string, double>> options = TipRadOptionValues();

            cboTipRad.DataSource = options;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        private void PopulateCboInscribedDia()
        {
            List<Tuple<string, double>> options = InscribedDiaOptionValues();

            cboInscribedDia.DataSource = options;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }

        private void PopulateCboInsertThickness()
        {
            List<Tuple<string, double>> options = InsertThicknessOptionValues();

            cboInsertThickness.DataSource = options;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }


        #endregion

        #region Event Handlers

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
        private void OtherCheckboxChanged()
        {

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
                    _InscribedDiaIdx = InscribedDiaIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                ComboBoxesValid = true;
            }

            SetFieldsAndImages();
        }
               
        public void SetFieldsAndImages()
        {
            #region ComboBox/Fields Visibility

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

            #endregion

            if (_ComboBoxesValid)
            {
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }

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

        private void ValidateComboBoxes()
        {
            bool validRad = false;
            bool validInscribed = false;
            bool validThickness = false;

            int cboItemIndex = 0;

            //Tip Rad

            List<Tuple<string, double>> tipRadValues = TipRadOptionValues();

            foreach (Tuple<string, double> tipRad in tipRadValues)
            {
                if (TipRad == tipRad.Item2)
                {
                    validRad = true;

                    _TipRadIdx = cboItemIndex;
                    TipRadIdx = cboItemIndex;
                    cboTipRad.SelectedIndex = cboItemIndex;
                    break;
                }

                cboItemIndex++;
            }

            cboItemIndex = 0;

            //Inscribed Dia

            List<Tuple<string, double>> inscribedDiaValues = InscribedDiaOptionValues();

            foreach (Tuple<string, double> inscribedDia in inscribedDiaValues)
            {
                if (InscribedDia == inscribedDia.Item2)
                {
                    validInscribed = true;

                    _InscribedDiaIdx = cboItemIndex;
                    InscribedDiaIdx = cboItemIndex;
                    cboInscribedDia.SelectedIndex = cboItemIndex;
                    break;
                }

                cboItemIndex++;
            }

            cboItemIndex = 0;

            //Thickness 

            List<Tuple<string, double>> thicknessValues = InsertThicknessOptionValues();

            foreach (Tuple<string, double> thickness in thicknessValues)
            {
                if (InsertThickness == thickness.Item2)
                {
                    validThickness= true;

                    _InsertThicknessIdx = cboItemIndex;
                    InsertThicknessIdx = cboItemIndex;
                    cboInsertThickness.SelectedIndex = cboItemIndex;
                    break;
                }

                cboItemIndex++;
            }

            ComboBoxesValid = (validRad && validInscribed && validThickness);


        }

        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInscribedDia();

            Tuple<string, double> selItem = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = selItem.Item2;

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

        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            PopulateCboInsertThickness();

            Tuple<string, double> selItem = (Tuple<string, double>)cboInscribedDia.SelectedItem;
            InscribedDia = selItem.Item2;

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

        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;

            Tuple<string, double> selItem = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = selItem.Item2;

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

        private void txtMthBackRelief_TextChanged(object sender, System.EventArgs e)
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


        #endregion
    }
}
