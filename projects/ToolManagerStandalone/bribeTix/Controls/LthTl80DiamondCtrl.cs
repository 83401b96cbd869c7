/*
 * Provides a WinForms control for entering an insert's tip radius, inscribed circle diameter,
 * thickness and back relief, and writes each value into the host form's Row under TipRadius1,
 * InscribedCircle, Thickness or BackRelief. The first three come from cascading tables: the tip
 * radius position picks which inscribed diameters are offered, and that pair of positions picks
 * the thicknesses, with separate inch and metric tables chosen by InchUnits.
 * InitializeFieldsAndImages binds all three lists and checks the current values against them. When
 * every value matches, the combo boxes are shown; otherwise math text boxes in the same spots take
 * free entry and the host's Other checkbox is ticked. Later events on the host's Other checkbox
 * switch between the two modes, and the selection handlers rebuild the dependent lists in order.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion Using Statements

namespace bribeTix.Controls
{
    /// <summary>
    /// Holds its working values in the private fields behind TipRad, InscribedDia, InsertThickness
    /// and BackRelief. Callers set InchUnits and these values, then call InitializeFieldsAndImages,
    /// because the combo boxes have no data and no change handlers until that call.
    /// </summary>
    public class LthTl80DiamondCtrl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// True when each of the three current values matched an entry in its option list;
        /// SetFieldsAndImages uses it to choose between combo boxes and math text boxes.
        /// </summary>
        private bool _ComboBoxesValid;
        /// <summary>
        /// Mirrors the host form's Other checkbox, as last reported through the host's
        /// OtherCheckboxChanged event.
        /// </summary>
        private bool _OtherCheckboxChecked;
        /// <summary>
        /// Set at the end of either constructor. The Leave handlers and the thickness handler write
        /// to the host row only when it is true.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Exactly one of these two host references is set, depending on which constructor ran, so
        /// every write to a Row or to chkOther checks both for null.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;
        private double _TipRad;
        private double _InscribedDia;
        private double _InsertThickness;
        private double _BackRelief;
        private IContainer components;
        private Label lblBackRelief;
        private Label lblInsertThickness;
        private Label lblInscribedDia;
        private Label lblTipRad;
        public ComboBox cboTipRad;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        public ComboBox cboInscribedDia;
        public ComboBox cboInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBackRelief;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        /// <summary>
        /// Used by the catch blocks of the inscribed and thickness handlers to log the unit setting
        /// and current values.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        public LORLEVEX.Controls.Library.MathTextBox txtMthInscribedDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
        #endregion Private Fields

        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;
        public event EventHandler OtherChackBoxValidChanged;

        /// <summary>
        /// Positions in the current option lists. TipRadIdx picks the branch in both dependent
        /// tables, and InscribedDiaIdx is a position in the list built for that TipRadIdx, so it
        /// only has meaning together with it. A value of -1 means no match and yields empty
        /// dependent lists.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int InscribedDiaIdx { get; set; }
        public int InsertThicknessIdx { get; set; }

        /// <summary>
        /// Setting it only stores the value; it updates neither the combo box nor the host row.
        /// </summary>
        public double TipRad
        {
            get => _TipRad;

            set
            {
                if (_TipRad != value)
                {
                    _TipRad = value;
                }
            }
        }
        /// <summary>
        /// 1 selects the inch tables; any other value selects the metric tables, and it also picks
        /// the rounding and format used for the text boxes.
        /// </summary>
        public int InchUnits { get; set; }

        public double InscribedDia
        {
            get => _InscribedDia;
            set => _InscribedDia = value;
        }

        public double InsertThickness
        {
            get => _InsertThickness;
            set => _InsertThickness = value;
        }

        public double BackRelief
        {
            get => _BackRelief;
            set => _BackRelief = value;
        }

        private int GetCboTipRadIndex()
        {
            if (_TipRad == 0) { return -1; }
            if (cboTipRad.DataSource == null)
            {
                cboTipRad.DataSource = TipRadOptionValues();
            }

            return ((List<Tuple<string, double>>)cboTipRad.DataSource).FindIndex(item => item.Item2 == _TipRad);
        }

        #region Public Boolean Parameter Properties

        public bool ComboBoxesValid
        {
            get => _ComboBoxesValid;
            set
            {
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;
                }
            }
        }

        /// <summary>
        /// Stores the flag only; the actual mode switch happens in OtherCheckboxChanged.
        /// </summary>
        public bool OtherBoxChecked
        {
            get => _OtherCheckboxChecked;
            set
            {
                if (_OtherCheckboxChecked != value)
                {
                    _OtherCheckboxChecked = value;
                }
            }
        }

        #endregion Public Boolean Parameter Properties

        #region Private Fields

        /// <summary>
        /// Used by OtherCheckboxChanged to parse combo text and format the tip radius text.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();

        #endregion Private Fields

        #region Public Constructor

        /// <summary>
        /// Copies the host's TipRadius so that PopulateCboTipRad can select it. The language is
        /// loaded from the config file's Language record here, before Load reads label text.
        /// </summary>
        public LthTl80DiamondCtrl(ToolDefForm form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;
            isLoaded = true;
            _TipRad = form.TipRadius;
        }

        /// <summary>
        /// Unlike the other constructor, it leaves _TipRad at zero. Every tip radius option is
        /// above zero, so unless TipRad is set before InitializeFieldsAndImages, no entry matches.
        /// </summary>
        public LthTl80DiamondCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }

        private void LthTl80DiamondCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        /// <summary>
        /// Replaces the designer's English label text with strings from the language tables for all
        /// four labels.
        /// </summary>
        private void InitLanguage()
        {
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief);
        }

        /// <summary>
        /// The tip radius table has nine inch entries (0.004 to 1/8) or eight metric entries (0.10
        /// to 3.20). Each entry's Index equals its position, which ValidateComboBoxes relies on
        /// when it uses Index directly as the combo box index. Example: with InchUnits 1, TipRad
        /// 0.015625 is entry "1/64" at index 3.
        /// </summary>
        public List<(string Text, double Value, int Index)> TipRadOptionValues()
        {
            List<(string Text, double Value, int Index)> values = new List<(string Text, double Value, int Index)>();
            if (InchUnits == 1)
            {
                values.Add(("0.004", 0.004, 0));
                values.Add(("0.007", 0.007, 1));
                values.Add(("0.008", 0.008, 2));
                // Fractions carry their exact decimal value, such as 1/64 = 0.015625. Lookups
                // compare doubles for equality, so a stored value must match to every digit.
                values.Add(("1/64", 0.015625, 3));
                values.Add(("1/32", 0.03125, 4));
                values.Add(("3/64", 0.046875, 5));
                values.Add(("1/16", 0.0625, 6));
                values.Add(("3/32", 0.09375, 7));
                values.Add(("1/8", 0.125, 8));
            }
            else
            {
                values.Add(("0.10", 0.1, 0));
                values.Add(("0.20", 0.2, 1));
                values.Add(("0.40", 0.4, 2));
                values.Add(("0.80", 0.8, 3));
                values.Add(("1.20", 1.2, 4));
                values.Add(("1.60", 1.6, 5));
                values.Add(("2.40", 2.4, 6));
                values.Add(("3.20", 3.2, 7));
            }
            return values;
        }

        /// <summary>
        /// Lists the inscribed diameters allowed for the tip radius at TipRadIdx, building a new
        /// list on each call. An index with no case, such as -1 or metric 8, gives an empty list.
        /// Example: inch TipRadIdx 1 offers only 5/32.
        /// </summary>
        private List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            List<Tuple<string, double>> values = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        values.Add(Tuple.Create("1/4", 0.25));
                        values.Add(Tuple.Create("3/8", 0.375));
                        values.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 1:
                        values.Add(Tuple.Create("5/32", 0.15625));
                        break;
                    case 2:
                        values.Add(Tuple.Create("7/32", 0.21875));
                        values.Add(Tuple.Create("1/4", 0.25));
                        values.Add(Tuple.Create("3/8", 0.375));
                        values.Add(Tuple.Create("1/2", 0.5));
                        break;
                    case 3:
                        values.Add(Tuple.Create("5/32", 0.15625));
                        values.Add(Tuple.Create("7/32", 0.21875));
                        values.Add(Tuple.Create("1/4", 0.25));
                        values.Add(Tuple.Create("3/8", 0.375));
                        values.Add(Tuple.Create("0.464", 0.464));
                        values.Add(Tuple.Create("1/2", 0.5));
                        values.Add(Tuple.Create("5/8", 0.625));
                        break;
                    case 4:
                        values.Add(Tuple.Create("1/4", 0.25));
                        values.Add(Tuple.Create("3/8", 0.375));
                        values.Add(Tuple.Create("0.464", 0.464));
                        values.Add(Tuple.Create("1/2", 0.5));
                        values.Add(Tuple.Create("5/8", 0.625));
                        values.Add(Tuple.Create("3/4", 0.75));
                        break;
                    case 5:
                        values.Add(Tuple.Create("3/8", 0.375));
                        values.Add(Tuple.Create("1/2", 0.5));
                        values.Add(Tuple.Create("5/8", 0.625));
                        values.Add(Tuple.Create("3/4", 0.75));
                        break;
                    case 6:
                        values.Add(Tuple.Create("3/8", 0.375));
                        values.Add(Tuple.Create("1/2", 0.5));
                        values.Add(Tuple.Create("5/8", 0.625));
                        values.Add(Tuple.Create("3/4", 0.75));
                        values.Add(Tuple.Create("1", 1.0000));
                        break;
                    case 7:
                        values.Add(Tuple.Create("1/2", 0.5));
                        values.Add(Tuple.Create("5/8", 0.625));
                        values.Add(Tuple.Create("3/4", 0.75));
                        values.Add(Tuple.Create("1", 1.0000));
                        break;
                    case 8:
                        values.Add(Tuple.Create("3/4", 0.75));
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        // Metric diameters are listed to two decimals. A stored 9.525, for
                        // example, would not equal 9.52 and would leave the combo boxes invalid.
                        values.Add(Tuple.Create("6.35", 6.35));
                        values.Add(Tuple.Create("9.52", 9.52));
                        values.Add(Tuple.Create("12.70", 12.7000));
                        break;
                    case 1:
                        values.Add(Tuple.Create("3.97", 3.97));
                        values.Add(Tuple.Create("5.56", 5.56));
                        values.Add(Tuple.Create("6.35", 6.35));
                        values.Add(Tuple.Create("9.52", 9.52));
                        values.Add(Tuple.Create("12.70", 12.7000));
                        break;
                    case 2:
                        values.Add(Tuple.Create("3.97", 3.97));
                        values.Add(Tuple.Create("5.56", 5.56));
                        values.Add(Tuple.Create("6.35", 6.35));
                        values.Add(Tuple.Create("9.52", 9.52));
                        values.Add(Tuple.Create("11.79", 11.79));
                        values.Add(Tuple.Create("12.70", 12.7000));
                        values.Add(Tuple.Create("15.88", 15.88));
                        break;
                    case 3:
                        values.Add(Tuple.Create("6.35", 6.35));
                        values.Add(Tuple.Create("9.52", 9.52));
                        values.Add(Tuple.Create("11.79", 11.79));
                        values.Add(Tuple.Create("12.70", 12.7000));
                        values.Add(Tuple.Create("15.88", 15.88));
                        values.Add(Tuple.Create("19.05", 19.05));
                        break;
                    case 4:
                        values.Add(Tuple.Create("9.52", 9.52));
                        values.Add(Tuple.Create("12.70", 12.7000));
                        values.Add(Tuple.Create("15.88", 15.88));
                        values.Add(Tuple.Create("19.05", 19.05));
                        break;
                    case 5:
                        values.Add(Tuple.Create("9.52", 9.52));
                        values.Add(Tuple.Create("12.70", 12.7000));
                        values.Add(Tuple.Create("15.88", 15.88));
                        values.Add(Tuple.Create("19.05", 19.05));
                        values.Add(Tuple.Create("25.40", 25.4));
                        break;
                    case 6:
                        values.Add(Tuple.Create("12.70", 12.7000));
                        values.Add(Tuple.Create("15.88", 15.88));
                        values.Add(Tuple.Create("19.05", 19.05));
                        values.Add(Tuple.Create("25.40", 25.4));
                        break;
                    case 7:
                        values.Add(Tuple.Create("19.05", 19.05));
                        break;
                }
            }

            return values;
        }

        /// <summary>
        /// Lists the thicknesses allowed for the pair TipRadIdx and InscribedDiaIdx, where
        /// InscribedDiaIdx is a position in the list InscribedDiaOptionValues builds for the same
        /// TipRadIdx. Example: inch TipRadIdx 3 lists 5/32, 7/32, 1/4, 3/8, 0.464, 1/2 and 5/8, so
        /// InscribedDiaIdx 4 means 0.464 and yields 1/8 and 3/16. Positions without a case give an
        /// empty list.
        /// </summary>
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            List<Tuple<string, double>> values = new List<Tuple<string, double>>();

            if (InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3/32", 0.093750));
                                break;
                            case 1:
                                values.Add(Tuple.Create("5/32", 0.156250));
                                break;
                            case 2:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                break;
                        }
                        break;
                    // Inch tip index 1 has a single inscribed diameter (5/32), so this thickness
                    // does not depend on InscribedDiaIdx.
                    case 1:
                        values.Add(Tuple.Create("0.040", 0.040));
                        break;
                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3/32", 0.093750));
                                break;
                            case 1:
                                values.Add(Tuple.Create("3/32", 0.093750));
                                break;
                            case 2:
                                values.Add(Tuple.Create("5/32", 0.156250));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                break;
                        }
                        break;
                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("0.040", 0.040));
                                break;
                            case 1:
                                values.Add(Tuple.Create("3/32", 0.093750));
                                break;
                            case 2:
                                values.Add(Tuple.Create("3/32", 0.093750));
                                break;
                            case 3:
                                values.Add(Tuple.Create("5/32", 0.156250));
                                break;
                            case 4:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("3/16", 0.187500));
                                break;
                            case 5:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("3/16", 0.187500));
                                break;
                            case 6:
                                values.Add(Tuple.Create("1/4", 0.2500));
                                break;
                        }
                        break;
                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3/32", 0.093750));
                                break;
                            case 1:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("5/32", 0.156250));
                                break;
                            case 2:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("3/16", 0.187500));
                                break;
                            case 3:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 4:
                                values.Add(Tuple.Create("1/4", 0.25000));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 5:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("1/4", 0.2500));
                                break;
                        }
                        break;
                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                break;
                            case 1:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 2:
                                values.Add(Tuple.Create("1/4", 0.25000));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("1/4", 0.2500));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                        }
                        break;
                    case 6:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                break;
                            case 1:
                                values.Add(Tuple.Create("1/8", 0.125000));
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 2:
                                values.Add(Tuple.Create("1/4", 0.25000));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("1/4", 0.2500));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 4:
                                values.Add(Tuple.Create("3/8", 0.3750));
                                break;
                        }
                        break;
                    case 7:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                break;
                            case 1:
                                values.Add(Tuple.Create("1/4", 0.2500));
                                break;
                            case 2:
                                values.Add(Tuple.Create("3/16", 0.187500));
                                values.Add(Tuple.Create("1/4", 0.2500));
                                values.Add(Tuple.Create("5/16", 0.312500));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3/8", 0.3750));
                                break;
                        }
                        break;
                    // Tip index 8 also has a single inscribed diameter (3/4), so InscribedDiaIdx
                    // is not consulted.
                    case 8:
                        values.Add(Tuple.Create("1/4", 0.2500));
                        values.Add(Tuple.Create("5/16", 0.312500));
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
                                values.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 1:
                                values.Add(Tuple.Create("3.97", 3.97));
                                break;
                            case 2:
                                values.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("1.02", 1.02));
                                break;
                            case 1:
                                values.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 2:
                                values.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3.97", 3.97));
                                break;
                            case 4:
                                values.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("1.02", 1.02));
                                break;
                            case 1:
                                values.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 2:
                                values.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3.97", 3.97));
                                break;
                            case 4:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                break;
                            case 5:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 6:
                                values.Add(Tuple.Create("6.35", 6.35));
                                break;
                        }
                        break;
                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("2.38", 2.38));
                                break;
                            case 1:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("3.97", 3.97));
                                break;
                            case 2:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                break;
                            case 3:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 4:
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 5:
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("6.35", 6.35));
                                break;
                        }
                        break;
                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3.17", 3.17));
                                break;
                            case 1:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 2:
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 3:
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                        }
                        break;
                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3.17", 3.17));
                                break;
                            case 1:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 2:
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 3:
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 4:
                                values.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;
                    case 6:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                values.Add(Tuple.Create("3.17", 3.17));
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 1:
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 2:
                                values.Add(Tuple.Create("4.76", 4.76));
                                values.Add(Tuple.Create("6.35", 6.35));
                                values.Add(Tuple.Create("7.94", 7.94));
                                break;
                            case 3:
                                values.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;
                    // Metric tip index 7 offers only 19.05, so both thicknesses apply whatever
                    // InscribedDiaIdx holds.
                    case 7:
                        values.Add(Tuple.Create("6.35", 6.35));
                        values.Add(Tuple.Create("7.94", 7.94));
                        break;
                }
            }

            return values;
        }
        /// <summary>
        /// Binds projected items whose Text and Value members are named as the display and value
        /// fields, so SelectedValue is a double. The match uses exact double equality. In metric, a
        /// stored 0.8 selects "0.80" at index 3, while 0.79 finds nothing and sets TipRadIdx to -1,
        /// which empties the dependent lists.
        /// </summary>
        private void PopulateCboTipRad()
        {
            var displayData = TipRadOptionValues().Select(item => new { Text = item.Item1, Value = item.Item2, idx = item.Item3 }).ToList();
            cboTipRad.DataSource = displayData;
            cboTipRad.DisplayMember = "Text";
            cboTipRad.ValueMember = "Value";
            int tipIdx = displayData.FindIndex(item => item.Value == _TipRad);
            TipRadIdx = tipIdx;
            TipRadIdx = tipIdx;
            if (tipIdx >= 0)
            {
                cboTipRad.SelectedIndex = tipIdx;
            }
            else
            {
                // Here FindIndex returned -1, so no bound entry's Value equals _TipRad.
                cboTipRad.SelectedValue = _TipRad;
            }
        }

        /// <summary>
        /// Rebinds the inscribed list for the current TipRadIdx and records where the current
        /// InscribedDia sits in it, or -1. Unlike the tip radius box, it does not set
        /// SelectedIndex; ValidateComboBoxes and SetFieldsAndImages do that later.
        /// </summary>
        private void PopulateCboInscribedDia()
        {
            List<Tuple<string, double>> displayData = InscribedDiaOptionValues();
            cboInscribedDia.DataSource = displayData;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
            int listIdx = displayData.FindIndex(item => item.Item2 == _InscribedDia);
            InscribedDiaIdx = listIdx;
            InscribedDiaIdx = listIdx;
        }

        /// <summary>
        /// Follows the same pattern for thickness. It is keyed by both TipRadIdx and
        /// InscribedDiaIdx, so it must run after InscribedDiaIdx is current.
        /// </summary>
        private void PopulateCboInsertThickness()
        {
            List<Tuple<string, double>> displayData = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = displayData;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
            int listIdx = displayData.FindIndex(item => item.Item2 == _InsertThickness);
            InsertThicknessIdx = listIdx;
            InsertThicknessIdx = listIdx;
        }

        /// <summary>
        /// The order matters. First the handlers are detached, so that setting DataSource and
        /// SelectedIndex neither writes to the host row nor cascades. Tip radius is populated first
        /// because its index picks the inscribed list, and the inscribed index in turn picks the
        /// thickness list. Validation then runs against those bound lists, the view is switched,
        /// and the handlers are reattached.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            cboTipRad.SelectedIndexChanged -= cboTipRad_SelectedIndexChanged;
            cboInscribedDia.SelectedIndexChanged -= cboInscribedDia_SelectedIndexChanged;
            cboInsertThickness.SelectedIndexChanged -= cboInsertThickness_SelectedIndexChanged;
            PopulateCboTipRad();
            PopulateCboInscribedDia();
            PopulateCboInsertThickness();
            ValidateComboBoxes();
            SetFieldsAndImages();
            cboTipRad.SelectedIndexChanged += cboTipRad_SelectedIndexChanged;
            cboInscribedDia.SelectedIndexChanged += cboInscribedDia_SelectedIndexChanged;
            cboInsertThickness.SelectedIndexChanged += cboInsertThickness_SelectedIndexChanged;
        }

        /// <summary>
        /// Shows the combo boxes when all three values matched, and otherwise the math text boxes,
        /// which the designer places at the same positions.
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
                // In text mode, the host's Other checkbox is ticked so the host shows that free
                // entry is in use.
                SetToolDefFormOtherBoxInvalid();
            }
            TMiQWindowsUtils utils = new TMiQWindowsUtils();
            if (_ComboBoxesValid)
            {
                // Reapplies the stored positions. Tip radius is not set here because
                // PopulateCboTipRad or ValidateComboBoxes has already selected it.
                cboInscribedDia.SelectedIndex = InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = InsertThicknessIdx;
            }

            // The text boxes are refreshed in both modes, rounded and formatted for the current
            // units, so switching to text mode shows the current values. Back relief has no combo
            // box, so it is only ever shown here.
            txtMthTipRad.Text = (Math.Round(TipRad, utils.RoundNum(InchUnits))).ToString(utils.UnitsFormat(InchUnits));
            txtMthInscribedDia.Text = (Math.Round(InscribedDia, utils.RoundNum(InchUnits))).ToString(utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = (Math.Round(InsertThickness, utils.RoundNum(InchUnits))).ToString(utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = (Math.Round(BackRelief, utils.RoundNum(InchUnits))).ToString(utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Ticks chkOther on whichever host reference is set.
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
        /// Looks up each value in its option list by exact equality. The loops must run in this
        /// order: a tip radius match sets TipRadIdx, which picks the inscribed list, and an
        /// inscribed match sets InscribedDiaIdx, which picks the thickness list. A miss leaves that
        /// index unchanged and makes the result false. Example: inch, TipRad 0.03125, InscribedDia
        /// 0.5 and InsertThickness 0.125 give TipRadIdx 4, InscribedDiaIdx 3, and a match at
        /// position 0 of 1/8, 3/16, 5/16.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool TipRadValid = false;
            bool InscribedDiaValid = false;
            bool InsertThicknessValid = false;
            int listIdx = 0;

            // Tip Rad Loop
            foreach (var v in TipRadOptionValues())
            {
                if (TipRad == v.Value)
                {
                    TipRadValid = true;
                    TipRadIdx = v.Index;
                    // Uses the table's Index field as the combo box index. With handlers attached,
                    // as when called from OtherCheckboxChanged, a change here raises
                    // cboTipRad_SelectedIndexChanged.
                    cboTipRad.SelectedIndex = v.Index;
                    break;
                }
                listIdx += 1;
            }
            // InscribedDia Loop
            listIdx = 0;
            foreach (var v in InscribedDiaOptionValues())
            {
                if (InscribedDia == v.Item2)
                {
                    InscribedDiaValid = true;
                    InscribedDiaIdx = listIdx;
                    // The combo box must already be bound to a list built from the same TipRadIdx,
                    // or this position would point into a different list.
                    cboInscribedDia.SelectedIndex = listIdx;
                    break;
                }
                listIdx += 1;
            }
            listIdx = 0;
            foreach (var v in InsertThicknessOptionValues())
            {
                if (InsertThickness == v.Item2)
                {
                    InsertThicknessValid = true;
                    InsertThicknessIdx = listIdx;
                    cboInsertThickness.SelectedIndex = listIdx;
                    break;
                }
                listIdx += 1;
            }

            // Back relief is not checked, since it only has a text box.
            ComboBoxesValid = (TipRadValid && InscribedDiaValid && InsertThicknessValid);
        }

        /// <summary>
        /// Both host events are handled the same way, taking the new state from the event args.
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
        /// Checking Other captures the tip radius from the combo text through Utils.TextToDouble,
        /// when there is text, and forces text mode. Unchecking revalidates the current values but
        /// then forces combo mode even if a value did not match, so the stored indexes can be -1.
        /// In both cases SetFieldsAndImages redraws the control.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked)
            {
                if (!string.IsNullOrEmpty(cboTipRad.Text))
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
                ComboBoxesValid = true;
            }
            SetFieldsAndImages();
        }

        #endregion

        #region ComboBox Event Handlers

        /// <summary>
        /// An index of -1 means no selection and is ignored. Otherwise the inscribed list is
        /// rebuilt for the new tip radius before the value is read. Rebinding it can raise the
        /// inscribed handler, which in turn rebuilds the thickness list.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            if (TipRadIdx == -1) { return; }

            PopulateCboInscribedDia();

            // SelectedValue is the double Value member of the item bound by PopulateCboTipRad,
            // which is why the cast to double works.
            TipRad = (double)cboTipRad.SelectedValue;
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
        /// Handles free entry. Text that double.TryParse rejects in the current culture leaves
        /// TipRad and the row unchanged; a parsed value goes to the same TipRadius1 column that the
        /// combo box writes.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out value))
            {
                TipRad = value;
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
        /// When nothing is selected, the handler falls back to the position of the current
        /// InscribedDia in the list, then to the first entry. Assigning SelectedIndex again can
        /// re-enter this handler if the index changes. With an empty list, as after an unmatched
        /// tip radius, assigning 0 throws, and the catch logs the current values instead of writing
        /// the row.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InscribedDiaIdx = cboInscribedDia.SelectedIndex;

                List<Tuple<string, double>> displayData = InscribedDiaOptionValues();
                if (InscribedDiaIdx == -1) { InscribedDiaIdx = displayData.FindIndex(item => item.Item2 == _InscribedDia); }
                if (InscribedDiaIdx == -1) { InscribedDiaIdx = 0; }

                cboInscribedDia.SelectedIndex = InscribedDiaIdx;

                // Thickness depends on InscribedDiaIdx, so its list is rebuilt after the index is
                // settled and before the diameter is stored.
                PopulateCboInsertThickness();

                InscribedDia = (double)cboInscribedDia.SelectedValue;
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
                }
                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
                }
            }
            catch (Exception exc)
            {
                _logger.Error($"InchUnits:{InchUnits} TipRad:{TipRad} InscribedDia:{InscribedDia} InsertThickness:{InsertThickness} \n {exc.Message} ");
            }
        }

        /// <summary>
        /// Follows the same parse rule as the tip radius box and writes the InscribedCircle column.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInscribedDia.Text, out value))
            {
                InscribedDia = value;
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
        /// Reads the value from the selected tuple. When nothing is selected the cast yields null,
        /// the member access throws, and the catch logs. The row is written only once a constructor
        /// has finished.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InsertThicknessIdx = cboInsertThickness.SelectedIndex;
                Tuple<string, double> selectedTup = (Tuple<string, double>)cboInsertThickness.SelectedItem;
                InsertThickness = selectedTup.Item2;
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
            catch (Exception exc)
            {
                _logger.Error($"InchUnits:{InchUnits} TipRad:{TipRad} InscribedDia:{InscribedDia} InsertThickness:{InsertThickness} \n {exc.Message} ");
            }
        }

        /// <summary>
        /// Same parsing rules as the tip-radius box: current culture, and text that is not a number
        /// is not written.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out value))
            {
                InsertThickness = value;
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
        /// Back relief is edited only in this text box; on leave, it is written to the BackRelief
        /// column when the text parses.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthBackRelief.Text, out value))
            {
                BackRelief = value;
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

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Lays out the control. Each math text box sits on its combo box's position, so
        /// SetFieldsAndImages can toggle between them in place, and back relief has only a text
        /// box. The Leave handlers and Load are wired here, but the combo boxes'
        /// SelectedIndexChanged handlers are not; those attach only in InitializeFieldsAndImages.
        /// Labels are docked right in padded panels so they line up against the inputs.
        /// </summary>
        private void InitializeComponent()
        {
            lblBackRelief = new Label();
            lblInsertThickness = new Label();
            lblInscribedDia = new Label();
            lblTipRad = new Label();
            cboTipRad = new ComboBox();
            cboInscribedDia = new ComboBox();
            cboInsertThickness = new ComboBox();
            txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            txtMthInscribedDia = new LORLEVEX.Controls.Library.MathTextBox();
            txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            panel4 = new Panel();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // lblBackRelief
            // 
            lblBackRelief.AutoSize = true;
            lblBackRelief.Dock = DockStyle.Right;
            lblBackRelief.Location = new System.Drawing.Point(30, 3);
            lblBackRelief.Name = "lblBackRelief";
            lblBackRelief.Size = new System.Drawing.Size(62, 13);
            lblBackRelief.TabIndex = 27;
            lblBackRelief.Text = "Back Relief";
            // 
            // lblInsertThickness
            // 
            lblInsertThickness.AutoSize = true;
            lblInsertThickness.Dock = DockStyle.Right;
            lblInsertThickness.Location = new System.Drawing.Point(36, 3);
            lblInsertThickness.Name = "lblInsertThickness";
            lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            lblInsertThickness.TabIndex = 26;
            lblInsertThickness.Text = "Thickness";
            // 
            // lblInscribedDia
            // 
            lblInscribedDia.AutoSize = true;
            lblInscribedDia.Dock = DockStyle.Right;
            lblInscribedDia.Location = new System.Drawing.Point(20, 3);
            lblInscribedDia.Name = "lblInscribedDia";
            lblInscribedDia.Size = new System.Drawing.Size(72, 13);
            lblInscribedDia.TabIndex = 28;
            lblInscribedDia.Text = "Inscribed Dia.";
            // 
            // lblTipRad
            // 
            lblTipRad.AutoSize = true;
            lblTipRad.Dock = DockStyle.Right;
            lblTipRad.Location = new System.Drawing.Point(47, 3);
            lblTipRad.Name = "lblTipRad";
            lblTipRad.Size = new System.Drawing.Size(45, 13);
            lblTipRad.TabIndex = 25;
            lblTipRad.Text = "Tip Rad";
            // 
            // cboTipRad
            // 
            cboTipRad.FormattingEnabled = true;
            cboTipRad.Location = new System.Drawing.Point(101, 14);
            cboTipRad.Name = "cboTipRad";
            cboTipRad.Size = new System.Drawing.Size(67, 21);
            cboTipRad.TabIndex = 29;
            // 
            // cboInscribedDia
            // 
            cboInscribedDia.FormattingEnabled = true;
            cboInscribedDia.Location = new System.Drawing.Point(101, 39);
            cboInscribedDia.Name = "cboInscribedDia";
            cboInscribedDia.Size = new System.Drawing.Size(67, 21);
            cboInscribedDia.TabIndex = 29;
            // 
            // cboInsertThickness
            // 
            cboInsertThickness.FormattingEnabled = true;
            cboInsertThickness.Location = new System.Drawing.Point(101, 65);
            cboInsertThickness.Name = "cboInsertThickness";
            cboInsertThickness.Size = new System.Drawing.Size(67, 21);
            cboInsertThickness.TabIndex = 29;
            // 
            // txtMthBackRelief
            // 
            txtMthBackRelief.CalculateOnLeave = true;
            txtMthBackRelief.Cue = "";
            txtMthBackRelief.DecimalPlaces = 4;
            txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            txtMthBackRelief.Location = new System.Drawing.Point(101, 92);
            txtMthBackRelief.Name = "txtMthBackRelief";
            txtMthBackRelief.Size = new System.Drawing.Size(51, 20);
            txtMthBackRelief.TabIndex = 30;
            txtMthBackRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            txtMthBackRelief.Leave += txtMthBackRelief_Leave;
            // 
            // txtMthTipRad
            // 
            txtMthTipRad.CalculateOnLeave = true;
            txtMthTipRad.Cue = "";
            txtMthTipRad.DecimalPlaces = 4;
            txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            txtMthTipRad.Location = new System.Drawing.Point(101, 15);
            txtMthTipRad.Name = "txtMthTipRad";
            txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            txtMthTipRad.TabIndex = 31;
            txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            txtMthTipRad.Leave += txtMthTipRad_Leave;
            // 
            // txtMthInscribedDia
            // 
            txtMthInscribedDia.CalculateOnLeave = true;
            txtMthInscribedDia.Cue = "";
            txtMthInscribedDia.DecimalPlaces = 5;
            txtMthInscribedDia.ErrorForeColor = System.Drawing.Color.Black;
            txtMthInscribedDia.ForeColor = System.Drawing.Color.Black;
            txtMthInscribedDia.Location = new System.Drawing.Point(101, 39);
            txtMthInscribedDia.Name = "txtMthInscribedDia";
            txtMthInscribedDia.Size = new System.Drawing.Size(51, 20);
            txtMthInscribedDia.TabIndex = 31;
            txtMthInscribedDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            txtMthInscribedDia.Leave += txtMthInscribedDia_Leave;
            // 
            // txtMthInsertThickness
            // 
            txtMthInsertThickness.CalculateOnLeave = true;
            txtMthInsertThickness.Cue = "";
            txtMthInsertThickness.DecimalPlaces = 4;
            txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            txtMthInsertThickness.Location = new System.Drawing.Point(101, 65);
            txtMthInsertThickness.Name = "txtMthInsertThickness";
            txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            txtMthInsertThickness.TabIndex = 31;
            txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            txtMthInsertThickness.Leave += txtMthInsertThickness_Leave;
            // 
            // panel1
            // 
            panel1.Controls.Add(lblTipRad);
            panel1.Location = new System.Drawing.Point(7, 14);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(0, 3, 1, 0);
            panel1.Size = new System.Drawing.Size(93, 21);
            panel1.TabIndex = 32;
            // 
            // panel2
            // 
            panel2.Controls.Add(lblInscribedDia);
            panel2.Location = new System.Drawing.Point(7, 39);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(0, 3, 1, 0);
            panel2.Size = new System.Drawing.Size(93, 21);
            panel2.TabIndex = 32;
            // 
            // panel3
            // 
            panel3.Controls.Add(lblInsertThickness);
            panel3.Location = new System.Drawing.Point(7, 65);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(0, 3, 1, 0);
            panel3.Size = new System.Drawing.Size(93, 21);
            panel3.TabIndex = 32;
            // 
            // panel4
            // 
            panel4.Controls.Add(lblBackRelief);
            panel4.Location = new System.Drawing.Point(7, 91);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(0, 3, 1, 0);
            panel4.Size = new System.Drawing.Size(93, 21);
            panel4.TabIndex = 32;
            // 
            // LthTl80DiamondCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(txtMthInsertThickness);
            Controls.Add(txtMthInscribedDia);
            Controls.Add(txtMthTipRad);
            Controls.Add(txtMthBackRelief);
            Controls.Add(cboInsertThickness);
            Controls.Add(cboInscribedDia);
            Controls.Add(cboTipRad);
            Name = "LthTl80DiamondCtrl";
            Size = new System.Drawing.Size(278, 340);
            Load += LthTl80DiamondCtrl_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
