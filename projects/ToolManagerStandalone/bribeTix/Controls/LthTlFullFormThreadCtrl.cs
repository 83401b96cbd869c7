/*
 * Edits a thread insert's parameters: the thread style, the TPI or pitch, and the inscribed circle
 * are picked from built-in tables, or typed into text boxes when the stored values are not in
 * those tables, and each choice is written into the owning form's data row. The caller sets the
 * index, value and unit properties and then calls InitializeFieldsAndImages. That binds the style
 * list, and the selection handlers cascade from style to TPI list to inscribed-circle list.
 * ValidateComboBoxes then looks the stored values up in the tables and decides between combo and
 * manual mode, and SetFieldsAndImages shows the matching set of inputs. Later ticks or unticks of
 * the owning form's Other box switch the mode again. The isInitializing flag keeps setup
 * selections out of the row.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using ToolManager.FileSystem;

namespace bribeTix.Controls
{
    public partial class LthTlFullFormThreadCtrl : UserControl
    {
        /// <summary>
        /// Backing field for ComboBoxesValid. SetFieldsAndImages reads this field directly to
        /// choose between the combo boxes and the typed-in fields.
        /// </summary>
        private bool _ComboBoxesValid;
        /// <summary>
        /// Holds the last state reported by the owning form's Other checkbox event.
        /// OtherCheckboxChanged reads it through OtherBoxChecked.
        /// </summary>
        private bool _OtherCheckboxChecked;
        /// <summary>
        /// Set to true as the last step of either constructor. Every text box Leave handler checks
        /// it before writing to the row.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// True only while InitializeFieldsAndImages binds the style list and runs
        /// ValidateComboBoxes. The TPI and inscribed-circle selection handlers still rebuild lists
        /// and store indexes while it is set, but they return before touching the row.
        /// </summary>
        private bool isInitializing;
        private int _ThreadStyleIdx;
        /// <summary>
        /// Positions found by the last successful match in ValidateComboBoxes. OtherCheckboxChanged
        /// also copies the public indexes into them. SetFieldsAndImages selects these positions, so
        /// they must index into the lists currently bound to the combos.
        /// </summary>
        private int _ThreadTPIIdx;
        private int _InscribedDiaIdx;
        /// <summary>
        /// Set only by the ToolDefForm constructor. When it is not null, its Row receives every
        /// value this control writes.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        /// <summary>
        /// Set only by the ToolDefFormStandalone constructor. It plays the same role as
        /// _ToolDefForm for the standalone form.
        /// </summary>
        private ToolDefFormStandalone _ToolDefStandalone;
        /// <summary>
        /// Localised label text that InitLanguage fills in. lblTPI is switched between this and
        /// _ThreadPitch according to the style, so both must be loaded before a style is selected.
        /// </summary>
        private string _ThreadTPI = string.Empty;
        private string _ThreadPitch = string.Empty;
        /// <summary>
        /// Supplies the rounding digits and number format per unit setting that SetFieldsAndImages
        /// uses for every text box.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// Receives the exceptions caught in InitializeFieldsAndImages and SetFieldsAndImages.
        /// Those methods log them instead of rethrowing.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The public index drives which tables are built. The private _ThreadTPIIdx and
        /// _InscribedDiaIdx hold the indexes found by the last validation.
        /// </summary>
        public int ThreadStyleIdx { get; set; }
        /// <summary>
        /// Position within the TPI list for the current style. InscribedDiaOptionValues reads it to
        /// pick the inner table, so it has to be set before that list is rebuilt.
        /// </summary>
        public int ThreadTPIIdx { get; set; }
        /// <summary>
        /// Position within the current inscribed-circle list. It is set by a successful match and
        /// by the inscribed-circle selection handler.
        /// </summary>
        public int InscribedDiaIdx { get; set; }
        /// <summary>
        /// Stored threads-per-inch value, or pitch in millimetres for styles 2 and 10. It is
        /// matched exactly against the Item2 values of the TPI table and shown, rounded, in
        /// txtMthThreadTPI.
        /// </summary>
        public double ThreadTPI { get; set; }
        public double ThreadPitch { get; set; }
        /// <summary>
        /// Stored inscribed-circle size in the record's own units, inches when InchUnits is 1 and
        /// millimetres otherwise. The inscribed-circle selection handler overwrites it with the
        /// value of the chosen entry.
        /// </summary>
        public double InscribedDia { get; set; }
        /// <summary>
        /// Only shown in its text box by SetFieldsAndImages. Edits in the box go straight to the
        /// row's Thickness column and do not update this property.
        /// </summary>
        public double InsertThickness { get; set; }
        /// <summary>
        /// Shown in txtMthThreadX. Edits go straight to the row's ThreadEdge1 column and do not
        /// update this property.
        /// </summary>
        public double ThreadX { get; set; }
        /// <summary>
        /// Shown in txtMthThreadY. Edits go straight to the row's ThreadEdge2 column and do not
        /// update this property.
        /// </summary>
        public double ThreadY { get; set; }
        /// <summary>
        /// A value of 1 selects inch data: the Item2 columns of the inscribed-circle tables and the
        /// inch formatting. Any other value selects the millimetre Item3 columns.
        /// </summary>
        public int InchUnits { get; set; }
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// This is true when the stored TPI and inscribed circle both appear in the tables for the
        /// current style.
        /// </summary>
        public bool ComboBoxesValid
        {
            // Returns the result of the last validation, or the value forced by
            // OtherCheckboxChanged.
            get { return _ComboBoxesValid; }
            set
            {
                // Assigning the current value again does nothing, and the setter raises nothing
                // either way. SetFieldsAndImages has to run before a change becomes visible.
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;

                }
            }
        }
        /// <summary>
        /// Mirrors the owning form's Other checkbox. The setter only stores the value and does not
        /// change which inputs are visible.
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
        /// Only one of the two form references is ever set. Every row write checks each one for
        /// null.
        /// </summary>
        public LthTlFullFormThreadCtrl(ToolDefForm form)
        {
            // Creates the child controls and wires their event handlers. Nothing below can touch a
            // control until this has run.
            InitializeComponent();
            // The language tables are loaded here so that InitLanguage can read the label strings
            // when the control loads.
            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            // Changes to the form's Other checkbox come back to this control, which switches
            // between combo and manual entry.
            _ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);
            isLoaded = true;
        }
        /// <summary>
        /// Builds the control for the standalone form. The steps match the other constructor, but
        /// the reference and subscription go to ToolDefFormStandalone.
        /// </summary>
        public LthTlFullFormThreadCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);
            isLoaded = true;
        }

        #region Initialization

        /// <summary>
        /// Replaces the fixed designer label texts with the localised strings when the control
        /// first loads.
        /// </summary>
        private void LthTl75eDiamondCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }
        /// <summary>
        /// Fills the label texts from the language tables loaded in the constructor. lblTPI is not
        /// set here. The style handler and SetFieldsAndImages set it later from the two cached
        /// strings.
        /// </summary>
        private void InitLanguage()
        {
            lblStyle.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);

            // Both label texts are kept so that lblTPI can switch between them when the style
            // changes.
            _ThreadTPI = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ThreadTPI);
            _ThreadPitch = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Pitch1);

            lblIscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
        }

        /// <summary>
        /// Builds a new list of the twelve style names on each call. A name's position, 0 to 11, is
        /// the style index that the TPI and inscribed-circle tables switch on.
        /// </summary>
        private List<string> ThreadStyleOptionValues()
        {
            // UI = Unified screw thread; UNJ = Military unified screw thread; ISO = Metric thread; NPT = Taper ANSI; ACME = Acme thread; 60° = 60-degree included-angle API round thread; 55° = 55-degree included-angle Whitworth thread; BSPT = 60-degree tapered British standard thread; Trapez = Trapezoidal metric; Round = 30-degree included-angle Edison thread
            List<string> items = new List<string>()
            {
                "UN",
                "UNJ",
                "ISO",
                "NPT",
                "Acme",
                "Stub Acme",
                "60°",
                "55°",
                "Whitworth 55°",
                "BSPT",
                "Trapez",
                "Round",                
            };
            // The list is bound as-is to cboThreadStyle, so the displayed text is the string
            // itself.
            return items;
        }
        /// <summary>
        /// Builds a new list for the current ThreadStyleIdx on each call. Each tuple pairs a
        /// display label with the numeric value used for matching and for writing to the row. For
        /// example, style 3 gives five entries ("8", "11 1/2", "14", "18", "27"), so a valid
        /// ThreadTPIIdx for that style is 0 to 4.
        /// </summary>
        private List<Tuple<string, double>>ThreadTPIOptionValues()
        {
            List<Tuple<string, double>> items = new List<Tuple<string, double>>();
                        
            // The case numbers are positions in ThreadStyleOptionValues, so reordering that list
            // shifts every table here. A style index outside 0 to 11 returns an empty list.
            switch (ThreadStyleIdx)
            {
                // Style 0 has 24 entries at positions 0 to 23. They line up one for one with the
                // inner cases under style 0 in InscribedDiaOptionValues.
                case 0:
                    items.Add(Tuple.Create("4", 4.0));
                    items.Add(Tuple.Create("4 1/2", 4.5));
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("7", 7.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("9", 9.0));
                    items.Add(Tuple.Create("10", 10.0));
                    items.Add(Tuple.Create("11", 11.0));
                    items.Add(Tuple.Create("11 1/2", 11.5));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("13", 13.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    items.Add(Tuple.Create("18", 18.0));
                    items.Add(Tuple.Create("20", 20.0));
                    items.Add(Tuple.Create("24", 24.0));
                    items.Add(Tuple.Create("28", 28.0));
                    items.Add(Tuple.Create("32", 32.0));
                    items.Add(Tuple.Create("36", 36.0));
                    items.Add(Tuple.Create("40", 40.0));
                    items.Add(Tuple.Create("44", 44.0));
                    items.Add(Tuple.Create("48", 48.0));
                    items.Add(Tuple.Create("56", 56.0));
                    break;
                // Style 1 lacks the "11 1/2" and "56" entries of style 0. Positions from 9 onward
                // are therefore one lower: "12" is position 10 in style 0 but position 9 here.
                case 1:
                    items.Add(Tuple.Create("4", 4.0));
                    items.Add(Tuple.Create("4 1/2", 4.5));
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("7", 7.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("9", 9.0));
                    items.Add(Tuple.Create("10", 10.0));
                    items.Add(Tuple.Create("11", 11.0));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("13", 13.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    items.Add(Tuple.Create("18", 18.0));
                    items.Add(Tuple.Create("20", 20.0));
                    items.Add(Tuple.Create("24", 24.0));
                    items.Add(Tuple.Create("28", 28.0));
                    items.Add(Tuple.Create("32", 32.0));
                    items.Add(Tuple.Create("36", 36.0));
                    items.Add(Tuple.Create("40", 40.0));
                    items.Add(Tuple.Create("44", 44.0));
                    items.Add(Tuple.Create("48", 48.0));
                   break;
                // Style 2 holds pitches in millimetres rather than threads per inch, from 0.35 to
                // 6.00 in 21 entries. The labels carry "mm" to show this.
                case 2:
                    items.Add(Tuple.Create("0.35mm", 0.35));
                    items.Add(Tuple.Create("0.40mm", 0.40));
                    items.Add(Tuple.Create("0.45mm", 0.45));
                    items.Add(Tuple.Create("0.50mm", 0.50));
                    items.Add(Tuple.Create("0.60mm", 0.60));
                    items.Add(Tuple.Create("0.70mm", 0.70));
                    items.Add(Tuple.Create("0.75mm", 0.75));
                    items.Add(Tuple.Create("0.80mm", 0.80));
                    items.Add(Tuple.Create("1.00mm", 1.00));
                    items.Add(Tuple.Create("1.25mm", 1.25));
                    items.Add(Tuple.Create("1.50mm", 1.50));
                    items.Add(Tuple.Create("1.75mm", 1.75));
                    items.Add(Tuple.Create("2.00mm", 2.00));
                    items.Add(Tuple.Create("2.50mm", 2.50));
                    items.Add(Tuple.Create("3.00mm", 3.00));
                    items.Add(Tuple.Create("3.50mm", 3.50));
                    items.Add(Tuple.Create("4.00mm", 4.00));
                    items.Add(Tuple.Create("4.50mm", 4.50));
                    items.Add(Tuple.Create("5.00mm", 5.00));
                    items.Add(Tuple.Create("5.50mm", 5.50));
                    items.Add(Tuple.Create("6.00mm", 6.00));
                    break;
                // Style 3 has five entries, so the inner table for style 3 stops at position 4.
                case 3:
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("11 1/2", 11.5));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("18", 18.0));
                    items.Add(Tuple.Create("27", 27.0));
                    break;
                case 4:
                    items.Add(Tuple.Create("4", 4.0));
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("10", 10.0));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    break;
                case 5:
                    items.Add(Tuple.Create("3", 3.0));
                    items.Add(Tuple.Create("4", 4.0));
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("10", 10.0));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    break;
                // Styles 6 and 7 carry the same three values.
                case 6:
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("16", 16.0));
                    break;
                case 7:
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("16", 16.0));
                    break;
                case 8:
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("7", 7.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("9", 9.0));
                    items.Add(Tuple.Create("10", 10.0));
                    items.Add(Tuple.Create("11", 11.0));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    items.Add(Tuple.Create("18", 18.0));
                    items.Add(Tuple.Create("19", 19.0));
                    items.Add(Tuple.Create("20", 20.0));
                    items.Add(Tuple.Create("28", 28.0));
                    break;
                case 9:
                    items.Add(Tuple.Create("11", 11.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("19", 19.0));
                    items.Add(Tuple.Create("28", 28.0));
                    break;
                // Style 10 is the second millimetre table. Along with style 2, it makes lblTPI
                // show the pitch text.
                case 10:
                    items.Add(Tuple.Create("1.50mm", 1.50));
                    items.Add(Tuple.Create("2.00mm", 2.00));
                    items.Add(Tuple.Create("3.00mm", 3.00));
                    items.Add(Tuple.Create("4.00mm", 4.00));
                    items.Add(Tuple.Create("5.00mm", 5.00));
                    break;
                // Style 11 has three entries. Any ThreadStyleIdx beyond this falls through the
                // switch.
                case 11:
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("10", 10.0));
                    break;
            }
            // A style index with no case returns an empty list, which leaves the TPI combo without
            // a selection.
            return items;
        }
        /// <summary>
        /// Builds a new list on each call from two indexes, ThreadStyleIdx and then ThreadTPIIdx. A
        /// TPI position with no inner case, including -1 when nothing is selected, returns an empty
        /// list. For example, style 3 with TPI position 2 ("14") returns two entries, 1/4 then 3/8.
        /// A diameter given as 9.52 in metric mode therefore lands on position 1.
        /// </summary>
        private List<Tuple<string,double, double>> InscribedDiaOptionValues()
        {
            List<Tuple<string, double, double>> items = new List<Tuple<string, double, double>>();
            // The inscribed-circle choices are looked up first by style index and then by TPI
            // position. Each inner case number must line up with the order of the matching TPI
            // list. For example, style 0 at position 9 is "11 1/2" TPI, which gives 3/8.
            switch (ThreadStyleIdx)
            {
                // The 24 inner cases here follow the 24 entries of the style 0 TPI list. Smaller
                // thread counts get the larger sizes: position 0 ("4" TPI) gives 5/8, and position
                // 23 ("56") gives 1/4.
                case 0:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            // Each tuple holds a display label, the size in inches, and the size
                            // in millimetres. For example, 0.625 × 25.4 = 15.875, stored as 15.88.
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 1:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 3:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 4:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 5:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 6:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 7:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 8:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 9:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 10:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 11:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 12:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 13:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 14:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 15:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 16:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 17:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 18:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 19:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 20:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 21:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 22:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        // Position 23 is the last style 0 entry ("56" TPI) and offers only the
                        // smaller size.
                        case 23:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;

                    }
                    break;
                // The 22 inner cases follow the style 1 TPI list, which is shorter and shifted.
                // Position 9 here is "12" TPI, not "11 1/2" as under style 0.
                case 1:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 1:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 3:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 4:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 5:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 6:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 7:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 8:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 9:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 10:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 11:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 12:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 13:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 14:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 15:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 16:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 17:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 18:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 19:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 20:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 21:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                    }
                    break;
                // Style 2 positions refer to millimetre pitches. For example, position 0 (0.35mm)
                // gives 1/4, and position 20 (6.00mm) gives 5/8.
                case 2:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 1:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 3:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 4:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 5:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 6:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 7:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            break;
                        case 8:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 9:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 10:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 11:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 12:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 13:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 14:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 15:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 16:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 17:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 18:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 19:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 20:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                    }
                    break;
                // Style 3 covers the five tapered entries. Positions 2 to 4 ("14", "18", "27")
                // each offer two sizes.
                case 3:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 1:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 3:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 4:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                // The eight inner cases follow the eight style 4 TPI entries. Position 0 ("4")
                // gives 5/8, and positions 3 to 7 give 3/8.
                case 4:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 1:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 3:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 4:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 5:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 6:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 7:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                case 5:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 1:
                            items.Add(Tuple.Create("5/8", 0.625, 15.88));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 3:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 4:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 5:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 6:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 7:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 8:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                // Styles 6 and 7 have the same three-entry TPI list, and their inner tables here
                // are the same too.
                case 6:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 1:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                case 7:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 1:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                // The fourteen inner cases follow the style 8 TPI list. Positions 8 ("14") and 11
                // ("19") offer two sizes.
                case 8:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 1:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 2:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 3:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 4:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 5:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 6:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 7:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 8:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 9:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 10:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 11:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 12:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 13:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                case 9:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 1:
                            items.Add(Tuple.Create("1/4", 0.25, 6.35));
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 2:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 3:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
                // Style 10 positions are millimetre pitches. Positions 3 and 4 (4.00mm and 5.00mm)
                // give 1/2.
                case 10:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 1:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 2:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 3:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 4:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                    }
                    break;
                case 11:
                    switch (ThreadTPIIdx)
                    {
                        case 0:
                            items.Add(Tuple.Create("1/2", 0.5, 12.7));
                            break;
                        case 1:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                        case 2:
                            items.Add(Tuple.Create("3/8", 0.375, 9.52));
                            break;
                    }
                    break;
            }

            // The order of the entries here is the order of positions that ValidateComboBoxes
            // counts and that the combo shows.
            return items;
        }
        #endregion

        #region Methods

        /// <summary>
        /// This is the entry point after the caller has set the index, value and unit properties.
        /// Any exception is logged and is not passed on.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            // Any exception below, including one raised by the selection handlers during binding,
            // is logged, and the call returns normally.
            try
            {
                // Binding the style list raises the style change event, which fills the TPI list
                // before validation runs.
                isInitializing = true;
                // The inner finally clears isInitializing even if binding or validation throws.
                // Without it, later user selections would never reach the row.
                try
                {
                    // The bound list has twelve entries, so the style indexes the combo accepts
                    // are 0 to 11.
                    cboThreadStyle.DataSource = ThreadStyleOptionValues();
                    // This runs while row writes are suppressed, so selecting the matched TPI and
                    // diameter changes only the combos and the index fields.
                    ValidateComboBoxes();
                }
                finally
                {
                    isInitializing = false;
                }
                // This runs after the flag is cleared. If its SelectedIndex assignments change a
                // combo's selection, the handlers fire normally and write that entry to the row.
                SetFieldsAndImages();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }
        /// <summary>
        /// Called only from the style selection handler. The list it binds depends on the
        /// ThreadStyleIdx that handler has just stored.
        /// </summary>
        private void PopulateCboThreadTPI()
        {
            List<Tuple<string, double>> items = ThreadTPIOptionValues();
            // Assigning a non-empty DataSource selects the first item and raises
            // SelectedIndexChanged. That rebuilds the inscribed-circle list and, except while
            // loading, writes that first TPI into the row.
            cboThreadTPI.DataSource = items;
            // Each entry is a (label, value) tuple. The label is shown, and the numeric value is
            // what SelectedValue returns.
            cboThreadTPI.DisplayMember = "Item1";
            cboThreadTPI.ValueMember = "Item2";
        }
        /// <summary>
        /// Called from the TPI selection handler each time the TPI selection changes. The list
        /// depends on both ThreadStyleIdx and ThreadTPIIdx.
        /// </summary>
        private void PopulateCboInscribedDia()
        {
            List<Tuple<string, double, double>> items = InscribedDiaOptionValues();
            // If the list is not empty, binding selects its first entry and raises
            // cboInscribedDia_SelectedIndexChanged. Outside initialisation, that handler writes
            // the diameter to the row.
            cboInscribedDia.DataSource = items;
            cboInscribedDia.DisplayMember = "Item1";
            // The value column follows the record's units: column 2 holds inches and column 3
            // holds millimetres.
            if (InchUnits == 1)
            {
                cboInscribedDia.ValueMember = "Item2";
            }
            else
            {
                cboInscribedDia.ValueMember = "Item3";
            }
        }
        /// <summary>
        /// Public so that callers can reapply the current mode and values after changing
        /// properties. It does not rematch the tables. It trusts _ComboBoxesValid and the private
        /// indexes from the last ValidateComboBoxes or OtherCheckboxChanged.
        /// </summary>
        public void SetFieldsAndImages()
        {
            try
            {
                // The combo boxes and the typed-in fields are mutually exclusive. Combo mode shows
                // the table choices, and manual mode shows the text boxes, the thickness label and
                // the X/Y detail image.
                cboThreadTPI.Visible = _ComboBoxesValid;
                // The style combo stays visible in both modes. Only the TPI and diameter inputs
                // swap.
                cboInscribedDia.Visible = _ComboBoxesValid;           
                txtMthThreadTPI.Visible = !_ComboBoxesValid;
                txtMthInsertThickness.Visible = !_ComboBoxesValid;
                txtMthInscribedDia.Visible = !_ComboBoxesValid;
                lblInsertThickness.Visible = !_ComboBoxesValid;               
                pnlDetailsImage.Visible = !_ComboBoxesValid;

                // The two private index fields must lie within the current lists. Setting an index
                // outside the list range throws, and the catch below logs it.
                if (_ComboBoxesValid)
                {
                    // These indexes come from the private fields that the last ValidateComboBoxes
                    // call set, not from the public index properties.
                    cboThreadTPI.SelectedIndex = _ThreadTPIIdx;
                    // This runs after the TPI selection, whose handler may have rebuilt the
                    // inscribed-circle list. The diameter index is therefore applied to the
                    // rebuilt list.
                    cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                }
                else
                {
                    // When the values are not in the tables, the owning form's Other box is ticked
                    // so that the form shows manual entry too.
                    SetToolDefFormOtherBoxInvalid();                   
                }

                // The text boxes are always refreshed from the properties, whichever mode is
                // showing, using the rounding and format for the current units.
                txtMthThreadTPI.Text = Math.Round(ThreadTPI, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
                txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
                txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
                txtMthThreadX.Text = Math.Round(ThreadX,Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits)) ;
                txtMthThreadY.Text = Math.Round(ThreadY, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));

                // Style indexes 2 (ISO) and 10 (Trapez) have millimetre tables, so the label reads
                // as pitch for those two. All other styles read as TPI.
                if (cboThreadStyle.SelectedIndex == 2 || cboThreadStyle.SelectedIndex == 10)
                    lblTPI.Text = _ThreadPitch;
                else
                    lblTPI.Text = _ThreadTPI;
            }
            catch (Exception ex)
            {
                // A failure leaves the inputs partly updated. Nothing is passed back to the
                // caller.
                _logger.Error(ex);
            }
        }
        /// <summary>
        /// Ticks the Other checkbox on whichever form owns this control. It changes no state in
        /// this control directly.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
           
             // Only the form passed to the constructor is non-null, so exactly one of these two
             // lines takes effect.
             if(_ToolDefForm != null)_ToolDefForm.chkOther.Checked = true;
             if (_ToolDefStandalone != null)_ToolDefStandalone.chkOther.Checked = true;
            
        }
        /// <summary>
        /// Looks the stored TPI and diameter up in the tables for ThreadStyleIdx. On a match it
        /// records the positions in both the private and public index fields and selects them in
        /// the combos. Without a match those fields keep their earlier values. Each selection can
        /// raise the combo handlers. Outside initialisation those handlers write to the row.
        /// </summary>
        private void ValidateComboBoxes()
        {
            // Both start false, so an empty table or a value not in it counts as no match.
            bool validTPI = false;
            bool validInscribedDia = false;

            // Setting this index raises cboThreadStyle_SelectedIndexChanged, which stores
            // ThreadStyleIdx and rebuilds the TPI list. The TPI search below therefore runs
            // against the list for the stored style, so this line must stay first.
            cboThreadStyle.SelectedIndex = ThreadStyleIdx;
            // Positions are counted in the same order that the TPI combo shows. Both lists come
            // from ThreadTPIOptionValues for the same style.
            int idx = 0;
            // A new list is built here. It is separate from the bound DataSource but equal to it
            // in content and order, so idx is a valid combo index.
            foreach (var tpi in ThreadTPIOptionValues())
            {
                // This is an exact double comparison. A stored 11.5 matches the "11 1/2" entry,
                // but a value that differs by rounding noise matches nothing and leaves validTPI
                // false.
                if (ThreadTPI == tpi.Item2)
                {
                    validTPI = true;
                    _ThreadTPIIdx = idx;
                    // The public index is set before the combo selection, so the inscribed-circle
                    // list built next uses this position.
                    ThreadTPIIdx = idx;
                    // Selecting a TPI raises cboThreadTPI_SelectedIndexChanged. That handler
                    // rebuilds the inscribed-circle list and, except while loading, writes ThreadsPerInch1 into the row,
                    // so the TPI match has to come before the inscribed-circle search.
                    cboThreadTPI.SelectedIndex = idx;
                    // The first match wins. Each style's TPI list holds distinct values, so at
                    // most one position can match.
                    break;
                }
                idx++;
            }
            // Reset for the second search. If the TPI search found nothing, the list below is
            // built from whatever ThreadTPIIdx already held.
            idx = 0;
            foreach (var insDia in InscribedDiaOptionValues())
            {
                // Picks the column that matches InchUnits, the same rule that
                // PopulateCboInscribedDia uses for ValueMember.
                double insDiaCompare = 0;
                if(InchUnits == 1)
                {
                    insDiaCompare = insDia.Item2;
                }
                else
                {
                    insDiaCompare = insDia.Item3;
                }
               
                // The stored diameter is compared in the record's own units: inch values when
                // InchUnits is 1, millimetre values otherwise. For example, 0.375 matches "3/8" in
                // inch mode, and 9.52 matches it in metric mode.
                if (InscribedDia == insDiaCompare)
                {
                    validInscribedDia = true;
                    _InscribedDiaIdx = idx;
                    InscribedDiaIdx = idx;
                    // Selecting the matched diameter raises the inscribed-circle handler. Outside
                    // initialisation, that handler writes the same value back into InscribedDia
                    // and the row.
                    cboInscribedDia.SelectedIndex = idx;
                    // Inner lists hold at most two sizes, and they are distinct, so the first
                    // match is the only one.
                    break;
                }
                idx++;
            }
            // The combo boxes count as valid only when both the TPI and the inscribed circle were
            // found in the tables. If either one is missing, SetFieldsAndImages switches the panel
            // to the typed-in fields.
            ComboBoxesValid = validTPI && validInscribedDia;
        }

        #region Events

        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            // The new state comes from the event arguments and not from reading the checkbox.
            OtherBoxChecked = e.NewCheckBoxState;
            // This runs the same update whichever form raised the event.
            OtherCheckboxChanged();
        }
        /// <summary>
        /// The standalone form's counterpart of the handler above, with the same steps.
        /// </summary>
        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }
        /// <summary>
        /// Ticking Other forces manual entry. Unticking it forces combo mode. When the stored
        /// values are not in the tables, the entries currently shown in the combos are written to
        /// the row first, so the row agrees with what the user now sees.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            
            if (OtherBoxChecked)
            {
                OtherBoxChecked = true;
                // Manual mode is forced regardless of whether the values are in the tables.
                ComboBoxesValid = false;
            }
            else
            {
               // The current values are matched again so the combo indexes are up to date. The
               // next lines then force the combo mode on whatever that match found; without a full
               // match the row takes the entries the combos show, so no index is stale.
               ValidateComboBoxes();
                OtherBoxChecked = false;
                // A TPI index of -1 means the style has no TPI table, and then nothing is written.
                // For example, a stored TPI of 11.5 under style 4 matches nothing. The combo still
                // shows an entry, so that entry and its diameter are written to the row.
                if (!ComboBoxesValid && cboThreadTPI.SelectedIndex >= 0)
                {
                    // Calling the handlers directly writes the rows even when the selection has
                    // not changed, which would not raise the events. The TPI handler rebuilds the
                    // inscribed-circle list before the diameter handler reads its selection.
                    cboThreadTPI_SelectedIndexChanged(cboThreadTPI, EventArgs.Empty);
                    cboInscribedDia_SelectedIndexChanged(cboInscribedDia, EventArgs.Empty);
                    // Copies the positions the handlers just stored, so that SetFieldsAndImages
                    // reselects the same entries.
                    _ThreadTPIIdx = ThreadTPIIdx;
                    _InscribedDiaIdx = InscribedDiaIdx;
                }
                // Set after the fallback writes, so that combo mode shows even when the match
                // failed.
                ComboBoxesValid = true;
            }
            // The panel is redrawn after every change to the Other box, so the visible inputs
            // follow ComboBoxesValid.
            SetFieldsAndImages();
        }

        private void cboThreadStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored index is what ThreadTPIOptionValues and InscribedDiaOptionValues read, so
            // it must be set before PopulateCboThreadTPI.
            ThreadStyleIdx = cboThreadStyle.SelectedIndex;
            // This is the same pitch-versus-TPI label rule as in SetFieldsAndImages. It is applied
            // here so the label changes as soon as the user picks a style.
            if (ThreadStyleIdx == 2 || ThreadStyleIdx == 10)
                lblTPI.Text = _ThreadPitch;
            else
                lblTPI.Text = _ThreadTPI;

            // Rebuilding the TPI list cascades into the inscribed-circle list through the TPI
            // selection event.
            PopulateCboThreadTPI();
        }

        /// <summary>
        /// Raised by binding a new TPI list, by index assignments in ValidateComboBoxes and
        /// SetFieldsAndImages, and by direct calls from OtherCheckboxChanged.
        /// </summary>
        private void cboThreadTPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before the inscribed-circle list is rebuilt, because
            // InscribedDiaOptionValues reads ThreadTPIIdx.
            ThreadTPIIdx = cboThreadTPI.SelectedIndex;
            // Rebuilding the list can raise the inscribed-circle handler. During initialisation,
            // that handler also returns before any row write.
            PopulateCboInscribedDia();
            // During setup only the row write is skipped. The index and the inscribed-circle list
            // are still updated.
            if (isInitializing) return;

            try
            {
                // The as-cast yields null rather than throwing when nothing is selected.
                var tiSelected = cboThreadTPI.SelectedItem as Tuple<string, double>;
                // When nothing is selected, for example because the style index has no TPI table,
                // 4 is written as the threads-per-inch value.
                var tpiSelectedItem2 = tiSelected != null ? tiSelected.Item2 : 4;
                // The null-conditional check skips a form whose Row is not set, so no exception is
                // raised for a missing row here.
                if (_ToolDefForm?.Row != null) _ToolDefForm.Row["ThreadsPerInch1"] = tpiSelectedItem2;
                if (_ToolDefStandalone?.Row != null) _ToolDefStandalone.Row["ThreadsPerInch1"] = tpiSelectedItem2;
            }
            catch (Exception)
            {
                // If writing the row fails, the same value of 4 is written again. These lines
                // check only the form references, not Row.
                var tpiConvertFail = 4;
                // This runs only when writing the row failed above, and it tries the same column
                // again with 4.
                if (_ToolDefForm != null) _ToolDefForm.Row["ThreadsPerInch1"] = tpiConvertFail;
                if (_ToolDefStandalone != null) _ToolDefStandalone.Row["ThreadsPerInch1"] = tpiConvertFail;
            }
        }

        /// <summary>
        /// Parsing uses the current culture. Text that fails to parse leaves the row unchanged and
        /// gives no feedback.
        /// </summary>
        private void txtMthThreadTPI_Leave(object sender, EventArgs e)
        {
            // isLoaded becomes true at the end of the constructor, so Leave events before that
            // point write nothing to the row.
            double value;
            if(isLoaded && double.TryParse(txtMthThreadTPI.Text, out value))
            {
                // The typed value goes to the row as-is. The ThreadTPI property is not updated.
                if (_ToolDefForm != null) _ToolDefForm.Row["ThreadsPerInch1"] = value;
                if (_ToolDefStandalone != null) _ToolDefStandalone.Row["ThreadsPerInch1"] = value;
            }
        }

        /// <summary>
        /// Raised by binding a new inscribed-circle list, by index assignments in
        /// ValidateComboBoxes and SetFieldsAndImages, and by the direct call in
        /// OtherCheckboxChanged.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The row is written as soon as a diameter is chosen, without waiting for focus to
            // leave.
            InscribedDiaIdx = cboInscribedDia.SelectedIndex;
            // During initialisation only the index is recorded. InscribedDia and the row keep
            // their stored values.
            if (isInitializing) return;
            var tuple = (Tuple<string, double, double>)cboInscribedDia.SelectedItem;
            // The column follows InchUnits. For example, the "3/8" entry gives 0.375 when
            // InchUnits is 1, and 9.52 otherwise.
            InscribedDia = InchUnits == 1 ? tuple.Item2 : tuple.Item3;
            if (_ToolDefForm != null) _ToolDefForm.Row["InscribedCircle"] = InscribedDia;
            if (_ToolDefStandalone != null) _ToolDefStandalone.Row["InscribedCircle"] = InscribedDia;
        }

        /// <summary>
        /// Writes the typed diameter to the InscribedCircle column when focus leaves the box.
        /// InscribedDia is not updated.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            double value;
            if(isLoaded && double.TryParse(txtMthInscribedDia.Text, out value))
            {
                if (_ToolDefForm != null) _ToolDefForm.Row["InscribedCircle"] = value;
                if (_ToolDefStandalone != null) _ToolDefStandalone.Row["InscribedCircle"] = value;
            }
        }

        /// <summary>
        /// Writes the typed thickness to the Thickness column. This is the only path from this
        /// control to that column.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            if(isLoaded && double.TryParse(txtMthInsertThickness.Text, out value))
            {
                if (_ToolDefForm != null) _ToolDefForm.Row["Thickness"] = value;
                if (_ToolDefStandalone != null) _ToolDefStandalone.Row["Thickness"] = value;
            }
        }

        /// <summary>
        /// The X value shown beside the detail image goes to the ThreadEdge1 column.
        /// </summary>
        private void txtMthThreadX_Leave(object sender, EventArgs e)
        {
            double value;
            if(isLoaded && double.TryParse(txtMthThreadX.Text, out value))
            {
                if (_ToolDefForm != null) _ToolDefForm.Row["ThreadEdge1"] = value;
                if (_ToolDefStandalone != null) _ToolDefStandalone.Row["ThreadEdge1"] = value;
            }
        }

        /// <summary>
        /// The Y value shown beside the detail image goes to the ThreadEdge2 column.
        /// </summary>
        private void txtMthThreadY_Leave(object sender, EventArgs e)
        {
            double value;
            if(isLoaded && double.TryParse(txtMthThreadY.Text, out value))
            {
                if (_ToolDefForm != null) _ToolDefForm.Row["ThreadEdge2"] = value;
                if (_ToolDefStandalone != null) _ToolDefStandalone.Row["ThreadEdge2"] = value;
            }
        }
        #endregion Events
        #endregion Methods
    }
}
