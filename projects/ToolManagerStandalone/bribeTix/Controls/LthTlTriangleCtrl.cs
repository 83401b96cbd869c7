/*
 * Edits the tip radius, inscribed diameter, thickness and back relief of a triangular insert for a
 * host tool definition form, and writes each value into the host's Row under a fixed column name.
 * Three generators build option lists from inch or metric tables, each keyed on the positions
 * chosen upstream: the tip radius index picks the diameter list, and the tip and diameter indices
 * together pick the thickness list. A tip change therefore rebinds the diameter combo, which in
 * turn rebinds the thickness combo. InitializeFieldsAndImages binds the lists with record writes
 * held back, looks for exact matches of the stored values, and then shows either the combos or the
 * free-entry math text boxes. The host's Other checkbox switches between the two modes, and each
 * text box writes the record when focus leaves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

using ToolManager;
using ToolManager.Lang;
using System.Linq;
using ToolManager.FileSystem;
using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class LthTlTriangleCtrl : UserControl
    {
        #region Properties
        /// <summary>
        /// Decides which editor set SetFieldsAndImages shows: combos when true, math text boxes
        /// when false. ValidateComboBoxes sets it to whether all three stored values were found in
        /// their lists, and OtherCheckboxChanged can override it in either direction.
        /// </summary>
        bool _ComboBoxesValid;

        /// <summary>
        /// Set this to true if the data entry should be handled by combo boxes.
        /// Set this to false to show the user editable math textboxes instead.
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
        /// Mirrors the host's Other checkbox state, taken from the event arguments in the two host
        /// handlers. OtherCheckboxChanged branches on it.
        /// </summary>
        bool _OtherCheckboxChecked;

        /// <summary>
        /// Matches the "Other" Checkbox in ToolDefForm or ToolDefFormStandalone. This is true if the user
        /// checks the "Other" checkbox and false if the user is able to select values from the comboboxes.
        /// </summary>
        public bool OtherBoxChecked
        {
            get { return _OtherCheckboxChecked; }
            set
            {
                if (_OtherCheckboxChecked != value) _OtherCheckboxChecked = value;
            }
        }

        /// <summary>
        /// Positions found by ValidateComboBoxes, or copied back after the combos are reset in
        /// OtherCheckboxChanged. SetFieldsAndImages re-selects the diameter and thickness combos
        /// from the last two, not from the public index properties below.
        /// </summary>
        int _TipRadIdx;
        int _InscribedDiaIdx;
        int _InsertThicknessIdx;

        /// <summary>
        /// These three indices follow the live combo selections and are what the option generators
        /// switch on. TipRadIdx picks the diameter list, and TipRadIdx with InscribedDiaIdx picks
        /// the thickness list, so they must be current before a list is rebuilt.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int InscribedDiaIdx { get; set; }
        public int InsertThicknessIdx { get; set; }
        /// <summary>
        /// Sizes in the current units, as stored on the record. ValidateComboBoxes compares them to
        /// the option values, SetFieldsAndImages writes them into the text boxes, and the combo
        /// handlers overwrite them with the selected entry.
        /// </summary>
        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double InscribedDia { get; set; }
        public double InsertThickness { get; set; }

        /// <summary>
        /// A value of 1 selects the inch tables; any other value selects the metric tables. It is
        /// also passed to Utils for rounding digits and number format.
        /// </summary>
        public int InchUnits { get; set; }
        #endregion


        /// <summary>
        /// Set at the end of each constructor. Until then, the Leave handlers and the thickness
        /// handler do nothing, so events raised while the designer code builds the controls cannot
        /// write to a host.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// True while InitializeFieldsAndImages populates and validates the combos. The combo
        /// handlers then rebuild lists only and leave values and the record alone.
        /// </summary>
        private bool isInitializing = false;

        /// <summary>
        /// Supplies rounding digits, the display format and text-to-number conversion, all keyed on
        /// InchUnits.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        List<double> TipRadValues;

        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// Exactly one of these two is set, depending on which constructor ran. Every write to the
        /// record checks both for null, so values reach only the host that was passed in.
        /// </summary>
        private ToolDefForm _ToolDefForm { get; set; }
        ToolDefFormStandalone _ToolDefStandalone { get; set; }

        /// <summary>
        /// Constrcutor used by ToolDefForm class
        /// </summary>
        /// <param name="form"></param>
        public LthTlTriangleCtrl(ToolDefForm form)
        {
            InitializeComponent();
            // Loads the language named by the "Language" record of the config file. The Load
            // handler later reads label strings from it.
            Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefForm = form;
            // From here on, toggling the host's Other checkbox reaches OtherCheckboxChanged
            // through the handler below, which switches between combos and text boxes.
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);

            // Set last, so handlers wired by InitializeComponent stay idle during construction.
            isLoaded = true;
        }

        /// <summary>
        /// Constrcutor used by ToolDefFormStandalone class
        /// </summary>
        /// <param name="form"></param>
        public LthTlTriangleCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);

            isLoaded = true;
        }

        /// <summary>
        /// Replaces the designer's fixed label texts with strings from the language loaded in the
        /// constructor.
        /// </summary>
        private void LthTlTriangleCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        private void InitLanguage()
        {
            // Each label takes its text from the tool labels table, using the enum value as the
            // index.
            lblTipRad.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Thickness);
            lblBackRelief.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.BackRelief);
        }

        #region Options Generator

        /// <summary>
        /// Generates a list of possible Tip Radius values/combobox options for this tool
        /// </summary>
        /// <returns></returns>
        List<Tuple<string, double>> TipRadOptionValues()
        {
            // Builds the tip radius options as display text paired with a numeric value. The list
            // position is the TipRadIdx that the other generators switch on, so both unit lists
            // must keep eight entries in matching order. For example, "3/64" sits at index 4 with
            // value 0.046875, and index 4 in the metric list is 1.20.
            List<Tuple<string, double>> list = new List<Tuple<string, double>>();

            // Only a value of exactly 1 means inch; every other value falls through to the metric
            // list.
            if(InchUnits == 1)
            {
                list.Add(Tuple.Create("0.004", 0.004)); // + added 0.004 value for tool selection
                list.Add(Tuple.Create("0.008", 0.008)); // + Added 0.008 value for tool selection
                list.Add(Tuple.Create("1/64", 0.015625));
                list.Add(Tuple.Create("1/32", 0.031250));
                list.Add(Tuple.Create("3/64", 0.046875));
                list.Add(Tuple.Create("1/16", 0.0625));
                list.Add(Tuple.Create("3/32", 0.093750));
                list.Add(Tuple.Create("1/8", 0.1250));
            }
            else
            {
                list.Add(Tuple.Create("0.10", 0.10)); // + added 0.004in value
                list.Add(Tuple.Create("0.20", 0.20)); // + added 0.008in value
                list.Add(Tuple.Create("0.40", 0.40));
                list.Add(Tuple.Create("0.80", 0.80));
                list.Add(Tuple.Create("1.20", 1.20));
                list.Add(Tuple.Create("1.60", 1.60));
                list.Add(Tuple.Create("2.40", 2.40));
                list.Add(Tuple.Create("3.20", 3.20));
            }

            return list;
        }


        /// <summary>
        /// Generates a list of possible Inscriped Diameter values/combobox options for this tool
        /// </summary>
        /// <returns></returns>
        List<Tuple<string, double>> InscribedDiaOptionValues()
        {
            // Builds the inscribed diameter options allowed for the tip radius at TipRadIdx. An
            // index with no case, such as -1 when the tip combo has no selection, adds nothing and
            // returns an empty list. Example: inch units with TipRadIdx 6 ("3/32") give 3/8, 1/2,
            // 5/8 and 3/4.
            List<Tuple<string, double>> list = new List<Tuple<string, double>>();

            if(InchUnits == 1)
            {
                // Cases 1 to 3 share one list and cases 4 and 5 share another. The order inside
                // each case sets the InscribedDiaIdx positions that InsertThicknessOptionValues
                // expects for the same tip index.
                switch (TipRadIdx)
                {
                    case 0: // 0.004
                        list.Add(Tuple.Create("1/4", .250));
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        break;

                    case 1:// 0.008
                        list.Add(Tuple.Create("5/32", .15625));
                        list.Add(Tuple.Create("7/32", .21875));
                        list.Add(Tuple.Create("1/4", .250));
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        break;

                    case 2: 
                        list.Add(Tuple.Create("5/32", .15625));
                        list.Add(Tuple.Create("7/32", .21875));
                        list.Add(Tuple.Create("1/4", .250));
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        break;

                    case 3: 
                        list.Add(Tuple.Create("5/32", .15625));
                        list.Add(Tuple.Create("7/32", .21875));
                        list.Add(Tuple.Create("1/4", .250));
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        break;

                    case 4:
                        list.Add(Tuple.Create("1/4", .250));
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        list.Add(Tuple.Create("3/4", .750));
                        break;

                    case 5:
                        list.Add(Tuple.Create("1/4", .250));
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        list.Add(Tuple.Create("3/4", .750));
                        break;

                    case 6:
                        list.Add(Tuple.Create("3/8", .375));
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        list.Add(Tuple.Create("3/4", .750));
                        break;

                    case 7:
                        list.Add(Tuple.Create("1/2", .500));
                        list.Add(Tuple.Create("5/8", .625));
                        list.Add(Tuple.Create("1", 1.0));
                        break;
                }
            }
            else
            {
                // The metric cases mirror the inch ones position for position, so a given
                // TipRadIdx and InscribedDiaIdx refer to the same slot in either unit system.
                switch (TipRadIdx)
                {
                    case 0: // 0.1
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70", 12.70));
                        break;

                    case 1:// 0.2
                        list.Add(Tuple.Create("3.97", 3.97));
                        list.Add(Tuple.Create("5.56", 5.56));
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70", 12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        break;

                    case 2: // 0.4
                        list.Add(Tuple.Create("3.97", 3.97));
                        list.Add(Tuple.Create("5.56", 5.56));
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70", 12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        break;

                    case 3: // 0.8
                        list.Add(Tuple.Create("3.97", 3.97));
                        list.Add(Tuple.Create("5.56", 5.56));
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70", 12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        break;

                    case 4:// 1.20
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70", 12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        list.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 5:// 1.60
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70",12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        list.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 6:// 2.40
                        list.Add(Tuple.Create("9.52", 9.52));
                        list.Add(Tuple.Create("12.70", 12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        list.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 7:// 3.20
                        list.Add(Tuple.Create("12.70", 12.70));
                        list.Add(Tuple.Create("15.88", 15.88));
                        list.Add(Tuple.Create("25.40", 25.4));
                        break;
                }
            }

            return list;
        }


        /// <summary>
        /// Generates a list of possible InsertThickness values/combobox options for this tool
        /// </summary>
        /// <returns></returns>
        List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            // Builds the thickness options for the pair TipRadIdx and InscribedDiaIdx. The inner
            // index is a position in that tip's own diameter list, so inner case 0 means 1/4 under
            // tip index 0 but 5/32 under tip index 1. A pair with no case returns an empty list,
            // which the thickness handler turns into 0.
            List<Tuple<string, double>> list = new List<Tuple<string, double>>();

            if(InchUnits == 1)
            {
                switch (TipRadIdx)
                {
                    case 0: // 0.004
                        // Example: inch TipRadIdx 3 ("1/32") with InscribedDiaIdx 3 ("3/8")
                        // reaches the list 1/8, 5/32, 3/16, 5/16.
                        switch (InscribedDiaIdx)
                        {
                            case 0: //1/4
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 1: // 3/8
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 2:// 1/2
                                list.Add(Tuple.Create("3/32", .09375));
                                break;
                        }
                        break;

                    case 1:// 0.008
                        switch (InscribedDiaIdx)
                        {
                            case 0:// 5/32
                                list.Add(Tuple.Create("1/16", .0625));
                                break;

                            case 1:// 7/32
                                list.Add(Tuple.Create("3/32", .09375));
                                break;

                            case 2:// 1/4
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 3:// 3/8
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 4:// 1/2 
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("3/16", .1875));
                                break;

                            case 5:// 5/8
                                list.Add(Tuple.Create("1/16", .0625));
                                break;
                        }
                        break;

                    case 2:// 1/64
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 5/32
                                list.Add(Tuple.Create("1/16", .0625));
                                break;

                            case 1:// 7/32
                                list.Add(Tuple.Create("3/32", .09375));
                                break;

                            case 2:// 1/4
                                list.Add(Tuple.Create("1/16", .0625));
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 3:// 3/8
                                list.Add(Tuple.Create("1/8", .125));
                                list.Add(Tuple.Create("5/32", .15625));
                                list.Add(Tuple.Create("3/16", .1875));
                                break;

                            case 4:// 1/2
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("3/16", .1875));
                                break;

                            case 5:// 5/8
                                list.Add(Tuple.Create("1/16", .0625));
                                break;
                        }
                        break;

                    case 3:// 1/32
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 5/32
                                list.Add(Tuple.Create("1/16", .0625));
                                break;

                            case 1:// 7/32
                                list.Add(Tuple.Create("3/32", .09375));
                                break;

                            case 2:// 1/4
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 3:// 3/8
                                list.Add(Tuple.Create("1/8", .125));
                                list.Add(Tuple.Create("5/32", .15625));
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 4:// 1/2
                                list.Add(Tuple.Create("3/32", .09375));
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 5:// 5/8
                                list.Add(Tuple.Create("1/16", .0625));
                                list.Add(Tuple.Create("1/4", .25));
                                break;
                        }
                        break;

                    case 4:// 3/64
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 1/4
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 1:// 3/8
                                list.Add(Tuple.Create("1/8", .125));
                                list.Add(Tuple.Create("5/32", .15625));
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 2:// 1/2
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 3:// 5/8
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("3/8", .375));
                                break;

                            case 4:// 3/4
                                list.Add(Tuple.Create("3/8", .375));
                                break;
                        }
                        break;

                    case 5:// 1/16
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 1/4
                                list.Add(Tuple.Create("1/8", .125));
                                break;

                            case 1:// 3/8
                                list.Add(Tuple.Create("1/8", .125));
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 2:// 1/2
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 3:// 5/8
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("5/16", .3125));
                                list.Add(Tuple.Create("3/8", .375));
                                break;

                            case 4:// 3/4
                                list.Add(Tuple.Create("3/8", .375));
                                break;
                        }
                        break;

                    case 6:// 3/32
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 3/8
                                list.Add(Tuple.Create("3/16", .1875));
                                break;

                            case 1:// 1/2
                                list.Add(Tuple.Create("3/16", .1875));
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("5/16", .3125));
                                break;

                            case 2:// 5/8
                                list.Add(Tuple.Create("1/4", .25));
                                list.Add(Tuple.Create("3/8", .375));
                                break;

                            case 3:// 3/4
                                list.Add(Tuple.Create("3/8", .375));
                                break;
                        }
                        break;

                    case 7:// 1/8
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 1/2
                                list.Add(Tuple.Create("3/16", .1875));
                                break;

                            case 1:// 5/8
                                list.Add(Tuple.Create("1/4", .25));
                                break;

                            case 2:// 1
                                list.Add(Tuple.Create("7/16", .4375));
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Metric tables keyed the same way. Example: TipRadIdx 3 (0.8) with
                // InscribedDiaIdx 3 (9.52) gives 3.17, 3.97, 4.76 and 7.94.
                switch (TipRadIdx)
                {
                    case 0: // 0.1
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 6.35
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 1: // 9.52
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 2:// 12.70
                                list.Add(Tuple.Create("2.38", 2.38));
                                break;
                        }
                        break;

                    case 1:// 0.2
                        switch(InscribedDiaIdx)
                        {
                            case 0:// 3.97
                                list.Add(Tuple.Create("1.59", 1.59));
                                break;

                            case 1:// 5.56
                                list.Add(Tuple.Create("2.38", 2.38));
                                break;

                            case 2:// 6.35
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 3:// 9.52
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 4:// 12.70
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 5:// 15.88
                                list.Add(Tuple.Create("1.59", 1.59));
                                break;
                        }
                        break;

                    case 2: // 0.4
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 3.97
                                list.Add(Tuple.Create("1.59", 1.59));
                                break;

                            case 1:// 5.56
                                list.Add(Tuple.Create("2.38", 2.38));
                                break;

                            case 2:// 6.35
                                list.Add(Tuple.Create("1.59", 1.59));
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 3: // 9.52
                                list.Add(Tuple.Create("3.17", 3.17));
                                list.Add(Tuple.Create("3.97", 3.97));
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 4:// 12.70
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 5:// 15.88
                                list.Add(Tuple.Create("1.59", 1.59));
                                break;
                        }
                        break;

                    case 3:// 0.8
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 3.97
                                list.Add(Tuple.Create("1.59", 1.59));
                                break;

                            case 1:// 5.56
                                list.Add(Tuple.Create("2.38", 2.38));
                                break;

                            case 2:// 6.35
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 3:// 9.52
                                list.Add(Tuple.Create("3.17", 3.17));
                                list.Add(Tuple.Create("3.97", 3.97));
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 4:// 12.70
                                list.Add(Tuple.Create("2.38", 2.38));
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 5:// 15.88
                                list.Add(Tuple.Create("1.59", 1.59));
                                list.Add(Tuple.Create("6.35", 6.35));
                                break;
                        }
                        break;

                    case 4: // 1.20
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 6.35
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 1:// 9.52
                                list.Add(Tuple.Create("3.17", 3.17));
                                list.Add(Tuple.Create("3.97", 3.97));
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 2:// 12.70
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 3: // 15.88
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("9.52", 9.52));
                                break;

                            case 4:// 19.05
                                list.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;

                    case 5: // 1.60
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 6.35
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 1:// 9.52
                                list.Add(Tuple.Create("3.17", 3.17));
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 2:// 12.70
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 3: // 15.88
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("7.94", 7.94));
                                list.Add(Tuple.Create("9.52", 9.52));
                                break;

                            case 4: // 19.05
                                list.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;

                    case 6: // 2.40
                        switch (InscribedDiaIdx)
                        {
                            case 0: // 9.52
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 1:// 12.70
                                list.Add(Tuple.Create("4.76", 4.76));
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 2:// 15.88
                                list.Add(Tuple.Create("6.35", 6.35));
                                list.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 3: // 19.05
                                list.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;

                    case 7:// 3.20
                        switch (InscribedDiaIdx)
                        {
                            case 0:// 12.70
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 1:// 15.88
                                list.Add(Tuple.Create("6.35", 6.35));
                                break;

                            case 2:// 25.40
                                list.Add(Tuple.Create("11.11", 11.11));
                                break;
                        }
                        break;
                }
            }

            return list;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Call after TipRad, InscribedDia, InsertThickness, BackRelief and InchUnits are set,
        /// since the lists and the matching read them. The flag stays raised through binding and
        /// matching, so the cascading combo handlers only rebuild lists. It is cleared before
        /// SetFieldsAndImages, whose index assignments then run the handlers in full.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            isInitializing = true;
            // Binding the tip list cascades. The tip handler rebuilds the diameter list, whose
            // binding runs the diameter handler, which rebuilds the thickness list. As a result,
            // all three combos hold lists before matching begins.
            PopulateCboTipRad();
            ValidateComboBoxes();
            isInitializing = false;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Assigning DataSource can itself raise SelectedIndexChanged. That runs
        /// cboTipRad_SelectedIndexChanged, which rebuilds the inscribed diameter list. The record
        /// is not written while initializing.
        /// </summary>
        void PopulateCboTipRad()
        {
            // Get the list of valid Tip Radius values
            List<Tuple<string, double>> possibleTipRadiuses = TipRadOptionValues();

            // Populate the combobox
            cboTipRad.DataSource = possibleTipRadiuses;
            // Item1 is the shown text and Item2 the numeric value. The handlers read Item2
            // straight from SelectedItem rather than through ValueMember.
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        /// <summary>
        /// Binding a new list moves the selection, which raises
        /// cboInscribedDia_SelectedIndexChanged and so rebuilds the thickness list. A single tip
        /// change therefore refreshes both lower combos.
        /// </summary>
        void PopulateCboInscribedDia()
        {
            // Get the list of valid Insribed Diameters
            List<Tuple<string, double>> possibleInscribedDias = InscribedDiaOptionValues();

            // Populate the combobox
            cboInscribedDia.DataSource = possibleInscribedDias;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";
        }

        /// <summary>
        /// Binding raises the thickness handler. Outside initialization, it writes the newly
        /// selected thickness, or 0 for an empty list, to the record.
        /// </summary>
        void PopulateCboInsertThickness()
        {
            // Get the list of valid Insert Thickness values
            List<Tuple<string, double>> possibleInsertThickness = InsertThicknessOptionValues();

            // Populate the combobox
            cboInsertThickness.DataSource = possibleInsertThickness;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Shows the combos or the math text boxes depending on _ComboBoxesValid. The text boxes
        /// are filled in either case, so switching to them shows current values. The back relief
        /// box is never hidden here.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // Assign Data
            cboTipRad.Visible = _ComboBoxesValid;
            cboInscribedDia.Visible = _ComboBoxesValid;
            cboInsertThickness.Visible = _ComboBoxesValid;
            txtMthTipRad.Visible = !_ComboBoxesValid;
            txtMthInscribedDia.Visible = !_ComboBoxesValid;
            txtMthInsertThickness.Visible = !_ComboBoxesValid;
            // Update the field values
            if (_ComboBoxesValid)
            {
                // Restores the matched positions in the lists rebuilt earlier. Assigning an index
                // can raise the combo handlers, which now run in full and write the selected
                // values to the record.
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }
            else
            {
                // Without a full match, the host's Other box is forced on so that its state agrees
                // with the text boxes shown.
                SetToolDefFormOtherBoxInvalid();
            }
            // Each value is rounded to the digit count for the current units and then formatted.
            // Example: with 4 digits, 0.015625 shows as 0.0156.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Sets the In ToolDefForm the Other check box to "checked"
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            // Both hosts are checked, though only one is set.
            if (_ToolDefForm != null) _ToolDefForm.chkOther.Checked = true;
            if (_ToolDefStandalone != null) _ToolDefStandalone.chkOther.Checked = true;
        }

        /// <summary>
        /// Checks if the tool definition values for this tool control match any of the
        /// tool definition options in the combo boxes.
        /// </summary>
        void ValidateComboBoxes()
        {
            // Searches each option list for an exact double match of the stored value. The first
            // hit sets both index copies and the combo selection. The order tip, diameter,
            // thickness is required, because each later list is generated from the indices the
            // earlier step just set. Example in inch units: TipRad 0.015625 matches index 2,
            // InscribedDia 0.375 matches index 3 of that tip's list, and InsertThickness 0.1875
            // matches index 2, so all three match.
            bool tipRadiusMatched = false;
            bool thicknessMatched = false;
            bool inscribedDiaMatched = false;

            // Tip Radius
            int iLocalCnt = 0;
            foreach (var t in TipRadOptionValues())
            {
                // Equality is exact. A stored 0.0156 does not match 0.015625, leaves the flag
                // false, and leaves TipRadIdx at whatever the combo already held for the following
                // searches.
                if (TipRad == t.Item2)
                {
                    tipRadiusMatched = true;
                    _TipRadIdx = iLocalCnt;
                    TipRadIdx = iLocalCnt;
                    // This fires cboTipRad_SelectedIndexChanged, which repopulates the diameter
                    // combo and, outside initialization, writes TipRadius1 before the diameter is checked.
                    cboTipRad.SelectedIndex = iLocalCnt;
                    break;
                }
                iLocalCnt++;
            }

            // InscribedCircle
            iLocalCnt = 0;
            foreach (var t in InscribedDiaOptionValues())
            {
                if (InscribedDia == t.Item2)
                {
                    inscribedDiaMatched = true;
                    _InscribedDiaIdx = iLocalCnt;
                    InscribedDiaIdx = iLocalCnt;
                    // This fires cboInscribedDia_SelectedIndexChanged, which repopulates the
                    // thickness combo and, outside initialization, writes InscribedCircle to the record.
                    cboInscribedDia.SelectedIndex = iLocalCnt;
                    break;
                }
                iLocalCnt++;
            }

            // Insert thickness
            iLocalCnt = 0;
            foreach (var t in InsertThicknessOptionValues())
            {
                if (InsertThickness == t.Item2)
                {
                    thicknessMatched = true;
                    _InsertThicknessIdx = iLocalCnt;
                    InsertThicknessIdx = iLocalCnt;
                    // As the last step, this raises the thickness handler, which does nothing
                    // during initialization and writes the record otherwise.
                    cboInsertThickness.SelectedIndex = iLocalCnt;
                    break;
                }
                iLocalCnt++;
            }

            // The combos are usable only when all three values were found. One miss sends
            // SetFieldsAndImages to the text boxes.
            ComboBoxesValid = tipRadiusMatched && inscribedDiaMatched && thicknessMatched;
        }

        /// <summary>
        /// Both host types are handled the same way: the new checkbox state is stored and the mode
        /// is switched.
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
        /// This controls how this user control behaves when in ToolDefForm or ToolDefStandalone,
        /// the "Other" check box is checked or unchecked.
        /// 
        /// When the "Other" checkbox is checked, let the user manualle enter tool def values.
        /// When the "Other" checkbox is not checked, only let the user select tool def values from combo boxes.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            // Checked: switch to free entry, carrying the shown tip radius into the text box.
            // Unchecked: try to match the current values; if that fails, reset the combos to the
            // first valid entries. Either branch ends in SetFieldsAndImages, which redraws the
            // chosen mode.
            if(OtherBoxChecked)
            {
                // From the combos, reads the visible combo text, not the stored TipRad, so the
                // displayed size is what is kept.
                if (ComboBoxesValid)
                {
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                }
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                // With this false, SetFieldsAndImages shows the text boxes and marks the host's
                // Other box as checked again.
                ComboBoxesValid = false;
            }
            else
            {
                // This rebuilds the lists and selections from the stored values. It sets
                // ComboBoxesValid, which the branch below reads before forcing it to true.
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
                    // Copies the indices the handlers just set into the fields that
                    // SetFieldsAndImages re-selects, so it does not jump back to older positions.
                    _InscribedDiaIdx = InscribedDiaIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                // Forced true so that the combos show even after a failed match, now holding
                // values that the handlers above wrote to the record.
                ComboBoxesValid = true;
            }
            SetFieldsAndImages();
        }
        #endregion

        /// <summary>
        /// The index update and list rebuild always run, so the diameter options track the tip even
        /// during initialization. Storing the tip value and writing TipRadius1 happen only
        /// afterwards, when the host's record is meant to change.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInscribedDia();
            if (isInitializing) return;
            // SelectedItem is the bound tuple, and Item2 holds its numeric size.
            var selectedItem = (Tuple<string, double>)cboTipRad.SelectedItem;
            TipRad = selectedItem.Item2;
            if(_ToolDefForm != null)
            {
                _ToolDefForm.Row["TipRadius1"] = TipRad;
            }
            if(_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
            }
        }

        /// <summary>
        /// Parses the typed text with double.TryParse. Text that does not parse becomes 0. Only the
        /// record's TipRadius1 is written; the TipRad property keeps its earlier value.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (!double.TryParse(txtMthTipRad.Text, out double tipRadValue))
                {
                    tipRadValue = 0;
                }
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
        /// Mirrors the tip handler one level down. The current index keys the thickness list, which
        /// is rebuilt before the early return, and InscribedCircle is written only outside
        /// initialization.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            PopulateCboInsertThickness();
            if (isInitializing) return;
            var selectedItem = (Tuple<string, double>)cboInscribedDia.SelectedItem;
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

        /// <summary>
        /// Text that does not parse is stored as 0. A host whose Row is null is skipped.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (!double.TryParse(txtMthInscribedDia.Text, out double inscribedDiaValue))
                {
                    inscribedDiaValue = 0;
                }
                if(_ToolDefForm?.Row != null)
                {
                    _ToolDefForm.Row["InscribedCircle"] = inscribedDiaValue;
                }
                if (_ToolDefStandalone?.Row != null)
                {
                    _ToolDefStandalone.Row["InscribedCircle"] = inscribedDiaValue;
                }
            }
        }

        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarded by isLoaded, unlike the other two combo handlers, and like them idle while
            // initializing. With no selection, as after an empty list is bound, the thickness
            // written is 0.
            if (isLoaded && !isInitializing)
            {
                // Without a selection, SelectedIndex is -1. That is stored as is, and
                // SetFieldsAndImages can later copy it back through OtherCheckboxChanged.
                InsertThicknessIdx = cboInsertThickness.SelectedIndex;

                var selectedItem = cboInsertThickness.SelectedItem as Tuple<string, double>;
                double insertThicknessValue = selectedItem != null ? selectedItem.Item2 : 0;
                InsertThickness = insertThicknessValue;
                if (_ToolDefForm?.Row != null)
                {
                    _ToolDefForm.Row["Thickness"] = insertThicknessValue;
                }
                if (_ToolDefStandalone?.Row != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = insertThicknessValue;
                }
            }
        }

        /// <summary>
        /// Writes the typed thickness to the Thickness column, using 0 for text that does not
        /// parse. InsertThickness itself is left unchanged.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (!double.TryParse(txtMthInsertThickness.Text, out double insertThicknessValue))
                {
                    insertThicknessValue = 0;
                }
                if (_ToolDefForm?.Row != null)
                {
                    _ToolDefForm.Row["Thickness"] = insertThicknessValue;
                }
                if (_ToolDefStandalone?.Row != null)
                {
                    _ToolDefStandalone.Row["Thickness"] = insertThicknessValue;
                }
            }
        }

        /// <summary>
        /// Back relief has no combo, so this text box is its only editor, and it stays visible in
        /// both modes. Text that does not parse is stored as 0, and only hosts with a Row receive
        /// the value.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (!double.TryParse(txtMthBackRelief.Text, out double backReliefValue))
                {
                    backReliefValue = 0;
                }
                if (_ToolDefForm?.Row != null)
                {
                    _ToolDefForm.Row["BackRelief"] = backReliefValue;
                }
                if (_ToolDefStandalone?.Row != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = backReliefValue;
                }
            }
        }
    }
}
