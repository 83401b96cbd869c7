/*
 * Lets the user pick a thread style, threads-per-inch entry, insert width and insert type for the
 * tool row of its parent form. When the stored values are not in the built-in tables, it offers
 * free-entry boxes for width, length and thickness instead. Four lookup tables chain together: the
 * style position picks the TPI list, style and TPI positions pick the width list, and all three
 * pick the type list, with inch or metric widths chosen by InchUnits. Each combo's
 * SelectedIndexChanged handler stores its index and rebinds the next list, so one change cascades
 * down and writes ThreadStyle, ThreadsPerInch1, Width and ThreadType to the row.
 * InitializeFieldsAndImages matches the current values against the tables and sets ComboBoxesValid
 * to choose between combo and free-entry mode, the parent form's Other checkbox switches modes
 * through the subscribed handler, and isLoaded holds off most row writes while lists are being set
 * up.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class LthTlGrooveStyleThdCtrl : UserControl
    {
        /// <summary>
        /// Static, so all instances share one logger. Only the style handler's two catch blocks
        /// write to it, and each message carries the style text shown in the combo so the failing
        /// entry can be identified from the log.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        #region MembersAndProperties
        /// <summary>
        /// Backing field for ComboBoxesValid. True means the table-driven combos are shown and the
        /// stored TPI and width were found in the tables; false means the free-entry boxes are
        /// shown. Writes go through the property so BoolParameterChanged fires, while
        /// SetFieldsAndImages reads the field directly to decide which controls to show.
        /// </summary>
        private bool _ComboBoxesValid;
        /// <summary>
        /// This control's copy of the parent form's Other checkbox, updated only when the form
        /// raises OtherCheckboxChanged. Ticking chkOther from SetToolDefFormOtherBoxInvalid does
        /// not touch it, so the copy changes only once the form reports the new state back.
        /// </summary>
        private bool _OtherCheckboxChecked;
        /// <summary>
        /// False until the end of either constructor, and again while InitializeFieldsAndImages
        /// binds and validates the lists. While it is false, the TPI, width and type handlers only
        /// rebuild the next list and the Leave handlers write nothing; the style handler writes the
        /// row regardless of this flag.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// These hold positions in the current option lists, not stored values: ThreadStyleIdx
        /// picks the TPI table, ThreadTPIIdx is a position in that TPI list, InsertWidthIdx a
        /// position in the resulting width list and InsertTypeIdx a position in the type list.
        /// Changing one without rebuilding the lists below it leaves the later positions pointing
        /// at the wrong entries.
        /// </summary>
        private int _ThreadStyleIdx;
        /// <summary>
        /// Within style 0 the TPI list has 15 entries, so a usable value is 0 to 14, while within
        /// style 6, 7 or 8 only 0 fits. ValidateComboBoxes sets it to the matching position and the
        /// TPI handler copies the combo's SelectedIndex, which is -1 when nothing is selected; -1
        /// matches no case in the width and type tables.
        /// </summary>
        private int _ThreadTPIIdx;
        /// <summary>
        /// Set by ValidateComboBoxes from a width match and by the width handler from the combo's
        /// SelectedIndex. For inch style 0 with TPI position 0, positions 0 to 3 stand for 0.096,
        /// 0.150, 0.195 and 0.255, and the type table offers one, two, two and three types for
        /// them.
        /// </summary>
        private int _InsertWidthIdx;
        /// <summary>
        /// ValidateComboBoxes never sets this one, so SetFieldsAndImages selects it exactly as
        /// held. With style 0, TPI position 1 and width position 0 the type list is Cresting alone,
        /// so only 0 or -1 fit there, while style 0, TPI position 0, width position 3 allows 0 to
        /// 2.
        /// </summary>
        private int _InsertTypeIdx;

        /// <summary>
        /// Set only by the ToolDefForm constructor and left null by the other one. Every row write
        /// and the chkOther update test it for null first, so a control built for the standalone
        /// form skips each of these steps.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        /// <summary>
        /// Counterpart for ToolDefFormStandalone, set only by its constructor. Each write site
        /// handles both references one after the other, so a new column written by this control
        /// needs the same statement for both forms.
        /// </summary>
        private ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// Gets or sets the Thread Style Index
        /// </summary>
        public int ThreadStyleIdx { get => _ThreadStyleIdx; set => _ThreadStyleIdx = value; }

        /// <summary>
        /// Gets or sets the Thread TPI Index
        /// </summary>
        public int ThreadTPIIdx { get => _ThreadTPIIdx; set => _ThreadTPIIdx = value; }

        /// <summary>
        /// Gets or sets the Thread Insert Width Index
        /// </summary>
        public int InsertWidthIdx { get => _InsertWidthIdx; set => _InsertWidthIdx = value; }

        /// <summary>
        /// Gets or sets the Thread Insert Type Index
        /// </summary>
        public int InsertTypeIdx { get => _InsertTypeIdx; set => _InsertTypeIdx = value; }

        /// <summary>
        /// Gets or sets the Thread Style
        /// </summary>
        public string ThreadStyle { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Thread TPI
        /// </summary>
        public double ThreadTPI { get; set; }

        /// <summary>
        /// Gets or sets the Insert Length
        /// </summary>
        public double InsertLength { get; set; }

        /// <summary>
        /// Gets or sets the Insert Width
        /// </summary>
        public double InsertWidth { get; set; }

        /// <summary>
        /// Gets or sets the Insert Type
        /// </summary>
        public string InsertType { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Insert Thickness
        /// </summary>
        public double InsertThickness { get; set; }

        /// <summary>
        /// Gets or sets the Any TPI
        /// </summary>
        public bool AnyTPI { get; set; }

        /// <summary>
        /// Gets or sets Units (1 for English, 0 for Metric)
        /// </summary>
        public int InchUnits { get; set; }

        List<double> TipRadValues;
        public event EventHandler OtherCheckBoxChanged;
        /// <summary>
        /// Raised by the ComboBoxesValid setter each time the flag actually flips, whether from
        /// validation, from the Other checkbox path or from an outside write. Subscribers read
        /// ComboBoxesValid to learn the new mode.
        /// </summary>
        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// Gets or sets the Combo Boxes Valid property.
        /// </summary>
        public bool ComboBoxesValid
        {
            get { return _ComboBoxesValid; }
            set
            {
                // Compare before assigning so the event fires only on a real change, not on every
                // write.
                if (_ComboBoxesValid != value)
                {
                    _ComboBoxesValid = value;

                    // Raised after the field is stored, so a handler that reads ComboBoxesValid
                    // sees the new value. In this class the event fires before SetFieldsAndImages
                    // runs, so the controls may still show the old mode while handlers run.
                    OnBoolParameterChanged(EventArgs.Empty);

                }
            }
        }

        /// <summary>
        /// On the Bool Parameter Changed
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnBoolParameterChanged(EventArgs e)
        {
            // Handlers run synchronously on the caller's thread.
            BoolParameterChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Gets or sets whether the Other box is checked
        /// </summary>
        public bool OtherBoxChecked
        {
            get { return _OtherCheckboxChecked; }
            set
            {
                // No event is raised here, unlike ComboBoxesValid.
                if (_OtherCheckboxChecked != value)
                {
                    _OtherCheckboxChecked = value;
                }
            }
        }

        #endregion MembersAndProperties

        #region Constructor
        /// <summary>
        /// One helper per control. It is used only in SetFieldsAndImages, to get the format string
        /// for the width, length and thickness boxes from InchUnits.
        /// </summary>
        TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// Sets the toolDefForm to be the passed in form.
        /// </summary>
        /// <param name="form"></param>
        public LthTlGrooveStyleThdCtrl(ToolDefForm form)
        {
            // Creates the child controls and attaches their SelectedIndexChanged and Leave
            // handlers. No combo has a data source yet, so none of the list handlers runs here and
            // every list stays empty until InitializeFieldsAndImages binds the style list.
            InitializeComponent();
            // The language is set up from the config file's "Language" record before the control
            // is wired to its form.
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            // Kept before subscribing, because the handler's follow-up calls reach this form's Row
            // through the combo cascade and tick its chkOther through
            // SetToolDefFormOtherBoxInvalid.
            _ToolDefForm = form;
            // The handler keeps this control in sync with the form's Other checkbox.
            _ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;
            // From here on, Leave and insert-type handlers are allowed to write to the row.
            isLoaded = true;
        }

        /// <summary>
        /// Sets the toolDefForm to be the passed in form.
        /// </summary>
        /// <param name="form"></param>
        public LthTlGrooveStyleThdCtrl(ToolDefFormStandalone form)
        {
            // Same sequence as the other constructor; the two differ only in which form reference
            // is kept and which handler is attached to that form's OtherCheckboxChanged event.
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

            _ToolDefStandalone = form;
            // Same wiring as the other constructor, for the standalone form.
            _ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }
        #endregion Constructor TMIQThreadGroove

        #region ThreadTipStyles Methods

        /// <summary>
        /// Retrieves a list of available thread style options.
        /// Index numbers are used to determine available ThreadTPIs
        /// </summary>
        /// <returns>A collection of available thread style option as strings.</returns>
        private List<string> ThreadStyleOptionValues()
        {
            // List positions are the style indexes used by every table below. Reordering or
            // inserting an entry shifts all TPI, width and type cases.
            return new List<string> {
                "UN",           //0           
                "UNJ",          //1
                "ISO",          //2
                "Acme",         //3
                "Stub Acme",    //4
                "API",          //5
                "AP PF Leading",//6
                "AP PF Trailing",//7
                "NTF",          //8
                "NJF"           //9

            };
        }
        /// <summary>
        /// Get list of TPI options
        /// </summary>
        /// <returns>A collection of available TPI options as key value pairs.</returns>
        private List<Tuple<string, double>> ThreadTPIOptionValues()
        {
            // Built fresh on each call, so each binding gets its own list. The order of the Add
            // calls fixes the positions that ThreadTPIIdx holds and that the width and type tables
            // are keyed by.
            List<Tuple<string, double>> items = new List<Tuple<string, double>>();
            // Each case number is a position in ThreadStyleOptionValues. A style index outside 0
            // to 9 returns an empty list.
            switch (ThreadStyleIdx)
            {
                // UN offers 15 entries, positions 0 to 14, and its block in each width table has
                // exactly cases 0 to 14 to match. Because Any takes position 0, the TPI at
                // position n is not n: position 9 holds 16 and position 14 holds 32.
                case 0:
                    // "Any" is stored as 0.0, so a stored TPI of 0 matches it during validation.
                    items.Add(Tuple.Create("Any", 0.0));
                    // Numbered UN entries lead alternately to one or two widths: position 3 (9
                    // TPI) gives 0.195 inch alone, while position 4 (10 TPI) gives 0.195 and
                    // 0.438.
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
                    break;
                // UNJ has three entries and no Any, so a stored TPI of 0 finds no match for this
                // style and validation falls back to free entry. Each of its positions leads to
                // the single width 0.195 inch, or 4.95 in metric.
                case 1:
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("16", 16.0));
                    break;
                // ISO has four entries. Any at position 0 is the only ISO entry with more than one
                // width, offering the same four as UN with Any: 0.096, 0.150, 0.195 and 0.255
                // inch.
                case 2:
                    items.Add(Tuple.Create("Any", 0.0));
                    // ISO entries are pitches in millimetres, not threads per inch. The value is
                    // still written to ThreadsPerInch1.
                    items.Add(Tuple.Create("1.5mm", 1.5));
                    items.Add(Tuple.Create("2.0mm", 2.0));
                    items.Add(Tuple.Create("3.0mm", 3.0));
                    break;
                // Acme has eleven entries starting at 2, and 2.5 is its only fractional value. A
                // stored 2.5 matches position 1 exactly, so validation needs the stored TPI to be
                // 2.5 itself; a nearby value such as 2.4999 matches nothing.
                case 3:
                    items.Add(Tuple.Create("2", 2.0));
                    items.Add(Tuple.Create("2.5", 2.5));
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
                // Stub Acme lists seven values from 5 to 16. Each position leads to one width,
                // 0.195 inch or 4.95 in metric, and one type, None, so a Stub Acme tool in combo
                // mode writes ThreadType 0 whenever a type is selected.
                case 4:
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("6", 6.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("10", 10.0));
                    items.Add(Tuple.Create("12", 12.0));
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    break;
                // API has five entries with Any first. Position 1 (4 TPI) is the only API entry
                // whose width is 0.255 rather than 0.195, and positions 3 and 4 (8 and 10 TPI) add
                // a second width.
                case 5:
                    items.Add(Tuple.Create("Any", 0.0));
                    items.Add(Tuple.Create("4", 4.0));
                    items.Add(Tuple.Create("5", 5.0));
                    items.Add(Tuple.Create("8", 8.0));
                    items.Add(Tuple.Create("10", 10.0));
                    break;
                // The two AP PF styles and NTF each offer only Any, so for them ThreadTPIIdx is 0
                // or -1 and only a stored TPI of 0 validates; any other stored TPI opens the
                // control in free entry.
                case 6:
                    items.Add(Tuple.Create("Any", 0.0));
                    break;
                // Same single entry as style 6. Styles 6, 7 and 8 also have identical width and
                // type cases, so for these three only the ThreadStyle value written to the row
                // tells them apart.
                case 7:
                    items.Add(Tuple.Create("Any", 0.0));
                    break;
                case 8:
                    items.Add(Tuple.Create("Any", 0.0));
                    break;
                // NJF lists the same 14 to 32 values as UN positions 8 to 14 but starts at 14 with
                // no Any, so its positions differ: 16 TPI is position 1 here and position 9 under
                // UN.
                case 9:
                    items.Add(Tuple.Create("14", 14.0));
                    items.Add(Tuple.Create("16", 16.0));
                    items.Add(Tuple.Create("18", 18.0));
                    items.Add(Tuple.Create("20", 20.0));
                    items.Add(Tuple.Create("24", 24.0));
                    items.Add(Tuple.Create("28", 28.0));
                    items.Add(Tuple.Create("32", 32.0));
                    break;
            }

            // PopulateCboThreadTPI binds this list as it is and ValidateComboBoxes searches it
            // front to back, so a value sits at the same position in both.
            return items;
        }

        /// <summary>
        /// Get list of insert width options
        /// </summary>
        /// <returns>A collection of available insert width options as key value pairs.</returns>
        private List<Tuple<string, double>> InsertWidthOptionValues()
        {
            // A style or TPI position with no case, such as -1 when the TPI combo has no
            // selection, returns the list empty, and ValidateComboBoxes then finds no width match.
            List<Tuple<string, double>> items = new List<Tuple<string, double>>();

            // The inch and metric branches are separate ifs that cover all values. Exactly one
            // runs, and any InchUnits other than 1 counts as metric.
            if (InchUnits == 1)
            {
                switch (ThreadStyleIdx)
                    {
                        case 0:
                        // Inner case numbers are positions in this style's TPI list, not TPI
                        // values. Case 2 here is "8" TPI.
                        switch (ThreadTPIIdx)
                        {
                            // UN with Any has the most widths, and the type table offers more
                            // types as the width position rises: None alone at 0.096, None and
                            // Positive at 0.150 and 0.195, and None, Positive and Utility at
                            // 0.255.
                            case 0:
                                items.Add(Tuple.Create("0.096", 0.096));
                                items.Add(Tuple.Create("0.150", 0.150));
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                            // At 7 TPI only 0.195 is offered, and its type list is Cresting alone,
                            // so both the width and type combos hold one item.
                            case 1:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            // The second width, 0.438, is the one typed MultiForm, while 0.195
                            // gives Cresting; positions 4, 6, 8, 9 and 10 follow the same
                            // two-width pattern.
                            case 2:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.438", 0.438));
                                break;
                            case 3:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 4:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.438", 0.438));
                                break;
                            case 5:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 6:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.438", 0.438));
                                break;
                            case 7:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 8:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.438", 0.438));
                                break;
                            case 9:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.438", 0.438));
                                break;
                            case 10:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.438", 0.438));
                                break;
                            // Positions 11 to 14 (20, 24, 28 and 32 TPI) take 0.195 only, typed
                            // Cresting.
                            case 11:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 12:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 13:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 14:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                        }
                            break;
                        // All three UNJ positions give 0.195 alone; its type list is None and
                        // Positive, not the Cresting that numbered UN entries get.
                        case 1:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 1:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 2:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            }
                            break;
                        // ISO position 0 repeats UN's Any widths; positions 1 to 3 (1.5, 2.0 and
                        // 3.0 mm pitch) give 0.195, typed Cresting.
                        case 2:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("0.096", 0.096));
                                items.Add(Tuple.Create("0.150", 0.150));
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                            case 1:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 2:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 3:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                        }
                            break;
                        // Acme's width choices change with TPI: 0.383 alone at positions 0 to 2
                        // (2, 2.5 and 3 TPI), 0.195, 0.255 and 0.383 at positions 3 to 5 (4, 5 and
                        // 6 TPI), then 0.195 and 0.255 from position 6 (8 TPI) on. Every Acme
                        // width is typed None.
                        case 3:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                                case 1:
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                                case 2:
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                                case 3:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                                case 4:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                                case 5:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                                case 6:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                                case 7:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                                case 8:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                                case 9:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                                case 10:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                            }
                            break;
                        // These cases must stay in step with the seven Stub Acme entries in
                        // ThreadTPIOptionValues; an eighth TPI entry would get no width here and
                        // leave the width combo empty.
                        case 4:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 1:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 2:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 3:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 4:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 5:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 6:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            }
                            break;
                        // Position 0 is Any with 0.195; position 1 (4 TPI) gets 0.255 alone;
                        // position 2 (5 TPI) gets 0.195; positions 3 and 4 (8 and 10 TPI) add
                        // 0.383, which the type table calls MultiForm.
                        case 5:
                            switch (ThreadTPIIdx)
                            {
                            case 0:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 1:
                                items.Add(Tuple.Create("0.255", 0.255));
                                break;
                            case 2:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                            case 3:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                            case 4:
                                items.Add(Tuple.Create("0.195", 0.195));
                                items.Add(Tuple.Create("0.383", 0.383));
                                break;
                        }
                            break;
                        // The two AP PF styles and NTF each have one TPI position with three
                        // widths, 0.150, 0.195 and 0.255, so InsertWidthIdx runs 0 to 2 for them
                        // and each width is typed None.
                        case 6:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                    items.Add(Tuple.Create("0.150", 0.150));
                                    items.Add(Tuple.Create("0.195", 0.195));
                                    items.Add(Tuple.Create("0.255", 0.255));
                                    break;
                            }
                            break;
                        case 7:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                    items.Add(Tuple.Create("0.150", 0.150));
                                    items.Add(Tuple.Create("0.195", 0.195));
                                    items.Add(Tuple.Create("0.255", 0.255));
                                    break;
                            }
                            break;
                        case 8:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                    items.Add(Tuple.Create("0.150", 0.150));
                                    items.Add(Tuple.Create("0.195", 0.195));
                                    items.Add(Tuple.Create("0.255", 0.255));
                                    break;
                            }
                            break;
                        // NJF has seven positions, each giving 0.195. None of them offers 0.438,
                        // even where UN offers it for the same TPI value, because the tables are
                        // keyed by position, not by value: 16 TPI is NJF position 1 but UN
                        // position 9.
                        case 9:
                            switch (ThreadTPIIdx)
                            {
                                case 0:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 1:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 2:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 3:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 4:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 5:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break;
                                case 6:
                                items.Add(Tuple.Create("0.195", 0.195));
                                break; 
                            }
                            break;
                    }
            }

            // Metric widths are the inch widths times 25.4, rounded to two places. For example,
            // 0.195 gives 4.953, stored as 4.95, and 0.438 gives 11.125, stored as 11.13. Other
            // pairs are 0.096 to 2.44, 0.150 to 3.81, 0.255 to 6.48 and 0.383 to 9.73. Keep both
            // branches aligned by position.
            if (InchUnits != 1)
            {
                // Each case mirrors the inch branch position for position, so a TPI position
                // offers the same number of widths in both units; the type table gives the same
                // lists in both units and relies on that count.
                switch (ThreadStyleIdx)
                {
                    // For UN, the positions with two inch widths have 4.95 and 11.13 here and the
                    // others 4.95 alone, so InsertWidthIdx 1 means 0.438 in inch mode and 11.13 in
                    // metric mode.
                    case 0:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("2.44", 2.44));
                                items.Add(Tuple.Create("3.81", 3.81));
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 1:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 2:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("11.13", 11.13));
                                break;
                            case 3:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 4:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("11.13", 11.13));
                                break;
                            case 5:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 6:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("11.13", 11.13));
                                break;
                            case 7:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 8:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("11.13", 11.13));
                                break;
                            case 9:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("11.13", 11.13));
                                break;
                            case 10:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("11.13", 11.13));
                                break;
                            case 11:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 12:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 13:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 14:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                        }
                        break;
                    case 1:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 1:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 2:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                        }
                        break;
                    // In metric mode both the ISO pitch labels and these widths are millimetre
                    // values; position 0 still gives four widths and positions 1 to 3 give 4.95.
                    case 2:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("2.44", 2.44));
                                items.Add(Tuple.Create("3.81", 3.81));
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 1:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 2:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 3:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                        }
                        break;
                    // A stored metric Acme width validates only if it equals 9.73, 6.48 or 4.95
                    // exactly; 9.7282, the unrounded conversion of 0.383 inch, matches nothing and
                    // sends the control to free entry.
                    case 3:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 1:
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 2:
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 3:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 4:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 5:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 6:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 7:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 8:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 9:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 10:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                        }
                        break;
                    case 4:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 1:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 2:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 3:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 4:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 5:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 6:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                        }
                        break;
                    // Position 1 gives 6.48 alone, the metric counterpart of 0.255. A tool whose
                    // stored width is 6.48 while InchUnits is 1 is compared with inch values
                    // instead and fails validation.
                    case 5:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 1:
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                            case 2:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 3:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                            case 4:
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("9.73", 9.73));
                                break;
                        }
                        break;
                    case 6:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("3.81", 3.81));
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                        }
                        break;
                    case 7:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("3.81", 3.81));
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                        }
                        break;
                    case 8:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("3.81", 3.81));
                                items.Add(Tuple.Create("4.95", 4.95));
                                items.Add(Tuple.Create("6.48", 6.48));
                                break;
                        }
                        break;
                    case 9:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 1:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 2:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 3:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 4:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 5:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                            case 6:
                                items.Add(Tuple.Create("4.95", 4.95));
                                break;
                        }
                        break;
                }
                
            }
            // Its order must follow the width cases of the type table for the same style and TPI
            // position, since the selected position becomes InsertWidthIdx and keys that table.
            return items;
        }

        /// <summary>
        /// Get list of insert type options
        /// </summary>
        /// <returns>A collection of available insert type options as strings.</returns>
        private List<string> InsertTypeOptionValues()
        {
            // A plain List<string>, so the type combo shows each string as it is and needs no
            // DisplayMember or ValueMember.
            List<string> items = new List<string>();
            // Keyed by style, TPI position and width position. The metric branch below lists the
            // same types, so a change in one branch needs the same change in the other.
            if (InchUnits == 1)
            {
                switch (ThreadStyleIdx)
                {
                    case 0:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                // Width positions refer to this TPI's width list. For style 0 with
                                // "Any" TPI, position 3 is 0.255 in inches.
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 3:
                                        items.Add("None");
                                        items.Add("Positive");
                                        items.Add("Utility");
                                        break;
                                }
                                break;
                            // Numbered UN entries with one width offer Cresting alone, so the type
                            // combo then holds one item and InsertTypeIdx can only be 0.
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 7:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 8:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 9:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 10:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 11:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 12:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 13:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 14:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                        }
                        break;
                    // Every UNJ position has one width, offered as None or Positive, so
                    // InsertTypeIdx is 0 or 1 for this style.
                    case 1:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                }
                                break;
                        }
                        break;
                    // ISO's Any row repeats UN's Any row type for type; its pitch entries get
                    // Cresting.
                    case 2:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 3:
                                        items.Add("None");
                                        items.Add("Positive");
                                        items.Add("Utility");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                        }
                        break;
                    // Every Acme width gets None only, so an Acme tool writes ThreadType 0
                    // whenever a type is selected.
                    case 3:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 7:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 8:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 9:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 10:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 4:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    // Any at position 0 is the only API entry typed None; every numbered API entry
                    // starts with Cresting.
                    case 5:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                        }
                        break;
                    // The three widths of each single-position style map to None, so the type list
                    // has one item whichever width is chosen.
                    case 6:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 7:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 8:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 9:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;

                }
            }
            // Same structure as the inch branch. Insert types do not depend on the unit system.
            if (InchUnits != 1)
            {
                switch (ThreadStyleIdx)
                {
                    // For example, style 0, TPI position 2, width position 1 shows MultiForm here
                    // just as in inch mode, though the width it stands for is 11.13 rather than
                    // 0.438.
                    case 0:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 3:
                                        items.Add("None");
                                        items.Add("Positive");
                                        items.Add("Utility");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 7:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 8:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 9:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 10:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 11:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 12:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 13:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 14:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 1:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 2:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        items.Add("Positive");
                                        break;
                                    case 3:
                                        items.Add("None");
                                        items.Add("Positive");
                                        items.Add("Utility");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 3:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 7:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 8:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 9:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 10:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 4:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    // As in inch mode, position 1's single width, here 6.48, is typed Cresting.
                    case 5:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("Cresting");
                                        break;
                                    case 1:
                                        items.Add("MultiForm");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 6:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 7:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 8:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                    case 1:
                                        items.Add("None");
                                        break;
                                    case 2:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;
                    case 9:
                        switch (ThreadTPIIdx)
                        {
                            case 0:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 1:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 2:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 3:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 4:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 5:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                            case 6:
                                switch (InsertWidthIdx)
                                {
                                    case 0:
                                        items.Add("None");
                                        break;
                                }
                                break;
                        }
                        break;

                }
            }
            // An index combination with no case returns an empty list and leaves the type combo
            // empty.
            return items;
        }

        /// <summary>
        /// Populates the TPI combobox with the TPI options of the selected thread style.
        /// </summary>
        private void PopulateCboThreadTPI()
        {
            // The list is rebuilt from ThreadStyleIdx on each call, so it must be set first.
            List<Tuple<string, double>> items = ThreadTPIOptionValues();

            // As with the style list, binding a non-empty list can run the TPI handler before
            // DisplayMember is set. The handler reads SelectedItem and casts it to the tuple, so
            // it does not depend on the member names being set yet.
            cboThreadTPI.DataSource = items;
            // Item1 is the label shown in the combo box, and Item2 is the numeric value read back
            // through SelectedItem.
            cboThreadTPI.DisplayMember = "Item1";
            cboThreadTPI.ValueMember = "Item2";
        }

        /// <summary>
        /// Rebinds the width combo from the current style, TPI position and InchUnits. It is called
        /// only from the TPI handler, so the width list follows the TPI selection and is always
        /// built after ThreadTPIIdx is stored.
        /// </summary>
        private void PopulateInsertWidth()
        {
            List<Tuple<string, double>> items = InsertWidthOptionValues();
            
            // Binding here can raise the width handler in turn, which rebuilds the type list, so
            // one call runs the rest of the chain.
            cboInsertWidth.DataSource = items;
            cboInsertWidth.DisplayMember = "Item1";
            cboInsertWidth.ValueMember = "Item2";
        }
        #endregion ThreadTipStyles Methods

        #region ThreadTipStyles Specific Methods

        /// <summary>
        /// Initializes the control fields, should be called immediately after this control is instantiated
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            // Binding a non-empty list normally selects its first item and raises
            // SelectedIndexChanged. That cascades through style, TPI, width and type before
            // validation runs below. The first style is stored by then, so the tool's own style
            // is selected again. Until validation is done the TPI and width handlers only
            // rebuild the lists, so the tool's own TPI, width and record are kept.
            int threadStyleIdx = ThreadStyleIdx;
            // The caller's isLoaded value is saved and restored rather than set to true
            // afterwards, so running this method again leaves the row-write setting as it found
            // it.
            bool loaded = isLoaded;
            isLoaded = false;
            // If binding selects the first entry, the style handler, which has no isLoaded check,
            // writes ThreadStyle 0 to the row until the next step puts the tool's own style back.
            cboThreadStyle.DataSource = ThreadStyleOptionValues();
            // Index 0 needs no reselection because the binding already picked the first style; a
            // saved index of 10 or more, or below 0, is ignored and the bound selection stays. A
            // saved 3, for example, selects Acme and rebuilds an eleven-entry TPI list.
            if (threadStyleIdx > 0 && threadStyleIdx < cboThreadStyle.Items.Count)
            {
                cboThreadStyle.SelectedIndex = threadStyleIdx;
            }
            
            // Validation runs after the style list is bound, so ThreadTPIOptionValues uses the
            // style index selected above.
            ValidateComboBoxes();
            // Restored only after validation, so the selection changes ValidateComboBoxes makes
            // during setup do not write the TPI, width or type columns.
            isLoaded = loaded;

            // Visibility and selections are applied last, after ComboBoxesValid is known.
            SetFieldsAndImages();
        }

        /// <summary>
        /// Sets the controls to have the correct visibility, index and text values.
        /// </summary>
        public void SetFieldsAndImages()
        {
            // The table-driven group and the free-entry group are shown in opposite states. Keep
            // both groups in step when adding a control.
            cboThreadTPI.Visible = _ComboBoxesValid;
            // panel1 and panel3, the style and width labels, are not toggled, so they show in both
            // modes; the width label serves both cboInsertWidth and txtMthInsertWidth.
            pnlThreadTPILbl.Visible = _ComboBoxesValid;
            cboInsertWidth.Visible = _ComboBoxesValid;
            // txtMthInsertWidth is assigned again below with the opposite value. The later
            // assignment wins, so the width text box shows only in free-entry mode, where it sits
            // in the same spot as cboInsertWidth.
            txtMthInsertWidth.Visible = _ComboBoxesValid;
            cboInsertType.Visible = _ComboBoxesValid;
            pnlInsertTypeLbl.Visible = _ComboBoxesValid;

            // chkAnyTPI sits where cboThreadTPI is, so free entry shows a checkbox in the TPI row
            // instead of the list. This class changes only its visibility and never reads its
            // state.
            chkAnyTPI.Visible = !_ComboBoxesValid;
            txtMthInsertWidth.Visible = !_ComboBoxesValid;
            // The length box and the insert-type combo share one position, as do
            // pnlInsertLengthLbl and pnlInsertTypeLbl, so opposite visibility keeps only one of
            // each pair in view.
            txtMthInsertLength.Visible = !_ComboBoxesValid;
            pnlInsertLengthLbl.Visible = !_ComboBoxesValid;
            // Thickness has its own row below and no combo counterpart, so in combo mode that row
            // is simply empty.
            pnlInsertThicknessLbl.Visible = !_ComboBoxesValid;
            txtMthInsertThickness.Visible = !_ComboBoxesValid;
            // Each index must be within its combo box's current item count, or -1. Any other value
            // throws ArgumentOutOfRangeException. Setting them raises SelectedIndexChanged in
            // order TPI, width, type, and each handler rebuilds the next list.
            if (_ComboBoxesValid)
            {
                // Set in chain order, TPI first: its handler rebuilds the width list that
                // InsertWidthIdx refers to, and the width handler rebuilds the type list before
                // InsertTypeIdx is applied.
                cboThreadTPI.SelectedIndex = ThreadTPIIdx;
                // After setup isLoaded is true, so each selection here that changes an index also
                // writes its column, ThreadsPerInch1, Width or ThreadType, to the row.
                cboInsertWidth.SelectedIndex = InsertWidthIdx;
                cboInsertType.SelectedIndex = InsertTypeIdx;

            }
            else
            {
                // Free-entry mode also ticks the Other box on whichever parent form owns this
                // control.
                SetToolDefFormOtherBoxInvalid();
            }

            // The text boxes are filled in both modes, so switching to free entry shows the last
            // stored sizes. The number format depends on InchUnits.
            txtMthInsertWidth.Text = InsertWidth.ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertLength.Text = InsertLength.ToString(Utils.UnitsFormat(InchUnits));
            // Setting Text does not raise Leave, so filling the three boxes here writes nothing to
            // the row.
            txtMthInsertThickness.Text = InsertThickness.ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// If the Other box hasn't been checked, we need to check it in the ToolDefForm. Set it to true.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            // Only one of the two form references is set, depending on the constructor used. The
            // other stays null and is skipped.
            if (_ToolDefForm != null)
            {
                // Ticking chkOther here is the only place this control changes a control on the
                // parent form rather than a value in its row.
                _ToolDefForm.chkOther.Checked = true;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked = true;
            }
        }

        /// <summary>
        /// Only called after control has been initialized from toolstore.
        /// determines if the current combobox values match the matrix values, or if an "other" value needs to be input.
        /// </summary>
        private void ValidateComboBoxes()
        {
            // Both flags start false, so an empty option list leaves the control in free-entry
            // mode.
            bool tpiValid = false;
            // Example in inch units: Acme with ThreadTPI 2.5 matches TPI position 1, whose only
            // width is 0.383, so InsertWidth 0.383 validates and InsertWidth 0.195 opens the
            // control in free entry.
            bool wthValid = false;
            // i counts positions in each list and is reset between the loops, so after a match it
            // equals the index stored.
            int i = 0;
            //TPI
            foreach (var item in ThreadTPIOptionValues())
            {
                
                // Exact double equality is intentional because both sides come from the same
                // literal tables. A stored TPI of 12.0 with style "UN" matches position 7. A value
                // such as 12.0000001 matches nothing and forces free-entry mode.
                if (ThreadTPI == item.Item2)
                {
                    tpiValid = true;
                    _ThreadTPIIdx = i;
                    ThreadTPIIdx = i;
                    // Selecting the position raises the TPI handler on a change, which rebuilds
                    // the width list searched next. During InitializeFieldsAndImages isLoaded is
                    // false and the row is left alone; when called after Other is cleared, the
                    // handler also writes ThreadsPerInch1.
                    cboThreadTPI.SelectedIndex = i;
                    // The first match ends the search; no TPI list repeats a value, so it is also
                    // the only match.
                    break;
                }
                i++;
            }
            // The width table is keyed by ThreadTPIIdx, so this loop must run after the TPI loop
            // above has updated that index. Reversing the two loops would test widths against the
            // previous TPI's list.
            i = 0;
            // Widths are matched the same exact way. In inch units with style 0 and TPI index 2,
            // only 0.195 and 0.438 can match. Metric 4.95 only matches when InchUnits is not 1.
            foreach (var item in InsertWidthOptionValues())
            {
                if (InsertWidth == item.Item2)
                {
                    wthValid = true;
                    _InsertWidthIdx = i;
                    InsertWidthIdx = i;
                    // Selecting the width raises the width handler on a change, which rebuilds the
                    // type list for the matched width before SetFieldsAndImages selects
                    // InsertTypeIdx in it.
                    cboInsertWidth.SelectedIndex = i;
                    break;
                }
                i++;
            }
            // Both values must be found for the combo boxes to be used. Going through the property
            // raises BoolParameterChanged, but only when the result differs from the current
            // value.
            ComboBoxesValid = tpiValid && wthValid;
        }

        #endregion ThreadTipStyles Specific Methods

        #region Event Handlers

        /// <summary>
        /// Both form handlers copy the new state and then share one follow-up, so the two form
        /// types switch modes the same way.
        /// </summary>
        private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            // Stored before the follow-up runs, because OtherCheckboxChanged decides from this
            // copy alone.
            OtherBoxChecked = e.NewCheckBoxState;

            OtherCheckboxChanged();
        }

        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;

            OtherCheckboxChanged();
        }

        /// <summary>
        /// Each path ends in SetFieldsAndImages. When the flag is false beforehand, the cleared
        /// path raises BoolParameterChanged exactly once whichever way validation goes, because
        /// exactly one of ValidateComboBoxes and the forced assignment below changes it to true.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            // Checking Other always switches to free entry and leaves validation alone.
            if (OtherBoxChecked)
            {
                OtherBoxChecked = true;
                // Goes through the property, so listeners hear of the switch to free entry only
                // when the control was in combo mode.
                ComboBoxesValid = false;
            }
            else
            {
                //run validation algorithm
                ValidateComboBoxes();

                OtherBoxChecked = false;
                // Only a failed match needs the direct handler calls; after a successful one the
                // combos already sit on the matched TPI and width.
                if (!ComboBoxesValid)
                {
                    // No listed entry matches every value: the combos come back on the entries
                    // they show, which the record takes, so no index is stale.
                    cboThreadTPI_SelectedIndexChanged(cboThreadTPI, EventArgs.Empty);
                    // isLoaded is true here, so each direct call writes its column from what the
                    // combo shows, in order ThreadsPerInch1, Width, ThreadType; the TPI call also
                    // rebuilds the width list first.
                    cboInsertWidth_SelectedIndexChanged(cboInsertWidth, EventArgs.Empty);
                    cboInsertType_SelectedIndexChanged(cboInsertType, EventArgs.Empty);
                }
                // After unchecking Other, the combo boxes are shown even when validation found no
                // match.
                ComboBoxesValid = true;
            }

            // Visibility is refreshed on every change, so the panel always reflects the latest
            // state.
            SetFieldsAndImages();
        }

        /// <summary>
        /// Stores the selected thread style, refreshes the TPI options and writes the style to the tool row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboThreadStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The style index must be stored before the TPI list is rebuilt, because
            // ThreadTPIOptionValues switches on it.
            ThreadStyleIdx = cboThreadStyle.SelectedIndex;
            // Rebinding the TPI list cascades into the width and type lists through their
            // SelectedIndexChanged handlers.
            PopulateCboThreadTPI();

            // Uses ?. on both the form and its Row, so a form without a loaded row gets no write.
            // There is no isLoaded check, so this handler also writes while
            // InitializeFieldsAndImages binds the style list.
            if (_ToolDefForm?.Row != null)
            {                
                try
                {  
                    // The style index is written as a number. When conversion throws, the catch
                    // writes 0 to this form's row.
                    _ToolDefForm.Row["ThreadStyle"] = Convert.ToDouble(cboThreadStyle.SelectedIndex);
                }
                catch (Exception)
                {
                    _ToolDefForm.Row["ThreadStyle"] = 0;
                    _logger.Error("cboThreadStyle_SelectedIndexChanged Convert to double issue. cboThreadStyle.Text == " + cboThreadStyle.Text);
                }
            }

            if (_ToolDefStandalone?.Row != null)
            {
                try
                {
                    // The stored value is the style position as a double, for example 5.0 for API,
                    // not the style text.
                    _ToolDefStandalone.Row["ThreadStyle"] = Convert.ToDouble(cboThreadStyle.SelectedIndex);
                }
                catch (Exception)
                {
                    // On the standalone form, a failed conversion writes the style text itself
                    // instead of 0.
                    _ToolDefStandalone.Row["ThreadStyle"] = cboThreadStyle.Text;
                    _logger.Error("cboThreadStyle_SelectedIndexChanged Convert to double issue. cboThreadStyle.Text == " + cboThreadStyle.Text);
                }
            }
        }
        /// <summary>
        /// Second link in the chain. It runs when the style handler rebinds the TPI list, when
        /// ValidateComboBoxes or SetFieldsAndImages select a TPI position, and directly from
        /// OtherCheckboxChanged.
        /// </summary>
        private void cboThreadTPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The TPI index is stored before the width list is rebuilt, because the width and type
            // tables are keyed by it.
            ThreadTPIIdx = cboThreadTPI.SelectedIndex;
            // Rebuilt before the isLoaded check, so the width list follows the TPI even during
            // setup, when nothing is written.
            PopulateInsertWidth();
            if (!isLoaded)
            {
                return;
            }
            // A selected item is required. An empty TPI list gives a null SelectedItem here.
            Tuple<string, double> selectedValue = (Tuple<string, double>)cboThreadTPI.SelectedItem;
            // "Any" entries carry 0.0, so choosing "Any" writes 0 to ThreadsPerInch1.
            ThreadTPI = selectedValue.Item2;
            // These writes come after the width cascade above, so the row receives Width and
            // ThreadType for the new TPI before ThreadsPerInch1. For instance, choosing 16 under
            // UN (position 9) in inch mode, if the rebound list selects its first width, writes
            // Width 0.195 and ThreadType 0, then ThreadsPerInch1 16.
            if (_ToolDefForm != null)
            {
                // Unlike the style handler, this write does not check Row for null.
                _ToolDefForm.Row["ThreadsPerInch1"] = ThreadTPI;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["ThreadsPerInch1"] = ThreadTPI;
            }
        }

        /// <summary>
        /// Third link in the chain. It runs when the TPI handler rebinds the width list, when
        /// ValidateComboBoxes or SetFieldsAndImages select a width, and directly from
        /// OtherCheckboxChanged.
        /// </summary>
        private void cboInsertWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The width index is stored first because InsertTypeOptionValues switches on it.
            InsertWidthIdx = cboInsertWidth.SelectedIndex;
            // Rebinding the type list raises cboInsertType_SelectedIndexChanged, which writes
            // ThreadType.
            cboInsertType.DataSource = InsertTypeOptionValues();
            if (!isLoaded)
            {
                return;
            }
            // The width list holds only Tuple<string, double> items, so the cast matches whatever
            // is selected.
            Tuple<string, double> selectedValue = (Tuple<string, double>)cboInsertWidth.SelectedItem;
            // Item2 holds the width in the active units, for example 0.195 in inch mode or 4.95 in
            // metric mode.
            InsertWidth = selectedValue.Item2;
            // Writes the table width. The free-entry box writes the same Width column from its
            // Leave handler, so whichever ran last decides the row's value.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Width"] = InsertWidth;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Width"] = InsertWidth;
            }
        }

        /// <summary>
        /// Free-entry counterpart of the width handler. The text box shows only in free-entry mode,
        /// so this is how a typed width reaches the row.
        /// </summary>
        private void txtMthInsertWidth_Leave(object sender, EventArgs e)
        {
            // isLoaded becomes true only at the end of the constructor, so focus changes during
            // InitializeComponent write nothing.
            if (isLoaded) 
            {
                // TryParse uses the current culture, so the decimal separator follows the user's
                // settings; text that fails to parse leaves the row's Width as it was. Only the
                // row is written here, and the InsertWidth property keeps its previous value.
                if (_ToolDefForm != null && double.TryParse(txtMthInsertWidth.Text, out var width))
                {
                    _ToolDefForm.Row["Width"] = width;
                }
                if (_ToolDefStandalone != null && double.TryParse(txtMthInsertWidth.Text, out width))
                {
                    _ToolDefStandalone.Row["Width"] = width;
                }
            }
            
        }

        /// <summary>
        /// Last link in the chain: it rebuilds nothing and only records the chosen position.
        /// </summary>
        private void cboInsertType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipping while isLoaded is false keeps InsertTypeIdx as stored during
            // InitializeFieldsAndImages, when binding the type lists would otherwise overwrite it
            // with whatever position the binding selects.
            if (isLoaded)
            {
                // The type chosen is kept, so SetFieldsAndImages selects it again. It is stored as
                // its position in the list, which opening the tool reads back as InsertTypeIdx;
                // with nothing selected it is -1.
                InsertTypeIdx = cboInsertType.SelectedIndex;
                // Row is null-checked here, so a form without a loaded row is skipped.
                if (_ToolDefForm?.Row != null)
                {
                    // Written as the position, for example 1 for Positive when the list is None
                    // and Positive; the type text itself is not stored.
                    _ToolDefForm.Row["ThreadType"] = InsertTypeIdx;
                }
                if (_ToolDefStandalone?.Row != null)
                {
                    _ToolDefStandalone.Row["ThreadType"] = InsertTypeIdx;
                }
            }
        }

        private void txtMthInsertLength_Leave(object sender, EventArgs e)
        {
            // Length and thickness never come from a table. This handler and the thickness one are
            // their only writes to the row, and this class only reads InsertLength and
            // InsertThickness, to fill the boxes.
            if (isLoaded)
            {
                    if (_ToolDefForm != null && double.TryParse(txtMthInsertLength.Text, out var length))
                    {
                        // Free-entry length goes to Length1 and parses with the same rules as
                        // width.
                        _ToolDefForm.Row["Length1"] = length;
                    }
                    if (_ToolDefStandalone != null && double.TryParse(txtMthInsertLength.Text, out length))
                    {
                        _ToolDefStandalone.Row["Length1"] = length;
                    }
            }
        }

        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (_ToolDefForm != null && double.TryParse(txtMthInsertThickness.Text, out var thickness))
                {
                    // Free-entry thickness goes to Thickness and parses with the same rules as
                    // width.
                    _ToolDefForm.Row["Thickness"] = thickness;
                }
                if (_ToolDefStandalone != null && double.TryParse(txtMthInsertThickness.Text, out thickness))
                {
                    _ToolDefStandalone.Row["Thickness"] = thickness;
                }
            }
        }
        #endregion Event Handlers
    }
}
